namespace waterBoard7.forms
{
    partial class frmUSBLicense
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
            this.picUSB = new System.Windows.Forms.PictureBox();
            this.pTitle = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pLicense = new System.Windows.Forms.Panel();
            this.btnCPUInfo = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnCPU = new System.Windows.Forms.Button();
            this.lblDevID = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbLicenseKey = new System.Windows.Forms.TextBox();
            this.lblLic = new System.Windows.Forms.Label();
            this.tbDeviceID = new System.Windows.Forms.TextBox();
            this.cmbUSBs = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.picUSB)).BeginInit();
            this.pTitle.SuspendLayout();
            this.pLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // picUSB
            // 
            this.picUSB.BackgroundImage = global::waterBoard7.Properties.Resources.usb_stick;
            this.picUSB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picUSB.Location = new System.Drawing.Point(33, 69);
            this.picUSB.Name = "picUSB";
            this.picUSB.Size = new System.Drawing.Size(142, 142);
            this.picUSB.TabIndex = 1;
            this.picUSB.TabStop = false;
            // 
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.Firebrick;
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Location = new System.Drawing.Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(543, 38);
            this.pTitle.TabIndex = 89;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Firebrick;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = global::waterBoard7.Properties.Resources.Error18;
            this.btnClose.Location = new System.Drawing.Point(452, 1);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(37, 37);
            this.btnClose.TabIndex = 16;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Firebrick;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(12, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(410, 37);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "USB License Creator";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pLicense
            // 
            this.pLicense.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.pLicense.Controls.Add(this.btnCPUInfo);
            this.pLicense.Controls.Add(this.btnCopy);
            this.pLicense.Controls.Add(this.btnCPU);
            this.pLicense.Controls.Add(this.lblDevID);
            this.pLicense.Controls.Add(this.btnSave);
            this.pLicense.Controls.Add(this.tbLicenseKey);
            this.pLicense.Controls.Add(this.lblLic);
            this.pLicense.Controls.Add(this.tbDeviceID);
            this.pLicense.Controls.Add(this.cmbUSBs);
            this.pLicense.Location = new System.Drawing.Point(356, 62);
            this.pLicense.Name = "pLicense";
            this.pLicense.Size = new System.Drawing.Size(424, 500);
            this.pLicense.TabIndex = 103;
            // 
            // btnCPUInfo
            // 
            this.btnCPUInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnCPUInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCPUInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCPUInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnCPUInfo.FlatAppearance.BorderSize = 0;
            this.btnCPUInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCPUInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCPUInfo.ForeColor = System.Drawing.Color.White;
            this.btnCPUInfo.Image = global::waterBoard7.Properties.Resources.Help15;
            this.btnCPUInfo.Location = new System.Drawing.Point(9, 3);
            this.btnCPUInfo.Name = "btnCPUInfo";
            this.btnCPUInfo.Size = new System.Drawing.Size(28, 28);
            this.btnCPUInfo.TabIndex = 111;
            this.btnCPUInfo.UseVisualStyleBackColor = false;
            this.btnCPUInfo.Click += new System.EventHandler(this.btnCPUInfo_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.Black;
            this.btnCopy.BackgroundImage = global::waterBoard7.Properties.Resources.Copy_6524;
            this.btnCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopy.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnCopy.FlatAppearance.BorderSize = 0;
            this.btnCopy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopy.ForeColor = System.Drawing.Color.White;
            this.btnCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopy.Location = new System.Drawing.Point(387, 77);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(25, 25);
            this.btnCopy.TabIndex = 110;
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnCPU
            // 
            this.btnCPU.BackColor = System.Drawing.Color.Black;
            this.btnCPU.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCPU.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCPU.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnCPU.FlatAppearance.BorderSize = 0;
            this.btnCPU.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btnCPU.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnCPU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCPU.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCPU.ForeColor = System.Drawing.Color.White;
            this.btnCPU.Image = global::waterBoard7.Properties.Resources.USB_16x;
            this.btnCPU.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCPU.Location = new System.Drawing.Point(12, 77);
            this.btnCPU.Name = "btnCPU";
            this.btnCPU.Size = new System.Drawing.Size(96, 25);
            this.btnCPU.TabIndex = 109;
            this.btnCPU.Text = "     USB ID";
            this.btnCPU.UseVisualStyleBackColor = false;
            // 
            // lblDevID
            // 
            this.lblDevID.AutoSize = true;
            this.lblDevID.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevID.ForeColor = System.Drawing.Color.White;
            this.lblDevID.Location = new System.Drawing.Point(43, 7);
            this.lblDevID.Name = "lblDevID";
            this.lblDevID.Size = new System.Drawing.Size(131, 20);
            this.lblDevID.TabIndex = 104;
            this.lblDevID.Text = "Select USB Device";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(292, 171);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 28);
            this.btnSave.TabIndex = 108;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbLicenseKey
            // 
            this.tbLicenseKey.BackColor = System.Drawing.Color.LightGray;
            this.tbLicenseKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbLicenseKey.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLicenseKey.Location = new System.Drawing.Point(12, 137);
            this.tbLicenseKey.Name = "tbLicenseKey";
            this.tbLicenseKey.Size = new System.Drawing.Size(400, 25);
            this.tbLicenseKey.TabIndex = 107;
            this.tbLicenseKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLicenseKey.TextChanged += new System.EventHandler(this.tbLicenseKey_TextChanged);
            this.tbLicenseKey.Enter += new System.EventHandler(this.tbLicenseKey_Enter);
            this.tbLicenseKey.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbLicenseKey_MouseUp);
            // 
            // lblLic
            // 
            this.lblLic.AutoSize = true;
            this.lblLic.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLic.ForeColor = System.Drawing.Color.White;
            this.lblLic.Location = new System.Drawing.Point(9, 108);
            this.lblLic.Name = "lblLic";
            this.lblLic.Size = new System.Drawing.Size(87, 20);
            this.lblLic.TabIndex = 106;
            this.lblLic.Text = "License Key";
            // 
            // tbDeviceID
            // 
            this.tbDeviceID.BackColor = System.Drawing.Color.Black;
            this.tbDeviceID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDeviceID.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDeviceID.ForeColor = System.Drawing.Color.Lime;
            this.tbDeviceID.Location = new System.Drawing.Point(108, 77);
            this.tbDeviceID.Name = "tbDeviceID";
            this.tbDeviceID.ReadOnly = true;
            this.tbDeviceID.Size = new System.Drawing.Size(280, 25);
            this.tbDeviceID.TabIndex = 105;
            this.tbDeviceID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDeviceID.Enter += new System.EventHandler(this.tbDeviceID_Enter);
            this.tbDeviceID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbDeviceID_MouseUp);
            // 
            // cmbUSBs
            // 
            this.cmbUSBs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUSBs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbUSBs.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUSBs.FormattingEnabled = true;
            this.cmbUSBs.Location = new System.Drawing.Point(12, 36);
            this.cmbUSBs.Name = "cmbUSBs";
            this.cmbUSBs.Size = new System.Drawing.Size(400, 32);
            this.cmbUSBs.TabIndex = 103;
            this.cmbUSBs.SelectedIndexChanged += new System.EventHandler(this.cmbUSBs_SelectedIndexChanged);
            // 
            // frmUSBLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(1229, 588);
            this.ControlBox = false;
            this.Controls.Add(this.pLicense);
            this.Controls.Add(this.pTitle);
            this.Controls.Add(this.picUSB);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmUSBLicense";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "USB";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUSBLicense_KeyDown);
            this.Resize += new System.EventHandler(this.frmUSBLicense_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picUSB)).EndInit();
            this.pTitle.ResumeLayout(false);
            this.pLicense.ResumeLayout(false);
            this.pLicense.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox picUSB;
        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pLicense;
        private System.Windows.Forms.Button btnCPUInfo;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnCPU;
        private System.Windows.Forms.Label lblDevID;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox tbLicenseKey;
        private System.Windows.Forms.Label lblLic;
        private System.Windows.Forms.TextBox tbDeviceID;
        private System.Windows.Forms.ComboBox cmbUSBs;
    }
}
