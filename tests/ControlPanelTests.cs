/*
 * Tests the control panel's clock, shot clock, scores, exclusions, periods, display type,
 * timeouts, remote commands and key shortcuts through the frmCPanel that mdiMain holds. Ui.OnPanel
 * runs each body with the panel, and buttons are pressed with Ui.Click on controls fetched by
 * field name. Timed behaviour is checked by pumping Windows messages for a set time or until a
 * condition holds, so timers driven by the message loop can fire. Settings go through cG statics,
 * which each body sets before clicking.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using waterBoard7;
using waterBoard7.forms;
using Xunit;

namespace waterBoard7.Tests
{
    /// <summary>
    /// The control panel as the program builds it: start.xml loaded, mdiMain created, its
    /// f_CPanel used. Each test runs on its own UI thread in a temporary working directory that
    /// holds the output's data; clocks are waited on by pumping messages.
    /// </summary>
    [Collection("cwd")]
    public class ControlPanelTests
    {
        private static void OnPanel(Action<frmCPanel> body) => Ui.OnPanel(body);
        private static bool PumpUntil(Func<bool> cond, double dSeconds = 3) => Ui.PumpUntil(cond, dSeconds);
        /// <summary>
        /// Pump always waits the full time: its condition is never true, so PumpUntil stops only at
        /// the timeout.
        /// </summary>
        private static void Pump(double dSeconds) => Ui.PumpUntil(() => false, dSeconds);
        /// <summary>
        /// Controls are fetched by field name through Ui.Field, so a renamed field breaks the tests
        /// at run time, not at build time.
        /// </summary>
        private static void Click(frmCPanel p, string sControl) => Ui.Click(Ui.Field<Control>(p, sControl));

        /// <summary>
        /// Turns chronometer text "mm:ss.f" into seconds: "01:59.4" gives 60 + 59.4 = 119.4. The
        /// invariant culture makes the dot parse under any locale.
        /// </summary>
        private static double Seconds(string sChrono)
        {
            string[] parts = sChrono.Split(':');
            return int.Parse(parts[0]) * 60 + double.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture);
        }

        [Fact]
        public void StartCountsDownToZeroAndStopKeepsTheTime()
        {
            OnPanel(p =>
            {
                // Half a second must run down and stop by itself at exactly 00:00.0 within
                // PumpUntil's default three seconds.
                p.tbChronometer.Text = "00:00.5";
                Click(p, "picStart");
                Assert.True(cG.bIsRunning);
                Assert.True(PumpUntil(() => !cG.bIsRunning), "the clock did not stop at zero");
                Assert.Equal("00:00.0", p.tbChronometer.Text);

                p.tbChronometer.Text = "01:00.0";
                Click(p, "picStart");
                // After 0.4 s from one minute the stop leaves 59.0 to 59.9 seconds, and further
                // pumping must not change the text.
                Pump(0.4);
                Click(p, "picStop");
                Assert.False(cG.bIsRunning);
                string sStopped = p.tbChronometer.Text;
                Assert.InRange(Seconds(sStopped), 59.0, 59.9);
                Pump(0.3);
                Assert.Equal(sStopped, p.tbChronometer.Text);
            });
        }

        [Fact]
        public void GoalWithStopTimerOnGoalStopsTheClockAndResetsTheShotClock()
        {
            OnPanel(p =>
            {
                // With iStopTimerOnGoal set, a remote guest goal stops the running clock, raises
                // the score from 2 to 3 and resets the shot clock to iSC.
                cG.iStopTimerOnGoal = 1;
                cG.iSC = 30;
                p.tbScoreGuest.Text = "2";
                p.tbChronometer.Text = "05:00.0";
                Click(p, "picStart");
                Pump(0.2);
                cG.f_MAIN.RemoteClick("set_guest_score_up", "");
                Assert.False(cG.bIsRunning);
                Assert.Equal("3", p.tbScoreGuest.Text);
                Assert.Equal("30", p.tbSC.Text);
            });
        }

        [Fact]
        public void ExclusionAddedWhileStoppedWaitsThenCountsWithTheClockAndExpires()
        {
            OnPanel(p =>
            {
                cG.sPenaltyConfig = "1;X;0;;0;;#2";
                // ReloadMode must follow the config change for the panel to use the new penalty
                // settings.
                p.ReloadMode();
                Ui.Field<TextBox>(p, "tbHomePenalty").Text = "7";
                Click(p, "btnHomePenalty_00");
                DataGridView dgvPH = Ui.Field<DataGridView>(p, "dgvPH");
                // Counts exclusion rows, leaving out the grid's empty new row.
                Func<int> rows = () => dgvPH.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
                Assert.Equal(1, rows());
                // While the clock is stopped the exclusion stays listed after 1.2 s; it runs down
                // only with the game clock, and then its row is removed.
                Pump(1.2);
                Assert.Equal(1, rows());

                p.tbChronometer.Text = "01:00.0";
                Click(p, "picStart");
                Assert.True(PumpUntil(() => rows() == 0), "the exclusion did not expire");
                Click(p, "picStop");
            });
        }

        [Fact]
        public void PeriodSelectSetsThePeriodAndItsTime()
        {
            OnPanel(p =>
            {
                // Period 2 takes its length in minutes from cG.iP2: 7 becomes "07:00.0".
                cG.iP2 = 7;
                Click(p, "btnPeriod02");
                Assert.Equal(2, cG.iPeriod);
                Assert.Equal("07:00.0", p.tbChronometer.Text);
            });
        }

        [Fact]
        public void DisplayTypeReachesStartXml()
        {
            OnPanel(p =>
            {
                // btnType02 selects Sp and writes it to BOARD/DisplayMode in start.xml as well as
                // to cG.
                Click(p, "btnType02");
                Assert.Equal("Sp", cG.sDisplayType);
                Assert.Equal("Sp", XDocument.Load("start.xml").Root.Element("BOARD").Element("DisplayMode").Value);
            });
        }

        [Fact]
        public void ShotClockCountsFromItsTextResetsAndClears()
        {
            OnPanel(p =>
            {
                cG.bSC = true;
                cG.iSC = 30;
                // The shot clock counts from its own text, "0:05.0" here, not from iSC; after 0.4
                // s it shows 4.0 to 4.9 as plain seconds.
                p.tbSC.Text = "0:05.0";
                p.tbChronometer.Text = "05:00.0";
                Click(p, "picStart");
                Pump(0.4);
                double dShot = double.Parse(p.tbSC.Text, System.Globalization.CultureInfo.InvariantCulture);
                Assert.InRange(dShot, 4.0, 4.9);

                // btnSC resets to iSC, shown as "30", and keeps counting while the clock runs;
                // btnSCClear sets 0, where it stays.
                Click(p, "btnSC");
                Assert.Equal("30", p.tbSC.Text);
                Pump(0.3);
                Assert.StartsWith("29.", p.tbSC.Text);

                Click(p, "btnSCClear");
                Pump(0.3);
                Assert.Equal("0", p.tbSC.Text);
                Click(p, "picStop");
            });
        }

        [Fact]
        public void TimeoutCountsAndEnds()
        {
            OnPanel(p =>
            {
                PictureBox picStart = Ui.Field<PictureBox>(p, "picStart");
                cG.iTOH = 0;
                p.tbTO.Text = "1";
                // A home timeout counts in iTOH and disables the start button; when it ends the
                // button comes back and the count stays at 1.
                Click(p, "picTOStartH");
                Assert.True(cG.bIsRunningTO);
                Assert.Equal(1, cG.iTOH);
                Assert.False(picStart.Enabled);

                Assert.True(PumpUntil(() => !cG.bIsRunningTO && picStart.Enabled), "the timeout did not end");
                Assert.Equal(1, cG.iTOH);
            });
        }

        [Fact]
        public void RemoteCommandsRunTheClock()
        {
            OnPanel(p =>
            {
                p.tbChronometer.Text = "02:00.0";
                // set_chronometer with "play" starts the clock, and a time value stops it and sets
                // the text; click playpause and stop toggle it, so 0.3 s from 5:00 leaves 299.0 to
                // 299.9 seconds.
                cG.f_MAIN.RemoteClick("set_chronometer", "play");
                Assert.True(cG.bIsRunning);
                cG.f_MAIN.RemoteClick("set_chronometer", "05:00");
                Assert.False(cG.bIsRunning);
                Assert.Equal("05:00", p.tbChronometer.Text);

                cG.f_MAIN.RemoteClick("click", "playpause");
                Assert.True(cG.bIsRunning);
                Pump(0.3);
                cG.f_MAIN.RemoteClick("click", "stop");
                Assert.False(cG.bIsRunning);
                Assert.InRange(Seconds(p.tbChronometer.Text), 299.0, 299.9);
            });
        }

        [Fact]
        public void ShortcutKeyFromStartXmlRunsItsAction()
        {
            OnPanel(p =>
            {
                // A key written under KEYS/Start is taken up only after MainKeyHook runs; the
                // made-up WM_KEYDOWN (0x0100) for F9 must be consumed by the filter and start the
                // clock.
                cRun.UpdateXML("start.xml", "SETTINGS", "KEYS", "Start", "F9");
                cG.f_MAIN.MainKeyHook();
                p.tbChronometer.Text = "01:00.0";
                Message m = Message.Create(IntPtr.Zero, 0x0100, (IntPtr)(int)Keys.F9, IntPtr.Zero);
                Assert.True(GlobalKeyHook.Instance.PreFilterMessage(ref m));
                Assert.True(cG.bIsRunning);
                Click(p, "picStop");
            });
        }
    }
}
