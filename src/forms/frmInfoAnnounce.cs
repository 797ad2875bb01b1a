/*
 * Edits and sends an on-screen announcement: a multiline box holds one of four stored texts picked
 * with the tab buttons, alongside a home or guest logo, a sponsor logo, a background choice and a
 * display mode whose style values sit in a grid and five colour buttons. Nearly every choice is
 * written at once to config.xml or start.xml through cRun.UpdateXML and read back through
 * cRun.ReadXML, while the fields hold the current selection between events. ShowForm has to run
 * before the form is used, since it loads the stored state, the sponsor strip and tab 1.
 * btnShow_Click saves the current tab text and passes all selections to
 * cG.f_MAIN.ReWriteHTML4Announce.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Linq;

namespace waterBoard7.forms
{
    public partial class frmInfoAnnounce : Form
    {
        /// <summary>
        /// Created only inside LoadLanguage when lang.xml exists and parses, so without that file
        /// the background buttons have no tooltips.
        /// </summary>
        private ToolTip toolTip;
        /// <summary>
        /// Path of the chosen sponsor logo, falling back to Blank.png under the base directory when
        /// none is stored; LoadSponsorImagesFromXML compares it with each slot's FilePath to decide
        /// which slot is drawn at full strength.
        /// </summary>
        private string sSpLogoPath = string.Empty;
        /// <summary>
        /// After Background_Select it holds "Scoreboard.Background", "Color.Black" or
        /// "SelectedFile"; it is saved as BACK/Announce and sent in the show payload.
        /// </summary>
        private string sBackground = string.Empty;
        /// <summary>
        /// "Home" or "Guest"; ShowForm resets it to Home, and btnShow_Click resolves it to a logo
        /// through cG.f_MAIN.GetTeamLogo.
        /// </summary>
        private string sTeam = string.Empty;
        /// <summary>
        /// Tab number 1 to 4, set by btnTab_Click and used by btnShow_Click to build the storage
        /// key.
        /// </summary>
        private int iTab = 1;

        public frmInfoAnnounce()
        {
            // Must run first, because every later line uses controls it creates.
            InitializeComponent();

            LoadLanguage();
            cRun.PaintDataGrid(dgvCSS);
            dgvCSS.RowTemplate.Height = 28;
            // Making the font button a child of the grid puts it in grid coordinates, which is
            // what the cell rectangle used in dgvCSS_CellClick is measured in.
            dgvCSS.Controls.Add(btnSelectFont);

            // These names are also the DRAW_SVG_ section suffixes and the cases tested in LoadGrid
            // and cmbMode_SelectedIndexChanged. Adding items selects nothing, so no
            // SelectedIndexChanged fires here; SetMode makes the first selection.
            cmbMode.Items.Clear();
            cmbMode.Items.Add("Standart");
            cmbMode.Items.Add("Gradient");
            cmbMode.Items.Add("Shape");
            cmbMode.Items.Add("Stripe-H");
            cmbMode.Items.Add("Stripe-V");
            cmbMode.Items.Add("Stroke");
        }

        /// <summary>
        /// Fills six CSS rows from the DRAW_SVG_ section named by cmbMode.Text, using the default
        /// after ?? when a key is missing, then trims rows by sMode; both callers pass
        /// cmbMode.Text.
        /// </summary>
        private void LoadGrid(string sMode)
        {
            // Rows are added on every call, so without clearing they would pile up each time the
            // mode changes.
            dgvCSS.Rows.Clear();
            dgvCSS.Rows.Add("font-family", cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "font-family") ?? "Segoe UI");
            dgvCSS.Rows.Add("font-size", cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "font-size") ?? "32");
            dgvCSS.Rows.Add("font-weight", cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "font-weight") ?? "bold");
            dgvCSS.Rows.Add("bottom", cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "bottom") ?? "12");
            dgvCSS.Rows.Add("text-shadow", cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "text-shadow") ?? "none");
            dgvCSS.Rows.Add("text-stroke", cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "text-stroke") ?? ".4");

            // Colours come from the section named by btnCombo.Text, which
            // cmbMode_SelectedIndexChanged sets to the mode before calling here. A value FromHtml
            // cannot parse throws, leaving that button and the ones after it with their previous
            // colours.
            try
            {
                btnColor01.BackColor = ColorTranslator.FromHtml(cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + btnCombo.Text, "Color01"));
                btnColor02.BackColor = ColorTranslator.FromHtml(cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + btnCombo.Text, "Color02"));
                btnColor03.BackColor = ColorTranslator.FromHtml(cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + btnCombo.Text, "Color03"));
                btnColor04.BackColor = ColorTranslator.FromHtml(cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + btnCombo.Text, "Color04"));
                btnColor05.BackColor = ColorTranslator.FromHtml(cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + btnCombo.Text, "Color05"));
            }
            catch (Exception ex) 
            {
                Console.WriteLine(ex.Message);
            }

            // Gradient and both stripe modes use two colours and five rows (text-stroke dropped).
            // Shape uses all colours and four rows (text-shadow and text-stroke dropped). Stroke
            // keeps all six rows. Any other mode, such as Standart, leaves visibility untouched.
            switch (sMode)
            {
                case "Gradient":
                case "Stripe-V":
                case "Stripe-H":
                    btnColor03.Visible = false; btnColor04.Visible = false; btnColor05.Visible = false;
                    SetDGVRowCount(dgvCSS, 5);
                    break;
                case "Shape":
                    btnColor03.Visible = true; btnColor04.Visible = true; btnColor05.Visible = true;
                    SetDGVRowCount(dgvCSS, 4);
                    break;
                case "Stroke":
                    btnColor03.Visible = true; btnColor04.Visible = true; btnColor05.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Drops rows from the end until at most rowCount remain, and does nothing if there are
        /// already fewer. Example: 6 rows and rowCount 4 removes index 5, then index 4.
        /// </summary>
        private void SetDGVRowCount(DataGridView dgv, int rowCount)
        {
            while (dgv.Rows.Count > rowCount)
            {
                dgv.Rows.RemoveAt(dgv.Rows.Count - 1);
            }
        }

        /// <summary>
        /// Looks up LANG/key/cG.sLang for each text. Any missing element along the chain yields
        /// null, so that item falls back to the English text, and a load error leaves the designer
        /// texts.
        /// </summary>
        private void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                try
                {
                    var xml = XDocument.Load("common/xml/lang.xml");
                    lblTitle.Text = xml.Element("LANG")?.Element("Announce")?.Element(cG.sLang)?.Value ?? "Announce";
                    lblSp.Text = xml.Element("LANG")?.Element("Sponsor")?.Element(cG.sLang)?.Value ?? "Sponsor";
                    lblBackground.Text = xml.Element("LANG")?.Element("Background")?.Element(cG.sLang)?.Value ?? "Background";
                    btnShow.Text = xml.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";

                    toolTip = new ToolTip();
                    toolTip.SetToolTip(btnBack01, xml.Element("LANG")?.Element("UseScoreboardBackground")?.Element(cG.sLang)?.Value ?? "Use Scoreboard Background");
                    toolTip.SetToolTip(btnBack02, xml.Element("LANG")?.Element("UseBlackBackground")?.Element(cG.sLang)?.Value ?? "Use Black Background");
                    toolTip.SetToolTip(btnBack03, xml.Element("LANG")?.Element("UseSelectedBackground")?.Element(cG.sLang)?.Value ?? "Use Selected Background");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Language loading error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Restores the form from the stored settings; it is called from ShowForm after sTeam is
        /// set.
        /// </summary>
        private void LoadInitValues()
        {
            string sHomeLogo = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome");
            string sGuestLogo = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest");
            sSpLogoPath = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor");
            // An empty stored sponsor means none is chosen, so the blank image is shown;
            // btnEraseSp_Click stores exactly that empty value.
            if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            sBackground = cRun.ReadXML("config.xml", "CONFIG", "BACK", "Announce");
            tbBackPath.Text = Path.GetFileName(cRun.ReadXML("config.xml", "CONFIG", "BACK", "AnnouncePath"));

            // A file background with no stored path has nothing to show, so it falls back to
            // black.
            if (sBackground == "SelectedFile" & tbBackPath.Text == "") sBackground = "Color.Black";

            // default catches "Scoreboard.Background" and any empty or unknown value.
            // Background_Select writes the chosen value back, so a fallback made here is also
            // saved.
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

            // The guest logo is dimmed to 0.2 because sTeam is always "Home" at this point.
            cRun.LoadImageToPictureBox(picLogoHome, sHomeLogo, 1f);
            cRun.LoadImageToPictureBox(picLogoGuest, sGuestLogo, 0.2f);
            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1f);

            // If SetMode changes the selection, cmbMode_SelectedIndexChanged already reloads the
            // grid. The explicit LoadGrid covers the case where the stored mode is already
            // selected and no event fires.
            SetMode(cmbMode, cRun.ReadXML("config.xml", "CONFIG", "ANNOUNCE", "DisplayMode"));
            LoadGrid(cmbMode.Text);
        }

        /// <summary>
        /// Shows at most the first five Item entries of sponsors.xml in the five slots, with the
        /// currently chosen sponsor at full strength and the others at 0.2. With fewer items, the
        /// remaining slots keep their earlier image and Tag, and a load error is only logged.
        /// </summary>
        private void LoadSponsorImagesFromXML()
        {
            try
            {
                var doc = XDocument.Load("common/data/sponsors.xml");
                var items = doc.Descendants("Item").Take(5).ToList();

                PictureBox[] pictureBoxes = { picSp01, picSp02, picSp03, picSp04, picSp05 };

                for (int i = 0; i < items.Count; i++)
                {
                    string filePath = items[i].Element("FilePath")?.Value;
                    pictureBoxes[i].BackgroundImage = null;
                    if (sSpLogoPath != filePath)
                    {
                        cRun.ShowTransparent(pictureBoxes[i], cRun.GetImage(filePath), 0.2f);
                    }
                    else
                    {
                        pictureBoxes[i].BackgroundImage = cRun.GetImage(filePath);
                    }
                    // Sponsor_Select reads the file path back from Tag, so each slot carries its
                    // own path.
                    pictureBoxes[i].Tag = filePath;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Sponsor image loading error: " + ex.Message);
            }
        }

        /// <summary>
        /// Appends every installed font family name without clearing the list first, then selects
        /// the first entry.
        /// </summary>
        public void LoadFontsToComboBox(ComboBox cmb)
        {
            InstalledFontCollection fonts = new InstalledFontCollection();

            foreach (FontFamily family in fonts.Families)
            {
                cmb.Items.Add(family.Name);
            }

            if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
        }

        /// <summary>
        /// Tries the exact item, then "Segoe UI", then the first item. Example: an empty stored
        /// DisplayMode with the six mode names loaded selects index 0, "Standart".
        /// </summary>
        public void SetMode(ComboBox cmb, string sMode)
        {
            if (cmb.Items.Contains(sMode))
            {
                cmb.SelectedItem = sMode;
            }
            else if (cmb.Items.Contains("Segoe UI"))
            {
                cmb.SelectedItem = "Segoe UI";
            }
            else if (cmb.Items.Count > 0)
            {
                cmb.SelectedIndex = 0;
            }
            else
            {
                Console.WriteLine("No mode available in the dropdown list.");
            }
        }

        /// <summary>
        /// Saves the slot's path as the chosen sponsor right away, then redraws the strip so the
        /// highlight moves to the new choice.
        /// </summary>
        private void Sponsor_Select(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            sSpLogoPath = pic.Tag?.ToString();
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", sSpLogoPath);
            // A slot without a sponsor stores no choice and keeps the blank image, as the erase button does.
            if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            LoadSponsorImagesFromXML();
            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1f);
        }

        /// <summary>
        /// Clears all three borders and marks the chosen button in lime, and saves the choice at
        /// once. LoadInitValues also calls it with null EventArgs, which works because only the
        /// sender's Name is used.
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
                    // For the two built-in backgrounds the path box shows the option name instead
                    // of a file name.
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
                    tbBackPath.Text = Path.GetFileName(cRun.ReadXML("config.xml", "CONFIG", "BACK", "AnnouncePath"));
                    break;
            }

            cRun.UpdateXML("config.xml", "CONFIG", "BACK", "Announce", sBackground);
            // Moves focus off the clicked button.
            picSp01.Focus();
        }

        /// <summary>
        /// All five colours are written on every call, including when the dialog returns an empty
        /// value and nothing changes, so the section always matches the buttons shown.
        /// </summary>
        private void SelectColor(object sender, EventArgs e)
        {
            Button clickedButton = (Button)sender;

            // Read the current color from the selected button
            string currentColor = ColorTranslator.ToHtml(clickedButton.BackColor);

            // Open the color picker dialog with the current color
            string colorHex = frmSelectColor.ShowColorPickerDialog(currentColor);

            // Update the button's background color if a color was selected
            if (!string.IsNullOrEmpty(colorHex))
            {
                clickedButton.BackColor = ColorTranslator.FromHtml(colorHex);
            }

            // Update XML configuration with all button colors
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + btnCombo.Text, "Color01", ColorTranslator.ToHtml(btnColor01.BackColor));
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + btnCombo.Text, "Color02", ColorTranslator.ToHtml(btnColor02.BackColor));
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + btnCombo.Text, "Color03", ColorTranslator.ToHtml(btnColor03.BackColor));
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + btnCombo.Text, "Color04", ColorTranslator.ToHtml(btnColor04.BackColor));
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + btnCombo.Text, "Color05", ColorTranslator.ToHtml(btnColor05.BackColor));
        }

        public void ShowForm()
        {
            // Set before LoadInitValues so the home logo is drawn at full strength and the guest
            // logo dimmed.
            sTeam = "Home";
            LoadInitValues();
            // Runs after LoadInitValues because it compares slots with the sSpLogoPath that call
            // just loaded.
            LoadSponsorImagesFromXML();
            // Selects tab 1, which sets iTab to 1 and loads its stored text.
            btnTab_Click(btnTab01, null);
            Show();
            BringToFront();
            tb03.Focus();
        }

        /// <summary>
        /// Any sender not named picLogoHome counts as Guest. Both logos are reread from start.xml,
        /// with the chosen one at 1 and the other at 0.2, and the matching label turns aqua.
        /// </summary>
        private void Team_Select(object sender, EventArgs e)
        {
            picLogoHome.BackgroundImage = null;
            picLogoGuest.BackgroundImage = null;

            string name = ((PictureBox)sender).Name;
            sTeam = name == "picLogoHome" ? "Home" : "Guest";

            lblHome.ForeColor = sTeam == "Home" ? Color.Aqua : Color.DarkGray;
            lblGuest.ForeColor = sTeam == "Home" ? Color.DarkGray : Color.Aqua;

            cRun.LoadImageToPictureBox(picLogoHome, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"), sTeam == "Home" ? 1f : 0.2f);
            cRun.LoadImageToPictureBox(picLogoGuest, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"), sTeam == "Guest" ? 1f : 0.2f);
        }

        /// <summary>
        /// Only tb03 is handled: entering it hides the style panel and shows its clear button.
        /// </summary>
        private void tb_focus(object sender, EventArgs e)
        {
            string name = ((TextBox)sender).Name;
            switch (name)
            {
                case "tb03":
                    pConfig.Visible = false;
                    btnDel03.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Resets all four tab buttons to the dark colour and then highlights the clicked one. The
        /// stored text keeps line breaks as the two characters \n, turned back into real newlines
        /// here. Text is saved only by btnShow_Click, so switching tabs loads stored text over any
        /// unsaved edits.
        /// </summary>
        private void btnTab_Click(object sender, EventArgs e)
        {
            btnTab01.BackColor = btnTab02.BackColor = btnTab03.BackColor = btnTab04.BackColor = Color.FromArgb(37, 37, 37);
            btnTab01.FlatAppearance.BorderColor = btnTab02.FlatAppearance.BorderColor = btnTab03.FlatAppearance.BorderColor = btnTab04.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);

            string name = ((Button)sender).Name;
            switch (name)
            {
                case "btnTab01":
                    iTab = 1;
                    btnTab01.BackColor = Color.RoyalBlue;
                    btnTab01.FlatAppearance.BorderColor = Color.RoyalBlue;
                    tb03.Text = cRun.ReadXML("config.xml", "CONFIG", "ANNOUNCE", "Tab01").Replace(@"\n", Environment.NewLine);
                    break;
                case "btnTab02":
                    iTab = 2;
                    btnTab02.BackColor = Color.RoyalBlue;
                    btnTab02.FlatAppearance.BorderColor = Color.RoyalBlue;
                    tb03.Text = cRun.ReadXML("config.xml", "CONFIG", "ANNOUNCE", "Tab02").Replace(@"\n", Environment.NewLine);
                    break;
                case "btnTab03":
                    iTab = 3;
                    btnTab03.BackColor = Color.RoyalBlue;
                    btnTab03.FlatAppearance.BorderColor = Color.RoyalBlue;
                    tb03.Text = cRun.ReadXML("config.xml", "CONFIG", "ANNOUNCE", "Tab03").Replace(@"\n", Environment.NewLine);
                    break;
                case "btnTab04":
                    iTab = 4;
                    btnTab04.BackColor = Color.RoyalBlue;
                    btnTab04.FlatAppearance.BorderColor = Color.RoyalBlue;
                    tb03.Text = cRun.ReadXML("config.xml", "CONFIG", "ANNOUNCE", "Tab04").Replace(@"\n", Environment.NewLine);
                    break;
            }
        }

        /// <summary>
        /// The full path is stored while the box shows only the file name. Cancelling leaves both
        /// unchanged.
        /// </summary>
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = cG.OPENMEDIA_DIALOG_FILTER,
                FilterIndex = 1,
                Multiselect = false,
                Title = "Select Media File"
            };

            using (OpenFileDialog dialog = openFileDialog)
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    tbBackPath.Text = Path.GetFileName(dialog.FileName);
                    cRun.UpdateXML("config.xml", "CONFIG", "BACK", "AnnouncePath", dialog.FileName);
                }
            }
        }

        private void tb03_Leave(object sender, EventArgs e)
        {
            // The clear button stays visible only while it holds focus, so it can still take its
            // click.
            if (!btnDel03.Focused)
            {
                btnDel03.Visible = false;
            }
        }

        /// <summary>
        /// Hides rather than closes, so the same instance can be shown again through ShowForm.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) => Hide();

        /// <summary>
        /// Stores an empty sponsor, which LoadInitValues reads back as the blank image. Redrawing
        /// the strip then dims every slot whose path differs from the blank path.
        /// </summary>
        private void btnEraseSp_Click(object sender, EventArgs e)
        {
            picLogoSp.BackgroundImage = null;
            sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", string.Empty);
            LoadSponsorImagesFromXML();
        }

        private void btnDel03_Click(object sender, EventArgs e)
        {
            tb03.Text = "";
            // Returning focus to the box fires tb_focus again, which keeps the clear button
            // visible.
            tb03.Focus();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            pConfig.Visible = false;
            // The slot key is "Tab0" + iTab, giving Tab01 to Tab04 for iTab 1 to 4. Newlines
            // become the literal \n, the reverse of btnTab_Click.
            cRun.UpdateXML("config.xml", "CONFIG", "ANNOUNCE", "Tab0" + iTab.ToString(), tb03.Text.Replace(Environment.NewLine, @"\n"));
            cRun.CalculateTimeDifference(tb03.Text);
            // Payload order: the "ANNOUNCE" tag, mode, raw text with real newlines, background
            // keyword, team logo, sponsor path, then two nulls. Path.Combine returns sSpLogoPath
            // unchanged when it is already rooted, as the Blank.png fallback is.
            cG.f_MAIN.ReWriteHTML4Announce(null, new string[] { "ANNOUNCE", cmbMode.Text, tb03.Text, sBackground, cG.f_MAIN.GetTeamLogo(sTeam), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sSpLogoPath), null, null });
        }

        /// <summary>
        /// The button sits over the combo box and opens its list, standing in for the combo's own
        /// look.
        /// </summary>
        private void btnCombo_Click(object sender, EventArgs e) => cmbMode.DroppedDown = true;

        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The main form may not exist yet, so it is notified only when present.
            if (cG.f_MAIN != null) cG.f_MAIN.ModeDisplay(cmbMode.Text);

            // Must be set before LoadGrid below, because LoadGrid reads the colours from the
            // section named by btnCombo.Text.
            btnCombo.Text = cmbMode.Text;
            pConfig.Visible = false;
            cG.sMediaDisplayMode = cmbMode.Text;
            cRun.UpdateXML("config.xml", "CONFIG", "ANNOUNCE", "DisplayMode", cmbMode.Text);
            // Standart has no style settings, so its config button is hidden; every other mode
            // reloads the grid for its own section.
            if (cmbMode.Text == "Standart")
            {
                btnConfig.Visible = false;
                pConfig.Visible = false;
            }
            else
            {
                btnConfig.Visible = true;
                pConfig.Visible = false;
                LoadGrid(cmbMode.Text);
            }
        }

        private void btnConfig_Click(object sender, EventArgs e) => pConfig.Visible = !pConfig.Visible;

        private void dgvCSS_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks in the property-name column switch to programmatic edit mode, so users cannot
            // type over the names. Value cells edit on a keystroke or F2.
            if (e.RowIndex >= 0 && e.ColumnIndex == dgvCSS.Columns["colCSS"].Index)
            {
                dgvCSS.EditMode = DataGridViewEditMode.EditProgrammatically;
            }
            else
            {
                dgvCSS.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }

            btnSelectFont.Visible = false;

            Rectangle cellDisplayRectangle = dgvCSS.GetCellDisplayRectangle(dgvCSS.CurrentRow.Cells["colValue"].ColumnIndex, e.RowIndex, true);
            // Pins the font button inside the right edge of the value cell, 1 px in. Example: a
            // cell at X 128 and width 178 with the 26 px button gives 128 + 178 − 26 − 1 = 279.
            btnSelectFont.Location = new Point(cellDisplayRectangle.X + cellDisplayRectangle.Width - btnSelectFont.Width - 1, cellDisplayRectangle.Y + 1);

            string cssKey = dgvCSS.CurrentRow.Cells["colCSS"].Value?.ToString() ?? string.Empty;
            // The font picker is offered only on the font-family row.
            if (cssKey.IndexOf("font-family", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                btnSelectFont.Visible = true;
            }
        }

        /// <summary>
        /// Reads rows by position in LoadGrid's order, 0 to 5. Rows 4 and 5 are saved only when
        /// present, because Shape keeps four rows and Gradient and the stripe modes keep five.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "font-family", dgvCSS.Rows[0].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "font-size", dgvCSS.Rows[1].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "font-weight", dgvCSS.Rows[2].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "bottom", dgvCSS.Rows[3].Cells["colValue"].Value?.ToString());
            if (dgvCSS.Rows.Count > 4) cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "text-shadow", dgvCSS.Rows[4].Cells["colValue"].Value?.ToString());
            if (dgvCSS.Rows.Count > 5) cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "text-stroke", dgvCSS.Rows[5].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "Color01", ColorTranslator.ToHtml(btnColor01.BackColor));
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "Color02", ColorTranslator.ToHtml(btnColor02.BackColor));
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "Color03", ColorTranslator.ToHtml(btnColor03.BackColor));
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "Color04", ColorTranslator.ToHtml(btnColor04.BackColor));
            cRun.UpdateXML("config.xml", "CONFIG", "DRAW_SVG_" + cmbMode.Text, "Color05", ColorTranslator.ToHtml(btnColor05.BackColor));
        }

        private void btnSelectFont_Click(object sender, EventArgs e)
        {
            // Prefills the picker with the current cell value, or an empty string if there is
            // none.
            string initialFont = dgvCSS.CurrentRow?.Cells["colValue"]?.Value?.ToString() ?? "";

            using (var fontForm = new frmSelectFont(initialFont))
            {
                if (fontForm.ShowDialog() == DialogResult.OK)
                {
                    dgvCSS.CurrentRow.Cells["colValue"].Value = fontForm.SelectedFont;
                    // Commits the new value so the grid does not keep a stale edit in progress.
                    dgvCSS.EndEdit();
                }
            }
        }

        /// <summary>
        /// Stretches the title bar to full width, keeps the close button 6 px from its right edge
        /// and centres the main panel horizontally. Example: a width of 933 and panel width of 620
        /// gives Left = (933 − 620) / 2 = 156.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            pTitle.Left = 0; pTitle.Top = 0; pTitle.Width = ClientSize.Width;
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;
            pCenterForm.Left = (ClientSize.Width - pCenterForm.Width) / 2;
            AutoScroll = false;
            HorizontalScroll.Visible = false;
            VerticalScroll.Visible = false;
        }

        private void frmInfoAnnounce_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form first from any child. SuppressKeyPress
            // stops the child from also acting on it, and PerformClick routes through
            // btnClose_Click to Hide.
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
        }
    }
}
