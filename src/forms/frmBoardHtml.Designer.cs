namespace waterBoard7.forms
{
    partial class frmBoardHtml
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
            this.lblDemo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.wb)).BeginInit();
            this.SuspendLayout();
            // 
            // wb
            // 
            this.wb.AllowExternalDrop = true;
            this.wb.CreationProperties = null;
            this.wb.DefaultBackgroundColor = System.Drawing.Color.Black;
            this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb.ForeColor = System.Drawing.Color.Black;
            this.wb.Location = new System.Drawing.Point(0, 0);
            this.wb.Name = "wb";
            this.wb.Size = new System.Drawing.Size(800, 450);
            this.wb.TabIndex = 0;
            this.wb.ZoomFactor = 1D;
            this.wb.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.CoreWebView2_NavigationCompleted);
            // 
            // lblDemo
            // 
            this.lblDemo.AutoSize = true;
            this.lblDemo.BackColor = System.Drawing.Color.Magenta;
            this.lblDemo.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.lblDemo.ForeColor = System.Drawing.Color.White;
            this.lblDemo.Location = new System.Drawing.Point(303, 199);
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 6);
            this.lblDemo.Size = new System.Drawing.Size(126, 51);
            this.lblDemo.TabIndex = 8;
            this.lblDemo.Text = "DEMO";
            this.lblDemo.Visible = false;
            // 
            // frmBoardHtml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblDemo);
            this.Controls.Add(this.wb);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBoardHtml";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Display";
            this.Resize += new System.EventHandler(this.frmBoardHtml_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.wb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Microsoft.Web.WebView2.WinForms.WebView2 wb;
        private System.Windows.Forms.Label lblDemo;
    }
}
