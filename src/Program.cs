/*
 * Starts the WinForms scoreboard app: it sets global defaults on cG, looks for a license first on
 * USB drives and then in the working folder, overlays settings from start.xml, and then runs the
 * splash form. The order matters: license checks set the resolution cap and GPU flag,
 * LoadInitValues may then overwrite the GPU flag, and only after both are the board size clamped
 * and the main form built. Every setting is shared through static fields on cG rather than passed
 * between methods.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Collections.Generic;

namespace waterBoard7
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            // Fonts are installed before any form is created, so the intro and later forms can use
            // them.
            cFonts.InstallFonts();

            try
            {
                // A failure to create or show the intro form is only logged, and startup carries
                // on without it.
                cG.f_Intro = new frmIntro();
                cG.f_Intro.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine("f_Intro açılırken hata: " + ex.Message + "\n");
            }

            // DEFAULT
            cG.iPeriod = 1;
            // These defaults apply when nothing later replaces them; LoadInitValues overwrites
            // most of them from start.xml or with its own fallbacks.
            cG.iPN = 999;
            cG.iP1 = 8;
            cG.iP2 = 8;
            cG.iP3 = 8;
            cG.iP4 = 8;
            cG.iMaxResolution = 1920 * 20;
            cG.sHTMLType = "Game";
            cG.iMaxWidth = 184;
            cG.iIconSize = 64;
            cG.sMediaDisplayMode = "Stretch";
            cG.iMediaVolume = 0;
            cG.iUseGPU = 0;
            cG.iEndPenaltyOnGoal = 1;
            cG.iStopTimerOnGoal = 1;
            // When start.xml exists or is created, LoadInitValues recomputes this from the penalty
            // configuration, so this value does not last.
            cG.iPlayersInPenaltyMax = 2;
            // bekleme 60 saniye
            cG.iTO = 60;
            cG.bTO = true;
            // 30 saniyelik çalışma
            cG.iSC = 30;
            cG.bSC = true;
            // maça başla 1. periyot
            cG.iMode = 0;
            // ceza vuruşu ayarları
            cG.sPenaltyConfig = "20;20;0;0;0;0;2";

            // License detection runs before the settings are read, so that the UseGPU setting in
            // start.xml can override the GPU flag derived from the license.
            InitializeComponent();
            LoadInitValues();
            // Width and height from start.xml are capped by the resolution limit, which at this
            // point may come from a license.
            if (cG.iWidth > cG.iMaxResolution) cG.iWidth = cG.iMaxResolution;
            if (cG.iHeight > cG.iMaxResolution) cG.iHeight = cG.iMaxResolution;

            // With neither a USB nor a local license accepted, the cap is set back to the default
            // here, after the clamp above has already been applied.
            if (cG.sSb_Path != "/")
            {
                if (cG.sCp_Path != "/") cG.iMaxResolution = 1920 * 20;
            }

            cG.f_MAIN = new mdiMain();
            // Application.Run with a form ends the message loop when that form closes, so the
            // splash form controls the app's lifetime, while mdiMain is only constructed here.
            System.Windows.Forms.Application.Run(new frmSplash());
        }

        /// <summary>
        /// Only when LoadUSBDrives has not accepted a USB license does this check water7License.xml
        /// in the working folder, matched against the device ID from CreateDeviceID. Model digits
        /// give the flags: for model 93, 3 &gt; 0 and 93 is odd, so GPU is 1, and 3 &gt; 1, so EMP
        /// is 1; for 92, GPU is 0 and EMP is 1. If the expiry text does not parse, a fixed fallback
        /// date is used. When CheckRunDate returns true, sCp_Path is cleared and the license is
        /// dropped.
        /// </summary>
        public static void InitializeComponent()
        {
            cG.sPC_ID = cRun.CreateDeviceID();
            LoadUSBDrives();
            #region LICENSE PROCESS
            if (cG.sSb_Path != "/")
            {
                string sLicense = cRun.LoadTextBox("water7License.xml");
                if (!string.IsNullOrEmpty(sLicense))
                {
                    var (cpuId, maxWidth, expireDate, model) = cG.DecodeLicenseKey(sLicense);
                    string sC = cG.sPC_ID;


                    if (model.ToString().StartsWith("9") && cpuId == sC)
                    {
                        cG.sCp_Path = "/";
                        cG.sLicenseKey = sLicense;
                        cG.iUseGPU = model % 10 > 0 && model % 2 == 1 ? 1 : 0;
                        cG.iUseEMP = model % 10 > 1 ? 1 : 0;
                        cG.iMaxResolution = int.TryParse(maxWidth.ToString(), out int mW) ? mW : 0;
                        cG.iModel = int.TryParse(model.ToString(), out int m) ? m : 0;
                        if (DateTime.TryParseExact(
                            expireDate,
                            "yyyy-MM-dd",
                            System.Globalization.CultureInfo.InvariantCulture,
                            System.Globalization.DateTimeStyles.None,
                            out DateTime result))
                        {
                            cG.dExpireDate = result;
                        }
                        else
                        {
                            cG.dExpireDate = DateTime.ParseExact(
                                "2028-01-01",
                                "yyyy-MM-dd",
                                System.Globalization.CultureInfo.InvariantCulture
                            );
                        }
                        if (cRun.CheckRunDate(cG.Decrypt(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Run")), cG.dExpireDate))
                        {
                            cG.sCp_Path = string.Empty;
                            return;
                        }
                        Console.WriteLine("CPU ID: " + cpuId);
                        Console.WriteLine("Max Resolution: " + (maxWidth));
                        Console.WriteLine("Expire Date: " + (expireDate));
                        Console.WriteLine($"Model: {model}");
                    }
                    else
                    {
                        // Eğer CP yolu setleniyorsa ve CPU key uyumlu değilse reset
                        if (cG.sCp_Path != "/")
                        {
                            cG.sCp_Path = string.Empty;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Scans each USB drive for water7License.xml and accepts the first license whose ID equals
        /// "U" plus the first 11 characters of the hash of that drive's serial number, and whose
        /// model text starts with "9".
        /// </summary>
        private static void LoadUSBDrives()
        {
            List<cRun.USBDriveInfo> usbDrives = cRun.GetUSBDrives();
            foreach (var drive in usbDrives)
            {
                if (!string.IsNullOrEmpty(drive.DriveLetter))
                {
                    string sDriveLetter = cRun.EnsureDriveLetterEndsWithSlash(drive.DriveLetter);
                    string sFilePath = Path.Combine(sDriveLetter, "water7License.xml");
                    string sLicense = cRun.LoadTextBox(sFilePath);
                    if (!string.IsNullOrEmpty(sLicense))
                    {
                        var (cpuId, maxWidth, expireDate, model) = cG.DecodeLicenseKey(sLicense);
                        // Substring(0, 11) needs CreateHash to return at least 11 characters, or
                        // it throws.
                        string sU = "U" + cRun.CreateHash(drive.SerialNumber).Substring(0, 11);

                        if (model.ToString().StartsWith("9") && cpuId == sU)  // Kayıtlı serial number'a göre kontrol

                        {
                            cG.sSb_Path = "/";
                            cG.sLicenseKey = sLicense;
                            cG.sUSB_ID = sU;
                            cG.iUseGPU = model % 10 > 0 && model % 2 == 1 ? 1 : 0;
                            cG.iUseEMP = model % 10 > 1 ? 1 : 0;
                            cG.iMaxResolution = int.TryParse(maxWidth.ToString(), out int mW) ? mW : 0;
                            cG.iModel = int.TryParse(model.ToString(), out int m) ? m : 0;
                            if (DateTime.TryParseExact(
                                expireDate,
                                "yyyy-MM-dd",
                                System.Globalization.CultureInfo.InvariantCulture,
                                System.Globalization.DateTimeStyles.None,
                                out DateTime result))
                            {
                                cG.dExpireDate = result;
                            }
                            else
                            {
                                cG.dExpireDate = DateTime.ParseExact(
                                    "2028-01-01",
                                    "yyyy-MM-dd",
                                    System.Globalization.CultureInfo.InvariantCulture
                                );
                            }

                            // CheckRunDate compares the decrypted Run value from start.xml with
                            // the expiry date; a true result clears the USB flag and leaves the
                            // method.
                            if (cRun.CheckRunDate(cG.Decrypt(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Run")), cG.dExpireDate))
                            {
                                cG.sSb_Path = string.Empty;
                                return;
                            }
                            Console.WriteLine("USB ID: " + cpuId);
                            Console.WriteLine("Max Resolution: " + (maxWidth));
                            Console.WriteLine("Expire Date: " + (expireDate));
                            Console.WriteLine($"Model: {model}");
                            // Only the first matching drive counts; later drives are not examined.
                            break;
                        }
                    }
                }
            }
            // Anything other than an accepted license leaves sSb_Path empty, and
            // InitializeComponent then falls back to the local license file.
            if (cG.sSb_Path != "/")
            {
                cG.sSb_Path = string.Empty;
            }
        }


        /// <summary>
        /// Reads start.xml into cG, using a hard-coded default whenever an element is missing or
        /// fails to parse. When the file is absent, it creates one and calls itself again to read
        /// it.
        /// </summary>
        public static void LoadInitValues()
        {
            if (File.Exists("start.xml"))
            {
                XDocument xDoc = XDocument.Load("start.xml");

                cG.sLang = xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("Lang")?.Value ?? "EN";
                cG.sDisplayType = xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("DisplayMode")?.Value ?? "St";
                cG.sAppName = xDoc.Element("SETTINGS")?.Element("LICENSE")?.Element("Name")?.Value ?? "waterBoard 7";
                cG.sAppWebName = xDoc.Element("SETTINGS")?.Element("LICENSE")?.Element("Web")?.Value ?? "vendor-site.example";
                cG.sAppWebNameLink = xDoc.Element("SETTINGS")?.Element("LICENSE")?.Element("WebLink")?.Value ?? "www.vendor-site.example";
                cG.sAppEmail = xDoc.Element("SETTINGS")?.Element("LICENSE")?.Element("Email")?.Value ?? "contact@vendor-site.example";
                cG.sScoreSeperator = xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("ScoreSeperator")?.Value ?? string.Empty;
                // The element name comes from sDisplayType, so the DisplayMode line above must run
                // first.
                cG.Guid_Current = xDoc.Element("SETTINGS")?.Element("CURRENT")?.Element(cG.sDisplayType)?.Value ?? "3E5CBD5FBD984FEE";
                cG.sMediaDisplayMode = xDoc.Element("SETTINGS")?.Element("MEDIAPLAYER")?.Element("DisplayMode")?.Value ?? "Stretch";

                // This fallback ends in "#2", while Main's default ends in "2"; both give 2 after
                // the '#' is trimmed below.
                cG.sPenaltyConfig = xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("PenaltyConfig")?.Value ?? "20;20;0;0;0;0;#2";
                cG.iEndPenaltyOnGoal = int.TryParse(xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("EndPenaltyOnGoal")?.Value, out int iEPOG) ? iEPOG : 1;
                cG.iStopTimerOnGoal = int.TryParse(xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("StopTimerOnGoal")?.Value, out int iSTOG) ? iSTOG : 1;
                cG.iMode = int.TryParse(xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("Mode")?.Value, out int iM) ? iM : 0;

                cG.iTO = int.TryParse(xDoc.Element("SETTINGS")?.Element("PERIOD")?.Element("Timeout")?.Value, out int iTO) ? iTO : 60;
                cG.bTO = bool.TryParse(xDoc.Element("SETTINGS")?.Element("PERIOD")?.Element("UseTimeout")?.Value, out bool bTO) ? bTO : true;
                cG.iSC = int.TryParse(xDoc.Element("SETTINGS")?.Element("PERIOD")?.Element("ShotClock")?.Value, out int iSC) ? iSC : 30;
                cG.bSC = bool.TryParse(xDoc.Element("SETTINGS")?.Element("PERIOD")?.Element("UseShotClock")?.Value, out bool bSC) ? bSC : true;

                string raw = cG.sPenaltyConfig;
                // The penalty limit is the last field of the penalty configuration minus one, with
                // a minimum of 1: "#2" gives 1, "#4" gives 3, and a field that does not parse
                // leaves 1.
                cG.iPlayersInPenaltyMax = 1;
                if (!string.IsNullOrWhiteSpace(raw))
                {
                    var parts = raw.Split(';');
                    if (parts.Length > 0)
                    {
                        string last = parts[parts.Length - 1]; // "#2"
                        last = last.TrimStart('#');                 // "2"
                        if (int.TryParse(last, out int visiblePlayers))
                        {
                            int maxPlayers = visiblePlayers - 1;
                            cG.iPlayersInPenaltyMax = (maxPlayers < 1) ? 1 : maxPlayers;
                        }
                    }
                }

                cG.sSpLocation = xDoc.Element("SETTINGS")?.Element("Sp")?.Element("Location")?.Value ?? "Bottom";
                cG.iSpHeight = int.TryParse(xDoc.Element("SETTINGS")?.Element("Sp")?.Element("Height")?.Value, out int iSpHeight) ? iSpHeight : 32;

                // With the default sHTMLType "Game", this gives common/vizrt/current/Game.xml.
                cG.xml_Current = "common/vizrt/current/@HTML.xml".Replace("@BOARD", cG.sDisplayType).Replace("@HTML", cG.sHTMLType);

                string i = xDoc.Element("SETTINGS")?.Element("GPU")?.Element("UseGPU")?.Value;
                // The license-derived GPU flag is replaced only by a value of exactly 0 or 1; any
                // other value keeps it.
                if (int.TryParse(i, out int iUseGPU) && (iUseGPU == 0 || iUseGPU == 1))
                    cG.iUseGPU = iUseGPU;

                // An empty or missing PIN falls back to a fixed default.
                if (string.IsNullOrEmpty(cRun.ReadXML("start.xml", "SETTINGS", "REMOTE", "PIN"))) { cG.sPIN = "123456"; } else { cG.sPIN = cRun.ReadXML("start.xml", "SETTINGS", "REMOTE", "PIN"); }

                cG.iIconSize = int.TryParse(xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("IconSize")?.Value, out int iIconSize) ? iIconSize : 64;
                cG.iTop = int.TryParse(xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("Top")?.Value, out int iTop) ? iTop : 0;
                cG.iLeft = int.TryParse(xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("Left")?.Value, out int iLeft) ? iLeft : 0;
                cG.iWidth = int.TryParse(xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("Width")?.Value, out int iWidth) ? iWidth : 1000;
                cG.iHeight = int.TryParse(xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("Height")?.Value, out int iHeight) ? iHeight : 450;
                cG.iP1 = int.TryParse(xDoc.Element("SETTINGS")?.Element("PERIOD")?.Element("P1")?.Value, out int iP1) ? iP1 : 8;
                cG.iP2 = int.TryParse(xDoc.Element("SETTINGS")?.Element("PERIOD")?.Element("P2")?.Value, out int iP2) ? iP2 : 8;
                cG.iP3 = int.TryParse(xDoc.Element("SETTINGS")?.Element("PERIOD")?.Element("P3")?.Value, out int iP3) ? iP3 : 8;
                cG.iP4 = int.TryParse(xDoc.Element("SETTINGS")?.Element("PERIOD")?.Element("P4")?.Value, out int iP4) ? iP4 : 8;
                cG.iBackVideoOpacity = int.TryParse(xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("BackVideoOpacity")?.Value, out int iBackVideoOpacity) ? iBackVideoOpacity : 6;
                cG.iImageDuration = int.TryParse(xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("ImagePlayDuration")?.Value, out int iImageDuration) ? iImageDuration : 5;
                // Volume is on only when the value is exactly "On"; any other text or a missing
                // element gives 0.
                cG.iMediaVolume = xDoc.Element("SETTINGS")?.Element("MEDIAPLAYER")?.Element("Volume")?.Value == "On" ? 1 : 0;
                // A missing or unparsable value gives false.
                cG.bAdd2Events = bool.TryParse(xDoc.Element("SETTINGS")?.Element("BOARD")?.Element("Add2Events")?.Value, out bool bAdd2Events) && bAdd2Events;
                cG.sCK_Color = xDoc.Element("SETTINGS")?.Element("CK")?.Element("KeyColor")?.Value ?? "Transparent";

                // Current State'i aktif board için kopyala storage klasörüne
                cRun.CopyCurrent("common/vizrt/current", "common/vizrt/storage/@BOARD".Replace("@BOARD", cG.sDisplayType), false);
            }
            else
            {
                // The recursive call expects CreateStartXml to leave start.xml on disk, so that
                // the next call takes the reading branch.
                cRun.CreateStartXml();
                LoadInitValues();
            }
        }
    }
}
