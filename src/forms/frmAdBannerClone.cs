/*
 * Edits and drives one of two ad banners, picked by the banner code passed to ShowForm, through
 * three panels chosen from the top menu: a sponsor image slider, four slots of scrolling text, and
 * six media playlists. The two Apply handlers build an HTML page that runs the jQuery
 * infiniteslide script. They fill it from the CSS grids, the colour buttons and the text, write it
 * under common/vizrt/current, and pass its path to the main form to load. Style values and text
 * slots live in configAd.xml, and start.xml records the last mode used so ShowTab can reopen that
 * panel. Playlists are XML files per banner and list, played through one PVS.MediaPlayer instance
 * into a panel the main form owns. Two flags lock playlist editing while anything plays. ShowForm
 * has to run before the form is used, because it sets the banner code and the output panel that
 * everything else builds on.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.WindowsAPICodePack.Shell;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

namespace waterBoard7.forms
{
    public partial class frmAdBannerClone : Form
    {
        #region Declerations

        /// <summary>
        /// Square of SystemInformation.DragSize centred on the point where the mouse went down over
        /// a row. A drag starts only once the pointer leaves it. Rectangle.Empty means the press
        /// was not on a row.
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Row under the mouse at the press, from HitTest, or -1. The drop handler removes this
        /// index, so it must still point at the dragged row when the drop happens.
        /// </summary>
        private int rowIndexFromMouseDown;
        /// <summary>
        /// Row under the pointer at drop time. The dragged row is reinserted at this index.
        /// </summary>
        private int rowIndexOfItemUnderMouseToDrop;

        /// <summary>
        /// Row whose Time Position cell the timer writes into. PlayerPlay sets it from the current
        /// row, and it is cleared again when that row stops or another row starts.
        /// </summary>
        private int iPlayedRow = 0;
        /// <summary>
        /// Text slot "01" to "04" chosen by the four side buttons. It is appended to "Content" to
        /// form the configAd.xml key that ScrollText_Select reads and btnApply02_Click writes.
        /// </summary>
        private string sScrollText = "01";
        /// <summary>
        /// Banner code. "01" means the first banner and any other value the second. It is appended
        /// to XML section names, playlist file names and scene names, and it decides which
        /// main-form loader and output panel are used.
        /// </summary>
        private string sBanner = "01";
        /// <summary>
        /// Localised captions set by LoadLanguage. btnPlay_Click compares the button caption with
        /// sPlayText to choose between play and stop, so both the button and this field must hold
        /// the same text.
        /// </summary>
        private string sPlayText;
        private string sStopText;
        private string sPlaylistStartText;
        private string sPlaylistFinishText;

        /// <summary>
        /// Guards _posTimerBusy in the player's position handler.
        /// </summary>
        private readonly object _lock = new object();

        /// <summary>
        /// The single player for this form. Its display window is the banner panel handed over in
        /// ShowForm.
        /// </summary>
        private PVS.MediaPlayer.Player myPlayer;
        /// <summary>
        /// Output panel taken from the main form for the current banner. Audio-only media changes
        /// its background layout.
        /// </summary>
        private Panel panelOutput;
        /// <summary>
        /// Set while the position labels are being updated, so that a call arriving during the
        /// update returns at once.
        /// </summary>
        private bool _posTimerBusy = false;

        #endregion

        #region Form Control

        /// <summary>
        /// Sets up the controls, the player and the grid styling, then waits for ShowForm to load
        /// any banner data. No banner-specific data is read here.
        /// </summary>
        public frmAdBannerClone()
        {
            InitializeComponent();
            // Runs before any playback can start, so the play and stop captions exist when
            // btnPlay_Click compares them.
            LoadLanguage();
            cRun.PaintDataGrid(dgvCSS01);
            cRun.PaintDataGrid(dgvCSS02);
            dgvCSS01.RowTemplate.Height = 28;
            dgvCSS01.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            dgvCSS02.RowTemplate.Height = 28;
            // Making the font button a child of the text CSS grid lets dgvCSS_CellClick place it
            // from cell display rectangles, which are in grid coordinates, so it sits over the
            // value cell.
            dgvCSS02.Controls.Add(btnSelectFont);

            AutoScroll = false;
            HorizontalScroll.Visible = false;
            VerticalScroll.Visible = false;

            // The player starts muted with repeat off. Playback code turns Repeat on for a single
            // clip and off for a playlist.
            myPlayer = new PVS.MediaPlayer.Player();
            myPlayer.Repeat = false;
            myPlayer.SleepDisabled = true;
            myPlayer.Display.Mode = PVS.MediaPlayer.DisplayMode.Stretch;
            // MediaEnded advances the playlist. MediaPositionChanged feeds the time labels that
            // the timer copies into the grid.
            myPlayer.Events.MediaEnded += MyPlayer_MediaEnded;
            myPlayer.Events.MediaPositionChanged += MyPlayer_MediaPositionChanged;
            myPlayer.Audio.Volume = 0;

            cRun.PaintDataGrid(dgv);
            OpenFileWindow = new OpenFileDialog()
            {
                Filter = cG.OPENMEDIA_DIALOG_FILTER,
                FilterIndex = 1
            };
            OpenFileWindow.Multiselect = true;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // A fixed 32-pixel header keeps the height that Form_Resize splits among six rows
            // predictable.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 32;
            dgv.ColumnHeadersVisible = true;
            // The rows are reordered by dragging them within the grid, as in the sponsors list.
            dgv.AllowDrop = true;
        }
        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-enters itself through Invoke, so
        /// tb.Focus always runs on the thread that owns the control.
        /// </summary>
        public void SetFocus()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(SetFocus));
            }
            else
            {
                tb.Focus();
            }
        }
        /// <summary>
        /// Reads lang.xml relative to the working directory. Each caption comes from
        /// LANG/&lt;key&gt;/&lt;cG.sLang&gt;, and the English default is used when any element on
        /// that path is missing. When the file is absent, the designer texts stay and the caption
        /// fields stay unset.
        /// </summary>
        private void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                XDocument xlist = XDocument.Load("common/xml/lang.xml");

                // Menu captions are shortened by cRun.GetTruncatedText against cG.iMaxWidth, so
                // long translations stay within the fixed 40-pixel buttons.
                btnMenu00.Text = cRun.GetTruncatedText(xlist.Element("LANG")?.Element("Sponsors")?.Element(cG.sLang)?.Value ?? "Sponsors", btnMenu00, cG.iMaxWidth);
                btnMenu01.Text = cRun.GetTruncatedText(xlist.Element("LANG")?.Element("ScrollingText")?.Element(cG.sLang)?.Value ?? "Scrolling Text", btnMenu01, cG.iMaxWidth);
                btnMenu02.Text = cRun.GetTruncatedText(xlist.Element("LANG")?.Element("Multimedia")?.Element(cG.sLang)?.Value ?? "Multimedia", btnMenu02, cG.iMaxWidth);


                btnApply01.Text = xlist.Element("LANG")?.Element("Apply")?.Element(cG.sLang)?.Value ?? "Apply";
                // Both Apply buttons share one caption, read once.
                btnApply02.Text = btnApply01.Text;

                sPlayText = xlist.Element("LANG")?.Element("Play")?.Element(cG.sLang)?.Value ?? "Play";
                sStopText = xlist.Element("LANG")?.Element("Stop")?.Element(cG.sLang)?.Value ?? "Stop";

                sPlaylistStartText = xlist.Element("LANG")?.Element("Start")?.Element(cG.sLang)?.Value ?? "Start";
                sPlaylistFinishText = xlist.Element("LANG")?.Element("Finish")?.Element(cG.sLang)?.Value ?? "Finish";
                // The Start caption is also the value StopMedia and the handlers restore, so the
                // playlist button always returns to it.
                btnStartPlaylist.Text = sPlaylistStartText;

                btnInsertMedia.Text = xlist.Element("LANG")?.Element("AddClip")?.Element(cG.sLang)?.Value ?? "Add Clip";
                btnDeleteMedia.Text = xlist.Element("LANG")?.Element("DeleteClip")?.Element(cG.sLang)?.Value ?? "Delete Clip";
                btnPlay.Text = sPlayText;
                btnDeletePlaylist.Text = xlist.Element("LANG")?.Element("DeleteList")?.Element(cG.sLang)?.Value ?? "Delete List";
                dgv.Columns["colFileName"].HeaderText = xlist.Element("LANG")?.Element("FileName")?.Element(cG.sLang)?.Value ?? "File Name";
                dgv.Columns["colThumbnail"].HeaderText = xlist.Element("LANG")?.Element("Thumbnail")?.Element(cG.sLang)?.Value ?? "Thumbnail";
                dgv.Columns["colPlay"].HeaderText = xlist.Element("LANG")?.Element("Play")?.Element(cG.sLang)?.Value ?? "Play";
                dgv.Columns["colTimePosition"].HeaderText = xlist.Element("LANG")?.Element("Position")?.Element(cG.sLang)?.Value ?? "Position";
            }
            // Runs with or without the language file and chains the menu buttons 6 pixels apart.
            // Example: btnMenu00 at Left 6 and width 40 puts btnMenu01 at 52 and btnMenu02 at 98.
            btnMenu01.Left = btnMenu00.Left + btnMenu00.Width + 6;
            btnMenu02.Left = btnMenu01.Left + btnMenu01.Width + 6;
        }
        /// <summary>
        /// Refills both CSS grids for the current banner from configAd.xml and applies the literal
        /// default when a value is absent. Row order is a contract: the Apply and Save handlers
        /// read the value column by row index, 0 to 4 in the image grid and 0 to 8 in the text
        /// grid, so any row added or moved here must be matched there.
        /// </summary>
        private void LoadGrid()
        {

            #region CSS
            dgvCSS01.Rows.Clear();
            // Sections are ScrollImgStyle<banner> and ScrollTextStyle<banner>. For banner "01" the
            // image settings come from ScrollImgStyle01.
            dgvCSS01.Rows.Add("image-height", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollImgStyle" + sBanner, "image-height") ?? "120");
            dgvCSS01.Rows.Add("padding", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollImgStyle" + sBanner, "padding") ?? "0 3vw 0 0");
            dgvCSS01.Rows.Add("top", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollImgStyle" + sBanner, "top") ?? "-4");
            dgvCSS01.Rows.Add("speed", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollImgStyle" + sBanner, "speed") ?? "55");
            dgvCSS01.Rows.Add("direction", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollImgStyle" + sBanner, "direction") ?? "left");

            dgvCSS02.Rows.Clear();
            dgvCSS02.Rows.Add("font-family", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "font-family") ?? "Segoe UI");
            dgvCSS02.Rows.Add("font-size", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "font-size") ?? "75");
            dgvCSS02.Rows.Add("font-weight", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "font-weight") ?? "bold");
            dgvCSS02.Rows.Add("line-height", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "line-height") ?? "120");
            dgvCSS02.Rows.Add("text-shadow", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "text-shadow") ?? "none");
            dgvCSS02.Rows.Add("padding", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "padding") ?? "0 3vw 0 0");
            dgvCSS02.Rows.Add("top", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "top") ?? "-4");
            dgvCSS02.Rows.Add("speed", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "speed") ?? "7");
            dgvCSS02.Rows.Add("direction", cRun.ReadXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "direction") ?? "left");

            // The three colours are parsed in order inside one try. If one read or parse throws,
            // the later assignments are skipped, the message is written to the console, and those
            // buttons keep the colours they had before.
            try
            {
                btnColor01.BackColor = ColorTranslator.FromHtml(cRun.ReadXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "Color01"));
                btnColor02.BackColor = ColorTranslator.FromHtml(cRun.ReadXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "Color02"));
                btnColor03.BackColor = ColorTranslator.FromHtml(cRun.ReadXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "Color03"));
            }
            catch (Exception exColor)
            {
                Console.WriteLine(exColor.Message);
            }
            #endregion
        }
        /// <summary>
        /// Lays out the form for any client size. The menu spans the width, and the three content
        /// panels start just below the blue line, at Top 38 plus Height 6, which is 44.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            pMenu.Left = 0;
            pMenu.Top = 0;
            pMenu.Width = this.ClientSize.Width;

            pLine.Width = this.ClientSize.Width;

            pSponsor.Location = new Point(0, pLine.Top + pLine.Height);
            // Only the text panel is centred. Example: a client width of 1280 gives a Left of
            // (1280 - 638) / 2 = 321.
            pText.Location = new Point((ClientSize.Width - 638) / 2, pLine.Top + pLine.Height);
            pMedia.Location = new Point(0, pLine.Top + pLine.Height);
            pSponsor.Size = new Size(638, 364);
            pText.Size = new Size(638, 364);
            // The media panel fills the rest of the height less 44. Example: a height of 850 with
            // Top 44 gives 850 - 44 - 44 = 762.
            pMedia.Size = new Size(ClientSize.Width, ClientSize.Height - pMedia.Top - 44);


            pPlaylists.Location = new Point(0, 0);
            pPlaylists.Size = new Size(pMedia.ClientSize.Width - 2, 32);

            // The bottom buttons are pinned 1 pixel above the panel's bottom edge, and the grid
            // takes whatever height lies between the playlist bar and that strip.
            pBottom.Location = new Point(1, pMedia.ClientSize.Height - pBottom.Height - 1);
            pBottom.Size = new Size(pMedia.ClientSize.Width - 2, pBottom.Height);
            btnDeletePlaylist.Left = pMedia.ClientSize.Width - btnDeletePlaylist.Width - 12;

            dgv.Location = new Point(6, pPlaylists.Top + pPlaylists.Height + 6);
            dgv.Width = pMedia.ClientSize.Width - 6;
            dgv.Height = pBottom.Top - dgv.Top - 6;

            dgv.ScrollBars = ScrollBars.Vertical;
            // The play button is hidden because its old position no longer matches the Play cell.
            // The next selection change or cell click places and shows it again.
            btnPlay.Visible = false;
            // Aims for about six visible rows, capped at 64 pixels. Example: a grid 300 pixels
            // high gives 50 per row.
            int rowHeight = dgv.Height / 6;
            if (rowHeight > 64)
            {
                rowHeight = 64;
            }
            dgv.RowTemplate.Height = rowHeight;


            // Keeps thumbnails at 16:9. A 64-pixel row gives 64 * 16 / 9 = 113 pixels with integer
            // division.
            dgv.Columns["colThumbnail"].Width = rowHeight * 16 / 9;

            dgv.Columns["colPlay"].Width = 108;
            dgv.Columns["colTimePosition"].Width = 128;
            // The file name column gets the width left after 244 pixels and the thumbnail, capped
            // at 384. Example: a grid 1274 wide with a 113-pixel thumbnail gives 917, which is
            // capped to 384.
            int remainingWidth = dgv.Width - 244 - dgv.Columns["colThumbnail"].Width;
            if (remainingWidth > 384)
            {
                remainingWidth = 384;
            }
            dgv.Columns["colFileName"].Width = remainingWidth;

            // RowTemplate affects only rows added later, so existing rows are resized by hand.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                row.Height = rowHeight;
            }
            AutoScroll = false;
            HorizontalScroll.Visible = false;
            VerticalScroll.Visible = false;
        }
        /// <summary>
        /// Shared click handler for the three menu buttons. It resets all highlights, hides every
        /// panel including both config pop-ups, then shows the one matching the sender's Name. The
        /// sender must be a Button, because of the cast.
        /// </summary>
        private void Tab_Select(object sender, EventArgs e)
        {
            btnMenu00.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu01.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu02.BackColor = Color.FromArgb(55, 55, 55);

            pSponsor.Visible = false;
            pText.Visible = false;
            pMedia.Visible = false;
            pConfigScrollText.Visible = false;
            pConfigSpImages.Visible = false;

            string SelectedTab = ((Button)sender).Name;

            switch (SelectedTab)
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
                    // Entering the text panel always selects slot 1, which reloads tb from
                    // configAd.xml and discards any unapplied edits in tb.
                    ScrollText_Select(btnTab01, null);
                    tb.Focus();
                    tb.SelectionStart = tb.TextLength;
                    tb.SelectionLength = 0;
                    break;
                case "btnMenu02":
                    btnMenu02.BackColor = Color.RoyalBlue;
                    pMedia.BackColor = Color.FromArgb(37, 37, 37);
                    pMedia.Visible = true;

                    break;
            }
            pLine.Focus();
        }
        /// <summary>
        /// Builds the slider items from common/data/sponsors.xml: one &lt;li&gt;&lt;img
        /// src='...'&gt; for each Filelist/Item, with the FilePath text inserted as it stands. An
        /// item without FilePath gives src=''. A missing file gives an empty string, and the page
        /// then has an empty list.
        /// </summary>
        string GetImageSlideHTML()
        {
            var filePath = "common/data/sponsors.xml";
            var result = string.Empty;
            if (!File.Exists(filePath))
            {
                return string.Empty;
            }

            XDocument doc = XDocument.Load(filePath);
            foreach (XElement item in doc.Element("Filelist").Elements("Item"))
            {
                string FilePath = item.Element("FilePath")?.Value ?? "";
                result = result + "<li><img src='" + FilePath + "'></li>";
            }
            return result;
        }
        /// <summary>
        /// Publishes the sponsor image slider for the current banner. Any clip is stopped first,
        /// the main form switches to scene "wb"+banner, and start.xml records "Slide", which
        /// ShowTab maps to the sponsor panel on the next open.
        /// </summary>
        private void btnApply01_Click(object sender, EventArgs e)
        {
            StopMedia();
            pConfigSpImages.Visible = false;

            cG.f_MAIN.SelectScene("wb" + sBanner);
            cRun.UpdateXML("start.xml", "SETTINGS", "Ad", "Banner" + sBanner + "Start", "Slide");


            // Image grid rows 0 to 4 map to image height, padding, top, speed and direction. Row 0
            // goes through AutoAppendVwVh under the name "line-height", but its value becomes the
            // img height in the CSS.
            string height = cRun.AutoAppendVwVh("line-height", dgvCSS01.Rows[0].Cells["colValue01"].Value?.ToString() ?? "");
            string padding = cRun.AutoAppendVwVh("padding", dgvCSS01.Rows[1].Cells["colValue01"].Value?.ToString() ?? "0");
            string top = cRun.AutoAppendVwVh("top", dgvCSS01.Rows[2].Cells["colValue01"].Value?.ToString() ?? "0");
            string speed = dgvCSS01.Rows[3].Cells["colValue01"].Value?.ToString() ?? "1";
            string direction = dgvCSS01.Rows[4].Cells["colValue01"].Value?.ToString() ?? "left";
            // The slider's page background uses the first colour of the scrolling text settings,
            // so both page types share it.
            string btnColor01Backcolor = ColorTranslator.ToHtml(btnColor01.BackColor);

            System.Text.StringBuilder Content = new System.Text.StringBuilder();
            Content.AppendLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
            Content.AppendLine("<head>");
            Content.AppendLine("<meta charset='utf-8'>");
            Content.AppendLine("<title>waterBoard 7</title>");
            Content.AppendLine("<meta http-equiv='X-UA-Compatible' content='IE=edge,chrome=1'>");
            Content.AppendLine("<meta http-equiv='cache-control' content='max-age=0'>");
            Content.AppendLine("<meta http-equiv='cache-control' content='no-cache'>");
            Content.AppendLine("<meta http-equiv='expires' content='0'>");
            Content.AppendLine("<meta http-equiv='expires' content='Tue, 04 Dec 1974 1:00:00 GMT'>");
            Content.AppendLine("<meta http-equiv='pragma' content='no-cache'>");
            // The script paths are relative to the folder the page is written to, so jquery.min.js
            // and infiniteslide.js are expected in a js folder beside it.
            Content.AppendLine("<script src='../js/jquery.min.js' charset='UTF-8'></script>");
            Content.AppendLine("<script src='../js/infiniteslide.js' charset='UTF-8'></script>");
            Content.AppendLine("<style>");
            Content.AppendLine("html { padding: 0; margin: 0; height: 100%; width: 100%; }");
            Content.AppendLine("body { background-color:" + btnColor01Backcolor + "; margin: 0; padding: 0; height: 100vh; display: flex; align-items: center; justify-content: center; overflow: hidden; }");
            Content.AppendLine("ul { padding: 0; margin: 0;}");
            Content.AppendLine("#container { top: " + top + "; margin: 0; width: 100%; position: absolute; }");
            Content.AppendLine("#container img { height: " + height + "; padding: " + padding + "; }");
            Content.AppendLine("</style>");
            Content.AppendLine("</head>");
            Content.AppendLine("<body id='waterboard7'>");
            Content.AppendLine("<div id='container'>");
            Content.AppendLine("<ul class='slider'>");
            Content.AppendLine(GetImageSlideHTML());
            Content.AppendLine("</ul>");
            Content.AppendLine("</div>");
            Content.AppendLine("</body>");
            Content.AppendLine("<script type='text/javascript'>");
            // speed is inserted without quotes as a number and direction as a quoted string. Row 3
            // and row 4 must therefore hold a numeric value and a direction word.
            Content.AppendLine("$(function(){$('.slider').infiniteslide({ speed: " + speed + ",direction: '" + direction + "'}); });");
            Content.AppendLine("</script>");
            Content.AppendLine("</html>");

            string Str = Content.ToString();
            // Example for banner "01": the name resolves to
            // common/vizrt/current/Ad01_SlideImg.xml, and replacing "xml" turns it into the .html
            // path that is written and loaded.
            var ResultFile = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Ad" + sBanner + "_SlideImg");
            // StreamWriter on a path creates the file or overwrites it, so each Apply replaces the
            // previous page.
            using (StreamWriter outputFile = new StreamWriter(ResultFile.Replace("xml", "html")))
            {
                outputFile.Write(Str);
            }
            if (sBanner == "01")
            {
                cG.f_MAIN.LoadPageAdBanner01(ResultFile.Replace("xml", "html"));
            }
            else
            {
                cG.f_MAIN.LoadPageAdBanner02(ResultFile.Replace("xml", "html"));
            }
        }

        /// <summary>
        /// Publishes the scrolling text for the current banner and slot. The text is stored first,
        /// then turned into one list item per line, and the page is written and loaded like the
        /// slider page.
        /// </summary>
        private void btnApply02_Click(object sender, EventArgs e)
        {
            StopMedia();
            pConfigScrollText.Visible = false;
            cG.f_MAIN.SelectScene("wb" + sBanner);
            // Line breaks are stored as the two characters backslash and n, so the text stays on
            // one line in configAd.xml. ScrollText_Select reverses this when it reads the slot
            // back.
            var escapedText = tb.Text.Replace(Environment.NewLine, "\\n");
            cRun.UpdateXML("configAd.xml", "CONFIG", "SCROLLTEXT" + sBanner, "Content" + sScrollText, escapedText);
            // The same escaped text is also stored under "Active", next to the slot it came from.
            cRun.UpdateXML("configAd.xml", "CONFIG", "SCROLLTEXT" + sBanner, "Active", escapedText);
            cRun.UpdateXML("start.xml", "SETTINGS", "Ad", "Banner" + sBanner + "Start", "Scroll");

            // Splits on CRLF or LF and keeps empty entries, so a blank line becomes an empty item.
            var lines = tb.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            var result = new System.Text.StringBuilder();
            for (var i = 0; i < lines.Length; i++)
            {
                // Items alternate styles from the first line, which is even. Example: three lines
                // get item_even, item_odd, item_even, and so the colours of btnColor02,
                // btnColor03, btnColor02.
                var classe = (i % 2 == 0) ? "item_even" : "item_odd";
                result.AppendLine("\t\t<li><span class=\"" + classe + "\">" + lines[i] + "</span></li>");
            }
            string Text = result.ToString();

            // Text grid rows 0 to 8 map in order to family, size, weight, line height, shadow,
            // padding, top, speed and direction. The padding value is emitted as the items'
            // margin.
            string family = cRun.AutoAppendVwVh("font-family", dgvCSS02.Rows[0].Cells["colValue"].Value?.ToString() ?? "");
            string size = cRun.AutoAppendVwVh("font-size", dgvCSS02.Rows[1].Cells["colValue"].Value?.ToString() ?? "");
            string weight = dgvCSS02.Rows[2].Cells["colValue"].Value?.ToString() ?? "normal";
            string height = cRun.AutoAppendVwVh("line-height", dgvCSS02.Rows[3].Cells["colValue"].Value?.ToString() ?? "");
            string shadow = dgvCSS02.Rows[4].Cells["colValue"].Value?.ToString() ?? "none";
            string padding = cRun.AutoAppendVwVh("padding", dgvCSS02.Rows[5].Cells["colValue"].Value?.ToString() ?? "0");
            string top = cRun.AutoAppendVwVh("top", dgvCSS02.Rows[6].Cells["colValue"].Value?.ToString() ?? "0");
            string speed = dgvCSS02.Rows[7].Cells["colValue"].Value?.ToString() ?? "1";
            string direction = dgvCSS02.Rows[8].Cells["colValue"].Value?.ToString() ?? "left";


            // btnColor01 is the page background, btnColor02 colours even lines and btnColor03
            // colours odd lines.
            string btnColor01Backcolor = ColorTranslator.ToHtml(btnColor01.BackColor);
            string btnColor02Backcolor = ColorTranslator.ToHtml(btnColor02.BackColor);
            string btnColor03Backcolor = ColorTranslator.ToHtml(btnColor03.BackColor);

            System.Text.StringBuilder Content = new System.Text.StringBuilder();
            Content.AppendLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
            Content.AppendLine("<head>");
            Content.AppendLine("<meta charset='utf-8'>");
            Content.AppendLine("<title>waterBoard 7</title>");
            Content.AppendLine("<meta http-equiv='X-UA-Compatible' content='IE=edge,chrome=1'>");
            Content.AppendLine("<meta http-equiv='cache-control' content='max-age=0'>");
            Content.AppendLine("<meta http-equiv='cache-control' content='no-cache'>");
            Content.AppendLine("<meta http-equiv='expires' content='0'>");
            Content.AppendLine("<meta http-equiv='expires' content='Tue, 04 Dec 1974 1:00:00 GMT'>");
            Content.AppendLine("<meta http-equiv='pragma' content='no-cache'>");
            Content.AppendLine("<script src='../js/jquery.min.js' charset='UTF-8'></script>");
            Content.AppendLine("<script src='../js/infiniteslide.js' charset='UTF-8'></script>");
            Content.AppendLine("<style>");
            Content.AppendLine("html { padding: 0; margin: 0; height: 100%; width: 100%; }");
            Content.AppendLine("body { background-color:" + btnColor01Backcolor + "; margin: 0; padding: 0; height: 100vh; overflow: hidden; }");
            Content.AppendLine("ul { padding: 0; margin: 0;}");
            Content.AppendLine("#container { top: " + top + "; margin: 0; width: 100%; position: absolute; }");
            Content.AppendLine(".item_even { font-family: " + family + "; font-size: " + size + "; font-weight: " + weight + "; line-height: " + height + "; color: " + btnColor02Backcolor + "; text-shadow: " + shadow + "; margin: " + padding + "; }");
            Content.AppendLine(".item_odd  { font-family: " + family + "; font-size: " + size + "; font-weight: " + weight + "; line-height: " + height + "; color: " + btnColor03Backcolor + "; text-shadow: " + shadow + "; margin: " + padding + "; }");
            Content.AppendLine("</style>");
            Content.AppendLine("</head>");
            Content.AppendLine("<body id='waterboard7'>");
            Content.AppendLine("<div id='container'>");
            Content.AppendLine("<ul class='slider'>");
            Content.AppendLine(Text);
            Content.AppendLine("</ul>");
            Content.AppendLine("</div>");
            Content.AppendLine("</body>");
            Content.AppendLine("<script type='text/javascript'>");
            Content.AppendLine("$(function(){$('.slider').infiniteslide({ speed: " + speed + ",direction: '" + direction + "'}); });");
            Content.AppendLine("</script>");
            Content.AppendLine("</html>");
            var Str = Content.ToString();


            // For banner "02" this writes common/vizrt/current/Ad02_ScrollText.html and calls the
            // second banner's loader.
            var ResultFile = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Ad" + sBanner + "_ScrollText");
            using (var outputFile = new StreamWriter(ResultFile.Replace("xml", "html")))
            {
                outputFile.Write(Str);
            }
            if (sBanner == "01")
            {
                cG.f_MAIN.LoadPageAdBanner01(ResultFile.Replace("xml", "html"));
            }
            else
            {
                cG.f_MAIN.LoadPageAdBanner02(ResultFile.Replace("xml", "html"));
            }
        }
        /// <summary>
        /// Shared handler for the four slot buttons. It highlights the chosen one, closes the
        /// config pop-up, sets sScrollText and loads that slot's stored text into tb with the
        /// escaped line breaks turned back into real ones.
        /// </summary>
        private void ScrollText_Select(object sender, EventArgs e)
        {
            btnTab01.BackColor = Color.FromArgb(55, 55, 55);
            btnTab02.BackColor = Color.FromArgb(55, 55, 55);
            btnTab03.BackColor = Color.FromArgb(55, 55, 55);
            btnTab04.BackColor = Color.FromArgb(55, 55, 55);
            pConfigScrollText.Visible = false;

            string SelectedTab = ((Button)sender).Name;

            switch (SelectedTab)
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
            tb.Text = cRun.ReadXML("configAd.xml", "CONFIG", "SCROLLTEXT" + sBanner, "Content" + sScrollText).Replace("\\n", Environment.NewLine);
        }
        /// <summary>
        /// Shows a vertical scroll bar only when the measured text height exceeds the box's client
        /// height. The measurement is taken without a width limit.
        /// </summary>
        private void tb_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                bool isScrollable = TextRenderer.MeasureText(textBox.Text, textBox.Font).Height > textBox.ClientSize.Height;
                textBox.ScrollBars = (isScrollable ? ScrollBars.Vertical : ScrollBars.None);
            }
        }
        /// <summary>
        /// Writes the image grid's five values back to ScrollImgStyle&lt;banner&gt; by row index,
        /// in the row order that LoadGrid fills, then closes the pop-up. Nothing is published until
        /// Apply.
        /// </summary>
        private void btnSave01_Click(object sender, EventArgs e)
        {
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollImgStyle" + sBanner, "image-height", dgvCSS01.Rows[0].Cells["colValue01"].Value?.ToString());
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollImgStyle" + sBanner, "padding", dgvCSS01.Rows[1].Cells["colValue01"].Value?.ToString());
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollImgStyle" + sBanner, "top", dgvCSS01.Rows[2].Cells["colValue01"].Value?.ToString());
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollImgStyle" + sBanner, "speed", dgvCSS01.Rows[3].Cells["colValue01"].Value?.ToString());
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollImgStyle" + sBanner, "direction", dgvCSS01.Rows[4].Cells["colValue01"].Value?.ToString());
            pConfigSpImages.Visible = false;
        }
        /// <summary>
        /// Writes the nine text style values and the three colours to
        /// ScrollTextStyle&lt;banner&gt;, then closes the pop-up. The colours are stored as the
        /// HTML form produced by ColorTranslator.ToHtml.
        /// </summary>
        private void btnSave02_Click(object sender, EventArgs e)
        {
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "font-family", dgvCSS02.Rows[0].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "font-size", dgvCSS02.Rows[1].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "font-weight", dgvCSS02.Rows[2].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "line-height", dgvCSS02.Rows[3].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "text-shadow", dgvCSS02.Rows[4].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "padding", dgvCSS02.Rows[5].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "top", dgvCSS02.Rows[6].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "speed", dgvCSS02.Rows[7].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "direction", dgvCSS02.Rows[8].Cells["colValue"].Value?.ToString());
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "Color01", ColorTranslator.ToHtml(btnColor01.BackColor));
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "Color02", ColorTranslator.ToHtml(btnColor02.BackColor));
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "Color03", ColorTranslator.ToHtml(btnColor03.BackColor));

            pConfigScrollText.Visible = false;
        }
        /// <summary>
        /// Entry point for showing the form for one banner. The order matters: sBanner must be set
        /// before the output panel is chosen and before LoadGrid, ShowTab and LoadPlayList build
        /// their keys and file names from it. The player's window must also be set before any clip
        /// plays.
        /// </summary>
        public void ShowForm(string Banner)
        {
            sBanner = Banner;
            if (sBanner == "01")
            {
                panelOutput = cG.f_MAIN.AdGetBannerPanel01();
            }
            else
            {
                panelOutput = cG.f_MAIN.AdGetBannerPanel02();
            }
            myPlayer.Display.Window = panelOutput;
            LoadGrid();
            ShowTab();
            // The playlist index comes from the global cG.iPlaylist, not from this banner, so the
            // list last chosen on any form is the one loaded.
            LoadPlayList();
            Show();
            BringToFront();
        }
        /// <summary>
        /// Reopens the panel matching the banner's start mode in start.xml. "Scroll" opens the text
        /// panel, "Media" opens the playlist, and any other value, including "Slide" or a missing
        /// entry, opens the sponsor panel.
        /// </summary>
        public void ShowTab()
        {
            string Tab = string.Empty;
            Tab = cRun.ReadXML("start.xml", "SETTINGS", "Ad", "Banner" + sBanner + "Start");
            switch (Tab)
            {
                case "Scroll":
                    {
                        Tab_Select(btnMenu01, null);
                        break;
                    }
                case "Media":
                    {
                        Tab_Select(btnMenu02, null);
                        break;
                    }
                default:
                    {
                        Tab_Select(btnMenu00, null);
                        break;
                    }
            }
            pLine.Focus();
        }
        private void btnConfig_Click(object sender, EventArgs e)
        {
            pConfigScrollText.Visible = !pConfigScrollText.Visible;
        }
        /// <summary>
        /// Clicking the name column switches the grid to programmatic editing, so names cannot be
        /// typed over, while other cells edit on a keystroke or F2. The font button is then moved
        /// into the right end of the value cell on the clicked row.
        /// </summary>
        private void dgvCSS_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == dgvCSS02.Columns["colCSS"].Index)
            {
                dgvCSS02.EditMode = DataGridViewEditMode.EditProgrammatically;
            }
            else
            {
                dgvCSS02.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
            btnSelectFont.Visible = false;
            Rectangle cellDisplayRectangle = dgvCSS02.GetCellDisplayRectangle(dgvCSS02.CurrentRow.Cells["colValue"].ColumnIndex, e.RowIndex, true);
            // Right-aligned with a 1-pixel inset. Example: a value cell at X 128 and width 178
            // with the 26-pixel button gives 128 + 178 - 26 - 1 = 279.
            btnSelectFont.Location = new Point(cellDisplayRectangle.X + cellDisplayRectangle.Width - btnSelectFont.Width - 1, cellDisplayRectangle.Y + 1);
            var CSSName = dgvCSS02.CurrentRow.Cells["colCSS"].Value?.ToString() ?? string.Empty;
            // The button is shown only on a row whose name contains "font-family", which LoadGrid
            // places at row 0.
            if (CSSName.IndexOf("font-family", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                btnSelectFont.Visible = true;
            }
        }
        /// <summary>
        /// Shared handler for the three colour swatches. It opens the picker on the swatch's
        /// current colour and keeps that colour when the picker returns an empty string. All three
        /// colours are then written straight to configAd.xml, without waiting for Save.
        /// </summary>
        private void Select_Color(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            string color = ColorTranslator.ToHtml(btn.BackColor);
            var TColor = frmSelectColor.ShowColorPickerDialog(color);
            if (!string.IsNullOrEmpty(TColor))
            {
                btn.BackColor = ColorTranslator.FromHtml(TColor);
            }
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "Color01", ColorTranslator.ToHtml(btnColor01.BackColor));
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "Color02", ColorTranslator.ToHtml(btnColor02.BackColor));
            cRun.UpdateXML("configAd.xml", "CONFIG", "ScrollTextStyle" + sBanner, "Color03", ColorTranslator.ToHtml(btnColor03.BackColor));
        }
        /// <summary>
        /// Opens the font picker on the current value. On OK the chosen name goes into the value
        /// cell, and EndEdit commits it so Save and Apply read the new value.
        /// </summary>
        private void btnSelectFont_Click(object sender, EventArgs e)
        {
            string currentFontName = dgvCSS02.CurrentRow?.Cells["colValue"]?.Value?.ToString() ?? "";
            using (frmSelectFont fontForm = new frmSelectFont(currentFontName))
            {
                if (fontForm.ShowDialog() == DialogResult.OK)
                {
                    dgvCSS02.CurrentRow.Cells["colValue"].Value = fontForm.SelectedFont;
                    dgvCSS02.EndEdit();
                }
            }
        }
        /// <summary>
        /// Typing in the text box closes the style pop-up so it does not cover the text.
        /// </summary>
        private void tb_Enter(object sender, EventArgs e)
        {
            pConfigScrollText.Visible = false;
        }
        private void btnConfigSpImages_Click(object sender, EventArgs e)
        {
            pConfigSpImages.Visible = !pConfigSpImages.Visible;
        }
        /// <summary>
        /// Closes the image style pop-up and hands control to the main form's sponsor list.
        /// </summary>
        private void btnSpImages_Click(object sender, EventArgs e)
        {
            pConfigSpImages.Visible = false;
            cG.f_MAIN.ShowSponsors();
        }
        /// <summary>
        /// Same name column guard as the text grid, without the font button.
        /// </summary>
        private void dgvCSS01_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == dgvCSS01.Columns["colCSS01"].Index)
            {
                dgvCSS01.EditMode = DataGridViewEditMode.EditProgrammatically;
            }
            else
            {
                dgvCSS01.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }
        #endregion

        #region Playlist

        /// <summary>
        /// Switches among the six playlists for this banner, but is ignored while a playlist or a
        /// single clip is playing. The chosen button takes the panel's dark background so it reads
        /// as the open tab, cG.iPlaylist is set to 0 to 5, and the list is reloaded without saving,
        /// which is safe because every edit saves at once.
        /// </summary>
        private void PlayListSelect(object sender, EventArgs e)
        {
            if (iStartPlaylistBanner + iVideoPlayedBanner > 0)
            {
            }
            else
            {
                btnPlaylist00.BackColor = Color.RoyalBlue;
                btnPlaylist01.BackColor = Color.RoyalBlue;
                btnPlaylist02.BackColor = Color.RoyalBlue;
                btnPlaylist03.BackColor = Color.RoyalBlue;
                btnPlaylist04.BackColor = Color.RoyalBlue;
                btnPlaylist05.BackColor = Color.RoyalBlue;

                string SelectedTab = ((Button)sender).Name;

                switch (SelectedTab)
                {
                    case "btnPlaylist00":
                        btnPlaylist00.BackColor = Color.FromArgb(37, 37, 37);
                        cG.iPlaylist = 0;
                        break;
                    case "btnPlaylist01":
                        btnPlaylist01.BackColor = Color.FromArgb(37, 37, 37);
                        cG.iPlaylist = 1;
                        break;
                    case "btnPlaylist02":
                        btnPlaylist02.BackColor = Color.FromArgb(37, 37, 37);
                        cG.iPlaylist = 2;
                        break;
                    case "btnPlaylist03":
                        btnPlaylist03.BackColor = Color.FromArgb(37, 37, 37);
                        cG.iPlaylist = 3;
                        break;
                    case "btnPlaylist04":
                        btnPlaylist04.BackColor = Color.FromArgb(37, 37, 37);
                        cG.iPlaylist = 4;
                        break;
                    case "btnPlaylist05":
                        btnPlaylist05.BackColor = Color.FromArgb(37, 37, 37);
                        cG.iPlaylist = 5;
                        break;
                }
                LoadPlayList();
            }
        }
        /// <summary>
        /// Counts FileName elements anywhere in the file. SavePlaylist writes one per Item, so this
        /// equals the number of saved clips. A missing file counts as 0.
        /// </summary>
        private int GetRowCountFromFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return 0;
            }

            XDocument doc = XDocument.Load(filePath);
            int rowCount = doc.Descendants("FileName").Count();
            return rowCount;
        }
        /// <summary>
        /// Fills the six badges with each list's clip count for the current banner. Files are named
        /// by banner code plus list index; for example, banner "01" and list 3 give
        /// common/data/playListAd_013.xml. A count of 0 or a missing file leaves the badge blank.
        /// </summary>
        private void LoadPlaylistMediaCounts()
        {
            Label[] labels = new[] { lbl_00, lbl_01, lbl_02, lbl_03, lbl_04, lbl_05 };
            for (int i = 0; i < labels.Length; i++)
            {
                string filePath = "common/data/playListAd_" + sBanner + i.ToString() + ".xml";
                if (File.Exists(filePath))
                {
                    int mediaCount = GetRowCountFromFile(filePath);
                    labels[i].Text = mediaCount > 0 ? mediaCount.ToString() : string.Empty;
                }
                else
                {
                    labels[i].Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Replaces each row's thumbnail cell with a 400 by 300 image, stretched to fit the cell.
        /// This step is needed on every load: SavePlaylist stores the cell's ToString, which for an
        /// image is only its type name, so no image data survives a save.
        /// </summary>
        private void ShowThumbnails()
        {
            colThumbnail.ImageLayout = DataGridViewImageCellLayout.Stretch;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                string filePath = row.Cells["colPath"].Value?.ToString();
                row.Cells["colThumbnail"].Value = GetFileThumbnail(filePath, 400, 300);
            }
        }
        /// <summary>
        /// Returns the shell's large thumbnail scaled to exactly width by height, without keeping
        /// the aspect ratio. A missing file, any exception from the shell, or a null thumbnail
        /// returns the red placeholder instead, so the caller always gets an image.
        /// </summary>
        public static Image GetFileThumbnail(string filePath, int width, int height)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    return GeneratePlaceholderImage(width, height);
                }

                using (ShellFile shellFile = ShellFile.FromFilePath(filePath))
                {
                    System.Drawing.Bitmap shellThumb = shellFile.Thumbnail.LargeBitmap;
                    if (shellThumb != null)
                    {
                        return new System.Drawing.Bitmap(shellThumb, new Size(width, height));
                    }
                }
            }
            catch (Exception)
            {
                return GeneratePlaceholderImage(width, height);
            }

            return GeneratePlaceholderImage(width, height);
        }
        /// <summary>
        /// Returns a new solid red bitmap of the given size, which the caller owns. A red thumbnail
        /// therefore marks a file with no usable preview.
        /// </summary>
        private static Image GeneratePlaceholderImage(int width, int height)
        {
            System.Drawing.Bitmap placeholder = new System.Drawing.Bitmap(width, height);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(placeholder))
            {
                g.Clear(System.Drawing.Color.Red);
            }
            return placeholder;
        }
        /// <summary>
        /// Ignored while anything plays. Otherwise it opens a multi-select media dialog and passes
        /// the chosen paths to AddToPlaylist, and a cancelled dialog changes nothing.
        /// </summary>
        private void btnInsertMedia_Click(object sender, EventArgs e)
        {
            if (iStartPlaylistBanner + iVideoPlayedBanner > 0)
            {
                return;
            }
            else
            {
                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Filter = cG.OPENMEDIA_DIALOG_FILTER,
                    FilterIndex = 1,
                    Multiselect = true,
                    Title = "Select Media File"
                };

                using (OpenFileDialog ofd = openFileDialog)
                {
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                    {
                        AddToPlaylist(ofd.FileNames);

                    }
                }
            }
        }
        /// <summary>
        /// Ignored while anything plays. Otherwise it removes the first entry in SelectedRows,
        /// hides the play button and saves. With no selection it still saves the unchanged list.
        /// </summary>
        private void btnDeleteMedia_Click(object sender, EventArgs e)
        {
            if (iStartPlaylistBanner + iVideoPlayedBanner > 0)
            {
            }
            else
            {
                if (dgv.SelectedRows.Count > 0)
                {
                    dgv.Rows.RemoveAt(dgv.SelectedRows[0].Index);
                    if (dgv.SelectedRows.Count == 0)
                    {
                        btnPlay.Visible = false;
                    }
                }
                btnPlay.Visible = false;
                SavePlaylist();

            }
        }
        /// <summary>
        /// Adds one row for each path, with the full path in the hidden Path column and the file
        /// name shown. A path whose file name part is blank shows the whole path. Duplicates are
        /// kept. The list is saved and then reloaded, so thumbnails, counts and styling are
        /// rebuilt.
        /// </summary>
        private void AddToPlaylist(string[] fileNames)
        {
            for (int i = 0; i < fileNames.Length; i++)
            {
                string fileName = Path.GetFileName(fileNames[i]);
                if (string.IsNullOrWhiteSpace(fileName)) fileName = fileNames[i];
                // Rows.Add fills cells in column index order, and the designer puts Path at index
                // 0 and File Name at index 1.
                dgv.Rows.Add(fileNames[i], fileName);
            }
            SavePlaylist();
            LoadPlayList();
        }
        /// <summary>
        /// Rebuilds the grid from the current banner's file for list cG.iPlaylist, refreshing the
        /// count badges first. When the file is missing the grid stays empty and the method returns
        /// before thumbnails and selection styling run.
        /// </summary>
        private void LoadPlayList()
        {
            btnPlay.Visible = false;
            dgv.Rows.Clear();
            LoadPlaylistMediaCounts();
            string filePath = "common/data/playListAd_" + sBanner + cG.iPlaylist.ToString() + ".xml";

            if (!File.Exists(filePath))
            {
                Console.WriteLine("Dosya bulunamadı.");
                return;
            }

            XDocument doc = XDocument.Load(filePath);
            // Each Item's child elements fill the same-named columns. A missing element leaves its
            // cell null.
            IEnumerable<XElement> items = doc.Element("Playlist")?.Elements("Item");
            if (items != null)
            {
                foreach (XElement item in items)
                {
                    int rowIndex = dgv.Rows.Add();
                    DataGridViewRow row = dgv.Rows[rowIndex];
                    row.Cells["colFileName"].Value = item.Element("FileName")?.Value;
                    row.Cells["colThumbnail"].Value = item.Element("Thumbnail")?.Value;
                    row.Cells["colPlay"].Value = item.Element("Play")?.Value;
                    row.Cells["colTimePosition"].Value = item.Element("TimePosition")?.Value;
                    row.Cells["colPath"].Value = item.Element("Path")?.Value;
                    row.Cells["C6"].Value = item.Element("C6")?.Value;
                    row.Cells["C7"].Value = item.Element("C7")?.Value;
                }
            }

            // Styling pass. Image files get a grey name, and the hidden Path cell is white when
            // the file exists and black when it is missing or null.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                object hucreDegeri = row.Cells["colPath"].Value;
                String extension = Path.GetExtension(Convert.ToString(hucreDegeri)).ToLower();
                if (extension == ".jpeg" || extension == ".jpg" || extension == ".gif" || extension == ".png" || extension == ".bmp")
                {
                    dgv.Rows[row.Index].Cells["colFileName"].Style.ForeColor = Color.DarkGray;
                }
                if (hucreDegeri == null)
                {
                    dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = Color.Black;
                    continue;
                }

                if (File.Exists(hucreDegeri.ToString()))
                {
                    dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = this.ForeColor;
                }
                else
                {
                    dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = Color.Black;
                }
            }
            // Puts the play button over the first row's Play cell. The rectangle is relative to
            // the grid, and the grid's offset converts it to pMedia coordinates, since both are
            // children of pMedia. Width and height lose 2 pixels to stay inside the cell borders.
            if (dgv.RowCount > 0)
            {
                if (dgv.Rows.Count > 0 && dgv.Rows[0].Cells["colPath"].Value != null && File.Exists(dgv.Rows[0].Cells["colPath"].Value.ToString()))
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
                btnPlay.Left = dgv.GetCellDisplayRectangle(dgv.Rows[0].Cells["colPlay"].ColumnIndex, 0, false).Left + dgv.Left;
                btnPlay.Top = dgv.GetCellDisplayRectangle(dgv.Rows[0].Cells["colPlay"].ColumnIndex, 0, false).Top + dgv.Top;
                btnPlay.Width = dgv.GetCellDisplayRectangle(dgv.Rows[0].Cells["colPlay"].ColumnIndex, 0, false).Width - 2;
                btnPlay.Height = dgv.GetCellDisplayRectangle(dgv.Rows[0].Cells["colPlay"].ColumnIndex, 0, false).Height - 2;
                if (dgv.SelectedRows.Count > 0)
                {
                    btnPlay.Visible = true;
                }
                btnPlay.BringToFront();
            }
            else
            {
                btnPlay.Visible = false;
                btnPlay.SendToBack();
            }
            // Thumbnails are made after the styling pass. The selection handler is then called
            // directly, so the selected row's colours and play button match the new rows even if
            // no selection event fires.
            ShowThumbnails();
            dgvPlaylist_SelectionChanged(dgv, null);
        }
        /// <summary>
        /// Overwrites the current banner's file for list cG.iPlaylist with every row except the
        /// new-row placeholder, each column as text and empty for null, then refreshes the badges.
        /// It writes to whichever list is current at the time of the call.
        /// </summary>
        private void SavePlaylist()
        {
            string filePath = "common/data/playListAd_" + sBanner + cG.iPlaylist.ToString() + ".xml";

            XDocument doc = new XDocument(
                new XElement("Playlist",
                    from row in dgv.Rows.Cast<DataGridViewRow>()
                    where !row.IsNewRow
                    select new XElement("Item",
                        new XElement("FileName", row.Cells["colFileName"].Value?.ToString() ?? ""),
                        new XElement("Thumbnail", row.Cells["colThumbnail"].Value?.ToString() ?? ""),
                        new XElement("Play", row.Cells["colPlay"].Value?.ToString() ?? ""),
                        new XElement("TimePosition", row.Cells["colTimePosition"].Value?.ToString() ?? ""),
                        new XElement("Path", row.Cells["colPath"].Value?.ToString() ?? ""),
                        new XElement("C6", row.Cells["C6"].Value?.ToString() ?? ""),
                        new XElement("C7", row.Cells["C7"].Value?.ToString() ?? "")
                    )
                )
            );
            doc.Save(filePath);
            LoadPlaylistMediaCounts();
        }
        /// <summary>
        /// Writes grid data errors to the console and suppresses the exception, so no default error
        /// dialog appears.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Console.WriteLine("Hata: " + e.Exception.Message);
            e.ThrowException = false;
        }
        /// <summary>
        /// Makes the clicked cell current before styling, for any mouse button. A null path gives
        /// white on red and stops there. An existing file gives dark red selection and moves the
        /// play button over that row. A path to a missing file gives white on red and hides the
        /// play button.
        /// </summary>
        private void dgvPlaylist_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }

            if (dgv.CurrentRow != null)
            {
                object hucreDegeri = dgv.CurrentRow.Cells["colPath"].Value;
                if (hucreDegeri == null)
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                    return;
                }
                if (File.Exists(hucreDegeri.ToString()))
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 0, 0);
                    dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(64, 0, 0);
                    btnPlay.Left = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Left + dgv.Left;
                    btnPlay.Top = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Top + dgv.Top;
                    btnPlay.Width = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Width - 2;
                    btnPlay.Height = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Height - 2;
                    if (dgv.SelectedRows.Count > 0)
                    {
                        btnPlay.Visible = true;
                    }
                    // The two SendToBack calls leave the grid at the bottom with the play button
                    // directly above it, so the button stays over its cell.
                    btnPlay.SendToBack();

                    dgv.SendToBack();
                }
                else
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                    btnPlay.Visible = false;
                }

            }
        }
        /// <summary>
        /// Starts a move drag of the pressed row once the left button is held and the pointer has
        /// left the drag box. The row index is checked again because rows may have changed since
        /// the press.
        /// </summary>
        private void dgvPlaylist_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    if (rowIndexFromMouseDown >= 0 && rowIndexFromMouseDown < dgv.Rows.Count)
                    {
                        DragDropEffects dropEffect = dgv.DoDragDrop(dgv.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
                    }
                }
            }
        }
        /// <summary>
        /// Example: with a 4 by 4 drag size and a press at (100, 50), the box is (98, 48, 4, 4), so
        /// a move of 3 pixels starts the drag.
        /// </summary>
        private void dgvPlaylist_MouseDown(object sender, MouseEventArgs e)
        {
            rowIndexFromMouseDown = dgv.HitTest(e.X, e.Y).RowIndex;
            if (rowIndexFromMouseDown != -1)
            {
                Size dragSize = SystemInformation.DragSize;
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
            {
                dragBoxFromMouseDown = Rectangle.Empty;
            }
        }
        /// <summary>
        /// Every drag over the grid is accepted as a move. Data that is not a grid row is then
        /// ignored by the drop handler.
        /// </summary>
        private void dgvPlaylist_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void dgvPlaylist_DragDrop(object sender, DragEventArgs e)
        {
            // As with adding and deleting, the order stays while anything plays: moving a row
            // would shift iPlayedRow onto another clip.
            if (iStartPlaylistBanner + iVideoPlayedBanner > 0)
            {
                return;
            }
            try
            {
                // Drop coordinates are in screen space and must be converted before HitTest.
                Point clientPoint = dgv.PointToClient(new Point(e.X, e.Y));
                rowIndexOfItemUnderMouseToDrop = dgv.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

                // A drop outside any row has RowIndex -1 and changes nothing.
                if (e.Effect == DragDropEffects.Move &&
                    rowIndexOfItemUnderMouseToDrop >= 0)
                {
                    DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                    if (rowToMove != null)
                    {
                        // Removal comes first, so a row dragged downwards lands after its target
                        // and one dragged upwards lands before it. Example: in A B C D E, dragging
                        // B onto D gives A C D B E, and dragging D onto B gives A D B C E.
                        dgv.Rows.RemoveAt(rowIndexFromMouseDown);
                        dgv.Rows.Insert(rowIndexOfItemUnderMouseToDrop, rowToMove);
                        // The new order is saved at once. Exceptions during the move are written
                        // to the console.
                        SavePlaylist();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Sürükle bırak işleminde bir hata oluştu: " + ex.Message);
            }
        }

        #endregion

        #region Player

        /// <summary>
        /// Plays the file of the current row, so callers must make that row current before calling.
        /// </summary>
        public void PlayerPlay(string filePath)
        {
            // A missing file is skipped in playlist mode by moving to the next row, while some
            // row's file is still there; otherwise nothing happens.
            if (File.Exists(filePath))
            {

                // The edit buttons are hidden during playback. StopMedia shows them again.
                btnInsertMedia.Visible = false;
                btnDeleteMedia.Visible = false;
                btnDeletePlaylist.Visible = false;
                // Clears the time shown on the previous row before iPlayedRow moves to the new
                // one.
                if ( dgv.RowCount > iPlayedRow)
                {
                    dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = "";
                }
                iPlayedRow = dgv.CurrentRow.Index;
                PlayMedia(filePath);
                // The timer then copies the position into that row about every 100 ms, the
                // designer's default interval, for as long as either play flag is set.
                timerPlayPosition.Enabled = true;
            }
            else
            {
                // Because at least one row's file must exist, the skip chain of PlayerPlaylistNext
                // and PlayerPlay stops on that row within one pass of the list.
                if (iStartPlaylistBanner == 1 && dgv.Rows.Cast<DataGridViewRow>().Any(r => File.Exists(Convert.ToString(r.Cells["colPath"].Value))))
                {
                    PlayerPlaylistNext();
                }
            }
        }
        /// <summary>
        /// Switches the main form to scene "p"+banner before starting playback. A player error is
        /// only logged, and audio-only media stretches the output panel's background image.
        /// </summary>
        public void PlayMedia(string MediaPath)
        {
            cG.f_MAIN.SelectScene("p" + sBanner);
            myPlayer.Play(MediaPath);

            if (myPlayer.LastError)
            {
                Console.WriteLine("Medya oynatılamadı: " + myPlayer.LastErrorString);
            }
            else
            {
                if (myPlayer.Has.AudioOnly)
                {
                    panelOutput.BackgroundImageLayout = ImageLayout.Stretch;
                }
            }
        }
        /// <summary>
        /// In playlist mode, selects the row after the selected one, wrapping to row 0 after the
        /// last, and plays it. Example: with three rows and row 2 selected, 3 &lt;= 2 fails, so row
        /// 0 is next. Outside playlist mode it stops everything.
        /// </summary>
        public void PlayerPlaylistNext()
        {
            if (iStartPlaylistBanner == 1)
            {
                if (dgv.SelectedRows[0].Index >= 0)
                {
                    if (dgv.SelectedRows[0].Index + 1 <= dgv.Rows.Count - 1)
                    {
                        dgv.Rows[dgv.SelectedRows[0].Index + 1].Selected = true;
                        // The current cell is set on the new row's Play cell, so CurrentRow, and
                        // with it iPlayedRow in PlayerPlay, follows the selection.
                        dgv.CurrentCell = dgv.Rows[dgv.SelectedRows[0].Index].Cells["colPlay"];
                    }
                    else
                    {
                        dgv.Rows[0].Selected = true;
                        dgv.CurrentCell = dgv.Rows[dgv.SelectedRows[0].Index].Cells["colPlay"];
                    }
                }

                // Called directly so that colours and the play button are updated before playback
                // starts.
                dgvPlaylist_SelectionChanged(dgv, null);

                PlayerPlay(Convert.ToString(dgv.SelectedRows[0].Cells["colPath"].Value));
            }
            else
            {
                StopMedia();
            }
        }
        /// <summary>
        /// Same styling and play button placement as a cell click, for selection changes from the
        /// keyboard, from code or from LoadPlayList.
        /// </summary>
        private void dgvPlaylist_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentRow != null)
            {
                object hucreDegeri = dgv.CurrentRow.Cells["colPath"].Value;
                if (hucreDegeri == null)
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                    return;
                }
                if (File.Exists(hucreDegeri.ToString()))
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 0, 0);
                    dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(64, 0, 0);
                    btnPlay.Left = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Left + dgv.Left;
                    btnPlay.Top = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Top + dgv.Top;
                    btnPlay.Width = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Width - 2;
                    btnPlay.Height = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Height - 2;
                    if (dgv.SelectedRows.Count > 0)
                    {
                        btnPlay.Visible = true;
                    }
                    btnPlay.SendToBack();

                    dgv.SendToBack();
                }
                else
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                    btnPlay.Visible = false;
                }

            }
        }
        /// <summary>
        /// Returns every playback flag, caption, colour and edit button to the idle state, stops
        /// the player and clears the played row's time. Both Apply handlers call it first, so a
        /// clip never keeps running once a page is published.
        /// </summary>
        public void StopMedia()
        {
            timerPlayPosition.Enabled = false;
            iVideoPlayedBanner = 0;
            btnPlay.Text = sPlayText;
            btnPlay.BackColor = Color.Aqua;
            btnPlay.ForeColor = Color.MidnightBlue;
            iStartPlaylistBanner = 0;
            btnStartPlaylist.Text = sPlaylistStartText;
            btnStartPlaylist.BackColor = Color.Aqua;
            btnStartPlaylist.ForeColor = Color.MidnightBlue;
            btnDeletePlaylist.Visible = true;
            btnInsertMedia.Visible = true;
            btnDeleteMedia.Visible = true;

            myPlayer.Stop();
            if (dgv.RowCount > iPlayedRow)
            {
                dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = "";
            }
        }
        /// <summary>
        /// Chooses play or stop by comparing the caption with sPlayText. Play cancels playlist
        /// mode, stops anything running, and, if the current row's file exists, loops that one clip
        /// with Repeat on and records "Media" as the start mode.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            string btntext = (sender as Button).Text;
            if (btntext == sPlayText)
            {

                iStartPlaylistBanner = 0;
                btnStartPlaylist.Text = sPlaylistStartText;
                btnStartPlaylist.BackColor = Color.Aqua;
                btnStartPlaylist.ForeColor = Color.MidnightBlue;

                StopMedia();

                if (dgv.CurrentRow != null)
                {
                    if (dgv.CurrentRow != null && dgv.CurrentRow.Cells["colPath"].Value != null && File.Exists(dgv.CurrentRow.Cells["colPath"].Value.ToString()))
                    {
                        btnPlay.Text = sStopText;
                        btnPlay.BackColor = Color.Crimson;
                        btnPlay.ForeColor = Color.White;

                        iVideoPlayedBanner = 1;
                        myPlayer.Repeat = true;
                        PlayerPlay(Convert.ToString(dgv.CurrentRow.Cells["colPath"].Value));
                        cRun.UpdateXML("start.xml", "SETTINGS", "Ad", "Banner" + sBanner + "Start", "Media");
                    }
                }

            }
            else
            {
                StopMedia();

            }
        }
        /// <summary>
        /// Copies the remaining-time label into the played row's Time Position cell while either
        /// play flag is set, so the column shows time left, not time elapsed.
        /// </summary>
        private void timerPlayPosition_Tick(object sender, EventArgs e)
        {
            if ((iStartPlaylistBanner + iVideoPlayedBanner) > 0)
            {
                if (dgv.RowCount > iPlayedRow)
                {
                    dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = CurrentVideoPosition();
                }
            }
        }
        public string CurrentVideoPosition()
        {
            return lblValuePos.Text;
        }
        /// <summary>
        /// Formats player ticks as hh:mm:ss. Progress mode shows elapsed time from the beginning
        /// and time to the end of the media; otherwise it uses the start and stop positions.
        /// Example: 754,000,000 ticks is 75.4 s and shows as 00:01:15.
        /// </summary>
        private void MyPlayer_MediaPositionChanged(object sender, PVS.MediaPlayer.PositionEventArgs e)
        {
            lock (_lock)
            {
                // The flag is set and cleared inside the same lock, so a second thread waits on
                // the lock instead of seeing it set. Only a re-entrant call on the thread already
                // inside returns here.
                if (_posTimerBusy) return;
                _posTimerBusy = true;
                if (myPlayer.Sliders.Position.Mode == PVS.MediaPlayer.PositionSliderMode.Progress)
                {
                    lblPosValue.Text = TimeSpan.FromTicks(e.FromBegin).ToString(@"hh\:mm\:ss");
                    lblValuePos.Text = TimeSpan.FromTicks(e.ToEnd).ToString(@"hh\:mm\:ss");
                }
                else
                {
                    lblPosValue.Text = TimeSpan.FromTicks(e.FromStart).ToString(@"hh\:mm\:ss");
                    lblValuePos.Text = TimeSpan.FromTicks(e.ToStop).ToString(@"hh\:mm\:ss");

                }
                _posTimerBusy = false;
            }
        }
        /// <summary>
        /// Only a finished clip advances the playlist. Automatic stops, user stops and errors just
        /// clear the single-clip flag, which leaves playlist mode as it was.
        /// </summary>
        private void MyPlayer_MediaEnded(object sender, PVS.MediaPlayer.EndedEventArgs e)
        {

            switch (e.StopReason)
            {
                case PVS.MediaPlayer.StopReason.Finished:
                    {
                        iVideoPlayedBanner = 0;
                        PlayerPlaylistNext();
                        break;
                    }
                case PVS.MediaPlayer.StopReason.AutoStop:
                    {
                        iVideoPlayedBanner = 0;
                        break;
                    }
                case PVS.MediaPlayer.StopReason.UserStop:
                    {
                        iVideoPlayedBanner = 0;
                        break;
                    }
                case PVS.MediaPlayer.StopReason.Error:
                    {
                        iVideoPlayedBanner = 0;
                        break;
                    }
            }
        }
        /// <summary>
        /// 1 while a playlist runs, otherwise 0. Together with iVideoPlayedBanner, a sum above 0
        /// blocks list switching, adding, deleting and reordering.
        /// </summary>
        private int iStartPlaylistBanner = 0;
        /// <summary>
        /// 1 while a single looped clip plays from the play button, otherwise 0.
        /// </summary>
        private int iVideoPlayedBanner = 0;
        /// <summary>
        /// Toggles playlist mode. Starting needs a current row whose file exists; it begins there
        /// with Repeat off, so each finished clip raises MediaEnded and moves on, and it records
        /// "Media" as the start mode. Stopping resets the button and calls StopMedia.
        /// </summary>
        private void btnStartPlaylist_Click(object sender, EventArgs e)
        {
            switch (iStartPlaylistBanner)
            {
                case 0:
                    if (dgv.CurrentRow != null)
                    {
                        if (dgv.CurrentRow != null && dgv.CurrentRow.Cells["colPath"].Value != null && File.Exists(dgv.CurrentRow.Cells["colPath"].Value.ToString()))
                        {
                            iStartPlaylistBanner = 1;
                            btnStartPlaylist.Text = sPlaylistFinishText;
                            btnStartPlaylist.BackColor = Color.Crimson;
                            btnStartPlaylist.ForeColor = Color.White;

                            iVideoPlayedBanner = 0;
                            btnPlay.Text = sPlayText;
                            btnPlay.BackColor = Color.Aqua;
                            btnPlay.ForeColor = Color.Navy;
                            myPlayer.Repeat = false;
                            PlayerPlay(Convert.ToString(dgv.CurrentRow.Cells["colPath"].Value));
                            cRun.UpdateXML("start.xml", "SETTINGS", "Ad", "Banner" + sBanner + "Start", "Media");
                        }
                    }
                    break;
                case 1:
                    iStartPlaylistBanner = 0;
                    btnStartPlaylist.Text = sPlaylistStartText;
                    btnStartPlaylist.BackColor = Color.Aqua;
                    btnStartPlaylist.ForeColor = Color.MidnightBlue;
                    StopMedia();
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Clears the open list and saves it, leaving the file with an empty Playlist root and a
        /// blank badge. Its button is hidden during playback, so this runs only while nothing
        /// plays.
        /// </summary>
        private void btnDeletePlaylist_Click(object sender, EventArgs e)
        {
            dgv.Rows.Clear();
            btnPlay.Visible = false;
            SavePlaylist();
        }
    }
}
