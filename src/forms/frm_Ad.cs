/*
 * Hosts an advertising screen with a five-button menu. Four buttons swap one of four embedded
 * child forms (media, camera, screen capture, banner) into a content panel, and the fifth opens a
 * settings panel. There, a property/value grid edits sections of configAd.xml. Menu_Select drives
 * the view switch, while Tab_Select picks a settings section and LoadGrid fills the grid,
 * recording the section in sParent so btnApply01_Click knows which rows to write back. Three combo
 * boxes are moved over the current row's Value cell to offer fixed choices, and a timer blinks the
 * caption of the source button that AdTimerPulseStart marked active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public class frm_Ad : Form
    {

        #region VRB
        /// <summary>
        /// Config section shown in the grid: Scoreboard, Banner01, Banner02 or DisplayMode.
        /// LoadGrid sets it and btnApply01_Click uses it as the XML parent element and to decide
        /// how many rows to save; it stays empty until the first LoadGrid.
        /// </summary>
        private string sParent = string.Empty;
        /// <summary>
        /// Button whose caption timerPulse_Tick blinks; null until AdTimerPulseStart receives
        /// Media, Camera or Capture, and any other value leaves the previous choice in place.
        /// </summary>
        private Button b_Active;
        #endregion

        #region FRM
        /// <summary>
        /// The child forms are created once with this form and reused: Menu_Select embeds them into
        /// pAd on demand, and frm_Ad_Resize keeps their size matched to pAd.
        /// </summary>
        frmAdCapture f_Capture = new frmAdCapture();
        frmAdCamera f_Camera = new frmAdCamera();
        frmAdMedia f_Media = new frmAdMedia();
        frmAdBanner f_Banner = new frmAdBanner();
        #endregion

        #region CTL
        private IContainer components = null;
        private Panel pMenu;
        private Button btnMenu04;
        private Button btnMenu03;
        private Panel pLine;
        private Button btnMenu02;
        private Button btnMenu01;
        private Button btnMenu00;
        private Panel pAd;
        private Panel pSegment;
        private DataGridView dgv;
        private Button btnTab04;
        private Button btnTab03;
        private Button btnTab02;
        private Button btnTab01;
        private Button btnApply01;
        private ComboBox cmbYes;
        private ComboBox cmbPos;
        private ComboBox cmbMode;
        private DataGridViewTextBoxColumn colProp;
        private DataGridViewTextBoxColumn colValue;
        private Timer timerPulse;
        #endregion

        /// <summary>
        /// The order matters: InitializeComponent must run first, because LoadLanguage and the
        /// combo and grid setup below touch the controls it creates.
        /// </summary>
        public frm_Ad()
        {
            InitializeComponent();
            LoadLanguage();

            // The display-mode list is filled here rather than by the designer, then restored from
            // start.xml.
            cmbMode.Items.Clear();
            string[] sMode = { "Center", "CoverCenter", "Original", "SizeToFit", "SizeToFitCenter", "Stretch", "ZoomCenter" };
            cmbMode.Items.AddRange(sMode);
            cmbMode.Text = cRun.ReadXML("start.xml", "SETTINGS", "Ad", "DisplayMode");
            // An empty restored value falls back to Stretch, which is one of the items just added.
            if (cmbMode.Text.Length < 1) cmbMode.Text = "Stretch";

            // Data Grid
            cRun.PaintDataGrid(dgv);

            dgv.RowTemplate.Height = 28;
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

            // Adding the combo boxes to the grid's own Controls makes their Location relative to
            // the grid, matching the coordinates GetCellDisplayRectangle returns in dgv_CellClick.
            dgv.Controls.Add(cmbPos);
            dgv.Controls.Add(cmbYes);
            dgv.Controls.Add(cmbMode);

        }
        /// <summary>
        /// Each caption is read from LANG/&lt;key&gt;/&lt;cG.sLang&gt; in common/xml/lang.xml, with
        /// an English default when any element on that path is missing. GetTruncatedText then fits
        /// it to the button with cG.iMaxWidth; when the file is absent the designer captions
        /// remain.
        /// </summary>
        private void LoadLanguage()
        {
            var path = "common/xml/lang.xml";
            if (File.Exists(path))
            {
                XDocument document = XDocument.Load(path);
                btnMenu00.Text = cRun.GetTruncatedText(document.Element("LANG")?.Element("MediaPlayer")?.Element(cG.sLang)?.Value ?? "Media Player", btnMenu00, cG.iMaxWidth);
                btnMenu01.Text = cRun.GetTruncatedText(document.Element("LANG")?.Element("Camera")?.Element(cG.sLang)?.Value ?? "Camera", btnMenu01, cG.iMaxWidth);
                btnMenu02.Text = cRun.GetTruncatedText(document.Element("LANG")?.Element("ScreenCapture")?.Element(cG.sLang)?.Value ?? "Screen Capture", btnMenu02, cG.iMaxWidth);
                btnMenu03.Text = cRun.GetTruncatedText(document.Element("LANG")?.Element("Banner")?.Element(cG.sLang)?.Value ?? "Banner", btnMenu03, cG.iMaxWidth);
                btnMenu04.Text = cRun.GetTruncatedText(document.Element("LANG")?.Element("Settings")?.Element(cG.sLang)?.Value ?? "Settings", btnMenu04, cG.iMaxWidth);
                btnTab01.Text = cRun.GetTruncatedText(document.Element("LANG")?.Element("Scoreboard")?.Element(cG.sLang)?.Value ?? "Scoreboard", btnTab01, cG.iMaxWidth);
                // The two banner tabs have no fallback: a missing Banner entry concatenates null
                // and leaves just "1. " or "2. ".
                btnTab02.Text = cRun.GetTruncatedText("1. " + document.Element("LANG")?.Element("Banner")?.Element(cG.sLang)?.Value, btnTab02, cG.iMaxWidth);
                btnTab03.Text = cRun.GetTruncatedText("2. " + document.Element("LANG")?.Element("Banner")?.Element(cG.sLang)?.Value, btnTab03, cG.iMaxWidth);
                btnTab04.Text = cRun.GetTruncatedText(document.Element("LANG")?.Element("Multimedia")?.Element(cG.sLang)?.Value ?? "Multimedia", btnTab04, cG.iMaxWidth);
                btnApply01.Text = document.Element("LANG")?.Element("Apply")?.Element(cG.sLang)?.Value ?? "Apply";
            }
            // This runs whether or not the language file exists, chaining the menu buttons left to
            // right with a 6-pixel gap from their current widths. For example, btnMenu00 at Left 6
            // with Width 40 puts btnMenu01 at 52.
            btnMenu01.Left = btnMenu00.Left + btnMenu00.Width + 6;
            btnMenu02.Left = btnMenu01.Left + btnMenu01.Width + 6;
            btnMenu03.Left = btnMenu02.Left + btnMenu02.Width + 6;
            btnMenu04.Left = btnMenu03.Left + btnMenu03.Width + 6;
        }
        /// <summary>
        /// Chooses the first view from start.xml's Ad/Start value: Media, Camera or Capture open
        /// that source, and anything else, including an empty value, opens settings.
        /// </summary>
        public void ShowForm()
        {
            #region Start
            string sStart = string.Empty;
            sStart = cRun.ReadXML("start.xml", "SETTINGS", "Ad", "Start");
            switch (sStart)
            {
                case "Media":
                    Menu_Select(btnMenu00, null);
                    break;
                case "Camera":
                    Menu_Select(btnMenu01, null);
                    break;
                case "Capture":
                    Menu_Select(btnMenu02, null);
                    break;
                default:
                    Menu_Select(btnMenu04, null);
                    break;
            }
            #endregion
            // This fills the Scoreboard grid even when a source view was chosen, so the hidden
            // settings panel already holds data; in the settings case it repeats the load
            // Tab_Select just did.
            LoadGrid("0");
            Show();
            BringToFront();
        }
        public void AdStopCapture()
        {
            f_Capture.Stop();
        }
        public void AdStopCamera()
        {
            f_Camera.Stop();
        }
        public void AdStopMedia()
        {
            f_Media.AdStopMedia();
        }
        public void AdStopBannerMedia(string sBanner)
        {
            f_Banner.StopBannerMedia(sBanner);
        }
        /// <summary>
        /// Calls every stop wrapper in turn, covering both banner slots "01" and "02".
        /// </summary>
        public void AdKill()
        {
            AdStopCapture();
            AdStopCamera();
            AdStopMedia();
            AdStopBannerMedia("01");
            AdStopBannerMedia("02");
        }
        /// <summary>
        /// Rebuilds the grid with one row per setting, in a fixed order: align, size, then dock and
        /// visible for banners. btnApply01_Click writes rows back by index, so the order and count
        /// here must stay in step with it. The ?? defaults apply only when ReadXML returns null,
        /// and an unknown segment leaves the grid empty with sParent unchanged.
        /// </summary>
        private void LoadGrid(string sSegment)
        {
            dgv.Rows.Clear();
            switch (sSegment)
            {
                case "0":
                    sParent = "Scoreboard";
                    dgv.Rows.Add("align", cRun.ReadXML("configAd.xml", "CONFIG", "Scoreboard", "align") ?? "Left");
                    dgv.Rows.Add("size", cRun.ReadXML("configAd.xml", "CONFIG", "Scoreboard", "size") ?? "30");
                    break;
                case "1":
                    sParent = "Banner01";
                    dgv.Rows.Add("align", cRun.ReadXML("configAd.xml", "CONFIG", "Banner01", "align") ?? "Top");
                    dgv.Rows.Add("size", cRun.ReadXML("configAd.xml", "CONFIG", "Banner01", "size") ?? "10");
                    dgv.Rows.Add("dock", cRun.ReadXML("configAd.xml", "CONFIG", "Banner01", "dock") ?? "No");
                    dgv.Rows.Add("visible", cRun.ReadXML("configAd.xml", "CONFIG", "Banner01", "visible") ?? "Yes");
                    break;
                case "2":
                    sParent = "Banner02";
                    dgv.Rows.Add("align", cRun.ReadXML("configAd.xml", "CONFIG", "Banner02", "align") ?? "Bottom");
                    dgv.Rows.Add("size", cRun.ReadXML("configAd.xml", "CONFIG", "Banner02", "size") ?? "10");
                    dgv.Rows.Add("dock", cRun.ReadXML("configAd.xml", "CONFIG", "Banner02", "dock") ?? "Yes");
                    dgv.Rows.Add("visible", cRun.ReadXML("configAd.xml", "CONFIG", "Banner02", "visible") ?? "Yes");
                    break;
                case "3":
                    sParent = "DisplayMode";
                    dgv.Rows.Add("displayMode", cRun.ReadXML("configAd.xml", "CONFIG", "DisplayMode", "displayMode") ?? "Stretch");
                    break;
            }
        }
        /// <summary>
        /// pAd and pSegment fill the same area below the menu line, and Menu_Select shows one at a
        /// time. pLine lives inside pMenu, so its Top is measured within pMenu; it serves as a form
        /// coordinate only because pMenu stays at 0,0. With the designer's pLine at 38 and height
        /// 6, both panels start at 44, the menu height.
        /// </summary>
        private void frm_Ad_Resize(object sender, EventArgs e)
        {
            // pMenu
            pMenu.Left = 0;
            pMenu.Top = 0;
            pMenu.Width = this.ClientSize.Width;
            pLine.Width = this.ClientSize.Width;

            // pAd
            pAd.Left = 0;
            pAd.Top = pLine.Top + pLine.Height;
            pAd.Width = this.ClientSize.Width;
            pAd.Height = this.ClientSize.Height - pAd.Top;

            // pSegment
            pSegment.Left = 0;
            pSegment.Top = pLine.Top + pLine.Height;
            pSegment.Width = this.ClientSize.Width;
            pSegment.Height = this.ClientSize.Height - pSegment.Top;

            // CAMERA & CAPTURE
            f_Camera.Width = pAd.Width;
            f_Camera.Height = pAd.Height;
            f_Capture.Width = pAd.Width;
            f_Capture.Height = pAd.Height;
            f_Media.Width = pAd.Width;
            f_Media.Height = pAd.Height;
            f_Banner.Width = pAd.Width;
            f_Banner.Height = pAd.Height;

            this.AutoScroll = false;        // Disable AutoScroll
            this.HorizontalScroll.Visible = false; // Hide Horizontal Scroll
            this.VerticalScroll.Visible = false;   // Hide Vertical Scroll
        }
        /// <summary>
        /// Selecting btnMenu00 first brings the media view forward and embeds f_Media if needed,
        /// before f_Media is told to play Pl.
        /// </summary>
        public void PlayPlaylist(string Pl)
        {
            if (this.InvokeRequired)
            {
                // UI thread’ine geç, metodu tekrar çağır
                this.Invoke(new Action<string>(PlayPlaylist), Pl);
                return;
            }

            Menu_Select(btnMenu00, null);
            f_Media.PlayPlaylist(Pl);
        }
        /// <summary>
        /// All four tabs are reset to DarkSlateGray before the clicked one, matched by its control
        /// Name, is highlighted and its segment 0–3 loaded. The sender must be one of these
        /// buttons, which Menu_Select honours by passing btnTab01.
        /// </summary>
        private void Tab_Select(object sender, EventArgs e)
        {
            btnTab01.BackColor = Color.DarkSlateGray;
            btnTab02.BackColor = Color.DarkSlateGray;
            btnTab03.BackColor = Color.DarkSlateGray;
            btnTab04.BackColor = Color.DarkSlateGray;
            string n = ((Button)sender).Name;
            switch (n)
            {
                case "btnTab01":
                    btnTab01.BackColor = Color.RoyalBlue;
                    LoadGrid("0");
                    break;
                case "btnTab02":
                    btnTab02.BackColor = Color.RoyalBlue;
                    LoadGrid("1");
                    break;
                case "btnTab03":
                    btnTab03.BackColor = Color.RoyalBlue;
                    LoadGrid("2");
                    break;
                case "btnTab04":
                    btnTab04.BackColor = Color.RoyalBlue;
                    LoadGrid("3");
                    break;
            }
        }
        /// <summary>
        /// Resets every menu button to the idle gray, then handles the clicked one by its Name.
        /// Each source case shows pAd and hides pSegment. If a form of that type is already open,
        /// it is re-shown, resized to pAd and the method returns early. Otherwise the field
        /// instance is made non-top-level, sized and added to pAd before its ShowForm runs.
        /// </summary>
        private void Menu_Select(object sender, EventArgs e)
        {
            btnMenu00.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu01.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu02.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu03.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu04.BackColor = Color.FromArgb(55, 55, 55);
            pLine.Focus();
            string n = ((Button)sender).Name;
            switch (n)
            {
                case "btnMenu00":
                    btnMenu00.BackColor = Color.RoyalBlue;
                    this.pAd.Visible = true;
                    this.pSegment.Visible = false;

                    // Finding an open form skips adding f_Media to pAd a second time.
                    var mediaForm = Application.OpenForms.OfType<frmAdMedia>().FirstOrDefault();
                    if (mediaForm != null)
                    {
                        mediaForm.ShowForm();
                        mediaForm.Width = this.pAd.Width;
                        mediaForm.Height = this.pAd.Height;
                        return;
                    }
                    f_Media.TopLevel = false;
                    f_Media.Width = this.pAd.Width;
                    f_Media.Height = this.pAd.Height;
                    this.pAd.Controls.Add(f_Media);
                    f_Media.ShowForm();
                    break;
                case "btnMenu01":
                    btnMenu01.BackColor = Color.RoyalBlue;
                    this.pAd.Visible = true;
                    this.pSegment.Visible = false;

                    var cameraForm = Application.OpenForms.OfType<frmAdCamera>().FirstOrDefault();
                    if (cameraForm != null)
                    {
                        cameraForm.ShowForm();
                        cameraForm.Width = this.pAd.Width;
                        cameraForm.Height = this.pAd.Height;
                        return;
                    }
                    f_Camera.TopLevel = false;
                    f_Camera.Width = this.pAd.Width;
                    f_Camera.Height = this.pAd.Height;
                    this.pAd.Controls.Add(f_Camera);
                    f_Camera.ShowForm();
                    break;
                case "btnMenu02":
                    btnMenu02.BackColor = Color.RoyalBlue;
                    this.pAd.Visible = true;
                    this.pSegment.Visible = false;

                    var captureForm = Application.OpenForms.OfType<frmAdCapture>().FirstOrDefault();
                    if (captureForm != null)
                    {
                        captureForm.ShowForm();
                        captureForm.Width = this.pAd.Width;
                        captureForm.Height = this.pAd.Height;
                        return;
                    }
                    f_Capture.TopLevel = false;
                    f_Capture.Width = this.pAd.Width;
                    f_Capture.Height = this.pAd.Height;
                    this.pAd.Controls.Add(f_Capture);
                    f_Capture.ShowForm();
                    break;
                case "btnMenu03":
                    btnMenu03.BackColor = Color.RoyalBlue;
                    this.pAd.Visible = true;
                    this.pSegment.Visible = false;

                    var bannerForm = Application.OpenForms.OfType<frmAdBanner>().FirstOrDefault();
                    if (bannerForm != null)
                    {
                        bannerForm.ShowForm();
                        bannerForm.Width = this.pAd.Width;
                        bannerForm.Height = this.pAd.Height;
                        return;
                    }
                    f_Banner.TopLevel = false;
                    f_Banner.Width = this.pAd.Width;
                    f_Banner.Height = this.pAd.Height;
                    this.pAd.Controls.Add(f_Banner);
                    f_Banner.ShowForm();
                    break;
                case "btnMenu04":
                    btnMenu04.BackColor = Color.RoyalBlue;
                    this.pAd.Visible = false;
                    this.pSegment.Visible = true;
                    // Opening settings always lands on the Scoreboard tab, and the grid reload
                    // discards any values not yet applied on another tab.
                    Tab_Select(btnTab01, null);
                    break;
            }
        }

        /// <summary>
        /// Redirects a selection on the Properties column to the Value cell of the same row, then
        /// reuses dgv_CellClick to move the combo boxes. col is captured before the redirect, so
        /// the arguments carry the column originally selected.
        /// </summary>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentCell != null)
            {
                int row = dgv.CurrentCell.RowIndex;
                int col = dgv.CurrentCell.ColumnIndex;

                // Eğer Properties sütunu seçiliyse Value sütununa odaklan
                if (dgv.CurrentCell.ColumnIndex == 0)
                {
                    dgv.CurrentCell = dgv[1, row];
                }
                DataGridViewCellEventArgs args = new DataGridViewCellEventArgs(col, row);
                dgv_CellClick(sender, args);
            }
        }
        /// <summary>
        /// After choosing the edit mode, every combo box is hidden and then placed 1 pixel inside
        /// the current Value cell, 3 pixels narrower than it. For example, a cell at X 100, Y 28
        /// sized 150 by 28 puts them at (101, 29) sized 147 by 28. Only the box matching the row's
        /// property is shown: align uses cmbPos, dock or visible uses cmbYes, and displayMode uses
        /// cmbMode; size gets none and is typed directly.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Yalnızca Value sütununa tıklandığında düzenleme aktif olsun
            if (e.RowIndex >= 0 && e.ColumnIndex == dgv.Columns["colProp"].Index)
            {
                dgv.EditMode = DataGridViewEditMode.EditProgrammatically; // Tıklamayla hiçbir şey olmasın
            }
            else
            {
                dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2; // Normal düzenleme
            }

            // ComboBox'ları gizle
            cmbPos.Visible = false;
            cmbYes.Visible = false;
            cmbMode.Visible = false;

            // Hücrenin koordinatlarını al
            Rectangle rect = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colValue"].ColumnIndex, e.RowIndex, true);

            // ComboBox'ları aynı yere taşı
            cmbPos.Location = new Point(rect.X + 1, rect.Y + 1);
            cmbPos.Size = new Size(rect.Width - 3, rect.Height);
            cmbPos.DropDownWidth = dgv.Width - 6;

            cmbYes.Location = new Point(rect.X + 1, rect.Y + 1);
            cmbYes.Size = new Size(rect.Width - 3, rect.Height);
            cmbYes.DropDownWidth = dgv.Width - 6;

            cmbMode.Location = new Point(rect.X + 1, rect.Y + 1);
            cmbMode.Size = new Size(rect.Width - 3, rect.Height);
            cmbMode.DropDownWidth = dgv.Width - 6;

            // Aktif ComboBox'ı göster
            if (dgv.CurrentRow.Cells["colProp"].Value != null)
            {
                if (dgv.CurrentRow.Cells["colProp"].Value.ToString() == "align")
                {
                    cmbPos.Visible = true;
                    // Setting Text here while cmbPos's handler is attached writes the same value
                    // back into the current row's Value cell.
                    cmbPos.Text = dgv.CurrentRow.Cells["colValue"].Value?.ToString() ?? string.Empty;
                }

                if (dgv.CurrentRow.Cells["colProp"].Value.ToString() == "dock" || dgv.CurrentRow.Cells["colProp"].Value.ToString() == "visible")
                {
                    cmbYes.Visible = true;
                    cmbYes.Text = dgv.CurrentRow.Cells["colValue"].Value?.ToString() ?? string.Empty;
                }

                if (dgv.CurrentRow.Cells["colProp"].Value.ToString() == "displayMode")
                {
                    cmbMode.Visible = true;
                    // Detaching the handler keeps the restored value from being written to the
                    // grid and to start.xml by cmbMode_SelectedIndexChanged.
                    cmbMode.SelectedIndexChanged -= cmbMode_SelectedIndexChanged;
                    cmbMode.Text = dgv.CurrentRow.Cells["colValue"].Value?.ToString() ?? string.Empty;
                    cmbMode.SelectedIndexChanged += cmbMode_SelectedIndexChanged;
                }
            }
        }
        private void cmbPos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentRow != null) // Seçilen satırda "Value" hücresine değer ata
            {
                dgv.CurrentRow.Cells["colValue"].Value = cmbPos.Text;
            }
        }
        private void cmbYes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentRow != null) // Seçilen satırda "Value" hücresine değer ata
            {
                dgv.CurrentRow.Cells["colValue"].Value = cmbYes.Text;
            }
        }
        /// <summary>
        /// Writes rows back by the fixed positions LoadGrid uses. Row 0 is always saved, row 1
        /// unless the section is DisplayMode, and rows 2 and 3 only for the banners, each keyed by
        /// its own property name. For example, on the Banner02 tab all four rows go to
        /// configAd.xml/CONFIG/Banner02.
        /// </summary>
        private void btnApply01_Click(object sender, EventArgs e)
        {
            cRun.UpdateXML("configAd.xml", "CONFIG", sParent, dgv.Rows[0].Cells["colProp"].Value?.ToString(), dgv.Rows[0].Cells["colValue"].Value?.ToString());
            if (sParent != "DisplayMode")
            {
                cRun.UpdateXML("configAd.xml", "CONFIG", sParent, dgv.Rows[1].Cells["colProp"].Value?.ToString(), dgv.Rows[1].Cells["colValue"].Value?.ToString());
            }

            if (sParent != "Scoreboard" && sParent != "DisplayMode")
            {
                cRun.UpdateXML("configAd.xml", "CONFIG", sParent, dgv.Rows[2].Cells["colProp"].Value?.ToString(), dgv.Rows[2].Cells["colValue"].Value?.ToString());
                cRun.UpdateXML("configAd.xml", "CONFIG", sParent, dgv.Rows[3].Cells["colProp"].Value?.ToString(), dgv.Rows[3].Cells["colValue"].Value?.ToString());
            }

            // Both banners are rechecked from the saved file, not just the edited one. A size of
            // exactly "0" or visible "No" stops that banner's media and blanks its page on the
            // main form. The comparison is exact, so "00" or "no" do not match.
            if (cRun.ReadXML("configAd.xml", "CONFIG", "Banner01", "size") == "0" || cRun.ReadXML("configAd.xml", "CONFIG", "Banner01", "visible") == "No")
            {
                f_Banner.StopBannerMedia("01");
                cG.f_MAIN.LoadPageAdBanner01("about:blank");
            }
            if (cRun.ReadXML("configAd.xml", "CONFIG", "Banner02", "size") == "0" || cRun.ReadXML("configAd.xml", "CONFIG", "Banner02", "visible") == "No")
            {
                f_Banner.StopBannerMedia("02");
                cG.f_MAIN.LoadPageAdBanner02("about:blank");
            }

            // The main form re-lays out its boards last, after every setting and banner change
            // above is in place.
            cG.f_MAIN.ResizeBoards();
        }
        /// <summary>
        /// A display-mode choice is persisted to start.xml at once, separately from Apply. Apply
        /// writes the grid value to configAd.xml under DisplayMode/displayMode.
        /// </summary>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentRow != null) // Seçilen satırda "Value" hücresine değer ata
            {
                dgv.CurrentRow.Cells["colValue"].Value = cmbMode.Text;
            }
            cRun.UpdateXML("start.xml", "SETTINGS", "Ad", "DisplayMode", cmbMode.Text);
        }

        /// <summary>
        /// Marks which source caption blinks and starts the timer. Banner and Settings have no
        /// case, so the timer would blink whatever b_Active held before, or nothing if it is still
        /// null.
        /// </summary>
        public void AdTimerPulseStart(string start)
        {
            switch (start)
            {
                case "Media":
                    b_Active = btnMenu00;
                    break;
                case "Camera":
                    b_Active = btnMenu01;
                    break;
                case "Capture":
                    b_Active = btnMenu02;
                    break;
            }
            timerPulse.Enabled = true;
        }
        /// <summary>
        /// All three source captions return to white, so stopping mid-blink leaves none Aqua;
        /// b_Active is kept.
        /// </summary>
        public void AdTimerPulseStop()
        {
            btnMenu00.ForeColor = Color.White;
            btnMenu01.ForeColor = Color.White;
            btnMenu02.ForeColor = Color.White;
            timerPulse.Enabled = false;
        }
        /// <summary>
        /// True while the timer is running, whether or not b_Active is set.
        /// </summary>
        public bool PulseStatus()
        {
            return timerPulse.Enabled;
        }
        /// <summary>
        /// Each 500 ms tick flips the caption between White and Aqua, giving a full blink cycle
        /// every second. Any colour other than White is treated as the lit state and turns White.
        /// </summary>
        private void timerPulse_Tick(object sender, EventArgs e)
        {
            if (b_Active == null) return;

            // Önce değerin null olmadığını kontrol et, sonra renge bak
            if (b_Active.ForeColor == Color.White)
            {
                b_Active.ForeColor = Color.Aqua;
            }
            else
            {
                b_Active.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Only the designer's components container, which holds timerPulse, is disposed here
        /// before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with pAd and pSegment hidden, so nothing shows until Menu_Select.
        /// btnMenu00 and btnTab01 start highlighted, and the numeric menu captions are replaced by
        /// LoadLanguage when the language file exists. The combo boxes start inside pSegment until
        /// the constructor moves them into the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pMenu = new Panel();
            this.btnMenu04 = new Button();
            this.btnMenu03 = new Button();
            this.pLine = new Panel();
            this.btnMenu02 = new Button();
            this.btnMenu01 = new Button();
            this.btnMenu00 = new Button();
            this.pAd = new Panel();
            this.pSegment = new Panel();
            this.cmbMode = new ComboBox();
            this.cmbYes = new ComboBox();
            this.cmbPos = new ComboBox();
            this.btnApply01 = new Button();
            this.dgv = new DataGridView();
            this.colProp = new DataGridViewTextBoxColumn();
            this.colValue = new DataGridViewTextBoxColumn();
            this.btnTab04 = new Button();
            this.btnTab03 = new Button();
            this.btnTab02 = new Button();
            this.btnTab01 = new Button();
            this.timerPulse = new Timer(this.components);
            this.pMenu.SuspendLayout();
            this.pSegment.SuspendLayout();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pMenu
            // 
            this.pMenu.BackColor = Color.FromArgb(37, 37, 37);
            this.pMenu.Controls.Add(this.btnMenu04);
            this.pMenu.Controls.Add(this.btnMenu03);
            this.pMenu.Controls.Add(this.pLine);
            this.pMenu.Controls.Add(this.btnMenu02);
            this.pMenu.Controls.Add(this.btnMenu01);
            this.pMenu.Controls.Add(this.btnMenu00);
            this.pMenu.Location = new Point(0, 0);
            this.pMenu.Name = "pMenu";
            this.pMenu.Size = new Size(800, 44);
            this.pMenu.TabIndex = 6;
            // 
            // btnMenu04
            // 
            this.btnMenu04.BackColor = Color.FromArgb(55, 55, 55);
            this.btnMenu04.Cursor = Cursors.Hand;
            this.btnMenu04.FlatAppearance.BorderColor = Color.RoyalBlue;
            this.btnMenu04.FlatAppearance.BorderSize = 0;
            this.btnMenu04.FlatStyle = FlatStyle.Flat;
            this.btnMenu04.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnMenu04.ForeColor = Color.White;
            this.btnMenu04.Location = new Point(206, 6);
            this.btnMenu04.Margin = new Padding(4);
            this.btnMenu04.Name = "btnMenu04";
            this.btnMenu04.Size = new Size(40, 32);
            this.btnMenu04.TabIndex = 92;
            this.btnMenu04.Text = "05";
            this.btnMenu04.UseVisualStyleBackColor = false;
            this.btnMenu04.Click += new EventHandler(this.Menu_Select);
            // 
            // btnMenu03
            // 
            this.btnMenu03.BackColor = Color.FromArgb(55, 55, 55);
            this.btnMenu03.Cursor = Cursors.Hand;
            this.btnMenu03.FlatAppearance.BorderColor = Color.RoyalBlue;
            this.btnMenu03.FlatAppearance.BorderSize = 0;
            this.btnMenu03.FlatStyle = FlatStyle.Flat;
            this.btnMenu03.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnMenu03.ForeColor = Color.White;
            this.btnMenu03.Location = new Point(156, 6);
            this.btnMenu03.Margin = new Padding(4);
            this.btnMenu03.Name = "btnMenu03";
            this.btnMenu03.Size = new Size(40, 32);
            this.btnMenu03.TabIndex = 91;
            this.btnMenu03.Text = "04";
            this.btnMenu03.UseVisualStyleBackColor = false;
            this.btnMenu03.Click += new EventHandler(this.Menu_Select);
            // 
            // pLine
            // 
            this.pLine.BackColor = Color.RoyalBlue;
            this.pLine.Location = new Point(0, 38);
            this.pLine.Name = "pLine";
            this.pLine.Size = new Size(620, 6);
            this.pLine.TabIndex = 90;
            // 
            // btnMenu02
            // 
            this.btnMenu02.BackColor = Color.FromArgb(55, 55, 55);
            this.btnMenu02.Cursor = Cursors.Hand;
            this.btnMenu02.FlatAppearance.BorderColor = Color.RoyalBlue;
            this.btnMenu02.FlatAppearance.BorderSize = 0;
            this.btnMenu02.FlatStyle = FlatStyle.Flat;
            this.btnMenu02.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnMenu02.ForeColor = Color.White;
            this.btnMenu02.Location = new Point(106, 6);
            this.btnMenu02.Margin = new Padding(4);
            this.btnMenu02.Name = "btnMenu02";
            this.btnMenu02.Size = new Size(40, 32);
            this.btnMenu02.TabIndex = 13;
            this.btnMenu02.Text = "03";
            this.btnMenu02.UseVisualStyleBackColor = false;
            this.btnMenu02.Click += new EventHandler(this.Menu_Select);
            // 
            // btnMenu01
            // 
            this.btnMenu01.BackColor = Color.FromArgb(55, 55, 55);
            this.btnMenu01.Cursor = Cursors.Hand;
            this.btnMenu01.FlatAppearance.BorderColor = Color.RoyalBlue;
            this.btnMenu01.FlatAppearance.BorderSize = 0;
            this.btnMenu01.FlatStyle = FlatStyle.Flat;
            this.btnMenu01.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnMenu01.ForeColor = Color.White;
            this.btnMenu01.Location = new Point(56, 6);
            this.btnMenu01.Margin = new Padding(4);
            this.btnMenu01.Name = "btnMenu01";
            this.btnMenu01.Size = new Size(40, 32);
            this.btnMenu01.TabIndex = 12;
            this.btnMenu01.Text = "02";
            this.btnMenu01.UseVisualStyleBackColor = false;
            this.btnMenu01.Click += new EventHandler(this.Menu_Select);
            // 
            // btnMenu00
            // 
            this.btnMenu00.BackColor = Color.RoyalBlue;
            this.btnMenu00.Cursor = Cursors.Hand;
            this.btnMenu00.FlatAppearance.BorderColor = Color.RoyalBlue;
            this.btnMenu00.FlatAppearance.BorderSize = 0;
            this.btnMenu00.FlatStyle = FlatStyle.Flat;
            this.btnMenu00.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnMenu00.ForeColor = Color.White;
            this.btnMenu00.Location = new Point(6, 6);
            this.btnMenu00.Margin = new Padding(4);
            this.btnMenu00.Name = "btnMenu00";
            this.btnMenu00.Size = new Size(40, 32);
            this.btnMenu00.TabIndex = 11;
            this.btnMenu00.Text = "01";
            this.btnMenu00.UseVisualStyleBackColor = false;
            this.btnMenu00.Click += new EventHandler(this.Menu_Select);
            // 
            // pAd
            // 
            this.pAd.Location = new Point(35, 447);
            this.pAd.Name = "pAd";
            this.pAd.Size = new Size(378, 186);
            this.pAd.TabIndex = 7;
            this.pAd.Visible = false;
            // 
            // pSegment
            // 
            this.pSegment.Controls.Add(this.cmbMode);
            this.pSegment.Controls.Add(this.cmbYes);
            this.pSegment.Controls.Add(this.cmbPos);
            this.pSegment.Controls.Add(this.btnApply01);
            this.pSegment.Controls.Add(this.dgv);
            this.pSegment.Controls.Add(this.btnTab04);
            this.pSegment.Controls.Add(this.btnTab03);
            this.pSegment.Controls.Add(this.btnTab02);
            this.pSegment.Controls.Add(this.btnTab01);
            this.pSegment.Location = new Point(56, 73);
            this.pSegment.Name = "pSegment";
            this.pSegment.Size = new Size(638, 246);
            this.pSegment.TabIndex = 8;
            this.pSegment.Visible = false;
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Location = new Point(237, 80);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new Size(116, 25);
            this.cmbMode.TabIndex = 176;
            this.cmbMode.SelectedIndexChanged += new EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // cmbYes
            // 
            this.cmbYes.BackColor = Color.FromArgb(37, 37, 37);
            this.cmbYes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbYes.ForeColor = Color.White;
            this.cmbYes.FormattingEnabled = true;
            this.cmbYes.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbYes.Location = new Point(237, 180);
            this.cmbYes.Name = "cmbYes";
            this.cmbYes.Size = new Size(116, 25);
            this.cmbYes.TabIndex = 147;
            this.cmbYes.Visible = false;
            this.cmbYes.SelectedIndexChanged += new EventHandler(this.cmbYes_SelectedIndexChanged);
            // 
            // cmbPos
            // 
            this.cmbPos.BackColor = Color.FromArgb(37, 37, 37);
            this.cmbPos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPos.ForeColor = Color.White;
            this.cmbPos.FormattingEnabled = true;
            this.cmbPos.Items.AddRange(new object[] {
            "Top",
            "Bottom",
            "Left",
            "Right"});
            this.cmbPos.Location = new Point(237, 131);
            this.cmbPos.Name = "cmbPos";
            this.cmbPos.Size = new Size(116, 25);
            this.cmbPos.TabIndex = 146;
            this.cmbPos.Visible = false;
            this.cmbPos.SelectedIndexChanged += new EventHandler(this.cmbPos_SelectedIndexChanged);
            // 
            // btnApply01
            // 
            this.btnApply01.BackColor = Color.Aqua;
            this.btnApply01.Cursor = Cursors.Hand;
            this.btnApply01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            this.btnApply01.FlatAppearance.BorderSize = 0;
            this.btnApply01.FlatStyle = FlatStyle.Flat;
            this.btnApply01.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnApply01.ForeColor = Color.Navy;
            this.btnApply01.Location = new Point(12, 148);
            this.btnApply01.Name = "btnApply01";
            this.btnApply01.Padding = new Padding(0, 0, 0, 2);
            this.btnApply01.Size = new Size(118, 32);
            this.btnApply01.TabIndex = 143;
            this.btnApply01.Text = "Apply";
            this.btnApply01.UseVisualStyleBackColor = false;
            this.btnApply01.Click += new EventHandler(this.btnApply01_Click);
            // 
            // dgv
            // 
            this.dgv.BackgroundColor = Color.Black;
            this.dgv.BorderStyle = BorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colProp,
            this.colValue});
            this.dgv.Location = new Point(172, 12);
            this.dgv.Name = "dgv";
            this.dgv.ScrollBars = ScrollBars.Vertical;
            this.dgv.Size = new Size(256, 200);
            this.dgv.TabIndex = 87;
            this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.SelectionChanged += new EventHandler(this.dgv_SelectionChanged);
            // 
            // colProp
            // 
            this.colProp.HeaderText = "Properties";
            this.colProp.Name = "colProp";
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            // 
            // btnTab04
            // 
            this.btnTab04.BackColor = Color.DarkSlateGray;
            this.btnTab04.Cursor = Cursors.Hand;
            this.btnTab04.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            this.btnTab04.FlatAppearance.BorderSize = 0;
            this.btnTab04.FlatAppearance.MouseOverBackColor = Color.RoyalBlue;
            this.btnTab04.FlatStyle = FlatStyle.Flat;
            this.btnTab04.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnTab04.ForeColor = Color.White;
            this.btnTab04.Location = new Point(12, 114);
            this.btnTab04.Name = "btnTab04";
            this.btnTab04.Padding = new Padding(4, 0, 0, 0);
            this.btnTab04.Size = new Size(112, 28);
            this.btnTab04.TabIndex = 86;
            this.btnTab04.Text = "Multimedya";
            this.btnTab04.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTab04.UseVisualStyleBackColor = false;
            this.btnTab04.Click += new EventHandler(this.Tab_Select);
            // 
            // btnTab03
            // 
            this.btnTab03.BackColor = Color.DarkSlateGray;
            this.btnTab03.Cursor = Cursors.Hand;
            this.btnTab03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            this.btnTab03.FlatAppearance.BorderSize = 0;
            this.btnTab03.FlatAppearance.MouseOverBackColor = Color.RoyalBlue;
            this.btnTab03.FlatStyle = FlatStyle.Flat;
            this.btnTab03.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnTab03.ForeColor = Color.White;
            this.btnTab03.Location = new Point(12, 80);
            this.btnTab03.Name = "btnTab03";
            this.btnTab03.Padding = new Padding(4, 0, 0, 0);
            this.btnTab03.Size = new Size(112, 28);
            this.btnTab03.TabIndex = 85;
            this.btnTab03.Text = "2. Banner";
            this.btnTab03.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTab03.UseVisualStyleBackColor = false;
            this.btnTab03.Click += new EventHandler(this.Tab_Select);
            // 
            // btnTab02
            // 
            this.btnTab02.BackColor = Color.DarkSlateGray;
            this.btnTab02.Cursor = Cursors.Hand;
            this.btnTab02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            this.btnTab02.FlatAppearance.BorderSize = 0;
            this.btnTab02.FlatAppearance.MouseOverBackColor = Color.RoyalBlue;
            this.btnTab02.FlatStyle = FlatStyle.Flat;
            this.btnTab02.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnTab02.ForeColor = Color.White;
            this.btnTab02.Location = new Point(12, 46);
            this.btnTab02.Name = "btnTab02";
            this.btnTab02.Padding = new Padding(4, 0, 0, 0);
            this.btnTab02.Size = new Size(112, 28);
            this.btnTab02.TabIndex = 84;
            this.btnTab02.Text = "1. Banner";
            this.btnTab02.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTab02.UseVisualStyleBackColor = false;
            this.btnTab02.Click += new EventHandler(this.Tab_Select);
            // 
            // btnTab01
            // 
            this.btnTab01.BackColor = Color.RoyalBlue;
            this.btnTab01.Cursor = Cursors.Hand;
            this.btnTab01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            this.btnTab01.FlatAppearance.BorderSize = 0;
            this.btnTab01.FlatAppearance.MouseOverBackColor = Color.RoyalBlue;
            this.btnTab01.FlatStyle = FlatStyle.Flat;
            this.btnTab01.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnTab01.ForeColor = Color.White;
            this.btnTab01.Location = new Point(12, 12);
            this.btnTab01.Name = "btnTab01";
            this.btnTab01.Padding = new Padding(4, 0, 0, 0);
            this.btnTab01.Size = new Size(112, 28);
            this.btnTab01.TabIndex = 83;
            this.btnTab01.Text = "Scoreboard";
            this.btnTab01.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTab01.UseVisualStyleBackColor = false;
            this.btnTab01.Click += new EventHandler(this.Tab_Select);
            // 
            // timerPulse
            // 
            this.timerPulse.Interval = 500;
            this.timerPulse.Tick += new EventHandler(this.timerPulse_Tick);
            // 
            // frm_Ad
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(37, 37, 37);
            this.ClientSize = new Size(819, 645);
            this.ControlBox = false;
            this.Controls.Add(this.pSegment);
            this.Controls.Add(this.pAd);
            this.Controls.Add(this.pMenu);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Ad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Ad Screen";
            this.Resize += new EventHandler(this.frm_Ad_Resize);
            this.pMenu.ResumeLayout(false);
            this.pSegment.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
