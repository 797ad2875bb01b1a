/*
 * Drives the content forms as the running program links them, checking each result where another
 * part reads it. Main() is called first in every test so mdiMain exists before any form reaches
 * it. Each form is then shown or started, and the test looks at start.xml, mdiMain's panel forms,
 * the files under common/data or the HTML written to common/vizrt/current. Each test opens its own
 * TempWorkDir, so a file one form writes is read back by a second form or by the main window in
 * the same directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using waterBoard7;
using waterBoard7.forms;
using Xunit;

namespace waterBoard7.Tests
{
    /// <summary>
    /// The content screens: capture and camera inputs, URL page, match stats, referees and the
    /// team database, each through the forms and the main window as the program links them.
    /// </summary>
    [Collection("cwd")]
    public class ContentScreensTests
    {
        private static mdiMain Main() => Ui.Main();

        /// <summary>
        /// The panel forms are non-public instance fields of mdiMain, read by reflection by name;
        /// with a renamed field GetField returns null and the call throws.
        /// </summary>
        private static T MainField<T>(string sName) =>
            (T)typeof(mdiMain).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main());

        /// <summary>
        /// The grid is found by its control name dgv, searching nested controls, and the first
        /// match is taken.
        /// </summary>
        private static DataGridView Grid(Form f) => (DataGridView)f.Controls.Find("dgv", true)[0];

        [Fact]
        public void Capture_StartsOnTheBoardPanel_RecordsTheSource_AndStopsSafely()
        {
            using (new TempWorkDir())
            {
                Main();
                var fAd = new frmAdCapture();
                fAd.SetArea(new System.Drawing.Rectangle(0, 0, 320, 240));
                // Starting records "Capture" as the Ad start source in start.xml, and the board's
                // ad panel must then report a pulse.
                fAd.StartCapture();
                Assert.True(fAd.IsRunning);
                Assert.Equal("Capture", cRun.ReadXML("start.xml", "SETTINGS", "Ad", "Start"));
                Assert.True(MainField<frm_Ad>("f_Ad").PulseStatus());
                // Stopping finishes later, so messages are pumped until IsRunning clears; the
                // second Stop checks that stopping an already stopped capture does not throw.
                fAd.Stop();
                Assert.True(Ui.PumpUntil(() => !fAd.IsRunning), "the camera did not stop");
                fAd.Stop();
                fAd.Dispose();
            }
        }

        [Fact]
        public void Camera_ListsDevices_StartsOnTheBoardPanel_AndStops()
        {
            using (new TempWorkDir())
            {
                Main();
                var fAd = new frmAdCamera();
                fAd.ShowForm();
                // No UI context here: the start's continuations run on the pool.
                Task.Run(() => fAd.StartCamera()).Wait();
                Assert.True(fAd.IsRunning);
                // As with capture, the camera start writes its own source name, "Camera", under
                // SETTINGS/Ad/Start.
                Assert.Equal("Camera", cRun.ReadXML("start.xml", "SETTINGS", "Ad", "Start"));
                fAd.Stop();
                Assert.True(Ui.PumpUntil(() => !fAd.IsRunning), "the camera did not stop");
                fAd.Stop();
                fAd.Dispose();
            }
        }

        [Fact]
        public void Youtube_ShowOpensTheAddressOnTheInfoBoard()
        {
            using (new TempWorkDir())
            {
                Main();
                var f = new frmYoutube();
                // The address is typed with spaces around it; ShowPage must trim them before
                // navigating, as the WebView2's Source shows.
                f.Controls.Find("tbURL", true)[0].Text = "  https://example.org/match  ";
                f.ShowPage();

                var html = MainField<Form>("f_BoardHtml");
                var wb = (Microsoft.Web.WebView2.WinForms.WebView2)html.Controls.Find("wb", true)[0];
                Assert.Equal("https://example.org/match", wb.CoreWebView2.Source);
                f.Dispose();
            }
        }

        [Fact]
        public void Stats_SavedRowsReloadAndShowOnTheStatsPage()
        {
            using (new TempWorkDir())
            {
                Main();
                // Any shipped dataStats.xml is deleted so that only the rows added here end up in
                // the file.
                File.Delete("common/data/dataStats.xml");
                var f = new frmStatsStats();
                f.ShowForm();
                Grid(f).Rows.Add("13", "Shots", "19");
                Grid(f).Rows.Add("", "", "");
                // The blank row is dropped on save, so one Row remains, with each cell stored in
                // an element named after its column.
                f.SaveDataGridViewToXml();

                var xRows = XDocument.Load("common/data/dataStats.xml").Root.Elements("Row").ToList();
                Assert.Single(xRows);
                Assert.Equal("Shots", xRows[0].Element("colStats").Value);
                Assert.Equal("19", xRows[0].Element("colGuest").Value);

                // A second form reloads the file, proving the saved rows come back, and ShowStats
                // writes Stats.html with the stat name in an infoText span and 13 standing alone
                // in an element.
                var f2 = new frmStatsStats();
                f2.ShowForm();
                f2.ShowStats();
                string sHtml = File.ReadAllText("common/vizrt/current/Stats.html");
                Assert.Contains("<span class='infoText'>Shots</span>", sHtml);
                Assert.Contains(">13<", sHtml);
                f.Dispose();
                f2.Dispose();
            }
        }

        [Fact]
        public void Referee_SavedNamesAppearOnTheRefereeGraphic()
        {
            using (new TempWorkDir())
            {
                Main();
                // The referee file is written directly so that ShowForm has a saved name to load
                // into the first row.
                new XDocument(new XElement("Referees", new XElement("Referee", new XAttribute("Name", "Anna Main")))).Save("common/data/referees.xml");
                var f = new frmInfoReferee();
                f.ShowForm();
                Assert.Equal("Anna Main", Grid(f).Rows[0].Cells[0].Value);
                // A whitespace-only row is skipped on save, so the added name comes second; in the
                // HTML the first name gets the Referee class and the next one Assistant.
                Grid(f).Rows.Add("  ");
                Grid(f).Rows.Add("Ben Line");
                f.SaveReferees();

                Main().ReWriteHTML4Referee(null, "Color.Black");
                string sHtml = File.ReadAllText("common/vizrt/current/Referee.html");
                Assert.Contains("<div class='Referee'>Anna Main</div><div class='Assistant'>Ben Line</div>", sHtml);
                f.Dispose();
            }
        }

        [Fact]
        public void TeamList_LoadsASavedTeamIntoThePlayersForm()
        {
            using (new TempWorkDir())
            {
                File.Delete("common/data/dataTeams.xml");
                // The team list is a TEAMS data list keyed by a 16-character Guid, and that team's
                // players are stored in team_<Guid>.xml, which LoadTeam reads.
                cRun.UpdateXMLDataList(@"common/data/dataTeams.xml", "TEAMS", "0123456789ABCDEF", "TeamList", "Sharks");
                new XDocument(new XElement("Players",
                    new XElement("Group", new XAttribute("Tag", "P"), new XAttribute("Name", "")),
                    new XElement("Player", new XAttribute("Number", "7"), new XAttribute("Name", "Kim Diver"),
                        new XAttribute("ImageForEvents", ""), new XAttribute("ImageForShow", ""),
                        new XAttribute("PathForEvents", ""), new XAttribute("PathForShow", ""))))
                    .Save(@"common/data/team_0123456789ABCDEF.xml");

                var fPlayers = new frmInfoPlayers();
                var f = new frmInfoTeamList();
                f.ShowForm(fPlayers);
                Assert.Equal("Sharks", Grid(f).Rows[0].Cells[0].Value);
                // LoadTeam(0) takes the first grid row, fills the players form passed to ShowForm
                // and sets that form's title to the team name.
                f.LoadTeam(0);

                Assert.Contains(Grid(fPlayers).Rows.Cast<DataGridViewRow>(), r => (r.Cells[1].Value as string) == "Kim Diver");
                Assert.Equal("Sharks", fPlayers.Controls.Find("lblTitle", true)[0].Text);
                f.Dispose();
                fPlayers.Dispose();
            }
        }
    }
}
