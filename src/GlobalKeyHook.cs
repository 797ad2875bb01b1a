using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace waterBoard7
{
    /// <summary>
    /// The program's keyboard shortcuts. A system-wide hook needs Windows, so this is an
    /// in-program hook: a message filter that sees every WM_KEYDOWN of the program's windows and
    /// runs the action registered for that key (with its Ctrl/Shift/Alt modifiers).
    /// </summary>
    public class GlobalKeyHook : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;

        private static GlobalKeyHook instance;
        private readonly Dictionary<Keys, Action> actions = new Dictionary<Keys, Action>();
        private bool bFilterAdded = false;

        public static GlobalKeyHook Instance
        {
            get
            {
                if (instance == null) instance = new GlobalKeyHook();
                return instance;
            }
        }

        private GlobalKeyHook() { }

        /// <summary>
        /// Runs action when key (e.g. Keys.F5 or Keys.Control | Keys.F5) is pressed. A key that is
        /// already registered gets the new action; Keys.None registers nothing.
        /// </summary>
        public void Register(Keys key, Action action)
        {
            if (key == Keys.None || action == null) return;
            actions[key] = action;
            if (!bFilterAdded)
            {
                Application.AddMessageFilter(this);
                bFilterAdded = true;
            }
        }

        public void ReleaseAll()
        {
            actions.Clear();
            if (bFilterAdded)
            {
                Application.RemoveMessageFilter(this);
                bFilterAdded = false;
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;

            Keys key = (Keys)((int)(long)m.WParam & (int)Keys.KeyCode) | Control.ModifierKeys;
            if (!actions.TryGetValue(key, out Action action)) return false;

            try
            {
                action();
            }
            catch (Exception ex)
            {
                Console.WriteLine("GlobalKeyHook action error: " + ex.Message);
            }
            // The key is handled: it doesn't reach the focused control.
            return true;
        }
    }
}
