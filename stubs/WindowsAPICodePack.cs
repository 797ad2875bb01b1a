// Stand-in for Microsoft.WindowsAPICodePack (Shell and Taskbar). The real library calls the
// Windows shell, which does not exist on this host. Here a thumbnail is made by scaling the file
// itself when it is an image (other files throw, as the callers expect a shell failure to), and
// the taskbar progress calls do nothing (there is no Windows taskbar).
using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Microsoft.WindowsAPICodePack.Shell
{
    public class ShellFile : IDisposable
    {
        private ShellFile(string sPath) { Thumbnail = new ShellThumbnail(sPath); }

        public ShellThumbnail Thumbnail { get; }

        public static ShellFile FromFilePath(string path)
        {
            if (!File.Exists(path)) throw new FileNotFoundException("File not found.", path);
            return new ShellFile(System.IO.Path.GetFullPath(path));
        }

        public void Dispose() { }
    }

    public class ShellThumbnail
    {
        private const int iLargeSize = 256;
        private static readonly string[] sImageExt = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff", ".ico" };
        private readonly string sPath;

        internal ShellThumbnail(string sPath) { this.sPath = sPath; }

        /// <summary>
        /// The image scaled to fit 256 x 256 (aspect kept). Throws for a file that is not an image:
        /// there is no shell here to draw a video frame or an icon.
        /// </summary>
        public Bitmap LargeBitmap
        {
            get
            {
                if (!sImageExt.Contains(System.IO.Path.GetExtension(sPath).ToLowerInvariant()))
                    throw new InvalidOperationException("No thumbnail for this file type: " + sPath);

                // Read through a copy so the file is not kept locked.
                using (var ms = new MemoryStream(File.ReadAllBytes(sPath)))
                using (var img = Image.FromStream(ms))
                {
                    double dScale = Math.Min(1.0, Math.Min((double)iLargeSize / img.Width, (double)iLargeSize / img.Height));
                    int w = Math.Max(1, (int)(img.Width * dScale));
                    int h = Math.Max(1, (int)(img.Height * dScale));
                    return new Bitmap(img, new Size(w, h));
                }
            }
        }
    }
}

namespace Microsoft.WindowsAPICodePack.Shell.PropertySystem
{
    // Imported by several files; none of its members is used.
}

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress,
    }

    public class TaskbarManager
    {
        private TaskbarManager() { }

        public static TaskbarManager Instance { get; } = new TaskbarManager();

        public void SetProgressState(TaskbarProgressBarState state) { }

        public void SetProgressValue(int currentValue, int maximumValue) { }
    }
}
