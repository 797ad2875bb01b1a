using System;
using System.Drawing;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace waterBoard7.forms
{
    /// <summary>
    /// Output window of the Ad display type: the scoreboard page (wb), a media panel (pMedia)
    /// that the Ad media, camera and capture sources draw into, and two banner slots. Each slot
    /// holds a web view (wbBanner01/02, banner pages) and a media panel (pBanner01/02, banner
    /// media) on the same spot; SelectScene picks which of the two is seen.
    /// The layout comes from configAd.xml CONFIG (written by frm_Ad's settings page and by
    /// frmPreviewDesign): sizes are percentages of the window's width (Left/Right) or height
    /// (Top/Bottom). A banner with dock "Yes" takes its strip along the window's edge, before the
    /// scoreboard; the scoreboard takes its strip from what is left; the rest is the media area,
    /// and a banner with dock "No" takes its strip from the media area. A banner with size 0 or
    /// visible "No" is not shown.
    /// </summary>
    public partial class frmBoardAd : Form
    {
        private string sReOpenPath = "about:blank";
        private string sReOpenTopPath = "about:blank";
        private string sReOpenBtmPath = "about:blank";
        /// <summary>
        /// The scene of each banner slot: "wb" (web view) or "p" (media panel).
        /// </summary>
        private string sScene01 = "wb";
        private string sScene02 = "wb";

        public frmBoardAd()
        {
            InitializeComponent();
            // DoubleBuffered is protected on Control, so it is switched on by reflection, as in
            // frmBoardCK.
            foreach (Panel p in new[] { pMedia, pBanner01, pBanner02 })
            {
                p.GetType().GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(p, true, null);
            }
            AdjustFormSizeAndPosition();
            InitializeWebView(wb, CoreWebView2_NavigationCompleted, CoreWebView2_ProcessFailed);
            InitializeWebView(wbBanner01, CoreWebView2_NavigationCompleted, CoreWebView2_ProcessFailed);
            InitializeWebView(wbBanner02, CoreWebView2_NavigationCompleted, CoreWebView2_ProcessFailed);
        }

        public void AdjustFormSizeAndPosition()
        {
            this.SetBounds(Math.Max(0, cG.iLeft), Math.Max(0, cG.iTop), cG.iWidth, cG.iHeight);
            Size full = new Size(cG.iWidth, cG.iHeight);
            Rectangle rArea = new Rectangle(Point.Empty, full);

            bool b01 = BannerOn("Banner01");
            bool b02 = BannerOn("Banner02");
            bool bDock01 = (ReadConfig("Banner01", "dock") ?? "No") == "Yes";
            bool bDock02 = (ReadConfig("Banner02", "dock") ?? "Yes") == "Yes";
            string sAlign01 = ReadConfig("Banner01", "align") ?? "Top";
            string sAlign02 = ReadConfig("Banner02", "align") ?? "Bottom";
            int iSize01 = ReadSize("Banner01", 10);
            int iSize02 = ReadSize("Banner02", 10);

            Rectangle r01 = Rectangle.Empty;
            Rectangle r02 = Rectangle.Empty;
            if (b01 && bDock01) r01 = Cut(ref rArea, sAlign01, iSize01, full);
            if (b02 && bDock02) r02 = Cut(ref rArea, sAlign02, iSize02, full);

            Rectangle rBoard = Cut(ref rArea, ReadConfig("Scoreboard", "align") ?? "Left", ReadSize("Scoreboard", 30), full);

            if (b01 && !bDock01) r01 = Cut(ref rArea, sAlign01, iSize01, full);
            if (b02 && !bDock02) r02 = Cut(ref rArea, sAlign02, iSize02, full);

            wb.Bounds = rBoard;
            pMedia.Bounds = rArea;
            wbBanner01.Bounds = r01;
            pBanner01.Bounds = r01;
            wbBanner02.Bounds = r02;
            pBanner02.Bounds = r02;
            ShowScenes(b01, b02);
        }

        /// <summary>
        /// "wb01"/"wb02" show a banner slot's web view, "p01"/"p02" its media panel.
        /// </summary>
        public void SelectScene(string sControl)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => SelectScene(sControl)));
                return;
            }
            switch (sControl)
            {
                case "wb01": sScene01 = "wb"; break;
                case "p01": sScene01 = "p"; break;
                case "wb02": sScene02 = "wb"; break;
                case "p02": sScene02 = "p"; break;
                default: return;
            }
            ShowScenes(BannerOn("Banner01"), BannerOn("Banner02"));
        }

        private void ShowScenes(bool b01, bool b02)
        {
            wbBanner01.Visible = b01 && sScene01 == "wb";
            pBanner01.Visible = b01 && sScene01 == "p";
            wbBanner02.Visible = b02 && sScene02 == "wb";
            pBanner02.Visible = b02 && sScene02 == "p";
            wbBanner01.BringToFront();
            pBanner01.BringToFront();
            wbBanner02.BringToFront();
            pBanner02.BringToFront();
        }

        private static string ReadConfig(string sElement, string sSub)
        {
            return cRun.ReadXML("configAd.xml", "CONFIG", sElement, sSub);
        }

        private static int ReadSize(string sElement, int iDefault)
        {
            int iSize = int.TryParse(ReadConfig(sElement, "size"), out int i) ? i : iDefault;
            return Math.Max(0, Math.Min(100, iSize));
        }

        /// <summary>
        /// A banner is shown unless its size is 0 or visible is "No" (as frm_Ad's Apply reads it).
        /// </summary>
        private static bool BannerOn(string sBanner)
        {
            return ReadConfig(sBanner, "size") != "0" && ReadConfig(sBanner, "visible") != "No";
        }

        /// <summary>
        /// Takes a strip of iPercent of the full width (Left/Right) or height (Top/Bottom) off the
        /// given side of rArea and returns it; rArea keeps the rest.
        /// </summary>
        private static Rectangle Cut(ref Rectangle rArea, string sAlign, int iPercent, Size full)
        {
            Rectangle r;
            switch (sAlign)
            {
                case "Right":
                    {
                        int w = Math.Min(rArea.Width, full.Width * iPercent / 100);
                        r = new Rectangle(rArea.Right - w, rArea.Top, w, rArea.Height);
                        rArea.Width -= w;
                        break;
                    }
                case "Top":
                    {
                        int h = Math.Min(rArea.Height, full.Height * iPercent / 100);
                        r = new Rectangle(rArea.Left, rArea.Top, rArea.Width, h);
                        rArea.Y += h;
                        rArea.Height -= h;
                        break;
                    }
                case "Bottom":
                    {
                        int h = Math.Min(rArea.Height, full.Height * iPercent / 100);
                        r = new Rectangle(rArea.Left, rArea.Bottom - h, rArea.Width, h);
                        rArea.Height -= h;
                        break;
                    }
                default: // Left
                    {
                        int w = Math.Min(rArea.Width, full.Width * iPercent / 100);
                        r = new Rectangle(rArea.Left, rArea.Top, w, rArea.Height);
                        rArea.X += w;
                        rArea.Width -= w;
                        break;
                    }
            }
            return r;
        }

        private async void InitializeWebView(WebView2 webView, EventHandler<CoreWebView2NavigationCompletedEventArgs> navigationCompletedHandler, EventHandler<CoreWebView2ProcessFailedEventArgs> processFailedHandler)
        {
            try
            {
                var options = new CoreWebView2EnvironmentOptions(
                "--enable-features=UseSkiaRenderer --disable-software-rasterizer --enable-gpu-rasterization"
                );
                var env = await CoreWebView2Environment.CreateAsync(null, null, options);
                await webView.EnsureCoreWebView2Async(env);

                webView.CoreWebView2.NavigationCompleted += navigationCompletedHandler;
                webView.CoreWebView2.ProcessFailed += processFailedHandler;
            }
            catch (Exception ex)
            {
                Console.WriteLine("WebView initialization failed: " + ex.Message);
            }
        }

        /// <summary>
        /// The scoreboard page (Game.html).
        /// </summary>
        public async Task LoadPage(string sPath)
        {
            if (wb.InvokeRequired)
            {
                wb.Invoke(new Action(async () => await LoadPage(sPath)));
                return;
            }
            sReOpenPath = sPath;
            AdjustFormSizeAndPosition();
            Navigate(wb, sPath);
        }

        /// <summary>
        /// The page of banner 01.
        /// </summary>
        public async Task LoadPageTop(string sPath)
        {
            if (wbBanner01.InvokeRequired)
            {
                wbBanner01.Invoke(new Action(async () => await LoadPageTop(sPath)));
                return;
            }
            sReOpenTopPath = sPath;
            Navigate(wbBanner01, sPath);
        }

        /// <summary>
        /// The page of banner 02.
        /// </summary>
        public async Task LoadPageBtm(string sPath)
        {
            if (wbBanner02.InvokeRequired)
            {
                wbBanner02.Invoke(new Action(async () => await LoadPageBtm(sPath)));
                return;
            }
            sReOpenBtmPath = sPath;
            Navigate(wbBanner02, sPath);
        }

        private void Navigate(WebView2 webView, string sPath)
        {
            if (webView.CoreWebView2 != null)
            {
                webView.CoreWebView2.Navigate(sPath);
                Console.WriteLine($"Ad: {sPath} loaded.");
            }
            else
            {
                // Retried once by timerWait, as in frmBoard.
                timerWait.Enabled = true;
                Console.WriteLine("WebView2 not initialized. Page loading delayed.");
            }
        }

        public Panel AdGetPanel()
        {
            return pMedia;
        }

        public Size AdGetPanelSize()
        {
            return pMedia.Size;
        }

        public Panel AdGetBannerPanel01()
        {
            return pBanner01;
        }

        public Panel AdGetBannerPanel02()
        {
            return pBanner02;
        }

        public async Task ExecuteJS(string sJSCode)
        {
            if (wb.InvokeRequired)
            {
                wb.Invoke(new Action(async () => await ExecuteJS(sJSCode)));
                return;
            }
            try
            {
                if (wb.CoreWebView2 != null)
                {
                    await wb.CoreWebView2.ExecuteScriptAsync(sJSCode);
                }
                else
                {
                    Console.WriteLine("WebView2 not initialized. JavaScript execution failed.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("JavaScript execution failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Hides the window and blanks its pages, as frmBoard.HideDisplay does.
        /// </summary>
        public void HideDisplay()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(HideDisplay));
                return;
            }
            this.Hide();
            timerWait.Enabled = false;
            foreach (WebView2 webView in new[] { wb, wbBanner01, wbBanner02 })
            {
                webView.CoreWebView2?.Navigate("about:blank");
            }
        }

        private void CoreWebView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            if (!e.IsSuccess)
            {
                Console.WriteLine($"Ad navigation failed: {e.WebErrorStatus}");
            }
        }

        private void CoreWebView2_ProcessFailed(object sender, CoreWebView2ProcessFailedEventArgs e)
        {
            Console.WriteLine("WebView2 Ad process failed.");
        }

        /// <summary>
        /// One retry, 5000 ms after a load found a view not yet ready.
        /// </summary>
        private void timerWait_Tick(object sender, EventArgs e)
        {
            timerWait.Enabled = false;
            wb.CoreWebView2?.Navigate(sReOpenPath);
            wbBanner01.CoreWebView2?.Navigate(sReOpenTopPath);
            wbBanner02.CoreWebView2?.Navigate(sReOpenBtmPath);
        }
    }
}
