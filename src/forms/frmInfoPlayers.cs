/*
 * Edits one team's player list in a grid of group header rows and player rows, and stores that
 * list in an XML file. ShowForm or ShowForm4Xml sets the target path and builds the four default
 * empty groups. It then loads the file, which replaces those groups when the file exists. Save
 * writes back to that path, and Save to Teams writes a copy under a new id. A header row has a
 * non-null Tag holding its group letter, and a player row has a null Tag. A player belongs to the
 * nearest header above it, so row order alone encodes group membership. The visible image columns
 * hold file names, and the hidden columns two places to the right hold full paths, which drive the
 * red text, the preview and the Explorer button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public partial class frmInfoPlayers : Form
    {
        /// <summary>
        /// Created fresh in btnSelectImg_Click and set back to null when that handler ends, so it
        /// is null at every other time.
        /// </summary>
        internal OpenFileDialog OpenFileWindow;
        /// <summary>
        /// Each filter holds a single description|patterns pair in OpenFileDialog format, so
        /// FilterIndex 1 always picks it.
        /// </summary>
        internal const string OPENMEDIA_DIALOG_FILTER_VID = " Videos |*.mp4; *.webm; *.ogg";
        internal const string OPENMEDIA_DIALOG_FILTER_IMG = " Images |*.bmp; *.gif; *.jpeg; *.jpg; *.png";
        internal const string OPENMEDIA_DIALOG_FILTER = " Media files |*.3g2; *.3gp; *.3gp2; *.3gpp; *.aac; *.adts; *.asf; *.avi; *.hevc; *.m2ts; *.m4a; *.m4v; *.mkv; *.mov; *.mp3; *.mp4; *.mpeg; *.mpg; *.mts; *.sami; *.smi; *.vob; *.wav; *.webm; *.wma; *.wmv; *.chap; *.bmp; *.gif; *.jpeg; *.jpg; *.png";

        /// <summary>
        /// Target file for Save. It stays null until ShowForm or ShowForm4Xml runs. Save to Teams
        /// writes elsewhere and leaves it unchanged.
        /// </summary>
        private string sXmlPlayerFile;
        /// <summary>
        /// Position of the mouse press in grid client coordinates. MouseMove measures its distance
        /// from here against the system drag size.
        /// </summary>
        private Point dragStartPoint;
        private ToolTip toolTip;
        /// <summary>
        /// Last row that DragOver found under the cursor. It keeps its value between drags, and it
        /// starts at 0.
        /// </summary>
        private int targetRowIndex = 0;
        /// <summary>
        /// Used as a block: while it is true, MouseMove will not start a drag. MouseDown clears it
        /// only on a draggable cell, MouseMove sets it once the drag begins, and MouseUp clears it.
        /// </summary>
        private bool isDragging = false;

        public frmInfoPlayers()
        {
            // Must run first so that dgv and the buttons exist before they are styled and
            // relabelled.
            InitializeComponent();
            cRun.PaintDataGrid(dgv);
            // Without AllowDrop the grid never raises DragOver or DragDrop, so rows could not be
            // reordered.
            dgv.AllowDrop = true;

            LoadLanguage();
        }

        private void LoadLanguage()
        {
            // When the language file is missing, the texts from the designer stay, toolTip stays
            // null and no button is resized.
            if (File.Exists(@"common/xml/lang.xml"))
            {
                XDocument xDoc1 = XDocument.Load(@"common/xml/lang.xml");

                // Each lookup falls back to the English literal when any element on the
                // LANG/key/language path is absent, through the ?. and ?? chain.
                btnInsert.Text = xDoc1.Element("LANG")?.Element("InsertPlayer")?.Element(cG.sLang)?.Value ?? "Insert Player";
                btnDelete.Text = xDoc1.Element("LANG")?.Element("DeletePlayer")?.Element(cG.sLang)?.Value ?? "Delete Player";
                btnSave.Text = xDoc1.Element("LANG")?.Element("Save")?.Element(cG.sLang)?.Value ?? "Save";
                btnSave2Team.Text = xDoc1.Element("LANG")?.Element("SaveToTeams")?.Element(cG.sLang)?.Value ?? "Save to Teams";

                // The number column always shows "#" and is never translated.
                dgv.Columns["colNumber"].HeaderText = "#";
                dgv.Columns["colName"].HeaderText = xDoc1.Element("LANG")?.Element("Name")?.Element(cG.sLang)?.Value ?? "Name";
                dgv.Columns["colImgEvents"].HeaderText = xDoc1.Element("LANG")?.Element("Image4Events")?.Element(cG.sLang)?.Value ?? "Image for Events";
                dgv.Columns["colImgBanner"].HeaderText = xDoc1.Element("LANG")?.Element("Image4Banner")?.Element(cG.sLang)?.Value ?? "Image for Banner";

                toolTip = new ToolTip();
                // Only btnClear gets a tooltip, because it shows an icon with no text.
                toolTip.SetToolTip(btnClear, xDoc1.Element("LANG")?.Element("ClearAll")?.Element(cG.sLang)?.Value ?? "Clear All");

                using (Graphics g = this.CreateGraphics())
                {
                    // Only direct children of the form are visited here. Buttons inside pTitle,
                    // pBottom and pPreview are not reached, so of the buttons only btnSelectImg is
                    // measured.
                    foreach (Control c in this.Controls)
                    {
                        if (c is System.Windows.Forms.Button btn)
                        {
                            SizeF textSize = g.MeasureString(btn.Text, this.Font);
                            // The width is the measured text plus 28 pixels of room. For example,
                            // a text measuring 92.6 becomes 92 + 28 = 120.
                            btn.Width = (int)textSize.Width + 28;
                        }
                    }
                }
            }
        }

        private void frmInfoPlayers_Resize(object sender, EventArgs e)
        {
            pTitle.Left = 0;
            pTitle.Top = 0;
            pTitle.Width = this.ClientSize.Width;
            // Keeps the close button 6 pixels from the right edge of the title bar at any width.
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;

            // Pins the bottom panel 1 pixel above the form's bottom edge and 1 pixel in from each
            // side.
            pBottom.Location = new Point(1, this.ClientSize.Height - pBottom.Height - 1);
            pBottom.Size = new Size(this.ClientSize.Width - 2, pBottom.Height);
            btnClear.Left = pBottom.Size.Width - btnClear.Width - 12;

            dgv.Left = 6;
            dgv.Width = this.ClientSize.Width - 12;
            dgv.Top = pTitle.Height + 6;
            // The grid starts 6 pixels below the title and ends exactly at the top of the bottom
            // panel. With a client height of 588, a bottom panel of 50 and a title of 38:
            // pBottom.Top = 537, top = 44, height = 493, bottom = 537.
            dgv.Height = pBottom.Top - pTitle.Height - 6;

            // The drop marker spans the full grid width.
            picMove.Width = dgv.Width;

            dgv.Columns["colNumber"].Width = 32;
            dgv.Columns["colName"].Width = 180;
            // Number and name take 32 + 180 = 212 pixels, and the two image columns split what
            // remains. A client width of 900 gives (900 - 212) / 2 = 344 each.
            dgv.Columns["colImgEvents"].Width = (dgv.ClientSize.Width - 212) / 2;
            dgv.Columns["colImgBanner"].Width = (dgv.ClientSize.Width - 212) / 2;

            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }
        public void ShowForm(string sHorG)
        {
            // A null argument is treated as "Home". Any other value selects the GuestTeam title.
            sHorG = sHorG ?? "Home";

            lblTitle.Text = cRun.ReadXML(@"common/xml/lang.xml", "LANG", (sHorG == "Home" ? "HomeTeam" : "GuestTeam"), cG.sLang);
            // The side name is built into the file name. For example, "Guest" gives
            // common/data/playersGuest.xml.
            sXmlPlayerFile = @"common/data/players" + sHorG + ".xml";

            // The default groups are built first, so a side with no saved file still shows its
            // four empty groups.
            InitializeDataGridView();

            // Column widths are set here as well, because Resize may not have run yet when the
            // form is first shown.
            dgv.Columns["colNumber"].Width = 32;
            dgv.Columns["colName"].Width = 180;
            dgv.Columns["colImgEvents"].Width = (dgv.ClientSize.Width - 212) / 2;
            dgv.Columns["colImgBanner"].Width = (dgv.ClientSize.Width - 212) / 2;

            LoadPlayers(sXmlPlayerFile);

            this.Show();
            this.BringToFront();
            // Only this entry point moves keyboard focus to the grid.
            dgv.Focus();
        }
        public void ShowForm4Xml(string sTeam, string sPath)
        {
            // The caller's team name is shown as it is, and Save later writes back to the caller's
            // path.
            lblTitle.Text = sTeam;
            sXmlPlayerFile = sPath;

            InitializeDataGridView();

            dgv.Columns["colNumber"].Width = 32;
            dgv.Columns["colName"].Width = 180;
            dgv.Columns["colImgEvents"].Width = (dgv.ClientSize.Width - 212) / 2;
            dgv.Columns["colImgBanner"].Width = (dgv.ClientSize.Width - 212) / 2;

            LoadPlayers(sXmlPlayerFile);

            this.Show();
            this.BringToFront();
        }

        /// <summary>
        /// Also serves as the Clear action. It rebuilds the grid with the four empty default
        /// groups.
        /// </summary>
        private void InitializeDataGridView()
        {
            // Moving these two controls into the grid lets locations taken from
            // GetCellDisplayRectangle, which are in grid coordinates, be used directly, and keeps
            // them drawn over the cells.
            dgv.Controls.Add(btnSelectImg);
            dgv.Controls.Add(pPreview);

            // Users cannot add or delete rows directly. Rows change only through the buttons,
            // loading and drag-drop.
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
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

            // Discards every row, including unsaved players.
            dgv.Rows.Clear();

            dgv.Columns["colNumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The headers are added in the fixed order P, S, O, T, with names from the language
            // file.
            AddGroup("P", cRun.ReadXML(@"common/xml/lang.xml", "LANG", "StartingXI", cG.sLang), Color.RoyalBlue);
            AddGroup("S", cRun.ReadXML(@"common/xml/lang.xml", "LANG", "Substitutes", cG.sLang), Color.Navy);
            AddGroup("O", cRun.ReadXML(@"common/xml/lang.xml", "LANG", "OtherPlayers", cG.sLang), Color.Crimson);
            AddGroup("T", cRun.ReadXML(@"common/xml/lang.xml", "LANG", "Trainer", cG.sLang), Color.Purple);
        }

        /// <summary>
        /// Marks a header row with "|" in column 0, the group name in column 1, the group letter in
        /// Tag, and ReadOnly. That non-null Tag is what every other method uses to tell headers
        /// from players.
        /// </summary>
        private void AddGroup(string tag, string groupName, Color color)
        {
            int rowIndex = dgv.Rows.Add();
            dgv.Rows[rowIndex].Cells[0].Value = "|";
            dgv.Rows[rowIndex].Cells[1].Value = groupName;
            dgv.Rows[rowIndex].DefaultCellStyle.BackColor = color;
            dgv.Rows[rowIndex].Tag = tag;
            dgv.Rows[rowIndex].ReadOnly = true;
        }

        /// <summary>
        /// Columns 2 and 3 receive the display names, and the hidden columns 4 and 5 receive the
        /// full paths. The Tag is left null, so the row counts as a player of the header above it.
        /// </summary>
        private void AddPlayer(string number, string name, string imageForEvents, string imageForShow, string pathForEvents, string pathForShow)
        {
            int rowIndex = dgv.Rows.Add();
            DataGridViewRow row = dgv.Rows[rowIndex];
            row.Cells[0].Value = number;
            row.Cells[1].Value = name;
            row.Cells[2].Value = imageForEvents;
            row.Cells[3].Value = imageForShow;
            row.Cells[4].Value = pathForEvents;
            row.Cells[5].Value = pathForShow;

            SetCellBackgroundColor(row.Cells[2], pathForEvents);
            SetCellBackgroundColor(row.Cells[3], pathForShow);

            row.ReadOnly = false;
        }

        /// <summary>
        /// Sets the text colour, not the background. File.Exists returns false for null or empty
        /// paths, so a player with no path shows in red.
        /// </summary>
        private void SetCellBackgroundColor(DataGridViewCell cell, string filePath)
        {
            if (!File.Exists(filePath))
            {
                cell.Style.ForeColor = Color.Red;
            }
            else
            {
                cell.Style.ForeColor = dgv.DefaultCellStyle.ForeColor;
            }
        }

        private void dgvPlayers_MouseDown(object sender, MouseEventArgs e)
        {
            // A start point is recorded only for non-Trainer player rows in the first two columns.
            // The drag itself starts in MouseMove. Other rows keep MouseMove from starting one.
            // The grid raises MouseDown before it moves its current cell, so the pressed cell is
            // found by hit test.
            isDragging = true;
            DataGridView.HitTestInfo hit = dgv.HitTest(e.X, e.Y);
            // The check skips the column header (-1) and row 0. After InitializeDataGridView, row
            // 0 is the first group header.
            if (hit.RowIndex > 0)
            {
                DataGridViewRow row = dgv.Rows[hit.RowIndex];

                int columnIndex = hit.ColumnIndex;
                if (columnIndex > 1) return;

                string groupTag = GetGroupTag(row);
                // Arms a drag only on a player row outside the Trainer group whose name cell is
                // not null.
                if (groupTag != "T" && row.Tag == null && row.Cells[1].Value != null)
                {
                    isDragging = false;
                    dragStartPoint = e.Location;
                }
            }
        }

        private void dgvPlayers_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isDragging && e.Button == MouseButtons.Left)
            {
                // A drag starts only after the pointer leaves the system drag rectangle around the
                // press point. For example, with a DragSize of 4×4, moving from (100,50) to
                // (106,50) exceeds it.
                if (Math.Abs(e.X - dragStartPoint.X) > SystemInformation.DragSize.Width ||
                    Math.Abs(e.Y - dragStartPoint.Y) > SystemInformation.DragSize.Height)
                {
                    // This method reads the grid's current cell rather than hit-testing, and again
                    // allows only columns 0 and 1.
                    int columnIndex = dgv.CurrentCell.ColumnIndex;
                    if (columnIndex > 1) return;

                    isDragging = true;
                    DataGridViewRow row = dgv.Rows[dgv.CurrentCell.RowIndex];
                    // The row object itself is the drag data, so DragDrop receives the same
                    // instance. The call returns only when the drop completes or is cancelled.
                    dgv.DoDragDrop(row, DragDropEffects.Move);
                }
            }
        }

        private void dgvPlayers_DragOver(object sender, DragEventArgs e)
        {
            // Only row data from this grid is accepted. Anything else shows the no-drop cursor.
            if (!e.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            Point clientPoint = dgv.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo hitInfo = dgv.HitTest(clientPoint.X, clientPoint.Y);

            // Outside any row, the previous target and marker position are kept.
            if (hitInfo.RowIndex >= 0)
            {
                targetRowIndex = hitInfo.RowIndex;
                int iRowBottom = dgv.GetRowDisplayRectangle(targetRowIndex, true).Bottom;
                // picMove is a child of the form, not the grid, so the grid's Top is added to the
                // row's bottom edge.
                picMove.Location = new Point(picMove.Location.X, dgv.Location.Y + iRowBottom);
            }
            // The preview is hidden so that it does not cover the rows while dragging.
            pPreview.Visible = false;
            picMove.Visible = true;
            e.Effect = DragDropEffects.Move;
        }

        private void dgvPlayers_DragDrop(object sender, DragEventArgs e)
        {
            picMove.Visible = false;

            if (targetRowIndex >= 0)
            {
                DataGridViewRow draggedRow = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));
                int draggedRowIndex = draggedRow.Index;

                // Prevent dragging into Trainer group
                string draggedGroupTag = GetGroupTag(draggedRow);
                string targetGroupTag = GetGroupTag(dgv.Rows[targetRowIndex]);

                // A Trainer header as target also counts as "T", because GetGroupTag returns a
                // header's own tag.
                if (targetGroupTag == "T" || draggedGroupTag == "T") return;

                // Moving up, from 5 onto 2, inserts at 3, just under row 2. Moving down, from 2
                // onto 5, the removal shifts the target to 4, and inserting at 5 again lands just
                // under it.
                if (draggedRowIndex > targetRowIndex)
                {
                    targetRowIndex++; // Drop after the target row
                }

                // A row that belongs to the grid must be removed before it can be inserted again.
                dgv.Rows.Remove(draggedRow);
                dgv.Rows.Insert(targetRowIndex, draggedRow);

                dgv.ClearSelection();
                dgv.Rows[targetRowIndex].Selected = true;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // The new row goes into the group of whatever row is current, whether header or
            // player.
            if (dgv.CurrentCell != null && dgv.CurrentCell.RowIndex >= 0)
            {
                DataGridViewRow row = dgv.Rows[dgv.CurrentCell.RowIndex];
                string groupTag = GetGroupTag(row);

                if (groupTag == "T" && CountRowsInGroup("T") > 0)
                {
                    // If the group is Trainer and it already has a player, do not insert another
                    return;
                }

                // The insert goes before the next header, or at the very end when the group is
                // last. Rows.Insert with values creates a row with a null Tag, so the new row is a
                // player.
                int insertIndex = FindGroupEndIndex(groupTag);
                if (insertIndex != -1)
                {
                    dgv.Rows.Insert(insertIndex, "", "", "", "", "");
                }
            }
        }

        /// <summary>
        /// Scans from the top. It counts null-Tag rows after the matching header until the next
        /// header. For rows [P, a, b, S, c] and "P" the result is 2.
        /// </summary>
        private int CountRowsInGroup(string groupTag)
        {
            int count = 0;
            bool inGroup = false;

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.Tag?.ToString() == groupTag)
                {
                    inGroup = true;
                }
                else if (inGroup && row.Tag != null)
                {
                    break;
                }
                else if (inGroup && row.Tag == null)
                {
                    count++;
                }
            }
            return count;
        }

        private string GetGroupTag(DataGridViewRow row)
        {
            // Walks upward from the row itself, so a header returns its own tag. The result is
            // null when no header lies above.
            for (int i = row.Index; i >= 0; i--)
            {
                if (dgv.Rows[i].Tag != null)
                {
                    return dgv.Rows[i].Tag.ToString();
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the index of the first header after the group's header, or Count when the group
        /// is last, or -1 when the tag has no header. For [P, a, S, b, T], "S" gives 4 and "T"
        /// gives 5.
        /// </summary>
        private int FindGroupEndIndex(string groupTag)
        {
            bool inGroup = false;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataGridViewRow row = dgv.Rows[i];
                if (row.Tag != null && row.Tag.ToString() == groupTag)
                {
                    inGroup = true;
                }
                else if (inGroup && row.Tag != null)
                {
                    return i;
                }
            }
            return inGroup ? dgv.Rows.Count : -1;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Row 0 is skipped, and header rows are never removed, because of the Tag check.
            if (dgv.CurrentCell != null && dgv.CurrentCell.RowIndex > 0)
            {
                DataGridViewRow row = dgv.Rows[dgv.CurrentCell.RowIndex];
                if (row.Tag == null)
                {
                    dgv.Rows.Remove(row);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SavePlayersToXml(sXmlPlayerFile);
        }

        /// <summary>
        /// The grid is changed before writing: any row whose cells are all null or whitespace is
        /// deleted. Header rows carry "|", so they always stay.
        /// </summary>
        private void SavePlayersToXml(string filePath)
        {
            // Remove empty rows
            for (int i = dgv.Rows.Count - 1; i >= 0; i--)
            {
                var row = dgv.Rows[i];
                if (row.IsNewRow) continue;

                bool emptyRow = true;
                for (int c = 0; c < row.Cells.Count; c++)
                {
                    if (row.Cells[c].Value != null && !string.IsNullOrWhiteSpace(row.Cells[c].Value.ToString()))
                    {
                        emptyRow = false;
                        break;
                    }
                }

                if (emptyRow)
                    dgv.Rows.RemoveAt(i);
            }

            // Rows are written in grid order as flat Group and Player siblings. LoadPlayers
            // rebuilds membership from that order. Null cells become empty attributes.
            XDocument doc = new XDocument(new XElement("Players"));

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;

                if (row.Tag != null)
                {
                    doc.Root.Add(new XElement("Group",
                        new XAttribute("Tag", row.Tag.ToString()),
                        new XAttribute("Name", row.Cells[1].Value?.ToString() ?? "")
                    ));
                }
                else
                {
                    doc.Root.Add(new XElement("Player",
                        new XAttribute("Number", row.Cells[0].Value?.ToString() ?? ""),
                        new XAttribute("Name", row.Cells[1].Value?.ToString() ?? ""),
                        new XAttribute("ImageForEvents", row.Cells[2].Value?.ToString() ?? ""),
                        new XAttribute("ImageForShow", row.Cells[3].Value?.ToString() ?? ""),
                        new XAttribute("PathForEvents", row.Cells[4].Value?.ToString() ?? ""),
                        new XAttribute("PathForShow", row.Cells[5].Value?.ToString() ?? "")
                    ));
                }
            }

            // Overwrites the whole file with the current grid.
            doc.Save(filePath);

            // Returns Save to its idle colours, undoing the highlight set by CellValueChanged.
            btnSave.BackColor = Color.FromArgb(55, 55, 55);
            btnSave.ForeColor = Color.DimGray;
        }

        private void LoadPlayers(string filePath)
        {
            // With no file, the grid keeps whatever rows it already has, and the file is not
            // created until a save.
            if (!File.Exists(filePath)) return;

            dgv.Rows.Clear();

            XDocument doc = XDocument.Load(filePath);
            foreach (XElement element in doc.Root.Elements())
            {
                if (element.Name == "Group")
                {
                    // Saved names are replaced by the language file for the four known tags. An
                    // unknown tag keeps its saved name and a white row.
                    string groupTag = element.Attribute("Tag")?.Value;
                    string groupName = element.Attribute("Name")?.Value;
                    Color groupColor = Color.White;
                    switch (groupTag)
                    {
                        case "P":
                            groupColor = Color.Green;
                            groupName = cRun.ReadXML(@"common/xml/lang.xml", "LANG", "StartingXI", cG.sLang);
                            break;
                        case "S":
                            groupColor = Color.Navy;
                            groupName = cRun.ReadXML(@"common/xml/lang.xml", "LANG", "Substitutes", cG.sLang);
                            break;
                        case "O":
                            groupColor = Color.Crimson;
                            groupName = cRun.ReadXML(@"common/xml/lang.xml", "LANG", "OtherPlayers", cG.sLang);
                            break;
                        case "T":
                            groupColor = Color.Purple;
                            groupName = cRun.ReadXML(@"common/xml/lang.xml", "LANG", "Trainer", cG.sLang);
                            break;
                    }
                    AddGroup(groupTag, groupName, groupColor);
                }
                else if (element.Name == "Player")
                {
                    // A missing attribute becomes null. AddPlayer stores it as is, and the colour
                    // check then shows it in red.
                    string number = element.Attribute("Number")?.Value;
                    string name = element.Attribute("Name")?.Value;
                    string imageForEvents = element.Attribute("ImageForEvents")?.Value;
                    string imageForShow = element.Attribute("ImageForShow")?.Value;
                    string pathForEvents = element.Attribute("PathForEvents")?.Value;
                    string pathForShow = element.Attribute("PathForShow")?.Value;
                    AddPlayer(number, name, imageForEvents, imageForShow, pathForEvents, pathForShow);
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets only the grid. The file stays unchanged until Save is pressed.
            InitializeDataGridView();
        }

        private void dgvPlayers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Selects the single clicked cell, so that CurrentCell and the selection agree.
                dgv.ClearSelection();
                dgv[e.ColumnIndex, e.RowIndex].Selected = true;

                btnSelectImg.Visible = false;
                if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                {
                    if (dgv.Rows[e.RowIndex].Tag == null)
                    {
                        Rectangle rect = dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                        // Puts the picker inside the top-right corner of the image cell, 2 pixels
                        // from its right edge.
                        btnSelectImg.Location = new Point(
                            rect.X + rect.Width - btnSelectImg.Width - 2,
                            rect.Y + 1
                        );
                        btnSelectImg.Visible = true;
                        // Stores the column (2 or 3) so that btnSelectImg_Click can choose the
                        // file filter.
                        btnSelectImg.Tag = e.ColumnIndex;
                    }
                }
            }
        }

        private void dgvPlayers_SelectionChanged(object sender, EventArgs e)
        {
            // Everything is hidden first, so only an image cell of a player row shows the picker
            // again.
            btnSelectImg.Visible = false;
            pPreview.Visible = false;
            pPreview.BackgroundImage = null;

            if (dgv.CurrentCell != null)
            {
                int rowIndex = dgv.CurrentCell.RowIndex;
                int colIndex = dgv.CurrentCell.ColumnIndex;

                if (colIndex == 2 || colIndex == 3) // "ImageForEvents" veya "ImageForShow"
                {
                    if (dgv.Rows[rowIndex].Tag == null)
                    {
                        Rectangle rect = dgv.GetCellDisplayRectangle(colIndex, rowIndex, true);
                        btnSelectImg.Location = new Point(
                            rect.X + rect.Width - btnSelectImg.Width - 2,
                            rect.Y + 1
                        );
                        btnSelectImg.Tag = colIndex;
                        btnSelectImg.Visible = true;

                        // The hidden path sits two columns right of the visible name: 2 maps to 4,
                        // and 3 maps to 5. The preview appears only when that path names an
                        // existing file.
                        if (dgv.CurrentCell.Value != null
                            && dgv.Rows[rowIndex].Cells[colIndex + 2].Value != null
                            && File.Exists(dgv.Rows[rowIndex].Cells[colIndex + 2].Value.ToString()))
                        {
                            rect = dgv.GetCellDisplayRectangle(1, rowIndex, true);
                            int y = rect.Y + rect.Height + 1;

                            // Flips the preview above the row when it would run past the grid.
                            // With a row Y of 400 and height 22, a panel height of 100 and a grid
                            // height of 493, y = 423 and 523 > 493, so y = 400 - 100 - 1 = 299.
                            if (y + pPreview.Height > dgv.Height)
                            {
                                y = rect.Y - pPreview.Height - 1;
                            }

                            pPreview.Location = new Point(
                                rect.X - 1,
                                y
                            );

                            pPreview.BackgroundImage = cRun.GetImage(dgv.Rows[rowIndex].Cells[colIndex + 2].Value.ToString());

                            pPreview.Visible = true;
                        }
                    }
                }
            }
        }

        private void btnSelectImg_Click(object sender, EventArgs e)
        {
            OpenFileWindow = new OpenFileDialog();
            OpenFileWindow.FilterIndex = 1;

            // The banner column (3) accepts the full media list, including video. Every other case
            // offers images only.
            if (btnSelectImg.Tag != null && cRun.Val(btnSelectImg.Tag.ToString()) == 3D)
            {
                OpenFileWindow.Filter = OPENMEDIA_DIALOG_FILTER;
            }
            else
            {
                OpenFileWindow.Filter = OPENMEDIA_DIALOG_FILTER_IMG;
            }

            OpenFileWindow.Multiselect = false;
            OpenFileWindow.Title = "Select Media File";
            OpenFileWindow.FileName = string.Empty;

            if (OpenFileWindow.ShowDialog(this) == DialogResult.OK)
            {
                // The name goes in the visible cell and the full path goes two columns right.
                // These value changes raise CellValueChanged, which lights Save.
                dgv.CurrentCell.Value = Path.GetFileName(OpenFileWindow.FileName);
                dgv.Rows[dgv.CurrentCell.RowIndex].Cells[dgv.CurrentCell.ColumnIndex + 2].Value = OpenFileWindow.FileName;
                SetCellBackgroundColor(dgv.CurrentCell, OpenFileWindow.FileName);
            }
            OpenFileWindow = null;
        }

        private void dgvPlayers_MouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false;
            // Also hides the drop marker left visible by DragOver.
            picMove.Visible = false;
        }
        private void btnFindFileLocation_Click(object sender, EventArgs e)
        {
            string filePath = "";
            if (dgv.CurrentCell != null)
            {
                int rowIndex = dgv.CurrentCell.RowIndex;
                int colIndex = dgv.CurrentCell.ColumnIndex;

                // Requires a non-null visible cell and an existing file in the hidden column two
                // places right. Otherwise filePath stays empty and nothing opens.
                if (dgv.CurrentCell.Value != null
                    && dgv.Rows[rowIndex].Cells[colIndex + 2].Value != null
                    && File.Exists(dgv.Rows[rowIndex].Cells[colIndex + 2].Value.ToString()))
                {
                    filePath = dgv.Rows[rowIndex].Cells[colIndex + 2].Value.ToString();
                }
            }
            if (File.Exists(filePath))
            {
                // Explorer's /select switch opens the folder with the file highlighted. The path
                // is quoted so that spaces survive.
                System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + filePath + "\"");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides instead of closing, so the instance and its grid survive for the next ShowForm
            // call.
            this.SendToBack();
            this.Hide();
        }

        private void dgvPlayers_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell value change lights Save as a sign of unsaved edits, and SavePlayersToXml
            // resets it.
            btnSave.BackColor = Color.Lime;
            btnSave.ForeColor = Color.Navy;
        }

        private void dgvPlayers_Scroll(object sender, ScrollEventArgs e)
        {
            // Both overlays are positioned in cell coordinates, so they are hidden once the rows
            // move.
            pPreview.Visible = false;
            btnSelectImg.Visible = false;
        }

        private void btnSave2Team_Click(object sender, EventArgs e)
        {
            string saveTheName = string.Empty;
            // The id is generated before the prompt, and it is discarded if the user cancels.
            string sPath4Data = cRun.GetGuid4Path();

            saveTheName = cRun.InputBox(cRun.ReadXML(@"common/xml/lang.xml", "LANG", "Warning", cG.sLang), cRun.ReadXML(@"common/xml/lang.xml", "LANG", "PleaseEnterName", cG.sLang), Color.RoyalBlue, Color.White);
            // The literal "Cancel" returned by InputBox, an empty name and a whitespace-only name
            // all abort without writing anything.
            if (saveTheName != "Cancel" && !string.IsNullOrEmpty(saveTheName) && !string.IsNullOrWhiteSpace(saveTheName.Trim()))
            {
                // Registers the id and name in the team list, then writes the grid to
                // common/data/team_<id>.xml. sXmlPlayerFile is not changed.
                cRun.UpdateXMLDataList(@"common/data/dataTeams.xml", "TEAMS", sPath4Data, "TeamList", saveTheName);

                SavePlayersToXml(@"common/data/team_" + sPath4Data + ".xml");

                cRun.Message(cRun.ReadXML(@"common/xml/lang.xml", "LANG", "Success", cG.sLang), cRun.ReadXML(@"common/xml/lang.xml", "LANG", "SuccessfullySaved", cG.sLang), Color.Lime, Color.Navy, false);
            }
        }
        private void frmInfoPlayers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview lets the form see Escape before the grid does. Suppressing the key
                // stops the grid from also acting on it, and PerformClick reuses the close
                // handler.
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
        }
    }
}
