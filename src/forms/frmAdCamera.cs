using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    /// <summary>
    /// Camera source of the Ad screen (frm_CKCamera: of the chroma key screen): a video device, one
    /// of its formats and a display mode; the frames are drawn onto that board's media panel by
    /// cCamera.
    /// </summary>
    public partial class frmAdCamera : Form
    {
        /// <summary>
        /// Made when the form is first shown, so the device list is not read while the main
        /// window is being built. It is replaced only while idle, to list devices plugged in later.
        /// </summary>
        private cCamera oCamera;
        /// <summary>The camera's last stop, which StartCamera awaits before the next start.</summary>
        private Task tStop = Task.CompletedTask;
        private string sStartText = "Start";
        private string sStopText = "Stop";
        /// <summary>"Ad" or "CK": the screen whose board this source feeds, and its start.xml section.</summary>
        private readonly string sScreen;

        public frmAdCamera() : this("Ad") { }

        protected frmAdCamera(string sScreen)
        {
            this.sScreen = sScreen;
            InitializeComponent();
            LoadLanguage();

            string[] sMode = { "Center", "CoverCenter", "Original", "SizeToFit", "SizeToFitCenter", "Stretch", "ZoomCenter" };
            cmbMode.Items.AddRange(sMode);
            cmbMode.Text = cRun.ReadXML("start.xml", "SETTINGS", sScreen, "DisplayMode") ?? "Stretch";
            if (cmbMode.SelectedIndex < 0) cmbMode.Text = "Stretch";

            DarkCombo(cmbDevice);
            DarkCombo(cmbFormat);
            DarkCombo(cmbMode);
        }

        private void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                XDocument xLang = XDocument.Load("common/xml/lang.xml");
                sStartText = xLang.Element("LANG")?.Element("Start")?.Element(cG.sLang)?.Value ?? "Start";
                sStopText = xLang.Element("LANG")?.Element("Stop")?.Element(cG.sLang)?.Value ?? "Stop";
                lblTitle.Text = xLang.Element("LANG")?.Element("Camera")?.Element(cG.sLang)?.Value ?? "Camera";
            }
            btnStart.Text = sStartText;
        }

        /// <summary>The dark list of a combo box; the capture form uses it too.</summary>
        internal static void DarkCombo(ComboBox cmb)
        {
            // Owner drawing lets the dark colours apply to the list, as in frmAdMedia.
            cmb.DrawMode = DrawMode.OwnerDrawFixed;
            cmb.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(37, 37, 37)), e.Bounds);
                if (e.Index >= 0)
                {
                    e.Graphics.DrawString(cmb.Items[e.Index].ToString(), e.Font, Brushes.White, e.Bounds);
                }
                e.DrawFocusRectangle();
            };
        }

        public void ShowForm()
        {
            if (!IsRunning) LoadDevices();
            SetButton(IsRunning);
            Show();
            BringToFront();
        }

        internal bool IsRunning => oCamera != null && oCamera.IsRunning;

        private void LoadDevices()
        {
            string sDevice = cmbDevice.Text;
            cmbDevice.Items.Clear();
            cmbFormat.Items.Clear();
            try
            {
                oCamera = new cCamera();
                cmbDevice.Items.AddRange(oCamera.GetVideoDevices());
            }
            catch (Exception ex)
            {
                Console.WriteLine("Camera list error: " + ex.Message);
            }
            // The device picked before stays selected when it is still there.
            if (cmbDevice.Items.Count > 0)
            {
                cmbDevice.SelectedIndex = Math.Max(0, cmbDevice.Items.IndexOf(sDevice));
            }
        }

        private void cmbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbFormat.Items.Clear();
            if (oCamera == null || cmbDevice.SelectedIndex < 0) return;
            try
            {
                cmbFormat.Items.AddRange(oCamera.GetFormats(cmbDevice.Text));
            }
            catch (Exception ex)
            {
                Console.WriteLine("Camera format error: " + ex.Message);
            }
            if (cmbFormat.Items.Count > 0) cmbFormat.SelectedIndex = 0;
        }

        /// <summary>
        /// Starts the chosen device onto the board's panel. The screen shows one source at a time,
        /// so media and capture are stopped first.
        /// </summary>
        internal async Task StartCamera()
        {
            Stop();
            if (sScreen == "Ad") { cG.f_MAIN.AdStopMedia(); cG.f_MAIN.AdStopCapture(); }
            else { cG.f_MAIN.CKStopMedia(); cG.f_MAIN.CKStopCapture(); }
            if (oCamera == null || cmbDevice.SelectedIndex < 0 || cmbFormat.SelectedIndex < 0) return;

            try
            {
                await tStop;
                await oCamera.StartAsync(cmbDevice.Text, cmbFormat.Text, cmbMode.Text, sScreen == "Ad" ? cG.f_MAIN.AdGetPanel() : cG.f_MAIN.CKGetPanel());
            }
            catch (Exception ex)
            {
                Console.WriteLine("Camera error: " + ex.Message);
                return;
            }

            if (sScreen == "Ad") cG.f_MAIN.AdTimerPulseStart("Camera"); else cG.f_MAIN.CKTimerPulseStart("Camera");
            cRun.UpdateXML("start.xml", "SETTINGS", sScreen, "Start", "Camera");
            SetButton(true);
            timerFps.Enabled = true;
        }

        /// <summary>
        /// Stops the camera without waiting for it: its thread draws each frame through Invoke on
        /// this thread, which must stay free until it has stopped. Safe when idle: AdKill / CKKill
        /// call it whenever the board changes.
        /// </summary>
        public void Stop()
        {
            timerFps.Enabled = false;
            if (IsRunning && tStop.IsCompleted) tStop = oCamera.StopAsync();
            SetButton(false);
        }

        private void SetButton(bool bRunning)
        {
            btnStart.Text = bRunning ? sStopText : sStartText;
            btnStart.BackColor = bRunning ? Color.Crimson : Color.Aqua;
            btnStart.ForeColor = bRunning ? Color.White : Color.Navy;
            if (!bRunning) lblFps.Text = "FPS: 0.00";
        }

        private async void btnStart_Click(object sender, EventArgs e)
        {
            if (IsRunning)
            {
                Stop();
                if (sScreen == "Ad") cG.f_MAIN.AdTimerPulseStop(); else cG.f_MAIN.CKTimerPulseStop();
            }
            else
            {
                await StartCamera();
            }
        }

        private void timerFps_Tick(object sender, EventArgs e)
        {
            if (oCamera != null)
                lblFps.Text = "FPS: " + oCamera.GetCurrentFps().ToString("0.00");
        }
    }
}
