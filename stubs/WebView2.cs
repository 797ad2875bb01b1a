// Stand-in for Microsoft.Web.WebView2 (WinForms control and Core types). The real control hosts a
// browser engine through the Windows WebView2 runtime, which does not exist on this host. This one
// renders nothing: it remembers what it was told, paints its current source and last script as
// text, and writes each navigation (and, with the environment variable WB7_BOARD_LOG set, each
// script that differs from the last) as one line on standard output, prefixed with its name.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    /// <summary>Designer property type; the designers only assign null.</summary>
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Control, ISupportInitialize
    {
        private CoreWebView2 core;

        public WebView2()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public bool AllowExternalDrop { get; set; }
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public double ZoomFactor { get; set; } = 1D;

        private Color defaultBackgroundColor = Color.White;
        public Color DefaultBackgroundColor
        {
            get { return defaultBackgroundColor; }
            set { defaultBackgroundColor = value; Repaint(); }
        }

        /// <summary>Null until EnsureCoreWebView2Async has run.</summary>
        [Browsable(false)]
        public CoreWebView2 CoreWebView2 => core;

        /// <summary>Raised after the CoreWebView2's own NavigationCompleted.</summary>
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public void BeginInit() { }
        public void EndInit() { }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (core == null)
            {
                core = new CoreWebView2(this);
            }
            return Task.CompletedTask;
        }

        internal void RaiseNavigationCompleted(CoreWebView2NavigationCompletedEventArgs e)
        {
            NavigationCompleted?.Invoke(this, e);
        }

        /// <summary>Name used in the output lines: form name and control name.</summary>
        internal string LogName
        {
            get
            {
                Form f = null;
                try { f = FindForm(); } catch { }
                return (f != null && !string.IsNullOrEmpty(f.Name)) ? f.Name + "." + Name : Name;
            }
        }

        /// <summary>Runs the action on the UI thread later when a handle exists, else at once.</summary>
        internal void OnUiThread(Action a)
        {
            if (IsHandleCreated && !IsDisposed)
            {
                try { BeginInvoke(a); return; } catch (InvalidOperationException) { }
            }
            a();
        }

        internal void Repaint()
        {
            if (IsHandleCreated && !IsDisposed)
            {
                OnUiThread(Invalidate);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = DefaultBackgroundColor.A < 255 ? BackColor : DefaultBackgroundColor;
            e.Graphics.Clear(back);
            Color text = back.GetBrightness() < 0.5f ? Color.White : Color.Black;
            string sScript = core?.LastScript ?? "";
            if (sScript.Length > 2000) sScript = sScript.Substring(0, 2000) + " ...";
            string sText = "[WebView2 stand-in] " + Name + "\r\nsource: " + (core?.Source ?? "(none)") + "\r\nscript: " + sScript;
            TextRenderer.DrawText(e.Graphics, sText, Font, ClientRectangle, text, TextFormatFlags.WordBreak | TextFormatFlags.Left | TextFormatFlags.Top);
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2HostResourceAccessKind
    {
        Allow,
    }

    /// <summary>The one member of the library's list the stand-in reports, also for a missing file;
    /// callers only print it.</summary>
    public enum CoreWebView2WebErrorStatus
    {
        Unknown,
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs(bool bSuccess, CoreWebView2WebErrorStatus status)
        {
            IsSuccess = bSuccess;
            WebErrorStatus = status;
        }

        public bool IsSuccess { get; }
        public CoreWebView2WebErrorStatus WebErrorStatus { get; }
    }

    /// <summary>Never raised: there is no browser process that could fail.</summary>
    public class CoreWebView2ProcessFailedEventArgs : EventArgs
    {
    }

    public class CoreWebView2EnvironmentOptions
    {
        public CoreWebView2EnvironmentOptions(string additionalBrowserArguments = null, string language = null, string targetCompatibleBrowserVersion = null, bool allowSingleSignOnUsingOSPrimaryAccount = false)
        {
        }
    }

    public class CoreWebView2Environment
    {
        internal CoreWebView2Environment()
        {
        }

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null, CoreWebView2EnvironmentOptions options = null)
        {
            return Task.FromResult(new CoreWebView2Environment());
        }
    }

    public class CoreWebView2
    {
        private readonly WinForms.WebView2 owner;
        private readonly Dictionary<string, string> hostFolders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        internal CoreWebView2(WinForms.WebView2 owner)
        {
            this.owner = owner;
        }

        /// <summary>The last address given to Navigate.</summary>
        public string Source { get; private set; } = "about:blank";

        /// <summary>The last script given to ExecuteScriptAsync.</summary>
        internal string LastScript { get; private set; }

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;
#pragma warning disable CS0067 // never raised: there is no browser process
        public event EventHandler<CoreWebView2ProcessFailedEventArgs> ProcessFailed;
#pragma warning restore CS0067

        /// <summary>
        /// Sets the source and raises NavigationCompleted. A local file succeeds when it exists,
        /// http/https/about when well formed; a mapped virtual host succeeds when the file is in
        /// its folder. Anything else is not an address and throws, as a browser would reject it.
        /// </summary>
        public void Navigate(string uri)
        {
            if (uri == null) throw new ArgumentNullException(nameof(uri));
            bool bSuccess;
            if (Path.IsPathRooted(uri) && !uri.Contains("://"))
            {
                bSuccess = File.Exists(uri);
            }
            else if (Uri.TryCreate(uri, UriKind.Absolute, out Uri u))
            {
                string sFolder;
                if (u.IsFile) bSuccess = File.Exists(u.LocalPath);
                else if ((u.Scheme == "http" || u.Scheme == "https") && hostFolders.TryGetValue(u.Host, out sFolder))
                    bSuccess = File.Exists(Path.Combine(sFolder, Uri.UnescapeDataString(u.AbsolutePath).TrimStart('/')));
                else bSuccess = u.Scheme == "http" || u.Scheme == "https" || u.Scheme == "about";
            }
            else
            {
                throw new ArgumentException("Value does not fall within the expected range: " + uri, nameof(uri));
            }

            Source = uri;
            Console.WriteLine(owner.LogName + ": navigate " + uri + (bSuccess ? "" : " (not found)"));
            owner.Repaint();

            var e = new CoreWebView2NavigationCompletedEventArgs(bSuccess, CoreWebView2WebErrorStatus.Unknown);
            owner.OnUiThread(() =>
            {
                NavigationCompleted?.Invoke(this, e);
                owner.RaiseNavigationCompleted(e);
            });
        }

        /// <summary>Keeps the script (nothing runs it) and returns the JSON text "null".</summary>
        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            if (javaScript != LastScript)
            {
                LastScript = javaScript;
                if (!string.IsNullOrEmpty(System.Environment.GetEnvironmentVariable("WB7_BOARD_LOG")))
                {
                    string sLine = string.Join(" ", (javaScript ?? "").Split(new[] { '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries));
                    Console.WriteLine(owner.LogName + ": script " + sLine);
                }
                owner.Repaint();
            }
            return Task.FromResult("null");
        }

        public void SetVirtualHostNameToFolderMapping(string hostName, string folderPath, CoreWebView2HostResourceAccessKind accessKind)
        {
            hostFolders[hostName] = folderPath;
        }

        /// <summary>Navigate completes at once here, so there is nothing in progress to stop.</summary>
        public void Stop()
        {
        }
    }
}
