/*
 * Keeps six media playlists, each stored as common/data/playListCK_N.xml, shows the chosen one in
 * a grid with shell thumbnails, and plays a single clip or the whole list through a
 * PVS.MediaPlayer Player. ShowForm must run before any playback, because it gives the player its
 * output panel from the main form. The flags cG.iStartPlaylistCK (list running) and
 * cG.iVideoPlayedCK (single clip playing) are shared with other code; while their sum is above
 * zero, the editing handlers return early. Play and Start clicks go through PlayerPlay and
 * PlayMedia to the player. When a clip finishes, MediaEnded calls PlayerPlaylistNext, which either
 * plays the next row or stops. Position events fill hidden labels, and a timer copies their text
 * into the played row.
 */
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Taskbar;
using PVS.MediaPlayer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public partial class frm_CKMedia : Form
    {
        /// <summary>
        /// System drag-size box centred on the mouse-down point, or Rectangle.Empty when the press
        /// hit no row. Moving outside it with the left button held starts a row drag.
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Row under the last mouse press, -1 for headers or empty space. DragDrop also removes
        /// this index, so it must still name the dragged row when the drop happens.
        /// </summary>
        private int rowIndexFromMouseDown;
        private int rowIndexOfItemUnderMouseToDrop;
        /// <summary>
        /// Row whose Time Position cell the timer updates. The next play and both stop methods
        /// clear that cell, guarded by a row-count check in case rows were removed.
        /// </summary>
        private int iPlayedRow = 0;
        /// <summary>
        /// btnPlay_Click chooses between play and stop by comparing the button text with sPlayText,
        /// so the button text must always be taken from these fields.
        /// </summary>
        private string sPlayText;
        private string sStopText;
        private string sPlaylistStartText;
        private string sPlaylistFinishText;
        /// <summary>
        /// _lock and _posTimerBusy together keep MyPlayer_MediaPositionChanged from running its
        /// body twice at once.
        /// </summary>
        private readonly object _lock = new object();
        private Player myPlayer = null;
        /// <summary>
        /// Set only in ShowForm; PlayMedia changes its background layout for audio-only media.
        /// </summary>
        private Panel panelOutput;
        private bool _posTimerBusy = false;
        /// <summary>
        /// Counter for the taskbar progress bar, cycling 1..64 while media plays.
        /// </summary>
        private int iTaskbarPosition = 0;
        internal OpenFileDialog OpenFileWindow;
        /// <summary>
        /// Created only when lang.xml exists, together with the return button's tooltip.
        /// </summary>
        private ToolTip toolTip;

        /// <summary>
        /// Sets up the player, the grid look, the display-mode combo and the saved volume, then
        /// loads texts and the playlist selected by cG.iPlaylist.
        /// </summary>
        public frm_CKMedia()
        {
            InitializeComponent();
            
            // Form scroll bars are turned off here and again at the end of every resize.
            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;

            myPlayer = new Player();
            // With Repeat off, the end of a clip raises MediaEnded, which drives
            // PlayerPlaylistNext.
            myPlayer.Repeat = false;
            myPlayer.SleepDisabled = true;
            myPlayer.Events.MediaEnded += MyPlayer_MediaEnded;
            myPlayer.Events.MediaPositionChanged += MyPlayer_MediaPositionChanged;
            // Starts from cG.iMediaVolume; the saved "On" setting below then replaces it with 1.
            myPlayer.Audio.Volume = cG.iMediaVolume;
            
            cRun.PaintDataGrid(dgv);

            OpenFileWindow = new OpenFileDialog();
            OpenFileWindow.Filter = cG.OPENMEDIA_DIALOG_FILTER;
            OpenFileWindow.FilterIndex = 1;
            OpenFileWindow.Multiselect = true;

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
            // The rows are reordered by dragging them within the grid, as in the sponsors list.
            dgv.AllowDrop = true;

            // These names match the cases in ModeDisplay; any other text falls back to Stretch
            // there.
            cmbMode.Items.Clear();
            string[] getMode = { "Center", "CoverCenter", "Original", "SizeToFit", "SizeToFitCenter", "Stretch", "ZoomCenter" };
            cmbMode.Items.AddRange(getMode);
            // Owner drawing lets the drop-down list use the form's dark colours instead of the
            // system ones.
            cmbMode.DrawMode = DrawMode.OwnerDrawFixed;
            cmbMode.BackColor = Color.FromArgb(37, 37, 37);
            cmbMode.ForeColor = Color.White;
            cmbMode.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                // This fill covers whatever DrawBackground painted, so highlighted and plain items
                // get the same dark background. Index -1, the empty edit area, gets only the fill.
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(37, 37, 37)), e.Bounds);
                if (e.Index >= 0)
                {
                    e.Graphics.DrawString(cmbMode.Items[e.Index].ToString(), e.Font, Brushes.White, e.Bounds);
                }
                e.DrawFocusRectangle();
            };

            // Setting Text on a DropDownList combo selects the matching item, which raises
            // SelectedIndexChanged; the handler then writes the mode back and applies it. Empty
            // text from the settings file becomes Stretch.
            cmbMode.Text = cRun.ReadXML("start.xml", "SETTINGS", "CK", "DisplayMode");
            if (cmbMode.Text.Length < 1) cmbMode.Text = "Stretch";
            // The volume button's border colour doubles as its on/off state: Lime means on, and
            // cmdVolumeIO_Click reads it.
            if (cRun.ReadXML("start.xml", "SETTINGS", "MEDIAPLAYER", "Volume") == "On")
            {
                cmdVolumeIO.FlatAppearance.BorderColor = Color.Lime;
                myPlayer.Audio.Volume = 1;
            }

            LoadLanguage();
            LoadPlayList();
        }

        /// <summary>
        /// Must be called before playing: the player draws into the panel taken from the main form,
        /// and PlayMedia uses that same panel.
        /// </summary>
        public void ShowForm()
        {
            panelOutput = cG.f_MAIN.CKGetPanel();
            myPlayer.Display.Window = panelOutput;
            Show();
            BringToFront();
        }

        /// <summary>
        /// Each text is looked up as LANG / key / the element named by cG.sLang. Any missing step
        /// falls back to the English default. If the file is absent nothing is set, and the
        /// controls keep their designer texts.
        /// </summary>
        private void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                XDocument doc = XDocument.Load("common/xml/lang.xml");
                // The same Play entry also becomes the Play column header further down.
                sPlayText = doc.Element("LANG")?.Element("Play")?.Element(cG.sLang)?.Value ?? "Play";
                sStopText = doc.Element("LANG")?.Element("Stop")?.Element(cG.sLang)?.Value ?? "Stop";
                sPlaylistStartText = doc.Element("LANG")?.Element("Start")?.Element(cG.sLang)?.Value ?? "Start";
                sPlaylistFinishText = doc.Element("LANG")?.Element("Finish")?.Element(cG.sLang)?.Value ?? "Finish";

                btnStartPlaylist.Text = sPlaylistStartText;

                btnInsertMedia.Text = doc.Element("LANG")?.Element("AddClip")?.Element(cG.sLang)?.Value ?? "Add Clip";
                btnDeleteMedia.Text = doc.Element("LANG")?.Element("DeleteClip")?.Element(cG.sLang)?.Value ?? "Delete Clip";
                btnPlay.Text = sPlayText;
                btnDeletePlaylist.Text = doc.Element("LANG")?.Element("DeleteList")?.Element(cG.sLang)?.Value ?? "Delete List";
                dgv.Columns["colFileName"].HeaderText = doc.Element("LANG")?.Element("FileName")?.Element(cG.sLang)?.Value ?? "File Name";
                dgv.Columns["colThumbnail"].HeaderText = doc.Element("LANG")?.Element("Thumbnail")?.Element(cG.sLang)?.Value ?? "Thumbnail";
                dgv.Columns["colPlay"].HeaderText = doc.Element("LANG")?.Element("Play")?.Element(cG.sLang)?.Value ?? "Play";
                dgv.Columns["colTimePosition"].HeaderText = doc.Element("LANG")?.Element("Position")?.Element(cG.sLang)?.Value ?? "Position";

                toolTip = new ToolTip();
                toolTip.SetToolTip(btnReturn, doc.Element("LANG")?.Element("Back2GameAfterFinish")?.Element(cG.sLang)?.Value ?? "Return to Scoreboard Screen When Playlist Ends");
            }
        }

        /// <summary>
        /// Both branches leave cG.bBack2GamePlaylistEnd as it was and only match btnReturn's border
        /// to it: Crimson for false, Lime for true, the same colours btnReturn_Click uses.
        /// </summary>
        public void SetFocus()
        {
            // playlist ends variant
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

            dgv.Focus();
            return;
        }

        /// <summary>
        /// Example for the designer client size of 933x588. The playlist bar is 931 wide, the
        /// bottom panel top is 588-50-1=537, the grid top is 0+32+6=38 and its height 537-38-6=493.
        /// Row height is 493/6=82, capped at 64. The thumbnail column is 64*16/9=113 wide, and File
        /// Name gets 927-244-113=570, capped at 384.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            // resize forme göre büyüklükleri ayarla
            pPlaylists.Location = new Point(0, 0);
            pPlaylists.Size = new Size(ClientSize.Width - 2, 32);
            pBottom.Location = new Point(1, (ClientSize.Height - pBottom.Height) - 1);
            pBottom.Size = new Size(ClientSize.Width - 2, pBottom.Height);
            btnDeletePlaylist.Left = (ClientSize.Width - btnDeletePlaylist.Width) - 12;
            dgv.Location = new Point(6, pPlaylists.Top + pPlaylists.Height + 6);
            dgv.Width = ClientSize.Width - 6;
            dgv.Height = pBottom.Top - dgv.Top - 6;
            dgv.ScrollBars = ScrollBars.Vertical;
            // The button's position came from cell rectangles before the resize, so it stays
            // hidden until a selection change or cell click places it again.
            btnPlay.Visible = false;

            // row height and column widths
            int iScale = dgv.Height / 6;
            if (iScale > 64)
            {
                iScale = 64;
            }
            dgv.RowTemplate.Height = iScale;
            // A 16:9 thumbnail width for the row height.
            dgv.Columns["colThumbnail"].Width = iScale * 16 / 9;
            dgv.Columns["colPlay"].Width = 108;
            dgv.Columns["colTimePosition"].Width = 128;

            int iColWidth = dgv.Width - 244 - dgv.Columns["colThumbnail"].Width;
            if (iColWidth > 384)
            {
                iColWidth = 384;
            }
            dgv.Columns["colFileName"].Width = iColWidth;

            // RowTemplate affects only rows added later, so rows already in the grid are resized
            // one by one.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                row.Height = iScale;
            }

            // display mode combo position
            cmbMode.Left = (ClientSize.Width - cmbMode.Width) - 14;
            // btnCombo has the same size and position as cmbMode and covers it; clicking it opens
            // the combo's list.
            btnCombo.Left = cmbMode.Left;

            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;

            return;
        }

        /// <summary>
        /// Ignored while a clip or the list is playing. The chosen tab turns dark gray, the others
        /// RoyalBlue. cG.iPlaylist becomes 0..5, which selects the file playListCK_N.xml;
        /// btnPlaylist00, for example, is labelled 1 and loads playListCK_0.xml.
        /// </summary>
        private void PlayListSelect(object sender, EventArgs e)
        {
            if (cG.iStartPlaylistCK + cG.iVideoPlayedCK > 0) return;

            btnPlaylist00.BackColor = Color.RoyalBlue;
            btnPlaylist01.BackColor = Color.RoyalBlue;
            btnPlaylist02.BackColor = Color.RoyalBlue;
            btnPlaylist03.BackColor = Color.RoyalBlue;
            btnPlaylist04.BackColor = Color.RoyalBlue;
            btnPlaylist05.BackColor = Color.RoyalBlue;

            // The case is chosen by the control's Name, so every button wired to this handler must
            // keep its btnPlaylist0N name.
            string item = ((Button)sender).Name;
            switch (item)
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
            return;
        }

        /// <summary>
        /// Counts FileName elements anywhere in the file. SavePlaylist writes exactly one per Item,
        /// so for files it wrote this equals the row count. A missing file gives 0.
        /// </summary>
        private int GetRowCountFromFile(string filePath)
        {
            if (!System.IO.File.Exists(filePath)) return 0;

            XDocument doc = XDocument.Load(filePath);
            var count = doc.Descendants("FileName").Count();
            return count;
        }

        /// <summary>
        /// Fills the small labels above the six tab buttons. A playListCK_2.xml with 3 items shows
        /// "3" on lbl_02; a missing file or zero items leaves the label blank.
        /// </summary>
        private void LoadPlaylistMediaCounts()
        {
            var labels = new[] { lbl_00, lbl_01, lbl_02, lbl_03, lbl_04, lbl_05 };
            for (int i = 0; i < labels.Length; i++)
            {
                // A relative path, so it resolves against the process's current working directory.
                string path = "common/data/playListCK_" + i.ToString() + ".xml";
                if (System.IO.File.Exists(path))
                {
                    int count = GetRowCountFromFile(path);
                    labels[i].Text = count > 0 ? count.ToString() : string.Empty;
                }
                else
                {
                    labels[i].Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// After LoadPlayList the thumbnail cells hold the saved Thumbnail text. This replaces each
        /// one with an image made from the row's Path, so thumbnails are rebuilt on every load.
        /// </summary>
        private void ShowThumbnails()
        {
            colThumbnail.ImageLayout = DataGridViewImageCellLayout.Stretch;

            foreach (DataGridViewRow row in dgv.Rows)
            {
                string filePath = row.Cells["colPath"].Value?.ToString();
                // Each image is made at 400x300; the Stretch layout then scales it into the cell.
                row.Cells["colThumbnail"].Value = GetFileThumbnail(filePath, 400, 300); // Thumbnail boyutu ayarlanabilir
            }
        }

        /// <summary>
        /// Takes the shell's large thumbnail through the Windows API Code Pack and scales it to
        /// exactly width x height, so aspect ratio is not kept. A missing file, an exception or a
        /// null bitmap all give a solid red placeholder of the same size.
        /// </summary>
        public static System.Drawing.Image GetFileThumbnail(string filePath, int width, int height)
        {
            try
            {
                if (!System.IO.File.Exists(filePath)) return GeneratePlaceholderImage(width, height);
                using (ShellFile shellFile = ShellFile.FromFilePath(filePath))
                {
                    Bitmap thumbnail = shellFile.Thumbnail.LargeBitmap;
                    // new Bitmap(image, size) draws a new bitmap, so the returned image stays
                    // usable after the ShellFile is disposed.
                    if (thumbnail != null) return new Bitmap(thumbnail, new Size(width, height));
                }
            }
            catch (Exception)
            {
                return GeneratePlaceholderImage(width, height);
            }

            return GeneratePlaceholderImage(width, height);
        }

        /// <summary>
        /// Solid red bitmap; the caller owns it.
        /// </summary>
        private static System.Drawing.Image GeneratePlaceholderImage(int width, int height)
        {
            Bitmap placeholder = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(placeholder))
            {
                g.Clear(Color.Red);
            }
            return placeholder;
        }

        /// <summary>
        /// Ignored while anything plays. A new multiselect dialog is used for each click, and all
        /// chosen paths are added at the end of the current list.
        /// </summary>
        private void btnInsertMedia_Click(object sender, EventArgs e)
        {
            if (cG.iStartPlaylistCK + cG.iVideoPlayedCK > 0) return;

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = cG.OPENMEDIA_DIALOG_FILTER;
                openFileDialog.FilterIndex = 1;
                openFileDialog.Multiselect = true;
                openFileDialog.Title = "Select Media File";

                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Eklenen dosyaları oynatma listesine ekle
                    AddToPlaylist(openFileDialog.FileNames);
                }
            }
        }

        /// <summary>
        /// Removes only the first selected row, then saves the whole grid over the current playlist
        /// file. The Play button is hidden either way until the next selection.
        /// </summary>
        private void btnDeleteMedia_Click(object sender, EventArgs e)
        {
            if (cG.iStartPlaylistCK + cG.iVideoPlayedCK > 0) return;

            if (dgv.SelectedRows.Count > 0)
            {
                dgv.Rows.RemoveAt(dgv.SelectedRows[0].Index);
                // if selected row ended list empty btnPlay visible should be false
                if (dgv.SelectedRows.Count == 0) btnPlay.Visible = false;
            }
            btnPlay.Visible = false;
            SavePlaylist();
        }

        /// <summary>
        /// Rows.Add fills columns in order, so the full path goes to colPath and the name to
        /// colFileName: a path ending in intro.mp4 gets File Name intro.mp4. A path whose name part
        /// is empty uses the whole string. The same file added twice gives two rows.
        /// </summary>
        private void AddToPlaylist(string[] fileNames)
        {
            for (int i = 0; i < fileNames.Length; i++)
            {
                string fileName = Path.GetFileName(fileNames[i]);
                if (string.IsNullOrWhiteSpace(fileName)) fileName = fileNames[i];
                dgv.Rows.Add(fileNames[i], fileName);
            }

            // Saving before the reload keeps the file as the single source; the reload then
            // rebuilds thumbnails, colours and counts.
            SavePlaylist();
            LoadPlayList();
        }

        /// <summary>
        /// Rebuilds the grid from playListCK_N.xml for cG.iPlaylist. A missing file leaves the grid
        /// empty and returns before thumbnails or selection styling run. A missing child element
        /// leaves that cell null.
        /// </summary>
        private void LoadPlayList()
        {
            btnPlay.Visible = false;
            dgv.Rows.Clear();
            // üst sekme playlist satır sayıları göster
            LoadPlaylistMediaCounts();

            string filePath = "common/data/playListCK_" + cG.iPlaylist.ToString() + ".xml";
            if (!System.IO.File.Exists(filePath))
            {
                Console.WriteLine("Dosya bulunamadı.");
                return;
            }

            XDocument doc = XDocument.Load(filePath);
            var items = doc.Element("Playlist")?.Elements("Item");
            if (items != null)
            {
                foreach (var item in items)
                {
                    int rowIndex = dgv.Rows.Add();
                    var row = dgv.Rows[rowIndex];
                    row.Cells["colFileName"].Value = item.Element("FileName")?.Value;
                    row.Cells["colThumbnail"].Value = item.Element("Thumbnail")?.Value;
                    row.Cells["colPlay"].Value = item.Element("Play")?.Value;
                    row.Cells["colTimePosition"].Value = item.Element("TimePosition")?.Value;
                    row.Cells["colPath"].Value = item.Element("Path")?.Value;
                    row.Cells["C6"].Value = item.Element("C6")?.Value;
                    row.Cells["C7"].Value = item.Element("C7")?.Value;
                }
            }

            foreach (DataGridViewRow row in dgv.Rows)
            {
                var valuePath = row.Cells["colPath"].Value;

                // file name column: image file name color should be dark gray
                string checkExt = System.IO.Path.GetExtension(valuePath?.ToString() ?? "").ToLower();
                // Only the file extension is checked, case-insensitively, so a .JPG path also gets
                // the dark gray name.
                if (checkExt == ".jpeg" || checkExt == ".jpg" || checkExt == ".gif" || checkExt == ".png" || checkExt == ".bmp")
                {
                    dgv.Rows[row.Index].Cells["colFileName"].Style.ForeColor = Color.DarkGray;
                }

                // path column: invalid file name color should be black (default: black)
                if (valuePath == null)
                {
                    dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = Color.Black;
                    continue;
                }
                // The path cell gets the form's foreground colour when the file exists and black
                // when it does not or the value is null.
                if (System.IO.File.Exists(valuePath.ToString())) dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = this.ForeColor;
                else dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = Color.Black;
            }

            if (dgv.RowCount > 0)
            {
                // first row selection highlight color should be red
                if (dgv.Rows.Count > 0 && dgv.Rows[0].Cells["colPath"].Value != null && System.IO.File.Exists(dgv.Rows[0].Cells["colPath"].Value.ToString()))
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
                }

                // play button placement moved for first loaded playlist
                btnPlay.Left = (dgv.GetCellDisplayRectangle(dgv.Rows[0].Cells["colPlay"].ColumnIndex, 0, false).Left) + dgv.Left;
                btnPlay.Top = (dgv.GetCellDisplayRectangle(dgv.Rows[0].Cells["colPlay"].ColumnIndex, 0, false).Top) + dgv.Top;
                btnPlay.Width = dgv.GetCellDisplayRectangle(dgv.Rows[0].Cells["colPlay"].ColumnIndex, 0, false).Width - 2;
                btnPlay.Height = dgv.GetCellDisplayRectangle(dgv.Rows[0].Cells["colPlay"].ColumnIndex, 0, false).Height - 2;
                if (dgv.SelectedRows.Count > 0) btnPlay.Visible = true;
                btnPlay.BringToFront();
            }
            else
            {
                btnPlay.Visible = false;
                btnPlay.SendToBack();
            }

            // The selection handler runs last so that colours and the Play button match the
            // current row after the rebuild.
            ShowThumbnails();
            dgvPlaylist_SelectionChanged(dgv, null);
        }

        /// <summary>
        /// Overwrites the current playlist file with every non-new row in grid order, so the grid
        /// order is the play order. Null cells are written as empty elements; after a reload an
        /// empty Path is "", not null, and takes the file-missing branch of the selection handler.
        /// </summary>
        private void SavePlaylist()
        {
            string filePath = "common/data/playListCK_" + cG.iPlaylist.ToString() + ".xml";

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
            // playlist kaydedildikten sonra üst sekmeyi güncelle
            LoadPlaylistMediaCounts();
        }

        /// <summary>
        /// Writes the grid error message to the console and sets ThrowException to false, so the
        /// exception is not thrown.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Console.WriteLine("Hata: " + e.Exception.Message);
            e.ThrowException = false;
        }

        /// <summary>
        /// Makes the clicked cell current, including on a right click, then applies the same
        /// colours and Play-button placement as dgvPlaylist_SelectionChanged. A header click (index
        /// -1) leaves the current cell unchanged.
        /// </summary>
        private void dgvPlaylist_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
            if (dgv.CurrentRow != null)
            {
                var valuePath = dgv.CurrentRow.Cells["colPath"].Value;
                if (valuePath == null)
                {
                    // selected row highlight color -> red-white
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                    return;
                }
                if (System.IO.File.Exists(valuePath.ToString()))
                {
                    // selected row highlight color -> red
                    dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(64, 0, 0);
                    // play button display position moving
                    btnPlay.Left = (dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Left) + dgv.Left;
                    btnPlay.Top = (dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Top) + dgv.Top;
                    btnPlay.Width = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Width - 2;
                    btnPlay.Height = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Height - 2;
                    if (dgv.SelectedRows.Count > 0) btnPlay.Visible = true;
                    // btnPlay goes to the back first and the grid after it, which leaves the
                    // button directly above the grid and below every other control.
                    btnPlay.SendToBack();
                    dgv.SendToBack();
                }
                else
                {
                    // selected row highlight color -> red-white
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                    btnPlay.Visible = false;
                }
            }
            return;
        }

        /// <summary>
        /// Starts a move once the pointer leaves the drag box with the left button held. The row
        /// object itself is the drag data; DoDragDrop returns only after the drop or cancel.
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
            // HitTest gives -1 for headers and empty grid space, and then no drag box is set.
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

        private void dgvPlaylist_DragOver(object sender, DragEventArgs e)
        {
            // Every drag is offered Move; DragDrop then acts only on data that is a
            // DataGridViewRow.
            e.Effect = DragDropEffects.Move;
        }

        private void dgvPlaylist_DragDrop(object sender, DragEventArgs e)
        {
            // As with adding and deleting, the order stays while anything plays: moving a row
            // would shift iPlayedRow onto another clip.
            if (cG.iStartPlaylistCK + cG.iVideoPlayedCK > 0) return;
            try
            {
                // DragEventArgs coordinates are in screen space, so they are converted before the
                // hit test.
                Point clientPoint = dgv.PointToClient(new Point(e.X, e.Y));
                rowIndexOfItemUnderMouseToDrop = dgv.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
                if (e.Effect == DragDropEffects.Move && rowIndexOfItemUnderMouseToDrop >= 0)
                {
                    DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                    if (rowToMove != null)
                    {
                        // The row is removed first and then inserted at the target index, which is
                        // still valid in the shorter list. With rows A,B,C,D and B dropped on D:
                        // the removal gives A,C,D and the insert at 3 gives A,C,D,B. A drop below
                        // the last row hits -1 and does nothing.
                        dgv.Rows.RemoveAt(rowIndexFromMouseDown);
                        dgv.Rows.Insert(rowIndexOfItemUnderMouseToDrop, rowToMove);
                        SavePlaylist();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Sürükle bırak işleminde bir hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Expects filePath to belong to the grid's current row, because that row becomes
        /// iPlayedRow. An existing file hides the editing buttons, clears the old row's position,
        /// resets the taskbar counter, plays and starts the position timer.
        /// </summary>
        public void PlayerPlay(string filePath)
        {
            if (File.Exists(filePath))
            {
                btnInsertMedia.Visible = false;
                btnDeleteMedia.Visible = false;
                btnDeletePlaylist.Visible = false;

                if (dgv.RowCount > iPlayedRow)
                    dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = "";

                iPlayedRow = dgv.CurrentRow.Index;
                iTaskbarPosition = 0;
                PlayMedia(filePath);
                timerPlayPosition.Enabled = true;
            }
            else
            {
                // path not found while the playlist runs: go to the next item, while some row's
                // file is still there
                if (cG.iStartPlaylistCK == 1 && dgv.Rows.Cast<DataGridViewRow>().Any(r => File.Exists(Convert.ToString(r.Cells["colPath"].Value))))
                {
                    PlayerPlaylistNext();
                }
            }

            return;
        }

        /// <summary>
        /// Passes "Media" for the CK Start setting to cRun.UpdateXML and applies the display mode
        /// read from start.xml, Stretch when ReadXML returns null. A play error is only written to
        /// the console. Audio-only media switches the output panel's background image to tile.
        /// </summary>
        public void PlayMedia(string MediaPath)
        {
            cRun.UpdateXML("start.xml", "SETTINGS", "CK", "Start", "Media");
            ModeDisplay(cRun.ReadXML("start.xml", "SETTINGS", "CK", "DisplayMode") ?? "Stretch");
            myPlayer.Play(MediaPath);
            if (myPlayer.LastError) Console.WriteLine("Medya oynatılamadı: " + myPlayer.LastErrorString);
            else
            {
                if (myPlayer.Has.AudioOnly)
                {
                    panelOutput.BackgroundImageLayout = ImageLayout.Tile;
                }
            }
            return;
        }

        /// <summary>
        /// In list mode it selects the row after the current selection, wrapping to row 0 after the
        /// last: with 3 rows and row 2 selected, 2+1=3 is past index 2, so row 0 plays next.
        /// Outside list mode a finished clip just stops. It needs at least one selected row.
        /// </summary>
        public void PlayerPlaylistNext()
        {
            if (cG.iStartPlaylistCK == 1)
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
                        dgv.Rows[0].Selected = true;
                        dgv.CurrentCell = dgv.Rows[dgv.SelectedRows[0].Index].Cells["colPlay"];
                    }
                }
                // Called directly so the colours and the Play button follow the newly selected row
                // before it plays.
                dgvPlaylist_SelectionChanged(dgv, null);
                PlayerPlay(Convert.ToString(dgv.SelectedRows[0].Cells["colPath"].Value));
            }
            else
            {
                StopMedia();
            }
            return;
        }

        /// <summary>
        /// Three cases for the current row. A null path gives white on red and returns without
        /// touching the Play button. An existing file gives red on dark red and places the button
        /// over the row's Play cell. A missing file gives white on red and hides the button.
        /// </summary>
        private void dgvPlaylist_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentRow != null)
            {
                var valuePath = dgv.CurrentRow.Cells["colPath"].Value;
                if (valuePath == null)
                {
                    // selected row highlight color -> red-white
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                    return;
                }
                if (System.IO.File.Exists(valuePath.ToString()))
                {
                    // selected row highlight color -> red
                    dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(64, 0, 0);
                    // play button display position moving
                    btnPlay.Left = (dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Left) + dgv.Left;
                    btnPlay.Top = (dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Top) + dgv.Top;
                    btnPlay.Width = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Width - 2;
                    btnPlay.Height = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Height - 2;
                    if (dgv.SelectedRows.Count > 0) btnPlay.Visible = true;
                    btnPlay.SendToBack();
                    dgv.SendToBack();
                }
                else
                {
                    // selected row highlight color -> red-white
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                    btnPlay.Visible = false;
                }
            }
            return;
        }

        /// <summary>
        /// A full stop for callers outside the form: both play flags go to 0, both buttons get
        /// their idle look and the editing buttons return. StopMedia does the same except that it
        /// leaves list mode and the Start button alone.
        /// </summary>
        public void CKStopMedia()
        {
            timerPlayPosition.Enabled = false;
            // The taskbar is changed only once the form has a window handle.
            if (this.IsHandleCreated) TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
            cG.iVideoPlayedCK = 0;
            btnPlay.Text = sPlayText;
            btnPlay.BackColor = Color.Aqua;
            btnPlay.ForeColor = Color.MidnightBlue;
            cG.iStartPlaylistCK = 0;
            btnStartPlaylist.Text = sPlaylistStartText;
            btnStartPlaylist.BackColor = Color.Aqua;
            btnStartPlaylist.ForeColor = Color.MidnightBlue;
            btnDeletePlaylist.Visible = true;
            btnInsertMedia.Visible = true;
            btnDeleteMedia.Visible = true;
            myPlayer.Stop();
            if (dgv.RowCount > iPlayedRow) dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = "";
            return;
        }

        /// <summary>
        /// Stops single-clip playback only. Callers that also end list mode reset iStartPlaylistCK
        /// and the Start button themselves.
        /// </summary>
        private void StopMedia()
        {
            timerPlayPosition.Enabled = false;
            if (this.IsHandleCreated) TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
            cG.iVideoPlayedCK = 0;
            btnPlay.Text = sPlayText;
            btnPlay.BackColor = Color.Aqua;
            btnPlay.ForeColor = Color.MidnightBlue;
            btnDeletePlaylist.Visible = true;
            btnInsertMedia.Visible = true;
            btnDeleteMedia.Visible = true;
            myPlayer.Stop();
            if (dgv.RowCount > iPlayedRow) dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = "";
            return;
        }

        /// <summary>
        /// First calls the main form's CKStopCamera, CKStopCapture and CKTimerPulseStart("Media").
        /// The button text chooses the action. On Play it leaves list mode, stops and, if the
        /// current row's file exists, sets iVideoPlayedCK to 1 and plays that clip. On Stop it
        /// stops and calls the main form's CKSetTransparent and CKTimerPulseStop.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.CKStopCamera();
            cG.f_MAIN.CKStopCapture();
            cG.f_MAIN.CKTimerPulseStart("Media");
            string item = (sender as Button).Text;
            if (item == sPlayText)
            {
                cG.iStartPlaylistCK = 0;
                btnStartPlaylist.Text = sPlaylistStartText;
                btnStartPlaylist.BackColor = Color.Aqua;
                btnStartPlaylist.ForeColor = Color.MidnightBlue;
                StopMedia();
                if (dgv.CurrentRow != null && dgv.CurrentRow.Cells["colPath"].Value != null && System.IO.File.Exists(dgv.CurrentRow.Cells["colPath"].Value.ToString()))
                {
                    btnPlay.Text = sStopText;
                    btnPlay.BackColor = Color.Crimson;
                    btnPlay.ForeColor = Color.White;
                    // Set before PlayerPlay so the editing handlers already see playback. With
                    // list mode off, the end of this clip leads to StopMedia.
                    cG.iVideoPlayedCK = 1;
                    PlayerPlay(Convert.ToString(dgv.CurrentRow.Cells["colPath"].Value));
                }
            }
            else
            {
                StopMedia();
                cG.f_MAIN.CKSetTransparent();
                cG.f_MAIN.CKTimerPulseStop();
            }
            return;
        }

        /// <summary>
        /// Runs at the timer's default 100 ms interval while either flag is set. The taskbar
        /// counter goes 1..64 and wraps from 64 back to 1, so the bar cycles rather than showing
        /// real progress. The row's cell gets the text of lblValuePos.
        /// </summary>
        private void timerPlayPosition_Tick(object sender, EventArgs e)
        {
            if (cG.iStartPlaylistCK + cG.iVideoPlayedCK > 0)
            {
                if (dgv.RowCount > iPlayedRow)
                {
                    iTaskbarPosition++;
                    if (iTaskbarPosition > 64)
                    {
                        iTaskbarPosition = 1;
                    }

                    if (this.IsHandleCreated) TaskbarManager.Instance.SetProgressValue(iTaskbarPosition, 64);
                    dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = CurrentVideoPosition();
                }
            }
        }

        /// <summary>
        /// Returns the hidden label that the position handler fills with time to end or to stop, so
        /// the Time Position column shows remaining time, for example "00:01:30" with 90 seconds
        /// left.
        /// </summary>
        public string CurrentVideoPosition()
        {
            return lblValuePos.Text;
        }

        /// <summary>
        /// Player positions come in ticks and are shown as hh:mm:ss, so 2 h 5 min is "02:05:00"; hh
        /// holds only the hours part, and whole days are dropped. Track mode uses time from begin
        /// and to end, the other mode from start and to stop. Both labels stay hidden and serve as
        /// storage.
        /// </summary>
        private void MyPlayer_MediaPositionChanged(Object sender, PositionEventArgs e)
        {
            lock (_lock)
            {
                if (_posTimerBusy) return;
                _posTimerBusy = true;

                // Media Track Position
                if (myPlayer.Sliders.Position.Mode == PositionSliderMode.Track)
                {
                    lblPosValue.Text = TimeSpan.FromTicks(e.FromBegin).ToString(@"hh\:mm\:ss");
                    lblValuePos.Text = TimeSpan.FromTicks(e.ToEnd).ToString(@"hh\:mm\:ss");
                }
                // Media Position Progress
                else
                {
                    lblPosValue.Text = TimeSpan.FromTicks(e.FromStart).ToString(@"hh\:mm\:ss");
                    lblValuePos.Text = TimeSpan.FromTicks(e.ToStop).ToString(@"hh\:mm\:ss");
                }
                _posTimerBusy = false;
            }
        }

        /// <summary>
        /// Every stop reason clears iVideoPlayedCK. Only Finished goes on to PlayerPlaylistNext,
        /// which plays the next row in list mode and stops otherwise.
        /// </summary>
        private void MyPlayer_MediaEnded(object sender, EndedEventArgs e)
        {
            switch (e.StopReason)
            {
                case StopReason.Finished:
                    cG.iVideoPlayedCK = 0;
                    PlayerPlaylistNext();
                    break;

                case StopReason.AutoStop:
                    cG.iVideoPlayedCK = 0;
                    break;

                case StopReason.UserStop:
                    cG.iVideoPlayedCK = 0;
                    break;

                case StopReason.Error:
                    cG.iVideoPlayedCK = 0;
                    break;
            }
            return;
        }

        /// <summary>
        /// Maps the combo's names to player display modes. "Stretch", an empty string and any
        /// unknown text all give Stretch.
        /// </summary>
        public void ModeDisplay(string sMode)
        {
            switch (sMode)
            {
                case "Center":
                    myPlayer.Display.Mode = DisplayMode.Center;
                    break;

                case "CoverCenter":
                    myPlayer.Display.Mode = DisplayMode.CoverCenter;
                    break;

                case "Original":
                    myPlayer.Display.Mode = DisplayMode.Original;
                    break;

                case "SizeToFit":
                    myPlayer.Display.Mode = DisplayMode.SizeToFit;
                    break;

                case "SizeToFitCenter":
                    myPlayer.Display.Mode = DisplayMode.SizeToFitCenter;
                    break;

                case "ZoomCenter":
                    myPlayer.Display.Mode = DisplayMode.ZoomCenter;
                    break;

                default:
                    myPlayer.Display.Mode = DisplayMode.Stretch;
                    break;
            }
            return;
        }

        /// <summary>
        /// Switches on cG.iStartPlaylistCK. Value 0 starts the list only if the current row's file
        /// exists: it sets the flag to 1, shows the Finish look, resets the Play button and plays
        /// from that row, and MediaEnded carries the list on. Value 1 ends list mode, stops and
        /// calls the main form's CKTimerPulseStop and CKSetTransparent.
        /// </summary>
        private void btnStartPlaylist_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.CKStopCamera();
            cG.f_MAIN.CKStopCapture();
            cG.f_MAIN.CKTimerPulseStart("Media");
            switch (cG.iStartPlaylistCK)
            {
                case 0:
                    if (dgv.CurrentRow != null)
                    {
                        // start only when the selected file exists
                        if (dgv.CurrentRow != null && dgv.CurrentRow.Cells["colPath"].Value != null && System.IO.File.Exists(dgv.CurrentRow.Cells["colPath"].Value.ToString()))
                        {
                            cG.iStartPlaylistCK = 1;
                            btnStartPlaylist.Text = sPlaylistFinishText;
                            btnStartPlaylist.BackColor = Color.Crimson;
                            btnStartPlaylist.ForeColor = Color.White;
                            cG.iVideoPlayedCK = 0;
                            btnPlay.Text = sPlayText;
                            btnPlay.BackColor = Color.Aqua;
                            btnPlay.ForeColor = Color.Navy;
                            PlayerPlay(Convert.ToString(dgv.CurrentRow.Cells["colPath"].Value));
                        }
                    }
                    break;

                case 1:
                    cG.iStartPlaylistCK = 0;
                    btnStartPlaylist.Text = sPlaylistStartText;
                    btnStartPlaylist.BackColor = Color.Aqua;
                    btnStartPlaylist.ForeColor = Color.MidnightBlue;
                    StopMedia();
                    cG.f_MAIN.CKTimerPulseStop();
                    cG.f_MAIN.CKSetTransparent();
                    break;
            }
            return;
        }

        /// <summary>
        /// Shows the chosen mode on the covering button, writes it to start.xml and configCK.xml,
        /// and applies it to the player at once, so a clip already playing changes too.
        /// </summary>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnCombo.Text = cmbMode.Text;
            cRun.UpdateXML("start.xml", "SETTINGS", "CK", "DisplayMode", cmbMode.Text);
            cRun.UpdateXML("configCK.xml", "CONFIG", "DisplayMode", "displayMode", cmbMode.Text);
            ModeDisplay(cmbMode.Text);
        }

        /// <summary>
        /// Crimson means muted: a click switches to Lime with volume 1 and saves "On", or to
        /// Crimson with volume 0 and saves "Off". The constructor reads this same setting back.
        /// </summary>
        private void cmdVolumeIO_Click(object sender, EventArgs e)
        {
            if (cmdVolumeIO.FlatAppearance.BorderColor == Color.Crimson)
            {
                cmdVolumeIO.FlatAppearance.BorderColor = Color.Lime;
                myPlayer.Audio.Volume = 1;
                cRun.UpdateXML("start.xml", "SETTINGS", "MEDIAPLAYER", "Volume", "On");
            }
            else
            {
                cmdVolumeIO.FlatAppearance.BorderColor = Color.Crimson;
                myPlayer.Audio.Volume = 0;
                cRun.UpdateXML("start.xml", "SETTINGS", "MEDIAPLAYER", "Volume", "Off");
            }
            dgv.Focus();
            return;
        }

        /// <summary>
        /// Saves an empty Playlist element, so the file stays with zero items and the tab count
        /// goes blank.
        /// </summary>
        private void btnDeletePlaylist_Click(object sender, EventArgs e)
        {
            dgv.Rows.Clear();
            btnPlay.Visible = false;
            SavePlaylist();
            return;
        }

        /// <summary>
        /// Toggles cG.bBack2GamePlaylistEnd and shows it as Lime (true) or Crimson (false). The
        /// button starts hidden in the designer.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // playlist ends variant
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
            return;
        }

        /// <summary>
        /// The button covers cmbMode, so this opens the combo's list for it.
        /// </summary>
        private void btnCombo_Click(object sender, EventArgs e)
        {
            cmbMode.DroppedDown = true;
            return;
        }
    }
}
