// Stand-in for common/gpt/pipeGPT.exe, an outside program that asks an online AI service for a
// league's standings, results and fixtures. That service can't be had here, so this program
// takes the same arguments as frmAI passes ("GPT1|GPT3" "<country>" "<league>" "<timeout>") and
// writes the three download files in the row format frmStatsStandings and frmStatsResults read,
// with no rows: it can't know any league's data.
using System;
using System.IO;
using System.Xml.Linq;

namespace pipeGPT
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("usage: pipeGPT \"GPT1|GPT3\" \"<country>\" \"<league>\" \"<timeout>\"");
                return 1;
            }

            string sService = args[0], sCountry = args[1], sLeague = args[2];
            Console.WriteLine("pipeGPT stand-in: " + sService + " / " + sCountry + " / " + sLeague + " (no online service, no rows)");

            // The program is started from the scoreboard's folder, which is where the readers
            // look for media/downloads.
            try
            {
                Directory.CreateDirectory(Path.Combine("media", "downloads"));
                new XDocument(new XElement("Standings")).Save(Path.Combine("media", "downloads", "dataStandings.xml"));
                new XDocument(new XElement("Results")).Save(Path.Combine("media", "downloads", "dataResults.xml"));
                new XDocument(new XElement("Fixtures")).Save(Path.Combine("media", "downloads", "dataFixtures.xml"));
            }
            catch (Exception ex)
            {
                Console.WriteLine("pipeGPT: " + ex.Message);
                return 2;
            }
            return 0;
        }
    }
}
