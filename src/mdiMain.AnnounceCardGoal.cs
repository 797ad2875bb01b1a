/*
 * Builds the announcement, penalty card and goal pages for the HTML board by filling placeholders
 * in a text template and then loading the result. Each of the three methods follows the same
 * order: stop media, hide f_BoardMedia, derive the .xml layout path under common/vizrt/current,
 * pass it with its .css sibling to cRun.CreateCssFromXml, choose the background video from
 * sParameters[3], read the .txt template, build a style block, replace the placeholders, write the
 * .html sibling and hand its full path to f_BoardHtml.LoadPage. They share the opacity value in
 * cG.iBackVideoOpacity, the config.xml and start.xml readers in cRun, and a positional layout of
 * sParameters. A non-null sDOM adds a red dotted border to any element whose id, class or tag name
 * equals it. The announcement method also builds one of several SVG text effects chosen by
 * sParameters[1], styled from the matching DRAW_SVG_ section of config.xml.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace waterBoard7
{
    public partial class mdiMain : Form
    {
        #region +++ ReWriteHTML  ++++
        /// <summary>
        /// Builds the announcement page. Index 1 of sParameters picks the text style, 2 holds the
        /// text, 3 the background choice, 4 the team logo and 5 the sponsor logo.
        /// </summary>
        public void ReWriteHTML4Announce(string sDOM = null, string[] sParameters = null)
        {

            String htmPath = string.Empty;
            String styleContent = string.Empty;
            string backMedia = string.Empty;
            string scriptContent = string.Empty;
            string htmlContent = string.Empty;
            string stylePart = string.Empty;
            string startScript = string.Empty;

            // Only the SVG styles use these three values, and each SVG case reassigns m_textSize,
            // so the starting value of 24 never reaches the page.
            int rowCount = 0;
            int m_textSize = 24;
            int t_textSize = 24;

            // Playback is stopped and f_BoardMedia hidden before any file is read or written for
            // the new page.
            StopMedia();
            f_BoardMedia.Hide();

            // This block only writes the parameters to the console. The rest of the method reads
            // sParameters[1] through sParameters[5], so the array needs at least six entries.
            if (sParameters != null)
            {
                for (int i = 0; i < sParameters.Length; i++)
                {
                    Console.WriteLine($"Parameter [{i}] = {sParameters[i]}");
                }
            }
            else
            {
                // sParameters null ise yapılacak işlem
                Console.WriteLine("sParameters boş veya null.");
            }


            htmPath = @"common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Announce");
            cRun.CreateCssFromXml(htmPath, htmPath.Replace("xml", "css"));
            #region AnnouncePath
            // With 'SelectedFile' the AnnouncePath value from config.xml is used as stored. With
            // 'Color.Black' the video source is left empty over the #000 body background. Any
            // other value falls back to the board's BackVideoFile from start.xml, turned into a
            // URI by File2Uri.
            switch (sParameters[3])
            {
                case "SelectedFile":
                    backMedia = cRun.ReadXML("config.xml", "CONFIG", "BACK", "AnnouncePath");
                    break;
                case "Color.Black":
                    backMedia = string.Empty;
                    break;
                default:
                    backMedia = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));
                    break;
            }
            #endregion
            #region DefaultHtml
            // The .txt file is the template read here, and the .html file is the page written at
            // the end. Both sit in the same folder as the .xml file.
            var htmFile = htmPath.Replace("xml", "txt");
            var htmSave = htmPath.Replace("xml", "html");
            // If the .txt template is missing, File.ReadAllText throws, so no page is written or
            // loaded.
            var htmText = File.ReadAllText(htmFile);

            styleContent += @"<style>";
            styleContent += @"html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            styleContent += @"body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            // The opacity is the setting divided by ten. Example: 7 gives 0.7 and 10 gives 1. The
            // comma replacement keeps the CSS valid under cultures that format 0.7 as "0,7".
            styleContent += @"#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + (cG.iBackVideoOpacity / 10.0).ToString("0.#").Replace(",", ".") + "}";

            // Example: sDOM "txt_infoText" yields the selectors #txt_infoText, .txt_infoText and
            // txt_infoText. The !important flag lets the border win over the template's own
            // non-important rules.
            if (sDOM != null)
            {
                styleContent += @"#" + sDOM + "{border:1px dotted red !important;}";
                styleContent += @"." + sDOM + "{border:1px dotted red !important;}";
                styleContent += @"" + sDOM + "{border:1px dotted red !important;}";
            }


            styleContent += @"</style>";

            #endregion

            // Fills htmlContent and, for the SVG styles, stylePart. Standart leaves stylePart
            // empty. An unknown style leaves both empty, so @html and @style are replaced with
            // nothing.
            switch (sParameters[1])
            {
                case "Standart":
                    // Only Environment.NewLine sequences become <br>, which is "\r\n" on Windows.
                    // A bare "\n" stays in the markup, and HTML renders it as a space.
                    htmlContent = "<span id='txt_infoText'>" + sParameters[2].Replace(System.Environment.NewLine, "<br>") + "</span>";
                    break;
                case "Gradient":
                    rowCount = 0;
                    // The font size comes from the style's config section when it parses to a
                    // positive integer. Example: "40" gives 40, while "abc", "0", "-5" or a
                    // missing key give 32.
                    m_textSize = int.TryParse(cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-size"), out t_textSize) && t_textSize > 0 ? t_textSize : 32;
                    // The row count is the number of "\n"-separated parts. Example: "A\nB\nC"
                    // gives 3. A trailing newline adds an empty row, so "A\n" gives 2. Missing or
                    // empty text counts as one row.
                    if (sParameters.Length > 2 && !String.IsNullOrEmpty(sParameters[2]))
                    {
                        rowCount = sParameters[2].Split('\n').Length;
                    }
                    else
                    {
                        rowCount = 1;
                    }
                    // Three or more rows shrink the font to two thirds using integer division.
                    // Example: 32 becomes 21 and 40 becomes 26.
                    if (rowCount > 2) m_textSize = m_textSize * 2 / 3;

                    // The viewBox spans the board resolution from cG.iWidth and cG.iHeight, so
                    // x='50%' with text-anchor='middle' centres each row horizontally.
                    htmlContent = "<div class='content'><svg viewBox='0 0 " + cG.iWidth.ToString() + " " + cG.iHeight.ToString() + "'>";
                    htmlContent += "<defs>";
                    // rotate(90) makes the gradient run top to bottom. Each stop's offset rises by
                    // 1 over 5 seconds and repeats, moving the colours along the text. Color01 and
                    // Color02 have no fallback here, and the last stop colour is fixed.
                    htmlContent += "<linearGradient id='gradient' gradientTransform='rotate(90)'>";
                    htmlContent += "<stop offset='0%' stop-color='" + cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color01") + "'>";
                    htmlContent += "<animate attributeName='offset' from='0' to='1' dur='5s' repeatCount='indefinite' />";
                    htmlContent += "</stop>";
                    htmlContent += "<stop offset='50%' stop-color='" + cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color02") + "'>";
                    htmlContent += "<animate attributeName='offset' from='0.5' to='1.5' dur='5s' repeatCount='indefinite' />";
                    htmlContent += "</stop>";
                    htmlContent += "<stop offset='100%' stop-color='#6b60e0'>";
                    htmlContent += "<animate attributeName='offset' from='1' to='2' dur='5s' repeatCount='indefinite' />";
                    htmlContent += "</stop>";
                    htmlContent += "</linearGradient>";
                    htmlContent += "</defs>";

                    // Each row becomes its own <text> inside a symbol, and the <use> after the
                    // loop draws that symbol once.
                    htmlContent += "<symbol id='s-text'>";
                    for (int i = 0; i < rowCount; i++)
                    {
                        // Rows are centred around 50%, one font-size number apart, with integer
                        // division. Example: 2 rows at size 32 give y = 34 and 66. 3 rows at size
                        // 21 give 50 - 21 = 29, then 50 and 71.
                        int y = 50 - ((rowCount - 1) * m_textSize / 2) + i * m_textSize;
                        htmlContent += string.Format("<text text-anchor='middle' x='50%' y='{0}%' fill='url(#gradient)'>{1}</text>", y, sParameters[2].Split('\n')[i]);
                    }
                    htmlContent += "</symbol>";
                    htmlContent += "<use xlink:href='#s-text' class='text'></use>";
                    htmlContent += "</svg></div>";

                    stylePart += "<style>";
                    stylePart += ".content {";
                    // Each ?? default applies only when ReadXML returns null. An empty value from
                    // config.xml is written as is, for example "font-family:;".
                    stylePart += "font-family:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-family") ?? "Segoe UI") + ";";
                    stylePart += "font-size:" + m_textSize.ToString() + "vh;";
                    stylePart += "font-weight:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-weight") ?? "bold") + ";";
                    stylePart += "position: relative;";
                    // The "bottom" value is used as an upward shift. Example: 12 gives top:-12vh,
                    // which lifts the content by 12% of the viewport height.
                    stylePart += "top:-" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "bottom") ?? "12") + "vh;";
                    stylePart += "text-shadow:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "text-shadow") ?? "none") + ";";
                    stylePart += "text-stroke:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "text-stroke") ?? "none") + ";";
                    stylePart += "}</style>";
                    break;
                case "Shape":
                    rowCount = 0;
                    // The config section is DRAW_SVG_ plus the style name, here DRAW_SVG_Shape, so
                    // each style keeps its own settings. The row count and font size rules match
                    // the Gradient case.
                    m_textSize = int.TryParse(cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-size"), out t_textSize) && t_textSize > 0 ? t_textSize : 32;
                    if (sParameters.Length > 2 && !String.IsNullOrEmpty(sParameters[2]))
                    {
                        rowCount = sParameters[2].Split('\n').Length;
                    }
                    else
                    {
                        rowCount = 1;
                    }
                    if (rowCount > 2) m_textSize = m_textSize * 2 / 3;

                    htmlContent = "<div class='content'><svg viewBox='0 0 " + cG.iWidth.ToString() + " " + cG.iHeight.ToString() + "'>";

                    // In this style the text rows form a clip path instead of being drawn. Only
                    // the parts of the rectangles below that fall inside the letters are visible.
                    htmlContent += "<clipPath id='cp-text'>";
                    for (int i = 0; i < rowCount; i++)
                    {
                        int y = 50 - ((rowCount - 1) * m_textSize / 2) + i * m_textSize;
                        htmlContent += string.Format("<text class='text-line' text-anchor='middle' x='50%' y='{0}%'>{1}</text>", y, sParameters[2].Split('\n')[i]);
                    }
                    // Both groups use the same clip. The first holds one full-size rectangle with
                    // the shadow classes, and the second holds five rectangles from 100% down to
                    // 20% wide, coloured by the nth-child rules in stylePart.
                    htmlContent += "</clipPath><g clip-path='url(#cp-text)' class='shadow'>";
                    htmlContent += "<rect width = '100%' height='100%' class='anim-shape anim-shape-shadow'></rect>";
                    htmlContent += "</g>";
                    htmlContent += "<g clip-path='url(#cp-text)' class='colortext'>";
                    htmlContent += "<rect width='100%' height='100%' class='anim-shape'></rect>";
                    htmlContent += "<rect width='80%' height='100%' class='anim-shape'></rect>";
                    htmlContent += "<rect width='60%' height='100%' class='anim-shape'></rect>";
                    htmlContent += "<rect width='40%' height='100%' class='anim-shape'></rect>";
                    htmlContent += "<rect width='20%' height='100%' class='anim-shape'></rect>";
                    htmlContent += "</g>";
                    htmlContent += "<use xlink: href='#s-text' class='text-transparent'></use>";
                    htmlContent += "</div>";

                    // The linked stylesheet is resolved relative to the written page. Example:
                    // Announce/Shape.css becomes common/vizrt/current/Announce/Shape.css. The
                    // inline rules follow the link.
                    stylePart = "<link href='Announce/Shape.css' rel='stylesheet' />";
                    stylePart += "<style>";
                    stylePart += ".content {";
                    stylePart += "font-family:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-family") ?? "Segoe UI") + ";";
                    stylePart += "font-size:" + m_textSize.ToString() + "vh;";
                    stylePart += "font-weight:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-weight") ?? "bold") + ";";
                    stylePart += "position: relative;";
                    stylePart += "top:-" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "bottom") ?? "12") + "vh;";
                    stylePart += "text-shadow:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "text-shadow") ?? "none") + ";";
                    stylePart += "text-stroke:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "text-stroke") ?? "none") + ";";
                    stylePart += "}";
                    // nth-child counts the rectangles inside the colortext group, so Color01 fills
                    // the 100% rectangle and Color05 the 20% one. Each colour has its own default
                    // for a missing key.
                    stylePart += ".colortext .anim-shape:nth-child(1) {fill:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color01") ?? "#F2385A") + ";}";
                    stylePart += ".colortext .anim-shape:nth-child(2) {fill:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color02") ?? "#F5A503") + ";}";
                    stylePart += ".colortext .anim-shape:nth-child(3) {fill:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color03") ?? "#E9F1DF") + ";}";
                    stylePart += ".colortext .anim-shape:nth-child(4) {fill:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color04") ?? "#56D9CD") + ";}";
                    stylePart += ".colortext .anim-shape:nth-child(5) {fill:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color05") ?? "#3AA1BF") + ";}";
                    stylePart += "</style>";
                    break;
                case "Stripe-H":
                    rowCount = 0;
                    m_textSize = int.TryParse(cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-size"), out t_textSize) && t_textSize > 0 ? t_textSize : 32;
                    if (sParameters.Length > 2 && !String.IsNullOrEmpty(sParameters[2]))
                    {
                        rowCount = sParameters[2].Split('\n').Length;
                    }
                    else
                    {
                        rowCount = 1;
                    }
                    if (rowCount > 2) m_textSize = m_textSize * 2 / 3;

                    htmlContent = "<div class='content'><svg viewBox='0 0 " + cG.iWidth.ToString() + " " + cG.iHeight.ToString() + "'>";
                    htmlContent += "<defs>";
                    // One 40 by 40 tile holds two horizontal bands, each 20 units high, in Color01
                    // and Color02. userSpaceOnUse measures the tile in viewBox units instead of
                    // relative to each text element.
                    htmlContent += "<pattern id='stripes' patternUnits='userSpaceOnUse' width='40' height='40'>";
                    htmlContent += "<rect width='40' height='20' fill='" + cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color01") + "'></rect>";
                    htmlContent += "<rect y='20' width='40' height='20' fill='" + cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color02") + "'></rect>";
                    htmlContent += "</pattern>";
                    // The translation ends at 0,40, which is exactly one tile height and so
                    // matches the pattern's period.
                    htmlContent += "<animateTransform ";
                    htmlContent += "xlink: href='#stripes'";
                    htmlContent += "attributeName='patternTransform'";
                    htmlContent += "type='translate'";
                    htmlContent += "from='0,0'";
                    htmlContent += "to='0,40'";
                    htmlContent += "dur='1s'";
                    htmlContent += "repeatCount='indefinite'";
                    htmlContent += "/>";
                    htmlContent += "</defs>";

                    htmlContent += "<symbol id='s-text'>";
                    for (int i = 0; i < rowCount; i++)
                    {
                        int y = 50 - ((rowCount - 1) * m_textSize / 2) + i * m_textSize;
                        htmlContent += string.Format("<text text-anchor='middle' x='50%' y='{0}%' fill='url(#stripes)'>{1}</text>", y, sParameters[2].Split('\n')[i]);
                    }
                    htmlContent += "</symbol>";
                    htmlContent += "<use xlink:href='#s-text' class='text'></use>";
                    htmlContent += "</svg></div>";

                    stylePart = "<link href='Announce/Stripe.css' rel='stylesheet' />";
                    stylePart += "<style>";
                    stylePart += ".content {";
                    stylePart += "font-family: " + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-family") ?? "Segoe UI") + ";";
                    stylePart += "font-size: " + m_textSize.ToString() + "vh;";
                    stylePart += "font-weight:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-weight") ?? "bold") + ";";
                    stylePart += "position: relative;";
                    stylePart += "top:-" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "bottom") ?? "12") + "vh;";
                    stylePart += "text-shadow:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "text-shadow") ?? "none") + ";";
                    stylePart += "text-stroke:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "text-stroke") ?? "none") + ";";
                    stylePart += "}</style>";
                    break;
                case "Stripe-V":
                    rowCount = 0;
                    m_textSize = int.TryParse(cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-size"), out t_textSize) && t_textSize > 0 ? t_textSize : 32;
                    if (sParameters.Length > 2 && !String.IsNullOrEmpty(sParameters[2]))
                    {
                        rowCount = sParameters[2].Split('\n').Length;
                    }
                    else
                    {
                        rowCount = 1;
                    }
                    if (rowCount > 2) m_textSize = m_textSize * 2 / 3;

                    htmlContent = "<div class='content'><svg viewBox='0 0 " + cG.iWidth.ToString() + " " + cG.iHeight.ToString() + "'>";
                    htmlContent += "<defs>";
                    // This is the Stripe-H layout turned vertical: two bands, each 20 units wide,
                    // in a 40 by 40 tile. The translation below runs along x by one tile width.
                    htmlContent += "<pattern id='stripes' patternUnits='userSpaceOnUse' width='40' height='40'>";
                    htmlContent += "<rect width='20' height='40' fill='" + cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color01") + "'></rect>";
                    htmlContent += "<rect x='20' width='20' height='40' fill='" + cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color02") + "'></rect>";
                    htmlContent += "</pattern>";
                    htmlContent += "<animateTransform ";
                    htmlContent += "xlink: href='#stripes'";
                    htmlContent += "attributeName='patternTransform'";
                    htmlContent += "type='translate'";
                    htmlContent += "from='0,0'";
                    htmlContent += "to='40,0'";
                    htmlContent += "dur='1s'";
                    htmlContent += "repeatCount='indefinite'";
                    htmlContent += "/>";
                    htmlContent += "</defs>";

                    htmlContent += "<symbol id='s-text'>";
                    for (int i = 0; i < rowCount; i++)
                    {
                        int y = 50 - ((rowCount - 1) * m_textSize / 2) + i * m_textSize;
                        htmlContent += string.Format("<text text-anchor='middle' x='50%' y='{0}%' fill='url(#stripes)'>{1}</text>", y, sParameters[2].Split('\n')[i]);
                    }
                    htmlContent += "</symbol>";
                    htmlContent += "<use xlink:href='#s-text' class='text'></use>";
                    htmlContent += "</svg></div>";

                    stylePart = "<link href='Announce/Stripe.css' rel='stylesheet' />";
                    stylePart += "<style>";
                    stylePart += ".content {";
                    stylePart += "font-family: " + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-family") ?? "Segoe UI") + ";";
                    stylePart += "font-size: " + m_textSize.ToString() + "vh;";
                    stylePart += "font-weight:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-weight") ?? "bold") + ";";
                    stylePart += "position: relative;";
                    stylePart += "top:-" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "bottom") ?? "12") + "vh;";
                    stylePart += "text-shadow:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "text-shadow") ?? "none") + ";";
                    stylePart += "text-stroke:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "text-stroke") ?? "none") + ";";
                    stylePart += "}</style>";
                    break;
                case "Stroke":
                    rowCount = 0;
                    m_textSize = int.TryParse(cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-size"), out t_textSize) && t_textSize > 0 ? t_textSize : 32;
                    if (sParameters.Length > 2 && !String.IsNullOrEmpty(sParameters[2]))
                    {
                        rowCount = sParameters[2].Split('\n').Length;
                    }
                    else
                    {
                        rowCount = 1;
                    }
                    if (rowCount > 2) m_textSize = m_textSize * 2 / 3;

                    htmlContent = "<div class='content'><svg viewBox='0 0 " + cG.iWidth.ToString() + " " + cG.iHeight.ToString() + "'>";
                    // The text is defined once, with no fill or stroke in the markup. Stroke
                    // colours and width come only from stylePart.
                    htmlContent += "<symbol id='s-text'>";
                    for (int i = 0; i < rowCount; i++)
                    {
                        int y = 50 - ((rowCount - 1) * m_textSize / 2) + i * m_textSize;
                        htmlContent += string.Format("<text text-anchor='middle' x='50%' y='{0}%'>{1}</text>", y, sParameters[2].Split('\n')[i]);
                    }
                    htmlContent += "</symbol>";

                    // Five identical copies of the symbol are stacked so that each one can receive
                    // its own stroke colour from the nth-child rules.
                    htmlContent += "<use xlink:href='#s-text' class='text'></use>";
                    htmlContent += "<use xlink:href='#s-text' class='text'></use>";
                    htmlContent += "<use xlink:href='#s-text' class='text'></use>";
                    htmlContent += "<use xlink:href='#s-text' class='text'></use>";
                    htmlContent += "<use xlink:href='#s-text' class='text'></use>";
                    htmlContent += "</svg></div>";

                    stylePart = "<link href='Announce/Stroke.css' rel='stylesheet' />";
                    stylePart += "<style>";
                    stylePart += ".content {";
                    stylePart += "font-family:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-family") ?? "Segoe UI") + ";";
                    stylePart += "font-size:" + m_textSize.ToString() + "vh;";
                    stylePart += "font-weight:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "font-weight") ?? "bold") + ";";
                    stylePart += "position: relative;";
                    stylePart += "top:-" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "bottom") ?? "12") + "vh;";
                    stylePart += "text-shadow:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "text-shadow") ?? "none") + ";";
                    stylePart += "}";
                    // In this style the text-stroke key sets the SVG stroke-width in vh,
                    // defaulting to 2. In the other styles it is written as a text-stroke
                    // property.
                    stylePart += ".text {stroke-width:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "text-stroke") ?? "2") + "vh;}";
                    // The symbol is the svg's first child, so the five copies are children 2 to 6.
                    // The first copy gets Color02, the fourth gets Color05, and the fifth (child
                    // 6, matching 5n+1 with n=1) gets Color01.
                    stylePart += ".text:nth-child(5n + 1) {stroke:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color01") ?? "#F2385A") + ";}";
                    stylePart += ".text:nth-child(5n + 2) {stroke:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color02") ?? "#F5A503") + ";}";
                    stylePart += ".text:nth-child(5n + 3) {stroke:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color03") ?? "#E9F1DF") + ";}";
                    stylePart += ".text:nth-child(5n + 4) {stroke:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color04") ?? "#56D9CD") + ";}";
                    stylePart += ".text:nth-child(5n + 5) {stroke:" + (cRun.ReadXML("config.xml", "CONFIG", "DRAW_SVG_" + sParameters[1], "Color05") ?? "#3AA1BF") + ";}";
                    stylePart += "</style>";
                    break;
                default:
                    break;
            }

            // Each Replace needs the template text to match exactly, including quotes and spacing,
            // and a placeholder that is absent is left unchanged without error. Index 4 fills both
            // the team logo and its ghost copy. @script and @startscript are replaced with empty
            // strings in this method.
            htmText = htmText
                .Replace("<style></style>", styleContent)
                .Replace("<img id='img_logoSponsor'></img>", @"<img id='img_logoSponsor' src='" + cRun.File2Uri(sParameters[5]) + "'></img>")
                .Replace("<img id='img_logoTeam'></img>", @"<img id='img_logoTeam' src='" + cRun.File2Uri(sParameters[4]) + "'></img>")
                .Replace("<img id='img_logoTeamGhost'></img>", @"<img id='img_logoTeamGhost' src='" + cRun.File2Uri(sParameters[4]) + "'></img>")
                .Replace("@style", stylePart) 
                .Replace("@script", scriptContent)
                .Replace("@html", htmlContent)
                .Replace("@startscript", startScript)
                .Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + backMedia + @"' type='video/mp4'></video>");

            // StreamWriter overwrites any earlier page using UTF-8. Disposing it at the end of the
            // using block flushes the text, and that must happen before LoadPage reads the file.
            using (StreamWriter outputFile = new StreamWriter(htmSave))
            {
                outputFile.Write(htmText);
            }
            // The loaded path is rebuilt from htmPath and names the same file as htmSave, expanded
            // to a full path by GetFullPath.
            f_BoardHtml.LoadPage(cRun.GetFullPath(htmPath.Replace("xml", "html")));
        }

        /// <summary>
        /// Builds the penalty card page. Index 1 is the title, 2 the team name, 3 the background
        /// choice, 4 the player number, 5 the player name, 7 the card image, 8 the animation row
        /// image and 9 the sponsor logo. Indices 10 and 11 give the team logo and the player
        /// image.
        /// </summary>
        public void ReWriteHTML4Card(string sDOM = null, string[] sParameters = null)
        {
            String htmPath = string.Empty;
            String styleContent = string.Empty;
            string backMedia = string.Empty;
            StopMedia();
            f_BoardMedia.Hide();

            // Uses the same derivation as the announcement page, which gives
            // common/vizrt/current/Card.xml and its .txt, .html and .css siblings.
            htmPath = @"common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Card");
            cRun.CreateCssFromXml(htmPath, htmPath.Replace("xml", "css"));
            #region AnnouncePath
            // Offers the same three background choices as the announcement page, except that
            // SelectedFile reads CardPath.
            switch (sParameters[3])
            {
                case "SelectedFile":
                    backMedia = cRun.ReadXML("config.xml", "CONFIG", "BACK", "CardPath");
                    break;
                case "Color.Black":
                    backMedia = string.Empty;
                    break;
                default:
                    backMedia = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));
                    break;
            }
            #endregion

            #region "DefaultHTML"
            var htmFile = htmPath.Replace("xml", "txt");
            var htmSave = htmPath.Replace("xml", "html");
            var htmText = File.ReadAllText(htmFile);

            //CARD DEFAULT STYLE
            styleContent += "<style>";
            styleContent += @"html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            styleContent += @"body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            // The opacity is built as on the announcement page: the setting divided by ten, with a
            // dot as the decimal separator.
            styleContent += "#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + (cG.iBackVideoOpacity / 10.0).ToString("0.#").Replace(",", ".") + "}";
            // Card and goal pages also style the middle layer so its image is absolutely placed at
            // full width and height.
            styleContent += @"#middle_fill {position: absolute;left: 0;left: 0;min-height: 100%;min-width: 100%;}";
            styleContent += @"#middle_layer_image {width: 100%;height:100%;position: absolute;}";
            // Marks the sDOM element by id, class and tag name, as on the announcement page.
            if (sDOM != null)
            {
                styleContent += @"#" + sDOM + "{border:1px dotted red !important;}";
                styleContent += @"." + sDOM + "{border:1px dotted red !important;}";
                styleContent += @"" + sDOM + "{border:1px dotted red !important;}";
            }
            styleContent += @"</style>";

            // The highest index read is sParameters[11], so the array needs at least twelve
            // entries. Image paths go through File2Uri, while text values are inserted as is.
            htmText = htmText
                .Replace("<style></style>", styleContent)
                .Replace("<span id='txt_title'></span>", "<span id='txt_title'>" + sParameters[1] + "</span>")
                .Replace("<span id='txt_nameTeam'></span>", "<span id='txt_nameTeam'>" + sParameters[2] + "</span>")
                .Replace("<span id='txt_numberPlayer'></span>", "<span id='txt_numberPlayer'>" + sParameters[4] + "</span>")
                .Replace("<span id='txt_namePlayer'></span>", "<span id='txt_namePlayer'>" + sParameters[5] + "</span>")
                .Replace("<img id='img_Card'></img>", @"<img id='img_Card' src='" + cRun.File2Uri(sParameters[7]) + "'></img>")
                .Replace("<img id='img_animationRow'></img>", @"<img id='img_animationRow' src='" + cRun.File2Uri(sParameters[8]) + "'></img>")
                .Replace("<img id='img_logoTeam'></img>", @"<img id='img_logoTeam' src='" + cRun.File2Uri(sParameters[10]) + "'></img>")
                .Replace("<img id='img_logoSponsor'></img>", @"<img id='img_logoSponsor' src='" + cRun.File2Uri(sParameters[9]) + "'></img>")
                .Replace("<img id='img_imagePlayer'></img>", @"<img id='img_imagePlayer' src='" + cRun.File2Uri(sParameters[11]) + "'></img>")
             .Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + backMedia + "' type='video/mp4'></video>");
            // The page must be fully written and flushed before LoadPage below opens it.
            using (StreamWriter outputFile = new StreamWriter(htmSave))
            {
                outputFile.Write(htmText);
            }
            f_BoardHtml.LoadPage(cRun.GetFullPath(htmPath.Replace("xml", "html")));
            #endregion
        }

        /// <summary>
        /// Builds the goal page with the same index layout as the card, plus index 6 for the goal
        /// minute. Index 12 switches the goal animation.
        /// </summary>
        public void ReWriteHTML4Goal(string sDOM = null, string[] sParameters = null)
        {
            String htmPath = string.Empty;
            String styleContent = string.Empty;


            string backMedia = string.Empty;
            StopMedia();
            f_BoardMedia.Hide();

            // Gives common/vizrt/current/Goal.xml and its sibling files, derived in the same way
            // as for the other pages.
            htmPath = @"common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", "Goal");
            cRun.CreateCssFromXml(htmPath, htmPath.Replace("xml", "css"));
            #region AnnouncePath
            // Offers the same background choices, except that SelectedFile reads GoalPath.
            switch (sParameters[3])
            {
                case "SelectedFile":
                    backMedia = cRun.ReadXML("config.xml", "CONFIG", "BACK", "GoalPath");
                    break;
                case "Color.Black":
                    backMedia = string.Empty;
                    break;
                default:
                    backMedia = cRun.File2Uri(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "BackVideoFile"));
                    break;
            }
            #endregion
            #region "DefaultHTML"
            var htmFile = htmPath.Replace("xml", "txt");
            var htmSave = htmPath.Replace("xml", "html");
            var htmText = File.ReadAllText(htmFile);

            //GOAL DEFAULT STYLE
            styleContent += "<style>";
            styleContent += @"html {padding: 0; margin: 0; height: 100%; width: 100%;}";
            styleContent += @"body{background-color:#000;margin: 0px; padding: 0px; width:100%;height:100%; overflow: hidden; position: relative;}";
            // The opacity is built as in the other methods, so 7 becomes 0.7.
            styleContent += "#back_fill {position: absolute;top: 0;overflow: hidden;z-index: -1; opacity: " + (cG.iBackVideoOpacity / 10.0).ToString("0.#").Replace(",", ".") + "}";
            styleContent += @"#middle_fill {position: absolute;left: 0;left: 0;min-height: 100%;min-width: 100%;}";
            styleContent += @"#middle_layer_image {width: 100%;height:100%;position: absolute;}";
            // The .ball rules make an absolutely placed element whose image is clipped to a circle
            // by border-radius 50%.
            styleContent += @".ball {position: absolute;border-radius: 50%;opacity: 1;overflow: hidden;}";
            styleContent += @".ball img {width: 100%;height: 100%;border-radius: 50%;}";
            if (sDOM != null)
            {
                styleContent += @"#" + sDOM + "{border:1px dotted red !important;}";
                styleContent += @"." + sDOM + "{border:1px dotted red !important;}";
                styleContent += @"" + sDOM + "{border:1px dotted red !important;}";
            }
            styleContent += @"</style>";

            // Unlike the announcement page, the team logo from index 10 fills both the logo and its
            // ghost copy.
            htmText = htmText
                .Replace("<style></style>", styleContent)
                .Replace("<span id='txt_title'></span>", "<span id='txt_title'>" + sParameters[1] + "</span>")
                .Replace("<span id='txt_nameTeam'></span>", "<span id='txt_nameTeam'>" + sParameters[2] + "</span>")
                .Replace("<span id='txt_goalMinute'></span>", "<span id='txt_goalMinute'>" + sParameters[6] + "</span>")
                .Replace("<span id='txt_numberPlayer'></span>", "<span id='txt_numberPlayer'>" + sParameters[4] + "</span>")
                .Replace("<span id='txt_namePlayer'></span>", "<span id='txt_namePlayer'>" + sParameters[5] + "</span>")
                .Replace("<img id='img_Goal'></img>", @"<img id='img_Goal' src='" + cRun.File2Uri(sParameters[7]) + "'></img>")
                .Replace("<img id='img_animationRow'></img>", @"<img id='img_animationRow' src='" + cRun.File2Uri(sParameters[8]) + "'></img>")
                .Replace("<img id='img_logoTeam'></img>", @"<img id='img_logoTeam' src='" + cRun.File2Uri(sParameters[10]) + "'></img>")
                .Replace("<img id='img_logoTeamGhost'></img>", @"<img id='img_logoTeamGhost' src='" + cRun.File2Uri(sParameters[10]) + "'></img>")
                .Replace("<img id='img_logoSponsor'></img>", @"<img id='img_logoSponsor' src='" + cRun.File2Uri(sParameters[9]) + "'></img>")
                .Replace("<img id='img_imagePlayer'></img>", @"<img id='img_imagePlayer' src='" + cRun.File2Uri(sParameters[11]) + "'></img>")
             .Replace("<video id='back_layer_video'></video>", "<video id='back_layer_video' preload width = '800' height='450' autoplay loop muted><source id='mp4' src='" + backMedia + @"' type='video/mp4'></video>")
             .Replace("_img_ball_.png", cRun.File2Uri(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "common/images/Goal_256.png")));

            // Index 12 is compared case-sensitively against "false" and "False" only, and a match
            // removes the animateGoal(); call text from the page. Any other value, including
            // "FALSE", keeps it. The goal page reads up to sParameters[12], so it needs at least
            // thirteen entries.
            if (sParameters[12] == "false" || sParameters[12] == "False")
            {
                htmText = htmText.Replace("animateGoal();", string.Empty);
            }

            // The page is written and flushed before loading, as in the other two methods, and
            // this includes the ball image URI built from common/images/Goal_256.png under the
            // application base directory.
            using (StreamWriter outputFile = new StreamWriter(htmSave))
            {
                outputFile.Write(htmText);
            }
            // Loads the page just written, using the full path of the .html sibling of htmPath.
            f_BoardHtml.LoadPage(cRun.GetFullPath(htmPath.Replace("xml", "html")));
            #endregion
        }


        #endregion
    }
}
