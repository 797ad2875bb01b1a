namespace waterBoard7.forms
{
    partial class frmCSettings
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnTab01;
        private System.Windows.Forms.Button btnTab02;
        private System.Windows.Forms.Button btnTab03;
        private System.Windows.Forms.Button btnTab04;
        private System.Windows.Forms.Button btnTab05;
        private System.Windows.Forms.Button btnTab06;
        private System.Windows.Forms.Button btnTab07;
        private System.Windows.Forms.Button btnTab08;
        private System.Windows.Forms.Button btnTab09;
        private System.Windows.Forms.Panel pLicense;
        private System.Windows.Forms.TextBox tbLicenseKey;
        private System.Windows.Forms.Label lblLic;
        private System.Windows.Forms.TextBox tbDeviceID;
        private System.Windows.Forms.Label lblDevID;
        private System.Windows.Forms.Label lblWebLink;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pSupport;
        private System.Windows.Forms.Label lblQS;
        private System.Windows.Forms.CheckBox cbUSB;
        private System.Windows.Forms.PictureBox pVendor;
        private System.Windows.Forms.Panel pProperties;
        private System.Windows.Forms.DataGridView dgvProp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnUSB;
        private System.Windows.Forms.Button btnCPU;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnCPUInfo;
        private System.Windows.Forms.Label lbl00;
        private System.Windows.Forms.Panel pUSBFound;
        private System.Windows.Forms.Button btnUSB2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lbl01;
        private System.Windows.Forms.TextBox tbLicenseKeyFound;
        private System.Windows.Forms.Label lbl02;
        private System.Windows.Forms.TextBox tbUSBDeviceID;
        private System.Windows.Forms.Button btnUSBInfo;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnEMP;
        private System.Windows.Forms.Button btnGPU;
        private System.Windows.Forms.Button btnEMPU;
        private System.Windows.Forms.Button btnGPUU;
        private System.Windows.Forms.Button btnSelectMode;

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
            this.btnTab01 = new System.Windows.Forms.Button();
            this.btnTab02 = new System.Windows.Forms.Button();
            this.btnTab03 = new System.Windows.Forms.Button();
            this.btnTab04 = new System.Windows.Forms.Button();
            this.btnTab05 = new System.Windows.Forms.Button();
            this.btnTab06 = new System.Windows.Forms.Button();
            this.btnTab07 = new System.Windows.Forms.Button();
            this.pLicense = new System.Windows.Forms.Panel();
            this.btnEMP = new System.Windows.Forms.Button();
            this.btnGPU = new System.Windows.Forms.Button();
            this.pUSBFound = new System.Windows.Forms.Panel();
            this.btnEMPU = new System.Windows.Forms.Button();
            this.btnGPUU = new System.Windows.Forms.Button();
            this.btnUSBInfo = new System.Windows.Forms.Button();
            this.btnUSB2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.lbl01 = new System.Windows.Forms.Label();
            this.tbLicenseKeyFound = new System.Windows.Forms.TextBox();
            this.lbl02 = new System.Windows.Forms.Label();
            this.tbUSBDeviceID = new System.Windows.Forms.TextBox();
            this.lbl00 = new System.Windows.Forms.Label();
            this.btnCPUInfo = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnUSB = new System.Windows.Forms.Button();
            this.btnCPU = new System.Windows.Forms.Button();
            this.pSupport = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pVendor = new System.Windows.Forms.PictureBox();
            this.lblQS = new System.Windows.Forms.Label();
            this.lblDevID = new System.Windows.Forms.Label();
            this.cbUSB = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbLicenseKey = new System.Windows.Forms.TextBox();
            this.lblLic = new System.Windows.Forms.Label();
            this.tbDeviceID = new System.Windows.Forms.TextBox();
            this.lblWebLink = new System.Windows.Forms.Label();
            this.pProperties = new System.Windows.Forms.Panel();
            this.btnSelectMode = new System.Windows.Forms.Button();
            this.dgvProp = new System.Windows.Forms.DataGridView();
            this.colProp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnTab09 = new System.Windows.Forms.Button();
            this.btnTab08 = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.pLicense.SuspendLayout();
            this.pUSBFound.SuspendLayout();
            this.pSupport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pVendor)).BeginInit();
            this.pProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProp)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTab01
            // 
            this.btnTab01.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab01.FlatAppearance.BorderSize = 0;
            this.btnTab01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab01.ForeColor = System.Drawing.Color.White;
            this.btnTab01.Location = new System.Drawing.Point(12, 12);
            this.btnTab01.Name = "btnTab01";
            this.btnTab01.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab01.Size = new System.Drawing.Size(112, 28);
            this.btnTab01.TabIndex = 64;
            this.btnTab01.Text = "License";
            this.btnTab01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab01.UseVisualStyleBackColor = false;
            this.btnTab01.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab02
            // 
            this.btnTab02.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab02.FlatAppearance.BorderSize = 0;
            this.btnTab02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab02.ForeColor = System.Drawing.Color.White;
            this.btnTab02.Location = new System.Drawing.Point(12, 46);
            this.btnTab02.Name = "btnTab02";
            this.btnTab02.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab02.Size = new System.Drawing.Size(112, 28);
            this.btnTab02.TabIndex = 65;
            this.btnTab02.Text = "Display Properties";
            this.btnTab02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab02.UseVisualStyleBackColor = false;
            this.btnTab02.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab03
            // 
            this.btnTab03.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab03.FlatAppearance.BorderSize = 0;
            this.btnTab03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab03.ForeColor = System.Drawing.Color.White;
            this.btnTab03.Location = new System.Drawing.Point(12, 80);
            this.btnTab03.Name = "btnTab03";
            this.btnTab03.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab03.Size = new System.Drawing.Size(112, 28);
            this.btnTab03.TabIndex = 66;
            this.btnTab03.Text = "[St] Board Design";
            this.btnTab03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab03.UseVisualStyleBackColor = false;
            this.btnTab03.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab04
            // 
            this.btnTab04.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab04.FlatAppearance.BorderSize = 0;
            this.btnTab04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab04.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab04.ForeColor = System.Drawing.Color.White;
            this.btnTab04.Location = new System.Drawing.Point(12, 114);
            this.btnTab04.Name = "btnTab04";
            this.btnTab04.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab04.Size = new System.Drawing.Size(112, 28);
            this.btnTab04.TabIndex = 67;
            this.btnTab04.Text = "[Sp] Board Design";
            this.btnTab04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab04.UseVisualStyleBackColor = false;
            this.btnTab04.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab05
            // 
            this.btnTab05.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab05.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab05.FlatAppearance.BorderSize = 0;
            this.btnTab05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab05.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab05.ForeColor = System.Drawing.Color.White;
            this.btnTab05.Location = new System.Drawing.Point(12, 148);
            this.btnTab05.Name = "btnTab05";
            this.btnTab05.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab05.Size = new System.Drawing.Size(112, 28);
            this.btnTab05.TabIndex = 68;
            this.btnTab05.Text = "[Ad] Board Design";
            this.btnTab05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab05.UseVisualStyleBackColor = false;
            this.btnTab05.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab06
            // 
            this.btnTab06.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab06.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab06.FlatAppearance.BorderSize = 0;
            this.btnTab06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab06.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab06.ForeColor = System.Drawing.Color.White;
            this.btnTab06.Location = new System.Drawing.Point(12, 182);
            this.btnTab06.Name = "btnTab06";
            this.btnTab06.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab06.Size = new System.Drawing.Size(112, 28);
            this.btnTab06.TabIndex = 69;
            this.btnTab06.Text = "[CK] Board Design";
            this.btnTab06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab06.UseVisualStyleBackColor = false;
            this.btnTab06.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab07
            // 
            this.btnTab07.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab07.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab07.FlatAppearance.BorderSize = 0;
            this.btnTab07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab07.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab07.ForeColor = System.Drawing.Color.White;
            this.btnTab07.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab07.Location = new System.Drawing.Point(12, 216);
            this.btnTab07.Name = "btnTab07";
            this.btnTab07.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab07.Size = new System.Drawing.Size(112, 28);
            this.btnTab07.TabIndex = 70;
            this.btnTab07.Text = "Remote Control";
            this.btnTab07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab07.UseVisualStyleBackColor = false;
            this.btnTab07.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // pLicense
            // 
            this.pLicense.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.pLicense.Controls.Add(this.btnEMP);
            this.pLicense.Controls.Add(this.btnGPU);
            this.pLicense.Controls.Add(this.pUSBFound);
            this.pLicense.Controls.Add(this.lbl00);
            this.pLicense.Controls.Add(this.btnCPUInfo);
            this.pLicense.Controls.Add(this.btnCopy);
            this.pLicense.Controls.Add(this.btnUSB);
            this.pLicense.Controls.Add(this.btnCPU);
            this.pLicense.Controls.Add(this.pSupport);
            this.pLicense.Controls.Add(this.lblDevID);
            this.pLicense.Controls.Add(this.cbUSB);
            this.pLicense.Controls.Add(this.btnSave);
            this.pLicense.Controls.Add(this.tbLicenseKey);
            this.pLicense.Controls.Add(this.lblLic);
            this.pLicense.Controls.Add(this.tbDeviceID);
            this.pLicense.Controls.Add(this.lblWebLink);
            this.pLicense.Location = new System.Drawing.Point(867, 12);
            this.pLicense.Name = "pLicense";
            this.pLicense.Size = new System.Drawing.Size(424, 500);
            this.pLicense.TabIndex = 73;
            // 
            // btnEMP
            // 
            this.btnEMP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEMP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEMP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEMP.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEMP.FlatAppearance.BorderSize = 0;
            this.btnEMP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEMP.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEMP.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnEMP.Image = global::waterBoard7.Properties.Resources.StatusOK_15_15;
            this.btnEMP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEMP.Location = new System.Drawing.Point(256, 35);
            this.btnEMP.Name = "btnEMP";
            this.btnEMP.Size = new System.Drawing.Size(70, 28);
            this.btnEMP.TabIndex = 182;
            this.btnEMP.Text = "eMP";
            this.btnEMP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEMP.UseVisualStyleBackColor = false;
            this.btnEMP.Visible = false;
            // 
            // btnGPU
            // 
            this.btnGPU.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnGPU.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGPU.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGPU.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnGPU.FlatAppearance.BorderSize = 0;
            this.btnGPU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGPU.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGPU.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnGPU.Image = global::waterBoard7.Properties.Resources.StatusOK_15_15;
            this.btnGPU.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGPU.Location = new System.Drawing.Point(341, 35);
            this.btnGPU.Name = "btnGPU";
            this.btnGPU.Size = new System.Drawing.Size(70, 28);
            this.btnGPU.TabIndex = 181;
            this.btnGPU.Text = "GPU";
            this.btnGPU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGPU.UseVisualStyleBackColor = false;
            this.btnGPU.Visible = false;
            // 
            // pUSBFound
            // 
            this.pUSBFound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.pUSBFound.Controls.Add(this.btnEMPU);
            this.pUSBFound.Controls.Add(this.btnGPUU);
            this.pUSBFound.Controls.Add(this.btnUSBInfo);
            this.pUSBFound.Controls.Add(this.btnUSB2);
            this.pUSBFound.Controls.Add(this.button3);
            this.pUSBFound.Controls.Add(this.lbl01);
            this.pUSBFound.Controls.Add(this.tbLicenseKeyFound);
            this.pUSBFound.Controls.Add(this.lbl02);
            this.pUSBFound.Controls.Add(this.tbUSBDeviceID);
            this.pUSBFound.Location = new System.Drawing.Point(0, 310);
            this.pUSBFound.Name = "pUSBFound";
            this.pUSBFound.Size = new System.Drawing.Size(424, 176);
            this.pUSBFound.TabIndex = 178;
            // 
            // btnEMPU
            // 
            this.btnEMPU.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEMPU.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEMPU.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEMPU.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEMPU.FlatAppearance.BorderSize = 0;
            this.btnEMPU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEMPU.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEMPU.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnEMPU.Image = global::waterBoard7.Properties.Resources.StatusOK_15_15;
            this.btnEMPU.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEMPU.Location = new System.Drawing.Point(256, 4);
            this.btnEMPU.Name = "btnEMPU";
            this.btnEMPU.Size = new System.Drawing.Size(70, 28);
            this.btnEMPU.TabIndex = 184;
            this.btnEMPU.Text = "eMP";
            this.btnEMPU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEMPU.UseVisualStyleBackColor = false;
            // 
            // btnGPUU
            // 
            this.btnGPUU.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnGPUU.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGPUU.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGPUU.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnGPUU.FlatAppearance.BorderSize = 0;
            this.btnGPUU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGPUU.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGPUU.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnGPUU.Image = global::waterBoard7.Properties.Resources.StatusOK_15_15;
            this.btnGPUU.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGPUU.Location = new System.Drawing.Point(341, 4);
            this.btnGPUU.Name = "btnGPUU";
            this.btnGPUU.Size = new System.Drawing.Size(70, 28);
            this.btnGPUU.TabIndex = 183;
            this.btnGPUU.Text = "GPU";
            this.btnGPUU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGPUU.UseVisualStyleBackColor = false;
            // 
            // btnUSBInfo
            // 
            this.btnUSBInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnUSBInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUSBInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUSBInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnUSBInfo.FlatAppearance.BorderSize = 0;
            this.btnUSBInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUSBInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUSBInfo.ForeColor = System.Drawing.Color.White;
            this.btnUSBInfo.Image = global::waterBoard7.Properties.Resources.StatusOK_15_15;
            this.btnUSBInfo.Location = new System.Drawing.Point(9, 3);
            this.btnUSBInfo.Name = "btnUSBInfo";
            this.btnUSBInfo.Size = new System.Drawing.Size(28, 28);
            this.btnUSBInfo.TabIndex = 179;
            this.btnUSBInfo.UseVisualStyleBackColor = false;
            // 
            // btnUSB2
            // 
            this.btnUSB2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnUSB2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUSB2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUSB2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnUSB2.FlatAppearance.BorderSize = 0;
            this.btnUSB2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUSB2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUSB2.ForeColor = System.Drawing.Color.White;
            this.btnUSB2.Image = global::waterBoard7.Properties.Resources.USB_16x;
            this.btnUSB2.Location = new System.Drawing.Point(12, 133);
            this.btnUSB2.Name = "btnUSB2";
            this.btnUSB2.Size = new System.Drawing.Size(28, 28);
            this.btnUSB2.TabIndex = 178;
            this.btnUSB2.UseVisualStyleBackColor = false;
            this.btnUSB2.Click += new System.EventHandler(this.btnUSB_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Black;
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button3.Cursor = System.Windows.Forms.Cursors.Default;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Image = global::waterBoard7.Properties.Resources.USB_16x;
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(12, 38);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(96, 25);
            this.button3.TabIndex = 109;
            this.button3.Text = "     USB ID";
            this.button3.UseVisualStyleBackColor = false;
            // 
            // lbl01
            // 
            this.lbl01.AutoSize = true;
            this.lbl01.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl01.ForeColor = System.Drawing.Color.White;
            this.lbl01.Location = new System.Drawing.Point(43, 7);
            this.lbl01.Name = "lbl01";
            this.lbl01.Size = new System.Drawing.Size(155, 20);
            this.lbl01.TabIndex = 104;
            this.lbl01.Text = "USB License Detected";
            // 
            // tbLicenseKeyFound
            // 
            this.tbLicenseKeyFound.BackColor = System.Drawing.Color.Lime;
            this.tbLicenseKeyFound.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbLicenseKeyFound.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLicenseKeyFound.Location = new System.Drawing.Point(12, 99);
            this.tbLicenseKeyFound.Name = "tbLicenseKeyFound";
            this.tbLicenseKeyFound.ReadOnly = true;
            this.tbLicenseKeyFound.Size = new System.Drawing.Size(400, 25);
            this.tbLicenseKeyFound.TabIndex = 107;
            this.tbLicenseKeyFound.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl02
            // 
            this.lbl02.AutoSize = true;
            this.lbl02.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl02.ForeColor = System.Drawing.Color.White;
            this.lbl02.Location = new System.Drawing.Point(9, 70);
            this.lbl02.Name = "lbl02";
            this.lbl02.Size = new System.Drawing.Size(87, 20);
            this.lbl02.TabIndex = 106;
            this.lbl02.Text = "License Key";
            // 
            // tbUSBDeviceID
            // 
            this.tbUSBDeviceID.BackColor = System.Drawing.Color.Black;
            this.tbUSBDeviceID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbUSBDeviceID.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbUSBDeviceID.ForeColor = System.Drawing.Color.Lime;
            this.tbUSBDeviceID.Location = new System.Drawing.Point(108, 38);
            this.tbUSBDeviceID.Name = "tbUSBDeviceID";
            this.tbUSBDeviceID.ReadOnly = true;
            this.tbUSBDeviceID.Size = new System.Drawing.Size(304, 25);
            this.tbUSBDeviceID.TabIndex = 105;
            this.tbUSBDeviceID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl00
            // 
            this.lbl00.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.lbl00.ForeColor = System.Drawing.Color.DimGray;
            this.lbl00.Location = new System.Drawing.Point(40, 163);
            this.lbl00.Name = "lbl00";
            this.lbl00.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lbl00.Size = new System.Drawing.Size(234, 28);
            this.lbl00.TabIndex = 177;
            this.lbl00.Text = "Create USB License";
            this.lbl00.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.btnCPUInfo.Location = new System.Drawing.Point(9, 34);
            this.btnCPUInfo.Name = "btnCPUInfo";
            this.btnCPUInfo.Size = new System.Drawing.Size(28, 28);
            this.btnCPUInfo.TabIndex = 94;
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
            this.btnCopy.Location = new System.Drawing.Point(387, 69);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(25, 25);
            this.btnCopy.TabIndex = 93;
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnUSB
            // 
            this.btnUSB.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnUSB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUSB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUSB.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnUSB.FlatAppearance.BorderSize = 0;
            this.btnUSB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUSB.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUSB.ForeColor = System.Drawing.Color.White;
            this.btnUSB.Image = global::waterBoard7.Properties.Resources.USB_16x;
            this.btnUSB.Location = new System.Drawing.Point(12, 164);
            this.btnUSB.Name = "btnUSB";
            this.btnUSB.Size = new System.Drawing.Size(28, 28);
            this.btnUSB.TabIndex = 92;
            this.btnUSB.UseVisualStyleBackColor = false;
            this.btnUSB.Click += new System.EventHandler(this.btnUSB_Click);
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
            this.btnCPU.Image = global::waterBoard7.Properties.Resources.CPU_16x;
            this.btnCPU.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCPU.Location = new System.Drawing.Point(12, 69);
            this.btnCPU.Name = "btnCPU";
            this.btnCPU.Size = new System.Drawing.Size(96, 25);
            this.btnCPU.TabIndex = 91;
            this.btnCPU.Text = "     CPU ID";
            this.btnCPU.UseVisualStyleBackColor = false;
            // 
            // pSupport
            // 
            this.pSupport.Controls.Add(this.pictureBox1);
            this.pSupport.Controls.Add(this.pVendor);
            this.pSupport.Controls.Add(this.lblQS);
            this.pSupport.Location = new System.Drawing.Point(12, 280);
            this.pSupport.Name = "pSupport";
            this.pSupport.Size = new System.Drawing.Size(400, 148);
            this.pSupport.TabIndex = 90;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::waterBoard7.Properties.Resources.vizrt;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(0, 96);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(81, 53);
            this.pictureBox1.TabIndex = 88;
            this.pictureBox1.TabStop = false;
            // 
            // pVendor
            // 
            this.pVendor.Location = new System.Drawing.Point(0, 0);
            this.pVendor.Name = "pVendor";
            this.pVendor.Size = new System.Drawing.Size(400, 68);
            this.pVendor.TabIndex = 87;
            this.pVendor.TabStop = false;
            // 
            // lblQS
            // 
            this.lblQS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblQS.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQS.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblQS.Location = new System.Drawing.Point(0, 75);
            this.lblQS.Name = "lblQS";
            this.lblQS.Size = new System.Drawing.Size(400, 68);
            this.lblQS.TabIndex = 86;
            this.lblQS.Text = "Support";
            this.lblQS.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblDevID
            // 
            this.lblDevID.AutoSize = true;
            this.lblDevID.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevID.ForeColor = System.Drawing.Color.White;
            this.lblDevID.Location = new System.Drawing.Point(43, 38);
            this.lblDevID.Name = "lblDevID";
            this.lblDevID.Size = new System.Drawing.Size(96, 20);
            this.lblDevID.TabIndex = 83;
            this.lblDevID.Text = "Computer ID";
            // 
            // cbUSB
            // 
            this.cbUSB.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.cbUSB.ForeColor = System.Drawing.Color.White;
            this.cbUSB.Location = new System.Drawing.Point(12, 210);
            this.cbUSB.Name = "cbUSB";
            this.cbUSB.Size = new System.Drawing.Size(400, 25);
            this.cbUSB.TabIndex = 89;
            this.cbUSB.Text = "check USB";
            this.cbUSB.UseVisualStyleBackColor = true;
            this.cbUSB.Visible = false;
            this.cbUSB.CheckedChanged += new System.EventHandler(this.cbUSB_CheckedChanged);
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
            this.btnSave.Location = new System.Drawing.Point(292, 164);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 28);
            this.btnSave.TabIndex = 87;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbLicenseKey
            // 
            this.tbLicenseKey.BackColor = System.Drawing.Color.LightGray;
            this.tbLicenseKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbLicenseKey.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLicenseKey.Location = new System.Drawing.Point(12, 130);
            this.tbLicenseKey.Name = "tbLicenseKey";
            this.tbLicenseKey.Size = new System.Drawing.Size(400, 25);
            this.tbLicenseKey.TabIndex = 86;
            this.tbLicenseKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLicenseKey.Click += new System.EventHandler(this.tbLicenseKey_Enter);
            this.tbLicenseKey.TextChanged += new System.EventHandler(this.tbLicenseKey_TextChanged);
            this.tbLicenseKey.Enter += new System.EventHandler(this.tbLicenseKey_Enter);
            this.tbLicenseKey.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbLicenseKey_MouseUp);
            // 
            // lblLic
            // 
            this.lblLic.AutoSize = true;
            this.lblLic.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLic.ForeColor = System.Drawing.Color.White;
            this.lblLic.Location = new System.Drawing.Point(9, 101);
            this.lblLic.Name = "lblLic";
            this.lblLic.Size = new System.Drawing.Size(87, 20);
            this.lblLic.TabIndex = 85;
            this.lblLic.Text = "License Key";
            // 
            // tbDeviceID
            // 
            this.tbDeviceID.BackColor = System.Drawing.Color.Black;
            this.tbDeviceID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDeviceID.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDeviceID.ForeColor = System.Drawing.Color.Lime;
            this.tbDeviceID.Location = new System.Drawing.Point(108, 69);
            this.tbDeviceID.Name = "tbDeviceID";
            this.tbDeviceID.ReadOnly = true;
            this.tbDeviceID.Size = new System.Drawing.Size(280, 25);
            this.tbDeviceID.TabIndex = 84;
            this.tbDeviceID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDeviceID.Click += new System.EventHandler(this.tbLicenseKey_Enter);
            this.tbDeviceID.Enter += new System.EventHandler(this.tbDeviceID_Enter);
            this.tbDeviceID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbDeviceID_MouseUp);
            // 
            // lblWebLink
            // 
            this.lblWebLink.BackColor = System.Drawing.Color.Purple;
            this.lblWebLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWebLink.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWebLink.ForeColor = System.Drawing.Color.White;
            this.lblWebLink.Location = new System.Drawing.Point(12, 0);
            this.lblWebLink.Name = "lblWebLink";
            this.lblWebLink.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblWebLink.Size = new System.Drawing.Size(376, 30);
            this.lblWebLink.TabIndex = 17;
            this.lblWebLink.Text = "License";
            this.lblWebLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWebLink.Click += new System.EventHandler(this.lblWebLink_Click);
            // 
            // pProperties
            // 
            this.pProperties.Controls.Add(this.btnSelectMode);
            this.pProperties.Controls.Add(this.dgvProp);
            this.pProperties.Location = new System.Drawing.Point(387, 12);
            this.pProperties.Name = "pProperties";
            this.pProperties.Size = new System.Drawing.Size(424, 500);
            this.pProperties.TabIndex = 74;
            this.pProperties.Visible = false;
            // 
            // btnSelectMode
            // 
            this.btnSelectMode.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectMode.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectMode.FlatAppearance.BorderSize = 0;
            this.btnSelectMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectMode.ForeColor = System.Drawing.Color.White;
            this.btnSelectMode.Image = global::waterBoard7.Properties.Resources.clock_16xMD;
            this.btnSelectMode.Location = new System.Drawing.Point(96, 184);
            this.btnSelectMode.Name = "btnSelectMode";
            this.btnSelectMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnSelectMode.Size = new System.Drawing.Size(26, 28);
            this.btnSelectMode.TabIndex = 91;
            this.btnSelectMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectMode.UseVisualStyleBackColor = false;
            this.btnSelectMode.Visible = false;
            this.btnSelectMode.Click += new System.EventHandler(this.btnSelectMode_Click);
            // 
            // dgvProp
            // 
            this.dgvProp.BackgroundColor = System.Drawing.Color.Black;
            this.dgvProp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProp,
            this.colValue});
            this.dgvProp.Location = new System.Drawing.Point(12, 0);
            this.dgvProp.Name = "dgvProp";
            this.dgvProp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvProp.Size = new System.Drawing.Size(194, 303);
            this.dgvProp.TabIndex = 81;
            this.dgvProp.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvProp_CellBeginEdit);
            this.dgvProp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProp_CellClick);
            this.dgvProp.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProp_CellEndEdit);
            this.dgvProp.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProp_CellEnter);
            this.dgvProp.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvProp_CellValidating);
            // 
            // colProp
            // 
            this.colProp.HeaderText = "Properties";
            this.colProp.Name = "colProp";
            // 
            // colValue
            // 
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            // 
            // btnTab09
            // 
            this.btnTab09.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab09.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab09.FlatAppearance.BorderSize = 0;
            this.btnTab09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab09.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab09.ForeColor = System.Drawing.Color.White;
            this.btnTab09.Image = global::waterBoard7.Properties.Resources.PlayVideo_16x;
            this.btnTab09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab09.Location = new System.Drawing.Point(12, 284);
            this.btnTab09.Name = "btnTab09";
            this.btnTab09.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab09.Size = new System.Drawing.Size(112, 28);
            this.btnTab09.TabIndex = 72;
            this.btnTab09.Text = "     Youtube Tutorials";
            this.btnTab09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab09.UseVisualStyleBackColor = false;
            this.btnTab09.Click += new System.EventHandler(this.btnTab09_Click);
            // 
            // btnTab08
            // 
            this.btnTab08.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab08.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab08.FlatAppearance.BorderSize = 0;
            this.btnTab08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab08.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab08.ForeColor = System.Drawing.Color.White;
            this.btnTab08.Image = global::waterBoard7.Properties.Resources.EN;
            this.btnTab08.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab08.Location = new System.Drawing.Point(12, 250);
            this.btnTab08.Name = "btnTab08";
            this.btnTab08.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab08.Size = new System.Drawing.Size(112, 28);
            this.btnTab08.TabIndex = 71;
            this.btnTab08.Text = "     Language";
            this.btnTab08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab08.UseVisualStyleBackColor = false;
            this.btnTab08.Click += new System.EventHandler(this.btnTab08_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.ForeColor = System.Drawing.Color.White;
            this.btnHelp.Image = global::waterBoard7.Properties.Resources.Help15;
            this.btnHelp.Location = new System.Drawing.Point(130, 12);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(28, 28);
            this.btnHelp.TabIndex = 112;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // frmCSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(1332, 588);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.pProperties);
            this.Controls.Add(this.pLicense);
            this.Controls.Add(this.btnTab09);
            this.Controls.Add(this.btnTab08);
            this.Controls.Add(this.btnTab07);
            this.Controls.Add(this.btnTab06);
            this.Controls.Add(this.btnTab05);
            this.Controls.Add(this.btnTab04);
            this.Controls.Add(this.btnTab03);
            this.Controls.Add(this.btnTab02);
            this.Controls.Add(this.btnTab01);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmCSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Settings";
            this.Resize += new System.EventHandler(this.frmSettings_Resize);
            this.pLicense.ResumeLayout(false);
            this.pLicense.PerformLayout();
            this.pUSBFound.ResumeLayout(false);
            this.pUSBFound.PerformLayout();
            this.pSupport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pVendor)).EndInit();
            this.pProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
