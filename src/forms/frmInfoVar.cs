/*
 * Lets the operator edit three rows of VAR information (situation, review, decision), choose a
 * sponsor logo, the VAR logo, a background and a positive or negative decision flag, and send them
 * to the main form. ShowForm must run before the grid is used: it clears the grid, reloads the
 * sponsor boxes, and LoadInitValues adds the three rows from config.xml, start.xml and lang.xml.
 * Each selection handler writes its choice back at once through cRun.UpdateXML, so the next
 * ShowForm restores it. The two show buttons pack the fields and grid cells into a ten-slot array
 * and pass it to cG.f_MAIN, choosing the CK method when ShowForm got "CK".
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using waterBoard7.Properties;

namespace waterBoard7.forms
{
    public partial class frmInfoVar : Form
    {
        /// <summary>
        /// Created only when lang.xml exists and loads without error; otherwise it stays null and
        /// the background buttons get no tooltips.
        /// </summary>
        private ToolTip toolTip;
        /// <summary>
        /// Compared with each sponsor item's FilePath in LoadSponsorImagesFromXML to decide which
        /// sponsor box is drawn at full strength.
        /// </summary>
        string sSpLogoPath = string.Empty;
        string sVrLogoPath = string.Empty;
        string sBackground = string.Empty;
        /// <summary>
        /// Only "positive" and "negative" are ever assigned by Decision_Select.
        /// </summary>
        string sFlag = "positive";
        /// <summary>
        /// Set by ShowForm; "CK" routes both show buttons to CK_ReWriteHTML4VAR, any other value to
        /// ReWriteHTML4VAR.
        /// </summary>
        string sType = string.Empty;

        public frmInfoVar()
        {
            InitializeComponent();
            LoadLanguage();
            // The selection colours are set after PaintDataGrid, so they take precedence over any
            // selection colours it assigns.
            cRun.PaintDataGrid(dgv);
            dgv.DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 0, 0);
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(64, 0, 0);
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        // PUBLIC METODE

        public void ShowForm(string sOut)
        {
            // Kept for the show buttons, which run later and need to know which main-form method
            // to call.
            sType = sOut;

            //---- Prilagodba forme ovisno o tipu comeback-a
            if (sOut == "CK")
            {
                // CK mode hides the background and sponsor pickers and shows the Hide button,
                // which is hidden in the other mode.
                lblBackground.Visible = false; btnBack01.Visible = false; btnBack02.Visible = false; 
                btnBack03.Visible = false; tbBackPath.Visible = false; btnSelectPath.Visible = false;
                picSp01.Visible = false; picSp02.Visible = false; picSp03.Visible = false; 
                picSp04.Visible = false; picSp05.Visible = false; btnEraseSp.Visible = false;
                btnHide.Visible = true;

                pTitle.BackColor = Color.DeepPink;
                lblTitle.BackColor = Color.DeepPink;
                lblTitle.ForeColor = Color.White;
                btnClose.BackColor = Color.DeepPink;
            }
            else
            {
                lblBackground.Visible = true; btnBack01.Visible = true; btnBack02.Visible = true;
                btnBack03.Visible = true; tbBackPath.Visible = true; btnSelectPath.Visible = true;
                picSp01.Visible = true; picSp02.Visible = true; picSp03.Visible = true;
                picSp04.Visible = true; picSp05.Visible = true; btnEraseSp.Visible = true;
                btnHide.Visible = false;

                pTitle.BackColor = Color.Gainsboro;
                lblTitle.BackColor = Color.Gainsboro;
                lblTitle.ForeColor = Color.Black;
                btnClose.BackColor = Color.Gainsboro;
            }

            // Clearing first keeps repeated ShowForm calls from piling up rows, since
            // LoadInitValues always adds three more.
            dgv.Rows.Clear();
            LoadSponsorImagesFromXML();
            LoadInitValues();

            // Indexes rows 0 to 2 directly; this relies on LoadInitValues having just added
            // exactly three rows.
            for (int i = 0; i < 3; i++)
            {
                foreach (DataGridViewCell cell in dgv.Rows[i].Cells)
                {
                    cell.Style.WrapMode = DataGridViewTriState.True;
                }
                // Wrapping plus a 42-pixel height lets multi-line cell text show without resizing
                // the row.
                dgv.Rows[i].Height = 42;
            }

            Show();
            BringToFront();
            dgv.Focus();
        }

        // LOAD INIT ELEMENTS

        private void LoadLanguage()
        {
            // If the file is missing, the texts set in the designer stay and no tooltips are
            // created.
            if (File.Exists("common/xml/lang.xml"))
            {
                try
                {
                    var xdoc = XDocument.Load("common/xml/lang.xml");
                    // cG.sLang names the child element; any missing level falls back to the
                    // English literal.
                    lblTitle.Text = xdoc.Element("LANG")?.Element("VAR")?.Element(cG.sLang)?.Value ?? "VAR";
                    lblSp.Text = xdoc.Element("LANG")?.Element("Sponsor")?.Element(cG.sLang)?.Value ?? "Sponsor";
                    lblBackground.Text = xdoc.Element("LANG")?.Element("Background")?.Element(cG.sLang)?.Value ?? "Background";
                    btnShow.Text = xdoc.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
                    btnShowDecision.Text = xdoc.Element("LANG")?.Element("ShowDecision")?.Element(cG.sLang)?.Value ?? "Show Decision";
                    btnHide.Text = xdoc.Element("LANG")?.Element("Hide")?.Element(cG.sLang)?.Value ?? "Hide";

                    toolTip = new ToolTip();
                    toolTip.SetToolTip(btnBack01, xdoc.Element("LANG")?.Element("UseScoreboardBackground")?.Element(cG.sLang)?.Value ?? "Use Scoreboard Background");
                    toolTip.SetToolTip(btnBack02, xdoc.Element("LANG")?.Element("UseBlackBackground")?.Element(cG.sLang)?.Value ?? "Use Black Background");
                    toolTip.SetToolTip(btnBack03, xdoc.Element("LANG")?.Element("UseSelectedBackground")?.Element(cG.sLang)?.Value ?? "Use Selected Background");
                }
                catch (Exception ex)
                {
                    // A malformed file leaves whichever labels were set before the failure and may
                    // leave toolTip null.
                    Console.WriteLine("Language loading error: " + ex.Message);
                }
            }
        }

        private void LoadInitValues()
        {
            //---- Učitavanje informacija
            string gValue = string.Empty;

            sVrLogoPath = "common/images/VAR_Logo.png";
            // This setting decides which sponsor box LoadSponsorImagesFromXML highlights and what
            // picLogoSp shows.
            sSpLogoPath = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor");            
            sBackground = cRun.ReadXML("config.xml", "CONFIG", "BACK", "VAR");
            // An empty or unknown value falls to btnBack01; because Background_Select writes its
            // choice back, a blank setting is saved as "Scoreboard.Background" on the first show.
            switch (sBackground)
            {
                case "Scoreboard.Background":
                    Background_Select(btnBack01, null);
                    break;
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
            // An empty LogoVAR setting gives factor 0.1, otherwise 1.0; the erase and click
            // handlers use the same two factors.
            cRun.LoadImageToPictureBox(picLogoVAR, sVrLogoPath, cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoVAR") == string.Empty ? 0.1f : 1.0f);
            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1.0f);

            // Each row's Info cell comes from config key R11, R21 or R31, or else from the
            // lang.xml entry named by the last argument.
            AddRowToDataGridView(dgv, "R11", "R12", "Situation");
            AddRowToDataGridView(dgv, "R21", "R22", "Review");
            AddRowToDataGridView(dgv, "R31", "R32", "Decision");

            // A non-empty Info0n value overrides the Info set by AddRowToDataGridView; stored
            // two-character "\n" sequences become real line breaks, so "Goal\nOffside" shows as
            // two lines.
            gValue = cRun.ReadXML("config.xml", "CONFIG", "VAR", "Info01");
            if (!string.IsNullOrEmpty(gValue))
            {
                dgv.Rows[0].Cells["colInfo"].Value = gValue.Replace("\\n", Environment.NewLine);
            }

            gValue = cRun.ReadXML("config.xml", "CONFIG", "VAR", "Info02");
            if (!string.IsNullOrEmpty(gValue))
            {
                dgv.Rows[1].Cells["colInfo"].Value = gValue.Replace("\\n", Environment.NewLine);
            }

            gValue = cRun.ReadXML("config.xml", "CONFIG", "VAR", "Info03");
            if (!string.IsNullOrEmpty(gValue))
            {
                dgv.Rows[2].Cells["colInfo"].Value = gValue.Replace("\\n", Environment.NewLine);
            }

            // The Text cells are always overwritten here, replacing what AddRowToDataGridView read
            // from the R-keys.
            dgv.Rows[0].Cells["colText"].Value = cRun.ReadXML("config.xml", "CONFIG", "VAR", "Text01").Replace("\\n", Environment.NewLine) ?? string.Empty;
            dgv.Rows[1].Cells["colText"].Value = cRun.ReadXML("config.xml", "CONFIG", "VAR", "Text02").Replace("\\n", Environment.NewLine) ?? string.Empty;
            dgv.Rows[2].Cells["colText"].Value = cRun.ReadXML("config.xml", "CONFIG", "VAR", "Text03").Replace("\\n", Environment.NewLine) ?? string.Empty;

            // Anything but "positive" selects btnFlag02; Decision_Select then saves the resolved
            // value back.
            sFlag = cRun.ReadXML("config.xml", "CONFIG", "VAR", "Flag") ?? "positive";
            if (sFlag == "positive")
            {
                Decision_Select(btnFlag01, null);
            }
            else
            {
                Decision_Select(btnFlag02, null);
            }
        }

        /// <summary>
        /// Reads each config key twice, once to test and once to use; an empty Text key gives an
        /// empty cell.
        /// </summary>
        private void AddRowToDataGridView(DataGridView dgv, string colInfoKey, string colTextKey, string colInfoFallback)
        {
            int rowIndex = dgv.Rows.Add();
            dgv.Rows[rowIndex].Cells["colInfo"].Value = string.IsNullOrEmpty(cRun.ReadXML("config.xml", "CONFIG", "VAR", colInfoKey))
                ? cRun.ReadXML("common/xml/lang.xml", "LANG", colInfoFallback, cG.sLang)
                : cRun.ReadXML("config.xml", "CONFIG", "VAR", colInfoKey);
            dgv.Rows[rowIndex].Cells["colText"].Value = string.IsNullOrEmpty(cRun.ReadXML("config.xml", "CONFIG", "VAR", colTextKey))
                ? string.Empty
                : cRun.ReadXML("config.xml", "CONFIG", "VAR", colTextKey);
        }

        // DISPLAY ELEMENTS

        private void Sponsor_Select(object sender, EventArgs e)
        {
            // The Tag holds the FilePath set by LoadSponsorImagesFromXML; a box that never got an
            // item has no Tag, so the path becomes null.
            PictureBox pic = (PictureBox)sender;
            sSpLogoPath = pic.Tag?.ToString();

            //---- Action
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", sSpLogoPath);
            // Reloading redraws the boxes so the newly chosen sponsor is full strength and the
            // rest are dimmed.
            LoadSponsorImagesFromXML();

            cRun.LoadImageToPictureBox(picLogoSp, sSpLogoPath, 1.0f);
        }

        private void Background_Select(object sender, EventArgs e)
        {
            // All three borders are reset first so only the chosen button keeps the Lime border.
            btnBack01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnBack03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);

            Button btn = (Button)sender;

            switch (btn.Name)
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
                    // Only the selected-file option shows the path button; the other two options
                    // put their key text in the box instead.
                    btnSelectPath.Visible = true;
                    btnBack03.FlatAppearance.BorderColor = Color.Lime;
                    // Shows just the file name of the full path stored by btnSelectPath_Click.
                    tbBackPath.Text = Path.GetFileName(cRun.ReadXML("config.xml", "CONFIG", "BACK", "VARPath"));
                    break;
            }
            // Saved on every call, including the calls LoadInitValues makes while the form is
            // loading.
            cRun.UpdateXML("config.xml", "CONFIG", "BACK", "VAR", sBackground);
            picSp01.Focus();
        }

        // LOAD LOGOs

        private void LoadSponsorImagesFromXML()
        {
            try
            {
                var xdoc = XDocument.Load("common/data/sponsors.xml");
                // At most the first five Item elements are used, one per box; with fewer items the
                // remaining boxes keep their old image and Tag.
                var itemList = xdoc.Descendants("Item").Take(5).ToList();

                PictureBox[] pictureBoxes = { picSp01, picSp02, picSp03, picSp04, picSp05 };

                for (int i = 0; i < itemList.Count; i++)
                {
                    string path = itemList[i].Element("FilePath")?.Value;
                    // Cleared first so neither branch leaves the previous image behind.
                    pictureBoxes[i].BackgroundImage = null;

                    if (sSpLogoPath != path)
                    {
                        // Sponsors other than the current one are drawn with factor 0.2; the
                        // matching one is assigned unchanged.
                        cRun.ShowTransparent(pictureBoxes[i], cRun.GetImage(path), 0.2f);
                    }
                    else
                    {
                        pictureBoxes[i].BackgroundImage = cRun.GetImage(path);
                    }
                    pictureBoxes[i].Tag = path;
                }
            }
            catch (Exception ex)
            {
                // A missing or bad sponsors.xml leaves the boxes as they were, apart from any
                // already redrawn before the failure.
                Console.WriteLine("Sponsor image loading error: " + ex.Message);
            }
        }

        //----------------------------------------------------------------

        // FORM CONTROL

        private void frmInfoVar_Resize(object sender, EventArgs e)
        {
            pTitle.Left = 0;
            pTitle.Top = 0;
            // The title bar spans the client width and the close button sits 6 pixels from its
            // right edge.
            pTitle.Width = ClientSize.Width;
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;

            // Centres the panel: with the 933-wide client and 620-wide panel, Left = (933 - 620) /
            // 2 = 156.
            pCenterForm.Left = (ClientSize.Width - pCenterForm.Width) / 2;

            // Integer division: for a 370-wide grid, colInfo = 123 + 1 = 124 and colText = 123 * 2
            // - 2 = 244, so together they fill 368 pixels.
            dgv.Columns["colInfo"].Width = dgv.Width / 3 + 1;
            dgv.Columns["colText"].Width = dgv.Width / 3 * 2 - 2;

            //*** Ukloni scrollbar
            AutoScroll = false;
            HorizontalScroll.Visible = false;
            VerticalScroll.Visible = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only hides, so ShowForm can show the same instance again with its fields intact.
            Hide();
        }

        private void btnEraseSp_Click(object sender, EventArgs e)
        {
            picLogoSp.BackgroundImage = null;
            // The in-memory path points at Blank.png while the stored setting is cleared, so the
            // reload draws every sponsor whose path differs from it dimmed.
            sSpLogoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", string.Empty);
            LoadSponsorImagesFromXML();
        }

        private void btnEraseVAR_Click(object sender, EventArgs e)
        {
            picLogoVAR.BackgroundImage = null;
            // Redraws at 0.1 and clears LogoVAR, so the next LoadInitValues also picks 0.1.
            cRun.LoadImageToPictureBox(picLogoVAR, sVrLogoPath, 0.1f);
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoVAR", string.Empty);
        }

        private void btnSelectPath_Click(object sender, EventArgs e)
        {                        
            using (OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = cG.OPENMEDIA_DIALOG_FILTER,
                FilterIndex = 1,
                Multiselect = false,
                Title = "Select Media File"
            })
            {
                // On cancel neither the text box nor the stored VARPath changes.
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    tbBackPath.Text = Path.GetFileName(ofd.FileName);
                    // The full path is stored under VARPath, which Background_Select reads for
                    // btnBack03.
                    cRun.UpdateXML("config.xml", "CONFIG", "BACK", "VARPath", ofd.FileName);
                }
            }
        }

        private void picLogoVAR_Click(object sender, EventArgs e)
        {
            picLogoVAR.BackgroundImage = null;
            cRun.LoadImageToPictureBox(picLogoVAR, sVrLogoPath, 1.0f);
            // Stores an absolute path, making LogoVAR non-empty so the next load uses factor 1.0.
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoVAR", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sVrLogoPath));
        }

        private void dgvVAR_Leave(object sender, EventArgs e)
        {
            // The new-line hints show only while the grid is in use: a cell click shows them,
            // leaving the grid hides them.
            lblHint01.Visible = false;
            lblHint02.Visible = false;
        }

        private void dgvVAR_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            lblHint01.Visible = true;
            lblHint02.Visible = true;
        }

        private void Decision_Select(object sender, EventArgs e)
        {
            // Same pattern as Background_Select: reset both borders, mark the chosen one, save.
            btnFlag01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnFlag02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);

            Button btn = (Button)sender;

            switch (btn.Name)
            {
                case "btnFlag01":
                    sFlag = "positive";
                    btnFlag01.FlatAppearance.BorderColor = Color.Lime;
                    break;
                case "btnFlag02":
                    sFlag = "negative";
                    btnFlag02.FlatAppearance.BorderColor = Color.Lime;
                    break;
            }
            cRun.UpdateXML("config.xml", "CONFIG", "VAR", "Flag", sFlag);
            picSp01.Focus();
        }

        // BUTTONS

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Layout: [0] "VAR", [1] mode, [2] flag, [3] background, then for row i its Info at 4
            // + 2i and Text at 5 + 2i, so row 2 fills slots 8 and 9.
            string[] Values = new string[10];
            Values[0] = "VAR";
            Values[1] = "Check";
            Values[2] = sFlag;
            Values[3] = sBackground;

            // Učitavanje informacija iz DataGridView
            for (int i = 0; i < 3; i++)
            {
                if (i < dgv.Rows.Count)
                {
                    // Empty cells give "" rather than null; the array keeps real line breaks, and
                    // only the stored copies are escaped.
                    Values[4 + i * 2] = dgv.Rows[i].Cells["colInfo"].Value?.ToString() ?? "";
                    Values[5 + i * 2] = dgv.Rows[i].Cells["colText"].Value?.ToString() ?? "";

                    // Line breaks are turned into a literal \n only for the stored copy. UpdateXML
                    // escapes it once.
                    string colInfoValue = Values[4 + i * 2].Replace(Environment.NewLine, @"\n");
                    string colTextValue = Values[5 + i * 2].Replace(Environment.NewLine, @"\n");

                    cRun.UpdateXML("config.xml", "CONFIG", "VAR", $"Info0{i + 1}", colInfoValue);
                    cRun.UpdateXML("config.xml", "CONFIG", "VAR", $"Text0{i + 1}", colTextValue);
                }
                else
                {
                    Values[4 + i * 2] = "";
                    Values[5 + i * 2] = "";
                }
            }

            cRun.UpdateXML("config.xml", "CONFIG", "VAR", "Flag", sFlag);

            // Provjera tipa prikaza
            if (sType == "CK")
            {
                // cG.f_MAIN must already be set; the sType chosen in ShowForm picks the target
                // method.
                cG.f_MAIN.CK_ReWriteHTML4VAR(null, Values);
            }
            else
            {
                cG.f_MAIN.ReWriteHTML4VAR(null, Values);
            }
        }

        private void btnShowDecision_Click(object sender, EventArgs e)
        {
            //---- Promijeni grafički prikaz
            string[] Values = new string[10];
            Values[0] = "VAR";
            Values[1] = "Decision";
            Values[2] = sFlag;
            Values[3] = sBackground;
            Values[4] = "";
            Values[5] = (dgv.Rows.Count > 0) ? dgv.Rows[0].Cells["colText"].Value?.ToString() ?? "" : "";
            Values[6] = "";
            Values[7] = "";
            Values[8] = (dgv.Rows.Count > 2) ? dgv.Rows[2].Cells["colInfo"].Value?.ToString() ?? "" : "";
            Values[9] = (dgv.Rows.Count > 2) ? dgv.Rows[2].Cells["colText"].Value?.ToString() ?? "" : "";

            //*** Zapamti informacijie
            cRun.UpdateXML("config.xml", "CONFIG", "VAR", "Flag", sFlag);
            for (int i = 0; i < 3; i++)
            {
                if (i < dgv.Rows.Count)
                {
                    string colInfoValue = dgv.Rows[i].Cells["colInfo"].Value?.ToString() ?? "";
                    string colTextValue = dgv.Rows[i].Cells["colText"].Value?.ToString() ?? "";

                    // "\r\n" is replaced before lone "\n", so a Windows break becomes one "\n"
                    // rather than a stray "\r" followed by "\n".
                    colInfoValue = colInfoValue
                                       .Replace("\r\n", "\\n")
                                       .Replace("\n", "\\n");

                    colTextValue = colTextValue
                                       .Replace("\r\n", "\\n")
                                       .Replace("\n", "\\n");

                    cRun.UpdateXML("config.xml", "CONFIG", "VAR", $"Info0{i + 1}", colInfoValue);
                    cRun.UpdateXML("config.xml", "CONFIG", "VAR", $"Text0{i + 1}", colTextValue);
                }
            }

            if (sType == "CK")
            {
                cG.f_MAIN.CK_ReWriteHTML4VAR(null, Values);
            }
            else
            {
                cG.f_MAIN.ReWriteHTML4VAR(null, Values);
            }
        }

        private void frmInfoVar_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while the grid has focus;
            // suppressing it keeps the key from reaching the focused control before the form
            // hides.
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            // Asks the main form to run loadHTML on dynamicHTML01 with "blank"; the button is
            // visible only in CK mode.
            cG.f_MAIN.ExecuteJS_CK(null, "loadHTML('dynamicHTML01','blank');", null);
        }
    }
}
