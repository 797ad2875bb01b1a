/*
 * Hosts a chroma-key control window with three panels that share one area below the menu bar: pCK
 * with tab buttons that open or hide on-air overlays, pWindow for embedded media, camera and
 * capture forms, and pColor for picking the key color. Menu_Select decides which panel is in
 * front, and Form_Resize keeps all three panels and the embedded child forms sized to the client
 * area. Child forms live in fields and are added as non-top-level children the first time they are
 * needed, unless an open instance of the same type is found through Application.OpenForms. The key
 * color choice is written to start.xml and cG.sCK_Color, read back when the settings panel opens,
 * and then applied through cG.f_MAIN.CKSetTransparent. A 500 ms timer flashes the menu button
 * named by CKTimerPulseStart until CKTimerPulseStop is called.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Xml.Linq;
using System.IO;
using System.Linq;

namespace waterBoard7.forms
{
    public partial class frm_CK : Form
    {
        /// <summary>
        /// Menu button that timerPulse_Tick flashes; set by CKTimerPulseStart and left unchanged by
        /// CKTimerPulseStop, so it is null only until the first start call with a known source
        /// name.
        /// </summary>
        Button b_Active;

        /// <summary>
        /// Child forms are built together with this form and kept for its lifetime; CKStopCapture,
        /// CKStopCamera and CKStopMedia act on these field instances, not on any instance found
        /// through Application.OpenForms.
        /// </summary>
        frm_CKGoal f_CKGoal = new frm_CKGoal();
        frm_CKCard f_CKCard = new frm_CKCard();
        frm_CKSubst f_CKSubst = new frm_CKSubst();
        frm_CKCamera f_Camera = new frm_CKCamera();
        frm_CKMedia f_Media = new frm_CKMedia();
        frm_CKCapture f_Capture = new frm_CKCapture();

        /// <summary>
        /// These two are embedded in the main form's work area by btnTab_Click rather than in pCK.
        /// </summary>
        frmInfoVar f_CKVar = new frmInfoVar();
        frmStatsHistory f_CKStatsHistory = new frmStatsHistory();

        /// <summary>
        /// LoadLanguage must run after InitializeComponent, because it rewrites the text and
        /// positions of the designer-created buttons.
        /// </summary>
        public frm_CK()
        {
            InitializeComponent();
            LoadLanguage();
        }

        /// <summary>
        /// Localises captions from lang.xml and then lays out the buttons to fit the new widths;
        /// without the file the designer captions stay, but the menu row is still re-laid out
        /// below.
        /// </summary>
        private void LoadLanguage()
        {

            // Relative path, so it resolves against the process working directory.
            if (File.Exists("common/xml/lang.xml"))
            {
                XDocument lang = XDocument.Load("common/xml/lang.xml");

                // Each lookup is LANG, then the caption key, then the element named by cG.sLang; a
                // missing node at any level gives null and falls back to the English text after
                // ??.
                lblTitle.Text = (lang.Element("LANG")?.Element("CKColor")?.Element(cG.sLang)?.Value) ?? "Chroma Key Color";

                // Captions pass through cRun.GetTruncatedText together with the target button and
                // cG.iMaxWidth before being assigned.
                btnMenu00.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("Info")?.Element(cG.sLang)?.Value) ?? "Info", btnMenu00, cG.iMaxWidth);
                btnMenu01.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("MediaPlayer")?.Element(cG.sLang)?.Value) ?? "Media Player", btnMenu01, cG.iMaxWidth);
                btnMenu02.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("Camera")?.Element(cG.sLang)?.Value) ?? "Camera", btnMenu02, cG.iMaxWidth);
                btnMenu03.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("ScreenCapture")?.Element(cG.sLang)?.Value) ?? "Screen Capture", btnMenu03, cG.iMaxWidth);
                btnMenu04.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("Settings")?.Element(cG.sLang)?.Value) ?? "Settings", btnMenu04, cG.iMaxWidth);

                btnTab01.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("Scoreboard")?.Element(cG.sLang)?.Value) ?? "Scoreboard", btnTab01, cG.iMaxWidth);
                btnTab02.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("Goal")?.Element(cG.sLang)?.Value) ?? "Goal", btnTab02, cG.iMaxWidth);
                btnTab03.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("CardYellow")?.Element(cG.sLang)?.Value) ?? "Yellow Card", btnTab03, cG.iMaxWidth);
                btnTab04.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("CardRed")?.Element(cG.sLang)?.Value) ?? "Red Card", btnTab04, cG.iMaxWidth);
                btnTab05.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("Substitution")?.Element(cG.sLang)?.Value) ?? "Substitution", btnTab05, cG.iMaxWidth);
                btnTab06.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("VAR")?.Element(cG.sLang)?.Value) ?? "VAR", btnTab06, cG.iMaxWidth);
                btnTab07.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("Timeline")?.Element(cG.sLang)?.Value) ?? "Timeline", btnTab07, cG.iMaxWidth);
                btnTab08.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("TwoMin")?.Element(cG.sLang)?.Value) ?? "2 Min", btnTab08, cG.iMaxWidth);

                // Only the first Hide caption is looked up; the others copy its result, and the
                // widths below copy btnHide01's width.
                btnHide01.Text = cRun.GetTruncatedText((lang.Element("LANG")?.Element("Hide")?.Element(cG.sLang)?.Value) ?? "Hide", btnHide01, cG.iMaxWidth);
                btnHide02.Text = btnHide01.Text;
                btnHide03.Text = btnHide01.Text;
                btnHide04.Text = btnHide01.Text;
                btnHide05.Text = btnHide01.Text;
                btnHide06.Text = btnHide01.Text;
                btnHide07.Text = btnHide01.Text;

                btnHide02.Width = btnHide01.Width;
                btnHide03.Width = btnHide01.Width;
                btnHide04.Width = btnHide01.Width;
                btnHide05.Width = btnHide01.Width;
                btnHide06.Width = btnHide01.Width;
                btnHide07.Width = btnHide01.Width;
                btnHide08.Width = btnHide01.Width;

                // Hide buttons sit 6 pixels right of a tab button; with btnTab01 at Left 12 and
                // width 112, btnHide01 moves to Left 130.
                btnHide01.Left = btnTab01.Left + btnTab01.Width + 6;
                btnHide02.Left = btnTab02.Left + btnTab02.Width + 6;
                btnHide03.Left = btnTab03.Left + btnTab03.Width + 6;
                btnHide04.Left = btnTab04.Left + btnTab04.Width + 6;
                btnHide05.Left = btnTab05.Left + btnTab05.Width + 6;
                btnHide06.Left = btnTab06.Left + btnTab06.Width + 6;
                btnHide07.Left = btnTab06.Left + btnTab07.Width + 6;
                btnHide08.Left = btnTab08.Left + btnTab08.Width + 6;
            }

            // Runs even without lang.xml, chaining the menu buttons left to right with 6-pixel
            // gaps; with btnMenu00 at Left 6 and width 40, btnMenu01 lands at 52 and btnMenu02 at
            // 98.
            btnMenu01.Left = btnMenu00.Left + btnMenu00.Width + 6;
            btnMenu02.Left = btnMenu01.Left + btnMenu01.Width + 6;
            btnMenu03.Left = btnMenu02.Left + btnMenu02.Width + 6;
            btnMenu04.Left = btnMenu03.Left + btnMenu03.Width + 6;

        }

        /// <summary>
        /// pCK, pWindow and pColor are all given the same rectangle below pLine, so only z-order
        /// set in Menu_Select decides which one is visible.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {

            pMenu.Left = 0;
            pMenu.Top = 0;
            pMenu.Width = this.ClientSize.Width;

            pLine.Width = this.ClientSize.Width;

            pCK.Left = 0;
            // pLine sits at Top 38 with height 6, so the panels start at 44; with a client height
            // of 588 each panel gets a height of 544.
            pCK.Top = pLine.Top + pLine.Height;
            pCK.Width = this.ClientSize.Width;
            pCK.Height = this.ClientSize.Height - pCK.Top;

            pWindow.Left = 0;
            pWindow.Top = pLine.Top + pLine.Height;
            pWindow.Width = this.ClientSize.Width;
            pWindow.Height = this.ClientSize.Height - pWindow.Top;

            pColor.Left = 0;
            pColor.Top = pLine.Top + pLine.Height;
            pColor.Width = this.ClientSize.Width;
            pColor.Height = this.ClientSize.Height - pColor.Top;

            // The pCK-hosted forms and the camera and capture forms follow the panel size here;
            // f_Media is sized only when Menu_Select shows it.
            f_CKGoal.Width = pCK.Width;
            f_CKGoal.Height = pCK.Height;

            f_CKCard.Width = pCK.Width;
            f_CKCard.Height = pCK.Height;

            f_CKSubst.Width = pCK.Width;
            f_CKSubst.Height = pCK.Height;

            f_Camera.Height = pCK.Height;
            f_Camera.Width = pCK.Width;

            f_Capture.Height = pCK.Height;
            f_Capture.Width = pCK.Width;

            pTitle.Width = pCK.Width;

            // Scrollbars are hidden because the panels are always resized to fit the client area
            // exactly.
            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;

        }

        /// <summary>
        /// Handles all five menu buttons: every button goes back to the idle gray, then the one
        /// named by sender is highlighted and its panel is brought to the front. Only sender is
        /// used, so ShowForm can pass null for the event args.
        /// </summary>
        private void Menu_Select(object sender, EventArgs e)
        {

            btnMenu00.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu01.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu02.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu03.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu04.BackColor = Color.FromArgb(55, 55, 55);

            // Moves keyboard focus off the clicked button onto the plain line panel.
            pLine.Focus();

            Button item = (Button)sender;

            switch (item.Name)
            {
                case "btnMenu00":
                    btnMenu00.BackColor = Color.RoyalBlue;
                    pCK.BringToFront();
                    break;

                case "btnMenu01":
                    btnMenu01.BackColor = Color.RoyalBlue;
                    // An already open frm_CKMedia is reused and resized; otherwise the field
                    // instance is embedded in pWindow.
                    frm_CKMedia f_cKMedia = Application.OpenForms.OfType<frm_CKMedia>().FirstOrDefault();
                    if (f_cKMedia != null)
                    {
                        f_cKMedia.ShowForm();
                        f_cKMedia.Width = pWindow.Width;
                        f_cKMedia.Height = pWindow.Height;
                    }
                    else
                    {
                        // TopLevel must be cleared before the form is added to pWindow.Controls,
                        // since WinForms refuses to add a top-level form as a child control.
                        f_Media.TopLevel = false;
                        f_Media.Width = pWindow.Width;
                        f_Media.Height = pWindow.Height;
                        pWindow.Controls.Add(f_Media);
                        f_Media.ShowForm();
                    }
                    pWindow.BringToFront();
                    break;

                case "btnMenu02":
                    btnMenu02.BackColor = Color.RoyalBlue;
                    frm_CKCamera f_CKCamera = Application.OpenForms.OfType<frm_CKCamera>().FirstOrDefault();
                    if (f_CKCamera != null)
                    {
                        f_CKCamera.ShowForm();
                        f_CKCamera.Width = pWindow.Width;
                        f_CKCamera.Height = pWindow.Height;
                    }
                    else
                    {
                        f_Camera.TopLevel = false;
                        f_Camera.Width = pWindow.Width;
                        f_Camera.Height = pWindow.Height;
                        pWindow.Controls.Add(f_Camera);
                        f_Camera.ShowForm();
                    }
                    pWindow.BringToFront();
                    break;

                case "btnMenu03":
                    btnMenu03.BackColor = Color.RoyalBlue;
                    frm_CKCapture f_CKCapture = Application.OpenForms.OfType<frm_CKCapture>().FirstOrDefault();
                    if (f_CKCapture != null)
                    {
                        f_CKCapture.ShowForm();
                        f_CKCapture.Width = pWindow.Width;
                        f_CKCapture.Height = pWindow.Height;
                    }
                    else
                    {
                        f_Capture.TopLevel = false;
                        f_Capture.Width = pWindow.Width;
                        f_Capture.Height = pWindow.Height;
                        pWindow.Controls.Add(f_Capture);
                        f_Capture.ShowForm();
                    }
                    pWindow.BringToFront();
                    break;

                // Settings panel: reloads the saved key color so the swatch highlight and RGBA
                // labels match start.xml, not only the last in-memory choice.
                case "btnMenu04":
                    btnMenu04.BackColor = Color.RoyalBlue;

                    cG.sCK_Color = cRun.ReadXML("start.xml", "SETTINGS", "CK", "KeyColor");
                    btnC01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
                    btnC02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
                    btnC03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
                    btnC04.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);

                    Color sColor = Color.Black;

                    // The case strings must match those written by CKColor_Select; any other
                    // stored value keeps sColor at Black, highlights no swatch and shows 0, 0, 0,
                    // 255.
                    switch (cG.sCK_Color)
                    {
                        case "Transparent":
                            btnC01.FlatAppearance.BorderColor = Color.Red;
                            cG.sCK_Color = "Transparent";
                            sColor = Color.Transparent;

                            break;
                        case "Green":
                            btnC02.FlatAppearance.BorderColor = Color.Red;
                            cG.sCK_Color = "Green";
                            sColor = Color.Lime;

                            break;
                        case "Blue":
                            btnC03.FlatAppearance.BorderColor = Color.Red;
                            cG.sCK_Color = "Blue";
                            sColor = Color.Blue;

                            break;
                        case "Magenta":
                            btnC04.FlatAppearance.BorderColor = Color.Red;
                            cG.sCK_Color = "Magenta";
                            sColor = Color.Magenta;

                            break;
                        default:

                            break;
                    }

                    // Shows the channels of the chosen color; for Green the swatch color is Lime,
                    // so the labels read 0, 255, 0 and 255.
                    lblRR.Text = sColor.R.ToString();
                    lblRG.Text = sColor.G.ToString();
                    lblRB.Text = sColor.B.ToString();
                    lblRA.Text = sColor.A.ToString();

                    pColor.BringToFront();
                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// Always opens on the first menu entry, so pCK is in front whenever the form is shown.
        /// </summary>
        public void ShowForm()
        {

            Menu_Select(btnMenu00, null);

            this.Show();
            this.BringToFront();

        }

        /// <summary>
        /// Stops capture, camera and media, in that order, on the field instances.
        /// </summary>
        public void CKKill()
        {

            CKStopCapture();

            CKStopCamera();

            CKStopMedia();

        }

        /// <summary>
        /// Asks the main form to run script that loads the game overlay page into the dynamicHTML00
        /// element, addressed to the CK_Game target.
        /// </summary>
        private void btnTab01_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.ExecuteJS_CK("CK_Game", "loadHTML('dynamicHTML00','http://sb7localhost/CK_Game.html');");
        }

        /// <summary>
        /// Clears the dynamicHTML00 element that btnTab01_Click fills, by loading the value blank;
        /// the target is passed as null.
        /// </summary>
        private void btnHide01_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.ExecuteJS_CK(null, "loadHTML('dynamicHTML00','blank');");
        }

        /// <summary>
        /// Shared by btnHide02 through btnHide08; all of them clear the same dynamicHTML01 element.
        /// </summary>
        private void Hide_div01(object sender, EventArgs e)
        {
            cG.f_MAIN.ExecuteJS_CK(null, "loadHTML('dynamicHTML01','blank');");
        }

        /// <summary>
        /// Dispatches the remaining tab buttons by control name; an already open form of the
        /// matching type is reused and sized to the main form's work area, otherwise the field
        /// instance is embedded.
        /// </summary>
        private void btnTab_Click(object sender, EventArgs e)
        {

            Button item = (Button)sender;

            switch (item.Name)
            {
                case "btnTab02":
                    frm_CKGoal f_CKGoal2 = Application.OpenForms.OfType<frm_CKGoal>().FirstOrDefault();
                    if (f_CKGoal2 != null)
                    {
                        f_CKGoal2.ShowForm("Goal");
                        f_CKGoal2.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_CKGoal2.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        // Embedded copies are sized to pCK, unlike reused instances, which take
                        // the work area size.
                        f_CKGoal.TopLevel = false;
                        f_CKGoal.Width = pCK.Width;
                        f_CKGoal.Height = pCK.Height;
                        pCK.Controls.Add(f_CKGoal);
                        f_CKGoal.ShowForm("Goal");
                    }

                    break;
                case "btnTab03":
                case "btnTab04":
                case "btnTab08":
                    // The yellow, red and two-minute buttons share one frm_CKCard and differ only
                    // in the type string passed to ShowForm; the outer case labels mean the
                    // default branch never runs.
                    string sType;
                    switch (item.Name)
                    {
                        case "btnTab03":
                            sType = "CardYellow";
                            break;
                        case "btnTab04":
                            sType = "CardRed";
                            break;
                        case "btnTab08":
                            sType = "2min";
                            break;
                        default:
                            sType = string.Empty;
                            break;
                    }

                    frm_CKCard f_CKCard2 = Application.OpenForms.OfType<frm_CKCard>().FirstOrDefault();
                    if (f_CKCard2 != null)
                    {
                        f_CKCard2.ShowForm(sType);
                        f_CKCard2.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_CKCard2.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        f_CKCard.TopLevel = false;
                        f_CKCard.Width = pCK.Width;
                        f_CKCard.Height = pCK.Height;
                        pCK.Controls.Add(f_CKCard);
                        f_CKCard.ShowForm(sType);
                    }

                    break;
                case "btnTab05":
                    frm_CKSubst f_CKSubst2 = Application.OpenForms.OfType<frm_CKSubst>().FirstOrDefault();
                    if (f_CKSubst2 != null)
                    {
                        f_CKSubst2.ShowForm();
                        f_CKSubst2.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_CKSubst2.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        f_CKSubst.TopLevel = false;
                        f_CKSubst.Width = pCK.Width;
                        f_CKSubst.Height = pCK.Height;
                        pCK.Controls.Add(f_CKSubst);
                        f_CKSubst.ShowForm();
                    }

                    break;
                case "btnTab06":
                    frmInfoVar f_CKVar2 = Application.OpenForms.OfType<frmInfoVar>().FirstOrDefault();
                    if (f_CKVar2 != null)
                    {
                        f_CKVar2.ShowForm("CK");
                        f_CKVar2.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_CKVar2.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        // The VAR and history forms are embedded in the main form's work area, not
                        // in pCK, so they are not resized by Form_Resize.
                        f_CKVar.TopLevel = false;
                        f_CKVar.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_CKVar.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_CKVar);
                        f_CKVar.ShowForm("CK");
                    }
                    break;
                case "btnTab07":
                    frmStatsHistory f_CKStatsHistory2 = Application.OpenForms.OfType<frmStatsHistory>().FirstOrDefault();
                    if (f_CKStatsHistory2 != null)
                    {
                        f_CKStatsHistory2.ShowForm("CK");
                        f_CKStatsHistory2.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_CKStatsHistory2.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_CKStatsHistory2);

                        // TopMost is raised only while the form is brought forward and activated,
                        // then cleared so it does not stay above other windows.
                        f_CKStatsHistory2.TopMost = true;
                        f_CKStatsHistory2.BringToFront();
                        f_CKStatsHistory2.Activate();
                        f_CKStatsHistory2.TopMost = false;
                    }
                    else
                    {
                        f_CKStatsHistory.TopLevel = false;
                        f_CKStatsHistory.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_CKStatsHistory.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_CKStatsHistory);
                        f_CKStatsHistory.ShowForm("CK");
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Picks which menu button flashes; an unknown source name leaves b_Active as it was, and
        /// the timer is enabled either way.
        /// </summary>
        public void CKTimerPulseStart(string start)
        {
            switch (start)
            {
                case "Media":
                    b_Active = btnMenu01;
                    break;
                case "Camera":
                    b_Active = btnMenu02;
                    break;
                case "Capture":
                    b_Active = btnMenu03;
                    break;
            }

            timerPulse.Enabled = true;

        }

        /// <summary>
        /// Restores the white text on the three flashable buttons, so a button is not left in the
        /// Aqua phase when the timer stops mid-cycle.
        /// </summary>
        public void CKTimerPulseStop()
        {
            btnMenu01.ForeColor = Color.White;
            btnMenu02.ForeColor = Color.White;
            btnMenu03.ForeColor = Color.White;
            timerPulse.Enabled = false;

        }

        public void CKStopCapture()
        {

            f_Capture.Stop();

        }

        public void CKStopCamera()
        {

            f_Camera.Stop();

        }

        public void CKStopMedia()
        {

            f_Media.CKStopMedia();

        }

        /// <summary>
        /// With the designer interval of 500 ms, the active button alternates between White and
        /// Aqua every half second, a full cycle each second; any color other than White counts as
        /// the Aqua phase.
        /// </summary>
        private void timerPulse_Tick(object sender, EventArgs e)
        {

            if (b_Active == null) return;

            if (b_Active.ForeColor == Color.White)
            {
                b_Active.ForeColor = Color.Aqua;
            }
            else
            {
                b_Active.ForeColor = Color.White;
            }

        }

        /// <summary>
        /// Saves the clicked swatch as the key color: updates start.xml, cG.sCK_Color and the RGBA
        /// labels, then has the main form apply it.
        /// </summary>
        private void CKColor_Select(object sender, EventArgs e)
        {

            Color sColor = Color.Black;
            btnC01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnC02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnC03.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnC04.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);

            pLine.Focus();

            Button item = (Button)sender;

            switch (item.Name)
            {
                case "btnC01":
                    btnC01.FlatAppearance.BorderColor = Color.Red;
                    // The stored names Transparent, Green, Blue and Magenta are the values
                    // Menu_Select expects when it reads the key back.
                    cRun.UpdateXML("start.xml", "SETTINGS", "CK", "KeyColor", "Transparent");
                    cG.sCK_Color = "Transparent";
                    // Color.Transparent has alpha 0 with R, G and B at 255, so the labels show
                    // 255, 255, 255 and 0.
                    sColor = Color.Transparent;

                    break;
                case "btnC02":
                    btnC02.FlatAppearance.BorderColor = Color.Red;
                    cRun.UpdateXML("start.xml", "SETTINGS", "CK", "KeyColor", "Green");
                    cG.sCK_Color = "Green";
                    sColor = Color.Lime;

                    break;
                case "btnC03":
                    btnC03.FlatAppearance.BorderColor = Color.Red;
                    cRun.UpdateXML("start.xml", "SETTINGS", "CK", "KeyColor", "Blue");
                    cG.sCK_Color = "Blue";
                    sColor = Color.Blue;

                    break;
                case "btnC04":
                    btnC04.FlatAppearance.BorderColor = Color.Red;
                    cRun.UpdateXML("start.xml", "SETTINGS", "CK", "KeyColor", "Magenta");
                    cG.sCK_Color = "Magenta";
                    sColor = Color.Magenta;

                    break;
                default:

                    break;
            }

            lblRR.Text = sColor.R.ToString();
            lblRG.Text = sColor.G.ToString();
            lblRB.Text = sColor.B.ToString();
            lblRA.Text = sColor.A.ToString();

            // Called after cG.sCK_Color is set, so the main form applies the new choice.
            cG.f_MAIN.CKSetTransparent();

        }

        /// <summary>
        /// Lets callers check whether a source is flashing, since the timer runs exactly between
        /// CKTimerPulseStart and CKTimerPulseStop.
        /// </summary>
        public bool PulseStatus()
        {
            return timerPulse.Enabled;
        }
    }
}
