/*
 * Hosts three embedded child forms (standings, results and fixtures) plus a panel with a button
 * that opens the downloads image folder, all stacked in the same spot under a row of menu buttons.
 * The constructor builds the controls and applies translated captions from lang.xml, but ShowForm
 * must be called next: it sizes the panels, embeds the child forms, selects the first tab and
 * shows the window. Menu_Select brings the matching panel to the front and highlights its button.
 * cG.bDownloadsOpen is set while the form is shown and cleared when it closes, which also closes
 * and disposes the child forms.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Diagnostics;

namespace waterBoard7.forms
{
    public partial class frmDownloads : Form {
        /// <summary>
        /// The child forms are created with this form, embedded into panels by ShowForm and closed
        /// and disposed in OnFormClosing.
        /// </summary>
        private frmStatsStandings f_DStandings = new frmStatsStandings();
        private frmStatsResults f_DResults = new frmStatsResults();
        /// <summary>
        /// Same type as f_DResults; the mode string passed in ShowForm makes it show fixtures
        /// instead of results.
        /// </summary>
        private frmStatsResults f_DFixtures = new frmStatsResults();
        //################################################################################
        public frmDownloads() {
            InitializeComponent();
            // Must follow InitializeComponent, because it overwrites the designer captions and
            // positions of the menu buttons.
            LoadLanguage();
        }
        //################################################################################
        protected override void OnPaint(PaintEventArgs e) {
            // Draws a one-pixel border; the minus one is needed because DrawRectangle covers width
            // plus one pixels, so a 585x616 client gets a rectangle from 0,0 to 584,615.
            e.Graphics.DrawRectangle(Pens.Honeydew, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
        }
        //#################################################################################
        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            // Repaints the whole client area so the border is redrawn at the new edges.
            this.Invalidate();
        }
        //################################################################################
        protected override void OnFormClosing(FormClosingEventArgs e) {
            base.OnFormClosing(e);
            //#############################################################################
            cG.bDownloadsOpen = false;
            // Each child is closed and then disposed, and the IsDisposed check skips any that are
            // already disposed.
            if (f_DStandings != null && !f_DStandings.IsDisposed) {
                f_DStandings.Close();
                f_DStandings.Dispose();
            }
            if (f_DResults != null && !f_DResults.IsDisposed) {
                f_DResults.Close();
                f_DResults.Dispose();
            }
            if (f_DFixtures != null && !f_DFixtures.IsDisposed) {
                f_DFixtures.Close();
                f_DFixtures.Dispose();
            }
        }
        //################################################################################
        private void LoadLanguage() {
            // The relative path resolves against the current working directory; keys are read as
            // LANG/key/language code, and any missing element falls back to the English text after
            // ??.
            var languageData = File.Exists("common/xml/lang.xml") ? XDocument.Load("common/xml/lang.xml") : null;
            //#################################################################################
            if (File.Exists("common/xml/lang.xml") == true && languageData != null) { 
                //#########################################################################
                btnShowDownloads.Text = languageData.Element("LANG")?.Element("ShowDownloadedFiles")?.Element(cG.sLang)?.Value ?? "Show Downloaded Files";
                //#########################################################################
                btnMenu00.Text = cRun.GetTruncatedText(languageData.Element("LANG")?.Element("Table")?.Element(cG.sLang)?.Value ?? "Table", btnMenu00, cG.iMaxWidth);
                btnMenu01.Text = cRun.GetTruncatedText(languageData.Element("LANG")?.Element("Results")?.Element(cG.sLang)?.Value ?? "Results", btnMenu01, cG.iMaxWidth);
                btnMenu02.Text = cRun.GetTruncatedText(languageData.Element("LANG")?.Element("Schedule")?.Element(cG.sLang)?.Value ?? "Schedule", btnMenu02, cG.iMaxWidth);
                btnMenu03.Text = cRun.GetTruncatedText(languageData.Element("LANG")?.Element("DownloadsFolder")?.Element(cG.sLang)?.Value ?? "Downloads Folder", btnMenu03, cG.iMaxWidth);
            }
            //#################################################################################
            btnMenu01.Left = btnMenu00.Left + btnMenu00.Width + 6;
            // Each button starts 6 pixels after the right edge of the one before it, so with the
            // designer values (btnMenu00 at Left 6, Width 40) btnMenu01 lands at 52. This runs
            // even without lang.xml; btnMenu04 is not positioned.
            btnMenu02.Left = btnMenu01.Left + btnMenu01.Width + 6;
            btnMenu03.Left = btnMenu02.Left + btnMenu02.Width + 6;
        }
        //#################################################################################
        public void ShowForm() {
            //#############################################################################
            cG.bDownloadsOpen = true;
            //#############################################################################
            pMenu.Location = new Point(1, 0);
            // Insetting the menu by one pixel on each side keeps the painted border visible.
            pMenu.Size = new Size(this.ClientSize.Width - 2, 44);
            //#############################################################################
            pFrame00.Location = pFrame01.Location = pFrame02.Location = pFrame03.Location = new Point(1, pLine.Top + pLine.Height + 6);
            // All four frames share one location just below pLine (38 + 6 + 6 = 50) and fill to
            // the bottom less the border, so a 585x616 client gives 583x565 frames and only the
            // front one is visible.
            pFrame00.Size = pFrame01.Size = pFrame02.Size = pFrame03.Size = new Size(this.ClientSize.Width - 2, this.ClientSize.Height - pFrame00.Top - 1);
            //#############################################################################
            f_DStandings.TopLevel = false;
            f_DStandings.Width = pFrame00.Width;
            f_DStandings.Height = pFrame00.Height;
            // TopLevel is set to false first because WinForms will not add a top-level form to a
            // Controls collection.
            pFrame00.Controls.Add(f_DStandings);
            f_DStandings.ShowForm("frmDownloads");
            //#############################################################################
            f_DResults.TopLevel = false;
            f_DResults.Width = pFrame01.Width;
            f_DResults.Height = pFrame01.Height;
            pFrame01.Controls.Add(f_DResults);
            // The first argument selects the mode of the shared results form and the second names
            // this form as the caller.
            f_DResults.ShowForm("Results", "frmDownloads");
            //#############################################################################
            f_DFixtures.TopLevel = false;
            f_DFixtures.Width = pFrame02.Width;
            f_DFixtures.Height = pFrame02.Height;
            pFrame02.Controls.Add(f_DFixtures);
            f_DFixtures.ShowForm("Fixtures", "frmDownloads");
            //#############################################################################
            this.Menu_Select(btnMenu00, null);
            //#############################################################################
            this.Show();
            // Show comes before BringToFront because the window must exist before it can be
            // raised.
            BringToFront();
        }
        //################################################################################
        private void Menu_Select(object sender, EventArgs e) {
            // Every button is reset to the unselected grey, focus moves to pLine so no button
            // keeps it, and only the sender is then highlighted.
            btnMenu00.BackColor = btnMenu01.BackColor = btnMenu02.BackColor = btnMenu03.BackColor = btnMenu04.BackColor = Color.FromArgb(55, 55, 55);
            //#############################################################################
            pLine.Focus();
            string sSelectedMenu = ((Button)sender).Name;
            // Matching is by control Name, so a sender with any other name, such as btnMenu04,
            // leaves every button grey and no panel changes.
            switch (sSelectedMenu) {
                //#########################################################################
                case "btnMenu00":
                    btnMenu00.BackColor = Color.RoyalBlue;
                    // Because the frames overlap exactly, bringing one to the front is what
                    // switches the visible tab.
                    pFrame00.BringToFront();
                    break;
                //#########################################################################
                case "btnMenu01":
                    btnMenu01.BackColor = Color.RoyalBlue;
                    pFrame01.BringToFront();
                    break;
                //#########################################################################
                case "btnMenu02":
                    btnMenu02.BackColor = Color.RoyalBlue;
                    pFrame02.BringToFront();
                    break;
                //#########################################################################
                case "btnMenu03":
                    btnMenu03.BackColor = Color.RoyalBlue;
                    pFrame03.BringToFront();
                    break;
            }
        }
        //#################################################################################
        private void btnShowDownloads_Click(object sender, EventArgs e) {
            // The folder is resolved under the application base directory, not the working
            // directory used for lang.xml.
            string sDownloadsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "media/downloads", "images");

            // Yolu normalize et (çift ters eğik çizgileri düzelt)
            sDownloadsPath = Path.GetFullPath(sDownloadsPath);

            // A missing folder only writes a console message and returns, so the user sees nothing
            // happen.
            if (!Directory.Exists(sDownloadsPath)) {
                Console.WriteLine("Hata: " + sDownloadsPath + " dizini bulunamadı!");
                return;
            }

            // Yolu tırnak içine alarak güvenli hale getirelim
            ProcessStartInfo startInfo = new ProcessStartInfo {
                FileName = "explorer.exe",
                Arguments = "\"" + sDownloadsPath + "\"", // Tırnak içine alıyoruz
                UseShellExecute = true,
                CreateNoWindow = true
            };

            // The path is wrapped in quotes so Explorer receives a path with spaces as one
            // argument.
            Process.Start(startInfo);
        }
        //#################################################################################
        private void frmDownloads_KeyDown(object sender, KeyEventArgs e) {
            // KeyPreview is on in the designer, so Escape reaches this handler and closes the form
            // even when a child control has focus.
            switch (e.KeyCode) {
                case Keys.Escape:
                    e.SuppressKeyPress = true; // Bip sesi engellenir
                    this.Close();
                    break;
            }
        }
    }
}
