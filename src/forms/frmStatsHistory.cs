/*
 * Keeps an editable, two-sided list of match events in a grid and saves it to
 * common/data/dataEvents.xml after each edit, button action or icon choice. Each row holds a
 * description and minute for the left side and for the right side, an icon, and two hidden
 * columns; C6 holds the name of the event picture that supplied the icon. LoadXmlToDataGridView
 * rebuilds the grid from the file, and AddEvent reloads it before appending a row, so the file and
 * the grid stay in step. A filter of eight toggles, persisted under EVENTFILTER in config.xml,
 * chooses which event kinds btn01 sends to the main form. ShowForm's mode string decides whether
 * those rows go out as one list or split into left and right lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static waterBoard7.cG;

namespace waterBoard7.forms
{
    public partial class frmStatsHistory : Form
    {
        /// <summary>
        /// Mode passed to ShowForm; "CK" shows btnHide and makes btn01 send the rows as two
        /// per-side lists.
        /// </summary>
        private string sType = string.Empty;

        /// <summary>
        /// Filter state per filter picture name, picF01 to picF08: 1 means selected, 0 means not.
        /// IsFilteredPictureBox reads it, and config.xml stores it.
        /// </summary>
        private Dictionary<string, int> pictureBoxStates = new Dictionary<string, int>();

        public frmStatsHistory()
        {
            // The order matters: InitializeDataGridView overrides styles applied by PaintDataGrid,
            // and the filter defaults must exist before loading, because the loader only accepts
            // names already present in the dictionary.
            InitializeComponent();
            cRun.PaintDataGrid(dgv);
            InitializeDataGridView();
            LoadLanguage();
            InitializePictureBoxStates();
            LoadPictureBoxStatesFromXML();
        }

        /// <summary>
        /// Reads captions from lang.xml at LANG/&lt;key&gt;/&lt;cG.sLang&gt;. Each key falls back
        /// to its English default on its own, and if the file is missing the designer texts stay.
        /// </summary>
        private void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                try
                {
                    XDocument xDoc = XDocument.Load("common/xml/lang.xml");
                    btn01.Text = xDoc.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? "Show";
                    btn02.Text = xDoc.Element("LANG")?.Element("InsertRow")?.Element(cG.sLang)?.Value ?? "Insert Row";
                    btn03.Text = xDoc.Element("LANG")?.Element("DeleteRow")?.Element(cG.sLang)?.Value ?? "Delete Row";
                    btn04.Text = xDoc.Element("LANG")?.Element("DeleteAll")?.Element(cG.sLang)?.Value ?? "Delete All";
                    btnHide.Text = xDoc.Element("LANG")?.Element("Hide")?.Element(cG.sLang)?.Value ?? "Hide";

                    // Both Description columns and both Min columns share one caption each, so the
                    // two sides always carry matching headers.
                    DataGridViewColumn dgc01 = dgv.Columns["colInfo01"];
                    DataGridViewColumn dgc02 = dgv.Columns["colInfo02"];
                    string cginfo = xDoc.Element("LANG")?.Element("Description")?.Element(cG.sLang)?.Value ?? "Description";
                    dgc02.HeaderText = cginfo;
                    dgc01.HeaderText = cginfo;

                    DataGridViewColumn dgt01 = dgv.Columns["colMin01"];
                    DataGridViewColumn dgt02 = dgv.Columns["colMin02"];
                    string cgmin = xDoc.Element("LANG")?.Element("Minut")?.Element(cG.sLang)?.Value ?? "Min";
                    dgt02.HeaderText = cgmin;
                    dgt01.HeaderText = cgmin;

                }
                catch (Exception ex)
                {
                    Console.WriteLine("Language loading error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Sets the grid up for manual editing and layout: rows are added only through the buttons,
        /// AddEvent or the XML loader, and rows are 42 px high to fit the event icons.
        /// </summary>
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
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 32;
            dgv.ColumnHeadersVisible = true;

            dgv.RowTemplate.Height = 42;
            // Moving pEvents and btnE into the grid makes their coordinates grid-relative, which
            // matches the rectangles from GetCellDisplayRectangle used in dgv_CellClick, and keeps
            // them drawn above the cells.
            dgv.Controls.Add(pEvents);
            dgv.Controls.Add(btnE);
            dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgv.AllowUserToResizeColumns = false;

            dgv.Rows.Clear();
            dgv.Columns["colMin01"].Width = 64;
            dgv.Columns["colMin02"].Width = 64;
            dgv.Columns["colIcon"].Width = 64;

            // Fill mode is set above, but this then switches every column to None, so only the
            // fixed widths and AdjustColumnWidths decide column sizes.
            DisableAutoSizeMode();
        }

        /// <summary>
        /// Defaults every filter to off; picF00 has no entry because it acts only as a "select all"
        /// command.
        /// </summary>
        private void InitializePictureBoxStates()
        {
            
            pictureBoxStates["picF01"] = 0;
            pictureBoxStates["picF02"] = 0;
            pictureBoxStates["picF03"] = 0;
            pictureBoxStates["picF04"] = 0;
            pictureBoxStates["picF05"] = 0;
            pictureBoxStates["picF06"] = 0;
            pictureBoxStates["picF07"] = 0;
            pictureBoxStates["picF08"] = 0;
        }

        private void DisableAutoSizeMode()
        {
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            }
        }

        /// <summary>
        /// Pins pBottom to the bottom edge with a 1 px margin and fills the rest with the grid,
        /// leaving a 6 px gap. The filter strip is cut to picF08's right edge plus 2, that is 252 +
        /// 42 + 2 = 296 px.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            pBottom.Location = new Point(1, this.ClientSize.Height - pBottom.Height - 1);
            pBottom.Size = new Size(ClientSize.Width - 2, pBottom.Height);
            pFilter.Width = picF08.Left + picF08.Width + 2;

            dgv.Location = new Point(6, 6);
            dgv.Width = ClientSize.Width - 12;
            dgv.Height = pBottom.Top - dgv.Top - 6;
            dgv.ScrollBars = ScrollBars.Vertical;

            AdjustColumnWidths();

           

            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        /// <summary>
        /// Gives the three icon and minute columns 64 px each and splits the rest evenly between
        /// the two description columns, with a floor of 64. For example, a 900 px client width with
        /// no scrollbar gives (900 - 192) / 2 = 354 px per description column. The hidden C6 and C7
        /// columns are not counted.
        /// </summary>
        private void AdjustColumnWidths()
        {
            try
            {
                int vScrollBarWidth = dgv.Controls.OfType<VScrollBar>().FirstOrDefault()?.Visible == true ? SystemInformation.VerticalScrollBarWidth : 0;
                
                int dataGridViewWidth = dgv.ClientSize.Width - vScrollBarWidth;
               
                int tot = 64 + 64 + 64; 

                int additionalWidth = Math.Max((dataGridViewWidth - tot) / 2, 64);

               
                dgv.Columns["colMin01"].Width = 64;
                dgv.Columns["colMin02"].Width = 64;
                dgv.Columns["colIcon"].Width = 64;

            
                dgv.Columns["colInfo01"].Width = additionalWidth;
                dgv.Columns["colInfo02"].Width = additionalWidth;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Sütun genişliği ayarlanırken bir hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Reloads the rows from disk before showing, so the form always opens with the saved list.
        /// </summary>
        public void ShowForm(string sOut)
        {
            sType = sOut;
            LoadXmlToDataGridView();
            Show();
            BringToFront();

            if (sOut == "CK")
            {
                btnHide.Visible = true;
            }
            else
            {
                btnHide.Visible = false;
            }

        }

        /// <summary>
        /// Handles the three row buttons, and saves the grid after any of them. Insert adds a blank
        /// row above the current cell's row, or appends one when there are no rows or no current
        /// cell.
        /// </summary>
        private void RowBtn_Click(object sender, EventArgs e)
        {
            var btn = sender as Button;
            switch (btn.Name)
            {
                case "btn02":
                    if (dgv.Rows.Count == 0 || dgv.CurrentCell == null)
                    {
                        DataGridViewRow newRow = new DataGridViewRow();

                        newRow.CreateCells(dgv);

                        int newIndex = dgv.Rows.Add(newRow);

                        dgv.Rows[newIndex].Height = 42;
                    }
                    else
                    {
                        int currentRowIndex = dgv.CurrentCell.RowIndex;

                        DataGridViewRow newRow = new DataGridViewRow();

                        newRow.CreateCells(dgv);

                        dgv.Rows.Insert(currentRowIndex, newRow);

                        dgv.Rows[currentRowIndex].Height = 42;
                    }
                    break;
                case "btn03":
                    DataGridViewRow currentrow = dgv.CurrentRow;
                    if (currentrow != null && !currentrow.IsNewRow)
                    {
                        dgv.Rows.Remove(currentrow);
                    }
                    break;
                // Delete All needs two clicks: the first turns the button crimson and the second
                // clears the grid. Any cell click in dgv_CellClick puts the colour back, which
                // cancels a pending clear.
                case "btn04":
                    if (btn04.BackColor == Color.FromArgb(55, 55, 55))
                    {
                        btn04.BackColor = Color.Crimson;

                    }
                    else if (btn04.BackColor == Color.Crimson)
                    {
                        dgv.Rows.Clear();
                        btn04.BackColor = Color.FromArgb(55, 55, 55);
                    }
                    break;
            }
            SaveDataGridViewToXml();

        }

        /// <summary>
        /// Hides the icon editor and places btnE just inside the icon cell of the clicked row. The
        /// button is shown only for a data row in the icon column, and it is positioned even when
        /// that check fails.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            btnE.Visible = false;
            pEvents.Visible = false;
            btn04.BackColor = Color.FromArgb(55, 55, 55);
            var rect = dgv.GetCellDisplayRectangle(dgv.Columns["colIcon"].Index, e.RowIndex, true);
            btnE.Location = new Point(rect.X + 1, rect.Y + 1);
            btnE.Size = new Size(rect.Width -3 , rect.Height - 3);

            if (e.RowIndex >= 0 && e.ColumnIndex == dgv.Columns["colIcon"].Index)
            {
                // Typing is blocked while the icon column is selected, so the image cell changes
                // only through the event picker.
                dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
                btnE.Visible = true;
            }
            else
            {
                dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }

        /// <summary>
        /// Centres pEvents under btnE. For example, with the 336 px panel and a 61 px button, Left
        /// becomes btnE.Left - 137 after integer division of 275 / 2. Each click toggles the panel.
        /// </summary>
        private void btnE_Click(object sender, EventArgs e)
        {
            pEvents.Left = btnE.Left - ((pEvents.Width - btnE.Width) / 2);
            pEvents.Top = btnE.Top + btnE.Height + 1;
            pEvents.Visible = !pEvents.Visible;
        }

        /// <summary>
        /// picE01 to picE08 write the chosen image into the current row and store the picture's
        /// name in C6, which is what later restores the icon on load and drives filtering. picE09
        /// only closes the panel. The grid is saved in both cases.
        /// </summary>
        private void EventImage_Click(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            var btn = sender as PictureBox;
            switch (btn.Name)
            {
                case "picE01":
                case "picE02":
                case "picE03":
                case "picE04":
                case "picE05":
                case "picE06":
                case "picE07":
                case "picE08":
                    dgv.CurrentRow.Cells["colIcon"].Value = pic.BackgroundImage;
                    dgv.CurrentRow.Cells["C6"].Value = btn.Name;
                    btnE.Visible = false;
                    pEvents.Visible = false;
                    break;
                case "picE09":
                    pEvents.Visible = false;
                    break;
            }
            SaveDataGridViewToXml();
        }

        /// <summary>
        /// Rebuilds dataEvents.xml from scratch. A row is kept only if some non-icon cell has
        /// visible text, so a row with just an icon is dropped. The image itself is never written;
        /// C6 carries its picture name instead.
        /// </summary>
        private void SaveDataGridViewToXml()
        {
            try
            {
                XDocument xDoc = new XDocument(new XElement("DataGridView"));

                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        bool isEmptyRow = true;
                        foreach (DataGridViewColumn column in dgv.Columns)
                        {
                            if (column.Name != "colIcon")  
                            {
                                object value = row.Cells[column.Name].Value;
                                if (value != null && !string.IsNullOrWhiteSpace(value.ToString()))
                                {
                                    isEmptyRow = false;
                                    break;
                                }
                            }
                        }

                        if (!isEmptyRow)
                        {
                            XElement xRow = new XElement("Row");

                            foreach (DataGridViewColumn column in dgv.Columns)
                            {
                                if (column.Name != "colIcon") 
                                {
                                    object cellValue = row.Cells[column.Name].Value;
                                    string value = cellValue != null ? cellValue.ToString() : string.Empty;
                                    // Line breaks in wrapped cells are stored as a literal
                                    // backslash-n, and LoadXmlToDataGridView turns them back into
                                    // Environment.NewLine.
                                    if (value.Contains(System.Environment.NewLine))
                                    {
                                        value = value.Replace(System.Environment.NewLine, "\\n");
                                    }
                                    xRow.Add(new XElement(column.Name, value));
                                }

                                
                            }

                            xDoc.Root.Add(xRow);
                        }
                    }
                }

                xDoc.Save("common/data/dataEvents.xml");
            }
            catch (Exception ex)
            {
                Console.WriteLine("XML kaydedilirken bir hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// XDocument.Load runs before Rows.Clear, so a missing or unreadable file leaves the
        /// current rows in place and only logs the error.
        /// </summary>
        private void LoadXmlToDataGridView()
        {
            try
            {
                XDocument xDoc = XDocument.Load("common/data/dataEvents.xml");

                dgv.Rows.Clear();
                foreach (XElement row in xDoc.Descendants("Row"))
                {
                    int rowIndex = dgv.Rows.Add();

                    foreach (DataGridViewColumn column in dgv.Columns.Cast<DataGridViewColumn>())
                    {
                        if (column.Name == "colIcon")
                        {
                            // The icon is recovered by finding the control named in C6, searching
                            // all nested controls so pictures inside pEvents are found. A name
                            // with no matching picture leaves the cell empty.
                            string imageName = row.Element("C6")?.Value ?? string.Empty;
                            if (!string.IsNullOrEmpty(imageName))
                            {
                                var pictureBoxes = this.Controls.Find(imageName, true).FirstOrDefault() as PictureBox;
                                if (pictureBoxes != null && pictureBoxes.BackgroundImage != null)
                                {
                                    dgv.Rows[rowIndex].Cells["colIcon"].Value = pictureBoxes.BackgroundImage;
                                }
                            }
                        }
                        else
                        {
                            // Missing elements become empty strings, so every loaded text cell
                            // holds a string rather than null.
                            string cellValue = row.Element(column.Name)?.Value ?? string.Empty;
                            if (cellValue.Contains("\\n"))
                            {
                                cellValue = cellValue.Replace("\\n", System.Environment.NewLine);
                            }
                            dgv.Rows[rowIndex].Cells[column.Name].Value = cellValue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("XML yüklenirken bir hata oluştu: " + ex.Message);
            }
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            SaveDataGridViewToXml();
        }

        /// <summary>
        /// Appends one event unless an identical row exists, with all six values compared as
        /// strings after a fresh load from disk. Because loaded cells hold "" for missing values, a
        /// null argument never matches a saved row. The icon comes from the control named by c6,
        /// and the result is saved immediately.
        /// </summary>
        public void AddEvent(string colInfo01, string colMin01, string colMin02, string colInfo02, string c6, string c7)
        {
            try
            {
                LoadXmlToDataGridView();

                foreach (DataGridViewRow existingRow in dgv.Rows)
                {
                    if (!existingRow.IsNewRow)
                    {
                        if (existingRow.Cells["colInfo01"].Value?.ToString() == colInfo01 &&
                            existingRow.Cells["colMin01"].Value?.ToString() == colMin01 &&
                            existingRow.Cells["colMin02"].Value?.ToString() == colMin02 &&
                            existingRow.Cells["colInfo02"].Value?.ToString() == colInfo02 &&
                            existingRow.Cells["C6"].Value?.ToString() == c6 &&
                            existingRow.Cells["C7"].Value?.ToString() == c7)
                        {
                            return;
                        }
                    }
                }

                int rowIndex = dgv.Rows.Add();
                dgv.Rows[rowIndex].Cells["colInfo01"].Value = colInfo01;
                dgv.Rows[rowIndex].Cells["colMin01"].Value = colMin01;
                dgv.Rows[rowIndex].Cells["colMin02"].Value = colMin02;
                dgv.Rows[rowIndex].Cells["colInfo02"].Value = colInfo02;
                dgv.Rows[rowIndex].Cells["C6"].Value = c6;
                dgv.Rows[rowIndex].Cells["C7"].Value = c7;

                var pictureBox = this.Controls.Find(c6, true).FirstOrDefault() as PictureBox;
                if (pictureBox != null && pictureBox.BackgroundImage != null)
                {
                    dgv.Rows[rowIndex].Cells["colIcon"].Value = pictureBox.BackgroundImage;
                }

                SaveDataGridViewToXml();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends the rows whose C6 event kind passes the filter to the main form. Each row goes as
        /// a dictionary of every non-image column, with empty cells sent as DBNull.Value. In CK
        /// mode the split variant is used instead.
        /// </summary>
        private void btn01_Click(object sender, EventArgs e)
        {
            if(sType == "CK")
            {
                btn014CK();
                return;
            }

            var dataToJson = new List<Dictionary<string, object>>();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!row.IsNewRow)
                {
                    var cellValue = row.Cells["C6"].Value?.ToString();
                    if (cellValue != null && IsFilteredPictureBox(cellValue))
                    {
                        var rowDict = new Dictionary<string, object>();
                        foreach (DataGridViewColumn column in dgv.Columns)
                        {
                            if (!(column is DataGridViewImageColumn))
                            {
                                rowDict[column.Name] = row.Cells[column.Name].Value ?? DBNull.Value;
                            }
                        }
                        dataToJson.Add(rowDict);
                    }
                }
            }

            cG.f_MAIN.ReWriteHTML4TableHistory(null, dataToJson);
        }

        /// <summary>
        /// Splits each row that passes the filter into a left entry and a right entry. Each side is
        /// included only when both its description and its minute are non-empty, and both entries
        /// carry C6 so the receiver knows the event kind.
        /// </summary>
        private void btn014CK()
        {
            var dataToJson = new List<Dictionary<string, object>>();
            var dataToJson2 = new List<Dictionary<string, object>>();
            

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!row.IsNewRow)
                {
                    var colInfo01 = row.Cells["colInfo01"].Value?.ToString();
                    var colMin01 = row.Cells["colMin01"].Value?.ToString();
                    var colInfo02 = row.Cells["colInfo02"].Value?.ToString();
                    var colMin02 = row.Cells["colMin02"].Value?.ToString();
                    var cellValue = row.Cells["C6"].Value?.ToString();

                    if (cellValue != null && IsFilteredPictureBox(cellValue))
                    {
                        if (!string.IsNullOrEmpty(colInfo01) && !string.IsNullOrEmpty(colMin01))
                        {
                            var row1 = new Dictionary<string, object>
                            {
                                { "colInfo01", colInfo01 },
                                { "colMin01", colMin01 },
                                { "C6", cellValue }
                            };
                            dataToJson.Add(row1);
                        }

                        if (!string.IsNullOrEmpty(colInfo02) && !string.IsNullOrEmpty(colMin02))
                        {
                            var row2 = new Dictionary<string, object>
                            {
                                { "colInfo02", colInfo02 },
                                { "colMin02", colMin02 },
                                { "C6", cellValue }
                            };
                            dataToJson2.Add(row2);
                        }
                    }
                }
            }

            string jsonData = JsonConvert.SerializeObject(dataToJson, Formatting.Indented);
            string jsonData2 = JsonConvert.SerializeObject(dataToJson2, Formatting.Indented);
            cG.f_MAIN.CK_ReWriteHTML4TableHistory(null, dataToJson, dataToJson2);
        }
        
        /// <summary>
        /// Maps an event picture name to its filter by keeping the two digits; for example,
        /// "picE03" becomes "picF03", and the row passes only if that filter's state is 1. "picE09"
        /// maps to picF09, which has no entry, and names not starting with "picE" never pass.
        /// </summary>
        private bool IsFilteredPictureBox(string cellValue)
        {
           
            if (cellValue.StartsWith("picE"))
            {
                string picFName = "picF" + cellValue.Substring(4, 2);
                return pictureBoxStates.ContainsKey(picFName) && pictureBoxStates[picFName] == 1;
            }
            return false;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            pFilter.Visible = !pFilter.Visible;
        }

        /// <summary>
        /// Ctrl+click toggles a single filter, picF00 selects all, and a plain click toggles a
        /// whole group. With Ctrl held, picF00 does nothing, because it has no state entry. The
        /// states are saved after every click.
        /// </summary>
        private void Filter_Select(object sender, EventArgs e)
        {
            var idFilter = sender as PictureBox;

            if (idFilter != null)
            {
                string picName = idFilter.Name;

              
                bool ctrlPressed = (ModifierKeys & Keys.Control) == Keys.Control;

                
                if (ctrlPressed)
                {
                    ToggleSinglePictureBox(picName);
                }
                else
                {
                    
                    if (picName == "picF00")
                    {
                        SelectAllPictureBoxes();
                    }
                    else
                    {
                       
                        ToggleGroupSelection(picName);
                    }
                }
            }

            // Durumları `config.xml` dosyasına kaydet
            SavePictureBoxStatesToXML();
        }

        /// <summary>
        /// Flips one state between 0 and 1 and recolours that picture green when on and grey when
        /// off.
        /// </summary>
        private void ToggleSinglePictureBox(string picName)
        {
            
            if (pictureBoxStates.ContainsKey(picName))
            {
                pictureBoxStates[picName] = pictureBoxStates[picName] == 0 ? 1 : 0;

                // Rengi değiştir
                var pictureBox = this.Controls.Find(picName, true).FirstOrDefault() as PictureBox;
                if (pictureBox != null)
                {
                    pictureBox.BackColor = pictureBoxStates[picName] == 1 ? Color.FromArgb(0, 255, 0) : Color.FromArgb(55, 55, 55);
                }
            }
        }

        /// <summary>
        /// Sets picF01 to picF08 all to 1 and green; nothing here turns filters off.
        /// </summary>
        private void SelectAllPictureBoxes()
        {
           
            for (int i = 1; i <= 8; i++) // picF01'den picF08'e kadar
            {
                string pictureBoxName = $"picF0{i}";
                if (pictureBoxStates.ContainsKey(pictureBoxName))
                {
                    pictureBoxStates[pictureBoxName] = 1;

                    // Rengi değiştir
                    var pictureBox = this.Controls.Find(pictureBoxName, true).FirstOrDefault() as PictureBox;
                    if (pictureBox != null)
                    {
                        pictureBox.BackColor = Color.FromArgb(0, 255, 0);
                    }
                }
            }
        }

        /// <summary>
        /// The new group state is the inverse of the group's first member. Every filter outside the
        /// group is cleared, so a plain click leaves only that group selected. For example,
        /// clicking picF07 while picF06 is 0 selects picF06, picF07 and picF08 and turns picF01 to
        /// picF05 off.
        /// </summary>
        private void ToggleGroupSelection(string picName)
        {
            string[] group1 = { "picF01", "picF02", "picF03", "picF04" };
            string[] group2 = { "picF05" };
            string[] group3 = { "picF06", "picF07", "picF08" };

            string[] selectedGroup = null;

            if (group1.Contains(picName)) selectedGroup = group1;
            else if (group2.Contains(picName)) selectedGroup = group2;
            else if (group3.Contains(picName)) selectedGroup = group3;

            if (selectedGroup != null)
            {
                int newState = pictureBoxStates[selectedGroup[0]] == 0 ? 1 : 0;

                foreach (var pic in pictureBoxStates.Keys.ToList())
                {
                    if (selectedGroup.Contains(pic))
                    {
                        pictureBoxStates[pic] = newState;
                    }
                    else
                    {
                        pictureBoxStates[pic] = 0;
                    }

                   
                    var pictureBox = this.Controls.Find(pic, true).FirstOrDefault() as PictureBox;
                    if (pictureBox != null)
                    {
                        pictureBox.BackColor = pictureBoxStates[pic] == 1 ? System.Drawing.Color.FromArgb(0, 255, 0) : System.Drawing.Color.FromArgb(55, 55, 55); // Seçili color
                    }
                }
            }
        }

        /// <summary>
        /// Colours one filter picture from its stored state: green for 1, grey otherwise.
        /// </summary>
        private void SetPictureBoxColor(string picName)
        {
            var pictureBox = this.Controls.Find(picName, true).FirstOrDefault() as PictureBox;
            if (pictureBox != null)
            {
                pictureBox.BackColor = pictureBoxStates[picName] == 1 ? System.Drawing.Color.FromArgb(0, 255, 0) : System.Drawing.Color.FromArgb(55, 55, 55); 
            }
        }

        /// <summary>
        /// Applies saved filter states to the known filter names and ignores unknown names. A
        /// missing value attribute reads as 0, and only a value of exactly 1 shows green.
        /// </summary>
        private void LoadPictureBoxStatesFromXML()
        {
            if (!File.Exists("config.xml"))
                return;

            XDocument xDoc = XDocument.Load("config.xml");
            XElement eventFilterElement = xDoc.Root.Element("EVENTFILTER");

            if (eventFilterElement != null)
            {
                foreach (var pictureBoxElement in eventFilterElement.Elements("PictureBox"))
                {
                    string pictureBoxName = pictureBoxElement.Attribute("name")?.Value;
                    int pictureBoxValue = int.Parse(pictureBoxElement.Attribute("value")?.Value ?? "0");

                    if (!string.IsNullOrEmpty(pictureBoxName) && pictureBoxStates.ContainsKey(pictureBoxName))
                    {
                        pictureBoxStates[pictureBoxName] = pictureBoxValue;

                        var pictureBox = this.Controls.Find(pictureBoxName, true).FirstOrDefault() as PictureBox;
                        if (pictureBox != null)
                        {
                            pictureBox.BackColor = pictureBoxValue == 1 ? Color.FromArgb(0, 255, 0) : Color.FromArgb(55, 55, 55);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces just the EVENTFILTER element and keeps the rest of config.xml. If the file does
        /// not exist, a minimal CONFIG document is created first. Entries are written in the
        /// dictionary's insertion order, picF01 to picF08.
        /// </summary>
        private void SavePictureBoxStatesToXML()
        {
            XDocument xDoc;

            if (File.Exists("config.xml"))
            {
                xDoc = XDocument.Load("config.xml");
            }
            else
            {
                xDoc = new XDocument(new XElement("CONFIG",
                    new XElement("BACK",
                        new XElement("List", "Color.Black"))
                ));
            }

            var eventFilterElement = xDoc.Root.Element("EVENTFILTER");
            if (eventFilterElement != null)
            {
                eventFilterElement.Remove(); 
            }

            eventFilterElement = new XElement("EVENTFILTER");

            foreach (var kvp in pictureBoxStates)
            {
                eventFilterElement.Add(new XElement("PictureBox",
                    new XAttribute("name", kvp.Key),
                    new XAttribute("value", kvp.Value)
                ));
            }

            xDoc.Root.Add(eventFilterElement);
            xDoc.Save("config.xml");
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            // Asks the main form to load the 'blank' content into the 'dynamicHTML01' area via
            // JavaScript; the rows in this form are left as they are.
            cG.f_MAIN.ExecuteJS_CK(null, "loadHTML('dynamicHTML01','blank');", null);
        }
    }
}
