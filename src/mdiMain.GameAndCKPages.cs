/*
 * Builds the HTML pages for the scoreboard displays by filling text templates with values from
 * shared state in cG (display type, timeout and red-card counts, opacity) and from board settings
 * that cRun.ReadXML reads from start.xml. Each page name maps to three files under
 * common/vizrt/current that share a base name: the .xml from which cRun.CreateCssFromXml writes a
 * .css, a .txt template read as text, and the .html output. ReWriteHTML renders the game page and
 * loads it into the form chosen by cG.sDisplayType, and for the CK board it also calls
 * CK_CreateHTML. The four CK_ReWriteHTML4 methods stop media, build an event overlay from a
 * parameter array and load it into the dynamicHTML01 slot through JavaScript. When an sDOM name is
 * given, matching elements get a dotted red outline.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Management;
using Microsoft.Win32;

using waterBoard7.forms;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Text.Json;
using Newtonsoft.Json.Linq;

namespace waterBoard7 {
    public partial class mdiMain : Form {

        /// <summary>
        /// Renders the game page for the current display type and shows it. When sDOM is set, the
        /// named element is outlined, and on a CK board the CK_Game template is used instead of
        /// Game. The steps run in a fixed order: turn counts and logos into markup, regenerate the
        /// CSS, fill the template, write the .html, and only then load it. This way the display
        /// reads the file that was just written, unless the write was skipped.
        /// </summary>
        public void ReWriteHTML(String sDOM = null, String CK_Board = null) {

            String _LogoHome = string.Empty;
            String _LogoGuest = string.Empty;
            String _LogoBoard = string.Empty;

            String _LogoHome_G = string.Empty;
            String _LogoGuest_G = string.Empty;

            String _LogoTimeoutHome = string.Empty;
            String _LogoTimeoutGuest = string.Empty;

            String _LogoRedCardsHome = string.Empty;
            String _LogoRedCardsGuest = string.Empty;

            String sTemp, sBackVideo, sBackImage, sTextFile, sHTML;

            // Each loop adds one image tag per unit, so the count sets the number of icons. With
            // cG.iTOH = 2 there are two TimeOut_256.png tags. A count of 0 or less leaves the
            // string empty, and the placeholder is later replaced by nothing.
            for (int i = 1; i <= cG.iTOH; i++) _LogoTimeoutHome = _LogoTimeoutHome + "<img class='imgCards' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/TimeOut_256.png")) + "'></img>";
            for (int i = 1; i <= cG.iTOG; i++) _LogoTimeoutGuest = _LogoTimeoutGuest + "<img class='imgCards' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/TimeOut_256.png")) + "'></img>";
            for (int i = 1; i <= cG.iRedHome; i++) _LogoRedCardsHome = _LogoRedCardsHome + "<img class='imgCards' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/CardRed_256.png")) + "'></img>";
            for (int i = 1; i <= cG.iRedGuest; i++) _LogoRedCardsGuest = _LogoRedCardsGuest + "<img class='imgCards' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/CardRed_256.png")) + "'></img>";

            // The template string holds only @HTML, so the page name decides the path: Game gives
            // common/vizrt/current/Game.xml for every display type. cG.xml_Current is shared
            // state; it is read again below and overwritten by CK_CreateHTML.
            cG.xml_Current = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Game");
            // Only a highlighted render on a CK board switches to the CK_Game page. Without sDOM,
            // the CK board also starts from Game.
            if ((sDOM != null) && cG.sDisplayType == "CK") {
                cG.xml_Current = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_Game");
            }

            sTemp = string.Empty;
            //createCSS da xml
            cRun.CreateCssFromXml(xmlFile: cG.xml_Current, cssFile: cG.xml_Current.Replace("xml", "css"));

            // Both URIs are built before the existence checks further down. They are placed into
            // the page only when the raw configured path exists.
            sBackVideo = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));
            sBackImage = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "MiddleImageFile"));

            // The three files differ only by extension. Game.txt is the template and is only read,
            // never written, so its empty placeholders are still there for the next render.
            // Game.html is the output.
            sTextFile = cG.xml_Current.Replace("xml", "txt");
            sHTML = cG.xml_Current.Replace("xml", "html");

            // File.Exists returns false for a missing, empty or null setting, so each of these
            // falls back to Blank.png in the application folder. The Ghost variant gets the same
            // image under its own id.
            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"))) {
                _LogoHome = "<img id='img_logoHome' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome")) + "'></img>";
                _LogoHome_G = "<img id='img_logoHomeGhost' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome")) + "'></img>";

            } else {
                // The '/' in the relative part is swapped for the platform separator, so the
                // combined path uses a single separator style before it is turned into a URI.
                _LogoHome = "<img id='img_logoHome' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', System.IO.Path.DirectorySeparatorChar)) + "'></img>";
                _LogoHome_G = "<img id='img_logoHomeGhost' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', System.IO.Path.DirectorySeparatorChar)) + "'></img>";
            }

            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"))) {
                _LogoGuest = "<img id='img_logoGuest' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest")) + "'></img>";
                _LogoGuest_G = "<img id='img_logoGuestGhost' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest")) + "'></img>";
            } else {
                _LogoGuest = "<img id='img_logoGuest' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', System.IO.Path.DirectorySeparatorChar)) + "'></img>";
                _LogoGuest_G = "<img id='img_logoGuestGhost' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', System.IO.Path.DirectorySeparatorChar)) + "'></img>";
            }

            // The board logo has no ghost copy but follows the same fallback to Blank.png.
            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoBoard"))) {
                _LogoBoard = "<img id='img_logoBoard' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoBoard")) + "'></img>";
            } else {
                _LogoBoard = "<img id='img_logoBoard' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', System.IO.Path.DirectorySeparatorChar)) + "'></img>";
            }

            // Throws if the template is missing. This happens after the CSS has been regenerated
            // but before any .html is written.
            String tempText = File.ReadAllText(sTextFile);

            // This style block replaces the template's empty <style></style> placeholder, so these
            // rules form the page's base layout.
            sTemp += "<style>";
            sTemp += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            // CK pages get a transparent body so they can be layered over other content. Every
            // other board paints the body black.
            if (cG.sDisplayType == "CK")
                sTemp += "body{background-color:transparent;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            else
                sTemp += "body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            // Opacity is stored in tenths. With the 0.# format, 7 becomes 0.7 and 10 becomes 1.
            // The comma replace keeps the CSS valid when the current culture writes 0,7.
            sTemp += "#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + ((double)cG.iBackVideoOpacity / 10).ToString("0.#").Replace(",", ".") + "}";
            sTemp += "#middle_fill {position: absolute;left: 0;left: 0;min-height: 100%;min-width: 100%;}";
            sTemp += "#middle_layer_image {width: 100%;height:100%;position: absolute;}";

            // Reset on every call, so a render without sDOM clears the flag left by an earlier
            // highlighted render.
            bRemoveObjectRedBorder = false;
            if (sDOM != null) {
                // The same name is tried as an id, a class and an element selector, so the outline
                // appears whichever of the three it matches. !important lets it win over the
                // generated CSS.
                sTemp += "#" + sDOM + "{border:1px dotted red !important;}";
                sTemp += "." + sDOM + "{border:1px dotted red !important;}";
                sTemp += sDOM + "{border:1px dotted red !important;}";
                bRemoveObjectRedBorder = true;
            }

            sTemp += "</style>";

            // String.Replace swaps every occurrence and leaves the text unchanged when a
            // placeholder is absent, so a template that lacks some slots still renders. Empty icon
            // strings remove their placeholders entirely.
            tempText = tempText
                    .Replace("<style></style>", sTemp)
                    .Replace("<img id='img_logoHome'></img>", _LogoHome)
                    .Replace("<img id='img_logoHomeGhost'></img>", _LogoHome_G)
                    .Replace("<img id='img_logoGuest'></img>", _LogoGuest)
                    .Replace("<img id='img_logoGuestGhost'></img>", _LogoGuest_G)
                    .Replace("<img id='img_logoBoard'>", _LogoBoard)
                    .Replace("<img id='img_timeoutHome'></img>", _LogoTimeoutHome)
                    .Replace("<img id='img_timeoutGuest'></img>", _LogoTimeoutGuest)
                    .Replace("<img id='img_cardsHome'></img>", _LogoRedCardsHome)
                    .Replace("<img id='img_cardsGuest'></img>", _LogoRedCardsGuest);

            // The check uses the raw configured path, not the URI built earlier. The muted
            // attribute lets browsers autoplay the looped background. With no file, the
            // placeholder is removed so no empty video element is left.
            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"))) {
                tempText = tempText
                    .Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + sBackVideo + "' type='video/mp4'></video>");
            } else {
                tempText = tempText
                    .Replace("<video id='back_layer_video'></video>", "");
            }

            // Same rule for the middle image: if the file exists it gets a src, and if not the tag
            // is removed.
            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "MiddleImageFile"))) {
                tempText = tempText
                     .Replace("<img id='middle_layer_image'></img>", "<img id='middle_layer_image' src='" + sBackImage + "'></img>");
            } else {
                tempText = tempText
                    .Replace("<img id='middle_layer_image'></img>", "");
            }

            // The .html is written when it does not exist yet or when it can be opened
            // exclusively. If another process holds it, the write is skipped and the page loaded
            // below is the previous version.
            if ((!File.Exists(sHTML)) || (!IsFileLocked(sHTML)))
                using (StreamWriter sw = new StreamWriter(sHTML)) {
                    sw.Write(tempText);
                }

            // St and Sp share f_Board, Ad uses f_BoardAd and CK uses f_BoardCK. Any other display
            // type loads nothing, but MainDisplayShow still runs.
            switch (cG.sDisplayType) {
                case "St":
                case "Sp":
                    f_Board.LoadPage(cRun.GetFullPath(cG.xml_Current.Replace("xml", "html")));
                    break;
                case "Ad":
                    f_BoardAd.LoadPage(cRun.GetFullPath(cG.xml_Current.Replace("xml", "html")));
                    break;
                case "CK":
                    // CK_CreateHTML resets cG.xml_Current to the Game path and writes Game.html,
                    // so the master page loaded next is Game.html even when CK_Game was rendered
                    // above. Without sDOM, Game.html is written twice, and this second version is
                    // the one that remains. The CK_Game page then goes into the dynamicHTML00
                    // slot, with sDOM passed along.
                    CK_CreateHTML("Game");
                    f_BoardCK.LoadMasterPage(cRun.GetFullPath(cG.xml_Current.Replace("xml", "html")));
                    ExecuteJS_CK("CK_Game", "loadHTML('dynamicHTML00','http://sb7localhost/CK_Game.html');", sDOM);
                    break;
            }
            // Runs for every display type, after the page load has been requested.
            MainDisplayShow();
        }

        /// <summary>
        /// Reports whether the file can be opened for read-write with no sharing. Any IOException
        /// counts as locked, including FileNotFoundException if the file disappears at that moment.
        /// Other exceptions, such as UnauthorizedAccessException, propagate to the caller. The
        /// handle is closed right away, before the caller writes.
        /// </summary>
        private bool IsFileLocked(string filePath) {
            try {
                using (FileStream stream = File.Open(filePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) {
                    // Il file non è bloccato
                }
                return false;
            } catch (IOException) {
                // Il file è bloccato
                return true;
            }
        }

        /// <summary>
        /// Renders the CK page named sPage into common/vizrt/current/&lt;sPage&gt;.html without
        /// loading it; the caller loads it afterward. As a side effect it sets cG.xml_Current to
        /// that page. Unlike ReWriteHTML, it has no ghost logos, background video or middle image,
        /// and it adds team color rules.
        /// </summary>
        public void CK_CreateHTML(String sPage, String sDOM = null) {

            String _LogoHome = string.Empty;
            String _LogoGuest = string.Empty;
            String _LogoBoard = string.Empty;

            String _LogoTimeoutHome = string.Empty;
            String _LogoTimeoutGuest = string.Empty;

            String _LogoRedCardsHome = string.Empty;
            String _LogoRedCardsGuest = string.Empty;

            String sTemp, sTextFile, sHTML;
            String sCorRedCardHome1 = "#FFFFFF";
            String sCorRedCardHome2 = "#000000";
            String sCorRedCardGuest1 = "#FFFFFF";
            String sCorRedCardGuest2 = "#000000";

            // The four colors from start.xml are inserted into CSS unchanged, so they must already
            // be valid CSS colors such as #FF0000. Whatever ReadXML returns replaces the hex
            // values set above.
            sCorRedCardHome1 = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Color11");
            sCorRedCardHome2 = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Color12");
            sCorRedCardGuest1 = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Color21");
            sCorRedCardGuest2 = cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Color22");

            // Same icon loops as in ReWriteHTML, driven by the same shared counters in cG.
            for (int i = 1; i <= cG.iTOH; i++) _LogoTimeoutHome = _LogoTimeoutHome + "<img class='imgCards' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/TimeOut_256.png")) + "'></img>";
            for (int i = 1; i <= cG.iTOG; i++) _LogoTimeoutGuest = _LogoTimeoutGuest + "<img class='imgCards' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/TimeOut_256.png")) + "'></img>";
            for (int i = 1; i <= cG.iRedHome; i++) _LogoRedCardsHome = _LogoRedCardsHome + "<img class='imgCards' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/CardRed_256.png")) + "'></img>";
            for (int i = 1; i <= cG.iRedGuest; i++) _LogoRedCardsGuest = _LogoRedCardsGuest + "<img class='imgCards' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/CardRed_256.png")) + "'></img>";

            // Overwrites the shared cG.xml_Current. ReWriteHTML depends on this when it loads the
            // master page right after calling this method.
            cG.xml_Current = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", sPage);
            sTemp = string.Empty;
            //createCSS da xml
            cRun.CreateCssFromXml(xmlFile: cG.xml_Current, cssFile: cG.xml_Current.Replace("xml", "css"));

            sTextFile = cG.xml_Current.Replace("xml", "txt");
            sHTML = cG.xml_Current.Replace("xml", "html");

            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome"))) {
                _LogoHome = "<img id='img_logoHome' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoHome")) + "'></img>";
            } else {
                _LogoHome = "<img id='img_logoHome' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', System.IO.Path.DirectorySeparatorChar)) + "'></img>";
            }

            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest"))) {
                _LogoGuest = "<img id='img_logoGuest' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoGuest")) + "'></img>";
            } else {
                _LogoGuest = "<img id='img_logoGuest' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', System.IO.Path.DirectorySeparatorChar)) + "'></img>";
            }


            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoBoard"))) {
                _LogoBoard = "<img id='img_logoBoard' src='" + cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoBoard")) + "'></img>";
            } else {
                _LogoBoard = "<img id='img_logoBoard' src='" + cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', System.IO.Path.DirectorySeparatorChar)) + "'></img>";
            }


            String tempText = File.ReadAllText(sTextFile);

            sTemp += "<style>";
            sTemp += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            // The body is transparent whatever cG.sDisplayType holds.
            sTemp += "body{background-color:transparent;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            sTemp += ".colorRow {width: 100%;}";
            // Each color id gets one background color. A template without these ids simply never
            // matches the rules.
            sTemp += "#colorHome01 {background-color: " + sCorRedCardHome1 + ";}";
            sTemp += "#colorHome02 {background-color: " + sCorRedCardHome2 + ";}";
            sTemp += "#colorGuest01 {background-color: " + sCorRedCardGuest1 + ";}";
            sTemp += "#colorGuest02 {background-color: " + sCorRedCardGuest2 + ";}";

            // The outline is added only when a caller passes sDOM. ReWriteHTML calls this method
            // without it, so the Game.html written here carries no highlight.
            if (sDOM != null) {
                sTemp += "#" + sDOM + "{border:1px dotted red !important;}";
                sTemp += "." + sDOM + "{border:1px dotted red !important;}";
                sTemp += sDOM + "{border:1px dotted red !important;}";
            }

            sTemp += "</style>";

            // Same placeholder swap as in ReWriteHTML, minus the ghost logos; ghost placeholders
            // in this template would remain as empty images.
            tempText = tempText
                    .Replace("<style></style>", sTemp)
                    .Replace("<img id='img_logoHome'></img>", _LogoHome)
                    .Replace("<img id='img_logoGuest'></img>", _LogoGuest)
                    .Replace("<img id='img_logoBoard'>", _LogoBoard)
                    .Replace("<img id='img_timeoutHome'></img>", _LogoTimeoutHome)
                    .Replace("<img id='img_timeoutGuest'></img>", _LogoTimeoutGuest)
                    .Replace("<img id='img_cardsHome'></img>", _LogoRedCardsHome)
                    .Replace("<img id='img_cardsGuest'></img>", _LogoRedCardsGuest);

            // Same lock rule as in ReWriteHTML: a file held elsewhere keeps its previous contents.
            if ((!File.Exists(sHTML)) || (!IsFileLocked(sHTML)))
                using (StreamWriter sw = new StreamWriter(sHTML)) {
                    sw.Write(tempText);
                }
        }

        /// <summary>
        /// Writes the goal overlay and loads it into dynamicHTML01. sParameters must not be null
        /// and must reach at least index 10; a shorter or null array throws before the
        /// file is written. Index 6 is the time, and an empty time hides its block.
        /// </summary>
        public void CK_ReWriteHTML4Goal(String sDOM = null, String[] sParameters = null) {

            String _LogoBoard = string.Empty;

            String sTemp = string.Empty, sHTML;
            String sTextFile;

            // Media playback is stopped and its form hidden before the overlay is built and
            // loaded.
            StopMedia();
            f_BoardMedia.Hide();

            // The path is kept in locals, so overlays leave cG.xml_Current, and the game page it
            // points to, untouched. The CSS is generated from CK_Goal.xml, and the same base name
            // then gives the .txt template and the .html output.
            sTextFile = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_Goal");
            cRun.CreateCssFromXml(xmlFile: sTextFile, cssFile: sTextFile.Replace("xml", "css"));

            sTextFile = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_Goal").Replace("xml", "txt");
            sHTML = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_Goal").Replace("xml", "html");

            // Throws if CK_Goal.txt is missing, after the CSS has already been regenerated.
            String tempText = File.ReadAllText(sTextFile);

            // Here the logo is kept as a bare URI, because the src attribute is added to the
            // placeholder further down.
            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoBoard"))) {
                _LogoBoard = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoBoard"));
            } else {
                _LogoBoard = cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', System.IO.Path.DirectorySeparatorChar));
            }

            sTemp += "<style>";
            sTemp += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            sTemp += "body{background-color:transparent;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";

            // When the URI contains Blank.png, as the fallback does, the board logo block is
            // hidden with CSS rather than removed from the markup.
            if (_LogoBoard.Contains("Blank.png")) sTemp += "#pos_CK_logoBoard{display:none !important;}";
            // Only an exact empty string hides the time. A null time concatenates as nothing, so
            // its block stays visible but blank.
            if (sParameters[6] == string.Empty) sTemp += "#pos_CK_time{display:none !important;}";
            // Index 10 is the team image path. Contains throws if that entry is null.
            if (sParameters[10].Contains("Blank.png")) {
                sTemp += "#pos_CK_logoTeam{display:none !important;}";
            }

            if (sDOM != null) {
                sTemp += "#" + sDOM + "{border:1px dotted red !important;}";
                sTemp += "." + sDOM + "{border:1px dotted red !important;}";
                sTemp += sDOM + "{border:1px dotted red !important;}";
            }

            sTemp += "</style>";

            // Indices 1, 2, 4 and 5 fill the info, team name, player number and player name. Index
            // 7 supplies both the event image and the event-player image. Indices 0, 3, 8 and 9
            // are never read.
            tempText = tempText
                    .Replace("<style></style>", sTemp)
                    .Replace("<img id='img_CK_logoBoard'></img>", "<img id='img_CK_logoBoard' src='" + _LogoBoard + "'></img>")
                    .Replace("<span id='txt_CK_info'></span>", "<span id='txt_CK_info'>" + sParameters[1] + "</span>")
                    .Replace("<span id='txt_CK_nameTeam'></span>", "<span id='txt_CK_nameTeam'>" + sParameters[2] + "</span>")
                    .Replace("<span id='txt_CK_time'></span>", "<span id='txt_CK_time'>" + sParameters[6] + "</span>")
                    .Replace("<span id='txt_CK_numberPlayer'></span>", "<span id='txt_CK_numberPlayer'>" + sParameters[4] + "</span>")
                    .Replace("<span id='txt_CK_namePlayer'></span>", "<span id='txt_CK_namePlayer'>" + sParameters[5] + "</span>")
                    .Replace("<img id='img_CK_logoEvent'></img>", "<img id='img_CK_logoEvent' src='" + cRun.File2Uri(sParameters[7]) + "'></img>")
                    .Replace("<img id='img_CK_logoEventPlayer'></img>", "<img id='img_CK_logoEventPlayer' src='" + cRun.File2Uri(sParameters[7]) + "'></img>")
                    .Replace("<img id='img_CK_logoTeam'></img>", "<img id='img_CK_logoTeam' src='" + cRun.File2Uri(sParameters[10]) + "'></img>");


            // There is no lock check here. If the file is held elsewhere, the StreamWriter
            // constructor throws and the JavaScript load below does not run.
            using (StreamWriter sw = new StreamWriter(sHTML)) {
                sw.Write(tempText);
            }

            // All four overlays load into dynamicHTML01, while the game page goes into
            // dynamicHTML00.
            cG.f_MAIN.ExecuteJS_CK("CK_Goal", "loadHTML('dynamicHTML01','http://sb7localhost/CK_Goal.html');");
        }

        /// <summary>
        /// Renders the card overlay with the same parameter layout and rules as the goal overlay.
        /// sParameters must reach index 10, index 6 is the time (an empty time hides its block),
        /// index 7 fills both event images and index 10 is the team image. Only the template, the
        /// output file and the loaded page differ, and all three are named CK_Card.
        /// </summary>
        public void CK_ReWriteHTML4Card(String sDOM = null, String[] sParameters = null) {

            String _LogoBoard = string.Empty;

            String sTemp = string.Empty, sHTML;
            String sTextFile;

            StopMedia();
            f_BoardMedia.Hide();

            // The card paths stay in locals, leaving cG.xml_Current unchanged.
            sTextFile = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_Card");
            cRun.CreateCssFromXml(xmlFile: sTextFile, cssFile: sTextFile.Replace("xml", "css"));

            sTextFile = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_Card").Replace("xml", "txt");
            sHTML = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_Card").Replace("xml", "html");

            String tempText = File.ReadAllText(sTextFile);

            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoBoard"))) {
                _LogoBoard = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoBoard"));
            } else {
                _LogoBoard = cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', System.IO.Path.DirectorySeparatorChar));
            }

            sTemp += "<style>";
            sTemp += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            sTemp += "body{background-color:transparent;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";

            // Same hiding rules as on the goal page: a Blank.png board logo, an exactly empty
            // time, or a team image path containing Blank.png.
            if (_LogoBoard.Contains("Blank.png")) sTemp += "#pos_CK_logoBoard{display:none !important;}";
            if (sParameters[6] == string.Empty) sTemp += "#pos_CK_time{display:none !important;}";
            if (sParameters[10].Contains("Blank.png")) {
                sTemp += "#pos_CK_logoTeam{display:none !important;}";
            }

            if (sDOM != null) {
                sTemp += "#" + sDOM + "{border:1px dotted red !important;}";
                sTemp += "." + sDOM + "{border:1px dotted red !important;}";
                sTemp += sDOM + "{border:1px dotted red !important;}";
            }

            sTemp += "</style>";

            tempText = tempText
                    .Replace("<style></style>", sTemp)
                    .Replace("<img id='img_CK_logoBoard'></img>", "<img id='img_CK_logoBoard' src='" + _LogoBoard + "'></img>")
                    .Replace("<span id='txt_CK_info'></span>", "<span id='txt_CK_info'>" + sParameters[1] + "</span>")
                    .Replace("<span id='txt_CK_nameTeam'></span>", "<span id='txt_CK_nameTeam'>" + sParameters[2] + "</span>")
                    .Replace("<span id='txt_CK_time'></span>", "<span id='txt_CK_time'>" + sParameters[6] + "</span>")
                    .Replace("<span id='txt_CK_numberPlayer'></span>", "<span id='txt_CK_numberPlayer'>" + sParameters[4] + "</span>")
                    .Replace("<span id='txt_CK_namePlayer'></span>", "<span id='txt_CK_namePlayer'>" + sParameters[5] + "</span>")
                    .Replace("<img id='img_CK_logoEvent'></img>", "<img id='img_CK_logoEvent' src='" + cRun.File2Uri(sParameters[7]) + "'></img>")
                    .Replace("<img id='img_CK_logoEventPlayer'></img>", "<img id='img_CK_logoEventPlayer' src='" + cRun.File2Uri(sParameters[7]) + "'></img>")
                    .Replace("<img id='img_CK_logoTeam'></img>", "<img id='img_CK_logoTeam' src='" + cRun.File2Uri(sParameters[10]) + "'></img>");



            // Written without a lock check, so a file held elsewhere throws before the page is
            // loaded.
            using (StreamWriter sw = new StreamWriter(sHTML)) {
                sw.Write(tempText);
            }

            cG.f_MAIN.ExecuteJS_CK("CK_Card", "loadHTML('dynamicHTML01','http://sb7localhost/CK_Card.html');");
        }

        /// <summary>
        /// The substitution layout shifts the indices compared with the goal and card pages. Index
        /// 8 is the time, 4 and 5 are the player coming in, 6 and 7 the player going out, and 9 is
        /// the event image. Indices 10, 12 and 14 pick the in, out and team images.
        /// </summary>
        public void CK_ReWriteHTML4Substitution(String sDOM = null, String[] sParameters = null) {

            String _LogoBoard = string.Empty;

            String sTemp = string.Empty, sHTML;
            String sTextFile;

            // Media is stopped and hidden first, as for the goal and card overlays.
            StopMedia();
            f_BoardMedia.Hide();

            // Paths stay local, so cG.xml_Current is not changed.
            sTextFile = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_Substitution");
            cRun.CreateCssFromXml(xmlFile: sTextFile, cssFile: sTextFile.Replace("xml", "css"));

            sTextFile = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_Substitution").Replace("xml", "txt");
            sHTML = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_Substitution").Replace("xml", "html");

            String tempText = File.ReadAllText(sTextFile);

            if (File.Exists(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoBoard"))) {
                _LogoBoard = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "LogoBoard"));
            } else {
                _LogoBoard = cRun.File2Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common/images/Blank.png").Replace('/', System.IO.Path.DirectorySeparatorChar));
            }

            sTemp += "<style>";
            sTemp += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            sTemp += "body{background-color:transparent;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";

            if (_LogoBoard.Contains("Blank.png")) sTemp += "#pos_CK_logoBoard{display:none !important;}";
            // The time is at index 8 and the team image at index 14, so this array must reach
            // index 14. An exactly empty time hides its block; a null time does not.
            if (sParameters[8] == string.Empty) sTemp += "#pos_CK_time{display:none !important;}";
            if (sParameters[14].Contains("Blank.png")) {
                sTemp += "#pos_CK_logoTeam{display:none !important;}";
            }

            if (sDOM != null) {
                sTemp += "#" + sDOM + "{border:1px dotted red !important;}";
                sTemp += "." + sDOM + "{border:1px dotted red !important;}";
                sTemp += sDOM + "{border:1px dotted red !important;}";
            }

            sTemp += "</style>";

            // Indices 4, 5 and 10 describe the incoming player, and 6, 7 and 12 the outgoing one.
            // Indices 0, 3, 11 and 13 are never read. The img_CK_logoEvent placeholder does not
            // match the In and Out placeholders, so the order of these replacements does not
            // change the result.
            tempText = tempText
                    .Replace("<style></style>", sTemp)
                    .Replace("<img id='img_CK_logoBoard'></img>", "<img id='img_CK_logoBoard' src='" + _LogoBoard + "'></img>")
                    .Replace("<span id='txt_CK_info'></span>", "<span id='txt_CK_info'>" + sParameters[1] + "</span>")
                    .Replace("<span id='txt_CK_nameTeam'></span>", "<span id='txt_CK_nameTeam'>" + sParameters[2] + "</span>")
                    .Replace("<span id='txt_CK_numberPlayerIn'></span>", "<span id='txt_CK_numberPlayerIn'>" + sParameters[4] + "</span>")
                    .Replace("<span id='txt_CK_namePlayerIn'></span>", "<span id='txt_CK_namePlayerIn'>" + sParameters[5] + "</span>")
                    .Replace("<img id='img_CK_logoEventIn'></img>", "<img id='img_CK_logoEventIn' src='" + cRun.File2Uri(sParameters[10]) + "'></img>")
                    .Replace("<span id='txt_CK_time'></span>", "<span id='txt_CK_time'>" + sParameters[8] + "</span>")
                    .Replace("<span id='txt_CK_numberPlayerOut'></span>", "<span id='txt_CK_numberPlayerOut'>" + sParameters[6] + "</span>")
                    .Replace("<span id='txt_CK_namePlayerOut'></span>", "<span id='txt_CK_namePlayerOut'>" + sParameters[7] + "</span>")
                    .Replace("<img id='img_CK_logoEventOut'></img>", "<img id='img_CK_logoEventOut' src='" + cRun.File2Uri(sParameters[12]) + "'></img>")
                    .Replace("<img id='img_CK_logoEvent'></img>", "<img id='img_CK_logoEvent' src='" + cRun.File2Uri(sParameters[9]) + "'></img>")
                    .Replace("<img id='img_CK_logoTeam'></img>", "<img id='img_CK_logoTeam' src='" + cRun.File2Uri(sParameters[14]) + "'></img>");



            // No lock check: a file held elsewhere throws, and the load below is skipped.
            using (StreamWriter sw = new StreamWriter(sHTML)) {
                sw.Write(tempText);
            }

            cG.f_MAIN.ExecuteJS_CK("CK_Substitution", "loadHTML('dynamicHTML01','http://sb7localhost/CK_Substitution.html');");
        }

        /// <summary>
        /// Renders the VAR overlay. When sParameters[1] equals "Check" (compared case-sensitively),
        /// the checking layout is used; any other value gives the decision layout. sParameters[2]
        /// equal to "positive" shows the OK image, and anything else shows the stop image. No board
        /// logo is read for this page.
        /// </summary>
        public void CK_ReWriteHTML4VAR(String sDOM = null, String[] sParameters = null) {

            String sTemp = string.Empty, sHTML;
            String sTextFile;

            StopMedia();
            f_BoardMedia.Hide();

            sTextFile = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_VAR");
            cRun.CreateCssFromXml(xmlFile: sTextFile, cssFile: sTextFile.Replace("xml", "css"));

            sTextFile = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_VAR").Replace("xml", "txt");
            sHTML = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "CK_VAR").Replace("xml", "html");

            String tempText = File.ReadAllText(sTextFile);

            sTemp += "<style>";
            sTemp += "html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            sTemp += "body{background-color:transparent;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";

            // In the checking layout the result image is hidden, but its src is still set below
            // from sParameters[2].
            if (sParameters[1] == "Check") {
                sTemp += "#pos_CK_logoResult{display:none !important;}";
            }


            if (sDOM != null) {
                sTemp += "#" + sDOM + "{border:1px dotted red !important;}";
                sTemp += "." + sDOM + "{border:1px dotted red !important;}";
                sTemp += sDOM + "{border:1px dotted red !important;}";
            }

            sTemp += "</style>";

            // Only the chosen side of each conditional is read. A Check call reads indices 1, 2,
            // 5, 6 and 7, so an array of length 8 is enough. A decision call reads 1, 2, 5, 8 and
            // 9 and needs length 10. Both images come from common/images paths resolved by
            // cRun.GetFullPath, not from start.xml.
            tempText = tempText
                    .Replace("<style></style>", sTemp)
                    .Replace("<span id='txt_CK_info'></span>", "<span id='txt_CK_info'>" + (sParameters[1] == "Check" ? sParameters[6] : sParameters[8]) + "</span>")
                    .Replace("<span id='txt_CK_textReview'></span>", "<span id='txt_CK_textReview'>" + (sParameters[5]) + "</span>")
                    .Replace("<span id='txt_CK_textDescript'></span>", "<span id='txt_CK_textDescript'>" + (sParameters[1] == "Check" ? sParameters[7] : sParameters[9]) + "</span>")
                    .Replace("<img id='img_CK_logoVAR'></img>", "<img id='img_CK_logoVAR' src='" + cRun.File2Uri(cRun.GetFullPath("common/images/VAR_CK.png")) + "'></img>")
                    .Replace("<img id='img_CK_logoResult'></img>", "<img id='img_CK_logoResult' src='" + (sParameters[2] == "positive" ? cRun.File2Uri(cRun.GetFullPath("common/images/EventsOK_64.png")) : cRun.File2Uri(cRun.GetFullPath("common/images/EventsStop_64.png"))) + "'></img>");



            // No lock check: a file held elsewhere throws, and the page is not loaded.
            using (StreamWriter sw = new StreamWriter(sHTML)) {
                sw.Write(tempText);
            }

            // Loads into the dynamicHTML01 slot, like the other overlays.
            cG.f_MAIN.ExecuteJS_CK("CK_VAR", "loadHTML('dynamicHTML01','http://sb7localhost/CK_VAR.html');");
        }
    }
}
