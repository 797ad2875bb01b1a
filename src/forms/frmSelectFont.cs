/*
 * A modal dialog that lists every installed font family, each name drawn in its own typeface, and
 * shows a sample text in the font of the selected row. The constructor builds the grid, fills it
 * in sorted order and then moves to the caller's initial font. Typing letters jumps to the first
 * matching name, and Enter, Escape and the two buttons close the dialog. Row jumps from type-ahead
 * or the initial font set lastFoundRowIndex, which the grid's KeyDown handler checks before it
 * acts. On OK, the chosen name is exposed through SelectedFont and DialogResult is set to OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace waterBoard7.forms
{
    public class frmSelectFont : Form
    {
        private DataGridView dgvFonts;
        /// <summary>
        /// Set only by btnOk_Click. It stays null if the dialog is closed without confirming a
        /// selected row.
        /// </summary>
        public string SelectedFont { get; private set; }
        private Button btnOk;
        private Button btnNo;
        private Label lblSample;
        /// <summary>
        /// Type-ahead buffer. Each key press extends it, and it is reset to the last typed
        /// character when nothing matches.
        /// </summary>
        private string searchText = "";
        /// <summary>
        /// -1 means no row has been located by search or by the initial font yet, so the grid's
        /// KeyDown handler does nothing.
        /// </summary>
        private int lastFoundRowIndex = -1;
        private System.ComponentModel.IContainer components = null;

        public frmSelectFont(string initialFontName)
        {
            InitializeComponent();
            // Configure DataGridView properties
            dgvFonts.ReadOnly = true;
            dgvFonts.AllowUserToAddRows = false;
            dgvFonts.RowHeadersVisible = false;
            dgvFonts.ColumnHeadersVisible = false;
            dgvFonts.AllowUserToResizeColumns = false;
            dgvFonts.AllowUserToResizeRows = false;
            dgvFonts.MultiSelect = false;
            dgvFonts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // A height of 32 leaves room for the 12pt preview font applied in CellFormatting.
            dgvFonts.RowTemplate.Height = 32; // Optional: Adjust row height

            dgvFonts.BackgroundColor = Color.FromArgb(37, 37, 37);
            dgvFonts.DefaultCellStyle.BackColor = Color.FromArgb(37, 37, 37);
            dgvFonts.DefaultCellStyle.ForeColor = Color.White;
            dgvFonts.DefaultCellStyle.SelectionBackColor = Color.Gainsboro;
            dgvFonts.DefaultCellStyle.SelectionForeColor = Color.Red;
            dgvFonts.AllowUserToResizeRows = false;
            dgvFonts.GridColor = Color.FromArgb(91, 92, 93);


            // Add a single column
            dgvFonts.Columns.Add("FontName", "Font Name");

            // Populate fonts
            var fonts = FontFamily.Families.OrderBy(f => f.Name);
            foreach (var font in fonts)
            {
                dgvFonts.Rows.Add(font.Name);
            }

            // Event handlers
            dgvFonts.CellFormatting += DgvFonts_CellFormatting;
            dgvFonts.KeyPress += DgvFonts_KeyPress;
            dgvFonts.KeyDown += DgvFonts_KeyDown;
            dgvFonts.Resize += DgvFonts_Resize;

            // Initial column width adjustment
            AdjustColumnWidth();

            // Scroll to initial font if provided
            ScrollToFont(initialFontName);
            // These lookups replace the designer captions "OK" and "NO".
            btnOk.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", "Ok", cG.sLang);
            btnNo.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", "Cancel", cG.sLang);

            this.MinimumSize = new Size(512, 384);
            this.Size = new Size(576, 432);

        }

        /// <summary>
        /// Uses an exact, case-insensitive name match. Null, empty or unknown names leave the grid
        /// as it is and lastFoundRowIndex at -1.
        /// </summary>
        private void ScrollToFont(string fontName)
        {
            if (string.IsNullOrEmpty(fontName)) return;

            foreach (DataGridViewRow row in dgvFonts.Rows)
            {
                if (row.Cells[0].Value.ToString().Equals(fontName, StringComparison.OrdinalIgnoreCase))
                {
                    dgvFonts.FirstDisplayedScrollingRowIndex = row.Index;
                    dgvFonts.CurrentCell = dgvFonts.Rows[row.Index].Cells[0];
                    lastFoundRowIndex = row.Index;
                    row.Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Gives every font-name cell a 12pt Font of that same family, so each row previews itself.
        /// </summary>
        private void DgvFonts_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                string fontName = dgvFonts.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                e.CellStyle.Font = new Font(fontName, 12, AvailableStyle(fontName, FontStyle.Regular));
            }
        }

        /// <summary>
        /// Returns the first style the family supports, trying preferred, Regular, Bold, Italic and
        /// Bold|Italic in that order. For example, a family with only a bold face and preferred
        /// Regular yields Bold. If none of them is available, preferred is returned.
        /// </summary>
        private static FontStyle AvailableStyle(string fontName, FontStyle preferred)
        {
            using (FontFamily family = new FontFamily(fontName))
            {
                foreach (FontStyle style in new[] { preferred, FontStyle.Regular, FontStyle.Bold, FontStyle.Italic, FontStyle.Bold | FontStyle.Italic })
                {
                    if (family.IsStyleAvailable(style)) return style;
                }
            }
            return preferred;
        }

        /// <summary>
        /// Searches the rows in order, so the first alphabetical prefix match wins. For example,
        /// typing "a" then "r" searches "ar" and selects the first name starting with those
        /// letters. If "ax" matches nothing, the buffer becomes "x" without any new search, and the
        /// next key then searches "x" plus that key.
        /// </summary>
        private void DgvFonts_KeyPress(object sender, KeyPressEventArgs e)
        {
            searchText += e.KeyChar.ToString();

            bool found = false;
            foreach (DataGridViewRow row in dgvFonts.Rows)
            {
                string cellValue = row.Cells[0].Value.ToString();
                if (cellValue.StartsWith(searchText, StringComparison.OrdinalIgnoreCase))
                {
                    dgvFonts.FirstDisplayedScrollingRowIndex = row.Index;
                    dgvFonts.CurrentCell = dgvFonts.Rows[row.Index].Cells[0];
                    lastFoundRowIndex = row.Index;
                    row.Selected = true;
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                searchText = e.KeyChar.ToString();
                lastFoundRowIndex = -1;
            }
        }

        private void DgvFonts_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Escape are acted on only after lastFoundRowIndex has been set by
            // type-ahead or by the initial font.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return || e.KeyCode==Keys.Escape )
            {
                if (lastFoundRowIndex == -1) return;

                int nextRowIndex = lastFoundRowIndex;
                if (e.KeyCode == Keys.Up && nextRowIndex > 0)
                {
                    nextRowIndex--;
                }
                else if (e.KeyCode == Keys.Down && nextRowIndex < dgvFonts.Rows.Count - 1)
                {
                    nextRowIndex++;
                }else if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true; // Prevent default behavior
                    btnOk.PerformClick(); // Trigger OK button action
                } else if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
        }

        private void DgvFonts_Resize(object sender, EventArgs e)
        {
            AdjustColumnWidth();
        }

        /// <summary>
        /// Subtracts the scrollbar width so the single column fits the visible area. For example, a
        /// client width of 292 with a 17px scrollbar gives a 275px column.
        /// </summary>
        private void AdjustColumnWidth()
        {
            int vertScrollBarWidth = System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
            dgvFonts.Columns["FontName"].Width = dgvFonts.ClientSize.Width- vertScrollBarWidth;
        }

        /// <summary>
        /// Setting DialogResult closes a modal dialog. With no selected row, nothing happens and
        /// the dialog stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (dgvFonts.SelectedRows.Count > 0)
            {
                SelectedFont = dgvFonts.SelectedRows[0].Cells[0].Value.ToString();
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Rebuilds the preview label's font from the selected name, keeping the label's current
        /// point size (18pt from the designer), and picks a style the family actually has.
        /// </summary>
        private void dgvFonts_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvFonts.SelectedRows.Count > 0 && dgvFonts.SelectedRows[0].Cells["FontName"].Value != null)
            {
                string selectedFontName = dgvFonts.SelectedRows[0].Cells["FontName"].Value.ToString();

                // Update label font
                lblSample.Font = new Font(selectedFontName, lblSample.Font.Size, AvailableStyle(selectedFontName, FontStyle.Regular));

                // Sample text
                lblSample.Text = "The quick brown fox jumps over the lazy dog\n0 1 2 3 4 5 6 7 8 9";
            }
        }

        /// <summary>
        /// The grid keeps its designer width, and only its height follows the form, with 12px
        /// margins. The label starts 24px right of the grid, and OK is right-aligned to the label's
        /// edge. The label height is computed last because it depends on btnNo.Top, which must
        /// already be set.
        /// </summary>
        private void frmSelectFont_Resize(object sender, EventArgs e)
        {
            dgvFonts.Top = 12;
            dgvFonts.Left = 12;
            dgvFonts.Height = ClientSize.Height - 24;
            lblSample.Top = 12;
            lblSample.Left = dgvFonts.Width + 36;
            lblSample.Width = ClientSize.Width - lblSample.Left - 24;
            btnNo.Top = ClientSize.Height - btnNo.Height - 24;
            btnOk.Top = ClientSize.Height - btnOk.Height - 24;
            btnNo.Left = lblSample.Left;
            btnOk.Left = lblSample.Left+ lblSample.Width - btnOk.Width ;
            lblSample.Height = btnNo.Top - lblSample.Top -12;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is true, so the form receives Escape before the focused grid does.
        /// </summary>
        private void frmSelectFont_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true; // Prevents the ding sound
                btnNo.PerformClick();      // Triggers the Escape behavior
            }
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// SelectionChanged is wired here, before the constructor adds any rows.
        /// </summary>
        private void InitializeComponent()
        {
            dgvFonts = new DataGridView();
            btnOk = new Button();
            btnNo = new Button();
            lblSample = new Label();
            ((ISupportInitialize)dgvFonts).BeginInit();
            SuspendLayout();
            // 
            // dgvFonts
            // 
            dgvFonts.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvFonts.Location = new Point(12, 13);
            dgvFonts.Margin = new Padding(4);
            dgvFonts.Name = "dgvFonts";
            dgvFonts.ScrollBars = ScrollBars.Vertical;
            dgvFonts.Size = new Size(292, 262);
            dgvFonts.TabIndex = 0;
            dgvFonts.SelectionChanged += dgvFonts_SelectionChanged;
            // 
            // btnOk
            // 
            btnOk.BackColor = Color.RoyalBlue;
            btnOk.Cursor = Cursors.Hand;
            btnOk.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnOk.FlatAppearance.BorderSize = 0;
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOk.ForeColor = Color.White;
            btnOk.Location = new Point(428, 299);
            btnOk.Margin = new Padding(4);
            btnOk.Name = "btnOk";
            btnOk.Padding = new Padding(0, 0, 0, 3);
            btnOk.Size = new Size(100, 32);
            btnOk.TabIndex = 87;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += btnOk_Click;
            // 
            // btnNo
            // 
            btnNo.BackColor = Color.Crimson;
            btnNo.Cursor = Cursors.Hand;
            btnNo.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnNo.FlatAppearance.BorderSize = 0;
            btnNo.FlatStyle = FlatStyle.Flat;
            btnNo.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnNo.ForeColor = Color.White;
            btnNo.Location = new Point(320, 299);
            btnNo.Margin = new Padding(4);
            btnNo.Name = "btnNo";
            btnNo.Padding = new Padding(0, 0, 0, 3);
            btnNo.Size = new Size(100, 32);
            btnNo.TabIndex = 86;
            btnNo.Text = "NO";
            btnNo.UseVisualStyleBackColor = false;
            btnNo.Click += btnNo_Click;
            // 
            // lblSample
            // 
            lblSample.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSample.ForeColor = Color.White;
            lblSample.Location = new Point(315, 13);
            lblSample.Margin = new Padding(4, 0, 4, 0);
            lblSample.Name = "lblSample";
            lblSample.Size = new Size(343, 233);
            lblSample.TabIndex = 88;
            lblSample.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmSelectFont
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(37, 37, 37);
            ClientSize = new Size(560, 354);
            Controls.Add(lblSample);
            Controls.Add(btnOk);
            Controls.Add(btnNo);
            Controls.Add(dgvFonts);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            KeyPreview = true;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSelectFont";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Font";
            TopMost = true;
            KeyDown += frmSelectFont_KeyDown;
            Resize += frmSelectFont_Resize;
            ((ISupportInitialize)dgvFonts).EndInit();
            ResumeLayout(false);
        }
    }
}
