namespace waterBoard7.forms
{
    partial class frmBoardCK
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.wb = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.pMedia = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.wb)).BeginInit();
            this.SuspendLayout();
            // 
            // wb
            // 
            this.wb.AllowExternalDrop = true;
            this.wb.BackColor = System.Drawing.Color.WhiteSmoke;
            this.wb.CreationProperties = null;
            this.wb.DefaultBackgroundColor = System.Drawing.Color.Black;
            this.wb.Enabled = false;
            this.wb.Location = new System.Drawing.Point(0, 0);
            this.wb.Name = "wb";
            this.wb.Size = new System.Drawing.Size(517, 287);
            this.wb.TabIndex = 0;
            this.wb.ZoomFactor = 1D;
            // 
            // pMedia
            // 
            this.pMedia.BackColor = System.Drawing.Color.White;
            this.pMedia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pMedia.Location = new System.Drawing.Point(359, 322);
            this.pMedia.Name = "pMedia";
            this.pMedia.Size = new System.Drawing.Size(493, 222);
            this.pMedia.TabIndex = 1;
            // 
            // frmBoardCK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.Controls.Add(this.wb);
            this.Controls.Add(this.pMedia);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBoardCK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CK Display";
            ((System.ComponentModel.ISupportInitialize)(this.wb)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Web.WebView2.WinForms.WebView2 wb;
        private System.Windows.Forms.Panel pMedia;
    }
}
