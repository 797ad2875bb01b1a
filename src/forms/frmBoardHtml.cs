/*
 * Shows a borderless browser window for either local pages, which cannot be clicked, or web pages,
 * which can. The browser is created without waiting in the constructor, and the window is sized
 * from shared cG values. Load, script and quit calls made from other threads are moved to the UI
 * thread with Invoke. Load and browser process errors are logged and otherwise ignored, and a
 * centered DEMO label appears when both of two configured paths differ from "/".
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace waterBoard7.forms
{
    public partial class frmBoardHtml : Form
    {
        /// <summary>
        /// InitializeWebView2 returns at its first await, so the window can be used before the
        /// browser exists. LoadPage and ExecuteJS then only log a message.
        /// </summary>
        public frmBoardHtml()
        {
            InitializeComponent();
            AdjustFormSizeAndPosition();
            InitializeWebView2();

            // The label is shown only when both cG.sSb_Path and cG.sCp_Path differ from "/";
            // otherwise it stays hidden, as set in the designer.
            if (cG.sSb_Path != "/")
            {
                if (cG.sCp_Path != "/")
                {
                    lblDemo.Visible = true;
                }
            }
        }
        /// <summary>
        /// Applied only when both cG.iWidth and cG.iHeight exceed 16; otherwise the designer size
        /// of 800x450 stays. A negative top or left is clamped to 0.
        /// </summary>
        public void AdjustFormSizeAndPosition()
        {
            // CK için belirli bir boyut varsa, formun boyutunu ve konumunu değiştir
            if (cG.iWidth > 16 && cG.iHeight > 16)
            {
                this.Top = Math.Max(0, cG.iTop);
                this.Left = Math.Max(0, cG.iLeft);
                this.Width = cG.iWidth;
                this.Height = cG.iHeight;
            }
        }

        /// <summary>
        /// This is async only for the Invoke pattern. Invoke returns as soon as the re-entered call
        /// hits its first await, so the caller does not wait for the page to load.
        /// </summary>
        public async Task LoadPage(string sPath)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(async () => await LoadPage(sPath)));
                return;
            }

            if (wb.CoreWebView2 != null)
            {
                // WebView2 CoreWebView2 sınıfı üzerinden sayfa yüklemesi
                wb.Enabled = false;
                // The browser is disabled first, so the loaded page gets no mouse or keyboard
                // input.
                wb.CoreWebView2.Navigate(sPath);
                this.Show();
                this.BringToFront();
            }
            else
            {
                Console.WriteLine("WebView2 başlatılmadı. Sayfa yüklenemedi.");
            }
        }

        /// <summary>
        /// Unlike LoadPage, this enables input and has no null check. If the browser is missing,
        /// the exception is caught and logged, and the window is not shown.
        /// </summary>
        public async Task LoadWebPage(string sURL)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(async () => await LoadWebPage(sURL)));
                return;
            }

            try
            {
                // WebView2 CoreWebView2 sınıfı üzerinden sayfa yüklemesi
                wb.Enabled = true;
                wb.CoreWebView2.Navigate(sURL);
                this.Show();
                this.BringToFront();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs the script on the UI thread and discards its result. Errors and a missing browser
        /// are logged, never thrown.
        /// </summary>
        public async Task ExecuteJS(string script)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(async () => await ExecuteJS(script)));
                return;
            }
            try
            {
                if (wb.CoreWebView2 != null)
                {
                    await wb.CoreWebView2.ExecuteScriptAsync(script);
                }
                else
                {
                    Console.WriteLine("WebView2 henüz hazır değil.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("JavaScript çalıştırma hatası: " + ex.Message);
            }
        }

        /// <summary>
        /// Calls from other threads re-enter Quit on the browser's thread. The window hides only if
        /// the browser exists and otherwise stays as it is.
        /// </summary>
        public void Quit()
        {
            if (wb.InvokeRequired)
            {
                wb.Invoke(new Action(Quit));
            }
            else
            {
                if (wb.CoreWebView2 != null)
                {
                    wb.CoreWebView2.Navigate("about:blank");
                    this.Hide();
                }
                else
                {
                    Console.WriteLine("WebView2 başlatılmadı. Kapatma işlemi başarısız.");
                }
            }
        }


        /// <summary>
        /// Uses the same default runtime, default profile and GPU flags as the other browser
        /// windows. Failures are only logged, so CoreWebView2 can stay null for the life of the
        /// form.
        /// </summary>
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
                    // The designer also attaches NavigationCompleted to the control's own event,
                    // so this handler is subscribed through both events.
                    wb.CoreWebView2.NavigationCompleted += CoreWebView2_NavigationCompleted;
                    wb.CoreWebView2.ProcessFailed += CoreWebView2_ProcessFailed;
                }
                else
                {
                    Console.WriteLine("WebView2 başlatılamadı.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("WebView2 başlatma hatası: " + ex.Message);
            }
        }

        // Hataları yok sayan sayfa yükleme olaylarını işleyin
        private async void CoreWebView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // Failed loads are logged with their status and then ignored. Successful loads do
            // nothing.
            if (!e.IsSuccess)
            {
                Console.WriteLine($"Yükleme hatası görmezden gelindi: {e.WebErrorStatus}");
                return;
            }
        }

        // Tarayıcı süreci hatalarını da görmezden gel
        private void CoreWebView2_ProcessFailed(object sender, CoreWebView2ProcessFailedEventArgs e)
        {
            // Kullanıcıyı rahatsız etmeyecek şekilde sessizce geçin
            Console.WriteLine("Tarayıcı hatası görmezden gelindi.");
        }

        private void frmBoardHtml_Resize(object sender, EventArgs e)
        {
            // Keeps the label centered: at 800x450 with a 126x51 label, Left is (800-126)/2 = 337
            // and Top is (450-51)/2 = 199 with integer division.
            lblDemo.Left = (this.Size.Width - lblDemo.Width) / 2;
            lblDemo.Top = (this.Size.Height - lblDemo.Height) / 2;
        }
    }
}
