using System;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using waterBoard7.forms;

namespace waterBoard7.Tests
{
    /// <summary>
    /// Program.Main, run as the program runs it (its own message loop on an STA thread), in a
    /// temporary working directory holding the output's data.
    /// </summary>
    [Collection("cwd")]
    public class StartTests : IDisposable
    {
        private readonly string sOldDir = Environment.CurrentDirectory;
        private readonly string sTempDir = Path.Combine(Path.GetTempPath(), "wb7start_" + Guid.NewGuid().ToString("N"));
        private Thread tMain;
        private Exception exMain;

        public StartTests()
        {
            string sOut = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(sTempDir);
            if (Directory.Exists(Path.Combine(sOut, "common")))
            {
                foreach (string sFile in Directory.GetFiles(Path.Combine(sOut, "common"), "*", SearchOption.AllDirectories))
                {
                    string sTarget = Path.Combine(sTempDir, sFile.Substring(sOut.Length).TrimStart(Path.DirectorySeparatorChar));
                    Directory.CreateDirectory(Path.GetDirectoryName(sTarget));
                    File.Copy(sFile, sTarget);
                }
            }
            foreach (string sFile in Directory.GetFiles(sOut, "config*.xml"))
            {
                File.Copy(sFile, Path.Combine(sTempDir, Path.GetFileName(sFile)));
            }
            Environment.CurrentDirectory = sTempDir;
        }

        public void Dispose()
        {
            try
            {
                mdiMain main = cG.f_MAIN;
                if (main != null && main.IsHandleCreated && !main.IsDisposed)
                {
                    main.Invoke(new Action(main.Close));
                }
                tMain?.Join(10000);
                (typeof(mdiMain).GetField("timer", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(main) as System.Timers.Timer)?.Stop();
                cG.UserAPI.StopServer();
            }
            finally
            {
                Environment.CurrentDirectory = sOldDir;
                try { Directory.Delete(sTempDir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }

        /// <summary>
        /// Runs Program.Main on its own STA thread and waits until the main window is shown.
        /// </summary>
        private mdiMain StartProgram()
        {
            cG.f_MAIN = null;
            cG.f_Intro = null;
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            tMain = new Thread(() =>
            {
                try { main.Invoke(null, null); }
                catch (Exception ex) { exMain = ex; }
            });
            tMain.SetApartmentState(ApartmentState.STA);
            tMain.IsBackground = true;
            tMain.Start();

            DateTime dEnd = DateTime.Now.AddSeconds(60);
            while (DateTime.Now < dEnd && exMain == null)
            {
                mdiMain f = cG.f_MAIN;
                // Visible is read without Invoke, so a start that failed before the message loop
                // cannot leave this waiting on a dead thread.
                if (f != null && f.Visible)
                {
                    return f;
                }
                Thread.Sleep(100);
            }
            Assert.True(exMain == null, exMain?.ToString());
            throw new TimeoutException("The main window was not shown.");
        }

        private static T OnUi<T>(Control c, Func<T> f)
        {
            return (T)c.Invoke(f);
        }

        [Fact]
        public void Start_WithoutStartXml_ShowsIntroThenMainWindowWithControlPanel_Unlicensed()
        {
            Assert.False(File.Exists("start.xml"));

            mdiMain main = StartProgram();

            Assert.True(File.Exists("start.xml"));
            Assert.Equal("Renderer Initialized...", OnUi(cG.f_Intro, () => cG.f_Intro.Controls["lblStatus"].Text));
            // The match screen opens with the main window: the control panel in the work area,
            // the board shown and the intro hidden.
            DateTime dEnd = DateTime.Now.AddSeconds(20);
            while (DateTime.Now < dEnd && cG.f_Intro.Visible) Thread.Sleep(100);
            Assert.False(cG.f_Intro.Visible);
            var cpanel = (frmCPanel)typeof(mdiMain).GetField("f_CPanel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            Assert.True(OnUi(main, () => cpanel.Visible && cpanel.Parent != null));

            // No licence: the lock icon's tooltip says so.
            Assert.NotEqual("/", cG.sSb_Path);
            Assert.NotEqual("/", cG.sCp_Path);
            var toolTip = (ToolTip)typeof(mdiMain).GetField("toolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            var btnLicense = (Button)typeof(mdiMain).GetField("btnLicense", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            Assert.Equal("No License", OnUi(main, () => toolTip.GetToolTip(btnLicense)));

            // Closing the main window ends the message loop, and with it Program.Main.
            main.Invoke(new Action(main.Close));
            Assert.True(tMain.Join(20000));
            Assert.True(exMain == null, exMain?.ToString());
        }

        [Fact]
        public void Start_WithRemoteOpen_ServerAnswersOnLoopback()
        {
            cRun.CreateStartXml();
            cRun.UpdateXML("start.xml", "SETTINGS", "REMOTE", "Open", "true");

            StartProgram();

            using (var client = new TcpClient())
            {
                client.Connect("127.0.0.1", 1907);
                NetworkStream stream = client.GetStream();
                byte[] request = Encoding.UTF8.GetBytes($"GET /api.html?pin={cG.sPIN}&cmd=GET$ HTTP/1.1\r\n\r\n");
                stream.Write(request, 0, request.Length);
                string sReply = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                Assert.Contains("<BoardType>St</BoardType>", sReply);
            }
        }
    }
}
