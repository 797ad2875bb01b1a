using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Web.WebView2.WinForms;
using waterBoard7.forms;
using Xunit;

namespace waterBoard7.Tests
{
    /// <summary>
    /// One feature each, through the program as it is put together: the panel as mdiMain creates
    /// it and the screens through their menus' own handlers. A file dialog's choice is handed to the code
    /// its OK runs; the program's own notices and name box are answered as a user answers them.
    /// </summary>
    [Collection("cwd")]
    public class FeatureTests
    {
        /// <summary>
        /// Relative folder of the pages the program builds for the board, so it resolves against
        /// the current working directory; Game.html, Game.xml, Game.css, History.html and
        /// Sp_SlideImg.html are read from here.
        /// </summary>
        const string CUR = "common/vizrt/current/";

        /// <summary>
        /// Reads the named field of o through Ui.Field, typed as T; the forms keep their controls
        /// and child forms in such fields.
        /// </summary>
        static T F<T>(object o, string sName) where T : class => Ui.Field<T>(o, sName);
        static void Click(object o, string sButton) => Ui.Click(F<Control>(o, sButton));
        /// <summary>
        /// Only non-public instance methods are found; a public or overloaded name makes GetMethod
        /// return null or throw. An array meant as one argument must be wrapped in object[], or it
        /// becomes the whole argument list.
        /// </summary>
        static object Call(object o, string sMethod, params object[] args) =>
            o.GetType().GetMethod(sMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        /// <summary>
        /// Looks up the text for sKey in the current language cG.sLang, so notice assertions hold
        /// in whatever language is set.
        /// </summary>
        static string Lang(string sKey) => cRun.ReadXML("common/xml/lang.xml", "LANG", sKey, cG.sLang);
        /// <summary>
        /// Takes the frmBoard held in mdiMain's f_Board field and returns its named WebView2, whose
        /// CoreWebView2.LastScript the board tests inspect.
        /// </summary>
        static WebView2 BoardView(string sName) => F<WebView2>(F<frmBoard>(cG.f_MAIN, "f_Board"), sName);

        /// <summary>A copy of a shipped image under a name of its own, as a user's file.</summary>
        static string UserFile(string sName)
        {
            // Overwrites, so a test can run again with the same name; the bytes are always a PNG
            // whatever the extension, e.g. back.mp4.
            File.Copy("common/images/Blank.png", sName, true);
            // The full path is returned because the program stores it and the assertions compare
            // it, or its file URI, exactly.
            return Path.GetFullPath(sName);
        }

        /// <summary>Runs a while answering the program's dialogs: the name box gets sInput and is
        /// confirmed, each notice is read and closed. Returns the notices' texts.</summary>
        static List<string> Answering(Action a, string sInput = null)
        {
            var notices = new List<string>();
            var done = new HashSet<Form>();
            // A WinForms timer ticks only while messages are pumped, which the modal dialog's own
            // loop does while a() waits on it.
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    // done.Add is false for a form already handled, so each dialog is answered
                    // once; ToList copies the list because clicking closes forms while it is
                    // enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && done.Add(f)).ToList())
                    {
                        if (f is frmDialogInput) { F<TextBox>(f, "tbInput").Text = sInput; Click(f, "btnSave"); }
                        else if (f is frmDialog) { notices.Add(F<Label>(f, "lblMsg").Text); Click(f, "btnOK"); }
                        else done.Remove(f);
                    }
                };
                t.Start();
                // Disposing the timer after a returns means a dialog opened later is not answered.
                a();
            }
            return notices;
        }

        [Fact]
        public void WindowShell_TitleButtonsToggleColumnAndStripLayouts()
        {
            Ui.OnPanel(p =>
            {
                mdiMain main = cG.f_MAIN;
                Rectangle area = Screen.GetWorkingArea(main);
                // Home is 640 x 480 in the working area's bottom-right corner; with a 1920 x 1040
                // area at 0,0 that is (1280, 560, 640, 480).
                var home = new Rectangle(area.Right - 640, area.Bottom - 480, 640, 480);
                Assert.Equal(home, main.Bounds);

                Click(main, "picVMax");
                // A first click stretches the window from the screen top to the working area's
                // bottom, e.g. (1280, 0, 640, 1040); the second click restores home.
                Assert.Equal(new Rectangle(area.Right - 640, 0, 640, area.Bottom), main.Bounds);
                Click(main, "picVMax");
                Assert.Equal(home, main.Bounds);

                Click(main, "picHMax");
                // The strip layout takes the full width at the same height, e.g. (0, 560, 1920,
                // 480).
                Assert.Equal(new Rectangle(area.Left, area.Bottom - 480, area.Width, 480), main.Bounds);
                Click(main, "picHMax");
                Assert.Equal(home, main.Bounds);
            });
        }

        [Fact]
        public void Logos_BackVideoAndMiddleImageReachTheGamePage_HomeLogoAsksForALicence()
        {
            Ui.OnPanel(p =>
            {
                var files = new Dictionary<string, string> {
                    { "LogoGuest", UserFile("guest.png") }, { "LogoBoard", UserFile("board.png") },
                    { "BackVideoFile", UserFile("back.mp4") }, { "MiddleImageFile", UserFile("middle.png") } };
                // Every setting points at a user copy; only the path matters, so an image under an
                // .mp4 name serves as the back video.
                foreach (var f in files) cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", f.Key, f.Value);

                cG.f_MAIN.ShowCPanel();
                // Read right after ShowCPanel: the page is expected to hold each path converted by
                // cRun.File2Uri.
                string html = File.ReadAllText(CUR + "Game.html");
                Assert.Contains("<img id='img_logoGuest' src='" + cRun.File2Uri(files["LogoGuest"]) + "'>", html);
                Assert.Contains("<img id='img_logoBoard' src='" + cRun.File2Uri(files["LogoBoard"]) + "'>", html);
                Assert.Contains("<source id='mp4' src='" + cRun.File2Uri(files["BackVideoFile"]) + "'", html);
                Assert.Contains("<img id='middle_layer_image' src='" + cRun.File2Uri(files["MiddleImageFile"]) + "'>", html);

                // Demo mode: the home logo gets the licence notice, not a file dialog.
                List<string> notices = Answering(() => Click(p, "picLogoHome"));
                Assert.Equal(Lang("LicenseRequired"), Assert.Single(notices));
                // ReadXML may give null for a missing entry; ?? "" treats missing and empty alike.
                Assert.Equal("", cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome") ?? "");
                // With no home logo set, the page uses the shipped Blank.png under the output
                // folder.
                Assert.Contains("<img id='img_logoHome' src='" + cRun.File2Uri(Path.Combine(TempWorkDir.OutputDir, "common/images/Blank.png")) + "'>",
                    File.ReadAllText(CUR + "Game.html"));
            });
        }

        [Fact]
        public void ShootOut_MarksShowOnTheBoardInPlaceOfTheNames()
        {
            Ui.OnPanel(p =>
            {
                cG.f_MAIN.ShowCPanel();
                try
                {
                    // The shoot-out marks follow: home scores, home misses, guest scores.
                    Click(p, "btnPeriod05");
                    Click(p, "btnHomeOK");
                    Click(p, "btnHomeNO");
                    Click(p, "btnGuestOK");
                    // Mono's WinForms context posts every await to the process's first UI thread;
                    // without it the Show's await resumes on the pool and the board marshals the
                    // script to this thread itself.
                    System.Threading.SynchronizationContext.SetSynchronizationContext(null);
                    Click(p, "btnShow");

                    WebView2 wb = BoardView("wb");
                    // The script reaches the board after Show returns, so messages are pumped
                    // until the last script mentions imgPenalty; all lines checked below come from
                    // that one script.
                    Assert.True(Ui.PumpUntil(() => wb.CoreWebView2.LastScript?.Contains("imgPenalty") == true), "the marks did not reach the board");
                    string[] lines = wb.CoreWebView2.LastScript.Split('\n');
                    // The home name must show the scored mark, a space, then the missed mark, in
                    // that order.
                    Assert.Matches("PenOK\\.png.*&nbsp;.*PenNO\\.png", lines.Single(l => l.Contains("'txt_nameHome').innerHTML")));
                    string sGuest = lines.Single(l => l.Contains("'txt_nameGuest').innerHTML"));
                    Assert.Contains("PenOK.png", sGuest);
                    Assert.DoesNotContain("PenNO.png", sGuest);
                }
                finally
                {
                    // Period is static program state, reset so later tests start in period 1.
                    cG.iPeriod = 1;
                }
            });
        }

        [Fact]
        public void Ndi_PanelButtonStartsAndStopsTheStream()
        {
            Ui.OnPanel(p =>
            {
                var btn = F<Button>(p, "btnNDICamera");
                Ui.Click(btn);
                // The first click keeps its cNDISender in the panel's cNDI field.
                cNDISender ndi = F<cNDISender>(p, "cNDI");
                Assert.True(ndi.IsRunning);
                // Colours are compared with ToArgb because Color equality also compares names, not
                // only the channels.
                Assert.Equal(Color.FromArgb(200, 0, 0).ToArgb(), btn.BackColor.ToArgb());
                // The rate rises above zero only once frames have actually been handed to the
                // sender.
                Assert.True(Ui.PumpUntil(() => ndi.GetCurrentFps() > 0), "no frames were sent");

                Ui.Click(btn);
                Assert.False(ndi.IsRunning);
                // Stopping clears the field as well as the sender.
                Assert.Null(F<cNDISender>(p, "cNDI"));
                Assert.Equal(Color.FromArgb(37, 37, 37).ToArgb(), btn.BackColor.ToArgb());
            });
        }

        [Fact]
        public void MediaPlaylist_SavedLoadedBackAndPlayed()
        {
            Ui.OnPanel(p =>
            {
                mdiMain main = cG.f_MAIN;
                Click(main, "btnMenu01");
                var mp = F<frmCMediaPlayer>(main, "f_CMediaPlayer");
                var dgv = F<DataGridView>(mp, "dgv");
                // Playlist 2 is kept in common/data/playList_2.xml.
                Click(mp, "btnPlaylist02");
                string[] clips = { UserFile("clipA.png"), UserFile("clipB.png") };
                // What the insert dialog's OK runs with the chosen files.
                Call(mp, "AddToPlaylist", new object[] { clips });
                Assert.Equal(clips, XDocument.Load("common/data/playList_2.xml").Descendants("Path").Select(e => e.Value));

                // Switching to list 0 and back reloads the grid from the file, proving the saved
                // order is what is read.
                Click(mp, "btnPlaylist00");
                Click(mp, "btnPlaylist02");
                Assert.Equal(clips, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colPath"].Value as string));

                // A clip dragged onto the next row is saved in its new place at once.
                using (var fList = new frmCMediaPlayer())
                {
                    fList.Show();
                    Click(fList, "btnPlaylist02");
                    var grid = F<DataGridView>(fList, "dgv");
                    Assert.True(grid.AllowDrop);
                    // Stands in for the mouse-down that starts a drag: row 0 is the one dragged.
                    fList.GetType().GetField("rowIndexFromMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fList, 0);
                    // The drop lands 2 px inside the file-name cell of row 1, in screen
                    // coordinates as drag events carry them; row 0 moves below row 1, swapping the
                    // two clips.
                    Point pt = grid.PointToScreen(grid.GetCellDisplayRectangle(grid.Columns["colFileName"].Index, 1, false).Location + new Size(2, 2));
                    Call(fList, "dgvPlaylist_DragDrop", grid, new DragEventArgs(new DataObject(grid.Rows[0]), 0, pt.X, pt.Y, DragDropEffects.Move, DragDropEffects.Move));
                    Assert.Equal(new[] { clips[1], clips[0] }, XDocument.Load("common/data/playList_2.xml").Descendants("Path").Select(e => e.Value));
                }
                try
                {
                    // Playing starts from the current row, here the first clip.
                    dgv.CurrentCell = dgv.Rows[0].Cells["colFileName"];
                    Click(mp, "btnStartPlaylist");
                    Assert.True(F<Form>(main, "f_BoardMedia").Visible);
                    // The first clip's position text must show a time under ten seconds, 00:00:0x.
                    Assert.True(Ui.PumpUntil(() => (dgv.Rows[0].Cells["colTimePosition"].Value as string ?? "").StartsWith("00:00:0")),
                        "the first clip's position did not run");

                    // While the list plays, a drag leaves the order, so the played row stays the
                    // one whose time is shown.
                    mp.GetType().GetField("rowIndexFromMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(mp, 0);
                    Point ptPlay = dgv.PointToScreen(dgv.GetCellDisplayRectangle(dgv.Columns["colFileName"].Index, 1, false).Location + new Size(2, 2));
                    Call(mp, "dgvPlaylist_DragDrop", dgv, new DragEventArgs(new DataObject(dgv.Rows[0]), 0, ptPlay.X, ptPlay.Y, DragDropEffects.Move, DragDropEffects.Move));
                    Assert.Equal(clips, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colPath"].Value as string));

                    // With every file of the list gone, skipping to the next clip ends instead of going
                    // round the list for ever.
                    foreach (string sClip in clips) File.Delete(sClip);
                    mp.PlayerPlaylistNext();
                }
                finally
                {
                    // Static playing counters are reset for the tests that follow.
                    cG.iStartPlaylist = cG.iVideoPlayed = 0;
                }
            });
        }

        [Fact]
        public void SponsorsStrip_ShowsTheChosenSponsors()
        {
            Ui.OnPanel(p =>
            {
                mdiMain main = cG.f_MAIN;
                Click(p, "btnType02");
                Click(main, "btnMenu04");
                var sp = F<frm_Sp>(main, "f_Sp");
                Click(sp, "btnSpImages");
                // The list is cleared first so the page holds only the two chosen logos.
                frmSponsors fSponsors = main.GetFrmSponsors();
                Click(fSponsors, "btnClear");
                string[] logos = { UserFile("spA.png"), UserFile("spB.png") };
                // What the insert dialog's OK runs with the chosen files.
                Call(fSponsors, "AddToFilelist", new object[] { logos });

                Click(sp, "btnApply01");
                string html = File.ReadAllText(CUR + "Sp_SlideImg.html");
                // Each slide's image source is taken in page order and must equal the chosen full
                // paths, in the chosen order.
                Assert.Equal(logos, Regex.Matches(html, "<li><img src='([^']*)'></li>")
                    .Cast<Match>().Select(m => m.Groups[1].Value));
                Assert.EndsWith("Sp_SlideImg.html", BoardView("wbSp").CoreWebView2.Source);
            });
        }

        [Fact]
        public void StatsTimeline_PageShowsTheEventAddedByAGoal()
        {
            Ui.OnPanel(p =>
            {
                mdiMain main = cG.f_MAIN;
                // The goal is logged at 06:10.0, which the page shows as minute 6.
                F<TextBox>(p, "tbChronometer").Text = "06:10.0";
                // An empty events grid, so the goal is the only row.
                File.WriteAllText("common/data/dataEvents.xml", "<DataGridView/>");
                Click(main, "btnMenu02");
                var info = F<frmCInfo>(main, "f_CInfo");
                Click(info, "btnTab03");
                var goal = F<frmInfoGoal>(info, "f_InfoGoal");
                // Adding to events is a static toggle: it is clicked only when off, and turned off
                // again below whatever Show does.
                if (!cG.bAdd2Events) Click(goal, "btnAdd2Events");
                // The entry holds number and name; the event shows the name alone.
                F<ComboBox>(goal, "cmbPlayers").Text = "7 Kim Diver";
                try { Click(goal, "btnShow"); }
                finally { cG.bAdd2Events = false; }

                Click(main, "btnMenu03");
                var stats = F<frmCStats>(main, "f_CStats");
                Click(stats, "btnMenu00");
                Click(F<frmStatsHistory>(stats, "f_SHistory"), "btn01");
                string html = File.ReadAllText(CUR + "History.html");
                Assert.Single(Regex.Matches(html, "<tr class='row'>"));
                Assert.Contains("<span class='txt_eventHomeText'>Kim Diver</span>", html);
                Assert.Contains("<span class='txt_eventHomeMin'>6</span>", html);
                Assert.Contains("EventsGoal", html);
            });
        }

        [Fact]
        public void GeneralSettings_SavedAndUsedForTheBoardScore()
        {
            Ui.OnPanel(p =>
            {
                mdiMain main = cG.f_MAIN;
                Click(main, "btnMenu05");
                var settings = F<frmCSettings>(main, "f_CSettings");
                Click(settings, "btnTab02");
                var dgv = F<DataGridView>(settings, "dgvProp");
                // The score separator's value cell as an edit leaves it.
                dgv.Rows[8].Cells["colValue"].Value = ":";
                // Calls the end-of-edit handler as leaving the cell would, which saves the value
                // to start.xml.
                Call(settings, "dgvProp_CellEndEdit", dgv, new DataGridViewCellEventArgs(1, 8));
                Assert.Equal(":", cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "ScoreSeperator"));

                try
                {
                    F<TextBox>(p, "tbScoreHome").Text = "3";
                    F<TextBox>(p, "tbScoreGuest").Text = "2";
                    WebView2 wb = BoardView("wb");
                    // Scores 3 and 2 joined by ':' must reach the board as '3:2'.
                    Assert.True(Ui.PumpUntil(() => wb.CoreWebView2.LastScript?.Contains("'txt_scoreHome').innerText = '3:2'") == true),
                        "the board did not get the joined score");
                }
                finally
                {
                    // The separator is static state, cleared for the tests that follow.
                    cG.sScoreSeperator = string.Empty;
                }
            });
        }

        static void ApplyDesign(frmCPanel p, string sName)
        {
            Click(p, "btnStorage");
            // The newest preview window is used if several are open.
            frmPreviewDesign f = Application.OpenForms.OfType<frmPreviewDesign>().Last();
            var dgv = F<DataGridView>(f, "dgv");
            // Single fails when the name is missing from the list or listed twice.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colName"].Value == sName).Cells["colName"];
            Click(f, "btnOk");
        }

        [Fact]
        public void DesignSaveAs_IsListedInThePreviewAndAppliedBackToTheBoard()
        {
            Ui.OnPanel(p =>
            {
                mdiMain main = cG.f_MAIN;
                // A known design first, so the saved copy has fixed contents to compare against
                // later.
                ApplyDesign(p, "Standard Blue");
                string sSaved = File.ReadAllText(CUR + "Game.xml");
                string sCss = File.ReadAllText(CUR + "Game.css");

                Click(main, "btnMenu05");
                var settings = F<frmCSettings>(main, "f_CSettings");
                Click(settings, "btnTab03");
                // The name box gets "Mine" and the save must end with exactly one success notice.
                List<string> notices = Answering(() => Click(F<frmSettingsDesignST>(settings, "f_ST"), "btnDesignSave"), "Mine");
                Assert.Equal(Lang("SuccessfullySaved"), Assert.Single(notices));
                // Single requires exactly one stored design named Mine, so the storage must not
                // hold that name before the test.
                string sGuid = XDocument.Load("common/vizrt/storage/dataBoards.xml").Root.Elements("Design").Single(d => d.Value == "Mine").Attribute("Guid").Value;

                // Applying another design first shows the later match comes from the saved copy,
                // not from files left in place.
                ApplyDesign(p, "Standard");
                Assert.NotEqual(sSaved, File.ReadAllText(CUR + "Game.xml"));
                ApplyDesign(p, "Mine");
                // Applying Mine records its Guid as the current design and restores both its XML
                // and its CSS.
                Assert.Equal(sGuid, cRun.ReadXML("start.xml", "SETTINGS", "CURRENT", "St"));
                Assert.Equal(sSaved, File.ReadAllText(CUR + "Game.xml"));
                Assert.Equal(sCss, File.ReadAllText(CUR + "Game.css"));
            });
        }

        [Fact]
        public void LicenceScreen_RefusesAMadeUpKey_NothingWrittenDemoStays()
        {
            Ui.OnPanel(p =>
            {
                mdiMain main = cG.f_MAIN;
                Click(main, "btnMenu05");
                var settings = F<frmCSettings>(main, "f_CSettings");
                Click(settings, "btnTab01");
                var tbKey = F<TextBox>(settings, "tbLicenseKey");
                tbKey.Text = "WB7-MADE-UP-0000-1111";
                // The refusal notice is answered so the save handler can finish.
                List<string> notices = Answering(() => Click(settings, "btnSave"));

                Assert.Equal(Lang("NotValidKey"), Assert.Single(notices));
                // A refused key leaves no licence file, clears the key box and leaves both paths
                // unset to "/".
                Assert.False(File.Exists("water7License.xml"));
                Assert.Equal("", tbKey.Text);
                Assert.NotEqual("/", cG.sSb_Path);
                Assert.NotEqual("/", cG.sCp_Path);
            });
        }
    }
}
