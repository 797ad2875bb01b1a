/*
 * Tests of the main window's links to its screens. Most tests run through Ui.OnPanel, which loads
 * the settings and builds the main window and its control panel on an STA thread of their own,
 * inside a temporary copy of the shipped data; each body then works the panel or the main window
 * and checks the resulting globals, the work-area controls or the last script sent to the board's
 * WebView2. The settings test instead uses a TempWorkDir on the test's own thread. The collection
 * name "cwd" makes xUnit run these tests one at a time, since they share global state and the
 * working directory.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Web.WebView2.WinForms;
using waterBoard7.forms;
using Xunit;

namespace waterBoard7.Tests
{
    /// <summary>
    /// The main window's links to the screens: the Ad/Sp/CK screen, the board tick, the event minute, the
    /// settings read back at start, and the Banner's clock script.
    /// </summary>
    [Collection("cwd")]
    public class MainWindowTests
    {
        [Fact]
        public void AdScreenOpensForTheDisplayTypeFromTheRemote()
        {
            Ui.OnPanel(p =>
            {
                cG.f_MAIN.RemoteClick("start_playlist_ad_screen", "0");
                Assert.Equal("Ad", cG.sDisplayType);
                Panel pWorkArea = Ui.Field<Panel>(cG.f_MAIN, "pWorkArea");
                // Single needs exactly one frm_Ad among the work area's controls, so both a
                // missing screen and a second copy fail the test.
                Assert.Single(pWorkArea.Controls.OfType<frm_Ad>());
            });
        }

        [Fact]
        public void BoardTickSendsTheExclusionsAsAScriptString()
        {
            Ui.OnPanel(p =>
            {
                cG.f_MAIN.ReWriteHTML(null, null);
                cG.sPenaltyConfig = "20;X;0;;0;;#2";
                // The penalty configuration is set first and ReloadMode runs after it, so the
                // panel works with the new configuration when the button is clicked.
                p.ReloadMode();
                Ui.Field<TextBox>(p, "tbHomePenalty").Text = "7";
                Ui.Click(Ui.Field<Button>(p, "btnHomePenalty_00"));
                var wb = Ui.Field<WebView2>(Ui.Field<frmBoard>(cG.f_MAIN, "f_Board"), "wb");
                // The script reaches the WebView only through the board's timer, so messages are
                // pumped for up to the default 3 seconds; the ?. handles the case where no script
                // has been sent yet.
                Assert.True(Ui.PumpUntil(() => wb.CoreWebView2.LastScript?.Contains("penaltyRowHome") == true), "no tick reached the board");
                string sScript = wb.CoreWebView2.LastScript;
                Assert.Contains("getElementById('pos_penaltyPlayersHome').innerHTML = \"", sScript);
                // The exclusions must open as a double-quoted script string; a single quote
                // followed by a double quote after "innerHTML =" fails the test.
                Assert.DoesNotContain("innerHTML = '\"", sScript);
            });
        }

        [Fact]
        public void EventMinuteIsTheChronometersMinute()
        {
            Ui.OnPanel(p =>
            {
                p.tbChronometer.Text = "07:45.3";
                // Example: "07:45.3" gives "7": the leading zero is dropped and the seconds and
                // tenths are ignored.
                Assert.Equal("7", cG.f_MAIN.GetEventMinute());
            });
        }

        [Fact]
        public void SettingsWrittenByTheScreensAreReadBackAtStart()
        {
            using (new TempWorkDir())
            {
                cRun.CreateStartXml();
                cRun.UpdateXML("start.xml", "SETTINGS", "PERIOD", "UseTimeout", "false");
                cRun.UpdateXML("start.xml", "SETTINGS", "MEDIAPLAYER", "Volume", "On");
                cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "Add2Events", "True");
                Program.LoadInitValues();
                // The three written values read back as false for "false", 1 for Volume "On" and
                // true for "True".
                Assert.False(cG.bTO);
                Assert.Equal(1, cG.iMediaVolume);
                Assert.True(cG.bAdd2Events);
                // These globals outlive the temporary directory, so they are set back to true and
                // false for the tests that follow.
                cG.bTO = true;
                cG.bAdd2Events = false;
            }
        }

        [Fact]
        public void PenaltySettingsKeepTheMaximumTypedWithItsMark()
        {
            Ui.OnPanel(p =>
            {
                using (var f = new frmTimeSet())
                {
                    f.Show();
                    Ui.Field<TextBox>(f, "tbPen04").Text = "#3";
                    Ui.Click(Ui.Field<Button>(f, "btnOk"));
                }
                // Typing "#3" into the fifth penalty field and pressing OK leaves the maximum at
                // 2.
                Assert.Equal(2, cG.iPlayersInPenaltyMax);

                // Without the language file the dialog opens with its own texts.
                File.Delete("common/xml/lang.xml");
                using (var f = new frmTimeSet()) f.Show();
            });
        }
    }
}
