/*
 * Lets the operator pick a card (yellow, yellow-red, red or two-minute penalty), a team and a
 * player, then sends a 12-element parameter array to the main form to render the card graphic, and
 * can also add a summary entry. ShowForm sets the defaults, selects a card through Card_Select,
 * loads the logos and the home roster, and fills in the minute. Team_Select swaps the roster and
 * logo emphasis, and btnShow_Click reads the shared string fields those handlers set. Closing, and
 * pressing Escape, only hides the form, so its field values carry over to the next ShowForm.
 */
namespace waterBoard7.forms
{
	using PVS.MediaPlayer;
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.IO;
	using System.Linq;
	using System.Security.Cryptography;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using System.Xml.Linq;
	using waterBoard7.Properties;

	public partial class frm_CKCard : Form
	{
		/// <summary>
		/// Number and name as split from the combo box text by ParsePlayerInfo; PlayerNumber is
		/// empty when no digits were found.
		/// </summary>
		public class PlayerInfo
		{
			public string PlayerNumber { get; set; }
			public string PlayerName { get; set; }
		}

		/// <summary>
		/// Created only when lang.xml exists and loads without error; otherwise btnAdd2Events gets
		/// no tooltip.
		/// </summary>
		private ToolTip toolTip;
		private Timer timerInput;
		private Button btnAdd2Events;
		private Label lblGuest;
		private Label lblHome;
		private Label lblInput;
		private Label lblCardType;
		private Panel pCenterForm;
		private Button btnShow;
		private Button btnC01;
		private Button btnC02;
		private Button btnC03;
		private ComboBox cmbPlayers;
		private PictureBox picLogoGuest;
		private PictureBox picLogoHome;
		private Label lblC02;
		private Label lblC01;
		private Panel pTitle;
		private Button btnClose;
		private Label lblTitle;
		private Button btnEraseMin;
		private TextBox tbMin;
		private Button btnHide;
		private Button btnC04;

		/// <summary>
		/// Sponsor logo from start.xml, or Blank.png when that setting is empty; becomes the
		/// background path in sParameters[9].
		/// </summary>
		private string sSpLogoPath = string.Empty;
		private string sPlayerPath = string.Empty;
		private string sPlayerName = string.Empty;
		private string sPlayerNum = string.Empty;
		/// <summary>
		/// sCardType, sCardImage and sCardRowImage are written together by Card_Select and read by
		/// btnShow_Click; sCardType also serves as the element name looked up in lang.xml.
		/// </summary>
		private string sCardType = string.Empty;
		private string sCardImage = string.Empty;
		private string sCardRowImage = string.Empty;
		/// <summary>
		/// Either "Home" or "Guest"; chooses the roster file, which logo is emphasised, the team
		/// name and logo passed to the main form, and the summary side.
		/// </summary>
		private string sTeam = string.Empty;

		public frm_CKCard()
		{
			InitializeComponent();
			LoadLanguage();
			cmbPlayers.DropDownHeight = 170;
		}

		/// <summary>
		/// Each text is looked up as LANG/&lt;key&gt;/&lt;cG.sLang&gt;, and a missing element falls
		/// back to the English literal. A missing file leaves the designer texts. An exception is
		/// only logged, so texts assigned before the failure stay changed.
		/// </summary>
		private void LoadLanguage()
		{
			if (File.Exists("common/xml/lang.xml"))
			{
				try
				{
					XDocument doc = XDocument.Load("common/xml/lang.xml");
					lblTitle.Text = doc.Element("LANG")?.Element("Card")?.Element(cG.sLang)?.Value ?? "Card";
					lblCardType.Text = doc.Element("LANG")?.Element("CardType")?.Element(cG.sLang)?.Value ?? "Card Type";
					btnShow.Text = doc.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
					lblHome.Text = doc.Element("LANG")?.Element("Home")?.Element(cG.sLang)?.Value ?? "Home";
					lblGuest.Text = doc.Element("LANG")?.Element("Guest")?.Element(cG.sLang)?.Value ?? "Guest";
					lblInput.Text = doc.Element("LANG")?.Element("Player")?.Element(cG.sLang)?.Value ?? "Player";
					btnHide.Text = doc.Element("LANG")?.Element("Hide")?.Element(cG.sLang)?.Value ?? "Hide";
					toolTip = new ToolTip();
					toolTip.SetToolTip(btnAdd2Events, doc.Element("LANG")?.Element("Add2Timeline")?.Element(cG.sLang)?.Value ?? "Add to Match Timeline");
				}
				catch (Exception ex)
				{
					Console.WriteLine("Language loading error: " + ex.Message);
				}
			}
		}

		/// <summary>
		/// The home logo gets factor 1f and the guest 0.2f, matching the "Home" default that
		/// ShowForm sets in sTeam; Team_Select uses the same two factors.
		/// </summary>
		private void LoadInitValues()
		{
			string sHomeLogo = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome");
			string sGuestLogo = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest");
			sSpLogoPath = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor");
			if (string.IsNullOrEmpty(sSpLogoPath))
				sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");

			cRun.LoadImageToPictureBox(picLogoHome, sHomeLogo, 1f);
			cRun.LoadImageToPictureBox(picLogoGuest, sGuestLogo, 0.2f);
		}

		/// <summary>
		/// Maps "2min" to btnC04, "CardYellowRed" to btnC02 and "CardRed" to btnC03; any other
		/// value, such as "CardYellow", selects btnC01. Card_Select then overwrites sCardType with
		/// its own name, so "2min" becomes "TwoMinPenalty".
		/// </summary>
		public void ShowForm(string cardType)
		{
			sTeam = "Home";

			sCardType = cardType;
			switch (cardType)
			{
				case "2min":
					Card_Select(btnC04, EventArgs.Empty);
					break;
				case "CardYellowRed":
					Card_Select(btnC02, EventArgs.Empty);
					break;
				case "CardRed":
					Card_Select(btnC03, EventArgs.Empty);
					break;
				default:
					Card_Select(btnC01, EventArgs.Empty);
					break;
			}
			LoadInitValues();
			LoadPlayersToComboBox("common/data/playersHome.xml");
			tbMin.Text = string.Empty;
            cmbPlayers.Text = string.Empty;

            // On the first show only (Tag still null), the erase click below acts on the minute
            // just filled in. If GetEventMinute returns "12", the box is emptied and the combo
            // widens to 348; if it returns empty, the minute is fetched again and the width is
            // 256.
            tbMin.Text = cG.f_MAIN.GetEventMinute();
            if (btnEraseMin.Tag == null)
            {
                btnEraseMin_Click(null, null);
                btnEraseMin.Tag = 1;
            }

            Show();
            BringToFront();
            cmbPlayers.Focus();
        }

        /// <summary>
        /// Stretches the title bar to the client width, keeps btnClose 6 px from its right edge,
        /// centres pCenterForm horizontally and hides the scrollbars.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
		{
			pTitle.Left = 0;
			pTitle.Top = 0;
			pTitle.Width = ClientSize.Width;
			btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;
			pCenterForm.Left = (ClientSize.Width - pCenterForm.Width) / 2;
			this.AutoScroll = false;
			this.HorizontalScroll.Visible = false;
			this.VerticalScroll.Visible = false;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Hide();
		}

		/// <summary>
		/// Every border is first reset to the background colour so that only the chosen button
		/// shows lime. The sender must be a Button; an unrecognised name leaves the previous card
		/// fields and all borders dark. lblC01 and lblC02 are coloured to preview the card.
		/// </summary>
		private void Card_Select(object sender, EventArgs e)
		{
			btnC01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
			btnC02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
			btnC03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
			btnC04.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);

			string senderName = ((Button)sender).Name;

			switch (senderName)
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
					lblC01.BackColor = Color.Yellow;
					lblC02.BackColor = Color.Crimson;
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
			lblTitle.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", sCardType, cG.sLang);
			picLogoGuest.Focus();
		}

		/// <summary>
		/// The list is cleared first, so a load error leaves it empty. Players are taken in
		/// document order, stopping at the first one whose preceding sibling is a Group with Tag
		/// "T"; that player and every later one are left out. Sorting is by numeric Number, with
		/// missing or non-numeric values placed last: numbers "7", "x" and "3" give 3, 7, x.
		/// OrderBy is stable, so ties keep file order.
		/// </summary>
		private void LoadPlayersToComboBox(string sTeamXML)
		{
			cmbPlayers.Items.Clear();

			try
			{
				XDocument doc = XDocument.Load(sTeamXML);

				var players = doc.Descendants("Player")
					.TakeWhile(p =>
					{
						var prev = p.PreviousNode as XElement;
						return prev == null || prev.Name != "Group" || prev.Attribute("Tag")?.Value != "T";
					})
					.OrderBy(p =>
					{
						int number;
						return int.TryParse(p.Attribute("Number")?.Value, out number) ? number : int.MaxValue;
					}).ToList();

				foreach (var player in players)
				{
					string number = player.Attribute("Number")?.Value ?? "";
					string name = player.Attribute("Name")?.Value ?? "";
					string playerText = $"{number}-{name}";

					cmbPlayers.Items.Add(
						new ComboBoxItem(playerText, player.Attribute("PathForEvents")?.Value)
					);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Error loading players: " + ex.Message);
			}
		}

		/// <summary>
		/// Any sender other than picLogoHome counts as Guest. The selected player fields and combo
		/// text are cleared, both logos are reloaded from start.xml, and the chosen side gets
		/// factor 1f while the other gets 0.2f.
		/// </summary>
		private void Team_Select(object sender, EventArgs e)
		{
			picLogoHome.BackgroundImage = null;
			picLogoGuest.BackgroundImage = null;
			sPlayerName = string.Empty;
			sPlayerNum = string.Empty;
			sPlayerPath = string.Empty;
			cmbPlayers.Text = string.Empty;

			string senderName = ((PictureBox)sender).Name;
			sTeam = senderName == "picLogoHome" ? "Home" : "Guest";

			lblHome.ForeColor = sTeam == "Home" ? Color.Aqua : Color.DarkGray;
			lblGuest.ForeColor = sTeam == "Home" ? Color.DarkGray : Color.Aqua;

			LoadPlayersToComboBox(sTeam == "Home" ? "common/data/playersHome.xml" : "common/data/playersGuest.xml");

			cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"), sTeam == "Home" ? 1f : 0.2f);
			cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"), sTeam == "Guest" ? 1f : 0.2f);
		}

        /// <summary>
        /// An empty entry turns the combo red and starts timerInput, whose single 1000 ms tick
        /// restores white. Otherwise the typed text is parsed, so free text works as well as a list
        /// item.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cmbPlayers.Text))
            {
                timerInput.Enabled = true;
                cmbPlayers.BackColor = Color.Red;
                cmbPlayers.Focus();
            }
            else
            {
                // Parse the player name and number from the ComboBox text
                PlayerInfo player = ParsePlayerInfo(cmbPlayers.Text);
                sPlayerName = player.PlayerName;
                sPlayerNum = player.PlayerNumber;

                // backup plan for graphic layers
                if (string.IsNullOrEmpty(sSpLogoPath))
                    sSpLogoPath = "common/images/Blank.png";

                // Index 3 is always empty and index 11 always points to Blank.png; relative image
                // paths are resolved against the application directory.
                string[] sParameters = new string[12];
                sParameters[0] = "CARD";
                sParameters[1] = cRun.ReadXML("common/xml/lang.xml", "LANG", sCardType, cG.sLang); // Event Type
                sParameters[2] = cG.f_MAIN.GetTeamName(sTeam); // Team
                sParameters[3] = string.Empty;
                sParameters[4] = sPlayerNum; // Player number
                sParameters[5] = sPlayerName; // Player name
                sParameters[6] = tbMin.Text.Trim(); // minute
                sParameters[7] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sCardImage); // Path to the flashing card image
                sParameters[8] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sCardRowImage); // Path to row highlight image
                sParameters[9] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sSpLogoPath); // Background image path
                sParameters[10] = cG.f_MAIN.GetTeamLogo(sTeam); // Path to the flashing team logo
                // An empty team logo path is replaced with Blank.png so that slot always holds a
                // full path.
                if (sParameters[10] == string.Empty)
                    sParameters[10] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
                sParameters[11] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
                cG.f_MAIN.CK_ReWriteHTML4Card(null, sParameters);

                // Keeps only digits and '+', so "45+2'" becomes "45+2".
                string sMin = new string(sParameters[6].Where(c => char.IsDigit(c) || c == '+').ToArray());
                string tag = string.Empty;
                string sTeam4summary = sTeam;
                // Yellow-red maps to picE07 and red to picE08; both the two-minute penalty and the
                // yellow card (the default branch) map to picE06.
                switch (sCardType)
                {
                    case "CardYellowRed":
                        tag = "picE07";
                        break;
                    case "CardRed":
                        tag = "picE08";
                        break;
                    case "TwoMinPenalty":
                        tag = "picE06";
                        break;
                    default:
                        tag = "picE06";
                        break;
                }
                // Home entries fill the first two summary arguments with name and minute, and
                // guest entries fill the third and fourth.
                if (cG.bAdd2Events)
                {
                    if (sTeam4summary == "Home")
                    {
                        cG.f_MAIN.AddSummary(sPlayerName, sMin, string.Empty, string.Empty, tag, string.Empty);
                    }
                    else
                    {
                        cG.f_MAIN.AddSummary(string.Empty, string.Empty, sMin, sPlayerName, tag, string.Empty);
                    }
                }
			}
		}

        /// <summary>
        /// The first alternative is tried first: "25-John Doe" gives number 25 and name "John Doe".
        /// "John Doe-25" fails that alternative, because it does not start with a digit, and then
        /// gives name "John Doe" and number 25. Text without digits, such as "John", does not match
        /// and becomes the name with an empty number.
        /// </summary>
        private PlayerInfo ParsePlayerInfo(string input)
        {
            // Regex to handle both "25-John Doe" and "John Doe-25"
            Regex regex = new Regex(@"^(?<number>\d+)[\s-]*(?<name>.+)|(?<name>.+?)[\s-]*(?<number>\d+)$");
            Match match = regex.Match(input.Trim());

            if (match.Success)
            {
                string extractedNumber = match.Groups["number"].Success ? match.Groups["number"].Value : string.Empty;
                string extractedName = match.Groups["name"].Value.Trim();
                return new PlayerInfo { PlayerNumber = extractedNumber, PlayerName = extractedName };
            }

            return new PlayerInfo { PlayerNumber = string.Empty, PlayerName = input.Trim() };
        }

        private void timerInput_Tick(object sender, EventArgs e)
		{
			timerInput.Enabled = false;
			cmbPlayers.BackColor = Color.White;
		}

        /// <summary>
        /// Attached to btnClose.KeyDown. With KeyPreview on, the form-level handler also sees
        /// Escape, and both route it to btnClose, which hides the form.
        /// </summary>
        private void frmInfoCard_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				btnClose.PerformClick();
		}

        /// <summary>
        /// Toggles between the two states: an empty box is refilled from the main form and the
        /// combo narrows to 256, while a filled box is cleared and the combo widens to 348.
        /// </summary>
        private void btnEraseMin_Click(object sender, EventArgs e)
        {
            if (tbMin.Text == string.Empty)
            {
                tbMin.Text = cG.f_MAIN.GetEventMinute();
                cmbPlayers.Width = 256;
            }
            else
            {
                tbMin.Text = string.Empty;
                cmbPlayers.Width = 348;
            }
        }

        /// <summary>
        /// Clears the dynamicHTML01 layer through the main form's script call; this form stays
        /// open.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.ExecuteJS_CK(null, "loadHTML('dynamicHTML01','blank');", null);
        }

		private void frm_CKCard_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				// Suppressing the key press stops Escape from being processed any further after
				// the form has hidden itself.
				e.SuppressKeyPress = true;
				btnClose.PerformClick();
			}
		}

		/// <summary>
		/// The button's own border colour is the toggle state: dark means off, so a click turns the
		/// flag on. The new value is saved to start.xml as "True" or "False".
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
		/// The combo box shows ToString, that is the "number-name" text; Path carries the player's
		/// PathForEvents attribute, which may be null.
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
	}
}
