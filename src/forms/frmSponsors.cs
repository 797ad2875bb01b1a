/*
 * Keeps a list of image files in a grid, each row holding a default flag, the file name, an image
 * from cRun.GetImage and the hidden full path. ShowForm reloads the rows from
 * common/data/sponsors.xml before showing the form. Inserting, deleting, clearing, dragging a row
 * to a new place and setting the default each change the grid first and then call SaveFilelist,
 * which rewrites the whole file from the grid. Setting a default also writes its path into
 * start.xml as LogoSponsor. The three drag fields are set on mouse down and read by the mouse-move
 * and drop handlers.
 */
#pragma warning disable CA1416

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms;

public partial class frmSponsors : Form
{
    /// <summary>
    /// One filter group covering five image extensions, used by the Insert Row dialog.
    /// </summary>
    internal const string OPENMEDIA_DIALOG_FILTER_IMG = "Image files |*.bmp; *.gif; *.jpeg; *.jpg; *.png";

    // Drag & Drop variables
    private int rowIndexFromMouseDown;
    /// <summary>
    /// Null means no drag is pending; it is set by a mouse down on a row and cleared after every
    /// drop.
    /// </summary>
    private DataGridViewRow draggedRow;
    private Point dragStartPoint;
    /// <summary>
    /// Compared with dx + dy, so moving 3 pixels right and 2 down (total 5) starts a drag, while a
    /// total of 4 does not.
    /// </summary>
    private const int dragThreshold = 5; // minimum pixel movement to start drag

    /// <summary>
    /// Created only when the language file exists, so without it the two icon buttons get no
    /// tooltips.
    /// </summary>
    private ToolTip toolTip;

    public frmSponsors()
    {
        // Must run first, because the later calls use dgv and its columns.
        InitializeComponent();
        cRun.PaintDataGrid(dgv);
        // Runs after cRun.PaintDataGrid, so the header and selection colours set here are applied
        // last.
        InitializeDataGridView();

        // Attach drag & drop events
        dgv.MouseDown += DgvFiles_MouseDown;
        dgv.MouseMove += DgvFiles_MouseMove;
        dgv.DragOver += DgvFiles_DragOver;
        dgv.DragDrop += DgvFiles_DragDrop;

        LoadLanguage();
    }

    private void LoadLanguage()
    {
        // If the file is missing, the English texts set by the designer stay in place.
        if (File.Exists("common/xml/lang.xml"))
        {
            var doc = XDocument.Load("common/xml/lang.xml");

            // Each missing LANG, key or language element turns the chain into null, and the
            // English default after ?? is used.
            this.btnInsert.Text = doc.Element("LANG")?.Element("InsertRow")?.Element(cG.sLang)?.Value ?? "Insert Row";
            this.btnDelete.Text = doc.Element("LANG")?.Element("DeleteRow")?.Element(cG.sLang)?.Value ?? "Delete Row";

            this.dgv.Columns["colFile"].HeaderText =
                doc.Element("LANG")?.Element("File")?.Element(cG.sLang)?.Value ?? "File";
            this.dgv.Columns["colThumbnail"].HeaderText =
                doc.Element("LANG")?.Element("Thumbnail")?.Element(cG.sLang)?.Value ?? "Thumbnail";

            // The title is read through cRun.ReadXML instead, so it has no English fallback here.
            this.lblTitle.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", "Sponsors", cG.sLang);

            toolTip = new ToolTip();
            toolTip.SetToolTip(this.btnSetDefault,
                doc.Element("LANG")?.Element("SetDefault")?.Element(cG.sLang)?.Value ?? "Set Default");
            toolTip.SetToolTip(this.btnClear,
                doc.Element("LANG")?.Element("ClearAll")?.Element(cG.sLang)?.Value ?? "Clear All");
        }
    }

    private void InitializeDataGridView()
    {
        dgv.AllowDrop = true;
        dgv.AllowUserToAddRows = false;
        dgv.AllowUserToDeleteRows = false;
        dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgv.RowHeadersVisible = false;
        dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
        dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
        dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.Black;
        dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.White;
        dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
        dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dgv.ColumnHeadersHeight = 32;
        dgv.ColumnHeadersVisible = true;
        dgv.DefaultCellStyle.SelectionBackColor = Color.White;
        dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
        // Zoom scales each image to fit its cell without changing its aspect ratio.
        this.colThumbnail.ImageLayout = DataGridViewImageCellLayout.Zoom;
        dgv.Rows.Clear();
        dgv.Columns["colThumbnail"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
    }

    // Drag & Drop Handlers
    private void DgvFiles_MouseDown(object sender, MouseEventArgs e)
    {
        // HitTest gives -1 for a click on the header or the empty area below the rows, and that
        // cancels any pending drag.
        rowIndexFromMouseDown = dgv.HitTest(e.X, e.Y).RowIndex;
        if (rowIndexFromMouseDown >= 0)
        {
            draggedRow = dgv.Rows[rowIndexFromMouseDown];
            dragStartPoint = e.Location;
        }
        else
        {
            draggedRow = null;
        }
    }

    private void DgvFiles_MouseMove(object sender, MouseEventArgs e)
    {
        if (draggedRow != null && e.Button == MouseButtons.Left)
        {
            int dx = Math.Abs(e.X - dragStartPoint.X);
            int dy = Math.Abs(e.Y - dragStartPoint.Y);
            // Small jitter during a click does not start a drag.
            if (dx + dy < dragThreshold) return;

            dgv.DoDragDrop(draggedRow, DragDropEffects.Move);
        }
    }

    private void DgvFiles_DragOver(object sender, DragEventArgs e)
    {
        // A move is allowed anywhere over the grid; the drop handler decides whether it has a
        // target.
        e.Effect = DragDropEffects.Move;
    }

    private void DgvFiles_DragDrop(object sender, DragEventArgs e)
    {
        // The drag event gives screen coordinates, so they are converted to grid coordinates
        // before HitTest.
        Point clientPoint = dgv.PointToClient(new Point(e.X, e.Y));
        int moveToIndex = dgv.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

        // A drop below the last row gives -1, so nothing moves, but the list is still saved.
        if (moveToIndex >= 0 && draggedRow != null)
        {
            // Remove row from old position and insert at new position
            dgv.Rows.RemoveAt(rowIndexFromMouseDown);
            // The insert index counts in the list after removal, so dragging row 1 of 5 onto row 3
            // leaves it at index 3.
            dgv.Rows.Insert(moveToIndex, draggedRow);
        }

        draggedRow = null;
        SaveFilelist();
    }

    private void frmSponsors_Resize(object sender, EventArgs e)
    {
        pTitle.Left = 0;
        pTitle.Top = 0;
        pTitle.Width = this.ClientSize.Width;

        // Keeps the close button 6 pixels from the right edge of the title bar.
        btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;
        btnClear.Left = this.ClientSize.Width - btnClear.Width - 12;
        pBottom.Location = new Point(1, this.ClientSize.Height - pBottom.Height - 1);
        pBottom.Size = new Size(this.ClientSize.Width - 2, pBottom.Height);

        dgv.Left = 6;
        dgv.Width = this.ClientSize.Width - 12;
        dgv.Top = pTitle.Height + 6;
        // The grid fills the space between the title bar and the bottom panel, with 6 pixel gaps.
        dgv.Height = pBottom.Top - pTitle.Height - 6;

        dgv.Columns["colDefault"].Width = 32;
        // File takes what is left after the 32 and 240 pixel columns, less 2 more pixels.
        dgv.Columns["colFile"].Width = dgv.ClientSize.Width - 274;
        dgv.Columns["colThumbnail"].Width = 240;

        this.AutoScroll = false;
        this.HorizontalScroll.Visible = false;
        this.VerticalScroll.Visible = false;
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        // The form is only hidden, not disposed, so ShowForm can show the same instance again.
        this.SendToBack();
        this.Hide();
    }

    private void btnInsert_Click(object sender, EventArgs e)
    {
        using (OpenFileDialog ofd = new OpenFileDialog()
        {
            Filter = OPENMEDIA_DIALOG_FILTER_IMG,
            FilterIndex = 1,
            Multiselect = true,
            Title = "Select Image File"
        })
        {
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                // Every chosen file is added in the dialog's order, followed by a single save.
                AddToFilelist(ofd.FileNames);
            }
        }
    }

    private void AddToFilelist(string[] fileNames)
    {
        foreach (string fullPath in fileNames)
        {
            // GetFileName returns an empty string for a path ending in a separator; the full path
            // is shown then.
            string fileName = Path.GetFileName(fullPath);
            if (string.IsNullOrWhiteSpace(fileName))
                fileName = fullPath;

            Image thumbnail = null;
            thumbnail = cRun.GetImage(fullPath);

            // Values follow the column order default, file, image, path, and new rows start as not
            // default.
            dgv.Rows.Add(false, fileName, thumbnail, fullPath);
        }

        SaveFilelist();
    }

    private void SaveFilelist()
    {
        string path = "common/data/sponsors.xml";
        // Only the flag, name and path are stored; the image is rebuilt from FilePath on load. A
        // true flag is written as "True", and a null one as an empty string.
        var doc = new XDocument(
            new XElement("Filelist",
                dgv.Rows.Cast<DataGridViewRow>()
                    .Where(row => !row.IsNewRow)
                    .Select(row => new XElement("Item",
                        new XElement("Default", row.Cells["colDefault"].Value?.ToString() ?? ""),
                        new XElement("File", row.Cells["colFile"].Value?.ToString() ?? ""),
                        new XElement("FilePath", row.Cells["colPath"].Value?.ToString() ?? "")
                    ))
            )
        );
        doc.Save(path);
    }

    private void LoadFilelist()
    {
        string path = "common/data/sponsors.xml";
        // Without the file, the rows already in the grid stay as they are.
        if (!File.Exists(path)) return;

        dgv.Rows.Clear();
        var doc = XDocument.Load(path);

        foreach (var item in doc.Element("Filelist").Elements("Item"))
        {
            // Reads the "True"/"False" text written by SaveFilelist; Convert.ToBoolean ignores
            // case.
            bool isDefault = Convert.ToBoolean(item.Element("Default")?.Value ?? "false");
            string file = item.Element("File")?.Value ?? "";
            string filePath = item.Element("FilePath")?.Value ?? "";

            Image thumbnail = null;
            thumbnail = cRun.GetImage(filePath);

            dgv.Rows.Add(isDefault, file, thumbnail, filePath);
        }
    }

    private void btnSetDefault_Click(object sender, EventArgs e)
    {
        // The setting is cleared before anything else, so it stays empty when no row is current or
        // when the default is switched off.
        cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", string.Empty);

        if (dgv.CurrentRow == null)
            return;

        var selectedRow = dgv.CurrentRow;
        // Clicking on the row that is already default switches it off, toggle style.
        if (selectedRow.Cells["colDefault"].Value is bool currentVal && currentVal)
        {
            selectedRow.Cells["colDefault"].Value = false;
            SaveFilelist();
        }
        else
        {
            // Uncheck all others
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // At most one row is default at a time.
                row.Cells["colDefault"].Value = false;
            }

            // Mark selected row as default
            selectedRow.Cells["colDefault"].Value = true;
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor", selectedRow.Cells["colPath"].Value.ToString());


            // Move this row to the top
            int currentIndex = selectedRow.Index;

            // Remove and reinsert at position 0
            dgv.Rows.RemoveAt(currentIndex);
            // The default row is moved to the top, so it is the first item in the saved list.
            dgv.Rows.Insert(0, selectedRow);

            // Preserve selection and highlight
            dgv.ClearSelection();
            if (dgv.Rows.Count > 0)
            {
                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                dgv.Rows[0].Selected = true;
            }

            SaveFilelist();
        }
    }

    public void ShowForm()
    {
        // Each show reloads the file from disk, so the grid always reflects what was last saved.
        LoadFilelist();
        this.Show();
        this.BringToFront();
        dgv.Focus();
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        // Only the first selected row is removed; the list is saved even when nothing is selected.
        if (dgv.SelectedRows.Count > 0)
        {
            dgv.Rows.RemoveAt(dgv.SelectedRows[0].Index);
        }
        SaveFilelist();
    }

    private void btnClear_Click(object sender, EventArgs e)
    {
        dgv.Rows.Clear();
        SaveFilelist();
    }

    private void frmSponsors_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            e.SuppressKeyPress = true; // prevent beep
            // Escape goes through the same path as the close button, so the form is hidden, not
            // closed.
            this.btnClose.PerformClick();
        }
    }
}
