/*
 * Runs the goal entry panel. The operator picks a goal kind (regular, own or penalty), picks a
 * side by clicking its logo, and picks a player and a minute; the form then builds a value array
 * for the main form's CK_ReWriteHTML4Goal and can also add a match summary entry. ShowForm is the
 * entry point: it resets the side to Home, selects the goal kind through Goal_Select, loads the
 * logos and the home roster, and fills the minute. The fields sTeam, sGoalType, sGoalImage and
 * sSpLogoPath are set by those steps and by the click handlers, and btnShow_Click reads them
 * later. cG.bAdd2Events is toggled here and saved to start.xml.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public partial class frm_CKGoal : Form
    {
        string sToolTip01;
        /// <summary>
        /// Result of ParsePlayerInfo; PlayerNumber is empty when no number could be split off the
        /// typed text.
        /// </summary>
        public class PlayerInfo
        {
            public string PlayerNumber { get; set; }
            public string PlayerName { get; set; }
        }

        ToolTip toolTip;
        /// <summary>
        /// Sponsor logo path from start.xml, falling back to an absolute path of Blank.png when
        /// that setting is empty.
        /// </summary>
        string sSpLogoPath = string.Empty;
        string sPlayerPath = string.Empty;
        string sPlayerName = string.Empty;
        string sPlayerNum = string.Empty;
        string sGoalType = string.Empty;
        string sGoalImage = string.Empty;
        /// <summary>
        /// Sent as the fourth value of the goal array; nothing shown here assigns it, so it goes as
        /// an empty string.
        /// </summary>
        string sBackground = string.Empty;
        /// <summary>
        /// Either "Home" or "Guest"; it decides which logo is bright and whose roster is loaded.
        /// </summary>
        string sTeam = string.Empty;

        /// <summary>
        /// Roster entry: ToString returns Text, so the combo box shows "number-name" while Path
        /// keeps the player's PathForEvents image.
        /// </summary>
        private class ComboBoxItem
        {
            public string Text { get; }
            public string Path { get; }

            public ComboBoxItem(string text, string path)
            {
                Text = text;
                Path = path;
            }

            public override string ToString() => Text;
        }

        /// <summary>
        /// Each text is looked up as LANG/&lt;key&gt;/&lt;cG.sLang&gt;. A missing level yields null
        /// and the English default. If the file is absent, the designer texts stay; if loading
        /// throws, the texts set up to that point stay and the error only goes to the console.
        /// </summary>
        private void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                try
                {
                    XDocument doc = XDocument.Load("common/xml/lang.xml");

                    this.lblTitle.Text = doc.Element("LANG")?.Element("Goal")?.Element(cG.sLang)?.Value ?? "Goal";
                    this.lblGoalType.Text = doc.Element("LANG")?.Element("GoalType")?.Element(cG.sLang)?.Value ?? "Goal Type";

                    this.btnShow.Text = doc.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
                    this.btnHide.Text = doc.Element("LANG")?.Element("Hide")?.Element(cG.sLang)?.Value ?? "Hide";

                    this.lblHome.Text = doc.Element("LANG")?.Element("Home")?.Element(cG.sLang)?.Value ?? "Home";
                    this.lblGuest.Text = doc.Element("LANG")?.Element("Guest")?.Element(cG.sLang)?.Value ?? "Guest";

                    this.lblInput.Text = doc.Element("LANG")?.Element("Player")?.Element(cG.sLang)?.Value ?? "Player";
                    // Minute has no default, so when it is missing the label reads "Player"
                    // followed by an empty second line.
                    this.lblInput.Text = this.lblInput.Text + Environment.NewLine + doc.Element("LANG")?.Element("Minute")?.Element(cG.sLang)?.Value;

                    this.toolTip = new ToolTip();
                    sToolTip01 = doc.Element("LANG")?.Element("PlayAnimation")?.Element(cG.sLang)?.Value ?? "Play Animation";
                    this.toolTip.SetToolTip(this.btnC01, doc.Element("LANG")?.Element("Goal")?.Element(cG.sLang)?.Value ?? "Goal");
                    this.toolTip.SetToolTip(this.btnC02, doc.Element("LANG")?.Element("GoalOwn")?.Element(cG.sLang)?.Value ?? "Own Goal");
                    this.toolTip.SetToolTip(this.btnC03, doc.Element("LANG")?.Element("GoalPenalty")?.Element(cG.sLang)?.Value ?? "Goal Penalty");
                    this.toolTip.SetToolTip(this.btnAdd2Events, doc.Element("LANG")?.Element("Add2Timeline")?.Element(cG.sLang)?.Value ?? "Add to Match Timeline");

                }
                catch (Exception ex)
                {
                    Console.WriteLine("Language loading error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// The third LoadImageToPictureBox argument marks the active side: 1.0f for the selected
        /// team and 0.2f for the other. Goal_Select and Team_Select use the same scale.
        /// </summary>
        private void LoadInitValues()
        {
            string sHomeLogoPath = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome");
            string sGuestLogoPath = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest");

            this.sSpLogoPath = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor");
            if (string.IsNullOrEmpty(this.sSpLogoPath))
                this.sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");

            cRun.LoadImageToPictureBox(this.picLogoHome, sHomeLogoPath, 1.0f);
            cRun.LoadImageToPictureBox(this.picLogoGuest, sGuestLogoPath, 0.2f);
        }

        /// <summary>
        /// Language texts are read once here, while Goal_Select re-reads the title on every call.
        /// </summary>
        public frm_CKGoal()
        {
            InitializeComponent();
            LoadLanguage();
            cmbPlayers.DropDownHeight = 170;
        }

        /// <summary>
        /// GoalOwn and GoalPenalty pick their buttons; any other value falls to btnC01, so the
        /// stored kind becomes "Goal".
        /// </summary>
        public void ShowForm(string GoalType)
        {
            // Reset before Goal_Select, because Goal_Select dims the logos according to sTeam.
            sTeam = "Home";
            sGoalType = GoalType;

            switch (GoalType)
            {
                case "GoalOwn":
                    Goal_Select(this.btnC02, EventArgs.Empty);
                    break;
                case "GoalPenalty":
                    Goal_Select(this.btnC03, EventArgs.Empty);
                    break;
                default:
                    Goal_Select(this.btnC01, EventArgs.Empty);
                    break;
            }

            LoadInitValues();
            LoadPlayersToComboBox("common/data/playersHome.xml");
            this.tbMin.Text = string.Empty;
            this.cmbPlayers.Text = string.Empty;
            this.tbMin.Text = cG.f_MAIN.GetEventMinute();
            // 256 keeps the combo box (x 136, ending at 392) clear of tbMin at x 402; btnEraseMin
            // switches between this width and 348.
            this.cmbPlayers.Width = 256;
            base.Show();
            this.BringToFront();
            cmbPlayers.Focus();

        }

        /// <summary>
        /// Keeps the title bar full width, keeps btnClose 6 px from its right edge and centres the
        /// panel. Example: client width 933 and panel width 620 give Left = (933 - 620) / 2 = 156.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            this.pTitle.Left = 0;
            this.pTitle.Top = 0;
            this.pTitle.Width = this.ClientSize.Width;
            this.btnClose.Left = this.pTitle.ClientSize.Width - this.btnClose.Width - 6;
            this.pCenterForm.Left = (this.ClientSize.Width - this.pCenterForm.Width) / 2;
            AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the form instead of closing it, so the same instance can be reused through
            // ShowForm.
            this.Hide();
        }

        /// <summary>
        /// Resets all three borders to the background grey and paints the clicked one Lime; sender
        /// must be a Button. For an own goal the emphasis is reversed, because the goal counts for
        /// the opponent of sTeam. Example: with sTeam "Home" and btnC02, the home logo gets 0.2f,
        /// the guest logo gets 1.0f and lblGuest turns Aqua.
        /// </summary>
        private void Goal_Select(object sender, EventArgs e)
        {
            btnC01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnC02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnC03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);

            string sName = ((Button)sender).Name;

            switch (sName)
            {
                case "btnC01":
                    sGoalType = "Goal";
                    sGoalImage = "common/images/EventsGoal_256.png";
                    btnC01.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
                    cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"),
                                                (sTeam == "Home" ? 1.0f : 0.2f));
                    cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"),
                                                (sTeam == "Guest" ? 1.0f : 0.2f));
                    lblHome.ForeColor = (sTeam == "Home" ? System.Drawing.Color.Aqua : System.Drawing.Color.DarkGray);
                    lblGuest.ForeColor = (sTeam == "Home" ? System.Drawing.Color.DarkGray : System.Drawing.Color.Aqua);

                    break;
                case "btnC02":
                    sGoalType = "GoalOwn";
                    sGoalImage = "common/images/EventsOwnGoal_256.png";
                    btnC02.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
                    cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"),
                                                (sTeam == "Guest" ? 1.0f : 0.2f));
                    cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"),
                                                (sTeam == "Home" ? 1.0f : 0.2f));
                    lblHome.ForeColor = (sTeam == "Guest" ? System.Drawing.Color.Aqua : System.Drawing.Color.DarkGray);
                    lblGuest.ForeColor = (sTeam == "Guest" ? System.Drawing.Color.DarkGray : System.Drawing.Color.Aqua);
                    break;
                case "btnC03":
                    sGoalType = "GoalPenalty";
                    sGoalImage = "common/images/EventsPenaltyGoal_256.png";
                    btnC03.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
                    cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"),
                                                (sTeam == "Home" ? 1.0f : 0.2f));
                    cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"),
                                                (sTeam == "Guest" ? 1.0f : 0.2f));
                    lblHome.ForeColor = (sTeam == "Home" ? System.Drawing.Color.Aqua : System.Drawing.Color.DarkGray);
                    lblGuest.ForeColor = (sTeam == "Home" ? System.Drawing.Color.DarkGray : System.Drawing.Color.Aqua);
                    break;
            }
            // sGoalType doubles as the lang.xml element name, so the title follows the goal kind
            // in the current language.
            lblTitle.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", this.sGoalType, cG.sLang);
            picLogoGuest.Focus();

        }

        // Load team into combobox as "number-name"
        private void LoadPlayersToComboBox(string sTeamXML)
        {
            cmbPlayers.Items.Clear();

            try
            {
                // On a missing or malformed file the list stays empty after the Clear above, and
                // the error goes only to the console.
                XDocument doc = XDocument.Load(sTeamXML);

                // TakeWhile stops at the first Player whose preceding node is a Group element with
                // Tag "T", and it drops every player from there on. Nodes that are not elements
                // (text, comments) count as no group. Players are then sorted by numeric Number,
                // and non-numeric or missing numbers go last through int.MaxValue. Example: "10",
                // "2", "x" become 2, 10, x.
                var players = doc.Descendants("Player")
                    .TakeWhile(p =>
                    {
                        var prev = p.PreviousNode as XElement;
                        return prev == null || prev.Name != "Group" || prev.Attribute("Tag")?.Value != "T";
                    })
                    .OrderBy(p => int.TryParse(p.Attribute("Number")?.Value, out int num) ? num : int.MaxValue)
                    .ToList();


                foreach (var player in players)
                {
                    // Missing attributes give items such as "-Name" or "7-"; imgPath may be null,
                    // and the selection handler then skips it.
                    string number = player.Attribute("Number")?.Value ?? "";
                    string name = player.Attribute("Name")?.Value ?? "";
                    string itemText = number + "-" + name;
                    string imgPath = player.Attribute("PathForEvents")?.Value;

                    cmbPlayers.Items.Add(new ComboBoxItem(itemText, imgPath));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error loading players: " + ex.Message);
            }
        }

        /// <summary>
        /// Prefers a "_Goal" variant next to the given file. Example: "img/7.png" becomes
        /// "img/7_Goal.png" when that file exists; otherwise the path comes back unchanged.
        /// </summary>
        private string GetSpecialImageIfExists(string filePath)
        {
            string folder = Path.GetDirectoryName(filePath);
            string baseName = Path.GetFileNameWithoutExtension(filePath);
            string extension = Path.GetExtension(filePath);

            string specialFile = baseName + "_Goal" + extension;
            string specialPath = Path.Combine(folder, specialFile);

            return File.Exists(specialPath) ? specialPath : filePath;
        }

        private void cmbPlayers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a list item with a non-empty path sets sPlayerPath; typed text leaves it as
            // cleared by cmbPlayers_TextChanged.
            if (cmbPlayers.SelectedItem is ComboBoxItem selected && !string.IsNullOrEmpty(selected.Path))
            {
                sPlayerPath = GetSpecialImageIfExists(selected.Path);
            }
        }
        



        /// <summary>
        /// The first alternative takes leading digits, optional spaces or dashes, then the name;
        /// the second takes the name, then trailing digits. Examples: "7-John Smith" gives 7 /
        /// "John Smith", and "Smith 10" gives 10 / "Smith". Text with no digit at either end, such
        /// as "John", falls through to an empty number with the whole trimmed text as the name.
        /// </summary>
        private PlayerInfo ParsePlayerInfo(string input)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(
                @"^(?<number>\d+)[\s-]*(?<name>.+)|(?<name>.+?)[\s-]*(?<number>\d+)$");

            System.Text.RegularExpressions.Match match = regex.Match(input.Trim());

            if (match.Success)
            {
                string number = match.Groups["number"].Success ? match.Groups["number"].Value : string.Empty;
                string name = match.Groups["name"].Value.Trim();

                return new PlayerInfo
                {
                    PlayerNumber = number,
                    PlayerName = name
                };
            }

            return new PlayerInfo
            {
                PlayerNumber = string.Empty,
                PlayerName = input.Trim()
            };
        }


        private void btnShow_Click(object sender, EventArgs e)
        {
            // Flashes the combo box red and returns without building anything; timerInput (1000
            // ms) turns it white again.
            if (string.IsNullOrWhiteSpace(cmbPlayers.Text))
            {
                timerInput.Enabled = true;
                cmbPlayers.BackColor = System.Drawing.Color.Red;
                cmbPlayers.Focus();
                return;
            }
            else
            {
                PlayerInfo parsedInfo = ParsePlayerInfo(cmbPlayers.Text);
                sPlayerName = parsedInfo.PlayerName;
                sPlayerNum = parsedInfo.PlayerNumber;

                // Path.Combine returns its second argument when that is already absolute, so an
                // absolute logo path from start.xml passes through the Combine below unchanged.
                if (string.IsNullOrEmpty(sSpLogoPath))
                    sSpLogoPath = "common/images/Blank.png";

                // Thirteen slots, indexes 0 to 12. For an own goal, slots 2 and 10 take the
                // opposing side's name and logo. Example: sTeam "Home" with GoalOwn sends the
                // Guest team name and logo.
                string[] values_array = {
                    "GOAL",
                    cRun.ReadXML("common/xml/lang.xml", "LANG", this.sGoalType, cG.sLang), // Event Type
                    sGoalType == "GoalOwn" ?
                                cG.f_MAIN.GetTeamName(sTeam == "Home" ? "Guest" : "Home"):
                                cG.f_MAIN.GetTeamName(sTeam), // Team Name
                    sBackground, // Empty
                    sPlayerNum, // Player num
                    sPlayerName,// Player name
                    this.tbMin.Text.Trim(),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sGoalImage), //Some Event Image
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/white.png"),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sSpLogoPath),// Sponsor Logo

                    sGoalType == "GoalOwn" ?
                                cG.f_MAIN.GetTeamLogo(sTeam == "Home" ? "Guest" : "Home"):
                                cG.f_MAIN.GetTeamLogo(sTeam),// Team Logo

                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png"),
                    null
                };

                // Slot 10 is the team logo; an empty string from GetTeamLogo is replaced by
                // Blank.png.
                if (values_array[10] == string.Empty)
                    values_array[10] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");

                cG.f_MAIN.CK_ReWriteHTML4Goal(null, values_array);

                // Keeps only digits and '+', for example "45+2'" becomes "45+2".
                string sCleanMinute = new string(values_array[6].Where(c => char.IsDigit(c) || c == '+').ToArray());

                string sTeamNow = string.Empty;
                // sEventTeam is the side credited in the summary, and own goals swap it. sTeamNow
                // picks picE01, picE02 or picE03 by goal kind whatever the side. Example: a Guest
                // own goal is credited to Home with picE02.
                string sEventTeam = sTeam;
                switch (sEventTeam)
                {
                    case "Home":
                        switch (sGoalType)
                        {
                            case "GoalOwn":
                                sEventTeam = "Guest";
                                sTeamNow = "picE02";
                                break;
                            case "GoalPenalty":
                                sTeamNow = "picE03";
                                break;
                            default:
                                sTeamNow = "picE01";
                                break;
                        }
                        break;
                    default:
                        switch (sGoalType)
                        {
                            case "GoalOwn":
                                sEventTeam = "Home";
                                sTeamNow = "picE02";
                                break;
                            case "GoalPenalty":
                                sTeamNow = "picE03";
                                break;
                            default:
                                sTeamNow = "picE01";
                                break;
                        }

                        break;
                }

                if(cG.bAdd2Events)
                {
                    // Home entries fill the first two summary columns and Guest entries the third
                    // and fourth.
                    if (sEventTeam == "Home")
                        cG.f_MAIN.AddSummary(
                            sPlayerName,
                            sCleanMinute,
                            string.Empty, string.Empty,
                            sTeamNow, string.Empty);
                    else
                        cG.f_MAIN.AddSummary(
                            string.Empty, string.Empty,
                            sCleanMinute,
                            sPlayerName,
                            sTeamNow, string.Empty);
                }
            }
        }

        private void Team_Select(object sender, EventArgs e)
        {

            // Clear background images first
            picLogoHome.BackgroundImage = null;
            // Picking a side discards the chosen player and the typed text, so the new roster
            // cannot be paired with a player from the other side.
            picLogoGuest.BackgroundImage = null;
            sPlayerName = string.Empty;
            sPlayerNum = string.Empty;
            sPlayerPath = string.Empty;
            cmbPlayers.Text = string.Empty;


            string name = ((PictureBox)sender).Name;
            // Any sender other than picLogoHome counts as Guest; sender must be a PictureBox.
            sTeam = (name == "picLogoHome" ? "Home" : "Guest");
            lblHome.ForeColor = (sTeam == "Home" ? System.Drawing.Color.Aqua : System.Drawing.Color.DarkGray);
            lblGuest.ForeColor = (sTeam == "Home" ? System.Drawing.Color.DarkGray : System.Drawing.Color.Aqua);

            LoadPlayersToComboBox(sTeam == "Home" ? "common/data/playersHome.xml" : "common/data/playersGuest.xml");

            // Logo emphasis here is always the non-reversed one, whatever goal kind is selected.
            cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"),
                                        (sTeam == "Home" ? 1.0f : 0.2f));
            cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"),
                                        (sTeam == "Guest" ? 1.0f : 0.2f));
        }

        private void cmbPlayers_TextChanged(object sender, EventArgs e)
        {
            // Any edit drops the image path taken from the roster; a later list selection sets it
            // again.
            sPlayerPath = string.Empty;
        }

        /// <summary>
        /// Toggles the minute. When the box is empty it refills from the main form and narrows the
        /// combo box to 256. Otherwise it clears the box and widens the combo box to 348, so that
        /// 136 + 348 = 484 reaches tbMin's right edge (402 + 82).
        /// </summary>
        private void btnEraseMin_Click(object sender, EventArgs e)
        {
            if (this.tbMin.Text == string.Empty)
            {
                this.tbMin.Text = cG.f_MAIN.GetEventMinute();
                this.cmbPlayers.Width = 256;
            }
            else
            {
                this.tbMin.Text = string.Empty;
                this.cmbPlayers.Width = 348;
            }
        }
        private void timerInput_Tick(object sender, EventArgs e)
        {
            // Disabling first makes the timer one-shot, so each red flash lasts one tick.
            timerInput.Enabled = false;
            this.cmbPlayers.BackColor = System.Drawing.Color.White;

        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape triggers btnClose's click, which hides the form.
                this.btnClose.PerformClick();
            }
        }

        private void btnHide01_Click(object sender, EventArgs e)
        {
            // Clears the output by loading "blank" into dynamicHTML01 through the main form; this
            // form's fields stay as they are.
            cG.f_MAIN.ExecuteJS_CK(null, "loadHTML('dynamicHTML01','blank');", null);
        }

        private void frm_CKGoal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true; // optional: stops the "ding" sound and key propagation
                this.btnClose.PerformClick();
            }
        }

        private void btnAdd2Events_Click(object sender, EventArgs e)
        {
            // The border colour itself holds the toggle state: grey means off, and a click turns
            // it Lime and sets cG.bAdd2Events.
            if(this.btnAdd2Events.FlatAppearance.BorderColor == Color.FromArgb(37, 37, 37))
            {
                this.btnAdd2Events.FlatAppearance.BorderColor = Color.Lime;
                cG.bAdd2Events = true;
            }
            else
            {
                this.btnAdd2Events.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
                cG.bAdd2Events = false;
            }
            // Saves the flag as "True" or "False" so the setting is kept in start.xml.
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "Add2Events", cG.bAdd2Events.ToString());
            this.picLogoHome.Focus();
        }
    }
}
