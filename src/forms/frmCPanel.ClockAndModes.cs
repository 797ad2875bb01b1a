using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace waterBoard7.forms
{
    public partial class frmCPanel : Form
    {
        internal const string OPENMEDIA_DIALOG_FILTER_IMG = "Image files |*.bmp; *.gif; *.jpeg; *.jpg; *.png";
        internal const string OPENMEDIA_DIALOG_FILTER_VID = "Video files |*.mp4";

        private OpenFileDialog OpenFileWindow;
        private bool isRed = false;
        private cNDISender cNDI;
        private System.Timers.Timer NDIStatusTimer;
        /// <summary>Timeout countdown (tbTO).</summary>
        private TimeoutTimer cSWTO;
        /// <summary>Shot clock countdown (tbSC).</summary>
        private ShotClockTimer cSWSC;
        private int iSavedTOH = 0;
        private int iSavedTOG = 0;

        /// <summary>Game clock: tbChronometer counts down from dClockStart seconds.</summary>
        private System.Windows.Forms.Timer timerClock;
        private readonly Stopwatch swClock = new Stopwatch();
        private double dClockStart = 0;
        private bool bKeysHooked = false;

        /// <summary>
        /// The panel's shortcut keys: start.xml SETTINGS/KEYS/&lt;name&gt; holds the key (a Keys
        /// name such as "F2" or "F2, Control"); a missing or unreadable value gives the default.
        /// </summary>
        internal static readonly string[] KEY_NAMES = { "Start", "Stop", "HomeUp", "HomeDown", "GuestUp", "GuestDown", "SCReset" };
        internal static readonly Keys[] KEY_DEFAULTS = { Keys.F2, Keys.F3, Keys.F4, Keys.F5, Keys.F6, Keys.F7, Keys.F8 };

        public frmCPanel()
        {
            InitializeComponent();
            WirePenaltyGrids();
            // The exclusion grids get the shared style; number, time and cancel share the width.
            foreach (DataGridView dgv in new[] { dgvPH, dgvPG })
            {
                cRun.PaintDataGrid(dgv);
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

            btnHomePenalty_00.Click += btnHomePenalty_Click;
            btnHomePenalty_01.Click += btnHomePenalty_Click;
            btnHomePenalty_02.Click += btnHomePenalty_Click;
            btnGuestPenalty_00.Click += btnGuestPenalty_Click;
            btnGuestPenalty_01.Click += btnGuestPenalty_Click;
            btnGuestPenalty_02.Click += btnGuestPenalty_Click;
            dgvPH.CellMouseEnter += dgvPH_CellMouseEnter;
            dgvPH.CellMouseLeave += dgvPH_CellMouseLeave;
            dgvPG.CellMouseEnter += dgvPG_CellMouseEnter;
            dgvPG.CellMouseLeave += dgvPG_CellMouseLeave;

            cSWTO = new TimeoutTimer();
            cSWSC = new ShotClockTimer();
            timerClock = new System.Windows.Forms.Timer(components);
            timerClock.Interval = 100;
            timerClock.Tick += timerClock_Tick;

            // BOARD/Sound is what btnVolIO saves; a missing value keeps cG.iSound.
            if (int.TryParse(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Sound"), out int iSound)) cG.iSound = iSound;
            if (cG.iSound == 1)
            {
                btnVolIO.ForeColor = Color.Green;
                btnVolIO.BackColor = Color.FromArgb(0, 64, 0);
            }
            else
            {
                btnVolIO.ForeColor = Color.Red;
                btnVolIO.BackColor = Color.FromArgb(64, 0, 0);
            }
        }

        public void SetFocus()
        {
            Focus();
        }

        /// <summary>
        /// First opening from mdiMain: texts, period/penalty settings, the saved logos, the
        /// selected display type and period, then the board page is written once and the
        /// shortcut keys are registered.
        /// </summary>
        public void ShowForm()
        {
            LoadLanguage();
            ReloadMode();
            UpdateTimeouts();

            LoadLogo(picLogoHome, "LogoHome");
            LoadLogo(picLogoGuest, "LogoGuest");
            LoadLogo(picLogoBoard, "LogoBoard");

            foreach (Button btn in new[] { btnType01, btnType02, btnType03, btnType04 })
                btn.ForeColor = btn.Text == cG.sDisplayType ? Color.LawnGreen : Color.DimGray;
            cG.f_MAIN.Show04(cG.sDisplayType, cG.sDisplayType != "St");

            Button[] periods = { btnPeriod01, btnPeriod02, btnPeriod03, btnPeriod04, btnPeriod05 };
            PeriodSelect(periods[(cG.iPeriod >= 1 && cG.iPeriod <= 5) ? cG.iPeriod - 1 : 0], EventArgs.Empty);

            Show();
            BringToFront();
            cRun.RedrawBoard();

            if (!bKeysHooked)
            {
                bKeysHooked = true;
                FormKeyHook();
            }
        }

        private void LoadLanguage()
        {
            lblTitle03.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", "Timeout", cG.sLang) ?? lblTitle03.Text;
            lblTitle04.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", "ShotClock", cG.sLang) ?? lblTitle04.Text;
        }

        private void LoadLogo(PictureBox pb, string sKey)
        {
            string sFile = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", sKey);
            pb.BackgroundImage = (!string.IsNullOrEmpty(sFile) && File.Exists(sFile)) ? cRun.GetImage(sFile) : cRun.GetImage("common/images/NotFound.png");
        }

        private void frmCPanel_Resize(object sender, EventArgs e)
        {
            if (pCenterForm == null) return;
            pCenterForm.Left = (ClientSize.Width - pCenterForm.Width) / 2;
        }

        /// <summary>
        /// At program close: the current design is saved to storage, as the design screens do
        /// after a change.
        /// </summary>
        public void SaveCurrent()
        {
            try
            {
                cRun.SaveCurrentDesign();
            }
            catch (Exception ex)
            {
                Console.WriteLine("SaveCurrent error: " + ex.Message);
            }
        }

        #region Game clock
        private void picStart_Click(object sender, EventArgs e)
        {
            SetFocus();
            // A running timeout disables the start button; remote and keys obey it too.
            if (cG.bIsRunning || !picStart.Enabled) return;

            dClockStart = ShotClockTimer.ParseSeconds(tbChronometer.Text);
            if (dClockStart <= 0) return;

            cG.bIsRunning = true;
            swClock.Restart();
            timerClock.Start();
            if (cG.bSC) cSWSC.Start(tbSC.Text);

            // Exclusions that were waiting (added while stopped) start now; running ones go on
            // from their remaining seconds.
            KillAllPenaltyTimers(dgvPH);
            RecreatePenaltyTimersFromGrid(dgvPH);
            KillAllPenaltyTimers(dgvPG);
            RecreatePenaltyTimersFromGrid(dgvPG);
        }

        private void picStop_Click(object sender, EventArgs e)
        {
            SetFocus();
            if (!cG.bIsRunning) return;
            StopClock(Math.Max(0, dClockStart - swClock.Elapsed.TotalSeconds));
        }

        /// <summary>
        /// Stops the game clock at the given remaining time, and the shot clock with it; the
        /// exclusion grids keep their remaining seconds.
        /// </summary>
        private void StopClock(double dRemaining)
        {
            swClock.Stop();
            timerClock.Stop();
            cG.bIsRunning = false;
            tbChronometer.Text = FormatChrono(dRemaining);

            if (cSWSC.IsRunning)
            {
                cSWSC.Stop();
                tbSC.Text = FormatShotClock(cSWSC.GetRemainingSeconds());
            }
            PenaltyGridTick(dgvPH);
            PenaltyGridTick(dgvPG);
        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            if (!cG.bIsRunning)
            {
                timerClock.Stop();
                return;
            }

            if (cSWSC.IsRunning) tbSC.Text = FormatShotClock(cSWSC.GetRemainingSeconds());
            PenaltyGridTick(dgvPH);
            PenaltyGridTick(dgvPG);

            double dRemaining = dClockStart - swClock.Elapsed.TotalSeconds;
            if (dRemaining <= 0)
                StopClock(0);
            else
                tbChronometer.Text = FormatChrono(dRemaining);
        }

        /// <summary>
        /// Writes each counting row's remaining time (colTime as MM:SS, colPenalty in seconds)
        /// and removes the rows whose time is up; the rows behind them then get their timers.
        /// </summary>
        private void PenaltyGridTick(DataGridView dgv)
        {
            string sSide = dgv == dgvPH ? "H" : "G";
            bool bRemoved = false;
            for (int i = dgv.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = dgv.Rows[i];
                if (row.IsNewRow) continue;
                PenaltyTimer timer = row.Tag as PenaltyTimer;
                if (timer == null) continue;

                // A timer that was never started (row waiting) reports 0: it stays as it is.
                bool bCounting = timer.IsRunning;
                int iRemaining = timer.GetRemainingSeconds();
                if (!bCounting) continue;

                if (iRemaining <= 0)
                {
                    timer.Dispose();
                    dgv.Rows.RemoveAt(i);
                    bRemoved = true;
                    continue;
                }
                row.Cells["colTime" + sSide].Value = cRun.SecondsToMMSS(iRemaining);
                row.Cells["colPenalty" + sSide].Value = iRemaining;
            }
            if (bRemoved)
            {
                KillAllPenaltyTimers(dgv);
                RecreatePenaltyTimersFromGrid(dgv);
            }
        }

        /// <summary>"MM:SS.t", counted up to the next tenth so that it reaches 00:00.0 at zero.</summary>
        private static string FormatChrono(double dSeconds)
        {
            int iTenths = (int)Math.Ceiling(Math.Round(dSeconds * 10, 3));
            if (iTenths < 0) iTenths = 0;
            return $"{iTenths / 600:D2}:{iTenths / 10 % 60:D2}.{iTenths % 10}";
        }

        private static string FormatShotClock(double dSeconds)
        {
            if (dSeconds <= 0) return "0";
            return dSeconds.ToString("0.0", CultureInfo.InvariantCulture);
        }

        private void picStart_MouseEnter(object sender, EventArgs e)
        {
            // Only the back colour changes: a running timeout's grey image stays.
            if (picStart.Enabled) picStart.BackColor = Color.FromArgb(64, 64, 64);
        }

        private void picStart_MouseLeave(object sender, EventArgs e)
        {
            picStart.BackColor = Color.Empty;
        }

        private void picStop_MouseEnter(object sender, EventArgs e)
        {
            if (picStop.Enabled) picStop.BackColor = Color.FromArgb(64, 64, 64);
        }

        private void picStop_MouseLeave(object sender, EventArgs e)
        {
            picStop.BackColor = Color.Empty;
        }

        public void RemotePlay()
        {
            picStart_Click(null, null);
        }

        public void RemotePause()
        {
            picStop_Click(null, null);
        }

        public void RemoteStop()
        {
            picStop_Click(null, null);
        }

        public void RemotePlayPauseClick()
        {
            if (cG.bIsRunning) picStop_Click(null, null);
            else picStart_Click(null, null);
        }
        #endregion

        #region Exclusions
        internal void KillAllPenaltyTimers(DataGridView dgv)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.Tag is PenaltyTimer timer) timer.Dispose();
                row.Tag = null;
            }
        }

        /// <summary>
        /// A new timer per row from its remaining seconds (colPenalty); colStart keeps the
        /// original length. Only rows up to cG.iPlayersInPenaltyMax count, and only while the
        /// clock runs.
        /// </summary>
        internal void RecreatePenaltyTimersFromGrid(DataGridView dgv)
        {
            string sSide = dgv == dgvPH ? "H" : "G";
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataGridViewRow row = dgv.Rows[i];
                if (row.IsNewRow) continue;
                int.TryParse(Convert.ToString(row.Cells["colPenalty" + sSide].Value), out int iSeconds);
                var timer = new PenaltyTimer();
                if (cG.bIsRunning && i <= cG.iPlayersInPenaltyMax) timer.Start(iSeconds);
                row.Tag = timer;
            }
        }
        #endregion

        #region Periods, display type, mode
        private void PeriodSelect(object sender, EventArgs e)
        {
            SetFocus();
            Button btn = sender as Button;
            Button[] periods = { btnPeriod01, btnPeriod02, btnPeriod03, btnPeriod04, btnPeriod05 };
            int iPeriod = Array.IndexOf(periods, btn) + 1;
            if (iPeriod < 1) return;

            if (cG.bIsRunning) picStop_Click(null, null);
            cG.iPeriod = iPeriod;
            foreach (Button b in periods)
                b.BackColor = b == btn ? Color.RoyalBlue : Color.FromArgb(37, 37, 37);

            if (iPeriod <= 4)
            {
                tbPeriod.Text = cRun.ReadXML("start.xml", "SETTINGS", "PERIOD", "P" + iPeriod + "Text") ?? btn.Text;
                int iMinutes = iPeriod == 1 ? cG.iP1 : iPeriod == 2 ? cG.iP2 : iPeriod == 3 ? cG.iP3 : cG.iP4;
                tbChronometer.Text = FormatChrono(iMinutes * 60);
            }
            else
            {
                tbPeriod.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", "Penalty", cG.sLang) ?? "Penalty";
            }

            // Period 5 is the shoot-out: its panel covers the clock area and the foul boxes the
            // team names.
            bool bShootOut = iPeriod == 5;
            pPenalty.Visible = bShootOut;
            tbfaulHome.Visible = bShootOut;
            tbfaulGuest.Visible = bShootOut;
            if (bShootOut)
            {
                pPenalty.Top = lblTitle04.Top;
                pPenalty.BringToFront();
                tbfaulHome.BringToFront();
                tbfaulGuest.BringToFront();
            }
        }

        public void RemotePeriodSelect(string sPeriod)
        {
            switch ((sPeriod ?? string.Empty).ToLower())
            {
                case "first_half": PeriodSelect(btnPeriod01, EventArgs.Empty); break;
                case "second_half": PeriodSelect(btnPeriod02, EventArgs.Empty); break;
                case "extra_1": PeriodSelect(btnPeriod03, EventArgs.Empty); break;
                case "extra_2": PeriodSelect(btnPeriod04, EventArgs.Empty); break;
            }
        }

        private void SelectDisplayType(object sender, EventArgs e)
        {
            SetFocus();
            Button btn = sender as Button;
            if (btn == null) return;
            string sType = btn.Text;

            // The old type's pages are kept in its storage set before the new type's come into current.
            cRun.SaveCurrentDesign();
            cG.sDisplayType = sType;
            foreach (Button b in new[] { btnType01, btnType02, btnType03, btnType04 })
                b.ForeColor = b == btn ? Color.LawnGreen : Color.DimGray;

            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "DisplayMode", sType);
            // Sp designs are listed and applied as St (frmPreviewDesign).
            cG.Guid_Current = cRun.ReadXML("start.xml", "SETTINGS", "CURRENT", sType == "Sp" ? "St" : sType) ?? cG.Guid_Current;
            cRun.LoadCurrentDesign(sType, cG.Guid_Current);
            cG.f_MAIN.Show04(sType, sType != "St");
            cG.f_MAIN.ResizeBoards();
            cRun.RedrawBoard();
        }

        public void RemoteSelectDisplayType(string sType)
        {
            foreach (Button btn in new[] { btnType01, btnType02, btnType03, btnType04 })
            {
                if (string.Equals(btn.Text, sType, StringComparison.OrdinalIgnoreCase))
                {
                    SelectDisplayType(btn, EventArgs.Empty);
                    return;
                }
            }
        }

        /// <summary>
        /// After the period settings are saved: the exclusion buttons from cG.sPenaltyConfig
        /// ("t1;title1;t2;title2;t3;title3;#max", Tag = seconds, Text = title, hidden at 0), the
        /// timeout and shot-clock lengths and whether those blocks are in use.
        /// </summary>
        public void ReloadMode()
        {
            string[] parts = (cG.sPenaltyConfig ?? string.Empty).Split(';');
            Button[] home = { btnHomePenalty_00, btnHomePenalty_01, btnHomePenalty_02 };
            Button[] guest = { btnGuestPenalty_00, btnGuestPenalty_01, btnGuestPenalty_02 };
            for (int i = 0; i < 3; i++)
            {
                int iSeconds = (parts.Length > i * 2 && int.TryParse(parts[i * 2].Trim(), out int v)) ? v : 0;
                string sTitle = parts.Length > i * 2 + 1 ? parts[i * 2 + 1].Trim() : string.Empty;
                foreach (Button btn in new[] { home[i], guest[i] })
                {
                    btn.Tag = iSeconds.ToString();
                    btn.Text = sTitle;
                    btn.Visible = iSeconds > 0;
                }
            }

            if (!cSWTO.IsRunning) tbTO.Text = cG.iTO.ToString();
            if (!cSWSC.IsRunning) tbSC.Text = cG.iSC.ToString();

            // pHideTO covers the timeout block (title to start buttons) when timeouts are off.
            pHideTO.Location = new Point(picTOStartH.Left, btnPeriod01.Top - pHideTO.Height);
            pHideTO.Visible = !cG.bTO;
            if (!cG.bTO) pHideTO.BringToFront();

            lblTitle04.Visible = tbSC.Visible = btnSCClear.Visible = cG.bSC;
            btnSC.Visible = cG.bSC && cG.iSound == 1;
        }
        #endregion

        #region Logo, back video, sound
        private void SelectLogo(object sender, EventArgs e)
        {
            SetFocus();
            PictureBox pb = sender as PictureBox;
            if (pb == null) return;
            string sKey = pb == picLogoHome ? "LogoHome" : pb == picLogoGuest ? "LogoGuest" : "LogoBoard";
            if (pb == picLogoHome && cG.sSb_Path != "/" && cG.sCp_Path != "/") { cRun.Required(); return; }

            OpenFileWindow = new OpenFileDialog();
            OpenFileWindow.Filter = OPENMEDIA_DIALOG_FILTER_IMG;
            OpenFileWindow.FilterIndex = 1;
            OpenFileWindow.Multiselect = false;
            OpenFileWindow.Title = "Select Logo";
            OpenFileWindow.FileName = string.Empty;
            if (OpenFileWindow.ShowDialog(this) == DialogResult.OK)
            {
                pb.BackgroundImage = cRun.GetImage(OpenFileWindow.FileName);
                cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", sKey, OpenFileWindow.FileName);
                cRun.RedrawBoard();
            }
            OpenFileWindow = null;
        }

        private void SelectBackVideo(object sender, EventArgs e)
        {
            SetFocus();
            OpenFileWindow = new OpenFileDialog();
            OpenFileWindow.Filter = OPENMEDIA_DIALOG_FILTER_VID;
            OpenFileWindow.FilterIndex = 1;
            OpenFileWindow.Multiselect = false;
            OpenFileWindow.Title = "Select Media File";
            OpenFileWindow.FileName = string.Empty;
            if (OpenFileWindow.ShowDialog(this) == DialogResult.OK)
            {
                cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile", OpenFileWindow.FileName);
            }
            OpenFileWindow = null;
            cRun.RedrawBoard();
        }

        /// <summary>
        /// An audible signal when sound is on (btnVolIO): 3 = timeout over, 4 = exclusion ended
        /// by a goal. No sound file is named in this source, so system sounds are played.
        /// </summary>
        private void PlaySound(int iSoundId, bool bShort)
        {
            if (cG.iSound != 1) return;
            try
            {
                if (bShort) SystemSounds.Asterisk.Play();
                else SystemSounds.Exclamation.Play();
            }
            catch (Exception ex)
            {
                Console.WriteLine("PlaySound " + iSoundId + " error: " + ex.Message);
            }
        }
        #endregion

        #region Keys
        /// <summary>
        /// Registers the panel's shortcut keys (start.xml KEYS, defaults KEY_DEFAULTS); runs when
        /// the panel is first shown and again through mdiMain.MainKeyHook after frmKeyHook.
        /// </summary>
        public void FormKeyHook()
        {
            GlobalKeyHook.Instance.ReleaseAll();
            for (int i = 0; i < KEY_NAMES.Length; i++)
            {
                Action action = GetKeyAction(KEY_NAMES[i]);
                if (action != null) GlobalKeyHook.Instance.Register(ReadKey(KEY_NAMES[i], KEY_DEFAULTS[i]), action);
            }
        }

        internal static Keys ReadKey(string sName, Keys kDefault)
        {
            string s = cRun.ReadXML("start.xml", "SETTINGS", "KEYS", sName);
            return (!string.IsNullOrWhiteSpace(s) && Enum.TryParse(s, true, out Keys key)) ? key : kDefault;
        }

        private Action GetKeyAction(string sName)
        {
            switch (sName)
            {
                case "Start": return () => picStart_Click(null, null);
                case "Stop": return () => picStop_Click(null, null);
                case "HomeUp": return () => picUpHome_Click(null, null);
                case "HomeDown": return () => picDownHome_Click(null, null);
                case "GuestUp": return () => picUpGuest_Click(null, null);
                case "GuestDown": return () => picDownGuest_Click(null, null);
                case "SCReset": return () => btnSC_Click(null, null);
            }
            return null;
        }
        #endregion
    }
}
