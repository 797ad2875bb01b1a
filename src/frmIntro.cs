using System;
using System.Windows.Forms;

namespace waterBoard7
{
    /// <summary>
    /// Intro screen, shown by Program.Main before the settings are read and before the message
    /// loop runs. mdiMain writes its progress with UpdateStatus and hides it once the board shows
    /// (MainDisplayShow).
    /// </summary>
    public partial class frmIntro : Form
    {
        public frmIntro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// There is no message loop yet when Program.Main shows the form, so it paints itself
        /// as soon as it becomes visible.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) Refresh();
        }

        /// <summary>
        /// Shows a status line and repaints at once, since it is called before the message loop.
        /// </summary>
        public void UpdateStatus(string sStatus)
        {
            lblStatus.Text = sStatus ?? string.Empty;
            Refresh();
        }

        private void frmIntro_Resize(object sender, EventArgs e)
        {
            lblTitle.Width = ClientSize.Width;
            lblStatus.Width = ClientSize.Width;
            lblStatus.Top = ClientSize.Height - lblStatus.Height - 8;
        }
    }
}
