using System;
using System.Drawing;
using System.Windows.Forms;

namespace waterBoard7.forms
{
    /// <summary>
    /// Colour picker used by the design, team-colour, banner and scroll-text screens.
    /// </summary>
    public static class frmSelectColor
    {
        /// <summary>
        /// Opens a colour dialog on the given HTML colour ("#RRGGBB", "#RGB" or a colour name;
        /// anything else starts on black) and returns the chosen colour as "#RRGGBB", or an empty
        /// string when the dialog is cancelled.
        /// </summary>
        public static string ShowColorPickerDialog(string sHexColor)
        {
            Color cStart = Color.Black;
            try
            {
                if (!string.IsNullOrWhiteSpace(sHexColor)) cStart = ColorTranslator.FromHtml(sHexColor.Trim());
            }
            catch (Exception)
            {
                cStart = Color.Black;
            }

            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.AllowFullOpen = true;
                dlg.FullOpen = true;
                dlg.Color = cStart;
                if (dlg.ShowDialog() != DialogResult.OK) return string.Empty;
                Color c = dlg.Color;
                return $"#{c.R:X2}{c.G:X2}{c.B:X2}";
            }
        }
    }
}
