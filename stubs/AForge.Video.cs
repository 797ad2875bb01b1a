// Stand-in for AForge.Video and AForge.Video.DirectShow. The real library reads camera devices
// through Windows DirectShow, which does not exist on this host. This one lists a single stand-in
// device and, once started, raises NewFrame from a background thread with generated frames (a
// frame counter drawn on each) until it is told to stop.
using System;
using System.Collections;
using System.Drawing;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }

        /// <summary>Owned by the device and disposed after the handlers return.</summary>
        public Bitmap Frame { get; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    using AForge.Video;

    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = Guid.NewGuid();
    }

    public class FilterInfo
    {
        internal FilterInfo(string name, string moniker) { Name = name; MonikerString = moniker; }

        public string Name { get; }
        public string MonikerString { get; }
    }

    /// <summary>The devices of one category: one stand-in camera for video input, none otherwise.</summary>
    public class FilterInfoCollection : IEnumerable
    {
        internal const string StandInMoniker = "@stand-in:camera0";
        private readonly FilterInfo[] items;

        public FilterInfoCollection(Guid category)
        {
            items = category == FilterCategory.VideoInputDevice
                ? new[] { new FilterInfo("Stand-in Camera", StandInMoniker) }
                : new FilterInfo[0];
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class VideoCapabilities
    {
        internal VideoCapabilities(int iWidth, int iHeight, int iRate) { FrameSize = new Size(iWidth, iHeight); FrameRate = iRate; }

        public Size FrameSize { get; }
        public int FrameRate { get; }
    }

    public class VideoCaptureDevice
    {
        private readonly string sMoniker;
        private Thread thread;
        private StopFlag flag;          // one per run, so a run that was let go never restarts

        private class StopFlag { public volatile bool bStop; }

        public VideoCaptureDevice(string deviceMoniker)
        {
            sMoniker = deviceMoniker;
            VideoCapabilities = deviceMoniker == FilterInfoCollection.StandInMoniker
                ? new[] { new VideoCapabilities(640, 480, 30), new VideoCapabilities(1280, 720, 30), new VideoCapabilities(1920, 1080, 25) }
                : new VideoCapabilities[0];
        }

        public VideoCapabilities[] VideoCapabilities { get; }

        /// <summary>Format to deliver; the first capability when not set.</summary>
        public VideoCapabilities VideoResolution { get; set; }

        public event NewFrameEventHandler NewFrame;

        public bool IsRunning
        {
            get { var t = thread; return t != null && t.IsAlive; }
        }

        public void Start()
        {
            if (IsRunning) return;
            var format = VideoResolution ?? (VideoCapabilities.Length > 0 ? VideoCapabilities[0] : null);
            if (format == null) throw new InvalidOperationException("No such device: " + sMoniker);
            var f = new StopFlag();
            flag = f;
            thread = new Thread(() => Run(format, f)) { IsBackground = true, Name = "stand-in camera" };
            thread.Start();
        }

        public void SignalToStop()
        {
            var f = flag;
            if (f != null) f.bStop = true;
        }

        public void WaitForStop()
        {
            var t = thread;
            if (t != null && t != Thread.CurrentThread) t.Join();
        }

        /// <summary>Stops at once: a frame thread still blocked in a handler is let go.</summary>
        public void Stop()
        {
            SignalToStop();
            var t = thread;
            if (t != null && t != Thread.CurrentThread) t.Join(500);
            thread = null;
        }

        private void Run(VideoCapabilities format, StopFlag f)
        {
            int iDelay = 1000 / Math.Max(1, format.FrameRate);
            long lFrame = 0;
            using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(8, format.FrameSize.Height / 10), GraphicsUnit.Pixel))
            {
                while (!f.bStop)
                {
                    lFrame++;
                    using (var bmp = new Bitmap(format.FrameSize.Width, format.FrameSize.Height))
                    {
                        using (var g = Graphics.FromImage(bmp))
                        {
                            g.Clear(Color.FromArgb(20, 40, 90));
                            g.DrawString("Stand-in Camera\n#" + lFrame, font, Brushes.White, 10, 10);
                        }
                        try { NewFrame?.Invoke(this, new NewFrameEventArgs(bmp)); }
                        catch (Exception ex) { Console.WriteLine("NewFrame handler failed: " + ex.Message); }
                    }
                    Thread.Sleep(iDelay);
                }
            }
        }
    }
}
