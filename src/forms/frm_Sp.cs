/*
 * Runs a borderless settings form with three panels, switched by the top menu buttons: a sponsor
 * image slide, a scrolling text with four slots, and board size and position. ShowForm loads the
 * two style grids from configSp.xml, then picks a panel from the Start value in start.xml. Each
 * Apply button reads the grid cells by fixed row index, builds a self-contained HTML page that
 * runs infiniteslide through jQuery, writes it under common/vizrt/current and asks the main form
 * to load it. The Save buttons write grid values back under ScrollImgStyle or ScrollTextStyle, so
 * the row order in LoadGrid, the Save handlers and the Apply handlers must stay in step. The field
 * sScrollText holds the active text slot.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public partial class frm_Sp : Form
    {
        /// <summary>
        /// Two-digit slot suffix, "01" to "04", set by ScrollText_Select. It is appended to Content
        /// to name the configSp.xml element that tb is loaded from and that btnApply02_Click writes
        /// to.
        /// </summary>
        string sScrollText = "01";

        /// <summary>
        /// Builds the controls, applies the translated captions, then styles both grids through
        /// cRun.PaintDataGrid. btnSelectFont is re-parented into dgvCSS02 so that its Location, set
        /// in dgvCSS_CellClick from cell rectangles, is measured in the grid's own coordinates and
        /// the button draws over the cell.
        /// </summary>
        public frm_Sp()
        {
            InitializeComponent();
            LoadLanguage();

            cRun.PaintDataGrid(dgvCSS01);
            cRun.PaintDataGrid(dgvCSS02);

            dgvCSS01.RowTemplate.Height = 28;
            // Cells of the first grid start editing only on a keystroke or F2; dgvCSS01_CellClick
            // switches this per clicked column.
            dgvCSS01.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

            dgvCSS02.RowTemplate.Height = 28;
            dgvCSS02.Controls.Add(btnSelectFont);
        }

        /// <summary>
        /// Puts keyboard focus in the text box. When called from a thread other than the one that
        /// owns the form, it re-runs itself on the UI thread through Invoke, which blocks until
        /// that call finishes.
        /// </summary>
        public void SetFocus()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(SetFocus));
            }
            else
            {
                tb.Focus();
            }
        }

        /// <summary>
        /// Replaces captions with the entry for cG.sLang under LANG in lang.xml, and falls back to
        /// the English text when the file, the key or the language node is missing. Menu captions
        /// go through cRun.GetTruncatedText with cG.iMaxWidth, so a long translation is cut to fit
        /// its button.
        /// </summary>
        private void LoadLanguage()
        {
            if (System.IO.File.Exists(@"common/xml/lang.xml"))
            {
                XDocument doc = XDocument.Load(@"common/xml/lang.xml");

                btnMenu00.Text = cRun.GetTruncatedText(doc.Element("LANG")?.Element("Sponsors")?.Element(cG.sLang)?.Value ?? "Sponsors", btnMenu00, cG.iMaxWidth); ;
                btnMenu01.Text = cRun.GetTruncatedText(doc.Element("LANG")?.Element("ScrollingText")?.Element(cG.sLang)?.Value ?? "Scrolling Text", btnMenu01, cG.iMaxWidth);
                btnMenu02.Text = cRun.GetTruncatedText(doc.Element("LANG")?.Element("Settings")?.Element(cG.sLang)?.Value ?? "Settings", btnMenu02, cG.iMaxWidth);
                btnApply01.Text = doc.Element("LANG")?.Element("Apply")?.Element(cG.sLang)?.Value ?? "Apply";
                // All three Apply buttons share one caption.
                btnApply02.Text = btnApply01.Text;
                btnApply03.Text = btnApply01.Text;
                lLoc.Text = doc.Element("LANG")?.Element("Position")?.Element(cG.sLang)?.Value ?? "Location";
                lHeight.Text = doc.Element("LANG")?.Element("Height")?.Element(cG.sLang)?.Value ?? "Height";
            }

            // The menu buttons are chained left to right with a 6-pixel gap, whether or not the
            // file exists. For example, with btnMenu00 at Left 6 and Width 40, btnMenu01 lands at
            // 52 and btnMenu02 at 98.
            btnMenu01.Left = btnMenu00.Left + btnMenu00.Width + 6;
            btnMenu02.Left = btnMenu01.Left + btnMenu01.Width + 6;
        }

        /// <summary>
        /// Fills both grids with fixed property names in the first column. The second column gets
        /// the stored value, or a default when cRun.ReadXML returns null. The Save and Apply
        /// handlers address these rows by index 0 to 4 and 0 to 8, so this order is the contract
        /// between them.
        /// </summary>
        private void LoadGrid()
        {
            // Clearing first makes each ShowForm call replace the rows instead of appending a
            // second set.
            dgvCSS01.Rows.Clear();
            dgvCSS01.Rows.Add("image-height", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollImgStyle", "image-height") ?? "120");
            dgvCSS01.Rows.Add("padding", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollImgStyle", "padding") ?? "0 3vw 0 0");
            dgvCSS01.Rows.Add("top", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollImgStyle", "top") ?? "-4");
            dgvCSS01.Rows.Add("speed", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollImgStyle", "speed") ?? "55");
            dgvCSS01.Rows.Add("direction", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollImgStyle", "direction") ?? "left");

            dgvCSS02.Rows.Clear();
            dgvCSS02.Rows.Add("font-family", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollTextStyle", "font-family") ?? "Segoe UI");
            dgvCSS02.Rows.Add("font-size", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollTextStyle", "font-size") ?? "75");
            dgvCSS02.Rows.Add("font-weight", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollTextStyle", "font-weight") ?? "bold");
            dgvCSS02.Rows.Add("line-height", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollTextStyle", "line-height") ?? "120");
            dgvCSS02.Rows.Add("text-shadow", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollTextStyle", "text-shadow") ?? "none");
            dgvCSS02.Rows.Add("padding", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollTextStyle", "padding") ?? "0 3vw 0 0");
            dgvCSS02.Rows.Add("top", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollTextStyle", "top") ?? "-4");
            dgvCSS02.Rows.Add("speed", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollTextStyle", "speed") ?? "7");
            dgvCSS02.Rows.Add("direction", cRun.ReadXML("configSp.xml", "CONFIG", "ScrollTextStyle", "direction") ?? "left");

            // Colours have no default. If any stored value fails to parse, the buttons after it
            // keep their current colour and the message goes only to the console.
            try
            {
                btnColor01.BackColor = ColorTranslator.FromHtml(cRun.ReadXML("configSp.xml", "CONFIG", "ScrollTextStyle", "Color01"));
                btnColor02.BackColor = ColorTranslator.FromHtml(cRun.ReadXML("configSp.xml", "CONFIG", "ScrollTextStyle", "Color02"));
                btnColor03.BackColor = ColorTranslator.FromHtml(cRun.ReadXML("configSp.xml", "CONFIG", "ScrollTextStyle", "Color03"));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Stretches the menu bar and its underline to the client width and sets all three content
        /// panels to 638 by 364, directly below pLine (y 44, from pLine's top of 38 plus its height
        /// of 6). Only pText is centred horizontally: with a client width of 800 it sits at x =
        /// (800 - 638) / 2 = 81, while the other two panels stay at x = 0. Auto-scroll and both
        /// scrollbars are switched off after every resize.
        /// </summary>
        private void frmSp_Resize(object sender, EventArgs e)
        {
            pMenu.Left = 0;
            pMenu.Top = 0;
            pMenu.Width = this.ClientSize.Width;
            pLine.Width = this.ClientSize.Width;

            pSponsor.Size = new Size(638, 364);
            pText.Size = new Size(638, 364);
            pSize.Size = new Size(638, 364);

            pSponsor.Location = new Point(0, pLine.Top + pLine.Height);
            pText.Location = new Point((this.ClientSize.Width - 638) / 2, pLine.Top + pLine.Height);
            pSize.Location = new Point(0, pLine.Top + pLine.Height);

            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }
        /// <summary>
        /// Shared click handler for the three menu buttons, which tells them apart by Name. It
        /// first greys every menu button and hides every panel, including both config overlays,
        /// then highlights the chosen button and shows its panel. A sender whose Name matches no
        /// case ends with every panel hidden.
        /// </summary>
        private void Tab_Select(object sender, EventArgs e)
        {

            btnMenu00.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu01.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu02.BackColor = Color.FromArgb(55, 55, 55);

            pSponsor.Visible = false;
            pText.Visible = false;
            pSize.Visible = false;
            pConfigScrollText.Visible = false;
            pConfigSpImages.Visible = false;

            string sName = ((Button)sender).Name;

            switch (sName)
            {
                case "btnMenu00":
                    btnMenu00.BackColor = Color.RoyalBlue;
                    pSponsor.BackColor = Color.FromArgb(37, 37, 37);
                    pSponsor.Visible = true;
                    break;

                case "btnMenu01":
                    btnMenu01.BackColor = Color.RoyalBlue;
                    pText.BackColor = Color.FromArgb(37, 37, 37);
                    pText.Visible = true;
                    // Opening the text panel always resets it to slot 01, reloads that slot's
                    // stored text, then puts the caret at the end.
                    ScrollText_Select(btnTab01, null);
                    tb.Focus();
                    tb.SelectionStart = tb.TextLength;
                    tb.SelectionLength = 0;
                    break;

                case "btnMenu02":
                    btnMenu02.BackColor = Color.RoyalBlue;
                    // Settings are re-read from start.xml on each visit. nud takes cRun.Val of the
                    // stored Height cast to int, and NumericUpDown throws if that value lies
                    // outside its range of 0 to 1920.
                    cmbLocation.Text = cRun.ReadXML("start.xml", "SETTINGS", "Sp", "Location");
                    nud.Value = (int)cRun.Val(cRun.ReadXML("start.xml", "SETTINGS", "Sp", "Height"));
                    pSize.BackColor = Color.FromArgb(37, 37, 37);
                    pSize.Visible = true;
                    lHeight.Focus();
                    break;
            }
        }
        /// <summary>
        /// Builds the slider's list items from sponsors.xml: one li with an img for each Item under
        /// the Filelist root, using its FilePath text as src, or an empty src when that child is
        /// absent. Returns an empty string when the file does not exist, which gives an empty
        /// slider list.
        /// </summary>
        private string GetImageSlideHTML()
        {
            string filePath = @"common/data/sponsors.xml";
            string sImageFileList = string.Empty;

            if (!File.Exists(filePath))
            {
                return string.Empty;
            }

            XDocument xmlDoc = XDocument.Load(filePath);

            foreach (XElement item in xmlDoc.Element("Filelist").Elements("Item"))
            {
                string sReplacedValue = item.Element("FilePath")?.Value ?? "";
                sImageFileList += "<li><img src='" + sReplacedValue + "'></li>";
            }

            return sImageFileList;
        }
        /// <summary>
        /// Publishes the sponsor image slider. It records Slide as the start mode in start.xml,
        /// reads the five dgvCSS01 cells by row index and wraps the items from GetImageSlideHTML in
        /// a full page. Size-like values pass through cRun.AutoAppendVwVh with a property name
        /// before going into the CSS, while speed and direction go straight into the infiniteslide
        /// call. Grid edits are used as shown, without writing them to configSp.xml.
        /// </summary>
        private void btnApply01_Click(object sender, EventArgs e)
        {
            pConfigSpImages.Visible = false;

            cRun.UpdateXML("start.xml", "SETTINGS", "Sp", "Start", "Slide");

            string iHeight = cRun.AutoAppendVwVh("line-height", dgvCSS01.Rows[0].Cells["colValue01"].Value?.ToString() ?? "");
            string sPadding = cRun.AutoAppendVwVh("padding", dgvCSS01.Rows[1].Cells["colValue01"].Value?.ToString() ?? "0");
            string iTop = cRun.AutoAppendVwVh("top", dgvCSS01.Rows[2].Cells["colValue01"].Value?.ToString() ?? "0");
            string iSpeed = dgvCSS01.Rows[3].Cells["colValue01"].Value?.ToString() ?? "1";
            string sDirection = dgvCSS01.Rows[4].Cells["colValue01"].Value?.ToString() ?? "left";
            // The page background takes btnColor01's colour, which the scrolling text page also
            // uses as its background.
            string sBG = ColorTranslator.ToHtml(btnColor01.BackColor);

            StringBuilder HTML = new StringBuilder();
            HTML.AppendLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
            HTML.AppendLine("<head>");
            HTML.AppendLine("<meta charset='utf-8'>");
            HTML.AppendLine("<title>waterBoard 7</title>");
            HTML.AppendLine("<meta http-equiv='X-UA-Compatible' content='IE=edge,chrome=1'>");
            HTML.AppendLine("<meta http-equiv='cache-control' content='max-age=0'>");
            HTML.AppendLine("<meta http-equiv='cache-control' content='no-cache'>");
            HTML.AppendLine("<meta http-equiv='expires' content='0'>");
            HTML.AppendLine("<meta http-equiv='expires' content='Tue, 04 Dec 1974 1:00:00 GMT'>");
            HTML.AppendLine("<meta http-equiv='pragma' content='no-cache'>");
            HTML.AppendLine("<script src='../js/jquery.min.js' charset='UTF-8'></script>");
            HTML.AppendLine("<script src='../js/infiniteslide.js' charset='UTF-8'></script>");
            HTML.AppendLine("<style>");
            HTML.AppendLine("html { padding: 0; margin: 0; height: 100%; width: 100%; }");
            HTML.AppendLine("body { background-color:" + sBG + "; margin: 0; padding: 0; height: 100vh; display: flex; align-items: center; justify-content: center; overflow: hidden; }");
            HTML.AppendLine("ul { padding: 0; margin: 0;}");
            HTML.AppendLine("#container { top: " + iTop + "; margin: 0; width: 100%; position: absolute; }");
            HTML.AppendLine("#container img { height: " + iHeight + "; padding: " + sPadding + "; }");
            HTML.AppendLine("</style>");
            HTML.AppendLine("</head>");
            HTML.AppendLine("<body id='waterboard7'>");
            HTML.AppendLine("<div id='container'>");
            HTML.AppendLine("<ul class='slider'>");

            HTML.AppendLine(GetImageSlideHTML());

            HTML.AppendLine("</ul>");
            HTML.AppendLine("</div>");
            HTML.AppendLine("</body>");
            HTML.AppendLine("<script type='text/javascript'>");
            HTML.AppendLine("$(function(){$('.slider').infiniteslide({ speed: " + iSpeed + ",direction: '" + sDirection + "'}); });");
            HTML.AppendLine("</script>");
            HTML.AppendLine("</html>");

            string outputHtml = HTML.ToString();
            // The file name comes from replacing @HTML in the template and then every "xml" in the
            // path with "html", which gives common/vizrt/current/Sp_SlideImg.html. StreamWriter
            // overwrites any existing file at that path.
            string outputPath = @"common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Sp_SlideImg");

            using (StreamWriter writer = new StreamWriter(outputPath.Replace("xml", "html")))
            {
                writer.Write(outputHtml);
            }

            // The main form loads the written file by the same path.
            cG.f_MAIN.LoadPageSp(outputPath.Replace("xml", "html"));
        }
        /// <summary>
        /// Publishes the scrolling text. It saves the box under the active slot and under Active,
        /// marks Scroll as the start mode and renders one list item per line. Style values come
        /// from dgvCSS02 by row index, and colours come from the three colour buttons.
        /// </summary>
        private void btnApply02_Click(object sender, EventArgs e)
        {
            pConfigScrollText.Visible = false;

            // Stored form of the text. UpdateXML escapes it once, and each line break
            // becomes the two characters backslash and n. ScrollText_Select turns that pair back
            // into line breaks when the text is loaded into tb.
            string sRepText = tb.Text.Replace(System.Environment.NewLine, "\\n");
            cRun.UpdateXML("configSp.xml", "CONFIG", "SCROLLTEXT", "Content" + sScrollText, sRepText);
            cRun.UpdateXML("configSp.xml", "CONFIG", "SCROLLTEXT", "Active", sRepText);

            cRun.UpdateXML("start.xml", "SETTINGS", "Sp", "Start", "Scroll");

            // Splitting on both CRLF and bare LF keeps every line, empty ones included, so
            // "A\r\n\r\nB" gives three items with a blank middle one.
            string[] lines = tb.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);

            StringBuilder items = new StringBuilder();
            for (int i = 0; i < lines.Length; i++)
            {
                string cssClass = (i % 2 == 0 ? "item_even" : "item_odd");
                items.AppendLine($"		<li><span class=\"{cssClass}\">{lines[i]}</span></li>");
            }

            string sItemList = items.ToString();

            string sFont = cRun.AutoAppendVwVh("font-family", dgvCSS02.Rows[0].Cells["colValue"].Value?.ToString() ?? "");
            string iFontSize = cRun.AutoAppendVwVh("font-size", dgvCSS02.Rows[1].Cells["colValue"].Value?.ToString() ?? "");
            string iFontWeight = dgvCSS02.Rows[2].Cells["colValue"].Value?.ToString() ?? "normal";
            string iLineHeight = cRun.AutoAppendVwVh("line-height", dgvCSS02.Rows[3].Cells["colValue"].Value?.ToString() ?? "");
            string sTextShadow = dgvCSS02.Rows[4].Cells["colValue"].Value?.ToString() ?? "none";
            string sPadding = cRun.AutoAppendVwVh("padding", dgvCSS02.Rows[5].Cells["colValue"].Value?.ToString() ?? "0");
            string iTop = cRun.AutoAppendVwVh("top", dgvCSS02.Rows[6].Cells["colValue"].Value?.ToString() ?? "0");
            string iSpeed = dgvCSS02.Rows[7].Cells["colValue"].Value?.ToString() ?? "1";
            string sDirection = dgvCSS02.Rows[8].Cells["colValue"].Value?.ToString() ?? "left";
            // btnColor01 sets the page background, btnColor02 the item_even text colour and
            // btnColor03 the item_odd text colour.
            string sBC = ColorTranslator.ToHtml(btnColor01.BackColor);
            string sC01 = ColorTranslator.ToHtml(btnColor02.BackColor);
            string sC02 = ColorTranslator.ToHtml(btnColor03.BackColor);

            StringBuilder HTML = new StringBuilder();
            HTML.AppendLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
            HTML.AppendLine("<head>");
            HTML.AppendLine("<meta charset='utf-8'>");
            HTML.AppendLine("<title>waterBoard 7</title>");
            HTML.AppendLine("<meta http-equiv='X-UA-Compatible' content='IE=edge,chrome=1'>");
            HTML.AppendLine("<meta http-equiv='cache-control' content='max-age=0'>");
            HTML.AppendLine("<meta http-equiv='cache-control' content='no-cache'>");
            HTML.AppendLine("<meta http-equiv='expires' content='0'>");
            HTML.AppendLine("<meta http-equiv='expires' content='Tue, 04 Dec 1974 1:00:00 GMT'>");
            HTML.AppendLine("<meta http-equiv='pragma' content='no-cache'>");
            HTML.AppendLine("<script src='../js/jquery.min.js' charset='UTF-8'></script>");
            HTML.AppendLine("<script src='../js/infiniteslide.js' charset='UTF-8'></script>");
            HTML.AppendLine("<style>");
            HTML.AppendLine("html { padding: 0; margin: 0; height: 100%; width: 100%; }");
            HTML.AppendLine("body { background-color:" + sBC + "; margin: 0; padding: 0; height: 100vh; overflow: hidden; }");
            HTML.AppendLine("ul { padding: 0; margin: 0;}");
            HTML.AppendLine("#container { top: " + iTop + "; margin: 0; width: 100%; position: absolute; }");
            HTML.AppendLine(".item_even { font-family: " + sFont + "; font-size: " + iFontSize + "; font-weight: " + iFontWeight + "; line-height: " + iLineHeight + "; color: " + sC01 + "; text-shadow: " + sTextShadow + "; margin: " + sPadding + "; }");
            HTML.AppendLine(".item_odd  { font-family: " + sFont + "; font-size: " + iFontSize + "; font-weight: " + iFontWeight + "; line-height: " + iLineHeight + "; color: " + sC02 + "; text-shadow: " + sTextShadow + "; margin: " + sPadding + "; }");
            HTML.AppendLine("</style>");
            HTML.AppendLine("</head>");
            HTML.AppendLine("<body id='waterboard7'>");
            HTML.AppendLine("<div id='container'>");
            HTML.AppendLine("<ul class='slider'>");
            HTML.AppendLine(sItemList);
            HTML.AppendLine("</ul>");
            HTML.AppendLine("</div>");
            HTML.AppendLine("</body>");
            HTML.AppendLine("<script type='text/javascript'>");
            HTML.AppendLine("$(function(){$('.slider').infiniteslide({ speed: " + iSpeed + ",direction: '" + sDirection + "'}); });");
            HTML.AppendLine("</script>");
            HTML.AppendLine("</html>");

            string outputHtml = HTML.ToString();
            // Same naming rule as the image page, which gives
            // common/vizrt/current/Sp_ScrollText.html.
            string outputPath = @"common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Sp_ScrollText");

            using (StreamWriter writer = new StreamWriter(outputPath.Replace("xml", "html")))
            {
                writer.Write(outputHtml);
            }

            cG.f_MAIN.LoadPageSp(outputPath.Replace("xml", "html"));
        }
        /// <summary>
        /// Applies the board size and position. It copies the height and the combo text into the
        /// shared cG fields, stores both under Sp in start.xml, then calls ResizeBoards on the main
        /// form. The values take effect without any HTML being written.
        /// </summary>
        private void btnApply03_Click(object sender, EventArgs e)
        {
            cG.iSpHeight = (int)nud.Value;
            cG.sSpLocation = cmbLocation.Text;

            cRun.UpdateXML("start.xml", "SETTINGS", "Sp", "Location", cmbLocation.Text);
            cRun.UpdateXML("start.xml", "SETTINGS", "Sp", "Height", nud.Value.ToString());

            cG.f_MAIN.ResizeBoards();
        }
        /// <summary>
        /// Shared handler for the four slot buttons; Tab_Select also calls it directly with
        /// btnTab01. It greys all four buttons, hides the style overlay, sets sScrollText from the
        /// sender's Name and highlights that button. It then loads Content plus that suffix from
        /// configSp.xml into tb, turning each stored backslash-n pair back into a line break. A
        /// sender with an unmatched Name leaves sScrollText unchanged but still reloads the current
        /// slot.
        /// </summary>
        private void ScrollText_Select(object sender, EventArgs e)
        {
            btnTab01.BackColor = Color.FromArgb(55, 55, 55);
            btnTab02.BackColor = Color.FromArgb(55, 55, 55);
            btnTab03.BackColor = Color.FromArgb(55, 55, 55);
            btnTab04.BackColor = Color.FromArgb(55, 55, 55);

            pConfigScrollText.Visible = false;

            string sName = ((Button)sender).Name;

            switch (sName)
            {
                case "btnTab01":
                    sScrollText = "01";
                    btnTab01.BackColor = Color.RoyalBlue;
                    break;

                case "btnTab02":
                    sScrollText = "02";
                    btnTab02.BackColor = Color.RoyalBlue;
                    break;

                case "btnTab03":
                    sScrollText = "03";
                    btnTab03.BackColor = Color.RoyalBlue;
                    break;

                case "btnTab04":
                    sScrollText = "04";
                    btnTab04.BackColor = Color.RoyalBlue;
                    break;
            }

            tb.Text = (cRun.ReadXML("configSp.xml", "CONFIG", "SCROLLTEXT", "Content" + sScrollText)).Replace("\\n", System.Environment.NewLine);
        }

        /// <summary>
        /// Shows the vertical scrollbar only when the measured text height exceeds the box's client
        /// height. The local tb shadows the field and refers to the sender. The text is measured
        /// without a width limit, so only explicit line breaks add to the height.
        /// </summary>
        private void tb_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                bool hasScroll = TextRenderer.MeasureText(tb.Text, tb.Font).Height > tb.ClientSize.Height;
                tb.ScrollBars = hasScroll ? ScrollBars.Vertical : ScrollBars.None;
            }
        }

        /// <summary>
        /// Writes the five dgvCSS01 values back to ScrollImgStyle in LoadGrid's row order, then
        /// closes the overlay. An empty cell passes null to UpdateXML.
        /// </summary>
        private void btnSave01_Click(object sender, EventArgs e)
        {
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollImgStyle", "image-height", dgvCSS01.Rows[0].Cells["colValue01"].Value?.ToString());
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollImgStyle", "padding", dgvCSS01.Rows[1].Cells["colValue01"].Value?.ToString());
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollImgStyle", "top", dgvCSS01.Rows[2].Cells["colValue01"].Value?.ToString());
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollImgStyle", "speed", dgvCSS01.Rows[3].Cells["colValue01"].Value?.ToString());
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollImgStyle", "direction", dgvCSS01.Rows[4].Cells["colValue01"].Value?.ToString());
            pConfigSpImages.Visible = false;
        }
        /// <summary>
        /// Writes the nine dgvCSS02 rows plus the three swatch colours. ColorTranslator.ToHtml
        /// gives a name such as White for a known colour, and a hex code otherwise: the designer's
        /// FromArgb(14, 24, 38) is stored as #0E1826.
        /// </summary>
        private void btnSave02_Click(object sender, EventArgs e)
        {
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "font-family", dgvCSS02.Rows[0].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "font-size", dgvCSS02.Rows[1].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "font-weight", dgvCSS02.Rows[2].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "line-height", dgvCSS02.Rows[3].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "text-shadow", dgvCSS02.Rows[4].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "padding", dgvCSS02.Rows[5].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "top", dgvCSS02.Rows[6].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "speed", dgvCSS02.Rows[7].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "direction", dgvCSS02.Rows[8].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "Color01", ColorTranslator.ToHtml(btnColor01.BackColor));
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "Color02", ColorTranslator.ToHtml(btnColor02.BackColor));
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "Color03", ColorTranslator.ToHtml(btnColor03.BackColor));
            pConfigScrollText.Visible = false;
        }

        /// <summary>
        /// Entry point for showing the form. It reloads both grids, then opens the text panel when
        /// start.xml's Start value is Scroll and the sponsor panel for any other value, including a
        /// missing one. It then selects Top in cmbLocation, and when that changes the index the
        /// handler outlines btnTop in lime.
        /// </summary>
        public void ShowForm()
        {
            string st = string.Empty;
            st = cRun.ReadXML("start.xml", "SETTINGS", "Sp", "Start");
            LoadGrid();
            if (st == "Scroll")
            {
                Tab_Select(btnMenu01, null);
            }
            else
            {
                Tab_Select(btnMenu00, null);
            }
            cmbLocation.SelectedIndex = 0;
            Show();
            BringToFront(); // Jump to Top
        }

        /// <summary>
        /// Toggles the text-style overlay. tb_Enter, Tab_Select, ScrollText_Select,
        /// btnApply02_Click and btnSave02_Click each hide it again.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            pConfigScrollText.Visible = !pConfigScrollText.Visible;
        }

        /// <summary>
        /// Keeps the name column read-only: a click on a name cell switches the grid to
        /// programmatic editing, and any other click restores keystroke or F2 editing. It then
        /// places btnSelectFont inside the value cell of the clicked row, 1 pixel in from the
        /// cell's right and top edges. For example, a cell at X 128, width 178, Y 28 puts the
        /// 26-pixel button at (279, 29). The button shows only when the row's name contains
        /// font-family, ignoring case.
        /// </summary>
        private void dgvCSS_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Check if the click occurred in the target column and row and disable Edit Mode
            if (e.RowIndex >= 0 && e.ColumnIndex == dgvCSS02.Columns["colCSS"].Index)
            {
                dgvCSS02.EditMode = DataGridViewEditMode.EditProgrammatically;
            }
            else
            {
                dgvCSS02.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }

            btnSelectFont.Visible = false;
            // Get the bounds of the clicked cell
            Rectangle cellBounds = dgvCSS02.GetCellDisplayRectangle(dgvCSS02.CurrentRow.Cells["colValue"].ColumnIndex, e.RowIndex, true);

            // Position the ellipsis button at the right edge of the cell
            btnSelectFont.Location = new Point(cellBounds.X + cellBounds.Width - btnSelectFont.Width - 1, cellBounds.Y + 1);

            string sCSS = dgvCSS02.CurrentRow.Cells["colCSS"].Value?.ToString() ?? String.Empty;

            if (sCSS.IndexOf("font-family", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                btnSelectFont.Visible = true;
            }
        }
        /// <summary>
        /// Shared by the three colour swatches. It opens frmSelectColor with the swatch's current
        /// colour as an HTML string and applies the result only when that result is not null or
        /// empty. Color01 and Color02 are then written to configSp.xml at once; Color03 reaches the
        /// file only through btnSave02_Click.
        /// </summary>
        private void Select_Color(object sender, EventArgs e)
        {

            Button btnColor = (Button)sender;
            string currentHexColor = ColorTranslator.ToHtml(btnColor.BackColor);

            string newHexColor = frmSelectColor.ShowColorPickerDialog(currentHexColor);

            if (!string.IsNullOrEmpty(newHexColor))
            {
                btnColor.BackColor = ColorTranslator.FromHtml(newHexColor);
            }
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "Color01", ColorTranslator.ToHtml(btnColor01.BackColor));
            cRun.UpdateXML("configSp.xml", "CONFIG", "ScrollTextStyle", "Color02", ColorTranslator.ToHtml(btnColor02.BackColor));
        }

        /// <summary>
        /// Opens frmSelectFont seeded with the current row's value and, on OK, writes SelectedFont
        /// into that cell and commits the edit. Only the grid changes here; btnSave02_Click stores
        /// the value.
        /// </summary>
        private void btnSelectFont_Click(object sender, EventArgs e)
        {
            string sFont = dgvCSS02.CurrentRow?.Cells["colValue"]?.Value?.ToString() ?? "";

            using (frmSelectFont fontDialog = new frmSelectFont(sFont))
            {
                if (fontDialog.ShowDialog() == DialogResult.OK)
                {
                    dgvCSS02.CurrentRow.Cells["colValue"].Value = fontDialog.SelectedFont;
                    dgvCSS02.EndEdit();
                }
            }
        }

        /// <summary>
        /// Entering the text box closes the style overlay, which otherwise lies over part of the
        /// box.
        /// </summary>
        private void tb_Enter(object sender, EventArgs e)
        {
            pConfigScrollText.Visible = false;
        }

        /// <summary>
        /// Toggles the image-style overlay inside the sponsor panel.
        /// </summary>
        private void btnConfigSpImages_Click(object sender, EventArgs e)
        {
            pConfigSpImages.Visible = !pConfigSpImages.Visible;
        }

        /// <summary>
        /// Closes the overlay and passes control to the main form's ShowSponsors.
        /// </summary>
        private void btnSpImages_Click(object sender, EventArgs e)
        {
            pConfigSpImages.Visible = false;
            cG.f_MAIN.ShowSponsors();
        }

        /// <summary>
        /// Wired to both SelectedIndexChanged and SelectedValueChanged, so it can run twice for one
        /// change, with the same result each time. Index 0 (Top) outlines btnTop in lime. Any other
        /// index, including -1 when nothing is selected, outlines btnBottom.
        /// </summary>
        private void cmbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnTop.FlatAppearance.BorderColor = Color.FromArgb(55, 55, 55);
            btnBottom.FlatAppearance.BorderColor = Color.FromArgb(55, 55, 55);

            if (cmbLocation.SelectedIndex == 0)
            {
                btnTop.FlatAppearance.BorderColor = Color.Lime;
            }
            else
            {
                btnBottom.FlatAppearance.BorderColor = Color.Lime;
            }

            lHeight.Focus();
        }

        /// <summary>
        /// cmbLocation is hidden, so btnTop and btnBottom are its visible front end. Setting the
        /// index raises the handler above, which updates the outlines.
        /// </summary>
        private void btnTop_Click(object sender, EventArgs e)
        {
            cmbLocation.SelectedIndex = 0;
            lHeight.Focus();
        }

        private void btnBottom_Click(object sender, EventArgs e)
        {
            cmbLocation.SelectedIndex = 1;
            lHeight.Focus();
        }

        /// <summary>
        /// Applies the same read-only rule to dgvCSS01's name column; this grid has no font button
        /// to place.
        /// </summary>
        private void dgvCSS01_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Check if the click occurred in the target column and row and disable Edit Mode
            if (e.RowIndex >= 0 && e.ColumnIndex == dgvCSS01.Columns["colCSS01"].Index)
            {
                dgvCSS01.EditMode = DataGridViewEditMode.EditProgrammatically;
            }
            else
            {
                dgvCSS01.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }
    }
}
