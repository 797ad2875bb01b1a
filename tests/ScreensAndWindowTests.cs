/*
 * Drives the program's forms through Ui.OnPanel, which loads start.xml and builds mdiMain on a UI
 * thread of its own inside a temporary working directory. Buttons are pressed with Ui.Click, and
 * private fields are read with Ui.Field. The tests check that switching display type swaps the
 * pages in common/vizrt/current, including after LoadInitValues runs again, and that the Stats
 * tabs write their HTML with the chosen columns. They also check the exclusion grids' column
 * layout, the language editor saving to lang.xml and title.xml, a title-bar drag, and the intro's
 * first paint.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Web.WebView2.WinForms;
using waterBoard7.forms;
using Xunit;

namespace waterBoard7.Tests
{
    /// <summary>
    /// The display type's pages, the Stats tabs, the
    /// exclusion grids, the language editor, the title-bar drag and the intro screen.
    /// </summary>
    [Collection("cwd")]
    public class ScreensAndWindowTests
    {
        /// <summary>
        /// Read fresh on each call, so every assertion sees the file as it stands at that moment.
        /// </summary>
        private static string GamePage() => File.ReadAllText("common/vizrt/current/Game.html");

        [Fact]
        public void DisplayTypeSwitchBringsEachTypesPagesIntoCurrent_AlsoAfterARestart()
        {
            Ui.OnPanel(p =>
            {
                Ui.Click(Ui.Field<Button>(p, "btnType04"));
                Assert.Equal("CK", cG.sDisplayType);
                Assert.Contains("dynamicHTML00", GamePage());
                Assert.Contains("dynamicHTML01", GamePage());
                var wbCK = Ui.Field<WebView2>(Ui.Field<frmBoardCK>(cG.f_MAIN, "f_BoardCK"), "wb");
                // Pumps messages for up to three seconds until the CK board's browser has been
                // sent a script naming CK_Game.html.
                Assert.True(Ui.PumpUntil(() => wbCK.CoreWebView2.LastScript?.Contains("CK_Game.html") == true), "CK_Game was not loaded");

                // A restart saves current into the type's storage set, as Program's start does.
                Program.LoadInitValues();
                // After the restart, switching to type 03 must leave current's Game.xml identical
                // to the storage file named in start.xml under SETTINGS/CURRENT/Ad.
                Ui.Click(Ui.Field<Button>(p, "btnType03"));
                Assert.DoesNotContain("dynamicHTML00", GamePage());
                Assert.Equal(File.ReadAllText("common/vizrt/storage/" + cRun.ReadXML("start.xml", "SETTINGS", "CURRENT", "Ad") + ".xml"),
                    File.ReadAllText("common/vizrt/current/Game.xml"));

                Ui.Click(Ui.Field<Button>(p, "btnType01"));
                Assert.DoesNotContain("dynamicHTML00", GamePage());
                Assert.Contains("txt_chronometer", GamePage());
                // The CK set's folder must not be left under current once another type is chosen.
                Assert.False(Directory.Exists("common/vizrt/current/" + cRun.ReadXML("start.xml", "SETTINGS", "CURRENT", "CK")));

                Ui.Click(Ui.Field<Button>(p, "btnType04"));
                Assert.Contains("dynamicHTML00", GamePage());
            });
        }

        [Fact]
        public void StatsTabsOpenAndShowWritesTheChosenColumns()
        {
            Ui.OnPanel(p =>
            {
                Ui.Click(Ui.Field<Button>(cG.f_MAIN, "btnMenu03"));
                frmCStats fStats = Ui.Field<frmCStats>(cG.f_MAIN, "f_CStats");

                Ui.Click(Ui.Field<Button>(fStats, "btnMenu02"));
                frmStatsStandings fTable = Ui.Field<frmStatsStandings>(fStats, "f_SStandings");
                DataGridView dgvCB = Ui.Field<DataGridView>(fTable, "dgvCB");
                // Column C3 starts checked, so the first show includes "Home Team" and unchecking
                // it removes that text.
                Assert.Equal(true, dgvCB.Rows[0].Cells["C3"].Value);
                Ui.Click(Ui.Field<Button>(fTable, "btnShow"));
                Assert.Contains("Home Team", File.ReadAllText("common/vizrt/current/Standings.html"));
                dgvCB.Rows[0].Cells["C3"].Value = false;
                Ui.Click(Ui.Field<Button>(fTable, "btnShow"));
                Assert.DoesNotContain("Home Team", File.ReadAllText("common/vizrt/current/Standings.html"));

                // A logo dragged from the strip, which offers only Copy, is taken with its path.
                using (var fDrop = new frmStatsStandings())
                {
                    fDrop.Show();
                    fDrop.ShowForm("frmStats");
                    DataGridView dgv = Ui.Field<DataGridView>(fDrop, "dgv");
                    string sLogo = Path.GetFullPath("common/images/Blank.png");
                    // A point two pixels inside the first row's logo cell, converted to screen
                    // coordinates because DragEventArgs carries screen positions.
                    Point pt = dgv.PointToScreen(dgv.GetCellDisplayRectangle(dgv.Columns["colLogo"].Index, 0, false).Location + new Size(2, 2));
                    // Copy is the only allowed effect and the effect starts as None, so the
                    // handlers must choose Copy themselves.
                    var drag = new DragEventArgs(new DataObject(DataFormats.StringFormat, sLogo), 0, pt.X, pt.Y, DragDropEffects.Copy, DragDropEffects.None);
                    // DragOver runs before DragDrop on the same args, so the effect asserted below
                    // is the one DragOver chose.
                    foreach (string sHandler in new[] { "dgv_DragOver", "dgv_DragDrop" })
                        typeof(frmStatsStandings).GetMethod(sHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fDrop, new object[] { dgv, drag });
                    Assert.Equal(DragDropEffects.Copy, drag.Effect);
                    Assert.Equal(sLogo, dgv.Rows[0].Cells["colPath"].Value);
                }

                Ui.Click(Ui.Field<Button>(fStats, "btnMenu03"));
                frmStatsResults fResults = Ui.Field<frmStatsResults>(fStats, "f_SResults");
                Ui.Click(Ui.Field<Button>(fResults, "btnShow"));
                Assert.Contains("Blue Sharks", File.ReadAllText("common/vizrt/current/Results.html"));

                Ui.Click(Ui.Field<Button>(fStats, "btnMenu04"));
                // Opening the fourth Stats tab must fill the results form's column checkboxes.
                Assert.True(Ui.Field<DataGridView>(fResults, "dgvCB").Rows.Count > 0);
            });
        }

        [Fact]
        public void ExclusionGridsShowNumberTimeAndCancelWithinTheirWidth()
        {
            Ui.OnPanel(p =>
            {
                cG.f_MAIN.Show();
                p.ShowForm();
                // A condition that never holds makes this pump messages for 0.3 seconds so layout
                // can settle.
                Ui.PumpUntil(() => false, 0.3);
                foreach (string sGrid in new[] { "dgvPH", "dgvPG" })
                {
                    DataGridView dgv = Ui.Field<DataGridView>(p, sGrid);
                    Assert.False(dgv.RowHeadersVisible);
                    var visible = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
                    // Exactly three visible columns, the number, time and cancel named by the
                    // test, and their combined width must fit inside the grid.
                    Assert.Equal(3, visible.Count);
                    Assert.InRange(visible.Sum(c => c.Width), 1, dgv.Width);
                }
            });
        }

        [Fact]
        public void LanguageEditorListsTheKeysAndSavesAnEditedText()
        {
            Ui.OnPanel(p =>
            {
                Ui.Click(Ui.Field<Button>(cG.f_MAIN, "btnMenu05"));
                frmCSettings fSettings = Ui.Field<frmCSettings>(cG.f_MAIN, "f_CSettings");
                Ui.Click(Ui.Field<Button>(fSettings, "btnTab08"));
                frmSettingsLang fLang = Ui.Field<frmSettingsLang>(fSettings, "f_Lang");
                DataGridView dgv = Ui.Field<DataGridView>(fLang, "dgv");

                // Only keys with an EN element count; the grid must list each of them.
                int iKeys = XDocument.Load("common/xml/lang.xml").Root.Elements().Count(x => x.Element("EN") != null);
                Assert.Equal(iKeys, dgv.Rows.Count);
                Row(dgv, "Save").Cells["colText"].Value = "Keep";
                Ui.Click(Ui.Field<Button>(fLang, "btnSave"));
                Assert.Equal("Keep", cRun.ReadXML("common/xml/lang.xml", "LANG", "Save", "EN"));
                // A key that was not edited keeps its text, ampersand included, through the save.
                Assert.Equal("Periods & Penalty Settings", cRun.ReadXML("common/xml/lang.xml", "LANG", "PeriodsPenaltysSettings", "EN"));

                Ui.Click(Ui.Field<Button>(fLang, "btnTab01"));
                Row(dgv, "Goal").Cells["colText"].Value = "GOAL!";
                Ui.Click(Ui.Field<Button>(fLang, "btnSave"));
                Assert.Equal("GOAL!", cRun.ReadXML("common/xml/title.xml", "TITLE", "Goal", string.Empty));

                // Returning to tab 0 reloads the keys, which must show the saved edit.
                Ui.Click(Ui.Field<Button>(fLang, "btnTab00"));
                Assert.Equal("Keep", Row(dgv, "Save").Cells["colText"].Value);
            });
        }

        /// <summary>
        /// First throws when no row has that handle; Convert.ToString turns a null cell value into
        /// an empty string instead of throwing.
        /// </summary>
        private static DataGridViewRow Row(DataGridView dgv, string sHandle) =>
            dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["colHandle"].Value) == sHandle);

        [Fact]
        public void DraggingTheTitleBarKeepsTheProgramRunning()
        {
            Ui.OnPanel(p =>
            {
                Point location = cG.f_MAIN.Location;
                // A mouse move at (20, 10) with the left button held, sent straight to the title
                // panel's handler.
                typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Ui.Field<Panel>(cG.f_MAIN, "pTitle"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 10, 0) });
                Assert.Equal(location, cG.f_MAIN.Location);
                Assert.False(cG.f_MAIN.IsDisposed);
            });
        }

        [Fact]
        public void IntroPaintsWhenShownBeforeTheMessageLoop()
        {
            // A one-pixel bitmap receives the screen colour at (4, 4) inside the form, which must
            // equal its background, so Show alone must paint it with no message loop running.
            using (var f = new frmIntro())
            using (var bmp = new Bitmap(1, 1))
            {
                f.Show();
                using (Graphics g = Graphics.FromImage(bmp))
                    g.CopyFromScreen(f.PointToScreen(new Point(4, 4)), Point.Empty, bmp.Size);
                Assert.Equal(f.BackColor.ToArgb(), bmp.GetPixel(0, 0).ToArgb());
            }
        }
    }
}
