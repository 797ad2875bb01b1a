namespace waterBoard7.forms
{
    partial class frmInfoAnnounce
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfoAnnounce));
            this.btnDel03 = new System.Windows.Forms.Button();
            this.tb03 = new System.Windows.Forms.TextBox();
            this.btnTab04 = new System.Windows.Forms.Button();
            this.btnTab03 = new System.Windows.Forms.Button();
            this.btnTab02 = new System.Windows.Forms.Button();
            this.btnTab01 = new System.Windows.Forms.Button();
            this.btnSelectPath = new System.Windows.Forms.Button();
            this.lblBackground = new System.Windows.Forms.Label();
            this.btnBack03 = new System.Windows.Forms.Button();
            this.tbBackPath = new System.Windows.Forms.TextBox();
            this.pTitle = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnBack01 = new System.Windows.Forms.Button();
            this.btnBack02 = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.pCenterForm = new System.Windows.Forms.Panel();
            this.btnConfig = new System.Windows.Forms.Button();
            this.pConfig = new System.Windows.Forms.Panel();
            this.btnSelectFont = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvCSS = new System.Windows.Forms.DataGridView();
            this.colCSS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnColor05 = new System.Windows.Forms.Button();
            this.btnColor04 = new System.Windows.Forms.Button();
            this.btnColor02 = new System.Windows.Forms.Button();
            this.btnColor03 = new System.Windows.Forms.Button();
            this.btnColor01 = new System.Windows.Forms.Button();
            this.btnCombo = new System.Windows.Forms.Button();
            this.lblGuest = new System.Windows.Forms.Label();
            this.lblHome = new System.Windows.Forms.Label();
            this.lblSp = new System.Windows.Forms.Label();
            this.btnEraseSp = new System.Windows.Forms.Button();
            this.picLogoSp = new System.Windows.Forms.PictureBox();
            this.picLogoGuest = new System.Windows.Forms.PictureBox();
            this.picLogoHome = new System.Windows.Forms.PictureBox();
            this.picSp05 = new System.Windows.Forms.PictureBox();
            this.picSp04 = new System.Windows.Forms.PictureBox();
            this.picSp03 = new System.Windows.Forms.PictureBox();
            this.picSp02 = new System.Windows.Forms.PictureBox();
            this.picSp01 = new System.Windows.Forms.PictureBox();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.pTitle.SuspendLayout();
            this.pCenterForm.SuspendLayout();
            this.pConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoSp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGuest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp01)).BeginInit();
            this.SuspendLayout();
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
            this.btnDel03.Location = new System.Drawing.Point(472, 168);
            this.btnDel03.Margin = new System.Windows.Forms.Padding(0);
            this.btnDel03.Name = "btnDel03";
            this.btnDel03.Size = new System.Drawing.Size(18, 18);
            this.btnDel03.TabIndex = 145;
            this.btnDel03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel03.UseVisualStyleBackColor = false;
            this.btnDel03.Visible = false;
            this.btnDel03.Click += new System.EventHandler(this.btnDel03_Click);
            // 
            // tb03
            // 
            this.tb03.BackColor = System.Drawing.Color.Gainsboro;
            this.tb03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb03.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb03.ForeColor = System.Drawing.Color.Black;
            this.tb03.Location = new System.Drawing.Point(125, 118);
            this.tb03.Multiline = true;
            this.tb03.Name = "tb03";
            this.tb03.Size = new System.Drawing.Size(369, 71);
            this.tb03.TabIndex = 132;
            this.tb03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb03.Enter += new System.EventHandler(this.tb_focus);
            this.tb03.Leave += new System.EventHandler(this.tb03_Leave);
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
            this.btnTab04.Location = new System.Drawing.Point(494, 150);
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
            this.btnTab03.Location = new System.Drawing.Point(494, 118);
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
            this.btnTab02.Location = new System.Drawing.Point(94, 150);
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
            this.btnTab01.Location = new System.Drawing.Point(94, 118);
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
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Location = new System.Drawing.Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(543, 38);
            this.pTitle.TabIndex = 93;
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
            this.btnShow.TabIndex = 92;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // pCenterForm
            // 
            this.pCenterForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.pCenterForm.Controls.Add(this.btnConfig);
            this.pCenterForm.Controls.Add(this.pConfig);
            this.pCenterForm.Controls.Add(this.btnCombo);
            this.pCenterForm.Controls.Add(this.lblGuest);
            this.pCenterForm.Controls.Add(this.lblHome);
            this.pCenterForm.Controls.Add(this.lblSp);
            this.pCenterForm.Controls.Add(this.btnEraseSp);
            this.pCenterForm.Controls.Add(this.picLogoSp);
            this.pCenterForm.Controls.Add(this.picLogoGuest);
            this.pCenterForm.Controls.Add(this.picLogoHome);
            this.pCenterForm.Controls.Add(this.btnDel03);
            this.pCenterForm.Controls.Add(this.tb03);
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
            this.pCenterForm.Controls.Add(this.btnShow);
            this.pCenterForm.Controls.Add(this.picSp05);
            this.pCenterForm.Controls.Add(this.picSp04);
            this.pCenterForm.Controls.Add(this.picSp03);
            this.pCenterForm.Controls.Add(this.picSp02);
            this.pCenterForm.Controls.Add(this.picSp01);
            this.pCenterForm.Controls.Add(this.cmbMode);
            this.pCenterForm.Location = new System.Drawing.Point(90, 39);
            this.pCenterForm.Name = "pCenterForm";
            this.pCenterForm.Size = new System.Drawing.Size(620, 359);
            this.pCenterForm.TabIndex = 94;
            // 
            // btnConfig
            // 
            this.btnConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnConfig.FlatAppearance.BorderSize = 0;
            this.btnConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfig.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnConfig.Image = global::waterBoard7.Properties.Resources.Settings_16x;
            this.btnConfig.Location = new System.Drawing.Point(328, 199);
            this.btnConfig.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnConfig.Size = new System.Drawing.Size(32, 32);
            this.btnConfig.TabIndex = 155;
            this.btnConfig.UseVisualStyleBackColor = false;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // pConfig
            // 
            this.pConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.pConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pConfig.Controls.Add(this.btnSelectFont);
            this.pConfig.Controls.Add(this.btnSave);
            this.pConfig.Controls.Add(this.dgvCSS);
            this.pConfig.Controls.Add(this.btnColor05);
            this.pConfig.Controls.Add(this.btnColor04);
            this.pConfig.Controls.Add(this.btnColor02);
            this.pConfig.Controls.Add(this.btnColor03);
            this.pConfig.Controls.Add(this.btnColor01);
            this.pConfig.Location = new System.Drawing.Point(6, 15);
            this.pConfig.Name = "pConfig";
            this.pConfig.Size = new System.Drawing.Size(319, 216);
            this.pConfig.TabIndex = 95;
            this.pConfig.Visible = false;
            // 
            // btnSelectFont
            // 
            this.btnSelectFont.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectFont.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectFont.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectFont.FlatAppearance.BorderSize = 0;
            this.btnSelectFont.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectFont.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectFont.ForeColor = System.Drawing.Color.White;
            this.btnSelectFont.Image = global::waterBoard7.Properties.Resources.FontDialogControl_16x;
            this.btnSelectFont.Location = new System.Drawing.Point(147, 96);
            this.btnSelectFont.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelectFont.Name = "btnSelectFont";
            this.btnSelectFont.Size = new System.Drawing.Size(26, 26);
            this.btnSelectFont.TabIndex = 169;
            this.btnSelectFont.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSelectFont.UseVisualStyleBackColor = false;
            this.btnSelectFont.Visible = false;
            this.btnSelectFont.Click += new System.EventHandler(this.btnSelectFont_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSave.BackgroundImage = global::waterBoard7.Properties.Resources.Save_16x;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(280, 179);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(32, 32);
            this.btnSave.TabIndex = 167;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvCSS
            // 
            this.dgvCSS.BackgroundColor = System.Drawing.Color.Black;
            this.dgvCSS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCSS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCSS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCSS,
            this.colValue});
            this.dgvCSS.Location = new System.Drawing.Point(6, 6);
            this.dgvCSS.Name = "dgvCSS";
            this.dgvCSS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvCSS.Size = new System.Drawing.Size(306, 172);
            this.dgvCSS.TabIndex = 166;
            this.dgvCSS.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCSS_CellClick);
            // 
            // colCSS
            // 
            this.colCSS.HeaderText = "css";
            this.colCSS.Name = "colCSS";
            this.colCSS.Width = 128;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colValue.HeaderText = "value";
            this.colValue.Name = "colValue";
            // 
            // btnColor05
            // 
            this.btnColor05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(100)))), ((int)(((byte)(68)))));
            this.btnColor05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor05.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnColor05.FlatAppearance.BorderSize = 0;
            this.btnColor05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor05.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor05.ForeColor = System.Drawing.Color.White;
            this.btnColor05.Location = new System.Drawing.Point(86, 188);
            this.btnColor05.Name = "btnColor05";
            this.btnColor05.Size = new System.Drawing.Size(14, 14);
            this.btnColor05.TabIndex = 164;
            this.btnColor05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor05.UseVisualStyleBackColor = false;
            this.btnColor05.Click += new System.EventHandler(this.SelectColor);
            // 
            // btnColor04
            // 
            this.btnColor04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(205)))), ((int)(((byte)(92)))));
            this.btnColor04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnColor04.FlatAppearance.BorderSize = 0;
            this.btnColor04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor04.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor04.ForeColor = System.Drawing.Color.White;
            this.btnColor04.Location = new System.Drawing.Point(66, 188);
            this.btnColor04.Name = "btnColor04";
            this.btnColor04.Size = new System.Drawing.Size(14, 14);
            this.btnColor04.TabIndex = 163;
            this.btnColor04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor04.UseVisualStyleBackColor = false;
            this.btnColor04.Click += new System.EventHandler(this.SelectColor);
            // 
            // btnColor02
            // 
            this.btnColor02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(105)))), ((int)(((byte)(115)))));
            this.btnColor02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnColor02.FlatAppearance.BorderSize = 0;
            this.btnColor02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor02.ForeColor = System.Drawing.Color.White;
            this.btnColor02.Location = new System.Drawing.Point(26, 188);
            this.btnColor02.Name = "btnColor02";
            this.btnColor02.Size = new System.Drawing.Size(14, 14);
            this.btnColor02.TabIndex = 162;
            this.btnColor02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor02.UseVisualStyleBackColor = false;
            this.btnColor02.Click += new System.EventHandler(this.SelectColor);
            // 
            // btnColor03
            // 
            this.btnColor03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(191)))), ((int)(((byte)(166)))));
            this.btnColor03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnColor03.FlatAppearance.BorderSize = 0;
            this.btnColor03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor03.ForeColor = System.Drawing.Color.White;
            this.btnColor03.Location = new System.Drawing.Point(46, 188);
            this.btnColor03.Name = "btnColor03";
            this.btnColor03.Size = new System.Drawing.Size(14, 14);
            this.btnColor03.TabIndex = 161;
            this.btnColor03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor03.UseVisualStyleBackColor = false;
            this.btnColor03.Click += new System.EventHandler(this.SelectColor);
            // 
            // btnColor01
            // 
            this.btnColor01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(24)))), ((int)(((byte)(38)))));
            this.btnColor01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnColor01.FlatAppearance.BorderSize = 0;
            this.btnColor01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor01.ForeColor = System.Drawing.Color.White;
            this.btnColor01.Location = new System.Drawing.Point(6, 188);
            this.btnColor01.Name = "btnColor01";
            this.btnColor01.Size = new System.Drawing.Size(14, 14);
            this.btnColor01.TabIndex = 160;
            this.btnColor01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor01.UseVisualStyleBackColor = false;
            this.btnColor01.Click += new System.EventHandler(this.SelectColor);
            // 
            // btnCombo
            // 
            this.btnCombo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnCombo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCombo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnCombo.FlatAppearance.BorderSize = 0;
            this.btnCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCombo.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCombo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnCombo.Location = new System.Drawing.Point(364, 199);
            this.btnCombo.Margin = new System.Windows.Forms.Padding(0);
            this.btnCombo.Name = "btnCombo";
            this.btnCombo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnCombo.Size = new System.Drawing.Size(130, 32);
            this.btnCombo.TabIndex = 153;
            this.btnCombo.Text = "Stroke";
            this.btnCombo.UseVisualStyleBackColor = false;
            this.btnCombo.Click += new System.EventHandler(this.btnCombo_Click);
            // 
            // lblGuest
            // 
            this.lblGuest.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblGuest.ForeColor = System.Drawing.Color.DarkGray;
            this.lblGuest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGuest.Location = new System.Drawing.Point(504, 48);
            this.lblGuest.Name = "lblGuest";
            this.lblGuest.Size = new System.Drawing.Size(113, 48);
            this.lblGuest.TabIndex = 152;
            this.lblGuest.Text = "Guest";
            this.lblGuest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHome
            // 
            this.lblHome.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblHome.ForeColor = System.Drawing.Color.Aqua;
            this.lblHome.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHome.Location = new System.Drawing.Point(3, 48);
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(113, 48);
            this.lblHome.TabIndex = 151;
            this.lblHome.Text = "Home";
            this.lblHome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSp
            // 
            this.lblSp.ForeColor = System.Drawing.Color.DarkGray;
            this.lblSp.Location = new System.Drawing.Point(250, 32);
            this.lblSp.Name = "lblSp";
            this.lblSp.Size = new System.Drawing.Size(119, 17);
            this.lblSp.TabIndex = 150;
            this.lblSp.Text = "Sponsor";
            this.lblSp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEraseSp
            // 
            this.btnEraseSp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraseSp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEraseSp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseSp.Image = ((System.Drawing.Image)(resources.GetObject("btnEraseSp.Image")));
            this.btnEraseSp.Location = new System.Drawing.Point(336, 80);
            this.btnEraseSp.Margin = new System.Windows.Forms.Padding(0);
            this.btnEraseSp.Name = "btnEraseSp";
            this.btnEraseSp.Size = new System.Drawing.Size(24, 24);
            this.btnEraseSp.TabIndex = 149;
            this.btnEraseSp.UseVisualStyleBackColor = true;
            this.btnEraseSp.Click += new System.EventHandler(this.btnEraseSp_Click);
            // 
            // picLogoSp
            // 
            this.picLogoSp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoSp.Location = new System.Drawing.Point(285, 56);
            this.picLogoSp.Name = "picLogoSp";
            this.picLogoSp.Size = new System.Drawing.Size(48, 48);
            this.picLogoSp.TabIndex = 148;
            this.picLogoSp.TabStop = false;
            // 
            // picLogoGuest
            // 
            this.picLogoGuest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoGuest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogoGuest.Location = new System.Drawing.Point(430, 40);
            this.picLogoGuest.Name = "picLogoGuest";
            this.picLogoGuest.Size = new System.Drawing.Size(64, 64);
            this.picLogoGuest.TabIndex = 147;
            this.picLogoGuest.TabStop = false;
            this.picLogoGuest.Click += new System.EventHandler(this.Team_Select);
            // 
            // picLogoHome
            // 
            this.picLogoHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogoHome.Location = new System.Drawing.Point(125, 40);
            this.picLogoHome.Name = "picLogoHome";
            this.picLogoHome.Size = new System.Drawing.Size(64, 64);
            this.picLogoHome.TabIndex = 146;
            this.picLogoHome.TabStop = false;
            this.picLogoHome.Click += new System.EventHandler(this.Team_Select);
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
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Location = new System.Drawing.Point(364, 203);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(130, 25);
            this.cmbMode.TabIndex = 154;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // frmInfoAnnounce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.Controls.Add(this.pTitle);
            this.Controls.Add(this.pCenterForm);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfoAnnounce";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Announce";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInfoAnnounce_KeyDown);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.pTitle.ResumeLayout(false);
            this.pCenterForm.ResumeLayout(false);
            this.pCenterForm.PerformLayout();
            this.pConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoSp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGuest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp01)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnDel03;
        private System.Windows.Forms.TextBox tb03;
        private System.Windows.Forms.Button btnTab04;
        private System.Windows.Forms.Button btnTab03;
        private System.Windows.Forms.Button btnTab02;
        private System.Windows.Forms.Button btnTab01;
        private System.Windows.Forms.Button btnSelectPath;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.Button btnBack03;
        private System.Windows.Forms.TextBox tbBackPath;
        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnBack01;
        private System.Windows.Forms.Button btnBack02;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Panel pCenterForm;
        private System.Windows.Forms.PictureBox picSp05;
        private System.Windows.Forms.PictureBox picSp04;
        private System.Windows.Forms.PictureBox picSp03;
        private System.Windows.Forms.PictureBox picSp02;
        private System.Windows.Forms.PictureBox picSp01;
        private System.Windows.Forms.Label lblGuest;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.Label lblSp;
        private System.Windows.Forms.Button btnEraseSp;
        private System.Windows.Forms.PictureBox picLogoSp;
        private System.Windows.Forms.PictureBox picLogoGuest;
        private System.Windows.Forms.PictureBox picLogoHome;
        private System.Windows.Forms.Button btnCombo;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Panel pConfig;
        private System.Windows.Forms.Button btnConfig;
        private System.Windows.Forms.Button btnColor01;
        private System.Windows.Forms.Button btnColor05;
        private System.Windows.Forms.Button btnColor04;
        private System.Windows.Forms.Button btnColor02;
        private System.Windows.Forms.Button btnColor03;
        private System.Windows.Forms.DataGridView dgvCSS;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnSelectFont;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
    }
}
