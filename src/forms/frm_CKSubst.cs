/*
 * A window for picking a team, an incoming player and an outgoing player, which then sends a
 * substitution graphic through the main form in cG.f_MAIN and can also log the change to a summary
 * list. ShowForm resets the window to Home and loads that roster, and Team_Select switches team,
 * reloads the roster and re-weights both logos. btnShow_Click splits each combo's text into a
 * number and a name and packs them, with team data, the minute and image paths, into a positional
 * array for the main form. The add-to-timeline toggle writes the shared flag cG.bAdd2Events and
 * saves it to start.xml, and btnShow_Click reads that flag.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.IO;
using System.Text.RegularExpressions;

namespace waterBoard7.forms
{
    public class frm_CKSubst : Form
    {
        // Private variables
        private string sSpLogoPath = string.Empty;
        private string sPlayerInPath = string.Empty;
        private string sPlayerOutPath = string.Empty;
        /// <summary>
        /// The name and number fields are filled by btnShow_Click from ParsePlayerInfo and blanked
        /// again by Team_Select.
        /// </summary>
        private string sPlayerInName = string.Empty;
        private string sPlayerOutName = string.Empty;
        private string sPlayerInNum = string.Empty;
        private string sPlayerOutNum = string.Empty;
        /// <summary>
        /// Sent unchanged as the fourth entry of the parameter array in btnShow_Click.
        /// </summary>
        private string sBackground = string.Empty;
        /// <summary>
        /// Holds "Home" or "Guest". It picks the roster file, which logo is shown at full weight,
        /// the team name and logo asked from the main form, and which summary columns get the
        /// entry.
        /// </summary>
        private string sTeam = string.Empty;

        // Constructor
        public frm_CKSubst()
        {
            // Must run before LoadLanguage, which writes text into the controls created here.
            InitializeComponent();
            LoadLanguage();

            // Limit ComboBox dropdown height
            cmbPlayersIn.DropDownHeight = 170;
            cmbPlayersOut.DropDownHeight = 170;
        }

        #region Form Operations

        private void LoadLanguage()
        {
            // If lang.xml is missing, every label keeps its designer text and no tooltip is
            // created.
            if (File.Exists("common/xml/lang.xml"))
            {
                try
                {
                    XDocument xLang = XDocument.Load("common/xml/lang.xml");
                    // Each lookup walks LANG, then the key, then the language code in cG.sLang. A
                    // missing level gives null through ?., so the English fallback after ?? is
                    // used instead.
                    lblTitle.Text = xLang.Element("LANG")?.Element("Substitution")?.Element(cG.sLang)?.Value ?? "Substitution";
                    btnShow.Text = xLang.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
                    lblHome.Text = xLang.Element("LANG")?.Element("Home")?.Element(cG.sLang)?.Value ?? "Home";
                    lblGuest.Text = xLang.Element("LANG")?.Element("Guest")?.Element(cG.sLang)?.Value ?? "Guest";
                    lblIn.Text = xLang.Element("LANG")?.Element("PlayerIn")?.Element(cG.sLang)?.Value ?? "Player In";
                    lblOut.Text = xLang.Element("LANG")?.Element("PlayerOut")?.Element(cG.sLang)?.Value ?? "Player Out";
                    btnHide.Text = xLang.Element("LANG")?.Element("Hide")?.Element(cG.sLang)?.Value ?? "Hide";
                    lblTime.Text = xLang.Element("LANG")?.Element("Minut")?.Element(cG.sLang)?.Value ?? "Minut";

                    // The tooltip is created here rather than in InitializeComponent, so it exists
                    // only when the language file loads without error.
                    toolTip = new ToolTip();
                    toolTip.SetToolTip(btnAdd2Events, xLang.Element("LANG")?.Element("Add2Timeline")?.Element(cG.sLang)?.Value ?? "Add to Match Timeline");
                }
                catch (Exception ex)
                {
                    // Failures are only written to the console, and labels already set before the
                    // failure keep their new text.
                    Console.WriteLine($"Language loading error: {ex.Message}");
                }
            }
        }

        /// <summary>
        /// Home is drawn at 1f and Guest at 0.2f, the same pair Team_Select uses to mark the
        /// selected team, matching the Home default set by ShowForm.
        /// </summary>
        private void LoadInitValues()
        {
            var sHomeLogo = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome");
            var sGuestLogo = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest");

            cRun.LoadImageToPictureBox(picLogoHome, sHomeLogo, 1f);
            cRun.LoadImageToPictureBox(picLogoGuest, sGuestLogo, 0.2f);
        }

        /// <summary>
        /// The title bar is stretched to full width, the close button sits 6 px from its right
        /// edge, and the centre panel is centred. For example, with a 933 px client and a 620 px
        /// panel, Left = (933 - 620) / 2 = 156.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            pTitle.Left = 0; pTitle.Top = 0; pTitle.Width = this.ClientSize.Width;
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;

            pCenterForm.Left = (ClientSize.Width - pCenterForm.Width) / 2;

            AutoScroll = false;
            HorizontalScroll.Visible = false;
            VerticalScroll.Visible = false;
        }

        /// <summary>
        /// Both lists are cleared before loading, so a load that throws leaves them empty rather
        /// than holding the previous team.
        /// </summary>
        private void LoadPlayersToComboBox(string sTeamXML)
        {
            cmbPlayersIn.Items.Clear();
            cmbPlayersOut.Items.Clear();

            try
            {
                XDocument xDoc = XDocument.Load(sTeamXML);
                // TakeWhile stops at the first Player whose previous sibling is a Group with Tag
                // "T". That player and every later one in document order are left out. OrderBy
                // then sorts by numeric Number, with missing or non-numeric numbers placed last
                // through int.MaxValue. For example, "7", "2" and "x" come out as 2, 7, x, and
                // equal numbers keep document order.
                var players = xDoc.Descendants("Player")
                    .TakeWhile(p =>
                    {
                        var prevElement = p.PreviousNode as XElement;
                        return prevElement == null || (prevElement.Name != "Group" || prevElement.Attribute("Tag")?.Value != "T");
                    })
                    .OrderBy(p =>
                    {
                        int number;
                        return int.TryParse(p.Attribute("Number")?.Value, out number) ? number : int.MaxValue;
                    })
                    .ToList();

                foreach (var player in players)
                {
                    var playerNumber = player.Attribute("Number")?.Value ?? "";
                    var playerName = player.Attribute("Name")?.Value ?? "";
                    // The display text is "number-name", for example "7-Smith". A missing
                    // attribute gives "-Smith" or "7-". ParsePlayerInfo later splits whatever text
                    // the combo holds.
                    var displayText = $"{playerNumber}-{playerName}";

                    cmbPlayersIn.Items.Add(new ComboBoxItem(displayText, player.Attribute("PathForEvents")?.Value));
                    cmbPlayersOut.Items.Add(new ComboBoxItem(displayText, player.Attribute("PathForEvents")?.Value));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error loading players: {ex.Message}");
            }
        }

        /// <summary>
        /// The window is only hidden, so the same instance is reused by the next ShowForm.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Every opening resets to the Home team and its roster and refreshes the minute from the
        /// main form, unless the minute box is hidden.
        /// </summary>
        public void ShowForm()
        {
            sTeam = "Home";
            LoadInitValues();
            // The Guest roster is loaded only through Team_Select.
            LoadPlayersToComboBox("common/data/playersHome.xml");
            cmbPlayersIn.Text = string.Empty;
            cmbPlayersOut.Text = string.Empty;
            Show();
            tbMin.Text = tbMin.Visible ? cG.f_MAIN.GetEventMinute() : string.Empty;
            BringToFront();
            cmbPlayersIn.Focus();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The sender is cast to PictureBox, and any name other than picLogoHome counts as Guest.
        /// Parsed player fields and combo text are cleared so that nothing from the other team
        /// carries over.
        /// </summary>
        private void Team_Select(object sender, EventArgs e)
        {
            picLogoHome.BackgroundImage = null;
            picLogoGuest.BackgroundImage = null;
            sPlayerInName = string.Empty; sPlayerInNum = string.Empty; sPlayerInPath = string.Empty;
            sPlayerOutName = string.Empty; sPlayerOutNum = string.Empty; sPlayerOutPath = string.Empty;
            cmbPlayersIn.Text = string.Empty; cmbPlayersOut.Text = string.Empty;
            string team = ((PictureBox)sender).Name;
            sTeam = team == "picLogoHome" ? "Home" : "Guest";

            lblHome.ForeColor = sTeam == "Home" ? Color.Aqua : Color.DarkGray;
            lblGuest.ForeColor = sTeam == "Home" ? Color.DarkGray : Color.Aqua;

            LoadPlayersToComboBox(sTeam == "Home" ? "common/data/playersHome.xml" : "common/data/playersGuest.xml");
            cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"), sTeam == "Home" ? 1f : 0.2f);
            cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"), sTeam == "Guest" ? 1f : 0.2f);
        }

        /// <summary>
        /// Carries the two strings produced by ParsePlayerInfo.
        /// </summary>
        private class PlayerInfo
        {
            public string PlayerNumber { get; set; }
            public string PlayerName { get; set; }
        }

        /// <summary>
        /// The first alternative reads a leading number, then spaces or dashes, then a name. The
        /// second reads a name, then a trailing number. "7-Smith" gives 7 and "Smith", and "Smith
        /// 7" gives "Smith" and 7. Text with no leading or trailing digits, such as "Smith", fails
        /// both and falls to the else branch. A bare "12" backtracks so that the name gets one
        /// character, giving number "1" and name "2".
        /// </summary>
        private PlayerInfo ParsePlayerInfo(string input)
        {
            var regex = new Regex(@"^(?<number>\d+)[\s-]*(?<name>.+)|(?<name>.+?)[\s-]*(?<number>\d+)$");
            var match = regex.Match(input.Trim());

            if (match.Success)
            {
                string number = match.Groups["number"].Success ? match.Groups["number"].Value : string.Empty;
                string name = match.Groups["name"].Value.Trim();
                return new PlayerInfo { PlayerNumber = number, PlayerName = name };
            }
            else
            {
                // Jeśli format się nie zgadza, zwróć pusty numer i całe wejście jako nazwę
                return new PlayerInfo { PlayerNumber = string.Empty, PlayerName = input.Trim() };
            }

        }
        /// <summary>
        /// Only the first empty box is flagged, In before Out. timerInput, set to 1000 ms, clears
        /// the red background about a second later.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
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
                var pInInfo = ParsePlayerInfo(cmbPlayersIn.Text);
                sPlayerInName = pInInfo.PlayerName;
                sPlayerInNum = pInInfo.PlayerNumber;
                var pOutInfo = ParsePlayerInfo(cmbPlayersOut.Text);
                sPlayerOutName = pOutInfo.PlayerName;
                sPlayerOutNum = pOutInfo.PlayerNumber;

                // An empty logo path falls back to Blank.png before being made absolute below.
                if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = "common/images/Blank.png";

                // The array is positional and has 16 entries: index 8 is the minute text read
                // below, indices 9 to 13 are paths made absolute against the application base
                // directory, 14 is the team logo, and 15 is null.
                string[] sParam =
                {
                    "SUBSTITUTION", cRun.ReadXML("common/xml/lang.xml", "LANG", "Substitution", cG.sLang),
                    cG.f_MAIN.GetTeamName(sTeam), sBackground, sPlayerInNum, sPlayerInName,
                    sPlayerOutNum, sPlayerOutName, tbMin.Text.Trim(),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Events_InOut_64.png"),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/EventsIn_64.png"),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png"),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/EventsOut_64.png"),
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sSpLogoPath),
                    cG.f_MAIN.GetTeamLogo(sTeam),
                    null
                };

                cG.f_MAIN.CK_ReWriteHTML4Substitution(null, sParam);

                // Only digits and '+' are kept, so "45+2'" becomes "45+2". The result is empty
                // when the minute box is hidden.
                string sEventMin = new string(sParam[8].Where(c => char.IsDigit(c) || c == '+').ToArray());
                string sEventIcon = "picE05";
                string sEventTeam = sTeam;

                // A Home entry fills the first two summary arguments, and a Guest entry fills the
                // third and fourth. Both put the incoming name first, with the outgoing name on a
                // new line.
                if (cG.bAdd2Events)
                {
                    if (sEventTeam == "Home")
                    {
                        cG.f_MAIN.AddSummary(sPlayerInName + Environment.NewLine + sPlayerOutName,
                        sEventMin, string.Empty, string.Empty, sEventIcon, string.Empty);
                    }
                    else
                    {
                        cG.f_MAIN.AddSummary(string.Empty, string.Empty,
                        sEventMin, sPlayerInName + Environment.NewLine + sPlayerOutName, sEventIcon, string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// The timer disables itself on its first tick, so each red highlight lasts one interval.
        /// </summary>
        private void timerInput_Tick(object sender, EventArgs e)
        {
            timerInput.Enabled = false;
            cmbPlayersIn.BackColor = Color.White;
            cmbPlayersOut.BackColor = Color.White;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches this handler even while a
        /// combo has focus. Routing through btnClose gives the same hide as a click.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
        }

        /// <summary>
        /// Toggles the minute box. Hiding it empties the text, so both the graphic and the summary
        /// get an empty minute, and showing it fetches the current minute again.
        /// </summary>
        private void btnEraseMin_Click(object sender, EventArgs e)
        {
            if (!tbMin.Visible)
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

        /// <summary>
        /// Asks the main form to run a script that loads 'blank' into dynamicHTML01.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.ExecuteJS_CK(null, "loadHTML('dynamicHTML01','blank');", null);
        }

        /// <summary>
        /// The on/off state is read from the button's border colour. RGB 37,37,37 means off and any
        /// other colour is treated as on. The new state is saved to start.xml as "True" or "False".
        /// </summary>
        private void btnAdd2Events_Click(object sender, EventArgs e)
        {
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

            picLogoHome.Focus();
        }

        /// <summary>
        /// ToString returns Text, so the combo shows the display string, and its Text property,
        /// which ParsePlayerInfo reads, holds that same string.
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

        #endregion
        #region Designer code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Team_Select is wired to both logo boxes, and KeyPreview is enabled so Form_KeyDown sees
        /// keys first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerInput = new System.Windows.Forms.Timer(this.components);
            this.lblTitle = new System.Windows.Forms.Label();
            this.pTitle = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAdd2Events = new System.Windows.Forms.Button();
            this.lblIn = new System.Windows.Forms.Label();
            this.lblOut = new System.Windows.Forms.Label();
            this.cmbPlayersOut = new System.Windows.Forms.ComboBox();
            this.lblGuest = new System.Windows.Forms.Label();
            this.lblHome = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.cmbPlayersIn = new System.Windows.Forms.ComboBox();
            this.picLogoGuest = new System.Windows.Forms.PictureBox();
            this.pCenterForm = new System.Windows.Forms.Panel();
            this.lblTime = new System.Windows.Forms.Label();
            this.btnHide = new System.Windows.Forms.Button();
            this.tbMin = new System.Windows.Forms.TextBox();
            this.btnEraseMin = new System.Windows.Forms.Button();
            this.picLogoHome = new System.Windows.Forms.PictureBox();
            this.lblC02 = new System.Windows.Forms.Label();
            this.lblC01 = new System.Windows.Forms.Label();
            this.pTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGuest)).BeginInit();
            this.pCenterForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoHome)).BeginInit();
            this.SuspendLayout();
            // 
            // timerInput
            // 
            this.timerInput.Interval = 1000;
            this.timerInput.Tick += new System.EventHandler(this.timerInput_Tick);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.DeepPink;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(12, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(410, 37);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "Substitution";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.DeepPink;
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Location = new System.Drawing.Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(543, 38);
            this.pTitle.TabIndex = 90;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.DeepPink;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = global::waterBoard7.Properties.Resources.Error18;
            this.btnClose.Location = new System.Drawing.Point(452, 1);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(37, 37);
            this.btnClose.TabIndex = 16;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAdd2Events
            // 
            this.btnAdd2Events.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd2Events.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnAdd2Events.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd2Events.Image = global::waterBoard7.Properties.Resources.EventAdded_16x;
            this.btnAdd2Events.Location = new System.Drawing.Point(84, 244);
            this.btnAdd2Events.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd2Events.Name = "btnAdd2Events";
            this.btnAdd2Events.Size = new System.Drawing.Size(32, 32);
            this.btnAdd2Events.TabIndex = 130;
            this.btnAdd2Events.UseVisualStyleBackColor = true;
            this.btnAdd2Events.Click += new System.EventHandler(this.btnAdd2Events_Click);
            // 
            // lblIn
            // 
            this.lblIn.ForeColor = System.Drawing.Color.DarkGray;
            this.lblIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIn.Location = new System.Drawing.Point(3, 83);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new System.Drawing.Size(113, 17);
            this.lblIn.TabIndex = 114;
            this.lblIn.Text = "Player In";
            this.lblIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOut
            // 
            this.lblOut.ForeColor = System.Drawing.Color.DarkGray;
            this.lblOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOut.Location = new System.Drawing.Point(3, 114);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(113, 17);
            this.lblOut.TabIndex = 112;
            this.lblOut.Text = "Player Out";
            this.lblOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPlayersOut
            // 
            this.cmbPlayersOut.FormattingEnabled = true;
            this.cmbPlayersOut.Location = new System.Drawing.Point(182, 111);
            this.cmbPlayersOut.Name = "cmbPlayersOut";
            this.cmbPlayersOut.Size = new System.Drawing.Size(255, 25);
            this.cmbPlayersOut.TabIndex = 111;
            // 
            // lblGuest
            // 
            this.lblGuest.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblGuest.ForeColor = System.Drawing.Color.DarkGray;
            this.lblGuest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGuest.Location = new System.Drawing.Point(504, 14);
            this.lblGuest.Name = "lblGuest";
            this.lblGuest.Size = new System.Drawing.Size(113, 48);
            this.lblGuest.TabIndex = 104;
            this.lblGuest.Text = "Guest";
            this.lblGuest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHome
            // 
            this.lblHome.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblHome.ForeColor = System.Drawing.Color.Aqua;
            this.lblHome.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHome.Location = new System.Drawing.Point(3, 14);
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(113, 48);
            this.lblHome.TabIndex = 103;
            this.lblHome.Text = "Home";
            this.lblHome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.Aqua;
            this.btnShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnShow.FlatAppearance.BorderSize = 0;
            this.btnShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShow.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShow.ForeColor = System.Drawing.Color.Navy;
            this.btnShow.Location = new System.Drawing.Point(125, 244);
            this.btnShow.Margin = new System.Windows.Forms.Padding(0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnShow.Size = new System.Drawing.Size(144, 32);
            this.btnShow.TabIndex = 92;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cmbPlayersIn
            // 
            this.cmbPlayersIn.FormattingEnabled = true;
            this.cmbPlayersIn.Location = new System.Drawing.Point(182, 80);
            this.cmbPlayersIn.Name = "cmbPlayersIn";
            this.cmbPlayersIn.Size = new System.Drawing.Size(255, 25);
            this.cmbPlayersIn.TabIndex = 83;
            // 
            // picLogoGuest
            // 
            this.picLogoGuest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoGuest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogoGuest.Location = new System.Drawing.Point(430, 6);
            this.picLogoGuest.Name = "picLogoGuest";
            this.picLogoGuest.Size = new System.Drawing.Size(64, 64);
            this.picLogoGuest.TabIndex = 11;
            this.picLogoGuest.TabStop = false;
            this.picLogoGuest.Click += new System.EventHandler(this.Team_Select);
            // 
            // pCenterForm
            // 
            this.pCenterForm.Controls.Add(this.cmbPlayersIn);
            this.pCenterForm.Controls.Add(this.lblTime);
            this.pCenterForm.Controls.Add(this.btnHide);
            this.pCenterForm.Controls.Add(this.tbMin);
            this.pCenterForm.Controls.Add(this.btnEraseMin);
            this.pCenterForm.Controls.Add(this.btnAdd2Events);
            this.pCenterForm.Controls.Add(this.lblIn);
            this.pCenterForm.Controls.Add(this.lblOut);
            this.pCenterForm.Controls.Add(this.cmbPlayersOut);
            this.pCenterForm.Controls.Add(this.lblGuest);
            this.pCenterForm.Controls.Add(this.lblHome);
            this.pCenterForm.Controls.Add(this.btnShow);
            this.pCenterForm.Controls.Add(this.picLogoGuest);
            this.pCenterForm.Controls.Add(this.picLogoHome);
            this.pCenterForm.Controls.Add(this.lblC02);
            this.pCenterForm.Controls.Add(this.lblC01);
            this.pCenterForm.Location = new System.Drawing.Point(201, 39);
            this.pCenterForm.Name = "pCenterForm";
            this.pCenterForm.Size = new System.Drawing.Size(620, 359);
            this.pCenterForm.TabIndex = 91;
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.Color.LimeGreen;
            this.lblTime.ForeColor = System.Drawing.Color.White;
            this.lblTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTime.Location = new System.Drawing.Point(437, 84);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(56, 17);
            this.lblTime.TabIndex = 149;
            this.lblTime.Text = "Time";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHide
            // 
            this.btnHide.BackColor = System.Drawing.Color.Navy;
            this.btnHide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnHide.FlatAppearance.BorderSize = 0;
            this.btnHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide.ForeColor = System.Drawing.Color.Aqua;
            this.btnHide.Location = new System.Drawing.Point(350, 244);
            this.btnHide.Name = "btnHide";
            this.btnHide.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnHide.Size = new System.Drawing.Size(144, 32);
            this.btnHide.TabIndex = 147;
            this.btnHide.Text = "Hide";
            this.btnHide.UseVisualStyleBackColor = false;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // tbMin
            // 
            this.tbMin.Location = new System.Drawing.Point(439, 111);
            this.tbMin.Name = "tbMin";
            this.tbMin.Size = new System.Drawing.Size(53, 25);
            this.tbMin.TabIndex = 132;
            this.tbMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnEraseMin
            // 
            this.btnEraseMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraseMin.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEraseMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseMin.Image = global::waterBoard7.Properties.Resources.timer_16xLG;
            this.btnEraseMin.Location = new System.Drawing.Point(497, 111);
            this.btnEraseMin.Margin = new System.Windows.Forms.Padding(0);
            this.btnEraseMin.Name = "btnEraseMin";
            this.btnEraseMin.Size = new System.Drawing.Size(24, 24);
            this.btnEraseMin.TabIndex = 131;
            this.btnEraseMin.UseVisualStyleBackColor = true;
            this.btnEraseMin.Click += new System.EventHandler(this.btnEraseMin_Click);
            // 
            // picLogoHome
            // 
            this.picLogoHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogoHome.Location = new System.Drawing.Point(125, 6);
            this.picLogoHome.Name = "picLogoHome";
            this.picLogoHome.Size = new System.Drawing.Size(64, 64);
            this.picLogoHome.TabIndex = 10;
            this.picLogoHome.TabStop = false;
            this.picLogoHome.Click += new System.EventHandler(this.Team_Select);
            // 
            // lblC02
            // 
            this.lblC02.BackColor = System.Drawing.Color.LimeGreen;
            this.lblC02.Location = new System.Drawing.Point(125, 78);
            this.lblC02.Name = "lblC02";
            this.lblC02.Size = new System.Drawing.Size(369, 29);
            this.lblC02.TabIndex = 85;
            // 
            // lblC01
            // 
            this.lblC01.BackColor = System.Drawing.Color.OrangeRed;
            this.lblC01.Location = new System.Drawing.Point(125, 109);
            this.lblC01.Name = "lblC01";
            this.lblC01.Size = new System.Drawing.Size(369, 29);
            this.lblC01.TabIndex = 84;
            // 
            // frm_CKSubst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.ControlBox = false;
            this.Controls.Add(this.pTitle);
            this.Controls.Add(this.pCenterForm);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_CKSubst";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CK Substitution";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.pTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGuest)).EndInit();
            this.pCenterForm.ResumeLayout(false);
            this.pCenterForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoHome)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Not created in InitializeComponent; LoadLanguage assigns it and leaves it null when the
        /// language file is missing or fails to load.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer timerInput;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAdd2Events;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.ComboBox cmbPlayersOut;
        private System.Windows.Forms.Label lblGuest;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.ComboBox cmbPlayersIn;
        private System.Windows.Forms.PictureBox picLogoGuest;
        private System.Windows.Forms.Panel pCenterForm;
        private System.Windows.Forms.PictureBox picLogoHome;
        private System.Windows.Forms.Label lblC02;
        private System.Windows.Forms.Label lblC01;
        private System.Windows.Forms.TextBox tbMin;
        private System.Windows.Forms.Button btnEraseMin;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Label lblTime;

        #endregion
    }
}
