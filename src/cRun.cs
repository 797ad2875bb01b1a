using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using waterBoard7.forms;

namespace waterBoard7
{
    /// <summary>
    /// Shared helpers every screen calls: XML settings files, design XML to CSS, paths, images,
    /// dialogs, value conversions and the licence interface (device id, hash, USB drives, run
    /// date). Paths are relative to the working directory unless they are rooted.
    /// </summary>
    internal static class cRun
    {
        #region XML FILES

        /// <summary>
        /// Text of root/element/sub. An empty sub reads the element's own text. Null when the file,
        /// the root, the element or the sub is missing, or the file can't be read.
        /// </summary>
        public static string ReadXML(string file, string root, string element, string sub)
        {
            try
            {
                if (string.IsNullOrEmpty(file) || !File.Exists(file)) return null;
                XDocument doc = XDocument.Load(file);
                XElement el = doc.Element(root)?.Element(element);
                if (el == null) return null;
                if (string.IsNullOrEmpty(sub)) return el.Value;
                return el.Element(sub)?.Value;
            }
            catch (Exception ex)
            {
                Console.WriteLine("ReadXML (" + file + "): " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Sets the text of root/element/sub, creating the file (with its root), the element and
        /// the sub when missing. An empty sub sets the element's own text; its attributes stay.
        /// </summary>
        public static void UpdateXML(string file, string root, string element, string sub, string value)
        {
            try
            {
                XDocument doc = LoadOrCreate(file, root);
                if (doc == null) return;
                XElement xRoot = doc.Root;
                XElement el = xRoot.Element(element);
                if (el == null)
                {
                    el = new XElement(element);
                    xRoot.Add(el);
                }
                if (string.IsNullOrEmpty(sub))
                {
                    el.Value = value ?? string.Empty;
                }
                else
                {
                    XElement xSub = el.Element(sub);
                    if (xSub == null)
                    {
                        xSub = new XElement(sub);
                        el.Add(xSub);
                    }
                    xSub.Value = value ?? string.Empty;
                }
                doc.Save(file);
            }
            catch (Exception ex)
            {
                Console.WriteLine("UpdateXML (" + file + "): " + ex.Message);
            }
        }

        /// <summary>
        /// Inserts or renames &lt;Design Guid=".." Type=".."&gt;name&lt;/Design&gt; keyed by Guid. A
        /// renamed entry keeps its Type and other attributes.
        /// </summary>
        public static void UpdateXMLDataList(string file, string root, string guid, string type, string name)
        {
            try
            {
                if (string.IsNullOrEmpty(guid)) return;
                XDocument doc = LoadOrCreate(file, root);
                if (doc == null) return;
                XElement design = doc.Root.Elements("Design").FirstOrDefault(x => (string)x.Attribute("Guid") == guid);
                if (design == null)
                {
                    doc.Root.Add(new XElement("Design", new XAttribute("Guid", guid), new XAttribute("Type", type ?? string.Empty), name ?? string.Empty));
                }
                else
                {
                    design.Value = name ?? string.Empty;
                }
                doc.Save(file);
            }
            catch (Exception ex)
            {
                Console.WriteLine("UpdateXMLDataList (" + file + "): " + ex.Message);
            }
        }

        // Loads the file, or a new document with the root when the file is missing. Null when
        // the file exists but holds another root, so it is never overwritten.
        private static XDocument LoadOrCreate(string file, string root)
        {
            if (File.Exists(file))
            {
                XDocument doc = XDocument.Load(file);
                if (doc.Root == null) doc.Add(new XElement(root));
                if (doc.Root.Name.LocalName != root)
                {
                    Console.WriteLine(file + ": root is not " + root);
                    return null;
                }
                return doc;
            }
            string sDir = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(sDir)) Directory.CreateDirectory(sDir);
            return new XDocument(new XElement(root));
        }

        /// <summary>
        /// Writes start.xml with every section the program reads and the defaults of Program.cs.
        /// Run stays empty: no run date is recorded, so no licence is accepted on its strength.
        /// </summary>
        public static void CreateStartXml()
        {
            XDocument doc = new XDocument(
                new XElement("SETTINGS",
                    new XElement("BOARD",
                        new XElement("Lang", "EN"),
                        new XElement("DisplayMode", "St"),
                        new XElement("ScoreSeperator", string.Empty),
                        new XElement("PenaltyConfig", "20;20;0;0;0;0;#2"),
                        new XElement("EndPenaltyOnGoal", "1"),
                        new XElement("StopTimerOnGoal", "1"),
                        new XElement("Mode", "0"),
                        new XElement("IconSize", "64"),
                        new XElement("Top", "0"),
                        new XElement("Left", "0"),
                        new XElement("Width", "1000"),
                        new XElement("Height", "450"),
                        new XElement("BackVideoOpacity", "6"),
                        new XElement("ImagePlayDuration", "5"),
                        new XElement("Run", string.Empty),
                        new XElement("BackVideoFile", string.Empty),
                        new XElement("MiddleImageFile", string.Empty),
                        new XElement("LogoHome", string.Empty),
                        new XElement("LogoGuest", string.Empty),
                        new XElement("LogoBoard", string.Empty),
                        new XElement("LogoVAR", string.Empty),
                        new XElement("LogoSponsor", string.Empty),
                        // team colours as in frmCInfo's designer (home FFED00/043673, guest 00239C/white)
                        new XElement("Color11", "#FFED00"),
                        new XElement("Color12", "#043673"),
                        new XElement("Color21", "#00239C"),
                        new XElement("Color22", "#FFFFFF"),
                        new XElement("UseUSBDongle", "False")),
                    new XElement("LICENSE",
                        new XElement("Name", "waterBoard 7"),
                        new XElement("Web", "vendor-site.example"),
                        new XElement("WebLink", "www.vendor-site.example"),
                        new XElement("Email", "contact@vendor-site.example"),
                        new XElement("MaxResolution", (1920 * 20).ToString())),
                    // Sp has no entry: its designs are listed and applied as St, and a missing
                    // CURRENT/Sp falls back to the St default in Program.LoadInitValues.
                    new XElement("CURRENT",
                        new XElement("St", "3E5CBD5FBD984FEE"),
                        new XElement("Ad", "A72F3ACADACE4FA0"),
                        new XElement("CK", "2A359B3F0F2C4F76")),
                    new XElement("PERIOD",
                        new XElement("Timeout", "60"),
                        new XElement("UseTimeout", "true"),
                        new XElement("ShotClock", "30"),
                        new XElement("UseShotClock", "true"),
                        new XElement("P1", "8"),
                        new XElement("P2", "8"),
                        new XElement("P3", "8"),
                        new XElement("P4", "8")),
                    new XElement("MEDIAPLAYER",
                        new XElement("DisplayMode", "Stretch"),
                        new XElement("Volume", "Off")),
                    new XElement("Sp",
                        new XElement("Location", "Bottom"),
                        new XElement("Height", "32"),
                        new XElement("Start", "Slide")),
                    // An empty UseGPU keeps what the licence model set.
                    new XElement("GPU",
                        new XElement("UseGPU", string.Empty)),
                    new XElement("REMOTE",
                        new XElement("PIN", "123456"),
                        new XElement("Open", "false")),
                    new XElement("CK",
                        new XElement("KeyColor", "Transparent"),
                        new XElement("DisplayMode", "Stretch"),
                        new XElement("Start", string.Empty)),
                    new XElement("Ad",
                        new XElement("DisplayMode", "Stretch"),
                        new XElement("Start", string.Empty),
                        new XElement("Banner01Start", "Slide"),
                        new XElement("Banner02Start", "Slide")),
                    new XElement("NDI",
                        new XElement("SenderName", "Wp7_NDI"))));
            doc.Save("start.xml");
        }

        /// <summary>
        /// The &lt;License&gt;&lt;Key&gt; text of a licence file; "" when the file or key is missing.
        /// </summary>
        public static string LoadTextBox(string path)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path)) return string.Empty;
                return XDocument.Load(path).Element("License")?.Element("Key")?.Value.Trim() ?? string.Empty;
            }
            catch (Exception ex)
            {
                Console.WriteLine("LoadTextBox (" + path + "): " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// The entries after &lt;Group Tag=groupTag&gt; up to the next Group, each as its
        /// attributes. Empty when the file or group is missing.
        /// </summary>
        public static List<Dictionary<string, string>> GetPlayerList(string xmlPath, string groupTag)
        {
            List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
            try
            {
                if (string.IsNullOrEmpty(xmlPath) || !File.Exists(xmlPath)) return list;
                XDocument doc = XDocument.Load(xmlPath);
                if (doc.Root == null) return list;
                bool bInGroup = false;
                foreach (XElement el in doc.Root.Elements())
                {
                    if (el.Name.LocalName == "Group")
                    {
                        if (bInGroup) break;
                        bInGroup = (string)el.Attribute("Tag") == groupTag;
                    }
                    else if (bInGroup)
                    {
                        Dictionary<string, string> item = new Dictionary<string, string>();
                        foreach (XAttribute a in el.Attributes()) item[a.Name.LocalName] = a.Value;
                        list.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("GetPlayerList (" + xmlPath + "): " + ex.Message);
            }
            return list;
        }

        #endregion

        #region DESIGN XML TO CSS

        /// <summary>
        /// Writes one CSS rule per &lt;pos&gt;/&lt;style&gt; of every &lt;dom&gt;: "#id", or ".id" for
        /// class="true" and ids starting with ".". Each child element is a property.
        /// </summary>
        public static void CreateCssFromXml(string xmlFile, string cssFile)
        {
            try
            {
                if (string.IsNullOrEmpty(xmlFile) || !File.Exists(xmlFile)) return;
                XDocument doc = XDocument.Load(xmlFile);
                StringBuilder sb = new StringBuilder();
                foreach (XElement dom in doc.Descendants("dom"))
                {
                    foreach (XElement rule in dom.Elements().Where(x => x.Name.LocalName == "pos" || x.Name.LocalName == "style"))
                    {
                        string sId = ((string)rule.Attribute("id") ?? string.Empty).Trim();
                        if (sId == string.Empty) continue;
                        bool bClass = string.Equals((string)rule.Attribute("class"), "true", StringComparison.OrdinalIgnoreCase) || sId.StartsWith(".");
                        string sSelector = bClass ? "." + sId.TrimStart('.') : "#" + sId.TrimStart('#');
                        sb.AppendLine(sSelector + " {");
                        foreach (XElement prop in rule.Elements())
                        {
                            sb.AppendLine("    " + prop.Name.LocalName + ": " + prop.Value.Trim() + ";");
                        }
                        sb.AppendLine("}");
                    }
                }
                string sDir = Path.GetDirectoryName(cssFile);
                if (!string.IsNullOrEmpty(sDir)) Directory.CreateDirectory(sDir);
                File.WriteAllText(cssFile, sb.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine("CreateCssFromXml (" + xmlFile + "): " + ex.Message);
            }
        }

        /// <summary>
        /// True when the dom with this id has a pos or style whose display is "none".
        /// </summary>
        public static bool CheckDisplayNone(XDocument doc, string domId)
        {
            XElement dom = doc?.Descendants("dom").FirstOrDefault(d => (string)d.Attribute("id") == domId);
            if (dom == null) return false;
            return dom.Elements()
                .Where(x => x.Name.LocalName == "pos" || x.Name.LocalName == "style")
                .Any(x => string.Equals(x.Element("display")?.Value.Trim(), "none", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Cleans a CSS property name or value typed into the design grid: trimmed, without the
        /// characters that would end a declaration or rule. "" means the row is skipped.
        /// </summary>
        public static string CheckValue(string value)
        {
            if (value == null) return string.Empty;
            string s = Regex.Replace(value, @"[;{}\r\n\t]", " ");
            return Regex.Replace(s, @"\s{2,}", " ").Trim();
        }

        /// <summary>
        /// Appends a viewport unit to a unitless number: vw for horizontal properties (padding,
        /// left, right, width, margin), vh for the others (line-height, font-size, top, ...).
        /// Values with units, text and empty values pass through.
        /// </summary>
        public static string AutoAppendVwVh(string cssProp, string value)
        {
            if (value == null) return string.Empty;
            string s = value.Trim();
            if (!Regex.IsMatch(s, @"^[+-]?(\d+(\.\d*)?|\.\d+)$")) return value;
            switch ((cssProp ?? string.Empty).Trim().ToLowerInvariant())
            {
                case "padding":
                case "left":
                case "right":
                case "width":
                case "margin":
                    return s + "vw";
                default:
                    return s + "vh";
            }
        }

        #endregion

        #region PATHS AND DESIGNS

        // Under Mono on Linux a backslash is not a separator; the code's paths mix both.
        private static string NormalizePath(string path)
        {
            return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
        }

        /// <summary>
        /// A file: URI for an img/video src. Null or empty gives ""; URIs pass through.
        /// </summary>
        public static string File2Uri(string path)
        {
            if (string.IsNullOrEmpty(path)) return string.Empty;
            if (Regex.IsMatch(path, @"^(file|https?|about|data):", RegexOptions.IgnoreCase)) return path;
            try
            {
                return new Uri(Path.GetFullPath(NormalizePath(path))).AbsoluteUri;
            }
            catch (Exception)
            {
                return path;
            }
        }

        /// <summary>
        /// An absolute file:/// URI for Navigate; "about:blank" (and other URIs) pass through.
        /// </summary>
        public static string GetFullPath(string relPath)
        {
            if (string.IsNullOrEmpty(relPath)) return "about:blank";
            return File2Uri(relPath);
        }

        /// <summary>
        /// A new id of 16 upper-case hex characters, the form of the built-in design ids.
        /// </summary>
        public static string GetGuid4Path()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant();
        }

        /// <summary>
        /// Copies a design folder with its subfolders, overwriting. bApplyStored false: currentDir →
        /// storageDir (keeps the active board's state); bApplyStored true: storageDir → currentDir
        /// (applies a stored design). A file that can't be copied, e.g. one held open by a
        /// board, is skipped.
        /// </summary>
        public static void CopyCurrent(string currentDir, string storageDir, bool bApplyStored)
        {
            try
            {
                string sSource = NormalizePath(bApplyStored ? storageDir : currentDir);
                string sTarget = NormalizePath(bApplyStored ? currentDir : storageDir);
                if (!Directory.Exists(sSource)) return;
                CopyFolder(sSource, sTarget);
            }
            catch (Exception ex)
            {
                Console.WriteLine("CopyCurrent: " + ex.Message);
            }
        }

        private static void CopyFolder(string sSource, string sTarget, bool bSubfolders = true)
        {
            Directory.CreateDirectory(sTarget);
            foreach (string sFile in Directory.GetFiles(sSource))
            {
                try
                {
                    File.Copy(sFile, Path.Combine(sTarget, Path.GetFileName(sFile)), true);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("CopyCurrent: " + ex.Message);
                }
            }
            foreach (string sDir in bSubfolders ? Directory.GetDirectories(sSource) : new string[0])
            {
                CopyFolder(sDir, Path.Combine(sTarget, Path.GetFileName(sDir)));
            }
        }

        /// <summary>
        /// Saves the current design state to the active board's storage folder, as the start-up
        /// does.
        /// </summary>
        public static void SaveCurrentDesign()
        {
            CopyCurrent("common/vizrt/current", "common/vizrt/storage/@BOARD".Replace("@BOARD", cG.sDisplayType ?? "St"), false);
        }

        /// <summary>
        /// Brings a display type's pages into current: the set saved in storage/&lt;type&gt; where
        /// there is one (its files and the subfolders current has; storage/CK's design folders
        /// stay), else the type's design as frmPreviewDesign applies it (CK: its storage/CK/&lt;guid&gt;
        /// folder; the others: storage/&lt;guid&gt;.xml as Game.xml on storage/Game.txt).
        /// </summary>
        public static void LoadCurrentDesign(string sType, string sGuid)
        {
            try
            {
                string sCurrent = NormalizePath("common/vizrt/current");
                string sStorage = NormalizePath("common/vizrt/storage/" + sType);
                if (File.Exists(Path.Combine(sStorage, "Game.xml")))
                {
                    CopyFolder(sStorage, sCurrent, false);
                    foreach (string sDir in Directory.GetDirectories(sCurrent))
                        CopyCurrent(sDir, Path.Combine(sStorage, Path.GetFileName(sDir)), true);
                }
                else if (sType == "CK")
                    CopyCurrent(sCurrent, sStorage + "/" + sGuid, true);
                else if (File.Exists(NormalizePath("common/vizrt/storage/" + sGuid + ".xml")))
                {
                    File.Copy(NormalizePath("common/vizrt/storage/" + sGuid + ".xml"), Path.Combine(sCurrent, "Game.xml"), true);
                    // The page the preview draws every non-CK design on (a CK set brings its own).
                    File.Copy(NormalizePath("common/vizrt/storage/Game.txt"), Path.Combine(sCurrent, "Game.txt"), true);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("LoadCurrentDesign: " + ex.Message);
            }
        }

        public static string EnsureDriveLetterEndsWithSlash(string driveLetter)
        {
            if (string.IsNullOrEmpty(driveLetter)) return driveLetter ?? string.Empty;
            if (driveLetter.EndsWith("\\") || driveLetter.EndsWith("/")) return driveLetter;
            return driveLetter + Path.DirectorySeparatorChar;
        }

        #endregion

        #region UI HELPERS

        /// <summary>
        /// The image of a file, read through a memory copy so the file is not kept locked. Null
        /// for a missing or unreadable file.
        /// </summary>
        public static Image GetImage(string path)
        {
            try
            {
                if (string.IsNullOrEmpty(path)) return null;
                path = NormalizePath(path);
                if (!File.Exists(path)) return null;
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
                using (Image img = Image.FromStream(ms))
                {
                    return new Bitmap(img);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("GetImage (" + path + "): " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Shows the file as the box's BackgroundImage at the given opacity (1 = opaque); a
        /// missing file clears it.
        /// </summary>
        public static void LoadImageToPictureBox(PictureBox pb, string path, float opacity)
        {
            if (pb == null) return;
            Image img = GetImage(path);
            if (img == null || opacity >= 1f)
            {
                pb.BackgroundImage = img;
                return;
            }
            ShowTransparent(pb, img, opacity);
            img.Dispose();
        }

        /// <summary>
        /// Shows the image as the box's BackgroundImage drawn at the given opacity.
        /// </summary>
        public static void ShowTransparent(PictureBox pb, Image img, float opacity)
        {
            if (pb == null) return;
            if (img == null)
            {
                pb.BackgroundImage = null;
                return;
            }
            Bitmap bmp = new Bitmap(img.Width, img.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            using (ImageAttributes attr = new ImageAttributes())
            {
                ColorMatrix matrix = new ColorMatrix { Matrix33 = Math.Max(0f, Math.Min(1f, opacity)) };
                attr.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attr);
            }
            pb.BackgroundImage = bmp;
        }

        /// <summary>
        /// The caption cut (with "...") to fit maxWidth pixels in the button's font. The button is
        /// sized to the caption, so the callers can lay the buttons out by their widths.
        /// </summary>
        public static string GetTruncatedText(string text, Button ctl, int maxWidth)
        {
            string s = text ?? string.Empty;
            if (ctl == null) return s;
            const int iPadding = 24;
            int iAvailable = Math.Max(0, maxWidth - iPadding);
            int iWidth = TextRenderer.MeasureText(s, ctl.Font).Width;
            if (iWidth > iAvailable)
            {
                string sCut = s;
                while (sCut.Length > 0 && TextRenderer.MeasureText(sCut.TrimEnd() + "...", ctl.Font).Width > iAvailable)
                {
                    sCut = sCut.Substring(0, sCut.Length - 1);
                }
                s = sCut.TrimEnd() + "...";
                iWidth = TextRenderer.MeasureText(s, ctl.Font).Width;
            }
            ctl.Width = Math.Min(maxWidth, iWidth + iPadding);
            return s;
        }

        /// <summary>
        /// The shared dark grid style. Callers set their own selection mode, header height and
        /// column styles afterwards.
        /// </summary>
        public static void PaintDataGrid(DataGridView dgv)
        {
            if (dgv == null) return;
            dgv.EnableHeadersVisualStyles = false;
            dgv.BorderStyle = BorderStyle.None;
            dgv.BackgroundColor = Color.FromArgb(37, 37, 37);
            dgv.GridColor = Color.FromArgb(91, 92, 93);
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.RowHeadersVisible = false;
            dgv.MultiSelect = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.DefaultCellStyle.BackColor = Color.FromArgb(37, 37, 37);
            dgv.DefaultCellStyle.ForeColor = Color.White;
            dgv.DefaultCellStyle.SelectionBackColor = Color.Gainsboro;
            dgv.DefaultCellStyle.SelectionForeColor = Color.Red;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.White;
            dgv.RowHeadersDefaultCellStyle.BackColor = Color.Black;
            dgv.RowHeadersDefaultCellStyle.ForeColor = Color.White;
        }

        /// <summary>
        /// Rebuilds the board after a logo, timeout or settings change: the board windows take the
        /// new position and size, and the board page is written again.
        /// </summary>
        public static void RedrawBoard()
        {
            if (cG.f_MAIN == null || cG.f_MAIN.IsDisposed) return;
            cG.f_MAIN.ResizeBoards();
            cG.f_MAIN.ReWriteHTML(null, null);
        }

        /// <summary>
        /// Shows frmDialog modally over the main window; "OK" (Yes) or "Cancel".
        /// </summary>
        public static string Message(string title, string msg, Color back, Color fore, bool yesNo = false)
        {
            using (frmDialog frm = new frmDialog(title, msg, back, fore, yesNo))
            {
                PlaceDialog(frm);
                frm.ShowDialog();
                return frm.ReturnValue;
            }
        }

        /// <summary>
        /// Shows frmDialogInput modally over the main window; the text typed, or "Cancel".
        /// </summary>
        public static string InputBox(string title, string msg, Color back, Color fore)
        {
            using (frmDialogInput frm = new frmDialogInput(title, msg, back, fore))
            {
                PlaceDialog(frm);
                frm.ShowDialog();
                return frm.ReturnValue;
            }
        }

        // The dialogs are borderless overlays with a manual start position: they cover the main
        // window, or sit in the middle of the screen when it isn't shown.
        private static void PlaceDialog(Form frm)
        {
            if (cG.f_MAIN != null && !cG.f_MAIN.IsDisposed && cG.f_MAIN.Visible && cG.f_MAIN.WindowState != FormWindowState.Minimized)
            {
                frm.Bounds = cG.f_MAIN.Bounds;
            }
            else
            {
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                frm.Location = new Point(area.Left + (area.Width - frm.Width) / 2, area.Top + (area.Height - frm.Height) / 2);
            }
        }

        /// <summary>
        /// The notice an unlicensed user gets from a control that needs a licence.
        /// </summary>
        public static void Required()
        {
            Message(
                ReadXML("common/xml/lang.xml", "LANG", "Warning", cG.sLang) ?? "Warning",
                ReadXML("common/xml/lang.xml", "LANG", "LicenseRequired", cG.sLang) ?? "This function needs a valid licence. The program runs in demo mode.",
                Color.Crimson, Color.White, false);
        }

        #endregion

        #region VALUES

        /// <summary>
        /// The leading number of a string ("12.5px" → 12.5); 0 when there is none.
        /// </summary>
        public static double Val(string value)
        {
            if (string.IsNullOrEmpty(value)) return 0;
            Match m = Regex.Match(value, @"^\s*[+-]?(\d+(\.\d*)?|\.\d+)");
            if (!m.Success) return 0;
            return double.TryParse(m.Value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0;
        }

        /// <summary>
        /// 120 → "02:00". Negative values give "00:00".
        /// </summary>
        public static string SecondsToMMSS(int seconds)
        {
            if (seconds < 0) seconds = 0;
            return string.Format("{0:00}:{1:00}", seconds / 60, seconds % 60);
        }

        /// <summary>
        /// The event image for a picE0X code, relative to the program folder.
        /// </summary>
        public static string ConvertpicE0X2Img(string code)
        {
            string sSize = cG.iIconSize.ToString();
            switch (code)
            {
                case "picE01": return "common/images/EventsGoal_" + sSize + ".png";
                case "picE02": return "common/images/EventsOwnGoal_" + sSize + ".png";
                case "picE03": return "common/images/EventsPenaltyGoal_" + sSize + ".png";
                case "picE04": return "common/images/EventsPenaltyMissed_" + sSize + ".png";
                case "picE05": return "common/images/Events_InOut_64.png";
                case "picE06": return "common/images/EventsYellow_" + sSize + ".png";
                case "picE07": return "common/images/EventsYellowRed_" + sSize + ".png";
                case "picE08": return "common/images/EventsRed_" + sSize + ".png";
                default: return "common/images/Blank.png";
            }
        }

        /// <summary>
        /// Reads the banner's time field. "{00:00}" / "{00:00:00}": the system clock ("00:00" or
        /// "00:00:00", seconds shown with the second form). "{HH:mm}" / "{HH:mm:ss}": the time
        /// left until the next time the clock shows that time, as "HH:mm:ss" for the countdown.
        /// Anything else is plain text: (text, false, true).
        /// </summary>
        public static (string, bool, bool) CalculateTimeDifference(string text)
        {
            string s = (text ?? string.Empty).Trim();
            Match m = Regex.Match(s, @"^\{\s*(\d{1,2}):(\d{2})(?::(\d{2}))?\s*\}$");
            if (!m.Success) return (text ?? string.Empty, false, true);

            int iH = int.Parse(m.Groups[1].Value);
            int iM = int.Parse(m.Groups[2].Value);
            bool bSeconds = m.Groups[3].Success;
            int iS = bSeconds ? int.Parse(m.Groups[3].Value) : 0;
            if (iH > 23 || iM > 59 || iS > 59) return (text, false, true);

            if (iH == 0 && iM == 0 && iS == 0)
            {
                return (bSeconds ? "00:00:00" : "00:00", bSeconds, false);
            }

            DateTime now = DateTime.Now;
            DateTime target = now.Date.Add(new TimeSpan(iH, iM, iS));
            if (target <= now) target = target.AddDays(1);
            TimeSpan left = target - now;
            string sLeft = string.Format("{0:00}:{1:00}:{2:00}", (int)left.TotalHours, left.Minutes, left.Seconds);
            return (sLeft, bSeconds, false);
        }

        #endregion

        #region LICENCE INTERFACE

        private static readonly string[] RunDateFormats = { "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd" };

        private static bool TryReadRunDate(string runDate, out DateTime date)
        {
            date = DateTime.MinValue;
            if (string.IsNullOrWhiteSpace(runDate)) return false;
            return DateTime.TryParseExact(runDate.Trim(), RunDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        /// <summary>
        /// True (reject) unless a readable run date lies before the expiry date.
        /// </summary>
        public static bool CheckRunDate(string runDate, DateTime expireDate)
        {
            if (!TryReadRunDate(runDate, out DateTime date)) return true;
            return date >= expireDate;
        }

        /// <summary>
        /// One line for the licence information.
        /// </summary>
        public static string CheckRunDateResult(string runDate, DateTime expireDate)
        {
            if (!TryReadRunDate(runDate, out DateTime date)) return "Run Date: not readable";
            return "Run Date: " + date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
                + (CheckRunDate(runDate, expireDate) ? " (expired)" : " (valid)");
        }

        /// <summary>
        /// SHA-256 of the UTF-8 text as 64 upper-case hex characters; null counts as "".
        /// </summary>
        public static string CreateHash(string input)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(input ?? string.Empty));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash) sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// This computer's id: 12 hex characters of the hash of the processor id and board serial
        /// (WMI), or, where WMI can't be read (Mono), of the machine name and OS data.
        /// </summary>
        public static string CreateDeviceID()
        {
            string sRaw = string.Empty;
            try
            {
                sRaw = ReadWmiDeviceData();
            }
            catch (Exception ex)
            {
                Console.WriteLine("CreateDeviceID: WMI not available (" + ex.Message + ")");
            }
            if (string.IsNullOrWhiteSpace(sRaw))
            {
                sRaw = Environment.MachineName + "|" + Environment.OSVersion.Platform + "|" + Environment.ProcessorCount + "|" + (Environment.Is64BitOperatingSystem ? "64" : "32");
            }
            return CreateHash(sRaw).Substring(0, 12);
        }

        // Kept apart so that a missing System.Management under Mono fails inside the caller's try.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ReadWmiDeviceData()
        {
            StringBuilder sb = new StringBuilder();
            using (var searcher = new System.Management.ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor"))
            {
                foreach (var mo in searcher.Get()) sb.Append(mo["ProcessorId"]?.ToString().Trim());
            }
            using (var searcher = new System.Management.ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BaseBoard"))
            {
                foreach (var mo in searcher.Get()) sb.Append("|" + mo["SerialNumber"]?.ToString().Trim());
            }
            return sb.ToString();
        }

        public class USBDriveInfo
        {
            public string DeviceID { get; set; } = string.Empty;
            public string SerialNumber { get; set; } = string.Empty;
            public string DriveLetter { get; set; } = string.Empty;
            public string VolumeLabel { get; set; } = string.Empty;
        }

        /// <summary>
        /// The removable drives that are ready. Device id and serial come from WMI where it can be
        /// read; otherwise they stay empty. Never null.
        /// </summary>
        public static List<USBDriveInfo> GetUSBDrives()
        {
            List<USBDriveInfo> list = new List<USBDriveInfo>();
            Dictionary<string, (string, string)> wmi = new Dictionary<string, (string, string)>(StringComparer.OrdinalIgnoreCase);
            try
            {
                wmi = ReadWmiUsbDisks();
            }
            catch (Exception ex)
            {
                Console.WriteLine("GetUSBDrives: WMI not available (" + ex.Message + ")");
            }
            try
            {
                foreach (DriveInfo d in DriveInfo.GetDrives())
                {
                    try
                    {
                        if (d.DriveType != DriveType.Removable || !d.IsReady) continue;
                        USBDriveInfo info = new USBDriveInfo { DriveLetter = d.Name };
                        try { info.VolumeLabel = d.VolumeLabel ?? string.Empty; } catch (Exception) { }
                        if (wmi.TryGetValue(d.Name.TrimEnd('\\', '/'), out var ids))
                        {
                            info.DeviceID = ids.Item1 ?? string.Empty;
                            info.SerialNumber = ids.Item2 ?? string.Empty;
                        }
                        list.Add(info);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("GetUSBDrives: " + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("GetUSBDrives: " + ex.Message);
            }
            return list;
        }

        // Logical disk ("E:") → (PNP device id, serial) of the USB disk drives.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Dictionary<string, (string, string)> ReadWmiUsbDisks()
        {
            var result = new Dictionary<string, (string, string)>(StringComparer.OrdinalIgnoreCase);
            using (var drives = new System.Management.ManagementObjectSearcher("SELECT DeviceID, PNPDeviceID, SerialNumber FROM Win32_DiskDrive WHERE InterfaceType='USB'"))
            {
                foreach (System.Management.ManagementObject drive in drives.Get())
                {
                    string sPnp = drive["PNPDeviceID"]?.ToString() ?? string.Empty;
                    string sSerial = drive["SerialNumber"]?.ToString().Trim() ?? string.Empty;
                    string sQuery = "ASSOCIATORS OF {Win32_DiskDrive.DeviceID='" + drive["DeviceID"] + "'} WHERE AssocClass = Win32_DiskDriveToDiskPartition";
                    using (var partitions = new System.Management.ManagementObjectSearcher(sQuery))
                    {
                        foreach (System.Management.ManagementObject partition in partitions.Get())
                        {
                            string sQuery2 = "ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + partition["DeviceID"] + "'} WHERE AssocClass = Win32_LogicalDiskToPartition";
                            using (var disks = new System.Management.ManagementObjectSearcher(sQuery2))
                            {
                                foreach (System.Management.ManagementObject disk in disks.Get())
                                {
                                    result[disk["DeviceID"]?.ToString() ?? string.Empty] = (sPnp, sSerial);
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        #endregion
    }
}
