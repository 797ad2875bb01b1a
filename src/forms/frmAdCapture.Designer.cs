namespace waterBoard7.forms
{
    partial class frmAdCapture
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblArea = new System.Windows.Forms.Label();
            this.tbArea = new System.Windows.Forms.TextBox();
            this.btnSelectArea = new System.Windows.Forms.Button();
            this.lblMode = new System.Windows.Forms.Label();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.lblInterval = new System.Windows.Forms.Label();
            this.cmbInterval = new System.Windows.Forms.ComboBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.lblFps = new System.Windows.Forms.Label();
            this.timerFps = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(20, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(390, 32);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Screen Capture";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblArea
            // 
            this.lblArea.BackColor = System.Drawing.Color.Transparent;
            this.lblArea.ForeColor = System.Drawing.Color.White;
            this.lblArea.Location = new System.Drawing.Point(20, 60);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(120, 32);
            this.lblArea.TabIndex = 1;
            this.lblArea.Text = "Screen Area";
            this.lblArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbArea
            // 
            this.tbArea.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.tbArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbArea.ForeColor = System.Drawing.Color.White;
            this.tbArea.Location = new System.Drawing.Point(150, 64);
            this.tbArea.Name = "tbArea";
            this.tbArea.ReadOnly = true;
            this.tbArea.Size = new System.Drawing.Size(260, 25);
            this.tbArea.TabIndex = 2;
            this.tbArea.TabStop = false;
            // 
            // btnSelectArea
            // 
            this.btnSelectArea.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.btnSelectArea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectArea.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnSelectArea.FlatAppearance.BorderSize = 0;
            this.btnSelectArea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectArea.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSelectArea.ForeColor = System.Drawing.Color.LawnGreen;
            this.btnSelectArea.Location = new System.Drawing.Point(420, 60);
            this.btnSelectArea.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelectArea.Name = "btnSelectArea";
            this.btnSelectArea.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnSelectArea.Size = new System.Drawing.Size(144, 32);
            this.btnSelectArea.TabIndex = 3;
            this.btnSelectArea.Text = "Select Area";
            this.btnSelectArea.UseVisualStyleBackColor = false;
            this.btnSelectArea.Click += new System.EventHandler(this.btnSelectArea_Click);
            // 
            // lblMode
            // 
            this.lblMode.BackColor = System.Drawing.Color.Transparent;
            this.lblMode.ForeColor = System.Drawing.Color.White;
            this.lblMode.Location = new System.Drawing.Point(20, 102);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(120, 32);
            this.lblMode.TabIndex = 4;
            this.lblMode.Text = "Display Mode";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMode
            // 
            this.cmbMode.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMode.ForeColor = System.Drawing.Color.White;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Location = new System.Drawing.Point(150, 106);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(260, 25);
            this.cmbMode.TabIndex = 5;
            // 
            // lblInterval
            // 
            this.lblInterval.BackColor = System.Drawing.Color.Transparent;
            this.lblInterval.ForeColor = System.Drawing.Color.White;
            this.lblInterval.Location = new System.Drawing.Point(20, 144);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(120, 32);
            this.lblInterval.TabIndex = 6;
            this.lblInterval.Text = "Interval (ms)";
            this.lblInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbInterval
            // 
            this.cmbInterval.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.cmbInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterval.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbInterval.ForeColor = System.Drawing.Color.White;
            this.cmbInterval.FormattingEnabled = true;
            this.cmbInterval.Location = new System.Drawing.Point(150, 148);
            this.cmbInterval.Name = "cmbInterval";
            this.cmbInterval.Size = new System.Drawing.Size(260, 25);
            this.cmbInterval.TabIndex = 7;
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.Aqua;
            this.btnStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStart.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnStart.ForeColor = System.Drawing.Color.Navy;
            this.btnStart.Location = new System.Drawing.Point(150, 196);
            this.btnStart.Margin = new System.Windows.Forms.Padding(0);
            this.btnStart.Name = "btnStart";
            this.btnStart.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnStart.Size = new System.Drawing.Size(144, 32);
            this.btnStart.TabIndex = 8;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblFps
            // 
            this.lblFps.BackColor = System.Drawing.Color.Transparent;
            this.lblFps.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.lblFps.ForeColor = System.Drawing.Color.Aqua;
            this.lblFps.Location = new System.Drawing.Point(310, 196);
            this.lblFps.Name = "lblFps";
            this.lblFps.Size = new System.Drawing.Size(160, 32);
            this.lblFps.TabIndex = 9;
            this.lblFps.Text = "FPS: 0.00";
            this.lblFps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerFps
            // 
            this.timerFps.Interval = 500;
            this.timerFps.Tick += new System.EventHandler(this.timerFps_Tick);
            // 
            // frmAdCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.ClientSize = new System.Drawing.Size(788, 456);
            this.Controls.Add(this.lblFps);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.cmbInterval);
            this.Controls.Add(this.lblInterval);
            this.Controls.Add(this.cmbMode);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.btnSelectArea);
            this.Controls.Add(this.tbArea);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmAdCapture";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmAdCapture";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.TextBox tbArea;
        private System.Windows.Forms.Button btnSelectArea;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Label lblInterval;
        private System.Windows.Forms.ComboBox cmbInterval;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblFps;
        private System.Windows.Forms.Timer timerFps;
    }
}
