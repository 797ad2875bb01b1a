/*
 * Builds the board's table pages (match history, statistics, standings, and results or schedule)
 * from design files in common/vizrt/current. Each builder stops the media board, turns the page's
 * design XML into a CSS file with cRun.CreateCssFromXml, reads the .txt template and fills its
 * placeholders with generated table markup, logos, an inline style block and the background video.
 * It then writes the .html beside the template and loads it into f_BoardHtml. The CSS and HTML
 * must be written before LoadPage runs, and the template must already exist. The rest forwards
 * page loads and scripts to the other board forms, splits player entries into number and name,
 * sets the menu captions from lang.xml and lays the buttons out by width, and writes a sorted copy
 * of lang.xml.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PVS.MediaPlayer;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.ConstrainedExecution;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Linq;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ListView;

namespace waterBoard7
{
    public partial class mdiMain : Form
    {
        /// <summary>
        /// Each dictionary in rowDataList is one grid row keyed by column name. Only colInfo01,
        /// colMin01, C6, colMin02 and colInfo02 produce cells, in the dictionary's own order, and
        /// other keys are dropped. rowDataList must not be null because it is enumerated without a
        /// check. A non-null sDOM outlines matching ids, classes and tags in dotted red, so the
        /// design element being edited shows on the board.
        /// </summary>
        public void ReWriteHTML4TableHistory(string sDOM = null, List<Dictionary<string, object>> rowDataList = null)
        {
            string sCss = string.Empty;
            string sFtHtml = string.Empty;
            string sHistoryHtml = string.Empty;
            string sBackVideoFile = string.Empty;
            string sLogoHome = string.Empty;
            string sLogoHomeGhost = string.Empty;
            string sLogoGuest = string.Empty;
            string sLogoGuestGhost = string.Empty;

            // The media board is stopped and hidden before the page is rebuilt, so the HTML board
            // written below is the one on show.
            StopMedia();
            f_BoardMedia.Hide();

            // The literal has no @BOARD, so only @HTML is replaced and the page is
            // common/vizrt/current/History.xml whatever cG.sDisplayType holds.
            string newfileName = @"common/vizrt/current/@HTML.xml";
            newfileName = newfileName.Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "History");

            // Replace swaps every "xml" in the path, and here that is only the extension, giving
            // History.css. CreateCssFromXml writes nothing when the design XML is missing and only
            // logs its errors, so the page then keeps whatever CSS file was there before.
            cRun.CreateCssFromXml(newfileName, newfileName.Replace("xml", "css"));

            //background Video
            sBackVideoFile = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));


            // The template (History.txt) and the output (History.html) are named the same way, so
            // all three files sit side by side in current.
            string sTemplateFile = newfileName.Replace("xml", "txt");
            string htmlFile = newfileName.Replace("xml", "html");
            // Reset for each cell and filled only by the minute cases, where it carries the extra
            // class of that cell.
            string class_Even = string.Empty;
            // ReadXML returns null for a missing setting, and File.Exists(null) is false. So an
            // unset, empty or deleted logo path falls to the blank image instead of leaving an img
            // with no source.
            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome")))
            {
                // The visible logo carries a class, so several copies can share the design's CSS
                // rules. The ghost copy carries an id, and both replace the matching empty img
                // placeholders in the template.
                sLogoHome = "<img class='img_logoHome' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome")) + "'></img>";
                sLogoHomeGhost = "<img id='img_logoHomeGhost' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome")) + "'></img>";
            }
            else
            {
                // Blank.png is taken from the program folder, not the working directory, and its
                // slashes are turned into the platform separator before File2Uri makes it a file
                // URI.
                sLogoHome = "<img class='img_logoHome' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + "'></img>";
                sLogoHomeGhost = "<img id='img_logoHomeGhost' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + "'></img>";
            }

            // Same choice as for the home logo: a guest logo that isn't an existing file shows
            // Blank.png.
            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest")))
            {
                sLogoGuest = "<img class='img_logoGuest' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest")) + "'></img>";
                sLogoGuestGhost = "<img id='img_logoGuestGhost' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest")) + "'></img>";

            }
            else
            {
                sLogoGuest = "<img class='img_logoGuest' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + "'></img>";
                sLogoGuestGhost = "<img id='img_logoGuestGhost' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + "'></img>";
            }

            // Read .txt file
            string htmlContent = File.ReadAllText(sTemplateFile);

            sHistoryHtml = "";
            sFtHtml = "";
            // Create  html rows
            sCss += "<style>";
            // Base page style: full-window black body with scrolling hidden, so the board shows no
            // scrollbars whatever the table height.
            sCss += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            sCss += "body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            // iBackVideoOpacity is kept in tenths: 6 gives 0.6 and 10 gives "1". Under a culture
            // with a decimal comma, "0.#" yields "0,6", and the Replace turns it into the "0.6"
            // that CSS needs.
            sCss += "#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + ((double)cG.iBackVideoOpacity / 10).ToString("0.#").Replace(",", ".") + "}";
            // The same outline goes on three selectors because the design name being edited may be
            // an id, a class or a tag name.
            if (sDOM != null)
            {
                sCss += "#" + sDOM + "{border:1px dotted red !important;}";
                sCss += "." + sDOM + "{border:1px dotted red !important;}";
                sCss += sDOM + "{border:1px dotted red !important;}";
            }
            sCss += "</style>";

            // Header strip above the history: home logo, home name, the score as "home - guest",
            // guest name, guest logo. It replaces @ftHtml in the template.
            sFtHtml += "<table id='tableFT' class='table' style='width:100%;border-collapse: collapse;'><tr>";
            sFtHtml += "<td class='pos_logoHome'>" + sLogoHome + "</td>";
            sFtHtml += "<td class='pos_nameHome'><span class='txt_nameHome'>" + GetTeamName("Home") + "</span></td>";
            sFtHtml += "<td class='pos_score'><span class='txt_score'>" + GetTeamScore("Home") + " - " + GetTeamScore("Guest") + "</span></td>";
            sFtHtml += "<td class='pos_nameGuest'><span class='txt_nameGuest'>" + GetTeamName("Guest") + "</span></td>";
            sFtHtml += "<td class='pos_logoGuest'>" + sLogoGuest + "</td>";
            sFtHtml += "</tr></table>";

            // One tr per grid row. The cells come out in the order the row dictionary enumerates
            // its keys, so the column order follows how the caller filled each row.
            sHistoryHtml += "<table id='tableHistory' class='table' style='width:100%;border-collapse: collapse;'>";
            foreach (var rowData in rowDataList)
            {
                sHistoryHtml += "<tr class='row'>";
                foreach (var column in rowData)
                {
                    class_Even = string.Empty;
                    switch (column.Key)
                    {
                        // The event text is split on Environment.NewLine. The first line goes in
                        // the main span and the second, if there is one, in a secondRow span below
                        // it. Any further lines are not shown.
                        case "colInfo01":
                            var texts01 = column.Value.ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                            sHistoryHtml += "<td class='pos_eventHomeText'><span class='txt_eventHomeText'>" + texts01[0] + "</span>";
                            if (texts01.Length > 1)
                            {
                                sHistoryHtml += "<br><span class='secondRow'>" + texts01[1] + "</span>";
                            }
                            sHistoryHtml += "</td>";
                            break;
                        // The minute cell gets class "goal" when its text has a hyphen, such as
                        // "3-2", and class "min" for any other non-empty text. An empty or null
                        // value gets no extra class, so the design can style the three cases
                        // apart.
                        case "colMin01":
                            bool rowvalueHome;
                            if (column.Value == null) { rowvalueHome = false; }
                            else { rowvalueHome = column.Value.ToString().Contains("-"); }
                            if (rowvalueHome)
                            {
                                class_Even = "goal";
                            }
                            else if (!string.IsNullOrEmpty(column.Value?.ToString()))
                            {
                                class_Even = "min";
                            }
                            sHistoryHtml += "<td class='pos_eventHomeMin " + class_Even + "'><span class='txt_eventHomeMin'>" + column.Value.ToString() + "</span></td>";
                            break;
                        // C6 holds a picE0X code. ConvertpicE0X2Img turns it into an icon path
                        // sized by cG.iIconSize (for example "picE06" with size 64 gives
                        // EventsYellow_64.png), and an unknown code gives Blank.png. The path is
                        // rooted at the program folder before it becomes a URI.
                        case "C6":
                            Console.WriteLine(column.Value);
                            sHistoryHtml += "<td class='pos_eventLogo'><img class='img_eventLogo' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, cRun.ConvertpicE0X2Img(column.Value.ToString()))) + "'></img></td>";
                            break;
                        // Mirror of colMin01 for the guest side, with the same goal, min or
                        // no-class choice.
                        case "colMin02":
                            bool rowvalueGuest;
                            if (column.Value == null) { rowvalueGuest = false; }
                            else { rowvalueGuest = column.Value.ToString().Contains("-"); }
                            if (rowvalueGuest)
                            {
                                class_Even = "goal";
                            }
                            else if (!string.IsNullOrEmpty(column.Value?.ToString()))
                            {
                                class_Even = "min";
                            }
                            sHistoryHtml += "<td class='pos_eventGuestMin " + class_Even + "'><span class='txt_eventGuestMin'>" + column.Value.ToString() + "</span></td>";
                            break;
                        // Mirror of colInfo01 for the guest side: at most two lines are shown,
                        // with the second in a secondRow span.
                        case "colInfo02":
                            var texts02 = column.Value.ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                            sHistoryHtml += "<td class='pos_eventGuestText'><span class='txt_eventGuestText'>" + texts02[0] + "</span>";
                            if (texts02.Length > 1)
                            {
                                sHistoryHtml += "<br><span class='secondRow'>" + texts02[1] + "</span>";
                            }
                            sHistoryHtml += "</td>";

                            break;
                    }
                }
                sHistoryHtml += "</tr>";
            }
            sHistoryHtml += "</table>";

            // Replace css elements

            htmlContent = htmlContent
                .Replace("<style></style>", sCss)
                .Replace("@ftHtml", sFtHtml)
                .Replace("@historyHtml", sHistoryHtml)
                .Replace("<img id='img_logoHome'></img>", sLogoHome)
                .Replace("<img id='img_logoHomeGhost'></img>", sLogoHomeGhost)
                .Replace("<img id='img_logoGuest'></img>", sLogoGuest)
                .Replace("<img id='img_logoGuestGhost'></img>", sLogoGuestGhost)
                .Replace("<video id='back_layer_video'></video>",
                "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideoFile + "' type='video/mp4'></video>");

            // The template placeholders replaced above must match its text exactly, quotes
            // included, and any that are absent leave that part unchanged. StreamWriter(path)
            // overwrites the page as UTF-8, and the using block closes the file before it is
            // loaded.
            using (StreamWriter writer = new StreamWriter(htmlFile))
            {
                writer.Write(htmlContent);
            }

            // GetFullPath turns the relative page path into an absolute file URI. The page links
            // History.css by name, so the CSS written earlier must already be in place.
            f_BoardHtml.LoadPage(cRun.GetFullPath(newfileName.Replace("xml", "html")));



        }
        /// <summary>
        /// Returns the first run of digits: "12 (3)" gives 12, "45%" gives 45 and "-3.5" gives 3.
        /// Signs and decimals are ignored, text without digits gives 0, and a run too long for an
        /// int makes int.Parse throw OverflowException.
        /// </summary>
        private static int ExtractNumeric(string input) // method to extract num
        {
            Match match = Regex.Match(input, @"\d+");
            return match.Success ? int.Parse(match.Value) : 0;
        }
        public void ReWriteHTML4TableStats(string sDOM = null, List<Dictionary<string, object>> rowDataList = null)
        {
            string sCss = string.Empty;
            string sFtHtml = string.Empty;
            string sBackVideoFile = string.Empty;
            string sLogoHome = string.Empty;
            string sLogoHomeGhost = string.Empty;
            string sLogoGuest = string.Empty;
            string sLogoGuestGhost = string.Empty;

            StopMedia();
            f_BoardMedia.Hide();

            string newfileName = @"common/vizrt/current/@HTML.xml";
            // As in the history page, only @HTML is replaced, so the files are Stats.xml,
            // Stats.css, Stats.txt and Stats.html in current.
            newfileName = newfileName.Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Stats");

            cRun.CreateCssFromXml(newfileName, newfileName.Replace("xml", "css"));

            //background Video
            sBackVideoFile = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));

            string sTemplateFile = newfileName.Replace("xml", "txt");
            string htmlFile = newfileName.Replace("xml", "html");
            // Same logo fallback as the history page: a missing or unset file shows Blank.png,
            // both in the visible logo and in its ghost.
            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome")))
            {
                sLogoHome = "<img class='img_logoHome' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome")) + "'></img>";
                sLogoHomeGhost = "<img id='img_logoHomeGhost' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome")) + "'></img>";
            }
            else
            {
                sLogoHome = "<img class='img_logoHome' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + "'></img>";
                sLogoHomeGhost = "<img id='img_logoHomeGhost' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + "'></img>";
            }

            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest")))
            {
                sLogoGuest = "<img class='img_logoGuest' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest")) + "'></img>";
                sLogoGuestGhost = "<img id='img_logoGuestGhost' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest")) + "'></img>";

            }
            else
            {
                sLogoGuest = "<img class='img_logoGuest' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + "'></img>";
                sLogoGuestGhost = "<img id='img_logoGuestGhost' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + "'></img>";
            }

            // Read .txt file
            string htmlContent = File.ReadAllText(sTemplateFile);

            sFtHtml = "";
            sCss += "<style>";
            sCss += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            sCss += "body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            sCss += "#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + ((double)cG.iBackVideoOpacity / 10).ToString("0.#").Replace(",", ".") + "}";
            if (sDOM != null)
            {
                sCss += "#" + sDOM + "{border:1px dotted red !important;}";
                sCss += "." + sDOM + "{border:1px dotted red !important;}";
                sCss += sDOM + "{border:1px dotted red !important;}";
            }
            sCss += "</style>";

            sFtHtml += "<table id='tableFT' class='table' style='width:100%;border-collapse: collapse;'><tr>";
            sFtHtml += "<td class='pos_logoHome'>" + sLogoHome + "</td>";
            sFtHtml += "<td class='pos_nameHome'><span class='txt_nameHome'>" + GetTeamName("Home") + "</span></td>";
            sFtHtml += "<td class='pos_score'><span class='txt_score'>" + GetTeamScore("Home") + " - " + GetTeamScore("Guest") + "</span></td>";
            sFtHtml += "<td class='pos_nameGuest'><span class='txt_nameGuest'>" + GetTeamName("Guest") + "</span></td>";
            sFtHtml += "<td class='pos_logoGuest'>" + sLogoGuest + "</td>";
            sFtHtml += "</tr></table>";

            // The bar rows are collected here and replace @statsHtml in one go after the loop.
            StringBuilder htmlBuilder = new StringBuilder();

            foreach (var rowData in rowDataList)
            {
                // The numbers come from the displayed text, so "60%" counts as 60 and "3/5" counts
                // as 3.
                int homeValue = ExtractNumeric(rowData["colHome"].ToString());
                int guestValue = ExtractNumeric(rowData["colGuest"].ToString());

                // Each side has 35vw of bar, split in proportion to the two values and truncated.
                // For 6 and 2, the home bar is (int)(6/8*35) = 26 and the guest bar is
                // (int)(2/8*35) = 8, so truncation can leave the pair short of 35.
                int homeWidth = 0;
                int guestWidth = 0;
                if (homeValue + guestValue > 0)
                {
                    homeWidth = (int)((double)homeValue / (homeValue + guestValue) * 35);
                    guestWidth = (int)((double)guestValue / (homeValue + guestValue) * 35);
                }

                // A statistic where both sides are 0, or neither text holds digits, is left out of
                // the page altogether.
                if (homeValue + guestValue > 0)
                {
                    // Layout of a row: label, home value, home fill, home bar, guest bar, guest
                    // fill, guest value. The fills come outside the bars, so both bars grow from
                    // the centre outwards. With 6 and 2 the fills are 9vw and 27vw.
                    htmlBuilder.AppendLine("<div class='row'>");
                    htmlBuilder.AppendLine($"<span class='infoText'>{rowData["colStats"]}</span>");
                    // The larger value gets the winner box. Equal values leave both sides in
                    // normal boxes, since each test is strict.
                    if (homeValue > 0)
                    {
                        if (homeValue > guestValue)
                            htmlBuilder.AppendLine($"<div class='winner'><span class='winnerText'>{rowData["colHome"]}</span></div>");
                        else
                            htmlBuilder.AppendLine($"<div class='normal'><span class='normalText'>{rowData["colHome"]}</span></div>");

                        // The fill takes whatever the bar leaves of the 35vw, so the value box
                        // stays at the same place on every row.
                        htmlBuilder.AppendLine($"<div class='barFill' style='width:{35 - homeWidth}vw'></div>");
                        htmlBuilder.AppendLine($"<div class='barHome' style='width:{homeWidth}vw'></div>");
                    }
                    else
                    {
                        htmlBuilder.AppendLine("<div class='normal'><span class='normalText'>&nbsp;</span></div>");
                        htmlBuilder.AppendLine("<div class='barFill' style='width:35vw'></div>");
                    }
                    if (guestValue > 0)
                    {
                        // Guest side mirrored: bar first and then the fill, so the bar touches the
                        // home bar at the centre.
                        htmlBuilder.AppendLine($"<div class='barGuest' style='width:{guestWidth}vw'></div>");
                        htmlBuilder.AppendLine($"<div class='barFill' style='width:{35 - guestWidth}vw'></div>");
                        if (guestValue > homeValue)
                            htmlBuilder.AppendLine($"<div class='winner'><span class='winnerText'>{rowData["colGuest"]}</span></div>");
                        else
                            htmlBuilder.AppendLine($"<div class='normal'><span class='normalText'>{rowData["colGuest"]}</span></div>");
                    }
                    else
                    {
                        htmlBuilder.AppendLine("<div class='normal'><span class='normalText'>&nbsp;</span></div>");
                        htmlBuilder.AppendLine("<div class='barFill' style='width:35vw'></div>");

                    }



                    htmlBuilder.AppendLine("</div>");
                }
            }

            // The generated rows replace @statsHtml. The other placeholders are the same as on the
            // history page.
            htmlContent = htmlContent
                .Replace("<style></style>", sCss)
                .Replace("@ftHtml", sFtHtml)
                .Replace("@statsHtml", htmlBuilder.ToString())
                .Replace("<img id='img_logoHome'></img>", sLogoHome)
                .Replace("<img id='img_logoHomeGhost'></img>", sLogoHomeGhost)
                .Replace("<img id='img_logoGuest'></img>", sLogoGuest)
                .Replace("<img id='img_logoGuestGhost'></img>", sLogoGuestGhost)
                .Replace("<video id='back_layer_video'></video>",
                "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideoFile + "' type='video/mp4'></video>");

            using (StreamWriter writer = new StreamWriter(htmlFile))
            {
                writer.Write(htmlContent);
            }

            f_BoardHtml.LoadPage(cRun.GetFullPath(newfileName.Replace("xml", "html")));
        }

        /// <summary>
        /// The standings page has no score header or logo placeholders. Its title comes from
        /// common/xml/title.xml TITLE/Table, and rows must hold non-null values for the listed
        /// keys, since each value is read with ToString.
        /// </summary>
        public void ReWriteHTML4TableStandings(string sDOM = null, List<Dictionary<string, object>> rowDataList = null)
        {
            string sCss = string.Empty;
            string sStandingsHtml = string.Empty;
            string sBackVideoFile = string.Empty;
            StopMedia();
            f_BoardMedia.Hide();

            string newfileName = @"common/vizrt/current/@HTML.xml";
            // Always common/vizrt/current/Standings.*, because the literal carries no @BOARD.
            newfileName = newfileName.Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Standings");

            cRun.CreateCssFromXml(newfileName, newfileName.Replace("xml", "css"));

            //background Video
            sBackVideoFile = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));

            // Read .txt file
            string sTemplateFile = newfileName.Replace("xml", "txt");
            string htmlFile = newfileName.Replace("xml", "html");
            string htmlContent = File.ReadAllText(sTemplateFile);

            sStandingsHtml = "";
            sCss += "<style>";
            sCss += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            sCss += "body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            sCss += "#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + ((double)cG.iBackVideoOpacity / 10).ToString("0.#").Replace(",", ".") + "}";
            if (sDOM != null)
            {
                sCss += "#" + sDOM + "{border:1px dotted red !important;}";
                sCss += "." + sDOM + "{border:1px dotted red !important;}";
                sCss += sDOM + "{border:1px dotted red !important;}";
            }
            sCss += "</style>";



            sStandingsHtml += "<table id='tableStandings'>";
            int rowIndex = 0;
            foreach (var rowData in rowDataList)
            {
                // Rows alternate by their position in the list, starting at 0: the first team row
                // gets "row even" and the second "row odd".
                string class_Even = rowIndex % 2 == 0 ? "row even" : "row odd";
                sStandingsHtml += "<tr class='" + class_Even + "'>";
                foreach (var column in rowData)
                {
                    switch (column.Key)
                    {
                        // These numeric columns share one cell class, so the design styles them
                        // together. Keys not named in the switch produce no cell.
                        case "colLine":
                        case "colW":
                        case "colD":
                        case "colL":
                        case "colDiff":
                            sStandingsHtml += "<td class='colNormal'><span class='txt_column'>" + column.Value.ToString() + "</span></td>";
                            break;
                        // colPath is a logo path. File2Uri makes a relative one absolute against
                        // the working directory and passes an existing URI through unchanged.
                        case "colPath":
                            Console.WriteLine(column.Value);
                            sStandingsHtml += "<td class='colLogo'><img class='img_teamLogo' src='" + cRun.File2Uri(column.Value.ToString()) + "'></img></td>";
                            break;
                        case "colTeam":
                            sStandingsHtml += "<td class='colTeam'><span class='txt_teamName'>" + column.Value.ToString() + "</span></td>";
                            break;
                        case "colP":
                            sStandingsHtml += "<td class='colPlayed'><span class='txt_teamPlayed'>" + column.Value.ToString() + "</span></td>";
                            break;
                        case "colPts":
                            sStandingsHtml += "<td class='colPoints'><span class='txt_teamPoints'>" + column.Value.ToString() + "</span></td>";
                            break;
                    }
                }
                sStandingsHtml += "</tr>";
                rowIndex++;

            }
            sStandingsHtml += "</table>";
            // Replace css elements
            htmlContent = htmlContent
                .Replace("<style></style>", sCss)
                .Replace("<span id='txt_title'></span>", "<span id='txt_title'>" + cRun.ReadXML("common/xml/title.xml", "TITLE", "Table", string.Empty) + "</span>")
                .Replace("@standingsHtml", sStandingsHtml)
                .Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideoFile + "' type='video/mp4'></video>");

            // The title was read with an empty sub, so it is the Table element's own text. A
            // missing title.xml gives null, which string concatenation renders as an empty title.
            using (StreamWriter writer = new StreamWriter(htmlFile))
            {
                writer.Write(htmlContent);
            }

            f_BoardHtml.LoadPage(cRun.GetFullPath(newfileName.Replace("xml", "html")));
        }

        /// <summary>
        /// Results and schedule share one template and one output file. sType only picks the title
        /// and whether the heading span is one less than the row's key count.
        /// </summary>
        public void ReWriteHTML4TableResults(string sDOM = null, string sType = "Results", List<Dictionary<string, object>> rowDataList = null)
        {
            string sCss = string.Empty;
            string sResultsHtml = string.Empty;
            string sBackVideoFile = string.Empty;

            StopMedia();
            f_BoardMedia.Hide();

            string newfileName = @"common/vizrt/current/@HTML.xml";
            // Always Results.xml, Results.css, Results.txt and Results.html, whatever sType says.
            newfileName = newfileName.Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Results");

            cRun.CreateCssFromXml(newfileName, newfileName.Replace("xml", "css"));

            //background Video
            sBackVideoFile = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));

            // Read .txt file
            string sTemplateFile = newfileName.Replace("xml", "txt");
            string htmlFile = newfileName.Replace("xml", "html");
            string htmlContent = File.ReadAllText(sTemplateFile);

            sResultsHtml = "";
            sCss += "<style>";
            sCss += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            sCss += "body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            sCss += "#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + ((double)cG.iBackVideoOpacity / 10).ToString("0.#").Replace(",", ".") + "}";
            if (sDOM != null)
            {
                sCss += "#" + sDOM + "{border:1px dotted red !important;}";
                sCss += "." + sDOM + "{border:1px dotted red !important;}";
                sCss += sDOM + "{border:1px dotted red !important;}";
            }
            sCss += "</style>";

            sResultsHtml += "<table id='tableResults'>";
            foreach (var rowData in rowDataList)
            {
                // A colType of "#" is treated like "!", so both mark a heading row. A row without
                // colType renders as a normal match row.
                string rowType = rowData.ContainsKey("colType") ? rowData["colType"].ToString() : "";
                rowType = rowType == "#" ? "!" : rowType;

                sResultsHtml += "<tr class='row'>";

                // The span is the number of keys in the row. With the eight keys colType, colHome,
                // colHomePath, colHomeScore, colSep, colGuestScore, colGuestPath and colGuest, a
                // normal row makes seven cells, and a Results heading spans 8 - 1 = 7.
                int colSpan = rowData.Count;
                if (sType == "Results") { colSpan = colSpan - 1; }

                foreach (var column in rowData)
                {
                    switch (column.Key)
                    {
                        // A heading row becomes one cell spanning the row, with the text of
                        // colHome, for example a match day. Every other case below checks rowType
                        // and emits nothing for it.
                        case "colType":
                            string homeValue = rowData.ContainsKey("colHome") ? rowData["colHome"].ToString() : "";
                            // A normalised colType of "!" renders a single heading cell across
                            // the row, taking its text from colHome.
                            if (rowType == "!")
                            {
                                sResultsHtml += $"<td class='rowDay' colspan='{colSpan}'><span class='txt_column'>{homeValue}</span></td>";
                            }
                            else
                            {
                                // On a match row the colType value is shown as its leading time
                                // cell.
                                sResultsHtml += "<td class='colTime'><span class='txt_column'>" + column.Value.ToString() + "</span></td>";
                            }
                            break;
                        case "colHome":
                            if (rowType != "!")
                            {
                                sResultsHtml += "<td class='colHomeTeam'><span class='txt_column'>" + column.Value.ToString() + "</span></td>";
                            }
                            break;
                        case "colHomePath":
                            if (rowType != "!")
                            {
                                sResultsHtml += "<td class='colLogo'><img class='img_teamLogo' src='" + cRun.File2Uri(column.Value.ToString()) + "'></img></td>";
                            }
                            break;
                        // The score cell joins the home score, colSep and the guest score: "3",
                        // ":" and "1" give "3:1". The colSep and colGuestScore keys produce no
                        // cells of their own.
                        case "colHomeScore":
                            string separatorValue = rowData.ContainsKey("colSep") ? rowData["colSep"].ToString() : "";
                            string guestValue = rowData.ContainsKey("colGuestScore") ? rowData["colGuestScore"].ToString() : "";
                            if (rowType != "!")
                            {
                                sResultsHtml += "<td class='colScore'><span class='txt_column'>" + column.Value.ToString() + separatorValue + guestValue + "</span></td>";
                            }
                            break;
                        case "colGuestPath":
                            if (rowType != "!")
                            {
                                sResultsHtml += "<td class='colLogo'><img class='img_teamLogo' src='" + cRun.File2Uri(column.Value.ToString()) + "'></img></td>";
                            }
                            break;
                        case "colGuest":
                            if (rowType != "!")
                            {
                                sResultsHtml += "<td class='colGuestTeam'><span class='txt_column'>" + column.Value.ToString() + "</span></td>";
                                // An empty time cell closes each match row, matching the leading
                                // colType cell.
                                sResultsHtml += "<td class='colTime'></td>";
                            }
                            break;
                    }
                }
                sResultsHtml += "</tr>";
            }
            sResultsHtml += "</table>";
            // Replace css elements
            htmlContent = htmlContent
                .Replace("<style></style>", sCss);



            // The title text is chosen by sType: TITLE/Results for results and TITLE/Schedule for
            // anything else.
            if (sType == "Results")
            {
                htmlContent = htmlContent
                .Replace("<span id='txt_title'></span>", "<span id='txt_title'>" + cRun.ReadXML("common/xml/title.xml", "TITLE", "Results", string.Empty) + "</span>");
            }
            else
            {
                htmlContent = htmlContent
                .Replace("<span id='txt_title'></span>", "<span id='txt_title'>" + cRun.ReadXML("common/xml/title.xml", "TITLE", "Schedule", string.Empty) + "</span>");
            }
            // The rows and the background video go in after the title and style have been
            // replaced.
            htmlContent = htmlContent
                .Replace("@resultsHtml", sResultsHtml)
                .Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width='800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideoFile + "' type='video/mp4'></video>");

            using (StreamWriter writer = new StreamWriter(htmlFile))
            {
                writer.Write(htmlContent);
            }

            // Loaded only after the writer has closed Results.html.
            f_BoardHtml.LoadPage(cRun.GetFullPath(newfileName.Replace("xml", "html")));
        }
        /// <summary>
        /// The URL is passed on as given, with no GetFullPath, so this is for web addresses rather
        /// than local pages.
        /// </summary>
        public void LoadWebPage(string sURL)
        {
            f_BoardHtml.LoadWebPage(sURL);
        }
        /// <summary>
        /// The path is made an absolute file URI. An empty path becomes about:blank, which clears
        /// the Sp page.
        /// </summary>
        public void LoadPageSp(string sPath)
        {
            Console.WriteLine(sPath);
            f_Board.LoadPageSp(cRun.GetFullPath(sPath));

        }
        /// <summary>
        /// Banner 01 goes to the top page of f_BoardAd and banner 02 to its bottom page. Both paths
        /// are made absolute first.
        /// </summary>
        public void LoadPageAdBanner01(string sPath)
        {


            f_BoardAd.LoadPageTop(cRun.GetFullPath(sPath));

        }
        public void LoadPageAdBanner02(string sPath)
        {
            f_BoardAd.LoadPageBtm(cRun.GetFullPath(sPath));

        }
        /// <summary>
        /// Delegated to f_BoardAd, which sizes and places its own window.
        /// </summary>
        public void AdAdjustFormSizeAndPosition()
        {
            f_BoardAd.AdjustFormSizeAndPosition();
        }

        public void ShowSponsors()
        {
            f_CInfo.ShowSponsors();
        }
        /// <summary>
        /// The first alternative reads a leading number, as in "7 John" or "7-John", giving 7 and
        /// John. The second reads a trailing one, as in "John 7", giving John and 7. The hyphens
        /// and spaces between are dropped. Text without such a number, for example "John", fails
        /// the match and becomes the whole trimmed name with an empty number.
        /// </summary>
        PlayerInfo ParsePlayerInfo(string input)
        {
            var regex = new Regex(@"^(?<number>\d+)[\s-]*(?<name>.+)|(?<name>.+?)[\s-]*(?<number>\d+)$");
            var match = regex.Match(input.Trim());

            if (match.Success)
            {
                string number = match.Groups["number"].Success ? match.Groups["number"].Value : string.Empty;
                string name = match.Groups["name"].Value.Trim();
                return new PlayerInfo { PlayerNumber = number, PlayerName = name };
            }

            // Default to only player name if no numeric part is found
            return new PlayerInfo { PlayerNumber = string.Empty, PlayerName = input.Trim() };
        }
        /// <summary>
        /// The script runs in the page loaded in f_BoardHtml.
        /// </summary>
        public void ExecuteJS_HTML(string sJS)
        {
            f_BoardHtml.ExecuteJS(sJS);
        }
        /// <summary>
        /// Captions are read from LANG/&lt;key&gt;/&lt;cG.sLang&gt; in lang.xml, with an English
        /// default when an entry is missing. Without the file, the defaults carry a leading "#".
        /// GetTruncatedText also sets each button's width, so the layout below must run after every
        /// caption is set.
        /// </summary>
        void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                XDocument doc = XDocument.Load("common/xml/lang.xml");
                btnMenu00.Text = cRun.GetTruncatedText(doc.Element("LANG")?.Element("Game")?.Element(cG.sLang)?.Value ?? "Game", btnMenu00, cG.iMaxWidth);
                btnMenu01.Text = cRun.GetTruncatedText(doc.Element("LANG")?.Element("MediaPlayer")?.Element(cG.sLang)?.Value ?? "Media Player", btnMenu01, cG.iMaxWidth);
                btnMenu02.Text = cRun.GetTruncatedText(doc.Element("LANG")?.Element("Info")?.Element(cG.sLang)?.Value ?? "Info", btnMenu02, cG.iMaxWidth);
                btnMenu03.Text = cRun.GetTruncatedText(doc.Element("LANG")?.Element("Stats")?.Element(cG.sLang)?.Value ?? "Stats", btnMenu03, cG.iMaxWidth);
                btnMenu04.Text = cRun.GetTruncatedText(doc.Element("LANG")?.Element("Ad")?.Element(cG.sLang)?.Value ?? "Ad", btnMenu04, cG.iMaxWidth);
                // The settings caption is kept in sSettingsText as well as shown on btnMenu05.
                sSettingsText = doc.Element("LANG")?.Element("Settings")?.Element(cG.sLang)?.Value ?? "Settings";
                btnMenu05.Text = cRun.GetTruncatedText(sSettingsText, btnMenu05, cG.iMaxWidth);
            }
            else
            {
                btnMenu00.Text = cRun.GetTruncatedText("#Game", btnMenu00, cG.iMaxWidth);
                btnMenu01.Text = cRun.GetTruncatedText("#Media Player", btnMenu01, cG.iMaxWidth);
                btnMenu02.Text = cRun.GetTruncatedText("#Info", btnMenu02, cG.iMaxWidth);
                btnMenu03.Text = cRun.GetTruncatedText("#Stats", btnMenu03, cG.iMaxWidth);
                btnMenu04.Text = cRun.GetTruncatedText("#Ad", btnMenu04, cG.iMaxWidth);
                btnMenu05.Text = cRun.GetTruncatedText("#Settings", btnMenu05, cG.iMaxWidth);
            }
            // Buttons 00 to 04 are chained left to right with a 6-pixel gap, using the widths just
            // set.
            btnMenu01.Left = btnMenu00.Left + btnMenu00.Width + 6;
            btnMenu02.Left = btnMenu01.Left + btnMenu01.Width + 6;
            btnMenu03.Left = btnMenu02.Left + btnMenu02.Width + 6;
            btnMenu04.Left = btnMenu03.Left + btnMenu03.Width + 6;
            // The settings button is right-aligned to the left edge of btnLicense instead of
            // following the chain.
            btnMenu05.Left = btnLicense.Left - btnMenu05.Width;
        }
        /// <summary>
        /// Comments are removed first. Then, for every child of the root, its sub-elements are
        /// reordered: EN and TR come first, and the rest follow sorted by element name. The result
        /// goes to sorted_languages.xml in the working directory, and lang.xml itself is not
        /// changed.
        /// </summary>
        private void SortLangXML()
        {
            // XML dosyasını yükle
            var xmlDoc = XDocument.Load("common/xml/lang.xml");

            // Tüm <LANG> elementlerinin altındaki elementleri bul
            RemoveComments(xmlDoc);
            // The elements are copied into a list because each one is emptied and refilled inside
            // the loop.
            var langElements = xmlDoc.Root.Elements().ToList();

            foreach (var langElement in langElements)
            {
                // Alt elementleri listele ve <EN> ve <TR> hariç olanları sırala
                var subElements = langElement.Elements().ToList(); // Tüm alt elementleri al
                // Every language except EN and TR is sorted by local name, so for example DE comes
                // before FR.
                var elementsF = subElements.Where(lang => lang.Name != "EN" && lang.Name != "TR" && lang.Value != null).OrderBy(lang => lang.Name.LocalName).ToList();

                // <EN> ve <TR> elementlerini sıralı listeye ekleyin
                elementsF.Insert(0, subElements.FirstOrDefault(lang => lang.Name == "EN"));
                // TR is inserted at index 1, right after EN, ahead of the sorted languages.
                elementsF.Insert(1, subElements.FirstOrDefault(lang => lang.Name == "TR"));

                // Mevcut <LANG> elementindeki tüm node'ları temizleyin
                langElement.RemoveNodes();

                // Sıralı elementleri tekrar <LANG> elementine ekleyin
                langElement.Add(elementsF);
            }

            // Sıralanmış XML dosyasını kaydet
            xmlDoc.Save("sorted_languages.xml");
            Console.WriteLine("XML dosyası başarıyla sıralandı ve kaydedildi.");
        }
        /// <summary>
        /// Collected into a list first, because removing nodes while DescendantNodes is being
        /// enumerated would break the enumeration.
        /// </summary>
        void RemoveComments(XDocument xmlDoc)
        {
            var comments = xmlDoc.DescendantNodes().OfType<XComment>().ToList();
            foreach (var comment in comments)
            {
                comment.Remove(); // Yorum satırlarını kaldır
            }


        }

    }


}
