/*
 * Lets operators edit the home and guest penalty grids, where each row holds a player number and
 * an mm:ss time, and turns the filled rows into HTML fragments. Edits reach a time cell only
 * through double-click while cG.bIsRunning is false. The typed text is checked on validation, and
 * on end-edit the parsed seconds are copied into a seconds column of the same row. The same shared
 * flag decides whether btnSC_Click restarts cSWSC. The file also holds the sound toggle, which is
 * saved to start.xml, and the form's disposal.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Drawing;
using System.Linq;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Text.Json;
using System.Net.NetworkInformation;
using UdpClient = System.Net.Sockets.UdpClient;
using IPEndPoint = System.Net.IPEndPoint;
using AForge.Video.DirectShow;
using PVS.MediaPlayer;

namespace waterBoard7.forms
{
    public partial class frmCPanel : Form
    {
        #region Penalty Grids: wiring & validation
        /// <summary>
        /// Penalty grid'lerini kablolayıp gerekli olay bağlantılarını kurar.
        /// - CellValidating: colTimeH/colTimeG için mm:ss doğrulaması
        /// - CellEndEdit: doğrulanan değeri diğer sütuna (sn) senkronize etmek
        /// - Çift tıkla hücre edit aç
        /// </summary>
        private void WirePenaltyGrids()
        {
            // Penalty Home
            this.dgvPH.CellValidating -= new DataGridViewCellValidatingEventHandler(this.DgvP_CellValidating);
            // Removing the handler before adding it keeps one subscription even if
            // WirePenaltyGrids runs more than once.
            this.dgvPH.CellValidating += new DataGridViewCellValidatingEventHandler(this.DgvP_CellValidating);

            this.dgvPH.CellEndEdit -= new DataGridViewCellEventHandler(this.DgvP_CellEndEdit);
            this.dgvPH.CellEndEdit += new DataGridViewCellEventHandler(this.DgvP_CellEndEdit);

            // Penalty Guest
            this.dgvPG.CellValidating -= new DataGridViewCellValidatingEventHandler(this.DgvP_CellValidating);
            this.dgvPG.CellValidating += new DataGridViewCellValidatingEventHandler(this.DgvP_CellValidating);

            this.dgvPG.CellEndEdit -= new DataGridViewCellEventHandler(this.DgvP_CellEndEdit);
            this.dgvPG.CellEndEdit += new DataGridViewCellEventHandler(this.DgvP_CellEndEdit);

            // Ortak: çift tıklama ile edit aç
            this.dgvPH.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvP_CellDoubleClick);
            // Both grids send CellDoubleClick and CellContentDoubleClick to the same handler, so a
            // double-click on cell content also opens the editor.
            this.dgvPG.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvP_CellDoubleClick);
            this.dgvPH.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dgvP_CellDoubleClick);
            this.dgvPG.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dgvP_CellDoubleClick);
        }

        /// <summary>
        /// Double-click ile hücrenin edit moduna girmesini sağlar (combobox/text türü farkı yok).
        /// Header/satır dışı tıklamaları yok sayar.
        /// </summary>
        private void dgvP_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // While cG.bIsRunning is true, double-clicks never start an edit.
            if (cG.bIsRunning) return;

            var dgv = sender as DataGridView;
            // A RowIndex or ColumnIndex of -1 is a header click and is ignored.
            if (!(dgv != null && e.RowIndex >= 0) || e.ColumnIndex < 0) return;

            string colName = dgv.Columns[e.ColumnIndex].Name;
            // Only the number and time columns of the matching grid qualify; for example, colNumH
            // clicked in dgvPG is rejected.
            bool isEditable = (dgv == this.dgvPH && (colName == "colNumH" || colName == "colTimeH")) ||
                              (dgv == this.dgvPG && (colName == "colNumG" || colName == "colTimeG"));

            if (!isEditable) return;

            try
            {
                // A pending edit in another cell is committed first. If validation refuses the
                // commit, the edit is cancelled and the old value comes back, so the current cell
                // can move.
                if (dgv.IsCurrentCellInEditMode)
                {
                    if (!dgv.EndEdit())
                    {
                        dgv.CancelEdit();
                    }
                }
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Passing true selects the cell's existing text, so typing replaces it.
                dgv.BeginEdit(true);
            }
            catch (Exception ex)
            {
                // Failures are only written to the console; the user sees nothing.
                System.Console.WriteLine("Edit mode error: " + ex.Message);
            }
        }

        /// <summary>
        /// mm:ss formatı doğrulama: colTimeH / colTimeG için.
        /// Geçersizse iptal et ve satırda hata göster.
        /// </summary>
        private void DgvP_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null) return;

            // CellValidating fires for every cell that loses focus, so only the two time columns
            // are checked here.
            string colName = dgv.Columns[e.ColumnIndex].Name;
            if (colName == "colTimeH" || colName == "colTimeG")
            {
                // Clearing the row's error first means a corrected value removes the earlier
                // message.
                dgv.Rows[e.RowIndex].ErrorText = string.Empty;
                int sec;
                // FormattedValue is the text about to be committed. Blank text fails the parse, so
                // an empty time cell cannot be left either.
                if (!TryParseMmSsToSeconds(Convert.ToString(e.FormattedValue), out sec))
                {
                    // Cancelling keeps focus in the cell until the text parses.
                    e.Cancel = true;
                    dgv.Rows[e.RowIndex].ErrorText = "Süre formatı mm:ss olmalı (örn. 02:30).";
                }
            }
        }

        /// <summary>
        /// Düzenleme tamamlanınca, değer mm:ss ise ilgili satırdaki
        /// sn sütununu (colPenaltyH/colPenaltyG) doldurur.
        /// </summary>
        private void DgvP_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = sender as DataGridView;
            if (!(dgv != null && e.RowIndex >= 0) || e.ColumnIndex < 0) return;

            string colName = dgv.Columns[e.ColumnIndex].Name;
            if (colName == "colTimeH" || colName == "colTimeG")
            {
                DataGridViewCell cellTime = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                int sec;
                // The committed Value is parsed again. For example, "2:30" gives 150, which is
                // written to colPenaltyH.
                if (TryParseMmSsToSeconds(Convert.ToString(cellTime.Value), out sec))
                {
                    // Karşılık gelen sn hücresi
                    string secCol = (colName == "colTimeH") ? "colPenaltyH" : "colPenaltyG";
                    // If the grid has no matching seconds column, nothing is written and no
                    // exception is raised.
                    if (dgv.Columns.Contains(secCol))
                        dgv.Rows[e.RowIndex].Cells[secCol].Value = sec;
                }
            }
            // The error is cleared for every column once editing ends.
            dgv.Rows[e.RowIndex].ErrorText = string.Empty;
        }

        /// <summary>
        /// "m:ss" veya "mm:ss" biçimini saniyeye çevirir. Geçersizse false döner.
        /// </summary>
        private bool TryParseMmSsToSeconds(string input, out int seconds)
        {
            // seconds stays 0 on every false return.
            seconds = 0;
            if (string.IsNullOrWhiteSpace(input)) return false;

            TimeSpan ts;
            // The colon is escaped because it is a literal in TimeSpan custom formats. Both
            // one-digit and two-digit minutes are accepted, so "02:30" and "2:30" both give 150.
            if (TimeSpan.TryParseExact(input.Trim(),
                                       new[] { @"m\:ss", @"mm\:ss" },
                                       System.Globalization.CultureInfo.InvariantCulture,
                                       out ts))
            {
                if (ts < TimeSpan.Zero) return false;
                // These formats carry no fractions, so the cast truncates nothing.
                seconds = (int)ts.TotalSeconds;
                return true;
            }
            return false;
        }
        #endregion

        private void btnVolIO_Click(object sender, EventArgs e)
        {
            this.SetFocus();

            // Any value other than 1 becomes 1, so the setting always ends as 0 or 1.
            cG.iSound = cG.iSound == 1 ? 0 : 1;
            // The new value is saved under SETTINGS/BOARD/Sound in start.xml.
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "Sound", cG.iSound.ToString());

            if (cG.iSound == 1)
            {
                btnVolIO.ForeColor = Color.Green;
                btnVolIO.BackColor = Color.FromArgb(0, 64, 0);
                // btnSC is shown only while sound is on.
                btnSC.Visible = true;
            }
            else
            {
                btnVolIO.ForeColor = Color.Red;
                btnVolIO.BackColor = Color.FromArgb(64, 0, 0);
                btnSC.Visible = false;
            }
        }

        public string GetPenaltyHomeHTML()
        {
            // Ceza DataGridView'deki verileri HTML'e dönüştür
            StringBuilder sb = new StringBuilder();

            // The method returns only row divs with no wrapping element, and returns an empty
            // string when no row qualifies.
            foreach (DataGridViewRow row in dgvPH.Rows)
            {
                if (row.IsNewRow) continue;

                string playerNum = row.Cells["colNumH"]?.Value?.ToString()?.Trim() ?? "";
                string penTime = row.Cells["colTimeH"]?.Value?.ToString()?.Trim() ?? "";

                // A row is skipped only if both cells are blank. A row with just a number or just
                // a time still gets a div, with one span left empty.
                if (string.IsNullOrEmpty(playerNum) && string.IsNullOrEmpty(penTime))
                    continue; // Boş satır geç

                sb.AppendLine("  <div class='penaltyRowHome'>");
                // HtmlEncode turns characters such as < and & into entities, so cell text cannot
                // add markup. The time is taken from the text column, not from the seconds column.
                sb.AppendLine("    <span class='playerNum'>" + WebUtility.HtmlEncode(playerNum) + "</span>");
                sb.AppendLine("    <span class='penaltyTime'>" + WebUtility.HtmlEncode(penTime) + "</span>");
                sb.AppendLine("  </div>");
            }

            return sb.ToString();
        }

        public string GetPenaltyGuestHTML()
        {
            StringBuilder sb = new StringBuilder();

            // Same rules as the home method, but it reads colNumG and colTimeG and uses the
            // penaltyRowGuest class.
            foreach (DataGridViewRow row in dgvPG.Rows)
            {
                if (row.IsNewRow) continue;

                string playerNum = row.Cells["colNumG"]?.Value?.ToString()?.Trim() ?? "";
                string penTime = row.Cells["colTimeG"]?.Value?.ToString()?.Trim() ?? "";

                if (string.IsNullOrEmpty(playerNum) && string.IsNullOrEmpty(penTime))
                    continue;

                sb.AppendLine("  <div class='penaltyRowGuest'>");
                sb.AppendLine("    <span class='playerNum'>" + WebUtility.HtmlEncode(playerNum) + "</span>");
                sb.AppendLine("    <span class='penaltyTime'>" + WebUtility.HtmlEncode(penTime) + "</span>");
                sb.AppendLine("  </div>");
            }

            return sb.ToString();
        }

        private void btnSC_Click(object sender, EventArgs e)
        {
            this.SetFocus();

            if (cSWSC != null) cSWSC.Stop();
            // tbSC is reset to cG.iSC, and cSWSC is restarted from that text only when
            // cG.bIsRunning is true.
            tbSC.Text = cG.iSC.ToString();
            if (cG.bIsRunning) cSWSC.Start(tbSC.Text);
        }

        private void btnSCClear_Click(object sender, EventArgs e)
        {
            this.SetFocus();

            if (cSWSC != null) cSWSC.Stop();
            // Unlike btnSC_Click, this button never restarts cSWSC, even while running.
            tbSC.Text = "0";
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. They are disposed only on explicit
            // disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
