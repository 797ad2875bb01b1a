/*
 * A borderless settings window that edits UI text kept in two XML files: per-language strings in
 * common/xml/lang.xml and screen titles in common/xml/title.xml. One grid serves both, and iTab
 * records which file it shows and which file Save and Factory Settings change. Tab 0 fills the
 * grid from lang.xml for the code picked in the owner-drawn language combo, and tab 1 fills it
 * from title.xml. Editing a cell marks its row in the hidden colEdit column, and Save writes only
 * the marked rows back through cRun.UpdateXML. Saving a language stores its code in start.xml and
 * cG.sLang, then copies that language's strings into title.xml through UpdateTitleWithLanguage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using System.Xml.Linq;
using waterBoard7.Properties;

namespace waterBoard7.forms
{
    public partial class frmSettingsLang : Form
    {
        #region VARIABLES

        /// <summary>
        /// Maps each language code to its display name. LoadLanguagesFromXML fills it, and
        /// CmbLangs_DrawItem reads it, because the combo items themselves are the codes.
        /// </summary>
        private Dictionary<string, string> langDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Holds one flag image per language code, keyed by that code, with a blank 16x16 bitmap
        /// wherever no flag file exists.
        /// </summary>
        private ImageList imageList = new ImageList();
        /// <summary>
        /// Active tab: 0 for language strings from lang.xml, 1 for titles from title.xml.
        /// btnSave_Click and btnFactory_Click read it to choose the file they change.
        /// </summary>
        private int iTab = 0;

        #endregion VARIABLES

        #region MAIN

        public frmSettingsLang()
        {
            InitializeComponent();
            cRun.PaintDataGrid(this.dgv);
            InitializeDataGridView();
            // Only sets button captions from lang.xml; the combo list and the grid rows are loaded
            // later.
            LoadLanguage();
            // XML'den diller ve bayraklar yükle
            cmbLangs.DrawMode = DrawMode.OwnerDrawFixed;
            cmbLangs.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLangs.DrawItem += new DrawItemEventHandler(CmbLangs_DrawItem);
            // The handler is attached before the list loads, so the SelectedIndex = 0 inside
            // LoadLanguagesFromXML already switches to the language tab and fills the grid with
            // the first language.
            cmbLangs.SelectedIndexChanged += CmbLangs_SelectedIndexChanged;
            LoadLanguagesFromXML();
            // Selecting the saved language fires the handler again and reloads the grid for it; if
            // cG.sLang is not in the list, the first language stays selected.
            if (cmbLangs.Items.Contains(cG.sLang))
            {
                cmbLangs.SelectedItem = cG.sLang;
            }
            // When the Goal entry read from title.xml comes back empty, all titles are regenerated
            // from lang.xml in the current language.
            if (string.IsNullOrEmpty(cRun.ReadXML(@"common/xml/title.xml", "TITLE", "Goal", string.Empty)))
            {
                UpdateTitleWithLanguage();
            }
        }

        /// <summary>
        /// Each caption is looked up under LANG/&lt;key&gt;/&lt;cG.sLang&gt;. Save and Factory fall
        /// back to English text when that path is missing, while the Titles tab falls back to its
        /// leading spaces alone. Nothing changes when lang.xml does not exist.
        /// </summary>
        private void LoadLanguage()
        {
            if (File.Exists(@"common/xml/lang.xml"))
            {
                XDocument document = XDocument.Load(@"common/xml/lang.xml");

                this.btnSave.Text = document.Element("LANG")?.Element("Save")?.Element(cG.sLang)?.Value ?? "Save";
                this.btnFactory.Text = document.Element("LANG")?.Element("SetFactorySettings")?.Element(cG.sLang)?.Value ?? "Set Factory Settings";
                btnTab01.Text = "     " + document.Element("LANG")?.Element("Titles")?.Element(cG.sLang)?.Value;
                btnTab00.Text = "      Language";
                Font font = this.Font;
                using (Graphics g = this.CreateGraphics())
                {
                    // Only direct children of the form are resized, which here means btnTab00,
                    // btnTab01 and btnSaveLang; the buttons inside pBottom and pTitle keep their
                    // designer widths. A caption measuring 80.6 pixels gives a width of 80 + 28 =
                    // 108.
                    foreach (Control control in this.Controls)
                    {
                        if (control is Button button)
                        {
                            SizeF textSize = g.MeasureString(button.Text, font);
                            button.Width = (int)textSize.Width + 28;
                        }
                    }
                }
            }
        }

        #endregion MAIN

        #region UI

        private void InitializeDataGridView()
        {
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // Clicking or typing in a cell does not open an editor; pressing F2 does.
            dgv.EditMode = DataGridViewEditMode.EditOnF2;
            dgv.RowHeadersVisible = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // The designer set AutoSize here; DisableResizing is needed for the fixed 32-pixel
            // header height to take effect.
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 32;
            dgv.ColumnHeadersVisible = true;
            dgv.RowTemplate.Height = 32;
            dgv.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgv.AllowUserToResizeColumns = false;
            dgv.Rows.Clear();

            // colENG sütunu ayarları
            dgv.Columns["colENG"].ReadOnly = true;
            dgv.Columns["colENG"].DefaultCellStyle.BackColor = Color.Black;
            dgv.Columns["colENG"].DefaultCellStyle.ForeColor = Color.White;
            // Selection colours match the normal colours, so selecting an English cell shows no
            // highlight, and ReadOnly blocks editing it; colText is the only visible column that
            // can be edited.
            dgv.Columns["colENG"].DefaultCellStyle.SelectionBackColor = dgv.Columns["colENG"].DefaultCellStyle.BackColor;
            dgv.Columns["colENG"].DefaultCellStyle.SelectionForeColor = dgv.Columns["colENG"].DefaultCellStyle.ForeColor;

            // CellValueChanged olayını doğrudan abone olun
            dgv.CellValueChanged += dgv_CellValueChanged;
        }

        /// <summary>
        /// Any change outside colEdit sets that row's mark to 1 and turns Save lime; btnSave_Click
        /// later writes just those rows. Indexes of -1 are ignored.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The mark itself (colEdit) changes a value too; it is not an edit.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgv.Columns.Contains("colEdit") && dgv.Columns[e.ColumnIndex].Name != "colEdit") // Hedef sütun adıyla kontrol
            {
                dgv.Rows[e.RowIndex].Cells["colEdit"].Value = 1;
                this.btnSave.BackColor = Color.Lime;
                this.btnSave.ForeColor = Color.Navy;
            }
        }

        // Frame sabit kalacak şekilde layout işlemlerini yap
        private void Form_Resize(object sender, EventArgs e)
        {
            // Title bar
            pTitle.Left = 0;
            pTitle.Top = 0;
            pTitle.Width = this.ClientSize.Width;
            // Keeps the close button 6 pixels from the right edge of the title bar.
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;

            // Bottom bar
            pBottom.Location = new Point(1, this.ClientSize.Height - pBottom.Height - 1);
            // The bottom bar is placed first because the grid height depends on its Top. With a
            // ClientSize of 933x588 and a bar 50 high, the bar sits at (1, 537) and is 931 wide;
            // the grid at top 89 then gets a height of 537 - 89 - 12 = 436 and a width of 933 -
            // 218 - 12 = 703.
            pBottom.Size = new Size(this.ClientSize.Width - 2, pBottom.Height);

            // DataGridView
            dgv.Height = pBottom.Top - dgv.Top - 12;
            dgv.Width = this.ClientSize.Width - dgv.Left - 12;
            // Sütun genişliklerini ayarla
            if (dgv.Columns.Contains("colENG") && dgv.Columns.Contains("colText"))
            {
                int scrollBarWidth = SystemInformation.VerticalScrollBarWidth;
                // Room for the vertical scroll bar is subtracted whether it shows or not. Integer
                // division splits the rest, so 685 available gives 342 to each column, with one
                // pixel spare.
                int availableWidth = dgv.ClientSize.Width - scrollBarWidth; // Scrollbar genişliğini çıkar
                dgv.Columns["colENG"].Width = availableWidth / 2; // `colENG` sütununa genişliğin yarısı
                dgv.Columns["colText"].Width = availableWidth / 2; // `colText` sütununa genişliğin yarısı
            }

            // Scrollbar'ı kapat
            this.AutoScroll = false;            // Otomatik kaydırmayı kapat
            this.HorizontalScroll.Visible = false; // Yatay kaydırmayı gizle
            this.VerticalScroll.Visible = false;   // Dikey kaydırmayı gizle
        }

        #endregion UI

        #region LOGIC

        /// <summary>
        /// Any value other than "Language", null included, opens the Titles tab. The tab is loaded
        /// before Show, so the grid is filled when the window appears.
        /// </summary>
        public void ShowForm(string sType)
        {
            if (sType == "Language")
            {
                btnTab00_Click(null, null);
            }
            else
            {
                btnTab01_Click(null, null);
            }
            Show();
            BringToFront();
            pBottom.Focus();
        }

        /// <summary>
        /// Reads the first Language element anywhere in lang.xml; each child's element name is a
        /// language code and its text is the display name. A duplicate code makes Dictionary.Add
        /// throw, and an empty Language element makes SelectedIndex = 0 throw. Both are caught and
        /// logged, leaving the codes added so far with nothing selected.
        /// </summary>
        private void LoadLanguagesFromXML()
        {
            try
            {
                XDocument xmlDoc = XDocument.Load(@"common/xml/lang.xml");
                XElement languageElement = xmlDoc.Descendants("Language").FirstOrDefault();

                if (languageElement != null)
                {
                    foreach (XElement lang in languageElement.Elements())
                    {
                        string languageCode = lang.Name.LocalName;
                        string languageName = lang.Value;
                        string flagPath = @"common/images/flags/" + languageCode + ".png";
                        langDictionary.Add(languageCode, languageName);
                        cmbLangs.Items.Add(languageCode);

                        // Bayrak varsa imageList'e ekle
                        if (File.Exists(flagPath))
                        {
                            imageList.Images.Add(languageCode, Image.FromFile(flagPath));
                        }
                        else
                        {
                            imageList.Images.Add(languageCode, new Bitmap(16, 16)); // Bayrak yoksa boş ikon
                        }
                    }
                    cmbLangs.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("XML dosyası yüklenirken hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs for each drawn item because DrawMode is OwnerDrawFixed. The flag is drawn 2 pixels
        /// in at 16x16, and the name starts 24 pixels from the left, always in black.
        /// </summary>
        private void CmbLangs_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;

            e.DrawBackground();
            e.DrawFocusRectangle();
            string sTag = cmbLangs.Items[e.Index].ToString();
            // Codes enter the combo only after their dictionary entry succeeds, so this lookup
            // finds each one.
            string languageName = langDictionary[sTag];
            Image flagIcon = imageList.Images.ContainsKey(sTag) ? imageList.Images[sTag] : new Bitmap(16, 16);
            e.Graphics.DrawImage(flagIcon, e.Bounds.Left + 2, e.Bounds.Top + 2, 16, 16);
            e.Graphics.DrawString(languageName, cmbLangs.Font, Brushes.Black, e.Bounds.Left + 24, e.Bounds.Top);
        }

        /// <summary>
        /// Sender and args are not used, so btnFactory_Click can call this with nulls. Any
        /// selection change reloads the grid and switches to the language tab, even from the Titles
        /// tab.
        /// </summary>
        private void CmbLangs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLangs.SelectedIndex < 0) return;

            string sTag = cmbLangs.SelectedItem.ToString();
            btnTab00_Click(null, null);
            Console.WriteLine("Seçilen Dil Kodu: " + sTag);
        }

        /// <summary>
        /// Sorts the root's children by their text in the chosen language. Children without that
        /// language sort first as "" and are then skipped, as are children without EN. Each row
        /// gets the element name, the English text and the translation, with colEdit left empty.
        /// Clearing the grid drops any edits not yet saved; errors are only logged.
        /// </summary>
        public void LoadLang(string tag)
        {
            try
            {
                XDocument xml = XDocument.Load(@"common/xml/lang.xml");

                var sortedRows = xml.Root.Elements()
                    .OrderBy(x => x.Element(tag)?.Value ?? "");   // Null ise boş string kullan

                dgv.Rows.Clear();
                foreach (var row in sortedRows)
                {
                    XElement enElement = row.Element("EN");
                    XElement dynamicColumn = row.Element(tag);
                    if (enElement != null && dynamicColumn != null)
                    {
                        dgv.Rows.Add(row.Name.LocalName, enElement.Value, dynamicColumn.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Hata: " + ex.Message);
            }
        }

        /// <summary>
        /// Lists every child of the title.xml root in file order: its name goes into colHandle, its
        /// tag attribute (or "" when absent) into the English column, and its text into colText.
        /// </summary>
        public void LoadTitleLang()
        {
            try
            {
                // XML dosyasını yükle
                XDocument titleXml = XDocument.Load(@"common/xml/title.xml");

                // Root elementini al
                XElement rootElement = titleXml.Root;

                // DataGridView temizle
                dgv.Rows.Clear();

                // XML'deki her elementi al
                foreach (XElement element in rootElement.Elements())
                {
                    // Element ismini al (örneğin, Goal, LowerThird, vb.)
                    string elementName = element.Name.LocalName;

                    // Attribute'den tag değerini al
                    string tagValue = element.Attribute("tag")?.Value ?? "";

                    // Elementin texti (Value)
                    string titleValue = element.Value;

                    // DataGridView'e verileri ekle
                    dgv.Rows.Add(elementName, tagValue, titleValue);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Hata: " + ex.Message);
            }
        }

        #endregion LOGIC

        #region DIALOGS

        /// <summary>
        /// Hides rather than closes, so this instance and its grid stay alive and ShowForm can show
        /// them again.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        #endregion DIALOGS

        #region KEYS

        /// <summary>
        /// KeyPreview, set in the designer, lets the form see Escape whichever control has focus;
        /// SuppressKeyPress stops the key from reaching that control.
        /// </summary>
        private void frmSettingsLang_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
        }

        /// <summary>
        /// Stores the selected code under SETTINGS/BOARD/Lang in start.xml and in cG.sLang, then
        /// rewrites title.xml in the new language. This form's captions are set only in the
        /// constructor, so they stay unchanged until the restart the message asks for.
        /// </summary>
        private void btnSaveLang_Click(object sender, EventArgs e)
        {
            string sNewLang = cmbLangs.SelectedItem.ToString();
            cRun.UpdateXML(@"start.xml", "SETTINGS", "BOARD", "Lang", sNewLang);
            cG.sLang = sNewLang;

            UpdateTitleWithLanguage();

            MessageBox.Show("New Language Selected !" + Environment.NewLine + "Please Restart Application.", "//* Please Restart *//", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Writes only rows marked "1". On tab 0 the text goes to LANG/&lt;handle&gt;/&lt;selected
        /// code&gt; in lang.xml; on tab 1 it goes to TITLE/&lt;handle&gt; in title.xml with an
        /// empty child name. Afterwards Save returns to its normal colours and Factory turns blue.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!row.IsNewRow)
                {
                    DataGridViewCell editCell = row.Cells["colEdit"];
                    if (editCell.Value != null && editCell.Value.ToString() == "1")
                    {
                        // colHandle holds the XML element name of the row. Escaping turns "A & B"
                        // into "A &amp; B"; null or empty becomes an empty string.
                        string sTag = EscapeXmlString(Convert.ToString(row.Cells["colHandle"].Value));
                        string sLang = EscapeXmlString(Convert.ToString(cmbLangs.SelectedItem));
                        // UpdateXML escapes the text as it writes it.
                        string sText = Convert.ToString(row.Cells["colText"].Value);

                        if (iTab == 0)
                        {
                            cRun.UpdateXML(@"common/xml/lang.xml", "LANG", sTag, sLang, sText);
                        }
                        else
                        {
                            cRun.UpdateXML(@"common/xml/title.xml", "TITLE", sTag, string.Empty, sText);
                        }

                        // The mark is cleared so a second Save skips rows already written.
                        row.Cells["colEdit"].Value = 0;
                    }
                }
            }

            btnSave.BackColor = Color.FromArgb(55, 55, 55);
            btnSave.ForeColor = Color.White;
            btnFactory.BackColor = Color.RoyalBlue;
        }

        /// <summary>
        /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with entity references, so
        /// "a&lt;b" becomes "a&amp;lt;b".
        /// </summary>
        private string EscapeXmlString(string input)
        {
            if (string.IsNullOrEmpty(input)) return string.Empty;
            string escapedText = SecurityElement.Escape(input);
            return escapedText;
        }

        #endregion KEYS

        #region FACTORYSETTINGS

        /// <summary>
        /// On tab 0, lang.xml is overwritten with a copy of langFactory.xml and the grid is
        /// reloaded; the combo list and captions are not reread. On tab 1, title.xml is regenerated
        /// from lang.xml in cG.sLang and reloaded. File.Copy sits outside any try, so a missing
        /// factory file throws out of this handler.
        /// </summary>
        private void btnFactory_Click(object sender, EventArgs e)
        {
            if (iTab == 0)
            {
                System.IO.File.Copy(@"common/xml/langFactory.xml", @"common/xml/lang.xml", true);
                CmbLangs_SelectedIndexChanged(null, null);
            }
            else
            {
                UpdateTitleWithLanguage();
                LoadTitleLang();
            }

            btnFactory.BackColor = Color.FromArgb(55, 55, 55);
        }

        #endregion FACTORYSETTINGS

        #region LANGUAGE

        /// <summary>
        /// Static, so it runs without a form instance. For each title element, it finds the
        /// lang.xml entry with the same name and its child for cG.sLang. When both exist, that text
        /// replaces the element's content and keeps its attributes. For example, a Goal entry
        /// holding "Gol" for the current code turns the title Goal into "Gol". Unmatched titles
        /// keep their text, the file is saved even when nothing changed, and errors are only
        /// logged.
        /// </summary>
        public static void UpdateTitleWithLanguage()
        {
            try
            {
                // XML yolları
                string titleXmlPath = @"common/xml/title.xml";
                string langXmlPath = @"common/xml/lang.xml";

                // title.xml dosyasını yükle
                XDocument titleXml = XDocument.Load(titleXmlPath);
                var titleRoot = titleXml.Root;

                // lang.xml dosyasını yükle
                XDocument langXml = XDocument.Load(langXmlPath);
                var langRoot = langXml.Root;

                // Title XML'deki her bir elementi kontrol et
                foreach (var element in titleRoot.Elements())
                {
                    string tag = element.Name.LocalName; // Örneğin: Goal, LowerThird, Diagram...
                    var langElement = langRoot.Element(tag);

                    if (langElement != null)
                    {
                        var langText = langElement.Element(cG.sLang);
                        if (langText != null)
                        {
                            element.Value = langText.Value; // Title.xml'deki text değeri güncelleniyor
                        }
                    }
                }

                // Güncellenmiş dosyayı kaydet
                titleXml.Save(titleXmlPath);

                Console.Write("title.xml başarıyla güncellendi!");
            }
            catch (Exception ex)
            {
                Console.Write($"Hata: {ex.Message}", "XML Güncelleme Hatası");
            }
        }

        /// <summary>
        /// Sets iTab before loading, so Save and Factory act on lang.xml; it needs a selected
        /// language to load the grid.
        /// </summary>
        private void btnTab00_Click(object sender, EventArgs e)
        {
            iTab = 0;
            btnTab00.BackColor = Color.RoyalBlue;
            btnTab01.BackColor = Color.DarkSlateGray;
            string sNewLang = cmbLangs.SelectedItem.ToString();
            LoadLang(sNewLang);
        }

        /// <summary>
        /// Sets iTab to 1 so Save and Factory act on title.xml; the combo selection plays no part
        /// in this load.
        /// </summary>
        private void btnTab01_Click(object sender, EventArgs e)
        {
            iTab = 1;
            btnTab00.BackColor = Color.DarkSlateGray;
            btnTab01.BackColor = Color.RoyalBlue;

            LoadTitleLang();
        }

        #endregion LANGUAGE
    }
}
