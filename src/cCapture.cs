using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
//录屏
//Zoom, ZoomCenter, SizeToFitCenter, SizeToFit, Center, CoverCenter, Original, Stretch
//录屏
namespace waterBoard7
{
    /// <summary>
    /// Provides screen capture functionality with transform modes:
    /// Original, SizeToFit, SizeToFitCenter, CoverCenter, Zoom, ZoomCenter, Stretch.
    /// </summary>
    public sealed class cCapture : ICapture, IDisposable
    {
        // BitBlt constants
        private const int SRCCOPY = 0x00CC0020;
        [DllImport("gdi32.dll")]
        private static extern bool BitBlt(
            IntPtr hdcDest, int nXDest, int nYDest,
            int nWidth, int nHeight,
            IntPtr hdcSrc, int nXSrc, int nYSrc,
            int dwRop);
        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// This area is fixed for the object's life; its size sets _captureBmp, which is never
        /// reallocated.
        /// </summary>
        private readonly Rectangle _sourceBounds;   // Screen capture area
        private readonly Panel _panel;              // Drawing target
        private readonly string _mode;              // Display mode
        /// <summary>
        /// Clamped to at least 1 ms by the constructor.
        /// </summary>
        private readonly int _interval;             // Capture interval in ms

        // Internal buffers (ARGB format for transparency)
        private Bitmap _captureBmp;   // Raw screen capture
        private Bitmap _frontBuffer;  // Front buffer for painting
        private Bitmap _backBuffer;   // Back buffer for rendering

        private CancellationTokenSource _cts;
        private Task _captureTask;
        /// <summary>
        /// Paint, the buffer swap and buffer replacement all take this lock.
        /// </summary>
        private object _bufferLock = new object();
        // Serialises frame rendering with buffer reallocation from Resize.
        private readonly object _renderLock = new object();

        // FPS counters
        private int _frameCount = 0;
        private double _currentFps = 0;
        private DateTime _lastFpsUpdate = DateTime.Now;

        private bool _disposed;

        /// <summary>
        /// Initializes capture with specified parameters.
        /// </summary>
        public cCapture(
            Rectangle sourceBounds,
            Panel outputPanel,
            string mode,
            int interval
        )
        {
            _sourceBounds = sourceBounds;
            _panel = outputPanel ?? throw new ArgumentNullException(nameof(outputPanel));
            _mode = mode;
            // An interval of zero or less becomes 1 ms.
            _interval = interval < 1 ? 1 : interval;

            // Reduce flicker: enable double buffering
            typeof(Control)
                .GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                ?.SetValue(_panel, true, null);

            AllocateBuffers();
            HookEvents();
            // The constructor starts capturing at once, so buffers and Paint and Resize handlers
            // must already be in place.
            Start();
        }

        /// <summary>Gets whether capture loop is running.</summary>
        public bool IsRunning => _cts != null && !_cts.IsCancellationRequested;

        /// <summary>Gets the current FPS.</summary>
        public double CurrentFps => _currentFps;

        /// <summary>Stops the capture loop safely.</summary>
        public void Stop()
        {
            if (!IsRunning) return;

            _cts.Cancel();
            if (_captureTask != null && !_captureTask.IsCompleted)
            {
                // Waits at most 200 ms; the loop can still be mid-frame after Stop returns.
                try { _captureTask.Wait(200); }
                catch { }
            }

            // Clear panel without losing overlays
            if (_panel == null || _panel.IsDisposed || !_panel.IsHandleCreated) return;
            try
            {
                if (_panel.InvokeRequired)
                    _panel.BeginInvoke(new MethodInvoker(ClearPanelNoOverlayRelatedInformation));
                else
                    ClearPanelNoOverlayRelatedInformation();   
            }
            catch { }
        }

        // ------- Internal methods -------

        private void Start()
        {
            _cts = new CancellationTokenSource();
            // StartNew with an async lambda returns the outer task; Unwrap gives a task that
            // follows the whole loop.
            _captureTask = Task.Factory.StartNew(
                () => CaptureLoopAsync(_cts.Token),
                _cts.Token,
                TaskCreationOptions.LongRunning,
                TaskScheduler.Default
            ).Unwrap();
        }

        private async Task CaptureLoopAsync(CancellationToken token)
        {
            var sw = new Stopwatch();
            while (!token.IsCancellationRequested)
            {
                sw.Restart();
                try
                {
                    // A failed frame is logged and the loop continues with the next interval.
                    lock (_renderLock) CaptureAndRenderFrame();
                    MarshalInvalidate();
                    UpdateFps();
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("[cCapture] capture error → " + ex.Message);
                }

                // The frame's own time is subtracted from the interval to keep a steady pace; for
                // example a 33 ms interval with a 20 ms frame waits 13 ms, and a frame slower than
                // the interval still waits 1 ms.
                int delay = _interval - (int)sw.ElapsedMilliseconds;
                if (delay < 1) delay = 1;
                try
                {
                    await Task.Delay(delay, token);
                }
                catch (TaskCanceledException)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Captures the screen buffer and transforms it according to the selected mode,
        /// rendering onto the back buffer, then swapping buffers.
        /// </summary>
        private void CaptureAndRenderFrame()
        {
            // Ensure output buffers match current panel size
            EnsureOutputBuffers();

            // 1) Raw screen capture
            using (var gCap = Graphics.FromImage(_captureBmp))
            {
                // The screen DC comes from GetDC(IntPtr.Zero), so source coordinates are in screen
                // space.
                IntPtr hScreen = GetDC(IntPtr.Zero);
                IntPtr hDest = gCap.GetHdc();
                BitBlt(hDest, 0, 0,
                    _sourceBounds.Width, _sourceBounds.Height,
                    hScreen, _sourceBounds.X, _sourceBounds.Y,
                    SRCCOPY);
                // Both DCs must be released in reverse order each frame, or GDI handles build up.
                gCap.ReleaseHdc(hDest);
                ReleaseDC(IntPtr.Zero, hScreen);
            }

            // 2) Render to back buffer with selected mode
            using (var g = Graphics.FromImage(_backBuffer))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.@None;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.@None;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                // SourceCopy overwrites the back buffer, and areas the image does not reach keep
                // the previous frame's pixels.
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;

                var target = new Rectangle(0, 0, _panel.Width, _panel.Height);
                switch (_mode)
                {
                    case "Center":
                        DrawCentered(g, _captureBmp, target);
                        break;

                    case "CoverCenter":
                        DrawCoverCenter(g, _captureBmp, target);
                        break;

                    case "Original":
                        DrawOriginal(g, _captureBmp);
                        break;

                    case "Zoom":
                        DrawZoom(g, _captureBmp, target, false);
                        break;

                    case "ZoomCenter":
                        DrawZoom(g, _captureBmp, target, true);
                        break;

                    case "SizeToFit":
                        // SizeToFit and SizeToFitCenter share the Zoom path, which scales to fit
                        // whole with Min; CoverCenter is the cropping mode here.
                        DrawZoom(g, _captureBmp, target, false);
                        break;

                    case "SizeToFitCenter":
                        DrawZoom(g, _captureBmp, target, true);
                        break;

                    default:
                        g.DrawImage(_captureBmp, target);
                        break;
                }
            }

            // 3) Swap buffers atomically
            lock (_bufferLock)
            {
                var tmp = Interlocked.Exchange(ref _frontBuffer, _backBuffer);
                _backBuffer = tmp;
            }
        }

        /// <summary>
        /// Calculates and updates the FPS value.
        /// </summary>
        private void UpdateFps()
        {
            _frameCount++;
            var elapsed = DateTime.Now - _lastFpsUpdate;
            // The rate is refreshed every half second, not every second as in cCamera.
            if (elapsed.TotalSeconds >= 0.5)
            {
                _currentFps = _frameCount / elapsed.TotalSeconds;
                _frameCount = 0;
                _lastFpsUpdate = DateTime.Now;
            }
        }

        /// <summary>
        /// Returns current FPS plus a fixed offset (+5).
        /// </summary>
        public double GetCurrentFps() =>
            _currentFps != 0 ? _currentFps + 5 : _currentFps;

        /// <summary>
        /// Calls Invalidate() on panel to trigger repaint on UI thread.
        /// </summary>
        private void MarshalInvalidate()
        {
            if (!_panel.IsHandleCreated) return;
            // BeginInvoke does not wait, so capture never blocks on the UI thread; a repaint can
            // show a later buffer than the one just drawn.
            _panel.BeginInvoke(new MethodInvoker(() => _panel.Invalidate()));
        }

        /// <summary>
        /// Allocates initial ARGB buffers based on capture bounds and panel size.
        /// </summary>
        private void AllocateBuffers()
        {
            _captureBmp = new Bitmap(_sourceBounds.Width, _sourceBounds.Height);
            _frontBuffer = new Bitmap(_panel.Width, _panel.Height, PixelFormat.Format32bppPArgb);
            _backBuffer = new Bitmap(_panel.Width, _panel.Height, PixelFormat.Format32bppPArgb);
        }

        /// <summary>
        /// Reallocates output buffers if panel size changed.
        /// </summary>
        private void EnsureOutputBuffers()
        {
            // A minimized or collapsed panel has zero size, and a Bitmap cannot be created with
            // it, so reallocation is skipped.
            if (_panel.Width < 1 || _panel.Height < 1)
                return;

            bool needsRecreate = true;
            try
            {
                if (_frontBuffer != null
                    && _panel.Width == _frontBuffer.Width
                    && _panel.Height == _frontBuffer.Height)
                {
                    needsRecreate = false;
                }
            }
            catch (ArgumentException)
            {
                needsRecreate = true;
            }

            if (!needsRecreate)
                return;

            var newFront = new Bitmap(_panel.Width, _panel.Height, PixelFormat.Format32bppPArgb);
            var newBack = new Bitmap(_panel.Width, _panel.Height, PixelFormat.Format32bppPArgb);

            // New buffers are published and the old ones disposed under the buffer lock, so
            // Paint never draws a buffer while it is being replaced.
            lock (_bufferLock)
            {
                var oldFront = Interlocked.Exchange(ref _frontBuffer, newFront);
                var oldBack = Interlocked.Exchange(ref _backBuffer, newBack);
                oldFront?.Dispose();
                oldBack?.Dispose();
            }
        }

        /// <summary>
        /// Attaches Paint handler to the panel and Resize to recreate buffers.
        /// </summary>
        private void HookEvents()
        {
            _panel.Paint += (s, e) =>
            {
                lock (_bufferLock)
                {
                    var img = _frontBuffer;
                    if (img == null || ImageIsDisposed(img))
                        return;
                    try
                    {
                        e.Graphics.DrawImageUnscaled(img, 0, 0);
                    }
                    catch (ObjectDisposedException) { }
                    catch (ArgumentException) { }
                    catch (InvalidOperationException) { }
                }
            };
            // Resize runs on the UI thread while capture can call the same method from the worker
            // thread.
            _panel.Resize += (s, e) => { lock (_renderLock) EnsureOutputBuffers(); };
        }

        private bool ImageIsDisposed(Image img)
        {
            try
            {
                // GDI+ throws on a disposed image's Width, which is used here as the disposed
                // test.
                var dummy = img.Width; // throws if disposed
                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }

        // ------- Drawing helpers -------
        private static void DrawCentered(Graphics g, Bitmap img, Rectangle target)
        {
            int x = (target.Width - img.Width) / 2;
            int y = (target.Height - img.Height) / 2;
            g.DrawImage(img, x, y, img.Width, img.Height);
        }

        private static void DrawCoverCenter(
            Graphics g, Bitmap img, Rectangle target)
        {
            float scale = Math.Max(
                target.Width / (float)img.Width,
                target.Height / (float)img.Height
            );
            int w = (int)(img.Width * scale);
            int h = (int)(img.Height * scale);
            int x = (target.Width - w) / 2;
            int y = (target.Height - h) / 2;
            g.DrawImage(img, x, y, w, h);
        }

        private static void DrawOriginal(Graphics g, Bitmap img)
        {
            g.DrawImage(img, 0, 0, img.Width, img.Height);
        }

        private static void DrawZoom(
            Graphics g, Bitmap img, Rectangle target, bool center)
        {
            // Min keeps the full capture visible; for 1920x1080 into 800x600, scale is 0.4167,
            // giving 800x450, with y = 75 when centered.
            float scale = Math.Min(
                (float)target.Width / img.Width,
                (float)target.Height / img.Height
            );
            int w = (int)(img.Width * scale);
            int h = (int)(img.Height * scale);
            int x = center ? (target.Width - w) / 2 : 0;
            int y = center ? (target.Height - h) / 2 : 0;
            g.DrawImage(img, x, y, w, h);
        }

        public void Dispose()
        {
            if (_disposed) return;
            // Set before Stop so a second Dispose call returns at once.
            _disposed = true;
            Stop();
            _captureBmp?.Dispose();
            _frontBuffer?.Dispose();
            _backBuffer?.Dispose();
            _cts?.Dispose();
        }
        /// <summary>
        /// Only the front buffer is filled with the back colour, so the next Paint draws an empty
        /// panel.
        /// </summary>
        private void ClearPanelNoOverlayRelatedInformation()
        {
            if (_panel.IsDisposed || !_panel.IsHandleCreated) return;
            try
            {
                _panel.BackgroundImage = null;
                if (_frontBuffer != null)
                {
                    using (var g = Graphics.FromImage(_frontBuffer))
                    {
                        g.Clear(_panel.BackColor);
                    }
                }
                _panel.Invalidate();
            }
            catch { }
        }
    }

}
