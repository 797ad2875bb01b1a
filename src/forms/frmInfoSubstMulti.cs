/*
 * Builds and sends a multi-player substitution graphic for one team at a time. The user picks Home
 * or Guest by clicking a team logo, pairs players in and out from that team's roster XML into the
 * grid, and picks a sponsor logo and a background mode. Show then packs the pairs and settings
 * into a positional string array for the main form, and can add one timeline summary per pair. The
 * handlers share three fields: sTeam, sSpLogoPath and sBackground. ShowForm resets them on each
 * showing, and sponsor, background and timeline choices are saved to start.xml or config.xml as
 * soon as they are made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Text.RegularExpressions;

namespace waterBoard7.forms {
    public partial class frmInfoSubstMulti : Form {
        #region Fields
        /// <summary>
        /// Created only when lang.xml exists and parses up to this point, so it stays null
        /// otherwise and the background and timeline buttons then get no tooltips.
        /// </summary>
        private ToolTip toolTip;
        /// <summary>
        /// Sponsor logo path. It is compared by exact string with each sponsor slot's FilePath to
        /// decide which slot is drawn at full strength, and it is sent to the graphic as entry [7].
        /// </summary>
        private string sSpLogoPath = string.Empty;
        /// <summary>
        /// Holds one of "Scoreboard.Background", "Color.Black" or "SelectedFile", which
        /// Background_Select sets and writes to config.xml under Multi.
        /// </summary>
        private string sBackground = string.Empty;
        /// <summary>
        /// Either "Home" or "Guest". It chooses the roster file, the logo strength, which
        /// AddSummary arguments get the text, and the team passed to GetTeamName and GetTeamLogo.
        /// </summary>
        string sTeam = string.Empty;
        #endregion

        #region Constructor
        public frmInfoSubstMulti() {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites the designer's default texts.
            LoadLanguage();
            cRun.PaintDataGrid(dgv);
            dgv.DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 0, 0);
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(64, 0, 0);

            // Caps each player list's dropdown at 170 pixels, so long rosters scroll instead of
            // covering the form.
            cmbPlayersIn.DropDownHeight = 170;
            cmbPlayersOut.DropDownHeight = 170;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Each showing starts over on the Home team, with an empty grid and the minute taken from
        /// the main form, unless the minute box is hidden.
        /// </summary>
        public void ShowForm() {
            // Every showing starts on Home, matching LoadInitValues, which draws the Home logo at
            // 1 and the Guest logo at 0.2.
            sTeam = "Home";
            LoadInitValues();
            LoadSponsorImagesFromXML();
            // Clears the grid before the roster loads, so LoadPlayersToComboBox has no pairs to
            // exclude and lists the full roster.
            dgv.Rows.Clear();
            LoadPlayersToComboBox("common/data/playersHome.xml");
            cmbPlayersIn.Text = string.Empty;
            cmbPlayersOut.Text = string.Empty;
            btnAdd2Events.FlatAppearance.BorderColor = cG.bAdd2Events ? Color.Lime : Color.FromArgb(37, 37, 37);
            Show();
            // Read after Show() because a child control's Visible reports false while its form is
            // hidden. A box hidden earlier with btnEraseMin stays hidden and gets no minute.
            tbMin.Text = tbMin.Visible ? cG.f_MAIN.GetEventMinute() : string.Empty;
            this.BringToFront();
            dgv.Focus();
        }
        #endregion

        #region Init Methods
        /// <summary>
        /// Each text is looked up at LANG/&lt;key&gt;/&lt;cG.sLang&gt;, with an English fallback
        /// when any level is missing. If the file is absent, designer texts stay; if parsing fails
        /// midway, labels set before the failure keep their translation.
        /// </summary>
        private void LoadLanguage() {
            if (File.Exists("common/xml/lang.xml")) {
                try {
                    var doc = XDocument.Load("common/xml/lang.xml");
                    lblTitle.Text = doc.Element("LANG")?.Element("Substitution")?.Element(cG.sLang)?.Value ?? "Substitution";
                    lblSp.Text = doc.Element("LANG")?.Element("Sponsor")?.Element(cG.sLang)?.Value ?? "Sponsor";
                    lblBackground.Text = doc.Element("LANG")?.Element("Background")?.Element(cG.sLang)?.Value ?? "Background";
                    btnShow.Text = doc.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
                    lblHome.Text = doc.Element("LANG")?.Element("Home")?.Element(cG.sLang)?.Value ?? "Home";
                    lblGuest.Text = doc.Element("LANG")?.Element("Guest")?.Element(cG.sLang)?.Value ?? "Guest";

                    toolTip = new ToolTip();
                    toolTip.SetToolTip(btnBack01, doc.Element("LANG")?.Element("UseScoreboardBackground")?.Element(cG.sLang)?.Value ?? "Use Scoreboard Background");
                    toolTip.SetToolTip(btnBack02, doc.Element("LANG")?.Element("UseBlackBackground")?.Element(cG.sLang)?.Value ?? "Use Black Background");
                    toolTip.SetToolTip(btnBack03, doc.Element("LANG")?.Element("UseSelectedBackground")?.Element(cG.sLang)?.Value ?? "Use Selected Background");
                    toolTip.SetToolTip(btnAdd2Events, doc.Element("LANG")?.Element("Add2Timeline")?.Element(cG.sLang)?.Value ?? "Add to Match Timeline");
                } catch (Exception ex) {
                    Console.WriteLine("Language loading error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Any Multi value other than the two named cases, including an empty one, falls to the
        /// default case and selects the scoreboard background. Background_Select then writes the
        /// chosen value back to config.xml.
        /// </summary>
        private void LoadInitValues() {
            var sHomeTeamLogo = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome");
            var sGuestTeamLogo = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest");
            sSpLogoPath = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor");
            // An empty saved sponsor turns into the full path of Blank.png, which also means no
            // sponsor slot matches it and all five are drawn faded.
            if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            sBackground = cRun.ReadXML("config.xml", "CONFIG", "BACK", "Multi");

            switch (sBackground) {
                default:
                    Background_Select(btnBack01, null);
                    break;
                case "Color.Black":
                    Background_Select(btnBack02, null);
                    break;
                case "SelectedFile":
                    Background_Select(btnBack03, null);
                    break;
            }

            // Home gets factor 1 and Guest 0.2 because ShowForm has just set sTeam to Home;
            // Team_Select uses the same pair of factors.
            cRun.LoadImageToPictureBox(picLogoHome, sHomeTeamLogo, 1);
            cRun.LoadImageToPictureBox(picLogoGuest, sGuestTeamLogo, 0.2F);
            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1);
        }
        #endregion

        #region Button Handlers
        /// <summary>
        /// The slot's Tag holds the path LoadSponsorImagesFromXML gave it. The choice is saved,
        /// then the slots are redrawn so the picked one shows at full strength and the rest at 0.2.
        /// </summary>
        private void Sponsor_Select(object sender, EventArgs e) {
            var pb = (PictureBox)sender;
            sSpLogoPath = pb.Tag?.ToString();
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", sSpLogoPath);
            LoadSponsorImagesFromXML();
            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1);
        }
        /// <summary>
        /// Switching team empties the grid and both selections, since every pair must belong to the
        /// team the graphic is sent for.
        /// </summary>
        private void Team_Select(object sender, EventArgs e) {
            picLogoHome.BackgroundImage = null;
            picLogoGuest.BackgroundImage = null;
            cmbPlayersIn.Text = string.Empty;
            cmbPlayersOut.Text = string.Empty;
            dgv.Rows.Clear();

            var pb = (PictureBox)sender;
            string sName = pb.Name;

            // Decided by control name, so any sender other than picLogoHome counts as Guest.
            sTeam = (sName == "picLogoHome") ? "Home" : "Guest";
            lblHome.ForeColor = (sTeam == "Home") ? Color.Aqua : Color.DarkGray;
            lblGuest.ForeColor = (sTeam == "Home") ? Color.DarkGray : Color.Aqua;

            LoadPlayersToComboBox((sTeam == "Home") ? "common/data/playersHome.xml" : "common/data/playersGuest.xml");

            // Both logos are read again from start.xml rather than cached, and the selected team's
            // logo gets factor 1.
            cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"), (sTeam == "Home") ? 1 : 0.2F);
            cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"), (sTeam == "Guest") ? 1 : 0.2F);
        }
        private void cmbPlayersIn_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void cmbPlayersOut_SelectedIndexChanged(object sender, EventArgs e) {
        }
        /// <summary>
        /// Splits a "number-name" entry. "10-Ana" matches the first alternative: number 10, the
        /// dash is eaten by [\s-]*, and name is "Ana". "Ana 7" fails the first alternative and
        /// matches the second: the lazy name "Ana", a space, then number 7 at the end. After Trim
        /// only empty input fails to match, so that input falls to the else branch.
        /// </summary>
        private PlayerInfo ParsePlayerInfo(string input) {
            var regex = new Regex(@"^(?<number>\d+)[\s-]*(?<name>.+)|(?<name>.+?)[\s-]*(?<number>\d+)$");
            var match = regex.Match(input.Trim());

            if (match.Success) {
                string num = match.Groups["number"].Success ? match.Groups["number"].Value : string.Empty;
                string name = match.Groups["name"].Value.Trim();
                return new PlayerInfo { PlayerNumber = num, PlayerName = name };
            } else {
                // Se não correspondeu, devolve o input inteiro como Name
                return new PlayerInfo { PlayerNumber = string.Empty, PlayerName = input.Trim() };
            }
        }

        /// <summary>
        /// The text box shows only the file name, while the full path is saved as MultiPath, where
        /// Background_Select reads it back for btnBack03. sBackground is not changed here.
        /// </summary>
        private void btnSelectPath_Click(object sender, EventArgs e) {
            using (var ofd = new OpenFileDialog {
                Filter = cG.OPENMEDIA_DIALOG_FILTER,
                FilterIndex = 1,
                Multiselect = false,
                Title = "Select Media File"
            }) {
                if (ofd.ShowDialog(this) == DialogResult.OK) {
                    tbBackPath.Text = Path.GetFileName(ofd.FileName);
                    cRun.UpdateXML("config.xml", "CONFIG", "BACK", "MultiPath", ofd.FileName);
                }
            }
        }

        /// <summary>
        /// Called both by button clicks and by LoadInitValues with null EventArgs. All three
        /// borders are reset first so that only the chosen button ends up Lime.
        /// </summary>
        private void Background_Select(object sender, EventArgs e) {
            btnBack01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            var btn = (Button)sender;
            string sName = btn.Name;

            switch (sName) {
                case "btnBack01":
                    sBackground = "Scoreboard.Background";
                    btnSelectPath.Visible = false;
                    tbBackPath.Text = sBackground;
                    btnBack01.FlatAppearance.BorderColor = Color.Lime;
                    break;
                case "btnBack02":
                    sBackground = "Color.Black";
                    btnSelectPath.Visible = false;
                    tbBackPath.Text = sBackground;
                    btnBack02.FlatAppearance.BorderColor = Color.Lime;
                    break;
                case "btnBack03":
                    sBackground = "SelectedFile";
                    btnSelectPath.Visible = true;
                    btnBack03.FlatAppearance.BorderColor = Color.Lime;
                    // Shows the saved MultiPath file name, or an empty box when none is stored
                    // yet.
                    tbBackPath.Text = Path.GetFileName(cRun.ReadXML("config.xml", "CONFIG", "BACK", "MultiPath"));
                    break;
            }
            // Written on every call, including the call made while the form is being shown, so
            // config.xml always holds a recognised mode afterwards.
            cRun.UpdateXML("config.xml", "CONFIG", "BACK", "Multi", sBackground);
            picSp01.Focus();
        }
        #endregion

        #region Player ComboBoxes
        /// <summary>
        /// Rebuilds both player lists from a roster file, keeping the two lists identical before it
        /// removes players already paired in the grid.
        /// </summary>
        private void LoadPlayersToComboBox(string sTeamXML) {
            cmbPlayersIn.Items.Clear();
            cmbPlayersOut.Items.Clear();

            try {
                var doc = XDocument.Load(sTeamXML);

                // Players are taken in document order until the first Player whose previous
                // sibling is a Group with Tag="T"; everything from there on is dropped. A previous
                // node that is text or a comment counts as null, and that player is kept.
                var startGroupS = doc.Descendants("Player")
                    .TakeWhile(p => {
                        var prev = p.PreviousNode as XElement;
                        return prev == null || prev.Name != "Group" || prev.Attribute("Tag")?.Value != "T";
                    })
                    .OrderBy(p => {
                        int number;
                        return int.TryParse(p.Attribute("Number")?.Value, out number) ? number : int.MaxValue;
                    })
                    .ToList();

                foreach (var player in startGroupS) {
                    string number = player.Attribute("Number")?.Value ?? "";
                    string name = player.Attribute("Name")?.Value ?? "";
                    // Produces entries like "10-Ana", the form ParsePlayerInfo's first alternative
                    // splits back into number and name.
                    string display = $"{number}-{name}";
                    cmbPlayersIn.Items.Add(display);
                    cmbPlayersOut.Items.Add(display);
                }
                // Removes every player already in the grid from both lists, so no one can be
                // paired twice. The "null" text stands in for an empty cell, and Remove ignores
                // items that are not in the list.
                foreach (DataGridViewRow row in dgv.Rows) {
                    if (!row.IsNewRow) {
                        string sIn = row.Cells["colIn"].Value?.ToString() ?? "null";
                        string sOut = row.Cells["colOut"].Value?.ToString() ?? "null";

                        cmbPlayersIn.Items.Remove(sIn);
                        cmbPlayersIn.Items.Remove(sOut);
                        cmbPlayersOut.Items.Remove(sIn);
                        cmbPlayersOut.Items.Remove(sOut);
                    }
                }
            } catch (Exception ex) {
                // On a missing or bad file the lists stay empty, because they were cleared before
                // the load.
                Console.WriteLine("Error loading players: " + ex.Message);
            }
        }
        #endregion

        #region Sponsors
        /// <summary>
        /// Fills the five sponsor slots from the first five Item elements of sponsors.xml. The slot
        /// whose FilePath equals sSpLogoPath is drawn plain and the others go through
        /// ShowTransparent at 0.2.
        /// </summary>
        private void LoadSponsorImagesFromXML() {
            try {
                var doc = XDocument.Load("common/data/sponsors.xml");
                var items = doc.Descendants("Item").Take(5).ToList();
                var pics = new[] { picSp01, picSp02, picSp03, picSp04, picSp05 };
                for (int i = 0; i < items.Count; i++) {
                    var path = items[i].Element("FilePath")?.Value;
                    pics[i].BackgroundImage = null;
                    if (sSpLogoPath != path) {
                        cRun.ShowTransparent(pics[i], cRun.GetImage(path), 0.2F);
                    } else {
                        pics[i].BackgroundImage = cRun.GetImage(path);
                    }
                    // The path is stored on the slot so that Sponsor_Select can read it back when
                    // the slot is clicked.
                    pics[i].Tag = path;
                }
            } catch (Exception ex) {
                Console.WriteLine("Sponsor image loading error: " + ex.Message);
            }
        }
        #endregion

        #region Input Events
        /// <summary>
        /// Stretches the title bar, keeps the close button 6 pixels from its right edge, and
        /// centres the content panel. At ClientSize width 933 and panel width 620, Left is
        /// (933-620)/2 = 156.
        /// </summary>
        private void frmInfoSubstMulti_Resize(object sender, EventArgs e) {
            pTitle.Left = 0;
            pTitle.Top = 0;
            pTitle.Width = ClientSize.Width;
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;
            pCenterForm.Left = (ClientSize.Width - pCenterForm.Width) / 2;

            // Ajustar colunas do DataGridView
            dgv.Columns["colIn"].Width = dgv.Width / 2 + 1;
            // With the grid at 369 pixels, colIn gets 185 and colOut 182, 367 in all.
            dgv.Columns["colOut"].Width = dgv.Width / 2 - 2;

            AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }
        #endregion

        #region Button Close
        private void btnClose_Click(object sender, EventArgs e) {
            // Only hides the form, so ShowForm can reuse the same instance and its controls.
            this.Hide();
        }
        #endregion

        #region Adicionar aos eventos
        private void btnEraseSp_Click(object sender, EventArgs e) {
            picLogoSp.BackgroundImage = null;
            // The field gets the Blank.png path while start.xml gets an empty value, which
            // LoadInitValues turns back into that same path.
            sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", string.Empty);
            LoadSponsorImagesFromXML();
        }

        /// <summary>
        /// Adds a pair only when both lists have a real SelectedItem and the two differ; otherwise
        /// focus goes to the list that needs changing. Typed text that matches no item leaves
        /// SelectedItem null and counts as no selection.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) {
            string sIn = cmbPlayersIn.SelectedItem?.ToString();
            string sOut = cmbPlayersOut.SelectedItem?.ToString();

            if (string.IsNullOrEmpty(sIn)) {
                cmbPlayersIn.Focus();
                return;
            }
            if (string.IsNullOrEmpty(sOut)) {
                cmbPlayersOut.Focus();
                return;
            }
            if (sIn == sOut) {
                cmbPlayersOut.Focus();
                return;
            }

            // Adicionar nova linha ao DataGridView
            int rowIndex = dgv.Rows.Add();
            dgv.Rows[rowIndex].Cells["colIn"].Value = sIn;
            dgv.Rows[rowIndex].Cells["colOut"].Value = sOut;

            // Remover dos combobox
            foreach (DataGridViewRow row in dgv.Rows) {
                if (!row.IsNewRow) {
                    string sInRow = row.Cells["colIn"].Value?.ToString() ?? "null";
                    string sOutRow = row.Cells["colOut"].Value?.ToString() ?? "null";

                    cmbPlayersIn.Items.Remove(sInRow);
                    cmbPlayersIn.Items.Remove(sOutRow);
                    cmbPlayersOut.Items.Remove(sInRow);
                    cmbPlayersOut.Items.Remove(sOutRow);
                }
            }

            cmbPlayersIn.SelectedIndex = -1;
            cmbPlayersOut.SelectedIndex = -1;
        }

        /// <summary>
        /// Removes only the first selected row, then rebuilds the lists from XML, so the removed
        /// pair's players return while the remaining pairs stay excluded.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e) {
            if (dgv.SelectedRows.Count > 0) {
                dgv.Rows.RemoveAt(dgv.SelectedRows[0].Index);
                LoadPlayersToComboBox((sTeam == "Home") ? "common/data/playersHome.xml" : "common/data/playersGuest.xml");
            }
        }

        private void btnShow_Click(object sender, EventArgs e) {
            string OutList = string.Empty;
            string InList = string.Empty;

            // An empty grid only flashes the In list red. timerInput, at 1000 ms, restores the
            // colour after one tick.
            if (dgv.RowCount < 1) {
                timerInput.Enabled = true;
                cmbPlayersIn.BackColor = Color.Red;
                cmbPlayersIn.Focus();
            } else {
                foreach (DataGridViewRow row in dgv.Rows) {
                    if (!row.IsNewRow && row.Cells["colIn"].Value != null && row.Cells["colOut"].Value != null) {
                        string sIn = row.Cells["colIn"].Value?.ToString() ?? "";
                        string sOut = row.Cells["colOut"].Value?.ToString() ?? "";

                        // Entries are joined with a trailing ";" and stay aligned by position. Two
                        // rows give InList "7-A;9-B;" and OutList "4-C;5-D;".
                        InList += sIn + ";";
                        OutList += sOut + ";";
                    }
                }

                // A null sSpLogoPath, as from a sponsor slot with no Tag, becomes a relative
                // Blank.png path. Path.Combine leaves a path that is already absolute unchanged.
                if (String.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = "common/images/Blank.png";

                // The receiving method reads these entries by index, so their order must not
                // change.
                string[] info = {
                    "SUBSTITUTIONMULTI", // [0]
                    cRun.ReadXML("common/xml/title.xml", "TITLE", "Substitution", string.Empty), // [1]
                    cG.f_MAIN.GetTeamName(sTeam), // [2]
                    sBackground, // [3]
                    InList, // [4]
                    OutList, // [5]
                    tbMin.Text.Trim(), // [6]
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sSpLogoPath), // [7]
                    cG.f_MAIN.GetTeamLogo(sTeam) // [8]
                };

                cG.f_MAIN.ReWriteHTML4SubstitutionMulti(null, info);
                // Keeps only digits and '+', so "45+2'" becomes "45+2".
                string matchedMin = new string(info[6].Where(c => char.IsDigit(c) || c == '+').ToArray());
                string sMediaEvent = "picE05";
                string sMediaTeam = sTeam;

                // When timeline adding is on, writes one summary per complete row. The text is the
                // in-player's name, a line break, then the out-player's name.
                foreach (DataGridViewRow row in dgv.Rows) {
                    if (!row.IsNewRow && row.Cells["colIn"].Value != null && row.Cells["colOut"].Value != null) {
                        string sIn = row.Cells["colIn"].Value?.ToString() ?? "";
                        string sOut = row.Cells["colOut"].Value?.ToString() ?? "";
                        var pInfoIn = ParsePlayerInfo(sIn);
                        var pInfoOut = ParsePlayerInfo(sOut);
                        if (cG.bAdd2Events) {
                            // Home places the text and minute in the first two arguments and Guest
                            // in the third and fourth; the event media key is the same for both.
                            if (sMediaTeam == "Home") {
                                cG.f_MAIN.AddSummary(
                                    pInfoIn.PlayerName + Environment.NewLine + pInfoOut.PlayerName,
                                    matchedMin,
                                    string.Empty,
                                    string.Empty,
                                    sMediaEvent,
                                    string.Empty
                                );
                            } else {
                                cG.f_MAIN.AddSummary(
                                    string.Empty,
                                    string.Empty,
                                    matchedMin,
                                    pInfoIn.PlayerName + Environment.NewLine + pInfoOut.PlayerName,
                                    sMediaEvent,
                                    string.Empty
                                );
                            }
                        }
                        
                    }
                }
            }
        }

        private void timerInput_Tick(object sender, EventArgs e) {
            // Disables itself on the first tick, so each red flash lasts one interval.
            timerInput.Enabled = false;
            cmbPlayersIn.BackColor = Color.White;
            cmbPlayersOut.BackColor = Color.White;
        }

        private void frmInfoSubstMulti_KeyDown(object sender, KeyEventArgs e) {
            // Works from any focused control because KeyPreview is set on the form, and the close
            // button hides the form.
            if (e.KeyCode == Keys.Escape) {
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
        }
        #endregion
        #region Aux Methods
        /// <summary>
        /// Toggles the minute box: empty fills it from the main form and shows it, anything else
        /// clears and hides it. ShowForm keeps a hidden box hidden.
        /// </summary>
        private void btnEraseMin_Click(object sender, EventArgs e) {
            if (tbMin.Text == string.Empty) {
                tbMin.Text = cG.f_MAIN.GetEventMinute();
                tbMin.Visible = true;
            } else {
                tbMin.Text = string.Empty;
                tbMin.Visible = false;
            }
        }

        private void btnAdd2Events_Click(object sender, EventArgs e) {
            // The border colour is the toggle state. The result is saved to start.xml as the text
            // of cG.bAdd2Events, and ShowForm later sets the border from that flag.
            if (btnAdd2Events.FlatAppearance.BorderColor == Color.FromArgb(37, 37, 37)) {
                btnAdd2Events.FlatAppearance.BorderColor = Color.Lime;
                cG.bAdd2Events = true;
            } else {
                btnAdd2Events.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
                cG.bAdd2Events = false;
            }
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "Add2Events", cG.bAdd2Events.ToString());
            picSp01.Focus();
        }
        #endregion

        private void btnEditTitle_Click(object sender, EventArgs e) {
            cG.f_MAIN.OpenLanguage("Title");
        }
        /// <summary>
        /// Holds the two parts split out by ParsePlayerInfo, of which btnShow_Click reads
        /// PlayerName.
        /// </summary>
        class PlayerInfo {
            public string PlayerNumber { get; set; }
            public string PlayerName { get; set; }
        }
    }
}
