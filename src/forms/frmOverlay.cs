/*
 * Covers every monitor with a dimmed, topmost, borderless window on which the user drags out a
 * rectangle with the left mouse button. MouseDown records the drag's anchor, MouseMove rebuilds
 * the rectangle and repaints, and MouseUp hands the result to the constructor's callback and
 * closes the window. Escape or releasing another button reports null instead. An optional earlier
 * rectangle is painted in aqua for reference.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace waterBoard7.forms {
    public class frmOverlay : Form {
        private Point startPoint;
        private Rectangle selectionRectangle;
        private bool isDrawing = false;
        private Rectangle? initialBounds;
        private Action<Rectangle?> onSelectionComplete;
        private IContainer components = null;

        /// <summary>
        /// initialBounds uses the same client coordinates as the result; it is also copied into the
        /// selection, so it shows in lime too until a new drag replaces it.
        /// </summary>
        public frmOverlay(Action<Rectangle?> onSelectionComplete, Rectangle? initialBounds = null) {
            this.onSelectionComplete = onSelectionComplete;
            this.initialBounds = initialBounds;

            // フォーム全体を覆う
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Normal;
            this.StartPosition = FormStartPosition.Manual;
            this.BackColor = Color.Black;
            this.Opacity = 0.5; // 半透明
            this.TopMost = true;
            this.Cursor = Cursors.Cross;

            // 仮想スクリーン全体をカバー
            this.Bounds = GetVirtualScreenBounds();

            this.MouseDown += frmOverlay_MouseDown;
            this.MouseMove += frmOverlay_MouseMove;
            this.MouseUp += frmOverlay_MouseUp;
            this.KeyDown += frmOverlay_KeyDown;

            // 初期矩形が指定されている場合、選択矩形として設定
            if (initialBounds.HasValue) {
                this.selectionRectangle = initialBounds.Value;
            }

            // ダブルバッファリングを有効にする
            this.DoubleBuffered = true;
        }

        private static Rectangle GetVirtualScreenBounds() {
            // VirtualScreen spans all monitors, and its Left or Top is negative when a monitor
            // sits left of or above the primary one, so mouse positions here are measured from
            // this corner: with Left at -1920, screen point (0, 0) arrives as (1920, 0).
            return new Rectangle(SystemInformation.VirtualScreen.Left, SystemInformation.VirtualScreen.Top, SystemInformation.VirtualScreen.Width, SystemInformation.VirtualScreen.Height);
        }

        private void frmOverlay_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                this.isDrawing = true;
                this.startPoint = e.Location;
                this.selectionRectangle = new Rectangle(e.Location, Size.Empty);
                this.Invalidate();
            }
        }

        private void frmOverlay_MouseMove(object sender, MouseEventArgs e) {
            if (this.isDrawing) {
                // Min picks the top-left corner and Abs the size, so dragging up or left still
                // gives a positive size: from anchor (100, 50) to (40, 80) it becomes left 40, top
                // 50, 60 wide, 30 high.
                int x = Math.Abs(e.X - this.startPoint.X);
                int y = Math.Abs(e.Y - this.startPoint.Y);
                int left = Math.Min(e.X, this.startPoint.X);
                int top = Math.Min(e.Y, this.startPoint.Y);
                this.selectionRectangle = new Rectangle(left, top, x, y);
                this.Invalidate();
            }
        }

        private void frmOverlay_MouseUp(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left && this.isDrawing) {
                this.isDrawing = false;
                // A click without a drag passes a zero-size rectangle, not null; the callback runs
                // before Close.
                this.onSelectionComplete?.Invoke(this.selectionRectangle);
                this.Close();
            } else {
                // 右クリックやその他のボタンでキャンセル
                this.onSelectionComplete?.Invoke(null);
                // Reached on any non-left release, even mid-drag, and on a left release when no
                // drag began here.
                this.Close();
            }
        }

        private void frmOverlay_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                // Escapeキーで選択をキャンセル
                this.onSelectionComplete?.Invoke(null);
                this.Close();
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);

            // 初期矩形を描画（既存の設定範囲を示す）
            if (this.initialBounds.HasValue) {
                using (Brush initialBrush = new SolidBrush(Color.FromArgb(50, Color.Aqua)))
                using (Pen initialPen = new Pen(Color.Aqua, 2)) {
                    e.Graphics.FillRectangle(initialBrush, this.initialBounds.Value);
                    e.Graphics.DrawRectangle(initialPen, this.initialBounds.Value);
                }
            }

            // 現在の選択矩形を描画
            if (this.selectionRectangle != Rectangle.Empty) {
                // Rectangle.Empty is all zeros, so the zero-size rectangle set on MouseDown is
                // still drawn unless it sits at (0, 0).
                using (Brush selectionBrush = new SolidBrush(Color.FromArgb(50, Color.Lime)))
                using (Pen selectionPen = new Pen(Color.Lime, 2)) {
                    e.Graphics.FillRectangle(selectionBrush, this.selectionRectangle);
                    e.Graphics.DrawRectangle(selectionPen, this.selectionRectangle);
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            //
            // frmOverlay
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(800, 450);
            this.Name = "frmOverlay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Overlay";
            this.ResumeLayout(false);
        }
    }
}
