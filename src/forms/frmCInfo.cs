/*
 * A control panel whose buttons put overlay forms into the main form's work area, and which also
 * edits shared match state and saved settings. Each overlay form is created once, as a field, when
 * the panel is built. btnTab_Click reuses a form of the matching type if one is found in
 * Application.OpenForms; otherwise it embeds the field instance as a child of the work area. The
 * red-card radio buttons write counts into cG and ask the main form to rebuild its HTML. The four
 * team colours are kept in start.xml, and the background choice held in sBackground is kept in
 * config.xml.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public partial class frmCInfo : Form
    {
        /// <summary>
        /// Overlay forms built together with this panel and reused on every click, so each keeps
        /// its state between showings. frmInfo_Resize resizes them, and btnTab_Click embeds them in
        /// the work area when no open instance of their type is found.
        /// </summary>
        private readonly frmInfoBanner f_InfoBanner = new frmInfoBanner();
        private readonly frmInfoAnnounce f_InfoAnnounce = new frmInfoAnnounce();
        private readonly frmInfoPlayers f_InfoPlayers = new frmInfoPlayers();
        private readonly frmInfoShowPic f_InfoShowPic = new frmInfoShowPic();
        private readonly frmInfoReferee f_InfoReferee = new frmInfoReferee();
        private readonly frmInfoCard f_InfoCards = new frmInfoCard();
        private readonly frmInfoGoal f_InfoGoal = new frmInfoGoal();
        private readonly frmInfoSubst f_InfoSubst = new frmInfoSubst();
        private readonly frmInfoSubstMulti f_InfoSubstMulti = new frmInfoSubstMulti();
        private readonly frmInfoVar f_InfoVar = new frmInfoVar();
        /// <summary>
        /// This instance is also passed to the team-list form by the Team Database button, which
        /// connects the two forms.
        /// </summary>
        private readonly frmInfoTeamList f_TeamList = new frmInfoTeamList();
        /// <summary>
        /// Not created here: it is fetched from cG.f_MAIN.GetFrmSponsors() the first time the
        /// Sponsors tab finds no open frmSponsors, and frmInfo_Resize does not resize it.
        /// </summary>
        private frmSponsors f_Sponsors;

        /// <summary>
        /// Holds one of "Scoreboard.Background", "Color.Black" or "SelectedFile". Background_Select
        /// sets it and writes it to config.xml under CONFIG/BACK/List.
        /// </summary>
        private string sBackground;

        public frmCInfo()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it replaces button texts and then moves
            // controls based on the measured widths.
            LoadLanguage();

            // Any exception here, such as a missing file or a colour string FromHtml cannot parse,
            // is only written to the console and ends the block early. The controls not yet set
            // keep their designer values, and no background is selected.
            try
            {
                btnColor11.BackColor = System.Drawing.ColorTranslator.FromHtml(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Color11"));
                btnColor12.BackColor = System.Drawing.ColorTranslator.FromHtml(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Color12"));
                btnColor21.BackColor = System.Drawing.ColorTranslator.FromHtml(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Color21"));
                btnColor22.BackColor = System.Drawing.ColorTranslator.FromHtml(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Color22"));

                sBackground = cRun.ReadXML("config.xml", "CONFIG", "BACK", "List");
                tbBackPath.Text = Path.GetFileName(cRun.ReadXML("config.xml", "CONFIG", "BACK", "ListPath"));
                // A file mode with no stored path falls back to black, so the panel never shows
                // SelectedFile with an empty file name.
                if (sBackground == "SelectedFile" & tbBackPath.Text == "") sBackground = "Color.Black";

                // Passing the button itself lets Background_Select highlight it and write the
                // chosen mode back to config.xml, so the fallback above is saved too. An empty or
                // unrecognised value falls into the default branch and selects btnBack01.
                switch (sBackground)
                {
                    case "Scoreboard.Background":
                    default:
                        Background_Select(btnBack01, null);
                        break;
                    case "Color.Black":
                        Background_Select(btnBack02, null);
                        break;
                    case "SelectedFile":
                        Background_Select(btnBack03, null);
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Resizes every overlay field instance to this panel's current size, with scrolling off.
        /// The resize uses the fields, not whatever instance is found open, and leaves f_Sponsors
        /// as it is.
        /// </summary>
        private void frmInfo_Resize(object sender, EventArgs e)
        {
            AutoScroll = false;
            HorizontalScroll.Visible = false;
            VerticalScroll.Visible = false;

            f_InfoAnnounce.Width = Width;
            f_InfoAnnounce.Height = Height;
            f_InfoBanner.Width = Width;
            f_InfoBanner.Height = Height;
            f_InfoPlayers.Width = Width;
            f_InfoPlayers.Height = Height;
            f_InfoShowPic.Width = Width;
            f_InfoShowPic.Height = Height;
            f_InfoReferee.Width = Width;
            f_InfoReferee.Height = Height;
            f_InfoCards.Width = Width;
            f_InfoCards.Height = Height;
            f_InfoGoal.Width = Width;
            f_InfoGoal.Height = Height;
            f_InfoSubst.Width = Width;
            f_InfoSubst.Height = Height;
            f_InfoSubstMulti.Width = Width;
            f_InfoSubstMulti.Height = Height;
            f_InfoVar.Width = Width;
            f_InfoVar.Height = Height;
            f_TeamList.Width = Width;
            f_TeamList.Height = Height;
        }

        /// <summary>
        /// Public entry so other forms can move keyboard focus to this panel.
        /// </summary>
        public void SetFocus()
        {
            Focus();
        }

        /// <summary>
        /// Relabels the buttons from common/xml/lang.xml and then rebuilds the horizontal layout to
        /// fit the new texts. If the file does not exist, the designer texts and positions stay as
        /// they are.
        /// </summary>
        private void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                var xe = XDocument.Load("common/xml/lang.xml");

                // Each lookup follows LANG/<key>/<cG.sLang>. If any level is missing, the ?. chain
                // yields null and the literal after ?? is used instead. Several of these literals
                // differ from the designer text, for example "HomeTeam" and "2 Min".
                btnTab01.Text = xe.Element("LANG")?.Element("Banner")?.Element(cG.sLang)?.Value ?? @"Banner";
                btnTab02.Text = xe.Element("LANG")?.Element("Announce")?.Element(cG.sLang)?.Value ?? @"Announce";
                btnTab03.Text = xe.Element("LANG")?.Element("Goal")?.Element(cG.sLang)?.Value ?? @"Goal";
                btnTab04.Text = xe.Element("LANG")?.Element("HomeTeam")?.Element(cG.sLang)?.Value ?? @"HomeTeam";
                btnTab05.Text = xe.Element("LANG")?.Element("GuestTeam")?.Element(cG.sLang)?.Value ?? @"GuestTeam";
                btnTab06.Text = xe.Element("LANG")?.Element("Referees")?.Element(cG.sLang)?.Value ?? @"Referees";
                btnTab07.Text = xe.Element("LANG")?.Element("CardYellow")?.Element(cG.sLang)?.Value ?? @"Yellow Card";
                btnTab08.Text = xe.Element("LANG")?.Element("CardRed")?.Element(cG.sLang)?.Value ?? @"Red Card";
                btnTab09.Text = xe.Element("LANG")?.Element("Substitution")?.Element(cG.sLang)?.Value ?? @"Substitution";
                btnTab10.Text = xe.Element("LANG")?.Element("Multiple")?.Element(cG.sLang)?.Value ?? @"Multiple";
                btnTab11.Text = xe.Element("LANG")?.Element("Sponsors")?.Element(cG.sLang)?.Value ?? @"Sponsors";
                btnTab12.Text = xe.Element("LANG")?.Element("VAR")?.Element(cG.sLang)?.Value ?? @"VAR";
                btnTab13.Text = xe.Element("LANG")?.Element("TwoMin")?.Element(cG.sLang)?.Value ?? @"2 Min";
                btnTeamDatabase.Text = xe.Element("LANG")?.Element("TeamDatabase")?.Element(cG.sLang)?.Value ?? @"Team Database";
                btnShowHomeTeam.Text = xe.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? @"Show";
                btnShowGuestTeam.Text = xe.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? @"Show";
                btnShowHomeList.Text = xe.Element("LANG")?.Element("ShowPictures")?.Element(cG.sLang)?.Value ?? @"Show Pictures";
                btnShowGuestList.Text = xe.Element("LANG")?.Element("ShowPictures")?.Element(cG.sLang)?.Value ?? @"Show Pictures";
                btnShowHomeSlide.Text = xe.Element("LANG")?.Element("Slide")?.Element(cG.sLang)?.Value ?? @"Slide";
                btnShowGuestSlide.Text = xe.Element("LANG")?.Element("Slide")?.Element(cG.sLang)?.Value ?? @"Slide";

                btnShowRefeeres.Text = xe.Element("LANG")?.Element("Show")?.Element(cG.sLang)?.Value ?? @"Show";

                btnRedHome.Text = xe.Element("LANG")?.Element("Home")?.Element(cG.sLang)?.Value ?? @"Home";
                btnRedGuest.Text = xe.Element("LANG")?.Element("Guest")?.Element(cG.sLang)?.Value ?? @"Guest";

                var f = Font;
                // Only buttons placed directly on the form are visited. Buttons inside pnlRed and
                // pBackground keep their sizes.
                using (var g = CreateGraphics())
                {
                    foreach (Control btn in Controls)
                    {
                        if (btn is Button button)
                        {
                            var textSize = g.MeasureString(button.Text, f);
                            // The new width is the text width plus 28 px for padding. Text
                            // measuring 84.3 px gives (int)84.3 + 28 = 112, the designer width. A
                            // button whose text measures zero wide keeps its width.
                            if (textSize.Width > 0) button.Width = (int)textSize.Width + 28;
                        }
                    }
                }

                // Each control is placed 6 px to the right of its left neighbour, using widths
                // measured above. Example: btnTab01 at Left 12 and Width 90 puts btnTab02 at 12 +
                // 90 + 6 = 108. The order of these lines matters, because each line reads a Left
                // set by an earlier one.
                btnTab02.Left = btnTab01.Left + btnTab01.Width + 6;
                btnTab10.Left = btnTab09.Left + btnTab09.Width + 6;
                btnTab13.Left = btnTab03.Left + btnTab03.Width + 6;

                // The colour swatches of one team share a column, so the second swatch copies the
                // first one's Left.
                btnColor11.Left = btnTab04.Left + btnTab04.Width + 6;
                btnColor12.Left = btnColor11.Left;
                btnColor21.Left = btnTab05.Left + btnTab05.Width + 6;
                btnColor22.Left = btnColor21.Left;

                btnShowHomeTeam.Left = btnColor11.Left + btnColor11.Width + 6;
                btnShowGuestTeam.Left = btnColor21.Left + btnColor21.Width + 6;

                btnShowHomeList.Left = btnShowHomeTeam.Left + btnShowHomeTeam.Width + 6;
                btnShowGuestList.Left = btnShowGuestTeam.Left + btnShowGuestTeam.Width + 6;
                btnShowHomeSlide.Left = btnShowHomeList.Left + btnShowHomeList.Width + 6;
                btnShowGuestSlide.Left = btnShowGuestList.Left + btnShowGuestList.Width + 6;

                // The button goes after whichever slide button sits further right. The home slide
                // button's width is used for both, and the two are equal only when their texts
                // measure the same.
                btnConfig.Left = Math.Max(btnShowHomeSlide.Left, btnShowGuestSlide.Left) + btnShowHomeSlide.Width + 6;

                btnShowRefeeres.Left = btnTab06.Left + btnTab06.Width + 6;

                pBackground.Left = btnShowRefeeres.Left + btnShowRefeeres.Width + 6;
                pnlRed.Left = btnTab08.Left + btnTab08.Width + 6;
            }
        }

        /// <summary>
        /// Forwards to the field instance of the picture form, not to any open instance found by
        /// type.
        /// </summary>
        public void PlayerPlaylistNext()
        {
            f_InfoShowPic.PlayerPlaylistNext();
        }

        public void ResetMedia()
        {
            f_InfoShowPic.ResetMedia();
        }

        /// <summary>
        /// Dispatches on the sender's Name string, so a renamed button silently does nothing, since
        /// there is no default case. Every branch first looks for an open form of the target type
        /// and shows and resizes it. Otherwise it makes the field instance a child of the work
        /// area, sized to fill it, and shows it.
        /// </summary>
        private void btnTab_Click(object sender, EventArgs e)
        {
            var ctrlName = ((Button)sender).Name;
            switch (ctrlName)
            {
                case "btnTab01":
                    var oBanner = Application.OpenForms.OfType<frmInfoBanner>().FirstOrDefault();
                    if (oBanner != null)
                    {
                        oBanner.ShowForm();
                        oBanner.Width = cG.f_MAIN.GetWorkArea().Width;
                        oBanner.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        // TopLevel must be false before the form is added to another control's
                        // Controls; WinForms throws when a top-level form is added as a child.
                        f_InfoBanner.TopLevel = false;
                        f_InfoBanner.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_InfoBanner.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_InfoBanner);
                        f_InfoBanner.ShowForm();
                    }

                    break;
                case "btnTab02":
                    var oAnnounce = Application.OpenForms.OfType<frmInfoAnnounce>().FirstOrDefault();
                    if (oAnnounce != null)
                    {
                        oAnnounce.ShowForm();
                        oAnnounce.Width = cG.f_MAIN.GetWorkArea().Width;
                        oAnnounce.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        f_InfoAnnounce.TopLevel = false;
                        f_InfoAnnounce.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_InfoAnnounce.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_InfoAnnounce);
                        f_InfoAnnounce.ShowForm();
                    }

                    break;
                // ShowForm takes a mode string here. The same goal, player and card forms serve
                // several tabs with different modes.
                case "btnTab03":
                    var oGoal = Application.OpenForms.OfType<frmInfoGoal>().FirstOrDefault();
                    if (oGoal != null)
                    {
                        oGoal.ShowForm("Goal");
                        oGoal.Width = cG.f_MAIN.GetWorkArea().Width;
                        oGoal.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        f_InfoGoal.TopLevel = false;
                        f_InfoGoal.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_InfoGoal.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_InfoGoal);
                        f_InfoGoal.ShowForm("Goal");
                    }

                    break;
                case "btnTab04":
                    var oPlayers = Application.OpenForms.OfType<frmInfoPlayers>().FirstOrDefault();
                    if (oPlayers != null)
                    {
                        oPlayers.ShowForm("Home");
                        oPlayers.Width = cG.f_MAIN.GetWorkArea().Width;
                        oPlayers.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        f_InfoPlayers.TopLevel = false;
                        f_InfoPlayers.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_InfoPlayers.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_InfoPlayers);
                        f_InfoPlayers.ShowForm("Home");
                    }

                    break;
                // Home and Guest share one frmInfoPlayers, so showing one side replaces the other
                // in the same form.
                case "btnTab05":
                    var oPlayers2 = Application.OpenForms.OfType<frmInfoPlayers>().FirstOrDefault();
                    if (oPlayers2 != null)
                    {
                        oPlayers2.ShowForm("Guest");
                        oPlayers2.Width = cG.f_MAIN.GetWorkArea().Width;
                        oPlayers2.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        f_InfoPlayers.TopLevel = false;
                        f_InfoPlayers.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_InfoPlayers.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_InfoPlayers);
                        f_InfoPlayers.ShowForm("Guest");
                    }

                    break;
                case "btnTab06":
                    var oRef = Application.OpenForms.OfType<frmInfoReferee>().FirstOrDefault();
                    if (oRef != null)
                    {
                        oRef.ShowForm();
                        oRef.Width = cG.f_MAIN.GetWorkArea().Width;
                        oRef.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        f_InfoReferee.TopLevel = false;
                        f_InfoReferee.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_InfoReferee.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_InfoReferee);
                        f_InfoReferee.ShowForm();
                    }

                    break;
                // Yellow card, red card and the 2min tab share one frmInfoCard, and each tab picks
                // its display by mode.
                case "btnTab07":
                    var oCy = Application.OpenForms.OfType<frmInfoCard>().FirstOrDefault();
                    if (oCy != null)
                    {
                        oCy.ShowForm("CardYellow");
                        oCy.Width = cG.f_MAIN.GetWorkArea().Width;
                        oCy.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        f_InfoCards.TopLevel = false;
                        f_InfoCards.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_InfoCards.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_InfoCards);
                        f_InfoCards.ShowForm("CardYellow");
                    }

                    break;
                case "btnTab08":
                    var oCr = Application.OpenForms.OfType<frmInfoCard>().FirstOrDefault();
                    if (oCr != null)
                    {
                        oCr.ShowForm("CardRed");
                        oCr.Width = cG.f_MAIN.GetWorkArea().Width;
                        oCr.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        f_InfoCards.TopLevel = false;
                        f_InfoCards.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_InfoCards.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_InfoCards);
                        f_InfoCards.ShowForm("CardRed");
                    }

                    break;
                case "btnTab09":
                    var oSub = Application.OpenForms.OfType<frmInfoSubst>().FirstOrDefault();
                    if (oSub != null)
                    {
                        oSub.ShowForm();
                        oSub.Width = cG.f_MAIN.GetWorkArea().Width;
                        oSub.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        f_InfoSubst.TopLevel = false;
                        f_InfoSubst.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_InfoSubst.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_InfoSubst);
                        f_InfoSubst.ShowForm();
                    }

                    break;
                case "btnTab10":
                    var oMul = Application.OpenForms.OfType<frmInfoSubstMulti>().FirstOrDefault();
                    if (oMul != null)
                    {
                        oMul.ShowForm();
                        oMul.Width = cG.f_MAIN.GetWorkArea().Width;
                        oMul.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        f_InfoSubstMulti.TopLevel = false;
                        f_InfoSubstMulti.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_InfoSubstMulti.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_InfoSubstMulti);
                        f_InfoSubstMulti.ShowForm();
                    }

                    break;
                case "btnTab11":
                    var oSpn = Application.OpenForms.OfType<frmSponsors>().FirstOrDefault();
                    if (oSpn != null)
                    {
                        oSpn.Width = cG.f_MAIN.GetWorkArea().Width;
                        oSpn.Height = cG.f_MAIN.GetWorkArea().Height;
                        oSpn.ShowForm();
                    }
                    else
                    {
                        // The sponsors form is owned by the main form. The field only keeps the
                        // reference it gives back.
                        f_Sponsors = cG.f_MAIN.GetFrmSponsors();

                        f_Sponsors.TopLevel = false;
                        f_Sponsors.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_Sponsors.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_Sponsors);
                        f_Sponsors.ShowForm();
                    }

                    break;
                case "btnTab12":
                    // The order differs from most branches: size is set before ShowForm, as in the
                    // sponsors, picture and team-list branches.
                    var oVar = Application.OpenForms.OfType<frmInfoVar>().FirstOrDefault();
                    if (oVar != null)
                    {
                        oVar.Width = cG.f_MAIN.GetWorkArea().Width;
                        oVar.Height = cG.f_MAIN.GetWorkArea().Height;
                        oVar.ShowForm("St");
                    }
                    else
                    {
                        f_InfoVar.TopLevel = false;
                        f_InfoVar.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_InfoVar.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_InfoVar);
                        f_InfoVar.ShowForm("St");
                    }

                    break;
                case "btnTab13":
                    var oTM = Application.OpenForms.OfType<frmInfoCard>().FirstOrDefault();
                    if (oTM != null)
                    {
                        oTM.ShowForm("2min");
                        oTM.Width = cG.f_MAIN.GetWorkArea().Width;
                        oTM.Height = cG.f_MAIN.GetWorkArea().Height;
                    }
                    else
                    {
                        f_InfoCards.TopLevel = false;
                        f_InfoCards.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_InfoCards.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_InfoCards);
                        f_InfoCards.ShowForm("2min");
                    }

                    break;
                // Both picture buttons use one handler branch, and the button's name selects
                // "Home" or "Guest".
                case "btnShowHomeList":
                case "btnShowGuestList":
                    var oSh = Application.OpenForms.OfType<frmInfoShowPic>().FirstOrDefault();
                    if (oSh != null)
                    {
                        oSh.Width = cG.f_MAIN.GetWorkArea().Width;
                        oSh.Height = cG.f_MAIN.GetWorkArea().Height;
                        oSh.ShowForm(ctrlName == "btnShowHomeList" ? "Home" : "Guest");
                    }
                    else
                    {
                        f_InfoShowPic.TopLevel = false;
                        f_InfoShowPic.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_InfoShowPic.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_InfoShowPic);
                        f_InfoShowPic.ShowForm(ctrlName == "btnShowHomeList" ? "Home" : "Guest");
                    }

                    break;
                case "btnTeamDatabase":
                    var oTL = Application.OpenForms.OfType<frmInfoTeamList>().FirstOrDefault();
                    if (oTL != null)
                    {
                        oTL.Width = cG.f_MAIN.GetWorkArea().Width;
                        oTL.Height = cG.f_MAIN.GetWorkArea().Height;
                        // The team list always receives the field instance of the player form, not
                        // an open one found by type.
                        oTL.ShowForm(f_InfoPlayers);
                    }
                    else
                    {
                        f_TeamList.TopLevel = false;
                        f_TeamList.Width = cG.f_MAIN.GetWorkArea().Width;
                        f_TeamList.Height = cG.f_MAIN.GetWorkArea().Height;
                        cG.f_MAIN.GetWorkArea().Controls.Add(f_TeamList);
                        f_TeamList.ShowForm(f_InfoPlayers);
                    }

                    break;
            }
        }

        /// <summary>
        /// Lets other code open the sponsors overlay as if btnTab11 were clicked. Null event args
        /// are fine, because btnTab_Click only reads the sender.
        /// </summary>
        public void ShowSponsors()
        {
            btnTab_Click(btnTab11, null);
        }

        /// <summary>
        /// Shared by the four colour swatches. The sender's colour goes to the picker as an HTML
        /// string. An empty or null result leaves that swatch unchanged.
        /// </summary>
        private void SelectTeamColor(object sender, EventArgs e)
        {
            var btnColor = (Button)sender;
            var sOldColor = System.Drawing.ColorTranslator.ToHtml(btnColor.BackColor);
            var sNewColor = frmSelectColor.ShowColorPickerDialog(sOldColor);
            if (!string.IsNullOrEmpty(sNewColor)) btnColor.BackColor = System.Drawing.ColorTranslator.FromHtml(sNewColor);
            // All four colours are written back on every call, even when the picker returned
            // nothing, so start.xml always matches the four swatches.
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "Color11", System.Drawing.ColorTranslator.ToHtml(btnColor11.BackColor));
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "Color12", System.Drawing.ColorTranslator.ToHtml(btnColor12.BackColor));
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "Color21", System.Drawing.ColorTranslator.ToHtml(btnColor21.BackColor));
            cRun.UpdateXML("start.xml", "SETTINGS", "BOARD", "Color22", System.Drawing.ColorTranslator.ToHtml(btnColor22.BackColor));
        }

        /// <summary>
        /// Maps rb10 through rb14 to a home red-card count of 0 through 4; checking rb13, for
        /// example, sets 3. The value is stored in shared state in cG and the main HTML is rebuilt.
        /// CheckedChanged is raised both by the button being checked and by the one being cleared,
        /// so this runs for each of them.
        /// </summary>
        private void RedCardHome(object sender, EventArgs e)
        {
            var name = ((RadioButton)sender).Name;
            switch (name)
            {
                case "rb10":
                    cG.iRedHome = 0;
                    break;
                case "rb11":
                    cG.iRedHome = 1;
                    break;
                case "rb12":
                    cG.iRedHome = 2;
                    break;
                case "rb13":
                    cG.iRedHome = 3;
                    break;
                case "rb14":
                    cG.iRedHome = 4;
                    break;
            }

            // Called even when the name matched no case, in which case iRedHome is unchanged.
            cG.f_MAIN.ReWriteHTML(null, null);
        }

        /// <summary>
        /// Guest counterpart of RedCardHome, mapping rb20 through rb24 to a cG.iRedGuest value of 0
        /// through 4.
        /// </summary>
        private void RedCardGuest(object sender, EventArgs e)
        {
            var name = ((RadioButton)sender).Name;
            switch (name)
            {
                case "rb20":
                    cG.iRedGuest = 0;
                    break;
                case "rb21":
                    cG.iRedGuest = 1;
                    break;
                case "rb22":
                    cG.iRedGuest = 2;
                    break;
                case "rb23":
                    cG.iRedGuest = 3;
                    break;
                case "rb24":
                    cG.iRedGuest = 4;
                    break;
            }

            cG.f_MAIN.ReWriteHTML(null, null);
        }

        /// <summary>
        /// Each of these show handlers reads the background mode from config.xml at click time
        /// instead of using sBackground. The two agree because Background_Select saves every
        /// change.
        /// </summary>
        private void btnShowHomeSlide_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.ReWriteHTML4TeamSlide(null, "Home", cRun.ReadXML("config.xml", "CONFIG", "BACK", "List"));
        }

        private void btnShowGuestSlide_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.ReWriteHTML4TeamSlide(null, "Guest", cRun.ReadXML("config.xml", "CONFIG", "BACK", "List"));
        }

        private void btnShowHomeTeam_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.ReWriteHTML4TeamList(null, "Home", cRun.ReadXML("config.xml", "CONFIG", "BACK", "List"));
        }

        private void btnShowGuestTeam_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.ReWriteHTML4TeamList(null, "Guest", cRun.ReadXML("config.xml", "CONFIG", "BACK", "List"));
        }

        private void btnShowRefeeres_Click(object sender, EventArgs e)
        {
            cG.f_MAIN.ReWriteHTML4Referee(null, cRun.ReadXML("config.xml", "CONFIG", "BACK", "List"));
        }

        /// <summary>
        /// Toggles the background settings panel, which the designer hides at start.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            pBackground.Visible = !pBackground.Visible;
        }

        /// <summary>
        /// Called by the three background buttons and by the constructor. All three borders are
        /// first reset to the form's own background colour, so they look borderless, and then the
        /// chosen one is outlined in lime.
        /// </summary>
        private void Background_Select(object sender, EventArgs e)
        {
            btnBack01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnBack02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnBack03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);

            var ctrlName = ((Button)sender).Name;
            switch (ctrlName)
            {
                case "btnBack01":
                    sBackground = "Scoreboard.Background";
                    btnSelectPath.Visible = false;
                    // For the two fixed modes, the path box shows the mode string rather than a
                    // file name.
                    tbBackPath.Text = sBackground;
                    btnBack01.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
                    break;
                case "btnBack02":
                    sBackground = "Color.Black";
                    btnSelectPath.Visible = false;
                    tbBackPath.Text = sBackground;
                    btnBack02.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
                    break;
                case "btnBack03":
                    sBackground = "SelectedFile";
                    // The browse button shows only in file mode, and the box shows the name of the
                    // file stored in ListPath.
                    btnSelectPath.Visible = true;
                    btnBack03.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
                    tbBackPath.Text = Path.GetFileName(cRun.ReadXML("config.xml", "CONFIG", "BACK", "ListPath"));
                    break;
            }
            // Saved on every call, including calls made during construction. An unrecognised
            // sender clears all highlights and saves sBackground unchanged.
            cRun.UpdateXML("config.xml", "CONFIG", "BACK", "List", sBackground);

            pBackground.Focus();
        }

        /// <summary>
        /// Lets the user pick one media file for the file-mode background. Cancelling changes
        /// nothing.
        /// </summary>
        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            var of = new OpenFileDialog
            {
                Filter = @" Media files |*.3g2; *.3gp; *.3gp2; *.3gpp; *.aac; *.adts; *.asf; *.avi; *.hevc; *.m2ts; *.m4a; *.m4v; *.mkv; *.mov; *.mp3; *.mp4; *.mpeg; *.mpg; *.mts; *.sami; *.smi; *.vob; *.wav; *.webm; *.wma; *.wmv; *.chap",
                FilterIndex = 1,
                Multiselect = false,
                Title = @"Select Video File"
            };
            // The using block disposes the dialog created above.
            using (var ofd = of)
            {
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    tbBackPath.Text = Path.GetFileName(ofd.FileName);
                    // The full path is stored in ListPath while the box shows only the file name.
                    // List itself is not changed here; the file mode is already selected while
                    // this button is visible.
                    cRun.UpdateXML("config.xml", "CONFIG", "BACK", "ListPath", ofd.FileName);
                }
            }
        }
    }
}
