/*
 * Takes a web address and passes it to the main form's LoadWebPage, with the Show button and Enter
 * in the box both going through ShowPage. Escape and the close button hide the form rather than
 * close it, and resizing stretches the title bar and the address box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    /// <summary>
    /// The media player's URL page: a web address that Show opens on the info board.
    /// </summary>
    public partial class frmYoutube : Form
    {
        public frmYoutube()
        {
            InitializeComponent();
            LoadLanguage();
        }

        private void LoadLanguage()
        {
            // There is no catch here, so a lang.xml that fails to load throws out of the
            // constructor.
            if (File.Exists("common/xml/lang.xml"))
            {
                XDocument xLang = XDocument.Load("common/xml/lang.xml");
                btnShow.Text = xLang.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
                lblTitle.Text = xLang.Element("LANG")?.Element("Address")?.Element(cG.sLang)?.Value ?? "URL";
            }
        }

        public void ShowForm()
        {
            Show();
            BringToFront();
            // Focus goes to the box so the address can be typed at once.
            tbURL.Focus();
        }

        /// <summary>
        /// Sends the address to the info board, which opens it with input enabled.
        /// </summary>
        internal void ShowPage()
        {
            string sURL = tbURL.Text.Trim();
            // Only an empty or whitespace address is refused; anything else is passed on as typed.
            if (sURL.Length < 1) return;
            cG.f_MAIN.LoadWebPage(sURL);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowPage();
        }

        private void tbURL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Keeps the Enter key from reaching the text box.
                e.SuppressKeyPress = true;
                ShowPage();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hidden, not closed, so the same instance is shown again with its address.
            this.SendToBack();
            this.Hide();
        }

        private void frmYoutube_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                // Goes through the close button so hiding stays in one handler.
                btnClose.PerformClick();
            }
        }

        private void frmYoutube_Resize(object sender, EventArgs e)
        {
            pTitle.Left = 0;
            pTitle.Top = 0;
            pTitle.Width = this.ClientSize.Width;
            // At a width of 933: close at 933-37-6=890, Show at 933-119-12=802, box width
            // 802-12-10=780.
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;

            btnShow.Left = this.ClientSize.Width - btnShow.Width - 12;
            tbURL.Width = btnShow.Left - tbURL.Left - 10;

            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }
    }
}
