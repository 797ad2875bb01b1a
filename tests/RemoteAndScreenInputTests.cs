/*
 * Exercises the remote request parser and panel markup, the goal screens' player box, the players
 * grid's drop setting, the language editor opened on titles, and typed text kept as typed in the
 * results grid, the banner and the media playlist. Each test runs inside a TempWorkDir and gets
 * the main window from Ui.Main on the test's own thread. The private helpers reach non-public
 * members by reflection. Tests that change cG statics restore them in finally, and the shared
 * "cwd" collection keeps these tests from running in parallel with other classes that change the
 * working directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using waterBoard7.forms;
using Xunit;

namespace waterBoard7.Tests
{
    /// <summary>
    /// The remote replies and panel, the goal screens' player box, the players grid, the language
    /// screen and the texts typed into the results, banner and media lists.
    /// </summary>
    [Collection("cwd")]
    public class RemoteAndScreenInputTests
    {
        /// <summary>
        /// TempWorkDir.Dispose sets cG.f_MAIN to null, so each test builds a fresh main window here
        /// instead of reusing the previous test's.
        /// </summary>
        private static mdiMain Main() => Ui.Main();

        /// <summary>
        /// Looks up an instance method of any visibility by name; if no such method exists,
        /// GetMethod returns null and the Invoke call throws.
        /// </summary>
        private static object Call(object o, string sMethod, params object[] args) =>
            o.GetType().GetMethod(sMethod, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

        /// <summary>
        /// Unlike Ui.Field this casts directly and has no class constraint, so value-type fields
        /// such as the int iTab can be read; it searches non-public fields only.
        /// </summary>
        private static T Field<T>(object o, string sName) =>
            (T)o.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Controls.Find with true searches all nested controls; indexing [0] throws when no
        /// control has that name.
        /// </summary>
        private static T Find<T>(Control c, string sName) where T : Control => (T)c.Controls.Find(sName, true)[0];

        [Fact]
        public void Remote_RepliesToEveryCommandItRuns_AndThePanelMarksTheActiveView()
        {
            using (new TempWorkDir())
            {
                mdiMain main = Main();
                // cG statics outlive the test, so the PIN and display type are saved here and put
                // back in finally.
                string sPin = cG.sPIN, sType = cG.sDisplayType;
                cG.sPIN = "4321";
                try
                {
                    // The pin in the request matches the one set above; the reply must echo the
                    // command and its value.
                    string sReply = (string)Call(cG.UserAPI, "ParseApiRequest", "GET /api.html?pin=4321&cmd=line_text_1&value=Round_2$ HTTP/1.1");
                    Assert.Contains("!Round_2::line_text_1", sReply);
                    // The assertion shows the underscore in the value becoming a line break in
                    // Extra01; Replace normalises \r\n so the check holds with either newline
                    // convention.
                    Assert.Equal("Round\n2", main.RunningValues()[0]["Extra01"].ToString().Replace("\r\n", "\n"));

                    cG.sDisplayType = "Sp";
                    // With the display type set to Sp, the Sp tab is marked active and the St tab
                    // carries a link that switches to it.
                    string sPanel = cG.UserAPI.ReHTML("@ST_VIEW @SP_VIEW");
                    Assert.Contains("class='tab active'>Sp</a>", sPanel);
                    Assert.Contains("value=St&web=yes$", sPanel);
                }
                finally
                {
                    cG.sPIN = sPin;
                    cG.sDisplayType = sType;
                }
            }
        }

        [Fact]
        public void GoalScreens_TypingANameDropsThePickedPlayerImage()
        {
            using (new TempWorkDir())
            {
                Main();
                foreach (Form f in new Form[] { new frmInfoGoal(), new frm_CKGoal() })
                {
                    // Simulates a picked player image by setting the private path directly; typing
                    // another name must then clear it on both goal forms.
                    f.GetType().GetField("sPlayerPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, "common/images/Blank.png");
                    Find<ComboBox>(f, "cmbPlayers").Text = "Someone else";
                    Assert.Equal(string.Empty, Field<string>(f, "sPlayerPath"));
                    f.Dispose();
                }
            }
        }

        [Fact]
        public void Players_GridTakesTheDraggedRow()
        {
            using (new TempWorkDir())
            {
                Main();
                var f = new frmInfoPlayers();
                Assert.True(Find<DataGridView>(f, "dgv").AllowDrop);
                f.Dispose();
            }
        }

        [Fact]
        public void Language_OpenedOnTitles_ButtonAndLanguageChoiceReturnToLanguageKeys()
        {
            using (new TempWorkDir())
            {
                mdiMain main = Main();
                main.OpenLanguage("Title");
                var fSettings = Field<frmCSettings>(main, "f_CSettings");
                var fLang = Field<frmSettingsLang>(fSettings, "f_Lang");
                // Mono raises CellValueChanged for an unchanged value, so the dirty mark would recurse:
                // the test marks the row itself.
                Find<DataGridView>(fLang, "dgv").CellValueChanged -= (DataGridViewCellEventHandler)Delegate.CreateDelegate(typeof(DataGridViewCellEventHandler), fLang, "dgv_CellValueChanged");
                // Opening on "Title" selects tab 1, the titles tab.
                Assert.Equal(1, Field<int>(fLang, "iTab"));

                // The language choice on the Titles tab shows and saves language keys.
                var cmb = Find<ComboBox>(fLang, "cmbLangs");
                // Going through -1 makes selecting index 0 raise SelectedIndexChanged even when 0
                // was already selected.
                cmb.SelectedIndex = -1;
                cmb.SelectedIndex = 0;
                DataGridViewRow row = Find<DataGridView>(fLang, "dgv").Rows[0];
                string sKey = row.Cells["colHandle"].Value.ToString();
                row.Cells["colText"].Value = "Edited";
                // Marks the row as edited by hand because the change handler was detached above.
                row.Cells["colEdit"].Value = "1";
                // Read before saving so the test can show title.xml is left unchanged while the
                // edit goes to lang.xml.
                string sTitles = File.ReadAllText("common/xml/title.xml");
                Call(fLang, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(sTitles, File.ReadAllText("common/xml/title.xml"));
                Assert.Equal("Edited", XDocument.Load("common/xml/lang.xml").Root.Element(sKey).Element(cmb.SelectedItem.ToString()).Value);

                // The Language button opens the language keys after a Titles request.
                main.OpenLanguage("Title");
                // btnTab08 is the Language button; after a Titles request it must switch the
                // editor back to tab 0, the language keys.
                Call(fSettings, "btnTab08_Click", null, EventArgs.Empty);
                Assert.Equal(0, Field<int>(fLang, "iTab"));
            }
        }

        [Fact]
        public void TypedNames_SurviveRepeatedSavesAndReadBackAsTyped()
        {
            using (new TempWorkDir())
            {
                Main();
                // Mono's grid holds no new row for the column checkboxes to load into.
                File.Delete("common/data/dataStandingsColumns.xml");
                var f = new frmStatsResults();
                f.ShowForm("Results", "frmStats");
                DataGridView dgv = Find<DataGridView>(f, "dgv");
                // Leaves exactly one empty row to type into.
                dgv.Rows.Clear();
                int i = dgv.Rows.Add();
                dgv.Rows[i].Cells["colHome"].Value = "Dinamo & Co";
                // Saving twice checks that the ampersand is stored as typed rather than escaped
                // again on each save.
                Call(f, "btnSave_Click", null, EventArgs.Empty);
                Call(f, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal("Dinamo & Co", XDocument.Load("common/data/dataResults.xml").Descendants("colHome").First().Value);
                Assert.Equal("Dinamo & Co", dgv.Rows[0].Cells["colHome"].Value);
                f.Dispose();

                var banner = new frmInfoBanner();
                banner.ShowForm();
                Find<TextBox>(banner, "tb01").Text = "Home & Away";
                // Showing the banner stores the text, and the reopened form must read it back
                // unchanged.
                Call(banner, "btnShow_Click", null, EventArgs.Empty);
                var reopened = new frmInfoBanner();
                reopened.ShowForm();
                Assert.Equal("Home & Away", Find<TextBox>(reopened, "tb01").Text);
                Call(reopened, "btnShow_Click", null, EventArgs.Empty);
                Assert.Contains(">Home & Away</span>", File.ReadAllText("common/vizrt/current/Banner.html"));

                var media = new frmAdMedia();
                // A file name with an apostrophe, given as a full path.
                string sClip = Path.GetFullPath("team's ad.png");
                File.Copy("common/images/Blank.png", sClip);
                // The string array is wrapped in object[] so it reaches AddToPlaylist as one
                // argument rather than being taken as the params array itself.
                Call(media, "AddToPlaylist", new object[] { new[] { sClip } });
                DataGridViewRow row = Find<DataGridView>(media, "dgv").Rows[0];
                Assert.Equal(sClip, row.Cells["colPath"].Value);
                Assert.Equal("team's ad.png", row.Cells["colFileName"].Value);
            }
        }
    }
}
