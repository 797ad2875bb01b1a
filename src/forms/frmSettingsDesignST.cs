/*
 * Provides the board design editor. The left grid lists the graphic types of the current board.
 * The middle grid lists the dom element ids read from that type's XML design file, and the right
 * grid edits the name/value pairs of the selected element's pos or style child. Selecting a type
 * sets cG.sHTMLType and cG.xml_Current, which LoadDOM, LoadCSS and ReWriteXML all read, and each
 * CSS load passes the element id and sample data from the PARAMETERS fields to a cG.f_MAIN rewrite
 * method. Save & Apply writes the grid back through ReWriteXML, then repeats that rewrite call;
 * closing only sends the form to the back, so ShowForm reuses the same instance and state.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public partial class frmSettingsDesignST : Form
    {
        /// <summary>
        /// Created anew by LoadLanguage on each ShowForm, and only when the language file exists;
        /// otherwise the icon-only buttons get no tooltips.
        /// </summary>
        private ToolTip toolTip;

        /// <summary>
        /// Sample table rows deserialized from the JSON fields below just before a rewrite call.
        /// rowDataList is reused for whichever table type is active, while the home and guest lists
        /// feed only the CK history call.
        /// </summary>
        private List<Dictionary<string, object>> rowDataList;
        private List<Dictionary<string, object>> rowHomeDataList;
        private List<Dictionary<string, object>> rowGuestDataList;

        #region PARAMETERS

        /// <summary>
        /// Name of the child element of a dom node that the CSS grid edits, either "pos" or
        /// "style". LoadCSS reads the child of that name and ReWriteXML uses the same string as the
        /// element name it rebuilds, so load and save stay aligned only while it holds one of these
        /// two values.
        /// </summary>
        private string sPosOrStyle = "pos";
        /// <summary>
        /// id attribute of the pos or style element last loaded by LoadCSS. ReWriteXML writes it
        /// onto the rebuilt element and every cG.f_MAIN call passes it, so a load must happen
        /// before a save.
        /// </summary>
        string sActiveXmlId4Save = "";

        /// <summary>
        /// Sample values for the banner call, passed by position: the element order is what the
        /// receiving cG.f_MAIN method indexes, so entries may change but not move. Paths start at
        /// the application base directory, so they are absolute.
        /// </summary>
        private string[] sParamBanner = new string[] {
             "BANNER"
            ,"sample-vendor.example"
            ,"waterBoard &copy"
            ,"Scoreboard.Background"
            ,"00:00:00"
            ,"True"                                                 // AutoStartStop
            ,"False"                                                // OneTime
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Beko.png")
        };

        /// <summary>
        /// Announce sample with the same positional contract; the trailing comment lists the layout
        /// variants the second entry may name.
        /// </summary>
        private string[] sParamAnnounce = new string[] {
            "ANNOUNCE"
            ,"Standart"                                             // Standart, Big, Horizontal
            ,"waterBoard &copy\nThe World's Best\nScoreboard Software"
            ,"Scoreboard.Background"
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Fenerbahce.png")
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Beko.png")
        };

        /// <summary>
        /// Card sample; the CK and the standard card methods both receive this same array.
        /// </summary>
        private string[] sParamCard = new string[] {
            "CARD"
            ,"Yellow"
            ,"FENERBAHÇE"
            ,"Scoreboard.Background"
            ,"10"
            ,"Alex De Souza"
            ,"Minute 1"
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/CardYellow_256.png")
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/yellow.png")
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Beko.png")
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Fenerbahce.png")
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/alex_de_souza.png")
        };

        /// <summary>
        /// Goal sample; its layout follows the card array plus a trailing flag.
        /// </summary>
        private string[] sParamGoal = new string[] {
            "GOAL"
            ,"Goal"
            ,"FENERBAHÇE"
            ,"Scoreboard.Background"
            ,"10"
            ,"Alex De Souza"
            ,"Minute 1"
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Goal_256.png")
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/white.png")
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Beko.png")
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Fenerbahce.png")
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/alex_de_souza.png")
            ,"False"                                                // OneTime
        };

        /// <summary>
        /// Substitution sample for standard boards. CKSubstParams copies it and replaces indices 9
        /// to 12, the four entries marked OutPath to InPicPath, so those positions must not shift.
        /// </summary>
        private string[] sParamSubst = new string[] {
            "SUBSTITUTION"
            ,"Substitution"
            ,"FENERBAHÇE"
            ,"Scoreboard.Background"
            ,"10"                                                   // OutShirt
            ,"Alex De Souza"                                        // OutName
            ,"10"                                                   // InShirt
            ,"Alex De Souza"                                        // InName
            ,"Minute 1"
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/alex_de_souza.png") // OutPath
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/green.png")         // OutPicPath
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/alex_de_souza.png") // InPath
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/red.png")           // InPicPath
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Beko.png")          // LeftLogo
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Fenerbahce.png")    // RightLogo
            ,"False"                                                // Multi
        };

        /// <summary>
        /// Multiple-substitution sample: the out and in entries pack several players into one
        /// string, separated by ';', with shirt and name joined by '-'.
        /// </summary>
        private string[] sParamSubstMulti = new string[] {
            "SUBSTITUTIONMULTI"
            ,"Substitution"
            ,"FENERBAHÇE"
            ,"Scoreboard.Background"
            ,"10-Alex De Souza;10-Alex De Souza"                    // OutShirt
            ,"10-Alex De Souza;10-Alex De Souza"                    // InShirt
            ,"Minute 1"
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Beko.png")
            ,Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Fenerbahce.png")
        };

        /// <summary>
        /// VAR sample shared by the CK and standard VAR methods.
        /// </summary>
        private string[] sParamVAR = new string[] {
             "VAR"
            ,"Check"
            ,"Positive"
            ,"Scoreboard.Background"
            ,"CHECKING"
            ,"GOAL"
            ,"REVIEW"
            ,"Possible Offside"
            ,"Decision"
            ,"No Offside"
        };

        /// <summary>
        /// JSON array for the standard match summary; each object becomes one Dictionary&lt;string,
        /// object&gt; row keyed by column name. Empty strings leave that side of the row blank, and
        /// an embedded \r\n puts two lines in one cell.
        /// </summary>
        private string sParamHistory = @"
                            [
                              {
                                ""colInfo01"": ""Önder Turacı"",
                                ""colMin01"": ""12"",
                                ""C6"": ""picE06"",
                                ""colMin02"": """",
                                ""colInfo02"": """",
                                ""C7"": """"
                              },
                              {
                                ""colInfo01"": """",
                                ""colMin01"": """",
                                ""C6"": ""picE06"",
                                ""colMin02"": ""15"",
                                ""colInfo02"": ""Ibrahimovic"",
                                ""C7"": """"
                              },
                              {
                                ""colInfo01"": ""Lugano"",
                                ""colMin01"": ""31"",
                                ""C6"": ""picE06"",
                                ""colMin02"": """",
                                ""colInfo02"": """",
                                ""C7"": """"
                              },
                              {
                                ""colInfo01"": ""Deivid"",
                                ""colMin01"": ""43"",
                                ""C6"": ""picE01"",
                                ""colMin02"": ""1-0"",
                                ""colInfo02"": """",
                                ""C7"": """"
                              },
                              {
                                ""colInfo01"": """",
                                ""colMin01"": """",
                                ""C6"": ""picE06"",
                                ""colMin02"": ""52"",
                                ""colInfo02"": ""Samuel"",
                                ""C7"": """"
                              },
                              {
                                ""colInfo01"": """",
                                ""colMin01"": """",
                                ""C6"": ""picE05"",
                                ""colMin02"": ""57"",
                                ""colInfo02"": ""Luis Figo\r\nS.Solari"",
                                ""C7"": """"
                              },
                              {
                                ""colInfo01"": ""Semih Şentürk\r\nKezman"",
                                ""colMin01"": ""67"",
                                ""C6"": ""picE05"",
                                ""colMin02"": """",
                                ""colInfo02"": """",
                                ""C7"": """"
                              },
                              {
                                ""colInfo01"": """",
                                ""colMin01"": """",
                                ""C6"": ""picE05"",
                                ""colMin02"": ""70"",
                                ""colInfo02"": ""L.Jimenez\r\nO.Dacourt"",
                                ""C7"": """"
                              },
                              {
                                ""colInfo01"": """",
                                ""colMin01"": """",
                                ""C6"": ""picE05"",
                                ""colMin02"": ""72"",
                                ""colInfo02"": ""Crespo\r\nD.Suazo"",
                                ""C7"": """"
                              },
                              {
                                ""colInfo01"": """",
                                ""colMin01"": """",
                                ""C6"": ""picE06"",
                                ""colMin02"": ""90+2"",
                                ""colInfo02"": ""L.Jimenez"",
                                ""C7"": """"
                              }
                            ]";

        /// <summary>
        /// JSON rows for the stats call, each with a home value, a label and a guest value.
        /// </summary>
        private string sParamStats = @"
                           [
                            {
                                ""colHome"": ""%56"",
                                ""colStats"": ""Possession"",
                                ""colGuest"": ""44%""
                            },
                            {
                                ""colHome"": ""5"",
                                ""colStats"": ""Shots on Target"",
                                ""colGuest"": ""10""
                            },
                            {
                                ""colHome"": ""13"",
                                ""colStats"": ""Shots"",
                                ""colGuest"": ""19""
                            },
                            {
                                ""colHome"": ""7"",
                                ""colStats"": ""Corners"",
                                ""colGuest"": ""5""
                            },
                            {
                                ""colHome"": ""2"",
                                ""colStats"": ""Offsides"",
                                ""colGuest"": ""4""
                            },
                            {
                                ""colHome"": ""2"",
                                ""colStats"": ""Yellow Cards"",
                                ""colGuest"": ""3""
                            },
                            {
                                ""colHome"": ""9"",
                                ""colStats"": ""Fouls Conceded"",
                                ""colGuest"": ""12""
                            }
                           ]";

        /// <summary>
        /// JSON rows for the standings call; colPath holds an absolute image path per team, and
        /// every value, numbers included, is a string.
        /// </summary>
        private string sParamStandings = @"
                            [
                              {
                                ""colLine"": ""1"",
                                ""colPath"": ""C:/waterBoard7/downloads/images/Trendyol Süper Lig Standings/Fenerbahçe.png"",
                                ""colTeam"": ""Fenerbahçe"",
                                ""colP"": ""21"",
                                ""colW"": ""16"",
                                ""colD"": ""3"",
                                ""colL"": ""2"",
                                ""colDiff"": ""+33"",
                                ""colPts"": ""51""
                              },
                              {
                                ""colLine"": ""2"",
                                ""colPath"": ""C:/waterBoard7/downloads/images/Trendyol Süper Lig Standings/Galatasaray.png"",
                                ""colTeam"": ""Galatasaray"",
                                ""colP"": ""21"",
                                ""colW"": ""18"",
                                ""colD"": ""3"",
                                ""colL"": ""3"",
                                ""colDiff"": ""+32"",
                                ""colPts"": ""48""
                              },
                              {
                                ""colLine"": ""3"",
                                ""colPath"": ""C:/waterBoard7/downloads/images/Trendyol Süper Lig Standings/Samsunspor.png"",
                                ""colTeam"": ""Samsunspor"",
                                ""colP"": ""21"",
                                ""colW"": ""12"",
                                ""colD"": ""4"",
                                ""colL"": ""5"",
                                ""colDiff"": ""+11"",
                                ""colPts"": ""40""
                              },
                              {
                                ""colLine"": ""4"",
                                ""colPath"": ""C:/waterBoard7/downloads/images/Trendyol Süper Lig Standings/Eyüpspor.png"",
                                ""colTeam"": ""Eyüpspor"",
                                ""colP"": ""21"",
                                ""colW"": ""11"",
                                ""colD"": ""6"",
                                ""colL"": ""4"",
                                ""colDiff"": ""+15"",
                                ""colPts"": ""39""
                              },
                              {
                                ""colLine"": ""5"",
                                ""colPath"": ""C:/waterBoard7/downloads/images/Trendyol Süper Lig Standings/Göztepe.png"",
                                ""colTeam"": ""Göztepe"",
                                ""colP"": ""21"",
                                ""colW"": ""10"",
                                ""colD"": ""4"",
                                ""colL"": ""7"",
                                ""colDiff"": ""+13"",
                                ""colPts"": ""34""
                              },
                              {
                                ""colLine"": ""6"",
                                ""colPath"": ""C:/waterBoard7/downloads/images/Trendyol Süper Lig Standings/Başakşehir.png"",
                                ""colTeam"": ""Başakşehir"",
                                ""colP"": ""21"",
                                ""colW"": ""9"",
                                ""colD"": ""5"",
                                ""colL"": ""7"",
                                ""colDiff"": ""+9"",
                                ""colPts"": ""32""
                              },
                              {
                                ""colLine"": ""7"",
                                ""colPath"": ""C:/waterBoard7/downloads/images/Trendyol Süper Lig Standings/Beşiktaş.png"",
                                ""colTeam"": ""Beşiktaş"",
                                ""colP"": ""20"",
                                ""colW"": ""8"",
                                ""colD"": ""8"",
                                ""colL"": ""4"",
                                ""colDiff"": ""+8"",
                                ""colPts"": ""32""
                              }
                            ]";

        /// <summary>
        /// JSON rows for the results call; the first row differs from the match rows in that
        /// colHome holds a short text and every other column holds "!".
        /// </summary>
        private string sParamResults = @"
                            [
                              {
                                ""colType"": ""!"",
                                ""colHome"": ""2.8.25"",
                                ""colHomePath"": ""!"",
                                ""colHomeScore"": ""!"",
                                ""colSep"": ""!"",
                                ""colGuestScore"": ""!"",
                                ""colGuestPath"": ""!"",
                                ""colGuest"": ""!""
                              },
                              {
                                ""colType"": ""FT"",
                                ""colHome"": ""Kayserispor"",
                                ""colHomePath"": ""C:/waterBoard7/media/downloads/images/Trendyol Süper Lig Results/Kayserispor.png"",
                                ""colHomeScore"": ""3"",
                                ""colSep"": ""-"",
                                ""colGuestScore"": ""2"",
                                ""colGuestPath"": ""C:/waterBoard7/media/downloads/images/Trendyol Süper Lig Results/Konyaspor.png"",
                                ""colGuest"": ""Konyaspor""
                              },
                              {
                                ""colType"": ""FT"",
                                ""colHome"": ""Alanyaspor"",
                                ""colHomePath"": ""C:/waterBoard7/media/downloads/images/Trendyol Süper Lig Results/Alanyaspor.png"",
                                ""colHomeScore"": ""0"",
                                ""colSep"": ""-"",
                                ""colGuestScore"": ""2"",
                                ""colGuestPath"": ""C:/waterBoard7/media/downloads/images/Trendyol Süper Lig Results/Fenerbahçe.png"",
                                ""colGuest"": ""Fenerbahçe""
                              }
                            ]";

        /// <summary>
        /// Home half of the history sample, used only by the CK history call together with
        /// sParamEventsGuest; its keys end in 01.
        /// </summary>
        private string sParamEventsHome = @"
                            [
                              {
                                ""colInfo01"": ""Önder Turacı"",
                                ""colMin01"": ""12"",
                                ""C6"": ""picE06""
                              },
                              {
                                ""colInfo01"": ""Lugano"",
                                ""colMin01"": ""31"",
                                ""C6"": ""picE06""
                              },
                              {
                                ""colInfo01"": ""Deivid"",
                                ""colMin01"": ""43"",
                                ""C6"": ""picE01""
                              },
                              {
                                ""colInfo01"": ""Semih Şentürk\r\nKezman"",
                                ""colMin01"": ""67"",
                                ""C6"": ""picE05""
                              }
                            ]";

        /// <summary>
        /// Guest half, keyed with 02 suffixes; the two lists need not match in length, here six
        /// entries against four.
        /// </summary>
        private string sParamEventsGuest = @"
                            [
                              {
                                ""colInfo02"": ""Ibrahimovic"",
                                ""colMin02"": ""15"",
                                ""C6"": ""picE06""
                              },
                              {
                                ""colInfo02"": ""Samuel"",
                                ""colMin02"": ""52"",
                                ""C6"": ""picE06""
                              },
                              {
                                ""colInfo02"": ""Luis Figo\r\nS.Solari"",
                                ""colMin02"": ""57"",
                                ""C6"": ""picE05""
                              },
                              {
                                ""colInfo02"": ""L.Jimenez\r\nO.Dacourt"",
                                ""colMin02"": ""70"",
                                ""C6"": ""picE05""
                              },
                              {
                                ""colInfo02"": ""Crespo\r\nD.Suazo"",
                                ""colMin02"": ""72"",
                                ""C6"": ""picE05""
                              },
                              {
                                ""colInfo02"": ""L.Jimenez"",
                                ""colMin02"": ""90+2"",
                                ""C6"": ""picE06""
                              }
                            ]";

        #endregion

        /// <summary>
        /// Builds and styles the controls only; data is loaded by ShowForm.
        /// </summary>
        public frmSettingsDesignST()
        {
            InitializeComponent();

            // The type grid settings below run after cRun.PaintDataGrid, so they override any
            // value it set for the same properties.
            cRun.PaintDataGrid(dgvType);
            // RowCount is the number of types: no row for the user to add.
            dgvType.AllowUserToAddRows = false;
            cRun.PaintDataGrid(dgvDOM);
            cRun.PaintDataGrid(dgvCSS);

            // Layout is computed by frmSettingsDesignST_Resize, so form scrolling is switched off
            // here and again at the end of each resize.
            AutoScroll = false;
            HorizontalScroll.Visible = false;
            VerticalScroll.Visible = false;

            dgvType.CellBorderStyle = DataGridViewCellBorderStyle.None;
            // Grid lines take the form's back colour, so the type list shows no visible borders.
            dgvType.GridColor = this.BackColor;
            dgvType.DefaultCellStyle.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            dgvType.DefaultCellStyle.SelectionBackColor = Color.RoyalBlue;
            dgvType.DefaultCellStyle.SelectionForeColor = Color.White;
            dgvType.RowTemplate.Height = 23;
            dgvType.DefaultCellStyle.Padding = new Padding(0, 0, 0, 2);
            // The type column spans the whole grid because colHandle is hidden.
            dgvType.Columns["colType"].Width = dgvType.Width;

            // The property combo box and both picker buttons become children of dgvCSS, so
            // dgvCSS_CellClick can place them with the grid-relative rectangles from
            // GetCellDisplayRectangle.
            dgvCSS.Controls.Add(cmbCSS);
            // Typing completes against the property names added by LoadCSSProperties2ComboBox.
            cmbCSS.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmbCSS.AutoCompleteSource = AutoCompleteSource.ListItems;
            dgvCSS.Controls.Add(btnSelectColor);
            dgvCSS.Controls.Add(btnSelectFont);
            // cmbValue stays in the hint panel below the grid; no handler in this file copies its
            // choice into the grid.
            pHint.Controls.Add(cmbValue);
        }

        // internal methods
        public void ShowForm() {
            // Order matters: LoadLanguage fills the type rows and measures button widths, the
            // property list must exist before a cell click opens cmbCSS, and the resize call
            // relies on the measured widths of btnPos and btnStyle.
            LoadLanguage();
            LoadCSSProperties2ComboBox();
            LoadDOM();
            // Called directly with null arguments to apply the type row selected by default: it
            // sets cG.sHTMLType and cG.xml_Current and reloads the element list for that file.
            dgvType_SelectionChanged(null, null);
            frmSettingsDesignST_Resize(null, null);

            // Show plus BringToFront brings back an instance that btnClose only sent to the back.
            Show();
            BringToFront();
        }

        // private methods
        private void LoadLanguage() {

            // With the language file present, each text comes from LANG/<key>/<cG.sLang>, and the
            // ?. chain falls back to the English text after ?? when any element on that path is
            // missing. Without the file, English labels are set directly.
            if (File.Exists("common/xml/lang.xml"))
            {
                var xDoc = XDocument.Load("common/xml/lang.xml");

                // The title depends on cG.sDisplayType; for a value outside these four cases the
                // label keeps its current text.
                switch (cG.sDisplayType)
                {
                    case "Sp":
                        lblTitle.Text =
                        xDoc.Element("LANG")?.Element("SpScoreboardDesign")?.Element(cG.sLang)?.Value ?? "[Sp]onsored Board Design";
                        break;
                    case "St":
                        lblTitle.Text =
                        xDoc.Element("LANG")?.Element("StScoreboardDesign")?.Element(cG.sLang)?.Value ?? "[St]andard Board Design";
                        break;
                    case "Ad":
                        lblTitle.Text =
                        xDoc.Element("LANG")?.Element("AdScoreboardDesign")?.Element(cG.sLang)?.Value ?? "[Ad]vertise Board Design";
                        break;
                    case "CK":
                        lblTitle.Text =
                        xDoc.Element("LANG")?.Element("CKScoreboardDesign")?.Element(cG.sLang)?.Value ?? "[C]hroma [K]ey Board Design";
                        break;
                }

                // The base title is kept in Tag because dgvType_SelectionChanged rebuilds the
                // label as Tag plus the selected type's name on every selection.
                lblTitle.Tag = lblTitle.Text;

                // Clearing first keeps a repeated ShowForm from stacking rows of an earlier board.
                dgvType.Rows.Clear();

                switch (cG.sDisplayType)
                {
                    // CK boards offer a shorter list that includes Penalty; every other board type
                    // gets the full list.
                    case "CK":
                        dgvType.RowCount = 9;
                        dgvType.Rows[0].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Game")?.Element(cG.sLang)?.Value ?? "Game";
                        dgvType.Rows[1].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Goal")?.Element(cG.sLang)?.Value ?? "Goal";
                        dgvType.Rows[2].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Substitution")?.Element(cG.sLang)?.Value ?? "Substitution";
                        dgvType.Rows[3].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Cards")?.Element(cG.sLang)?.Value ?? "Cards";
                        dgvType.Rows[4].Cells["colType"].Value = xDoc.Element("LANG")?.Element("MatchSummary")?.Element(cG.sLang)?.Value ?? "Match Summary";
                        dgvType.Rows[5].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Penalty")?.Element(cG.sLang)?.Value ?? "Penalty";
                        // VAR has no translated label on either list.
                        dgvType.Rows[6].Cells["colType"].Value = "VAR";

                        // internal handle
                        dgvType.Rows[0].Cells["colHandle"].Value = "Game";
                        dgvType.Rows[1].Cells["colHandle"].Value = "Goal";
                        dgvType.Rows[2].Cells["colHandle"].Value = "Substitution";
                        dgvType.Rows[3].Cells["colHandle"].Value = "Card";
                        // The Match Summary row maps to the History handle, which selects the
                        // history case in LoadCSS and btnSave_Click and the History design file.
                        dgvType.Rows[4].Cells["colHandle"].Value = "History";
                        dgvType.Rows[5].Cells["colHandle"].Value = "Penalty";
                        dgvType.Rows[6].Cells["colHandle"].Value = "VAR";
                        break;
                    default:
                        // Row index and handle must stay paired: colType is display text only,
                        // while colHandle becomes cG.sHTMLType and the current XML file name in
                        // dgvType_SelectionChanged.
                        dgvType.RowCount = 15;
                        dgvType.Rows[0].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Game")?.Element(cG.sLang)?.Value ?? "Game";
                        dgvType.Rows[1].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Goal")?.Element(cG.sLang)?.Value ?? "Goal";
                        dgvType.Rows[2].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Substitution")?.Element(cG.sLang)?.Value ?? "Substitution";
                        dgvType.Rows[3].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Multiple")?.Element(cG.sLang)?.Value ?? "Multiple";
                        dgvType.Rows[4].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Cards")?.Element(cG.sLang)?.Value ?? "Cards";
                        dgvType.Rows[5].Cells["colType"].Value = xDoc.Element("LANG")?.Element("MatchSummary")?.Element(cG.sLang)?.Value ?? "Match Summary";
                        dgvType.Rows[6].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Stats")?.Element(cG.sLang)?.Value ?? "Stats";
                        dgvType.Rows[7].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Results")?.Element(cG.sLang)?.Value ?? "Results";
                        dgvType.Rows[8].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Table")?.Element(cG.sLang)?.Value ?? "Table";
                        dgvType.Rows[9].Cells["colType"].Value = xDoc.Element("LANG")?.Element("TeamList")?.Element(cG.sLang)?.Value ?? "Players";
                        dgvType.Rows[10].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Slide")?.Element(cG.sLang)?.Value ?? "Slide";
                        dgvType.Rows[11].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Referees")?.Element(cG.sLang)?.Value ?? "Referees";
                        dgvType.Rows[12].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Banner")?.Element(cG.sLang)?.Value ?? "Banner";
                        dgvType.Rows[13].Cells["colType"].Value = xDoc.Element("LANG")?.Element("Announce")?.Element(cG.sLang)?.Value ?? "Announce";
                        dgvType.Rows[14].Cells["colType"].Value = "VAR";

                        // internal handle
                        dgvType.Rows[0].Cells["colHandle"].Value = "Game";
                        dgvType.Rows[1].Cells["colHandle"].Value = "Goal";
                        dgvType.Rows[2].Cells["colHandle"].Value = "Substitution";
                        dgvType.Rows[3].Cells["colHandle"].Value = "SubstitutionMulti";
                        dgvType.Rows[4].Cells["colHandle"].Value = "Card";
                        dgvType.Rows[5].Cells["colHandle"].Value = "History";
                        dgvType.Rows[6].Cells["colHandle"].Value = "Stats";
                        dgvType.Rows[7].Cells["colHandle"].Value = "Results";
                        // The Table row carries the Standings handle, so its design file and
                        // rewrite call are the standings ones; Slide likewise maps to TeamSlide.
                        dgvType.Rows[8].Cells["colHandle"].Value = "Standings";
                        dgvType.Rows[9].Cells["colHandle"].Value = "TeamList";
                        dgvType.Rows[10].Cells["colHandle"].Value = "TeamSlide";
                        dgvType.Rows[11].Cells["colHandle"].Value = "Referee";
                        dgvType.Rows[12].Cells["colHandle"].Value = "Banner";
                        dgvType.Rows[13].Cells["colHandle"].Value = "Announce";
                        dgvType.Rows[14].Cells["colHandle"].Value = "VAR";
                        break;
                }

                // These labels are set after the rows, and their widths are measured at the end of
                // this method.
                lblElements.Text = xDoc.Element("LANG")?.Element("Elements")?.Element(cG.sLang)?.Value ?? "Elements";
                btnPos.Text      = xDoc.Element("LANG")?.Element("Position")?.Element(cG.sLang)?.Value ?? "Position";
                btnStyle.Text    = xDoc.Element("LANG")?.Element("Style")?.Element(cG.sLang)?.Value ?? "Style";
                lblHint.Text     = xDoc.Element("LANG")?.Element("Hint")?.Element(cG.sLang)?.Value ?? "Hint";
                btnFactory.Text  = xDoc.Element("LANG")?.Element("FactorySettings")?.Element(cG.sLang)?.Value ?? "Factory Settings";
                btnSave.Text     = xDoc.Element("LANG")?.Element("SaveApply")?.Element(cG.sLang)?.Value ?? "Save && Apply";

                // Tooltips cover the icon-only buttons, which show no text of their own.
                toolTip = new ToolTip();
                toolTip.SetToolTip(btnAdd, xDoc.Element("LANG")?.Element("InsertRow")?.Element(cG.sLang)?.Value ?? "Insert Row");
                toolTip.SetToolTip(btnDel, xDoc.Element("LANG")?.Element("DeleteRow")?.Element(cG.sLang)?.Value ?? "Delete Row");
                toolTip.SetToolTip(btnDisplay, xDoc.Element("LANG")?.Element("ShowHide")?.Element(cG.sLang)?.Value ?? "Show or Hide");
                toolTip.SetToolTip(btnDesignSave, xDoc.Element("LANG")?.Element("SaveDesignAs")?.Element(cG.sLang)?.Value ?? "Save Design As");
            }
            else
            {
                // English fallback when the language file is absent; the row labels here are fixed
                // texts.
                lblTitle.Text = "[St]andard Board Design";
                dgvType.RowCount = 15;
                dgvType.Rows[0].Cells["colType"].Value = "Game";
                dgvType.Rows[1].Cells["colType"].Value = "Goal";
                dgvType.Rows[2].Cells["colType"].Value = "Substitution";
                dgvType.Rows[3].Cells["colType"].Value = "SubstitutionMulti";
                dgvType.Rows[4].Cells["colType"].Value = "Cards";
                dgvType.Rows[5].Cells["colType"].Value = "Match Summary";
                dgvType.Rows[6].Cells["colType"].Value = "Stats";
                dgvType.Rows[7].Cells["colType"].Value = "Results";
                dgvType.Rows[8].Cells["colType"].Value = "Standings";
                dgvType.Rows[9].Cells["colType"].Value = "Players";
                dgvType.Rows[10].Cells["colType"].Value = "Slide";
                dgvType.Rows[11].Cells["colType"].Value = "Referees";
                dgvType.Rows[12].Cells["colType"].Value = "Banner";
                dgvType.Rows[13].Cells["colType"].Value = "Announce";
                dgvType.Rows[14].Cells["colType"].Value = "VAR";
                lblElements.Text = "Elements";
                btnPos.Text      = "Position";
                btnStyle.Text    = "Style";
                lblHint.Text     = "Hint";
                btnFactory.Text  = "Factory Settings";
                btnSave.Text     = "Save && Apply";
            }

            // Each button placed directly on the form is widened to its measured text plus 28
            // pixels; btnClose and btnDesignSave sit in pTitle and the pickers were moved into
            // dgvCSS, so those keep their size. Example: a text measuring 60.4 pixels gives
            // (int)60.4 + 28 = 88.
            var measureFont = this.Font;
            using (Graphics g = this.CreateGraphics())
            {
                foreach (Control c in this.Controls)
                {
                    if (c is Button btn)
                    {
                        SizeF size = g.MeasureString(btn.Text, measureFont);
                        btn.Width = (int)size.Width + 28;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the element grid with the id of each dom element in cG.xml_Current, in document
        /// order, and colours each row by the result of cRun.CheckDisplayNone.
        /// </summary>
        private void LoadDOM()
        {
            // btnPos follows the CSS grid's left edge, and btnStyle sits 6 pixels right of it,
            // using the width measured by LoadLanguage.
            btnPos.Left = dgvCSS.Left;
            btnStyle.Left = btnPos.Left + btnPos.Width + 6;

            // On a CK board the Game type has its own CK_Game file, so a current path still naming
            // Game is redirected. The template holds only the @HTML token, so every current path
            // is common/vizrt/current/<handle>.xml; LoadCSS and ReWriteXML repeat this same
            // redirect.
            if(cG.sDisplayType == "CK" && cG.xml_Current == ("common/vizrt/current/@HTML.xml").Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Game"))
            {
                cG.xml_Current = ("common/vizrt/current/@HTML.xml").Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_Game");
            }

            dgvDOM.Rows.Clear();

            // A missing file leaves the element list empty; the CSS grid is not touched here.
            if (!File.Exists(cG.xml_Current)) return;
            XDocument doc = XDocument.Load(cG.xml_Current);
            // dom elements without an id attribute are skipped, and ids are kept as written,
            // including a leading '.' that ReWriteXML treats as a class. Duplicate ids give
            // duplicate rows, while LoadCSS opens the first match.
            var ids = doc.Descendants("dom").Where(dom => (string)dom.Attribute("id") != null).Select(dom => (string)dom.Attribute("id"));
            
            foreach (string item in ids)
            {
                // Rows.Add returns the new row's index, used to colour that row.
                int n = dgvDOM.Rows.Add(new object[] { item });

                // Rows for which cRun.CheckDisplayNone returns true are drawn grey and the rest
                // white.
                if(cRun.CheckDisplayNone(doc, item))
                {
                    dgvDOM.Rows[n].DefaultCellStyle.ForeColor = Color.Gray;
                } else
                {
                    dgvDOM.Rows[n].DefaultCellStyle.ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Loads the child named inputElementId, either pos or style, of the dom element whose id
        /// equals inputDomId. It records that child's id, calls the cG.f_MAIN method for
        /// cG.sHTMLType with sample data, lists the child's elements as name/value rows, and
        /// finally sets the eye icon from the display row.
        /// </summary>
        private void LoadCSS(string inputDomId, string inputElementId)
        {
            if (cG.sDisplayType == "CK" && cG.xml_Current == ("common/vizrt/current/@HTML.xml").Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Game"))
            {
                cG.xml_Current = ("common/vizrt/current/@HTML.xml").Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_Game");
            }

            // The grid is cleared before the file check, so a missing file leaves it empty.
            dgvCSS.Rows.Clear();

            if (!File.Exists(cG.xml_Current)) return;
            XDocument doc = XDocument.Load(cG.xml_Current);

            XElement domElement = doc.Descendants("dom").FirstOrDefault(dom => (string)dom.Attribute("id") == inputDomId);
            // The property overlay is hidden while rows are rebuilt; the next cell click places it
            // again.
            cmbCSS.Visible = false;

            if (domElement != null)
            {
                XElement posElement = domElement.Element(inputElementId);
                if (posElement != null)
                {
                    // Precondition: the pos or style element needs an id attribute, otherwise
                    // Value is read from null and a NullReferenceException is thrown.
                    sActiveXmlId4Save = posElement.Attribute("id").Value;

                    // Each case passes the element id and fixed sample data to the cG.f_MAIN
                    // method for the selected type, skipped when cG.f_MAIN is null; a handle with
                    // no case, such as an empty one, makes no call. btnSave_Click repeats this
                    // switch after saving.
                    switch (cG.sHTMLType)
                    {
                        case "Game":
                            if (cG.sDisplayType == "CK")
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML(sActiveXmlId4Save, "CK_Game");
                            }
                            else
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML(sActiveXmlId4Save, null);
                            }
                            break;
                        case "Banner":
                            if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4Banner(sActiveXmlId4Save, sParamBanner);
                            break;
                        case "Announce":
                            if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4Announce(sActiveXmlId4Save, sParamAnnounce);
                            break;
                        case "TeamList":
                            // The team list and slide calls both use the home side.
                            if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TeamList(sActiveXmlId4Save, "Home", "");
                            break;
                        case "TeamSlide":
                            if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TeamSlide(sActiveXmlId4Save, "Home", "");
                            break;
                        case "Referee":
                            if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4Referee(sActiveXmlId4Save, "");
                            break;
                        case "Card":
                            if(cG.sDisplayType == "CK")
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.CK_ReWriteHTML4Card(sActiveXmlId4Save, sParamCard);
                            }
                            else
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4Card(sActiveXmlId4Save, sParamCard);
                            }
                            break;
                        case "Goal":
                            if (cG.sDisplayType == "CK")
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.CK_ReWriteHTML4Goal(sActiveXmlId4Save, sParamGoal);
                            }
                            else
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4Goal(sActiveXmlId4Save, sParamGoal);
                            }
                            break;
                        case "Substitution":
                            if (cG.sDisplayType == "CK")
                            {
                                // The CK substitution call gets a copy with chroma key icons, so
                                // sParamSubst itself stays unchanged.
                                if (cG.f_MAIN != null) cG.f_MAIN.CK_ReWriteHTML4Substitution(sActiveXmlId4Save, CKSubstParams());
                            }
                            else
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4Substitution(sActiveXmlId4Save, sParamSubst);
                            }
                            break;
                        case "SubstitutionMulti":
                            if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4SubstitutionMulti(sActiveXmlId4Save, sParamSubstMulti);
                            break;
                        // Penalty only has a CK call; on any other board this case does nothing.
                        case "Penalty":
                            if (cG.sDisplayType == "CK")
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.CK_ReWriteHTML4Penalty(sActiveXmlId4Save);
                            }
                            break;
                        case "VAR":
                            if(cG.sDisplayType == "CK")
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.CK_ReWriteHTML4VAR(sActiveXmlId4Save, sParamVAR);
                            } else
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4VAR(sActiveXmlId4Save, sParamVAR);
                            }
                            break;
                        case "History":
                            // The samples are deserialized again on each call, so changes a
                            // receiver makes to the lists do not carry into the next one. Standard
                            // boards take the combined list; CK boards take separate home and
                            // guest lists.
                            rowDataList = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(sParamHistory);
                            rowHomeDataList = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(sParamEventsHome);
                            rowGuestDataList = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(sParamEventsGuest);
                            if (cG.sDisplayType == "CK")
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.CK_ReWriteHTML4TableHistory(sActiveXmlId4Save, rowHomeDataList, rowGuestDataList);
                            }
                            else
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TableHistory(sActiveXmlId4Save, rowDataList);
                            }

                            break;
                        case "Stats":
                            rowDataList = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(sParamStats);
                            if(cG.sDisplayType == "CK")
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TableStats(sActiveXmlId4Save, rowDataList);
                            } else
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TableStats(sActiveXmlId4Save, rowDataList);
                            }
                            break;
                        case "Standings":
                            rowDataList = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(sParamStandings);
                            if (cG.sDisplayType == "CK")
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TableStandings(sActiveXmlId4Save, rowDataList);
                            }
                            else
                            {
                                if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TableStandings(sActiveXmlId4Save, rowDataList);
                            }
                            break;
                        case "Results":
                            rowDataList = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(sParamResults);
                            // Results passes the fixed name "Results" along with the rows.
                            if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TableResults(sActiveXmlId4Save, "Results", rowDataList);
                            break;
                    }

                    // Child elements become name/value pairs. When a name occurs more than once
                    // only the first value is kept, and since ReWriteXML rebuilds the element from
                    // the grid, saving drops the rest: <color>red</color><color>blue</color> shows
                    // and saves only color = red.
                    var cssDictionary = posElement.Elements()
                    .GroupBy(e => e.Name.LocalName)
                    .ToDictionary(g => g.Key, g => g.First().Value);

                    // Rows are sorted by property name, not kept in file order.
                    foreach (var css in cssDictionary.OrderBy(x => x.Key))
                    {
                        dgvCSS.Rows.Add(css.Key, css.Value);
                    }

                    // With no rows there is no cell for the overlays to sit on, so both pickers
                    // and the combo box are hidden.
                    if (dgvCSS.Rows.Count == 0)
                    {
                        cmbCSS.Visible = false;
                        btnSelectColor.Visible = false;
                        btnSelectFont.Visible = false;
                    }
                }
                else
                {
                    // Both misses only log to the console and leave the grid empty.
                    Console.WriteLine($"'{inputDomId}' no label found.");
                }
            }
            else
            {
                Console.WriteLine($"'{inputDomId}' no label found.");
            }

            // The eye icon follows the loaded display row: eye_none only when its value is exactly
            // "none", eye_block for any other value or when no display row exists.
            var matchedRow = dgvCSS.Rows.Cast<DataGridViewRow>()
            .FirstOrDefault(row => row.Cells["colCSS"].Value?.ToString() == "display");

            if (matchedRow == null)
            {
                btnDisplay.Image = Properties.Resources.eye_block;
            }
            else
            {
                var value = matchedRow.Cells["colValue"].Value?.ToString();

                if (value == "none")
                {
                    btnDisplay.Image = Properties.Resources.eye_none;
                }
                else
                {
                    btnDisplay.Image = Properties.Resources.eye_block;
                }
            }
        }

        /// <summary>
        /// Fills cmbCSS with every Property name attribute from css.xml, sorted. There is no
        /// try/catch here, so a missing or malformed file throws out of ShowForm.
        /// </summary>
        private void LoadCSSProperties2ComboBox()
        {
            cmbCSS.Items.Clear();
            XDocument doc = XDocument.Load("common/xml/css.xml");
            List<string> cssProps = doc.Descendants("Property")
                         .Where(p => p.Attribute("name") != null)
                         .Select(p => p.Attribute("name").Value)
                         .OrderBy(name => name)
                         .ToList();

            cmbCSS.Items.AddRange(cssProps.ToArray());
        }

        /// <summary>
        /// Lists, sorted, the Value children of the Property in css.xml whose name equals
        /// propertyName. With at least one value the first is selected and the box shown; with
        /// none, including an unknown or empty name, it is hidden. It runs on every cmbCSS text
        /// change, so the file is read per keystroke, and load errors are only logged.
        /// </summary>
        private void LoadCSSValues2ComboBox(string propertyName)
        {
            try
            {
                cmbValue.Items.Clear();
                XDocument doc = XDocument.Load("common/xml/css.xml");
                List<string> values = doc.Descendants("Property")
                        .Where(prop => prop.Attribute("name")?.Value == propertyName)
                        .Elements("Value")
                        .Select(val => val.Value)
                        .OrderBy(val => val)
                        .ToList();

                cmbValue.Items.AddRange(values.ToArray());

                if (cmbValue.Items.Count > 0)
                {
                    cmbValue.SelectedIndex = 0;
                    cmbValue.Text = cmbValue.Items[0].ToString();
                    cmbValue.Visible = true;
                } else
                {
                    cmbValue.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("LoadCSSValues2ComboBox:XML can't load. : " + ex.Message);
            }
        }

        // event methods for form
        private void frmSettingsDesignST_Resize(object sender, EventArgs e)
        {
            // The overlays sit over cell rectangles that move when the grids resize, so they are
            // hidden until the next cell click.
            cmbCSS.Visible = false;
            cmbValue.Visible = false;

            pTitle.Left = 0;
            pTitle.Top = 0;
            pTitle.Width = ClientSize.Width;
            // The title buttons are anchored from the right: btnClose 6 pixels from the edge and
            // btnDesignSave 6 pixels left of it.
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;
            btnDesignSave.Left = btnClose.Left - btnDesignSave.Width - 6;

            dgvDOM.Left = dgvType.Left + dgvType.Width + 6;
            // The element grid takes two fifths of the width right of the type grid, less a 12
            // pixel margin, and the CSS grid takes one and a half times that, truncating at each
            // integer division. Example at the designer width of 933: left = 12 + 194 + 6 = 212,
            // (933 - 212 - 12) / 5 * 2 = 282, CSS width = 141 * 3 = 423 at left 500, ending at
            // 923.
            dgvDOM.Width = (ClientSize.Width - dgvDOM.Left - 12) / 5 * 2;
            // The type grid fills the height down to 6 pixels above the bottom.
            dgvType.Height = ClientSize.Height - dgvType.Top -6;

            lblElements.Top = dgvType.Top - 4;
            lblElements.Left = dgvDOM.Left;
            lblElements.Width = dgvDOM.Width - 6;
            lblElementsImg.Top = dgvType.Top - 2;
            lblElementsImg.Left = dgvDOM.Left;
            // All toolbar buttons share the type grid's top, and both grids below start one button
            // height lower.
            btnDisplay.Top = dgvType.Top;
            btnPos.Top = dgvType.Top;
            btnStyle.Top = dgvType.Top;
            btnAdd.Top = dgvType.Top;
            btnDel.Top = dgvType.Top;

            dgvCSS.Top = btnDisplay.Top + btnDisplay.Height;
            dgvCSS.Left = dgvDOM.Left + dgvDOM.Width + 6;
            dgvCSS.Width = (dgvDOM.Width / 2) * 3;
            btnPos.Left = dgvCSS.Left;
            btnStyle.Left = btnPos.Left + btnPos.Width + 6;
            dgvDOM.Top = btnDisplay.Top + btnDisplay.Height;

            // Save & Apply and Factory Settings sit 12 pixels above the bottom, each as wide as
            // its grid less 1; the hint panel goes just above Save & Apply.
            btnSave.Top = ClientSize.Height - btnSave.Height - 12;
            btnSave.Left = dgvCSS.Left;
            btnSave.Width = dgvCSS.Width - 1;

            btnFactory.Top = ClientSize.Height - btnFactory.Height - 12;
            btnFactory.Left = dgvDOM.Left;
            btnFactory.Width = dgvDOM.Width - 1;

            pHint.Top = btnSave.Top - pHint.Height - 2;
            pHint.Width = dgvCSS.Width;
            pHint.Left = dgvCSS.Left;

            // Both grids stretch down to 6 pixels above the hint panel, so their height depends on
            // the steps above.
            dgvDOM.Height = pHint.Top - dgvDOM.Top - 6;
            dgvCSS.Height = pHint.Top - dgvCSS.Top - 6;

            // Insert and delete are right-aligned over the CSS grid and the eye button over the
            // element grid, each 2 pixels apart.
            btnDel.Left = dgvCSS.Left + dgvCSS.Width - btnDel.Width - 2;
            btnAdd.Left = btnDel.Left - btnAdd.Width - 2;
            btnDisplay.Left = dgvDOM.Left + dgvDOM.Width - btnDisplay.Width - 2;

            dgvDOM.Columns["colElement"].Width = dgvDOM.Width - 2;
            // Each CSS column gets half the grid width less 1 pixel.
            dgvCSS.Columns["colCSS"].Width = (dgvCSS.Width / 2) -1;
            dgvCSS.Columns["colValue"].Width = (dgvCSS.Width / 2) -1;

            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        /// <summary>
        /// Closing only sends the form behind other windows; it is not disposed, so grids,
        /// sActiveXmlId4Save and the pos/style mode survive until the next ShowForm.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            SendToBack();
        }

        /// <summary>
        /// A new element selection loads its CSS in the current pos or style mode; rows with an
        /// empty cell are ignored.
        /// </summary>
        private void dgvDOM_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvDOM.CurrentRow != null)
            {
                if (dgvDOM.CurrentRow.Cells["colElement"].Value != null)
                {
                    LoadCSS(dgvDOM.CurrentRow.Cells["colElement"].Value.ToString(), sPosOrStyle);
                }
            }
        }

        /// <summary>
        /// Writes the picked property name into the current cell, but only when that cell lies in
        /// the property column.
        /// </summary>
        private void CmbCSS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvCSS.CurrentCell != null && dgvCSS.CurrentCell.OwningColumn.Name == "colCSS")
            {
                dgvCSS.CurrentCell.Value = cmbCSS.SelectedItem; 
            }
        }

        /// <summary>
        /// Each text change refreshes the value hints for the typed name and, while the overlay is
        /// visible, copies the text into the current row's property cell. Setting cmbCSS.Text in
        /// dgvCSS_CellClick raises this too, which is how the hints follow the clicked row.
        /// </summary>
        private void CmbCSS_TextChanged(object sender, EventArgs e)
        {
            LoadCSSValues2ComboBox(cmbCSS.Text);
            if (cmbCSS.Visible && dgvCSS.CurrentRow != null && dgvCSS.CurrentRow.Cells["colCSS"] != null)
            {
                dgvCSS.CurrentRow.Cells["colCSS"].Value = cmbCSS.Text;
            }
        }

        /// <summary>
        /// Scrolling moves cells away from where the overlays were placed, so they are hidden.
        /// </summary>
        private void DgvCSS_Scroll(object sender, ScrollEventArgs e)
        {
            cmbCSS.Visible = false;
            cmbValue.Visible = false;
        }

        /// <summary>
        /// Places the overlays for the clicked row: cmbCSS over the property cell, cmbValue in the
        /// hint panel under the value column, and one picker at the right end of the value cell.
        /// dgvCSS_SelectionChanged also calls it with built event args, so keyboard moves place
        /// them too.
        /// </summary>
        private void dgvCSS_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Property cells are not typed into directly; their text comes through cmbCSS. Value
            // cells open for editing on a keystroke or F2.
            if (e.RowIndex >= 0 && e.ColumnIndex == dgvCSS.Columns["colCSS"].Index)
            {
                dgvCSS.EditMode = DataGridViewEditMode.EditProgrammatically;
            } else
            {
                dgvCSS.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }

            btnSelectColor.Visible = false;
            btnSelectFont.Visible = false;

            // Rectangles are relative to dgvCSS, which matches because the overlays were made
            // children of the grid; passing true returns only the visible part of the cell.
            System.Drawing.Rectangle cellRect = dgvCSS.GetCellDisplayRectangle(dgvCSS.CurrentRow.Cells["colCSS"].ColumnIndex, e.RowIndex, true);
            cmbCSS.Location = new System.Drawing.Point(cellRect.X + 1, cellRect.Y + 3);
            cmbCSS.Size = new System.Drawing.Size(cellRect.Width - 3, cellRect.Height);
            // The overlay appears for any row whose property cell is not null; rows from btnAdd
            // hold an empty string, so they get it too.
            if (dgvCSS.CurrentRow.Cells["colCSS"].Value != null)
            {
                cmbCSS.Visible = true;
                cmbCSS.Text = dgvCSS.CurrentRow.Cells["colCSS"].Value?.ToString() ?? string.Empty;
            }
            cmbCSS.DropDownWidth = dgvCSS.Width - 6;

            cellRect = dgvCSS.GetCellDisplayRectangle(dgvCSS.CurrentRow.Cells["colValue"].ColumnIndex, e.RowIndex, true);
            // cmbValue lives in pHint, whose left edge matches dgvCSS, so the cell's X lines it up
            // under the value column; its Y is fixed at 6 inside the panel.
            cmbValue.Location = new System.Drawing.Point(cellRect.X - 6, 6);
            cmbValue.Size = new System.Drawing.Size(cellRect.Width - 1, cellRect.Height);
            // The drop-down follows the box width only when the box is wider than 10 pixels, so a
            // very narrow column keeps the previous list width.
            if (cmbValue.Width > 10) cmbValue.DropDownWidth = cmbValue.Width;
            btnSelectFont.Location = new System.Drawing.Point(cellRect.X + cellRect.Width - btnSelectFont.Width - 2, cellRect.Y + 1);
            // Both pickers share one spot, and the checks below show at most one of them.
            btnSelectColor.Location = btnSelectFont.Location;

            string cssPropertyName = dgvCSS.CurrentRow.Cells["colCSS"].Value?.ToString() ?? string.Empty;
            // Matching is by case-insensitive substring: background-color and border-color show
            // the colour picker, font-family the font picker, and the font check runs last, so it
            // wins for a name containing both.
            if (cssPropertyName.IndexOf("color", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                btnSelectColor.Visible = true;
                btnSelectFont.Visible = false;
            }
            if (cssPropertyName.IndexOf("font-family", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                btnSelectFont.Visible = true;
                btnSelectColor.Visible = false;
            }
        }

        /// <summary>
        /// Keeps the current cell in the value column: a selection landing on column 0 is moved to
        /// column 1 of the same row. Setting CurrentCell raises this event again, now on column 1,
        /// so the move happens once. The column captured before the move is what dgvCSS_CellClick
        /// receives.
        /// </summary>
        private void dgvCSS_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCSS.CurrentCell != null)
            {
                int rowIndex = dgvCSS.CurrentCell.RowIndex;
                int colIndex = dgvCSS.CurrentCell.ColumnIndex;

                if (dgvCSS.CurrentCell.ColumnIndex == 0)
                {
                    dgvCSS.CurrentCell = dgvCSS[1, rowIndex];
                } 

                DataGridViewCellEventArgs a = new DataGridViewCellEventArgs(colIndex, rowIndex);
                dgvCSS_CellClick(sender, a);
            }
        }

        /// <summary>
        /// Adds an empty pair; ReWriteXML skips a row whose cleaned name or value is empty, so the
        /// row is saved only once both cells are filled.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            dgvCSS.Rows.Add(new object[] { "", "" });
        }

        /// <summary>
        /// Removes the first entry of SelectedRows; with none selected, or after the last row is
        /// removed, the overlays are hidden. Only the grid changes until Save &amp; Apply.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvCSS.SelectedRows.Count > 0 && dgvCSS.Rows.Count > 0)
            {
                dgvCSS.Rows.RemoveAt(dgvCSS.SelectedRows[0].Index);
                if (dgvCSS.Rows.Count == 0)
                {
                    cmbCSS.Visible = false;
                    btnSelectColor.Visible = false;
                    btnSelectFont.Visible = false;
                }
            } else
            {
                cmbCSS.Visible = false;
                btnSelectColor.Visible = false;
                btnSelectFont.Visible = false;
            }
        }

        /// <summary>
        /// Switches the grid to the pos child and reloads it; unsaved grid edits are dropped by the
        /// reload, and the highlighted button marks the active mode.
        /// </summary>
        private void btnPos_Click(object sender, EventArgs e)
        {
            sPosOrStyle = "pos";
            btnPos.BackColor = Color.RoyalBlue;
            btnStyle.BackColor = Color.DarkSlateGray;

            if (dgvDOM.CurrentRow != null)
            {
                if (dgvDOM.CurrentRow.Cells["colElement"].Value != null)
                {
                    LoadCSS(dgvDOM.CurrentRow.Cells["colElement"].Value.ToString(), sPosOrStyle);
                }
            }
        }

        /// <summary>
        /// Same as btnPos_Click, for the style child.
        /// </summary>
        private void btnStyle_Click(object sender, EventArgs e)
        {
            sPosOrStyle = "style";
            btnPos.BackColor = Color.DarkSlateGray;
            btnStyle.BackColor = Color.RoyalBlue;

            if (dgvDOM.CurrentRow != null)
            {
                if (dgvDOM.CurrentRow.Cells["colElement"].Value != null)
                {
                    LoadCSS(dgvDOM.CurrentRow.Cells["colElement"].Value.ToString(), sPosOrStyle);
                }
            }
        }

        /// <summary>
        /// Writes the CSS grid into cG.xml_Current: every child named by sPosOrStyle under the
        /// selected dom element is removed and one new element appended, carrying sActiveXmlId4Save
        /// as its id. The file is saved and cRun.CreateCssFromXml is called with the .css path.
        /// With no current element row nothing happens; unlike LoadCSS there is no existence check,
        /// so XDocument.Load throws for a missing file.
        /// </summary>
        private void ReWriteXML()
        {
            if (cG.sDisplayType == "CK" && cG.xml_Current == ("common/vizrt/current/@HTML.xml").Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Game"))
            {
                cG.xml_Current = ("common/vizrt/current/@HTML.xml").Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_Game");
            }

            // A current row with an empty cell keeps "#" as the id to look up; when no dom element
            // has it, the file is left unchanged and only a message is logged.
            string selectedDomId = "#";

            if (dgvDOM.CurrentRow != null)
            {
                if (dgvDOM.CurrentRow.Cells["colElement"].Value != null)
                {
                    selectedDomId = dgvDOM.CurrentRow.Cells["colElement"].Value.ToString();
                }
            } else
            {
                return;
            }

            XDocument doc = XDocument.Load(cG.xml_Current);

            var domElement = doc.Descendants("dom").FirstOrDefault(dom => dom.Attribute("id")?.Value == selectedDomId);
            if (domElement != null)
            {
                // Removing every existing child of that name first means the saved element
                // replaces it rather than adding a second one; the new element lands last among
                // the dom's children.
                domElement.Elements(sPosOrStyle).Remove();

                XElement posElement = new XElement(sPosOrStyle, new XAttribute("id", sActiveXmlId4Save));
                // Ids beginning with '.', such as .title, also get class="true" on the new
                // element.
                if (selectedDomId.StartsWith("."))
                {
                    posElement.Add(new XAttribute("class", "true"));
                }

                foreach (DataGridViewRow row in dgvCSS.Rows)
                {
                    if (row.Cells["colCSS"].Value != null && row.Cells["colValue"].Value != null)
                    {
                        // Both cells pass through cRun.CheckValue, and a row is written only when
                        // both results are non-empty. The name becomes an XML element name, so an
                        // invalid one makes the XElement constructor throw.
                        string sCss = cRun.CheckValue(row.Cells["colCSS"].Value.ToString());
                        string sVal = cRun.CheckValue(row.Cells["colValue"].Value.ToString());
                        if (sCss != string.Empty && sVal != string.Empty) posElement.Add(new XElement(sCss, sVal));
                    }
                }

                domElement.Add(posElement);
                doc.Save(cG.xml_Current);
                // The .css path replaces every "xml" in the path, e.g.
                // common/vizrt/current/Goal.xml becomes common/vizrt/current/Goal.css.
                cRun.CreateCssFromXml(cG.xml_Current, cG.xml_Current.Replace("xml", "css"));
                Console.WriteLine("ReWriteXML : XML Update!");
            }
            else
            {
                Console.WriteLine($"{selectedDomId} not found.");
            }
        }

        /// <summary>
        /// The substitution preview's parameters for a CK board: a copy of sParamSubst with the
        /// chroma key icon paths at indices 9 to 12. ToArray copies the shared array, so those
        /// paths never reach later non-CK previews or btnSave.
        /// </summary>
        private string[] CKSubstParams()
        {
            string[] newParamSubst = sParamSubst.ToArray();
            newParamSubst[9] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Events_InOut_64.png");
            newParamSubst[10] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/EventsIn_64.png");
            newParamSubst[11] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png");
            newParamSubst[12] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/EventsOut_64.png");
            return newParamSubst;
        }

        /// <summary>
        /// The grid is saved first, so the rewrite call that follows, the same switch as in
        /// LoadCSS, works from the saved file. If ReWriteXML throws, nothing after it runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ReWriteXML();

            switch (cG.sHTMLType)
            {
                // Only the Game type also calls cRun.SaveCurrentDesign after its rewrite.
                case "Game":
                    if (cG.sDisplayType == "CK")
                    {
                        if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML(sActiveXmlId4Save, "CK_Game");
                        cRun.SaveCurrentDesign();
                    } else
                    {
                        if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML(sActiveXmlId4Save, null);
                        cRun.SaveCurrentDesign();
                    }
                    break;
                case "Banner":
                    if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4Banner(sActiveXmlId4Save, sParamBanner);
                    break;
                case "Announce":
                    if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4Announce(sActiveXmlId4Save, sParamAnnounce);
                    break;
                case "TeamList":
                    if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TeamList(sActiveXmlId4Save, "Home", "");
                    break;
                case "TeamSlide":
                    if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TeamSlide(sActiveXmlId4Save, "Home", "");
                    break;
                case "Referee":
                    if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4Referee(sActiveXmlId4Save, "");
                    break;
                case "Card":
                    if (cG.sDisplayType == "CK")
                    {
                        if (cG.f_MAIN != null) cG.f_MAIN.CK_ReWriteHTML4Card(sActiveXmlId4Save, sParamCard);
                    }
                    else
                    {
                        if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4Card(sActiveXmlId4Save, sParamCard);
                    }
                    break;
                case "Goal":
                    if (cG.sDisplayType == "CK")
                    {
                        if (cG.f_MAIN != null) cG.f_MAIN.CK_ReWriteHTML4Goal(sActiveXmlId4Save, sParamGoal);
                    }
                    else
                    {
                        if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4Goal(sActiveXmlId4Save, sParamGoal);
                    }
                    break;
                case "Substitution":
                    if (cG.sDisplayType == "CK")
                    {
                        if (cG.f_MAIN != null) cG.f_MAIN.CK_ReWriteHTML4Substitution(sActiveXmlId4Save, CKSubstParams());
                    }
                    else
                    {
                        if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4Substitution(sActiveXmlId4Save, sParamSubst);
                    }
                    break;
                case "SubstitutionMulti":
                    if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4SubstitutionMulti(sActiveXmlId4Save, sParamSubstMulti);
                    break;
                case "Penalty":
                    if (cG.sDisplayType == "CK")
                    {
                        if (cG.f_MAIN != null) cG.f_MAIN.CK_ReWriteHTML4Penalty(sActiveXmlId4Save);
                    }
                    break;
                case "VAR":
                    if (cG.sDisplayType == "CK")
                    {
                        if (cG.f_MAIN != null) cG.f_MAIN.CK_ReWriteHTML4VAR(sActiveXmlId4Save, sParamVAR);
                    }
                    else
                    {
                       if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4VAR(sActiveXmlId4Save, sParamVAR);
                    }
                    break;
                case "History":
                    // As in LoadCSS, fresh lists are deserialized for each call.
                    rowDataList = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(sParamHistory);
                    rowHomeDataList = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(sParamEventsHome);
                    rowGuestDataList = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(sParamEventsGuest);
                    if (cG.sDisplayType == "CK")
                    {
                        if (cG.f_MAIN != null) cG.f_MAIN.CK_ReWriteHTML4TableHistory(sActiveXmlId4Save, rowHomeDataList, rowGuestDataList);
                    }
                    else
                    {
                        if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TableHistory(sActiveXmlId4Save, rowDataList);
                    }
                    break;
                case "Stats":
                    // Stats and Standings use one method here for every board type.
                    rowDataList = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(sParamStats);
                    if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TableStats(sActiveXmlId4Save, rowDataList);
                    break;
                case "Standings":
                    rowDataList = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(sParamStandings);
                    if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TableStandings(sActiveXmlId4Save, rowDataList);
                    break;
                case "Results":
                    rowDataList = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(sParamResults);
                    if (cG.f_MAIN != null) cG.f_MAIN.ReWriteHTML4TableResults(sActiveXmlId4Save, "Results", rowDataList);
                    break;
            }
        }

        /// <summary>
        /// Toggles the display row in the grid: "none" becomes "block" and any other value,
        /// including an empty cell, becomes "none"; with no display row, one is added as display:
        /// block. Only the grid changes until Save &amp; Apply.
        /// </summary>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            var matchedRow = dgvCSS.Rows.Cast<DataGridViewRow>()
            .FirstOrDefault(row => row.Cells["colCSS"].Value?.ToString() == "display");

            if (matchedRow == null)
            {
                dgvCSS.Rows.Add(new object[] { "display", "block" });
                btnDisplay.Image = Properties.Resources.eye_block;
            }
            else
            {
                var value = matchedRow.Cells["colValue"].Value?.ToString();
                matchedRow.Cells["colValue"].Value = (value == "none") ? "block" : "none";

                // Reads back the value just written, which is never null at this point.
                if (matchedRow.Cells["colValue"].Value.ToString() == "none")
                {
                    btnDisplay.Image = Properties.Resources.eye_none;
                }
                else
                {
                    btnDisplay.Image = Properties.Resources.eye_block;
                }
            }
        }

        /// <summary>
        /// Restores the selected type's design file once the user confirms; the copy runs only when
        /// cRun.Message returns "OK".
        /// </summary>
        private void btnFactory_Click(object sender, EventArgs e)
        {
            Console.WriteLine("sDisplayType: " + cG.sDisplayType + " sHTMLType: " + cG.sHTMLType + " xml_Current: " + cG.xml_Current);

            string result = cRun.Message(
            cRun.ReadXML("common/xml/lang.xml", "LANG", "Warning", cG.sLang)
            , "Display : " + cG.sDisplayType + Environment.NewLine + "Type : " + cG.sHTMLType + Environment.NewLine + cRun.ReadXML("common/xml/lang.xml", "LANG", "BackFactorySettings", cG.sLang)
            , Color.Crimson, Color.White, true);

            if (result == "OK")
            {
                string sFactoryFilePath = string.Empty;
                if (cG.sDisplayType == "CK")
                {
                    // CK factory files come from a storage subfolder whose name cRun.ReadXML reads
                    // from start.xml, and they carry a CK_ prefix. There is no existence check
                    // here, so File.Copy throws for a missing file; the .txt twin is copied with
                    // the .xml.
                    sFactoryFilePath = ("common/vizrt/storage/@BOARD").Replace("@BOARD", cG.sDisplayType) + "/" + cRun.ReadXML("start.xml", "SETTINGS", "CURRENT", "CK") + "/CK_" + cG.sHTMLType + ".xml";
                    File.Copy(sFactoryFilePath, cG.xml_Current, true);
                    File.Copy(sFactoryFilePath.Replace(".xml", ".txt"), cG.xml_Current.Replace(".xml", ".txt"), true);
                    cRun.SaveCurrentDesign();
                } else
                {
                    // Non-CK factory files sit under the board's storage folder, e.g.
                    // common/vizrt/storage/St/Goal.xml for a standard Goal type. A missing file
                    // stops here with a message whose '@' becomes the path and '#' a line break.
                    sFactoryFilePath = ("common/vizrt/storage/@BOARD").Replace("@BOARD", cG.sDisplayType) + "/" + cG.sHTMLType + ".xml";
                    if (!File.Exists(sFactoryFilePath))
                    {
                        cRun.Message(
                        cRun.ReadXML("common/xml/lang.xml", "LANG", "Warning", cG.sLang),
                        cRun.ReadXML("common/xml/lang.xml", "LANG", "FileNotFound", cG.sLang).Replace("@", sFactoryFilePath).Replace("#", "\r\n"),
                        Color.Crimson, Color.White, false);
                        return;
                    }
                    // Game is restored from the stored design named by cG.Guid_Current rather than
                    // from the factory file, though the factory file must still exist to reach
                    // this point. Other types copy the factory .xml and .txt over the current
                    // files.
                    if (cG.sHTMLType == "Game")
                    {
                        string sCurrent = "common/vizrt/storage/" + cG.Guid_Current + ".xml";
                        string sTarget = ("common/vizrt/current/@HTML.xml").Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Game");
                        File.Copy(sCurrent, sTarget, true);
                        cRun.SaveCurrentDesign();
                        Console.WriteLine("sCurrent: " + sCurrent + " sTarget: " + sTarget);
                    }
                    else
                    {
                        File.Copy(sFactoryFilePath, cG.xml_Current, true);
                        File.Copy(sFactoryFilePath.Replace(".xml", ".txt"), cG.xml_Current.Replace(".xml", ".txt"), true);
                        Console.WriteLine("sFactoryFilePath: " + sFactoryFilePath + " xml_Current: " + cG.xml_Current);
                    }
                }
                // The element list is reloaded from the restored file and the property overlay is
                // hidden.
                LoadDOM();
                cmbCSS.Visible = false;
                Console.WriteLine(cG.Guid_Current);
            }
        }

        /// <summary>
        /// Opens frmSelectFont with the current value and on OK stores frm.SelectedFont; EndEdit
        /// commits the cell. The button is shown only by dgvCSS_CellClick, after a row is current.
        /// </summary>
        private void btnSelectFont_Click(object sender, EventArgs e)
        {
            string cssValue = dgvCSS.CurrentRow?.Cells["colValue"]?.Value?.ToString() ?? "";
            using (frmSelectFont frm = new frmSelectFont(cssValue))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dgvCSS.CurrentRow.Cells["colValue"].Value = frm.SelectedFont;
                    dgvCSS.EndEdit();
                }
            }
        }

        /// <summary>
        /// frmSelectColor.ShowColorPickerDialog receives the current value; a null or empty result
        /// leaves the cell untouched.
        /// </summary>
        private void btnSelectColor_Click(object sender, EventArgs e)
        {
            string cssValue = dgvCSS.CurrentRow?.Cells["colValue"]?.Value?.ToString() ?? "";
            string resultingColor = frmSelectColor.ShowColorPickerDialog(cssValue);
            if (!string.IsNullOrEmpty(resultingColor))
            {
                dgvCSS.CurrentRow.Cells["colValue"].Value = resultingColor;
                dgvCSS.EndEdit();
            }
        }

        /// <summary>
        /// Applies the selected type. The title becomes the Tag base title plus the type's display
        /// text, cG.sHTMLType takes the hidden handle, and cG.xml_Current points at that type's
        /// current file: Goal gives common/vizrt/current/Goal.xml on a standard board and
        /// CK_Goal.xml on a CK board. The element list is then reloaded.
        /// </summary>
        private void dgvType_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvType.SelectedRows.Count > 0)
            {
                lblTitle.Text = string.Format("{0} - {1}", lblTitle.Tag, dgvType.SelectedRows[0].Cells["colType"].Value);
                // A row without a handle yields an empty type, which matches no case in the
                // rewrite switches.
                cG.sHTMLType = dgvType.SelectedRows[0].Cells["colHandle"].Value?.ToString() ?? string.Empty;
                
                if (cG.sHTMLType != null)
                {
                    if(cG.sDisplayType == "CK")
                    {
                        cG.xml_Current = ("common/vizrt/current/@HTML.xml").Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_" + cG.sHTMLType);
                    } else
                    {
                        cG.xml_Current = ("common/vizrt/current/@HTML.xml").Replace("@BOARD", cG.sDisplayType).Replace("@HTML", cG.sHTMLType);
                    }
                }
                
                LoadDOM();
                cmbCSS.Visible = false;
            }
        }

        /// <summary>
        /// On a non-CK board, stores the current Game design as a new design under a generated guid
        /// and a name the user enters; CK boards only get a not-supported message. The guid is
        /// requested before the name prompt, even if the prompt is then cancelled.
        /// </summary>
        private void btnDesignSave_Click(object sender, EventArgs e)
        {
            string questionResult = string.Empty;
            string sCurrent = string.Empty;
            string sTarget = string.Empty;
            string sTargetSegment = string.Empty;
            string guid = cRun.GetGuid4Path();

            if (cG.sDisplayType == "CK")
            {
                cRun.Message(
                    cRun.ReadXML("common/xml/lang.xml", "LANG", "Warning", cG.sLang),
                    cRun.ReadXML("common/xml/lang.xml", "LANG", "CKSaveNotSupported", cG.sLang),
                    Color.Crimson, Color.White, false);
            }
            else
            {
                // Targets are <guid>.xml and <guid>_Segment.xml in the folder that holds
                // dataBoards.xml.
                sTarget = Path.GetDirectoryName("common/vizrt/storage/dataBoards.xml") + "\\" + guid + ".xml";
                sTargetSegment = Path.GetDirectoryName("common/vizrt/storage/dataBoards.xml") + "\\" + guid + "_Segment" + ".xml";

                questionResult = cRun.InputBox(
                   cRun.ReadXML("common/xml/lang.xml", "LANG", "Warning", cG.sLang),
                   cRun.ReadXML("common/xml/lang.xml", "LANG", "PleaseEnterName", cG.sLang),
                   Color.RoyalBlue, Color.White);

                // cRun.InputBox returns "Cancel" when cancelled; empty or whitespace-only names
                // are refused as well, without a message.
                if (questionResult != "Cancel" && !string.IsNullOrEmpty(questionResult) && !string.IsNullOrWhiteSpace(questionResult.Trim()))
                {
                    // The Game file is copied whichever type is selected, and File.Copy overwrites
                    // an existing target.
                    sCurrent = ("common/vizrt/current/@HTML.xml").Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Game");
                    File.Copy(sCurrent, sTarget, true);
                    // The new design is registered in dataBoards.xml under DESIGNS with its guid,
                    // board type and entered name.
                    cRun.UpdateXMLDataList(@"common/vizrt/storage/dataBoards.xml", "DESIGNS", guid, cG.sDisplayType, questionResult);
                    // Ad boards also store a segment file with a scoreboard entry and two banner
                    // entries; each value is read from configAd.xml, or taken from the default
                    // after ?? when ReadXML returns null.
                    if (cG.sDisplayType == "Ad")
                    {
                        XDocument xmlConfigAd = new XDocument(
                        new XElement("CONFIG",
                            new XElement("Scoreboard",
                                new XElement("align", cRun.ReadXML(@"configAd.xml", "CONFIG", "Scoreboard", "align") ?? "left"),
                                new XElement("size", cRun.ReadXML(@"configAd.xml", "CONFIG", "Scoreboard", "size") ?? "30")
                            ),
                            new XElement("Banner01",
                                new XElement("align", cRun.ReadXML(@"configAd.xml", "CONFIG", "Banner01", "align") ?? "top"),
                                new XElement("size", cRun.ReadXML(@"configAd.xml", "CONFIG", "Banner01", "size") ?? "10"),
                                new XElement("dock", cRun.ReadXML(@"configAd.xml", "CONFIG", "Banner01", "dock") ?? "No"),
                                new XElement("visible", cRun.ReadXML(@"configAd.xml", "CONFIG", "Banner01", "visible") ?? "No")
                            ),
                            new XElement("Banner02",
                                new XElement("align", cRun.ReadXML(@"configAd.xml", "CONFIG", "Banner02", "align") ?? "bottom"),
                                new XElement("size", cRun.ReadXML(@"configAd.xml", "CONFIG", "Banner02", "size") ?? "10"),
                                new XElement("dock", cRun.ReadXML(@"configAd.xml", "CONFIG", "Banner02", "dock") ?? "Yes"),
                                new XElement("visible", cRun.ReadXML(@"configAd.xml", "CONFIG", "Banner02", "visible") ?? "No")
                            )
                        )
                        );
                        xmlConfigAd.Save(sTargetSegment);
                    }
                    cRun.Message(
                        cRun.ReadXML(@"common/xml/lang.xml", "LANG", "Success", cG.sLang),
                        cRun.ReadXML(@"common/xml/lang.xml", "LANG", "SuccessfullySaved", cG.sLang),
                        Color.Lime, Color.Navy, false);
                }
            }
        }

        /// <summary>
        /// Escape acts like the close button; SuppressKeyPress keeps the key from reaching the
        /// focused control.
        /// </summary>
        private void frmSettingsDesignST_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
        }
    }
}
