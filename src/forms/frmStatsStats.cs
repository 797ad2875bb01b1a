/*
 * Shows match statistics in a three-column grid, loads them from and saves them to an XML file,
 * and hands the rows to the main form, which builds the Stats page from them. The constructor
 * styles the grid, then applies the form's own grid settings, then the language texts. ShowForm
 * reloads the file on every opening. Save writes the file and then reloads it, so the grid shows
 * exactly what was stored. The Save button's colour and enabled state carry the saved or unsaved
 * flag, which grid edits and the row buttons clear and only a successful save sets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    /// <summary>
    /// Match statistics: one row per statistic with the home value, its name and the guest
    /// value, saved to common/data/dataStats.xml and shown on the info board as the Stats page.
    /// </summary>
    public partial class frmStatsStats : Form
    {
        /// <summary>
        /// Relative path, resolved against the process's current directory; ShowForm reads it and
        /// SaveDataGridViewToXml writes it and then reads it back.
        /// </summary>
        private const string sXmlPath = "common/data/dataStats.xml";

        public frmStatsStats()
        {
            InitializeComponent();
            // InitializeDataGridView runs after this call, so its settings win for any property
            // both of them set.
            cRun.PaintDataGrid(dgv);
            InitializeDataGridView();
            // The column lookups by name rely on the columns created in InitializeComponent.
            LoadLanguage();
        }

        private void LoadLanguage()
        {
            // Each text falls back to its English default when the LANG element, the entry or the
            // child for cG.sLang is missing; a file that fails to parse keeps the designer texts
            // and is only logged to the console.
            if (File.Exists("common/xml/lang.xml"))
            {
                try
                {
                    var xdoc = XDocument.Load("common/xml/lang.xml");
                    btnShow.Text = xdoc.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
                    btn02.Text = xdoc.Element("LANG")?.Element("InsertRow")?.Element(cG.sLang)?.Value ?? "Insert Row";
                    btn03.Text = xdoc.Element("LANG")?.Element("DeleteRow")?.Element(cG.sLang)?.Value ?? "Delete Row";
                    btnSave.Text = xdoc.Element("LANG")?.Element("Save")?.Element(cG.sLang)?.Value ?? "Save";
                    dgv.Columns["colHome"].HeaderText = xdoc.Element("LANG")?.Element("Home")?.Element(cG.sLang)?.Value ?? "Home";
                    dgv.Columns["colStats"].HeaderText = xdoc.Element("LANG")?.Element("Stats")?.Element(cG.sLang)?.Value ?? "Stats";
                    dgv.Columns["colGuest"].HeaderText = xdoc.Element("LANG")?.Element("Guest")?.Element(cG.sLang)?.Value ?? "Guest";
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Language loading error: " + ex.Message);
                }
            }
        }

        private void InitializeDataGridView()
        {
            // Rows come and go only through the Insert and Delete buttons; with no placeholder
            // row, the IsNewRow checks below match nothing.
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            dgv.RowHeadersVisible = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Replaces the designer's AutoSize mode with a fixed 32-pixel header.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 32;
            dgv.ColumnHeadersVisible = true;
            dgv.RowTemplate.Height = 32;
            // The two values sit at the sides and the statistic's name in the wider middle.
            dgv.Columns["colHome"].FillWeight = 25;
            dgv.Columns["colStats"].FillWeight = 50;
            dgv.Columns["colGuest"].FillWeight = 25;
            dgv.Columns["colHome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns["colStats"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Columns["colGuest"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void frmStatsStats_Resize(object sender, EventArgs e)
        {
            // With the designer size of 933 by 588 and a 50-pixel panel: panel top 588-50-1=537
            // and width 931; grid width 921 and height 537-6-6=525.
            pBottom.Location = new Point(1, this.ClientSize.Height - pBottom.Height - 1);
            pBottom.Size = new Size(this.ClientSize.Width - 2, pBottom.Height);

            dgv.Location = new Point(6, 6);
            dgv.Width = this.ClientSize.Width - 12;
            dgv.Height = pBottom.Top - dgv.Top - 6;

            // Only Save follows the right edge; the other buttons keep their designer positions on
            // the left.
            btnSave.Left = pBottom.Width - btnSave.Width - 12;

            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        public void ShowForm()
        {
            // Any unsaved grid edits are discarded here.
            LoadXmlToDataGridView(sXmlPath);
            // Marks the grid unsaved, so Save is enabled even right after opening.
            SetSaved(false);

            this.Show();
            this.BringToFront();
        }

        private void RowBtn_Click(object sender, EventArgs e)
        {
            // Both row buttons share this handler and are told apart by control Name, so renaming
            // either one breaks its branch.
            switch (((Button)sender).Name)
            {
                case "btn02":
                    // With no current cell the row is appended; otherwise it goes above the
                    // current row.
                    if (dgv.CurrentCell == null)
                    {
                        dgv.Rows.Add();
                    }
                    else
                    {
                        // Example: with the current cell in row 2, an empty row appears at index 2
                        // and the old row 2 moves to index 3.
                        dgv.Rows.Insert(dgv.CurrentCell.RowIndex, 1);
                    }
                    break;

                case "btn03":
                    // Removes the row of the current cell; with no current row nothing is removed.
                    if (dgv.CurrentRow != null && !dgv.CurrentRow.IsNewRow)
                    {
                        dgv.Rows.Remove(dgv.CurrentRow);
                    }
                    break;
            }
            // Runs even when nothing was removed.
            SetSaved(false);
        }

        /// <summary>
        /// Writes &lt;Stats&gt;&lt;Row&gt;&lt;colHome/&gt;&lt;colStats/&gt;&lt;colGuest/&gt;&lt;/Row&gt;…,
        /// leaving out rows with no value at all, and shows the grid as saved.
        /// </summary>
        internal void SaveDataGridViewToXml()
        {
            try
            {
                // Commits a cell still being edited, so its typed text is written.
                dgv.EndEdit();
                XDocument xdoc = new XDocument(new XElement("Stats"));

                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.IsNewRow) continue;

                    XElement xRow = new XElement("Row");
                    bool isRowEmpty = true;
                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        // Cells of freshly inserted rows hold null and are written as empty
                        // elements.
                        string newValue = row.Cells[col.Name].Value?.ToString() ?? string.Empty;
                        if (!string.IsNullOrWhiteSpace(newValue)) isRowEmpty = false;
                        // Line breaks are stored as backslash-n, as in the other stats files.
                        xRow.Add(new XElement(col.Name, newValue.Replace(Environment.NewLine, "\\n")));
                    }
                    // A row whose three cells are all empty or whitespace is dropped, while a row
                    // holding only a name is kept.
                    if (!isRowEmpty) xdoc.Root.Add(xRow);
                }

                // Replaces the whole file; a failure here skips the reload and SetSaved, so Save
                // stays enabled.
                xdoc.Save(sXmlPath);
                // Reloading raises CellValueChanged for each cell, which is why SetSaved(true)
                // comes after it.
                LoadXmlToDataGridView(sXmlPath);
                SetSaved(true);
            }
            catch (Exception ex)
            {
                Console.WriteLine("XML kaydedilirken bir hata oluştu: " + ex.Message);
            }
        }

        private void LoadXmlToDataGridView(string XmlPath)
        {
            // Cleared first, so a missing file leaves an empty grid, and a load failure keeps only
            // the rows added before it.
            dgv.Rows.Clear();
            if (!File.Exists(XmlPath)) return;
            try
            {
                XDocument xdoc = XDocument.Load(XmlPath);
                // Rows are found at any depth; a missing column element gives an empty cell.
                foreach (var xRow in xdoc.Descendants("Row"))
                {
                    int rowIndex = dgv.Rows.Add();
                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        string value = xRow.Element(col.Name)?.Value ?? string.Empty;
                        dgv.Rows[rowIndex].Cells[col.Name].Value = value.Replace("\\n", Environment.NewLine);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("XML yüklenirken bir hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends the rows to the Stats page; rows whose two values are both zero are left out by
        /// the page builder.
        /// </summary>
        internal void ShowStats()
        {
            // Without this, the value in an open cell editor would not be sent.
            dgv.EndEdit();
            List<Dictionary<string, object>> data = new List<Dictionary<string, object>>();

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;

                var rowData = new Dictionary<string, object>();
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    // Keys are the column names; empty cells go as DBNull.Value, and unlike
                    // saving, blank rows are still sent.
                    rowData[col.Name] = row.Cells[col.Name].Value ?? DBNull.Value;
                }
                data.Add(rowData);
            }
            cG.f_MAIN.ReWriteHTML4TableStats(null, data);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowStats();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveDataGridViewToXml();
        }

        /// <summary>
        /// Lime marks unsaved changes; grey and disabled, a saved grid.
        /// </summary>
        private void SetSaved(bool bSaved)
        {
            // Saved: grey with white text; unsaved: lime with navy text.
            btnSave.BackColor = bSaved ? Color.FromArgb(55, 55, 55) : Color.Lime;
            btnSave.ForeColor = bSaved ? Color.White : Color.Navy;
            btnSave.Enabled = !bSaved;
        }

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header changes (row index -1) do not count as edits.
            if (e.RowIndex >= 0) SetSaved(false);
        }

        private void frmStatsStats_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview routes Escape here first; CancelEdit reverts the cell being edited to its
            // previous value.
            if (e.KeyCode == Keys.Escape)
            {
                dgv.CancelEdit();
            }
        }
    }
}
