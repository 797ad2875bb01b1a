/*
 * Counts a penalty down from a whole number of seconds with a Stopwatch, and each read of the
 * remaining time also follows cG.bIsRunning: false stops the count and true restarts a stopped
 * one. Before Start the other calls do nothing and reads give 0; after Dispose, Start throws and
 * the rest do the same.
 */
using System;
using System.Diagnostics;

namespace waterBoard7
{
    internal class PenaltyTimer : IDisposable
    {
        private Stopwatch sw;
        private int startSeconds;
        private bool isRunning;
        private bool disposed;
        public bool IsRunning { get { return isRunning; } }

        public PenaltyTimer() { }

        public void Start(int seconds)
        {
            if (disposed) throw new ObjectDisposedException(nameof(PenaltyTimer));
            // Non-positive lengths are ignored, so any count already running is left untouched.
            if (seconds <= 0) return;
            startSeconds = seconds;
            sw = new Stopwatch();
            sw.Start();
            isRunning = true;
        }
        public void Pause()
        {
            if (disposed || sw == null) return;
            if (isRunning)
            {
                sw.Stop();
                isRunning = false;
            }
        }

        public void Resume()
        {
            if (disposed || sw == null) return;
            if (!isRunning)
            {
                sw.Start();
                isRunning = true;
            }
        }
        public void Stop() { if (disposed) return; sw?.Stop(); isRunning = false; }

        public int GetRemainingSeconds()
        {
            if (disposed || sw == null) return 0;
            // Sync with match clock: if the match is paused, freeze locally.
            if (!cG.bIsRunning)
            {
                sw.Stop();
                isRunning = false;
            }
            else if (!sw.IsRunning && !isRunning)
            {
                // Match resumed but our local flag stayed false — bring the timer back.
                sw.Start();
                // Because of this branch, a Pause() made while cG.bIsRunning is true lasts only
                // until the next read.
                isRunning = true;
            }
            // Elapsed time is floored to whole seconds: from 120 with 5.7 s elapsed, 120 - 5 gives
            // 115.
            int remain = startSeconds - (int)Math.Floor(sw.Elapsed.TotalSeconds);
            if (remain <= 0) { Stop(); return 0; }
            return remain;
        }

        public void Dispose()
        {
            if (disposed) return;
            sw?.Stop();
            sw = null;
            disposed = true;
        }
    }
}
