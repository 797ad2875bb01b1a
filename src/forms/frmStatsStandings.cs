/*
 * Builds a standings editor: a grid of team rows, a strip of column checkboxes above it and a
 * scrollable strip of logo thumbnails below it. Rows are loaded from and saved to XML, reordered
 * by drag and drop, and given logos either by dragging a thumbnail onto a row or by clicking a
 * thumbnail and then a row, which "stamps" it. The logo strip keeps its file paths in a list on
 * its first row's Tag, parallel to its columns by index, and both drag and click code depend on
 * that match. ShowForm must run before use, because it picks which data file to load and fills the
 * checkbox and logo state. The Show button passes only the ticked columns to
 * f_MAIN.ReWriteHTML4TableStandings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Drawing;
using System.IO;
using System.Data;
using static waterBoard7.cG;
using AForge.Video.DirectShow;
using Image = System.Drawing.Image;
using System.Drawing.Drawing2D;

namespace waterBoard7.forms
{
    public partial class frmStatsStandings : Form
    {
        /// <summary>
        /// Pixels the logo strip moves on each scroll timer tick; at the 50 ms interval set in
        /// InitializeScrollButtons that is about 320 pixels per second.
        /// </summary>
        private const int scrollSpeed = 16;

        /// <summary>
        /// Name of the form that called ShowForm; "frmDownloads" switches both the data source and
        /// the logo strip's behaviour.
        /// </summary>
        private string sOwner = string.Empty;
        /// <summary>
        /// Drag threshold rectangle centred on the last mouse press. It is shared by the logo strip
        /// and the team grid, so whichever was pressed last owns it; Rectangle.Empty means no drag
        /// may start.
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Row of the team grid under the last press, or -1 when the press was outside the rows.
        /// </summary>
        private int rowIndexFromMouseDown;
        /// <summary>
        /// Column of the logo strip under the last press, which is also the index into the strip's
        /// path list.
        /// </summary>
        private int columnIndexFromMouseDown;
        private ToolTip toolTip;
        /// <summary>
        /// Fires while a scroll button is held down and stops on release; the two flags below tell
        /// the tick handler which way to move.
        /// </summary>
        private System.Windows.Forms.Timer scrollTimer = new System.Windows.Forms.Timer();
        private bool isScrollingLeft = false;
        private bool isScrollingRight = false;
        /// <summary>
        /// Path of the logo picked in the strip, waiting to be stamped on the next clicked row;
        /// empty means no stamp is pending.
        /// </summary>
        private string sPathStamp = string.Empty;

        /// <summary>
        /// Order matters here: dgvCB needs its single row before anything reads dgvCB.Rows[0], and
        /// the grid layout has to be set up before LoadLanguage renames the Team header.
        /// </summary>
        public frmStatsStandings()
        {
            InitializeComponent();
            cRun.PaintDataGrid(dgv);
            cRun.PaintDataGrid(dgvCB);
            // The strip's one row holds the column choices.
            dgvCB.Rows.Add();
            cRun.PaintDataGrid(dgvL);
            InitializeDataGridView();
            LoadLanguage();
            pLogos.Controls.Add(dgvL);
            InitializeScrollButtons();
            // The strip's mouse and key handlers are hooked here in code rather than in the
            // designer, so removing these lines silently disables dragging and Delete on logos.
            dgvL.MouseDown += dgvL_MouseDown;
            dgvL.MouseMove += dgvL_MouseMove;
            dgvL.KeyDown += dgvL_KeyDown;
            // Both targets must accept drops; the grid takes dragged rows and logo path strings,
            // which dgv_DragOver and dgv_DragDrop tell apart.
            pLogos.AllowDrop = true;
            dgv.AllowDrop = true;
        }
        /// <summary>
        /// Each text is read from LANG/&lt;key&gt;/&lt;cG.sLang&gt;; a missing key or language
        /// falls back to the English default after ??, so a partial file still gives complete
        /// labels.
        /// </summary>
        private void LoadLanguage()
        {
            // With no language file, or when it fails to load, the designer texts stay and toolTip
            // is never created.
            if (File.Exists("common/xml/lang.xml"))
            {
                try
                {
                    var xdoc = XDocument.Load("common/xml/lang.xml");
                    btnShow.Text = xdoc.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
                    btn02.Text = xdoc.Element("LANG")?.Element("InsertRow")?.Element(cG.sLang)?.Value ?? "Insert Row";
                    btn03.Text = xdoc.Element("LANG")?.Element("DeleteRow")?.Element(cG.sLang)?.Value ?? "Delete Row";
                    btnSave.Text = xdoc.Element("LANG")?.Element("Save")?.Element(cG.sLang)?.Value ?? "Save";
                    dgv.Columns["colTeam"].HeaderText = xdoc.Element("LANG")?.Element("Team")?.Element(cG.sLang)?.Value ?? "Team";
                    toolTip = new ToolTip();
                    toolTip.SetToolTip(dgvCB, xdoc.Element("LANG")?.Element("SelectColumn")?.Element(cG.sLang)?.Value ?? "Select Column");
                    toolTip.SetToolTip(btnSelect, xdoc.Element("LANG")?.Element("SelectPicture")?.Element(cG.sLang)?.Value ?? "Select Picture");
                    toolTip.SetToolTip(btnClear, xdoc.Element("LANG")?.Element("Clear")?.Element(cG.sLang)?.Value ?? "Clear");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Language loading error: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Sets up the team grid so only colTeam stretches under Fill mode, while the number and
        /// logo columns keep fixed widths of 32 or 42 pixels.
        /// </summary>
        private void InitializeDataGridView()
        {
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            dgv.RowHeadersVisible = false;
            // In Fill mode any column left on its default AutoSizeMode would also stretch, which
            // is why each fixed column below is set to None as well as given a width.
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 32;
            dgv.ColumnHeadersVisible = true;
            dgv.RowTemplate.Height = 32;
            dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgv.AllowUserToResizeColumns = false;
            dgv.Rows.Clear();
            dgv.Columns["colLine"].Width = 32;
            dgv.Columns["colLine"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgv.Columns["colLogo"].Width = 32;
            dgv.Columns["colLogo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // A null NullValue makes empty logo cells draw nothing instead of the image column's
            // default placeholder picture.
            dgv.Columns["colLogo"].DefaultCellStyle.NullValue = null;
            dgv.Columns["colP"].Width = 32;
            dgv.Columns["colP"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgv.Columns["colW"].Width = 32;
            dgv.Columns["colW"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgv.Columns["colD"].Width = 32;
            dgv.Columns["colD"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgv.Columns["colL"].Width = 32;
            dgv.Columns["colL"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgv.Columns["colDiff"].Width = 42;
            dgv.Columns["colDiff"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgv.Columns["colPts"].Width = 42;
            dgv.Columns["colPts"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dgv.Columns["colTeam"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvCB.EditMode = DataGridViewEditMode.EditOnKeystroke;
            // The logo strip is a single borderless row with no scroll bars; its columns are made
            // later by AddToLogos, and it is moved sideways by the scroll buttons instead of
            // scrolling.
            dgvL.ColumnHeadersVisible = false;
            dgvL.RowHeadersVisible = false;
            dgvL.ScrollBars = ScrollBars.None;
            dgvL.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            dgvL.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvL.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 255, 255);
            dgvL.Columns.Clear();
            dgvL.Rows.Clear();
        }
        /// <summary>
        /// Holding a button starts the timer with that direction's flag set; releasing it clears
        /// the flag and stops the timer, so only one direction is active at a time.
        /// </summary>
        private void InitializeScrollButtons()
        {
            scrollTimer.Interval = 50;
            scrollTimer.Tick += ScrollTimer_Tick;

            btnScrollLeft.MouseDown += (s, e) => {
                isScrollingLeft = true;
                scrollTimer.Start();
            };
            btnScrollLeft.MouseUp += (s, e) => {
                isScrollingLeft = false;
                scrollTimer.Stop();
            };

            btnScrollRight.MouseDown += (s, e) => {
                isScrollingRight = true;
                scrollTimer.Start();
            };
            btnScrollRight.MouseUp += (s, e) => {
                isScrollingRight = false;
                scrollTimer.Stop();
            };
        }
        /// <summary>
        /// The strip is moved by changing its Left inside pLogos; the left button pushes it right
        /// to show earlier logos, and the right button pulls it left to show later ones.
        /// </summary>
        private void ScrollTimer_Tick(object sender, EventArgs e)
        {
            // Left is capped at the right edge of the left button: 69 + 32 = 101, the same x that
            // Form_Resize gives the strip, so it cannot move past its home position.
            if (isScrollingLeft)
                dgvL.Left = Math.Min(dgvL.Left + scrollSpeed, btnScrollLeft.Left + btnScrollLeft.Width);
            // The floor keeps the strip's right edge from passing the left edge of the right
            // scroll button.
            if (isScrollingRight)
                dgvL.Left = Math.Max(dgvL.Left - scrollSpeed, btnScrollRight.Left - dgvL.Width);
        }
        /// <summary>
        /// Saves the pressed logo column and a drag box around the press; a press outside any
        /// column clears the box, so no drag can follow.
        /// </summary>
        private void dgvL_MouseDown(object sender, MouseEventArgs e)
        {
            columnIndexFromMouseDown = dgvL.HitTest(e.X, e.Y).ColumnIndex;

            if (columnIndexFromMouseDown >= 0)
            {
                // SystemInformation.DragSize is the system distance the mouse must travel before a
                // move counts as a drag, so plain clicks still reach dgvL_CellClick.
                Size dragSize = SystemInformation.DragSize;
                dragBoxFromMouseDown = new Rectangle(
                    new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)),
                    dragSize);
            }
            else
            {
                dragBoxFromMouseDown = Rectangle.Empty;
            }
        }
        /// <summary>
        /// Starts dragging a logo only once the left button is held and the pointer has left the
        /// drag box set in dgvL_MouseDown.
        /// </summary>
        private void dgvL_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left &&
                dragBoxFromMouseDown != Rectangle.Empty &&
                !dragBoxFromMouseDown.Contains(e.X, e.Y))
            {
                // The column index is checked against the Tag path list, because a column with no
                // path entry has nothing to drag.
                if (columnIndexFromMouseDown >= 0 && dgvL.Rows[0].Tag is List<string> paths && columnIndexFromMouseDown < paths.Count)
                {
                    var logoPath = paths[columnIndexFromMouseDown];
                    if (!string.IsNullOrEmpty(logoPath) && File.Exists(logoPath))
                    {
                        // The payload is the file path as a string, which dgv_DragDrop handles
                        // through its StringFormat branch.
                        dgvL.DoDragDrop(logoPath, DragDropEffects.Copy);
                    }
                }
            }
        }
        /// <summary>
        /// Same drag box logic as the logo strip, but keyed on the row under the press so that
        /// whole rows can be dragged.
        /// </summary>
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            rowIndexFromMouseDown = dgv.HitTest(e.X, e.Y).RowIndex;

            if (rowIndexFromMouseDown >= 0)
            {
                Size dragSize = SystemInformation.DragSize;
                dragBoxFromMouseDown = new Rectangle(
                    new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)),
                    dragSize);
            }
            else
            {
                dragBoxFromMouseDown = Rectangle.Empty;
            }
        }
        private void dgv_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left &&
                dragBoxFromMouseDown != Rectangle.Empty &&
                !dragBoxFromMouseDown.Contains(e.X, e.Y))
            {
                if (rowIndexFromMouseDown >= 0 && rowIndexFromMouseDown < dgv.Rows.Count)
                {
                    // The row object itself is the payload, which is what dgv_DragDrop looks for
                    // with typeof(DataGridViewRow).
                    dgv.DoDragDrop(dgv.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
                }
            }
        }
        private void dgv_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat) || e.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Handles the two payloads dgv accepts: a dragged row is moved, and a logo path is put on
        /// the row it lands on; a drop outside any row (targetRow -1) changes nothing.
        /// </summary>
        private void dgv_DragDrop(object sender, DragEventArgs e)
        {
            // Drag events give screen coordinates, so the point is converted to grid coordinates
            // before the hit test.
            Point clientPoint = dgv.PointToClient(new Point(e.X, e.Y));
            int targetRow = dgv.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                if (rowToMove != null && targetRow >= 0)
                {
                    // Removing before inserting shifts later indices down by one. With rows A B C
                    // D E, dragging A onto D (index 3) gives B C D A E, so a row moved down lands
                    // below its target; dragging E onto B (index 1) gives A E B C D, so a row
                    // moved up lands above it.
                    dgv.Rows.RemoveAt(rowToMove.Index);
                    dgv.Rows.Insert(targetRow, rowToMove);
                }
            }
            else if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                string filePath = e.Data.GetData(DataFormats.StringFormat) as string;
                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath) && targetRow >= 0)
                {
                    // colPath holds the file path that gets saved and reloaded; colLogo only holds
                    // the 32 by 32 thumbnail, which is rebuilt from colPath on load.
                    dgv.Rows[targetRow].Cells["colPath"].Value = filePath;
                    using (Bitmap image = new Bitmap(filePath))
                    {
                        dgv.Rows[targetRow].Cells["colLogo"].Value = ResizeImage(image, 32, 32);
                    }
                }
            }
            // Runs after every drop so the # column follows the new row order.
            ReWriteLines();
        }
        /// <summary>
        /// Escape cancels a pending stamp; Delete removes the selected logo from the strip and from
        /// the saved logo list.
        /// </summary>
        private void dgvL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                dgv.Cursor = Cursors.Default;
                sPathStamp = string.Empty;
            }

            if (e.KeyCode == Keys.Delete)
            {
                if (dgvL.CurrentCell != null)
                {
                    int currentRowIndex = dgvL.CurrentCell.RowIndex;
                    int currentColumnIndex = dgvL.CurrentCell.ColumnIndex;

                    // The cell is cleared first, so the emptiness checks below see it as empty.
                    dgvL.Rows[currentRowIndex].Cells[currentColumnIndex].Value = null;

                    // Keeps the path list in step with the columns: removing index n here matches
                    // removing column n below, because the strip has a single row, so clearing its
                    // cell always leaves that column empty.
                    if (dgvL.Rows[0].Tag is List<string> paths && currentColumnIndex < paths.Count)
                    {
                        paths.RemoveAt(currentColumnIndex);
                        SaveLogosToXml();
                    }

                    // A column is only dropped when no row still holds an image in it.
                    bool isColumnEmpty = true;
                    foreach (DataGridViewRow row in dgvL.Rows)
                    {
                        if (row.Cells[currentColumnIndex].Value != null)
                        {
                            isColumnEmpty = false;
                            break;
                        }
                    }
                    if (isColumnEmpty)
                    {
                        dgvL.Columns.RemoveAt(currentColumnIndex);
                    }

                    bool isRowEmpty = true;
                    foreach (DataGridViewCell cell in dgvL.Rows[currentRowIndex].Cells)
                    {
                        if (cell.Value != null)
                        {
                            isRowEmpty = false;
                            break;
                        }
                    }
                    if (isRowEmpty)
                    {
                        dgvL.Rows.RemoveAt(currentRowIndex);
                    }
                }
            }
        }
        /// <summary>
        /// Lays the form out from the bottom up: pBottom, then pLogos above it, then dgv filling
        /// the space up to pLogos. With a 588 pixel client height, pBottom.Top = 588 - 50 - 1 =
        /// 537, pLogos.Top = 537 - 35 - 6 = 496 and dgv.Height = 496 - 38 - 6 = 452.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            pBottom.Location = new Point(1, this.ClientSize.Height - pBottom.Height - 1);
            pBottom.Size = new Size(this.ClientSize.Width - 2, pBottom.Height);

            // pLogos starts 6 pixels left of the client area and is 12 pixels wider, so it
            // overhangs both sides by 6.
            pLogos.Location = new Point(-6, pBottom.Top - pLogos.Height - 6);
            pLogos.Size = new Size(this.ClientSize.Width + 12, pLogos.Height);

            dgvCB.Location = new Point(6, 6);
            dgvCB.Width = this.ClientSize.Width - 12;
            dgvCB.Height = 32;
            dgvCB.ScrollBars = ScrollBars.None;

            // dgv starts at y 38, just under dgvCB (6 + 32), so each checkbox sits directly above
            // its grid column.
            dgv.Location = new Point(6, 38);
            dgv.Width = this.ClientSize.Width - 12;
            dgv.Height = pLogos.Top - dgv.Top - 6;
            dgv.ScrollBars = ScrollBars.Vertical;

            // Resetting the strip's x also undoes any scrolling done with the arrow buttons.
            dgvL.Location = new Point(101, 1);
            btnScrollRight.Left = pLogos.Width - 39;
            btnSave.Left = pBottom.Width - btnSave.Width - 12;

            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }
        /// <summary>
        /// Entry point for showing the form; sForm decides whether the form edits the saved
        /// standings or a downloaded file.
        /// </summary>
        public void ShowForm(string sForm)
        {
            sOwner = sForm;

            // The strip is emptied first so repeated calls do not add duplicate logo columns.
            dgvL.Columns.Clear();
            dgvL.Rows.Clear();

            // Restores the column checkboxes before the data is loaded, so btnShow_Click sees the
            // saved choices.
            LoadCheckBoxValueXML();

            btnSaveLogos.BackColor = Color.Lime;
            btnSaveLogos.ForeColor = Color.Navy;
            btnSaveLogos.Enabled = true;
            btnSave.BackColor = Color.Lime;
            btnSave.ForeColor = Color.Navy;
            btnSave.Enabled = true;

            // In the normal case the saved logo strip is loaded first, then the saved table.
            if (sOwner != "frmDownloads")
            {
                LoadLogosFromXml();
                LoadXmlToDataGridView("common/data/dataStandings.xml");
                btnSaveLogos.Visible = false;
            }
            else
            {
                // In the downloads case the strip starts empty and LoadXmlToDataGridView fills it
                // with the logos that the downloaded rows point to; btnSaveLogos can then write
                // that set to dataLogos.xml.
                LoadXmlToDataGridView("media/downloads/dataStandings.xml");
                btnSaveLogos.BackColor = Color.Lime;
                btnSaveLogos.ForeColor = Color.Navy;
                btnSaveLogos.Enabled = true;
                btnSaveLogos.Visible = true;
                btnSave.Left = btnShow.Left;
            }

            this.Show();
            this.BringToFront();
        }
        /// <summary>
        /// Both row buttons share this handler and are told apart by control name, so renaming
        /// btn02 or btn03 stops them working.
        /// </summary>
        private void RowBtn_Click(object sender, EventArgs e)
        {
            var button = sender as Button;
            var buttonName = button.Name;

            switch (buttonName)
            {
                case "btn02":
                    // With no rows or no current cell the new row is appended; otherwise it is
                    // inserted at the current row, which pushes that row down by one.
                    if (dgv.Rows.Count == 0 || dgv.CurrentCell == null)
                    {
                        DataGridViewRow newRow = new DataGridViewRow();
                        newRow.CreateCells(dgv);
                        int index = dgv.Rows.Add(newRow);
                        dgv.Rows[index].Height = 32;
                    }
                    else if (dgv.CurrentCell != null)
                    {
                        int currentIndex = dgv.CurrentCell.RowIndex;
                        DataGridViewRow newRow = new DataGridViewRow();
                        newRow.CreateCells(dgv);
                        dgv.Rows.Insert(currentIndex, newRow);
                        dgv.Rows[currentIndex].Height = 32;
                    }
                    break;

                // Removes the row holding the current cell; with no current row nothing happens.
                case "btn03":
                    var selectedRow = dgv.CurrentRow;
                    if (selectedRow != null && !selectedRow.IsNewRow)
                    {
                        dgv.Rows.Remove(selectedRow);
                    }
                    break;
            }
            // Renumbers after either button so the # column stays 1..n.
            ReWriteLines();
        }
        /// <summary>
        /// Writes every non-blank grid row to common/data/dataStandings.xml as
        /// Standings/Row/&lt;column name&gt; elements, then reloads the file so the grid shows
        /// exactly what was saved.
        /// </summary>
        private void SaveDataGridViewToXml()
        {
            try
            {
                XDocument xdoc = new XDocument(new XElement("Standings"));

                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        // A row counts as blank only if every cell is null or whitespace. An image
                        // in colLogo counts as content, so rows that got a logo or the blank
                        // picture on load are kept even with no text, while a freshly inserted
                        // empty row is dropped.
                        bool isRowEmpty = true;
                        foreach (DataGridViewColumn col in dgv.Columns)
                        {
                            object value = row.Cells[col.Name].Value;
                            if (value != null && !string.IsNullOrWhiteSpace(value.ToString()))
                            {
                                isRowEmpty = false;
                                break;
                            }
                        }

                        if (!isRowEmpty)
                        {
                            XElement xRow = new XElement("Row");
                            foreach (DataGridViewColumn col in dgv.Columns)
                            {
                                // Images are not written; the logo is rebuilt on load from the
                                // colPath element.
                                if (col.Name != "colIcon" && col.Name != "colLogo")
                                {
                                    object cellValue = row.Cells[col.Name].Value;
                                    string newValue = cellValue != null ? cellValue.ToString() : string.Empty;

                                    // Line breaks are stored as a literal backslash-n pair, which
                                    // LoadXmlToDataGridView turns back into Environment.NewLine.
                                    if (newValue.Contains(Environment.NewLine))
                                    {
                                        newValue = newValue.Replace(Environment.NewLine, "\\n");
                                    }

                                    xRow.Add(new XElement(col.Name, newValue));
                                }
                            }
                            xdoc.Root.Add(xRow);
                        }
                    }
                }

                xdoc.Save("common/data/dataStandings.xml");
                LoadXmlToDataGridView("common/data/dataStandings.xml");
            }
            catch (Exception ex)
            {
                Console.WriteLine("XML kaydedilirken bir hata oluştu: " + ex.Message);
            }
        }
        /// <summary>
        /// Replaces the grid's rows with the Row elements in XmlPath, reading each column by its
        /// name, so elements missing from a row give empty cells and unknown elements are ignored.
        /// </summary>
        private void LoadXmlToDataGridView(string XmlPath)
        {
            try
            {
                // Collects the logo paths that exist on disk, in row order, for the downloads case
                // below.
                var _appendedPath = new List<string>();

                XDocument xdoc = XDocument.Load(XmlPath);
                // Runs after a successful load, so a file that cannot be read leaves the current
                // rows in place through the catch.
                dgv.Rows.Clear();

                foreach (var xRow in xdoc.Descendants("Row"))
                {
                    int rowIndex = dgv.Rows.Add();
                    foreach (DataGridViewColumn col in dgv.Columns.Cast<DataGridViewColumn>())
                    {
                        string value = xRow.Element(col.Name)?.Value ?? string.Empty;
                        // Undoes the backslash-n encoding written by SaveDataGridViewToXml.
                        if (value.Contains("\\n"))
                        {
                            value = value.Replace("\\n", Environment.NewLine);
                        }

                        // The logo cell is not read from its own element; it is rebuilt from
                        // colPath, and falls back to common/images/Blank.png when the path is
                        // empty or the file is gone.
                        if (col.Name == "colLogo")
                        {
                            try
                            {
                                string path = xRow.Element("colPath")?.Value ?? string.Empty;
                                if (!string.IsNullOrEmpty(path) && File.Exists(path))
                                {
                                    _appendedPath.Add(path);
                                    Bitmap image = null;

                                    try
                                    {
                                        image = new Bitmap(path);
                                        // Scaled to fit 28 by 28 here, while drops and stamps use
                                        // 32 by 32, so freshly placed logos can be slightly larger
                                        // than loaded ones.
                                        dgv.Rows[rowIndex].Cells["colLogo"].Value = ResizeImage(image, 28, 28);
                                        dgv.Refresh();
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine($"Hata (colLogo - Resim yükleme): {ex.Message}");
                                    }
                                    finally
                                    {
                                        image?.Dispose();
                                    }
                                }
                                else
                                {
                                    dgv.Rows[rowIndex].Cells["colLogo"].Value = new Bitmap(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png"));
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine($"Hata (colLogo): {ex.Message}");
                            }
                        }
                        else
                        {
                            try { dgv.Rows[rowIndex].Cells[col.Name].Value = value; }
                            catch (Exception ex) { Console.WriteLine($"Hata ({col.Name}): {ex.Message}"); }
                        }
                    }
                }
                // For a downloaded file the strip is filled from the loaded rows' paths; a path
                // used by several rows appears once per row.
                if (sOwner == "frmDownloads")
                    AddToLogos(_appendedPath.ToArray());
                dgv.Refresh();
            }
            catch (Exception ex)
            {
                Console.WriteLine("XML yüklenirken bir hata oluştu: " + ex.Message);
            }
        }
        /// <summary>
        /// Saves each checkbox column of dgvCB as CheckBoxValues/Standings/&lt;column name&gt; with
        /// true or false; colFake is a text column and is skipped.
        /// </summary>
        private void SaveCheckBoxValueXML()
        {
            if (File.Exists("common/data/dataStandingsColumns.xml"))
            {
                XDocument xdoc = XDocument.Load("common/data/dataStandingsColumns.xml");
                // In an existing file the Standings element is emptied and refilled, so other
                // elements under CheckBoxValues are kept.
                XElement line = xdoc.Element("CheckBoxValues")?.Element("Standings");

                if (line != null)
                {
                    line.RemoveAll();
                }
                else
                {
                    // If the root is not CheckBoxValues, both lookups stay null and the file is
                    // saved back unchanged.
                    xdoc.Element("CheckBoxValues")?.Add(new XElement("Standings"));
                    line = xdoc.Element("CheckBoxValues")?.Element("Standings");
                }

                // An unticked cell can hold null, which is written as false.
                if (line != null)
                {
                    foreach (var (col, value) in from DataGridViewColumn col in dgvCB.Columns
                                                 where col is DataGridViewCheckBoxColumn
                                                 let cellValue = dgvCB.Rows[0].Cells[col.Index].Value
                                                 let value = cellValue != null && Convert.ToBoolean(cellValue)
                                                 select (col, value))
                    {
                        line.Add(new XElement(col.Name, value));
                    }
                }
                xdoc.Save("common/data/dataStandingsColumns.xml");
            }
            else
            {
                // With no file yet, the whole document is built from the current checkbox row.
                XDocument xdoc = new XDocument(
                    new XElement("CheckBoxValues",
                    new XElement("Standings",
                    from col in dgvCB.Columns.Cast<DataGridViewColumn>()
                    where col is DataGridViewCheckBoxColumn
                    let cellValue = dgvCB.Rows[0].Cells[col.Index].Value
                    let value = cellValue != null && Convert.ToBoolean(cellValue)
                    select new XElement(col.Name, value)
                    )));

                xdoc.Save("common/data/dataStandingsColumns.xml");
            }
        }
        /// <summary>
        /// Restores checkbox states by matching element names to dgvCB column names; names with no
        /// matching column are skipped, and a missing file leaves the checkboxes as they are.
        /// </summary>
        private void LoadCheckBoxValueXML()
        {
            if (!File.Exists("common/data/dataStandingsColumns.xml"))
            {
                Console.WriteLine("XML dosyası bulunamadı.");
                return;
            }

            XDocument xdoc = XDocument.Load("common/data/dataStandingsColumns.xml");
            // The root is read without checking its name, unlike SaveCheckBoxValueXML, which looks
            // for CheckBoxValues.
            XElement standings = xdoc.Root.Element("Standings");

            if (standings != null)
            {
                foreach (var element in standings.Elements())
                {
                    string columnName = element.Name.LocalName;
                    if (dgvCB.Columns.Contains(columnName))
                    {
                        int columnIndex = dgvCB.Columns[columnName].Index;
                        bool value = bool.Parse(element.Value);
                        dgvCB.Rows[0].Cells[columnIndex].Value = value;
                    }
                }
            }
        }
        /// <summary>
        /// Sets the drag cursor: rows show Move, logo paths show Copy, anything else is refused.
        /// </summary>
        private void dgv_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
                e.Effect = DragDropEffects.Move;
            else if (e.Data.GetDataPresent(DataFormats.StringFormat))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }
        /// <summary>
        /// Adds the chosen image files to the strip and saves the full list at once, so the new
        /// logos come back the next time the form is shown.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = cG.OPENIMAGE_DIALOG_FILTER,
                FilterIndex = 1,
                Multiselect = true,
                Title = "Select Image Files"
            })
            {
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    AddToLogos(ofd.FileNames);
                    SaveLogosToXml();
                }
            }
        }
        /// <summary>
        /// Appends one 32 pixel column per existing file to the strip, puts a 28 by 28 thumbnail in
        /// row 0 and adds the path to the row's Tag list in the same order, then resizes the strip
        /// to fit its columns.
        /// </summary>
        private void AddToLogos(string[] fileNames)
        {
            for (int i = 0; i < fileNames.Length; i++)
            {
                var filePath = fileNames[i];

                if (!File.Exists(filePath))
                {
                    Console.WriteLine("Dosya bulunamadı: " + filePath);
                    continue;
                }

                // The file name becomes the header text; headers are hidden in the strip, so it
                // only shows when the column is inspected in code.
                string header = Path.GetFileName(filePath);

                var imageCol = new DataGridViewImageColumn
                {
                    Name = $"colLogo_{i}",
                    HeaderText = header,
                    ImageLayout = DataGridViewImageCellLayout.Normal,
                    Width = 32
                };
                dgvL.Columns.Add(imageCol);

                try
                {
                    Bitmap image = new Bitmap(filePath);
                    // The strip's single row is created with the first logo; every later logo goes
                    // into the same row.
                    if (dgvL.Rows.Count == 0)
                    {
                        dgvL.Rows.Add();
                        dgvL.Rows[0].Height = 32;
                    }
                    dgvL.Rows[0].Cells[imageCol.Index].Value = ResizeImage(image, 28, 28);

                    if (dgvL.Rows[0].Tag == null)
                    {
                        dgvL.Rows[0].Tag = new List<string>();
                    }
                    ((List<string>)dgvL.Rows[0].Tag).Add(filePath);

                    image.Dispose();

                    // With five logos the strip becomes 5 × 32 = 160 pixels plus RowHeadersWidth
                    // plus 2, even though row headers are hidden.
                    int totalColumnWidth = dgvL.Columns.GetColumnsWidth(DataGridViewElementStates.Visible);
                    dgvL.Width = totalColumnWidth + dgvL.RowHeadersWidth + 2;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Resim yüklenirken bir hata oluştu: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Overwrites common/data/dataLogos.xml with one Path element per entry in the rows' Tag
        /// lists; after btnClear the file holds an empty Logos element.
        /// </summary>
        private void SaveLogosToXml()
        {
            try
            {
                XDocument xdoc = new XDocument(
                    new XElement("Logos",
                        from row in dgvL.Rows.Cast<DataGridViewRow>()
                        where !row.IsNewRow && row.Tag is List<string>
                        from path in (List<string>)row.Tag
                        select new XElement("Path", path)));

                xdoc.Save("common/data/dataLogos.xml");
            }
            catch (Exception ex)
            {
                Console.Write("Bir hata oluştu: " + ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the strip from dataLogos.xml; a missing file leaves the strip empty.
        /// </summary>
        private void LoadLogosFromXml()
        {
            try
            {
                if (!File.Exists("common/data/dataLogos.xml")) return;
                XDocument xdoc = XDocument.Load("common/data/dataLogos.xml");

                // Paths whose files no longer exist are dropped here, and since the file is only
                // rewritten by a later save, they stay in it until then.
                string[] filePaths = (from path in xdoc.Descendants("Path").Select(x => x.Value)
                                      where File.Exists(path)
                                      select path).ToArray();

                AddToLogos(filePaths);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Bir hata oluştu: " + ex.Message);
            }
        }
        /// <summary>
        /// Returns the path for the strip's current cell by using its column index into the row's
        /// Tag list, or null when there is no current row, no list or no entry for that column.
        /// </summary>
        private string GetSelectedImagePath()
        {
            if (dgvL.CurrentRow != null && dgvL.CurrentRow.Tag is List<string> paths)
            {
                int selectedIndex = dgvL.CurrentCell.ColumnIndex;
                if (selectedIndex < paths.Count)
                {
                    return paths[selectedIndex];
                }
            }

            return null;
        }
        /// <summary>
        /// Empties the strip and writes the empty list, which clears the saved logos as well.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            dgvL.Columns.Clear();
            dgvL.Rows.Clear();
            SaveLogosToXml();
        }
        /// <summary>
        /// Writes 1-based numbers into colLine in display order; row 0 gets "1".
        /// </summary>
        void ReWriteLines()
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Columns.Contains("colLine"))
                {
                    dgv.Rows[i].Cells["colLine"].Value = (i + 1).ToString();
                }
            }
        }
        /// <summary>
        /// Selecting a thumbnail starts a stamp: the path is kept in sPathStamp and dgv's cursor
        /// becomes a 28 pixel copy of the logo until a row is clicked or Escape is pressed.
        /// </summary>
        private void dgvL_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            sPathStamp = GetSelectedImagePath();

            if (!string.IsNullOrEmpty(sPathStamp) && File.Exists(sPathStamp))
            {
                try
                {
                    Bitmap originalImage = new Bitmap(sPathStamp);
                    Bitmap resizedImage = new Bitmap(ResizeImage(originalImage, 28, 28));

                    IntPtr hicon = resizedImage.GetHicon();
                    using (Icon icon = System.Drawing.Icon.FromHandle(hicon))
                    {
                        // The cursor is built from the icon's handle; this is a visual cue only,
                        // and the stamp itself is driven by sPathStamp.
                        dgv.Cursor = new Cursor(icon.Handle);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Hata: " + ex.Message);
                }
            }
            else
            {
                Console.WriteLine("Geçerli bir dosya seçilmedi veya dosya mevcut değil.");
            }
        }
        /// <summary>
        /// Finishes a stamp by putting the pending logo and its path on the clicked row.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The cursor is reset on every click, stamp or not.
            dgv.Cursor = Cursors.Default;
            if (!string.IsNullOrEmpty(sPathStamp) && File.Exists(sPathStamp))
            {
                try
                {
                    Bitmap image = new Bitmap(sPathStamp);

                    // A click on the header row (RowIndex -1) stamps nothing and leaves sPathStamp
                    // set, so the next click on a row still stamps.
                    if (e.RowIndex >= 0)
                    {
                        dgv.Rows[e.RowIndex].Cells["colPath"].Value = sPathStamp;
                        dgv.Rows[e.RowIndex].Cells["colLogo"].Value = ResizeImage(image, 32, 32);
                        sPathStamp = string.Empty;
                        dgv.Refresh();
                    }
                    image.Dispose();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Hata: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Scales img to fit inside the target box while keeping its aspect ratio, without padding,
        /// so one side can come out smaller than the target. The caller owns the returned bitmap,
        /// and img is not disposed here.
        /// </summary>
        private Image ResizeImage(Image img, int targetWidth, int targetHeight)
        {
            float width = img.Width;
            float height = img.Height;
            float ratioW = targetWidth / width;
            float ratioH = targetHeight / height;
            // The smaller ratio is the one that fits. For a 200 by 100 image into 28 by 28, ratioW
            // = 0.14 and ratioH = 0.28, so scale = 0.14 and the result is 28 by 14 after
            // truncation to int.
            float scale = Math.Min(ratioW, ratioH);
            int newWidth = (int)(width * scale);
            int newHeight = (int)(height * scale);

            Bitmap resized = new Bitmap(newWidth, newHeight);
            using (Graphics g = Graphics.FromImage(resized))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawImage(img, 0, 0, newWidth, newHeight);
            }

            return resized;
        }
        /// <summary>
        /// After saving, the button is greyed out and disabled until ShowForm turns it green and
        /// enables it again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveDataGridViewToXml();
            btnSave.BackColor = Color.FromArgb(55, 55, 55);
            btnSave.ForeColor = Color.White;
            btnSave.Enabled = false;
        }
        /// <summary>
        /// KeyPreview is on, so Escape cancels a pending stamp whichever control has focus.
        /// </summary>
        private void frmStatsStandings_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                dgv.Cursor = Cursors.Default;
                sPathStamp = string.Empty;
            }
        }
        /// <summary>
        /// Handles clicks on the checkbox strip: C1 at index 0 ticks or clears every checkbox,
        /// while any other box toggles on its own; each click is saved straight away.
        /// </summary>
        private void dgvCB_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == 0 && dgvCB.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                if (e.ColumnIndex == 0)
                {
                    // At content-click time the cell's Value still holds the old state, so
                    // EditedFormattedValue is read to get the state the click is producing.
                    bool newValue = Convert.ToBoolean(dgvCB.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue);
                    foreach (DataGridViewColumn col in dgvCB.Columns)
                    {
                        if (col is DataGridViewCheckBoxColumn)
                        {
                            dgvCB.Rows[e.RowIndex].Cells[col.Index].Value = newValue;
                        }
                    }
                }
                else
                {
                    // Committing moves the clicked box's new state into Value so
                    // SaveCheckBoxValueXML writes it.
                    dgvCB.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                SaveCheckBoxValueXML();
            }
        }
        /// <summary>
        /// Keeps each visible dgvCB checkbox as wide as the visible dgv column below it by pairing
        /// them in order, skipping hidden columns on both sides (colPath and colFake), so the
        /// Fill-sized colTeam sets C3's width.
        /// </summary>
        private void dgv_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                int visibleColumnIndex = 0;
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    if (dgv.Columns[i].Visible)
                    {
                        // The inner loop moves past hidden checkbox columns so the pairing counts
                        // visible columns only.
                        while (visibleColumnIndex < dgvCB.Columns.Count && !dgvCB.Columns[visibleColumnIndex].Visible)
                        {
                            visibleColumnIndex++;
                        }

                        if (visibleColumnIndex < dgvCB.Columns.Count)
                        {
                            dgvCB.Columns[visibleColumnIndex].Width = dgv.Columns[i].Width;
                            visibleColumnIndex++;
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
        /// Same greyed-out pattern as btnSave_Click; only the downloads case makes this button
        /// visible.
        /// </summary>
        private void btnSaveLogos_Click(object sender, EventArgs e)
        {
            SaveLogosToXml();
            btnSaveLogos.BackColor = Color.FromArgb(55, 55, 55);
            btnSaveLogos.ForeColor = Color.White;
            btnSaveLogos.Enabled = false;
        }

        /// <summary>
        /// Builds one dictionary per row, keyed by column name, holding only visible columns whose
        /// checkbox is ticked, and passes the list to f_MAIN.ReWriteHTML4TableStandings. If only C2
        /// and C3 are ticked, each row gives {colPath, colTeam}.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            List<Dictionary<string, object>> data = new List<Dictionary<string, object>>();

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;

                var rowData = new Dictionary<string, object>();

                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (!col.Visible) continue;

                    // Grid column i is paired with checkbox cell i, so colLine pairs with C1 and
                    // colLogo with C2; an unticked cell may be null, which counts as not ticked.
                    var colCB = dgvCB.Rows[0].Cells[col.Index].Value;
                    if (colCB == null || !Convert.ToBoolean(colCB)) continue;

                    // The logo column sends its file path under the key colPath instead of the
                    // image; colPath is hidden and only reaches the output this way.
                    if (col is DataGridViewImageColumn)
                    {
                        rowData["colPath"] = row.Cells["colPath"].Value ?? DBNull.Value;
                        continue;
                    }
                    rowData[col.Name] = row.Cells[col.Name].Value ?? DBNull.Value;
                }
                data.Add(rowData);
            }
            // Empty cells are sent as DBNull.Value rather than null.
            f_MAIN.ReWriteHTML4TableStandings(null, data);
        }
    }
}
