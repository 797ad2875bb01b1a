namespace waterBoard7.forms
{
    partial class frmBoard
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
            this.timerWait = new System.Windows.Forms.Timer(this.components);
            this.wbSp = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.wb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbSp)).BeginInit();
            this.SuspendLayout();
            // 
            // wb
            // 
            this.wb.AllowExternalDrop = true;
            this.wb.CreationProperties = null;
            this.wb.DefaultBackgroundColor = System.Drawing.Color.Black;
            this.wb.Enabled = false;
            this.wb.ForeColor = System.Drawing.Color.Black;
            this.wb.Location = new System.Drawing.Point(0, 0);
            this.wb.Name = "wb";
            this.wb.Size = new System.Drawing.Size(800, 310);
            this.wb.TabIndex = 0;
            this.wb.ZoomFactor = 1D;
            // 
            // timerWait
            // 
            this.timerWait.Interval = 5000;
            this.timerWait.Tick += new System.EventHandler(this.timerWait_Tick);
            // 
            // wbSp
            // 
            this.wbSp.AllowExternalDrop = true;
            this.wbSp.CreationProperties = null;
            this.wbSp.DefaultBackgroundColor = System.Drawing.Color.Black;
            this.wbSp.Enabled = false;
            this.wbSp.ForeColor = System.Drawing.Color.Black;
            this.wbSp.Location = new System.Drawing.Point(0, 369);
            this.wbSp.Name = "wbSp";
            this.wbSp.Size = new System.Drawing.Size(800, 69);
            this.wbSp.TabIndex = 1;
            this.wbSp.ZoomFactor = 1D;
            // 
            // frmBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ControlBox = false;
            this.Controls.Add(this.wbSp);
            this.Controls.Add(this.wb);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBoard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Display";
            ((System.ComponentModel.ISupportInitialize)(this.wb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wbSp)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Web.WebView2.WinForms.WebView2 wb;
        private System.Windows.Forms.Timer timerWait;
        private Microsoft.Web.WebView2.WinForms.WebView2 wbSp;
    }
}
