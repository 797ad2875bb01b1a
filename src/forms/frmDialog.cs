/*
 * Shows a borderless, topmost message dialog and reports the user's choice through ReturnValue
 * after it closes. The constructor builds the controls, localises the button captions, sets the
 * title colours and texts, then shows either Yes/No or a single OK button. Yes yields "OK"; OK, No
 * and Escape yield "Cancel", which is also the value if the form closes any other way.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public partial class frmDialog : Form
    {
        public string ReturnValue { get; private set; } = "Cancel";

        public frmDialog(string title, string message, Color BackColor, Color ForeColor, bool YesNo)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites the button captions the
            // designer set.
            LoadLanguage();
            lblTitle.Text = string.IsNullOrEmpty(title) ? "Information" : title;
            lblTitle.BackColor = BackColor;
            lblTitle.ForeColor = ForeColor;
            lblMsg.Text = string.IsNullOrEmpty(message) ? "Message Not Found !" : message;

            if (YesNo == true)
            {
                btnNo.Visible = true;
                btnYes.Visible = true;
                btnOK.Visible = false;
            }
            else
            {
                btnNo.Visible = false;
                btnYes.Visible = false;
                btnOK.Visible = true;
            }
        }

        private void frmDialog_Resize(object sender, EventArgs e)
        {
            // Centres the panel, clamped at 0 so it never slides past the top or left edge; for
            // example, height 485 and panel height 232 give Top = (485 - 232) / 2 = 126.
            pMsg.Top = Math.Max(0, (Height - pMsg.Height) / 2);
            pMsg.Left = Math.Max(0, (Width - pMsg.Width) / 2);
            lblTitle.Width = Width;
        }

        private void LoadLanguage()
        {
            // The relative path resolves against the working directory. Without the file the
            // designer captions stay, and any missing element falls back to the English caption.
            if (File.Exists("common/xml/lang.xml"))
            {
                var doc = XDocument.Load("common/xml/lang.xml");
                btnNo.Text = doc.Element("LANG")?.Element("No")?.Element(cG.sLang)?.Value ?? "No";
                btnYes.Text = doc.Element("LANG")?.Element("Yes")?.Element(cG.sLang)?.Value ?? "Yes";
                btnOK.Text = doc.Element("LANG")?.Element("Ok")?.Element(cG.sLang)?.Value ?? "OK";
            }
        }

        #region Control Events
        private void btnYes_Click(object sender, EventArgs e)
        {
            ReturnValue = "OK";
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ReturnValue = "Cancel";
            this.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            ReturnValue = "Cancel";
            this.Close();
        }
        #endregion

        private void frmDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                // PerformClick does nothing on a hidden button, so Escape triggers whichever of OK
                // or No is shown; both give "Cancel".
                btnOK.PerformClick();
                btnNo.PerformClick();
            }
        }
    }
}
