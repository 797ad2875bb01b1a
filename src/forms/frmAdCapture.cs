using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    /// <summary>
    /// Screen capture source of the Ad screen (frm_CKCapture: of the chroma key screen): a screen
    /// area (picked with frmOverlay) is copied onto that board's media panel in the chosen display
    /// mode at the chosen interval.
    /// </summary>
    public partial class frmAdCapture : Form
    {
        /// <summary>
        /// The running capture, null while idle. cCapture starts in its constructor, so a new one
        /// is made on every start.
        /// </summary>
        private ICapture oCapture;
        /// <summary>
        /// The area in screen coordinates; the whole primary screen until one is picked.
        /// </summary>
        private Rectangle rArea = Screen.PrimaryScreen.Bounds;
        private string sStartText = "Start";
        private string sStopText = "Stop";
        /// <summary>"Ad" or "CK": the screen whose board this source feeds, and its start.xml section.</summary>
        private readonly string sScreen;

        public frmAdCapture() : this("Ad") { }

        protected frmAdCapture(string sScreen)
        {
            this.sScreen = sScreen;
            InitializeComponent();
            LoadLanguage();

            string[] sMode = { "Center", "CoverCenter", "Original", "SizeToFit", "SizeToFitCenter", "Stretch", "ZoomCenter" };
            cmbMode.Items.AddRange(sMode);
            cmbMode.Text = cRun.ReadXML("start.xml", "SETTINGS", sScreen, "DisplayMode") ?? "Stretch";
            if (cmbMode.SelectedIndex < 0) cmbMode.Text = "Stretch";

            // Milliseconds between two frames: 16 ≈ 60 fps, 33 ≈ 30 fps, 40 = 25 fps.
            cmbInterval.Items.AddRange(new object[] { "16", "33", "40", "50", "100", "200" });
            cmbInterval.Text = "33";

            frmAdCamera.DarkCombo(cmbMode);
            frmAdCamera.DarkCombo(cmbInterval);
            ShowArea();

            cmbMode.SelectedIndexChanged += Settings_Changed;
            cmbInterval.SelectedIndexChanged += Settings_Changed;
        }

        private void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                XDocument xLang = XDocument.Load("common/xml/lang.xml");
                sStartText = xLang.Element("LANG")?.Element("Start")?.Element(cG.sLang)?.Value ?? "Start";
                sStopText = xLang.Element("LANG")?.Element("Stop")?.Element(cG.sLang)?.Value ?? "Stop";
                lblTitle.Text = xLang.Element("LANG")?.Element("ScreenCapture")?.Element(cG.sLang)?.Value ?? "Screen Capture";
            }
            btnStart.Text = sStartText;
        }

        public void ShowForm()
        {
            SetButton(IsRunning);
            Show();
            BringToFront();
        }

        internal bool IsRunning => oCapture != null && oCapture.IsRunning;

        /// <summary>
        /// Starts capturing with the current settings. The screen shows one source at a time, so
        /// media and camera are stopped first.
        /// </summary>
        internal void StartCapture()
        {
            Stop();
            if (sScreen == "Ad") { cG.f_MAIN.AdStopMedia(); cG.f_MAIN.AdStopCamera(); }
            else { cG.f_MAIN.CKStopMedia(); cG.f_MAIN.CKStopCamera(); }

            int iInterval = (int)cRun.Val(cmbInterval.Text);
            try
            {
                oCapture = new cCapture(rArea, sScreen == "Ad" ? cG.f_MAIN.AdGetPanel() : cG.f_MAIN.CKGetPanel(), cmbMode.Text, iInterval);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Capture error: " + ex.Message);
                return;
            }

            if (sScreen == "Ad") cG.f_MAIN.AdTimerPulseStart("Capture"); else cG.f_MAIN.CKTimerPulseStart("Capture");
            cRun.UpdateXML("start.xml", "SETTINGS", sScreen, "Start", "Capture");
            SetButton(true);
            timerFps.Enabled = true;
        }

        /// <summary>
        /// Stops the capture. Safe when idle: AdKill / CKKill call it whenever the board changes.
        /// </summary>
        public void Stop()
        {
            timerFps.Enabled = false;
            if (oCapture != null)
            {
                oCapture.Stop();
                (oCapture as IDisposable)?.Dispose();
                oCapture = null;
            }
            SetButton(false);
        }

        private void SetButton(bool bRunning)
        {
            btnStart.Text = bRunning ? sStopText : sStartText;
            btnStart.BackColor = bRunning ? Color.Crimson : Color.Aqua;
            btnStart.ForeColor = bRunning ? Color.White : Color.Navy;
            if (!bRunning) lblFps.Text = "FPS: 0.00";
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (IsRunning)
            {
                Stop();
                if (sScreen == "Ad") cG.f_MAIN.AdTimerPulseStop(); else cG.f_MAIN.CKTimerPulseStop();
            }
            else
            {
                StartCapture();
            }
        }

        private void btnSelectArea_Click(object sender, EventArgs e)
        {
            // The overlay covers the virtual screen from its top-left corner and works in its own
            // client coordinates, so the current area is moved into that space.
            Rectangle rInitial = rArea;
            rInitial.Offset(-SystemInformation.VirtualScreen.Left, -SystemInformation.VirtualScreen.Top);
            frmOverlay f_Overlay = new frmOverlay(SetArea, rInitial);
            f_Overlay.Show();
        }

        /// <summary>
        /// The overlay's answer: a rectangle in overlay coordinates, or null on cancel. A click
        /// without a drag (zero size) keeps the old area.
        /// </summary>
        internal void SetArea(Rectangle? rSelected)
        {
            if (!rSelected.HasValue || rSelected.Value.Width < 1 || rSelected.Value.Height < 1) return;

            Rectangle r = rSelected.Value;
            r.Offset(SystemInformation.VirtualScreen.Left, SystemInformation.VirtualScreen.Top);
            rArea = r;
            ShowArea();

            // The area of a running capture is fixed, so it is restarted with the new one.
            if (IsRunning) StartCapture();
        }

        private void ShowArea()
        {
            tbArea.Text = rArea.X + ", " + rArea.Y + "  " + rArea.Width + " x " + rArea.Height;
        }

        private void Settings_Changed(object sender, EventArgs e)
        {
            if (IsRunning) StartCapture();
        }

        private void timerFps_Tick(object sender, EventArgs e)
        {
            if (oCapture != null)
                lblFps.Text = "FPS: " + oCapture.GetCurrentFps().ToString("0.00");
        }
    }
}
