/*
 * Runs the banner editor: two fixed text rows, a third row with four saved variants picked by tab
 * buttons, a background mode and a sponsor logo. ShowForm loads settings from start.xml and
 * config.xml through cRun, draws the sponsor strip, resets to tab 1 and shows the form. The fields
 * sSpLogoPath, sBackground and iTab carry the current choices between handlers. btnShow_Click
 * writes the rows back and passes everything to cG.f_MAIN.ReWriteHTML4Banner as a string array.
 * LoadInitValues must run before LoadSponsorImagesFromXML, because the strip decides which logo to
 * draw opaque by comparing against sSpLogoPath.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Security;
using System.Drawing;

namespace waterBoard7.forms
{
    public partial class frmInfoBanner : Form
    {
        /// <summary>
        /// Created only when lang.xml loads; if the file is missing, no tooltips are attached.
        /// </summary>
        private ToolTip toolTip;
        /// <summary>
        /// Path of the chosen sponsor logo, compared by exact string against each sponsor's
        /// FilePath.
        /// </summary>
        private string sSpLogoPath = string.Empty;
        /// <summary>
        /// One of "Scoreboard.Background", "Color.Black" or "SelectedFile" once Background_Select
        /// has run.
        /// </summary>
        private string sBackground = string.Empty;
        /// <summary>
        /// Tab 1 to 4; selects which Row03N key holds the third row, e.g. 3 maps to "Row033".
        /// </summary>
        private int iTab = 1;

        public frmInfoBanner()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it writes into the labels and buttons that
            // call creates.
            LoadLanguage();
        }
        private void LoadLanguage()
        {
            // A relative path, so it resolves against the current working directory, unlike
            // Blank.png, which is built from BaseDirectory.
            if (File.Exists("common/xml/lang.xml"))
            {
                try
                {
                    // Each lookup goes LANG, then the key element, then the child named by
                    // cG.sLang, and falls back to the English text when any step is missing.
                    XDocument langDoc = XDocument.Load("common/xml/lang.xml");

                    // Update form elements
                    lblTitle.Text = langDoc.Element("LANG")?.Element("Banner")?.Element(cG.sLang)?.Value ?? "Banner";
                    lblSp.Text = langDoc.Element("LANG")?.Element("Sponsor")?.Element(cG.sLang)?.Value ?? "Sponsor";
                    lblBackground.Text = langDoc.Element("LANG")?.Element("Background")?.Element(cG.sLang)?.Value ?? "Background";
                    btnShow.Text = langDoc.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
                    // Initialize tooltip
                    toolTip = new ToolTip();

                    // Fetch tooltip text from the XML for the background options
                    toolTip.SetToolTip(btnBack01, langDoc.Element("LANG")?.Element("UseScoreboardBackground")?.Element(cG.sLang)?.Value ?? "Use Scoreboard Background");
                    toolTip.SetToolTip(btnBack02, langDoc.Element("LANG")?.Element("UseBlackBackground")?.Element(cG.sLang)?.Value ?? "Use Black Background");
                    toolTip.SetToolTip(btnBack03, langDoc.Element("LANG")?.Element("UseSelectedBackground")?.Element(cG.sLang)?.Value ?? "Use Selected Background");

                    toolTip.SetToolTip(btnS01, langDoc.Element("LANG")?.Element("ShowClock")?.Element(cG.sLang)?.Value ?? "Show Clock");
                    toolTip.SetToolTip(btnS02, langDoc.Element("LANG")?.Element("ShowRemainingTime")?.Element(cG.sLang)?.Value ?? "Show Remaining Time");
                }
                catch (Exception ex)
                {
                    // On failure, controls not yet updated keep their designer text and the form
                    // still opens.
                    Console.WriteLine("Language loading error: " + ex.Message);
                }
            }
        } 
        private void LoadInitValues()
        {
            // Load values for the form
            sSpLogoPath = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor");
            // An absolute fallback, so the Path.Combine in btnShow_Click returns it unchanged.
            if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");

            sBackground = cRun.ReadXML("config.xml", "CONFIG", "BACK", "BANNER");
            tbBackPath.Text = Path.GetFileName(cRun.ReadXML("config.xml", "CONFIG","BACK","BannerPath"));
            // Example: BANNER is "SelectedFile" but BannerPath is empty, so the mode drops to
            // black instead of pointing at no file.
            if (sBackground == "SelectedFile" & tbBackPath.Text == "") sBackground = "Color.Black";
            // Reuses the button handler for highlighting. That handler also writes the mode back
            // to config.xml, so merely opening the form saves the fallback. Empty or unknown
            // values land on the scoreboard background.
            switch (sBackground)
            {
                case "Color.Black":
                    Background_Select(btnBack02, null);
                    break;
                case "SelectedFile":
                    Background_Select(btnBack03, null);
                    break;
                default:
                    // This case overwrites the file name set two lines up with the mode string.
                    Background_Select(btnBack01, null);
                    break;
            }

            // Runs after sSpLogoPath has its final value, including the blank fallback.
            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1f);
        }
        private void LoadSponsorImagesFromXML()
        {
            try
            {
                // Load the XML file
                XDocument doc = XDocument.Load("common/data/sponsors.xml");

                // Retrieve the first 5 <Item> elements
                List<XElement> items = doc.Descendants("Item").Take(5).ToList();

                // Map each sponsor image to the corresponding PictureBox
                PictureBox[] pictureBoxes = { picSp01, picSp02, picSp03, picSp04, picSp05 };
                // Only the first items.Count boxes are touched; with three entries, picSp04 and
                // picSp05 keep whatever image and Tag they had.
                for (int i = 0; i < items.Count; i++)
                {
                    string filePath = items[i].Element("FilePath")?.Value;
                    pictureBoxes[i].BackgroundImage = null;
                    // An exact string match. The same file written once as relative and once as
                    // absolute counts as not selected and is drawn at 0.2 opacity.
                    if (sSpLogoPath != filePath )
                    {
                        // Set the transparency level as needed
                        cRun.ShowTransparent(pictureBoxes[i],  cRun.GetImage(filePath), 0.2f);                       
                    }
                    else
                    {
                        pictureBoxes[i].BackgroundImage = cRun.GetImage(filePath);
                    }
                    // Store the file path in the Tag property
                    pictureBoxes[i].Tag = filePath;
                }
            }
            catch (Exception ex)
            {
                // Handle exceptions (e.g., file not found, invalid XML format)
                Console.WriteLine("Sponsor image loading error: " + ex.Message);
            }
        }    
        private void Sponsor_Select(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            // A box never filled by the loader has a null Tag, so this yields null.
            sSpLogoPath = pb.Tag?.ToString(); // Safely retrieve the file path from the Tag

            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", sSpLogoPath);
            // A slot without a sponsor stores no choice and keeps the blank image, as the erase button does.
            if (string.IsNullOrEmpty(sSpLogoPath)) sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            // Redraws the strip after sSpLogoPath changes, so the new pick turns opaque and the
            // previous one fades.
            LoadSponsorImagesFromXML();
            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1f);
        }
        private void Background_Select(object sender, EventArgs e)
        {
            // Clears every border before one is set to lime, so only the current mode stays
            // marked.
            btnBack01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);

            // Dispatches on the control's Name, so renaming a button in the designer silently
            // drops its case.
            string button = ((Button)sender).Name;
            switch (button)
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
                    // Re-read from config because the other two cases overwrite tbBackPath with
                    // the mode string.
                    tbBackPath.Text = Path.GetFileName(cRun.ReadXML("config.xml", "CONFIG", "BACK", "BannerPath"));
                    break;
            }
            // Saved on every call, including the programmatic one from LoadInitValues.
            cRun.UpdateXML("config.xml", "CONFIG", "BACK", "BANNER", sBackground);
            picSp01.Focus();
        }

        public void ShowForm()
        {
            LoadInitValues();
            // Must come after LoadInitValues so the comparison uses the saved logo rather than an
            // empty path.
            LoadSponsorImagesFromXML();
            // Resets to tab 1 on every show and reloads all three rows from config, dropping
            // unsaved edits.
            btnTab_Click(btnTab01, null);
            this.Show();
            this.BringToFront();
            // Called after Show, because a hidden control cannot take focus. Its Enter event runs
            // tb_focus, which reveals the clock panels for the third row.
            tb03.Focus();
        }
        private void tb_focus(object sender, EventArgs e)
        {
            // Sender's Name picks the case; each Enter moves p01 and p02 beside the entered box.
            string tb = ((TextBox)sender).Name;
            switch (tb)
            {
                case "tb01":
                    // Example: tb01.Top is 97, so both panels move to 92.
                    p01.Top = tb01.Top - 5;
                    p02.Top = tb01.Top - 5;
                    p01.Visible = false;
                    p02.Visible = false;
                    btnDel01.Visible = true;
                    break;
                case "tb02":
                    p01.Top = tb02.Top - 5;
                    p02.Top = tb02.Top - 5;
                    p01.Visible = false;
                    p02.Visible = false;
                    btnDel02.Visible = true;
                    break;
                case "tb03":
                    p01.Top = tb03.Top - 5;
                    p02.Top = tb03.Top - 5;
                    // Only the third row shows the clock and countdown panels, since their buttons
                    // write tokens into tb03 alone.
                    p01.Visible = true;
                    p02.Visible = true;
                    btnDel03.Visible = true;
                    break;
            }

        }
        private void btnTab_Click(object sender, EventArgs e)
        {
            // All four tabs are reset before the chosen one is painted RoyalBlue.
            btnTab01.BackColor = Color.FromArgb(37, 37, 37);
            btnTab02.BackColor = Color.FromArgb(37, 37, 37);
            btnTab03.BackColor = Color.FromArgb(37, 37, 37);
            btnTab04.BackColor = Color.FromArgb(37, 37, 37);

            btnTab01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnTab02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnTab03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnTab04.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            // Rows 1 and 2 are shared by all tabs and reread on every click, so typing in them and
            // then switching tabs loses the edit.
            tb01.Text = cRun.ReadXML("config.xml", "CONFIG", "BANNER", "Row01");
            tb02.Text = cRun.ReadXML("config.xml", "CONFIG", "BANNER", "Row02");
            string button = ((Button)sender).Name;
            switch (button)
            {
                case "btnTab01":
                    iTab = 1;
                    btnTab01.BackColor = Color.RoyalBlue;
                    btnTab01.FlatAppearance.BorderColor = Color.RoyalBlue;
                    // Converts the stored two-character sequence backslash-n into real line
                    // breaks, e.g. "Half\nTime" shows on two lines; btnShow_Click does the
                    // reverse.
                    tb03.Text= cRun.ReadXML("config.xml", "CONFIG", "BANNER", "Row031").Replace("\\n", Environment.NewLine);
                    break;
                case "btnTab02":
                    iTab = 2;
                    btnTab02.BackColor = Color.RoyalBlue;
                    btnTab02.FlatAppearance.BorderColor = Color.RoyalBlue;
                    tb03.Text = cRun.ReadXML("config.xml", "CONFIG", "BANNER", "Row032").Replace("\\n", Environment.NewLine);
                    break;
                case "btnTab03":
                    iTab = 3;
                    btnTab03.BackColor = Color.RoyalBlue;
                    btnTab03.FlatAppearance.BorderColor = Color.RoyalBlue;
                    tb03.Text = cRun.ReadXML("config.xml", "CONFIG", "BANNER", "Row033").Replace("\\n", Environment.NewLine);
                    break;
                case "btnTab04":
                    iTab = 4;
                    btnTab04.BackColor = Color.RoyalBlue;
                    btnTab04.FlatAppearance.BorderColor = Color.RoyalBlue;
                    tb03.Text = cRun.ReadXML("config.xml", "CONFIG", "BANNER", "Row034").Replace("\\n", Environment.NewLine);
                    break;

            }
        }
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog; Cancel leaves both the shown name and
            // BannerPath unchanged.
            using (OpenFileDialog ofd = new OpenFileDialog { Filter = cG.OPENMEDIA_DIALOG_FILTER, FilterIndex = 1, Multiselect = false, Title = "Select Media File" })
            {
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    tbBackPath.Text = Path.GetFileName(ofd.FileName);
                    // The full path is stored while only the file name is shown. The mode itself
                    // stays "SelectedFile", since this button is visible only in that mode.
                    cRun.UpdateXML("config.xml", "CONFIG", "BACK", "BannerPath", ofd.FileName);
                }
            }
        }

        /// <summary>
        /// Wired to the Leave event of all three rows. A delete button stays visible only if it
        /// holds focus when the row is left.
        /// </summary>
        private void tb01_Leave(object sender, EventArgs e)
        {
            if (!btnDel01.Focused) { btnDel01.Visible = false; }         
            if (!btnDel02.Focused) { btnDel02.Visible = false; }            
            if (!btnDel03.Focused) { btnDel03.Visible = false; }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides rather than closes, so the same instance and its fields survive until the next
            // ShowForm.
            this.Hide();
        }

        private void btnEraseSp_Click(object sender, EventArgs e)
        {
            // Clears the preview, saves an empty choice and redraws the strip, so every sponsor is
            // drawn faded.
            picLogoSp.BackgroundImage = null;
            sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", string.Empty);
            LoadSponsorImagesFromXML();
        }

        private void tbTime_Leave(object sender, EventArgs e)
        {
            // Check if the input is valid and in "00:00" format
            string input = tbTime.Text;
            // Text that does not parse, such as "abc", is replaced with "23:59", not the designer
            // default "21:00".
            if (TimeSpan.TryParseExact(input, @"hh\:mm", null, out TimeSpan parsedTime))
            {
                // Format the time and set it back to the TextBox
                tbTime.Text = parsedTime.ToString(@"hh\:mm");
            }
            else
            {
                // Reset the TextBox to a default time
                tbTime.Text = "23:59";
            }
        }


        private void btnDel01_Click(object sender, EventArgs e)
        {
            tb01.Text = "";
            // Focus returns to the row, whose Enter handler shows the delete button again.
            tb01.Focus();
        }

        private void btnDel02_Click(object sender, EventArgs e)
        {
            tb02.Text = "";
            tb02.Focus();
        }

        private void btnDel03_Click(object sender, EventArgs e)
        {
            tb03.Text = "";
            tb03.Focus();
        }

        private void btnS01_Click(object sender, EventArgs e)
        {
            // Replaces all of tb03 with a token. Clicks cycle: any text becomes "{00:00}", then
            // "{00:00:00}", then back to "{00:00}".
            if (tb03.Text == "{00:00}")
            {
                tb03.Text = "{00:00:00}";
            }
            else
            {
                tb03.Text = "{00:00}";
            }
        }

        private void btnS02_Click(object sender, EventArgs e)
        {
            // Example with tbTime "21:00": the first click gives "{21:00}", the second
            // "{21:00:00}", the third "{21:00}". Trim keeps stray spaces from breaking the match.
            if (tb03.Text == "{" + tbTime.Text.Trim() + "}")
            {
                tb03.Text = "{" + tbTime.Text.Trim() + ":00}";
            }
            else
            {
                tb03.Text = "{" + tbTime.Text.Trim() + "}";
            }
        }

        /// <summary>
        /// Saves the lines before showing. UpdateXML escapes the saved text once, and line breaks
        /// become a literal \n. The message goes to the slot of the current
        /// tab.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            cRun.UpdateXML("config.xml", "CONFIG", "BANNER", "Row01", tb01.Text.Replace(Environment.NewLine, @"\n"));
            cRun.UpdateXML("config.xml", "CONFIG", "BANNER", "Row02", tb02.Text.Replace(Environment.NewLine, @"\n"));
            // "Row03" plus iTab gives the same Row031 to Row034 keys that btnTab_Click reads.
            cRun.UpdateXML("config.xml", "CONFIG", "BANNER", "Row03"+ iTab.ToString(), tb03.Text.Replace(Environment.NewLine, @"\n"));
            // Gets the raw text with real line breaks, not the \n form just saved.
            var result = cRun.CalculateTimeDifference(tb03.Text);
            // Array order is "BANNER", row 1, row 2, background mode, the three result items, then
            // the logo path; rows 1 and 2 keep real line breaks here.
            string[] arg = new string[]  { "BANNER", tb01.Text, tb02.Text, sBackground, result.Item1, result.Item2.ToString(), result.Item3.ToString(), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sSpLogoPath) };
            cG.f_MAIN.ReWriteHTML4Banner(null, arg);
            Console.WriteLine($"Result: {result.Item1}, ShowSeconds: {result.Item2}, NormalText: {result.Item3}");


        }

        private void Form_Resize(object sender, EventArgs e)
        {
            // Ensure pTitle spans the entire width and stays at the top left
            pTitle.Left = 0;
            pTitle.Top = 0;
            // Example with width 933: btnClose.Left becomes 933 − 37 − 6 = 890 and
            // pCenterForm.Left becomes (933 − 620) / 2 = 156. A window narrower than 620 gives a
            // negative Left.
            pTitle.Width = this.ClientSize.Width;

            // Position the btnClose at the right edge of pTitle
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;

            // Center the pCenterForm horizontally within the form
            pCenterForm.Left = (this.ClientSize.Width - pCenterForm.Width) / 2;

            // Restrict auto-scroll to prevent scrollbars from showing
            this.AutoScroll = false;

            // Switch off scrollbars
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        /// <summary>
        /// Reaches the form before the focused control because the designer sets KeyPreview; Escape
        /// goes through the close button, so it hides the form the same way.
        /// </summary>
        private void frmInfoBanner_KeyDown(object sender, KeyEventArgs e)
        {
            // Check if the Escape key was pressed
            if (e.KeyCode == Keys.Escape)
            {
                // Prevent the key press from being processed by other controls
                e.SuppressKeyPress = true;

                // Simulate a click on the close button
                btnClose.PerformClick();
            }
        }
    }
}
