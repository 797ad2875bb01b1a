using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using waterBoard7.forms;

namespace waterBoard7.Tests
{
    /// <summary>
    /// Runs a test body against the program as it builds itself: start.xml loaded, mdiMain
    /// created, its control panel used, on a UI thread of its own in a temporary working
    /// directory holding the shipped data.
    /// </summary>
    internal static class Ui
    {
        internal static void OnPanel(Action<frmCPanel> body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                using (new TempWorkDir())
                {
                    try
                    {
                        cG.bIsRunning = false;
                        cG.f_Intro = new frmIntro();
                        Program.LoadInitValues();
                        cG.f_MAIN = new mdiMain();
                        body(Field<frmCPanel>(cG.f_MAIN, "f_CPanel"));
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    finally
                    {
                        cG.bIsRunning = false;
                        GlobalKeyHook.Instance.ReleaseAll();
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>The main window, built on the calling test's thread when the test has none yet.</summary>
        internal static mdiMain Main()
        {
            if (cG.f_Intro == null) cG.f_Intro = new frmIntro();
            if (cG.f_MAIN == null) cG.f_MAIN = new mdiMain();
            return cG.f_MAIN;
        }

        /// <summary>A private field of the object, as the program's own code reaches it.</summary>
        internal static T Field<T>(object o, string sName) where T : class
        {
            return o?.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)?.GetValue(o) as T;
        }

        /// <summary>Pumps messages until cond holds or the time is up.</summary>
        internal static bool PumpUntil(Func<bool> cond, double dSeconds = 3)
        {
            DateTime deadline = DateTime.Now.AddSeconds(dSeconds);
            while (DateTime.Now < deadline)
            {
                Application.DoEvents();
                if (cond()) return true;
                Thread.Sleep(10);
            }
            return cond();
        }

        /// <summary>Raises the control's Click as a mouse click does (the panel is not on screen).</summary>
        internal static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }
    }
}
