/*
 * Tests the static helpers of cRun and Program against files in a temporary working directory: XML
 * reading and writing, design lists, start.xml defaults, folder copying, CSS generation, player
 * lists, clock arithmetic, number parsing and the licence and run-date checks. Each test calls a
 * helper, then reloads the file with XDocument or reads a cG field to see what the helper left
 * behind. The helpers use relative paths and cG statics, so the class joins the "cwd" collection.
 * xUnit never runs tests of one collection in parallel, so no two tests share the working
 * directory or the globals at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace waterBoard7.Tests
{
    [Collection("cwd")]
    public class CRunTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own working directory
        /// from this field.
        /// </summary>
        private readonly TempWorkDir workDir = new TempWorkDir(false);

        /// <summary>
        /// xUnit calls Dispose after each test, which hands the directory back to TempWorkDir
        /// before the next test in the collection starts.
        /// </summary>
        public void Dispose()
        {
            workDir.Dispose();
        }

        [Fact]
        public void ReadXmlAndUpdateXml_MissingFileMissingElementAndExisting()
        {
            // A file that doesn't exist reads as null and does not throw, so callers can tell a
            // missing value from an empty one.
            Assert.Null(cRun.ReadXML("none.xml", "CONFIG", "BANNER", "Row01"));

            // UpdateXML must write the CONFIG/BANNER/Row01 path into a file that doesn't exist
            // yet; the next read proves the round trip.
            cRun.UpdateXML("config.xml", "CONFIG", "BANNER", "Row01", "first");
            Assert.Equal("first", cRun.ReadXML("config.xml", "CONFIG", "BANNER", "Row01"));
            // A missing element and a missing sub under an existing element both read as null,
            // just like a missing file.
            Assert.Null(cRun.ReadXML("config.xml", "CONFIG", "VAR", "Text01"));
            Assert.Null(cRun.ReadXML("config.xml", "CONFIG", "BANNER", "Row02"));

            // Row02 is added beside Row01 without replacing it, and writing null then stores empty
            // text, so Row01 later reads as "" and not null.
            cRun.UpdateXML("config.xml", "CONFIG", "BANNER", "Row02", "second");
            cRun.UpdateXML("config.xml", "CONFIG", "BANNER", "Row01", null);
            Assert.Equal("", cRun.ReadXML("config.xml", "CONFIG", "BANNER", "Row01"));
            Assert.Equal("second", cRun.ReadXML("config.xml", "CONFIG", "BANNER", "Row02"));

            // An empty sub reads and sets the element's own text and keeps its attributes.
            File.WriteAllText("title.xml", "<TITLE><Goal tag=\"Goal\">GOAL</Goal></TITLE>");
            Assert.Equal("GOAL", cRun.ReadXML("title.xml", "TITLE", "Goal", string.Empty));
            cRun.UpdateXML("title.xml", "TITLE", "Goal", string.Empty, "TOR");
            // The file is reloaded directly because ReadXML returns only text and can't show that
            // the tag attribute survived the write.
            XElement goal = XDocument.Load("title.xml").Root.Element("Goal");
            Assert.Equal("TOR", goal.Value);
            Assert.Equal("Goal", (string)goal.Attribute("tag"));
        }

        [Fact]
        public void UpdateXmlDataList_InsertsAndRenamesByGuid()
        {
            string sFile = "common/vizrt/storage/dataBoards.xml";
            // The list is keyed on the Guid attribute: the third call reuses AAAA and changes that
            // Design in place, so only two rows remain.
            cRun.UpdateXMLDataList(sFile, "DESIGNS", "AAAA", "St", "One");
            cRun.UpdateXMLDataList(sFile, "DESIGNS", "BBBB", "Ad", "Two");
            cRun.UpdateXMLDataList(sFile, "DESIGNS", "AAAA", "Sp", "Renamed");

            var designs = XDocument.Load(sFile).Root.Elements("Design").ToList();
            Assert.Equal(2, designs.Count);
            XElement first = designs.First(d => (string)d.Attribute("Guid") == "AAAA");
            Assert.Equal("Renamed", first.Value);
            // Type keeps its first value "St": a rename by Guid changes only the text, and the
            // "Sp" passed on the third call is not written.
            Assert.Equal("St", (string)first.Attribute("Type"));
        }

        [Fact]
        public void CreateStartXml_ThenLoadInitValuesReadsTheDefaults()
        {
            // A current Game.xml is put in place so that the final step of LoadInitValues has a
            // design to keep in storage.
            Directory.CreateDirectory("common/vizrt/current");
            File.WriteAllText("common/vizrt/current/Game.xml", "<root/>");
            // Every cG field is first set to a non-default value, so each assertion shows
            // LoadInitValues overwrote it and did not keep a leftover.
            cG.sDisplayType = "Ad";
            cG.Guid_Current = "X";
            cG.iTO = 1;
            cG.sPIN = "1";
            cG.iWidth = 1;
            cG.sHTMLType = "Game";

            // With no start.xml in the fresh directory, LoadInitValues writes one with defaults
            // and then reads those defaults into cG.
            Program.LoadInitValues();

            Assert.True(File.Exists("start.xml"));
            Assert.Equal("EN", cG.sLang);
            Assert.Equal("St", cG.sDisplayType);
            Assert.Equal("3E5CBD5FBD984FEE", cG.Guid_Current);
            Assert.Equal("20;20;0;0;0;0;#2", cG.sPenaltyConfig);
            Assert.Equal(1, cG.iPlayersInPenaltyMax);
            Assert.Equal(60, cG.iTO);
            Assert.Equal(30, cG.iSC);
            Assert.Equal("123456", cG.sPIN);
            Assert.Equal(1000, cG.iWidth);
            Assert.Equal(450, cG.iHeight);
            Assert.Equal(8, cG.iP4);
            Assert.Equal("Bottom", cG.sSpLocation);
            Assert.Equal("Transparent", cG.sCK_Color);
            Assert.Equal("common/vizrt/current/Game.xml", cG.xml_Current);
            // The remote setting is stored as the literal text "false".
            Assert.Equal("false", cRun.ReadXML("start.xml", "SETTINGS", "REMOTE", "Open"));
            // Its last step keeps the current design in the active board's storage folder.
            Assert.True(File.Exists("common/vizrt/storage/St/Game.xml"));
        }

        [Fact]
        public void CopyCurrent_ApplyStoredCopiesTheStoredFolderToCurrent()
        {
            Directory.CreateDirectory("common/vizrt/storage/CK/G1/Banner");
            File.WriteAllText("common/vizrt/storage/CK/G1/CK_Game.xml", "<new/>");
            File.WriteAllText("common/vizrt/storage/CK/G1/Banner/Timer.txt", "t");
            Directory.CreateDirectory("common/vizrt/current");
            File.WriteAllText("common/vizrt/current/CK_Game.xml", "<old/>");

            // With the last argument true, the whole stored folder, subfolders included, is copied
            // into current and replaces files with the same name.
            cRun.CopyCurrent("common/vizrt/current", "common/vizrt/storage/CK/G1", true);

            Assert.Equal("<new/>", File.ReadAllText("common/vizrt/current/CK_Game.xml"));
            Assert.True(File.Exists("common/vizrt/current/Banner/Timer.txt"));
            // A stored folder that doesn't exist must not throw; the test only requires the call
            // to return.
            cRun.CopyCurrent("common/vizrt/current", "common/vizrt/storage/none", true);
        }

        [Fact]
        public void CreateCssFromXml_OneRulePerPosAndStyle()
        {
            Directory.CreateDirectory("common/vizrt/current");
            // Each pos becomes an id rule and each style with class='true' a class rule; every
            // child element becomes a four-space indented "name: value;" line.
            File.WriteAllText("common/vizrt/current/Game.xml",
                "<board>" +
                "<dom id='timer'><pos id='pos_timer'><left>10px</left><top>2vh</top></pos>" +
                "<style id='txt_timer' class='true'><color>#FFF</color><display>none</display></style></dom>" +
                "<dom id='.cards'><pos id='.imgCards'><width>3vw</width></pos></dom>" +
                "</board>");

            cRun.CreateCssFromXml(xmlFile: "common/vizrt/current/Game.xml", cssFile: "common/vizrt/current/Game.css");

            // Carriage returns are stripped so the expected blocks match whatever newline the
            // writer used.
            string css = File.ReadAllText("common/vizrt/current/Game.css").Replace("\r", "");
            Assert.Contains("#pos_timer {\n    left: 10px;\n    top: 2vh;\n}", css);
            Assert.Contains(".txt_timer {\n    color: #FFF;\n    display: none;\n}", css);
            // An id that already starts with a dot keeps it as it is: pos ".imgCards" gives the
            // rule ".imgCards", and no doubled dot appears anywhere.
            Assert.Contains(".imgCards {\n    width: 3vw;\n}", css);
            Assert.DoesNotContain("..", css);

            XDocument doc = XDocument.Load("common/vizrt/current/Game.xml");
            // CheckDisplayNone looks up the dom by id: timer's style sets display none, while
            // .cards has no display at all and reads false.
            Assert.True(cRun.CheckDisplayNone(doc, "timer"));
            Assert.False(cRun.CheckDisplayNone(doc, ".cards"));

            // A missing XML produces no CSS file at all, not an empty one.
            cRun.CreateCssFromXml("missing.xml", "missing.css");
            Assert.False(File.Exists("missing.css"));
        }

        [Fact]
        public void GetPlayerList_TakesOnlyTheRowsOfItsGroup()
        {
            // A Player belongs to the nearest Group before it, so a tag's rows run from its Group
            // up to the next Group; O has none, and T's row has an empty Number.
            File.WriteAllText("players.xml",
                "<Players>" +
                "<Group Tag='P' Name='Starting'/><Player Number='1' Name='A' PathForShow='a.png'/><Player Number='2' Name='B' PathForShow=''/>" +
                "<Group Tag='S' Name='Subs'/><Player Number='3' Name='C' PathForShow=''/>" +
                "<Group Tag='O' Name='Other'/>" +
                "<Group Tag='T' Name='Trainer'/><Player Number='' Name='Coach' PathForShow=''/>" +
                "</Players>");

            // Each player comes back as a dictionary of its attributes, in file order.
            var p = cRun.GetPlayerList("players.xml", "P");
            Assert.Equal(2, p.Count);
            Assert.Equal("1", p[0]["Number"]);
            Assert.Equal("a.png", p[0]["PathForShow"]);
            Assert.Equal("B", p[1]["Name"]);
            Assert.Equal("C", Assert.Single(cRun.GetPlayerList("players.xml", "S"))["Name"]);
            Assert.Empty(cRun.GetPlayerList("players.xml", "O"));
            Assert.Equal("Coach", Assert.Single(cRun.GetPlayerList("players.xml", "T"))["Name"]);
            // A missing file yields an empty list, not null.
            Assert.Empty(cRun.GetPlayerList("none.xml", "P"));
        }

        [Fact]
        public void CalculateTimeDifference_TextClockAndCountdown()
        {
            // The tuple is (text, has seconds, plain text). Text without braces passes through
            // with the third item true, and an all-zero braced time comes back as given and is not
            // counted down.
            Assert.Equal(("Half time", false, true), cRun.CalculateTimeDifference("Half time"));
            Assert.Equal(("00:00", false, false), cRun.CalculateTimeDifference("{00:00}"));
            Assert.Equal(("00:00:00", true, false), cRun.CalculateTimeDifference("{00:00:00}"));

            DateTime target = DateTime.Now.AddMinutes(90);
            // A braced time is a clock time counted down from now; a three-part time sets the
            // second item true.
            var result = cRun.CalculateTimeDifference("{" + target.ToString("HH:mm:ss") + "}");
            Assert.True(result.Item2);
            Assert.False(result.Item3);
            // The remainder is read back as hh:mm:ss; the 0.2-minute window covers the time
            // between taking target and the call.
            TimeSpan left = TimeSpan.ParseExact(result.Item1, @"hh\:mm\:ss", null);
            Assert.InRange(left.TotalMinutes, 89.9, 90.1);

            // A clock time already passed today counts down to tomorrow's.
            var past = cRun.CalculateTimeDifference("{" + DateTime.Now.AddMinutes(-30).ToString("HH:mm") + "}");
            Assert.False(past.Item2);
            // A time 30 minutes ago gives 24 h minus 30 min, 23.5 hours. The HH:mm format drops
            // the seconds, which moves the result by under a minute, hence the 23.4 to 23.6 range.
            Assert.InRange(TimeSpan.ParseExact(past.Item1, @"hh\:mm\:ss", null).TotalHours, 23.4, 23.6);
        }

        [Fact]
        public void Val_ReadsTheLeadingNumber()
        {
            // Val skips leading spaces and reads the number at the start, ignoring what follows:
            // "12.5px" gives 12.5 and " -3" gives -3, while a leading letter, an empty string or
            // null gives 0.
            Assert.Equal(12.5, cRun.Val("12.5px"));
            Assert.Equal(-3, cRun.Val(" -3"));
            Assert.Equal(1920, cRun.Val("1920"));
            Assert.Equal(0, cRun.Val("px12"));
            Assert.Equal(0, cRun.Val(""));
            Assert.Equal(0, cRun.Val(null));
            // Minutes and seconds are both padded to two digits: 120 gives 02:00 and 59 gives
            // 00:59.
            Assert.Equal("02:00", cRun.SecondsToMMSS(120));
            Assert.Equal("00:59", cRun.SecondsToMMSS(59));
        }

        [Fact]
        public void GarbageLicenceKey_IsRefusedByProgramsCheck()
        {
            File.WriteAllText("water7License.xml", "<License><Key><![CDATA[not-a-key-1234]]></Key></License>");
            // start.xml is written first so InitializeComponent has its settings; both paths are
            // cleared so any value they hold afterwards comes from this run.
            cRun.CreateStartXml();
            cG.sSb_Path = string.Empty;
            cG.sCp_Path = string.Empty;

            Program.InitializeComponent();

            // LoadTextBox returns the CDATA content of the key file, and for a missing file an
            // empty string, as the last line checks.
            Assert.Equal("not-a-key-1234", cRun.LoadTextBox("water7License.xml"));
            // With the key refused, neither path may become "/", but a PC id is still produced.
            Assert.NotEqual("/", cG.sSb_Path);
            Assert.NotEqual("/", cG.sCp_Path);
            Assert.False(string.IsNullOrEmpty(cG.sPC_ID));

            // The run date keeps the check in force: only a readable date before the expiry passes.
            DateTime expire = new DateTime(2028, 1, 1);
            // Here true means the run is refused: a missing or unparsable run date counts against
            // the run, just like one past the expiry.
            Assert.True(cRun.CheckRunDate(null, expire));
            Assert.True(cRun.CheckRunDate("garbage", expire));
            Assert.True(cRun.CheckRunDate("2028-01-02", expire));
            Assert.False(cRun.CheckRunDate("2027-12-31", expire));
            Assert.Equal("", cRun.LoadTextBox("none.xml"));
        }
    }
}
