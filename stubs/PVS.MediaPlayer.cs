// Stand-in for PVS.MediaPlayer. The real player renders audio and video through Windows media
// components, which do not exist on this host. This one decodes nothing: a file plays for a
// nominal length (images for Images.Duration seconds, everything else for NominalSeconds), a
// WinForms timer advances the position, and Display.Window shows the file name and position.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PVS.MediaPlayer
{
    public enum DisplayMode
    {
        Normal,
        Center,
        CoverCenter,
        SizeToFit,
        SizeToFitCenter,
        ZoomCenter,
        Stretch,
        Original,
    }

    public enum PositionSliderMode
    {
        Progress,
        Track,
    }

    public enum StopReason
    {
        Finished,
        AutoStop,
        UserStop,
        Error,
    }

    public class EndedEventArgs : EventArgs
    {
        internal EndedEventArgs(StopReason reason) { StopReason = reason; }
        public StopReason StopReason { get; }
    }

    /// <summary>Positions in ticks. Start and stop are the media's begin and end here.</summary>
    public class PositionEventArgs : EventArgs
    {
        internal PositionEventArgs(long lPosition, long lLength)
        {
            FromBegin = FromStart = lPosition;
            ToEnd = ToStop = lLength - lPosition;
        }
        public long FromBegin { get; }
        public long ToEnd { get; }
        public long FromStart { get; }
        public long ToStop { get; }
    }

    public class Player
    {
        /// <summary>Length given to every file that is not an image (nothing is decoded).</summary>
        public const int NominalSeconds = 30;

        private static readonly string[] sImageExt = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff", ".ico" };
        private static readonly string[] sAudioExt = { ".mp3", ".wav", ".wma", ".aac", ".m4a", ".flac", ".ogg", ".opus" };

        private readonly Timer timer = new Timer { Interval = 200 };
        private readonly Stopwatch watch = new Stopwatch();
        private string sFile;           // null while nothing plays
        private long lLength;           // ticks
        private long lPosition;         // ticks
        private bool bPaused;

        public Player()
        {
            timer.Tick += Timer_Tick;
            Display = new PlayerDisplay(this);
        }

        public bool Repeat { get; set; }
        public bool SleepDisabled { get; set; }
        public bool LastError { get; private set; }
        public string LastErrorString { get; private set; } = "";

        public PlayerEvents Events { get; } = new PlayerEvents();
        public PlayerAudio Audio { get; } = new PlayerAudio();
        public PlayerDisplay Display { get; }
        public PlayerHas Has { get; } = new PlayerHas();
        public PlayerImages Images { get; } = new PlayerImages();
        public PlayerSliders Sliders { get; } = new PlayerSliders();

        public bool Paused
        {
            get { return bPaused; }
            set
            {
                bPaused = value;
                if (bPaused) watch.Stop(); else if (sFile != null) watch.Start();
            }
        }

        /// <summary>Starts the file in place of anything playing; a missing file sets LastError.</summary>
        public void Play(string fileName)
        {
            timer.Stop();
            watch.Reset();
            sFile = null;
            Has.AudioOnly = false;
            Display.Window?.Invalidate();

            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                LastError = true;
                LastErrorString = "File not found: " + fileName;
                return;
            }
            LastError = false;
            LastErrorString = "";

            string sExt = Path.GetExtension(fileName).ToLowerInvariant();
            // Audio-only is decided by the file extension alone, where a real player learns it
            // from the streams in the media, so an audio file with an extension not in this list
            // counts as video here.
            Has.AudioOnly = sAudioExt.Contains(sExt);
            lLength = TimeSpan.FromSeconds(sImageExt.Contains(sExt) ? Images.Duration : NominalSeconds).Ticks;
            lPosition = 0;
            sFile = fileName;
            if (!bPaused) watch.Start();
            timer.Start();
        }

        /// <summary>Raises MediaEnded (UserStop) only when something was playing.</summary>
        public void Stop()
        {
            if (sFile == null) return;
            EndMedia(StopReason.UserStop);
        }

        private void EndMedia(StopReason reason)
        {
            timer.Stop();
            watch.Reset();
            sFile = null;
            Has.AudioOnly = false;
            Display.Window?.Invalidate();
            Events.RaiseEnded(this, new EndedEventArgs(reason));
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            if (sFile == null) return;
            lPosition = Math.Min(lLength, watch.Elapsed.Ticks);
            Events.RaisePosition(this, new PositionEventArgs(lPosition, lLength));
            Display.Window?.Invalidate();
            if (sFile == null || lPosition < lLength) return;   // a handler may have stopped it

            if (Repeat)
            {
                lPosition = 0;
                watch.Restart();
            }
            else
            {
                EndMedia(StopReason.Finished);
            }
        }

        internal void PaintWindow(object sender, PaintEventArgs e)
        {
            if (sFile == null) return;
            var c = (Control)sender;
            string sText = Path.GetFileName(sFile) + "\r\n"
                + TimeSpan.FromTicks(lPosition).ToString(@"hh\:mm\:ss") + " / " + TimeSpan.FromTicks(lLength).ToString(@"hh\:mm\:ss")
                + (bPaused ? "  (paused)" : "");
            TextRenderer.DrawText(e.Graphics, sText, c.Font, c.ClientRectangle, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    public class PlayerEvents
    {
        public event EventHandler<EndedEventArgs> MediaEnded;
        public event EventHandler<PositionEventArgs> MediaPositionChanged;

        internal void RaiseEnded(object sender, EndedEventArgs e) { MediaEnded?.Invoke(sender, e); }
        internal void RaisePosition(object sender, PositionEventArgs e) { MediaPositionChanged?.Invoke(sender, e); }
    }

    public class PlayerAudio
    {
        /// <summary>
        /// Stored only: nothing is played, so unlike the real player this value changes no sound.
        /// </summary>
        public float Volume { get; set; } = 1f;
    }

    public class PlayerDisplay
    {
        private readonly Player player;
        private Control window;

        internal PlayerDisplay(Player player) { this.player = player; }

        /// <summary>
        /// Stored only: PaintWindow always draws centred text whatever the mode, while the real
        /// player uses the mode to scale the video picture.
        /// </summary>
        public DisplayMode Mode { get; set; } = DisplayMode.ZoomCenter;

        /// <summary>The control the media is shown on (file name and position are painted on it).</summary>
        public Control Window
        {
            get { return window; }
            set
            {
                if (window != null) { window.Paint -= player.PaintWindow; window.Invalidate(); }
                window = value;
                if (window != null) { window.Paint += player.PaintWindow; window.Invalidate(); }
            }
        }
    }

    public class PlayerHas
    {
        public bool AudioOnly { get; internal set; }
    }

    public class PlayerImages
    {
        /// <summary>Seconds an image is shown.</summary>
        public int Duration { get; set; } = 5;
    }

    public class PlayerSliders
    {
        public PlayerPositionSlider Position { get; } = new PlayerPositionSlider();
    }

    public class PlayerPositionSlider
    {
        public PositionSliderMode Mode { get; set; } = PositionSliderMode.Progress;
    }
}
