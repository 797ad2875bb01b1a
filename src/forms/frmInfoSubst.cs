/*
 * Collects a substitution (team, incoming and outgoing player, sponsor logo, background, match
 * minute) and passes a 16-entry string array to the main form's ReWriteHTML4Substitution,
 * optionally also adding the event to the match timeline. ShowForm is the entry point: it resets
 * the team to Home, reads stored settings, sponsor thumbnails and home players, then shows the
 * form. The private fields hold the current selection shared by the click handlers. Sponsor,
 * background and add-to-events choices are written back to start.xml or config.xml as soon as they
 * change. The two show buttons build the same array, but only the picture variant passes the
 * selected player images.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Drawing;
using System.Collections.Generic;

namespace waterBoard7.forms
{
    public partial class frmInfoSubst : Form
    {
        /// <summary>
        /// Path of the chosen sponsor logo. LoadSponsorImagesFromXML compares it with each
        /// thumbnail's FilePath to decide which one is drawn at full opacity.
        /// </summary>
        private string sSpLogoPath = string.Empty;
        /// <summary>
        /// Filled from the combo item's PathForEvents attribute and read only by
        /// btnShowWithPicture_Click.
        /// </summary>
        private string sPlayerInPath = string.Empty;
        private string sPlayerOutPath = string.Empty;
        /// <summary>
        /// Name and number fields are filled by ParsePlayerInfo when a show button is clicked, and
        /// emptied by Team_Select.
        /// </summary>
        private string sPlayerInName = string.Empty;
        private string sPlayerOutName = string.Empty;
        private string sPlayerInNum = string.Empty;
        private string sPlayerOutNum = string.Empty;
        /// <summary>
        /// Holds one of "Scoreboard.Background", "Color.Black" or "SelectedFile", as set by
        /// Background_Select and saved under CONFIG/BACK/Substitution.
        /// </summary>
        private string sBackground = string.Empty;
        /// <summary>
        /// "Home" or "Guest". It selects the player file, the team name and logo sent to the main
        /// form, and the side of the timeline entry.
        /// </summary>
        private string sTeam = string.Empty;
        public frmInfoSubst()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites the texts the designer
            // set.
            LoadLanguage();
            // Limits the height of the drop-down list to 170 pixels so long rosters scroll.
            cmbPlayersIn.DropDownHeight = 170;
            cmbPlayersOut.DropDownHeight = 170;
        }

        /// <summary>
        /// Each text is looked up as LANG/&lt;key&gt;/&lt;cG.sLang&gt;. Any missing element in that
        /// chain yields null, so the English literal after ?? is used instead. When the file does
        /// not exist, the designer texts stay as they are.
        /// </summary>
        private void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                try
                {
                    XDocument doc = XDocument.Load(@"common/xml/lang.xml");
                    lblTitle.Text = doc.Element("LANG")?.Element("Substitution")?.Element(cG.sLang)?.Value ?? "Substitution";

                    lblSp.Text = doc.Element("LANG")?.Element("Sponsor")?.Element(cG.sLang)?.Value ?? "Sponsor";
                    lblBackground.Text = doc.Element("LANG")?.Element("Background")?.Element(cG.sLang)?.Value ?? "Background";
                    btnShow.Text = doc.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
                    btnShowWithPicture.Text = doc.Element("LANG")?.Element("ShowWithPicture")?.Element(cG.sLang)?.Value ?? "Show With Picture";
                    lblHome.Text = doc.Element("LANG")?.Element("Home")?.Element(cG.sLang)?.Value ?? "Home";
                    lblGuest.Text = doc.Element("LANG")?.Element("Guest")?.Element(cG.sLang)?.Value ?? "Guest";
                    lblIn.Text = doc.Element("LANG")?.Element("PlayerIn")?.Element(cG.sLang)?.Value ?? "Player In";
                    lblOut.Text = doc.Element("LANG")?.Element("PlayerOut")?.Element(cG.sLang)?.Value ?? "Player Out";
                    lblTime.Text = doc.Element("LANG")?.Element("Minut")?.Element(cG.sLang)?.Value ?? "Minut";

                    // The tooltip object is created here and nowhere else in the shown code.
                    toolTip = new System.Windows.Forms.ToolTip();
                    toolTip.SetToolTip(btnBack01, doc.Element("LANG")?.Element("UseScoreboardBackground")?.Element(cG.sLang)?.Value ?? "Use Scoreboard Background");
                    toolTip.SetToolTip(btnBack02, doc.Element("LANG")?.Element("UseBlackBackground")?.Element(cG.sLang)?.Value ?? "Use Black Background");
                    toolTip.SetToolTip(btnBack03, doc.Element("LANG")?.Element("UseSelectedBackground")?.Element(cG.sLang)?.Value ?? "Use Selected Background");
                    toolTip.SetToolTip(btnAdd2Events, doc.Element("LANG")?.Element("Add2Timeline")?.Element(cG.sLang)?.Value ?? "Add to Match Timeline");
                }
                catch (Exception ex)
                {
                    // An exception is only logged. Labels that were set before the failure keep
                    // their new text, and the rest keep the designer text.
                    Console.WriteLine("Language loading error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Called on every ShowForm, so values changed elsewhere in start.xml or config.xml are
        /// picked up each time the form opens.
        /// </summary>
        private void LoadInitValues()
        {
            string imgPathHome = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome");
            string imgPathGuest = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest");
            sSpLogoPath = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor");
            // An empty stored sponsor path becomes the absolute path of Blank.png, so sSpLogoPath
            // is never empty after loading.
            if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            sBackground = cRun.ReadXML("config.xml", "CONFIG", "BACK", "Substitution");
            tbBackPath.Text = Path.GetFileName(cRun.ReadXML("config.xml", "CONFIG", "BACK", "SubstitutionPath"));
            // A "SelectedFile" setting with no stored file name falls back to a black background.
            if (sBackground == "SelectedFile" & tbBackPath.Text == "") sBackground = "Color.Black";
            // Any other value, including an empty one, reaches default and selects the scoreboard
            // background. Background_Select saves its choice, so loading can also rewrite the
            // stored setting.
            switch (sBackground)
            {
                default:
                    Background_Select(btnBack01, null); break;
                case "Color.Black":
                    Background_Select(btnBack02, null); break;
                case "SelectedFile":
                    Background_Select(btnBack03, null); break;
            }
            cRun.LoadImageToPictureBox(picLogoHome, imgPathHome, 1.0f);
            // The guest logo is dimmed to 0.2 because the form always opens with Home selected.
            cRun.LoadImageToPictureBox(picLogoGuest, imgPathGuest, 0.2f);
            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1.0f);
        }

        /// <summary>
        /// Stretches the title bar to the full width and pins the close button 6 pixels from its
        /// right edge.
        /// </summary>
        private void frmInfoSubst_Resize(object sender, EventArgs e)
        {
            pTitle.Left = 0;
            pTitle.Top = 0;
            pTitle.Width = this.ClientSize.Width;
            btnClose.Left = pTitle.ClientSize.Width - this.btnClose.Width - 6;

            // pCenterForm'u ortala
            pCenterForm.Left = (this.ClientSize.Width - pCenterForm.Width) / 2;

            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        /// <summary>
        /// LoadInitValues calls this with a button and a null EventArgs. The sender must be a
        /// Button, or the cast throws.
        /// </summary>
        private void Background_Select(object sender, EventArgs e)
        {
            // All three borders are first reset to the form's background colour, so only the
            // chosen button shows a lime border afterwards.
            btnBack01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            string btnName = ((Button)sender).Name;
            switch (btnName)
            {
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
                    // For a selected file, the box shows the stored file name rather than the
                    // keyword.
                    tbBackPath.Text = Path.GetFileName(cRun.ReadXML("config.xml", "CONFIG", "BACK", "SubstitutionPath"));
                    break;
            }
            cRun.UpdateXML("config.xml", "CONFIG", "BACK", "Substitution", sBackground);
            // Moves focus away from the clicked button onto the first sponsor thumbnail.
            picSp01.Focus();
        }

        private void LoadSponsorImagesFromXML()
        {
            try
            {
                XDocument doc = XDocument.Load("common/data/sponsors.xml");
                // Only the first five Item elements are used, one for each thumbnail box. With
                // fewer items, the remaining boxes keep whatever image they already had.
                List<XElement> sponsorlar = doc.Descendants("Item").Take(5).ToList();
                PictureBox[] spbtns = new PictureBox[] { picSp01, picSp02, picSp03, picSp04, picSp05 };
                for (int i = 0; i < sponsorlar.Count; i++)
                {
                    string imagePath = sponsorlar[i].Element("FilePath")?.Value;
                    spbtns[i].BackgroundImage = null;
                    // The thumbnail that matches the current sponsor is drawn opaque, and the
                    // others at 0.2 opacity.
                    if (sSpLogoPath != imagePath)
                    {
                        cRun.ShowTransparent(spbtns[i], cRun.GetImage(imagePath), 0.2f);
                    }
                    else
                    {
                        spbtns[i].BackgroundImage = cRun.GetImage(imagePath);
                    }
                    // The path is stored in Tag so that Sponsor_Select can read it back on click.
                    spbtns[i].Tag = imagePath;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Sponsor image loading error: " + ex.Message);
            }
        }

        private void LoadPlayersToComboBox(string sTeamXML)
        {
            // Both lists are cleared before loading, so a failed load leaves them empty rather
            // than stale.
            cmbPlayersIn.Items.Clear();
            cmbPlayersOut.Items.Clear();
            try
            {
                XDocument xDoc = XDocument.Load(sTeamXML);
                // Players are read in document order until the first Player whose previous sibling
                // is a Group element with Tag="T". That player and all later ones are skipped. A
                // previous node that is not an element counts as no group.
                var players = xDoc.Descendants("Player")
                    .TakeWhile(p =>
                    {
                        var prevNode = p.PreviousNode as XElement;
                        return prevNode == null ||
                               prevNode.Name != "Group" ||
                               prevNode.Attribute("Tag")?.Value != "T";
                    })
                    .OrderBy(p =>
                    {
                        int num;
                        // Players are sorted by numeric shirt number. A missing or non-numeric
                        // number sorts last, so "10", "2" and "x" become 2, 10, x.
                        return int.TryParse(p.Attribute("Number")?.Value, out num) ? num : int.MaxValue;
                    }).ToList();

                foreach (var xPlayer in players)
                {
                    var numberAttr = xPlayer.Attribute("Number")?.Value ?? "";
                    var nameAttr = xPlayer.Attribute("Name")?.Value ?? "";
                    // The display text has the form "number-name", for example "7-Name".
                    // ParsePlayerInfo later splits this same text apart again.
                    var displayText = numberAttr + "-" + nameAttr;
                    cmbPlayersIn.Items.Add(new ComboBoxItem(displayText, xPlayer.Attribute("PathForEvents")?.Value));
                    cmbPlayersOut.Items.Add(new ComboBoxItem(displayText, xPlayer.Attribute("PathForEvents")?.Value));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error loading players: " + ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is hidden rather than closed, so the same instance can be shown again
            // through ShowForm.
            this.Hide();
        }

        public void ShowForm()
        {
            // Every call starts again from the Home team and clears any previous player choices.
            sTeam = "Home";
            LoadInitValues();
            LoadSponsorImagesFromXML();
            LoadPlayersToComboBox("common/data/playersHome.xml");
            cmbPlayersIn.Text = string.Empty;
            cmbPlayersOut.Text = string.Empty;
            picPlayerOut.BackgroundImage = null;
            sPlayerOutPath = string.Empty;
            picPlayerIn.BackgroundImage = null;
            sPlayerInPath = string.Empty;
            // The border colour doubles as the toggle state that btnAdd2Events_Click reads, so it
            // is synced with cG.bAdd2Events here.
            btnAdd2Events.FlatAppearance.BorderColor = (cG.bAdd2Events) ? Color.Lime : Color.FromArgb(37, 37, 37);
            this.Show();
            // This is read after Show because a control's Visible getter reports false while its
            // form is hidden. After Show it reflects the state set by btnEraseMin_Click.
            tbMin.Text = tbMin.Visible ? cG.f_MAIN.GetEventMinute() : string.Empty;
            this.BringToFront();
            cmbPlayersIn.Focus();
        }

        /// <summary>
        /// Saves the clicked thumbnail's path as the sponsor logo, then redraws the thumbnails so
        /// that the chosen one becomes opaque.
        /// </summary>
        private void Sponsor_Select(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            sSpLogoPath = pic.Tag?.ToString();
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", sSpLogoPath);
            LoadSponsorImagesFromXML();
            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1.0f);
        }

        /// <summary>
        /// Switching team clears both player selections, pictures and parsed names before loading
        /// the other roster.
        /// </summary>
        private void Team_Select(object sender, EventArgs e)
        {
            picLogoHome.BackgroundImage = null;
            picLogoGuest.BackgroundImage = null;
            picPlayerIn.BackgroundImage = null;
            picPlayerIn.Tag = string.Empty;
            picPlayerOut.BackgroundImage = null;
            picPlayerOut.Tag = string.Empty;
            sPlayerInName = string.Empty;
            sPlayerInNum = string.Empty;
            sPlayerInPath = string.Empty;
            sPlayerOutName = string.Empty;
            sPlayerOutNum = string.Empty;
            sPlayerOutPath = string.Empty;
            cmbPlayersIn.Text = string.Empty;
            cmbPlayersOut.Text = string.Empty;

            string selectedPicture = ((PictureBox)sender).Name;
            // Any sender other than picLogoHome is treated as Guest.
            sTeam = selectedPicture == "picLogoHome" ? "Home" : "Guest";
            lblHome.ForeColor = sTeam == "Home" ? Color.Aqua : Color.DarkGray;
            lblGuest.ForeColor = sTeam == "Home" ? Color.DarkGray : Color.Aqua;
            LoadPlayersToComboBox(sTeam == "Home" ? "common/data/playersHome.xml" : "common/data/playersGuest.xml");
            // The selected team's logo is drawn at full opacity and the other one at 0.2.
            cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"), sTeam == "Home" ? 1.0f : 0.2f);
            cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"), sTeam == "Guest" ? 1.0f : 0.2f);
        }

        private void btnEraseSp_Click(object sender, EventArgs e)
        {
            picLogoSp.BackgroundImage = null;
            // The sponsor path in memory becomes Blank.png, but an empty string is stored.
            // LoadInitValues maps that empty value back to Blank.png.
            sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", string.Empty);
            // The redraw dims every thumbnail whose path differs from the blank image.
            LoadSponsorImagesFromXML();
        }

        /// <summary>
        /// Clears only the picture and its path. The combo text stays, so a show button still works
        /// and the picture variant uses the blank image instead.
        /// </summary>
        private void btnErasePlayerOut_Click(object sender, EventArgs e)
        {
            picPlayerOut.BackgroundImage = null;
            sPlayerOutPath = string.Empty;
        }

        private void btnErasePlayerIn_Click(object sender, EventArgs e)
        {
            picPlayerIn.BackgroundImage = null;
            sPlayerInPath = string.Empty;
        }

        /// <summary>
        /// Updates the picture only when an item with a non-empty path is chosen. Otherwise the
        /// previous picture and path remain. Typing into the box does not raise this event.
        /// </summary>
        private void cmbPlayersIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedItem = cmbPlayersIn.SelectedItem as ComboBoxItem;
            if (selectedItem != null && !string.IsNullOrEmpty(selectedItem.Path))
            {
                sPlayerInPath = selectedItem.Path;
                picPlayerIn.BackgroundImage = cRun.GetImage(selectedItem.Path);
                picPlayerIn.BackgroundImageLayout = ImageLayout.Zoom;
            }
        }

        private void cmbPlayersOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedItem = cmbPlayersOut.SelectedItem as ComboBoxItem;
            if (selectedItem != null && !string.IsNullOrEmpty(selectedItem.Path))
            {
                sPlayerOutPath = selectedItem.Path;
                picPlayerOut.BackgroundImage = cRun.GetImage(selectedItem.Path);
                picPlayerOut.BackgroundImageLayout = ImageLayout.Zoom;
            }
        }

        /// <summary>
        /// The first alternative matches a leading number, as in "7-John Doe", which gives number
        /// "7" and name "John Doe". The second matches a trailing number, as in "John 12", which
        /// gives "John" and "12".
        /// </summary>
        private PlayerInfo ParsePlayerInfo(string input)
        {
            System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"^(?<number>\d+)[\s-]*(?<name>.+)|(?<name>.+?)[\s-]*(?<number>\d+)$");
            var m = rx.Match(input.Trim());
            if (m.Success)
            {
                // Both alternatives share the group names. If the number group did not capture, an
                // empty number is used.
                string number = m.Groups["number"].Success ? m.Groups["number"].Value : string.Empty;
                string name = m.Groups["name"].Value.Trim();
                return new PlayerInfo { PlayerNumber = number, PlayerName = name };
            }
            // Text with no leading or trailing digits, such as "Goalie", becomes a name with an
            // empty number.
            return new PlayerInfo { PlayerNumber = string.Empty, PlayerName = input.Trim() };
        }

        private class PlayerInfo
        {
            public string PlayerNumber { get; set; }
            public string PlayerName { get; set; }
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
            /// <summary>
            /// The combo box shows ToString, so its Text becomes the "number-name" string that the
            /// show buttons parse.
            /// </summary>
            public override string ToString() { return Text; }
        }

        /// <summary>
        /// This button is visible only while btnBack03 is selected. The box shows just the file
        /// name, while the full path is saved to config.xml. Cancelling the dialog changes nothing.
        /// </summary>
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog() { Filter = cG.OPENMEDIA_DIALOG_FILTER, FilterIndex = 1, Multiselect = false, Title = "Select Media File" })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    tbBackPath.Text = Path.GetFileName(dlg.FileName);
                    cRun.UpdateXML("config.xml", "CONFIG", "BACK", "SubstitutionPath", dlg.FileName);
                }
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The In box is checked before the Out box, so each click flags at most one box. The
            // flag is a red background that timerInput clears after its one-second interval.
            if (string.IsNullOrWhiteSpace(cmbPlayersIn.Text))
            {
                timerInput.Enabled = true;
                cmbPlayersIn.BackColor = Color.Red;
                cmbPlayersIn.Focus();
            }
            else if (string.IsNullOrWhiteSpace(cmbPlayersOut.Text))
            {
                timerInput.Enabled = true;
                cmbPlayersOut.BackColor = Color.Red;
                cmbPlayersOut.Focus();
            }
            else
            {
                var inInfo = ParsePlayerInfo(cmbPlayersIn.Text);
                sPlayerInName = inInfo.PlayerName;
                sPlayerInNum = inInfo.PlayerNumber;
                var outInfo = ParsePlayerInfo(cmbPlayersOut.Text);
                sPlayerOutName = outInfo.PlayerName;
                sPlayerOutNum = outInfo.PlayerNumber;
                // A relative fallback is fine here. When the sponsor path is already absolute,
                // Path.Combine returns it unchanged.
                if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = "common/images/Blank.png";
                // Array layout: 0 event kind, 1 title from title.xml, 2 team name, 3 background
                // keyword, 4 to 7 in number, in name, out number and out name, 8 minute, 9 and 11
                // player pictures (blank here), 10 and 12 green and red images, 13 sponsor logo,
                // 14 team logo, 15 null.
                string[] sValues = new string[16] {
                    "SUBSTITUTION",
                    cRun.ReadXML("common/xml/title.xml", "TITLE", "Substitution", string.Empty),
                    cG.f_MAIN.GetTeamName(sTeam),
                    sBackground,
                    sPlayerInNum,
                    sPlayerInName,
                    sPlayerOutNum,
                    sPlayerOutName,
                    tbMin.Text.Trim(),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png"),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/green.png"),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png"),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/red.png"),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sSpLogoPath),
                    cG.f_MAIN.GetTeamLogo(sTeam),
                    null
                };
                cG.f_MAIN.ReWriteHTML4Substitution(null, sValues);
                // Keeps only digits and '+' from the minute, so "45+2'" becomes "45+2". An empty
                // minute gives an empty string.
                string sEventNumber = new string(sValues[8].Where(c => char.IsDigit(c) || c == '+').ToArray());
                string sEventType = "picE05";
                string sTeamName = sTeam;
                // A home substitution fills the first pair of AddSummary arguments and a guest
                // substitution the second pair. In both cases the text is the incoming name, a
                // newline and the outgoing name.
                if (cG.bAdd2Events)
                {
                    if (sTeamName == "Home")
                    {
                        cG.f_MAIN.AddSummary(sPlayerInName + Environment.NewLine + sPlayerOutName, sEventNumber, string.Empty, string.Empty, sEventType, string.Empty);
                    }
                    else
                    {
                        cG.f_MAIN.AddSummary(string.Empty, string.Empty, sEventNumber, sPlayerInName + Environment.NewLine + sPlayerOutName, sEventType, string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the same array as btnShow_Click, but indexes 9 and 11 carry the selected player
        /// pictures.
        /// </summary>
        private void btnShowWithPicture_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cmbPlayersIn.Text))
            {
                timerInput.Enabled = true;
                cmbPlayersIn.BackColor = Color.Red;
                cmbPlayersIn.Focus();
            }
            else if (string.IsNullOrWhiteSpace(cmbPlayersOut.Text))
            {
                timerInput.Enabled = true;
                cmbPlayersOut.BackColor = Color.Red;
                cmbPlayersOut.Focus();
            }
            else
            {
                var inInfo = ParsePlayerInfo(cmbPlayersIn.Text);
                sPlayerInName = inInfo.PlayerName;
                sPlayerInNum = inInfo.PlayerNumber;
                var outInfo = ParsePlayerInfo(cmbPlayersOut.Text);
                sPlayerOutName = outInfo.PlayerName;
                sPlayerOutNum = outInfo.PlayerNumber;
                if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = "common/images/Blank.png";
                // An empty player path falls back to the relative Blank.png, and the fallback
                // remains in the field afterwards.
                if (string.IsNullOrEmpty(sPlayerInPath)) sPlayerInPath = "common/images/Blank.png";
                if (string.IsNullOrEmpty(sPlayerOutPath)) sPlayerOutPath = "common/images/Blank.png";
                string[] sValues = new string[16] {
                    "SUBSTITUTION",
                    cRun.ReadXML("common/xml/title.xml", "TITLE", "Substitution", string.Empty),
                    cG.f_MAIN.GetTeamName(sTeam),
                    sBackground,
                    sPlayerInNum,
                    sPlayerInName,
                    sPlayerOutNum,
                    sPlayerOutName,
                    tbMin.Text.Trim(),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sPlayerInPath),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/green.png"),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sPlayerOutPath),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/red.png"),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sSpLogoPath),
                    cG.f_MAIN.GetTeamLogo(sTeam),
                    null
                };
                // After combining with the base directory, any player picture that does not exist
                // on disk is replaced by the absolute blank image path.
                if (!File.Exists(sValues[9])) sValues[9] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
                if (!File.Exists(sValues[11])) sValues[11] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
                cG.f_MAIN.ReWriteHTML4Substitution(null, sValues);
                string sEventNumber = new string(sValues[8].Where(c => char.IsDigit(c) || c == '+').ToArray());
                string sEventType = "picE05";
                string sTeamName = sTeam;
                if (cG.bAdd2Events)
                {
                    if (sTeamName == "Home")
                    {
                        cG.f_MAIN.AddSummary(sPlayerInName + Environment.NewLine + sPlayerOutName, sEventNumber, string.Empty, string.Empty, sEventType, string.Empty);
                    }
                    else
                    {
                        cG.f_MAIN.AddSummary(string.Empty, string.Empty, sEventNumber, sPlayerInName + Environment.NewLine + sPlayerOutName, sEventType, string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Acts as a one-shot timer: it switches itself off and restores both boxes to white,
        /// whichever one was flagged.
        /// </summary>
        private void timerInput_Tick(object sender, EventArgs e)
        {
            timerInput.Enabled = false;
            cmbPlayersIn.BackColor = Color.White;
            cmbPlayersOut.BackColor = Color.White;
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even when a child control
        /// has focus. SuppressKeyPress stops the key from reaching that control.
        /// </summary>
        private void frmInfoSubst_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
        }

        private void btnAdd2Events_Click(object sender, EventArgs e)
        {
            // The toggle state is read from the border colour, so that colour must stay in step
            // with cG.bAdd2Events.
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
            // The flag is stored as bool.ToString(), that is "True" or "False".
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "Add2Events", cG.bAdd2Events.ToString());
            picSp01.Focus();
        }

        /// <summary>
        /// Toggles the minute. An empty box is filled from the main form and shown, and a filled
        /// box is cleared and hidden. A hidden box makes ShowForm leave the minute empty, so no
        /// minute is sent.
        /// </summary>
        private void btnEraseMin_Click(object sender, EventArgs e)
        {
            if (tbMin.Text == string.Empty)
            {
                tbMin.Text = cG.f_MAIN.GetEventMinute();
                tbMin.Visible = true;
            }
            else
            {
                tbMin.Text = string.Empty;
                tbMin.Visible = false;
            }
        }

        private void tbMin_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnEditTitle_Click(object sender, EventArgs e)
        {
            // The title sent in sValues[1] is read from common/xml/title.xml each time a show
            // button is clicked.
            cG.f_MAIN.OpenLanguage("Title");
        }
    }
}
