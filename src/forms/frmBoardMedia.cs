/*
 * Plays video, audio and image files with a PVS.MediaPlayer Player that draws into a panel filling
 * a borderless window. The constructor reads shared cG settings for bounds, display mode, volume
 * and image duration, and PlayMedia reads repeat and duration again on every call. Position events
 * write elapsed and remaining time into two labels, and a finished item sets cG.iVideoPlayed to 0
 * and asks cG.f_MAIN to play the next playlist entry.
 */
using PVS.MediaPlayer;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace waterBoard7.forms
{
    public partial class frmBoardMedia : Form
    {
        private Player myPlayer;
        /// <summary>
        /// Together with the lock, this flag makes a position event that arrives while the labels
        /// are being written return at once instead of writing them again.
        /// </summary>
        bool _posTimerBusy = false;
        private readonly object _lock = new object();
        public frmBoardMedia()
        {
            // This turns off WinForms cross-thread checks for the whole process, so the player
            // event handlers can set label text without Invoke.
            Control.CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            AdjustFormSizeAndPosition();

            this.FormBorderStyle = FormBorderStyle.None;
            this.DoubleBuffered = true;

            if (cG.sSb_Path != "/")
            {
                if (cG.sCp_Path != "/")
                {
                    lblDemo.Visible = true;
                }
            }

            this.myPlayer = new Player();
            // The player draws into pDisplay, which the Resize handler keeps the size of the whole
            // window.
            this.myPlayer.Display.Window = this.pDisplay;
            this.myPlayer.Repeat = false;
            this.myPlayer.SleepDisabled = true;

            // Both handlers are attached before any play call, so the first position update and
            // end of media are handled.
            myPlayer.Events.MediaEnded += new EventHandler<EndedEventArgs>(MyPlayer_MediaEnded);
            myPlayer.Events.MediaPositionChanged += new EventHandler<PositionEventArgs>(MyPlayer_MediaPositionChanged);

            ModeDisplay(cG.sMediaDisplayMode);
            myPlayer.Audio.Volume = cG.iMediaVolume;

            // A duration below 1 is replaced with 5 and written back to the shared setting, so
            // later PlayMedia calls also get 5.
            if (cG.iImageDuration < 1) cG.iImageDuration = 5;
            myPlayer.Images.Duration = cG.iImageDuration;
        }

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
        /// Monitor locks are re-entrant, so the flag is what stops a nested call on the same
        /// thread. Calls from other threads wait on the lock and then run normally.
        /// </summary>
        private void MyPlayer_MediaPositionChanged(object sender, PositionEventArgs e)
        {
            lock (_lock)
            {
                if (_posTimerBusy) return;
                _posTimerBusy = true;

                if (myPlayer.Sliders.Position.Mode == PositionSliderMode.Track)
                {
                    // Ticks are 100 ns, so 900,000,000 ticks shows as 00:01:30. The hh format
                    // drops whole days, so 25 hours shows as 01:00:00.
                    lblPosValue.Text = TimeSpan.FromTicks(e.FromBegin).ToString(@"hh\:mm\:ss");
                    lblValuePos.Text = TimeSpan.FromTicks(e.ToEnd).ToString(@"hh\:mm\:ss");
                }
                else
                {
                    lblPosValue.Text = TimeSpan.FromTicks(e.FromStart).ToString(@"hh\:mm\:ss");
                    lblValuePos.Text = TimeSpan.FromTicks(e.ToStop).ToString(@"hh\:mm\:ss");
                }

                _posTimerBusy = false;
            }
        }

        /// <summary>
        /// All four listed stop reasons set cG.iVideoPlayed to 0, and only Finished moves to the
        /// next item. Stop reasons not listed here change nothing.
        /// </summary>
        private void MyPlayer_MediaEnded(object sender, EndedEventArgs e)
        {
            switch (e.StopReason)
            {
                case StopReason.Finished:
                    cG.iVideoPlayed = 0;
                    cG.f_MAIN.PlayerPlaylistNext();
                    break;

                case StopReason.AutoStop:
                    cG.iVideoPlayed = 0;
                    break;

                case StopReason.UserStop:
                    cG.iVideoPlayed = 0;
                    break;

                case StopReason.Error:
                    cG.iVideoPlayed = 0;
                    break;
            }
        }

        /// <summary>
        /// "Original" maps to DisplayMode.Normal. Any value not matched, including null, falls back
        /// to Stretch.
        /// </summary>
        public void ModeDisplay(string sMode)
        {
            switch (sMode)
            {
                case "Center":
                    this.myPlayer.Display.Mode = DisplayMode.Center;
                    break;
                case "CoverCenter":
                    this.myPlayer.Display.Mode = DisplayMode.CoverCenter;
                    break;
                case "Original":
                    this.myPlayer.Display.Mode = DisplayMode.Normal;
                    break;
                case "SizeToFit":
                    this.myPlayer.Display.Mode = DisplayMode.SizeToFit;
                    break;
                case "SizeToFitCenter":
                    this.myPlayer.Display.Mode = DisplayMode.SizeToFitCenter;
                    break;
                case "ZoomCenter":
                    this.myPlayer.Display.Mode = DisplayMode.ZoomCenter;
                    break;
                default:
                    this.myPlayer.Display.Mode = DisplayMode.Stretch;
                    break;
            }
        }

        /// <summary>
        /// Returns the text of the second label, which holds time to the end or stop, such as
        /// "00:02:10". Before any position event it is "00:00", as set in the designer.
        /// </summary>
        public string CurrentVideoPosition()
        {
            return lblValuePos.Text;
        }

        /// <summary>
        /// Each call flips the pause state, so two calls resume playback. The window bounds are
        /// applied again from the shared settings first.
        /// </summary>
        public void PauseMedia()
        {
            AdjustFormSizeAndPosition();
            myPlayer.Paused = !myPlayer.Paused;
        }

        public void StopMedia()
        {
            myPlayer.Stop();
        }

        /// <summary>
        /// The window is shown and activated before playback, and repeat and image duration are
        /// read again so settings changed since construction take effect.
        /// </summary>
        public void PlayMedia(string MediaPath)
        {
            this.Show();
            this.BringToFront();
            this.Activate();

            myPlayer.Repeat = cG.bRepeat;
            myPlayer.Images.Duration = cG.iImageDuration;
            myPlayer.Play(MediaPath);

            // Eğer oynatmada bir sorun olduysa, LastError true olur
            if (myPlayer.LastError)
            {
                // The failure is only logged and the window stays shown.
                Console.WriteLine("Medya oynatılamadı: " + myPlayer.LastErrorString);
            }
            // Ses dosyası mı?
            else if (myPlayer.Has.AudioOnly)
            {
                // Audio-only media has no picture, so the panel's background image, if any, is
                // tiled.
                this.pDisplay.BackgroundImageLayout = ImageLayout.Tile;
            }
        }

        public void VolumeIO(int iVolume)
        {
            this.myPlayer.Audio.Volume = iVolume;
        }

        /// <summary>
        /// Returns the player's current volume, as set by VolumeIO or from cG.iMediaVolume.
        /// </summary>
        public double IOVolume() { return this.myPlayer.Audio.Volume; }

        public void ReDraw()
        {
            AdjustFormSizeAndPosition();
        }

        /// <summary>
        /// The panel is resized by hand to the full window even though it is docked. At 800x450 the
        /// DEMO label lands at 337,199.
        /// </summary>
        private void ResizeForm_Resize(object sender, EventArgs e)
        {
            pDisplay.Location = new Point(0, 0);
            pDisplay.Size = new Size(this.Size.Width, this.Size.Height);
            lblDemo.Left = (this.Size.Width - lblDemo.Width) / 2;
            lblDemo.Top = (this.Size.Height - lblDemo.Height) / 2;
            // A minimized window is restored straight away, so the display never stays minimized.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        public Panel GetOutput()
        {
            return pDisplay;
        }
    }
}
