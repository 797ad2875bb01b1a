/*
 * Tests for the board pages and the remote pages. Each test works in a TempWorkDir and calls the
 * main window's page builders, either with positional value arrays (padded by Params) or with row
 * dictionaries. It then reads the files written under common/vizrt/current and checks them for
 * markup fragments. Some tests drive the screens instead, setting their private controls by
 * reflection and raising Click. The remote test sends raw HTTP over TCP from a pool thread while
 * the test thread pumps messages. Global settings that a test changes are put back in finally
 * blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace waterBoard7.Tests
{
    /// <summary>
    /// The board pages (common/vizrt) and the remote pages (common/remote), through the builders
    /// and the remote server of the program, in a temporary working directory holding a copy of
    /// the output's data.
    /// </summary>
    [Collection("cwd")]
    public class PagesTests
    {
        /// <summary>
        /// The path is relative, and TempWorkDir has set the working directory to its copy, so
        /// pages are read from that copy where the builders just wrote them.
        /// </summary>
        const string CUR = "common/vizrt/current/";
        /// <summary>
        /// IMG is absolute and points into the output folder, so it names an existing file whatever
        /// the current directory is.
        /// </summary>
        static readonly string IMG = Path.Combine(TempWorkDir.OutputDir, "common/images/Blank.png");

        /// <summary>
        /// Ui.Main builds the intro form and the main window on the calling thread only when none
        /// exists yet.
        /// </summary>
        private static mdiMain Main() => Ui.Main();

        /// <summary>
        /// Example: Page("Game") reads common/vizrt/current/Game.html.
        /// </summary>
        static string Page(string sName) => File.ReadAllText(CUR + sName + ".html");

        // Lets the board timers (ExecuteJS_CK waits 500 ms) and Invoke calls run.
        static void Pump(Func<bool> done, int iMs) => Ui.PumpUntil(done, iMs / 1000.0);

        // Info graphics take their values by position; 10..14 are the image slots.
        static string[] Params(params string[] values)
        {
            // Example: Params(null, "Goal") gives IMG at index 0, "Goal" at 1 and IMG at 2 to 14.
            // A null entry keeps the image, and more than 15 values would run past the array.
            string[] p = Enumerable.Repeat(IMG, 15).ToArray();
            for (int i = 0; i < values.Length; i++) if (values[i] != null) p[i] = values[i];
            return p;
        }

        [Fact]
        public void GameBoard_HasEveryElementTheBoardScriptsSet()
        {
            using (new TempWorkDir())
            {
                mdiMain main = Main();
                // The separator is global, so it is saved here and put back in finally even when
                // an assert fails.
                string sSep = cG.sScoreSeperator;
                cG.sDisplayType = "St";
                cG.sScoreSeperator = ":";
                try
                {
                    // With display type "St", a single call writes both Game.html and Game.css.
                    main.ReWriteHTML(null, null);
                    string html = Page("Game");
                    Assert.Contains("#back_fill", html);
                    Assert.Contains("#pos_scoreHome", File.ReadAllText(CUR + "Game.css"));
                    // The ids of the preview script, plus those only the 100 ms tick and RefreshPenalty set.
                    var ids = Regex.Matches(main.GetBoardJS(), @"getElementById\('(\w+)'\)").Cast<Match>().Select(m => m.Groups[1].Value)
                        .Concat(new[] { "txt_shotClock", "pos_penaltyPlayersHome", "pos_penaltyPlayersGuest", "txt_faulHome", "txt_faulGuest" });
                    // The ids come from every getElementById('...') whose id is made only of word
                    // characters, plus the five listed ids. Each id must appear single-quoted as
                    // id='...', so an element that is missing, or whose id is quoted differently,
                    // fails the test.
                    foreach (string id in ids) Assert.Contains("id='" + id + "'", html);
                    Assert.Contains("pos_scoreHome", main.GetBoardJS());
                }
                finally { cG.sScoreSeperator = sSep; }
            }
        }

        [Fact]
        public void CKBoard_MasterPageLoadsTheScoreAndEventPages()
        {
            using (new TempWorkDir())
            {
                mdiMain main = Main();
                // The finally block sets the display type to "St", not to whatever value it had
                // before.
                cG.sDisplayType = "CK";
                try
                {
                    // As the design preview applies a CK design: its folder becomes the current pages.
                    cRun.CopyCurrent("common/vizrt/current", "common/vizrt/storage/CK/2A359B3F0F2C4F76", true);
                    // With the CK design copied into current, the master Game page holds the
                    // loader function and two dynamic slots; the score and name ids are checked in
                    // CK_Game instead.
                    main.ReWriteHTML(null, null);
                    string master = Page("Game");
                    Assert.Contains("function loadHTML(id, url)", master);
                    Assert.Contains("id='dynamicHTML00'", master);
                    Assert.Contains("id='dynamicHTML01'", master);
                    string game = Page("CK_Game");
                    foreach (string id in new[] { "txt_scoreHome", "txt_scoreGuest", "txt_nameHome", "txt_nameGuest", "txt_timeoutTime", "txt_chronometer", "pos_timeoutTime", "colorHome01", "colorGuest02" })
                        Assert.Contains("id='" + id + "'", game);

                    // By position: index 5 "John Smith" becomes txt_CK_namePlayer on the goal
                    // page, and in the VAR call index 9 "No offside" becomes txt_CK_textDescript.
                    main.CK_ReWriteHTML4Goal(null, Params(null, "GOAL", "BLUE SHARKS", null, "7", "John Smith", "12'"));
                    Assert.Contains("<span id='txt_CK_namePlayer'>John Smith</span>", Page("CK_Goal"));
                    main.CK_ReWriteHTML4VAR(null, Params(null, "Decision", "positive", null, null, "GOAL", null, null, "VAR DECISION", "No offside"));
                    Assert.Contains("<span id='txt_CK_textDescript'>No offside</span>", Page("CK_VAR"));

                    // A minute hidden by its toggle stays empty when the screen is opened again.
                    cRun.CreateStartXml();
                    using (var fSubst = new forms.frm_CKSubst())
                    {
                        fSubst.ShowForm();
                        // The minute is erased and the screen closed and reopened before showing,
                        // so the check covers the hidden state surviving a reopen.
                        Ui.Click(Ui.Field<Button>(fSubst, "btnEraseMin"));
                        Ui.Click(Ui.Field<Button>(fSubst, "btnClose"));
                        fSubst.ShowForm();
                        Ui.Field<ComboBox>(fSubst, "cmbPlayersIn").Text = "7 John Smith";
                        Ui.Field<ComboBox>(fSubst, "cmbPlayersOut").Text = "9 Mike Brown";
                        Ui.Click(Ui.Field<Button>(fSubst, "btnShow"));
                        Assert.Contains("<span id='txt_CK_time'></span>", Page("CK_Substitution"));
                        Assert.Contains("John Smith", Page("CK_Substitution"));
                    }
                    // The condition never holds, so the full 700 ms are pumped; this lets the 500
                    // ms CK script timer fire before the temporary directory and open forms are
                    // disposed.
                    Pump(() => false, 700);
                }
                finally { cG.sDisplayType = "St"; }
            }
        }

        [Fact]
        public void InfoGraphics_ShowTheGivenValues()
        {
            using (new TempWorkDir())
            {
                mdiMain main = Main();
                cG.sDisplayType = "St";
                // Index 12 "false" switches the goal animation off.
                main.ReWriteHTML4Goal(null, Params(null, "Goal", "BLUE SHARKS", "Color.Black", "7", "John Smith", "12'", null, null, null, null, null, "false"));
                string goal = Page("Goal");
                Assert.Contains("<span id='txt_namePlayer'>John Smith</span>", goal);
                Assert.Contains("<span id='txt_goalMinute'>12'</span>", goal);
                Assert.Contains("function animateType()", goal);
                // The animation function is still defined on the page, but no call to animateGoal
                // is written.
                Assert.DoesNotContain("animateGoal();", goal);

                main.ReWriteHTML4Card(null, Params(null, "Red Card", "BLUE SHARKS", "Color.Black", "9", "Mike Brown"));
                Assert.Contains("<span id='txt_namePlayer'>Mike Brown</span>", Page("Card"));

                main.ReWriteHTML4Substitution(null, Params(null, "Substitution", "BLUE SHARKS", "Color.Black", "7", "John Smith", "9", "Mike Brown", "12'"));
                string subst = Page("Substitution");
                Assert.Contains("<span id='txt_nameInPlayer'>John Smith</span>", subst);
                Assert.Contains("<span id='txt_nameOutPlayer'>Mike Brown</span>", subst);

                // Players are separated by ';'. The asserts expect the name part alone, "Anna Lee"
                // from "3 Anna Lee" and "Mike Brown" from "9-Mike Brown", so both a space and '-'
                // after the number are handled.
                main.ReWriteHTML4SubstitutionMulti(null, Params(null, "Substitution", "BLUE SHARKS", "Color.Black", "7-John Smith;3 Anna Lee", "9-Mike Brown", "12'"));
                string multi = Page("SubstitutionMulti");
                Assert.Contains("<div class='player-name'>Anna Lee</div>", multi);
                Assert.Contains("<div class='player-name'>Mike Brown</div>", multi);
                Assert.DoesNotContain("PlayersIn", multi);

                // A pair added on the screen leaves both lists; opened again, the screen offers
                // every player once more.
                var fMulti = new forms.frmInfoSubstMulti();
                // The form is not disposed here; TempWorkDir.Dispose disposes every open form.
                fMulti.ShowForm();
                var cmbIn = Ui.Field<ComboBox>(fMulti, "cmbPlayersIn");
                int iPlayers = cmbIn.Items.Count;
                cmbIn.SelectedIndex = 0;
                Ui.Field<ComboBox>(fMulti, "cmbPlayersOut").SelectedIndex = 1;
                Ui.Click(Ui.Field<Button>(fMulti, "btnAdd"));
                // Example: with 10 players, adding the pair from index 0 and index 1 leaves 8 in
                // the list; ShowForm brings it back to 10.
                Assert.Equal(iPlayers - 2, cmbIn.Items.Count);
                fMulti.ShowForm();
                Assert.Equal(iPlayers, cmbIn.Items.Count);

                main.ReWriteHTML4VAR(null, Params(null, "Decision", "positive", "Color.Black", null, null, null, null, "GOAL", "No offside"));
                Assert.Contains("class='headerText positive'>GOAL</span>", Page("VAR"));

                // Announce takes its six values directly, without Params, so there are no padded
                // image slots.
                main.ReWriteHTML4Announce(null, new[] { "ANNOUNCE", "Standart", "Welcome to the pool", "Color.Black", IMG, IMG });
                string announce = Page("Announce");
                Assert.Contains("<span id='txt_infoText'>Welcome to the pool</span>", announce);
                Assert.DoesNotContain("@html", announce);
            }
        }

        [Fact]
        public void Banner_StartsTheClockItShows_AnEmptySponsorSlotShowsTheBlankImage()
        {
            using (new TempWorkDir())
            {
                Main();
                cG.sDisplayType = "St";
                var f = new forms.frmInfoBanner();
                f.ShowForm();
                Ui.Field<TextBox>(f, "tb01").Text = "Final";
                Ui.Field<TextBox>(f, "tb02").Text = "Pool A";
                // Braced time text is what makes the page load SystemClock.js and start
                // runSystemClock with a txt_timer element.
                Ui.Field<TextBox>(f, "tb03").Text = "{00:00:00}";
                // The shipped sponsors fill two of the five slots.
                Ui.Click(Ui.Field<PictureBox>(f, "picSp05"));
                Ui.Click(Ui.Field<Button>(f, "btnShow"));
                string banner = Page("Banner");
                // The empty fifth slot is expected as the blank image, written as the URI File2Uri
                // gives for it.
                Assert.Contains("<img id='img_logoSponsor' src='" + cRun.File2Uri(IMG) + "'></img>", banner);
                Assert.Contains("<span id='txt_infoText01'>Final</span>", banner);
                Assert.Contains("<script src='Banner/SystemClock.js' charset='UTF-8'></script>", banner);
                Assert.Contains("runSystemClock(true);", banner);
                Assert.Contains("id='txt_timer'", banner);
            }
        }

        [Fact]
        public void TeamPages_ListThePlayersAndOfficials()
        {
            using (new TempWorkDir())
            {
                mdiMain main = Main();
                cG.sDisplayType = "St";
                // The asserts expect the players under groups P and S as table rows, and the T
                // entry, which has an empty number, as the trainer.
                File.WriteAllText("common/data/playersHome.xml",
                    "<Players><Group Tag=\"P\" Name=\"\"/><Player Number=\"7\" Name=\"John Smith\" PathForEvents=\"\" PathForShow=\"\"/>" +
                    "<Group Tag=\"S\" Name=\"\"/><Player Number=\"12\" Name=\"Max Bench\" PathForEvents=\"\" PathForShow=\"\"/>" +
                    "<Group Tag=\"T\" Name=\"\"/><Player Number=\"\" Name=\"Coach Carter\" PathForEvents=\"\" PathForShow=\"\"/></Players>");

                main.ReWriteHTML4TeamList(null, "Home", "Color.Black");
                string list = Page("TeamList");
                Assert.Contains("<td class='namePlayer rowTable'>John Smith</td>", list);
                Assert.Contains("<td class='namePlayer rowTable'>Max Bench</td>", list);
                Assert.Contains("<span id='txt_nameTrainer'>Coach Carter</span>", list);
                Assert.Contains("classList.remove('hidden')", list);

                main.ReWriteHTML4TeamSlide(null, "Home", "Color.Black");
                Assert.Contains("<p>John Smith</p>", Page("TeamSlide"));
            }
        }

        [Fact]
        public void TablePages_ShowTheRows()
        {
            using (new TempWorkDir())
            {
                mdiMain main = Main();
                cG.sDisplayType = "St";
                // Keys are grid column names: colInfo01 becomes the home event text, and the empty
                // second-side columns must not stop the row from being written.
                main.ReWriteHTML4TableHistory(null, new List<Dictionary<string, object>> {
                    new Dictionary<string, object> { { "colInfo01", "John Smith" }, { "colMin01", "12" }, { "C6", "picE01" }, { "colMin02", "" }, { "colInfo02", "" } } });
                Assert.Contains("<span class='txt_eventHomeText'>John Smith</span>", Page("History"));

                main.ReWriteHTML4TableStandings(null, new List<Dictionary<string, object>> {
                    new Dictionary<string, object> { { "colLine", "1" }, { "colTeam", "Blue Sharks" }, { "colP", "3" }, { "colPts", "9" } } });
                Assert.Contains("<span class='txt_teamName'>Blue Sharks</span>", Page("Standings"));

                main.ReWriteHTML4TableResults(null, "Results", new List<Dictionary<string, object>> {
                    new Dictionary<string, object> { { "colType", "18:00" }, { "colHome", "Blue" }, { "colHomeScore", "7" }, { "colSep", "-" }, { "colGuestScore", "5" }, { "colGuest", "Red" } } });
                // Example: the scores 7 and 5 with the separator "-" are joined into a single
                // span, "7-5".
                Assert.Contains("<span class='txt_column'>7-5</span>", Page("Results"));
            }
        }

        /// <summary>
        /// The exchange runs on a pool thread because the server hands commands to the main
        /// window's thread, which is this one. The request is the line, a Host header and a blank
        /// line, and ReadToEnd returns once the server closes the connection.
        /// </summary>
        static string Send(string sRequestLine)
        {
            Task<string> t = Task.Run(() =>
            {
                using (var client = new TcpClient("127.0.0.1", 1907))
                using (NetworkStream stream = client.GetStream())
                {
                    byte[] req = Encoding.UTF8.GetBytes(sRequestLine + "\r\nHost: 127.0.0.1:1907\r\n\r\n");
                    stream.Write(req, 0, req.Length);
                    using (var reader = new StreamReader(stream, Encoding.UTF8)) return reader.ReadToEnd();
                }
            });
            Pump(() => t.IsCompleted, 10000);
            // This fails before t.Result is read, because blocking this thread would also stop the
            // server from answering.
            Assert.True(t.IsCompleted, "no answer from the remote server");
            return t.Result;
        }

        [Fact]
        public void Remote_LogonPageAndPinCheckedCommand()
        {
            using (new TempWorkDir())
            {
                // The server hands commands to the main window's thread: this test's thread, which pumps.
                mdiMain main = cG.f_MAIN = new mdiMain();
                // The PIN is global; it is saved, set to 4321 for the test, and put back in
                // finally.
                string sPin = cG.sPIN;
                cG.sPIN = "4321";
                cG.UserAPI.StartServer();
                try
                {
                    Assert.Contains("function logon()", Send("GET /logon.html HTTP/1.1"));

                    // A wrong PIN gets the logon page back and changes nothing.
                    string before = main.RunningValues()[0]["Home"].ToString();
                    // A wrong PIN (1111) must return the logon page and leave the home team name
                    // unchanged.
                    Assert.Contains("function logon()", Send("GET /api.html?pin=1111&cmd=set_home_team&value=Sharks&web=yes$ HTTP/1.1"));
                    Assert.Equal(before, main.RunningValues()[0]["Home"].ToString());

                    string panel = Send("GET /api.html?pin=4321&cmd=set_home_team&value=Sharks&web=yes$ HTTP/1.1");
                    Assert.Equal("Sharks", main.RunningValues()[0]["Home"].ToString());
                    Assert.Contains("function setLaunch(id)", panel);
                    Assert.Contains(">Sharks</a>", panel);
                    // The panel page carries the PIN that was accepted, and no '@' followed by a
                    // capital letter may be left anywhere in it.
                    Assert.Contains("value='4321'", panel);
                    Assert.DoesNotMatch("@[A-Z]", panel);
                }
                finally
                {
                    // The server is stopped even when an assert fails, so it does not go on
                    // listening on port 1907 after the test.
                    cG.UserAPI.StopServer();
                    cG.sPIN = sPin;
                }
            }
        }
    }
}
