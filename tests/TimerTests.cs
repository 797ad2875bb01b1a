/*
 * Checks that a PenaltyTimer counts down only while cG.bIsRunning is true. Started at 2, it reads
 * 1 after 1.1 s. Clearing the flag freezes it at 1 and stops it running, and setting the flag
 * again resumes the count down to 0.
 */
using System.Threading;
using Xunit;

namespace waterBoard7.Tests
{
    [Collection("cwd")]
    public class TimerTests
    {
        [Fact]
        public void PenaltyTimer_FreezesWhileTheMatchClockStandsAndResumes()
        {
            cG.bIsRunning = true;
            using (var timer = new PenaltyTimer())
            {
                Assert.Equal(0, timer.GetRemainingSeconds());
                timer.Start(2);
                Thread.Sleep(1100);
                Assert.Equal(1, timer.GetRemainingSeconds());

                cG.bIsRunning = false;
                Assert.Equal(1, timer.GetRemainingSeconds());
                Assert.False(timer.IsRunning);
                Thread.Sleep(1000);
                Assert.Equal(1, timer.GetRemainingSeconds());

                cG.bIsRunning = true;
                Assert.Equal(1, timer.GetRemainingSeconds());
                Assert.True(timer.IsRunning);
                Thread.Sleep(1000);
                Assert.Equal(0, timer.GetRemainingSeconds());
                Assert.False(timer.IsRunning);
            }
            // Cleared so later tests in the collection start with the match clock stopped.
            cG.bIsRunning = false;
        }
    }
}
