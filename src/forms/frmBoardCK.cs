/*
 * Shows a borderless window that layers a WebView2 browser over a double-buffered panel and can
 * make its black areas see-through or fill them with a key color. The constructor sizes the window
 * from shared cG values and starts creating the browser without waiting for it. A 100 ms timer
 * then waits for the browser to exist before it maps a local folder to a virtual host name and
 * attaches logging handlers. Callers navigate with LoadMasterPage, run scripts with LoadPage or
 * ExecuteJS, and blank or hide the window with HideDisplay or Quit. Each public entry point checks
 * that CoreWebView2 exists and only logs if it does not.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Web.WebView2.Core;
using System.Threading.Tasks;
using System.Text.Json;

namespace waterBoard7.forms
{
    public partial class frmBoardCK : Form
    {
        /// <summary>
        /// Sizing runs before the browser starts so the window already has its configured bounds,
        /// and both controls are docked to fill the window only after the designer layout has been
        /// applied.
        /// </summary>
        public frmBoardCK()
        {
            InitializeComponent();
            AdjustFormSizeAndPosition();
            // This is an async void method, so it returns at its first await and the constructor
            // carries on. Calls that arrive before the browser is ready find CoreWebView2 null and
            // only write a console message.
            InitializeWebView2WithTimer();
            pMedia.Dock = DockStyle.Fill;
            wb.Dock = DockStyle.Fill;
            // Panel keeps DoubleBuffered protected, so it is set through reflection to cut flicker
            // when the panel is cleared and repainted.
            pMedia.GetType().GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pMedia, true, null);
        }

        private async void InitializeWebView2WithTimer()
        {
            // WebView2'yi başlat
            var options = new CoreWebView2EnvironmentOptions(
        "--enable-features=UseSkiaRenderer --disable-software-rasterizer --enable-gpu-rasterization");
            // Passing null for the runtime folder and the user data folder uses the defaults. The
            // extra flags ask Chromium to use the Skia renderer and GPU rasterization.
            CoreWebView2Environment env = await CoreWebView2Environment.CreateAsync(null, null, options);
            await wb.EnsureCoreWebView2Async(env);

            // Timer başlat
            var timer = new Timer();
            // The WinForms timer ticks on the UI thread. It checks every 100 ms until CoreWebView2
            // exists, then stops itself, so the setup in the handler runs only once.
            timer.Interval = 100; // Timer aralığı (ms)
            timer.Tick += (s, e) =>
            {
                if (wb.CoreWebView2 != null)
                {
                    // WebView2 başlatıldığında timer'ı durdur
                    timer.Stop();

                    // Sanal host eşlemesi yapıyoruz
                    string mappedPath = System.IO.Path.Combine(Environment.CurrentDirectory, "common", "vizrt", "current");
                    // Requests to host sb7localhost are served from common/vizrt/current under the
                    // process working directory, which need not be the executable's folder. Allow
                    // lets pages from any origin load files from that host.
                    wb.CoreWebView2.SetVirtualHostNameToFolderMapping(
                        "sb7localhost",
                        mappedPath,
                        CoreWebView2HostResourceAccessKind.Allow
                    );

                    // Both handlers only log, so failed loads and browser process crashes are
                    // never shown to the user and nothing is retried.
                    wb.CoreWebView2.NavigationCompleted += CoreWebView2_NavigationCompleted;
                    wb.CoreWebView2.ProcessFailed += CoreWebView2_ProcessFailed;

                    // WebView2'nin arka plan rengini şeffaf olarak ayarla

                    wb.DefaultBackgroundColor = Color.Transparent;

                    // CSS stilini tanıma
                    string backgroundStyle = @"
                document.addEventListener('DOMContentLoaded', () => {
                document.body.style.backgroundColor = 'transparent';
                });";
                    // The result is not awaited. The listener only changes anything if
                    // DOMContentLoaded has not yet fired in the document the script runs in.
                    wb.CoreWebView2.ExecuteScriptAsync(backgroundStyle);
                }
            };
            timer.Start();
        }


        /// <summary>
        /// Bounds are applied only when both cG.iWidth and cG.iHeight exceed 16; otherwise the
        /// designer size of 933x588 stays. Negative offsets are clamped, so cG.iTop of -20 gives
        /// Top 0. The form's StartPosition is Manual, which is what lets these values take effect.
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
        /// Navigate only starts the load and the page finishes later. CKSetTransparent sends the
        /// window to the back, and the Show and BringToFront calls after it bring it to the front
        /// again. If the browser is not ready, the window is left as it is.
        /// </summary>
        public void LoadMasterPage(string sPath)
        {
            if (wb.CoreWebView2 != null)
            {
                // WebView2 CoreWebView2 sınıfı üzerinden sayfa yüklemesi
                Console.WriteLine($"LM: {sPath}");
                wb.CoreWebView2.Navigate(sPath);
                CKSetTransparent();

                this.Show();
                this.BringToFront();
            }
            else
            {
                Console.WriteLine("WebView2 başlatılmadı. Sayfa yüklenemedi.");
            }
        }

        /// <summary>
        /// The window is hidden first, so it disappears even when the browser was never created,
        /// unlike Quit, which hides only when the browser exists.
        /// </summary>
        public void HideDisplay()
        {
            // Gelen komutu yok sayarak boş bir sayfa göstermek
            this.Hide();
            if (wb.CoreWebView2 != null)
                wb.CoreWebView2.Navigate("about:blank");
        }

        /// <summary>
        /// Hands out the panel that sits under the browser so other code can draw on it or host
        /// output in it.
        /// </summary>
        public Panel CKGetPanel()
        {
            return (pMedia);
        }


        /// <summary>
        /// Despite its name, this runs a script rather than navigating. Calls from other threads
        /// are sent to the browser's UI thread.
        /// </summary>
        public async Task LoadPage(string script)
        {
            // Invoke ile ana UI iş parçacığında çalıştır
            if (wb.InvokeRequired)
            {
                // Invoke returns when the async lambda reaches its first await, so on this path
                // the returned task completes without waiting for the script to finish.
                wb.Invoke(new Action(async () => await LoadPage(script)));
                return;
            }
            try
            {
                if (wb.CoreWebView2 != null)
                {
                    Console.WriteLine($"LP: {script}");
                    // ExecuteJS catches its own errors, so the catch below mostly covers failures
                    // that happen before the script is sent.
                    await ExecuteJS(script);
                }
                else
                {
                    Console.WriteLine("WebView2 başlatılmadı. Sayfa yüklenemedi.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("frmBoardCK:LoadPage! " + ex.Message);
            }
        }


        public void Quit()
        {
            if (wb.CoreWebView2 != null)
            {
                wb.CoreWebView2.Navigate("about:blank");
                this.Hide();
            }
            else
            {
                Console.WriteLine("WebView2CK başlatılmadı. Kapatma işlemi başarısız.");
            }
        }

        /// <summary>
        /// Any script result is discarded. Errors are logged and never rethrown, so callers cannot
        /// tell whether the script ran.
        /// </summary>
        public async Task ExecuteJS(string sJSCode)
        {
            try
            {
                if (wb?.CoreWebView2 != null)
                {
                    await wb.CoreWebView2.ExecuteScriptAsync(sJSCode);
                }
                else
                {
                    Console.WriteLine("WebView2 başlatılmadı veya kapatıldı. JavaScript çalıştırılamadı.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("JavaScript çalıştırılamadı: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns null when the browser is missing or the call throws. Otherwise it returns the
        /// element's innerHTML, taken from the JSON-encoded result of ExecuteScriptAsync.
        /// </summary>
        private async Task<string> GetDivContentAsync(string divId)
        {
            if (wb.CoreWebView2 == null)
            {
                Console.WriteLine("WebView2 is not initialized.");
                return null;
            }

            try
            {
                // Div'in innerHTML özelliğini al
                var script = $"document.getElementById('{divId}').innerHTML;";
                var content = await wb.CoreWebView2.ExecuteScriptAsync(script);

                // Sonuçları temizle
                if (!string.IsNullOrEmpty(content))
                {
                    // The text is unquoted and unescaped by hand. The JSON result "<b>\"x\"</b>"
                    // becomes <b>"x"</b>, and an empty innerHTML, returned as "", becomes an empty
                    // string. Escapes other than \n, \t and \" are left as they are.
                    content = content.Trim('"').Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\"", "\"");
                }

                Console.WriteLine(content);
                return content;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error retrieving content: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// Sets the element's innerHTML to an empty string. Failures are logged and the method
        /// returns normally.
        /// </summary>
        private async Task ClearDivContentAsync(string divId)
        {
            if (wb.CoreWebView2 == null)
            {
                Console.WriteLine("WebView2 is not initialized.");
                return;
            }

            try
            {
                // Div'in innerHTML özelliğini boş string'e ata
                var script = $"document.getElementById('{divId}').innerHTML = '';";
                await wb.CoreWebView2.ExecuteScriptAsync(script);
                Console.WriteLine($"Content of div with ID '{divId}' has been cleared.");
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error clearing content: {ex.Message}");
            }
        }




        /// <summary>
        /// The window is hidden and set to opacity 0 while its colors and background change, so the
        /// half-applied state is never seen. Opacity is set back to 1 only at the end.
        /// </summary>
        public void CKSetTransparent()
        {
            // Formu tamamen gizle ve şeffaflık ayarlarını yap
            this.Hide();
            this.Opacity = 0; // Görünürlüğü tamamen kapat

            // WebView2 ayarları
            if (wb.CoreWebView2 != null)
            {
                // The form, the panel and the browser host all turn black, and black is the
                // TransparencyKey, so any black pixel in the window shows the desktop behind it.
                ConfigureTransparency();

                // HTML içerisinde şeffaflık uygula
                string backgroundStyle = @"
        document.addEventListener('DOMContentLoaded', () => {
            document.body.style.backgroundColor = 'transparent';
        });";
                wb.CoreWebView2.ExecuteScriptAsync(backgroundStyle);
            }

            // Panel ve form düzenlemeleri
            RedrawPanel();
            this.Invalidate();

            // Formu tekrar göster ve geri plana al
            this.Show();
            // The window goes behind other windows here; LoadMasterPage later brings it back to
            // the front.
            this.SendToBack();

            // Eğer renk ayarları varsa uygula
            if (cG.sCK_Color != "Transparent")
            {
                // Any configured color other than "Transparent" turns off the key, so black areas
                // become solid again and the panel shows a key color instead.
                ApplyNonTransparentSettings();
            }

            // Final opacity ayarı
            this.Opacity = 1;
        }

        private void ConfigureTransparency()
        {
            this.BackColor = Color.Black;
            this.TransparencyKey = Color.Black;
            pMedia.BackColor = Color.Black; // Panel için ana renk

            // The form's own colors are set on the calling thread, but the browser properties are
            // changed on the browser's UI thread when needed.
            if (wb.InvokeRequired)
            {
                wb.Invoke(new Action(() =>
                {
                    if (wb.CoreWebView2 != null)
                    {
                        wb.DefaultBackgroundColor = Color.Transparent;
                        wb.BackColor = Color.Black; // Panel için ana renk
                    }
                }));
            }
            else
            {
                if (wb.CoreWebView2 != null)
                {
                    wb.DefaultBackgroundColor = Color.Transparent;
                    wb.BackColor = Color.Black; // Panel için ana renk
                }
            }
        }

        /// <summary>
        /// Clears the panel at once to its current back color through a temporary Graphics, then
        /// queues a full repaint. The using block disposes that Graphics.
        /// </summary>
        private void RedrawPanel()
        {
            using (Graphics g = pMedia.CreateGraphics())
            {
                g.Clear(pMedia.BackColor);
                pMedia.Invalidate(); // Paneli yeniden çiz
            }
        }

        private void ApplyNonTransparentSettings()
        {
            // Color.Empty turns off the TransparencyKey. "Green" maps to Lime, "Blue" to Blue and
            // "Magenta" to Magenta; any other value, including a misspelled one, makes the panel
            // black.
            this.TransparencyKey = Color.Empty;
            switch (cG.sCK_Color)
            {
                case "Green":
                    pMedia.BackColor = Color.Lime;
                    break;
                case "Blue":
                    pMedia.BackColor = Color.Blue;
                    break;
                case "Magenta":
                    pMedia.BackColor = Color.Magenta;
                    break;
                default:
                    pMedia.BackColor = Color.Black;
                    break;
            }
        }

        // WebView2 üzerinden HTML içeriğini al
        private async void GetWebViewContent()
        {
            try
            {   // Sayfanın tüm HTML içeriğini al
                // ExecuteScriptAsync returns a JSON string literal, so it is deserialized to get
                // the plain HTML. If CoreWebView2 is null, the exception that follows is caught
                // and logged.
                string htmlContent = await wb.CoreWebView2.ExecuteScriptAsync(
                    "document.documentElement.outerHTML");

                // JSON string olarak dönüyor, bunu deserialize et
                htmlContent = System.Text.Json.JsonSerializer.Deserialize<string>(htmlContent);

                Console.WriteLine("HTML Content: " + htmlContent);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error retrieving HTML content: " + ex.Message);
            }
        }





        // Hataları yok sayan sayfa yükleme olaylarını işleyin
        private void CoreWebView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // The failure status is only logged and the handler does nothing on success.
            if (!e.IsSuccess)
            {
                Console.WriteLine($"Yükleme hatası görmezden gelindi: {e.WebErrorStatus}");
            }
        }

        // Tarayıcı süreci hatalarını da görmezden gel
        private void CoreWebView2_ProcessFailed(object sender, CoreWebView2ProcessFailedEventArgs e)
        {
            // Kullanıcıyı rahatsız etmeyecek şekilde sessizce geçin
            Console.WriteLine("Tarayıcı hatası görmezden gelindi.");
        }

    }
}
