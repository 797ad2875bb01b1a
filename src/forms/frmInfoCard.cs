/*
 * Shows a borderless WinForms panel for setting up a card penalty (yellow, yellow-red, red or
 * two-minute). It collects the card, team, player, minute, sponsor logo and background, then
 * passes them as a twelve-slot string array to the main form's ReWriteHTML4Card, and may also add
 * a timeline entry with AddSummary. ShowForm is the entry point: it picks the card, loads saved
 * logos and the background from start.xml and config.xml, loads the first five sponsors and the
 * home roster, then shows the form. The click handlers share the selections through private string
 * fields. Most choices are written back to start.xml or config.xml at once, so the next ShowForm
 * restores them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public class frmInfoCard : Form
    {
        private ToolTip toolTip;
        private Panel pTitle;
        private Label lblTitle;
        private Button btnClose;
        private Panel pCenterForm;
        private PictureBox picSp05;
        private PictureBox picSp04;
        private PictureBox picSp03;
        private PictureBox picSp02;
        private PictureBox picSp01;
        private PictureBox picLogoSp;
        private PictureBox picLogoGuest;
        private PictureBox picLogoHome;
        private Button btnC01;
        private Button btnC02;
        private Button btnC03;
        private ComboBox cmbPlayers;
        private Button btnEraseSp;
        private Label lblC02;
        private Label lblC01;
        private Button btnShow;
        private Button btnErasePlayer;
        private PictureBox picPlayer;
        private Button btnShowWithPicture;
        private Button btnBack01;
        private Button btnBack02;
        private Button btnBack03;
        private Label lblSp;
        private Label lblBackground;
        private Label lblCardType;
        private Label lblInput;
        private Label lblGuest;
        private Label lblHome;
        private Button btnSelectPath;
        private TextBox tbBackPath;
        private Button btnAdd2Events;
        private Timer timerInput;
        private TextBox tbMin;
        private Button btnEraseMin;
        private Button btnEditTitle;
        private Button btnC04;

        /// <summary>
        /// Path of the chosen sponsor logo. It may be the absolute Blank.png path or whatever
        /// start.xml holds; both work in html4Card[9] because Path.Combine returns a rooted second
        /// argument unchanged.
        /// </summary>
        private string sSpLogoPath = string.Empty;
        /// <summary>
        /// Player picture path, set when a list item with a path is picked. It is cleared whenever
        /// the combo text changes, the team changes or the erase button is pressed.
        /// </summary>
        private string sPlayerPath = string.Empty;
        private string sPlayerName = string.Empty;
        private string sPlayerNum = string.Empty;
        /// <summary>
        /// After Card_Select runs this is CardYellow, CardYellowRed, CardRed or TwoMinPenalty. It
        /// keys the titles in lang.xml and title.xml and picks the timeline icon.
        /// </summary>
        private string sCardType = string.Empty;
        /// <summary>
        /// Relative image paths set by Card_Select; the show handlers make them absolute against
        /// the application base directory.
        /// </summary>
        private string sCardImage = string.Empty;
        private string sCardRowImage = string.Empty;
        /// <summary>
        /// Holds Scoreboard.Background, Color.Black or SelectedFile, sent unchanged as html4Card[3]
        /// and saved to config.xml under BACK/Card.
        /// </summary>
        private string sBackground = string.Empty;
        /// <summary>
        /// Home or Guest. It picks the team name and logo sent with the card, and which side of the
        /// timeline AddSummary fills.
        /// </summary>
        private string sTeam = string.Empty;

        private IContainer components = null;

        public frmInfoCard()
        {
            // LoadLanguage must come after InitializeComponent because it writes into the controls
            // that call creates.
            InitializeComponent();
            LoadLanguage();

            // ComboBox initial configuration
            cmbPlayers.DropDownHeight = 170;
            tbMin.Text = string.Empty;
            // 348 is the width for the minute-off state. btnEraseMin_Click switches between 348
            // and 256, and ShowForm reads the width back as that flag. 136 + 348 = 484 equals
            // tbMin's right edge (402 + 82), so at this width the list spans the minute box's
            // area.
            cmbPlayers.Width = 348;
        }

        private void LoadLanguage()
        {
            // Without lang.xml the designer texts stay and no ToolTip is created, so the buttons
            // show no tooltips.
            if (File.Exists("common/xml/lang.xml"))
            {
                try
                {
                    // Each text is read from LANG/<key>/<cG.sLang>. The null-conditional chain
                    // gives null for any missing level and ?? supplies the English default, so a
                    // partial file only leaves some texts untranslated.
                    XDocument langDoc = XDocument.Load("common/xml/lang.xml");

                    // Tüm Label’lar için çeviri
                    lblTitle.Text = langDoc.Element("LANG")?.Element("Card")?.Element(cG.sLang)?.Value ?? "Card";
                    lblSp.Text = langDoc.Element("LANG")?.Element("Sponsor")?.Element(cG.sLang)?.Value ?? "Sponsor";
                    lblCardType.Text = langDoc.Element("LANG")?.Element("CardType")?.Element(cG.sLang)?.Value ?? "Card Type";
                    lblBackground.Text = langDoc.Element("LANG")?.Element("Background")?.Element(cG.sLang)?.Value ?? "Background";
                    btnShow.Text = langDoc.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
                    btnShowWithPicture.Text = langDoc.Element("LANG")?.Element("ShowWithPicture")?.Element(cG.sLang)?.Value ?? "Show With Picture";
                    lblHome.Text = langDoc.Element("LANG")?.Element("Home")?.Element(cG.sLang)?.Value ?? "Home";
                    lblGuest.Text = langDoc.Element("LANG")?.Element("Guest")?.Element(cG.sLang)?.Value ?? "Guest";
                    lblInput.Text = langDoc.Element("LANG")?.Element("Player")?.Element(cG.sLang)?.Value ?? "Player";

                    // Button tooltips
                    toolTip = new ToolTip();
                    toolTip.SetToolTip(btnBack01, langDoc.Element("LANG")?.Element("UseScoreboardBackground")?.Element(cG.sLang)?.Value ?? "Use Scoreboard Background");
                    toolTip.SetToolTip(btnBack02, langDoc.Element("LANG")?.Element("UseBlackBackground")?.Element(cG.sLang)?.Value ?? "Use Black Background");
                    toolTip.SetToolTip(btnBack03, langDoc.Element("LANG")?.Element("UseSelectedBackground")?.Element(cG.sLang)?.Value ?? "Use Selected Background");
                    toolTip.SetToolTip(btnAdd2Events, langDoc.Element("LANG")?.Element("Add2Timeline")?.Element(cG.sLang)?.Value ?? "Add to Match Timeline");
                }
                catch (Exception ex)
                {
                    // A file that fails to parse leaves every designer text in place; the error
                    // only goes to the console.
                    Console.WriteLine("Language loading error: " + ex.Message);
                }
            }
        }

        private void LoadInitValues()
        {
            // Logo paths come from start.xml under SETTINGS/BOARD. An empty sponsor entry, as
            // btnEraseSp_Click writes, falls back to the absolute path of Blank.png.
            string pictureHome = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome");
            string pictureGuest = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest");
            sSpLogoPath = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor");
            if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");

            sBackground = cRun.ReadXML("config.xml", "CONFIG", "BACK", "Card");
            tbBackPath.Text = Path.GetFileName(cRun.ReadXML("config.xml", "CONFIG", "BACK", "CardPath"));
            // A saved SelectedFile choice with no stored file is treated as Color.Black.
            // Background_Select writes the choice back to config.xml, so this correction is saved
            // as well.
            if (sBackground == "SelectedFile" & tbBackPath.Text == "") sBackground = "Color.Black";

            // Going through Background_Select sets the borders, path box and btnSelectPath
            // visibility as a click would. Any value other than the two named ones, including
            // empty, selects the scoreboard background.
            switch (sBackground)
            {
                case "Color.Black":
                    Background_Select(btnBack02, null);
                    break;
                case "SelectedFile":
                    Background_Select(btnBack03, null);
                    break;
                default:
                    Background_Select(btnBack01, null);
                    break;
            }

            // Home is drawn with factor 1 and guest with 0.2f, which matches the sTeam = Home set
            // by ShowForm. Team_Select swaps these factors when the team changes.
            cRun.LoadImageToPictureBox(picLogoHome, pictureHome, 1);
            cRun.LoadImageToPictureBox(picLogoGuest, pictureGuest, 0.2f);
            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1);
        }

        private void LoadSponsorImagesFromXML()
        {
            try
            {
                XDocument xmlDoc = XDocument.Load("common/data/sponsors.xml");
                // Only the first five Item elements are used, one per sponsor box. With fewer
                // items, the later boxes are not touched.
                List<XElement> imageDetails = xmlDoc.Descendants("Item").Take(5).ToList();
                PictureBox[] sponsorPictures = new PictureBox[] { picSp01, picSp02, picSp03, picSp04, picSp05 };

                for (int i = 0; i < imageDetails.Count; i++)
                {
                    string filePath = imageDetails[i].Element("FilePath")?.Value;
                    sponsorPictures[i].BackgroundImage = null;

                    // The entry whose path equals the current sponsor logo is shown plainly. The
                    // others go through ShowTransparent with 0.2f, so the selection stands out.
                    if (sSpLogoPath != filePath)
                    {
                        cRun.ShowTransparent(sponsorPictures[i], cRun.GetImage(filePath), 0.2f);
                    }
                    else
                    {
                        sponsorPictures[i].BackgroundImage = cRun.GetImage(filePath);
                    }
                    // Tag keeps the file path so Sponsor_Select can read back which sponsor was
                    // clicked.
                    sponsorPictures[i].Tag = filePath;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Sponsor image loading error: " + ex.Message);
            }
        }

        public void ShowForm(string cardType)
        {
            // Every open starts on the home team, whatever was chosen last time.
            sTeam = "Home";
            sCardType = cardType;

            // Card_Select overwrites sCardType from the button it receives, so the value stored
            // above lasts only until this switch. For example, 2min becomes TwoMinPenalty, and any
            // unknown type falls to the yellow card button.
            switch (cardType)
            {
                case "2min": Card_Select(btnC04, EventArgs.Empty); break;
                case "CardYellowRed": Card_Select(btnC02, EventArgs.Empty); break;
                case "CardRed": Card_Select(btnC03, EventArgs.Empty); break;
                default: Card_Select(btnC01, EventArgs.Empty); break;
            }

            LoadInitValues();
            // LoadInitValues must run first: it sets sSpLogoPath, which this call compares with
            // every sponsor entry to decide which one to dim.
            LoadSponsorImagesFromXML();
            LoadPlayersToComboBox("common/data/playersHome.xml");

            cmbPlayers.Text = string.Empty;
            btnAdd2Events.FlatAppearance.BorderColor = cG.bAdd2Events ? Color.Lime : Color.FromArgb(37, 37, 37);

            // Width 256 means the last btnEraseMin_Click filled the minute, so the current event
            // minute is fetched again; otherwise tbMin is left as it is.
            if (cmbPlayers.Width == 256) tbMin.Text = cG.f_MAIN.GetEventMinute();

            Show();
            BringToFront();
            cmbPlayers.Focus();
        }

        private void frmInfoCards_Resize(object sender, EventArgs e)
        {
            // Stretches the title bar across the form and keeps the close button 6 pixels from its
            // right edge.
            pTitle.Left = 0;
            pTitle.Top = 0;
            pTitle.Width = ClientSize.Width;
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;
            // Centers the content panel horizontally; with the designer sizes, (800 - 620) / 2 =
            // 90, which is the panel's design-time Left.
            pCenterForm.Left = (ClientSize.Width - pCenterForm.Width) / 2;
            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hide rather than Close keeps the form and its fields for the next ShowForm call.
            Hide();
        }

        /// <summary>
        /// Shared click handler for the four card buttons, told apart by control Name. A name
        /// outside the switch changes no field and only re-reads the title.
        /// </summary>
        private void Card_Select(object sender, EventArgs e)
        {
            // All four borders are reset first, so only the chosen card button stays lime.
            btnC01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnC02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnC03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnC04.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);

            string sName = ((Button)sender).Name;
            switch (sName)
            {
                case "btnC01":
                    sCardType = "CardYellow";
                    sCardImage = "common/images/CardYellow_256.png";
                    sCardRowImage = "common/images/yellow.png";
                    lblC01.BackColor = Color.Yellow;
                    lblC02.BackColor = Color.Yellow;
                    btnC01.FlatAppearance.BorderColor = Color.Lime;
                    break;

                case "btnC02":
                    sCardType = "CardYellowRed";
                    sCardImage = "common/images/CardYellowRed_256.png";
                    sCardRowImage = "common/images/yellowred.png";
                    // lblC02 is the strip behind the top of the player list (y 157) and lblC01 the
                    // strip below it (y 180), so this choice shows red above yellow.
                    lblC01.BackColor = Color.Yellow;
                    lblC02.BackColor = Color.Red;
                    btnC02.FlatAppearance.BorderColor = Color.Lime;
                    break;

                case "btnC03":
                    sCardType = "CardRed";
                    sCardImage = "common/images/CardRed_256.png";
                    sCardRowImage = "common/images/red.png";
                    lblC01.BackColor = Color.Crimson;
                    lblC02.BackColor = Color.Crimson;
                    btnC03.FlatAppearance.BorderColor = Color.Lime;
                    break;
                case "btnC04":
                    sCardType = "TwoMinPenalty";
                    sCardImage = "common/images/2min_256.png";
                    sCardRowImage = "common/images/white.png";
                    lblC01.BackColor = Color.White;
                    lblC02.BackColor = Color.White;
                    btnC04.FlatAppearance.BorderColor = Color.Lime;
                    break;
            }

            // Replaces the title that LoadLanguage set with the lang.xml entry keyed by card type,
            // e.g. LANG/CardRed/<language>.
            lblTitle.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", sCardType, cG.sLang);
            picSp01.Focus();
        }

        /// <summary>
        /// Shared by the three background buttons and by LoadInitValues, which calls it with null
        /// event arguments.
        /// </summary>
        private void Background_Select(object sender, EventArgs e)
        {
            btnBack01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);

            string sName = ((Button)sender).Name;
            switch (sName)
            {
                case "btnBack01":
                    sBackground = "Scoreboard.Background";
                    btnSelectPath.Visible = false;
                    // For the fixed choices, the path box shows the choice name rather than a
                    // file.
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
                    // The selected-file choice shows the file name of the path saved by
                    // btnSelectPath_Click.
                    tbBackPath.Text = Path.GetFileName(cRun.ReadXML("config.xml", "CONFIG", "BACK", "CardPath"));
                    break;
            }

            // Every call saves the choice, including calls made during LoadInitValues.
            cRun.UpdateXML("config.xml", "CONFIG", "BACK", "Card", sBackground);
            picSp01.Focus();
        }

        private void LoadPlayersToComboBox(string sTeamXML)
        {
            // The list is cleared before loading, so a missing or unreadable file leaves it empty.
            cmbPlayers.Items.Clear();

            try
            {
                XDocument xmlDoc = XDocument.Load(sTeamXML);

                // Descendants walks the document in order. TakeWhile stops at the first Player
                // whose directly preceding sibling node is a Group element with Tag="T", so that
                // player and all later ones are left out. OrderBy is stable: players with numbers
                // come first by value, and those with a missing or non-numeric Number go to the
                // end in document order via int.MaxValue.
                List<XElement> sortedPlayers = xmlDoc.Descendants("Player")
                    .TakeWhile(p =>
                    {
                        var parent = p.PreviousNode as XElement;
                        return !(parent is XElement f && f.Name == "Group" && f.Attribute("Tag")?.Value == "T");
                    })
                    .OrderBy(p => int.TryParse(p.Attribute("Number")?.Value, out var num) ? num : int.MaxValue)
                    .ToList();

                foreach (var player in sortedPlayers)
                {
                    string playerNumber = player.Attribute("Number")?.Value ?? "";
                    string playerName = player.Attribute("Name")?.Value ?? "";
                    // Number="7" and Name="Keeper" give "7-Keeper", a form ParsePlayerInfo splits
                    // back into 7 and Keeper.
                    string displayText = playerNumber + "-" + playerName;
                    // A player without PathForEvents gets a null Path, which
                    // cmbPlayers_SelectedIndexChanged skips.
                    cmbPlayers.Items.Add(new ComboBoxItem(displayText, player.Attribute("PathForEvents")?.Value));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error loading players: " + ex.Message);
            }
        }

        private void cmbPlayers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items without a path leave the current picture and sPlayerPath as they are.
            if (cmbPlayers.SelectedItem is ComboBoxItem comboBoxItem && !string.IsNullOrEmpty(comboBoxItem.Path))
            {
                // sPlayerPath is what btnShowWithPicture_Click sends as the player image.
                sPlayerPath = GetSpecialImageIfExists(comboBoxItem.Path);
                picPlayer.BackgroundImage = cRun.GetImage(GetSpecialImageIfExists(comboBoxItem.Path));
                picPlayer.BackgroundImageLayout = ImageLayout.Zoom;
            }
        }

        /// <summary>
        /// Returns the _Card variant beside the given file when it exists, otherwise the input
        /// unchanged; for example, img/p7.png becomes img/p7_Card.png if that file is present.
        /// </summary>
        private string GetSpecialImageIfExists(string filePath)
        {
            string directory = Path.GetDirectoryName(filePath);
            string fileName = Path.GetFileNameWithoutExtension(filePath);
            string extension = Path.GetExtension(filePath);
            string specialFileName = fileName + "_Card" + extension;
            string specialFilePath = Path.Combine(directory, specialFileName);

            if (File.Exists(specialFilePath))
            {
                return specialFilePath;
            }
            return filePath;
        }

        // PlayerInfo objesi ile player numarasıyla ismin ayrıştırılması.
        public class PlayerInfo
        {
            public string PlayerNumber { get; set; }
            public string PlayerName { get; set; }
        }

        /// <summary>
        /// The pattern has two alternatives. The first takes leading digits, optional spaces or
        /// hyphens, then the rest as name: "9 - Ad Soyad" gives 9 and Ad Soyad. The second takes a
        /// lazy name, separators and trailing digits: "Ad Soyad 9" gives Ad Soyad and 9. Both
        /// alternatives use the same group names, so one lookup serves either. Text with no leading
        /// or trailing digits matches neither and becomes the whole name with an empty number.
        /// </summary>
        private PlayerInfo ParsePlayerInfo(string input)
        {
            // Destekleyeceğimiz formatlar:
            // "9-Ad Soyad" veya "Ad Soyad 9", "9 - Ad Soyad", vb.
            var pattern = @"^(?<number>\d+)[\s-]*(?<name>.+)|(?<name>.+?)[\s-]*(?<number>\d+)$";
            var regex = new Regex(pattern);
            // Both callers reject blank combo text first, so input is not null here.
            var match = regex.Match(input.Trim());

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
            else
            {
                // Eğer pattern eşleşmezse, input'un tamamı "PlayerName" kabul edilir ve PlayerNumber boş döner.
                return new PlayerInfo
                {
                    PlayerNumber = string.Empty,
                    PlayerName = input.Trim()
                };
            }
        }

        /// <summary>
        /// Sends the card without a player picture; slot 11 is always Blank.png.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Blank input turns the list red and starts timerInput, whose tick restores white
            // after its 1000 ms interval.
            if (string.IsNullOrWhiteSpace(cmbPlayers.Text))
            {
                timerInput.Enabled = true;
                cmbPlayers.BackColor = Color.Red;
                cmbPlayers.Focus();
                return;
            }

            // Burada PlayerNumber ve PlayerName'ı ayırıyoruz:
            PlayerInfo info = ParsePlayerInfo(cmbPlayers.Text);
            sPlayerName = info.PlayerName;
            sPlayerNum = info.PlayerNumber;

            if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = "common/images/Blank.png";
            // ReWriteHTML4Card için MinuteData alanı (params[6]) = tbMin.Text.Trim()
            string[] html4Card = new string[12];
            // Slot layout, shared with btnShowWithPicture_Click: 0 kind tag, 1 title from
            // title.xml, 2 team name, 3 background, 4 number, 5 name, 6 raw minute, 7 card image,
            // 8 row image, 9 sponsor logo, 10 team logo, 11 player picture.
            html4Card[0] = "CARD";
            html4Card[1] = cRun.ReadXML("common/xml/title.xml", "TITLE", sCardType, string.Empty);
            html4Card[2] = cG.f_MAIN.GetTeamName(sTeam);
            html4Card[3] = sBackground;
            html4Card[4] = sPlayerNum;     // Artık Number ayrı
            html4Card[5] = sPlayerName;    // Name ayrı
            html4Card[6] = tbMin.Text.Trim(); // Minute verisi
            // Relative paths are made absolute against the base directory; an already rooted path
            // passes through Path.Combine unchanged.
            html4Card[7] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sCardImage);
            html4Card[8] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sCardRowImage);
            html4Card[9] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sSpLogoPath);
            html4Card[10] = cG.f_MAIN.GetTeamLogo(sTeam);
            // Only an empty logo string is replaced here; any other path is passed on as it is.
            if (html4Card[10] == string.Empty) html4Card[10] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            html4Card[11] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");

            // The card is sent before the timeline step, so a summary entry is added only after
            // this call returns.
            cG.f_MAIN.ReWriteHTML4Card(null, html4Card);

            // Dakika verisini temizleyip summary'ye eklemek
            string sCardMinute = new string(html4Card[6].Where(c => char.IsDigit(c) || c == '+').ToArray());

            // Eğer summary'ye eklenecekse:
            string sCardType2Add = string.Empty;
            string sCardTeam2Add = sTeam;
            // CardYellowRed maps to picE07 and CardRed to picE08. Everything else, yellow and
            // two-minute alike, maps to picE06.
            switch (sCardType)
            {
                case "CardYellowRed":
                    sCardType2Add = "picE07";
                    break;
                case "CardRed":
                    sCardType2Add = "picE08";
                    break;
                default:
                    sCardType2Add = "picE06";
                    break;
            }

            // Runs only while the timeline toggle is on. Home entries put name and minute in the
            // first two AddSummary arguments, guest entries in the third and fourth. The minute
            // keeps only digits and '+', so "45+1'" is logged as "45+1".
            if (cG.bAdd2Events)
            {
                if (sCardTeam2Add == "Home")
                {
                    cG.f_MAIN.AddSummary(sPlayerName, sCardMinute, string.Empty, string.Empty, sCardType2Add, string.Empty);
                }
                else
                {
                    cG.f_MAIN.AddSummary(string.Empty, string.Empty, sCardMinute, sPlayerName, sCardType2Add, string.Empty);
                }
            }
        }

        /// <summary>
        /// Same flow as btnShow_Click, except slot 11 carries the player picture. Both the team
        /// logo and the picture fall back to Blank.png when their file does not exist.
        /// </summary>
        private void btnShowWithPicture_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cmbPlayers.Text))
            {
                timerInput.Enabled = true;
                cmbPlayers.BackColor = Color.Red;
                cmbPlayers.Focus();
                return;
            }

            // PlayerNumber & PlayerName ayrıştırma
            PlayerInfo info = ParsePlayerInfo(cmbPlayers.Text);
            sPlayerName = info.PlayerName;
            sPlayerNum = info.PlayerNumber;

            if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = "common/images/Blank.png";
            // With no picture chosen, Blank.png is sent in its place.
            if (string.IsNullOrEmpty(sPlayerPath)) sPlayerPath = "common/images/Blank.png";

            string[] html4Card = new string[12];
            html4Card[0] = "CARD";
            html4Card[1] = cRun.ReadXML("common/xml/title.xml", "TITLE", sCardType, string.Empty);
            html4Card[2] = cG.f_MAIN.GetTeamName(sTeam);
            html4Card[3] = sBackground;
            html4Card[4] = sPlayerNum;
            html4Card[5] = sPlayerName;
            html4Card[6] = tbMin.Text.Trim();
            html4Card[7] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sCardImage);
            html4Card[8] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sCardRowImage);
            html4Card[9] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sSpLogoPath);
            html4Card[10] = cG.f_MAIN.GetTeamLogo(sTeam);
            if (!File.Exists(html4Card[10])) html4Card[10] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            html4Card[11] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sPlayerPath);
            if (!File.Exists(html4Card[11])) html4Card[11] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");

            cG.f_MAIN.ReWriteHTML4Card(null, html4Card);

            string sCardMinute = new string(html4Card[6].Where(c => char.IsDigit(c) || c == '+').ToArray());
            string sCardType2Add = string.Empty;
            string sCardTeam2Add = sTeam;
            switch (sCardType)
            {
                case "CardYellowRed":
                    sCardType2Add = "picE07";
                    break;
                case "CardRed":
                    sCardType2Add = "picE08";
                    break;
                default:
                    sCardType2Add = "picE06";
                    break;
            }

            if (cG.bAdd2Events)
            {
                if (sCardTeam2Add == "Home")
                {
                    cG.f_MAIN.AddSummary(sPlayerName, sCardMinute, string.Empty, string.Empty, sCardType2Add, string.Empty);
                }
                else
                {
                    cG.f_MAIN.AddSummary(string.Empty, string.Empty, sCardMinute, sPlayerName, sCardType2Add, string.Empty);
                }
            }
        }

        /// <summary>
        /// Tag holds the path stored by LoadSponsorImagesFromXML. The choice is saved to start.xml
        /// and the strip is reloaded, so the new choice is drawn plainly and the rest dimmed.
        /// </summary>
        private void Sponsor_Select(object sender, EventArgs e)
        {
            PictureBox clickedPictureBox = (PictureBox)sender;
            sSpLogoPath = clickedPictureBox.Tag?.ToString();
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", sSpLogoPath);
            LoadSponsorImagesFromXML();
            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1);
        }

        private void btnEraseSp_Click(object sender, EventArgs e)
        {
            // The field gets Blank.png for this session while start.xml gets an empty entry, which
            // LoadInitValues maps back to Blank.png on the next open.
            picLogoSp.BackgroundImage = null;
            sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", string.Empty);
            // Redrawing against the blank path leaves no sponsor shown as selected unless its path
            // is that same image.
            LoadSponsorImagesFromXML();
        }

        /// <summary>
        /// Shared by both logo boxes; any sender not named picLogoHome counts as Guest.
        /// </summary>
        private void Team_Select(object sender, EventArgs e)
        {
            // Reset logo and player fields
            picLogoHome.BackgroundImage = null;
            picLogoGuest.BackgroundImage = null;
            picPlayer.BackgroundImage = null;
            picPlayer.Tag = string.Empty;

            // Player state is cleared because the roster changes with the team.
            sPlayerName = string.Empty;
            sPlayerNum = string.Empty;
            sPlayerPath = string.Empty;

            cmbPlayers.Text = string.Empty;
            string sName = ((PictureBox)sender).Name;
            sTeam = sName == "picLogoHome" ? "Home" : "Guest";

            lblHome.ForeColor = sTeam == "Home" ? Color.Aqua : Color.DarkGray;
            lblGuest.ForeColor = sTeam == "Home" ? Color.DarkGray : Color.Aqua;

            // Loads the chosen team's roster and redraws the logos with factor 1 for the selected
            // side and 0.2f for the other.
            LoadPlayersToComboBox(sTeam == "Home" ? "common/data/playersHome.xml" : "common/data/playersGuest.xml");
            cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"), sTeam == "Home" ? 1f : 0.2f);
            cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"), sTeam == "Guest" ? 1f : 0.2f);
        }

        private void cmbPlayers_TextChanged(object sender, EventArgs e)
        {
            // Any text change drops the picture and path, so a name typed by hand does not keep a
            // picture from an earlier pick.
            picPlayer.BackgroundImage = null;
            sPlayerPath = string.Empty;
        }

        private void btnErasePlayer_Click(object sender, EventArgs e)
        {
            picPlayer.BackgroundImage = null;
            sPlayerPath = string.Empty;
        }

        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = cG.OPENMEDIA_DIALOG_FILTER,
                FilterIndex = 1,
                Multiselect = false,
                Title = "Select Media File"
            };

            using (OpenFileDialog oBJ = openFileDialog)
            {
                if (oBJ.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the file name is shown, while config.xml gets the full path under
                    // BACK/CardPath, which Background_Select and LoadInitValues read back.
                    tbBackPath.Text = Path.GetFileName(oBJ.FileName);
                    cRun.UpdateXML("config.xml", "CONFIG", "BACK", "CardPath", oBJ.FileName);
                }
            }
        }

        private void timerInput_Tick(object sender, EventArgs e)
        {
            // One-shot: the tick stops the timer, so the red warning lasts about one interval.
            timerInput.Enabled = false;
            cmbPlayers.BackColor = Color.White;
        }

        private void frmInfoCard_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape before the focused control.
            // SuppressKeyPress keeps the key from reaching that control, and PerformClick runs the
            // close handler, which hides the form.
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
        }

        private void btnAdd2Events_Click(object sender, EventArgs e)
        {
            // The border color holds the toggle state, with dark meaning off. The new value goes
            // to cG.bAdd2Events and to start.xml as True or False. ShowForm sets the border from
            // the flag, which keeps the two in step.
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

            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "Add2Events", cG.bAdd2Events.ToString());
            picSp01.Focus();
        }

        /// <summary>
        /// Toggles the minute. An empty box is filled from GetEventMinute and the list narrowed to
        /// 256 so the minute box shows. A filled box is cleared and the list widened to 348. An
        /// empty or unavailable minute throws into the catch, which leaves the cleared state.
        /// ShowForm reads the width back as this flag.
        /// </summary>
        private void btnEraseMin_Click(object sender, EventArgs e)
        {
            try
            {
                // Eğer textbox boşsa: GetEventMinute değerini al; boşsa hata fırlat
                if (string.IsNullOrWhiteSpace(tbMin?.Text))
                {
                    // cG.f_MAIN null olabilir -> ?. kullanıldı
                    string minute = cG.f_MAIN?.GetEventMinute();

                    if (string.IsNullOrWhiteSpace(minute))
                        throw new InvalidOperationException("GetEventMinute() null/empty döndü veya f_MAIN yok.");

                    tbMin.Text = minute;
                    if (cmbPlayers != null) cmbPlayers.Width = 256;
                }
                else
                {
                    tbMin.Text = string.Empty;
                    if (cmbPlayers != null) cmbPlayers.Width = 348;
                }
            }
            catch (Exception ex)
            {
                tbMin.Text = string.Empty;
                if (cmbPlayers != null) cmbPlayers.Width = 348;

                // Geliştirme/log amaçlı yaz (isteğe bağlı)
                Console.WriteLine("[btnEraseMin_Click] minute set edilemedi: " + ex.Message);
            }
        }

        private void btnEditTitle_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.OpenLanguage("Title");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Card, background, sponsor and team-logo controls each share one handler
        /// per group that tells them apart by Name, so renaming one changes which branch runs.
        /// btnC01 and btnC02 start hidden, and btnC03 sits at btnC01's position.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmInfoCard));
            pTitle = new Panel();
            btnEditTitle = new Button();
            btnClose = new Button();
            lblTitle = new Label();
            pCenterForm = new Panel();
            btnC04 = new Button();
            cmbPlayers = new ComboBox();
            tbMin = new TextBox();
            btnEraseMin = new Button();
            btnAdd2Events = new Button();
            tbBackPath = new TextBox();
            btnSelectPath = new Button();
            lblGuest = new Label();
            lblHome = new Label();
            lblInput = new Label();
            lblSp = new Label();
            lblBackground = new Label();
            lblCardType = new Label();
            btnBack01 = new Button();
            btnBack02 = new Button();
            btnBack03 = new Button();
            btnErasePlayer = new Button();
            picPlayer = new PictureBox();
            btnShowWithPicture = new Button();
            btnShow = new Button();
            btnC01 = new Button();
            btnC02 = new Button();
            btnC03 = new Button();
            btnEraseSp = new Button();
            picLogoSp = new PictureBox();
            picLogoGuest = new PictureBox();
            picLogoHome = new PictureBox();
            picSp05 = new PictureBox();
            picSp04 = new PictureBox();
            picSp03 = new PictureBox();
            picSp02 = new PictureBox();
            picSp01 = new PictureBox();
            lblC02 = new Label();
            lblC01 = new Label();
            timerInput = new Timer(components);
            pTitle.SuspendLayout();
            pCenterForm.SuspendLayout();
            ((ISupportInitialize)picPlayer).BeginInit();
            ((ISupportInitialize)picLogoSp).BeginInit();
            ((ISupportInitialize)picLogoGuest).BeginInit();
            ((ISupportInitialize)picLogoHome).BeginInit();
            ((ISupportInitialize)picSp05).BeginInit();
            ((ISupportInitialize)picSp04).BeginInit();
            ((ISupportInitialize)picSp03).BeginInit();
            ((ISupportInitialize)picSp02).BeginInit();
            ((ISupportInitialize)picSp01).BeginInit();
            SuspendLayout();
            // 
            // pTitle
            // 
            pTitle.BackColor = Color.Gainsboro;
            pTitle.Controls.Add(btnEditTitle);
            pTitle.Controls.Add(btnClose);
            pTitle.Controls.Add(lblTitle);
            pTitle.Location = new Point(0, 0);
            pTitle.Name = "pTitle";
            pTitle.Size = new Size(543, 38);
            pTitle.TabIndex = 85;
            // 
            // btnEditTitle
            // 
            btnEditTitle.BackColor = Color.Gainsboro;
            btnEditTitle.BackgroundImage = global::waterBoard7.Properties.Resources.EditTitleString_357;
            btnEditTitle.BackgroundImageLayout = ImageLayout.Center;
            btnEditTitle.Cursor = Cursors.Hand;
            btnEditTitle.FlatAppearance.BorderColor = Color.Gainsboro;
            btnEditTitle.FlatStyle = FlatStyle.Flat;
            btnEditTitle.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnEditTitle.ForeColor = Color.White;
            btnEditTitle.Location = new Point(1, 1);
            btnEditTitle.Margin = new Padding(0);
            btnEditTitle.Name = "btnEditTitle";
            btnEditTitle.Size = new Size(37, 37);
            btnEditTitle.TabIndex = 89;
            btnEditTitle.UseVisualStyleBackColor = false;
            btnEditTitle.Click += new EventHandler(btnEditTitle_Click);
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.Gainsboro;
            btnClose.Cursor = Cursors.Hand;
            btnClose.FlatAppearance.BorderColor = Color.Gainsboro;
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnClose.ForeColor = Color.White;
            btnClose.Image = global::waterBoard7.Properties.Resources.Error18;
            btnClose.Location = new Point(452, 1);
            btnClose.Margin = new Padding(4);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(37, 37);
            btnClose.TabIndex = 16;
            btnClose.TextAlign = ContentAlignment.MiddleLeft;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // lblTitle
            // 
            lblTitle.BackColor = Color.Gainsboro;
            lblTitle.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.Black;
            lblTitle.Location = new Point(34, 1);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(410, 37);
            lblTitle.TabIndex = 17;
            lblTitle.Text = "Cards";
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pCenterForm
            // 
            pCenterForm.Controls.Add(btnC04);
            pCenterForm.Controls.Add(cmbPlayers);
            pCenterForm.Controls.Add(tbMin);
            pCenterForm.Controls.Add(btnEraseMin);
            pCenterForm.Controls.Add(btnAdd2Events);
            pCenterForm.Controls.Add(tbBackPath);
            pCenterForm.Controls.Add(btnSelectPath);
            pCenterForm.Controls.Add(lblGuest);
            pCenterForm.Controls.Add(lblHome);
            pCenterForm.Controls.Add(lblInput);
            pCenterForm.Controls.Add(lblSp);
            pCenterForm.Controls.Add(lblBackground);
            pCenterForm.Controls.Add(lblCardType);
            pCenterForm.Controls.Add(btnBack01);
            pCenterForm.Controls.Add(btnBack02);
            pCenterForm.Controls.Add(btnBack03);
            pCenterForm.Controls.Add(btnErasePlayer);
            pCenterForm.Controls.Add(picPlayer);
            pCenterForm.Controls.Add(btnShowWithPicture);
            pCenterForm.Controls.Add(btnShow);
            pCenterForm.Controls.Add(btnC01);
            pCenterForm.Controls.Add(btnC02);
            pCenterForm.Controls.Add(btnC03);
            pCenterForm.Controls.Add(btnEraseSp);
            pCenterForm.Controls.Add(picLogoSp);
            pCenterForm.Controls.Add(picLogoGuest);
            pCenterForm.Controls.Add(picLogoHome);
            pCenterForm.Controls.Add(picSp05);
            pCenterForm.Controls.Add(picSp04);
            pCenterForm.Controls.Add(picSp03);
            pCenterForm.Controls.Add(picSp02);
            pCenterForm.Controls.Add(picSp01);
            pCenterForm.Controls.Add(lblC02);
            pCenterForm.Controls.Add(lblC01);
            pCenterForm.Location = new Point(90, 39);
            pCenterForm.Name = "pCenterForm";
            pCenterForm.Size = new Size(620, 359);
            pCenterForm.TabIndex = 87;
            // 
            // btnC04
            // 
            btnC04.BackColor = Color.FromArgb(37, 37, 37);
            btnC04.BackgroundImage = (Image)resources.GetObject("btnC04.BackgroundImage");
            btnC04.BackgroundImageLayout = ImageLayout.Center;
            btnC04.Cursor = Cursors.Hand;
            btnC04.FlatAppearance.BorderColor = Color.Lime;
            btnC04.FlatStyle = FlatStyle.Flat;
            btnC04.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnC04.ForeColor = Color.White;
            btnC04.Location = new Point(125, 116);
            btnC04.Margin = new Padding(0);
            btnC04.Name = "btnC04";
            btnC04.Size = new Size(32, 32);
            btnC04.TabIndex = 130;
            btnC04.UseVisualStyleBackColor = false;
            btnC04.Click += new EventHandler(Card_Select);
            // 
            // cmbPlayers
            // 
            cmbPlayers.BackColor = Color.White;
            cmbPlayers.FormattingEnabled = true;
            cmbPlayers.Location = new Point(136, 167);
            cmbPlayers.Name = "cmbPlayers";
            cmbPlayers.Size = new Size(256, 25);
            cmbPlayers.TabIndex = 83;
            cmbPlayers.SelectedIndexChanged += new EventHandler(cmbPlayers_SelectedIndexChanged);
            cmbPlayers.TextChanged += new EventHandler(cmbPlayers_TextChanged);
            // 
            // tbMin
            // 
            tbMin.Location = new Point(402, 167);
            tbMin.Name = "tbMin";
            tbMin.Size = new Size(82, 25);
            tbMin.TabIndex = 129;
            tbMin.TextAlign = HorizontalAlignment.Center;
            // 
            // btnEraseMin
            // 
            btnEraseMin.Cursor = Cursors.Hand;
            btnEraseMin.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnEraseMin.FlatStyle = FlatStyle.Flat;
            btnEraseMin.Image = global::waterBoard7.Properties.Resources.timer_16xLG;
            btnEraseMin.Location = new Point(497, 167);
            btnEraseMin.Margin = new Padding(0);
            btnEraseMin.Name = "btnEraseMin";
            btnEraseMin.Size = new Size(24, 24);
            btnEraseMin.TabIndex = 128;
            btnEraseMin.UseVisualStyleBackColor = true;
            btnEraseMin.Click += new EventHandler(btnEraseMin_Click);
            // 
            // btnAdd2Events
            // 
            btnAdd2Events.Cursor = Cursors.Hand;
            btnAdd2Events.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnAdd2Events.FlatStyle = FlatStyle.Flat;
            btnAdd2Events.Image = global::waterBoard7.Properties.Resources.EventAdded_16x;
            btnAdd2Events.Location = new Point(84, 232);
            btnAdd2Events.Margin = new Padding(0);
            btnAdd2Events.Name = "btnAdd2Events";
            btnAdd2Events.Size = new Size(32, 32);
            btnAdd2Events.TabIndex = 125;
            btnAdd2Events.UseVisualStyleBackColor = true;
            btnAdd2Events.Click += new EventHandler(btnAdd2Events_Click);
            // 
            // tbBackPath
            // 
            tbBackPath.BackColor = Color.FromArgb(37, 37, 37);
            tbBackPath.BorderStyle = BorderStyle.None;
            tbBackPath.ForeColor = Color.DarkGray;
            tbBackPath.Location = new Point(262, 331);
            tbBackPath.Name = "tbBackPath";
            tbBackPath.ReadOnly = true;
            tbBackPath.Size = new Size(210, 18);
            tbBackPath.TabIndex = 123;
            // 
            // btnSelectPath
            // 
            btnSelectPath.BackColor = Color.FromArgb(37, 37, 37);
            btnSelectPath.BackgroundImageLayout = ImageLayout.Zoom;
            btnSelectPath.Cursor = Cursors.Hand;
            btnSelectPath.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnSelectPath.FlatStyle = FlatStyle.Flat;
            btnSelectPath.Image = global::waterBoard7.Properties.Resources.SearchFolderClosed_16x;
            btnSelectPath.Location = new Point(471, 324);
            btnSelectPath.Margin = new Padding(0);
            btnSelectPath.Name = "btnSelectPath";
            btnSelectPath.Size = new Size(32, 32);
            btnSelectPath.TabIndex = 107;
            btnSelectPath.UseVisualStyleBackColor = false;
            btnSelectPath.Click += new EventHandler(btnSelectPath_Click);
            // 
            // lblGuest
            // 
            lblGuest.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            lblGuest.ForeColor = Color.DarkGray;
            lblGuest.ImageAlign = ContentAlignment.MiddleRight;
            lblGuest.Location = new Point(504, 48);
            lblGuest.Name = "lblGuest";
            lblGuest.Size = new Size(113, 48);
            lblGuest.TabIndex = 104;
            lblGuest.Text = "Guest";
            lblGuest.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblHome
            // 
            lblHome.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            lblHome.ForeColor = Color.Aqua;
            lblHome.ImageAlign = ContentAlignment.MiddleRight;
            lblHome.Location = new Point(3, 48);
            lblHome.Name = "lblHome";
            lblHome.Size = new Size(113, 48);
            lblHome.TabIndex = 103;
            lblHome.Text = "Home";
            lblHome.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInput
            // 
            lblInput.ForeColor = Color.DarkGray;
            lblInput.ImageAlign = ContentAlignment.MiddleLeft;
            lblInput.Location = new Point(3, 167);
            lblInput.Name = "lblInput";
            lblInput.Size = new Size(113, 25);
            lblInput.TabIndex = 102;
            lblInput.Text = "Player";
            lblInput.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSp
            // 
            lblSp.ForeColor = Color.DarkGray;
            lblSp.Location = new Point(250, 32);
            lblSp.Name = "lblSp";
            lblSp.Size = new Size(119, 17);
            lblSp.TabIndex = 101;
            lblSp.Text = "Sponsor";
            lblSp.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBackground
            // 
            lblBackground.ForeColor = Color.DarkGray;
            lblBackground.ImageAlign = ContentAlignment.MiddleRight;
            lblBackground.Location = new Point(3, 330);
            lblBackground.Name = "lblBackground";
            lblBackground.Size = new Size(113, 17);
            lblBackground.TabIndex = 100;
            lblBackground.Text = "Background";
            lblBackground.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblCardType
            // 
            lblCardType.ForeColor = Color.DarkGray;
            lblCardType.ImageAlign = ContentAlignment.MiddleRight;
            lblCardType.Location = new Point(3, 124);
            lblCardType.Name = "lblCardType";
            lblCardType.Size = new Size(113, 17);
            lblCardType.TabIndex = 99;
            lblCardType.Text = "Card Type";
            lblCardType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnBack01
            // 
            btnBack01.BackColor = Color.FromArgb(37, 37, 37);
            btnBack01.BackgroundImage = global::waterBoard7.Properties.Resources.Media_16x;
            btnBack01.BackgroundImageLayout = ImageLayout.Center;
            btnBack01.Cursor = Cursors.Hand;
            btnBack01.FlatAppearance.BorderColor = Color.Lime;
            btnBack01.FlatStyle = FlatStyle.Flat;
            btnBack01.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnBack01.ForeColor = Color.White;
            btnBack01.Location = new Point(125, 324);
            btnBack01.Margin = new Padding(0);
            btnBack01.Name = "btnBack01";
            btnBack01.Size = new Size(32, 32);
            btnBack01.TabIndex = 98;
            btnBack01.UseVisualStyleBackColor = false;
            btnBack01.Click += new EventHandler(Background_Select);
            // 
            // btnBack02
            // 
            btnBack02.BackColor = Color.FromArgb(37, 37, 37);
            btnBack02.BackgroundImage = global::waterBoard7.Properties.Resources.Media_null_16x;
            btnBack02.BackgroundImageLayout = ImageLayout.Center;
            btnBack02.Cursor = Cursors.Hand;
            btnBack02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack02.FlatStyle = FlatStyle.Flat;
            btnBack02.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnBack02.ForeColor = Color.White;
            btnBack02.Location = new Point(165, 324);
            btnBack02.Margin = new Padding(0);
            btnBack02.Name = "btnBack02";
            btnBack02.Size = new Size(32, 32);
            btnBack02.TabIndex = 97;
            btnBack02.UseVisualStyleBackColor = false;
            btnBack02.Click += new EventHandler(Background_Select);
            // 
            // btnBack03
            // 
            btnBack03.BackColor = Color.FromArgb(37, 37, 37);
            btnBack03.BackgroundImage = global::waterBoard7.Properties.Resources.Media_search_16x;
            btnBack03.BackgroundImageLayout = ImageLayout.Center;
            btnBack03.Cursor = Cursors.Hand;
            btnBack03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack03.FlatStyle = FlatStyle.Flat;
            btnBack03.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnBack03.ForeColor = Color.White;
            btnBack03.Location = new Point(205, 324);
            btnBack03.Margin = new Padding(0);
            btnBack03.Name = "btnBack03";
            btnBack03.Size = new Size(32, 32);
            btnBack03.TabIndex = 96;
            btnBack03.UseVisualStyleBackColor = false;
            btnBack03.Click += new EventHandler(Background_Select);
            // 
            // btnErasePlayer
            // 
            btnErasePlayer.Cursor = Cursors.Hand;
            btnErasePlayer.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnErasePlayer.FlatStyle = FlatStyle.Flat;
            btnErasePlayer.Image = (Image)resources.GetObject("btnErasePlayer.Image");
            btnErasePlayer.Location = new Point(497, 280);
            btnErasePlayer.Margin = new Padding(0);
            btnErasePlayer.Name = "btnErasePlayer";
            btnErasePlayer.Size = new Size(24, 24);
            btnErasePlayer.TabIndex = 95;
            btnErasePlayer.UseVisualStyleBackColor = true;
            btnErasePlayer.Click += new EventHandler(btnErasePlayer_Click);
            // 
            // picPlayer
            // 
            picPlayer.Location = new Point(398, 208);
            picPlayer.Name = "picPlayer";
            picPlayer.Size = new Size(96, 96);
            picPlayer.TabIndex = 94;
            picPlayer.TabStop = false;
            // 
            // btnShowWithPicture
            // 
            btnShowWithPicture.BackColor = Color.Aqua;
            btnShowWithPicture.Cursor = Cursors.Hand;
            btnShowWithPicture.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnShowWithPicture.FlatAppearance.BorderSize = 0;
            btnShowWithPicture.FlatStyle = FlatStyle.Flat;
            btnShowWithPicture.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnShowWithPicture.ForeColor = Color.Navy;
            btnShowWithPicture.Location = new Point(125, 278);
            btnShowWithPicture.Margin = new Padding(0);
            btnShowWithPicture.Name = "btnShowWithPicture";
            btnShowWithPicture.Padding = new Padding(0, 0, 0, 1);
            btnShowWithPicture.Size = new Size(212, 32);
            btnShowWithPicture.TabIndex = 93;
            btnShowWithPicture.Text = "Show With Picture";
            btnShowWithPicture.UseVisualStyleBackColor = false;
            btnShowWithPicture.Click += new EventHandler(btnShowWithPicture_Click);
            // 
            // btnShow
            // 
            btnShow.BackColor = Color.Aqua;
            btnShow.Cursor = Cursors.Hand;
            btnShow.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnShow.FlatAppearance.BorderSize = 0;
            btnShow.FlatStyle = FlatStyle.Flat;
            btnShow.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnShow.ForeColor = Color.Navy;
            btnShow.Location = new Point(125, 232);
            btnShow.Margin = new Padding(0);
            btnShow.Name = "btnShow";
            btnShow.Padding = new Padding(0, 0, 0, 1);
            btnShow.Size = new Size(144, 32);
            btnShow.TabIndex = 92;
            btnShow.Text = "Show";
            btnShow.UseVisualStyleBackColor = false;
            btnShow.Click += new EventHandler(btnShow_Click);
            // 
            // btnC01
            // 
            btnC01.BackColor = Color.FromArgb(37, 37, 37);
            btnC01.BackgroundImage = global::waterBoard7.Properties.Resources._yellowcard;
            btnC01.BackgroundImageLayout = ImageLayout.Center;
            btnC01.Cursor = Cursors.Hand;
            btnC01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnC01.FlatStyle = FlatStyle.Flat;
            btnC01.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnC01.ForeColor = Color.White;
            btnC01.Location = new Point(165, 116);
            btnC01.Margin = new Padding(0);
            btnC01.Name = "btnC01";
            btnC01.Size = new Size(32, 32);
            btnC01.TabIndex = 90;
            btnC01.UseVisualStyleBackColor = false;
            btnC01.Visible = false;
            btnC01.Click += new EventHandler(Card_Select);
            // 
            // btnC02
            // 
            btnC02.BackColor = Color.FromArgb(37, 37, 37);
            btnC02.BackgroundImage = global::waterBoard7.Properties.Resources._yellow2card;
            btnC02.BackgroundImageLayout = ImageLayout.Center;
            btnC02.Cursor = Cursors.Hand;
            btnC02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnC02.FlatStyle = FlatStyle.Flat;
            btnC02.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnC02.ForeColor = Color.White;
            btnC02.Location = new Point(205, 116);
            btnC02.Margin = new Padding(0);
            btnC02.Name = "btnC02";
            btnC02.Size = new Size(32, 32);
            btnC02.TabIndex = 89;
            btnC02.UseVisualStyleBackColor = false;
            btnC02.Visible = false;
            btnC02.Click += new EventHandler(Card_Select);
            // 
            // btnC03
            // 
            btnC03.BackColor = Color.FromArgb(37, 37, 37);
            btnC03.BackgroundImage = global::waterBoard7.Properties.Resources._redcard;
            btnC03.BackgroundImageLayout = ImageLayout.Center;
            btnC03.Cursor = Cursors.Hand;
            btnC03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnC03.FlatStyle = FlatStyle.Flat;
            btnC03.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnC03.ForeColor = Color.White;
            btnC03.Location = new Point(165, 116);
            btnC03.Margin = new Padding(0);
            btnC03.Name = "btnC03";
            btnC03.Size = new Size(32, 32);
            btnC03.TabIndex = 88;
            btnC03.UseVisualStyleBackColor = false;
            btnC03.Click += new EventHandler(Card_Select);
            // 
            // btnEraseSp
            // 
            btnEraseSp.Cursor = Cursors.Hand;
            btnEraseSp.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnEraseSp.FlatStyle = FlatStyle.Flat;
            btnEraseSp.Image = (Image)resources.GetObject("btnEraseSp.Image");
            btnEraseSp.Location = new Point(336, 80);
            btnEraseSp.Margin = new Padding(0);
            btnEraseSp.Name = "btnEraseSp";
            btnEraseSp.Size = new Size(24, 24);
            btnEraseSp.TabIndex = 82;
            btnEraseSp.UseVisualStyleBackColor = true;
            btnEraseSp.Click += new EventHandler(btnEraseSp_Click);
            // 
            // picLogoSp
            // 
            picLogoSp.BackgroundImageLayout = ImageLayout.Zoom;
            picLogoSp.Location = new Point(285, 56);
            picLogoSp.Name = "picLogoSp";
            picLogoSp.Size = new Size(48, 48);
            picLogoSp.TabIndex = 12;
            picLogoSp.TabStop = false;
            // 
            // picLogoGuest
            // 
            picLogoGuest.BackgroundImageLayout = ImageLayout.Zoom;
            picLogoGuest.Cursor = Cursors.Hand;
            picLogoGuest.Location = new Point(430, 40);
            picLogoGuest.Name = "picLogoGuest";
            picLogoGuest.Size = new Size(64, 64);
            picLogoGuest.TabIndex = 11;
            picLogoGuest.TabStop = false;
            picLogoGuest.Click += new EventHandler(Team_Select);
            // 
            // picLogoHome
            // 
            picLogoHome.BackgroundImageLayout = ImageLayout.Zoom;
            picLogoHome.Cursor = Cursors.Hand;
            picLogoHome.Location = new Point(125, 40);
            picLogoHome.Name = "picLogoHome";
            picLogoHome.Size = new Size(64, 64);
            picLogoHome.TabIndex = 10;
            picLogoHome.TabStop = false;
            picLogoHome.Click += new EventHandler(Team_Select);
            // 
            // picSp05
            // 
            picSp05.BackgroundImageLayout = ImageLayout.Zoom;
            picSp05.Cursor = Cursors.Hand;
            picSp05.Location = new Point(462, 6);
            picSp05.Name = "picSp05";
            picSp05.Size = new Size(92, 24);
            picSp05.TabIndex = 9;
            picSp05.TabStop = false;
            picSp05.Click += new EventHandler(Sponsor_Select);
            // 
            // picSp04
            // 
            picSp04.BackgroundImageLayout = ImageLayout.Zoom;
            picSp04.Cursor = Cursors.Hand;
            picSp04.Location = new Point(362, 6);
            picSp04.Name = "picSp04";
            picSp04.Size = new Size(92, 24);
            picSp04.TabIndex = 8;
            picSp04.TabStop = false;
            picSp04.Click += new EventHandler(Sponsor_Select);
            // 
            // picSp03
            // 
            picSp03.BackgroundImageLayout = ImageLayout.Zoom;
            picSp03.Cursor = Cursors.Hand;
            picSp03.Location = new Point(263, 6);
            picSp03.Name = "picSp03";
            picSp03.Size = new Size(92, 24);
            picSp03.TabIndex = 7;
            picSp03.TabStop = false;
            picSp03.Click += new EventHandler(Sponsor_Select);
            // 
            // picSp02
            // 
            picSp02.BackgroundImageLayout = ImageLayout.Zoom;
            picSp02.Cursor = Cursors.Hand;
            picSp02.Location = new Point(165, 6);
            picSp02.Name = "picSp02";
            picSp02.Size = new Size(92, 24);
            picSp02.TabIndex = 6;
            picSp02.TabStop = false;
            picSp02.Click += new EventHandler(Sponsor_Select);
            // 
            // picSp01
            // 
            picSp01.BackgroundImageLayout = ImageLayout.Zoom;
            picSp01.Cursor = Cursors.Hand;
            picSp01.Location = new Point(66, 6);
            picSp01.Name = "picSp01";
            picSp01.Size = new Size(92, 24);
            picSp01.TabIndex = 5;
            picSp01.TabStop = false;
            picSp01.Click += new EventHandler(Sponsor_Select);
            // 
            // lblC02
            // 
            lblC02.BackColor = Color.Yellow;
            lblC02.Location = new Point(125, 157);
            lblC02.Name = "lblC02";
            lblC02.Size = new Size(369, 24);
            lblC02.TabIndex = 85;
            // 
            // lblC01
            // 
            lblC01.BackColor = Color.Yellow;
            lblC01.Location = new Point(125, 180);
            lblC01.Name = "lblC01";
            lblC01.Size = new Size(369, 22);
            lblC01.TabIndex = 84;
            // 
            // timerInput
            // 
            timerInput.Interval = 1000;
            timerInput.Tick += new EventHandler(timerInput_Tick);
            // 
            // frmInfoCard
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(37, 37, 37);
            ClientSize = new Size(800, 450);
            Controls.Add(pCenterForm);
            Controls.Add(pTitle);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Margin = new Padding(4);
            Name = "frmInfoCard";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Cards";
            KeyDown += new KeyEventHandler(frmInfoCard_KeyDown);
            Resize += new EventHandler(frmInfoCards_Resize);
            pTitle.ResumeLayout(false);
            pCenterForm.ResumeLayout(false);
            pCenterForm.PerformLayout();
            ((ISupportInitialize)picPlayer).EndInit();
            ((ISupportInitialize)picLogoSp).EndInit();
            ((ISupportInitialize)picLogoGuest).EndInit();
            ((ISupportInitialize)picLogoHome).EndInit();
            ((ISupportInitialize)picSp05).EndInit();
            ((ISupportInitialize)picSp04).EndInit();
            ((ISupportInitialize)picSp03).EndInit();
            ((ISupportInitialize)picSp02).EndInit();
            ((ISupportInitialize)picSp01).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// List entry that pairs the shown number-name text with the player's PathForEvents.
        /// ToString returns Text, which the ComboBox displays and which becomes cmbPlayers.Text
        /// when the item is picked.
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

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
