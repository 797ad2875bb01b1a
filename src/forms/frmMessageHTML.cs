using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace waterBoard7.forms
{
    /// <summary>
    /// Embeddable form (mdiMain.HTMLMessage puts it into the work area) that shows a local HTML
    /// page, such as common/xml/CPULicense.html or USBLicense.html, in a docked WebView2.
    /// </summary>
    public partial class frmMessageHTML : Form
    {
        /// <summary>
        /// The page asked for before WebView2 was ready; it is opened once the view is ready.
        /// </summary>
        private string sPendingPath = string.Empty;

        public frmMessageHTML()
        {
            InitializeComponent();
            // Not awaited: CoreWebView2 stays null until it finishes.
            InitializeWebView2();
        }

        /// <summary>
        /// Shows the page at sFullPath (a full file path or a URI).
        /// </summary>
        public void LoadPage(string sFullPath)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => LoadPage(sFullPath)));
                return;
            }
            if (string.IsNullOrEmpty(sFullPath)) return;

            string sUri = sFullPath;
            if (!sFullPath.Contains("://") && sFullPath != "about:blank")
            {
                // A file path; the callers build it with '\' separators.
                sUri = new Uri(sFullPath.Replace('\\', Path.DirectorySeparatorChar)).AbsoluteUri;
            }

            if (wb.CoreWebView2 != null)
            {
                wb.CoreWebView2.Navigate(sUri);
            }
            else
            {
                sPendingPath = sUri;
                Console.WriteLine("WebView2 not initialized. Page loading delayed.");
            }
        }

        private async void InitializeWebView2()
        {
            try
            {
                var options = new CoreWebView2EnvironmentOptions(
            "--enable-features=UseSkiaRenderer --disable-software-rasterizer --enable-gpu-rasterization");
                CoreWebView2Environment env = await CoreWebView2Environment.CreateAsync(null, null, options);
                await wb.EnsureCoreWebView2Async(env);

                if (wb.CoreWebView2 != null)
                {
                    wb.CoreWebView2.NavigationCompleted += CoreWebView2_NavigationCompleted;
                    wb.CoreWebView2.ProcessFailed += CoreWebView2_ProcessFailed;
                    if (sPendingPath.Length > 0)
                    {
                        wb.CoreWebView2.Navigate(sPendingPath);
                        sPendingPath = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("WebView2 başlatma hatası: " + ex.Message);
            }
        }

        private void CoreWebView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            if (!e.IsSuccess)
            {
                Console.WriteLine($"Message page load failed: {e.WebErrorStatus}");
            }
        }

        private void CoreWebView2_ProcessFailed(object sender, CoreWebView2ProcessFailedEventArgs e)
        {
            Console.WriteLine("WebView2 process failed.");
        }
    }
}
