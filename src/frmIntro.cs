using System;
using System.Threading;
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
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (value) PaintNow();
        }

        /// <summary>
        /// Shows a status line and repaints at once, since it is called before the message loop.
        /// </summary>
        public void UpdateStatus(string sStatus)
        {
            lblStatus.Text = sStatus ?? string.Empty;
            PaintNow();
        }

        private bool bPainted = false;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            bPainted = true;
        }

        /// <summary>
        /// The window paints once it is mapped: until its first paint (half a second at most) its
        /// messages are handled here, then its labels' paints.
        /// </summary>
        private void PaintNow()
        {
            Refresh();
            for (int i = 0; i < 50 && !bPainted; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        private void frmIntro_Resize(object sender, EventArgs e)
        {
            lblTitle.Width = ClientSize.Width;
            lblStatus.Width = ClientSize.Width;
            lblStatus.Top = ClientSize.Height - lblStatus.Height - 8;
        }
    }
}
