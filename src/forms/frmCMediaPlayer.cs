/*
 * Manages six numbered media playlists, each stored as common/data/playList_N.xml, in a grid where
 * clips are added, deleted, reordered by dragging, and played one at a time or in sequence.
 * Playback itself is handed to the main form through cG.f_MAIN. This form keeps its state in the
 * shared cG fields iPlaylist, iStartPlaylist, iVideoPlayed, bRepeat and bBack2GamePlaylistEnd, and
 * a sum of iStartPlaylist and iVideoPlayed above zero blocks inserting, deleting, reordering and
 * switching lists. Each add, delete, drag and clear goes through SavePlaylist, which rewrites the
 * file from the grid; LoadPlayList rebuilds the grid from the file, adds shell thumbnails and
 * colours rows by whether their file exists. A timer copies the main form's position into the
 * played row, and PlayerPlaylistNext advances, wraps or returns to the scoreboard at the list's
 * end.
 */
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Taskbar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.IO;
using System.Drawing;

#pragma warning disable CA1416

namespace waterBoard7.forms
{
    public partial class frmCMediaPlayer : Form
    {
        /// <summary>
        /// Bounds of the drag threshold around the last mouse-down on a row; Rectangle.Empty when
        /// the press missed every row, which MouseMove treats as no drag.
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Row index under the last mouse-down, -1 when off the rows; DragDrop removes the row at
        /// this index, so it must still point at the dragged row when the drop arrives.
        /// </summary>
        private int rowIndexFromMouseDown;
        /// <summary>
        /// Target row index, found by hit test on drop before the dragged row is removed.
        /// </summary>
        private int rowIndexOfItemUnderMouseToDrop;
        /// <summary>
        /// Row whose clip was last handed to the main form; the timer writes the position into this
        /// row, and PlayerPlay, ResetMedia and StopMedia blank its time cell, each after checking
        /// it is still below the row count.
        /// </summary>
        private int iPlayedRow = 0;

        /// <summary>
        /// Localized captions set by LoadLanguage; btnPlay_Click compares the Play button's caption
        /// with sPlayText to decide between starting and stopping, so the Play and Stop strings
        /// must differ.
        /// </summary>
        private string sPlayText;
        private string sStopText;
        private string sPlaylistStartText;
        private string sPlaylistFinishText;

        /// <summary>
        /// Created with the form; PlayListSelect embeds it in the main work area when the URL
        /// button is pressed and no frmYoutube is open, and Resize keeps it at this form's client
        /// size.
        /// </summary>
        private frmYoutube f_Youtube = new frmYoutube();

        /// <summary>
        /// Counter from 1 to 64 that drives the taskbar progress bar; it is a rolling activity
        /// indicator, not the clip's real position.
        /// </summary>
        private int iTaskbarPosition = 0;

        /// <summary>
        /// Builds the controls, styles the grid and mode list, restores display mode and volume
        /// from start.xml, then loads captions and the playlist chosen by cG.iPlaylist;
        /// InitializeComponent must run first because every later step touches designer controls.
        /// </summary>
        public frmCMediaPlayer()
        {

            InitializeComponent();

            // Resize sets these same three values again after it lays out the children.
            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;

            cRun.PaintDataGrid(dgv);

            OpenFileWindow = new OpenFileDialog
            {
                Filter = cG.OPENMEDIA_DIALOG_FILTER,
                FilterIndex = 1
            };
            OpenFileWindow.Multiselect = true;

            dgv.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
            dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Leaving the designer's AutoSize mode must come before the next line, because a fixed
            // header height is only honoured when the headers are not auto-sized.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 32;
            dgv.ColumnHeadersVisible = true;
            // The rows are reordered by dragging them within the grid, as in the sponsors list.
            dgv.AllowDrop = true;

            cmbMode.Items.Clear();
            // These strings are what cmbMode_SelectedIndexChanged sends to the main form and
            // writes to start.xml, and the stored DisplayMode is matched against them when the
            // form starts.
            cmbMode.Items.AddRange(new object[] { "Center", "CoverCenter", "Original", "SizeToFit", "SizeToFitCenter", "Stretch", "ZoomCenter" });

            // ComboBox çiziminde metin olmasa bile arka plan boyansın
            cmbMode.DrawMode = DrawMode.OwnerDrawFixed;
            cmbMode.BackColor = Color.FromArgb(37, 37, 37);
            cmbMode.ForeColor = Color.White;
            // Each item is painted as white text on the same dark grey as BackColor; an index of
            // -1, where no item is drawn, gets only the background and focus rectangle.
            cmbMode.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(37, 37, 37)), e.Bounds); // Arka planı boya
                if (e.Index >= 0)
                {
                    e.Graphics.DrawString(cmbMode.Items[e.Index].ToString(), e.Font, Brushes.White, e.Bounds);
                }
                e.DrawFocusRectangle();
            };
            
            // Restores the saved mode; an empty stored value falls back to Stretch, which is also
            // btnCombo's designer caption.
            cmbMode.Text = cRun.ReadXML("start.xml", "SETTINGS", "MEDIAPLAYER", "DisplayMode");

            if (cmbMode.Text.Length < 1)
                cmbMode.Text = "Stretch";

            // Volume stays off unless start.xml holds exactly "On"; the on state is then set in
            // three places, the Lime border that cmdVolumeIO_Click reads as its state,
            // cG.iMediaVolume, and the main form when one exists.
            if (cRun.ReadXML("start.xml", "SETTINGS", "MEDIAPLAYER", "Volume") == "On")
            {
                cmdVolumeIO.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
                cG.iMediaVolume = 1;
                if (cG.f_MAIN != null) cG.f_MAIN.VolumeIO(1);
            }

            // LoadPlayList runs for whichever list cG.iPlaylist holds at construction time.
            LoadLanguage();

            LoadPlayList();

        }

        /// <summary>
        /// Reads each caption from common/xml/lang.xml at LANG/key/cG.sLang and uses the English
        /// default when any of those three levels is missing. When the file itself is absent
        /// nothing here runs: buttons keep their designer captions, the four state strings stay
        /// null and no tooltip is created.
        /// </summary>
        private void LoadLanguage()
        {
            string filePath = "common/xml/lang.xml";
            if (File.Exists(filePath))
            {
                XDocument xdoc = XDocument.Load(filePath);

                sPlayText = xdoc.Element("LANG")?.Element("Play")?.Element(cG.sLang)?.Value ?? "Play";
                sStopText = xdoc.Element("LANG")?.Element("Stop")?.Element(cG.sLang)?.Value ?? "Stop";
                sPlaylistStartText = xdoc.Element("LANG")?.Element("Start")?.Element(cG.sLang)?.Value ?? "Start";
                sPlaylistFinishText = xdoc.Element("LANG")?.Element("Finish")?.Element(cG.sLang)?.Value ?? "Finish";

                btnStartPlaylist.Text = sPlaylistStartText;

                btnInsertMedia.Text = xdoc.Element("LANG")?.Element("AddClip")?.Element(cG.sLang)?.Value ?? "Add Clip";
                btnDeleteMedia.Text = xdoc.Element("LANG")?.Element("DeleteClip")?.Element(cG.sLang)?.Value ?? "Delete Clip";

                btnPlay.Text = sPlayText;

                btnDeletePlaylist.Text = xdoc.Element("LANG")?.Element("DeleteList")?.Element(cG.sLang)?.Value ?? "Delete List";

                dgv.Columns["colFileName"].HeaderText = xdoc.Element("LANG")?.Element("FileName")?.Element(cG.sLang)?.Value ?? "File Name";
                dgv.Columns["colThumbnail"].HeaderText = xdoc.Element("LANG")?.Element("Thumbnail")?.Element(cG.sLang)?.Value ?? "Thumbnail";
                // The Play column header reuses the same Play key as the Play button.
                dgv.Columns["colPlay"].HeaderText = xdoc.Element("LANG")?.Element("Play")?.Element(cG.sLang)?.Value ?? "Play";
                dgv.Columns["colTimePosition"].HeaderText = xdoc.Element("LANG")?.Element("Position")?.Element(cG.sLang)?.Value ?? "Position";

                toolTip = new ToolTip();

                toolTip.SetToolTip(btnReturn, xdoc.Element("LANG")?.Element("Back2GameAfterFinish")?.Element(cG.sLang)?.Value ?? "Return to Scoreboard Screen When Playlist Ends");
                toolTip.SetToolTip(cmdRepeat, xdoc.Element("LANG")?.Element("AutoRepeat")?.Element(cG.sLang)?.Value ?? "Auto Repeat");
            }
        }

        /// <summary>
        /// Repaints btnReturn's border from cG.bBack2GamePlaylistEnd, Lime when set and Crimson
        /// when clear, so a flag changed elsewhere shows correctly, then gives the grid keyboard
        /// focus.
        /// </summary>
        public void SetFocus()
        {
            if (cG.bBack2GamePlaylistEnd == false)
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

        /// <summary>
        /// May be called off the UI thread: it re-invokes itself through Invoke on the form's
        /// thread and returns, so the button and grid work below runs only on that thread.
        /// </summary>
        public void PlayPlaylist(string Pl)
        {

            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(PlayPlaylist), Pl);
                return;
            }

            // Numbers "2" to "6" pick the matching list; any other string, including "1" and null,
            // picks the first.
            switch (Pl)
            {
                default: PlayListSelect(btnPlaylist00, null); break;
                case "2": PlayListSelect(btnPlaylist01, null); break;
                case "3": PlayListSelect(btnPlaylist02, null); break;
                case "4": PlayListSelect(btnPlaylist03, null); break;
                case "5": PlayListSelect(btnPlaylist04, null); break;
                case "6": PlayListSelect(btnPlaylist05, null); break;
            }
            // If something already plays, PlayListSelect ignores the selection; this toggle then
            // finishes a running playlist, or starts one from the current row when only a single
            // clip was playing.
            btnStartPlaylist_Click(null, null);
        }
        
        /// <summary>
        /// Lays out the panels and grid from the client size and sizes rows and columns so about
        /// six rows fill the grid.
        /// </summary>
        private void frmMediaPlayer_Resize(object sender, EventArgs e)
        {
            pPlaylists.Location = new Point(0, 0);
            pPlaylists.Size = new Size(ClientSize.Width - 2, 38);

            // The bottom panel is pinned to the bottom edge with a 1px margin and keeps its
            // designer height.
            pBottom.Location = new Point(1, ClientSize.Height - pBottom.Height - 1);
            pBottom.Size = new Size(ClientSize.Width - 2, pBottom.Height);

            btnDeletePlaylist.Left = ClientSize.Width - btnDeletePlaylist.Width - 12;

            // The grid fills the space between the two panels with 6px gaps.
            dgv.Location = new Point(6, pPlaylists.Top + pPlaylists.Height + 6);
            dgv.Width = ClientSize.Width - 6;

            dgv.Height = pBottom.Top - dgv.Top - 6;
            dgv.ScrollBars = ScrollBars.Vertical;

            // Hidden because its cell may have moved; the next selection change or playlist load
            // places and shows it again.
            btnPlay.Visible = false;

            // Ortak satır yüksekliği
            int rowHeight = dgv.Height / 6; // Zaten 6 satır hedefliyorsun
            // Six rows per grid height, capped at 64px: a 300px grid gives 50px rows, a 500px grid
            // gives 83, cut to 64.
            if (rowHeight > 64)
            {
                rowHeight = 64;
            }

            // Satır ve sütun boyutlarını hesapla
            dgv.RowTemplate.Height = rowHeight;
            // With 50px rows the thumbnail column is 800 / 9 = 88px in integer division, which
            // matches the 16:9 thumbnails.
            dgv.Columns["colThumbnail"].Width = rowHeight * 16 / 9; // 16:9 oranı koru
            dgv.Columns["colPlay"].Width = 108;
            dgv.Columns["colTimePosition"].Width = 128;
            // The file name gets what is left after the fixed deductions and the thumbnail, at
            // most 384px: a 780px grid with an 88px thumbnail gives 780 - 47 - 197 - 88 = 448, cut
            // to 384.
            int colFileNameWidth = dgv.Width - 47 - 197 - dgv.Columns["colThumbnail"].Width;
            if (colFileNameWidth > 384)
            {
                colFileNameWidth = 384;
            }
            dgv.Columns["colFileName"].Width = colFileNameWidth;
            // Mevcut satırların yüksekliğini de güncelle
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // RowTemplate only affects rows added later, so existing rows are resized here.
                row.Height = rowHeight;
            }

            // btnCombo stays exactly over cmbMode, showing the chosen mode and opening the list
            // when clicked.
            cmbMode.Left = ClientSize.Width - cmbMode.Width - 14;
            btnCombo.Left = cmbMode.Left;

            // Here f_Youtube follows this form's client size; PlayListSelect sizes it to the main
            // work area instead.
            f_Youtube.Width = this.ClientSize.Width;
            f_Youtube.Height = this.ClientSize.Height;

            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }
         
        /// <summary>
        /// Switches the grid to another stored list. sender must be one of the playlist buttons,
        /// since its Name picks the case; the six numbered buttons set cG.iPlaylist to 0-5 and mark
        /// themselves in the form's dark grey while the others return to Navy.
        /// </summary>
        private void PlayListSelect(object sender, EventArgs e)
        {

            // Nothing changes while a clip or playlist plays, so iPlayedRow keeps pointing at rows
            // of the list that is playing.
            if (cG.iStartPlaylist + cG.iVideoPlayed > 0)
            {
                return;
            }

            btnPlaylist00.BackColor = System.Drawing.Color.Navy;
            btnPlaylist01.BackColor = System.Drawing.Color.Navy;
            btnPlaylist02.BackColor = System.Drawing.Color.Navy;
            btnPlaylist03.BackColor = System.Drawing.Color.Navy;
            btnPlaylist04.BackColor = System.Drawing.Color.Navy;
            btnPlaylist05.BackColor = System.Drawing.Color.Navy;

            string sender_name = ((Button)sender).Name;
            switch (sender_name)
            {
                case "btnPlaylist00":
                    btnPlaylist00.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
                    cG.iPlaylist = 0;
                    break;

                case "btnPlaylist01":
                    btnPlaylist01.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
                    cG.iPlaylist = 1;
                    break;

                case "btnPlaylist02":
                    btnPlaylist02.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
                    cG.iPlaylist = 2;
                    break;

                case "btnPlaylist03":
                    btnPlaylist03.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
                    cG.iPlaylist = 3;
                    break;

                case "btnPlaylist04":
                    btnPlaylist04.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
                    cG.iPlaylist = 4;
                    break;

                case "btnPlaylist05":
                    btnPlaylist05.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
                    cG.iPlaylist = 5;
                    break;

                case "btnPlaylist06":
                    // An frmYoutube found in Application.OpenForms is reused and resized;
                    // otherwise this form's own instance becomes a child control of the main
                    // form's work area, which needs TopLevel false, and is shown there.
                    frmYoutube fm = System.Windows.Forms.Application.OpenForms.OfType<frmYoutube>().FirstOrDefault();
                    Panel lpWorkArea = new Panel();
                    lpWorkArea = cG.f_MAIN.GetWorkArea();

                    if (fm != null)
                    {
                        fm.Width = lpWorkArea.Width;
                        fm.Height = lpWorkArea.Height;

                        fm.ShowForm();
                    }
                    else
                    {
                        f_Youtube.TopLevel = false;
                        f_Youtube.Width = lpWorkArea.Width;
                        f_Youtube.Height = lpWorkArea.Height;

                        lpWorkArea.Controls.Add(f_Youtube);

                        f_Youtube.ShowForm();
                    }
                    // The URL button leaves cG.iPlaylist unchanged, yet the highlight has already
                    // been cleared and the same list is reloaded below.
                    break;
            }

            // Every button ends here, so the file is re-read and the count labels refreshed.
            LoadPlayList();

        }

        /// <summary>
        /// Counts FileName elements at any depth; a missing file counts as 0, while a file that is
        /// not valid XML makes XDocument.Load throw.
        /// </summary>
        int GetRowCountFromFile(string filePath)
        {
            // Dosyanın varlığını kontrol edin
            if (!File.Exists(filePath))
            {
                return 0;
            }

            // Dosyayı XDocument olarak yükleyin
            XDocument document = XDocument.Load(filePath);

            // Tüm <FileName> elemanlarını alın ve sayısını döndürün
            var itemCount = document.Descendants("FileName").Count();
            return itemCount;
        }


        /// <summary>
        /// Labels 1-6 show the item counts of playList_0.xml to playList_5.xml; an empty or missing
        /// list shows nothing rather than 0.
        /// </summary>
        void LoadPlaylistMediaCounts()
        {
            // Her bir dosya yolunu oluşturun ve Label kontrolüne sayı değerini atayın
            string playListPath;
            Label[] labels = { lbl_00, lbl_01, lbl_02, lbl_03, lbl_04, lbl_05 };
            for (int i = 0; i < labels.Length; i++)
            {
                playListPath = "common/data/playList_" + i.ToString() + ".xml";

                // Dosyanın varlığını kontrol edin ve Label'a sayıyı atayın
                if (File.Exists(playListPath))
                {
                    int rowCount = GetRowCountFromFile(playListPath);
                    labels[i].Text = rowCount > 0 ? rowCount.ToString() : string.Empty;
                }
                else
                {
                    labels[i].Text = string.Empty; // Dosya yoksa boş göster
                }
            }
        }

        /// <summary>
        /// Replaces each row's thumbnail cell with a 400x300 image built from its path; the Stretch
        /// layout fits it into the cell that Resize makes 16:9. Rows with no path or a missing file
        /// get the red placeholder, since File.Exists returns false for null.
        /// </summary>
        void ShowThumbnails()
        {
            // Resimlerin sığacağı boyutlarda yeniden boyutlandır
            colThumbnail.ImageLayout = DataGridViewImageCellLayout.Stretch;

            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Dosya yolu sütunundan yolu alın
                string filePath = row.Cells["colPath"].Value?.ToString();

                // Küçük resmi ekleyin
                row.Cells["colThumbnail"].Value = GetFileThumbnail(filePath, 400, 300);
            }
        }



        /// <summary>
        /// Asks the Windows shell for the file's large thumbnail and returns a resized copy at
        /// width x height, made inside the using block before the ShellFile is disposed. A missing
        /// file, a null shell bitmap or any exception gives a solid red image of the same size, so
        /// callers get an image in each case.
        /// </summary>
        public static Image GetFileThumbnail(string filePath, int width, int height)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    // Dosya yoksa varsayılan bir görsel oluştur
                    return GeneratePlaceholderImage(width, height);
                }

                using (ShellFile shellFile = ShellFile.FromFilePath(filePath))
                {
                    System.Drawing.Bitmap bitmap = shellFile.Thumbnail.LargeBitmap;
                    if (bitmap != null)
                    {
                        return new Bitmap(bitmap, new Size(width, height));
                    }
                }
            }
            catch (Exception)
            {
                // Hata varsa varsayılan bir görsel oluştur
                return GeneratePlaceholderImage(width, height);
            }

            // Thumbnail alınamadıysa yine varsayılan bir görsel oluştur
            return GeneratePlaceholderImage(width, height);
        }

        /// <summary>
        /// New red bitmap of the requested size, the marker for a row whose file could not be
        /// previewed.
        /// </summary>
        private static Image GeneratePlaceholderImage(int width, int height)
        {
            Bitmap placeholder = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(placeholder))
            {
                g.Clear(Color.Red);
            }
            return placeholder;
        }


        /// <summary>
        /// Blocked while anything plays. Opens a multi-select dialog with the shared media filter
        /// and appends every chosen file to the current list; cancelling changes nothing.
        /// </summary>
        private void btnInsertMedia_Click(object sender, EventArgs e)
        {
            if (cG.iStartPlaylist + cG.iVideoPlayed > 0)
                return;

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = cG.OPENMEDIA_DIALOG_FILTER;
                openFileDialog.FilterIndex = 1;
                openFileDialog.Multiselect = true;
                openFileDialog.Title = "Select Media File";

                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    AddToPlaylist(openFileDialog.FileNames);
                }
            }
        }

        /// <summary>
        /// Blocked while anything plays. Only the first entry of SelectedRows is removed, and the
        /// list file is rewritten even when nothing was selected.
        /// </summary>
        private void btnDeleteMedia_Click(object sender, EventArgs e)
        {

            if (cG.iStartPlaylist + cG.iVideoPlayed > 0)
            {
                return;
            }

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

        /// <summary>
        /// Adds one row per chosen path, the path in the first column and the file name in the
        /// second, following the designer's column order; duplicates are kept. The list is saved
        /// and then reloaded from the file, so the new rows get thumbnails and colours through
        /// LoadPlayList.
        /// </summary>
        private void AddToPlaylist(string[] fileNames)
        {
            for (int i = 0; i < fileNames.Length; i++)
            {
                string filePath = fileNames[i];
                string fileName = Path.GetFileName(filePath);

                // A path with no file-name part, such as one ending in a separator, shows the
                // whole path as its name.
                if (string.IsNullOrWhiteSpace(fileName))
                {
                    fileName = filePath;
                }

                dgv.Rows.Add(filePath, fileName);
            }

            SavePlaylist(); // Değişiklikleri bir dosyaya kaydet
            LoadPlayList();
        }

        /// <summary>
        /// Rebuilds the grid from playList_N.xml for N = cG.iPlaylist, refreshing the count labels
        /// first. A missing file leaves an empty grid with btnPlay hidden. Each Item element
        /// becomes one row, and an absent child element leaves its cell null.
        /// </summary>
        private void LoadPlayList()
        {

            btnPlay.Visible = false;

            dgv.Rows.Clear();

            LoadPlaylistMediaCounts();

            string filePath = "common/data/playList_" + cG.iPlaylist.ToString() + ".xml";
            if (!File.Exists(filePath))
            {
                Console.WriteLine("Dosya bulunamadı.");
                return;
            }

            XDocument xmlDoc = XDocument.Load(filePath);

            var items = xmlDoc.Element("Playlist")?.Elements("Item");

            if (items != null)
            {
                foreach (var item in items)
                {
                    int rowIndex = dgv.Rows.Add();
                    DataGridViewRow row = dgv.Rows[rowIndex];

                    row.Cells["colFileName"].Value = item.Element("FileName")?.Value;
                    // The stored Thumbnail text only fills the cell briefly; ShowThumbnails
                    // replaces it with an image from Path at the end of this method.
                    row.Cells["colThumbnail"].Value = item.Element("Thumbnail")?.Value;
                    row.Cells["colPlay"].Value = item.Element("Play")?.Value;
                    row.Cells["colTimePosition"].Value = item.Element("TimePosition")?.Value;
                    row.Cells["colPath"].Value = item.Element("Path")?.Value;
                    row.Cells["C6"].Value = item.Element("C6")?.Value;
                    row.Cells["C7"].Value = item.Element("C7")?.Value;
                }
            }

            // Image files get a grey name by extension, compared in lower case; a row whose file
            // is gone gets black text in its path cell.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Hücre rengini resim uzantısıyla kontrol et
                object pValue = row.Cells["colPath"].Value;

                // Convert.ToString turns a null cell into an empty string, so GetExtension returns
                // an empty extension instead of failing.
                string fileExtension = Path.GetExtension(Convert.ToString(pValue)).ToLower();

                if (fileExtension == ".jpeg" || fileExtension == ".jpg" || fileExtension == ".gif" || fileExtension == ".png" || fileExtension == ".bmp")
                {
                    dgv.Rows[row.Index].Cells["colFileName"].Style.ForeColor = Color.DarkGray;
                }

                if (pValue == null)
                {
                    dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = Color.Black;
                }
                else
                {
                    if (File.Exists(pValue.ToString()))
                    {
                        dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = this.ForeColor;
                    }
                    else
                    {
                        dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = Color.Black;
                    }
                }
            }

            if (dgv.RowCount > 0)
            {
                // The first row sets the selection text colour here; the
                // dgvPlaylist_SelectionChanged call at the end then sets the colours for the
                // current row.
                if (dgv.Rows.Count > 0 && dgv.Rows[0].Cells["colPath"].Value != null && File.Exists(dgv.Rows[0].Cells["colPath"].Value.ToString()))
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
                }

                // btnPlay is laid over row 0's Play cell, 2px smaller; GetCellDisplayRectangle is
                // relative to the grid, hence adding dgv's position, and it is empty for a row
                // scrolled out of view.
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

            ShowThumbnails();

            // Called directly with null arguments so the button and selection colours follow the
            // current row after the reload.
            dgvPlaylist_SelectionChanged(dgv, null);

        }

        /// <summary>
        /// Rewrites the current list's file from the grid, skipping the uncommitted new row, and
        /// refreshes the count labels. Null cells are written as empty strings, so after a reload
        /// they return as "" rather than null. The thumbnail cell holds an Image by now, so its
        /// saved text is that object's ToString; the preview is rebuilt from Path on each load.
        /// </summary>
        private void SavePlaylist()
        {
            string filePath = "common/data/playList_" + cG.iPlaylist.ToString() + ".xml";

            XDocument xmlDoc = new XDocument(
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

            xmlDoc.Save(filePath);
            LoadPlaylistMediaCounts();
        }

        /// <summary>
        /// Suppresses the grid's default error dialog and writes the exception message to the
        /// console instead.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Hata ayrıntılarını logla
            Console.WriteLine($"Hata: {e.Exception.Message}");

            // Hata kutusu yerine sessiz işleyin
            e.ThrowException = false;
        }

        /// <summary>
        /// Makes the pressed cell current before colours are decided, so a press with any mouse
        /// button selects its row; header presses, with index -1, leave the current cell alone.
        /// Playable rows get red on dark red and btnPlay over their Play cell; rows with no or a
        /// missing file get white on red and no button.
        /// </summary>
        private void dgvPlaylist_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }

            if (dgv.CurrentRow != null)
            {
                object pValue = dgv.CurrentRow.Cells["colPath"].Value;
                if (pValue == null)
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                }
                else
                {
                    if (File.Exists(pValue.ToString()))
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
                        // btnPlay goes to the back first and dgv after it, so the grid ends at the
                        // very bottom with the button still above it.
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
        }


        /// <summary>
        /// Starts a move drag of the pressed row once the left button is held and the pointer
        /// leaves the threshold box; DoDragDrop blocks until the drop ends.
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

        private void dgvPlaylist_MouseDown(object sender, MouseEventArgs e)
        {
            rowIndexFromMouseDown = dgv.HitTest(e.X, e.Y).RowIndex;

            if (rowIndexFromMouseDown != -1)
            {
                Size dragSize = SystemInformation.DragSize;
                // A box of SystemInformation.DragSize centred on the press: with a 4x4 drag size,
                // a press at (100, 50) gives a 4x4 box from (98, 48), which the pointer must leave
                // before a drag begins.
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
            {
                dragBoxFromMouseDown = Rectangle.Empty;
            }
        }

        private void dgvPlaylist_DragOver(object sender, DragEventArgs e)
        {
            // Any data dragged over the grid is accepted as a move; DragDrop checks that the
            // payload is a row.
            e.Effect = DragDropEffects.Move;
        }

        private void dgvPlaylist_DragDrop(object sender, DragEventArgs e)
        {
            // As with adding and deleting, the order stays while anything plays: moving a row
            // would shift iPlayedRow onto another clip.
            if (cG.iStartPlaylist + cG.iVideoPlayed > 0)
            {
                return;
            }
            try
            {
                // Drag coordinates are in screen space, so they are converted before hit testing;
                // a drop below the last row gives -1 and is ignored.
                Point clientPoint = dgv.PointToClient(new Point(e.X, e.Y));
                rowIndexOfItemUnderMouseToDrop = dgv.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

                if (e.Effect == DragDropEffects.Move && rowIndexOfItemUnderMouseToDrop >= 0)
                {
                    DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                    if (rowToMove != null)
                    {
                        // The row is taken out before it is put back, because one row object can
                        // hold only one place in the grid.
                        dgv.Rows.RemoveAt(rowIndexFromMouseDown);
                        // The target index was taken before the removal: dragging row 1 onto row 4
                        // removes it, shifting rows 2-4 up by one, and inserting at 4 puts it just
                        // after the row that was under the pointer. The new order is saved at
                        // once.
                        dgv.Rows.Insert(rowIndexOfItemUnderMouseToDrop, rowToMove);
                        SavePlaylist();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while moving is written to the console and the grid is left as it
                // stands.
                Console.WriteLine("Sürükle bırak işleminde bir hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends an existing file to the main form's player and starts the position timer. It
        /// records dgv.CurrentRow as the played row, so callers must make the row holding filePath
        /// current first. The add, delete and delete-list buttons are hidden while playing;
        /// ResetMedia and StopMedia show them again.
        /// </summary>
        public void PlayerPlay(string filePath)
        {

            if (File.Exists(filePath))
            {

                btnInsertMedia.Visible = false;
                btnDeleteMedia.Visible = false;
                btnDeletePlaylist.Visible = false;

                // The previous clip's row loses its time text, checked against the row count since
                // rows may have been removed.
                if (dgv.RowCount > iPlayedRow)
                {
                    dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = "";
                }

                iPlayedRow = dgv.CurrentRow.Index;

                // The taskbar indicator restarts from the beginning for each new clip.
                iTaskbarPosition = 0;
                cG.f_MAIN.PlayMedia(filePath, "frmCMediaPlayer");
                timerPlayPosition.Enabled = true;

            }
            else
            {
                /// Playlist playing then select next item, while some row's file is still there
                if (cG.iStartPlaylist == 1 && dgv.Rows.Cast<DataGridViewRow>().Any(r => File.Exists(Convert.ToString(r.Cells["colPath"].Value))))
                {
                    // In playlist mode a missing file is skipped. The check that at least one
                    // row's file exists keeps this method and PlayerPlaylistNext from calling each
                    // other without end when every file is gone.
                    PlayerPlaylistNext();
                }
            }

        }

        /// <summary>
        /// Moves the playlist on by one row and plays it; outside playlist mode it only stops
        /// playback. Past the last row it calls MatchClick when the return flag is set, otherwise
        /// it wraps to row 0: with three rows and row 2 selected, 2 + 1 &lt;= 2 fails, so the list
        /// ends or restarts there.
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
                        // CurrentCell follows the new selection so that PlayerPlay, which reads
                        // CurrentRow, records the right row.
                        dgv.CurrentCell = dgv.Rows[dgv.SelectedRows[0].Index].Cells["colPlay"];
                    }
                    else
                    {
                        // Back to game what to do list on playlist end.
                        if (cG.bBack2GamePlaylistEnd)
                        {
                            cG.f_MAIN.MatchClick();
                            // Returning here starts nothing more from this form.
                            return;
                        }

                        dgv.Rows[0].Selected = true;
                        dgv.CurrentCell = dgv.Rows[dgv.SelectedRows[0].Index].Cells["colPlay"];
                    }
                }

                // Moves btnPlay over the new row before its clip starts.
                dgvPlaylist_SelectionChanged(dgv, null);
                PlayerPlay(Convert.ToString(dgv.SelectedRows[0].Cells["colPath"].Value));

            }
            else
            {
                StopMedia();
            }

        }

        /// <summary>
        /// Sets selection colours and btnPlay from the current row: a row whose path file exists
        /// gets red on dark red and the button over its Play cell; a row with no path or a missing
        /// file gets white on red and no button. Also called directly with null arguments after
        /// loads and playlist steps.
        /// </summary>
        private void dgvPlaylist_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentRow != null)
            {
                object pValue = dgv.CurrentRow.Cells["colPath"].Value;
                if (pValue == null)
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                }
                else
                {
                    if (File.Exists(pValue.ToString()))
                    {
                        dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
                        dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(64, 0, 0);

                        // The rectangle is relative to the grid, so the grid's position is added,
                        // and the button ends 2px smaller than the cell.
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
        }

        /// <summary>
        /// Returns this form to idle: timer off, taskbar progress cleared, single-play and playlist
        /// flags both 0 with Play and Start captions restored, editing buttons shown and the played
        /// row's time blanked. Unlike StopMedia it does not ask the main form to stop.
        /// </summary>
        public void ResetMedia()
        {
            
            timerPlayPosition.Enabled = false;

            // Taskbar progress is touched only once the window handle exists.
            if (this.IsHandleCreated)
            {
                Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.Instance.SetProgressState(Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState.NoProgress);
            }

            cG.iVideoPlayed = 0;
            btnPlay.Text = sPlayText;
            btnPlay.BackColor = Color.Aqua;
            btnPlay.ForeColor = Color.MidnightBlue;

            cG.iStartPlaylist = 0;
            btnStartPlaylist.Text = sPlaylistStartText;
            btnStartPlaylist.BackColor = Color.Aqua;
            btnStartPlaylist.ForeColor = Color.MidnightBlue;

            btnDeletePlaylist.Visible = true;
            btnInsertMedia.Visible = true;
            btnDeleteMedia.Visible = true;

            if (dgv.RowCount > iPlayedRow)
            {
                dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = "";
            }

        }

        /// <summary>
        /// Stops the clip through the main form and restores the Play and editing buttons, but
        /// leaves cG.iStartPlaylist and the Start/Finish button alone; callers that end a playlist
        /// clear those first.
        /// </summary>
        private void StopMedia()
        {
            
            timerPlayPosition.Enabled = false;

            if (this.IsHandleCreated)
            {
                Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.Instance.SetProgressState(Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState.NoProgress);
            }

            cG.iVideoPlayed = 0;
            btnPlay.Text = sPlayText;
            btnPlay.BackColor = Color.Aqua;
            btnPlay.ForeColor = Color.MidnightBlue;

            btnDeletePlaylist.Visible = true;
            btnInsertMedia.Visible = true;
            btnDeleteMedia.Visible = true;


            cG.f_MAIN.StopMedia();

            if (dgv.RowCount > iPlayedRow)
            {
                dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = "";
            }

        }

        /// <summary>
        /// The caption is the button's state. Play first leaves playlist mode and stops whatever
        /// plays, then plays the current row if its file exists, switching the caption to Stop and
        /// setting cG.iVideoPlayed; with a missing file the button stays on Play. Any other caption
        /// just stops.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            string sBtnText = (sender as Button).Text;
            if (sBtnText == sPlayText)
            {
                cG.iStartPlaylist = 0;
                btnStartPlaylist.Text = sPlaylistStartText;
                btnStartPlaylist.BackColor = Color.Aqua;
                btnStartPlaylist.ForeColor = Color.MidnightBlue;

                StopMedia();

                if (dgv.CurrentRow != null && dgv.CurrentRow.Cells["colPath"].Value != null && File.Exists(dgv.CurrentRow.Cells["colPath"].Value.ToString()))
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
        /// With no interval set, the timer runs at the WinForms default of 100 ms and acts only
        /// while something plays and the played row exists. The bar steps from 1 to 64 and wraps,
        /// so a full sweep takes 6.4 s; the position text comes from the main form on each tick.
        /// </summary>
        private void timerPlayPosition_Tick(object sender, EventArgs e)
        {
            if (cG.iStartPlaylist + cG.iVideoPlayed > 0)
            {
                if (dgv.RowCount > iPlayedRow)
                {
                    iTaskbarPosition += 1;
                    if (iTaskbarPosition > 64)
                    {
                        iTaskbarPosition = 1;
                    }
                    if (this.IsHandleCreated)
                    {
                        Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.Instance.SetProgressValue(iTaskbarPosition, 64);
                    }
                    dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = cG.f_MAIN.CurrentVideoPosition();
                }
            }

        }

        /// <summary>
        /// Toggles playlist mode on cG.iStartPlaylist. Starting needs a current row whose file
        /// exists and begins at that row, not necessarily the first; it clears single-play mode and
        /// turns auto repeat off. Finishing clears the mode and stops the clip. With no playable
        /// current row nothing happens.
        /// </summary>
        private void btnStartPlaylist_Click(object sender, EventArgs e)
        {
            switch (cG.iStartPlaylist)
            {
                case 0:
                    if (dgv.CurrentRow != null)
                    {
                        if (dgv.CurrentRow != null && dgv.CurrentRow.Cells["colPath"].Value != null && File.Exists(dgv.CurrentRow.Cells["colPath"].Value.ToString()))
                        {
                            cG.iStartPlaylist = 1;
                            btnStartPlaylist.Text = sPlaylistFinishText;
                            btnStartPlaylist.BackColor = Color.Crimson;
                            btnStartPlaylist.ForeColor = Color.White;

                            cG.iVideoPlayed = 0;
                            btnPlay.Text = sPlayText;
                            btnPlay.BackColor = Color.Aqua;
                            btnPlay.ForeColor = Color.Navy;

                            cG.bRepeat = false;
                            cmdRepeat.FlatAppearance.BorderColor = Color.Crimson;

                            PlayerPlay(Convert.ToString(dgv.CurrentRow.Cells["colPath"].Value));
                        }
                    }
                    break;
                case 1:
                    cG.iStartPlaylist = 0;
                    btnStartPlaylist.Text = sPlaylistStartText;
                    btnStartPlaylist.BackColor = Color.Aqua;
                    btnStartPlaylist.ForeColor = Color.MidnightBlue;

                    StopMedia();
                    break;
            }
        }

        /// <summary>
        /// Each change goes to the main form when one exists, to btnCombo's caption, to
        /// cG.sMediaDisplayMode and to start.xml.
        /// </summary>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cG.f_MAIN != null) cG.f_MAIN.ModeDisplay(cmbMode.Text);
            btnCombo.Text = cmbMode.Text;

            cG.sMediaDisplayMode = cmbMode.Text;

            cRun.UpdateXML("start.xml", "SETTINGS", "MEDIAPLAYER", "DisplayMode", cmbMode.Text);
        }

        /// <summary>
        /// The border colour is the on/off state: Crimson means off, so a click turns sound on; the
        /// choice is saved as On or Off, the value the constructor checks. Focus then returns to
        /// the grid.
        /// </summary>
        private void cmdVolumeIO_Click(object sender, EventArgs e)
        {
            if (cmdVolumeIO.FlatAppearance.BorderColor == Color.Crimson)
            {
                cmdVolumeIO.FlatAppearance.BorderColor = Color.Lime;
                cG.f_MAIN.VolumeIO(1);

                cRun.UpdateXML("start.xml", "SETTINGS", "MEDIAPLAYER", "Volume", "On");
            }
            else
            {
                cmdVolumeIO.FlatAppearance.BorderColor = Color.Crimson;
                cG.f_MAIN.VolumeIO(0);

                cRun.UpdateXML("start.xml", "SETTINGS", "MEDIAPLAYER", "Volume", "Off");
            }

            dgv.Focus();
        }

        /// <summary>
        /// Clears the grid and saves, which leaves an empty Playlist element in the current list's
        /// file rather than deleting it, so that list's count label goes blank.
        /// </summary>
        private void btnDeletePlaylist_Click(object sender, EventArgs e)
        {
            dgv.Rows.Clear();
            btnPlay.Visible = false;
            SavePlaylist();
        }

        /// <summary>
        /// Toggles whether PlayerPlaylistNext returns to the scoreboard after the last row instead
        /// of wrapping to row 0; a Lime border means on.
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

        /// <summary>
        /// btnCombo covers cmbMode, so its click opens the list underneath it.
        /// </summary>
        private void btnCombo_Click(object sender, EventArgs e)
        {
            cmbMode.DroppedDown = true;
        }

        /// <summary>
        /// Toggles the shared cG.bRepeat flag, shown by a Lime border when on; starting a playlist
        /// turns it off again.
        /// </summary>
        private void cmdRepeat_Click(object sender, EventArgs e)
        {
            if (cG.bRepeat)
            {
                cG.bRepeat = false;
                cmdRepeat.FlatAppearance.BorderColor = Color.Crimson;
            }
            else
            {
                cG.bRepeat = true;
                cmdRepeat.FlatAppearance.BorderColor = Color.Lime;
            }

            dgv.Focus();
        }
    }
}
