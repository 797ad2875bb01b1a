/*
 * Counts a timeout down from DateTime.Now and copies its running flag into cG.bIsRunningTO on
 * Start and Stop, including the Stop made when a read reaches zero.
 */
using System;
using System.Security.Policy;

namespace waterBoard7
{
    internal class TimeoutTimer
    {
        private DateTime? startTime = null;
        private int startSeconds = 0;
        private bool isRunning = false;

        public bool IsRunning { get { return isRunning; } }

        public TimeoutTimer() { }

        public void Start(int seconds)
        {
            if (seconds < 0) seconds = 0;

            startSeconds = seconds;
            startTime = DateTime.Now;
            // A zero or negative length starts nothing, so reads return 0.
            isRunning = startSeconds > 0;
            cG.bIsRunningTO = isRunning;
        }

        public void Stop()
        {
            isRunning = false;
            startTime = null;
            startSeconds = 0;
            cG.bIsRunningTO = isRunning;
        }

        public int GetRemainingSeconds()
        {
            if (!isRunning || !startTime.HasValue)
                return startSeconds;

            // The cast truncates, so 9.9 s elapsed out of 30 still reads 21.
            int elapsed = (int)(DateTime.Now - startTime.Value).TotalSeconds;
            int remain = startSeconds - elapsed;

            if (remain <= 0)
            {
                Stop();
                return 0;
            }

            return remain;
        }
    }
}
