using System;
using System.Windows.Forms;

namespace waterBoard7.forms
{
    /// <summary>
    /// The control panel's shortcut keys (btnIcon06): which key runs which panel action. Select a
    /// row and press a key to change it (Delete clears it); Save writes start.xml KEYS. While the
    /// dialog is open the keys are released, so pressing one here runs nothing; at close they
    /// are registered again through cG.f_MAIN.MainKeyHook().
    /// </summary>
    public partial class frmKeyHook : Form
    {
        public frmKeyHook()
        {
            InitializeComponent();
            LoadLanguage();

            for (int i = 0; i < frmCPanel.KEY_NAMES.Length; i++)
            {
                Keys key = frmCPanel.ReadKey(frmCPanel.KEY_NAMES[i], frmCPanel.KEY_DEFAULTS[i]);
                int iRow = dgvKeys.Rows.Add(ActionText(frmCPanel.KEY_NAMES[i]), KeyText(key));
                dgvKeys.Rows[iRow].Tag = key;
            }
            GlobalKeyHook.Instance.ReleaseAll();
        }

        private void LoadLanguage()
        {
            btnOk.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", "Save", cG.sLang) ?? btnOk.Text;
            btnNo.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", "Cancel", cG.sLang) ?? btnNo.Text;
        }

        private static string Lang(string sKey, string sDefault)
        {
            return cRun.ReadXML("common/xml/lang.xml", "LANG", sKey, cG.sLang) ?? sDefault;
        }

        private static string ActionText(string sName)
        {
            switch (sName)
            {
                case "Start": return Lang("Start", "Start");
                case "Stop": return Lang("Stop", "Stop");
                case "HomeUp": return Lang("Home", "Home") + " +1";
                case "HomeDown": return Lang("Home", "Home") + " -1";
                case "GuestUp": return Lang("Guest", "Guest") + " +1";
                case "GuestDown": return Lang("Guest", "Guest") + " -1";
                case "SCReset": return Lang("ShotClock", "ShotClock") + " Reset";
            }
            return sName;
        }

        private static string KeyText(Keys key)
        {
            return key == Keys.None ? "-" : new KeysConverter().ConvertToString(key);
        }

        /// <summary>
        /// The pressed key (with Ctrl/Shift/Alt) goes to the selected row. Arrows, Tab, Enter and
        /// Escape keep their dialog use; Delete and Backspace clear the row's key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys code = keyData & Keys.KeyCode;
            switch (code)
            {
                case Keys.Up: case Keys.Down: case Keys.Tab: case Keys.Enter: case Keys.Escape:
                case Keys.ShiftKey: case Keys.ControlKey: case Keys.Menu:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            if (dgvKeys.CurrentRow == null) return base.ProcessCmdKey(ref msg, keyData);

            SetKey(dgvKeys.CurrentRow.Index, (code == Keys.Delete || code == Keys.Back) ? Keys.None : keyData);
            return true;
        }

        /// <summary>A key runs one action: another row that held it loses it.</summary>
        internal void SetKey(int iRow, Keys key)
        {
            if (key != Keys.None)
            {
                foreach (DataGridViewRow row in dgvKeys.Rows)
                {
                    if (row.Index != iRow && row.Tag is Keys k && k == key)
                    {
                        row.Tag = Keys.None;
                        row.Cells[1].Value = KeyText(Keys.None);
                    }
                }
            }
            dgvKeys.Rows[iRow].Tag = key;
            dgvKeys.Rows[iRow].Cells[1].Value = KeyText(key);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < frmCPanel.KEY_NAMES.Length && i < dgvKeys.Rows.Count; i++)
            {
                Keys key = dgvKeys.Rows[i].Tag is Keys k ? k : Keys.None;
                cRun.UpdateXML("start.xml", "SETTINGS", "KEYS", frmCPanel.KEY_NAMES[i], key.ToString());
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmKeyHook_FormClosed(object sender, FormClosedEventArgs e)
        {
            cG.f_MAIN.MainKeyHook();
        }
    }
}
