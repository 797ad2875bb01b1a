/*
 * Hosts an editor for a fixture or result list, kept as rows of a grid, with team logos that can
 * be dragged or stamped onto rows. ShowForm takes a list type and an owner name; these two fields
 * decide which XML file LoadXmlToDataGridView reads and whether the score columns and the logo
 * strip appear. Row edits, inserts, deletes and drags all end in ReWriteLines, which renumbers
 * rows and restyles header rows. A one-row checkbox grid above the list mirrors the visible list
 * columns by width and index, picks which columns btnShow_Click sends on, and is saved per list
 * type. Logo paths live in a string list on the strip's first row, one entry per image column.
 */
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public partial class frmStatsResults : Form
    {
        //DragAndDrop
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Grid cell under the last mouse press, used to start a drag. dragBoxFromMouseDown is
        /// shared by the list grid and the logo strip, and each grid's MouseDown overwrites it.
        /// </summary>
        private int rowIndexFromMouseDown, columnIndexFromMouseDown;
        /// <summary>
        /// Created only when the language file loads, so the tooltips exist only in that case.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip = null;
        /// <summary>
        /// Owner name passed to ShowForm; "frmDownloads" switches loading to the temporary
        /// converted file and hides the logo strip.
        /// </summary>
        private string sOwner = String.Empty;

        //Timer
        private Timer resizeTimer;
        /// <summary>
        /// Pixels the logo strip moves per timer tick; with the 50 ms interval set in
        /// InitializeScrollButtons that is 16 × 20 = 320 px per second while a button is held.
        /// </summary>
        private const int scrollSpeed = 16;

        // Bir timer, panelin sürekli kaydırılmasını sağlar
        Timer scrollTimer = new Timer();
        /// <summary>
        /// Set on MouseDown and cleared on MouseUp of the matching arrow button; ScrollTimer_Tick
        /// reads both flags on every tick.
        /// </summary>
        bool isScrollingLeft = false;
        bool isScrollingRight = false;

        /// <summary>
        /// Logo path armed for stamping by a click on the strip; dgv_CellClick applies it to one
        /// row and then clears it, and Escape clears it too.
        /// </summary>
        string sPathStamp = string.Empty;

        /// <summary>
        /// List type from ShowForm; "Results" shows the score columns and picks the results file,
        /// and any other value is treated as fixtures. It is also used as an XML element name for
        /// the root of the saved list and for the checkbox section.
        /// </summary>
        string sXMLType = string.Empty;

        #region [Form Events]

        /// <summary>
        /// Builds the grids and then wires handlers that the designer does not wire. The order
        /// matters: dgvCB must have its row before anything reads Rows[0], and the resize timer
        /// must exist before Form_Resize can restart it.
        /// </summary>
        public frmStatsResults()
        {
            InitializeComponent();
            cRun.PaintDataGrid(dgv);
            cRun.PaintDataGrid(dgvCB);
            // The strip's one row holds the column choices.
            dgvCB.Rows.Add();
            cRun.PaintDataGrid(dgvL);

            // Runs after the designer's setup, so its grid settings replace the designer values
            // where they overlap.
            InitializeDataGridView();

            LoadLanguage();

            pLogos.Controls.Add(dgvL);

            // Düğme olaylarını bağlayın
            InitializeScrollButtons();

            // Pencere boyutu değişim olayını başlat
            InitializeResizeHandler();

            dgvL.MouseDown += DgvL_MouseDown;
            dgvL.MouseMove += DgvL_MouseMove;

            dgvL.KeyDown += dgvL_KeyDown;

            // Sizes columns once at startup; after that Form_Resize triggers it through the
            // debounce timer.
            AdjustColumnWidth();

            // Needed for DragOver and DragDrop to fire on the list, whether the drop is a row
            // moved within the grid or a logo path dropped from the strip.
            pLogos.AllowDrop = true;
            dgv.AllowDrop = true;
        }

        /// <summary>
        /// Reads button and header texts from common/xml/lang.xml, resolved against the working
        /// directory, under LANG/&lt;key&gt;/&lt;language&gt;. If the file is missing, the designer
        /// texts stay and no tooltips are made.
        /// </summary>
        private void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                try
                {
                    var translations = XDocument.Load("common/xml/lang.xml");
                    // Each lookup falls back to its English text when the key or the language
                    // element is absent, because of the ?. chain and ??.
                    btnShow.Text = translations.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
                    btn02.Text = translations.Element("LANG")?.Element("InsertRow")?.Element(cG.sLang)?.Value ?? "Insert Row";
                    btn03.Text = translations.Element("LANG")?.Element("DeleteRow")?.Element(cG.sLang)?.Value ?? "Delete Row";
                    btnSave.Text = translations.Element("LANG")?.Element("Save")?.Element(cG.sLang)?.Value ?? "Save";

                    dgv.Columns["colHome"].HeaderText = translations.Element("LANG")?.Element("Home")?.Element(cG.sLang)?.Value ?? "Home";
                    dgv.Columns["colGuest"].HeaderText = translations.Element("LANG")?.Element("Guest")?.Element(cG.sLang)?.Value ?? "Guest";
                    dgv.Columns["colType"].HeaderText = translations.Element("LANG")?.Element("Minut")?.Element(cG.sLang)?.Value ?? "Minut";

                    // Built here, inside the try, so if the file fails to parse the form is left
                    // without tooltips.
                    toolTip = new ToolTip();
                    toolTip.SetToolTip(dgvCB, translations.Element("LANG")?.Element("SelectColumn")?.Element(cG.sLang)?.Value ?? "Select Column");
                    toolTip.SetToolTip(btnSelect, translations.Element("LANG")?.Element("SelectPicture")?.Element(cG.sLang)?.Value ?? "Select Picture");
                    toolTip.SetToolTip(btnClear, translations.Element("LANG")?.Element("Clear")?.Element(cG.sLang)?.Value ?? "Clear");
                }
                catch (Exception ex)
                {
                    // Load errors are only written to the console; the form still opens with
                    // whatever texts were set before the failure.
                    Console.WriteLine("Language loading error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Fixes the list grid's behaviour and look, and turns the logo grid into a single
        /// headerless, scrollbar-less strip that the arrow buttons move.
        /// </summary>
        private void InitializeDataGridView()
        {
            // DataGridView'in genel ayarları
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            dgv.RowHeadersVisible = false;
            // In Fill mode the grid spreads widths itself; AdjustColumnWidth still sets explicit
            // widths afterwards.
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Black; // Header arka plan rengi
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White; // Header yazı rengi
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single; // Hücre border'u tüm çizgiler aktif
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 32; // Başlık yüksekliği
            dgv.ColumnHeadersVisible = true;
            dgv.RowTemplate.Height = 32;
            dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgv.AllowUserToResizeColumns = false; // Sütun boyutlandırmayı engelle
                                                  // colHomeLogo ve colGuestLogo sütunlarının varsayılan hücre stillerini ortala
            var colHomeLogo = (DataGridViewImageColumn)dgv.Columns["colHomeLogo"];
            // With NullValue null, a logo cell with no image draws nothing instead of the image
            // column's default placeholder.
            colHomeLogo.DefaultCellStyle.NullValue = null;

            var colGuestLogo = (DataGridViewImageColumn)dgv.Columns["colGuestLogo"];
            colGuestLogo.DefaultCellStyle.NullValue = null;

            // Starts the list empty; rows come only from LoadXmlToDataGridView or the Insert Row
            // button.
            dgv.Rows.Clear();


            // Checkbox cells start editing on a keystroke; mouse clicks are handled in
            // dgvCB_CellContentClick.
            dgvCB.EditMode = DataGridViewEditMode.EditOnKeystroke;

            // The strip shows images only; with no scrollbars its visible part is changed by
            // moving dgvL.Left inside pLogos in ScrollTimer_Tick.
            dgvL.ColumnHeadersVisible = false;
            dgvL.RowHeadersVisible = false;
            dgvL.ScrollBars = ScrollBars.None;
            dgvL.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            dgvL.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // A white selection background marks which logo was clicked for stamping.
            dgvL.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 255, 255);
            dgvL.Columns.Clear();
            dgvL.Rows.Clear();
        }

        /// <summary>
        /// Holding an arrow button starts the shared timer, and releasing it stops the timer. Both
        /// buttons use one timer and the flags tell the tick which way to move.
        /// </summary>
        private void InitializeScrollButtons()
        {
            // Ticks every 50 ms, about 20 moves per second.
            scrollTimer.Interval = 50; // Timer'ın her tıklandığında ne kadar hareket edeceği
            scrollTimer.Tick += ScrollTimer_Tick;

            // Sol butona basıldığında ve serbest bırakıldığında
            btnScrollLeft.MouseDown += (s, e) =>
            {
                isScrollingLeft = true;
                // The timer keeps ticking until MouseUp, so a held button pans the strip
                // continuously.
                scrollTimer.Start();
            };
            btnScrollLeft.MouseUp += (s, e) =>
            {
                isScrollingLeft = false;
                // Stopping here also stops a pan from the other button if both were pressed, since
                // the timer is shared.
                scrollTimer.Stop();
            };

            // Sağ butona basıldığında ve serbest bırakıldığında
            btnScrollRight.MouseDown += (s, e) =>
            {
                isScrollingRight = true;
                scrollTimer.Start();
            };
            btnScrollRight.MouseUp += (s, e) =>
            {
                isScrollingRight = false;
                scrollTimer.Stop();
            };
        }

        /// <summary>
        /// Left moves the strip right, but its left edge never passes the right edge of
        /// btnScrollLeft. Right moves it left, but its right edge never goes left of
        /// btnScrollRight's left edge. Example: btnScrollLeft at 69 with width 32 gives a cap of
        /// 101, so Left = 95 becomes min(111, 101) = 101.
        /// </summary>
        private void ScrollTimer_Tick(object sender, EventArgs e)
        {
            // Sola kaydırma
            if (isScrollingLeft)
                dgvL.Left = Math.Min(dgvL.Left + scrollSpeed, btnScrollLeft.Left + btnScrollLeft.Width);

            // Sağa kaydırma
            if (isScrollingRight)
                dgvL.Left = Math.Max(dgvL.Left - scrollSpeed, btnScrollRight.Left - dgvL.Width);
        }

        /// <summary>
        /// Records the strip column under the press and a drag-start box centred on it; a press
        /// outside any column clears the box so no drag can start.
        /// </summary>
        private void DgvL_MouseDown(object sender, MouseEventArgs e)
        {
            columnIndexFromMouseDown = dgvL.HitTest(e.X, e.Y).ColumnIndex;
            if (columnIndexFromMouseDown >= 0)
            {
                // Tıklanan hücre için drag başlangıç noktası
                Size dragSize = SystemInformation.DragSize;
                // The box is SystemInformation.DragSize centred on the press point, so small
                // jitters while clicking do not start a drag.
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
            {
                // Eğer uygun hücre değilse, drag başlatma
                dragBoxFromMouseDown = Rectangle.Empty;
            }
        }

        /// <summary>
        /// Starts a drag only while the left button is down and after the pointer leaves the start
        /// box. The data is the logo's file path as a string with the Copy effect, which
        /// dgv_DragOver and dgv_DragDrop accept.
        /// </summary>
        private void DgvL_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left && dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
            {
                // Geçerli bir hücre için drag-drop işlemi
                if (columnIndexFromMouseDown >= 0 && dgvL.Rows[0].Tag is List<string> List && columnIndexFromMouseDown < List.Count)
                {
                    // The column index doubles as the index into the row-0 path list, which
                    // AddToLogos and dgvL_KeyDown keep in step with the columns.
                    string imagePath = List[columnIndexFromMouseDown];
                    if (!string.IsNullOrEmpty(imagePath) && File.Exists(imagePath))
                    {
                        // Dosya yolunu sürükle-bırak olarak başlat
                        dgvL.DoDragDrop(imagePath, DragDropEffects.Copy);
                    }
                }
            }
        }

        /// <summary>
        /// Same drag-box logic as the strip, but keyed by row so a whole list row can be dragged; a
        /// press on the header (row -1) clears the box.
        /// </summary>
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            rowIndexFromMouseDown = dgv.HitTest(e.X, e.Y).RowIndex;
            if (rowIndexFromMouseDown >= 0)
            {
                // Drag işlemi başlangıç noktasını ayarlıyoruz
                Size dragSize = SystemInformation.DragSize;
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
            {
                dragBoxFromMouseDown = Rectangle.Empty;
            }
        }

        /// <summary>
        /// Drags the row object itself with the Move effect; dgv_DragDrop detects the
        /// DataGridViewRow format to tell a row move from a logo drop.
        /// </summary>
        private void dgv_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left && dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
            {
                if (rowIndexFromMouseDown >= 0 && rowIndexFromMouseDown < dgv.Rows.Count)
                {
                    // Satırı sürüklemeye başla
                    dgv.DoDragDrop(dgv.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
                }
            }
        }

        private void dgv_DragEnter(object sender, DragEventArgs e)
        {
            // Dışarıdan gelen sürükleme işlemi
            if (e.Data.GetDataPresent(DataFormats.StringFormat) ||
                e.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Handles both kinds of drop. A dragged row is removed and reinserted at the row under the
        /// pointer. A file path string sets the path and a 32×32 logo on the home or guest side of
        /// the target row. A drop outside any row (index -1) changes nothing, but lines are still
        /// rewritten.
        /// </summary>
        private void dgv_DragDrop(object sender, DragEventArgs e)
        {
            // Satır bırakıldığında pozisyonu al
            Point clientPoint = dgv.PointToClient(new Point(e.X, e.Y));
            // Screen coordinates from the event are turned into grid client coordinates before
            // hit-testing.
            int dropRowIndex = dgv.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                // Satır taşıma işlemi
                DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                if (rowToMove != null && dropRowIndex >= 0)
                {
                    // Removing first shifts later rows up by one, so the row lands at dropRowIndex
                    // as counted after the removal.
                    dgv.Rows.RemoveAt(rowToMove.Index);
                    dgv.Rows.Insert(dropRowIndex, rowToMove);
                }
            }
            else if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                // Dosya sürükleme işlemi (resim dosyası)
                string filePath = e.Data.GetData(DataFormats.StringFormat) as string;
                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath) && dropRowIndex >= 0)
                {
                    // Resmi yükle ve hedef satıra yerleştir
                    // As with a stamp, a drop left of colSep sets the home logo, any other column the guest logo.
                    string sSide = dgv.HitTest(clientPoint.X, clientPoint.Y).ColumnIndex < dgv.Columns["colSep"].Index ? "Home" : "Guest";
                    // The path is stored in the hidden path column because the logo cell itself is
                    // never saved; LoadXmlToDataGridView rebuilds the image from this path.
                    dgv.Rows[dropRowIndex].Cells["col" + sSide + "Path"].Value = filePath;
                    // The file bitmap is disposed after scaling; ResizeImage returns a new bitmap,
                    // so the cell does not depend on the disposed one.
                    using (Bitmap image = new Bitmap(filePath))
                    {
                        dgv.Rows[dropRowIndex].Cells["col" + sSide + "Logo"].Value = ResizeImage(image, 32, 32);
                    }
                }
            }
            // Renumbers rows after a move and reapplies header-row styling; for a header row this
            // clears the logo just dropped.
            ReWriteLines();
        }

        /// <summary>
        /// Escape cancels a pending stamp. Delete removes the selected logo, its path entry, and
        /// the now-empty column or row, then saves the logo list.
        /// </summary>
        private void dgvL_KeyDown(object sender, KeyEventArgs e)
        {
            // ESC tuşuna basıldığında fare imlecini normale döndür
            if (e.KeyCode == Keys.Escape)
            {
                dgv.Cursor = Cursors.Default;
                // Clearing the stamp path makes the next list click behave as a normal click.
                sPathStamp = string.Empty;
            }

            // Delete tuşu kontrolü
            if (e.KeyCode == Keys.Delete)
            {
                if (dgvL.CurrentCell != null)
                {
                    // Seçili hücrenin indeksleri
                    int rowIndex = dgvL.CurrentCell.RowIndex;
                    int columnIndex = dgvL.CurrentCell.ColumnIndex;

                    // Seçili hücredeki resmi sil
                    dgvL.Rows[rowIndex].Cells[columnIndex].Value = null;
                    if (dgvL.Rows[0].Tag is List<string> List)
                    {
                        if (columnIndex < List.Count)
                        {
                            // Removing the path at the same index as the column keeps the list
                            // aligned with the columns that remain.
                            List.RemoveAt(columnIndex);
                            // Saved right away, so the deleted logo does not come back on the next
                            // ShowForm.
                            SaveLogosToXml();
                        }
                    }

                    // The strip has one row, so nulling a cell makes its column empty and the
                    // column is removed.
                    bool allColumnNull = true;
                    foreach (DataGridViewRow row in dgvL.Rows)
                    {
                        if (row.Cells[columnIndex].Value != null)
                        {
                            allColumnNull = false;
                            break;
                        }
                    }
                    // Eğer mevcut sütun tüm hücrelerinde null ise sütunu sil
                    if (allColumnNull)
                    {
                        // Columns to the right shift left by one, matching the shifted path list.
                        dgvL.Columns.RemoveAt(columnIndex);
                    }

                    bool allRowNull = true;
                    foreach (DataGridViewCell cell in dgvL.Rows[rowIndex].Cells)
                    {
                        if (cell.Value != null)
                        {
                            allRowNull = false;
                            break;
                        }
                    }
                    // Eğer mevcut satır tüm hücrelerinde null ise satırı sil
                    if (allRowNull)
                    {
                        // When the last logo goes, the row goes with it, and with it the Tag list;
                        // AddToLogos makes a new row and list for the next image.
                        dgvL.Rows.RemoveAt(rowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Debounces resizing: each Resize restarts a 200 ms timer, and AdjustColumnWidth runs once
        /// the form has been still that long.
        /// </summary>
        private void InitializeResizeHandler()
        {
            resizeTimer = new Timer();
            resizeTimer.Interval = 200;
            resizeTimer.Tick += (s, e) =>
            {
                // Stopped before working so the layout pass runs once per pause rather than every
                // 200 ms.
                resizeTimer.Stop();
                AdjustColumnWidth();
            };
        }

        /// <summary>
        /// Lays out the form from its client size. The button bar sits at the bottom, the logo
        /// strip above it, the checkbox row at the top, and the list fills the space between.
        /// Column widths follow later through the debounce timer.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            // Yeniden boyutlandırma işlemleri başlarken zamanlayıcıyı sıfırla
            if (resizeTimer != null)
            {
                resizeTimer.Stop();
                resizeTimer.Start();
            }

            // Bar is inset 1 px from the left, right and bottom edges.
            pBottom.Location = new Point(1, this.ClientSize.Height - pBottom.Height - 1);
            pBottom.Size = new Size(this.ClientSize.Width - 2, pBottom.Height);

            // dgvCB üzerindeki hassas hesaplamalar
            pLogos.Location = new Point(-6, pBottom.Top - this.pLogos.Height - 6);
            // The logo panel starts 6 px left of the form and is 12 px wider than it, so its
            // border lies outside the visible area; it sits 6 px above the bottom bar.
            pLogos.Size = new Size(this.ClientSize.Width + 12, this.pLogos.Height);
            dgvCB.Location = new Point(6, 6);

            // The checkbox row has the same x and width as the list below, so width-synced columns
            // line up.
            dgvCB.Width = this.ClientSize.Width - 12;

            dgvCB.Height = 32;
            // The checkbox row is one 32 px row with no scrollbars, so only the checkboxes show.
            dgvCB.ScrollBars = ScrollBars.None;

            // dgv hesaplamaları
            dgv.Location = new Point(6, 38);
            dgv.Width = this.ClientSize.Width - 12;
            // Fills down to 6 px above the logo panel. Example: a 933×588 client gives bar top 588
            // − 50 − 1 = 537, panel top 537 − 35 − 6 = 496, and list height 496 − 38 − 6 = 452.
            dgv.Height = pLogos.Top - dgv.Top - 6;
            dgv.ScrollBars = ScrollBars.Vertical;


            // dgvL pozisyonu için hesaplama
            dgvL.Location = new Point(btnScrollLeft.Left + btnScrollLeft.Width, 1);

            // btnScrollRight pozisyonunu, pLogos genişliğine göre güncelleme
            btnScrollRight.Left = pLogos.Width - 7 - btnScrollRight.Width;

            // btnSave pozisyonunu hesaplama
            btnSave.Left = pBottom.Width - btnSave.Width - 12;

            // The form itself never scrolls; the grids and the logo strip handle overflow
            // themselves.
            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false; // Yatay scroll'u gizle
            this.VerticalScroll.Visible = false;   // Dikey scroll'u gizle
        }

        /// <summary>
        /// Gives type 64 px and every other visible column 32 px, except home and guest, which
        /// share what is left, minus the vertical scrollbar when it shows. Hidden columns take no
        /// space. Example with scores shown: fixed widths total 32+64+32+32+32+32+32 = 256, so a
        /// 900 px client with no scrollbar leaves 644 and each name column gets 322.
        /// </summary>
        private void AdjustColumnWidth()
        {
            if (dgv == null || dgv.Columns.Count == 0)
                return;

            int defaultColumnWidth = 32; // Diğer sütunlar için genişlik
            int middleColumnWidth = 64;  // Skor sütunu gibi orta sütun
            string Home = "colHome"; // Home Adı
            string Guest = "colGuest"; // Guest Adı
            string Space = "colType"; // Skor sütunu gibi orta sütun

            int availableWidth = dgv.ClientSize.Width;

            // Dikey scroll'un görünürlüğünü kontrol et
            bool dikeyScrollGorunuyor = dgv.Controls.OfType<VScrollBar>().FirstOrDefault()?.Visible ?? false;
            // The grid's own VScrollBar child is checked for visibility, and the system scrollbar
            // width is subtracted only when it shows.
            int dikeyScrollGenislik = dikeyScrollGorunuyor ? SystemInformation.VerticalScrollBarWidth : 0;

            // Sum of the fixed widths set in the first pass; what remains goes to the two name
            // columns.
            int usedWidth = 0;

            // Sabit genişlikleri kullan
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (column.Visible)
                {
                    if (column.Name == Space)
                    {
                        column.Width = middleColumnWidth;
                        usedWidth += middleColumnWidth;
                    }
                    else if (column.Name != Home && column.Name != Guest)
                    {
                        column.Width = defaultColumnWidth;
                        usedWidth += defaultColumnWidth;
                    }
                }
            }

            // Kalan alanı gridView home and guest sütunları arasında eşit böl
            int remainingWidth = availableWidth - usedWidth - dikeyScrollGenislik;
            // When the fixed columns already fill the grid, the name columns keep their current
            // widths.
            if (remainingWidth > 0)
            {
                // Integer halving drops an odd pixel: 645 left gives 322 each.
                int evenWidth = remainingWidth / 2; // Boş alanı iki sütun arasında bölelim

                if (dgv.Columns[Home].Visible)
                {
                    dgv.Columns[Home].Width = evenWidth;
                }

                if (dgv.Columns[Guest].Visible)
                {
                    dgv.Columns[Guest].Width = evenWidth;
                }
            }

            // Applies the fixed widths again after the name columns change, since in Fill mode
            // changing one column's width can move the widths of the others.
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (column.Visible)
                {
                    if (column.Name == Space)
                    {
                        column.Width = middleColumnWidth;
                    }
                    else if (column.Name != Home && column.Name != Guest)
                    {
                        column.Width = defaultColumnWidth;
                    }
                }
            }
        }

        /// <summary>
        /// Prepares and shows the form for one list type and owner. It clears the logo strip, shows
        /// or hides the score columns and their checkboxes, restores the checkbox choices, and
        /// loads data. Logos and the saved list load for normal owners; for "frmDownloads" the
        /// downloaded file is converted and the logo strip is hidden.
        /// </summary>
        public void ShowForm(string sType, string sForm)
        {
            sOwner = sForm;
            sXMLType = sType;

            if (dgvL.Columns != null)
            {
                dgvL.Columns.Clear();
                dgvL.Rows.Clear();
            }

            // Score columns appear only for "Results". Their checkboxes C5 and C7 sit at the same
            // indices (4 and 6) in dgvCB, so hiding both keeps the visible-order width sync in
            // step.
            if (sType != "Results")
            {
                dgv.Columns["colHomeScore"].Visible = false;
                dgv.Columns["colGuestScore"].Visible = false;

                dgvCB.Columns["C5"].Visible = false;
                dgvCB.Columns["C7"].Visible = false;
            }
            else
            {
                dgv.Columns["colHomeScore"].Visible = true;
                dgv.Columns["colGuestScore"].Visible = true;
                dgvCB.Columns["C5"].Visible = true;
                dgvCB.Columns["C7"].Visible = true;
            }

            //Load ve Set
            AdjustColumnWidth();
            // Restores the saved checkbox states for this list type; with no file or no section
            // for the type, the current states remain.
            LoadCheckBoxValueXML();

            // Copies the new list column widths onto the checkbox columns; the event argument is
            // not read, so null is passed.
            dgv_ColumnWidthChanged(dgv, null);

            btnSaveLogos.BackColor = Color.Lime;
            btnSaveLogos.ForeColor = Color.Navy;
            btnSaveLogos.Enabled = true;

            btnSave.BackColor = Color.Lime;
            btnSave.ForeColor = Color.Navy;
            btnSave.Enabled = true;

            // The normal path reads the saved data file and the logo list; the downloads path
            // builds a temporary file first and shows no logo strip.
            if (sOwner != "frmDownloads")
            {
                LoadLogosFromXml();
                LoadXmlToDataGridView();
                btnSaveLogos.Visible = false;
                pLogos.Visible = true;
            }
            else
            {
                // Converts the downloaded file to the temp file and loads it; if the source is
                // missing, the list keeps its earlier rows.
                ConvertXmlToDataGridView();
                btnSaveLogos.BackColor = Color.Lime;
                btnSaveLogos.ForeColor = Color.Navy;
                btnSaveLogos.Enabled = true;
                btnSaveLogos.Visible = true;
                // Save takes the left-most slot in the bottom bar on this path.
                btnSave.Left = btnShow.Left;
                pLogos.Visible = false;
            }

            // BringToFront after Show raises the form above its sibling forms when it is shown
            // again.
            Show();
            this.BringToFront();
        }

        #endregion [Form Events]

        #region [Actions]
        /// <summary>
        /// Handles both row buttons, told apart by the button's Name, and renumbers rows
        /// afterwards.
        /// </summary>
        private void RowBtn_Click(object sender, EventArgs e)
        {
            string name = (sender as Button).Name;

            switch (name)
            {
                // With no rows or no current cell, a blank 32 px row is appended at the end.
                case "btn02":
                    // Seçili hücre olmadığında ilk sıraya ekleme işlemi yap
                    if (dgv.Rows.Count == 0 || dgv.CurrentCell == null)
                    {
                        DataGridViewRow rowAdd = new DataGridViewRow();
                        rowAdd.CreateCells(dgv);

                        int newRowIndex = dgv.Rows.Add(rowAdd);
                        dgv.Rows[newRowIndex].Height = 32; // Yüksekliği ayarla
                    }
                    else
                    {
                        // Seçili hücrenin bir üst satırına yeni satır ekle
                        int selectedRowIndex = dgv.CurrentCell.RowIndex;

                        DataGridViewRow newRow = new DataGridViewRow();
                        newRow.CreateCells(dgv);

                        // Inserting at the current index puts the new row above the selected one
                        // and pushes the selected row down.
                        dgv.Rows.Insert(selectedRowIndex, newRow);
                        dgv.Rows[selectedRowIndex].Height = 32; // Yüksekliği ayarla
                    }
                    break;

                // Removes the row holding the current cell; with no current row nothing changes.
                case "btn03":
                    // Seçili olan satırı sil
                    DataGridViewRow rowToDelete = dgv.CurrentRow;
                    if (rowToDelete != null && !rowToDelete.IsNewRow)
                    {
                        dgv.Rows.Remove(rowToDelete);
                    }
                    break;
            }
            // Runs after either button so line numbers stay 1..n without gaps.
            ReWriteLines();
        }

        /// <summary>
        /// Reads media/downloads/data&lt;type&gt;.xml and writes
        /// media/downloads/temp&lt;type&gt;.xml in the list's own row format, with one header row
        /// per date followed by that date's matches, then loads the result.
        /// </summary>
        private void ConvertXmlToDataGridView()
        {
            // Both paths are relative to the working directory and named from the list type, so
            // each type has its own source and temp file.
            var sourcePath = "media/downloads/data" + sXMLType + ".xml";
            var targetPath = "media/downloads/temp" + sXMLType + ".xml";

            if (!File.Exists(sourcePath))
            {
                Console.WriteLine("Hata: Kaynak XML dosyası bulunamadı: " + sourcePath);
                return;
            }

            try
            {
                var sourceXml = XDocument.Load(sourcePath);
                var targetXml = new XDocument(new XElement("Results"));

                // Each Row needs all eight child elements; the first missing one throws inside the
                // lambda, the row is logged and mapped to null, and it is filtered out, so one bad
                // row does not stop the rest.
                var rows = sourceXml.Descendants("Row")
                    .Select(row =>
                    {
                        try
                        {
                            string colDate = row.Element("colDate")?.Value;
                            if (colDate == null)
                                throw new Exception("colDate eksik");

                            string colType = row.Element("colType")?.Value;
                            if (colType == null)
                                throw new Exception("colType eksik");

                            string colHome = row.Element("colHome")?.Value;
                            if (colHome == null)
                                throw new Exception("colHome eksik");

                            string colHomeScore = row.Element("colHomeScore")?.Value;
                            if (colHomeScore == null)
                                throw new Exception("colHomeScore eksik");

                            string colGuest = row.Element("colGuest")?.Value;
                            if (colGuest == null)
                                throw new Exception("colGuest eksik");

                            string colGuestScore = row.Element("colGuestScore")?.Value;
                            if (colGuestScore == null)
                                throw new Exception("colGuestScore eksik");

                            string colHomePath = row.Element("colHomePath")?.Value;
                            if (colHomePath == null)
                                throw new Exception("colHomePath eksik");

                            string colGuestPath = row.Element("colGuestPath")?.Value;
                            if (colGuestPath == null)
                                throw new Exception("colGuestPath eksik");

                            return new
                            {
                                Date = colDate,
                                Type = colType,
                                Home = colHome,
                                HomeScore = colHomeScore,
                                Guest = colGuest,
                                GuestScore = colGuestScore,
                                HomePath = colHomePath,
                                GuestPath = colGuestPath
                            };
                        }
                        catch (Exception ex)
                        {
                            // A null here is dropped by the Where that follows.
                            Console.WriteLine("Hata: XML satırı işlenirken hata oluştu - " + ex.Message);
                            return null;
                        }
                    })
                    .Where(row => row != null);

                // Gruplama
                var grouped = rows.GroupBy(match => match.Date).OrderBy(g => g.Key);

                int lineCounter = 1;
                foreach (var group in grouped)
                {
                    // The header row puts the date in colHome and "!" in colType; ReWriteLines
                    // then treats "!" rows as headers, clears their other cells and colours them
                    // green.
                    targetXml.Root.Add(new XElement("Row",
                        new XElement("colLine", lineCounter++),
                        new XElement("colType", "!"),
                        new XElement("colHome", group.Key.ToString()),
                        new XElement("colHomeScore", ""),
                        new XElement("colSep", ""),
                        new XElement("colGuestScore", ""),
                        new XElement("colGuest", ""),
                        new XElement("colGuestPath", ""),
                        new XElement("colHomePath", "")
                    ));

                    foreach (var match in group)
                    {
                        // Match rows carry a "-" separator and both logo paths, so
                        // LoadXmlToDataGridView can rebuild the logos.
                        targetXml.Root.Add(new XElement("Row",
                            new XElement("colLine", lineCounter++),
                            new XElement("colType", match.Type == "Postponed" ? "Postponed" : match.Type),
                            new XElement("colHome", match.Home),
                            new XElement("colHomeScore", match.HomeScore),
                            new XElement("colSep", "-"),
                            new XElement("colGuestScore", match.GuestScore),
                            new XElement("colGuest", match.Guest),
                            new XElement("colGuestPath", match.GuestPath),
                            new XElement("colHomePath", match.HomePath)
                        ));
                    }
                }

                // The temp file is written before loading because LoadXmlToDataGridView reads the
                // temp path when the owner is "frmDownloads".
                targetXml.Save(targetPath);
                LoadXmlToDataGridView();

                Console.WriteLine("XML dönüştürme işlemi tamamlandı. Target XML kaydedildi.");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Genel Hata: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes every non-empty list row to the fixtures or results file, leaving out the logo
        /// images, then reloads the grid from that file.
        /// </summary>
        private void SaveDataGridViewToXml()
        {
            try
            {
                // The root element takes the list type as its name; the loader ignores the root
                // name and reads every Row descendant.
                var xmlContent = new XElement(sXMLType); // Root element

                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        bool isRowEmpty = true;

                        // Satırın içeriğini kontrol et
                        foreach (DataGridViewColumn column in dgv.Columns)
                        {
                            // Line and separator are skipped in the emptiness test because
                            // ReWriteLines fills them on every row. Hidden columns such as the
                            // paths are also skipped, so a row holding only a logo counts as empty
                            // and is not saved.
                            if (column.Name != "colSep" && column.Name != "colLine" && column.Visible)
                            {
                                object cellValue = row.Cells[column.Name].Value;

                                // Null veya sadece boşluk karakterleri içeriyorsa boş kabul edilir
                                if (cellValue != null && !string.IsNullOrWhiteSpace(cellValue.ToString()))
                                {
                                    isRowEmpty = false;
                                    break;
                                }
                            }
                        }

                        if (!isRowEmpty)
                        {
                            var rowElement = new XElement("Row");

                            foreach (DataGridViewColumn column in dgv.Columns)
                            {
                                // İmaj sütunlarını hariç tut
                                if (column.Name != "colHomeLogo" && column.Name != "colGuestLogo")
                                {
                                    // Logo cells hold images and are left out; the hidden path
                                    // columns are saved in their place.
                                    object cellValue = row.Cells[column.Name].Value;
                                    string escapedValue = cellValue != null ? cellValue.ToString() : string.Empty;

                                    // Satır sonlarını kontrol et ve gerekirse dönüştür
                                    if (escapedValue.Contains(Environment.NewLine))
                                    {
                                        // XML'de saklanan satır sonu karakterlerini \n olarak temsil et
                                        escapedValue = escapedValue.Replace(Environment.NewLine, "\\n");
                                    }

                                    // Line breaks are stored as a literal backslash-n pair, which
                                    // LoadXmlToDataGridView turns back into Environment.NewLine.
                                    rowElement.Add(new XElement(column.Name, escapedValue));
                                }
                            }

                            xmlContent.Add(rowElement);
                        }
                    }
                }

                // Any type other than "Results" saves to the fixtures file.
                if (sXMLType != "Results")
                {
                    xmlContent.Save("common/data/dataFixtures.xml"); // Save to XML file
                }
                else
                {
                    xmlContent.Save("common/data/dataResults.xml"); // Save to XML file
                }
                // Reloading shows the list as saved, with empty rows gone and lines renumbered.
                LoadXmlToDataGridView();
            }
            catch (Exception ex)
            {
                Console.WriteLine("XML kaydedilirken bir hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills the list from XML, one grid row per Row element and one cell per grid column
        /// looked up by column name. Logo cells are built from the path elements. The file is the
        /// saved fixtures or results file, or the temp file when the owner is "frmDownloads".
        /// </summary>
        private void LoadXmlToDataGridView()
        {
            string xmlPath = string.Empty;
            try
            {
                // Choice of file: owner "frmDownloads" reads temp<type>.xml for either type;
                // otherwise "Results" reads dataResults.xml and any other type reads
                // dataFixtures.xml.
                if (sXMLType != "Results")
                {
                    if (sOwner != "frmDownloads")
                    {
                        xmlPath = "common/data/dataFixtures.xml";
                    }
                    else
                    {
                        xmlPath = "media/downloads/temp" + sXMLType + ".xml";
                    }
                }
                else
                {
                    if (sOwner != "frmDownloads")
                    {
                        xmlPath = "common/data/dataResults.xml";
                    }
                    else
                    {
                        xmlPath = "media/downloads/temp" + sXMLType + ".xml";
                    }
                }

                var xmlContent = XDocument.Load(xmlPath);

                // Cleared only after the file loads, so a missing or broken file leaves the
                // current rows in place.
                dgv.Rows.Clear(); // Clear existing rows

                foreach (XElement row in xmlContent.Descendants("Row"))
                {
                    // Each XML Row becomes a new row even if all its elements are empty.
                    int rowIndex = dgv.Rows.Add();

                    // Sözlük kullanmadan doğrudan sütun adlarını kullan
                    foreach (DataGridViewColumn column in dgv.Columns)
                    {
                        string columnName = column.Name;
                        // A missing element becomes an empty string, so files with fewer columns
                        // still load.
                        string cellValue = row.Element(columnName)?.Value ?? string.Empty;

                        // Yeni satır karakterlerini doğru şekilde işle
                        if (cellValue.Contains(("\\n"))) // XML'deki satır sonu temsil eden karakter
                        {
                            // Reverses the encoding written by SaveDataGridViewToXml.
                            cellValue = cellValue.Replace("\\n", Environment.NewLine); // Satır sonunu ayarla
                        }

                        switch (columnName)
                        {
                            // The logo is scaled to 28×28 from the stored path; a row with no
                            // usable path gets Blank.png so the cell is not empty.
                            case "colHomeLogo":
                                try
                                {
                                    string homePath = row.Element("colHomePath")?.Value ?? string.Empty;
                                    if (!string.IsNullOrEmpty(homePath) && File.Exists(homePath))
                                    {
                                        using (var image = new Bitmap(homePath))
                                        {
                                            dgv.Rows[rowIndex].Cells["colHomeLogo"].Value = ResizeImage(image, 28, 28);
                                        }
                                    }
                                    else
                                    {
                                        // Blank.png is resolved from the application's base
                                        // directory, unlike the data files, which use relative
                                        // paths.
                                        dgv.Rows[rowIndex].Cells["colHomeLogo"].Value = new Bitmap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png"));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("Hata (colHomeLogo): " + ex.Message);
                                }
                                break;

                            case "colGuestLogo":
                                try
                                {
                                    string guestPath = row.Element("colGuestPath")?.Value ?? string.Empty;
                                    if (!string.IsNullOrEmpty(guestPath) && File.Exists(guestPath))
                                    {
                                        using (var image = new Bitmap(guestPath))
                                        {
                                            dgv.Rows[rowIndex].Cells["colGuestLogo"].Value = ResizeImage(image, 28, 28);
                                        }
                                    }
                                    else
                                    {
                                        dgv.Rows[rowIndex].Cells["colGuestLogo"].Value = new Bitmap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png"));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("Hata (colGuestLogo): " + ex.Message);
                                }
                                break;

                            // Plain text columns, including the hidden path columns, take the
                            // element text as is.
                            default:
                                try
                                {
                                    dgv.Rows[rowIndex].Cells[columnName].Value = cellValue;
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("Hata (" + columnName + "): " + ex.Message);
                                }
                                break;
                        }
                    }
                }

                dgv.Refresh(); // Verileri dataGridView üzerinde göstermek için
                // Renumbering and header styling run after loading, which also clears logos and
                // paths on header rows.
                ReWriteLines();
            }
            catch (Exception ex)
            {
                // Hata yakalama ve gerekli loglamalar
                Console.WriteLine("XML yüklenirken bir hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Stores the checkbox states as true or false under CheckBoxValues/&lt;type&gt; in
        /// dataStandingsColumns.xml, replacing that type's section and leaving other types'
        /// sections in place. Called after every checkbox click.
        /// </summary>
        private void SaveCheckBoxValueXML()
        {
            // XML dosyasını kontrol et ve yoksa oluştur

            if (File.Exists("common/data/dataStandingsColumns.xml"))
            {
                var xmlContent = XDocument.Load("common/data/dataStandingsColumns.xml");

                // Daha önce bu XMLType için bir checkbox elementi oluşturulmuş mu diye kontrol et
                var checkboxElement = xmlContent.Element("CheckBoxValues")?.Element(sXMLType);
                // An existing section is emptied and refilled, so columns no longer shown do not
                // leave stale entries.
                if (checkboxElement != null)
                {
                    // Eğer checkbox elementi varsa, içerisindeki tüm verileri temizle
                    checkboxElement.RemoveAll();
                }
                else
                {
                    // Eğer checkbox elementi yoksa, yeni bir element oluştur
                    xmlContent.Element("CheckBoxValues")?.Add(new XElement(sXMLType));
                    checkboxElement = xmlContent.Element("CheckBoxValues")?.Element(sXMLType);
                }

                // Checkbox'ları dolaşarak değerleri XML'ye ekle
                if (checkboxElement != null)
                {
                    // Only checkbox columns are written, so the hidden text column in dgvCB is
                    // skipped.
                    foreach (DataGridViewCheckBoxColumn column in dgvCB.Columns
                        .Cast<DataGridViewColumn>()
                        .Where(col => col is DataGridViewCheckBoxColumn))
                    {
                        // Checkbox değerini okuma
                        object cellValue = dgvCB.Rows[0].Cells[column.Index].Value;
                        // An unset cell (null) is saved as false.
                        bool isChecked = cellValue != null && Convert.ToBoolean(cellValue);
                        checkboxElement.Add(new XElement(column.Name, isChecked));
                    }
                }
                // XML'i dosyaya kaydet
                xmlContent.Save("common/data/dataStandingsColumns.xml");
            }
            else
            {
                // With no file yet, a new one is made holding only this type's section.
                XDocument xmlContent = new XDocument(
                            new XElement("CheckBoxValues",
                                new XElement(sXMLType,
                                    from column in dgvCB.Columns
                                                    .Cast<DataGridViewColumn>()
                                                    .Where(col => col is DataGridViewCheckBoxColumn)
                                    let cellValue = dgvCB.Rows[0].Cells[column.Index].Value
                                    let isChecked = cellValue != null && Convert.ToBoolean(cellValue)
                                    select new XElement(column.Name, isChecked)
                                )
                            )
                        );

                xmlContent.Save("common/data/dataStandingsColumns.xml");
            }
        }

        /// <summary>
        /// Sets dgvCB row 0 from this type's saved section; element names match the checkbox column
        /// names, and names not found in the grid are ignored.
        /// </summary>
        private void LoadCheckBoxValueXML()
        {
            if (!System.IO.File.Exists("common/data/dataStandingsColumns.xml"))
            {

                Console.WriteLine("XML dosyası bulunamadı.");
                return;
            }

            var xmlContent = XDocument.Load("common/data/dataStandingsColumns.xml");
            // Reads from the document root whatever its name, while saving goes through an element
            // named CheckBoxValues.
            var checkboxElement = xmlContent.Root.Element(sXMLType);

            if (checkboxElement == null)
                return;

            foreach (var element in checkboxElement.Elements())
            {
                var checkboxName = element.Name.LocalName;

                if (dgvCB.Columns.Contains(checkboxName))
                {
                    int checkboxColumnIndex = dgvCB.Columns[checkboxName].Index;
                    // The values were written from bools, so they read back as "true" or "false";
                    // bool.Parse accepts either regardless of case.
                    bool isChecked = bool.Parse(element.Value);

                    // Checkbox değerini ilk satırdaki hücreye yaz
                    dgvCB.Rows[0].Cells[checkboxColumnIndex].Value = isChecked;
                }
            }
        }

        /// <summary>
        /// Sets the cursor feedback during a drag; anything other than a row or a string gets None,
        /// and no drop happens.
        /// </summary>
        private void dgv_DragOver(object sender, DragEventArgs e)
        {
            // Bu, bir hücrenin veya sütunun "Drag Over" olayı
            // Rows are moved; a logo path from the strip, which offers only Copy, is copied.
            if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
                e.Effect = DragDropEffects.Move;
            else if (e.Data.GetDataPresent(DataFormats.StringFormat))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Lets the user pick several image files, appends them to the strip and saves the full
        /// path list.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = cG.OPENIMAGE_DIALOG_FILTER,
                FilterIndex = 1,
                Multiselect = true,
                Title = "Select Image Files"
            })
            {
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Appended after any logos already shown, and then all paths are saved, not
                    // just the new ones.
                    AddToLogos(openFileDialog.FileNames);
                    SaveLogosToXml();
                }
            }
        }

        /// <summary>
        /// Adds one 32 px image column per existing file and puts the image, scaled to fit 28×28,
        /// into row 0. The file path goes at the matching index of the row-0 Tag list. The strip is
        /// then widened to fit all its visible columns.
        /// </summary>
        private void AddToLogos(string[] fileNames)
        {
            for (int i = 0; i < fileNames.Length; i++)
            {
                string filePath = fileNames[i];
                if (!File.Exists(filePath))
                {
                    Console.WriteLine("Dosya bulunamadı: " + filePath);
                    continue;
                }

                // The file name is only the column header, and headers are hidden on the strip.
                string columnName = Path.GetFileName(filePath);  // Burada sadece dosya adı alındı

                // Names come from the position in this call's array, so a later call starts again
                // at colLogo_0.
                DataGridViewImageColumn newColumn = new DataGridViewImageColumn
                {
                    Name = $"colLogo_{i}",
                    HeaderText = columnName,
                    ImageLayout = DataGridViewImageCellLayout.Normal,
                    Width = 32,
                };

                dgvL.Columns.Add(newColumn);

                try
                {
                    using (Bitmap image = new Bitmap(filePath))
                    {
                        // The strip's single row is created with the first image.
                        if (dgvL.Rows.Count == 0)
                        {
                            dgvL.Rows.Add();
                            dgvL.Rows[0].Height = 32;
                        }
                        // The scaled copy outlives the file bitmap, which is disposed at the end
                        // of the using block. The strip width that follows is the sum of the
                        // visible column widths plus RowHeadersWidth and 2 px.
                        dgvL.Rows[0].Cells[newColumn.Index].Value = ResizeImage(image, 28, 28);

                        if (dgvL.Rows[0].Tag == null)
                        {
                            // The list lives on row 0 and is the only link from a strip column
                            // back to its file path.
                            dgvL.Rows[0].Tag = new List<string>(); // List inşa et
                        }

                        ((List<string>)dgvL.Rows[0].Tag).Add(filePath); // Resim yolunu List'e ekle
                        image.Dispose ();

                        // dgvL genişliğini ayarla
                        int totalColumnWidth = dgvL.Columns.GetColumnsWidth(DataGridViewElementStates.Visible);

                        // dgvL genişliğini ayarlayın
                        dgvL.Width = totalColumnWidth + dgvL.RowHeadersWidth + 2;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Resim yüklenirken bir hata oluştu: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Rewrites dataLogos.xml as one Path element per entry in the strip row's list; with no
        /// rows the file holds an empty Logos root.
        /// </summary>
        private void SaveLogosToXml()
        {
            try
            {
                var xmlContent = new XElement("Logos",
                    from row in dgvL.Rows.Cast<DataGridViewRow>()
                    where !row.IsNewRow && row.Tag is List<string>
                    from path in (List<string>)row.Tag
                    select new XElement("Path", path)
                );

                // Overwrites the whole file, so it always mirrors the strip's current list.
                xmlContent.Save("common/data/dataLogos.xml");
            }
            catch (Exception ex)
            {
                Console.Write("Bir hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the strip from the saved path list through AddToLogos; a missing file leaves
        /// the strip empty.
        /// </summary>
        private void LoadLogosFromXml()
        {
            try
            {
                if (!File.Exists("common/data/dataLogos.xml"))
                {
                    return;
                }

                var xmlContent = XDocument.Load("common/data/dataLogos.xml");
                // Paths to files that no longer exist are skipped here, so the next save drops
                // them from the file.
                string[] imagePaths = xmlContent.Descendants("Path")
                                                .Select(x => x.Value)
                                                .Where(path => File.Exists(path))
                                                .ToArray();

                // AddToLogos metodu kullanılarak resimler yükleniyor
                AddToLogos(imagePaths);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Bir hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the path for the current strip column, or null when there is no row, no list, or
        /// more columns than paths.
        /// </summary>
        private string GetSelectedImagePath()
        {
            if (dgvL.CurrentRow != null && dgvL.CurrentRow.Tag is List<string> List)
            {
                int colIndex = dgvL.CurrentCell.ColumnIndex;
                if (colIndex < List.Count)
                {
                    return List[colIndex]; // Seçili resmin yolu
                }
            }
            return null;
        }

        /// <summary>
        /// Empties the strip and saves, which leaves dataLogos.xml with no paths.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            dgvL.Columns.Clear();  // Tüm resim sütunlarını temizle
            dgvL.Rows.Clear();  // Tüm satırları temizle
            SaveLogosToXml(); // Değişiklikleri kaydet
        }

        /// <summary>
        /// Sets colLine to 1..n and the separator to "-" on every row, then styles each row by its
        /// colType. Types "!", "#", "D" and "d" mark header rows: their scores, guest, paths, logos
        /// and separator are cleared, they turn green, and the home text is centred. Other rows get
        /// the normal dark style.
        /// </summary>
        private void ReWriteLines()
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Columns.Contains("colLine"))
                {
                    // Olay satırındaki hücrelerin ve arka plan rengini güncelle
                    dgv.Rows[i].Cells["colLine"].Value = (i + 1).ToString();
                    dgv.Rows[i].Cells["colSep"].Value = "-";

                    string colType = dgv.Rows[i].Cells["colType"].Value?.ToString();
                    // Matching is exact and case-sensitive except that both "D" and "d" are
                    // listed.
                    if (colType == "!" || colType == "#" || colType == "D" || colType == "d")
                    {
                        dgv.Rows[i].Cells["colSep"].Value = null;
                        dgv.Rows[i].Cells["colGuest"].Value = null;
                        dgv.Rows[i].Cells["colGuestScore"].Value = null;
                        dgv.Rows[i].Cells["colHomeScore"].Value = null;
                        dgv.Rows[i].Cells["colGuestPath"].Value = null;
                        dgv.Rows[i].Cells["colHomePath"].Value = null;
                        dgv.Rows[i].Cells["colGuestLogo"].Value = null;
                        dgv.Rows[i].Cells["colHomeLogo"].Value = null;

                        // A header row gets a dark green background with lime text.
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0, 64, 0);
                        dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Lime;
                        dgv.Rows[i].Cells["colHome"].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {
                        // Restores normal colours so a row changed back from a header type loses
                        // the green style.
                        dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(37, 37, 37);
                        dgv.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                        dgv.Rows[i].Cells["colHome"].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
            }
        }

        /// <summary>
        /// Arms stamping: the clicked logo's path is kept, and the list cursor becomes that logo so
        /// the next list click shows where it will land. An invalid path is logged and the cursor
        /// stays as it was.
        /// </summary>
        private void dgvL_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Seçili hücrenin resim dosyasını al
            sPathStamp = GetSelectedImagePath();

            // Resim yolu doluysa ve geçerli bir dosyaysa, imleç olarak resim belirle
            if (!string.IsNullOrEmpty(sPathStamp) && File.Exists(sPathStamp))
            {
                try
                {
                    // Resim dosyasını yükle ve boyutlandır
                    var imageToCursor = new Bitmap(sPathStamp);
                    var imageToCursorResized = new Bitmap(ResizeImage(imageToCursor, 28, 28));

                    // Bitmap'i Cursor'a çevir
                    IntPtr icony = imageToCursorResized.GetHicon();
                    using (Icon icon = Icon.FromHandle(icony))
                    {
                        // The cursor is made from the icon's handle, and the icon wrapper is
                        // disposed at the end of the using block.
                        dgv.Cursor = new Cursor(icon.Handle);
                    }
                }
                catch (Exception ex)
                {
                    // Resim yükleme veya boyutlandırma sırasında hata olursa
                    Console.WriteLine("Hata: " + ex.Message);
                }
            }
            else
            {
                // Geçerli bir resim yoksa bilgi mesajı
                Console.WriteLine("Geçerli bir dosya seçilmedi veya dosya mevcut değil.");
            }
        }

        /// <summary>
        /// Resets the list cursor on every click, then applies an armed stamp to the clicked row.
        /// Columns left of the separator take the home logo and the rest take the guest logo; each
        /// is stored as a path plus a 32×32 image.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Fare imlecini normale döndür
            dgv.Cursor = Cursors.Default;

            // Check if sPathStamp is neither null nor empty and the file exists
            if (!string.IsNullOrEmpty(sPathStamp) && File.Exists(sPathStamp))
            {
                try
                {
                    var image = new Bitmap(sPathStamp);

                    if (e.RowIndex >= 0)
                    {
                        // Indices 0–4 are line, type, home logo, home and home score, and colSep
                        // is index 5. Example: a click on home score (4) sets the home logo; a
                        // click on guest (7) sets the guest logo.
                        if (e.ColumnIndex >= 0 && e.ColumnIndex < 5)
                        {
                            dgv.Rows[e.RowIndex].Cells["colHomePath"].Value = sPathStamp;
                            dgv.Rows[e.RowIndex].Cells["colHomeLogo"].Value = ResizeImage(image, 32, 32);
                        }
                        else
                        {
                            dgv.Rows[e.RowIndex].Cells["colGuestPath"].Value = sPathStamp;
                            dgv.Rows[e.RowIndex].Cells["colGuestLogo"].Value = ResizeImage(image, 32, 32);
                        }

                        // Stamping is one-shot: the path is cleared after one row. A header click
                        // (row -1) keeps it but the cursor is already reset.
                        sPathStamp = string.Empty;
                        dgv.Refresh();
                    }

                    // Resource cleanup: Dispose the image after use
                    image.Dispose();
                }
                catch (Exception ex)
                {
                    // Resim yükleme veya boyutlandırma sırasında hata olursa
                    Console.WriteLine("Hata: " + ex.Message);
                }
            }
        }

        // Resmi ölçeklendirme metodu
        private System.Drawing.Image ResizeImage(System.Drawing.Image img, int targetWidth, int targetHeight)
        {
            // Scales to fit the target box while keeping the aspect ratio, using the smaller of
            // the two ratios. Example: 200×100 into 32×32 gives min(0.16, 0.32) = 0.16, so 32×16.
            // The cast truncates fractions.
            float width = img.Width;
            float height = img.Height;

            // Oranları koruyarak yeniden boyutlandırma
            float scaleFactor = Math.Min(targetWidth / width, targetHeight / height);

            int newWidth = (int)(width * scaleFactor);
            int newHeight = (int)(height * scaleFactor);

            // Bitmap oluşturma
            Bitmap newBitmap = new Bitmap(newWidth, newHeight);
            using (Graphics g = Graphics.FromImage(newBitmap))
            {
                // High-quality settings keep small logos readable after heavy downscaling.
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.DrawImage(img, 0, 0, newWidth, newHeight);
            }

            // Returns a new bitmap, separate from the source, which callers may then dispose.
            return newBitmap;
        }

        /// <summary>
        /// Reacts to a checkbox click on dgvCB's first row. The first column works as select-all
        /// and copies its state to every checkbox; any other column commits its own edit. In both
        /// cases the whole set is saved.
        /// </summary>
        private void dgvCB_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // CheckBox hücreleri için kontrol (Tablo 0. indexli olanıysa)
            if (e.RowIndex == 0 && dgvCB.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                if (e.ColumnIndex == 0)
                {
                    // EditedFormattedValue holds the state just clicked, which Value does not yet
                    // have while the cell is still in edit.
                    bool isChecked = Convert.ToBoolean(dgvCB.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue);

                    foreach (DataGridViewColumn column in dgvCB.Columns)
                    {
                        if (column is DataGridViewCheckBoxColumn)
                        {
                            dgvCB.Rows[e.RowIndex].Cells[column.Index].Value = isChecked;
                        }
                    }
                }
                else
                {
                    // Committing moves the click into Value, which SaveCheckBoxValueXML reads.
                    dgvCB.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }

                // Saved on every click, so the choices persist per list type without a separate
                // save.
                SaveCheckBoxValueXML();
            }
        }

        /// <summary>
        /// Saves the list and reloads it from the saved file.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // XML Kaydet
            SaveDataGridViewToXml();
        }

        private void frmStatsStandings_KeyDown(object sender, KeyEventArgs e)
        {
            // ESC tuşuna basıldığında fare imlecini normale döndür
            if (e.KeyCode == Keys.Escape)
            {
                dgv.Cursor = Cursors.Default;
                sPathStamp = string.Empty;
            }
        }

        /// <summary>
        /// Copies the width of each visible list column, in order, onto the next visible checkbox
        /// column, so each checkbox sits above its column. Example without scores: visible list
        /// columns line, type, home logo, home, separator, guest and guest logo map to C1, C2, C3,
        /// C4, C6, C8 and C9. C5 and C7 are hidden, and colFake is hidden too.
        /// </summary>
        private void dgv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            int sourceIndexDgvCB = 0; // Ortak sütunlar için kaynak indeksi

            try
            {
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    // Görünür sütunları kontrol et
                    if (dgv.Columns[i].Visible)
                    {
                        // Eğer dgvCB tarafındaki kaynak sütun görünmüyorsa, sonraki uygun sütunu bul
                        while (sourceIndexDgvCB < dgvCB.Columns.Count && !dgvCB.Columns[sourceIndexDgvCB].Visible)
                        {
                            // Hidden checkbox columns are skipped so the pairing follows visible
                            // order on both grids.
                            sourceIndexDgvCB++;
                        }

                        // Uygun sütun varsa genişlik ayarlaması yap
                        if (sourceIndexDgvCB < dgvCB.Columns.Count)
                        {
                            // Advanced only after a copy, so each checkbox column takes exactly
                            // one list column's width.
                            dgvCB.Columns[sourceIndexDgvCB].Width = dgv.Columns[i].Width;
                            sourceIndexDgvCB++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("XML yüklenirken bir hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so Escape cancels a pending stamp whichever control has
        /// focus.
        /// </summary>
        private void frmStatsResults_KeyDown(object sender, KeyEventArgs e)
        {
            // ESC tuşuna basıldığında fare imlecini normale döndür
            if (e.KeyCode == Keys.Escape)
            {
                dgv.Cursor = Cursors.Default;
                sPathStamp = string.Empty;
            }
        }

        /// <summary>
        /// Renumbers and restyles after an edit, so typing a header type into colType turns the row
        /// into a header at once.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ReWriteLines();
        }

        /// <summary>
        /// Collects every row's values for the columns that are visible and whose checkbox at the
        /// same index in dgvCB is ticked, then passes the list to ReWriteHTML4TableResults with the
        /// list type. Example with scores shown and C2, C4, C5 ticked: each row holds colType,
        /// colHome and colHomeScore.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            var rows = new List<Dictionary<string, object>>();

            // Satırları ve hücre değerlerini oku
            foreach (DataGridViewRow row in this.dgv.Rows)
            {
                if (row.IsNewRow)
                    continue;

                var rowData = new Dictionary<string, object>();

                // İstenen sütunlar
                var columnNames = new[]
                {
                    "colType",
                 "colHome",
                 "colHomeLogo",
                 "colHomeScore",
                 "colSep",
                 "colGuestScore",
                 "colGuestLogo",
                 "colGuest"
                };

                foreach (var columnName in columnNames)
                {
                    if (!this.dgv.Columns.Contains(columnName))
                        continue;

                    var col = this.dgv.Columns[columnName];

                    // Görünür değilse atla
                    if (!col.Visible)
                        continue;

                    // The list column's index is used directly in dgvCB, because C1–C9 are in the
                    // same order as the first nine list columns.
                    object checkboxValue = dgvCB.Rows[0].Cells[col.Index].Value;
                    if (checkboxValue == null || !Convert.ToBoolean(checkboxValue))
                        continue;

                    // Logo columns contribute their file path under the path column's key instead
                    // of the image.
                    if (col.Name == "colHomeLogo")
                    {
                        if (this.dgv.Columns.Contains("colHomePath"))
                            rowData["colHomePath"] = row.Cells["colHomePath"].Value ?? DBNull.Value;
                    }
                    else if (col.Name == "colGuestLogo")
                    {
                        if (this.dgv.Columns.Contains("colGuestPath"))
                            rowData["colGuestPath"] = row.Cells["colGuestPath"].Value ?? DBNull.Value;
                    }
                    else if (!(col is DataGridViewImageColumn)) // Logo sütunları hariç
                    {
                        // Empty cells are sent as DBNull.Value rather than null; logo columns
                        // never reach this branch.
                        rowData[col.Name] = row.Cells[col.Name].Value ?? DBNull.Value;
                    }
                }
                rows.Add(rowData);
            }

            var jsonData = JsonConvert.SerializeObject(rows, Newtonsoft.Json.Formatting.Indented);

            // The rows are passed as dictionaries, not as the JSON string.
            cG.f_MAIN.ReWriteHTML4TableResults(null, sXMLType, rows);
        }
        #endregion [Actions]
    }
}
