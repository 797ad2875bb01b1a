/*
 * Keeps six ad playlists in the XML files common/data/playListAd_0.xml to playListAd_5.xml, shows
 * the chosen one in the grid with a shell thumbnail per row, and plays the rows through a
 * PVS.MediaPlayer Player whose video goes to a panel taken from the main form. Two shared flags
 * gate everything: cG.iStartPlaylistAd is 1 while a playlist runs and cG.iVideoPlayedAd is 1 while
 * a single clip runs, and adding, deleting, reordering or switching lists returns early while
 * their sum is above zero. Play and Start Playlist both lead to PlayerPlay and PlayMedia, and a
 * Finished end event calls PlayerPlaylistNext, which selects the next row and calls PlayerPlay
 * again, wrapping to row 0. While anything plays, a timer copies the remaining time into the
 * played row. The constructor builds the player, and ShowForm must run before any playback because
 * it assigns the output panel.
 */
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Taskbar;
using PVS.MediaPlayer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public partial class frmAdMedia : Form
    {
        /// <summary>
        /// Taken only by MyPlayer_MediaPositionChanged, together with _posTimerBusy, so that two
        /// position updates cannot write the time labels at once.
        /// </summary>
        private readonly object _lock = new object();

        // Taskbar
        int iTaskbarPosition = 0;

        /// <summary>
        /// Grid index of the row now playing. PlayerPlay sets it from the current row, and the
        /// timer, StopMedia and AdStopMedia use it to write or clear that row's time cell, always
        /// checking it against RowCount first.
        /// </summary>
        private int iPlayedRow;
        /// <summary>
        /// The four texts below come from lang.xml in LoadLanguage. btnPlay_Click compares the
        /// button text against sPlayText to choose between starting and stopping.
        /// </summary>
        private string sPlayText;
        private string sStopText;
        private string sPlaylistStartText;
        private string sPlaylistFinishText;

        /// <summary>
        /// Step order matters: the designer controls must exist first, then the player, and only
        /// then can cmbMode.Text be set, because choosing an item can raise SelectedIndexChanged,
        /// which calls ModeDisplay on myPlayer. LoadPlayList runs last so that the grid styling and
        /// columns are already in place.
        /// </summary>
        public frmAdMedia()
        {
            InitializeComponent();

            // Cleared again at the end of every resize, so the borderless form never shows its own
            // scroll bars; only the grid scrolls.
            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;

        // MediaPlayer
        myPlayer = new Player();                                    // MediaPlayer nesnesi
        // With Repeat off, each clip ends with a Finished stop reason, which MyPlayer_MediaEnded
        // turns into the step to the next row.
        myPlayer.Repeat = false;
            myPlayer.SleepDisabled = true;

            // Both handlers are wired once, here. MediaEnded moves the playlist on, and
            // MediaPositionChanged fills the hidden time labels that the timer reads.
            myPlayer.Events.MediaEnded += MyPlayer_MediaEnded;
            myPlayer.Events.MediaPositionChanged += MyPlayer_MediaPositionChanged;
            // Starting volume. If start.xml has Volume set to On, it is raised to full further
            // down.
            myPlayer.Audio.Volume = cG.iMediaVolume;

            // DataGridView tasarımı
            cRun.PaintDataGrid(dgv);

            // OpenFileDialog
            OpenFileWindow = new OpenFileDialog()
            {
                Filter = cG.OPENMEDIA_DIALOG_FILTER,
                FilterIndex = 1,
            };
            // btnInsertMedia_Click builds its own dialog with the same filter, so this one is only
            // configured here.
            OpenFileWindow.Multiselect = true;

            // DataGridView tasarımı
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            // Selection colors are the same as the normal header colors, so a clicked header does
            // not change color.
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Kenarlık stili
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;

            // Resizing is turned off so the fixed 32-pixel header height holds. The resize
            // handler's six-rows layout is computed with this height in place.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 32;

            // Sütun başlıklarının görünürlüğünü açıyoruz
            dgv.ColumnHeadersVisible = true;
            // The rows are reordered by dragging them within the grid, as in the sponsors list.
            dgv.AllowDrop = true;

            // Display Mode Values
            cmbMode.Items.Clear();
            // These strings are the exact keys that ModeDisplay switches on and that are saved to
            // start.xml, so renaming one here means changing it there too.
            cmbMode.Items.AddRange(new object[]
            {
                "Center",
                "CoverCenter",
                "Original",
                "SizeToFit",
                "SizeToFitCenter",
                "Stretch",
                "ZoomCenter"
            });

            // Owner drawing lets the drop-down list use the dark theme; the DrawItem handler below
            // paints each entry.
            cmbMode.DrawMode = DrawMode.OwnerDrawFixed;
            cmbMode.BackColor = Color.FromArgb(37, 37, 37); // Koyu tema
            cmbMode.ForeColor = Color.White;

            // Paints each entry in white text on the dark background. e.Index is -1 while no item
            // is being drawn, so text is drawn only for real items.
            cmbMode.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                // A new brush is created for every item drawn.
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(37, 37, 37)), e.Bounds);
                if (e.Index >= 0)
                {
                    e.Graphics.DrawString(cmbMode.Items[e.Index].ToString(),
                        e.Font, Brushes.White, e.Bounds);
                }
                e.DrawFocusRectangle();
            };

            // Son combo selectedvalue        
            cmbMode.Text = cRun.ReadXML("start.xml", "SETTINGS", "Ad", "DisplayMode");
            // When start.xml has no DisplayMode value, or one that matches no item, Text stays
            // empty, and the default becomes Stretch.
            if (cmbMode.Text.Length < 1)
                cmbMode.Text = "Stretch";

            //
            if (cRun.ReadXML("start.xml", "SETTINGS", "MEDIAPLAYER", "Volume") == "On")
            {
                // The button's border color holds the mute state: Lime means sound is on, Crimson
                // means off. cmdVolumeIO_Click reads that color to decide which way to switch.
                cmdVolumeIO.FlatAppearance.BorderColor = Color.Lime;
                myPlayer.Audio.Volume = 1.0f;
            }

            // Language texts are loaded before the playlist so the buttons and grid headers are
            // already named when the rows appear.
            LoadLanguage();
            // Loads playlist cG.iPlaylist, fills the count labels over the six buttons and places
            // the Play button.
            LoadPlayList();
        }

        /// <summary>
        /// Routes the player's video to the panel the main form returns. PlayMedia also uses
        /// panelOutput for audio-only files, so this must run before any playback.
        /// </summary>
        public void ShowForm()
        {
            panelOutput = cG.f_MAIN.AdGetPanel();
            myPlayer.Display.Window = panelOutput; //Oynatma nesne penceresinin tutamacı

            Show();
            BringToFront();
        }

        /// <summary>
        /// Each text is read from LANG, then the key element, then the element named by cG.sLang.
        /// If any level is missing, the English text after ?? is used instead. If lang.xml does not
        /// exist, nothing runs, and the fields and the designer texts stay as they are.
        /// </summary>
        private void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                XDocument xDocPlayList = XDocument.Load(@"common/xml/lang.xml");

                // startText
                sPlayText = xDocPlayList.Element("LANG")?.Element("Play")?.Element(cG.sLang)?.Value ?? "Play";
                // The same key, Play, also names the colPlay header further down.
                sStopText = xDocPlayList.Element("LANG")?.Element("Stop")?.Element(cG.sLang)?.Value ?? "Stop";
                sPlaylistStartText = xDocPlayList.Element("LANG")?.Element("Start")?.Element(cG.sLang)?.Value ?? "Start";
                sPlaylistFinishText = xDocPlayList.Element("LANG")?.Element("Finish")?.Element(cG.sLang)?.Value ?? "Finish";

                // The start text shown on the playlist button is the one AdStopMedia, StopMedia
                // and btnStartPlaylist_Click set again whenever playback ends.
                btnStartPlaylist.Text = sPlaylistStartText;
                btnInsertMedia.Text = xDocPlayList.Element("LANG")?.Element("AddClip")?.Element(cG.sLang)?.Value ?? "Add Clip";
                btnDeleteMedia.Text = xDocPlayList.Element("LANG")?.Element("DeleteClip")?.Element(cG.sLang)?.Value ?? "Delete Clip";
                btnPlay.Text = sPlayText;
                btnDeletePlaylist.Text = xDocPlayList.Element("LANG")?.Element("DeleteList")?.Element(cG.sLang)?.Value ?? "Delete List";


                // Columns are looked up by their designer names, so renaming a column in the
                // designer also means changing these strings.
                dgv.Columns["colFileName"].HeaderText = xDocPlayList.Element("LANG")?.Element("FileName")?.Element(cG.sLang)?.Value ?? "File Name";
                dgv.Columns["colThumbnail"].HeaderText = xDocPlayList.Element("LANG")?.Element("Thumbnail")?.Element(cG.sLang)?.Value ?? "Thumbnail";
                dgv.Columns["colPlay"].HeaderText = xDocPlayList.Element("LANG")?.Element("Play")?.Element(cG.sLang)?.Value ?? "Play";
                dgv.Columns["colTimePosition"].HeaderText = xDocPlayList.Element("LANG")?.Element("Position")?.Element(cG.sLang)?.Value ?? "Position";

                // A new ToolTip replaces the designer one, and only btnReturn gets a tip.
                toolTip = new ToolTip();
                toolTip.SetToolTip(btnReturn, xDocPlayList.Element("LANG")?.Element("Back2GameAfterFinish")?.Element(cG.sLang)?.Value ?? "Return to Scoreboard Screen When Playlist Ends");
            }
        }

        /// <summary>
        /// Called from outside to sync btnReturn's border with cG.bBack2GamePlaylistEnd: Crimson
        /// when false, Lime when true. It then gives the grid keyboard focus.
        /// </summary>
        public void SetFocus()
        {
            if (cG.bBack2GamePlaylistEnd == false)
            {
                cG.bBack2GamePlaylistEnd = false; ;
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
        /// Lays the form out from ClientSize: the playlist bar stretches across the top, pBottom
        /// sits on the bottom edge, and the grid fills the space between them with a 6-pixel gap on
        /// each side.
        /// </summary>
        private void frmMediaPlayer_Resize(object sender, EventArgs e)
        {
            // pPlaylists
            pPlaylists.Location = new Point(0, 0); //+
            pPlaylists.Size = new Size(ClientSize.Width - 2, 32);

            // pBottom
            pBottom.Location = new Point(1, ClientSize.Height - pBottom.Height - 1);
            pBottom.Size = new Size(ClientSize.Width - 2, pBottom.Height);
           

            // Keeps the delete-playlist button 12 pixels from the right edge whatever the width.
            btnDeletePlaylist.Left = ClientSize.Width - btnDeletePlaylist.Width - 12;
            
            dgv.Location = new Point(6, pPlaylists.Top + pPlaylists.Height + 6);
            dgv.Width = ClientSize.Width - 6;
            dgv.Height = pBottom.Top - dgv.Top - 6;

            dgv.ScrollBars = ScrollBars.Vertical;
            // The Play button is hidden because its position depends on the old cell rectangles.
            // Selecting a row places it again.
            btnPlay.Visible = false;

            // 6 satır olacak şekilde
            int iCellHeight = dgv.Height / 6;
            // Row height is the grid height split into six rows, capped at 64. For example, a
            // 300-pixel grid gives 50, and a 500-pixel grid gives 83, which is capped to 64.
            if (iCellHeight > 64)
            {
                iCellHeight = 64; // Tavan    
            }
            dgv.RowTemplate.Height = iCellHeight;
            // The thumbnail column follows a 16:9 shape, so a 50-pixel row gives 50*16/9 = 88, and
            // a 64-pixel row gives 113 with integer division.
            dgv.Columns["colThumbnail"].Width = iCellHeight * 16 / 9;

            // Genişlikler
            dgv.Columns["colPlay"].Width = 108;
            // The file name column gets what is left after the fixed Play (108) and position (128)
            // columns, 8 pixels, and the thumbnail. For example, 782 - 128 - 108 - 8 - 113 = 425,
            // which is capped to 384.
            dgv.Columns["colTimePosition"].Width = 128;

            // "Görsel/Play/Zaman" a ilave olarak ...
            // thumbnail = 64 x 16/9 = 114
            int iRest = dgv.Width - 128 - 108 - 8 - dgv.Columns["colThumbnail"].Width;
            if (iRest > 384)
            {
                iRest = 384;
            }
            dgv.Columns["colFileName"].Width = iRest;

            // Satır yükseklikleri
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // RowTemplate only affects rows added later, so existing rows are set one by one.
                row.Height = iCellHeight;
            }

            // cmbMode and btnCombo share one spot at the right. btnCombo lies on top and shows the
            // chosen mode, and clicking it opens the list under it.
            cmbMode.Left = ClientSize.Width - cmbMode.Width - 14;
            btnCombo.Left = cmbMode.Left;

            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        /// <summary>
        /// Can be called from any thread. A call from off the UI thread is re-sent to it through
        /// Invoke. The string is the playlist number as shown on the buttons, "1" to "6".
        /// </summary>
        public void PlayPlaylist(string Pl)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(PlayPlaylist), Pl);
            }
            else
            {
                // "1" and any text not listed both select the first playlist.
                switch (Pl)
                {
                    default:
                        PlayListSelect(btnPlaylist00, null);
                        break;

                    case "2":
                        PlayListSelect(btnPlaylist01, null);
                        break;

                    case "3":
                        PlayListSelect(btnPlaylist02, null);
                        break;

                    case "4":
                        PlayListSelect(btnPlaylist03, null);
                        break;

                    case "5":
                        PlayListSelect(btnPlaylist04, null);
                        break;

                    case "6":
                        PlayListSelect(btnPlaylist05, null);
                        break;
                }
                // Acts like a click on Start Playlist. If a playlist is already running,
                // PlayListSelect has returned early and this click stops that playlist instead of
                // starting a new one.
                btnStartPlaylist_Click(null, null);
            }
        }

        /// <summary>
        /// Switches the grid to one of the six playlists. It does nothing while a playlist or
        /// single clip plays, so the playing list cannot be swapped out.
        /// </summary>
        private void PlayListSelect(object sender, EventArgs e)
        {
            if (cG.iStartPlaylistAd + cG.iVideoPlayedAd > 0)
            {
                return;
            }
            // All six buttons are reset first, so only the chosen one shows the dark color.
            btnPlaylist00.BackColor = Color.RoyalBlue;
            btnPlaylist01.BackColor = Color.RoyalBlue;
            btnPlaylist02.BackColor = Color.RoyalBlue;
            btnPlaylist03.BackColor = Color.RoyalBlue;
            btnPlaylist04.BackColor = Color.RoyalBlue;
            btnPlaylist05.BackColor = Color.RoyalBlue;

            // The button name picks the index: btnPlaylist03 sets cG.iPlaylist to 3, which
            // LoadPlayList turns into playListAd_3.xml. Any other name leaves cG.iPlaylist
            // unchanged and just reloads it.
            string btnPlaylist = ((Button)sender).Name;
            switch (btnPlaylist)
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
                default:
                    break;
            }

            LoadPlayList();
        }

        /// <summary>
        /// Counts every FileName element anywhere in the file, which is one per saved Item. A
        /// missing file counts as 0.
        /// </summary>
        private int GetRowCountFromFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return 0; // Dosya yoksa 0 döndür
            }
            XDocument xDoc = XDocument.Load(filePath);
            int itemCount = xDoc.Descendants("FileName").Count(); // FileName sayısını al
            return itemCount;
        }

        // Playlist File > Row Count Info
        private void LoadPlaylistMediaCounts()
        {
            // The six small labels sit above the playlist buttons, in the same order, and show how
            // many items each playlist file holds.
            Label[] labels = new[]
            {
        lbl_00, lbl_01, lbl_02, lbl_03, lbl_04, lbl_05
    };

            for (int i = 0; i < labels.Length; i++)
            {
                string filePath = $"common/data/playListAd_{i}.xml";
                if (File.Exists(filePath))
                {
                    int count = GetRowCountFromFile(filePath);
                    // A count of 0 shows an empty label rather than "0".
                    labels[i].Text = count > 0 ? count.ToString() : string.Empty;
                }
                else // Dosya yoksa
                {
                    labels[i].Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Replaces each row's thumbnail cell with a 400 x 300 image, which the Stretch layout then
        /// scales into the cell. Any value loaded from XML for this column is overwritten here.
        /// </summary>
        private void ShowThumbnails()
        {
            colThumbnail.ImageLayout = DataGridViewImageCellLayout.Stretch;

            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Dosyanın tam yolu, örn: row.Cells["colPath"].Value (önemli: tam yol olmalı)
                string filePath = row.Cells["colPath"].Value?.ToString(); // Tam yol

                // A null or missing path goes through GetFileThumbnail's File.Exists check and
                // gets the red placeholder.
                row.Cells["colThumbnail"].Value = GetFileThumbnail(filePath, 400, 300);
            }
        }

        /// <summary>
        /// Asks the Windows shell for the file's large thumbnail through the API Code Pack and
        /// scales it to width x height, without keeping its aspect ratio. A missing file, a null
        /// bitmap or any exception gives the same solid red placeholder, so callers always get an
        /// image.
        /// </summary>
        public static Image GetFileThumbnail(string filePath, int width, int height)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    return GeneratePlaceholderImage(width, height);
                }

                using (ShellFile shellFile = ShellFile.FromFilePath(filePath))
                {
                    Bitmap bmp = shellFile.Thumbnail.LargeBitmap; // 256 × 256
                    if (bmp != null)
                    {
                        // Makes a new scaled copy, so the returned image stays valid after the
                        // ShellFile is disposed.
                        return new Bitmap(bmp, new Size(width, height)); // Varsa thumbnail'ı döndür
                    }
                }
            }
            catch (Exception)
            {
                return GeneratePlaceholderImage(width, height);
            }
            // Eğer thumbnail alınamazsa, bir placeholder oluştur
            return GeneratePlaceholderImage(width, height);
        }

        // Eğer thumbnail yoksa, düz bir renk ile placeholder döndürme
        private static Image GeneratePlaceholderImage(int width, int height)
        {
            // Placeholder resmi oluştur (örneğin, düz bir renk gönderelim)
            Bitmap bmp = new Bitmap(width, height);
            // The placeholder is a new width x height bitmap filled with red, so a red cell marks
            // a row whose file could not be read.
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Red); // Kırmızı placeholder renk
            }
            return bmp;
        }

        /// <summary>
        /// Locked while anything plays. Chosen files are appended to the current list, saved, then
        /// reloaded.
        /// </summary>
        private void btnInsertMedia_Click(object sender, EventArgs e)
        {
            if (cG.iStartPlaylistAd + cG.iVideoPlayedAd > 0)
            {
                return;
            }
            // Açılacak olan dosya penceresi başlığı
            using (OpenFileDialog fileDialog = new OpenFileDialog
            {
                Filter = cG.OPENMEDIA_DIALOG_FILTER,
                FilterIndex = 1,
                Multiselect = true,
                Title = "Select Media File"
            })
            {
                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    AddToPlaylist(fileDialog.FileNames);
                }
            }
        }

        /// <summary>
        /// Removes only the first selected row, then saves the shortened list back to the current
        /// playlist file and hides the Play button until a new selection places it.
        /// </summary>
        private void btnDeleteMedia_Click(object sender, EventArgs e)
        {
            if(cG.iStartPlaylistAd + cG.iVideoPlayedAd > 0)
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
        /// Each file becomes a row with its full path in the hidden colPath, the first designer
        /// column, and its name in colFileName. For example, C:\clips\a.mp4 shows as a.mp4. A path
        /// with no file name part, such as one ending in a separator, shows in full.
        /// </summary>
        private void AddToPlaylist(string[] fileNames)
        {
            for (int i = 0; i < fileNames.Length; i++)
            {
                string fileName = Path.GetFileName(fileNames[i]);
                if (string.IsNullOrWhiteSpace(fileName)) fileName = fileNames[i];
                dgv.Rows.Add(fileNames[i], fileName);
            }
            // Saving before reloading is required: LoadPlayList rebuilds the grid from the file,
            // so rows not yet saved would be lost. The reload also adds the colors and thumbnails.
            SavePlaylist();
            LoadPlayList();
        }

        /// <summary>
        /// Rebuilds the grid from playListAd_&lt;cG.iPlaylist&gt;.xml and refreshes the six count
        /// labels. A missing file leaves the grid empty. Each Item element becomes one row, and a
        /// missing child element becomes a null cell.
        /// </summary>
        private void LoadPlayList()
        {
            btnPlay.Visible = false;
            dgv.Rows.Clear();
            LoadPlaylistMediaCounts();

            string filePath = $"common/data/playListAd_{cG.iPlaylist}.xml";
            if (!System.IO.File.Exists(filePath))
            {
                System.Console.WriteLine("Dosya bulunamadı.");
                return;
            }

            XDocument xDoc = XDocument.Load(filePath);

            // Playlist elemanlarını seç
            var items = xDoc.Element("Playlist")?.Elements("Item");

            // Without a Playlist root the items are null, and the grid stays empty apart from the
            // styling and button steps that follow.
            if (items != null)
            {
                foreach (var item in items)
                {
                    int rowIndex = dgv.Rows.Add();
                    DataGridViewRow row = dgv.Rows[rowIndex];

                    row.Cells["colFileName"].Value = item.Element("FileName")?.Value;
                    row.Cells["colThumbnail"].Value = item.Element("Thumbnail")?.Value;
                    row.Cells["colPlay"].Value = item.Element("Play")?.Value;  // kullanabilirsin
                    row.Cells["colTimePosition"].Value = item.Element("TimePosition")?.Value;  // kullanabilirsin
                    row.Cells["colPath"].Value = item.Element("Path")?.Value;

                    row.Cells["C6"].Value = item.Element("C6")?.Value;
                    row.Cells["C7"].Value = item.Element("C7")?.Value;
                }
            }

            foreach (DataGridViewRow row in dgv.Rows)
            {
                object dataValue = row.Cells["colPath"].Value;

                string ext = Path.GetExtension(dataValue?.ToString() ?? "").ToLower();
                // Rows whose path ends in an image extension have their file name shown in dark
                // gray, setting them apart from video and audio rows. The check is
                // case-insensitive through ToLower.
                if (ext == ".jpeg" || ext == ".jpg" || ext == ".gif" || ext == ".png" || ext == ".bmp")
                {
                    dgv.Rows[row.Index].Cells["colFileName"].Style.ForeColor = Color.DarkGray;
                }

                // A null or missing path turns the hidden path cell black, while an existing path
                // takes the form's fore color.
                if (dataValue == null)
                {
                    dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = Color.Black;
                }
                else
                {
                    if (File.Exists(dataValue.ToString()))
                    {
                        dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = ForeColor;
                    }
                    else
                    {
                        dgv.Rows[row.Index].Cells["colPath"].Style.ForeColor = Color.Black; // Dosya mevcut değil, farklı renk
                    }
                }
            }

            if (dgv.RowCount > 0)
            {
                // If the first row's file exists, the selection text is red, matching the
                // selection colors used elsewhere for a playable row.
                if (dgv.Rows.Count > 0 && dgv.Rows[0].Cells["colPath"].Value != null)
                {
                    if (File.Exists(dgv.Rows[0].Cells["colPath"].Value.ToString()))
                    {
                        dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
                    }
                }

                // Play butonu yerleştirme
                btnPlay.Left = dgv.GetCellDisplayRectangle(dgv.Rows[0].Cells["colPlay"].ColumnIndex, 0, false).Left + dgv.Left;
                // The Play button lies over row 0's Play cell, converted from grid to form
                // coordinates, and is 2 pixels smaller each way. A cell that is not on screen
                // gives an empty rectangle.
                btnPlay.Top = dgv.GetCellDisplayRectangle(dgv.Rows[0].Cells["colPlay"].ColumnIndex, 0, false).Top + dgv.Top;
                btnPlay.Width = dgv.GetCellDisplayRectangle(dgv.Rows[0].Cells["colPlay"].ColumnIndex, 0, false).Width - 2;
                btnPlay.Height = dgv.GetCellDisplayRectangle(dgv.Rows[0].Cells["colPlay"].ColumnIndex, 0, false).Height - 2;

                if (dgv.SelectedRows.Count > 0)
                {
                    btnPlay.Visible = true;
                }
                // The button is brought forward only when rows exist. With an empty grid it is
                // hidden and sent back.
                btnPlay.BringToFront();
            }
            else
            {
                btnPlay.Visible = false;
                btnPlay.SendToBack();
            }

            // İçeriği yenile
            ShowThumbnails();
            // Calling the selection handler directly moves the Play button onto the current row
            // and sets its colors, since loading rows may not raise SelectionChanged.
            dgvPlaylist_SelectionChanged(dgv, null);
        }

        /// <summary>
        /// Overwrites playListAd_&lt;cG.iPlaylist&gt;.xml with one Item per grid row, skipping the
        /// new-row placeholder. Each cell is written as text, and a null cell becomes an empty
        /// element, so an empty grid saves a Playlist element with no items.
        /// </summary>
        private void SavePlaylist()
        {
            // Playlist dosyasının yolu
            string itemPath = $"common/data/playListAd_{cG.iPlaylist}.xml";

            // XML belgesi oluştur
            XDocument xDoc = new XDocument(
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
                        )));

            // XML Dosyasını Kaydet
            xDoc.Save(itemPath);

            // Refreshes the six count labels so the count for the list just saved matches the
            // file.
            LoadPlaylistMediaCounts();
        }

        /// <summary>
        /// Writes grid data errors to the console and stops the grid from throwing them, so a bad
        /// cell value does not break loading or painting.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Console.WriteLine("Hata: " + e.Exception.Message);
            e.ThrowException = false; // Hatanın devam etmesini engelle
        }

        /// <summary>
        /// A click first makes the clicked cell current. Header clicks have index -1 and are
        /// skipped. It then repeats the SelectionChanged styling at once, so the Play button moves
        /// onto the clicked row straight away.
        /// </summary>
        private void dgvPlaylist_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Eğer tıklanan satır ve sütun geçerliyse
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Tıklanan hücreyi aktif hücre yap
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }

            // Red text on a dark red background marks a playable row, and white on red marks a row
            // whose path is null or whose file no longer exists.
            if (dgv.CurrentRow != null)
            {
                object dataValue = dgv.CurrentRow.Cells["colPath"].Value;
                if (dataValue == null)
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                }
                else
                {
                    if (File.Exists(dataValue.ToString()))
                    {
                        dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
                        dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(64, 0, 0);

                        // Play butonu yerleştirme
                        btnPlay.Left = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Left + dgv.Left;
                        // The Play button lies over the current row's Play cell, 2 pixels smaller
                        // each way, in form coordinates.
                        btnPlay.Top = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Top + dgv.Top;
                        btnPlay.Width = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Width - 2;
                        btnPlay.Height = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Height - 2;
                        if (dgv.SelectedRows.Count > 0)
                        {
                            btnPlay.Visible = true;
                        }
                        // The order matters: btnPlay goes to the bottom first, then the grid goes
                        // below it, so the button ends up just above the grid but under the panels
                        // and labels.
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

        // Row position Change 
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Row index under the mouse at the last press, or -1. The drop handler removes this row,
        /// so it must still point to the dragged row when the drop arrives.
        /// </summary>
        private int rowIndexFromMouseDown;
        private int rowIndexOfItemUnderMouseToDrop;

        private void dgvPlaylist_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Sadece belirlenen sürükle kutusunun içindeyse sürükle işlemi başlat
                if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    // A drag starts only while the left button is held and the pointer has left
                    // the small box set on mouse down, so plain clicks never start one.
                    if (rowIndexFromMouseDown >= 0 && rowIndexFromMouseDown < dgv.Rows.Count) // Geçerli satır kontrolü
                    {
                        // Sürükle başlat
                        DragDropEffects dropEffect = dgv.DoDragDrop(
                            dgv.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
                    }
                }
            }
        }

        /// <summary>
        /// Records the pressed row and a box of the system drag size centered on the pointer. For
        /// example, a 4 x 4 drag size at (100, 50) gives a box from (98, 48). A press outside any
        /// row sets Rectangle.Empty, which blocks dragging.
        /// </summary>
        private void dgvPlaylist_MouseDown(object sender, MouseEventArgs e)
        {
            // Tıklanan satırın index’ini al
            rowIndexFromMouseDown = dgv.HitTest(e.X, e.Y).RowIndex;

            // HitTest returns -1 for headers and the empty area under the last row.
            if (rowIndexFromMouseDown != -1)
            {
                // Fareyi sürüklemek için minimum sürükleme mesafesini al
                Size dragSize = SystemInformation.DragSize;
                // The box is centered on the press point, so the pointer must move half the drag
                // size in any direction before a drag begins.
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
            {
                dragBoxFromMouseDown = Rectangle.Empty;
            }
        }

        /// <summary>
        /// Every drag over the grid is accepted as a move, including drags from outside, so the
        /// drop handler is the one that checks the data is a row.
        /// </summary>
        private void dgvPlaylist_DragOver(object sender, DragEventArgs e)
        {
            // DataGridView üzerinde sürükleme yapıldığında MOVE efekti aktif et
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// The drop point arrives in screen coordinates and is converted to grid coordinates before
        /// the hit test. Any exception is logged and the grid is left as it was at that point.
        /// </summary>
        private void dgvPlaylist_DragDrop(object sender, DragEventArgs e)
        {
            // As with adding and deleting, the order stays while anything plays: moving a row
            // would shift iPlayedRow onto another clip.
            if (cG.iStartPlaylistAd + cG.iVideoPlayedAd > 0)
            {
                return;
            }
            try
            {
                // Fare koordinatlarını DataGridView'e göre ayarla
                Point clientPoint = dgv.PointToClient(new Point(e.X, e.Y));

                // Sürükleme hedefindeki row index'i al
                rowIndexOfItemUnderMouseToDrop = dgv.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

                // Dropping below the last row gives -1 and does nothing.
                if (e.Effect == DragDropEffects.Move && rowIndexOfItemUnderMouseToDrop >= 0)
                {
                    // Sürüklenen satırı al
                    DataGridViewRow draggedRow = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;

                    if (draggedRow != null)
                    {
                        // Satırı taşı
                        dgv.Rows.RemoveAt(rowIndexFromMouseDown);
                        // The row is removed before it is inserted, so the drop index counts in
                        // the shortened list. For example, with 5 rows, dragging row 1 onto row 3
                        // removes it, and rows 2 and 3 move up to 1 and 2. Reinserting at 3 puts
                        // the dragged row after them. The new order is then saved.
                        dgv.Rows.Insert(rowIndexOfItemUnderMouseToDrop, draggedRow);
                        SavePlaylist();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Sürükle bırak işleminde bir hata oluştu: {ex.Message}");
            }
        }


        /// <summary>
        /// Starts playing one file and remembers the current row as the played row. Editing buttons
        /// are hidden until StopMedia or AdStopMedia shows them again. The previous played row's
        /// time cell is cleared first, so only one row shows a time.
        /// </summary>
        public void PlayerPlay(string filePath)
        {
            if (File.Exists(filePath))
            {
                btnInsertMedia.Visible = false;
                btnDeleteMedia.Visible = false;
                btnDeletePlaylist.Visible = false;
                if (dgv.RowCount > iPlayedRow)
                {
                    dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = "";
                }
                iPlayedRow = dgv.CurrentRow.Index;

                // Taskbar
                iTaskbarPosition = 0;

                // The taskbar counter is reset, then the timer starts, after the play call, to
                // copy the remaining time into the new row.
                PlayMedia(filePath);
                timerPlayPosition.Enabled = true;
            }
            else
            {
                // A missing file is skipped only in playlist mode, while some row's file is still
                // there; a single clip with a missing file does nothing.
                if (cG.iStartPlaylistAd == 1 && dgv.Rows.Cast<DataGridViewRow>().Any(r => File.Exists(Convert.ToString(r.Cells["colPath"].Value))))
                {
                    PlayerPlaylistNext();
                }
            }
        }

        /// <summary>
        /// Writes Start = Media to start.xml's Ad section, then applies the saved display mode. A
        /// null value falls back to Stretch, and an unknown one reaches ModeDisplay's default,
        /// which is also Stretch.
        /// </summary>
        public void PlayMedia(string MediaPath)
        {
            cRun.UpdateXML("start.xml", "SETTINGS", "Ad", "Start", "Media");
            ModeDisplay(cRun.ReadXML("start.xml", "SETTINGS", "Ad", "DisplayMode") ?? "Stretch");

            //
            myPlayer.Play(MediaPath);

            // Oynatma hatasını kontrol et
            if (myPlayer.LastError)
            {
                // A failed play is only written to the console. The timer, flags and button texts
                // set by the callers stay as they are.
                Console.WriteLine("Medya oynatılamadı: " + myPlayer.LastErrorString);
            }
            else
            {
                // Müzik dosyalarında mutlaka arkada bir image olmalı
                if (myPlayer.Has.AudioOnly == true)
                {
                    // For audio-only media the output panel's background image is tiled.
                    panelOutput.BackgroundImageLayout = ImageLayout.Tile;
                }
            }
        }

        // Playlist
        public void PlayerPlaylistNext()
        {
            // In playlist mode it selects the row after the current selection, wrapping from the
            // last row to row 0. For example, with 3 rows and row 2 selected, 2 + 1 > 2, so row 0
            // is chosen. It then plays that row's path. Outside playlist mode, an end simply stops
            // playback and the main form's pulse.
            if(cG.iStartPlaylistAd == 1)
            {
                if (dgv.SelectedRows[0].Index < 0)
                {
                    // Seçili hücre yok
                }
                else
                {
                    if ((dgv.SelectedRows[0].Index + 1) > (dgv.Rows.Count - 1))
                    {
                        dgv.Rows[0].Selected = true;
                        // Moving the current cell to the new row's Play cell makes it the current
                        // row, which PlayerPlay reads for iPlayedRow.
                        dgv.CurrentCell = dgv.Rows[dgv.SelectedRows[0].Index].Cells["colPlay"];
                    }
                    else
                    {
                        dgv.Rows[dgv.SelectedRows[0].Index + 1].Selected = true;
                        dgv.CurrentCell = dgv.Rows[dgv.SelectedRows[0].Index].Cells["colPlay"];
                    }
                }
                // Called directly so the Play button and selection colors follow the new row
                // before playback starts.
                dgvPlaylist_SelectionChanged(dgv, null);
                PlayerPlay(Convert.ToString(dgv.SelectedRows[0].Cells["colPath"].Value));
                return;
            }
            else
            {
                StopMedia();
                cG.f_MAIN.AdTimerPulseStop();
            }

        }

        // DataGridView (dgvPlaylist) de seçili satır bilgileri değiştiğinde
        private void dgvPlaylist_SelectionChanged(object sender, EventArgs e)
        {
            // Places and colors the Play button for the current row: an existing file gets the
            // red-on-dark-red style and a visible button over its Play cell, while a null or
            // missing path gets white on red and a hidden button.
            if (dgv.CurrentRow != null)
            {
                object dataValue = dgv.CurrentRow.Cells["colPath"].Value;
                if (dataValue == null)
                {
                    dgv.DefaultCellStyle.SelectionForeColor = Color.White;
                    dgv.DefaultCellStyle.SelectionBackColor = Color.Red;
                }
                else
                {
                    if (File.Exists(dataValue.ToString()))
                    {
                        dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
                        dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(64, 0, 0);

                        // Play butonu yerleştirme
                        btnPlay.Left = dgv.GetCellDisplayRectangle(dgv.CurrentRow.Cells["colPlay"].ColumnIndex, dgv.CurrentRow.Index, false).Left + dgv.Left;
                        // The rectangle comes from the Play column of the current row, in grid
                        // coordinates, plus the grid's offset on the form. Each of the four lines
                        // makes the same call.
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
        /// Public full stop. Unlike StopMedia, it also ends playlist mode, setting
        /// cG.iStartPlaylistAd to 0 and resetting the Start Playlist button, so nothing moves on to
        /// the next row afterwards.
        /// </summary>
        public void AdStopMedia()
        {
            timerPlayPosition.Enabled = false;

            // Taskbar
            if (this.IsHandleCreated)
            {
                // The taskbar call needs a window handle, so it is skipped before the form has
                // one.
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
            }

            cG.iVideoPlayedAd = 0;
            // MediaPlayer

            btnPlay.Text = sPlayText;
            // The button goes back to its idle Play look, which btnPlay_Click reads through
            // sPlayText.
            btnPlay.BackColor = Color.Aqua;
            btnPlay.ForeColor = Color.MidnightBlue;

            cG.iStartPlaylistAd = 0;
            btnStartPlaylist.Text = sPlaylistStartText;
            btnStartPlaylist.BackColor = Color.Aqua;
            btnStartPlaylist.ForeColor = Color.MidnightBlue;

            btnDeletePlaylist.Visible = true;
            btnInsertMedia.Visible = true;
            btnDeleteMedia.Visible = true;

            // The player is stopped after the flags are cleared, so a MediaEnded raised by this
            // stop finds both flags at 0.
            myPlayer.Stop();

            if (dgv.RowCount > iPlayedRow)
            {
                dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = "";
            }
        }

        /// <summary>
        /// Stops the current clip and brings back the editing buttons, but leaves
        /// cG.iStartPlaylistAd alone. Callers that end a playlist set it to 0 themselves.
        /// </summary>
        private void StopMedia()
        {
            timerPlayPosition.Enabled = false;

            // Taskbar
            if (this.IsHandleCreated)
            {
                // Clears the running taskbar indicator that the timer drives.
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
            }

            cG.iVideoPlayedAd = 0;
            btnPlay.Text = sPlayText;
            btnPlay.BackColor = Color.Aqua;
            btnPlay.ForeColor = Color.MidnightBlue;

            btnDeletePlaylist.Visible = true;
            btnInsertMedia.Visible = true;
            btnDeleteMedia.Visible = true;

            myPlayer.Stop();

            if (dgv.RowCount > iPlayedRow)
            {
                dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = "";
            }
        }

        /// <summary>
        /// A toggle chosen by the button's own text: with the Play text it cancels any playlist
        /// run, stops what plays, and starts the current row as a single clip. With any other text
        /// it stops. The main form's camera and capture are stopped and its Media pulse is started
        /// first, whichever way it goes.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.AdStopCamera();
            cG.f_MAIN.AdStopCapture();
            cG.f_MAIN.AdTimerPulseStart("Media");
            string btnText = (sender as Button).Text;
            if (btnText == sPlayText)
            {
                cG.iStartPlaylistAd = 0;
                btnStartPlaylist.Text = sPlaylistStartText;
                btnStartPlaylist.BackColor = Color.Aqua;
                btnStartPlaylist.ForeColor = Color.MidnightBlue;
                StopMedia();

                // A single clip starts only when the current row has a path and the file exists,
                // so iVideoPlayedAd is set to 1 just for a clip that can be opened.
                if (dgv.CurrentRow != null && dgv.CurrentRow.Cells["colPath"].Value != null && File.Exists(dgv.CurrentRow.Cells["colPath"].Value.ToString()))
                {
                    btnPlay.Text = sStopText;
                    btnPlay.BackColor = Color.Crimson;
                    btnPlay.ForeColor = Color.White;

                    cG.iVideoPlayedAd = 1;
                    PlayerPlay(Convert.ToString(dgv.CurrentRow.Cells["colPath"].Value));
                }
            }
            else
            {
                StopMedia();
                cG.f_MAIN.AdTimerPulseStop();
            }
        }

        #region MEDIA PLAYER 

        /// <summary>
        /// Set in ShowForm and used by PlayMedia.
        /// </summary>
        private Panel panelOutput;
        private Player myPlayer;
        /// <summary>
        /// On each tick while a playlist or clip runs, a taskbar counter runs from 1 to 64 and
        /// starts over. It shows activity, not the real position. The played row gets the remaining
        /// time from lblValuePos.
        /// </summary>
        private void timerPlayPosition_Tick(object sender, EventArgs e)
        {
            Console.WriteLine($"Play Ad Video: {CurrentVideoPosition():F2}");
            if (cG.iStartPlaylistAd+ cG.iVideoPlayedAd > 0)
            {
                if (dgv.RowCount > iPlayedRow)
                {
                    // Taskbar
                    iTaskbarPosition++;
                    // The counter wraps after 64, so 64 is followed by 1, and the taskbar bar
                    // refills in a loop.
                    if (iTaskbarPosition > 64) { iTaskbarPosition = 1; }

                    if (this.IsHandleCreated)
                    {
                        // SetProgressValue takes a current value and a maximum, so 32 of 64 shows
                        // half full.
                        TaskbarManager.Instance.SetProgressValue(iTaskbarPosition, 64);
                    }

                    // Playlist Time
                    dgv.Rows[iPlayedRow].Cells["colTimePosition"].Value = CurrentVideoPosition();
                }
            }
        }

        /// <summary>
        /// Returns the hidden lblValuePos text, which the position handler fills with the time
        /// left, as hh:mm:ss.
        /// </summary>
        public string CurrentVideoPosition()
        {
            return lblValuePos.Text;
        }

        /// <summary>
        /// Skips a position update that arrives while the previous one is still writing the labels.
        /// Both the check and the flag are changed only inside _lock.
        /// </summary>
        private bool _posTimerBusy;
        private void MyPlayer_MediaPositionChanged(object sender, PositionEventArgs e)
        {
            lock (_lock)
            {
                // The flag is cleared at the end of the block. An exception between setting and
                // clearing it would leave it set and block all later updates.
                if (_posTimerBusy) return;
                _posTimerBusy = true;

                // In Progress mode the times are counted against the whole media, from its
                // beginning and to its end. In any other mode the start and stop positions are
                // used.
                if (myPlayer.Sliders.Position.Mode == PositionSliderMode.Progress)
                {
                    // Positions are in ticks of 100 nanoseconds. For example, 750,000,000 ticks is
                    // 75 seconds, shown as 00:01:15.
                    lblPosValue.Text = TimeSpan.FromTicks(e.FromBegin).ToString(@"hh\:mm\:ss");
                    lblValuePos.Text = TimeSpan.FromTicks(e.ToEnd).ToString(@"hh\:mm\:ss");
                }
                else
                {
                    lblPosValue.Text = TimeSpan.FromTicks(e.FromStart).ToString(@"hh\:mm\:ss");
                    lblValuePos.Text = TimeSpan.FromTicks(e.ToStop).ToString(@"hh\:mm\:ss");
                }

                _posTimerBusy = false;
            }
        }

        /// <summary>
        /// Every stop reason clears the single-clip flag, but only a natural Finished end calls
        /// PlayerPlaylistNext. That call moves on in playlist mode, and otherwise stops playback
        /// and the main form's pulse.
        /// </summary>
        private void MyPlayer_MediaEnded(object sender, EndedEventArgs e)
        {
            switch (e.StopReason)
            {
                case StopReason.Finished:
                    cG.iVideoPlayedAd = 0;
                    PlayerPlaylistNext();
                    break;

                case StopReason.AutoStop:
                    cG.iVideoPlayedAd = 0;
                    break;

                case StopReason.UserStop:
                    cG.iVideoPlayedAd = 0;
                    break;

                case StopReason.Error:
                    cG.iVideoPlayedAd = 0;
                    break;
            }
        }

        /// <summary>
        /// Turns a saved mode name into the player's display mode. "Original" maps to
        /// DisplayMode.Normal, and "Stretch", null-free unknown text and an empty string all end up
        /// as Stretch.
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
                    myPlayer.Display.Mode = DisplayMode.Normal;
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
        }
        #endregion


        /// <summary>
        /// Toggles playlist mode from cG.iStartPlaylistAd. At 0 it starts from the current row if
        /// that row's file exists. At 1 it stops and ends the main form's pulse. Any other value
        /// does nothing. Camera and capture are stopped and the Media pulse is started before the
        /// switch in every case.
        /// </summary>
        private void btnStartPlaylist_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.AdStopCamera();
            cG.f_MAIN.AdStopCapture();
            cG.f_MAIN.AdTimerPulseStart("Media");
            switch (cG.iStartPlaylistAd)
            {
                case 0:
                    if (dgv.CurrentRow != null)
                    {
                        if (dgv.CurrentRow != null && dgv.CurrentRow.Cells["colPath"].Value != null && File.Exists(dgv.CurrentRow.Cells["colPath"].Value.ToString()))
                        {
                            cG.iStartPlaylistAd = 1;
                            btnStartPlaylist.Text = sPlaylistFinishText;
                            btnStartPlaylist.BackColor = Color.Crimson;
                            btnStartPlaylist.ForeColor = Color.White;

                            cG.iVideoPlayedAd = 0; // tersden process tekrarını önler
                            btnPlay.Text = sPlayText;
                            btnPlay.BackColor = Color.Aqua;
                            btnPlay.ForeColor = Color.Navy;

                            // Playback begins at the current row, not at row 0. After that,
                            // MediaEnded moves on one row at a time.
                            PlayerPlay(Convert.ToString(dgv.CurrentRow.Cells["colPath"].Value));
                        }
                    }
                    break;

                case 1:
                    cG.iStartPlaylistAd = 0;
                    btnStartPlaylist.Text = sPlaylistStartText;
                    btnStartPlaylist.BackColor = Color.Aqua;
                    btnStartPlaylist.ForeColor = Color.MidnightBlue;
                    StopMedia();
                    cG.f_MAIN.AdTimerPulseStop();
                    break;
            }
        }

        /// <summary>
        /// Copies the chosen mode onto the overlay button, saves it to both start.xml and
        /// configAd.xml, and applies it to the player at once, so a change during playback takes
        /// effect immediately.
        /// </summary>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnCombo.Text = cmbMode.Text;
            cRun.UpdateXML("start.xml", "SETTINGS", "Ad", "DisplayMode", cmbMode.Text);
            cRun.UpdateXML("configAd.xml", "CONFIG", "DisplayMode", "displayMode", cmbMode.Text);
            ModeDisplay(cmbMode.Text);
        }

        /// <summary>
        /// The border color stores the state: a Crimson click turns sound fully on and saves On,
        /// and any other color mutes and saves Off. The constructor reads this value back.
        /// </summary>
        private void cmdVolumeIO_Click(object sender, EventArgs e)
        {
            if (cmdVolumeIO.FlatAppearance.BorderColor == Color.Crimson)
            {
                cmdVolumeIO.FlatAppearance.BorderColor = Color.Lime;
                myPlayer.Audio.Volume = 1.0f;

                // Save for reload
                cRun.UpdateXML("start.xml", "SETTINGS", "MEDIAPLAYER", "Volume", "On");
            }
            else
            {
                cmdVolumeIO.FlatAppearance.BorderColor = Color.Crimson;
                myPlayer.Audio.Volume = 0.0f;

                // Save for reload
                cRun.UpdateXML("start.xml", "SETTINGS", "MEDIAPLAYER", "Volume", "Off");
            }
            // Focus goes back to the grid, so keyboard selection keeps working after the click.
            dgv.Focus();
        }

        /// <summary>
        /// Empties the grid and saves, which overwrites the current playlist file with an empty
        /// list and blanks its count label.
        /// </summary>
        private void btnDeletePlaylist_Click(object sender, EventArgs e)
        {
            dgv.Rows.Clear();
            btnPlay.Visible = false;
            SavePlaylist();
        }

        /// <summary>
        /// Switches cG.bBack2GamePlaylistEnd and shows the new state on the border: Lime for true
        /// and Crimson for false, the same colors SetFocus uses.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            if (cG.bBack2GamePlaylistEnd == true)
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
            // btnCombo covers the combo box, so the click opens the combo's list directly.
            cmbMode.DroppedDown = true;
        }
    }
}
