/*
 * Main borderless window of the application: it draws its own title bar, resize border and menu
 * strip, and embeds the control forms (panel, media player, info, settings) as child forms inside
 * the pWorkArea panel, while the board forms are only resized through ResizeBoards and restored
 * from minimized. The constructor places a 640x480 window at the bottom-right of the working area,
 * wires the title-bar events, reads the license paths to choose the license icon, then starts a
 * 100 ms timer and, if configured, the remote server. Remote commands enter through RemoteClick,
 * are marshalled onto the UI thread and routed to the same menu handlers and frmCPanel methods a
 * user click reaches. Closing runs through TitleButtonClick, which saves state, disposes timers
 * and WebView2 controls found on open forms and then ends the process.
 */
using Microsoft.WindowsAPICodePack.Taskbar;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using waterBoard7.forms;
using waterBoard7.Sticky;

namespace waterBoard7
{
    public partial class mdiMain : Form
    {
        /// <summary>
        /// Used by TitleMove together with SendMessage to hand a title-bar drag over to Windows.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool ReleaseCapture();

        /// <summary>
        /// Posts a synthetic message to this window; TitleMove uses it to send WM_NCLBUTTONDOWN
        /// with HTCAPTION.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern int SendMessage(
                            IntPtr hWnd,
                            int Msg,
                            int wParam,
                            int lParam);

        /// <summary>
        /// wParam values of WM_SYSCOMMAND that WndProc maps onto WindowState changes.
        /// </summary>
        private const uint SC_MAXIMIZE_ALL = 0xF122;
        private const uint SC_SHOW = 0xF130;
        /// <summary>
        /// WM_NCLBUTTONDOWN and HTCAPTION are sent together in TitleMove so the click is treated as
        /// a press on the caption.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HTCAPTION = 0x2;
        /// <summary>
        /// Standard WM_NCHITTEST result codes; returning one of them from WndProc tells Windows
        /// which border or corner the cursor is on, so the borderless window can still be resized.
        /// </summary>
        const int HTTOPLEFT = 13;
        const int HTTOP = 12;
        const int HTTOPRIGHT = 14;
        const int HTLEFT = 10;
        const int HTRIGHT = 11;
        const int HTBOTTOM = 15;
        const int HTBOTTOMLEFT = 16;
        const int HTBOTTOMRIGHT = 17;

        /// <summary>
        /// Keeps the window snapping to screen edges and to other windows while it is moved or
        /// resized.
        /// </summary>
        private StickyWindow stickyWindow;
        /// <summary>
        /// Set on the first left-button move over the title and cleared by TitleMouseUp.
        /// </summary>
        private bool bMouseIsDown = false;
        private bool bRemoveObjectRedBorder = false;
        private Point pMouseDownLoc;
        private string sSettingsText;
        private string mediaSource;
        private ToolTip toolTip;
        private Panel pTitle;
        private PictureBox picVMax;
        private PictureBox picHMax;
        private Label lblHttpLink;
        private Label lblTitle;
        private PictureBox picClose;
        private PictureBox picMax;
        private PictureBox picMin;
        private ImageList imlTitle;
        private Panel pMenu;
        private Button btnMenu03;
        private Button btnMenu02;
        private Button btnMenu01;
        private Button btnMenu00;
        private Panel pWorkArea;
        private Button btnMenu05;
        private Button btnMenu04;
        /// <summary>
        /// Designer-created timer, distinct from the System.Timers.Timer field below.
        /// </summary>
        private System.Windows.Forms.Timer timerPulse;
        private Button btnLicense;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All of these forms are created once, when mdiMain is constructed and before its
        /// constructor body runs; the menu handlers and RemoteClick reuse these same instances
        /// instead of creating new ones.
        /// </summary>
        frmBoard f_Board = new forms.frmBoard();
        frmBoardAd f_BoardAd = new forms.frmBoardAd();
        frmBoardCK f_BoardCK = new forms.frmBoardCK();
        frmBoardHtml f_BoardHtml = new forms.frmBoardHtml();
        frmCPanel f_CPanel = new forms.frmCPanel();
        frmCInfo f_CInfo = new forms.frmCInfo();
        frmSponsors f_Sponsors = new forms.frmSponsors();
        frmCMediaPlayer f_CMediaPlayer = new forms.frmCMediaPlayer();
        frmCSettings f_CSettings = new forms.frmCSettings();
        frmCStats f_CStats = new forms.frmCStats();
        frmBoardMedia f_BoardMedia = new forms.frmBoardMedia();
        frmAI f_AI = new forms.frmAI();
        frmMessageHTML f_MessageHTML = new frmMessageHTML();
        frm_Sp f_Sp = new frm_Sp();
        frm_Ad f_Ad = new frm_Ad();
        frm_CK f_CK = new frm_CK();
        /// <summary>
        /// Ticks every 100 ms on a thread-pool thread, not on the UI thread; it is stopped,
        /// disposed and set to null on close.
        /// </summary>
        System.Timers.Timer timer = new System.Timers.Timer(100);

        public mdiMain()
        {
            // cG.f_Intro must already exist, because the splash status is updated before the
            // form's own controls are created.
            cG.f_Intro.UpdateStatus("Renderer Initialized...");
            Console.WriteLine("GetGuid4Path : " + cRun.GetGuid4Path());
            // InitializeComponent must run first: every control referenced below is created by it.
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
            StartPosition = FormStartPosition.Manual;
            MinimumSize = new Size(640, 480);
            Width = 640;
            Height = 480;
            HorizontalScroll.Visible = false;
            VerticalScroll.Visible = false;
            // The window starts at the bottom-right corner of the working area; for example, a
            // 1920x1040 working area at the origin puts the 640x480 window at (1280, 560).
            var screen = System.Windows.Forms.Screen.GetWorkingArea(this);
            var desiredLocation = new Point(screen.Right - Width, screen.Bottom - this.Size.Height);
            Location = desiredLocation;
            lblTitle.Text = cG.sAppName;
            lblHttpLink.Text = cG.sAppWebName;

            // StickyWindow hooks this form, so it is set up after InitializeComponent and before
            // the form is shown.
            stickyWindow = new StickyWindow(this);
            stickyWindow.StickOnMove = true;
            stickyWindow.StickOnResize = true;
            stickyWindow.StickToOther = true;
            stickyWindow.StickToScreen = true;

            // The close, maximize and minimize pictures share one set of handlers, which tell them
            // apart by control Name.
            picClose.MouseEnter += TitleButtonMouseEnter;
            picMax.MouseEnter += TitleButtonMouseEnter;
            picMin.MouseEnter += TitleButtonMouseEnter;

            picClose.MouseLeave += TitleButtonMouseLeave;
            picMax.MouseLeave += TitleButtonMouseLeave;
            picMin.MouseLeave += TitleButtonMouseLeave;

            picClose.Click += TitleButtonClick;
            picMax.Click += TitleButtonClick;
            picMin.Click += TitleButtonClick;

            // Title panel and both labels all start a drag, so the whole title strip behaves like
            // a caption.
            pTitle.MouseMove += TitleMove;
            lblTitle.MouseMove += TitleMove;
            lblHttpLink.MouseMove += TitleMove;

            pTitle.MouseUp += TitleMouseUp;
            lblTitle.MouseUp += TitleMouseUp;
            lblHttpLink.MouseUp += TitleMouseUp;

            HorizontalScroll.Visible = false;
            VerticalScroll.Visible = false;

            // The web link label is placed 8 pixels after the measured width of the title text, so
            // it follows the application name whatever its length.
            using (Graphics g = this.CreateGraphics())
            {
                Font font = lblTitle.Font;
                SizeF size = g.MeasureString(lblTitle.Text, font);

                lblHttpLink.Left = (int)size.Width + 8;
            }

            LoadLanguage();

            // The lock icon and "No License" stay in place unless one of the branches below finds
            // a license path.
            btnLicense.BackgroundImage = Properties.Resources.Lock_16x;
            string tooltipsLicense = "No License";
            // A path of "/" marks a found license; the USB path is checked first and the CPU path
            // only when the USB path is not "/".
            if (cG.sSb_Path == "/")
            {
                // When CheckRunDate returns true, the path is cleared and the constructor returns
                // at once, so the tooltip, the 100 ms timer and the remote server are not set up
                // in that case.
                if (cRun.CheckRunDate(cG.Decrypt(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Run")), cG.dExpireDate) == true)
                {
                    cG.sSb_Path = string.Empty;
                    return;
                }
                else
                {
                    btnLicense.BackgroundImage = Properties.Resources.USB_16x;
                    tooltipsLicense = "USB License Found";
                }
            }
            else
            {
                if (cG.sCp_Path == "/")
                {
                    if (cRun.CheckRunDate(cG.Decrypt(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Run")), cG.dExpireDate) == true)
                    {
                        cG.sCp_Path = string.Empty;
                        return;
                    }
                    else
                    {
                        btnLicense.BackgroundImage = Properties.Resources.CPU_16x;
                        tooltipsLicense = "CPU License Found";
                    }
                }
            }
            toolTip = new System.Windows.Forms.ToolTip();
            toolTip.SetToolTip(this.btnLicense, tooltipsLicense);

            // The async lambda is fire-and-forget: Elapsed does not wait for HandleTimerTickAsync,
            // so a tick slower than 100 ms can overlap the next one.
            timer.Elapsed += async (sender, e) => await HandleTimerTickAsync();
            timer.Start();

            // The remote server starts only when the REMOTE Open setting parses as a boolean true;
            // a missing or unparsable value leaves it off.
            string sRemoteOpen = cRun.ReadXML("start.xml", "SETTINGS", "REMOTE", "Open");
            if (bool.TryParse(sRemoteOpen, out bool IsEnabled) && IsEnabled)
            {
                cG.UserAPI.StartServer();
            }
        }
        /// <summary>
        /// Passes the request straight on to the control panel form.
        /// </summary>
        public void ReloadMode()
        {
            f_CPanel.ReloadMode();
        }

        /// <summary>
        /// Entry point for remote commands; it may be called from any thread and re-invokes itself
        /// on the UI thread before touching controls, with the call blocking until the UI thread
        /// has run it.
        /// </summary>
        public void RemoteClick(string command, string value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string, string>(RemoteClick), command, value);
            }
            else
            {
                // The command is matched case-insensitively, so command must not be null; unknown
                // commands are ignored.
                switch (command.ToLower())
                {
                    case "match":MatchClick();break;
                    // Underscores in text values become line breaks, so "HOME_TEAM" is shown on
                    // two lines.
                    case "line_text_1":f_CPanel.tbExtra01.Text = value.Replace("_", Environment.NewLine);break;
                    case "line_text_2":f_CPanel.tbExtra02.Text = value.Replace("_", Environment.NewLine);break;
                    case "set_home_team":f_CPanel.tbNameHome.Text = value.Replace("_", Environment.NewLine);break;
                    case "set_guest_team":f_CPanel.tbNameGuest.Text = value.Replace("_", Environment.NewLine); break;
                    case "set_home_score":f_CPanel.tbScoreHome.Text = value;break;
                    case "reset_shotclock":f_CPanel.Remote_SCReset_Click();break;
                    case "clear_shotclock":f_CPanel.Remote_SCClear_Click(); break;
                    case "set_home_score_up":f_CPanel.Remote_picUpHome_Click();break;
                    case "set_home_score_down":f_CPanel.Remote_picDownHome_Click();break;
                    case "set_guest_score":f_CPanel.tbScoreGuest.Text = value;break;
                    case "set_guest_score_up":f_CPanel.Remote_picUpGuest_Click();break;
                    case "set_guest_score_down":f_CPanel.Remote_picDownGuest_Click(); break;
                    case "set_chronometer":
                        // Chronometer values are matched case-sensitively; any other value
                        // containing a colon, such as "10:00", stops the clock before the new time
                        // is written.
                        switch (value)
                        {
                            case "play":f_CPanel.RemotePlay();break;
                            case "pause":f_CPanel.RemotePause();break;
                            case "stop":f_CPanel.RemoteStop();break;
                            default:
                                if (value.Contains(":"))
                                {
                                    f_CPanel.RemoteStop();
                                    f_CPanel.tbChronometer.Text = value;
                                }
                                break;
                        }
                        break;
                    case "volume":break;
                    // The media player page is opened first so the player form is embedded before
                    // the playlist starts.
                    case "start_playlist":
                        {
                            MediaPlayerClick();
                            f_CMediaPlayer.PlayPlaylist(value);
                        }
                        break;
                    case "start_playlist_ad_screen":
                        {
                            f_CPanel.RemoteSelectDisplayType("ad");
                            btnMenu04_Click(btnMenu04, null);
                            f_Ad.PlayPlaylist(value);
                        }
                        break;
                    case "click":
                        // Display types and periods are selected on the control panel and then the
                        // match page is brought forward; playpause and stop only drive the clock.
                        switch (value.ToLower())
                        {
                            case "st":
                            case "sp":
                            case "ad":
                            case "ck":
                                {
                                    f_CPanel.RemoteSelectDisplayType(value);
                                    MatchClick();
                                }
                                break;
                            case "first_half":
                            case "second_half":
                            case "extra_1":
                            case "extra_2":
                                {
                                    f_CPanel.RemotePeriodSelect(value);
                                    MatchClick();
                                }
                                break;
                            case "playpause":
                                f_CPanel.RemotePlayPauseClick();
                                break;
                            case "stop":
                                f_CPanel.RemoteStop();
                                break;
                            default:break;
                        }
                        break;
                    default:break;
                }
            }
        }
        /// <summary>
        /// Opens the control panel page exactly as a click on btnMenu00 would.
        /// </summary>
        public void ShowCPanel()
        {
            this.btnMenu00_Click(btnMenu00, EventArgs.Empty);
        }
        public void OpenLanguage(string sType)
        {
            f_CSettings.OpenLanguage(sType);
        }
        public void OpenRemote()
        {
            f_CSettings.OpenRemote();
        }
        /// <summary>
        /// Draws the 1-pixel frame of the borderless window; mdiMain_Resize keeps every panel 1
        /// pixel inside it so the line stays visible.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Honeydew, 0, 0, Width - 1, Height - 1);
        }
        /// <summary>
        /// The frame drawn in OnPaint depends on Width and Height, so the whole form is invalidated
        /// on every size change.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Invalidate();
        }
        protected override void WndProc(ref Message m)
        {
            // 0x112 is WM_SYSCOMMAND; these system commands only set WindowState, and the message
            // is still passed to base.WndProc below.
            if (m.Msg == 0x112)
            {
                if ((int)m.WParam == SC_MAXIMIZE_ALL)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else if ((int)m.WParam == SC_SHOW)
                {
                    this.WindowState = FormWindowState.Normal;
                }
                else if ((int)m.WParam == 0xF020)
                {
                    this.WindowState = FormWindowState.Minimized;
                }
                else if ((int)m.WParam == 0xF120)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.Visible = true;
                }
            }

            // Hit-testing runs in client coordinates from the current cursor position; the first
            // matching test sets the result and returns without calling base, and anything not
            // matched falls through to the default handling.
            if (m.Msg == 0x0084)//WM_NCHITTEST
            {
                Point pos = PointToClient(Cursor.Position);
                // grip is the width in pixels of the resize band.
                // For example, on a 640x480 client a cursor at (635, 200) gets HTRIGHT.
                int grip = 10;
                if (pos.X <= grip && pos.Y <= grip)
                {
                    m.Result = (IntPtr)HTTOPLEFT;
                    return;
                }
                else if (pos.X <= grip)
                {
                    m.Result = (IntPtr)HTLEFT;
                    return;
                }
                else if (pos.Y <= grip)
                {
                    m.Result = (IntPtr)HTTOP;
                    return;
                }
                else if (pos.X >= ClientSize.Width - grip && pos.Y <= grip)
                {
                    m.Result = (IntPtr)HTTOPRIGHT;
                    return;
                }
                else if (pos.X >= (ClientSize.Width - grip) && pos.Y >= (ClientSize.Height - grip))
                {
                    m.Result = (IntPtr)HTBOTTOMRIGHT;
                    return;
                }
                else if (pos.X >= (ClientSize.Width - grip))
                {
                    m.Result = (IntPtr)HTRIGHT;
                    return;
                }
                else if (pos.Y >= (ClientSize.Height - grip))
                {
                    m.Result = (IntPtr)HTBOTTOM;
                    return;
                }
                else if (pos.X <= grip && pos.Y >= (ClientSize.Height - grip))
                {
                    m.Result = (IntPtr)HTBOTTOMLEFT;
                    return;
                }
            }

            base.WndProc(ref m);
        }
        /// <summary>
        /// Snapshots Application.OpenForms with ToList because closing a form removes it from that
        /// collection during the loop.
        /// </summary>
        private void CloseAllFormsAndResources()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form is IDisposable disposable)
                {
                    // Reflection reads the form's non-public instance fields and stops and
                    // disposes any WinForms Timer or WebView2 held there, so no timer or browser
                    // keeps running once the form is closed.
                    var fields = form.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    foreach (var field in fields)
                    {
                        if (field.GetValue(form) is System.Windows.Forms.Timer timer)
                        {
                            timer.Stop();
                            timer.Dispose();
                        }
                        else if (field.GetValue(form) is Microsoft.Web.WebView2.WinForms.WebView2 webView)
                        {
                            // The WebView2 is stopped and disposed through DisposeWebView2, then
                            // Dispose is called again here, so a second Dispose on the same
                            // control must be harmless.
                            if (webView.CoreWebView2 != null)
                            {
                                webView.CoreWebView2.Stop();
                                DisposeWebView2(webView);
                            }
                            webView.Dispose();
                        }
                    }
                }
                // Every open form, this main window included, is closed and disposed.
                form.Close();
                form.Dispose();
            }
        }
        /// <summary>
        /// Null-tolerant: does nothing for a null control, and only stops navigation when
        /// CoreWebView2 has been initialized.
        /// </summary>
        private void DisposeWebView2(Microsoft.Web.WebView2.WinForms.WebView2 webView)
        {
            if (webView != null)
            {
                if (webView.CoreWebView2 != null)
                {
                    webView.CoreWebView2.Stop();
                }
                webView.Dispose();
            }
        }
        /// <summary>
        /// imlTitle holds pairs of images, an even index for the normal state and the following odd
        /// index for hover: close 0/1, maximize 2/3, minimize 4/5.
        /// </summary>
        private void TitleButtonMouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            switch (p.Name)
            {
                case "picClose":
                    picClose.Image = imlTitle.Images[1];
                    break;
                case "picMax":
                    picMax.Image = imlTitle.Images[3];
                    break;
                case "picMin":
                    picMin.Image = imlTitle.Images[5];
                    break;
            }
        }
        private void TitleButtonMouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            switch (p.Name)
            {
                case "picClose":
                    picClose.Image = imlTitle.Images[0];
                    break;
                case "picMax":
                    picMax.Image = imlTitle.Images[2];
                    break;
                case "picMin":
                    picMin.Image = imlTitle.Images[4];
                    break;
            }
        }
        /// <summary>
        /// Hides only direct children of container that are Forms; nested forms and other controls
        /// are left as they are.
        /// </summary>
        public void HideEmbeddedForms(Control container)
        {
            foreach (Control control in container.Controls)
            {
                Form form = control as Form;
                if (form != null)
                {
                    form.Hide();
                }
            }
        }
        private void TitleButtonClick(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            string result;

            switch (p.Name)
            {
                case "picClose":
                    // The close runs only when the confirmation dialog returns "OK"; its title and
                    // text are read from lang.xml in the current language.
                    result = cRun.Message(cRun.ReadXML("common/xml/lang.xml", "LANG", "Warning", cG.sLang), cRun.ReadXML("common/xml/lang.xml", "LANG", "AppClose", cG.sLang), Color.Crimson, Color.White, true);
                    if (result != "OK") break;
                    try
                    {
                        // bEnd is set and the panel state saved before anything is torn down, so
                        // the save runs while the forms still exist.
                        cG.bEnd = true;
                        f_CPanel.SaveCurrent();
                        Console.WriteLine($"Status: {(cG.sSb_Path == "/" || cG.sCp_Path == "/")} " +
                            $"MaxResolution: {cG.iMaxResolution} " +
                            $"ExpireDate: {cG.dExpireDate.Day}-{cG.dExpireDate.Month}-{cG.dExpireDate.Year} " +
                            $"Model: {cG.iModel} " +
                            $"useGPU: {cG.iUseGPU} " +
                            $"useEMP: {cG.iUseEMP}");

                        // The 100 ms timer is stopped first so no tick runs against forms that are
                        // being disposed.
                        timer?.Stop();
                        timer?.Dispose();
                        timer = null;

                        TaskbarManager.Instance?.SetProgressState(TaskbarProgressBarState.NoProgress);

                        HideEmbeddedForms(pWorkArea);
                        CloseAllFormsAndResources();

                        // A font uninstall failure is only logged and does not stop the exit.
                        try
                        {
                            cFonts.UninstallFonts();
                        }
                        catch (Exception ex) { Console.WriteLine("Font uninstall error: " + ex.Message); }

                        Application.ExitThread();
                        Application.Exit();
                        Environment.Exit(0);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Shutdown error: " + ex.Message);
                    }
                    finally
                    {
                        // Runs even when a step above throws, so the process ends whatever
                        // happened during shutdown.
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                    break;
                case "picMax":
                    // Maximize and minimize each toggle between their state and Normal.
                    WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
                    break;
                case "picMin":
                    WindowState = WindowState == FormWindowState.Minimized ? FormWindowState.Normal : FormWindowState.Minimized;
                    break;
                case "picVMax":
                    {
                        // Toggles between the default 640x480 window at the bottom-right of the
                        // working area and a 640-wide column spanning the working-area height at
                        // its right edge; for a 1920x1040 working area the column is 640x1040 at
                        // (1280, 0).
                        WindowState = FormWindowState.Normal;
                        if (Height > 480)
                        {
                            var desiredArea = System.Windows.Forms.Screen.GetWorkingArea(this);
                            Height = 480;
                            Width = 640;
                            var desiredLocation = new Point(desiredArea.Right - Width, desiredArea.Bottom - Height);
                            Location = desiredLocation;
                        }
                        else
                        {
                            var desiredArea = System.Windows.Forms.Screen.GetWorkingArea(this);
                            Height = desiredArea.Bottom;
                            Width = 640;
                            var desiredLocation = new Point(desiredArea.Right - Width, 0);
                            Location = desiredLocation;
                        }
                    }
                    break;
                case "picHMax":
                    {
                        // Height is always reset to 480; width toggles between 640 at the
                        // bottom-right and the full working-area width at the bottom-left, for
                        // example 1920x480 at (0, 560) on a 1920x1040 working area.
                        WindowState = FormWindowState.Normal;
                        var currentScreen = System.Windows.Forms.Screen.FromControl(this);
                        var workingArea = currentScreen.WorkingArea;

                        Height = 480;
                        if (Width > 640)
                        {
                            Width = 640;
                            var desiredLocation = new Point(workingArea.Right - Width, workingArea.Bottom - Height);
                            Location = desiredLocation;
                        }
                        else
                        {
                            Width = workingArea.Width;
                            var desiredLocation = new Point(workingArea.Left, workingArea.Bottom - Height);
                            Location = desiredLocation;
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        private void TitleMove(object sender, MouseEventArgs e)
        {
            // Only a left-button move starts a drag, and the first move records the point where
            // the drag began.
            if (e.Button == MouseButtons.Left)
            {
                if (!this.bMouseIsDown)
                {
                    this.bMouseIsDown = true;
                    this.pMouseDownLoc = new Point(e.X, e.Y);
                }
                // Capture is released from the title control, and a left-button-down on the
                // caption is faked. Windows then drags the borderless window as if its real title
                // bar had been grabbed.
                // Without user32 (Mono on Linux) the window stays where it is.
                try
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HTCAPTION, 1);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("TitleMove: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Ends the current title drag so the next left-button move records a new start point.
        /// </summary>
        private void TitleMouseUp(object sender, MouseEventArgs e)
        {
            this.bMouseIsDown = false;
        }
        /// <summary>
        /// Lays out every panel and button by hand inside the 1-pixel frame: title on top, menu
        /// strip under it, work area filling the rest.
        /// </summary>
        private void mdiMain_Resize(object sender, EventArgs e)
        {
            pTitle.Top = 1;
            pTitle.Left = 1;
            pTitle.Width = ClientSize.Width - 2;

            // The title buttons are chained right to left from the close button, so changing one
            // button's width shifts all those to its left.
            picClose.Top = 0;
            picMax.Top = 0;
            picMin.Top = 0;
            picClose.Left = pTitle.Width - picClose.Width;
            picMax.Left = picClose.Left - picMax.Width;
            picMin.Left = picMax.Left - picMin.Width;
            picHMax.Left = picMin.Left - picHMax.Width;
            picVMax.Left = picHMax.Left - picVMax.Width;

            pMenu.Top = pTitle.Top + pTitle.Height;
            pMenu.Left = 1;
            pMenu.Width = ClientSize.Width - 2;

            pWorkArea.Top = pMenu.Top + pMenu.Height;
            pWorkArea.Left = 1;
            pWorkArea.Width = ClientSize.Width - 2;
            // Subtracts 1 so the bottom line of the frame is not covered; for a 480-high client
            // with pWorkArea.Top at 60 the work area is 419 high.
            pWorkArea.Height = ClientSize.Height - pWorkArea.Top - 1;

            // The first five menu buttons are spaced 6 pixels apart from btnMenu00; the license
            // button sits 9 pixels from the right edge with btnMenu05 directly to its left.
            btnMenu01.Left = btnMenu00.Left + btnMenu00.Width + 6;
            btnMenu02.Left = btnMenu01.Left + btnMenu01.Width + 6;
            btnMenu03.Left = btnMenu02.Left + btnMenu02.Width + 6;
            btnMenu04.Left = btnMenu03.Left + btnMenu03.Width + 6;
            btnLicense.Left = ClientSize.Width - btnLicense.Width - 9;
            btnMenu05.Left = btnLicense.Left - btnMenu05.Width;

            // Each embedded page form is sized to the work area, whether it is shown at the moment
            // or not.
            f_CPanel.Width = pWorkArea.Width;
            f_CPanel.Height = pWorkArea.Height;
            f_CMediaPlayer.Width = pWorkArea.Width;
            f_CMediaPlayer.Height = pWorkArea.Height;
            f_CInfo.Width = pWorkArea.Width;
            f_CInfo.Height = pWorkArea.Height;
            f_CStats.Width = pWorkArea.Width;
            f_CStats.Height = pWorkArea.Height;
            f_Sponsors.Width = pWorkArea.Width;
            f_Sponsors.Height = pWorkArea.Height;
            f_CSettings.Width = pWorkArea.Width;
            f_CSettings.Height = pWorkArea.Height;
            f_Sp.Width = pWorkArea.Width;
            f_Sp.Height = pWorkArea.Height;
            f_Ad.Width = pWorkArea.Width;
            f_Ad.Height = pWorkArea.Height;
            f_CK.Width = pWorkArea.Width;
            f_CK.Height = pWorkArea.Height;
            f_AI.Width = pWorkArea.Width;
            f_AI.Height = pWorkArea.Height;
            f_MessageHTML.Width = pWorkArea.Width;
            f_MessageHTML.Height = pWorkArea.Height;


            AutoScroll = false;
            HorizontalScroll.Visible = false;
            VerticalScroll.Visible = false;

            this.pWorkArea.AutoScroll = false;
            this.pWorkArea.HorizontalScroll.Visible = false;
            this.pWorkArea.VerticalScroll.Visible = false;

            // When the main window is minimized, the four board forms are put back to Normal.
            if (WindowState == FormWindowState.Minimized)
            {
                f_Board.WindowState = FormWindowState.Normal;
                f_BoardHtml.WindowState = FormWindowState.Normal;
                f_BoardMedia.WindowState = FormWindowState.Normal;
                f_BoardAd.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Lets other forms set the caption and visibility of btnMenu04.
        /// </summary>
        public void Show04(string sCaption,bool bVisible)
        {
            btnMenu04.Text = sCaption;
            btnMenu04.Visible = bVisible;
        }
        /// <summary>
        /// Thread-safe way to open the match page; the handler is called with null arguments, which
        /// it does not read.
        /// </summary>
        public void MatchClick()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(MatchClick));
            }
            else
                btnMenu00_Click(null, null);
        }
        /// <summary>
        /// Thread-safe way to open the media player page, in the same way as MatchClick.
        /// </summary>
        public void MediaPlayerClick()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(MediaPlayerClick));
            }
            else
                btnMenu01_Click(null, null);
        }
        /// <summary>
        /// Every menu handler first resets the menu colours through MenusRoyalBlue, then marks its
        /// own button as selected.
        /// </summary>
        private void btnMenu00_Click(object sender, EventArgs e)
        {
            MenusRoyalBlue();
            btnMenu00.BackColor = Color.FromArgb(37, 37, 37);

            if (bRemoveObjectRedBorder) ReWriteHTML(null,null);

            MainDisplayShow();

            // An frmCPanel found in OpenForms means the panel is already embedded, so it is only
            // brought forward and resized; otherwise it is embedded the first time.
            frmCPanel existingForm = Application.OpenForms.OfType<frmCPanel>().FirstOrDefault();

            if (existingForm != null)
            {
                existingForm.Activate();
                existingForm.BringToFront();
                existingForm.Width = pWorkArea.Width;
                existingForm.Height = pWorkArea.Height;
                f_CPanel.SetFocus();
            }
            else
            {
                // TopLevel must be false before a Form can be added to a panel's Controls;
                // WinForms does not allow a top-level form as a child control.
                f_CPanel.TopLevel = false;
                f_CPanel.Width = pWorkArea.Width;
                f_CPanel.Height = pWorkArea.Height;
                pWorkArea.Controls.Add(f_CPanel);
                f_CPanel.ShowForm();
            }
        }
        private void btnMenu01_Click(object sender, EventArgs e)
        {
            MenusRoyalBlue();
            if (mediaSource == "frmInfoShowPic")MainDisplayShow();
            btnMenu01.BackColor = Color.Navy;


            // Same pattern as the panel page; the media board's volume and display mode are
            // applied only on the first embedding.
            frmCMediaPlayer existingForm = Application.OpenForms.OfType<frmCMediaPlayer>().FirstOrDefault();

            if (existingForm != null)
            {
                existingForm.Activate();
                existingForm.BringToFront();
                existingForm.Width = pWorkArea.Width;
                existingForm.Height = pWorkArea.Height;
                f_CMediaPlayer.SetFocus();
            }
            else
            {
                f_CMediaPlayer.TopLevel = false;
                f_CMediaPlayer.Width = pWorkArea.Width;
                f_CMediaPlayer.Height = pWorkArea.Height;
                pWorkArea.Controls.Add(f_CMediaPlayer);
                f_CMediaPlayer.Show();
                f_CMediaPlayer.BringToFront();
                f_CMediaPlayer.SetFocus();

                f_BoardMedia.VolumeIO(cG.iMediaVolume);
                f_BoardMedia.ModeDisplay(cG.sMediaDisplayMode);
            }
        }
        private void btnMenu02_Click(object sender, EventArgs e)
        {
            MenusRoyalBlue();
            if (mediaSource == "frmInfoShowPic") MainDisplayShow();
            btnMenu02.BackColor = Color.FromArgb(37, 37, 37);

            // Same pattern as the panel page, applied to the info form.
            frmCInfo existingForm = Application.OpenForms.OfType<frmCInfo>().FirstOrDefault();

            if (existingForm != null)
            {
                existingForm.Activate();
                existingForm.BringToFront();
                existingForm.Width = pWorkArea.Width;
                existingForm.Height = pWorkArea.Height;
                f_CInfo.SetFocus();
            }
            else
            {
                f_CInfo.TopLevel = false;
                f_CInfo.Width = pWorkArea.Width;
                f_CInfo.Height = pWorkArea.Height;
                pWorkArea.Controls.Add(f_CInfo);
                f_CInfo.Show();
                f_CInfo.BringToFront();
                f_CInfo.SetFocus();
            }
        }
        private void btnMenu05_Click(object sender, EventArgs e)
        {
            MenusRoyalBlue();
            if (mediaSource == "frmInfoShowPic") MainDisplayShow();
            btnMenu05.BackColor = Color.FromArgb(37, 37, 37);

            // Settings is not resized here; its size comes from mdiMain_Resize.
            frmCSettings existingForm = Application.OpenForms.OfType<frmCSettings>().FirstOrDefault();

            if (existingForm != null)
            {
                existingForm.ShowForm();
            }
            else
            {
                f_CSettings.TopLevel = false;
                pWorkArea.Controls.Add(f_CSettings);
                f_CSettings.ShowForm();
            }
        }

        /// <summary>
        /// These getters give other forms access to the work-area panel and to the sponsor and CK
        /// board instances held here.
        /// </summary>
        public Panel GetWorkArea()
        {
            return pWorkArea;
        }
        public frmSponsors GetFrmSponsors()
        {
            return f_Sponsors;
        }
        public frmBoardCK GetFrmCK()
        {
            return f_BoardCK;
        }

        /// <summary>
        /// Each board form recalculates its own size and position; the null checks skip any form
        /// reference that has been cleared.
        /// </summary>
        public void ResizeBoards()
        {
            if (f_Board != null)
            {
                f_Board.AdjustFormSizeAndPosition();
            }
            if (f_BoardAd != null)
            {
                f_BoardAd.AdjustFormSizeAndPosition();
            }
            if (f_BoardCK != null)
            {
                f_BoardCK.AdjustFormSizeAndPosition();
            }
            if (f_BoardHtml != null)
            {
                f_BoardHtml.AdjustFormSizeAndPosition();
            }
            if (f_BoardMedia != null)
            {
                f_BoardMedia.AdjustFormSizeAndPosition();
            }
        }
    }
}
