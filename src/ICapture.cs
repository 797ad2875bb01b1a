namespace waterBoard7
{
    /// <summary>
    /// A running screen-capture source that draws onto an output panel (cCapture). The capture
    /// forms keep one as long as it runs, show its frame rate and stop it.
    /// </summary>
    public interface ICapture
    {
        /// <summary>True from construction until Stop.</summary>
        bool IsRunning { get; }

        /// <summary>The frame rate as shown to the user.</summary>
        double GetCurrentFps();

        /// <summary>Stops capturing; safe to call more than once.</summary>
        void Stop();
    }
}
