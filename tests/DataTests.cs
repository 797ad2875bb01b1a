/*
 * Reads the data the build copied into the output folder through the program's own helpers, from a
 * TempWorkDir holding a copy. One test scans the source for every lang.xml key the code reads and
 * checks both language files give English text for it, then regenerates title.xml and compares its
 * titles. Another checks that config values read without a fallback exist and that the colours
 * parse. The last checks the sample team files and the event and image pngs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using waterBoard7.forms;
using Xunit;

namespace waterBoard7.Tests
{
    /// <summary>
    /// The shipped data (data/ in the repo, copied to the output folder) read through the
    /// program's own code, from a temporary working directory holding a copy of it.
    /// </summary>
    [Collection("cwd")]
    public class DataTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own copy, so a test that rewrites title.xml only changes its own
        /// working files.
        /// </summary>
        private readonly TempWorkDir workDir = new TempWorkDir();

        // The program's output folder, where the build copied data/.
        private static readonly string sBase = TempWorkDir.OutputDir;

        public DataTests()
        {
            // Set first because key lookups read the element named by the current language, and
            // the source scan matches Element(cG.sLang).
            cG.sLang = "EN";
        }

        public void Dispose()
        {
            workDir.Dispose();
        }

        /// <summary>Every lang.xml key named in src/, as LoadLanguage and cRun.ReadXML read them.</summary>
        private static List<string> LangKeysInSource()
        {
            // Walks up from the output folder to the first folder holding src/mdiMain.cs; null
            // means the tests run outside the source tree.
            DirectoryInfo dir = new DirectoryInfo(sBase);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "src", "mdiMain.cs"))) dir = dir.Parent;
            Assert.NotNull(dir);
            // Group 1 catches Element("Key")?.Element(cG.sLang) and group 2 catches ReadXML calls
            // on common/xml/lang.xml under LANG. Only literal word-character keys match, so keys
            // built at run time are not found.
            var rx = new Regex(@"Element\(""(\w+)""\)\?\.Element\(cG\.sLang\)|""common/xml/lang\.xml"",\s*""LANG"",\s*""(\w+)""");
            return Directory.GetFiles(Path.Combine(dir.FullName, "src"), "*.cs", SearchOption.AllDirectories)
                .SelectMany(f => rx.Matches(File.ReadAllText(f)).Cast<Match>())
                .Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value)
                .Distinct().ToList();
        }

        [Fact]
        public void LangXml_HoldsEveryKeyTheCodeReads_AndEveryTitleHasALangEntry()
        {
            List<string> keys = LangKeysInSource();
            // More than 150 keys shows the regex still matches the code and has not quietly found
            // nothing.
            Assert.True(keys.Count > 150);
            foreach (string sFile in new[] { "common/xml/lang.xml", "common/xml/langFactory.xml" })
            {
                XDocument doc = XDocument.Load(sFile);
                // Each key needs non-empty text under the current language in both lang.xml and
                // langFactory.xml; the failure message names the file and key.
                foreach (string sKey in keys)
                    Assert.False(string.IsNullOrEmpty(doc.Element("LANG")?.Element(sKey)?.Element(cG.sLang)?.Value), sFile + ": " + sKey);
                Assert.Equal("English", doc.Element("LANG")?.Element("Language")?.Element("EN")?.Value);
            }

            // The language screen regenerates the titles from lang.xml.
            frmSettingsLang.UpdateTitleWithLanguage();
            XDocument lang = XDocument.Load("common/xml/lang.xml");
            XDocument title = XDocument.Load("common/xml/title.xml");
            foreach (string sTitle in new[] { "Goal", "GoalOwn", "GoalPenalty", "CardYellow", "CardYellowRed", "CardRed", "TwoMinPenalty",
                                              "Referees", "Results", "Schedule", "StartingXI", "Substitutes", "Substitution", "Table", "Trainer" })
            {
                // Each listed title needs a non-empty tag attribute, and its text, read with an
                // empty sub, must equal the EN text in lang.xml.
                XElement el = title.Root.Element(sTitle);
                Assert.False(string.IsNullOrEmpty(el?.Attribute("tag")?.Value), sTitle);
                Assert.Equal(lang.Root.Element(sTitle)?.Element("EN")?.Value, cRun.ReadXML("common/xml/title.xml", "TITLE", sTitle, string.Empty));
            }
        }

        [Fact]
        public void ConfigFiles_HoldTheElementsReadWithoutFallback()
        {
            // These reads have no fallback where they are used, so each must be non-null; the
            // failure message gives the file and path.
            var reads = new List<(string file, string element, string sub)>();
            foreach (string s in new[] { "Row01", "Row02", "Row031", "Row032", "Row033", "Row034" }) reads.Add(("config.xml", "BANNER", s));
            foreach (string s in new[] { "Tab01", "Tab02", "Tab03", "Tab04", "DisplayMode" }) reads.Add(("config.xml", "ANNOUNCE", s));
            foreach (string s in new[] { "Text01", "Text02", "Text03", "Info01", "Info02", "Info03" }) reads.Add(("config.xml", "VAR", s));
            foreach (string s in new[] { "List", "BANNER", "Announce", "Card", "Goal", "Substitution", "Multi", "VAR" }) reads.Add(("config.xml", "BACK", s));
            foreach (string s in new[] { "Content01", "Content02", "Content03", "Content04" })
            {
                reads.Add(("configSp.xml", "SCROLLTEXT", s));
                reads.Add(("configAd.xml", "SCROLLTEXT01", s));
                reads.Add(("configAd.xml", "SCROLLTEXT02", s));
            }
            foreach (var r in reads)
                Assert.True(cRun.ReadXML(r.file, "CONFIG", r.element, r.sub) != null, r.file + ": " + r.element + "/" + r.sub);

            // Colours go straight into ColorTranslator.FromHtml.
            var colours = new List<(string file, string element, string sub)>();
            // Five colours, Color01 to Color05, for each of six drawing styles, 30 in all.
            foreach (string sStyle in new[] { "Standart", "Gradient", "Shape", "Stripe-H", "Stripe-V", "Stroke" })
                for (int i = 1; i <= 5; i++) colours.Add(("config.xml", "DRAW_SVG_" + sStyle, "Color0" + i));
            for (int i = 1; i <= 3; i++)
            {
                colours.Add(("configSp.xml", "ScrollTextStyle", "Color0" + i));
                colours.Add(("configAd.xml", "ScrollTextStyle01", "Color0" + i));
                colours.Add(("configAd.xml", "ScrollTextStyle02", "Color0" + i));
            }
            // FromHtml throws on text it can't parse, which fails the test.
            foreach (var c in colours)
                System.Drawing.ColorTranslator.FromHtml(cRun.ReadXML(c.file, "CONFIG", c.element, c.sub));
        }

        [Fact]
        public void SampleData_GivesTheScreensPlayersAndEventIcons()
        {
            // Both teams' sample files must give players in groups P, S and T, each with a Number
            // key and a non-empty Name.
            foreach (string sTeam in new[] { "Home", "Guest" })
                foreach (string sGroup in new[] { "P", "S", "T" })
                {
                    var players = cRun.GetPlayerList("common/data/players" + sTeam + ".xml", sGroup);
                    Assert.NotEmpty(players);
                    Assert.All(players, p => Assert.True(p.ContainsKey("Number") && !string.IsNullOrEmpty(p["Name"])));
                }

            for (int i = 1; i <= 8; i++)
                Assert.NotNull(cRun.GetImage(cRun.ConvertpicE0X2Img("picE0" + i)));
            foreach (string f in Directory.GetFiles("common/images", "*.png", SearchOption.AllDirectories))
                Assert.NotNull(cRun.GetImage(f));
        }
    }
}
