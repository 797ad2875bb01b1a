namespace waterBoard7.forms
{
    /// <summary>
    /// Camera source of the chroma key screen: frmAdCamera feeding the CK board, with the CK section
    /// of start.xml.
    /// </summary>
    public class frm_CKCamera : frmAdCamera
    {
        public frm_CKCamera() : base("CK") { }
    }
}
