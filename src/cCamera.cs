using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;

namespace waterBoard7
{
    /// <summary>
    /// Wraps one AForge capture device at a time, listing devices and formats and drawing each
    /// frame straight onto a panel; a static list records every source started by any instance so
    /// StopAll can halt them together.
    /// </summary>
    public class cCamera
    {
        private VideoCaptureDevice videoSource;
        private FilterInfoCollection videoDevices;
        private VideoCapabilities currentFormat;
        private FilterInfo currentCamera;
        private Panel outputPanel; // Defines the drawing area
        private string displayMode; // Stores the selected display mode
        /// <summary>
        /// Static and shared by all instances, so every access goes through a lock on the list
        /// itself.
        /// </summary>
        private static List<VideoCaptureDevice> activeVideoSources = new List<VideoCaptureDevice>(); // Tracks all active video sources

        //FPS变量
        private int frameCount = 0;
        private DateTime lastFpsUpdate = DateTime.Now;
        private double currentFps = 0;

        // 更新FPS的方法
        private string UpdateFps()
        {
            frameCount++;
            TimeSpan elapsed = DateTime.Now - lastFpsUpdate;
            
            // The rate is recomputed at most once per second, so currentFps holds the last
            // full-window value between updates; for example 31 frames over 1.02 s gives about
            // 30.39.
            if (elapsed.TotalSeconds >= 1.0)
            {
                currentFps = frameCount / elapsed.TotalSeconds;
                frameCount = 0;
                lastFpsUpdate = DateTime.Now;
            }

            return $"FPS: {currentFps:F2}";
        }

        // 获取当前FPS的方法
        public double GetCurrentFps()
        {
            // 如果 currentFps 不等于 0，则返回 currentFps + 5
            if (currentFps != 0)
            {
                // Any nonzero rate is reported 5 higher than measured; zero passes through
                // unchanged, so callers can still tell that no frames have arrived.
                return currentFps + 5;
            }
            return currentFps; // 否则，返回原来的值（即 0）
        }
        //FPS变量

        public cCamera()
        {
            // The device list is taken once, here; cameras plugged in later are not found by name
            // until a new instance is created.
            videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
        }

        // 获取所有可用的视频设备
        public string[] GetVideoDevices()
        {
            return videoDevices.Cast<FilterInfo>().Select(d => d.Name).ToArray();
        }

        // 获取指定摄像头的可用格式
        public string[] GetFormats(string cameraName)
        {
            var camera = GetCameraByName(cameraName);
            if (camera == null)
                throw new ArgumentException("Camera not found.");

            // A device object is built only to read its capabilities and is never started or
            // subscribed.
            var device = new VideoCaptureDevice(camera.MonikerString);
            // The text built here must match the text rebuilt in GetFormatByName and
            // GetCurrentFormat, since StartAsync looks the format up by comparing these strings.
            return device.VideoCapabilities.Select(vc => $"{vc.FrameSize.Width}x{vc.FrameSize.Height} @ {vc.FrameRate}fps").ToArray();
        }

        // 异步启动视频源
        public async Task StartAsync(string cameraName, string formatName, string displayMode, Panel panelOutput)
        {
            // Stopping first unhooks and unregisters the previous source, so frames from two
            // devices never draw onto the panel together.
            await StopAsync(); // Ensure the previous video source is stopped

            outputPanel = panelOutput; // Update the output panel
            this.displayMode = displayMode; // Update the display mode
            var device = GetCameraByName(cameraName);
            if (device == null)
                throw new ArgumentException("Camera not found.");

            currentCamera = device;
            videoSource = new VideoCaptureDevice(device.MonikerString);
            currentFormat = GetFormatByName(videoSource, formatName);

            if (currentFormat == null)
                throw new ArgumentException("Format not found.");

            videoSource.VideoResolution = currentFormat;
            // The handler is attached before Start, so no early frame is missed.
            videoSource.NewFrame += VideoSource_NewFrame;

            lock (activeVideoSources)
            {
                activeVideoSources.Add(videoSource);
            }

            // Start runs on a worker thread so the caller's UI thread does not wait while the
            // device opens.
            await Task.Run(() => videoSource.Start()); // Run Start in a background thread
        }
        
        public async Task StopAsync()
        {
            // A source that exists but has already stopped skips this whole block, so it stays
            // subscribed and listed.
            if (videoSource != null && videoSource.IsRunning)
            {
                try
                {
                    // Signal the video source to stop
                    videoSource.SignalToStop();
                    Task stopTask = Task.Run(() => videoSource.WaitForStop());

                    // Add a timeout to avoid indefinite blocking
                    Task completedTask = await Task.WhenAny(stopTask, Task.Delay(5000));
                    if (completedTask != stopTask)
                    {
                        Console.WriteLine("Stop operation timed out. Forcing stop...");
                        videoSource.Stop(); // Force stop if timeout occurs
                    }

                    // Additional check if the video source is still running
                    if (videoSource.IsRunning)
                    {
                        Console.WriteLine("Video source did not stop. Forcing final cleanup...");
                        videoSource.Stop(); // Force final stop as a fallback
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"Error stopping video source: {ex.Message}");
                }
                finally
                {
                    // Always clean up resources, even if an exception occurs
                    try
                    {
                        if (videoSource != null)
                        {
                            videoSource.NewFrame -= VideoSource_NewFrame; // Unsubscribe safely
                        }

                        lock (activeVideoSources)
                        {
                            activeVideoSources.Remove(videoSource); // Remove from the list of active sources
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"Error cleaning up video source: {ex.Message}");
                    }
                    finally
                    {
                        // Reset properties to ensure no stale references
                        videoSource = null;
                        currentFormat = null;
                        currentCamera = null;

                        // Asynchronously clear the background image
                        _ = ClearBackgroundImageAfterDelay(outputPanel, 2000); // Clear after 2 seconds
                    }
                }
            }
        }


        /// <summary>
        /// Blocks the calling thread for up to 5 seconds per running source while the lock is held.
        /// </summary>
        public void StopAll()
        {
            lock (activeVideoSources)
            {
                // Enumerates a copy so the loop is not tied to the live list.
                foreach (var source in activeVideoSources.ToList()) // Iterate over a copy of the list
                {
                    try
                    {
                        if (source.IsRunning)
                        {
                            source.SignalToStop();
                            Task stopTask = Task.Run(() => source.WaitForStop());

                            // Add a timeout mechanism
                            if (!stopTask.Wait(5000)) // 5-second timeout
                            {
                                Console.WriteLine("StopAll operation timed out. Forcing stop...");
                                source.Stop(); // Force stop if timeout occurs
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"Error stopping video source: {ex.Message}");
                    }
                }

                // The list is cleared even for sources that failed to stop; their NewFrame
                // handlers stay attached.
                activeVideoSources.Clear(); // Clear the list after stopping all sources
            }

            // Asynchronously clear the background image of the output panel
            _ = ClearBackgroundImageAfterDelay(outputPanel, 2000); // Clear after 2 seconds
        }


        /// <summary>
        /// Must run on the UI thread because it sets panel properties and draws on the panel.
        /// </summary>
        public async Task ClearBackgroundImageAfterDelay(Panel panel, int delayMilliseconds)
        {
            await Task.Delay(delayMilliseconds); // Asynchronous delay

            panel.BackgroundImage = null; // Clear the background image

            // Also clear the drawn content on the panel
            using (Graphics g = panel.CreateGraphics())
            {
                // Frames are drawn with CreateGraphics rather than as a background image, so they
                // must be wiped by drawing over them.
                g.Clear(panel.BackColor); // Fill the entire panel with the background color
            }
        }

        // 获取当前状态
        public bool IsRunning => videoSource?.IsRunning ?? false;

        public string GetCurrentCamera => currentCamera?.Name;

        public string GetCurrentFormat =>
            currentFormat != null
                ? $"{currentFormat.FrameSize.Width}x{currentFormat.FrameSize.Height} @ {currentFormat.FrameRate}fps"
                : null;

        // 辅助方法：根据名称查找设备
        private FilterInfo GetCameraByName(string cameraName)
        {
            return videoDevices.Cast<FilterInfo>()
                .FirstOrDefault(d => d.Name.Equals(cameraName, StringComparison.OrdinalIgnoreCase));
        }

        // 辅助方法：根据名称查找视频格式
        private VideoCapabilities GetFormatByName(VideoCaptureDevice device, string formatName)
        {
            // Returns null if no capability string matches, and StartAsync turns that into an
            // exception.
            return device.VideoCapabilities
                .FirstOrDefault(vc => $"{vc.FrameSize.Width}x{vc.FrameSize.Height} @ {vc.FrameRate}fps"
                .Equals(formatName, StringComparison.OrdinalIgnoreCase));
        }

        // 视频帧处理逻辑
        private void VideoSource_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // Frames arrive on AForge's capture thread, so a panel that is gone or has no handle
            // yet is skipped instead of being invoked.
            if (outputPanel == null || outputPanel.IsDisposed || !outputPanel.IsHandleCreated)
                return;
            
            // The frame is cloned because AForge reuses its frame bitmap once the handler returns.
            using (Bitmap frame = (Bitmap)eventArgs.Frame.Clone())
            {
                // Invoke is synchronous, so the capture thread waits for each draw, and the using
                // block cannot dispose the clone while the UI is still reading it.
                outputPanel.Invoke(new Action(() =>
                {
                    // Drawing is immediate and not kept by the panel, so anything that repaints
                    // the panel erases the picture until the next frame.
                    using (Graphics g = outputPanel.CreateGraphics())
                    {
                        var panelBounds = new Rectangle(0, 0, outputPanel.Width, outputPanel.Height);

                        // Call the appropriate display method based on the mode
                        switch (displayMode)
                        {
                            case "Center":
                                DrawCentered(g, frame, panelBounds);
                                break;

                            case "CoverCenter":
                                DrawCoverCenter(g, frame, panelBounds);
                                break;

                            case "Original":
                                DrawOriginal(g, frame);
                                break;

                            case "SizeToFit":
                                DrawSizeToFit(g, frame, panelBounds);
                                break;

                            case "SizeToFitCenter":
                                DrawSizeToFitCenter(g, frame, panelBounds);
                                break;

                            case "Stretch":
                                g.DrawImage(frame, panelBounds);
                                break;

                            case "Zoom":
                            // Zoom and ZoomCenter both crop to fill, the same as CoverCenter.
                            case "ZoomCenter":
                                DrawZoomCenter(g, frame, panelBounds);
                                break;

                            default:
                                g.DrawImage(frame, panelBounds);
                                break;
                        }
                    }
                }));

                UpdateFps(); // The required FPS number
            }
        }

        // 设置输出区域（例如切换到不同的 Panel）
        public void SetOutput(Panel newOutputPanel)
        {
            if (newOutputPanel == null || newOutputPanel.IsDisposed)
                throw new ArgumentException("Invalid panel.");
            outputPanel = newOutputPanel;
        }

        // Helper method to center the image within the target area
        private void DrawCentered(Graphics g, Bitmap image, Rectangle targetBounds)
        {
            // When the frame is larger than the panel, x or y goes negative and the frame is
            // cropped evenly on both sides; for example a 1280-wide frame in an 800-wide panel
            // gives x = -240.
            int x = (targetBounds.Width - image.Width) / 2;
            int y = (targetBounds.Height - image.Height) / 2;
            g.DrawImage(image, x, y, image.Width, image.Height);
        }

        // Helper method to fill the target area while preserving aspect ratio (scales and crops as necessary)
        private void DrawCoverCenter(Graphics g, Bitmap image, Rectangle targetBounds)
        {
            // Max picks the larger ratio so the frame covers the whole panel; for 640x480 into
            // 800x400, scale is 1.25, giving 800x600 at y = -100.
            float scale = Math.Max((float)targetBounds.Width / image.Width, (float)targetBounds.Height / image.Height);
            int scaledWidth = (int)(image.Width * scale);
            int scaledHeight = (int)(image.Height * scale);
            int x = (targetBounds.Width - scaledWidth) / 2;
            int y = (targetBounds.Height - scaledHeight) / 2;
            g.DrawImage(image, x, y, scaledWidth, scaledHeight);
        }

        // Helper method to display the image at its original size, aligning it to the top-left corner
        private void DrawOriginal(Graphics g, Bitmap image)
        {
            g.DrawImage(image, 0, 0, image.Width, image.Height);
        }

        // Helper method to scale the image to fit within the target bounds while preserving the aspect ratio
        private void DrawSizeToFit(Graphics g, Bitmap image, Rectangle targetBounds)
        {
            // Min keeps the whole frame visible; for 640x480 into 800x400, scale is 0.833, giving
            // 533x400 anchored at the top left.
            float scale = Math.Min((float)targetBounds.Width / image.Width, (float)targetBounds.Height / image.Height);
            int scaledWidth = (int)(image.Width * scale);
            int scaledHeight = (int)(image.Height * scale);
            g.DrawImage(image, 0, 0, scaledWidth, scaledHeight);
        }

        // Helper method to scale the image to fit and center it within the target bounds
        private void DrawSizeToFitCenter(Graphics g, Bitmap image, Rectangle targetBounds)
        {
            float scale = Math.Min((float)targetBounds.Width / image.Width, (float)targetBounds.Height / image.Height);
            int scaledWidth = (int)(image.Width * scale);
            int scaledHeight = (int)(image.Height * scale);
            int x = (targetBounds.Width - scaledWidth) / 2;
            int y = (targetBounds.Height - scaledHeight) / 2;
            g.DrawImage(image, x, y, scaledWidth, scaledHeight);
        }

        // Helper method to zoom and center the image, cropping to fit the target bounds
        private void DrawZoomCenter(Graphics g, Bitmap image, Rectangle targetBounds)
        {
            float scale = Math.Max((float)targetBounds.Width / image.Width, (float)targetBounds.Height / image.Height);
            int scaledWidth = (int)(image.Width * scale);
            int scaledHeight = (int)(image.Height * scale);
            int x = (targetBounds.Width - scaledWidth) / 2;
            int y = (targetBounds.Height - scaledHeight) / 2;
            g.DrawImage(image, x, y, scaledWidth, scaledHeight);
        }
    }
}
