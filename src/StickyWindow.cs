using System;
using System.Drawing;
using System.Windows.Forms;

namespace waterBoard7.Sticky
{
    /// <summary>
    /// Makes a form snap to the edges of its screen's working area and to the edges of the
    /// program's other visible windows while it is moved or resized (mdiMain.cs:111-115).
    /// </summary>
    public class StickyWindow
    {
        /// <summary>
        /// An edge closer than this many pixels to another edge jumps onto it.
        /// </summary>
        private const int StickGap = 20;
        public bool StickOnMove;
        public bool StickOnResize;
        public bool StickToOther;
        public bool StickToScreen;

        private readonly Form form;
        private bool bBusy;

        public StickyWindow(Form form)
        {
            this.form = form;
            form.Move += Form_Move;
            form.Resize += Form_Resize;
        }

        private void Form_Move(object sender, EventArgs e)
        {
            if (!StickOnMove || bBusy || form.WindowState != FormWindowState.Normal) return;
            Rectangle r = form.Bounds;
            int dx = int.MaxValue, dy = int.MaxValue;
            foreach (Rectangle t in Targets())
            {
                // The left or right edge of the form onto the left or right edge of the target.
                if (Overlaps(r.Top, r.Bottom, t.Top, t.Bottom))
                {
                    dx = Nearest(dx, t.Left - r.Left, t.Right - r.Left, t.Left - r.Right, t.Right - r.Right);
                }
                if (Overlaps(r.Left, r.Right, t.Left, t.Right))
                {
                    dy = Nearest(dy, t.Top - r.Top, t.Bottom - r.Top, t.Top - r.Bottom, t.Bottom - r.Bottom);
                }
            }
            if (dx == int.MaxValue) dx = 0;
            if (dy == int.MaxValue) dy = 0;
            if (dx == 0 && dy == 0) return;
            bBusy = true;
            form.Location = new Point(r.Left + dx, r.Top + dy);
            bBusy = false;
        }

        private void Form_Resize(object sender, EventArgs e)
        {
            if (!StickOnResize || bBusy || form.WindowState != FormWindowState.Normal) return;
            Rectangle r = form.Bounds;
            int dw = int.MaxValue, dh = int.MaxValue;
            foreach (Rectangle t in Targets())
            {
                // Only the right and bottom edges move when a window is resized.
                if (Overlaps(r.Top, r.Bottom, t.Top, t.Bottom))
                {
                    dw = Nearest(dw, t.Left - r.Right, t.Right - r.Right);
                }
                if (Overlaps(r.Left, r.Right, t.Left, t.Right))
                {
                    dh = Nearest(dh, t.Top - r.Bottom, t.Bottom - r.Bottom);
                }
            }
            if (dw == int.MaxValue) dw = 0;
            if (dh == int.MaxValue) dh = 0;
            if (dw == 0 && dh == 0) return;
            bBusy = true;
            form.Size = new Size(r.Width + dw, r.Height + dh);
            bBusy = false;
        }

        /// <summary>
        /// The screen's working area and the bounds of the other visible top-level windows.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Rectangle> Targets()
        {
            if (StickToScreen)
            {
                yield return Screen.GetWorkingArea(form);
            }
            if (StickToOther)
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f != form && f.Visible && f.TopLevel && f.WindowState == FormWindowState.Normal)
                        yield return f.Bounds;
                }
            }
        }

        private static bool Overlaps(int a1, int a2, int b1, int b2)
        {
            return a1 <= b2 && b1 <= a2;
        }

        /// <summary>
        /// The smallest of the given shifts within the gap, or the current one if it is smaller.
        /// </summary>
        private static int Nearest(int current, params int[] shifts)
        {
            foreach (int d in shifts)
            {
                if (Math.Abs(d) < StickGap && (current == int.MaxValue || Math.Abs(d) < Math.Abs(current)))
                    current = d;
            }
            return current;
        }
    }
}
