using System;
using System.Drawing;
using System.Windows.Forms;

namespace waterBoard7
{
    /// <summary>
    /// The form that Application.Run runs (Program.Main). It stays the root of the message loop,
    /// out of sight: when it is shown it hides itself, shows the main window built in Main
    /// (cG.f_MAIN) with the control panel, and closes, which ends the loop, when the main window
    /// is closed.
    /// </summary>
    public class frmSplash : Form
    {
        public frmSplash()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            ShowIcon = false;
            ControlBox = false;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(-32000, -32000);
            Size = new Size(1, 1);
            Opacity = 0;
            Text = "waterBoard7";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Hide();
            if (cG.f_MAIN == null) { Close(); return; }
            cG.f_MAIN.FormClosed += (s, a) => Close();
            cG.f_MAIN.Show();
            // Opens the match screen: the control panel and the board (this hides the intro).
            cG.f_MAIN.ShowCPanel();
        }
    }
}
