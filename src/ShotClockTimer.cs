using System;
using System.Diagnostics;
using System.Globalization;

namespace waterBoard7
{
    /// <summary>
    /// Shot clock countdown behind the control panel's tbSC. Start takes the box's text ("30",
    /// "29.5" or "0:29.5"); Stop keeps the remaining time, so the next Start goes on from the
    /// text the panel's tick wrote.
    /// </summary>
    internal class ShotClockTimer
    {
        private Stopwatch sw = new Stopwatch();
        private double startSeconds = 0;
        private bool isRunning = false;

        public bool IsRunning { get { return isRunning; } }

        public ShotClockTimer() { }

        public void Start(string sValue)
        {
            startSeconds = ParseSeconds(sValue);
            sw.Reset();
            isRunning = startSeconds > 0;
            if (isRunning) sw.Start();
        }

        public void Stop()
        {
            if (isRunning) startSeconds = GetRemainingSeconds();
            sw.Reset();
            isRunning = false;
        }

        public double GetRemainingSeconds()
        {
            if (!isRunning) return startSeconds;

            double remain = startSeconds - sw.Elapsed.TotalSeconds;
            if (remain <= 0)
            {
                sw.Reset();
                startSeconds = 0;
                isRunning = false;
                return 0;
            }
            return remain;
        }

        /// <summary>
        /// "30" → 30, "29.5" → 29.5, "0:29.5" → 29.5; text that is not a time gives 0.
        /// </summary>
        public static double ParseSeconds(string sValue)
        {
            if (string.IsNullOrWhiteSpace(sValue)) return 0;
            string s = sValue.Trim().Replace(',', '.');
            double minutes = 0;
            int iColon = s.LastIndexOf(':');
            if (iColon >= 0)
            {
                if (!double.TryParse(s.Substring(0, iColon), NumberStyles.Float, CultureInfo.InvariantCulture, out minutes)) return 0;
                s = s.Substring(iColon + 1);
            }
            if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds)) return 0;
            double total = minutes * 60 + seconds;
            return total > 0 ? total : 0;
        }
    }
}
