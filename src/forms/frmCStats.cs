/*
 * Hosts a tabbed statistics view: a top menu bar of buttons switches which child form fills the
 * panel below it. Each child form is kept in a field and, when first needed, embedded in pFrame as
 * a non-top-level form; if a form of the same type is already found open, that instance is shown
 * instead. The constructor labels and lays out the buttons, then selects the first tab, so the
 * timeline view is showing from the start. Resizing stretches the menu and frame to the client
 * area and resizes each child form to match, while AddEvent passes timeline entries straight to
 * the history form.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public partial class frmCStats : Form
    {
        /// <summary>
        /// Created together with this form; each is sized on every resize whether or not its tab
        /// has been opened.
        /// </summary>
        frmStatsHistory f_SHistory = new frmStatsHistory();
        frmStatsStats f_SStats = new frmStatsStats();
        frmStatsStandings f_SStandings = new frmStatsStandings();
        /// <summary>
        /// Shared by the Results and Schedule tabs, which differ only in the first string given to
        /// ShowForm.
        /// </summary>
        frmStatsResults f_SResults = new frmStatsResults();

        public frmCStats()
        {
            InitializeComponent();
            LoadLanguage();
            // Passing btnMenu00 as sender selects the Timeline tab, since Menu_Select reads only
            // the sender's Name; the event args are unused there, so null is accepted.
            Menu_Select(btnMenu00, null);
        }

        private void LoadLanguage()
        {
            // When the language file is missing, the buttons keep their designer texts and only
            // the repositioning below runs.
            if (File.Exists("common/xml/lang.xml"))
            {
                XDocument xLang = XDocument.Load("common/xml/lang.xml");
                // Each label is looked up as LANG/key/current language code; the ?. chain turns a
                // missing element at any level into null, so the English fallback after ?? is used
                // instead. The Standings button reads its text from the Table key.
                btnMenu00.Text = cRun.GetTruncatedText(xLang.Element("LANG")?.Element("Timeline")?.Element(cG.sLang)?.Value ?? "Timeline", btnMenu00, cG.iMaxWidth);
                btnMenu01.Text = cRun.GetTruncatedText(xLang.Element("LANG")?.Element("Stats")?.Element(cG.sLang)?.Value ?? "Stats", btnMenu01, cG.iMaxWidth);
                btnMenu02.Text = cRun.GetTruncatedText(xLang.Element("LANG")?.Element("Table")?.Element(cG.sLang)?.Value ?? "Standings", btnMenu02, cG.iMaxWidth);
                btnMenu03.Text = cRun.GetTruncatedText(xLang.Element("LANG")?.Element("Results")?.Element(cG.sLang)?.Value ?? "Results", btnMenu03, cG.iMaxWidth);
                btnMenu04.Text = cRun.GetTruncatedText(xLang.Element("LANG")?.Element("Schedule")?.Element(cG.sLang)?.Value ?? "Schedule", btnMenu04, cG.iMaxWidth);
                // The AI button's text is fixed and not read from the language file.
                btnMenu05.Text = cRun.GetTruncatedText("AI ", btnMenu05, cG.iMaxWidth);
            }
            // Buttons are chained left to right with a 6-pixel gap using each button's current
            // width, e.g. btnMenu00 at Left 6 with Width 40 puts btnMenu01 at 52. This runs even
            // without the language file, and btnMenu05 is placed too although the designer leaves
            // it hidden.
            btnMenu01.Left = btnMenu00.Left + btnMenu00.Width + 6;
            btnMenu02.Left = btnMenu01.Left + btnMenu01.Width + 6;
            btnMenu03.Left = btnMenu02.Left + btnMenu02.Width + 6;
            btnMenu04.Left = btnMenu03.Left + btnMenu03.Width + 6;
            btnMenu05.Left = btnMenu04.Left + btnMenu04.Width + 6;
        }

        /// <summary>
        /// Forwards a timeline entry to the history form held in f_SHistory, whichever tab is
        /// currently showing.
        /// </summary>
        public void AddEvent(string colInfo01, string colMin01, string colMin02, string colInfo02, string c6, string c7)
        { f_SHistory.AddEvent(colInfo01, colMin01, colMin02, colInfo02, c6, c7); }

        public void SetFocus()
        { this.Focus(); }

        /// <summary>
        /// Stretches the menu and line to the client width and fills the rest with pFrame, which
        /// starts just under pLine; pLine.Top is relative to pMenu, which sits at 0,0, so with the
        /// designer's 38 + 6 and a 933 x 588 client pFrame becomes 933 x 544. All four child forms
        /// get that size, shown or not.
        /// </summary>
        private void frmCStat_Resize(object sender, EventArgs e)
        {
            pMenu.Left = 0;
            pMenu.Top = 0;
            pMenu.Width = this.ClientSize.Width;
            pLine.Width = this.ClientSize.Width;

            pFrame.Left = 0;
            pFrame.Top = pLine.Top + pLine.Height;
            pFrame.Width = this.ClientSize.Width;
            pFrame.Height = this.ClientSize.Height - pFrame.Top;

            f_SHistory.Width = pFrame.Width;
            f_SHistory.Height = pFrame.Height;

            f_SStats.Width = pFrame.Width;
            f_SStats.Height = pFrame.Height;

            f_SStandings.Width = pFrame.Width;
            f_SStandings.Height = pFrame.Height;

            f_SResults.Width = pFrame.Width;
            f_SResults.Height = pFrame.Height;

            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        /// <summary>
        /// Handles clicks on the five tab buttons: it clears every highlight, highlights the
        /// clicked one, then shows the matching child form. The sender must be a Button, since its
        /// Name picks the case; a name outside btnMenu00 to btnMenu04 only clears the highlights.
        /// </summary>
        private void Menu_Select(object sender, EventArgs e)
        {
            if (cG.bDownloadsOpen)
                return; // Exit while the downloads window is open

            btnMenu00.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu01.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu02.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu03.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu04.BackColor = Color.FromArgb(55, 55, 55);

            pLine.Focus();

            switch ((((Button)sender).Name))
            {
                case "btnMenu00":
                    btnMenu00.BackColor = Color.RoyalBlue;
                    // An open form of this type, if one is found, is reused; otherwise the field
                    // instance is made non-top-level before being added to pFrame, because
                    // WinForms refuses to add a top-level form as a child control.
                    frmStatsHistory f = Application.OpenForms.OfType<frmStatsHistory>().FirstOrDefault();
                    if (f != null)
                    {
                        f.ShowForm("St");
                        f.Width = pFrame.Width;
                        f.Height = pFrame.Height;
                        pFrame.Controls.Add(f);
                        // Setting TopMost true and back to false, together with BringToFront and
                        // Activate, raises the reused form above the other forms in the frame.
                        f.TopMost = true;
                        f.BringToFront();
                        f.Activate();
                        f.TopMost = false;
                    }
                    else
                    {
                        f_SHistory.TopLevel = false;
                        f_SHistory.Width = pFrame.Width;
                        f_SHistory.Height = pFrame.Height;
                        pFrame.Controls.Add(f_SHistory);
                        f_SHistory.ShowForm("St");
                    }
                    break;

                case "btnMenu01":
                    btnMenu01.BackColor = Color.RoyalBlue;
                    frmStatsStats f1 = Application.OpenForms.OfType<frmStatsStats>().FirstOrDefault();
                    if (f1 != null)
                    {
                        f1.ShowForm();
                        f1.Width = pFrame.Width;
                        f1.Height = pFrame.Height;
                    }
                    else
                    {
                        f_SStats.TopLevel = false;
                        f_SStats.Width = pFrame.Width;
                        f_SStats.Height = pFrame.Height;
                        pFrame.Controls.Add(f_SStats);
                        f_SStats.ShowForm();
                    }
                    break;

                case "btnMenu02":
                    btnMenu02.BackColor = Color.RoyalBlue;
                    frmStatsStandings f2 = Application.OpenForms.OfType<frmStatsStandings>().FirstOrDefault();
                    if (f2 != null)
                    {
                        // The string passed is this form's name, given as a literal.
                        f2.ShowForm("frmCStats");
                        f2.Width = pFrame.Width;
                        f2.Height = pFrame.Height;
                    }
                    else
                    {
                        f_SStandings.TopLevel = false;
                        f_SStandings.Width = pFrame.Width;
                        f_SStandings.Height = pFrame.Height;
                        pFrame.Controls.Add(f_SStandings);
                        f_SStandings.ShowForm("frmCStats");
                    }
                    break;

                case "btnMenu03":
                    btnMenu03.BackColor = Color.RoyalBlue;
                    // Results and Schedule both open a frmStatsResults, with "Results" or
                    // "Fixtures" as the first argument, so whichever of the two tabs was clicked
                    // last decides what that form shows.
                    frmStatsResults f3 = Application.OpenForms.OfType<frmStatsResults>().FirstOrDefault();
                    if (f3 != null)
                    {
                        f3.ShowForm("Results", "frmCStats");
                        f3.Width = pFrame.Width;
                        f3.Height = pFrame.Height;
                    }
                    else
                    {
                        f_SResults.TopLevel = false;
                        f_SResults.Width = pFrame.Width;
                        f_SResults.Height = pFrame.Height;
                        pFrame.Controls.Add(f_SResults);
                        f_SResults.ShowForm("Results", "frmCStats");
                    }
                    break;

                case "btnMenu04":
                    btnMenu04.BackColor = Color.RoyalBlue;
                    frmStatsResults f4 = Application.OpenForms.OfType<frmStatsResults>().FirstOrDefault();
                    if (f4 != null)
                    {
                        f4.ShowForm("Fixtures", "frmCStats");
                        f4.Width = pFrame.Width;
                        f4.Height = pFrame.Height;
                    }
                    else
                    {
                        f_SResults.TopLevel = false;
                        f_SResults.Width = pFrame.Width;
                        f_SResults.Height = pFrame.Height;
                        pFrame.Controls.Add(f_SResults);
                        f_SResults.ShowForm("Fixtures", "frmCStats");
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs only when btnMenu05 is clicked, and the designer leaves that button hidden; it
        /// isn't wired to Menu_Select, so no tab highlight changes.
        /// </summary>
        private void btnMenu05_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.ShowAI();
        }
    }
}
