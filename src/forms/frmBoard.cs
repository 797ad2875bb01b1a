/*
 * Shows web pages full-screen on a borderless form in a main WebView2 pane and an optional
 * secondary strip, with geometry taken from the cG settings. The constructor lays out the form and
 * then starts asynchronous initialization of each pane with its own event handlers. LoadPage and
 * LoadPageSp move onto the UI thread and record the requested path. If that pane's core is ready
 * they navigate at once; otherwise they start timerWait, which fires once after 5 seconds and
 * navigates every ready pane to its recorded path. HideDisplay hides the form, cancels any pending
 * retry and blanks both panes, and ExecuteJS runs script in the main pane only.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace waterBoard7.forms
{
    public partial class frmBoard : Form
    {
        /// <summary>
        /// Holds the last path requested for the main pane so timerWait_Tick can retry it; a retry
        /// before any request shows an empty page.
        /// </summary>
        private string sReOpenPath = "about:blank";
        private string sReOpenSpPath = "about:blank";

        public frmBoard()
        {
            InitializeComponent();
            // Layout runs before the cores exist, so the wbSp navigation in the non-Sp branch is
            // skipped by the null-conditional here.
            AdjustFormSizeAndPosition(); // 폼 크기와 위치 조정
            // InitializeWebView is async void, so the constructor returns before either core is
            // ready; loads requested in that window go to the retry timer.
            InitializeWebView(wb, CoreWebView2_NavigationCompleted, CoreWebView2_ProcessFailed);
            InitializeWebView(wbSp, CoreWebViewSp2_NavigationCompleted, CoreWebViewSp2_ProcessFailed);
        }
        public void AdjustFormSizeAndPosition()
        {
            Console.WriteLine("Adjusting form size and position");

            // Only the position is clamped to at least 0; width and height from cG are used
            // unchanged.
            this.SetBounds(Math.Max(0, cG.iLeft), Math.Max(0, cG.iTop), cG.iWidth, cG.iHeight);

            if (cG.sDisplayType == "Sp")
            {
                if (cG.sSpLocation == "Bottom")
                {
                    // Example: iHeight 450 and iSpHeight 69 give wb height 381 at y 0 and wbSp
                    // height 69 at y 381.
                    wb.SetBounds(0, 0, cG.iWidth, cG.iHeight - cG.iSpHeight);
                    wbSp.SetBounds(0, cG.iHeight - cG.iSpHeight, cG.iWidth, cG.iSpHeight);
                }
                else
                {
                    // Any sSpLocation other than "Bottom" puts the strip at the top and shifts the
                    // board down by iSpHeight.
                    wb.SetBounds(0, cG.iSpHeight, cG.iWidth, cG.iHeight - cG.iSpHeight);
                    wbSp.SetBounds(0, 0, cG.iWidth, cG.iSpHeight);
                }
                wbSp.Visible = true;
            }
            else
            {
                // 기본 게시판만 사용
                wb.SetBounds(0, 0, cG.iWidth, cG.iHeight);
                wbSp.Visible = false;
                // Blanks the hidden strip so its old page no longer runs.
                wbSp.CoreWebView2?.Navigate("about:blank");
            }
        }
        private async void InitializeWebView(WebView2 webView, EventHandler<CoreWebView2NavigationCompletedEventArgs> navigationCompletedHandler, EventHandler<CoreWebView2ProcessFailedEventArgs> processFailedHandler, Action onInitialized = null)
        {
            try
            {
                var options = new CoreWebView2EnvironmentOptions(
                "--enable-features=UseSkiaRenderer --disable-software-rasterizer --enable-gpu-rasterization" // 하드웨어 가속화 활성화
                );
                // Each pane gets its own environment, with default browser and user data folders
                // plus the GPU-related switches.
                var env = await CoreWebView2Environment.CreateAsync(null, null, options);
                await webView.EnsureCoreWebView2Async(env);

                // Handlers are attached only once the core exists; if initialization throws, the
                // catch only logs, the core stays null and later loads always fall back to the
                // timer.
                webView.CoreWebView2.NavigationCompleted += navigationCompletedHandler;
                webView.CoreWebView2.ProcessFailed += processFailedHandler;

                onInitialized?.Invoke();
            }
            catch (Exception ex)
            {
                Console.WriteLine("WebView initialization failed: " + ex.Message);
            }
        }

        public async Task LoadPage(string sPath)
        {
            if (wb.InvokeRequired)
            {
                // Runs the call again on the UI thread; the outer task finishes when Invoke
                // returns, not when the page has loaded.
                wb.Invoke(new Action(async () => await LoadPage(sPath)));
                return;
            }

            // Saved before the readiness check so a timer retry uses the most recent request.
            sReOpenPath = sPath; // 열고자 하는 페이지

            if (wb.CoreWebView2 != null)
            {
                // Layout is reapplied on every load so changed cG values take effect.
                AdjustFormSizeAndPosition(); // 페이지 로드 전에 폼 크기와 위치 조정
                wb.CoreWebView2.Navigate(sPath);
                Console.WriteLine($"{sPath} loaded.");
            }
            else
            {
                // The timer is shared with wbSp, and one tick retries both panes with their saved
                // paths.
                EnableTimer();
            }
        }

        public async Task LoadPageSp(string sPath)
        {
            if (wbSp.InvokeRequired)
            {
                wbSp.Invoke(new Action(async () => await LoadPageSp(sPath)));
                return;
            }

            sReOpenSpPath = sPath; // 열고자 하는 페이지

            if (wbSp.CoreWebView2 != null)
            {
                AdjustFormSizeAndPosition(); // 페이지 로드 전에 폼 크기와 위치 조정
                wbSp.CoreWebView2.Navigate(sPath);
                Console.WriteLine($"Sp: {sPath} loaded.");
            }
            else
            {
                EnableTimer();
            }
        }

        private void EnableTimer()
        {
            timerWait.Enabled = true;
            Console.WriteLine("WebView2 not initialized. Page loading delayed.");
        }

        public void HideDisplay()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(HideDisplay));
            }
            else
            {
                this.Hide();
                // Stopping the timer keeps a pending retry from loading a page again after the
                // board is hidden.
                timerWait.Enabled = false;

                // A board that was never shown has no handle and nothing loaded to blank.
                if (!wb.IsHandleCreated) return;
                // Already on the UI thread here, so Invoke runs the delegate at once.
                wb.Invoke(new Action(() =>
                {
                    if (wb.CoreWebView2 != null)
                    {
                        wb.CoreWebView2.Navigate("about:blank"); // 빈 페이지로 이동
                    }
                }));
                // The strip is blanked as well, whether it was visible or not.
                wbSp.Invoke(new Action(() =>
                {
                    if (wbSp.CoreWebView2 != null)
                    {
                        wbSp.CoreWebView2.Navigate("about:blank"); // 빈 페이지로 이동
                    }
                }));
            }
        }


        public async Task ExecuteJS(string sJSCode)
        {
            if (wb.InvokeRequired)
            {
                wb.Invoke(new Action(async () => await ExecuteJS(sJSCode)));
                return;
            }

            if (wb.CoreWebView2 != null)
            {
                // The script's result is discarded; only completion is awaited.
                await wb.CoreWebView2.ExecuteScriptAsync(sJSCode);
            }
            else
            {
                Console.WriteLine("WebView2 not initialized. JavaScript execution failed.");
            }
        }

        private void CoreWebView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // Failed navigations are only logged and never retried.
            if (!e.IsSuccess)
            {
                Console.WriteLine($"Navigation failed: {e.WebErrorStatus}");
            }
        }

        private void CoreWebViewSp2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            if (!e.IsSuccess)
            {
                Console.WriteLine($"Sp navigation failed: {e.WebErrorStatus}");
            }
        }

        private void CoreWebView2_ProcessFailed(object sender, CoreWebView2ProcessFailedEventArgs e)
        {
            Console.WriteLine("WebView2 process failed.");
        }

        private void CoreWebViewSp2_ProcessFailed(object sender, CoreWebView2ProcessFailedEventArgs e)
        {
            Console.WriteLine("WebView2Sp process failed.");
        }

        private void timerWait_Tick(object sender, EventArgs e)
        {
            // A pane whose core is still not ready is skipped, and because the timer is disabled
            // below it is not tried again.
            if (wb.CoreWebView2 != null)
            {
                wb.CoreWebView2.Navigate(sReOpenPath);
                Console.WriteLine("Reloading main page.");
            }

            if (wbSp.CoreWebView2 != null)
            {
                wbSp.CoreWebView2.Navigate(sReOpenSpPath);
                Console.WriteLine("Reloading Sp page.");
            }

            timerWait.Enabled = false; // 타이머를 비활성화하여 한 번만 재시도
        }
    }
}
