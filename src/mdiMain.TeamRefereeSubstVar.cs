/*
 * Builds the HTML pages shown on the display board for team lists, team slides, referees, single
 * and multiple substitutions and VAR notices. Every method follows the same steps. It stops and
 * hides media playback, regenerates the page's CSS from its XML layout and picks a background
 * video source. It then reads a .txt template that sits beside the layout and fills its
 * placeholders by exact string replacement with a style block and generated markup. Finally it
 * writes the result to an .html file and loads that file into the HTML board; content comes from
 * XML data files read through cRun helpers or from a caller-supplied parameter array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using QRCoder;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Microsoft.Win32;

namespace waterBoard7
{
    public partial class mdiMain : Form
    {
        /// <summary>
        /// Renders a team's roster as two tables, starters then substitutes, plus the trainer's
        /// name, team name and logo. sTeam picks both the players file (for example "Away" reads
        /// common/data/playersAway.xml) and the colour pair; any value other than "Home" uses the
        /// second pair.
        /// </summary>
        public void ReWriteHTML4TeamList(string? sDOM = null, string sTeam = "Home", string sBackground = "#")
        {
            string sHtmlPath = string.Empty, sStyle = string.Empty, sBackVideo = string.Empty, sHtml = string.Empty;
            string sListPath = @"common/data/players" + sTeam + ".xml";
            // Row counter shared by both tables, so the odd/even striping carries on from the
            // starters into the substitutes instead of restarting.
            int iPlayerList = 0;
            string rowClass;
            string sBorderColor, sTxtColor;

            sBorderColor = sTxtColor = "#000000";

            // Media playback is stopped and its window hidden before anything else, so that only
            // the HTML board shows the page loaded at the end.
            StopMedia();
            f_BoardMedia!.Hide();

            // Resolves to the TeamList.xml layout in the current layout folder; the .txt template,
            // the .css and the .html output are all derived from this one path by swapping its
            // extension.
            sHtmlPath = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "TeamList");
            // The CSS is regenerated from the XML layout on every call, before the page is
            // written, so layout edits take effect on the next render.
            cRun.CreateCssFromXml(sHtmlPath, sHtmlPath.Replace(@"xml", @"css"));
            // "SelectedFile" uses the ListPath value from config.xml as stored, without File2Uri;
            // "Color.Black" leaves the video source empty; any other value, including the default
            // "#", uses start.xml's BackVideoFile converted by File2Uri.
            switch (sBackground)
            {
                case "SelectedFile":
                    sBackVideo = cRun.ReadXML("config.xml", "CONFIG", "BACK", "ListPath");
                    break;
                case "Color.Black":
                    sBackVideo = string.Empty;
                    break;
                default:
                    sBackVideo = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));
                    break;
            }

            // Renk değerlerini al
            if (sTeam == "Home")
            {
                // Color11 fills the title, trainer and number cells and Color12 is their text
                // colour; the second pair, Color21 and Color22, is used the same way.
                sBorderColor = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Color11");
                sTxtColor = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Color12");

            }
            else
            {
                sBorderColor = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Color21");
                sTxtColor = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Color22");
            }

            // Replace swaps every occurrence of "xml", so this derivation relies on the folder and
            // page names not containing that text.
            string txtPath = sHtmlPath.Replace("xml", "txt");
            string OutputHtml = sHtmlPath.Replace("xml", "html");
            // ReadAllText throws if the template is absent; nothing has been written yet at that
            // point, so the previous .html stays as it was.
            string sText = System.IO.File.ReadAllText(txtPath);

            //tableTitle yazisinin arkaplanı için 
            sStyle = @"<style>";
            sStyle += @"html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            sStyle += @"body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden;}";
            // Opacity is the stored setting divided by ten and formatted with at most one decimal:
            // 7 gives "0.7" and 10 gives "1". The comma is turned into a dot because cultures with
            // a comma decimal separator would otherwise produce an invalid CSS number.
            sStyle += @"#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + ((cG.iBackVideoOpacity) / 10.0).ToString("0.#").Replace(",", ".") + "}";
            sStyle += @"#pos_nameTrainer{background-color:" + sBorderColor + ";color:" + sTxtColor + ";}";
            sStyle += @".tableTitle{background-color:" + sBorderColor + ";color:" + sTxtColor + ";border 2px solid " + sBorderColor + ";}";
            sStyle += @".numberPlayer{background-color:" + sBorderColor + ";color:" + sTxtColor + ";}"; ;
            sStyle += @".hidden{display: none;}";
            // When an element name is given, the same outline rule is emitted for it as an id, a
            // class and a tag selector, so it shows whichever kind the name matches.
            if (sDOM != null)
            {
                sStyle += @"#" + sDOM + "{border:1px dotted red !important;}";
                sStyle += @"." + sDOM + "{border:1px dotted red !important;}";
                sStyle += sDOM + "{border:1px dotted red !important;}";
            }
            sStyle += @"</style>";
            // Title rows and player rows carry the class "hidden", which is display:none in the
            // style block above; this method itself never removes that class.
            sHtml += @"<table class='tableStarting'>";
            // Table captions come from common/xml/title.xml (StartingXI here, Substitutes for the
            // second table), so they can change without touching code.
            sHtml += @"<tr class='hidden'><th class='tableTitle' colspan='2'>" + cRun.ReadXML("common/xml/title.xml", "TITLE", "StartingXI", string.Empty) + "</th></tr>";

            // The same players file is read three times with a different key: "P" for starters,
            // "S" for substitutes and "T" for the trainer. Each item must hold Number and Name, or
            // the dictionary indexer throws KeyNotFoundException.
            var playerList = cRun.GetPlayerList(sListPath, "P");
            foreach (Dictionary<string, string> item in playerList)
            {
                // Index 0 gets rowOdd: with four starters the rows go rowOdd, rowEven, rowOdd,
                // rowEven, and the first substitute, at counter 4, gets rowOdd again.
                rowClass = (iPlayerList % 2 == 0) ? "rowOdd" : "rowEven";
                sHtml += $"<tr class='{rowClass} hidden'><td class='numberPlayer rowTable'>{item["Number"]}</td><td class='namePlayer rowTable'>{item["Name"]}</td></tr>";
                iPlayerList++;
            }

            sHtml += @"</table>";

            sHtml += @"<table class='tableSubstitution'>";
            sHtml += @"<tr class='hidden'><th class='tableTitle' colspan='2'>" + cRun.ReadXML("common/xml/title.xml", "TITLE", "Substitutes", string.Empty) + "</th></tr>";

            playerList = cRun.GetPlayerList(sListPath, "S");
            foreach (Dictionary<string, string> item in playerList)
            {
                rowClass = (iPlayerList % 2 == 0) ? "rowOdd" : "rowEven";
                sHtml += $"<tr class='{rowClass} hidden'><td class='numberPlayer rowTable'>{item["Number"]}</td><td class='namePlayer rowTable'>{item["Name"]}</td></tr>";
                iPlayerList++;
            }
            sHtml += @"</table>";

            // Only the first trainer entry is shown; with no entries, or a first entry lacking
            // Name, the trainer span is filled with an empty string.
            playerList = cRun.GetPlayerList(sListPath, "T");
            // Each Replace needs the template's placeholder to match exactly, including quote
            // style and the empty element; a placeholder written differently is left untouched and
            // its content simply does not appear.
            sText = sText
                .Replace("<style></style>", sStyle)
                .Replace("<span id='txt_title'></span>", "<span id='txt_title'>" + GetTeamName(sTeam) + "</span>")
                .Replace("<span id='txt_nameTrainer'></span>", "<span id='txt_nameTrainer'>" + ((playerList.Count > 0 && playerList![0].ContainsKey("Name")) ? playerList[0]["Name"] : "") + "</span>")
                .Replace("<img id='img_logoTeamGhost'></img>", "<img id='img_logoTeamGhost' src='" + cRun.File2Uri(GetTeamLogo(sTeam)) + "'></img>")
                .Replace("@html", sHtml)
                .Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width='800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideo + "' type='video/mp4'></video>");

            // Bilgileri HTML dosyasına kaydet
            using (StreamWriter outputFile = new StreamWriter(OutputHtml))
            {
                // The writer is closed at the end of the using block, before LoadPage below, so
                // the board reads the complete file; StreamWriter on a path overwrites any earlier
                // output.
                outputFile.Write(sText);
            }

            // Swapping the extension again yields the same file OutputHtml was written to, passed
            // as a full path.
            f_BoardHtml!.LoadPage(cRun.GetFullPath(sHtmlPath.Replace("xml", "html")));
        }
        /// <summary>
        /// Renders the team as a sequence of slides: a title slide opens each group (starters,
        /// substitutes, trainer), followed by one slide per person with number, name and the image
        /// at PathForEvents. Passing sDOM switches to a single fixed sample slide with a hard-coded
        /// title and logo instead of the team's data.
        /// </summary>
        public void ReWriteHTML4TeamSlide(string? sDOM = null, string sTeam = "Home", string sBackground = "#")
        {
            string sHtmlPath = string.Empty, sStyle = string.Empty, sBackVideo = string.Empty, sHtml = string.Empty;
            string sListPath = @"common/data/players" + sTeam + ".xml";


            StopMedia();
            f_BoardMedia!.Hide();

            sHtmlPath = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "TeamSlide");
            cRun.CreateCssFromXml(sHtmlPath, sHtmlPath.Replace(@"xml", @"css"));
            // Same background selection as the team list, with "SelectedFile" also reading
            // ListPath.
            switch (sBackground)
            {
                case "SelectedFile":
                    sBackVideo = cRun.ReadXML("config.xml", "CONFIG", "BACK", "ListPath");
                    break;
                case "Color.Black":
                    sBackVideo = string.Empty;
                    break;
                default:
                    sBackVideo = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));
                    break;
            }

            string txtPath = sHtmlPath.Replace("xml", "txt");
            string OutputHtml = sHtmlPath.Replace("xml", "html");
            string sText = System.IO.File.ReadAllText(txtPath);

            sStyle = @"<style>";
            sStyle += @"html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            sStyle += @"body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden;}";
            sStyle += @"#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + ((cG.iBackVideoOpacity) / 10.0).ToString("0.#").Replace(",", ".") + "}";

            if (sDOM != null)
            {
                sStyle += @"#" + sDOM + "{border:1px dotted red !important;}";
                sStyle += @"." + sDOM + "{border:1px dotted red !important;}";
                sStyle += sDOM + "{border:1px dotted red !important;}";
            }
            sStyle += @"</style>";

            // The slider container opens here and is closed at the end of whichever branch runs,
            // so both branches must append its closing div.
            sHtml += "<div id='da-slider' class='da-slider' style='background-position: 0% 0%;'>";

            // With sDOM set, the roster files are not read at all, so outlining an element does
            // not depend on the team's data.
            if (sDOM == null)
            {
                // Starting Eleven
                sHtml += "<div class='da-slide'>"; // Star slide
                sHtml += "<h2></h2>";
                sHtml += "<p>" + cRun.ReadXML("common/xml/title.xml", "TITLE", "StartingXI", string.Empty) + "</p>";
                sHtml += "<div class='da-img'></div>";
                sHtml += "</div>"; // End slide

                // Every person entry needs Number, Name and PathForEvents keys; a missing one
                // throws before any file is written.
                var playerList = cRun.GetPlayerList(sListPath, "P");
                foreach (Dictionary<string, string> item in playerList)
                {
                    sHtml += "<div class='da-slide'>"; // Star slide
                    sHtml += "<h2>" + item["Number"] + "</h2>";
                    sHtml += "<p>" + item["Name"] + "</p>";
                    sHtml += "<div class='da-img'><img src = '" + cRun.File2Uri(item["PathForEvents"]) + "'/></div>";
                    sHtml += "</div>"; // End slide
                }
                // Substitutes
                sHtml += "<div class='da-slide'>"; // Star slide
                sHtml += "<h2></h2>";
                sHtml += "<p>" + cRun.ReadXML("common/xml/title.xml", "TITLE", "Substitutes", string.Empty) + "</p>";
                sHtml += "<div class='da-img'></div>";
                sHtml += "</div>"; // End slide

                playerList = cRun.GetPlayerList(sListPath, "S");
                foreach (Dictionary<string, string> item in playerList)
                {
                    sHtml += "<div class='da-slide'>"; // Start slide
                    sHtml += "<h2>" + item["Number"] + "</h2>";
                    sHtml += "<p>" + item["Name"] + "</p>";
                    sHtml += "<div class='da-img'><img src = '" + cRun.File2Uri(item["PathForEvents"]) + "'/></div>";
                    sHtml += "</div>"; // End slide
                }


                //Trainer

                sHtml += "<div class='da-slide'>"; // Star slide
                sHtml += "<h2></h2>";
                sHtml += "<p>" + cRun.ReadXML("common/xml/title.xml", "TITLE", "Trainer", string.Empty) + "</p>";
                sHtml += "<div class='da-img'></div>";
                sHtml += "</div>"; // End slide

                // Unlike the team list, every trainer entry gets its own slide, not just the
                // first.
                playerList = cRun.GetPlayerList(sListPath, "T");
                foreach (Dictionary<string, string> item in playerList)
                {
                    sHtml += "<div class='da-slide'>"; // Start slide
                    sHtml += "<h2>" + item["Number"] + "</h2>";
                    sHtml += "<p>" + item["Name"] + "</p>";
                    sHtml += "<div class='da-img'><img src = '" + cRun.File2Uri(item["PathForEvents"]) + "'/></div>";
                    sHtml += "</div>"; // End slide
                }

                sHtml += "</div>";
            }
            else
            {
                // Sample content: a fixed number, name and an image from common/images resolved
                // against the application base directory.
                sHtml += "<div class='da-slide'>"; // Start slide
                sHtml += "<h2>10</h2>";
                sHtml += "<p>Alex De Souza</p>";
                sHtml += "<div class='da-img'><img src = '" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/alex_de_souza.png")) + "'/></div>";
                sHtml += "</div>"; // End slide

                sHtml += "</div>";

            }

            // The two template fills differ only in title and logo: team data here, fixed sample
            // values in the outlined case.
            if (sDOM == null)
            {
                sText = sText
                    .Replace("<style></style>", sStyle)
                    .Replace("<span id='txt_title'></span>", "<span id='txt_title'>" + GetTeamName(sTeam) + "</span>")
                    .Replace("<img id='img_logoTeamGhost'></img>", "<img id='img_logoTeamGhost' src='" + cRun.File2Uri(GetTeamLogo(sTeam)) + "'></img>")
                    .Replace("@html", sHtml)
                    .Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideo + "' type='video/mp4'></video>");
            }
            else
            {
                sText = sText
                    .Replace("<style></style>", sStyle)
                    .Replace("<span id='txt_title'></span>", "<span id='txt_title'>FENERBAHÇE</span>")
                    .Replace("<img id='img_logoTeamGhost'></img>", "<img id='img_logoTeamGhost' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Belsatra.png")) + "'></img>")
                    .Replace("@html", sHtml)
                    .Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideo + "' type='video/mp4'></video>");

            }

            // Bilgileri HTML dosyasına kaydet
            using (StreamWriter outputFile = new StreamWriter(OutputHtml))
            {
                outputFile.Write(sText);
            }

            f_BoardHtml!.LoadPage(cRun.GetFullPath(sHtmlPath.Replace("xml", "html")));
        }

        /// <summary>
        /// Renders the referee panel from common/data/referees.xml: the first named Referee element
        /// is shown as the main referee and each later one as an assistant, under a title from
        /// title.xml and a bundled referees image.
        /// </summary>
        public void ReWriteHTML4Referee(string? sDOM = null, string sBackground = "#")
        {
            string sHtmlPath = string.Empty, sStyle = string.Empty, sBackVideo = string.Empty, sHtml = string.Empty;
            string sXmlPath = @"common/data/referees.xml";
            // Counts only names that survive the filter below, so the role split depends on
            // position among non-empty names.
            int iReferee = 0;

            StopMedia();
            f_BoardMedia!.Hide();

            sHtmlPath = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Referee");
            cRun.CreateCssFromXml(sHtmlPath, sHtmlPath.Replace(@"xml", @"css"));
            switch (sBackground)
            {
                case "SelectedFile":
                    sBackVideo = cRun.ReadXML("config.xml", "CONFIG", "BACK", "ListPath");
                    break;
                case "Color.Black":
                    sBackVideo = string.Empty;
                    break;
                default:
                    sBackVideo = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));
                    break;
            }

            string txtPath = sHtmlPath.Replace("xml", "txt");
            string OutputHtml = sHtmlPath.Replace("xml", "html");
            string sText = System.IO.File.ReadAllText(txtPath);

            sStyle = @"<style>";
            sStyle += @"html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            sStyle += @"body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden;}";
            sStyle += @"#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + ((cG.iBackVideoOpacity) / 10.0).ToString("0.#").Replace(",", ".") + "}";
            if (sDOM != null)
            {
                sStyle += @"#" + sDOM + "{border:1px dotted red !important;}";
                sStyle += @"." + sDOM + "{border:1px dotted red !important;}";
                sStyle += sDOM + "{border:1px dotted red !important;}";
            }
            sStyle += @"</style>";


            // XML dosyasını yükle
            XDocument xdoc = XDocument.Load(sXmlPath);

            // Referee düğümlerini al (güvenli kontrol eklendi)
            List<string> referee = xdoc.Descendants("Referee")
                .Select(r => r.Attribute("Name")?.Value)
                .Where(name => !string.IsNullOrEmpty(name))
                .ToList();

            // XDocument.Load above throws on a missing or malformed file, after the CSS is
            // regenerated but before the .html is written. Referee elements are taken at any depth
            // in document order, and those whose Name attribute is missing or empty are dropped
            // before this loop. Example: Name values A, none, C give A as Referee and C as
            // Assistant.
            foreach (string name in referee)
            {
                if (iReferee == 0)
                {
                    sHtml += "<div class='Referee'>" + name + "</div>";
                }
                else
                {
                    sHtml += "<div class='Assistant'>" + name + "</div>";
                }
                iReferee++;
            }

            // The referee image is a fixed file resolved against the application base directory
            // rather than a configured path.
            sText = sText
                .Replace("<style></style>", sStyle)
                .Replace("<span id='txt_title'></span>", "<span id='txt_title'>" + cRun.ReadXML("common/xml/title.xml", "TITLE", "Referees", string.Empty) + "</span>")
                .Replace("<img id='img_Referee'></img>", "<img id='img_Referee' src='" + cRun.File2Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Referees.png")) + "'></img>")
                .Replace("@html", sHtml)
                .Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideo + "' type='video/mp4'></video>");

            // Bilgileri HTML dosyasına kaydet
            using (StreamWriter outputFile = new StreamWriter(OutputHtml))
            {
                outputFile.Write(sText);
            }

            f_BoardHtml!.LoadPage(cRun.GetFullPath(sHtmlPath.Replace("xml", "html")));
        }
        /// <summary>
        /// Index layout of sParameters: [1] title, [2] team name, [3] background mode, [4]/[5]
        /// incoming number and name, [6]/[7] outgoing number and name, [9] incoming player image.
        /// [10] and [12] are the in and out animation rows, [11] the outgoing player image, [13] the
        /// sponsor logo and [14] the team logo. A null array throws at the switch.
        /// </summary>
        public void ReWriteHTML4Substitution(string? sDOM = null, string[]? sParameters = null)
        {
            string sHtmlPath = string.Empty, sStyle = string.Empty, sBackVideo = string.Empty, sHtml = string.Empty;

            StopMedia();
            f_BoardMedia!.Hide();

            sHtmlPath = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Substitution"); ;
            cRun.CreateCssFromXml(sHtmlPath, sHtmlPath.Replace(@"xml", @"css"));
            // Index 3 selects the background; "SelectedFile" reads SubstitutionPath from
            // config.xml, so this page can use a different video from the list pages.
            switch (sParameters![3])
            {
                case "SelectedFile":
                    sBackVideo = cRun.ReadXML("config.xml", "CONFIG", "BACK", "SubstitutionPath");
                    break;
                case "Color.Black":
                    sBackVideo = string.Empty;
                    break;
                default:
                    sBackVideo = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));
                    break;
            }

            string txtPath = sHtmlPath.Replace("xml", "txt");
            string OutputHtml = sHtmlPath.Replace("xml", "html");
            string sText = System.IO.File.ReadAllText(txtPath);

            sStyle = @"<style>";
            sStyle += @"html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            // The body gets position: relative, and #middle_fill and #middle_layer_image below are
            // styled to cover the full body.
            sStyle += @"body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            sStyle += @"#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + ((cG.iBackVideoOpacity) / 10.0).ToString("0.#").Replace(",", ".") + "}";
            sStyle += @"#middle_fill {position: absolute;left: 0;left: 0;min-height: 100%;min-width: 100%;}";
            sStyle += @"#middle_layer_image {width: 100%;height:100%;position: absolute;}";


            if (sDOM != null)
            {
                sStyle += @"#" + sDOM + "{border:1px dotted red !important;}";
                sStyle += @"." + sDOM + "{border:1px dotted red !important;}";
                sStyle += sDOM + "{border:1px dotted red !important;}";
            }
            sStyle += @"</style>";

            // Each parameter goes into its placeholder as given: path entries 9 to 14 pass through
            // File2Uri first, while text entries 1, 2 and 4 to 7 are inserted unchanged.
            sText = sText
                .Replace("<style></style>", sStyle)
                 .Replace("<span id='txt_title'></span>", "<span id='txt_title'>" + sParameters![1] + "</span>")
                .Replace("<span id='txt_nameTeam'></span>", "<span id='txt_nameTeam'>" + sParameters![2] + "</span>")
                .Replace("<span id='txt_numberInPlayer'></span>", "<span id='txt_numberInPlayer'>" + sParameters![4] + "</span>")
                .Replace("<span id='txt_nameInPlayer'></span>", "<span id='txt_nameInPlayer'>" + sParameters![5] + "</span>")
                .Replace("<img id='img_animationInRow'></img>", "<img id='img_animationInRow' src='" + cRun.File2Uri(sParameters![10]) + "'></img>")
                .Replace("<span id='txt_numberOutPlayer'></span>", "<span id='txt_numberOutPlayer'>" + sParameters![6] + "</span>")
                .Replace("<span id='txt_nameOutPlayer'></span>", "<span id='txt_nameOutPlayer'>" + sParameters![7] + "</span>")
                .Replace("<img id='img_animationOutRow'></img>", "<img id='img_animationOutRow' src='" + cRun.File2Uri(sParameters![12]) + "'></img>")
                .Replace("<img id='img_logoTeam'></img>", "<img id='img_logoTeam' src='" + cRun.File2Uri(sParameters![14]) + "'></img>")
                .Replace("<img id='img_logoSponsor'></img>", "<img id='img_logoSponsor' src='" + cRun.File2Uri(sParameters![13]) + "'></img>")
                .Replace("<img id='img_imageInPlayer'></img>", "<img id='img_imageInPlayer' src='" + cRun.File2Uri(sParameters![9]) + "'></img>")
                .Replace("<img id='img_imageOutPlayer'></img>", "<img id='img_imageOutPlayer' src='" + cRun.File2Uri(sParameters![11]) + "'></img>")
                .Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideo + "' type='video/mp4'></video>");
            ;

            // Bilgileri HTML dosyasına kaydet
            using (StreamWriter outputFile = new StreamWriter(OutputHtml))
            {
                outputFile.Write(sText);
            }

            f_BoardHtml!.LoadPage(cRun.GetFullPath(sHtmlPath.Replace("xml", "html")));
        }

        /// <summary>
        /// Renders several substitutions at once. Index 4 holds incoming and index 5 outgoing
        /// players as semicolon-separated entries, each turned into a number and name by
        /// ParsePlayerInfo. Indexes 1 and 2 are title and team name, 3 the background, 7 the
        /// sponsor logo and 8 the team logo, used for both the logo and its ghost image.
        /// </summary>
        public void ReWriteHTML4SubstitutionMulti(string? sDOM = null, string[]? sParameters = null)
        {
            string sHtmlPath = string.Empty, sStyle = string.Empty, sBackVideo = string.Empty, sHtml = string.Empty;

            StopMedia();
            f_BoardMedia!.Hide();

            sHtmlPath = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "SubstitutionMulti"); ;
            cRun.CreateCssFromXml(sHtmlPath, sHtmlPath.Replace(@"xml", @"css"));
            // "SelectedFile" reads MultiPath from config.xml for this page.
            switch (sParameters![3])
            {
                case "SelectedFile":
                    sBackVideo = cRun.ReadXML("config.xml", "CONFIG", "BACK", "MultiPath");
                    break;
                case "Color.Black":
                    sBackVideo = string.Empty;
                    break;
                default:
                    sBackVideo = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));
                    break;
            }

            string txtPath = sHtmlPath.Replace("xml", "txt");
            string OutputHtml = sHtmlPath.Replace("xml", "html");
            string sText = System.IO.File.ReadAllText(txtPath);

            sStyle = @"<style>";
            sStyle += @"html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            // The body is a flex container that centres its content both horizontally and
            // vertically.
            sStyle += @"body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; display: flex; justify-content: center;align-items: center;}";
            sStyle += @"#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + ((cG.iBackVideoOpacity) / 10.0).ToString("0.#").Replace(",", ".") + "}";

            if (sDOM != null)
            {
                sStyle += @"#" + sDOM + "{border:1px dotted red !important;}";
                sStyle += @"." + sDOM + "{border:1px dotted red !important;}";
                sStyle += sDOM + "{border:1px dotted red !important;}";
            }
            sStyle += @"</style>";


            string sIns = string.Empty;
            string sOuts = string.Empty;

            // Giren oyuncular
            string[] playersIn = sParameters![4].Split(';');
            // Split keeps empty pieces, so a trailing ";" or ";;" yields blank entries that the
            // whitespace check drops. Example: "A;;B;" gives four pieces and two player items.
            foreach (string player in playersIn)
            {
                if (!string.IsNullOrWhiteSpace(player))
                {
                    var info = ParsePlayerInfo(player);
                    sIns += "<div class='player-item in'>";
                    sIns += "<div class='player-number'>" + info.PlayerNumber + "</div>";
                    sIns += "<div class='player-name'>" + info.PlayerName + "</div></div>";
                }
            }

            // Çıkan oyuncular
            string[] playersOut = sParameters![5].Split(';');
            // Same rules as the incoming list; the two lists are built independently and need not
            // have equal length.
            foreach (string player in playersOut)
            {
                if (!string.IsNullOrWhiteSpace(player))
                {
                    var info = ParsePlayerInfo(player);
                    sOuts += "<div class='player-item out'>";
                    sOuts += "<div class='player-number'>" + info.PlayerNumber + "</div>";
                    sOuts += "<div class='player-name'>" + info.PlayerName + "</div></div>";
                }
            }


            // The player lists go in through their own placeholders, <span>PlayersIn</span> and
            // <span>PlayersOut</span>, rather than through @html.
            sText = sText
                .Replace("<style></style>", sStyle)
                .Replace("<span>PlayersIn</span>", sIns)
                .Replace("<span>PlayersOut</span>", sOuts)
                .Replace("<span id='txt_title'></span>", "<span id='txt_title'>" + sParameters![1] + "</span>")
                .Replace("<span id='txt_nameTeam'></span>", "<span id='txt_nameTeam'>" + sParameters![2] + "</span>")
                .Replace("<img id='img_logoTeam'></img>", "<img id='img_logoTeam' src='" + cRun.File2Uri(sParameters![8]) + "'></img>")
                .Replace("<img id='img_logoTeamGhost'></img>", "<img id='img_logoTeamGhost' src='" + cRun.File2Uri(sParameters![8]) + "'></img>")
                .Replace("<img id='img_logoSponsor'></img>", "<img id='img_logoSponsor' src='" + cRun.File2Uri(sParameters![7]) + "'></img>")
                .Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideo + "' type='video/mp4'></video>");
            ;

            // Bilgileri HTML dosyasına kaydet
            using (StreamWriter outputFile = new StreamWriter(OutputHtml))
            {
                outputFile.Write(sText);
            }

            f_BoardHtml!.LoadPage(cRun.GetFullPath(sHtmlPath.Replace("xml", "html")));
        }


        /// <summary>
        /// Renders a VAR notice. Index 1 picks the layout: "Check" gives a two-column grid of two
        /// headers (4, 6) over two info texts (5, 7). Any other value gives one column with header
        /// 8, styled with the extra class from index 2, over info text 9; index 3 selects the
        /// background.
        /// </summary>
        public void ReWriteHTML4VAR(string? sDOM = null, string[]? sParameters = null)
        {
            string sHtmlPath = string.Empty, sStyle = string.Empty, sBackVideo = string.Empty, sHtml = string.Empty, sWidth = "80";

            StopMedia();
            f_BoardMedia!.Hide();

            sHtmlPath = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "VAR");
            cRun.CreateCssFromXml(sHtmlPath, sHtmlPath.Replace(@"xml", @"css"));

            // The layout XML is parsed again here, after CreateCssFromXml, to read the cell width;
            // a malformed file throws before any output is written.
            XDocument xdoc = XDocument.Load(sHtmlPath);

            // Find the Grid's Width property value dynamically
            var gridWidthElement = xdoc.Descendants("dom")
                .Where(dom => (string?)dom.Attribute("id") == ".cell")
                .Descendants("width")
                .FirstOrDefault();

            // Parse the width as an integer, then double it
            if (gridWidthElement != null)
            {
                // The grid is twice the cell width in vw: a cell width of 40 gives 80vw. Only the
                // first width element under a dom with id ".cell" is read; a missing element, or a
                // non-integer value such as "40vw" or "40.5", keeps 80.
                if (int.TryParse(gridWidthElement.Value, out int gridWidth))
                {
                    sWidth = (gridWidth * 2).ToString(); // Double the width
                }
                else
                {
                    sWidth = "80"; // Default fallback if parsing fails
                }
            }
            else
            {
                sWidth = "80"; // Default fallback if Grid or Width is not found
            }

            // "SelectedFile" reads VARPath from config.xml for this page.
            switch (sParameters![3])
            {
                case "SelectedFile":
                    sBackVideo = cRun.ReadXML("config.xml", "CONFIG", "BACK", "VARPath");
                    break;
                case "Color.Black":
                    sBackVideo = string.Empty;
                    break;
                default:
                    sBackVideo = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));
                    break;
            }

            string txtPath = sHtmlPath.Replace("xml", "txt");
            string OutputHtml = sHtmlPath.Replace("xml", "html");
            string sText = System.IO.File.ReadAllText(txtPath);

            sStyle = @"<style>";
            sStyle += @"html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            sStyle += @"body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden;}";
            sStyle += @"#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + ((cG.iBackVideoOpacity) / 10.0).ToString("0.#").Replace(",", ".") + "}";
            // The check layout uses two equal columns (1fr 1fr) and the other uses one; in both,
            // rows are sized to their content.
            if (sParameters![1] == "Check") // Dikdörtgen BackGround
            {


                sStyle += @".grid {";
                sStyle += @"display: grid;";
                sStyle += @"grid-template-columns: 1fr 1fr;";
                sStyle += @"grid-auto-rows: minmax(auto, max-content);";
                sStyle += @"width: " + sWidth + "vw;}";
            }
            else
            {
                sStyle += @".grid {";
                sStyle += @"display: grid;";
                sStyle += @"grid-template-columns: 1fr;";
                sStyle += @"grid-auto-rows: minmax(auto, max-content);";
                sStyle += @"width: " + sWidth + "vw;}";
            }
            // r1c1 gets right and bottom borders, r1c2 a bottom border and r2c1 a right border,
            // drawing a cross between the four cells of the check layout. The single-column layout
            // uses r1c2 and r2c2, so only a line under its header is drawn.
            sStyle += @".r1c1 {";
            sStyle += @"border-right-style: solid;";
            sStyle += @"border-bottom-style: solid;}";
            sStyle += @".r1c2 {border-bottom-style: solid;}";
            sStyle += @".r2c1 {border-right-style: solid;}";

            if (sDOM != null)
            {
                sStyle += @"#" + sDOM + "{border:1px dotted red !important;}";
                sStyle += @"." + sDOM + "{border:1px dotted red !important;}";
                sStyle += sDOM + "{border:1px dotted red !important;}";
            }
            sStyle += @"</style>";

            if (sParameters![1] == "Check") // Dikdörtgen BackGround
            {
                sHtml += @"<div class='grid'>";
                // Environment.NewLine is "\r\n" on Windows, so only that exact pair becomes <br>;
                // a bare "\n" in the text stays a raw newline, which HTML renders as a space.
                sHtml += @"<div class='cell border r1c1'><span id='R1C1' class='headerText'>" + sParameters![4].Replace(Environment.NewLine, "<br>") + "</span></div>";
                sHtml += @"<div class='cell border r1c2'><span id='R1C2' class='headerText'>" + sParameters![6].Replace(Environment.NewLine, "<br>") + "</span></div>";
                sHtml += @"<div class='cell border r2c1'><span id='R2C1' class='infoText'>" + sParameters![5].Replace(Environment.NewLine, "<br>") + "</span></div>";
                sHtml += @"<div class='cell border r2c2'><span id='R2C2' class='infoText'>" + sParameters![7].Replace(Environment.NewLine, "<br>") + "</span></div>";

                sHtml += @"</div>";
            }
            else
            {
                sHtml += @"<div class='grid'>";
                // Index 2 is appended to the header span's class list; an empty value just leaves
                // a trailing space in the class attribute.
                sHtml += @"<div class='border r1c2'><span id='R1C1' class='headerText " + sParameters![2] + "'>" + sParameters![8].Replace(Environment.NewLine, "<br>") + "</span></div>";
                sHtml += @"<div class='border r2c2'><span id='R2C1' class='infoText'>" + sParameters![9].Replace(Environment.NewLine, "<br>") + "</span></div>";

                sHtml += @"</div>";
            }

            // Unlike the substitution pages, which take their logos as parameters, the VAR and
            // sponsor logos here are read from start.xml.
            sText = sText
                .Replace("<style></style>", sStyle)
                .Replace("<img id='img_logoVAR'></img>", "<img id='img_logoVAR' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoVAR")) + "'></img>")
                .Replace("<img id='img_logoSponsor'></img>", "<img id='img_logoSponsor' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoSponsor")) + "'></img>")
                .Replace("@html", sHtml)
                .Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideo + "' type='video/mp4'></video>");

            // Bilgileri HTML dosyasına kaydet
            using (StreamWriter outputFile = new StreamWriter(OutputHtml))
            {
                outputFile.Write(sText);
            }

            f_BoardHtml!.LoadPage(cRun.GetFullPath(sHtmlPath.Replace("xml", "html")));
        }
    }
}
