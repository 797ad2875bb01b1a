/*
 * Shows one team's player list as a grid with thumbnails and plays each row's file through
 * cG.f_MAIN, either one file at a time with the floating Play button or as a playlist that walks
 * down the rows. ShowForm stores the team, and LoadPlayList uses it to build the XML path, fills
 * rows from cRun.GetPlayerList, adds thumbnails, lays the form out again and places btnPlay over
 * the current row. Playback state is kept in cG.iStartPlaylist (playlist running) and
 * cG.iVideoPlayed (single file playing), each set to 0 or 1 here. While their sum is above zero,
 * list switching is blocked and the timer writes the position into the row at iPlayedRow. At the
 * last row, PlayerPlaylistNext either calls cG.f_MAIN.MatchClick or wraps to the first row,
 * depending on cG.bBack2GamePlaylistEnd, which btnReturn toggles.
 */
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Taskbar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public partial class frmInfoShowPic : Form
    {
        /// <summary>
        /// Builds the designer controls and then restyles the grid, the mode combo and the texts.
        /// </summary>
        public frmInfoShowPic()
        {
            InitializeComponent();
            cRun.PaintDataGrid(dgv);

            // These header settings come after cRun.PaintDataGrid, so they win over anything it
            // set on the same properties.
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // The designer set header height to AutoSize; resizing is turned off so the fixed 32
            // px height below takes effect.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 32;
            dgv.ColumnHeadersVisible = true;
            dgv.Columns["colNum"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The item text is what cmbMode_SelectedIndexChanged passes on and saves, and the
            // saved DisplayMode value is matched back against this text when the form is built.
            cmbMode.Items.Clear();
            cmbMode.Items.Add("Center");
            cmbMode.Items.Add("CoverCenter");
            cmbMode.Items.Add("Original");
            cmbMode.Items.Add("SizeToFit");
            cmbMode.Items.Add("SizeToFitCenter");
            cmbMode.Items.Add("Stretch");
            cmbMode.Items.Add("ZoomCenter");
            // With OwnerDrawFixed, the handler below paints every item. It fills the bounds with
            // the dark grey after DrawBackground, so selected and unselected items look the same,
            // and it skips the text when Index is -1 (no item).
            cmbMode.DrawMode = DrawMode.OwnerDrawFixed;
            cmbMode.BackColor = Color.FromArgb(37, 37, 37);
            cmbMode.ForeColor = Color.White;
            cmbMode.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(37, 37, 37)), e.Bounds);  // Çift çizimi engelle — arkaplan zorunlu
                if (e.Index >= 0)
                {
                    e.Graphics.DrawString(cmbMode.Items[e.Index].ToString(), e.Font, Brushes.White, e.Bounds);
                }
                e.DrawFocusRectangle();
            };

            // On a DropDownList combo, setting Text to an item's text selects that item, which
            // runs cmbMode_SelectedIndexChanged already during construction. If no item matches,
            // Text stays empty and Stretch is chosen instead.
            cmbMode.Text = cRun.ReadXML("start.xml", "SETTINGS", "MEDIAPLAYER", "DisplayMode");
            if (cmbMode.Text.Length < 1) cmbMode.Text = "Stretch";

            // Called last because it overwrites the button texts and column headers set above by
            // the designer, and it is the only place that sets sPlayText, sStopText and the
            // playlist start/finish texts.
            LoadLanguage();
        }

        /// <summary>
        /// A null team becomes "Home", which LoadPlayList turns into the file name, e.g.
        /// "common/data/playersHome.xml". The if/else leaves cG.bBack2GamePlaylistEnd as it was and
        /// only makes the return button border match it: Lime when set, Crimson when not. The "P"
        /// list is always loaded before the form is shown.
        /// </summary>
        public void ShowForm(string sHorG)
        {
            sHorG = sHorG ?? "Home";
            sTeam = sHorG;
            if (!cG.bBack2GamePlaylistEnd)
            {
                cG.bBack2GamePlaylistEnd = false;
                btnReturn.FlatAppearance.BorderColor = Color.Crimson;
            }
            else
            {
                cG.bBack2GamePlaylistEnd = true;
                btnReturn.FlatAppearance.BorderColor = Color.Lime;
            }

            LoadPlayList("P");
            Show();
            this.BringToFront();
        }
        /// <summary>
        /// Nothing inside the block runs when lang.xml is absent, so the designer texts remain; the
        /// button spacing below runs in both cases.
        /// </summary>
        private void LoadLanguage()
        {
            string langFile = "common/xml/lang.xml";

            if (File.Exists(langFile))
            {
                XDocument doc = XDocument.Load(langFile);

                // Each lookup walks LANG, then the key, then the element named by cG.sLang. The ?.
                // chain yields null at the first missing level, and ?? then supplies the English
                // default. Button texts are passed through cRun.GetTruncatedText with the button
                // and cG.iMaxWidth.
                btnPlaylist00.Text = cRun.GetTruncatedText(doc.Element("LANG")?.Element("StartingXI")?.Element(cG.sLang)?.Value ?? "Starting XI", btnPlaylist00, cG.iMaxWidth);
                btnPlaylist01.Text = cRun.GetTruncatedText(doc.Element("LANG")?.Element("Substitutes")?.Element(cG.sLang)?.Value ?? "Substitutes", btnPlaylist01, cG.iMaxWidth);
                btnPlaylist02.Text = cRun.GetTruncatedText(doc.Element("LANG")?.Element("Trainer")?.Element(cG.sLang)?.Value ?? "Trainer", btnPlaylist02, cG.iMaxWidth);

                // These texts also act as state: btnPlay_Click compares btnPlay.Text with
                // sPlayText to choose between playing and stopping, so if the Play and Stop
                // translations were identical the button would always take the play branch.
                sPlayText = doc.Element("LANG")?.Element("Play")?.Element(cG.sLang)?.Value ?? "Play";
                sStopText = doc.Element("LANG")?.Element("Stop")?.Element(cG.sLang)?.Value ?? "Stop";
                sPlaylistStartText = doc.Element("LANG")?.Element("Start")?.Element(cG.sLang)?.Value ?? "Start";
                sPlaylistFinishText = doc.Element("LANG")?.Element("Finish")?.Element(cG.sLang)?.Value ?? "Finish";
                btnStartPlaylist.Text = sPlaylistStartText;
                btnPlay.Text = sPlayText;

                dgv.Columns["colName"].HeaderText = doc.Element("LANG")?.Element("Name")?.Element(cG.sLang)?.Value ?? "Name";
                dgv.Columns["colThumbnail"].HeaderText = doc.Element("LANG")?.Element("Thumbnail")?.Element(cG.sLang)?.Value ?? "Thumbnail";
                dgv.Columns["colPlay"].HeaderText = doc.Element("LANG")?.Element("Play")?.Element(cG.sLang)?.Value ?? "Play";
                dgv.Columns["colTimePosition"].HeaderText = doc.Element("LANG")?.Element("Position")?.Element(cG.sLang)?.Value ?? "Position";

                toolTip = new ToolTip();
                toolTip.SetToolTip(btnReturn, doc.Element("LANG")?.Element("Back2GameAfterFinish")?.Element(cG.sLang)?.Value ?? "Return to Scoreboard Screen When Playlist Ends");
            }

            // Lays the tabs out left to right, 6 px apart, after their texts may have changed;
            // with the designer widths of 160 and left 6, the second starts at 172 and the third
            // at 338.
            btnPlaylist01.Left = btnPlaylist00.Left + btnPlaylist00.Width + 6;
            btnPlaylist02.Left = btnPlaylist01.Left + btnPlaylist01.Width + 6;
        }
        public void SetFocus()
        {
            dgv.Focus();
        }
        /// <summary>
        /// Fits every control to the client area. LoadPlayList also calls it with null arguments so
        /// new rows get the current height. With the designer's 933x588 client and 50 px bottom
        /// panel: pBottom top is 588-50-1=537, dgv top is 0+44+6=50, dgv height is 537-50-6=481,
        /// RowHeight is 481/7=68 capped to 64, the thumbnail is 64*16/9=113 wide, and colName is
        /// 927-276-113=538 capped to 384.
        /// </summary>
        private void frmInfoShowPic_Resize(object sender, EventArgs e)
        {
            pPlaylists.Location = new Point(0, 0);
            pPlaylists.Size = new Size(ClientSize.Width - 2, 44);

            pBottom.Location = new Point(1, ClientSize.Height - pBottom.Height - 1);
            pBottom.Size = new Size(ClientSize.Width - 2, pBottom.Height);

            pLine.Width = ClientSize.Width;

            dgv.Location = new Point(6, pPlaylists.Top + pPlaylists.Height + 6);
            dgv.Height = pBottom.Top - dgv.Top - 6;

            // Measured before this method sets the new row heights, so it reflects the row count
            // shown under the previous layout; when not all rows are shown, the scroll bar width
            // is taken from the position column.
            int iWidthScrollBar = (dgv.DisplayedRowCount(false) < dgv.RowCount) ? SystemInformation.VerticalScrollBarWidth : 0;  // Dikey Scrollbar için gereken genişlik
            dgv.Width = ClientSize.Width - 6;
            dgv.ScrollBars = ScrollBars.Vertical;

            // Hidden on every layout pass because its old position may no longer match the Play
            // cell; dgvPlaylist_SelectionChanged or a click on a row shows it again.
            btnPlay.Visible = false;

            int RowHeight = (dgv.Height / 7);
            if (RowHeight > 64)
            {
                RowHeight = 64;
            }
            dgv.Columns["colNum"].Width = 32;      // #
            dgv.RowTemplate.Height = RowHeight;
            dgv.Columns["colThumbnail"].Width = (RowHeight * 16 / 9);      // Thumbnail 16x9 olsun diye
            dgv.Columns["colPlay"].Width = 108;    // Play
            dgv.Columns["colTimePosition"].Width = 128 - iWidthScrollBar;   // Time Position

            int iColName = dgv.Width - 276 - dgv.Columns["colThumbnail"].Width;
            if (iColName > 384)
            {
                iColName = 384;
            }
            dgv.Columns["colName"].Width = iColName;  // Oyuncu Adı

            // RowTemplate only affects rows added later, so rows already in the grid are resized
            // one by one.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                row.Height = RowHeight;
            }

            // btnCombo is kept at the same left edge as the combo, so the list opened by
            // btnCombo_Click drops down beneath the button.
            cmbMode.Left = ClientSize.Width - cmbMode.Width - 14;
            btnCombo.Left = cmbMode.Left;
            // Yatay ve dikey kaydırma çubuklarını kapat
            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }
        /// <summary>
        /// Any active playback (either flag at 1) makes the tabs do nothing. Otherwise all three
        /// tabs are greyed, the clicked one is highlighted, and cG.iPlaylist is set to 0, 1 or 2
        /// with list type "P", "S" or "T". The match is on the button's Name, so a renamed designer
        /// button would fall through the switch unhandled.
        /// </summary>
        private void PlayListSelect(object sender, EventArgs e)
        {
            if (cG.iStartPlaylist + cG.iVideoPlayed > 0) return;  // Playlist çalarken playlist değiştirme

            btnPlaylist00.BackColor = Color.FromArgb(55, 55, 55);
            btnPlaylist01.BackColor = Color.FromArgb(55, 55, 55);
            btnPlaylist02.BackColor = Color.FromArgb(55, 55, 55);
            string sButton = ((Button)sender).Name;
            switch (sButton)
            {
                case "btnPlaylist00":
                    btnPlaylist00.BackColor = Color.RoyalBlue;
                    cG.iPlaylist = 0;
                    LoadPlayList("P");
                    break;
                case "btnPlaylist01":
                    btnPlaylist01.BackColor = Color.RoyalBlue;
                    cG.iPlaylist = 1;
                    LoadPlayList("S");
                    break;
                case "btnPlaylist02":
                    btnPlaylist02.BackColor = Color.RoyalBlue;
                    cG.iPlaylist = 2;
                    LoadPlayList("T");
                    break;
            }
        }
        /// <summary>
        /// Each row's thumbnail is built at 400x300 from its hidden path and stretched into the
        /// cell; a row without a path passes null, File.Exists(null) is false, and it gets the red
        /// placeholder.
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
        /// Asks the Windows shell for the file's large thumbnail through the Windows API Code Pack
        /// and copies it into a new bitmap of exactly width x height, without keeping the aspect
        /// ratio. A missing file, a null bitmap or any exception all yield a red placeholder of the
        /// same size, so callers always get an image.
        /// </summary>
        public static Image GetFileThumbnail(string filePath, int width, int height)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    return GeneratePlaceholderImage(width, height);
                }

                using (var shellFile = ShellFile.FromFilePath(filePath))
                {
                    Bitmap bitmap = shellFile.Thumbnail.LargeBitmap;

                    if (bitmap != null)
                    {
                        return new Bitmap(bitmap, new System.Drawing.Size(width, height));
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
        /// The caller owns the returned bitmap; only the Graphics used to fill it is disposed here.
        /// </summary>
        private static Image GeneratePlaceholderImage(int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Red);
            }
            return bitmap;
        }

        /// <summary>
        /// Empties the grid first. If the team file is missing, it returns with the grid empty and
        /// btnPlay hidden, and it skips the thumbnail, layout and selection steps at the end. Each
        /// dictionary from cRun.GetPlayerList must contain the keys Number, Name and PathForShow,
        /// or the indexer throws KeyNotFoundException.
        /// </summary>
        private void LoadPlayList(string sType)
        {
            btnPlay.Visible = false;

            dgv.Rows.Clear();
            string xmlFilePath = "common/data/players" + sTeam + ".xml";
            if (!File.Exists(xmlFilePath))
            {
                Console.WriteLine("Dosya bulunamadı.");
                return;
            }

            List<Dictionary<string, string>> files = cRun.GetPlayerList(xmlFilePath, sType);
            foreach (var file in files)
            {
                int r = dgv.Rows.Add();
                DataGridViewRow row = dgv.Rows[r];
                row.Cells["colNum"].Value = file["Number"];
                row.Cells["colName"].Value = file["Name"];
                // The hidden columns and the Play/position cells start empty; the timer later
                // fills colTimePosition for the playing row.
                row.Cells["colPlay"].Value = string.Empty;
                row.Cells["colTimePosition"].Value = string.Empty;
                row.Cells["colPath"].Value = file["PathForShow"];
                row.Cells["C6"].Value = string.Empty;
                row.Cells["C7"].Value = string.Empty;
            }
            // Second pass over the filled rows: names of still-image files (extension compared in
            // lower case) are drawn dark grey, and the hidden path cell's colour depends on
            // whether the file exists.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                object colPath = row.Cells["colPath"].Value;
                string extension = Path.GetExtension(colPath.ToString()).ToLower();
                if (extension == ".jpeg" || extension == ".jpg" || extension == ".gif" || extension == ".png" || extension == ".bmp")
                {
                    dgv.Rows[row.Index].Cells["colName"].Style.ForeColor = Color.DarkGray;
                }
                if (colPath == null)
                {
                    dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = Color.Black;
                }
                else
                {
                    if (File.Exists(colPath.ToString()))
                    {
                        dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = ForeColor;
                    }
                    else
                    {
                        dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = Color.Black;
                    }
                }
            }
            // Places btnPlay over row 0's Play cell. GetCellDisplayRectangle is relative to the
            // grid while the button belongs to the form, hence the dgv.Left/Top offsets, and the
            // button is made 2 px smaller than the cell. An undisplayed cell gives an empty
            // rectangle.
            if (dgv.RowCount > 0)
            {
                if ((dgv.Rows.Count > 0) && (dgv.Rows[0].Cells["colPath"].Value != null))
                {
                    if (File.Exists(dgv.Rows[0].Cells["colPath"].Value.ToString()))
                    {
                        dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
                    }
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
            // The order matters: the layout pass sets row heights and column widths and hides
            // btnPlay, and only afterwards does the selection refresh place the button over the
            // current row and show it again.
            ShowThumbnails();
            frmInfoShowPic_Resize(null, null);
            dgvPlaylist_SelectionChanged(dgv, null);
        }
        /// <summary>
        /// Makes the clicked cell current at once, so the highlight colours and btnPlay follow the
        /// click; clicks on headers (index -1) skip that step but still refresh for the current
        /// row. A row with no path or a missing file gets a red highlight and no button; an
        /// existing file gets red text on dark red, with the button over its Play cell.
        /// </summary>
        private void dgvPlaylist_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
            if (dgv.CurrentRow != null)
            {
                object colPath = dgv.CurrentRow.Cells["colPath"].Value;
                if (colPath == null)
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                    btnPlay.Visible = false;
                    return;
                }
                if (File.Exists(colPath.ToString()))
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(64, 0, 0);
                    btnPlay.Left = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Left + dgv.Left;
                    btnPlay.Top = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Top + dgv.Top;
                    btnPlay.Width = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Width - 2;
                    btnPlay.Height = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Height - 2;
                    if (dgv.SelectedRows.Count > 0)
                    {
                        btnPlay.Visible = true;
                    }
                    // SendToBack on btnPlay and then on dgv leaves the grid at the very back with
                    // the button just above it, so the button stays visible over the cell.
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
        /// Plays one file: it clears the position text of the row played before, remembers the
        /// current row for the timer and for later clearing, hands the path to cG.f_MAIN.PlayMedia
        /// with this form's name, and starts the timer. A missing file during a playlist skips to
        /// the next row; in single-file mode nothing happens.
        /// </summary>
        public void PlayerPlay(string filePath)
        {
            if (File.Exists(filePath))
            {
                if (dgv.RowCount > iPlayedRow)
                {
                    dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = "";  // Önceki satırdaki timer'ı silelim
                }
                // Must come after the clearing above, or the old row's position text would be left
                // behind.
                iPlayedRow = dgv.CurrentRow.Index; // Yeni playlist oynarken durdurduğumuzda timer'ı silmek için ilk hangi satırda çaldırmamız gerektiğini aklımızda tutmalıyız
                cG.f_MAIN.PlayMedia(filePath, "frmInfoShowPic");
                timerPlayPosition.Enabled = true;
            }
            else
            {
                if (cG.iStartPlaylist == 1)
                {
                    PlayerPlaylistNext();
                }
            }
        }

        /// <summary>
        /// Does anything only while the playlist flag is 1, and otherwise stops playback. It
        /// selects the next row and makes its Play cell current. At the last row (e.g. 3 rows,
        /// index 2, where 2+1 &lt;= 2 fails) it either calls cG.f_MAIN.MatchClick and returns
        /// without playing, or wraps to row 0.
        /// </summary>
        public void PlayerPlaylistNext()
        {
            if (cG.iStartPlaylist == 1)
            {
                if (dgv.SelectedRows[0].Index >= 0)
                {
                    if (dgv.SelectedRows[0].Index + 1 <= dgv.Rows.Count - 1)
                    {
                        dgv.Rows[dgv.SelectedRows[0].Index + 1].Selected = true;
                        dgv.CurrentCell = dgv.Rows[dgv.SelectedRows[0].Index].Cells["colPlay"];
                    }
                    else
                    {
                        if (cG.bBack2GamePlaylistEnd)
                        {
                            // Playlisti bitirip skor tablosuna geçsin mi??
                            cG.f_MAIN.MatchClick();
                            return;
                        }
                        else
                        {
                            dgv.Rows[0].Selected = true;
                            dgv.CurrentCell = dgv.Rows[dgv.SelectedRows[0].Index].Cells["colPlay"];
                        }
                    }
                }
                dgvPlaylist_SelectionChanged(dgv, null);
                // Convert.ToString turns a null path into an empty string, so such a row takes
                // PlayerPlay's not-found branch and the playlist moves on.
                PlayerPlay(Convert.ToString(dgv.SelectedRows[0].Cells["colPath"].Value));
            }
            else
            {
                StopMedia();
            }
        }

        /// <summary>
        /// Called directly by LoadPlayList and PlayerPlaylistNext with a null EventArgs; both
        /// arguments are ignored. It applies the same highlight and button rules as
        /// dgvPlaylist_CellMouseDown to the current row.
        /// </summary>
        private void dgvPlaylist_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentRow != null) //Çok hızlı çalışan kısım "dgv.CurrentRow" Bunu nedense null görüyor
            {
                object colPath = dgv.CurrentRow.Cells["colPath"].Value;
                if (colPath == null)
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                    btnPlay.Visible = false;
                    return;
                }
                if (File.Exists(colPath.ToString()))
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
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
        /// Puts both flags, both buttons and the timer back to idle without calling
        /// cG.f_MAIN.StopMedia. StopMedia, in contrast, does call it but leaves the playlist flag
        /// and btnStartPlaylist untouched. The taskbar progress is only reset once the window
        /// handle exists.
        /// </summary>
        public void ResetMedia()
        {
            timerPlayPosition.Enabled = false;
            if (this.IsHandleCreated)
            {
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
            }
            cG.iVideoPlayed = 0;
            btnPlay.Text = sPlayText;
            btnPlay.BackColor = Color.Aqua;
            btnPlay.ForeColor = Color.MidnightBlue;
            cG.iStartPlaylist = 0;
            btnStartPlaylist.Text = sPlaylistStartText;
            btnStartPlaylist.BackColor = Color.Aqua;
            btnStartPlaylist.ForeColor = Color.MidnightBlue;
            if (dgv.RowCount > iPlayedRow)
            {
                dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = ""; // Önceki satırdaki timer'ı silelim
            }
        }
        private void StopMedia()
        {
            timerPlayPosition.Enabled = false;
            if (this.IsHandleCreated)
            {
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
            }
            cG.iVideoPlayed = 0;
            btnPlay.Text = sPlayText;
            btnPlay.BackColor = Color.Aqua;
            btnPlay.ForeColor = Color.MidnightBlue;
            cG.f_MAIN.StopMedia();
            if (dgv.RowCount > iPlayedRow)
            {
                dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = ""; // Önceki satırdaki timer'ı silelim
            }
        }
        /// <summary>
        /// The button's text is its state: the Play text starts a single file, and any other text
        /// stops. Before playing, playlist mode is cancelled and StopMedia clears the previous file
        /// and its position text; only a current row with an existing file then switches the button
        /// to Stop and sets cG.iVideoPlayed to 1.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            string sButton = (sender as Button).Text;
            if (sButton == sPlayText)
            {
                cG.iStartPlaylist = 0;  // Playlist buradan play edildiyse biz tek videoyu oynattığımızı bilmeliyiz
                btnStartPlaylist.Text = sPlaylistStartText;
                btnStartPlaylist.BackColor = Color.Aqua;
                btnStartPlaylist.ForeColor = Color.MidnightBlue;
                StopMedia();
                if ((dgv.CurrentRow != null) && (dgv.CurrentRow.Cells["colPath"].Value != null) && (File.Exists(dgv.CurrentRow.Cells["colPath"].Value.ToString())))
                {
                    btnPlay.Text = sStopText;
                    btnPlay.BackColor = Color.Crimson;
                    btnPlay.ForeColor = Color.White;
                    cG.iVideoPlayed = 1;
                    PlayerPlay(Convert.ToString(dgv.CurrentRow.Cells["colPath"].Value));
                }
            }
            else
            {
                StopMedia();
            }
        }
        /// <summary>
        /// While either flag is set, copies cG.f_MAIN.CurrentVideoPosition into the remembered row.
        /// The RowCount check keeps it in range after a reload left fewer rows.
        /// </summary>
        private void timerPlayPosition_Tick(object sender, EventArgs e)
        {
            if (cG.iStartPlaylist + cG.iVideoPlayed > 0) // Playlist ya da tekli video çalıyor
            {
                if (dgv.RowCount > iPlayedRow)
                {
                    dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = cG.f_MAIN.CurrentVideoPosition();
                }
            }
        }
        /// <summary>
        /// Toggles on cG.iStartPlaylist. From 0 it starts only if the current row's file exists: it
        /// sets the flag to 1, shows the Finish text, drops single-file mode, returns btnPlay to
        /// its Play look and plays the current row. From 1 it goes back to 0 and stops. Any other
        /// value does nothing.
        /// </summary>
        private void btnStartPlaylist_Click(object sender, EventArgs e)
        {
            switch (cG.iStartPlaylist)
            {
                case 0:

                    if (dgv.CurrentRow != null)
                    {
                        if ((dgv.CurrentRow != null) && (dgv.CurrentRow.Cells["colPath"].Value != null)
                            && (File.Exists(dgv.CurrentRow.Cells["colPath"].Value.ToString())))
                        {
                            cG.iStartPlaylist = 1;  // Playlist Başlat 1 Playlist Stop 0;
                            btnStartPlaylist.Text = sPlaylistFinishText;
                            btnStartPlaylist.BackColor = Color.Crimson;
                            btnStartPlaylist.ForeColor = Color.White;
                            cG.iVideoPlayed = 0; // Playlist başlatıp btnPlay'e tekrar basmamız gerekiyor oynatmak için
                            btnPlay.Text = sPlayText;
                            btnPlay.BackColor = Color.Aqua;
                            btnPlay.ForeColor = Color.MidnightBlue;
                            PlayerPlay(Convert.ToString(dgv.CurrentRow.Cells["colPath"].Value));
                        }
                    }
                    break;
                case 1:
                    cG.iStartPlaylist = 0;  // Playlist Başlat 1 Playlist Stop 0;
                    btnStartPlaylist.Text = sPlaylistStartText;
                    btnStartPlaylist.BackColor = Color.Aqua;
                    btnStartPlaylist.ForeColor = Color.MidnightBlue;
                    StopMedia();
                    break;
            }
        }

        /// <summary>
        /// Flips whether the end of the playlist calls MatchClick; the border is Lime when enabled
        /// and Crimson when not. Focus goes back to the grid afterwards.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            if (cG.bBack2GamePlaylistEnd)
            {
                cG.bBack2GamePlaylistEnd = false;
                btnReturn.FlatAppearance.BorderColor = Color.Crimson;
            }
            else
            {
                cG.bBack2GamePlaylistEnd = true;
                btnReturn.FlatAppearance.BorderColor = Color.Lime;
            }
            dgv.Focus();
        }

        private void btnCombo_Click(object sender, EventArgs e)
        {
            cmbMode.DroppedDown = true;
        }

        /// <summary>
        /// Passes the mode to the main form when it exists, mirrors it on btnCombo, keeps it in
        /// cG.sMediaDisplayMode and writes it to start.xml, where the constructor reads it back
        /// next time.
        /// </summary>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cG.f_MAIN != null) cG.f_MAIN.ModeDisplay(cmbMode.Text);
            btnCombo.Text = cmbMode.Text;
            cG.sMediaDisplayMode = cmbMode.Text;
            cRun.UpdateXML("start.xml", "SETTINGS", "MEDIAPLAYER", "DisplayMode", cmbMode.Text);
        }

        private void frmInfoShowPic_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
            }
        }
    }
}
