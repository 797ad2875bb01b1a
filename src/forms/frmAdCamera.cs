using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    /// <summary>
    /// Camera source of the Ad screen: a video device, one of its formats and a display mode;
    /// the frames are drawn onto the Ad board's media panel by cCamera.
    /// </summary>
    public partial class frmAdCamera : Form
    {
        /// <summary>
        /// Made when the form is first shown, so the device list is not read while the main
        /// window is being built. It is replaced only while idle, to list devices plugged in later.
        /// </summary>
        private cCamera oCamera;
        private string sStartText = "Start";
        private string sStopText = "Stop";

        public frmAdCamera()
        {
            InitializeComponent();
            LoadLanguage();

            string[] sMode = { "Center", "CoverCenter", "Original", "SizeToFit", "SizeToFitCenter", "Stretch", "ZoomCenter" };
            cmbMode.Items.AddRange(sMode);
            cmbMode.Text = cRun.ReadXML("start.xml", "SETTINGS", "Ad", "DisplayMode") ?? "Stretch";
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

        private static void DarkCombo(ComboBox cmb)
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
        /// Starts the chosen device onto the Ad panel. The Ad screen shows one source at a time,
        /// so media and capture are stopped first.
        /// </summary>
        internal async Task StartCamera()
        {
            Stop();
            cG.f_MAIN.AdStopMedia();
            cG.f_MAIN.AdStopCapture();
            if (oCamera == null || cmbDevice.SelectedIndex < 0 || cmbFormat.SelectedIndex < 0) return;

            try
            {
                await oCamera.StartAsync(cmbDevice.Text, cmbFormat.Text, cmbMode.Text, cG.f_MAIN.AdGetPanel());
            }
            catch (Exception ex)
            {
                Console.WriteLine("Camera error: " + ex.Message);
                return;
            }

            cG.f_MAIN.AdTimerPulseStart("Camera");
            cRun.UpdateXML("start.xml", "SETTINGS", "Ad", "Start", "Camera");
            SetButton(true);
            timerFps.Enabled = true;
        }

        /// <summary>
        /// Stops the camera and returns once it has stopped. Safe when idle: AdKill calls it
        /// whenever the board changes.
        /// </summary>
        public void Stop()
        {
            timerFps.Enabled = false;
            if (IsRunning)
            {
                try
                {
                    // StopAsync continues off this thread after its first wait, so blocking here
                    // does not dead-lock the UI thread.
                    oCamera.StopAsync().GetAwaiter().GetResult();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Camera stop error: " + ex.Message);
                }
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

        private async void btnStart_Click(object sender, EventArgs e)
        {
            if (IsRunning)
            {
                Stop();
                cG.f_MAIN.AdTimerPulseStop();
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
