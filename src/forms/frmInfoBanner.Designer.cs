namespace waterBoard7.forms
{
    partial class frmInfoBanner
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfoBanner));
            this.pTitle = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pCenterForm = new System.Windows.Forms.Panel();
            this.btnDel01 = new System.Windows.Forms.Button();
            this.btnDel02 = new System.Windows.Forms.Button();
            this.btnDel03 = new System.Windows.Forms.Button();
            this.p02 = new System.Windows.Forms.Panel();
            this.btnS02 = new System.Windows.Forms.Button();
            this.tbTime = new System.Windows.Forms.TextBox();
            this.p01 = new System.Windows.Forms.Panel();
            this.btnS01 = new System.Windows.Forms.Button();
            this.tb03 = new System.Windows.Forms.TextBox();
            this.tb01 = new System.Windows.Forms.TextBox();
            this.tb02 = new System.Windows.Forms.TextBox();
            this.btnTab04 = new System.Windows.Forms.Button();
            this.btnTab03 = new System.Windows.Forms.Button();
            this.btnTab02 = new System.Windows.Forms.Button();
            this.btnTab01 = new System.Windows.Forms.Button();
            this.btnSelectPath = new System.Windows.Forms.Button();
            this.lblBackground = new System.Windows.Forms.Label();
            this.btnBack01 = new System.Windows.Forms.Button();
            this.btnBack02 = new System.Windows.Forms.Button();
            this.btnBack03 = new System.Windows.Forms.Button();
            this.tbBackPath = new System.Windows.Forms.TextBox();
            this.lblSp = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnEraseSp = new System.Windows.Forms.Button();
            this.picLogoSp = new System.Windows.Forms.PictureBox();
            this.picSp05 = new System.Windows.Forms.PictureBox();
            this.picSp04 = new System.Windows.Forms.PictureBox();
            this.picSp03 = new System.Windows.Forms.PictureBox();
            this.picSp02 = new System.Windows.Forms.PictureBox();
            this.picSp01 = new System.Windows.Forms.PictureBox();
            this.pTitle.SuspendLayout();
            this.pCenterForm.SuspendLayout();
            this.p02.SuspendLayout();
            this.p01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoSp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp01)).BeginInit();
            this.SuspendLayout();
            // 
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Location = new System.Drawing.Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(543, 38);
            this.pTitle.TabIndex = 88;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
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
            this.lblTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(12, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(410, 37);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "Announce";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pCenterForm
            // 
            this.pCenterForm.Controls.Add(this.btnDel01);
            this.pCenterForm.Controls.Add(this.btnDel02);
            this.pCenterForm.Controls.Add(this.btnDel03);
            this.pCenterForm.Controls.Add(this.p02);
            this.pCenterForm.Controls.Add(this.p01);
            this.pCenterForm.Controls.Add(this.tb03);
            this.pCenterForm.Controls.Add(this.tb01);
            this.pCenterForm.Controls.Add(this.tb02);
            this.pCenterForm.Controls.Add(this.btnTab04);
            this.pCenterForm.Controls.Add(this.btnTab03);
            this.pCenterForm.Controls.Add(this.btnTab02);
            this.pCenterForm.Controls.Add(this.btnTab01);
            this.pCenterForm.Controls.Add(this.btnSelectPath);
            this.pCenterForm.Controls.Add(this.lblBackground);
            this.pCenterForm.Controls.Add(this.btnBack01);
            this.pCenterForm.Controls.Add(this.btnBack02);
            this.pCenterForm.Controls.Add(this.btnBack03);
            this.pCenterForm.Controls.Add(this.tbBackPath);
            this.pCenterForm.Controls.Add(this.lblSp);
            this.pCenterForm.Controls.Add(this.btnShow);
            this.pCenterForm.Controls.Add(this.btnEraseSp);
            this.pCenterForm.Controls.Add(this.picLogoSp);
            this.pCenterForm.Controls.Add(this.picSp05);
            this.pCenterForm.Controls.Add(this.picSp04);
            this.pCenterForm.Controls.Add(this.picSp03);
            this.pCenterForm.Controls.Add(this.picSp02);
            this.pCenterForm.Controls.Add(this.picSp01);
            this.pCenterForm.Location = new System.Drawing.Point(90, 39);
            this.pCenterForm.Name = "pCenterForm";
            this.pCenterForm.Size = new System.Drawing.Size(620, 359);
            this.pCenterForm.TabIndex = 92;
            // 
            // btnDel01
            // 
            this.btnDel01.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDel01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel01.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnDel01.FlatAppearance.BorderSize = 0;
            this.btnDel01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel01.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDel01.ForeColor = System.Drawing.Color.White;
            this.btnDel01.Image = global::waterBoard7.Properties.Resources.Error12;
            this.btnDel01.Location = new System.Drawing.Point(472, 100);
            this.btnDel01.Margin = new System.Windows.Forms.Padding(0);
            this.btnDel01.Name = "btnDel01";
            this.btnDel01.Size = new System.Drawing.Size(18, 18);
            this.btnDel01.TabIndex = 147;
            this.btnDel01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel01.UseVisualStyleBackColor = false;
            this.btnDel01.Visible = false;
            this.btnDel01.Click += new System.EventHandler(this.btnDel01_Click);
            // 
            // btnDel02
            // 
            this.btnDel02.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDel02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel02.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnDel02.FlatAppearance.BorderSize = 0;
            this.btnDel02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel02.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDel02.ForeColor = System.Drawing.Color.White;
            this.btnDel02.Image = global::waterBoard7.Properties.Resources.Error12;
            this.btnDel02.Location = new System.Drawing.Point(472, 135);
            this.btnDel02.Margin = new System.Windows.Forms.Padding(0);
            this.btnDel02.Name = "btnDel02";
            this.btnDel02.Size = new System.Drawing.Size(18, 18);
            this.btnDel02.TabIndex = 146;
            this.btnDel02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel02.UseVisualStyleBackColor = false;
            this.btnDel02.Visible = false;
            this.btnDel02.Click += new System.EventHandler(this.btnDel02_Click);
            // 
            // btnDel03
            // 
            this.btnDel03.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDel03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel03.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnDel03.FlatAppearance.BorderSize = 0;
            this.btnDel03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel03.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDel03.ForeColor = System.Drawing.Color.White;
            this.btnDel03.Image = global::waterBoard7.Properties.Resources.Error12;
            this.btnDel03.Location = new System.Drawing.Point(472, 214);
            this.btnDel03.Margin = new System.Windows.Forms.Padding(0);
            this.btnDel03.Name = "btnDel03";
            this.btnDel03.Size = new System.Drawing.Size(18, 18);
            this.btnDel03.TabIndex = 145;
            this.btnDel03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel03.UseVisualStyleBackColor = false;
            this.btnDel03.Visible = false;
            this.btnDel03.Click += new System.EventHandler(this.btnDel03_Click);
            // 
            // p02
            // 
            this.p02.Controls.Add(this.btnS02);
            this.p02.Controls.Add(this.tbTime);
            this.p02.Location = new System.Drawing.Point(529, 104);
            this.p02.Name = "p02";
            this.p02.Size = new System.Drawing.Size(88, 36);
            this.p02.TabIndex = 144;
            this.p02.Visible = false;
            // 
            // btnS02
            // 
            this.btnS02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnS02.BackgroundImage = global::waterBoard7.Properties.Resources.timer_16xLG;
            this.btnS02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnS02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnS02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnS02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnS02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnS02.ForeColor = System.Drawing.Color.White;
            this.btnS02.Location = new System.Drawing.Point(0, 0);
            this.btnS02.Margin = new System.Windows.Forms.Padding(0);
            this.btnS02.Name = "btnS02";
            this.btnS02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnS02.Size = new System.Drawing.Size(32, 32);
            this.btnS02.TabIndex = 140;
            this.btnS02.UseVisualStyleBackColor = false;
            this.btnS02.Click += new System.EventHandler(this.btnS02_Click);
            // 
            // tbTime
            // 
            this.tbTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTime.ForeColor = System.Drawing.Color.DarkGray;
            this.tbTime.Location = new System.Drawing.Point(37, 5);
            this.tbTime.Multiline = true;
            this.tbTime.Name = "tbTime";
            this.tbTime.Size = new System.Drawing.Size(42, 19);
            this.tbTime.TabIndex = 139;
            this.tbTime.Text = "21:00";
            this.tbTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbTime.Leave += new System.EventHandler(this.tbTime_Leave);
            // 
            // p01
            // 
            this.p01.Controls.Add(this.btnS01);
            this.p01.Location = new System.Drawing.Point(3, 104);
            this.p01.Name = "p01";
            this.p01.Size = new System.Drawing.Size(88, 36);
            this.p01.TabIndex = 143;
            this.p01.Visible = false;
            // 
            // btnS01
            // 
            this.btnS01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnS01.BackgroundImage = global::waterBoard7.Properties.Resources.clock_16xMD;
            this.btnS01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnS01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnS01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnS01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnS01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnS01.ForeColor = System.Drawing.Color.White;
            this.btnS01.Location = new System.Drawing.Point(56, 0);
            this.btnS01.Margin = new System.Windows.Forms.Padding(0);
            this.btnS01.Name = "btnS01";
            this.btnS01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnS01.Size = new System.Drawing.Size(32, 32);
            this.btnS01.TabIndex = 144;
            this.btnS01.UseVisualStyleBackColor = false;
            this.btnS01.Click += new System.EventHandler(this.btnS01_Click);
            // 
            // tb03
            // 
            this.tb03.BackColor = System.Drawing.Color.Gainsboro;
            this.tb03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb03.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb03.ForeColor = System.Drawing.Color.Black;
            this.tb03.Location = new System.Drawing.Point(125, 164);
            this.tb03.Multiline = true;
            this.tb03.Name = "tb03";
            this.tb03.Size = new System.Drawing.Size(369, 71);
            this.tb03.TabIndex = 3;
            this.tb03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb03.Enter += new System.EventHandler(this.tb_focus);
            this.tb03.Leave += new System.EventHandler(this.tb01_Leave);
            // 
            // tb01
            // 
            this.tb01.BackColor = System.Drawing.Color.Gainsboro;
            this.tb01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb01.ForeColor = System.Drawing.Color.Black;
            this.tb01.Location = new System.Drawing.Point(125, 97);
            this.tb01.Multiline = true;
            this.tb01.Name = "tb01";
            this.tb01.Size = new System.Drawing.Size(369, 25);
            this.tb01.TabIndex = 1;
            this.tb01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb01.Enter += new System.EventHandler(this.tb_focus);
            this.tb01.Leave += new System.EventHandler(this.tb01_Leave);
            // 
            // tb02
            // 
            this.tb02.BackColor = System.Drawing.Color.Gainsboro;
            this.tb02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb02.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb02.ForeColor = System.Drawing.Color.Black;
            this.tb02.Location = new System.Drawing.Point(125, 124);
            this.tb02.Multiline = true;
            this.tb02.Name = "tb02";
            this.tb02.Size = new System.Drawing.Size(369, 38);
            this.tb02.TabIndex = 2;
            this.tb02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb02.Enter += new System.EventHandler(this.tb_focus);
            this.tb02.Leave += new System.EventHandler(this.tb01_Leave);
            // 
            // btnTab04
            // 
            this.btnTab04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnTab04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTab04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab04.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab04.ForeColor = System.Drawing.Color.White;
            this.btnTab04.Location = new System.Drawing.Point(494, 196);
            this.btnTab04.Margin = new System.Windows.Forms.Padding(0);
            this.btnTab04.Name = "btnTab04";
            this.btnTab04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnTab04.Size = new System.Drawing.Size(32, 32);
            this.btnTab04.TabIndex = 136;
            this.btnTab04.Text = "4";
            this.btnTab04.UseVisualStyleBackColor = false;
            this.btnTab04.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab03
            // 
            this.btnTab03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnTab03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTab03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab03.ForeColor = System.Drawing.Color.White;
            this.btnTab03.Location = new System.Drawing.Point(494, 164);
            this.btnTab03.Margin = new System.Windows.Forms.Padding(0);
            this.btnTab03.Name = "btnTab03";
            this.btnTab03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnTab03.Size = new System.Drawing.Size(32, 32);
            this.btnTab03.TabIndex = 135;
            this.btnTab03.Text = "3";
            this.btnTab03.UseVisualStyleBackColor = false;
            this.btnTab03.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab02
            // 
            this.btnTab02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnTab02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTab02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab02.ForeColor = System.Drawing.Color.White;
            this.btnTab02.Location = new System.Drawing.Point(94, 196);
            this.btnTab02.Margin = new System.Windows.Forms.Padding(0);
            this.btnTab02.Name = "btnTab02";
            this.btnTab02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnTab02.Size = new System.Drawing.Size(32, 32);
            this.btnTab02.TabIndex = 134;
            this.btnTab02.Text = "2";
            this.btnTab02.UseVisualStyleBackColor = false;
            this.btnTab02.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab01
            // 
            this.btnTab01.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTab01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab01.ForeColor = System.Drawing.Color.White;
            this.btnTab01.Location = new System.Drawing.Point(94, 164);
            this.btnTab01.Margin = new System.Windows.Forms.Padding(0);
            this.btnTab01.Name = "btnTab01";
            this.btnTab01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnTab01.Size = new System.Drawing.Size(32, 32);
            this.btnTab01.TabIndex = 133;
            this.btnTab01.Text = "1";
            this.btnTab01.UseVisualStyleBackColor = false;
            this.btnTab01.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnSelectPath
            // 
            this.btnSelectPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSelectPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSelectPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectPath.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSelectPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectPath.Image = global::waterBoard7.Properties.Resources.SearchFolderClosed_16x;
            this.btnSelectPath.Location = new System.Drawing.Point(471, 324);
            this.btnSelectPath.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.Size = new System.Drawing.Size(32, 32);
            this.btnSelectPath.TabIndex = 127;
            this.btnSelectPath.UseVisualStyleBackColor = false;
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // lblBackground
            // 
            this.lblBackground.ForeColor = System.Drawing.Color.DarkGray;
            this.lblBackground.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBackground.Location = new System.Drawing.Point(3, 330);
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Size = new System.Drawing.Size(113, 17);
            this.lblBackground.TabIndex = 126;
            this.lblBackground.Text = "Background";
            this.lblBackground.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBack01
            // 
            this.btnBack01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack01.BackgroundImage = global::waterBoard7.Properties.Resources.Media_16x;
            this.btnBack01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBack01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack01.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnBack01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack01.ForeColor = System.Drawing.Color.White;
            this.btnBack01.Location = new System.Drawing.Point(125, 324);
            this.btnBack01.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack01.Name = "btnBack01";
            this.btnBack01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnBack01.Size = new System.Drawing.Size(32, 32);
            this.btnBack01.TabIndex = 125;
            this.btnBack01.UseVisualStyleBackColor = false;
            this.btnBack01.Click += new System.EventHandler(this.Background_Select);
            // 
            // btnBack02
            // 
            this.btnBack02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack02.BackgroundImage = global::waterBoard7.Properties.Resources.Media_null_16x;
            this.btnBack02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBack02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack02.ForeColor = System.Drawing.Color.White;
            this.btnBack02.Location = new System.Drawing.Point(165, 324);
            this.btnBack02.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack02.Name = "btnBack02";
            this.btnBack02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnBack02.Size = new System.Drawing.Size(32, 32);
            this.btnBack02.TabIndex = 124;
            this.btnBack02.UseVisualStyleBackColor = false;
            this.btnBack02.Click += new System.EventHandler(this.Background_Select);
            // 
            // btnBack03
            // 
            this.btnBack03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack03.BackgroundImage = global::waterBoard7.Properties.Resources.Media_search_16x;
            this.btnBack03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBack03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack03.ForeColor = System.Drawing.Color.White;
            this.btnBack03.Location = new System.Drawing.Point(205, 324);
            this.btnBack03.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack03.Name = "btnBack03";
            this.btnBack03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnBack03.Size = new System.Drawing.Size(32, 32);
            this.btnBack03.TabIndex = 123;
            this.btnBack03.UseVisualStyleBackColor = false;
            this.btnBack03.Click += new System.EventHandler(this.Background_Select);
            // 
            // tbBackPath
            // 
            this.tbBackPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbBackPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbBackPath.ForeColor = System.Drawing.Color.DarkGray;
            this.tbBackPath.Location = new System.Drawing.Point(262, 331);
            this.tbBackPath.Name = "tbBackPath";
            this.tbBackPath.ReadOnly = true;
            this.tbBackPath.Size = new System.Drawing.Size(210, 18);
            this.tbBackPath.TabIndex = 128;
            // 
            // lblSp
            // 
            this.lblSp.ForeColor = System.Drawing.Color.DarkGray;
            this.lblSp.Location = new System.Drawing.Point(250, 32);
            this.lblSp.Name = "lblSp";
            this.lblSp.Size = new System.Drawing.Size(119, 17);
            this.lblSp.TabIndex = 101;
            this.lblSp.Text = "Sponsor";
            this.lblSp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.Aqua;
            this.btnShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnShow.FlatAppearance.BorderSize = 0;
            this.btnShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShow.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShow.ForeColor = System.Drawing.Color.Navy;
            this.btnShow.Location = new System.Drawing.Point(125, 278);
            this.btnShow.Margin = new System.Windows.Forms.Padding(0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnShow.Size = new System.Drawing.Size(144, 32);
            this.btnShow.TabIndex = 0;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnEraseSp
            // 
            this.btnEraseSp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraseSp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEraseSp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseSp.Image = ((System.Drawing.Image)(resources.GetObject("btnEraseSp.Image")));
            this.btnEraseSp.Location = new System.Drawing.Point(336, 68);
            this.btnEraseSp.Margin = new System.Windows.Forms.Padding(0);
            this.btnEraseSp.Name = "btnEraseSp";
            this.btnEraseSp.Size = new System.Drawing.Size(24, 24);
            this.btnEraseSp.TabIndex = 82;
            this.btnEraseSp.UseVisualStyleBackColor = true;
            this.btnEraseSp.Click += new System.EventHandler(this.btnEraseSp_Click);
            // 
            // picLogoSp
            // 
            this.picLogoSp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoSp.Location = new System.Drawing.Point(285, 56);
            this.picLogoSp.Name = "picLogoSp";
            this.picLogoSp.Size = new System.Drawing.Size(48, 36);
            this.picLogoSp.TabIndex = 12;
            this.picLogoSp.TabStop = false;
            // 
            // picSp05
            // 
            this.picSp05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picSp05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSp05.Location = new System.Drawing.Point(462, 6);
            this.picSp05.Name = "picSp05";
            this.picSp05.Size = new System.Drawing.Size(92, 24);
            this.picSp05.TabIndex = 9;
            this.picSp05.TabStop = false;
            this.picSp05.Click += new System.EventHandler(this.Sponsor_Select);
            // 
            // picSp04
            // 
            this.picSp04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picSp04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSp04.Location = new System.Drawing.Point(362, 6);
            this.picSp04.Name = "picSp04";
            this.picSp04.Size = new System.Drawing.Size(92, 24);
            this.picSp04.TabIndex = 8;
            this.picSp04.TabStop = false;
            this.picSp04.Click += new System.EventHandler(this.Sponsor_Select);
            // 
            // picSp03
            // 
            this.picSp03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picSp03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSp03.Location = new System.Drawing.Point(263, 6);
            this.picSp03.Name = "picSp03";
            this.picSp03.Size = new System.Drawing.Size(92, 24);
            this.picSp03.TabIndex = 7;
            this.picSp03.TabStop = false;
            this.picSp03.Click += new System.EventHandler(this.Sponsor_Select);
            // 
            // picSp02
            // 
            this.picSp02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picSp02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSp02.Location = new System.Drawing.Point(165, 6);
            this.picSp02.Name = "picSp02";
            this.picSp02.Size = new System.Drawing.Size(92, 24);
            this.picSp02.TabIndex = 6;
            this.picSp02.TabStop = false;
            this.picSp02.Click += new System.EventHandler(this.Sponsor_Select);
            // 
            // picSp01
            // 
            this.picSp01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picSp01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSp01.Location = new System.Drawing.Point(66, 6);
            this.picSp01.Name = "picSp01";
            this.picSp01.Size = new System.Drawing.Size(92, 24);
            this.picSp01.TabIndex = 5;
            this.picSp01.TabStop = false;
            this.picSp01.Click += new System.EventHandler(this.Sponsor_Select);
            // 
            // frmInfoBanner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.Controls.Add(this.pCenterForm);
            this.Controls.Add(this.pTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfoBanner";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Banner";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInfoBanner_KeyDown);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.pTitle.ResumeLayout(false);
            this.pCenterForm.ResumeLayout(false);
            this.pCenterForm.PerformLayout();
            this.p02.ResumeLayout(false);
            this.p02.PerformLayout();
            this.p01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogoSp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp01)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pCenterForm;
        private System.Windows.Forms.TextBox tbTime;
        private System.Windows.Forms.TextBox tb03;
        private System.Windows.Forms.TextBox tb01;
        private System.Windows.Forms.TextBox tb02;
        private System.Windows.Forms.Button btnTab04;
        private System.Windows.Forms.Button btnTab03;
        private System.Windows.Forms.Button btnTab02;
        private System.Windows.Forms.Button btnTab01;
        private System.Windows.Forms.Button btnSelectPath;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.Button btnBack01;
        private System.Windows.Forms.Button btnBack02;
        private System.Windows.Forms.Button btnBack03;
        private System.Windows.Forms.TextBox tbBackPath;
        private System.Windows.Forms.Label lblSp;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnEraseSp;
        private System.Windows.Forms.PictureBox picLogoSp;
        private System.Windows.Forms.PictureBox picSp05;
        private System.Windows.Forms.PictureBox picSp04;
        private System.Windows.Forms.PictureBox picSp03;
        private System.Windows.Forms.PictureBox picSp02;
        private System.Windows.Forms.PictureBox picSp01;
        private System.Windows.Forms.Panel p01;
        private System.Windows.Forms.Button btnS01;
        private System.Windows.Forms.Panel p02;
        private System.Windows.Forms.Button btnS02;
        private System.Windows.Forms.Button btnDel01;
        private System.Windows.Forms.Button btnDel02;
        private System.Windows.Forms.Button btnDel03;
    }
}
