/*
 * Lists the saved board designs for the current display type, previews the selected one in a
 * WebView2 and applies, renames or deletes it. Each selection calls ReWriteHTML, which fills a
 * stored text template with logos, cards, background media and CSS, writes it out as an HTML file
 * and hands its full path to LoadPage. WebView2 starts asynchronously, so a LoadPage that finds it
 * not yet ready arms timerWait, whose tick re-runs the selection handler about once a second until
 * navigation can happen. While a preview is shown, timerBoard pushes the main form's board script
 * into the page every 200 ms. Apply writes the choice to start.xml, copies the design into the
 * current folder and closes; losing focus also closes the form.
 */
namespace waterBoard7.forms
{
    using Microsoft.Web.WebView2.Core;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text.Json;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Xml.Linq;

    public partial class frmPreviewDesign : Form
    {

        /// <summary>
        /// Navigates only once CoreWebView2 exists; otherwise it leaves the retry to timerWait,
        /// whose tick rebuilds the preview and calls back here.
        /// </summary>
        public void LoadPage(string sPath)
        {
            if (wb.CoreWebView2 != null)
            {
                wb.CoreWebView2.Navigate(sPath);
                // Stops the retry loop because navigation has now been issued.
                this.timerWait.Enabled = false;
            }
            else
            {
                // Arms a one-second retry: timerWait_Tick runs dgv_CellClick, which calls
                // ReWriteHTML and then this method again.
                this.timerWait.Enabled = true;
                System.Console.WriteLine("WebView2 başlatılmadı. Sayfa yüklenemedi.");
            }
        }

        public frmPreviewDesign()
        {
            InitializeComponent();
            // The returned Task is not awaited, so the constructor continues after the first await
            // inside, and CoreWebView2 may still be null when the first preview is requested.
            InitializeWebView2();
            // Grid styling from cRun is applied before the local grid settings below, so any
            // setting both touch ends up with the local value.
            cRun.PaintDataGrid(dgv);
            InitializeDataGridView();
            LoadLanguage();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Çizgi çizeceğimiz alanı belirliyoruz
            using (Pen pen = new Pen(Color.White, 1))
            {
                // Width and height are reduced by one so the right and bottom edges of the 1-pixel
                // white frame fall inside the client area; the form has no system border, and this
                // frame takes its place.
                Rectangle DrawingArea = new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                e.Graphics.DrawRectangle(pen, DrawingArea);
            }
        }

        private void InitializeDataGridView()
        {
            // Rows are only added from LoadDesigns and removed by btnDelete_Click, never by the
            // user directly.
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.Rows.Clear();
        }

        /// <summary>
        /// Creates a WebView2 environment with Chromium GPU rendering flags, binds the control to
        /// it and attaches the navigation and crash handlers; any exception is only written to the
        /// console, leaving CoreWebView2 null so LoadPage and ExecuteJS keep skipping.
        /// </summary>
        private async Task InitializeWebView2()
        {
            try
            {
                if (wb.CoreWebView2 == null)
                {
                    var options = new CoreWebView2EnvironmentOptions("--enable-features=UseSkiaRenderer " + "--disable-software-rasterizer " + "--enable-gpu-rasterization", null, null, false);
                    // Null browser and user-data folders make the environment use the WebView2
                    // defaults.
                    var env = await CoreWebView2Environment.CreateAsync(null, null, options);

                    await wb.EnsureCoreWebView2Async(env);

                    // Handlers are attached only when initialisation actually produced a core
                    // object.
                    if (wb.CoreWebView2 != null)
                    {
                        wb.CoreWebView2.NavigationCompleted += CoreWebView2_NavigationCompleted;
                        wb.CoreWebView2.ProcessFailed += CoreWebView2_ProcessFailed;
                    }
                    else
                    {
                        System.Console.WriteLine("WebView2 başlatılamadı.");
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine($"WebView2 başlatma hatası: {ex.Message}");
            }
        }

        private void CoreWebView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // Failed navigations are written to the console and otherwise ignored; the preview
            // just stays as it was.
            if (!e.IsSuccess)
            {
                System.Console.WriteLine(string.Format("Yükleme hatası görmezden gelindi: {0}", e.WebErrorStatus));
            }
        }

        private void CoreWebView2_ProcessFailed(object sender, CoreWebView2ProcessFailedEventArgs e)
        {
            // A browser process failure is only logged; no restart or re-creation of the control
            // is attempted here.
            System.Console.WriteLine("Tarayıcı hatası görmezden gelindi.");
        }

        /// <summary>
        /// Reads captions from lang.xml laid out as LANG/&lt;key&gt;/&lt;language code&gt;, with
        /// cG.sLang choosing the language element; any missing level falls back to the English
        /// default after ??.
        /// </summary>
        private void LoadLanguage()
        {
            // Without the language file the designer captions stay, and no tooltip object is
            // created.
            if (!File.Exists(@"common/xml/lang.xml")) { return; }
            XDocument doc = XDocument.Load(@"common/xml/lang.xml");
            btnDelete.Text = doc.Element("LANG")?.Element("Delete")?.Element(cG.sLang)?.Value ?? "Delete";
            btnOk.Text = doc.Element("LANG")?.Element("Apply")?.Element(cG.sLang)?.Value ?? "Apply";
            toolTip = new ToolTip();
            toolTip.SetToolTip(btnRename, doc.Element("LANG")?.Element("Rename")?.Element(cG.sLang)?.Value ?? "Rename");
            dgv.Columns["colName"].HeaderText = doc.Element("LANG")?.Element("Name")?.Element(cG.sLang)?.Value ?? "Name";
        }

        /// <summary>
        /// Fills the grid from the Design elements whose Type attribute matches the current display
        /// type, sorted by their text, which is the design name.
        /// </summary>
        private void LoadDesigns(string sPath)
        {
            // A missing file leaves whatever rows the grid already holds.
            if (!File.Exists(sPath)) { return; }

            dgv.Rows.Clear();

            // Do not use cG.sDisplayType directly
            string sDisplayType = (cG.sDisplayType == @"Sp") ? @"St" : cG.sDisplayType;

            // Load The XML file
            XDocument doc = XDocument.Load(sPath);

            // Filter by xml using linq
            var sortedElements = doc.Descendants("Design")
                                    .Where(record => (string)record.Attribute("Type") == sDisplayType)
                                    .OrderBy(record => record.Value)
                                    .Select(record => new
                                    {
                                        Name = record.Value,
                                        Guid = (string)record.Attribute("Guid"),
                                        Type = (string)record.Attribute("Type"),
                                        Locked = (string)record.Attribute("Locked")
                                    });

            // Add datagridview
            foreach (var item in sortedElements)
            {
                // Values are added in column order Name, Guid, Type, Lock, matching the column
                // order set up in the designer; only Name is visible.
                dgv.Rows.Add(item.Name, item.Guid, item.Type, item.Locked);
            }
        }

        /// <summary>
        /// Reloads the list on every show, so the grid reflects deletions and renames made since
        /// the last time.
        /// </summary>
        public void ShowForm()
        {
            this.LoadDesigns(@"common/vizrt/storage/dataBoards.xml");
            this.Show();
            this.dgv.Focus();
        }

        /// <summary>
        /// Keeps the title panel inside the 1-pixel frame drawn by OnPaint: inset by 1 on the left
        /// and top and 2 narrower than the client area, with the close button 6 pixels from the
        /// panel's right edge.
        /// </summary>
        private void frmPreviewDesign_Resize(object sender, EventArgs e)
        {
            this.pTitle.Left = 1;
            this.pTitle.Top = 1;
            this.pTitle.Width = this.ClientSize.Width - 2;
            this.btnClose.Left = this.pTitle.ClientSize.Width - this.btnClose.Width - 6;
            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        /// <summary>
        /// Starts in-place editing of the current cell; the new name is saved later by
        /// dgv_CellEndEdit.
        /// </summary>
        private void btnRename_Click(object sender, EventArgs e)
        {
            // Nothing to do without a current cell or when the cell or the whole grid is
            // read-only.
            if (this.dgv.CurrentCell == null || this.dgv.CurrentCell.ReadOnly || this.dgv.ReadOnly) { return; }
            // The eight GUIDs listed below can never be renamed; any other GUID enters edit mode.
            switch (this.dgv.CurrentRow.Cells["colGUID"].Value?.ToString())
            {
                case "3E5CBD5FBD984FEE":
                case "CCC4CE1F15554FC5":
                case "BCB2D11C01984A59":
                case "087FB6648DB54CD3":
                case "A72F3ACADACE4FA0":
                case "1E57D79C1D2246FC":
                case "2A359B3F0F2C4F76":
                case "263D04F16DFE4B61":
                    // Do nothing for these GUIDs
                    break;

                default:
                    // Passing true selects the whole cell text when editing begins.
                    this.dgv.BeginEdit(true);
                    break;
            }
        }

        /// <summary>
        /// Deletion takes two clicks: the first turns the button crimson, the second removes the
        /// design; dgv_CellClick resets the colour, so changing the selection cancels a pending
        /// delete.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null || dgv.CurrentRow.Cells["colGUID"].Value == null) { return; }

            string guidToRemove = dgv.CurrentRow.Cells["colGUID"].Value.ToString();

            // The same eight GUIDs that cannot be renamed can never be deleted either.
            switch (guidToRemove)
            {
                case "3E5CBD5FBD984FEE":
                case "CCC4CE1F15554FC5":
                case "BCB2D11C01984A59":
                case "087FB6648DB54CD3":
                case "A72F3ACADACE4FA0":
                case "1E57D79C1D2246FC":
                case "2A359B3F0F2C4F76":
                case "263D04F16DFE4B61":
                    // Do nothing for these GUIDs
                    break;

                default:
                    if (this.btnDelete.BackColor != Color.Crimson)
                    {
                        this.btnDelete.BackColor = Color.Crimson;
                    }
                    else
                    {
                        // Delete data from xml
                        DeleteFromXml(@"common/vizrt/storage/dataBoards.xml", guidToRemove);
                        // The design body is stored next to dataBoards.xml as <guid>.xml; each
                        // file is deleted only if present, so missing files are not an error.
                        string filePath = @"common/vizrt/storage/" + guidToRemove + @".xml";
                        if (File.Exists(filePath))
                        {
                            File.Delete(filePath); // Delete design xml
                        }
                        string filePath2 = @"common/vizrt/storage/" + guidToRemove + @"_Segment.xml";
                        if (File.Exists(filePath2))
                        {
                            File.Delete(filePath2); // Delete segment xml
                        }

                        // Delete data from datagridview
                        dgv.Rows.Remove(dgv.CurrentRow);

                        // Removing the row can change the selection, which fires dgv_CellClick and
                        // re-renders the preview for the next row.
                        this.btnDelete.BackColor = Color.FromArgb(55, 55, 55);
                    }
                    break;
            }
        }

        /// <summary>
        /// Removes the first Design element whose Guid attribute equals guid and saves the file
        /// only when such an element was found; with no match the file is left untouched.
        /// </summary>
        private void DeleteFromXml(string xmlPath, string guid)
        {
            if (!File.Exists(xmlPath)) return;

            var doc = XDocument.Load(xmlPath);

            var node = doc.Descendants("Design")
                          .FirstOrDefault(x => (string)x.Attribute("Guid") == guid);

            if (node != null)
            {
                node.Remove();
                doc.Save(xmlPath);
            }
        }

        /// <summary>
        /// The script runs fire-and-forget: ExecuteScriptAsync is not awaited, so neither its
        /// result nor any script error reaches the caller.
        /// </summary>
        public void ExecuteJS(string sJSCode)
        {
            if (wb.CoreWebView2 != null)
            {
                wb.CoreWebView2.ExecuteScriptAsync(sJSCode);
            }
            else
            {
                System.Console.WriteLine("WebView2 başlatılmadı. JavaScript çalıştırılamadı.");
            }
        }

        /// <summary>
        /// Clicking anywhere outside this top-most form closes it, as does losing focus in any
        /// other way.
        /// </summary>
        private void frmPreviewDesign_Deactivate(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Applies the selected design: records it as CURRENT in start.xml, copies any segment
        /// layout into configAd.xml, copies the design into the current folder and rebuilds the
        /// main board.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null || dgv.CurrentRow.Cells["colGUID"].Value == null)
                return;

            // Display type Sp is handled as St here, the same mapping LoadDesigns uses when
            // filtering.
            string boardType = cG.sDisplayType;
            if (boardType == @"Sp")
                boardType = @"St";

            string guid = dgv.CurrentRow.Cells["colGUID"].Value.ToString();
            string kaynakDosya = @"common/vizrt/storage/" + guid + @".xml";

            // start.xml is updated before checking that the source file exists, so CURRENT changes
            // even when the method returns below.
            cRun.UpdateXML(@"start.xml", @"SETTINGS", @"CURRENT", boardType, guid);

            if (!File.Exists(kaynakDosya))
            {
                Console.WriteLine("Kaynak dosya bulunamadı: " + kaynakDosya);
                return;
            }
            else
            {
                // Kaynak dosyayı hedefe kopyala (aynı isimle, varsa üzerine yaz)

                // data Segmnet varmı yokmu kontrol etlim
                string path = Path.GetDirectoryName(@"common/vizrt/storage/dataBoards.xml") + @"\" + guid + @"_Segment.xml";

                // Each of the ten layout values falls back to a default when the segment file
                // lacks it; for example a missing Scoreboard size becomes "30". The main form then
                // reapplies its ad layout.
                if (File.Exists(path))
                {
                    var doc = XDocument.Load(path);
                    cRun.UpdateXML(@"configAd.xml", @"CONFIG", @"Scoreboard", @"align", doc.Element("CONFIG")?.Element("Scoreboard")?.Element("align")?.Value ?? "Left");
                    cRun.UpdateXML(@"configAd.xml", @"CONFIG", @"Scoreboard", @"size", doc.Element("CONFIG")?.Element("Scoreboard")?.Element("size")?.Value ?? "30");
                    cRun.UpdateXML(@"configAd.xml", @"CONFIG", @"Banner01", @"align", doc.Element("CONFIG")?.Element("Banner01")?.Element("align")?.Value ?? "Top");
                    cRun.UpdateXML(@"configAd.xml", @"CONFIG", @"Banner01", @"size", doc.Element("CONFIG")?.Element("Banner01")?.Element("size")?.Value ?? "10");
                    cRun.UpdateXML(@"configAd.xml", @"CONFIG", @"Banner01", @"dock", doc.Element("CONFIG")?.Element("Banner01")?.Element("dock")?.Value ?? "No");
                    cRun.UpdateXML(@"configAd.xml", @"CONFIG", @"Banner01", @"visible", doc.Element("CONFIG")?.Element("Banner01")?.Element("visible")?.Value ?? "Yes");
                    cRun.UpdateXML(@"configAd.xml", @"CONFIG", @"Banner02", @"align", doc.Element("CONFIG")?.Element("Banner02")?.Element("align")?.Value ?? "Top");
                    cRun.UpdateXML(@"configAd.xml", @"CONFIG", @"Banner02", @"size", doc.Element("CONFIG")?.Element("Banner02")?.Element("size")?.Value ?? "10");
                    cRun.UpdateXML(@"configAd.xml", @"CONFIG", @"Banner02", @"dock", doc.Element("CONFIG")?.Element("Banner02")?.Element("dock")?.Value ?? "No");
                    cRun.UpdateXML(@"configAd.xml", @"CONFIG", @"Banner02", @"visible", doc.Element("CONFIG")?.Element("Banner02")?.Element("visible")?.Value ?? "Yes");
                    cG.f_MAIN.AdAdjustFormSizeAndPosition();        // segmentleri uygula
                }

                // Source dosyaları kopyala
                var sCopyTarget = string.Empty;
                // CK designs keep their sources in storage/CK/<guid>, so cRun.CopyCurrent gets the
                // current folder and that per-design folder instead of a single file being copied.
                if (cG.sDisplayType == @"CK")
                {
                    cRun.CopyCurrent(@"common/vizrt/current", @"common/vizrt/storage/@BOARD".Replace("@BOARD", cG.sDisplayType + @"/" + guid), true);
                }
                else
                {
                    // The template contains no @BOARD token, so only @HTML is replaced and the
                    // target is always common/vizrt/current/Game.xml; File.Copy overwrites it.
                    sCopyTarget = @"common/vizrt/current/@HTML.xml".Replace("@BOARD", boardType).Replace("@HTML", @"Game");          // name for Vizrt. Do not change!!
                    System.IO.File.Copy(kaynakDosya, sCopyTarget, true);
                }

                // Saving and re-rendering the main board come after the copy so they read the
                // newly applied design.
                cRun.SaveCurrentDesign();
                cG.f_MAIN.ReWriteHTML(null, null);       // let is reWrite Board html file
                Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Stopping the script timer before closing prevents another tick from calling into the
            // WebView2 while the form closes.
            this.timerBoard.Enabled = false;
            Close();
        }

        private void frmPreviewDesign_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches this handler even when the grid
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                // Suppressing the key keeps Escape from also reaching the focused control, for
                // example cancelling a grid edit.
                e.SuppressKeyPress = true;
                this.timerBoard.Enabled = false;
                Close();
            }
        }

        /// <summary>
        /// Also called with null arguments from dgv_SelectionChanged and timerWait_Tick, so it must
        /// not read e; it rebuilds the preview for the current row.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any new selection cancels a pending two-click delete by restoring the button's
            // normal colour.
            this.btnDelete.BackColor = Color.FromArgb(55, 55, 55);
            // The script timer is paused while the page is rebuilt and restarted only when a row
            // with a GUID is selected.
            this.timerBoard.Enabled = false;
            if (this.dgv.CurrentRow != null && this.dgv.CurrentRow.Cells["colGUID"].Value != null)
            {
                this.ReWriteHTML(this.dgv.CurrentRow.Cells["colGUID"].Value.ToString());
                this.timerBoard.Enabled = true;
            }
        }

        /// <summary>
        /// Saves an edited name back to dataBoards.xml under the DESIGNS element, keyed by the
        /// row's GUID and passing cG.sDisplayType as is.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
            // A negative row index refers to the header row, which holds no design.
            if (i < 0) return; // Geçersiz satır kontrolü

            string sGuid = this.dgv.Rows[i].Cells["colGuid"].Value?.ToString() ?? "";
            string sName = this.dgv.Rows[i].Cells["colName"].Value?.ToString() ?? "";
            cRun.UpdateXMLDataList(@"common/vizrt/storage/dataBoards.xml", "DESIGNS", sGuid, cG.sDisplayType, sName);
        }

        /// <summary>
        /// Every 200 ms pushes the main form's board script into the preview; ExecuteJS skips it
        /// while WebView2 is not ready.
        /// </summary>
        private void timerBoard_Tick(object sender, EventArgs e)
        {
            this.ExecuteJS(cG.f_MAIN.GetBoardJS());
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            this.dgv_CellClick(this.dgv, null);
        }

        /// <summary>
        /// Builds the preview page for the current row: sizes the WebView2, generates CSS from the
        /// design XML, fills the text template's placeholders, writes the HTML file and navigates
        /// to it. sDOM, when given, outlines that element with a red dotted border.
        /// </summary>
        public void ReWriteHTML(string sGuid, string sDOM = null)
        {
            var sLogoHome = string.Empty;
            var sLogoGuest = string.Empty;
            var sLogoBoard = string.Empty;
            var sCHomeLogo = string.Empty;
            var sCGuestLogo = string.Empty;
            var sCard_01 = string.Empty;
            var sCard_02 = string.Empty;

            // Ad ise önizleme boyutunu segmentten ayarlıyorum.
            var sDataSegmentPath = string.Empty;
            // For Ad boards the preview shape follows the segment's scoreboard layout: Left or
            // Right gives width 5 × size with height 179, for example size 30 gives 150 × 179; any
            // other align gives 342 × (2 × size), for example 342 × 60. The size value must be an
            // integer string, because int.Parse is used.
            if (cG.sDisplayType == @"Ad")
            {
                sDataSegmentPath = @"common/vizrt/storage/@GUID_Segment.xml".Replace(@"@GUID", this.dgv.CurrentRow.Cells["colGUID"].Value.ToString());
                if (System.IO.File.Exists(sDataSegmentPath))
                {
                    var sAlign = cRun.ReadXML(sDataSegmentPath, @"CONFIG", @"Scoreboard", @"align") ?? "Left";
                    var sSize = cRun.ReadXML(sDataSegmentPath, @"CONFIG", @"Scoreboard", @"size") ?? "30";
                    if (sAlign == @"Left" || sAlign == @"Right") { this.wb.Size = new Size(5 * int.Parse(sSize), 179); }
                    else { this.wb.Size = new Size(342, 2 * int.Parse(sSize)); }
                }
                else
                {
                    this.wb.Size = new Size(342, 179);      // oluşmayan segmentin size değerleri.
                }
            }
            else
            {
                this.wb.Size = new Size(342, 179);      // dataSegmentın size değerleri. Bütün boardlarda olacak.
            }

            // Cards
            for (var i = 1; i <= cG.iRedHome; i++) { sCard_01 += "<img class='imgCards' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"common/images/CardRed_256.png")) + "'></img>"; }
            // One card image is emitted per red card; a count of zero leaves the string empty, so
            // the placeholder below is simply removed.
            for (var i = 1; i <= cG.iRedGuest; i++) { sCard_02 += "<img class='imgCards' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"common/images/CardRed_256.png")) + "'></img>"; }

            // filePath is common/vizrt/storage/<guid>.xml; the template, CSS and HTML paths below
            // are derived from it by string replacement.
            string filePath = @"common/vizrt/storage/@GUID.xml".Replace("@GUID", this.dgv.CurrentRow.Cells["colGUID"].Value.ToString());
            string HTMLPath = string.Empty;
            string sTxtPath = string.Empty;
            var sBackVideo = cRun.File2Uri(cRun.ReadXML(@"start.xml", @"SETTINGS", @"BOARD", @"BackVideoFile"));
            var sMiddleImage = cRun.File2Uri(cRun.ReadXML(@"start.xml", @"SETTINGS", @"BOARD", @"MiddleImageFile"));

            // CK boards keep their sources in their own folder
            if (cG.sDisplayType == @"CK")
            {
                // For CK with GUID G this gives the template storage/CK/G/CK_Game.txt, CSS built
                // from storage/CK/G/CK_Game.xml into storage/CK_Game.css, and output
                // storage/CK_Game.html.
                sTxtPath = filePath.Replace("xml", "txt").Replace(sGuid, "CK/" + sGuid + "/CK_Game");
                cRun.CreateCssFromXml(filePath.Replace(sGuid, "CK/" + sGuid + "/CK_Game"), filePath.Replace("xml", "css").Replace(sGuid, "CK_Game"));
                HTMLPath = filePath.Replace("xml", "html").Replace(sGuid, "CK_Game");
            }
            else
            {
                // For other types with GUID G this gives the template storage/Game.txt, CSS built
                // from storage/G.xml into storage/Game.css, and output storage/Game.html.
                sTxtPath = filePath.Replace("xml", "txt").Replace(sGuid, "Game");
                cRun.CreateCssFromXml(filePath, filePath.Replace("xml", "css").Replace(sGuid, "Game"));
                HTMLPath = filePath.Replace("xml", "html").Replace(sGuid, "Game");
            }
            System.Console.WriteLine(filePath, HTMLPath);

            // logolar
            if (File.Exists(cRun.ReadXML(@"start.xml", @"SETTINGS", @"BOARD", @"LogoHome")))
            {
                sLogoHome = "<img id='img_logoHome' src='" + cRun.File2Uri(cRun.ReadXML(@"start.xml", @"SETTINGS", @"BOARD", @"LogoHome")) + @"'></img>";
                sCHomeLogo = "<img id='img_logoHomeGhost' src='" + cRun.File2Uri(cRun.ReadXML(@"start.xml", @"SETTINGS", @"BOARD", @"LogoHome")) + @"'></img>";
            }
            else
            {
                // When a logo file is missing, Blank.png is used so the placeholder still becomes
                // a valid image; the path separators are normalised first.
                sLogoHome = "<img id='img_logoHome' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + @"'></img>";
                sCHomeLogo = "<img id='img_logoHomeGhost' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + @"'></img>";
            }
            if (File.Exists(cRun.ReadXML(@"start.xml", @"SETTINGS", @"BOARD", @"LogoGuest")))
            {
                sLogoGuest = "<img id='img_logoGuest' src='" + cRun.File2Uri(cRun.ReadXML(@"start.xml", @"SETTINGS", @"BOARD", @"LogoGuest")) + @"'></img>";
                sCGuestLogo = "<img id='img_logoGuestGhost' src='" + cRun.File2Uri(cRun.ReadXML(@"start.xml", @"SETTINGS", @"BOARD", @"LogoGuest")) + @"'></img>";
            }
            else
            {
                sLogoGuest = "<img id='img_logoGuest' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + @"'></img>";
                sCGuestLogo = "<img id='img_logoGuestGhost' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + @"'></img>";
            }
            if (System.IO.File.Exists(cRun.ReadXML(@"start.xml", @"SETTINGS", @"BOARD", @"LogoBoard")))
            {
                sLogoBoard = "<img id='img_logoBoard' src='" + cRun.File2Uri(cRun.ReadXML(@"start.xml", @"SETTINGS", @"BOARD", @"LogoBoard")) + @"'></img>";
            }
            else
            {
                sLogoBoard = "<img id='img_logoBoard' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + @"'></img>";
            }

            // HTML source load html file
            var mHtml = File.ReadAllText(sTxtPath);

            // Css values
            var mCss = string.Empty;
            mCss += "<style>";
            mCss += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            mCss += "body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            // Opacity is stored in tenths: 7 becomes "0.7" and 10 becomes "1"; the comma is
            // replaced so cultures with a decimal comma still produce valid CSS.
            mCss += "#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + (cG.iBackVideoOpacity / 10d).ToString("0.#").Replace(",", ".") + "}";  // background Video
            mCss += "#middle_fill {position: absolute;left: 0;left: 0;min-height: 100%;min-width: 100%;}"; // middle image
            mCss += "#middle_layer_image {width: 100%;height:100%;position: absolute;}";

            if (sDOM != null)                   // DOM değişti mi ?
            {
                // The same name is tried as an id, a class and a tag selector, so whichever kind
                // of element sDOM names gets the outline.
                mCss += @"#" + sDOM + "{border:1px dotted red !important;}";
                mCss += @"." + sDOM + "{border:1px dotted red !important;}";
                mCss += @"" + sDOM + "{border:1px dotted red !important;}";
            }
            mCss += "</style>";

            // Replace
            mHtml = mHtml.Replace("<style></style>", mCss)
                .Replace("<img id='img_logoHome'></img>", sLogoHome)
                .Replace("<img id='img_logoHomeGhost'></img>", sCHomeLogo)
                .Replace("<img id='img_logoGuest'></img>", sLogoGuest)
                .Replace("<img id='img_logoGuestGhost'></img>", sCGuestLogo)
                .Replace("<img id='img_logoBoard'>", sLogoBoard)
                .Replace("<img id='img_cardsHome'></img>", sCard_01)
                .Replace("<img id='img_cardsGuest'></img>", sCard_02);

            // Background video for only Vizrt
            if (System.IO.File.Exists(cRun.ReadXML(@"start.xml", @"SETTINGS", @"BOARD", @"BackVideoFile")))
            {
                // The video tag is inserted only when the configured file exists; otherwise its
                // placeholder is removed entirely.
                mHtml = mHtml.Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideo + "' type='video/mp4'></video>");
            }
            else
            {
                mHtml = mHtml.Replace("<video id='back_layer_video'></video>", "");
            }

            // Background middle image for only Vizrt
            if (System.IO.File.Exists(cRun.ReadXML(@"start.xml", @"SETTINGS", @"BOARD", @"MiddleImageFile")))
            {
                mHtml = mHtml.Replace("<img id='middle_layer_image'></img>", "<img id='middle_layer_image' src='" + sMiddleImage + "'></img>");
            }
            else
            {
                mHtml = mHtml.Replace("<img id='middle_layer_image'></img>", "");
            }

            // StreamWriter overwrites any earlier output, so each selection replaces the previous
            // preview file.
            using (StreamWriter writer = new StreamWriter(HTMLPath))
            {
                writer.Write(mHtml);
            }

            // The full path is needed because WebView2 navigation does not resolve paths relative
            // to the working directory.
            this.LoadPage(cRun.GetFullPath(HTMLPath));
        }

        private void timerWait_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so a LoadPage that finds WebView2 still starting can
            // start it again for the next try.
            this.timerWait.Enabled = false;
            this.dgv_CellClick(this.dgv, null);
        }
    }
}
