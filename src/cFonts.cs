using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace waterBoard7
{
    /// <summary>
    /// Makes the font files shipped in the program's common/fonts folder (the designers name
    /// "DS-Digital" and "Euforia") available to the program for as long as it runs, without
    /// installing them in the system. The folder may be empty or missing: the designers' fonts
    /// then fall back to the system's.
    /// </summary>
    internal static class cFonts
    {
        private const uint FR_PRIVATE = 0x10;

        [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
        private static extern int AddFontResourceEx(string lpszFilename, uint fl, IntPtr pdv);

        [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
        private static extern bool RemoveFontResourceEx(string lpszFilename, uint fl, IntPtr pdv);

        private static PrivateFontCollection pfc;
        private static readonly List<string> lGdiFonts = new List<string>();

        public static void InstallFonts()
        {
            UninstallFonts();
            string sFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common", "fonts");
            if (!Directory.Exists(sFolder)) return;

            pfc = new PrivateFontCollection();
            string[] extensions = { ".ttf", ".otf", ".ttc" };
            foreach (string sFile in Directory.GetFiles(sFolder).Where(f => extensions.Contains(Path.GetExtension(f).ToLowerInvariant())))
            {
                try
                {
                    pfc.AddFontFile(sFile);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("InstallFonts: " + Path.GetFileName(sFile) + ": " + ex.Message);
                    continue;
                }
                // On Windows the font is also registered for this process with GDI, so controls
                // that name the family (new Font("DS-Digital", ...)) find it.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    try
                    {
                        if (AddFontResourceEx(sFile, FR_PRIVATE, IntPtr.Zero) > 0) lGdiFonts.Add(sFile);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("InstallFonts: " + ex.Message);
                    }
                }
            }
        }

        public static void UninstallFonts()
        {
            foreach (string sFile in lGdiFonts)
            {
                try
                {
                    RemoveFontResourceEx(sFile, FR_PRIVATE, IntPtr.Zero);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("UninstallFonts: " + ex.Message);
                }
            }
            lGdiFonts.Clear();
            if (pfc != null)
            {
                pfc.Dispose();
                pfc = null;
            }
        }
    }
}
