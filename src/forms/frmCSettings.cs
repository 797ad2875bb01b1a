/*
 * Runs the borderless settings window: a column of tab buttons switches between a license panel
 * and a property grid, or opens separate design, remote and language forms inside the main
 * window's work area. A typed license key is decoded through cG.DecodeLicenseKey and accepted only
 * if its decoded ID matches the displayed computer ID. Acceptance sets feature flags in shared cG
 * fields, and Save writes the key to water7License.xml. Grid edits are checked in
 * dgvProp_CellEndEdit, copied into cG fields, and then written by UpdateStartXml, which saves
 * start.xml and redraws the board. The form is shown only through ShowForm, which calls base.Show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using waterBoard7.Properties;
using System.Globalization;
using System.Diagnostics;
using System.IO;
using System.Drawing.Drawing2D;
using System.Reflection;
using waterBoard7.forms;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;

namespace waterBoard7.forms
{
    public partial class frmCSettings : Form
    {
        /// <summary>
        /// Value of a colValue cell captured in dgvProp_CellBeginEdit, so that
        /// dgvProp_CellValidating can put it back when the user clears the cell.
        /// </summary>
        private object originalValue;
        /// <summary>
        /// Child forms are created along with this form and are embedded only when
        /// Application.OpenForms has no open instance of the same type; otherwise the open instance
        /// is resized and reused.
        /// </summary>
        private frmSettingsDesignST f_ST = new frmSettingsDesignST();

        private frmSettingsLang f_Lang = new frmSettingsLang();

        private frmSettingsRemote f_Remote = new frmSettingsRemote();

        /// <summary>
        /// Tab name passed to frmSettingsLang.ShowForm. OpenLanguage changes it for one call, and
        /// the default is restored afterwards.
        /// </summary>
        private string sLanguageTab = "Language";

        public frmCSettings()
        {
            this.InitializeComponent();
            // The grid is styled before rows exist, and the row count is fixed before LoadGrid
            // runs.
            cRun.PaintDataGrid(this.dgvProp);
            this.dgvProp.AllowUserToAddRows = false;
            this.dgvProp.ColumnHeadersVisible = true;
            // LoadGrid and dgvProp_CellEndEdit address Rows[0] through Rows[10] directly, so the
            // grid must have exactly these eleven rows before LoadGrid is called, or the indexing
            // throws.
            this.dgvProp.RowCount = 11;
            // The USB panel is moved up over the computer-ID area. ShowForm later decides whether
            // it is visible.
            this.pUSBFound.Top = 31;
            this.LoadLanguage();
            this.LoadGrid();
            // Row 4 is greyed out because dgvProp_CellEndEdit overwrites whatever is typed there
            // with cG.iMaxResolution.
            this.dgvProp.Rows[4].Cells[0].Style.ForeColor = Color.DarkGray;
            this.dgvProp.Rows[4].Cells[1].Style.ForeColor = Color.DarkGray;
            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
            this.tbDeviceID.Text = cG.sPC_ID;
            // Assigning Text raises tbLicenseKey_TextChanged, so the stored key is decoded and
            // validated as soon as the form is built.
            this.tbLicenseKey.Text = cRun.LoadTextBox("water7License.xml");
            this.lblWebLink.Text = cG.sAppWebNameLink;
            // Making the button a child of the grid puts its Location in grid coordinates, which
            // is what GetCellDisplayRectangle returns in dgvProp_CellClick.
            this.dgvProp.Controls.Add(this.btnSelectMode);
            // Only the exact string "True" checks the box. Setting Checked raises
            // cbUSB_CheckedChanged, which writes the same value back to start.xml.
            if (cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "UseUSBDongle") == "True")
            {
                cbUSB.Checked = true;
            }

            this.pVendor.Image = cRun.GetImage("common/images/Vendor.png");
            this.pVendor.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        /// <summary>
        /// Fills the grid: property labels come from lang.xml under
        /// LANG/&lt;key&gt;/&lt;cG.sLang&gt;, and values come from start.xml SETTINGS/BOARD or from
        /// cG fields. If lang.xml is missing, the whole method is skipped and every cell stays
        /// empty.
        /// </summary>
        private void LoadGrid()
        {
            if (System.IO.File.Exists("common/xml/lang.xml"))
            {
                XDocument xDocument = XDocument.Load("common/xml/lang.xml");
                this.dgvProp.Columns["colProp"].HeaderText = xDocument.Element("LANG")?.Element("Properties")?.Element(cG.sLang)?.Value ?? "Properties";
                this.dgvProp.Columns["colValue"].HeaderText = xDocument.Element("LANG")?.Element("Value")?.Element(cG.sLang)?.Value ?? "Value";
                // Rows 0 to 3 have no fallback text, so a missing translation leaves only the
                // prefix, for example "L: ".
                this.dgvProp.Rows[0].Cells["colProp"].Value = "L: " + xDocument.Element("LANG")?.Element("Left")?.Element(cG.sLang)?.Value;
                this.dgvProp.Rows[1].Cells["colProp"].Value = "T: " + xDocument.Element("LANG")?.Element("Top")?.Element(cG.sLang)?.Value;
                this.dgvProp.Rows[2].Cells["colProp"].Value = "W: " + xDocument.Element("LANG")?.Element("Width")?.Element(cG.sLang)?.Value;
                this.dgvProp.Rows[3].Cells["colProp"].Value = "H: " + xDocument.Element("LANG")?.Element("Height")?.Element(cG.sLang)?.Value;
                this.dgvProp.Rows[4].Cells["colProp"].Value = xDocument.Element("LANG")?.Element("MaxResolution")?.Element(cG.sLang)?.Value ?? "MaxResolution";
                this.dgvProp.Rows[5].Cells["colProp"].Value = xDocument.Element("LANG")?.Element("PeriodsPenaltysSettings")?.Element(cG.sLang)?.Value ?? "Periods & Penalty Settings";
                this.dgvProp.Rows[6].Cells["colProp"].Value = xDocument.Element("LANG")?.Element("PenaltyConfig")?.Element(cG.sLang)?.Value ?? "Penalty Config";
                this.dgvProp.Rows[7].Cells["colProp"].Value = xDocument.Element("LANG")?.Element("BackgroundVideoOpacity")?.Element(cG.sLang)?.Value ?? "BackgroundVideoOpacity";
                this.dgvProp.Rows[8].Cells["colProp"].Value = xDocument.Element("LANG")?.Element("ScoreSeperator")?.Element(cG.sLang)?.Value ?? "Score Seperator";
                this.dgvProp.Rows[9].Cells["colProp"].Value = xDocument.Element("LANG")?.Element("ImagePlayDuration")?.Element(cG.sLang)?.Value ?? "Image Play Duration";
                // row[10] = End Penalty On Goal
                this.dgvProp.Rows[10].Cells["colProp"].Value = xDocument.Element("LANG")?.Element("EndPenaltyOnGoal")?.Element(cG.sLang)?.Value ?? "End Penalty On Goal";

                // start.xml is loaded without an existence check. Each missing element falls back
                // to the literal after ??, for example Width becomes "400".
                XDocument xmlDoc = XDocument.Load("start.xml");
                this.dgvProp.Rows[0].Cells["colValue"].Value = xmlDoc.Element("SETTINGS")?.Element("BOARD")?.Element("Left")?.Value ?? "0";
                this.dgvProp.Rows[1].Cells["colValue"].Value = xmlDoc.Element("SETTINGS")?.Element("BOARD")?.Element("Top")?.Value ?? "0";
                this.dgvProp.Rows[2].Cells["colValue"].Value = xmlDoc.Element("SETTINGS")?.Element("BOARD")?.Element("Width")?.Value ?? "400";
                this.dgvProp.Rows[3].Cells["colValue"].Value = xmlDoc.Element("SETTINGS")?.Element("BOARD")?.Element("Height")?.Value ?? "300";
                // Rows 4 and 5 come from cG fields, not from start.xml. Row 5 joins the four
                // period values with semicolons, so iP1 to iP4 of 10, 10, 5, 5 show as
                // "10;10;5;5".
                this.dgvProp.Rows[4].Cells["colValue"].Value = cG.iMaxResolution;
                this.dgvProp.Rows[5].Cells["colValue"].Value = cG.iP1.ToString() + ";" + cG.iP2.ToString() + ";" + cG.iP3.ToString() + ";" + cG.iP4.ToString();
                this.dgvProp.Rows[6].Cells["colValue"].Value = xmlDoc.Element("SETTINGS")?.Element("BOARD")?.Element("PenaltyConfig")?.Value ?? "120;2;0;0;0;0;#2";
                this.dgvProp.Rows[7].Cells["colValue"].Value = xmlDoc.Element("SETTINGS")?.Element("BOARD")?.Element("BackVideoOpacity")?.Value ?? "6";
                this.dgvProp.Rows[8].Cells["colValue"].Value = xmlDoc.Element("SETTINGS")?.Element("BOARD")?.Element("ScoreSeperator")?.Value ?? string.Empty;
                this.dgvProp.Rows[9].Cells["colValue"].Value = xmlDoc.Element("SETTINGS")?.Element("BOARD")?.Element("ImagePlayDuration")?.Value ?? "5";
                this.dgvProp.Rows[10].Cells["colValue"].Value = xmlDoc.Element("SETTINGS")?.Element("BOARD")?.Element("EndPenaltyOnGoal")?.Value ?? "1"; 
                // ── PenaltyConfig tooltip ──
                string penaltyConfig = cG.sPenaltyConfig;
                string tooltipText = BuildPenaltyTooltip(penaltyConfig);
                this.dgvProp.Rows[6].Cells["colValue"].ToolTipText = tooltipText;
                this.dgvProp.Rows[6].HeaderCell.ToolTipText = tooltipText;

                // Rows 6 and 10 are filled but hidden. Their values are still read and written by
                // dgvProp_CellEndEdit and UpdateStartXml.
                this.dgvProp.Rows[6].Visible = false;
                this.dgvProp.Rows[10].Visible = false;
            }
        }

        /// <summary>
        /// Sets every visible caption from lang.xml in the current language, falling back to
        /// built-in English. Afterwards it widens the top-level buttons to fit their text and moves
        /// the help button next to the first tab.
        /// </summary>
        private void LoadLanguage()
        {
            if (System.IO.File.Exists("common/xml/lang.xml"))
            {
                XDocument xDocument = XDocument.Load("common/xml/lang.xml");
                this.btnTab01.Text = xDocument.Element("LANG")?.Element("License")?.Element(cG.sLang)?.Value ?? "License";
                this.btnTab02.Text = xDocument.Element("LANG")?.Element("ScreenSettings")?.Element(cG.sLang)?.Value ?? "ScreenSettings";
                this.btnTab03.Text = xDocument.Element("LANG")?.Element("StScoreboardDesign")?.Element(cG.sLang)?.Value ?? "[St]andard Board Design";
                this.btnTab04.Text = xDocument.Element("LANG")?.Element("SpScoreboardDesign")?.Element(cG.sLang)?.Value ?? "[Sp]onsored Board Design";
                this.btnTab05.Text = xDocument.Element("LANG")?.Element("AdScoreboardDesign")?.Element(cG.sLang)?.Value ?? "[Ad]vertisement Board Design";
                this.btnTab06.Text = xDocument.Element("LANG")?.Element("CKScoreboardDesign")?.Element(cG.sLang)?.Value ?? "[CK] Board Design";
                this.btnTab07.Text = xDocument.Element("LANG")?.Element("RemoteControl")?.Element(cG.sLang)?.Value ?? "Remote Control";
                // The leading spaces leave room for the icon that the designer aligns to the left
                // of these two buttons.
                this.btnTab08.Text = "      Language";
                this.btnTab09.Text = "      Youtube Tutorials";
                this.lblDevID.Text = xDocument.Element("LANG")?.Element("ComputerID")?.Element(cG.sLang)?.Value ?? "Computer ID";
                // The chained assignment gives the main and USB "License Key" labels the same
                // text.
                this.lblLic.Text = this.lbl02.Text = xDocument.Element("LANG")?.Element("LicenseKey")?.Element(cG.sLang)?.Value ?? "License Key";
                this.btnSave.Text = xDocument.Element("LANG")?.Element("Save")?.Element(cG.sLang)?.Value ?? "Save";
                this.lbl00.Text = xDocument.Element("LANG")?.Element("CreateUSBLicense")?.Element(cG.sLang)?.Value ?? "Create USB License";
                this.lbl01.Text = xDocument.Element("LANG")?.Element("USBLicenseDetected")?.Element(cG.sLang)?.Value ?? "USB License Detected";
                this.cbUSB.Text = xDocument.Element("LANG")?.Element("UseUSBLicense")?.Element(cG.sLang)?.Value ?? "Use USB License";
                this.lblQS.Text = xDocument.Element("LANG")?.Element("QuestionAndSupport")?.Element(cG.sLang)?.Value ?? "QuestionAndSupport";
                // The support label gains the application email and the executing assembly's
                // version, each on its own line.
                this.lblQS.Text = this.lblQS.Text + "\n" + cG.sAppEmail;
                this.lblQS.Text = this.lblQS.Text + "\nVersion : " + Assembly.GetExecutingAssembly().GetName().Version?.ToString();
                // The tooltip component is created here because the designer declares the field
                // without creating it.
                toolTip = new ToolTip();
                toolTip.SetToolTip(this.btnUSB, xDocument.Element("LANG")?.Element("CreateUSBLicense")?.Element(cG.sLang)?.Value ?? "Create USB License");
                var font = this.Font;
                using (Graphics g = this.CreateGraphics())
                {
                    // Only the form's direct children are resized, which are the tab buttons and
                    // btnHelp; buttons inside the panels keep their designer width. Each width is
                    // the measured text width plus 28 pixels, so text measuring 84.3 px gives 84 +
                    // 28 = 112.
                    foreach (Control control in this.Controls)
                    {
                        if (control is Button button)
                        {
                            SizeF size = g.MeasureString(button.Text, font);
                            button.Width = (int)size.Width + 28;
                        }
                    }
                }
            }
            else
            {
                // Without lang.xml, captions are set to English and no button is resized, so the
                // designer widths remain.
                this.btnTab01.Text = "License";
                this.btnTab02.Text = "Display Properties";
                this.btnTab03.Text = "[St]andard Board Design";
                this.btnTab04.Text = "[Sp]onsored Board Design";
                this.btnTab05.Text = "[Ad]vertisement Board Design";
                this.btnTab06.Text = "[CK] Board Design";
                this.btnTab07.Text = "Remote Control";
                this.lblDevID.Text = "Computer ID";
                this.lblLic.Text = "License Key";
                this.btnSave.Text = "Save";
                this.lblQS.Text = "Use USB License";
                this.lblQS.Text = "Question and Support";
                this.lblQS.Text = this.lblQS.Text + "\n" + cG.sAppEmail;
                this.lblQS.Text = this.lblQS.Text + "\nVersion : " + Assembly.GetExecutingAssembly().GetName().Version?.ToString();
            }
            // This runs after any resizing above, so the help button always sits 4 px to the right
            // of the first tab's current edge.
            btnHelp.Left = btnTab01.Left + btnTab01.Width + 4;
        }

        /// <summary>
        /// Keeps the layout tied to the form's size. The embedded child forms match this form, the
        /// license panel is pinned to the right edge from y = 12 to the bottom, and the properties
        /// panel copies its bounds so both tabs use the same area.
        /// </summary>
        private void frmSettings_Resize(object sender, EventArgs e)
        {
            this.f_ST.Width = base.Width;
            this.f_ST.Height = base.Height;
            this.f_Lang.Width = base.Width;
            this.f_Lang.Height = base.Height;
            this.pLicense.Top = 12;
            this.pLicense.Height = base.Height - this.pLicense.Top;
            this.pLicense.Left = base.Width - this.pLicense.Width;
            this.lblWebLink.Width = this.pLicense.Width - 24;
            // The support block is anchored 12 px above the bottom of the license panel, so it
            // moves whenever the panel's height changes.
            this.pSupport.Top = this.pLicense.Height - this.pSupport.Height - 12;
            this.pProperties.Location = this.pLicense.Location;
            this.pProperties.Size = this.pLicense.Size;
            this.dgvProp.Width = this.pProperties.Width - 24;
            this.dgvProp.Height = this.pProperties.Height - this.dgvProp.Top - 24;
            // Integer division runs before the multiplication. For a grid 400 wide, colProp is
            // 400/3*2-1 = 265 and colValue is 400/3-1 = 132, for a total of 397, which stays below
            // the grid width.
            this.dgvProp.Columns["colProp"].Width = (this.dgvProp.Width / 3 * 2) - 1;
            this.dgvProp.Columns["colValue"].Width = (this.dgvProp.Width / 3) - 1;
            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        /// <summary>
        /// Accepts the key only when the decoded feature number's decimal text starts with "9" and
        /// the decoded ID equals the displayed computer ID. It then sets the cG license fields,
        /// runs the run-date check, and only if that check passes stores the key and the maximum
        /// resolution.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            (string sUSB_ID, string iMaxResolution, string dExpireDate, int iSelectedFeat) tuple = cG.DecodeLicenseKey(this.tbLicenseKey.Text.Trim());
            if (tuple.iSelectedFeat.ToString().StartsWith("9") && tuple.sUSB_ID.ToString().Trim() == this.tbDeviceID.Text.Trim())
            {
                cG.sLicenseKey = this.tbLicenseKey.Text.Trim();
                // With last digit d = iSelectedFeat % 10, GPU is enabled when d > 0 and the number
                // is odd, and the extra player when d > 1. Examples: 93 gives GPU 1 and EMP 1, 92
                // gives GPU 0 and EMP 1, 91 gives GPU 1 and EMP 0, and 90 gives neither.
                cG.iUseGPU = ((tuple.iSelectedFeat % 10) <= 0 || tuple.iSelectedFeat % 2 != 1) ? 0 : 1;
                cG.iUseEMP = (tuple.iSelectedFeat % 10) > 1 ? 1 : 0;
                // A maximum resolution that is not numeric becomes 0, which then caps width and
                // height edits at 0 in dgvProp_CellEndEdit.
                cG.iMaxResolution = (int.TryParse(tuple.iMaxResolution.ToString(), out var result) ? result : 0);
                cG.iModel = (int.TryParse(tuple.iSelectedFeat.ToString(), out var result2) ? result2 : 0);
                // The expiry date must match yyyy-MM-dd exactly under the invariant culture;
                // anything else gets the fixed fallback date below.
                if (DateTime.TryParseExact(tuple.dExpireDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var result3))
                {
                    cG.dExpireDate = result3;
                }
                else
                {
                    cG.dExpireDate = DateTime.ParseExact("2028-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
                }
                // Green is set before the run-date check, and the check may still change it to
                // MistyRose.
                this.tbLicenseKeyFound.BackColor = (this.tbLicenseKey.BackColor = Color.Lime);
                // CheckRunDate receives the decrypted BOARD/Run value from start.xml and the
                // expiry date. A true result rejects the key: the CPU path marker is cleared and
                // nothing is saved, but the cG fields assigned above keep their new values.
                if (cRun.CheckRunDate(cG.Decrypt(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Run")), cG.dExpireDate))
                {
                    cG.sCp_Path = string.Empty;
                    this.tbLicenseKeyFound.BackColor = (this.tbLicenseKey.BackColor = Color.MistyRose);
                    return;
                }
                // The key is persisted only after both the match test and the run-date check have
                // passed.
                SaveTextBox(this.tbLicenseKey.Text.Trim());
                cRun.UpdateXML("start.xml", "SETTINGS", "LICENSE", "MaxResolution", tuple.iMaxResolution.ToString());
                cRun.Message(cRun.ReadXML("common/xml/lang.xml", "LANG", "Success", cG.sLang), cRun.ReadXML("common/xml/lang.xml", "LANG", "ValidKey", cG.sLang), Color.Lime, Color.Navy);
            }
            else
            {
                // On rejection the stored key is put back. Assigning Text raises
                // tbLicenseKey_TextChanged, which re-validates the restored key and resets the
                // markers and badges.
                cRun.Message(cRun.ReadXML("common/xml/lang.xml", "LANG", "Warning", cG.sLang), cRun.ReadXML("common/xml/lang.xml", "LANG", "NotValidKey", cG.sLang), Color.Crimson, Color.White);
                this.tbLicenseKey.Text = cRun.LoadTextBox("water7License.xml");
                cG.sLicenseKey = this.tbLicenseKey.Text.Trim();
            }
        }

        /// <summary>
        /// Writes the key as a single CDATA Key element under the License root of
        /// water7License.xml. The file is created if it does not exist, the root is added if it is
        /// missing, and an existing Key element is removed before the new one is added.
        /// </summary>
        private void SaveTextBox(string s)
        {
            // Load or create XML
            XDocument xml;
            XElement root;

            if (System.IO.File.Exists("water7License.xml"))
            {
                xml = XDocument.Load("water7License.xml");
                root = xml.Element("License");
                if (root == null)
                {
                    root = new XElement("License");
                    xml.Add(root);
                }
            }
            else
            {
                root = new XElement("License");
                xml = new XDocument(root);
            }

            // Remove old textbox element if exists
            XElement existing = root.Element("Key");
            if (existing != null)
                existing.Remove();

            // Add textbox text inside CDATA (safe for special characters)
            root.Add(new XElement("Key", new XCData(s)));

            // Save
            xml.Save("water7License.xml");
        }

        /// <summary>
        /// Applies the same decode and match test as btnSave_Click on every text change, including
        /// the assignment in the constructor, but saves nothing. Its effect is to set or clear
        /// cG.sCp_Path to "/", the marker that ShowForm, UpdateStartXml and btnHelp_Click read as a
        /// valid computer license.
        /// </summary>
        private void tbLicenseKey_TextChanged(object sender, EventArgs e)
        {
            (string sUSB_ID, string iMaxResolution, string dExpireDate, int iSelectedFeat) tuple = cG.DecodeLicenseKey(this.tbLicenseKey.Text.Trim());
            if (tuple.iSelectedFeat.ToString().StartsWith("9") && tuple.sUSB_ID.ToString().Trim() == this.tbDeviceID.Text.Trim())
            {
                cG.sCp_Path = "/";
                cG.iUseGPU = ((tuple.iSelectedFeat % 10) <= 0 || tuple.iSelectedFeat % 2 != 1) ? 0 : 1;
                cG.iUseEMP = (tuple.iSelectedFeat % 10) > 1 ? 1 : 0;
                cG.iMaxResolution = (int.TryParse(tuple.iMaxResolution.ToString(), out var result) ? result : 0);
                cG.iModel = (int.TryParse(tuple.iSelectedFeat.ToString(), out var result2) ? result2 : 0);
                if (DateTime.TryParseExact(tuple.dExpireDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var result3))
                {
                    cG.dExpireDate = result3;
                }
                else
                {
                    cG.dExpireDate = DateTime.ParseExact("2028-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
                }
                this.tbLicenseKeyFound.BackColor = (this.tbLicenseKey.BackColor = Color.Lime);
                if (cRun.CheckRunDate(cG.Decrypt(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Run")), cG.dExpireDate))
                {
                    cG.sCp_Path = string.Empty;
                    this.tbLicenseKeyFound.BackColor = (this.tbLicenseKey.BackColor = Color.MistyRose);
                    return;
                }

                // The GPU and eMP badges are shown only for the features the key enables, and the
                // info button switches to the OK status icon.
                this.btnGPU.Visible = cG.iUseGPU == 1;
                this.btnEMP.Visible = cG.iUseEMP == 1;
                this.btnCPUInfo.Image = Resources.StatusOK_15_15;
            }
            else
            {
                // On failure the badges still follow the current cG flags, so flags set earlier by
                // a valid key keep their badges visible.
                cG.sCp_Path = string.Empty;
                this.tbLicenseKeyFound.BackColor = (this.tbLicenseKey.BackColor = Color.LightGray);
                this.btnGPU.Visible = cG.iUseGPU == 1;
                this.btnEMP.Visible = cG.iUseEMP == 1;
                this.btnCPUInfo.Image = Resources.Help15;
            }
        }

        /// <summary>
        /// The setting is stored as the text "True" or "False", which the constructor compares
        /// against "True".
        /// </summary>
        private void cbUSB_CheckedChanged(object sender, EventArgs e)
        {
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "UseUSBDongle", this.cbUSB.Checked.ToString());
        }

        /// <summary>
        /// Selecting everything on focus, and again on mouse-up in the handlers below, keeps the
        /// whole ID selected even after a click would otherwise place the caret.
        /// </summary>
        private void tbDeviceID_Enter(object sender, EventArgs e)
        {
            this.tbDeviceID.SelectionStart = 0;
            this.tbDeviceID.SelectAll();
        }

        private void tbLicenseKey_Enter(object sender, EventArgs e)
        {
            this.tbLicenseKey.SelectionStart = 0;
            this.tbLicenseKey.SelectAll();
        }

        private void tbDeviceID_MouseUp(object sender, MouseEventArgs e)
        {
            this.tbDeviceID.SelectionStart = 0;
            this.tbDeviceID.SelectAll();
        }

        private void tbLicenseKey_MouseUp(object sender, MouseEventArgs e)
        {
            this.tbLicenseKey.SelectionStart = 0;
            this.tbLicenseKey.SelectAll();
        }

        /// <summary>
        /// The label text, set from cG.sAppWebNameLink in the constructor, is handed to the
        /// operating system shell, which opens it with the default handler for that kind of target.
        /// </summary>
        private void lblWebLink_Click(object sender, EventArgs e)
        {
            Process.Start(new ProcessStartInfo
            {
                FileName = this.lblWebLink.Text,
                UseShellExecute = true
            });
        }

        /// <summary>
        /// Resets all nine tab buttons to the inactive colour; btnTab_Click then highlights the
        /// chosen tab where it applies.
        /// </summary>
        private void PaintDisableButtons()
        {
            this.btnTab01.BackColor = Color.DarkSlateGray;
            this.btnTab02.BackColor = Color.DarkSlateGray;
            this.btnTab03.BackColor = Color.DarkSlateGray;
            this.btnTab04.BackColor = Color.DarkSlateGray;
            this.btnTab05.BackColor = Color.DarkSlateGray;
            this.btnTab06.BackColor = Color.DarkSlateGray;
            this.btnTab07.BackColor = Color.DarkSlateGray;
            this.btnTab08.BackColor = Color.DarkSlateGray;
            this.btnTab09.BackColor = Color.DarkSlateGray;
        }

        /// <summary>
        /// Chooses the action from the sender's Name, which is why OpenRemote can pass btnTab07
        /// directly. Tabs 01 and 02 swap the two panels. Tabs 03 to 06 all open the same
        /// frmSettingsDesignST, and tab 07 opens the remote form. For tabs 03 to 07 no button is
        /// re-highlighted after the reset.
        /// </summary>
        private void btnTab_Click(object sender, EventArgs e)
        {
            this.PaintDisableButtons();
            string name = ((Control)sender).Name;
            switch (name)
            {
                case "btnTab01":
                    this.btnTab01.BackColor = Color.RoyalBlue;
                    this.pLicense.Visible = true;
                    this.pProperties.Visible = false;

                    break;
                case "btnTab02":
                    this.btnTab02.BackColor = Color.RoyalBlue;
                    this.pLicense.Visible = false;
                    this.pProperties.Visible = true;

                    break;
                case "btnTab03":
                case "btnTab04":
                case "btnTab05":
                case "btnTab06":
                    {
                        // An open design form is resized to the work area and shown again; only
                        // when none is open is the form's own instance embedded.
                        frmSettingsDesignST fBoard = System.Windows.Forms.Application.OpenForms.OfType<frmSettingsDesignST>().FirstOrDefault();
                        if (fBoard != null)
                        {
                            fBoard.Width = cG.f_MAIN.GetWorkArea().Width;
                            fBoard.Height = cG.f_MAIN.GetWorkArea().Height;
                            fBoard.ShowForm();
                        }
                        else
                        {
                            // TopLevel must be false before the form is added to another control's
                            // Controls collection, because WinForms refuses to add a top-level
                            // control.
                            this.f_ST.TopLevel = false;
                            this.f_ST.Width = cG.f_MAIN.GetWorkArea().Width;
                            this.f_ST.Height = cG.f_MAIN.GetWorkArea().Height;
                            cG.f_MAIN.GetWorkArea().Controls.Add(this.f_ST);
                            this.f_ST.ShowForm();
                        }
                        break;
                    }

                case "btnTab07":
                    {
                        var fRemote = Application.OpenForms.OfType<frmSettingsRemote>().FirstOrDefault();
                        if (fRemote != null)
                        {
                            fRemote.Width = cG.f_MAIN.GetWorkArea().Width;
                            fRemote.Height = cG.f_MAIN.GetWorkArea().Height;
                            fRemote.ShowForm();
                        }
                        else
                        {
                            this.f_Remote.TopLevel = false;
                            this.f_Remote.Width = cG.f_MAIN.GetWorkArea().Width;
                            this.f_Remote.Height = cG.f_MAIN.GetWorkArea().Height;
                            cG.f_MAIN.GetWorkArea().Controls.Add(this.f_Remote);
                            this.f_Remote.ShowForm();
                        }
                        break;
                    }

            }
        }
        /// <summary>
        /// Enables only the design tab that matches cG.sDisplayType; any other value leaves all
        /// four disabled. It then applies the license state: the USB marker is checked first, then
        /// the CPU marker. If the run-date check fails for the active marker, that marker is
        /// cleared and the method returns before Show, so the form stays hidden.
        /// </summary>
        public void ShowForm()
        {
            // Disable all buttons by default
            this.btnTab03.Enabled = false;
            this.btnTab04.Enabled = false;
            this.btnTab05.Enabled = false;
            this.btnTab06.Enabled = false;

            // Enable specific button based on design type
            switch (cG.sDisplayType)
            {
                case "St": this.btnTab03.Enabled = true; break;
                case "Sp": this.btnTab04.Enabled = true; break;
                case "Ad": this.btnTab05.Enabled = true; break;
                case "CK": this.btnTab06.Enabled = true; break;
            }

            // Handle license path checks
            if (cG.sSb_Path == "/")
            {
                if (cRun.CheckRunDate(
                    cG.Decrypt(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Run")),
                    cG.dExpireDate))
                {
                    cG.sSb_Path = string.Empty;
                    return;
                }
                // With a valid USB license the USB panel is shown, together with its feature
                // badges, device ID and license key.
                this.pUSBFound.Visible = true;
                this.btnGPUU.Visible = cG.iUseGPU == 1;
                this.btnEMPU.Visible = cG.iUseEMP == 1;
                this.tbUSBDeviceID.Text = cG.sUSB_ID;
                this.tbLicenseKeyFound.Text = cG.sLicenseKey;
            }
            else
            {
                this.pUSBFound.Visible = false;
                if (cG.sCp_Path == "/")
                {
                    if (cRun.CheckRunDate(
                        cG.Decrypt(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Run")),
                        cG.dExpireDate))
                    {
                        cG.sCp_Path = string.Empty;
                        return;
                    }
                    // btnUSBInfo always carries the OK status icon from the designer, so copying
                    // its image marks the CPU license as valid.
                    this.btnCPUInfo.Image = this.btnUSBInfo.Image;
                }
            }

            // This is also reached when neither marker is "/", so the form opens showing no valid
            // license.
            base.Show();
            this.BringToFront();
        }

        /// <summary>
        /// Row 5's value is made read-only, so periods change only through btnSelectMode and
        /// frmTimeSet. The clock button is placed 2 px inside the right edge of the clicked row's
        /// value cell: a cell at X 265 and width 132 gives 265 + 132 - 26 - 2 = 369. It is visible
        /// only on row 5.
        /// </summary>
        private void dgvProp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.dgvProp.Rows[5].Cells["colValue"].ReadOnly = true;
            if (e.RowIndex >= 0 && e.ColumnIndex == this.dgvProp.Columns["colProp"].Index)
            {
                // Cells in the property-name column cannot start editing from a keystroke or F2;
                // value cells can.
                this.dgvProp.EditMode = DataGridViewEditMode.EditProgrammatically;
            }
            else
            {
                this.dgvProp.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
            // CurrentRow supplies only the column index; the row used is e.RowIndex.
            Rectangle cellRect = this.dgvProp.GetCellDisplayRectangle(this.dgvProp.CurrentRow.Cells["colValue"].ColumnIndex, e.RowIndex, true);
            this.btnSelectMode.Location = new Point(cellRect.X + cellRect.Width - this.btnSelectMode.Width - 2, cellRect.Y + 1);
            this.btnSelectMode.Visible = e.RowIndex == 5;
        }

        /// <summary>
        /// Applies the same edit-mode rule when a cell is entered with the keyboard, which does not
        /// raise CellClick.
        /// </summary>
        private void dgvProp_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == this.dgvProp.Columns["colProp"].Index)
            {
                this.dgvProp.EditMode = DataGridViewEditMode.EditProgrammatically;
            }
            else
            {
                this.dgvProp.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }

        /// <summary>
        /// For edits in the value column, each row case normalises the cell and copies it into its
        /// cG field, putting back a default or the current cG value when the input is invalid.
        /// UpdateStartXml then runs after every edit, whichever column was edited.
        /// </summary>
        private void dgvProp_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                switch (e.RowIndex)
                {
                    case 0:
                        // The cell is rewritten with cRun.Val's result, and the integer cast of
                        // that result becomes cG.iLeft.
                        this.dgvProp.Rows[0].Cells["colValue"].Value = cRun.Val(this.dgvProp.Rows[0].Cells["colValue"].Value.ToString());
                        cG.iLeft = (int)cRun.Val(this.dgvProp.Rows[0].Cells["colValue"].Value.ToString());
                        break;
                    case 1:
                        this.dgvProp.Rows[1].Cells["colValue"].Value = cRun.Val(this.dgvProp.Rows[1].Cells["colValue"].Value.ToString());
                        cG.iTop = (int)cRun.Val(this.dgvProp.Rows[1].Cells["colValue"].Value.ToString());
                        break;
                    case 2:
                        // Width and height are capped at cG.iMaxResolution. With a maximum of
                        // 1920, typing 2500 stores 1920.
                        if (cRun.Val(this.dgvProp.Rows[2].Cells["colValue"].Value.ToString()) > cG.iMaxResolution)
                        {
                            this.dgvProp.Rows[2].Cells["colValue"].Value = cG.iMaxResolution;
                        }
                        else
                        {
                            this.dgvProp.Rows[2].Cells["colValue"].Value = cRun.Val(this.dgvProp.Rows[2].Cells["colValue"].Value.ToString());
                        }
                        cG.iWidth = (int)cRun.Val(this.dgvProp.Rows[2].Cells["colValue"].Value.ToString());
                        break;
                    case 3:
                        if (cRun.Val(this.dgvProp.Rows[3].Cells["colValue"].Value.ToString()) > cG.iMaxResolution)
                        {
                            this.dgvProp.Rows[3].Cells["colValue"].Value = cG.iMaxResolution;
                        }
                        else
                        {
                            this.dgvProp.Rows[3].Cells["colValue"].Value = cRun.Val(this.dgvProp.Rows[3].Cells["colValue"].Value.ToString());
                        }
                        cG.iHeight = (int)cRun.Val(this.dgvProp.Rows[3].Cells["colValue"].Value.ToString());
                        break;
                    case 4:
                        // The cell is overwritten with cG.iMaxResolution before it is read back,
                        // so whatever was typed in row 4 is discarded.
                        this.dgvProp.Rows[4].Cells["colValue"].Value = cG.iMaxResolution;
                        cG.iMaxResolution = (int)cRun.Val(this.dgvProp.Rows[4].Cells["colValue"].Value.ToString());
                        break;
                    case 5:
                        {
                            // Invalid input is replaced by the current period values. After this,
                            // the text has exactly four integer fields, so each int.Parse below
                            // succeeds and every length check passes.
                            if (!IsValidPeriod(this.dgvProp.Rows[5].Cells["colValue"].Value.ToString()))
                            {
                                this.dgvProp.Rows[5].Cells["colValue"].Value = cG.iP1.ToString() + ";" + cG.iP2.ToString() + ";" + cG.iP3.ToString() + ";" + cG.iP4.ToString();
                            }
                            string s = this.dgvProp.Rows[5].Cells["colValue"].Value.ToString();
                            string[] array = s.Split(';');
                            if (array.Length >= 1)
                            {
                                cG.iP1 = int.Parse(array[0]);
                            }
                            if (array.Length >= 2)
                            {
                                cG.iP2 = int.Parse(array[1]);
                            }
                            if (array.Length >= 3)
                            {
                                cG.iP3 = int.Parse(array[2]);
                            }
                            if (array.Length >= 4)
                            {
                                cG.iP4 = int.Parse(array[3]);
                            }

                            break;
                        }
                    case 6:
                        {
                            // A null, blank or malformed penalty string becomes the seven-field
                            // default before it is stored in cG.sPenaltyConfig.
                            DataGridViewCell cell = this.dgvProp.Rows[6].Cells["colValue"];
                            string val = cell.Value?.ToString();
                            if (string.IsNullOrWhiteSpace(val) || !IsValidPenalty(val))
                            {
                                cell.Value = "120;2;0;0;0;0;#2";
                            }
                            cG.sPenaltyConfig = cell.Value.ToString();
                            break;
                        }

                    case 7:
                        // Opacity must be between 0 and 10, and invalid input becomes 6. cRun.Val
                        // then produces the value that is cast to int for cG.
                        if (!IsValidOpacity(this.dgvProp.Rows[7].Cells["colValue"].Value.ToString()))
                        {
                            this.dgvProp.Rows[7].Cells["colValue"].Value = 6;
                        }
                        cG.iBackVideoOpacity = (int)cRun.Val(this.dgvProp.Rows[7].Cells["colValue"].Value.ToString());
                        break;
                    case 8:
                        // Row 8 is exempt from the empty check in dgvProp_CellValidating, so a
                        // cleared cell becomes an empty separator.
                        if (this.dgvProp.Rows[8].Cells["colValue"].Value == null)
                        {
                            cG.sScoreSeperator = string.Empty;
                        }
                        else
                        {
                            cG.sScoreSeperator = this.dgvProp.Rows[8].Cells["colValue"].Value.ToString();
                        }
                        break;
                    case 9:
                        // Durations outside whole numbers 1 to 120 reset to 5.
                        if (!IsValidDuration(this.dgvProp.Rows[9].Cells["colValue"].Value.ToString()))
                        {
                            this.dgvProp.Rows[9].Cells["colValue"].Value = 5;
                        }
                        cG.iImageDuration = (int)cRun.Val(this.dgvProp.Rows[9].Cells["colValue"].Value.ToString());
                        break;
                    case 10:
                        // Only "0" or "1" is kept. Anything else, including an empty cell, sets
                        // both the cG field and the cell to 1.
                        string sEndPenalty = dgvProp.Rows[10].Cells["colValue"].Value?.ToString().Trim();
                        cG.iEndPenaltyOnGoal = (sEndPenalty == "0" || sEndPenalty == "1") ? int.Parse(sEndPenalty) : 1;
                        if (sEndPenalty != "0" && sEndPenalty != "1") dgvProp.Rows[10].Cells["colValue"].Value = 1;
                        break;
                }
            }
            UpdateStartXml();
        }
        /// <summary>
        /// Copies the board fields from cG into SETTINGS/BOARD, where SetElementValue creates any
        /// missing child. PERIOD is written only while a license marker is "/" and the run-date
        /// check passes; if that check fails, both markers are cleared and the method returns
        /// without saving anything. LICENSE/MaxResolution is written last, then the file is saved
        /// and the board redrawn.
        /// </summary>
        public static void UpdateStartXml()
        {
            XDocument xDocument = XDocument.Load("start.xml");
            XElement xElement = xDocument.Root.Element("BOARD");
            if (xElement != null)
            {
                xElement.SetElementValue("Top", cG.iTop);
                xElement.SetElementValue("Left", cG.iLeft);
                xElement.SetElementValue("Width", cG.iWidth);
                xElement.SetElementValue("Height", cG.iHeight);
                xElement.SetElementValue("ImagePlayDuration", cG.iImageDuration);
                xElement.SetElementValue("BackVideoOpacity", cG.iBackVideoOpacity);
                xElement.SetElementValue("ScoreSeperator", cG.sScoreSeperator);
                xElement.SetElementValue("PenaltyConfig", cG.sPenaltyConfig);
                xElement.SetElementValue("EndPenaltyOnGoal", cG.iEndPenaltyOnGoal);
            }
            if (cG.sSb_Path == "/" || cG.sCp_Path == "/")
            {
                if (cRun.CheckRunDate(
                    cG.Decrypt(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Run")),
                    cG.dExpireDate))
                {
                    cG.sSb_Path = string.Empty;
                    cG.sCp_Path = string.Empty;
                    // Returning here skips xDocument.Save, so the BOARD changes made above in this
                    // call are not written.
                    return;
                }
                XElement xElement2 = xDocument.Root.Element("PERIOD");
                if (xElement2 != null)
                {
                    xElement2.SetElementValue("P1", cG.iP1);
                    xElement2.SetElementValue("P2", cG.iP2);
                    xElement2.SetElementValue("P3", cG.iP3);
                    xElement2.SetElementValue("P4", cG.iP4);
                }
            }
            XElement xElement3 = xDocument.Root.Element("LICENSE");
            if (xElement3 != null)
            {
                xElement3.SetElementValue("MaxResolution", cG.iMaxResolution);
            }
            xDocument.Save("start.xml");
            cRun.RedrawBoard();
        }
        /// <summary>
        /// Accepts whole numbers from 1 to 120 inclusive, so "0", "121" and "1.5" fail.
        /// </summary>
        private bool IsValidDuration(string input)
        {
            if (int.TryParse(input, out var result))
            {
                return result >= 1 && result <= 120;
            }
            return false;
        }

        /// <summary>
        /// Accepts any number from 0 to 10 inclusive, parsed with the current culture's number
        /// format.
        /// </summary>
        private bool IsValidOpacity(string input)
        {
            if (double.TryParse(input, out var result))
            {
                return result >= 0.0 && result <= 10.0;
            }
            return false;
        }

        /// <summary>
        /// Requires exactly four semicolon-separated integers, so "10;10;5" and "10;10;5;x" both
        /// fail, while "10;10;5;5" passes.
        /// </summary>
        private bool IsValidPeriod(string input)
        {
            string[] array = input.Split(';');
            if (array.Length != 4)
            {
                return false;
            }
            foreach (string s in array)
            {
                if (!int.TryParse(s, out var _))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Requires seven fields: fields 0, 2 and 4 must be integers, fields 1, 3 and 5 must not be
        /// blank, and field 6 must be an integer once every '#' is removed. "120;2;0;0;0;0;#2"
        /// passes because 120, 0 and 0 parse, "2", "0" and "0" are non-blank, and "#2" becomes 2.
        /// </summary>
        private bool IsValidPenalty(string input)
        {
            string[] array = input.Split(';');
            if (array.Length != 7)
            {
                return false;
            }

            if (!int.TryParse(array[0], out _)) return false;
            if (string.IsNullOrWhiteSpace(array[1])) return false;
            if (!int.TryParse(array[2], out _)) return false;
            if (string.IsNullOrWhiteSpace(array[3])) return false;
            if (!int.TryParse(array[4], out _)) return false;
            if (string.IsNullOrWhiteSpace(array[5])) return false;

            // Handle "#2" or "2"
            array[6] = array[6].Replace("#", "");
            if (!int.TryParse(array[6], out _)) return false;

            return true;
        }

        /// <summary>
        /// Captures the value-column cell before editing so that dgvProp_CellValidating has
        /// something to restore.
        /// </summary>
        private void dgvProp_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (this.dgvProp.Columns[e.ColumnIndex].Name == "colValue")
            {
                this.originalValue = this.dgvProp.Rows[e.RowIndex].Cells["colValue"].Value;
            }
        }

        /// <summary>
        /// For every row except 8, an empty value-column entry puts back the captured value and
        /// cancels validation, which keeps the cell from being committed empty.
        /// </summary>
        private void dgvProp_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.RowIndex != 8)
            {
                if (this.dgvProp.Columns[e.ColumnIndex].Name == "colValue" &&
                    string.IsNullOrEmpty(e.FormattedValue.ToString())) // Boş kontrolü
                {
                    this.dgvProp.Rows[e.RowIndex].Cells["colValue"].Value = this.originalValue;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Uses the same reuse-or-embed pattern as the design tabs, passing sLanguageTab to choose
        /// the page the language form opens on.
        /// </summary>
        private void btnTab08_Click(object sender, EventArgs e)
        {
            var fLang = Application.OpenForms.OfType<frmSettingsLang>().FirstOrDefault();
            if (fLang != null)
            {
                fLang.Width = cG.f_MAIN.GetWorkArea().Width;
                fLang.Height = cG.f_MAIN.GetWorkArea().Height;
                fLang.ShowForm(sLanguageTab);
            }
            else
            {
                this.f_Lang.TopLevel = false;
                this.f_Lang.Width = cG.f_MAIN.GetWorkArea().Width;
                this.f_Lang.Height = cG.f_MAIN.GetWorkArea().Height;
                cG.f_MAIN.GetWorkArea().Controls.Add(this.f_Lang);
                this.f_Lang.ShowForm(sLanguageTab);
            }
        }


        /// <summary>
        /// Stores the requested tab before the click handler reads it, then restores the default
        /// for the Language button. The handler ignores its sender and args, so nulls are fine.
        /// </summary>
        public void OpenLanguage(string sType)
        {
            sLanguageTab = sType;
            this.btnTab08_Click(null, null);
            sLanguageTab = "Language";
        }

        /// <summary>
        /// The button itself is passed as sender because btnTab_Click dispatches on the sender's
        /// Name.
        /// </summary>
        public void OpenRemote()
        {
            btnTab_Click(btnTab07, null);
        }

        #region GetStartInfo
        /// <summary>
        /// The empty check matters because Clipboard.SetText throws on null or empty text.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.tbDeviceID.Text))
            {
                Clipboard.SetText(this.tbDeviceID.Text);
            }
        }

        private void btnCPUInfo_Click(object sender, EventArgs e)
        {
            // The relative path is resolved against the process's current working directory before
            // it is passed to the main form's HTML viewer.
            cG.f_MAIN.HTMLMessage(Path.GetFullPath("common\\xml\\CPULicense.html"));
        }

        /// <summary>
        /// Used by both USB buttons. Each click creates a new frmUSBLicense, docked to fill the
        /// main window's work area.
        /// </summary>
        private void btnUSB_Click(object sender, EventArgs e)
        {
            frmUSBLicense fUSB = new frmUSBLicense();
            fUSB.TopLevel = false;
            fUSB.FormBorderStyle = FormBorderStyle.None;
            fUSB.Dock = DockStyle.Fill;
            cG.f_MAIN.GetWorkArea().Controls.Add(fUSB);
            fUSB.ShowForm();
        }
        #endregion

        /// <summary>
        /// Shows a copyable license summary. "Validation" is Yes when either license marker is "/",
        /// and the dialog icon follows it. Recording is reported enabled when the last digit of
        /// cG.iModel is above 3, so 95 gives Yes and 93 gives No. The expiry date is printed as
        /// year.month.day without zero padding.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            bool isValid = (cG.sSb_Path == "/" || cG.sCp_Path == "/");
            bool hasGPU = cG.iUseGPU == 1;
            bool hasEMP = cG.iUseEMP == 1;
            bool isRecordingEnabled = cG.iModel % 10 > 3;
            // Format info nicely, copyable text
            string info =
                $"Validation: {(isValid ? "Yes" : "No")}{Environment.NewLine}" +
                $"Max Resolution: {cG.iMaxResolution}{Environment.NewLine}" +
                $"Expire Date: {cG.dExpireDate.Year}.{cG.dExpireDate.Month}.{cG.dExpireDate.Day}{Environment.NewLine}" +
                $"Model: {cG.iModel}{Environment.NewLine}" +
                $"GPU Enabled: {(hasGPU ? "Yes" : "No")}{Environment.NewLine}" +
                $"Extra Player: {(hasEMP ? "Yes" : "No")}{Environment.NewLine}" +
                $"Record & Replay: {(isRecordingEnabled ? "Yes" : "No")}{Environment.NewLine}" +
                $"{cRun.CheckRunDateResult(cG.Decrypt(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Run")), cG.dExpireDate)}";

            MessageBox.Show(
                info,
                "License Info",
                MessageBoxButtons.OK,
                isValid ? MessageBoxIcon.Information : MessageBoxIcon.Error
            );
        }

        /// <summary>
        /// Opens the tutorial playlist in the default browser through the shell. Any failure is
        /// written only to the console, so the user sees nothing.
        /// </summary>
        private void btnTab09_Click(object sender, EventArgs e)
        {
            string url = "https://www.youtube.com/playlist?list=PLexampleTutorialPlaylist";
            if (!string.IsNullOrEmpty(url))
            {
                // Ensure the URL has the proper scheme (http or https)
                if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                {
                    url = "http://" + url; // Default to http if no scheme is provided
                }

                try
                {
                    // Open the URL in the default browser
                    Process.Start(new ProcessStartInfo { FileName = url, UseShellExecute = true });
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error opening URL: " + ex.Message);
                }
            }
            else
            {
                Console.WriteLine("Please enter a URL.");
            }
        }
        /// <summary>
        /// Turns a "t1;title1;t2;title2;t3;title3;#max" string into tooltip text. Times and titles
        /// are read only when there are at least six parts, and a field that fails int.TryParse
        /// shows as 0. The maximum comes from the last part once there are at least seven parts,
        /// with its leading '#' removed; values below 1 fall back to 2. "120;2;0;0;0;0;#2" gives
        /// penalty 1 at 120 seconds with title 2, and a maximum of 2.
        /// </summary>
        private static string BuildPenaltyTooltip(string config)
        {
            int[] penaltyTimes = new int[3];
            int[] penaltyTitles = new int[3];
            int max = 2;

            if (!string.IsNullOrWhiteSpace(config))
            {
                var parts = config.Split(';');
                // Expected: t1;titleIdx1;t2;titleIdx2;t3;titleIdx3;#max
                if (parts.Length >= 6)
                {
                    int.TryParse(parts[0], out penaltyTimes[0]);
                    int.TryParse(parts[1], out penaltyTitles[0]);
                    int.TryParse(parts[2], out penaltyTimes[1]);
                    int.TryParse(parts[3], out penaltyTitles[1]);
                    int.TryParse(parts[4], out penaltyTimes[2]);
                    int.TryParse(parts[5], out penaltyTitles[2]);
                }
                if (parts.Length >= 7)
                {
                    string m = parts[parts.Length - 1].TrimStart('#');
                    if (int.TryParse(m, out int parsedMax))
                        max = parsedMax < 1 ? 2 : parsedMax;
                }
            }

            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < 3; i++)
            {
                sb.AppendLine($"Penalty {i + 1} Time : {penaltyTimes[i]} second");
                sb.AppendLine($"Penalty {i + 1} Title : {penaltyTitles[i]}");
                sb.AppendLine();
            }
            sb.Append($"Max Players In Penalty : {max}");

            return sb.ToString();
        }

        /// <summary>
        /// Opens frmTimeSet as a modal dialog owned by this form. After it closes, LoadGrid reloads
        /// every row, so row 5 shows whatever cG.iP1 to cG.iP4 hold at that point.
        /// </summary>
        private void btnSelectMode_Click(object sender, EventArgs e)
        {
            using (var frm = new frmTimeSet())
            {
                frm.ShowDialog(this);
                LoadGrid();  // refresh grid
            }
        }
    }
}
