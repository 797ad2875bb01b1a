/*
 * Edits a list of names in a one-column grid and keeps it in an XML file. ShowForm reads the file
 * into the grid and marks the list as saved. Typing in a cell, or using the insert and delete
 * buttons, turns the Save button to its unsaved colours. SaveReferees commits any open edit,
 * writes the trimmed non-empty names in grid order, then reads the file back so the grid shows
 * exactly what was stored.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    /// <summary>
    /// The officials list: one name per row, saved to common/data/referees.xml as
    /// &lt;Referee Name=""/&gt; entries. The first name is shown as the referee on the Referee
    /// graphic, the others as assistants.
    /// </summary>
    public partial class frmInfoReferee : Form
    {
        /// <summary>
        /// Relative path, so it is resolved against the process's current working directory.
        /// </summary>
        private const string sXmlPath = @"common/data/referees.xml";

        public frmInfoReferee()
        {
            InitializeComponent();
            cRun.PaintDataGrid(dgv);
            // Runs after PaintDataGrid, so any grid property set in both places takes this
            // method's value.
            InitializeDataGridView();
            LoadLanguage();
        }

        private void LoadLanguage()
        {
            if (File.Exists(@"common/xml/lang.xml"))
            {
                XDocument xLang = XDocument.Load(@"common/xml/lang.xml");
                // Each text falls back to its English default when LANG, the key or the current
                // language's element is missing; without lang.xml the designer texts stay.
                lblTitle.Text = xLang.Element("LANG")?.Element("Referees")?.Element(cG.sLang)?.Value ?? "Referees";
                btnSave.Text = xLang.Element("LANG")?.Element("Save")?.Element(cG.sLang)?.Value ?? "Save";
                btnInsert.Text = xLang.Element("LANG")?.Element("InsertRow")?.Element(cG.sLang)?.Value ?? "Insert Row";
                btnDelete.Text = xLang.Element("LANG")?.Element("DeleteRow")?.Element(cG.sLang)?.Value ?? "Delete Row";
                dgv.Columns["colName"].HeaderText = xLang.Element("LANG")?.Element("Name")?.Element(cG.sLang)?.Value ?? "Name";
            }
        }

        private void InitializeDataGridView()
        {
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            dgv.RowHeadersVisible = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Disabling resizing replaces the designer's AutoSize mode, so the header height stays
            // at 32.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 32;
            dgv.ColumnHeadersVisible = true;
            dgv.RowTemplate.Height = 32;
        }

        private void frmInfoReferee_Resize(object sender, EventArgs e)
        {
            pTitle.Left = 0;
            pTitle.Top = 0;
            pTitle.Width = this.ClientSize.Width;
            // Keeps the close button 6px from the right edge; at width 933 this gives 933 - 37 - 6
            // = 890, the designer position.
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;

            // At client height 588 this gives 588 - 50 - 1 = 537. The grid below then gets top 38
            // + 6 = 44 and height 537 - 44 - 6 = 487.
            pBottom.Location = new Point(1, this.ClientSize.Height - pBottom.Height - 1);
            pBottom.Size = new Size(this.ClientSize.Width - 2, pBottom.Height);

            dgv.Left = 6;
            dgv.Width = this.ClientSize.Width - 12;
            dgv.Top = pTitle.Height + 6;
            dgv.Height = pBottom.Top - dgv.Top - 6;

            // The children are sized to fit the client area, so no scrollbars are wanted.
            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        public void ShowForm()
        {
            LoadReferees();
            // The rows just read match the file, so the Save button starts grey.
            SetSaved(true);

            this.Show();
            this.BringToFront();
            dgv.Focus();
        }

        private void LoadReferees()
        {
            // Cleared first, so a missing file shows an empty list. A name-less Referee gives an
            // empty row, and Descendants matches Referee elements at any depth.
            dgv.Rows.Clear();
            if (!File.Exists(sXmlPath)) return;
            try
            {
                XDocument xdoc = XDocument.Load(sXmlPath);
                foreach (string sName in xdoc.Descendants("Referee").Select(r => r.Attribute("Name")?.Value ?? string.Empty))
                {
                    dgv.Rows.Add(sName);
                }
            }
            catch (Exception ex)
            {
                // A parse failure is only written to the console and leaves the grid empty.
                Console.WriteLine("referees.xml error: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the names in grid order; empty rows are dropped.
        /// </summary>
        internal void SaveReferees()
        {
            // Commits the cell still being typed so its text is included.
            dgv.EndEdit();
            XDocument xdoc = new XDocument(new XElement("Referees",
                dgv.Rows.Cast<DataGridViewRow>()
                    .Where(r => !r.IsNewRow)
                    .Select(r => (r.Cells["colName"].Value?.ToString() ?? string.Empty).Trim())
                    .Where(s => s.Length > 0)
                    .Select(s => new XElement("Referee", new XAttribute("Name", s)))));
            xdoc.Save(sXmlPath);

            // Reading back drops blank rows and shows trimmed names; rows " Ann ", "" and "Bo"
            // become two rows, Ann and Bo.
            LoadReferees();
            SetSaved(true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveReferees();
        }

        private void RowBtn_Click(object sender, EventArgs e)
        {
            switch (((Button)sender).Name)
            {
                case "btnInsert":
                    // Above the current row, or at the end when there is none.
                    int iRow = dgv.CurrentCell == null ? dgv.Rows.Add() : dgv.CurrentCell.RowIndex;
                    // With the current cell in row 2, the blank row takes index 2 and the old row
                    // moves to 3. When there is no current cell, Rows.Add has already appended the
                    // row and returned its index.
                    if (dgv.CurrentCell != null) dgv.Rows.Insert(iRow, 1);
                    dgv.CurrentCell = dgv.Rows[iRow].Cells["colName"];
                    dgv.BeginEdit(true);
                    break;
                case "btnDelete":
                    if (dgv.CurrentRow != null) dgv.Rows.Remove(dgv.CurrentRow);
                    break;
            }
            // Runs for both buttons, even when Delete had no current row to remove.
            SetSaved(false);
        }

        /// <summary>
        /// A lime Save button marks unsaved changes, grey a saved list (as in frmInfoPlayers).
        /// </summary>
        private void SetSaved(bool bSaved)
        {
            btnSave.BackColor = bSaved ? Color.FromArgb(55, 55, 55) : Color.Lime;
            btnSave.ForeColor = bSaved ? Color.DimGray : Color.Navy;
        }

        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Excludes the header row, whose index is -1.
            if (e.RowIndex >= 0) SetSaved(false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hidden, not closed: ShowForm reads the file again each time.
            this.SendToBack();
            this.Hide();
        }

        private void frmInfoReferee_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape first; while a cell is being edited, Escape is
            // left to the grid to cancel the edit.
            if (e.KeyCode == Keys.Escape && !dgv.IsCurrentCellInEditMode)
            {
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
        }
    }
}
