namespace waterBoard7.forms
{
    partial class frmBoardMedia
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
            this.lblValuePos = new System.Windows.Forms.Label();
            this.lblPosValue = new System.Windows.Forms.Label();
            this.pDisplay = new System.Windows.Forms.Panel();
            this.lblDemo = new System.Windows.Forms.Label();
            this.pDisplay.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblValuePos
            // 
            this.lblValuePos.AutoSize = true;
            this.lblValuePos.BackColor = System.Drawing.Color.Black;
            this.lblValuePos.ForeColor = System.Drawing.Color.White;
            this.lblValuePos.Location = new System.Drawing.Point(71, 9);
            this.lblValuePos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblValuePos.Name = "lblValuePos";
            this.lblValuePos.Size = new System.Drawing.Size(39, 17);
            this.lblValuePos.TabIndex = 4;
            this.lblValuePos.Text = "00:00";
            this.lblValuePos.Visible = false;
            // 
            // lblPosValue
            // 
            this.lblPosValue.AutoSize = true;
            this.lblPosValue.BackColor = System.Drawing.Color.Black;
            this.lblPosValue.ForeColor = System.Drawing.Color.White;
            this.lblPosValue.Location = new System.Drawing.Point(13, 9);
            this.lblPosValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPosValue.Name = "lblPosValue";
            this.lblPosValue.Size = new System.Drawing.Size(39, 17);
            this.lblPosValue.TabIndex = 3;
            this.lblPosValue.Text = "00:00";
            this.lblPosValue.Visible = false;
            // 
            // pDisplay
            // 
            this.pDisplay.Controls.Add(this.lblDemo);
            this.pDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDisplay.Location = new System.Drawing.Point(0, 0);
            this.pDisplay.Name = "pDisplay";
            this.pDisplay.Size = new System.Drawing.Size(800, 450);
            this.pDisplay.TabIndex = 5;
            // 
            // lblDemo
            // 
            this.lblDemo.AutoSize = true;
            this.lblDemo.BackColor = System.Drawing.Color.Magenta;
            this.lblDemo.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold);
            this.lblDemo.ForeColor = System.Drawing.Color.White;
            this.lblDemo.Location = new System.Drawing.Point(312, 192);
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 6);
            this.lblDemo.Size = new System.Drawing.Size(126, 51);
            this.lblDemo.TabIndex = 4;
            this.lblDemo.Text = "DEMO";
            this.lblDemo.Visible = false;
            // 
            // frmBoardMedia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblValuePos);
            this.Controls.Add(this.lblPosValue);
            this.Controls.Add(this.pDisplay);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmBoardMedia";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Multimedia";
            this.Resize += new System.EventHandler(this.ResizeForm_Resize);
            this.pDisplay.ResumeLayout(false);
            this.pDisplay.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblValuePos;
        private System.Windows.Forms.Label lblPosValue;
        private System.Windows.Forms.Panel pDisplay;
        private System.Windows.Forms.Label lblDemo;
    }
}
