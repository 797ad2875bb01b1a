namespace waterBoard7.forms
{
    /// <summary>
    /// Screen capture source of the chroma key screen: frmAdCapture feeding the CK board, with the CK section
    /// of start.xml.
    /// </summary>
    public class frm_CKCapture : frmAdCapture
    {
        public frm_CKCapture() : base("CK") { }
    }
}
