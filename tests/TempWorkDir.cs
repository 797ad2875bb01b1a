using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace waterBoard7.Tests
{
    /// <summary>
    /// A temporary working directory for a test, holding a copy of the data the build ships beside
    /// the program (config*.xml, common/, media/), which the program reads from its working
    /// directory. Dispose restores the working directory and deletes the copy.
    /// </summary>
    internal sealed class TempWorkDir : IDisposable
    {
        // The runner runs without app domains, so the program's folder is found by its assembly.
        internal static readonly string OutputDir = Path.GetDirectoryName(typeof(cG).Assembly.Location);

        internal readonly string Dir = Path.Combine(Path.GetTempPath(), "wb7test_" + Guid.NewGuid().ToString("N"));
        private readonly string sOldDir = Environment.CurrentDirectory;

        internal TempWorkDir(bool bWithData = true)
        {
            Directory.CreateDirectory(Dir);
            if (bWithData)
            {
                foreach (string sFile in Directory.GetFiles(OutputDir, "*", SearchOption.AllDirectories))
                {
                    string sRel = sFile.Substring(OutputDir.Length).TrimStart(Path.DirectorySeparatorChar);
                    bool bData = sRel.StartsWith("common" + Path.DirectorySeparatorChar) || sRel.StartsWith("media" + Path.DirectorySeparatorChar)
                        || (sRel.StartsWith("config") && sRel.EndsWith(".xml"));
                    if (!bData) continue;
                    string sTarget = Path.Combine(Dir, sRel);
                    Directory.CreateDirectory(Path.GetDirectoryName(sTarget));
                    File.Copy(sFile, sTarget);
                }
            }
            Environment.CurrentDirectory = Dir;
        }

        public void Dispose()
        {
            // The main window a test built belongs to that test's thread: its board tick stops and
            // the next test builds its own. The forms the test opened are disposed, so the
            // program's look-ups of open forms (Application.OpenForms) find only the next test's.
            Ui.Field<System.Timers.Timer>(cG.f_MAIN, "timer")?.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            cG.f_MAIN = null;
            Environment.CurrentDirectory = sOldDir;
            try { Directory.Delete(Dir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
