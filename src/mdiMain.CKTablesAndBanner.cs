/*
 * Builds three HTML pages for the board display: an event-history table, a penalty view and a
 * banner. Each method stops media playback, hides f_BoardMedia and derives all of its file paths
 * from one template path; for "CK_History" that path is common/vizrt/current/CK_History.xml, which
 * gives .css, .txt and .html siblings. It then regenerates the CSS from the XML, reads the .txt
 * template and substitutes fixed placeholders with generated markup. Finally it writes the result
 * to the .html file and asks the display to load it. The two CK methods load the page through
 * ExecuteJS_CK with a fixed sb7localhost URL, while the banner method loads the full file path
 * into f_BoardHtml.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Media;
using System.Resources;
using System.Threading;
using System.Net.Sockets;
using System.Diagnostics.Eventing.Reader;
using System.Net.NetworkInformation;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using waterBoard7.forms;

namespace waterBoard7
{
    public partial class mdiMain : Form
    {
        /// <summary>
        /// Fills the CK_History template with a footer and two columns of match events, home on the
        /// left and guest on the right. Each row is a dictionary from column name to cell value.
        /// Both row lists must be non-null even though they default to null, because foreach over a
        /// null list throws. sDOM only adds a debug outline and may be null.
        /// </summary>
        public void CK_ReWriteHTML4TableHistory(string sDOM = null,
                                                List<Dictionary<string, object>> rowHomeDataList = null,
                                                List<Dictionary<string, object>> rowGuestDataList = null)
        {
            string tempTemplatePath = string.Empty;
            string dynamicCSS = string.Empty;
            string htmlContent = string.Empty;
            string sFtHtml = string.Empty;
            string sLogoHome = string.Empty;
            string sLogoGuest = string.Empty;

            // Playback is stopped and the media form hidden before the page is rebuilt, so the
            // generated page is what stays visible.
            StopMedia();
            f_BoardMedia.Hide();

            //get templateHTML
            tempTemplatePath = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType)
                                                                 .Replace("@HTML", "CK_History");
            //CSS Erstellen
            cRun.CreateCssFromXml(tempTemplatePath, tempTemplatePath.Replace("xml", "css"));

            //template.txt
            string fileTemplatePath = tempTemplatePath.Replace("xml", "txt");
            //html fuer rendern
            string renderTemplatePath = tempTemplatePath.Replace("xml", "html");
            // Holds the raw player text of the current cell and is overwritten for every info
            // cell, home and guest alike.
            string playerInfo = string.Empty;

            // LogoFile Footer
            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome")))
            {
                // The LogoHome setting from start.xml is used only if it names an existing file.
                // Otherwise the logo cell shows Blank.png, so the footer keeps five cells and its
                // layout either way.
                sLogoHome = "<img class='imgftLogo' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome")) + "'></img>";
            }
            else
            {
                // The path is built with forward slashes and then converted to the platform
                // separator before it is turned into a URI.
                sLogoHome = "<img class='imgftLogo' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + "'></img>";
            }
            // LogoFile Footer
            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest")))
            {
                sLogoGuest = "<img class='imgftLogo' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest")) + "'></img>";
            }
            else
            {
                sLogoGuest = "<img class='imgftLogo' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + "'></img>";
            }

            // dynamic values
            string[] splitEvent01;

            //Read text template
            string htmlText = File.ReadAllText(fileTemplatePath);

            //Values
            htmlContent = "";
            // Both builders start empty, so repeated calls never carry markup over from an earlier
            // render.
            sFtHtml = "";
            // This style block later replaces the literal "<style></style>" in the template. If
            // the template lacks that exact text, none of these rules reach the page.
            dynamicCSS += "<style>";
            dynamicCSS += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            dynamicCSS += "body{background-color:transparent;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            // Debug aid: the same name is outlined as an id, a class and an element selector. For
            // example, sDOM "ftScore" yields rules for #ftScore, .ftScore and ftScore, so
            // whichever kind the name matches gets a dotted red border.
            if (sDOM != null)
            {
                dynamicCSS += "#" + sDOM + "{border:1px dotted red !important;}";
                dynamicCSS += "." + sDOM + "{border:1px dotted red !important;}";
                dynamicCSS += sDOM + "{border:1px dotted red !important;}";
            }
            dynamicCSS += "</style>";
            //ContentFooter
            sFtHtml += "<table id='tableFT' class='table' style='width:100%;border-collapse: collapse;'><tr>";
            // The footer row is home logo, home name, score, guest name, guest logo. With scores 3
            // and 1 the middle cell reads "3 - 1".
            sFtHtml += "<td class='pos_ftLogo'>" + sLogoHome + "</td>";
            sFtHtml += "<td class='pos_ftTeam'><span class='ftTeam'>" + GetTeamName("Home") + "</span></td>";
            sFtHtml += "<td class='pos_ftScore'><span class='ftScore'>" + GetTeamScore("Home") + " - " + GetTeamScore("Guest") + "</span></td>";
            sFtHtml += "<td class='pos_ftTeam'><span class='ftTeam'>" + GetTeamName("Guest") + "</span></td>";
            sFtHtml += "<td class='pos_ftLogo'>" + sLogoGuest + "</td>";
            sFtHtml += "</tr></table>";

            //Content
            //HomeEvents
            htmlContent += "<div class='events-left'>";
            // Each home row becomes one 'rowEvent left' div. Its cells are emitted in the order
            // the dictionary yields its keys, and any key other than the three handled below is
            // ignored.
            foreach (var row in rowHomeDataList)
            {
                htmlContent += "<div class='rowEvent left'>";
                foreach (KeyValuePair<string, object> col in row)
                {
                    switch (col.Key) // column name
                    {
                        // The player text is split on Environment.NewLine. Exactly two lines
                        // become an in/out pair: "Player 7" + newline + "Player 9" gives in =
                        // "Player 7" and out = "Player 9". One line, or three or more, is written
                        // whole and trimmed into the 'in' span alone.
                        case "colInfo01":
                            playerInfo = col.Value.ToString();
                            splitEvent01 = playerInfo.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                            if (splitEvent01.Length == 2)
                            {
                                htmlContent += "<div class='playerEvent'><span class='in'>" + splitEvent01[0].Trim() + "</span><span class='out'>" + splitEvent01[1].Trim() + "</span></div>";
                            }
                            else
                            {
                                htmlContent += "<div class='playerEvent'><span class='in'>" + playerInfo.Trim() + "</span></div>";
                            }
                            break;
                        case "colMin01":
                            htmlContent += "<div class='timeEvent'>" + col.Value.ToString() + "</div>";
                            break;
                        // C6 holds the event picture code. The value picE05 maps straight to
                        // Events_InOut_64.png, and every other code is turned into an image path
                        // by ConvertpicE0X2Img relative to the application folder.
                        case "C6":
                            if (col.Value.ToString() == "picE05")
                            {
                                htmlContent += "<div class='imgEvent'><img class='imgEvent' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Events_InOut_64.png")) + "'></img></div>";
                                // Inside the switch, continue moves on to the next cell of the
                                // same row, which here has the same effect as break.
                                continue;
                            }
                            htmlContent += "<div class='imgEvent'><img class='imgEvent' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, cRun.ConvertpicE0X2Img(col.Value.ToString()))) + "'></img></div>";
                            break;

                    }
                }
                htmlContent += "</div>";
            }
            htmlContent += "</div>";
            //GuestEvents
            htmlContent += "<div class='events-right'>";
            // The guest column mirrors the home loop but reads colInfo02 and colMin02 and wraps
            // its rows in 'rowEvent right' divs inside 'events-right'.
            foreach (var row in rowGuestDataList)
            {
                htmlContent += "<div class='rowEvent right'>";
                foreach (KeyValuePair<string, object> col in row)
                {
                    switch (col.Key) // column name
                    {
                        case "colInfo02":
                            playerInfo = col.Value.ToString();
                            splitEvent01 = playerInfo.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                            if (splitEvent01.Length == 2)
                            {
                                htmlContent += "<div class='playerEvent'><span class='in'>" + splitEvent01[0].Trim() + "</span><span class='out'>" + splitEvent01[1].Trim() + "</span></div>";
                            }
                            else
                            {
                                htmlContent += "<div class='playerEvent'><span class='in'>" + playerInfo.Trim() + "</span></div>";
                            }
                            break;
                        case "colMin02":
                            htmlContent += "<div class='timeEvent'>" + col.Value.ToString() + "</div>";
                            break;
                        case "C6":
                            if (col.Value.ToString() == "picE05")
                            {
                                htmlContent += "<div class='imgEvent'><img class='imgEvent' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Events_InOut_64.png")) + "'></img></div>";
                                continue;
                            }
                            htmlContent += "<div class='imgEvent'><img class='imgEvent' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, cRun.ConvertpicE0X2Img(col.Value.ToString()))) + "'></img></div>";
                            break;

                    }
                }
                htmlContent += "</div>";
            }
            // Only after both columns are closed is the content substituted. Each Replace swaps
            // every occurrence of its placeholder, and a placeholder missing from the template
            // leaves that part out silently.
            htmlContent += "</div>";
            //Optionale Felder ersetzen
            //Css
            htmlText = htmlText.Replace("<style></style>", dynamicCSS);
            //Footer
            htmlText = htmlText.Replace("@ftHtml", sFtHtml);
            //Content
            htmlText = htmlText.Replace("@historyHtml", htmlContent);

            //write new file
            using (StreamWriter sw = new StreamWriter(renderTemplatePath))
            {
                // The render file is overwritten in full and closed by the using block before the
                // page is told to load it, so the loader never sees a half-written file.
                sw.Write(htmlText);
            }

            //set full path to html, so WebView to load it
            cG.f_MAIN.ExecuteJS_CK("CK_History", "loadHTML('dynamicHTML01','http://sb7localhost/CK_History.html');", null);
        }

        public void CK_ReWriteHTML4Penalty(string sDOM = null)
        {
            string tempTemplatePath = string.Empty;
            string dynamicCSS = string.Empty;
            string htmlContent = string.Empty;
            string sFtHtml = string.Empty;
            string sLogoHome = string.Empty;
            string sLogoGuest = string.Empty;

            StopMedia();
            f_BoardMedia.Hide();

            //get templateHTML
            tempTemplatePath = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType)
                                                                 .Replace("@HTML", "CK_Penalty");
            //CSS Erstellen
            cRun.CreateCssFromXml(tempTemplatePath, tempTemplatePath.Replace("xml", "css"));

            //template.txt
            string fileTemplatePath = tempTemplatePath.Replace("xml", "txt");
            //html fuer rendern
            string renderTemplatePath = tempTemplatePath.Replace("xml", "html");

            // LogoFile Footer
            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome")))
            {
                // The logo rule matches the history page: use the configured start.xml file if it
                // exists, otherwise use Blank.png.
                sLogoHome = "<img class='imgftLogo' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome")) + "'></img>";
            }
            else
            {
                sLogoHome = "<img class='imgftLogo' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + "'></img>";
            }
            // LogoFile Footer
            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest")))
            {
                sLogoGuest = "<img class='imgftLogo' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest")) + "'></img>";
            }
            else
            {
                sLogoGuest = "<img class='imgftLogo' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', Path.DirectorySeparatorChar)) + "'></img>";
            }

            //Read text template
            string htmlText = File.ReadAllText(fileTemplatePath);

            //Values
            htmlContent = "";
            sFtHtml = "";
            dynamicCSS += "<style>";
            dynamicCSS += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            dynamicCSS += "body{background-color:transparent;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            // The debug outline works as in the history page: sDOM is applied as id, class and
            // element selector.
            if (sDOM != null)
            {
                dynamicCSS += "#" + sDOM + "{border:1px dotted red !important;}";
                dynamicCSS += "." + sDOM + "{border:1px dotted red !important;}";
                dynamicCSS += sDOM + "{border:1px dotted red !important;}";
            }
            dynamicCSS += "</style>";
            //ContentFooter
            sFtHtml += "<table id='tableFT' class='table' style='width:100%;border-collapse: collapse;'><tr>";
            // The footer is built exactly as on the history page, so both CK pages show the same
            // team and score strip.
            sFtHtml += "<td class='pos_ftLogo'>" + sLogoHome + "</td>";
            sFtHtml += "<td class='pos_ftTeam'><span class='ftTeam'>" + GetTeamName("Home") + "</span></td>";
            sFtHtml += "<td class='pos_ftScore'><span class='ftScore'>" + GetTeamScore("Home") + " - " + GetTeamScore("Guest") + "</span></td>";
            sFtHtml += "<td class='pos_ftTeam'><span class='ftTeam'>" + GetTeamName("Guest") + "</span></td>";
            sFtHtml += "<td class='pos_ftLogo'>" + sLogoGuest + "</td>";
            sFtHtml += "</tr></table>";

            //Content
            //HomeEvents
            htmlContent += "<div class='penaltys-left'>";
            htmlContent += "<div class='rowPenalty left'>";
            // The home penalty markup is whatever ReplacePenaltyImages makes of the current text
            // in f_CPanel.tbfaulHome, read at render time.
            htmlContent += ReplacePenaltyImages(f_CPanel.tbfaulHome.Text);
            htmlContent += "</div>";
            htmlContent += "</div>";
            //GuestEvents
            htmlContent += "<div class='penaltys-right'>";
            htmlContent += "<div class='rowPenalty right'>";
            // The guest column takes its text from tbfaulGuest the same way.
            htmlContent += ReplacePenaltyImages(f_CPanel.tbfaulGuest.Text); ;
            htmlContent += "</div>";
            htmlContent += "</div>";
            //Optionale Felder ersetzen
            //Css
            htmlText = htmlText.Replace("<style></style>", dynamicCSS);
            //Footer
            htmlText = htmlText.Replace("@ftHtml", sFtHtml);
            //Content
            htmlText = htmlText.Replace("@penaltyHtml", htmlContent);

            //write new file
            using (StreamWriter sw = new StreamWriter(renderTemplatePath))
            {
                sw.Write(htmlText);
            }

            //set full path to html, so WebView to load it
            cG.f_MAIN.ExecuteJS_CK("CK_Penalty", "loadHTML('dynamicHTML01','http://sb7localhost/CK_Penalty.html');", null);
        }
        
        /// <summary>
        /// Fills the Banner template and loads it into f_BoardHtml. The code uses these sParameters
        /// entries: 1 and 2 are the info texts, 3 the background mode, 4 the text or time value, 5
        /// a true/false flag passed to the timer script, 6 the plain-text switch, and 7 the sponsor
        /// logo path. The array must therefore hold at least eight entries, and a null array throws
        /// at the first index.
        /// </summary>
        public void ReWriteHTML4Banner(string sDOM=null,string[] sParameters=null)
        {
            string tempTemplatePath = string.Empty;
            string dynamicCSS = string.Empty;
            string sBackVideoFile = string.Empty;
            string sBannerStyle = string.Empty;
            string sBannerScript = string.Empty;
            string sBannerHtml = string.Empty;
            string sBannerStartScript = string.Empty;
            
            StopMedia();
            f_BoardMedia.Hide();

            //get templateHTML
            tempTemplatePath = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType)
                                                                 .Replace("@HTML", "Banner");
            //CSS Erstellen
            cRun.CreateCssFromXml(tempTemplatePath, tempTemplatePath.Replace("xml", "css"));

            // Picks the background video source. "SelectedFile" takes BannerPath from config.xml
            // as written, without File2Uri. "Color.Black" leaves the source empty so only the
            // black body shows. Any other value uses BackVideoFile from start.xml, converted to a
            // URI.
            switch (sParameters[3])
            {
                case "SelectedFile":
                    sBackVideoFile= cRun.ReadXML("config.xml", "CONFIG", "BACK", "BannerPath");
                    break;
                case "Color.Black":
                    sBackVideoFile = string.Empty;
                    break;
                default:
                    sBackVideoFile= cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));
                    break;
            }
            
            //template.txt
            string fileTemplatePath = tempTemplatePath.Replace("xml", "txt");
            //html fuer rendern
            string renderTemplatePath = tempTemplatePath.Replace("xml", "html");

            //Read text template
            string htmlText = File.ReadAllText(fileTemplatePath);

            //Values           
            dynamicCSS += "<style>";
            dynamicCSS += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            dynamicCSS += "body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            // Opacity is the tenths value divided by 10 and formatted "0.#". For example, 7 gives
            // "0.7", 10 gives "1" and 25 gives "2.5". The comma replacement keeps the CSS valid
            // where the current culture writes "0,7".
            dynamicCSS += "#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + (cG.iBackVideoOpacity / 10.0).ToString("0.#").Replace(",",".") + "}";
            dynamicCSS += "#middle_fill {position: absolute;left: 0;left: 0;min-height: 100%;min-width: 100%;}";
            dynamicCSS += "#middle_layer_image {width: 100%;height:100%;position: absolute;}";

            if (sDOM != null)
            {
                dynamicCSS += "#" + sDOM + "{border:1px dotted red !important;}";
                dynamicCSS += "." + sDOM + "{border:1px dotted red !important;}";
                dynamicCSS += sDOM + "{border:1px dotted red !important;}";
            }
            dynamicCSS += "</style>";

            // When entry 6 is "true", compared case-insensitively, the banner shows entry 4 as
            // static text with line breaks turned into <br>. No extra stylesheet or script is
            // added, and @startscript becomes empty.
            if (String.Equals(sParameters[6], "true", StringComparison.OrdinalIgnoreCase))
            {
                sBannerStyle = string.Empty;
                sBannerScript = string.Empty; 
                // Entry 4 is inserted as raw markup, so any HTML it contains is rendered as HTML.
                sBannerHtml = "<span id='txt_infoTextMaster'>"+sParameters[4].Replace(Environment.NewLine, "<br>") +"</span>";
                sBannerStartScript = string.Empty;
            }
            else
            {
                // Timer mode adds Timer.css and loads the timer markup from Banner\Timer.txt next
                // to the template. That file must exist, or ReadAllText throws before anything is
                // written.
                sBannerStyle = "<link href='Banner/Timer.css' rel='stylesheet' />";
                sBannerHtml = File.ReadAllText(Path.GetDirectoryName(fileTemplatePath) + "\\Banner\\Timer.txt");
                // A zero time, "00:00" or "00:00:00", selects the system clock script. Any other
                // value is passed unchanged to initTimer in CountDown.js as the countdown start.
                if (sParameters[4] == "00:00" || sParameters[4] == "00:00:00")
                {
                    sBannerScript = "<script src='Banner/SystemClock.js' charset='UTF-8'></script>";
                    // Entry 5 becomes the boolean argument of the start call. Only "true", in any
                    // casing, passes true; any other value, empty included, passes false.
                    if (String.Equals(sParameters[5], "true", StringComparison.OrdinalIgnoreCase))
                    {
                        sBannerStartScript = "runSystemClock(true);";
                    }
                    else
                    {
                        sBannerStartScript = "runSystemClock(false);";
                    }
                        

                }
                else
                {
                    sBannerScript = "<script src='Banner/CountDown.js' charset='UTF-8'></script>";
                    if (String.Equals(sParameters[5], "true", StringComparison.OrdinalIgnoreCase))
                    {
                        // Entry 4 is placed inside single quotes in the script call, so a value
                        // that contains a quote would break the generated JavaScript.
                        sBannerStartScript = "initTimer('" + sParameters[4] + "', true);";
                    }
                    else
                    {
                        sBannerStartScript = "initTimer('" + sParameters[4] + "', false);";
                    }
                        
                }
            }
            //Optionale Felder ersetzen
            //Css
            htmlText = htmlText.Replace("<style></style>", dynamicCSS);
            //Content
            htmlText = htmlText.Replace("<span id='txt_infoText01'></span>", "<span id='txt_infoText01'>" + sParameters[1].Replace(Environment.NewLine, "<br>") + "</span>");
            //Content
            htmlText = htmlText.Replace("<span id='txt_infoText02'></span>", "<span id='txt_infoText02'>" + sParameters[2].Replace(Environment.NewLine, "<br>") + "</span>");
            //Logo
            htmlText = htmlText.Replace("<img id='img_logoSponsor'></img>", "<img id='img_logoSponsor' src='" + cRun.File2Uri(sParameters[7]) + "'></img>");
            // Each team logo fills two image slots, the normal one and its Ghost copy, so both
            // show the same picture.
            htmlText = htmlText.Replace("<img id='img_logoHome'></img>", "<img id='img_logoHome' src='" + cRun.File2Uri(GetTeamLogo("Home")) + "'></img>");
            htmlText = htmlText.Replace("<img id='img_logoGuest'></img>", "<img id='img_logoGuest' src='" + cRun.File2Uri(GetTeamLogo("Guest")) + "'></img>");
            htmlText = htmlText.Replace("<img id='img_logoHomeGhost'></img>", "<img id='img_logoHomeGhost' src='" + cRun.File2Uri(GetTeamLogo("Home")) + "'></img>");
            htmlText = htmlText.Replace("<img id='img_logoGuestGhost'></img>", "<img id='img_logoGuestGhost' src='" + cRun.File2Uri(GetTeamLogo("Guest")) + "'></img>");
            // The banner parts: style, script, html and start script
            htmlText = htmlText.Replace("@style", sBannerStyle);
            // @startscript is replaced after @html. A @startscript placeholder inside the inserted
            // Timer.txt markup is therefore filled as well.
            htmlText = htmlText.Replace("@script", sBannerScript);
            htmlText = htmlText.Replace("@html", sBannerHtml);
            htmlText = htmlText.Replace("@startscript", sBannerStartScript);
            //Video
            htmlText = htmlText.Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideoFile + "' type='video/mp4'></video>");
            
            //write new file
            using (StreamWriter sw = new StreamWriter(renderTemplatePath))
            {
                // The banner page is written first and then loaded through f_BoardHtml.LoadPage
                // from its full file path, not through the sb7localhost URL used by the CK pages.
                sw.Write(htmlText);
            }

            //set full path to html, so WebView to load it
            f_BoardHtml.LoadPage(cRun.GetFullPath(tempTemplatePath.Replace("xml","html")));
        }
    }
}
