namespace waterBoard7.forms
{
    partial class frmBoardAd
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
            this.components = new System.ComponentModel.Container();
            this.wb = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.wbBanner01 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.wbBanner02 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.pMedia = new System.Windows.Forms.Panel();
            this.pBanner01 = new System.Windows.Forms.Panel();
            this.pBanner02 = new System.Windows.Forms.Panel();
            this.timerWait = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbBanner01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbBanner02)).BeginInit();
            this.SuspendLayout();
            // 
            // wb
            // 
            this.wb.AllowExternalDrop = true;
            this.wb.CreationProperties = null;
            this.wb.DefaultBackgroundColor = System.Drawing.Color.Black;
            this.wb.Enabled = false;
            this.wb.ForeColor = System.Drawing.Color.Black;
            this.wb.Location = new System.Drawing.Point(0, 45);
            this.wb.Name = "wb";
            this.wb.Size = new System.Drawing.Size(240, 360);
            this.wb.TabIndex = 0;
            this.wb.ZoomFactor = 1D;
            // 
            // wbBanner01
            // 
            this.wbBanner01.AllowExternalDrop = true;
            this.wbBanner01.CreationProperties = null;
            this.wbBanner01.DefaultBackgroundColor = System.Drawing.Color.Black;
            this.wbBanner01.Enabled = false;
            this.wbBanner01.ForeColor = System.Drawing.Color.Black;
            this.wbBanner01.Location = new System.Drawing.Point(0, 0);
            this.wbBanner01.Name = "wbBanner01";
            this.wbBanner01.Size = new System.Drawing.Size(800, 45);
            this.wbBanner01.TabIndex = 1;
            this.wbBanner01.ZoomFactor = 1D;
            // 
            // wbBanner02
            // 
            this.wbBanner02.AllowExternalDrop = true;
            this.wbBanner02.CreationProperties = null;
            this.wbBanner02.DefaultBackgroundColor = System.Drawing.Color.Black;
            this.wbBanner02.Enabled = false;
            this.wbBanner02.ForeColor = System.Drawing.Color.Black;
            this.wbBanner02.Location = new System.Drawing.Point(0, 405);
            this.wbBanner02.Name = "wbBanner02";
            this.wbBanner02.Size = new System.Drawing.Size(800, 45);
            this.wbBanner02.TabIndex = 2;
            this.wbBanner02.ZoomFactor = 1D;
            // 
            // pMedia
            // 
            this.pMedia.BackColor = System.Drawing.Color.Black;
            this.pMedia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pMedia.Location = new System.Drawing.Point(240, 45);
            this.pMedia.Name = "pMedia";
            this.pMedia.Size = new System.Drawing.Size(560, 360);
            this.pMedia.TabIndex = 3;
            // 
            // pBanner01
            // 
            this.pBanner01.BackColor = System.Drawing.Color.Black;
            this.pBanner01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBanner01.Location = new System.Drawing.Point(0, 0);
            this.pBanner01.Name = "pBanner01";
            this.pBanner01.Size = new System.Drawing.Size(800, 45);
            this.pBanner01.TabIndex = 4;
            // 
            // pBanner02
            // 
            this.pBanner02.BackColor = System.Drawing.Color.Black;
            this.pBanner02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBanner02.Location = new System.Drawing.Point(0, 405);
            this.pBanner02.Name = "pBanner02";
            this.pBanner02.Size = new System.Drawing.Size(800, 45);
            this.pBanner02.TabIndex = 5;
            // 
            // timerWait
            // 
            this.timerWait.Interval = 5000;
            this.timerWait.Tick += new System.EventHandler(this.timerWait_Tick);
            // 
            // frmBoardAd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ControlBox = false;
            this.Controls.Add(this.pBanner02);
            this.Controls.Add(this.wbBanner02);
            this.Controls.Add(this.pBanner01);
            this.Controls.Add(this.wbBanner01);
            this.Controls.Add(this.pMedia);
            this.Controls.Add(this.wb);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBoardAd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Ad Display";
            ((System.ComponentModel.ISupportInitialize)(this.wb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbBanner01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbBanner02)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Web.WebView2.WinForms.WebView2 wb;
        private Microsoft.Web.WebView2.WinForms.WebView2 wbBanner01;
        private Microsoft.Web.WebView2.WinForms.WebView2 wbBanner02;
        private System.Windows.Forms.Panel pMedia;
        private System.Windows.Forms.Panel pBanner01;
        private System.Windows.Forms.Panel pBanner02;
        private System.Windows.Forms.Timer timerWait;
    }
}
