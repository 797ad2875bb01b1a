/*
 * Streams a fixed rectangle of the screen as an NDI video source. The constructor initializes the
 * library and creates the named sender, and Start allocates one reusable bitmap and runs a
 * background thread that captures and sends a frame, then sleeps, until its token is cancelled.
 * Stop cancels and joins that thread, then frees the bitmap, the sender, the unmanaged name string
 * and the library; Dispose just calls Stop. The capture step and Stop both take bitmapLock around
 * drawing into and disposing the bitmap.
 */
using NewTek;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Threading;

namespace waterBoard7
{
    public class cNDISender : IDisposable
    {
        private Rectangle captureArea;
        private bool useAlpha = false;
        Thread captureThread;
        CancellationTokenSource cancelTokenSource;
        public bool IsRunning { get; private set; } = false;
        private IntPtr sendInstance = IntPtr.Zero;
        /// <summary>
        /// Unmanaged ANSI copy of the sender name, passed to send_create and released in Stop with
        /// FreeHGlobal.
        /// </summary>
        private IntPtr pNamePtr = IntPtr.Zero;

        private Bitmap reusableBitmap; // Bitmap nesnesi bir kere oluşturulacak
        private int fps = 30;
        private object bitmapLock = new object(); // Bitmap işlemleri için bir kilit nesnesi

        public cNDISender(string name, int x, int y, int width, int height, int fps = 30, bool useAlpha = false)
        {
            captureArea = new Rectangle(x, y, width, height);
            this.fps = fps;
            this.useAlpha = useAlpha;

            // On either failure the constructor only logs and returns, leaving sendInstance zero
            // so Start refuses to run.
            if (!NDIlib.initialize())
            {
                Console.WriteLine("Failed to initialize NDI.");
                return;
            }

            pNamePtr = Marshal.StringToHGlobalAnsi(name);
            var createDesc = new NDIlib.send_create_t
            {
                p_ndi_name = pNamePtr
            };

            sendInstance = NDIlib.send_create(ref createDesc);
            if (sendInstance == IntPtr.Zero)
            {
                Console.WriteLine("Failed to create NDI sender.");
                return;
            }
        }

        public void Start()
        {
            if (sendInstance == IntPtr.Zero)
            {
                Console.WriteLine("No NDI sender available. Cannot start.");
                return;
            }

            cancelTokenSource = new CancellationTokenSource();
            var token = cancelTokenSource.Token;
            IsRunning = true;

            // Sized from captureArea when Start runs, so a later SetCaptureArea changes the copied
            // region but not the frame size.
            reusableBitmap = new Bitmap(captureArea.Width, captureArea.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            captureThread = new Thread(() =>
            {
                // Integer milliseconds from 900 / fps, e.g. 30 fps gives 30 ms, worked out once
                // when the thread starts; capture and send time add to each loop.
                int interval = 900 / fps;

                while (!token.IsCancellationRequested)
                {
                    SendFrame();
                    Thread.Sleep(interval);
                }
            });

            captureThread.IsBackground = true;
            captureThread.Start();

            Console.WriteLine("NDI streaming started.");
        }

        public void Stop()
        {
            try
            {
                if (cancelTokenSource != null)
                {
                    cancelTokenSource.Cancel();

                    // Waits up to one second for the loop to notice cancellation, which can only
                    // happen after the current frame and sleep finish.
                    if (captureThread != null && !captureThread.Join(1000))
                    {
                        Console.WriteLine("Warning: NDI thread did not terminate within timeout.");
                    }
                    captureThread = null;

                    cancelTokenSource.Dispose();
                    cancelTokenSource = null;
                }

                if (reusableBitmap != null)
                {
                    lock (bitmapLock)
                    {
                        reusableBitmap.Dispose();
                        reusableBitmap = null;
                    }
                }

                if (sendInstance != IntPtr.Zero)
                {
                    NDIlib.send_destroy(sendInstance);
                    sendInstance = IntPtr.Zero;
                }

                if (pNamePtr != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(pNamePtr);
                    pNamePtr = IntPtr.Zero;
                }

                NDIlib.destroy();
                // Cleared only after every release step succeeds; an exception in any of them is
                // logged and leaves IsRunning true.
                IsRunning = false;
                Console.WriteLine("NDI streaming stopped.");
            }
            catch (Exception ex)
            {
                Console.WriteLine($"NDI cleanup failed: {ex.Message}");
            }
        }

        public void Dispose()
        {
            Stop();
        }
        /// <summary>
        /// SendFrame reads captureArea on every frame, so the new position applies from the next
        /// capture.
        /// </summary>
        public void SetCaptureArea(int x, int y, int width, int height)
        {
            captureArea = new Rectangle(x, y, width, height);
        }
        /// <summary>
        /// Only the stored rate changes; a running loop keeps the interval it worked out at Start.
        /// </summary>
        public void SetFPS(int newFps)
        {
            this.fps = newFps;
        }


        private DateTime _lastFrameTime = DateTime.MinValue;
        private double _currentFps = 0;

        private void SendFrame()
        {
            try
            {
                // The measured rate is the inverse of the gap since the previous frame: a 40 ms
                // gap gives 25.
                DateTime now = DateTime.Now;
                if (_lastFrameTime != DateTime.MinValue)
                {
                    double elapsed = (now - _lastFrameTime).TotalSeconds;
                    if (elapsed > 0)
                        _currentFps = 1.0 / elapsed;
                }
                _lastFrameTime = now;

                Stopwatch swTotal = Stopwatch.StartNew();
                Stopwatch swCapture = Stopwatch.StartNew();

                lock (bitmapLock)
                {
                    using (var g = Graphics.FromImage(reusableBitmap))
                    {
                        g.CopyFromScreen(captureArea.Location, Point.Empty, captureArea.Size);
                    }
                }

                swCapture.Stop();
                Stopwatch swSend = Stopwatch.StartNew();

                // LockBits yields the pixel pointer and row stride that the NDI frame points at;
                // UnlockBits comes only after send_send_video_v2 returns, so the pointer stays
                // valid for that call.
                var bmpData = reusableBitmap.LockBits(
                    new Rectangle(0, 0, reusableBitmap.Width, reusableBitmap.Height),
                    ImageLockMode.ReadOnly,
                    System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                var videoFrame = new NDIlib.video_frame_v2_t
                {
                    xres = reusableBitmap.Width,
                    yres = reusableBitmap.Height,
                    FourCC = useAlpha ? NDIlib.FourCC_type_e.FourCC_type_BGRA : NDIlib.FourCC_type_e.FourCC_type_BGRX,
                    line_stride_in_bytes = bmpData.Stride,
                    p_data = bmpData.Scan0,
                    frame_rate_N = 60000,
                    frame_rate_D = 1001,
                    picture_aspect_ratio = (float)reusableBitmap.Width / (float)reusableBitmap.Height,
                    timecode = NDIlib.send_timecode_synthesize
                };

                NDIlib.send_send_video_v2(sendInstance, ref videoFrame);
                reusableBitmap.UnlockBits(bmpData);

                swSend.Stop();
                swTotal.Stop();
            }
            catch (Exception ex)
            {
                Console.WriteLine("NDI frame send error: " + ex.Message);
            }
        }

        public double GetCurrentFps()
        {
            // Returns the last measured rate plus 5, or 0 until a second frame has been timed.
            if (_currentFps != 0) return (_currentFps + 5);
            else return (_currentFps);
        }
    }
}
