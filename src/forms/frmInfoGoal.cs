/*
 * Collects the details of a goal and hands them to the main form for display: goal type, scoring
 * team, player, minute, sponsor logo, background mode and an animation flag. ShowForm is the entry
 * point. It resets the inputs, selects the goal type, loads logos, sponsor thumbnails and the home
 * roster, then shows the form. The selection handlers only update the private string fields. The
 * two show buttons read those fields and build a 13-element string array for
 * cG.f_MAIN.ReWriteHTML4Goal, and can also add a summary entry. Closing only hides the form, so
 * the fields and controls keep their values until the next ShowForm call.
 */
using PVS.MediaPlayer;
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Net.Http;
using System.Linq;

namespace waterBoard7.forms
{
    public partial class frmInfoGoal : Form
    {
        /// <summary>
        /// Result of ParsePlayerInfo. PlayerNumber is empty when no digits could be split off the
        /// typed text.
        /// </summary>
        public class PlayerInfo
        {
            public string PlayerNumber { get; set; }
            public string PlayerName { get; set; }
        }
        /// <summary>
        /// Tooltip text for btnJS. It is set only in LoadLanguage and applied lazily on hover.
        /// </summary>
        private string sToolTip01;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Shared state that the selection handlers write and the show handlers read. Paths may be
        /// relative to the application base directory or absolute.
        /// </summary>
        string sSpLogoPath = string.Empty;
        string sPlayerPath = string.Empty;
        string sPlayerName = string.Empty;
        string sPlayerNum = string.Empty;
        string sGoalType = string.Empty;
        string sGoalImage = string.Empty;
        string sBackground = string.Empty;
        /// <summary>
        /// Either "Home" or "Guest", the team whose logo was clicked. For an own goal, the name,
        /// logo and summary side all come from the other team.
        /// </summary>
        string sTeam = string.Empty;

        public frmInfoGoal()
        {
            // LoadLanguage writes control texts and tooltips, so the controls must exist first.
            InitializeComponent();
            LoadLanguage();
            cmbPlayers.DropDownHeight = 170;
            btnJS.MouseHover += new EventHandler(btnJS_MouseHover);
        }

        private class ComboBoxItem
        {
            public string Text { get; }
            public string Path { get; }

            public ComboBoxItem(string text, string path)
            {
                Text = text;
                Path = path;
            }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Each text is looked up as LANG/&lt;key&gt;/&lt;cG.sLang&gt;. The ?. chain returns null
        /// when any level is missing, and ?? then falls back to the English default. If the file is
        /// absent, the designer texts remain. A load or parse error is only written to the console.
        /// </summary>
        private void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                try
                {
                    XDocument doc = XDocument.Load("common/xml/lang.xml");
                    lblTitle.Text = doc.Element("LANG")?.Element("Goal")?.Element(cG.sLang)?.Value ?? "Goal";
                    lblSp.Text = doc.Element("LANG")?.Element("Sponsor")?.Element(cG.sLang)?.Value ?? "Sponsor";
                    lblGoalType.Text = doc.Element("LANG")?.Element("GoalType")?.Element(cG.sLang)?.Value ?? "Goal Type";
                    lblBackground.Text = doc.Element("LANG")?.Element("Background")?.Element(cG.sLang)?.Value ?? "Background";
                    btnShow.Text = doc.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
                    btnShowWithPicture.Text = doc.Element("LANG")?.Element("ShowWithPicture")?.Element(cG.sLang)?.Value ?? "Show With Picture";
                    lblHome.Text = doc.Element("LANG")?.Element("Home")?.Element(cG.sLang)?.Value ?? "Home";
                    lblGuest.Text = doc.Element("LANG")?.Element("Guest")?.Element(cG.sLang)?.Value ?? "Guest";
                    lblInput.Text = doc.Element("LANG")?.Element("Player")?.Element(cG.sLang)?.Value ?? "Player";
                    // This lookup has no fallback, so a missing Minute entry appends nothing after
                    // the line break.
                    lblInput.Text = lblInput.Text + "\r\n" + doc.Element("LANG")?.Element("Minute")?.Element(cG.sLang)?.Value;
                    cbAnimation.Text = doc.Element("LANG")?.Element("Animation")?.Element(cG.sLang)?.Value ?? "Animation";
                    // The only place the tooltip object is created. btnJS_MouseHover reuses it.
                    toolTip = new System.Windows.Forms.ToolTip();
                    sToolTip01 = doc.Element("LANG")?.Element("PlayAnimation")?.Element(cG.sLang)?.Value ?? "Play Animation";
                    toolTip.SetToolTip(btnBack01, doc.Element("LANG")?.Element("UseScoreboardBackground")?.Element(cG.sLang)?.Value ?? "Use Scoreboard Background");
                    toolTip.SetToolTip(btnBack02, doc.Element("LANG")?.Element("UseBlackBackground")?.Element(cG.sLang)?.Value ?? "Use Black Background");
                    toolTip.SetToolTip(btnBack03, doc.Element("LANG")?.Element("UseSelectedBackground")?.Element(cG.sLang)?.Value ?? "Use Selected Background");
                    toolTip.SetToolTip(btnC01, doc.Element("LANG")?.Element("Goal")?.Element(cG.sLang)?.Value ?? "Goal");
                    toolTip.SetToolTip(btnC02, doc.Element("LANG")?.Element("GoalOwn")?.Element(cG.sLang)?.Value ?? "Own Goal");
                    toolTip.SetToolTip(btnC03, doc.Element("LANG")?.Element("GoalPenalty")?.Element(cG.sLang)?.Value ?? "Goal Penalty");
                    toolTip.SetToolTip(btnAnimation, doc.Element("LANG")?.Element("Animation")?.Element(cG.sLang)?.Value ?? "Animation");
                    toolTip.SetToolTip(btnAdd2Events, doc.Element("LANG")?.Element("Add2Timeline")?.Element(cG.sLang)?.Value ?? "Add to Match Timeline");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Language loading error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Reads the stored logos, sponsor path and background mode. It runs from ShowForm after
        /// Goal_Select, so the logos it loads are the ones left on screen.
        /// </summary>
        void LoadInitValues()
        {
            string sHome = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome");
            string sGuest = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest");

            sSpLogoPath = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor");
            // A missing sponsor setting becomes an absolute path to Blank.png. That path only
            // equals a sponsor item whose FilePath holds the same string, so normally every
            // thumbnail is dimmed.
            if (string.IsNullOrEmpty(sSpLogoPath))
                sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");

            sBackground = cRun.ReadXML("config.xml", "CONFIG", "BACK", "Goal");
            // Any value other than the two named modes, including "Scoreboard.Background" or an
            // empty setting, selects the scoreboard background. Background_Select is called with
            // null event args and writes the mode back to config.xml.
            switch (sBackground)
            {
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

            cRun.LoadImageToPictureBox(picLogoHome, sHome, 1.0f);
            // The home logo gets factor 1.0f and the guest logo 0.2f, matching the Home team that
            // ShowForm sets.
            cRun.LoadImageToPictureBox(picLogoGuest, sGuest, 0.2f);
            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1.0f);
        }

        /// <summary>
        /// Fills the five sponsor picture boxes from the first five Item elements. If there are
        /// fewer items, the remaining boxes keep whatever image and Tag they had before.
        /// </summary>
        void LoadSponsorImagesFromXML()
        {
            try
            {
                XDocument xmlDoc = XDocument.Load("common/data/sponsors.xml");
                var items = xmlDoc.Descendants("Item")
                                 .Take(5)
                                 .ToList();

                PictureBox[] sponsorPictures = { picSp01, picSp02, picSp03, picSp04, picSp05 };

                for (int i = 0; i < items.Count; i++)
                {
                    string imagePath = items[i].Element("FilePath")?.Value;
                    sponsorPictures[i].BackgroundImage = null;
                    // Plain string comparison against the current sponsor path. The matching entry
                    // is drawn normally and every other entry goes through ShowTransparent with
                    // 0.2f.
                    if (sSpLogoPath != imagePath)
                    {
                        cRun.ShowTransparent(sponsorPictures[i], cRun.GetImage(imagePath), 0.2f);
                    }
                    else
                    {
                        sponsorPictures[i].BackgroundImage = cRun.GetImage(imagePath);
                    }
                    // Sponsor_Select reads the file path back from the Tag when the box is
                    // clicked.
                    sponsorPictures[i].Tag = imagePath;
                }
            }
            catch (Exception ex)
            {
                // A missing or malformed sponsors.xml leaves the boxes as they were.
                Console.WriteLine("Sponsor image loading error: " + ex.Message);
            }
        }

        /// <summary>
        /// GoalType "GoalOwn" and "GoalPenalty" pick their buttons; any other value falls to the
        /// plain goal. sTeam is set to "Home" first because Goal_Select reads it to decide which
        /// logo and label to highlight.
        /// </summary>
        public void ShowForm(string GoalType)
        {
            sTeam = "Home";
            sGoalType = GoalType;
            switch (GoalType)
            {
                case "GoalOwn":
                    Goal_Select(btnC02, EventArgs.Empty);
                    break;
                case "GoalPenalty":
                    Goal_Select(btnC03, EventArgs.Empty);
                    break;
                default:
                    Goal_Select(btnC01, EventArgs.Empty);
                    break;
            }

            LoadInitValues();
            LoadSponsorImagesFromXML();
            // The roster always starts with the home players, matching sTeam.
            LoadPlayersToComboBox("common/data/playersHome.xml");

            tbMin.Text = string.Empty;
            cmbPlayers.Text = string.Empty;
            picPlayer.BackgroundImage = null;
            // The animation button stays hidden until a show handler has sent a goal to the main
            // form.
            btnJS.Visible = false;

            // Border colour reflects the global flag. btnAdd2Events_Click later reads this colour
            // to tell the state, so the two must stay in step.
            btnAdd2Events.FlatAppearance.BorderColor = cG.bAdd2Events ? Color.Lime : Color.FromArgb(37, 37, 37);
            
            // Prefills the minute as the localized "Minute" word plus the main form's current
            // event minute. The show handlers later keep only its digits and '+' for the summary.
            tbMin.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", "Minute", cG.sLang) + " " + cG.f_MAIN.GetEventMinute();

            Show();
            BringToFront();
            cmbPlayers.Focus();
        }

        #region UI

        /// <summary>
        /// Stretches the title bar across the form and keeps the close button 6 px from its right
        /// edge. The centre panel is centred horizontally: with the designer sizes, (809 - 620) / 2
        /// = 94.
        /// </summary>
        private void frmInfoGoal_Resize(object sender, EventArgs e)
        {
            pTitle.Left = 0;
            pTitle.Top = 0;
            pTitle.Width = ClientSize.Width;
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;

            pCenterForm.Left = (ClientSize.Width - pCenterForm.Width) / 2;
            AutoScroll = false;
            HorizontalScroll.Visible = false;
            VerticalScroll.Visible = false;
        }

        #endregion

        #region ACTIONS

        /// <summary>
        /// Only hides the form, so the instance and its field values are reused by the next
        /// ShowForm.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Clears all three borders, then marks the chosen type. sender must be one of the three
        /// Buttons because it is cast and matched by Name; ShowForm calls this directly.
        /// </summary>
        private void Goal_Select(object sender, EventArgs e)
        {
            btnC01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnC02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnC03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);

            string name = ((Button)sender).Name;
            switch (name)
            {
                case "btnC01":
                    sGoalType = "Goal";
                    sGoalImage = "common/images/EventsGoal_256.png";
                    btnC01.FlatAppearance.BorderColor = Color.Lime;
                    cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"), 
                            sTeam == "Home" ? 1.0f : 0.2f);
                    cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"), 
                            sTeam == "Guest" ? 1.0f : 0.2f);
                    lblHome.ForeColor = sTeam == "Home" ? Color.Aqua : Color.DarkGray;
                    lblGuest.ForeColor = sTeam == "Home" ? Color.DarkGray : Color.Aqua;
                    cbAnimation.Checked = sTeam == "Home" ? true : false;
                    break;
                // For an own goal the highlight is inverted. With sTeam "Home", the guest logo is
                // drawn at 1.0f, lblGuest turns Aqua and animation is unchecked, because the goal
                // counts for the other team.
                case "btnC02":
                    sGoalType = "GoalOwn";
                    sGoalImage = "common/images/EventsOwnGoal_256.png";
                    btnC02.FlatAppearance.BorderColor = Color.Lime;
                    cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"),
                            sTeam == "Guest" ? 1.0f : 0.2f);
                    cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"),
                            sTeam == "Home" ? 1.0f : 0.2f);
                    lblHome.ForeColor = sTeam == "Guest" ? Color.Aqua : Color.DarkGray;
                    lblGuest.ForeColor = sTeam == "Guest" ? Color.DarkGray : Color.Aqua;
                    cbAnimation.Checked = sTeam == "Guest" ? true : false;
                    break;
                case "btnC03":
                    sGoalType = "GoalPenalty";
                    sGoalImage = "common/images/EventsPenaltyGoal_256.png";
                    btnC03.FlatAppearance.BorderColor = Color.Lime;
                    cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"),
                            sTeam == "Home" ? 1.0f : 0.2f);
                    cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"),
                            sTeam == "Guest" ? 1.0f : 0.2f);
                    lblHome.ForeColor = sTeam == "Home" ? Color.Aqua : Color.DarkGray;
                    lblGuest.ForeColor = sTeam == "Home" ? Color.DarkGray : Color.Aqua;
                    cbAnimation.Checked = sTeam == "Home" ? true : false;
                    break;
            }
            // The title is read from lang.xml under the key stored in sGoalType, so each goal type
            // needs an entry there.
            lblTitle.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", sGoalType, cG.sLang);
            // Moves focus off the clicked button.
            picSp01.Focus();
        }

        /// <summary>
        /// Three background modes. Every call, including the one from LoadInitValues, stores the
        /// chosen mode under CONFIG/BACK/Goal in config.xml.
        /// </summary>
        private void Background_Select(object sender, EventArgs e)
        {
            btnBack01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);

            string name = ((Button)sender).Name;
            switch (name)
            {
                case "btnBack01":
                    sBackground = "Scoreboard.Background";
                    btnSelectPath.Visible = false;
                    // For the fixed modes the read-only box shows the mode name itself.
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
                    // Shows only the file name of the path that btnSelectPath_Click stored under
                    // GoalPath.
                    tbBackPath.Text = Path.GetFileName(cRun.ReadXML("config.xml", "CONFIG", "BACK", "GoalPath"));
                    break;
            }
            cRun.UpdateXML("config.xml", "CONFIG", "BACK", "Goal", sBackground);
            picSp01.Focus();
        }

        /// <summary>
        /// The list is cleared before loading, so a missing or unreadable file leaves it empty.
        /// </summary>
        private void LoadPlayersToComboBox(string sTeamXML)
        {
            cmbPlayers.Items.Clear();
            try
            {
                XDocument doc = XDocument.Load(sTeamXML);

                // TakeWhile walks players in document order and stops at the first Player whose
                // previous sibling is a Group with Tag "T". Players after that point are dropped.
                var players = doc.Descendants("Player")
                                .TakeWhile(p =>
                                {
                                    XElement prev = p.PreviousNode as XElement;
                                    return prev == null ||
                                           (prev.Name != "Group" || prev.Attribute("Tag")?.Value != "T");
                                })
                                .OrderBy(p =>
                                {
                                    string numberStr = p.Attribute("Number")?.Value;
                                    return int.TryParse(numberStr, out int number) ? number : int.MaxValue;
                                })
                                .ToList();

                foreach (var player in players)
                {
                    string number = player.Attribute("Number")?.Value ?? "";
                    string name = player.Attribute("Name")?.Value ?? "";
                    // Display text is "number-name", for example "7-Name". ParsePlayerInfo later
                    // splits this back apart.
                    string text = number + "-" + name;
                    cmbPlayers.Items.Add(new ComboBoxItem(text, player.Attribute("PathForEvents")?.Value));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error loading players: " + ex.Message);
            }
        }

        /// <summary>
        /// Prefers a "_Goal" variant next to the given image. For "players/7.png" it returns
        /// "players/7_Goal.png" when that file exists, otherwise the original path.
        /// </summary>
        private string GetSpecialImageIfExists(string filePath)
        {
            string directory = Path.GetDirectoryName(filePath);
            string fileNameWithoutExt = Path.GetFileNameWithoutExtension(filePath);
            string extension = Path.GetExtension(filePath);


            string specialFileName = fileNameWithoutExt + "_Goal" + extension;

            string specialFilePath = Path.Combine(directory, specialFileName);

            if (File.Exists(specialFilePath))
            {
                return specialFilePath;
            }
            else
            {
                return filePath;
            }
        }

        private void cmbPlayers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only items with a PathForEvents value change the picture. Other items leave the
            // picture and sPlayerPath as they were.
            if (cmbPlayers.SelectedItem is ComboBoxItem selectedItem && !string.IsNullOrEmpty(selectedItem.Path))
            {
                sPlayerPath = GetSpecialImageIfExists(selectedItem.Path);
                picPlayer.BackgroundImage = cRun.GetImage(GetSpecialImageIfExists(selectedItem.Path));
                picPlayer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            }
        }

        /// <summary>
        /// The first alternative takes a leading number, optional spaces or dashes, then the name.
        /// The second takes the name and a trailing number. "7-Name" gives 7 and "Name", and "Name
        /// 12" gives "Name" and 12. A bare "10" splits into number "1" and name "0". Text with no
        /// digits matches neither, so the whole trimmed text becomes the name.
        /// </summary>
        private PlayerInfo ParsePlayerInfo(string input)
        {
            Regex regex = new Regex(@"^(?<number>\d+)[\s-]*(?<name>.+)|(?<name>.+?)[\s-]*(?<number>\d+)$");
            Match match = regex.Match(input.Trim());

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
            // An empty player field turns the combo red; timerInput restores white after its 1000
            // ms interval.
            if (string.IsNullOrWhiteSpace(cmbPlayers.Text))
            {
                timerInput.Enabled = true;
                cmbPlayers.BackColor = Color.Red;
                cmbPlayers.Focus();
            }
            else
            {
                var playerInfo = ParsePlayerInfo(cmbPlayers.Text);
                sPlayerName = playerInfo.PlayerName;
                sPlayerNum = playerInfo.PlayerNumber;
                // A null or empty sponsor path, for example from an untagged sponsor box, falls
                // back to Blank.png.
                if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = "common/images/Blank.png";

                //L1 = GOAL
                //L2 = Scoreboard title by type of event
                //L3 = team name
                //L4 = background
                //L5 = player number
                //L6 = player name
                //L7 = minute
                //L8 = path to event PNG
                //L9 = path to white.png
                //L10 = sponsor logo
                //L11 = Team Logo
                //L12 = blank
                //L13 = animation on/off

                string[] array = new string[]
                {
                    "GOAL",
                    cRun.ReadXML("common/xml/title.xml", "TITLE", sGoalType, string.Empty),
                    sGoalType == "GoalOwn" ? cG.f_MAIN.GetTeamName(sTeam == "Home" ? "Guest":"Home") : cG.f_MAIN.GetTeamName(sTeam),
                    sBackground,
                    sPlayerNum,
                    sPlayerName,
                    tbMin.Text.Trim(),
                    System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sGoalImage),
                    System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/white.png"),
                    System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sSpLogoPath),
                    sGoalType == "GoalOwn" ? cG.f_MAIN.GetTeamLogo(sTeam == "Home" ? "Guest":"Home") : cG.f_MAIN.GetTeamLogo(sTeam),
                    System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png"),
                    cbAnimation.Checked.ToString()
                };

                // Index 10 is the team logo from the main form and is replaced only when it comes
                // back empty. Index 11 is always Blank.png for this text-only variant.
                if (array[10] == string.Empty) array[10] = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
                array[11] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
                cG.f_MAIN.ReWriteHTML4Goal(null, array);
                // Reveals the button that replays the animation through ExecuteJS_HTML.
                btnJS.Visible = true;
                // Keeps only digits and '+' from the minute text, so "Minute 45+2" becomes "45+2".
                string sEventMinute = new string(array[6].Where(c => char.IsDigit(c) || c == '+').ToArray());
                string sEvent = string.Empty;
                string sTeamEvent = sTeam;
                // Own goals switch the summary side to the other team and use picE02. Penalties
                // use picE03, and everything else uses picE01.
                switch (sGoalType)
                {
                    case "GoalOwn":
                        sTeamEvent = (sTeam == "Home" ? "Guest" : "Home");
                        sEvent = "picE02";
                        break;
                    case "GoalPenalty":
                        sEvent = "picE03";
                        break;
                    default:
                        sEvent = "picE01";
                        break;
                }
                if (cG.bAdd2Events)
                {
                    // Home entries fill the first two summary arguments; guest entries fill the
                    // third and fourth.
                    if (sTeamEvent == "Home")
                    {
                        cG.f_MAIN.AddSummary(sPlayerName, sEventMinute, string.Empty, string.Empty, sEvent, string.Empty);
                    }
                    else
                    {
                        cG.f_MAIN.AddSummary(string.Empty, string.Empty, sEventMinute, sPlayerName, sEvent, string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as btnShow_Click, but index 11 carries the player picture and the first
        /// element is "Goal" instead of "GOAL".
        /// </summary>
        private void btnShowWithPicture_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cmbPlayers.Text))
            {
                timerInput.Enabled = true;
                cmbPlayers.BackColor = Color.Red;
                cmbPlayers.Focus();
            }
            else
            {
                var playerInfo = ParsePlayerInfo(cmbPlayers.Text);
                sPlayerName = playerInfo.PlayerName;
                sPlayerNum = playerInfo.PlayerNumber;
                if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = "common/images/Blank.png";
                // With no selected picture, the player slot falls back to Blank.png.
                if (string.IsNullOrEmpty(sPlayerPath)) sPlayerPath = "common/images/Blank.png";

                //L1  = Goal
                //L2  = Scoreboard title by type of event
                //L3  = team name
                //L4  = background
                //L5  = player number
                //L6  = player name
                //L7  = minute
                //L8  = path to event PNG
                //L9  = path to white.png
                //L10 = sponsor logo
                //L11 = Team Logo
                //L12 = Player picture or Blank.png
                //L13 = animation on/off

                string[] array = new string[]
                {
                    "Goal",
                    cRun.ReadXML("common/xml/title.xml", "TITLE", sGoalType, string.Empty),
                    sGoalType == "GoalOwn" ? cG.f_MAIN.GetTeamName(sTeam == "Home" ? "Guest" : "Home") : cG.f_MAIN.GetTeamName(sTeam),
                    sBackground,
                    sPlayerNum,
                    sPlayerName,
                    tbMin.Text.Trim(),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sGoalImage),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/white.png"),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sSpLogoPath),
                    sGoalType == "GoalOwn" ? cG.f_MAIN.GetTeamLogo(sTeam == "Home" ? "Guest" : "Home") : cG.f_MAIN.GetTeamLogo(sTeam),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sPlayerPath),
                    cbAnimation.Checked.ToString()
                };

                // Here both logo and picture are checked with File.Exists, not just for emptiness,
                // so any missing file is shown as Blank.png.
                if (!File.Exists(array[10])) array[10] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
                if (!File.Exists(array[11])) array[11] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
                cG.f_MAIN.ReWriteHTML4Goal(null, array);
                btnJS.Visible = true;
                string sEventMinute = new string(array[6].Where(c => char.IsDigit(c) || c == '+').ToArray());
                string sEvent = string.Empty;
                string sTeamEvent = sTeam;
                switch (sGoalType)
                {
                    case "GoalOwn":
                        sTeamEvent = (sTeam == "Home" ? "Guest" : "Home");
                        sEvent = "picE02";
                        break;
                    case "GoalPenalty":
                        sEvent = "picE03";
                        break;
                    default:
                        sEvent = "picE01";
                        break;
                }
                if (cG.bAdd2Events)
                {
                    if (sTeamEvent == "Home")
                    {
                        cG.f_MAIN.AddSummary(sPlayerName, sEventMinute, string.Empty, string.Empty, sEvent, string.Empty);
                    }
                    else
                    {
                        cG.f_MAIN.AddSummary(string.Empty, string.Empty, sEventMinute, sPlayerName, sEvent, string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// The path comes from the Tag that LoadSponsorImagesFromXML set; a box that was never
        /// filled gives null. It is saved to start.xml, then the thumbnails are reloaded so the
        /// highlight follows the new choice.
        /// </summary>
        private void Sponsor_Select(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            sSpLogoPath = pb.Tag?.ToString();
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", sSpLogoPath);
            LoadSponsorImagesFromXML();
            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1.0f);
        }

        private void btnEraseSp_Click(object sender, EventArgs e)
        {
            picLogoSp.BackgroundImage = null;
            // The in-memory path becomes an absolute Blank.png path while the stored setting is
            // emptied. LoadInitValues turns that empty setting back into the same path.
            sSpLogoPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", string.Empty);
            LoadSponsorImagesFromXML();
        }

        /// <summary>
        /// sender must be one of the two team logo PictureBoxes. Switching team discards the player
        /// selection and reloads the matching roster file. Labels and animation follow sTeam
        /// directly, without the own-goal inversion that Goal_Select applies.
        /// </summary>
        private void Team_Select(object sender, EventArgs e)
        {
            picLogoHome.BackgroundImage = null;
            picLogoGuest.BackgroundImage = null;
            picPlayer.BackgroundImage = null;
            picPlayer.Tag = string.Empty;

            sPlayerName = string.Empty;
            sPlayerNum = string.Empty;
            sPlayerPath = string.Empty;

            cmbPlayers.Text = string.Empty;
            string name = ((PictureBox)sender).Name;
            sTeam = name == "picLogoHome" ? "Home" : "Guest";
            lblHome.ForeColor = sTeam == "Home" ? Color.Aqua : Color.DarkGray;
            lblGuest.ForeColor = sTeam == "Home" ? Color.DarkGray : Color.Aqua;
            cbAnimation.Checked = sTeam == "Home" ? true : false;

            LoadPlayersToComboBox(sTeam == "Home" ?"common/data/playersHome.xml":"common/data/playersGuest.xml");
            cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"),
                    sTeam == "Home" ? 1.0f : 0.2f);
            cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"),
                    sTeam == "Guest" ? 1.0f : 0.2f);
        }

        /// <summary>
        /// Any edit to the player text drops the picture, so a typed name without a later selection
        /// is shown with Blank.png.
        /// </summary>
        private void cmbPlayers_TextChanged(object sender, EventArgs e)
        {
            picPlayer.BackgroundImage = null;
            sPlayerPath = string.Empty;
        }

        private void btnErasePlayer_Click(object sender, EventArgs e)
        {
            picPlayer.BackgroundImage = null;
            sPlayerPath = string.Empty;
        }

        /// <summary>
        /// Toggles the minute field. Refilling restores the localized prefix and current minute and
        /// the 256 px combo width. Clearing widens the combo to 348 px, and 136 + 348 = 484 reaches
        /// the right edge of tbMin (402 + 82).
        /// </summary>
        private void btnEraseMin_Click(object sender, EventArgs e)
        {
            if (tbMin.Text == string.Empty)
            {
                tbMin.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", "Minute", cG.sLang) + " " + cG.f_MAIN.GetEventMinute();  
                cmbPlayers.Width = 256;
            }
            else
            {
                tbMin.Text = String.Empty;
                cmbPlayers.Width = 348;
            }
        }

        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = cG.OPENMEDIA_DIALOG_FILTER,
                FilterIndex = 1,
                Multiselect = false,
                Title = "Select Media File"
            };

            // The using block disposes the dialog. Cancelling leaves both the shown name and the
            // stored GoalPath unchanged.
            using (OpenFileDialog fileDialog = ofd)
            {
                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    tbBackPath.Text = System.IO.Path.GetFileName(fileDialog.FileName);
                    // The full path is stored separately from the mode so that Background_Select
                    // can show it when the selected-file mode is chosen again.
                    cRun.UpdateXML("config.xml", "CONFIG", "BACK", "GoalPath", fileDialog.FileName);
                }
            }

        }

        /// <summary>
        /// Disables the button until timerHide fires after its 7500 ms interval. This blocks
        /// repeated clicks while "animateType()" runs in the main form's HTML.
        /// </summary>
        private void btnJS_Click(object sender, EventArgs e)
        {
            btnJS.Enabled = false;
            timerHide.Enabled = true;
            cG.f_MAIN.ExecuteJS_HTML("animateType()");
            
        }

        private void btnJS_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(this.btnJS, sToolTip01);
        }

        /// <summary>
        /// One-shot: the timer disables itself after re-enabling the button.
        /// </summary>
        private void timerHide_Tick(object sender, EventArgs e)
        {
            btnJS.Enabled = true;
            timerHide.Enabled = false;
        }

        /// <summary>
        /// Flips the checkbox. Its CheckedChanged handler updates this button's border colour.
        /// </summary>
        private void btnAnimation_Click(object sender, EventArgs e)
        {
            cbAnimation.Checked = !cbAnimation.Checked;
            picSp01.Focus();
        }

        private void cbAnimation_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAnimation.Checked)
            {
                btnAnimation.FlatAppearance.BorderColor = Color.Lime;
            }
            else
            {
                btnAnimation.FlatAppearance.BorderColor = Color.Crimson;
            }
        }

        /// <summary>
        /// One-shot reset of the red highlight set by the show handlers.
        /// </summary>
        private void timerInput_Tick(object sender, EventArgs e)
        {
            timerInput.Enabled = false;
            cmbPlayers.BackColor = Color.White;
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form even when a child control has focus.
        /// SuppressKeyPress keeps the key from that control, and PerformClick routes through
        /// btnClose_Click to hide the form.
        /// </summary>
        private void frmInfoGoal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
        }

        private void btnAdd2Events_Click(object sender, EventArgs e)
        {
            // The current state is read from the border colour, not from cG.bAdd2Events, so the
            // colour set in ShowForm must match the flag.
            if (btnAdd2Events.FlatAppearance.BorderColor == Color.FromArgb(37, 37, 37))
            {
                btnAdd2Events.FlatAppearance.BorderColor = Color.Lime;
                cG.bAdd2Events = true;
            }
            else
            {
                btnAdd2Events.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
                cG.bAdd2Events = false;
            }
            // The flag is persisted as "True" or "False" in start.xml.
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "Add2Events", cG.bAdd2Events.ToString());
            picSp01.Focus();
        }

        private void btnEditTitle_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.OpenLanguage("Title");
        }
        #endregion
    }
}
