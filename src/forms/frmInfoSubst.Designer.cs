namespace waterBoard7.forms
{
    partial class frmInfoSubst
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfoSubst));
            this.lblGuest = new System.Windows.Forms.Label();
            this.lblHome = new System.Windows.Forms.Label();
            this.lblSp = new System.Windows.Forms.Label();
            this.btnShowWithPicture = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.cmbPlayersIn = new System.Windows.Forms.ComboBox();
            this.lblC02 = new System.Windows.Forms.Label();
            this.lblC01 = new System.Windows.Forms.Label();
            this.pCenterForm = new System.Windows.Forms.Panel();
            this.lblTime = new System.Windows.Forms.Label();
            this.tbMin = new System.Windows.Forms.TextBox();
            this.btnEraseMin = new System.Windows.Forms.Button();
            this.btnAdd2Events = new System.Windows.Forms.Button();
            this.btnErasePlayerIn = new System.Windows.Forms.Button();
            this.btnSelectPath = new System.Windows.Forms.Button();
            this.lblBackground = new System.Windows.Forms.Label();
            this.btnBack01 = new System.Windows.Forms.Button();
            this.btnBack02 = new System.Windows.Forms.Button();
            this.btnBack03 = new System.Windows.Forms.Button();
            this.tbBackPath = new System.Windows.Forms.TextBox();
            this.lblIn = new System.Windows.Forms.Label();
            this.picPlayerIn = new System.Windows.Forms.PictureBox();
            this.lblOut = new System.Windows.Forms.Label();
            this.cmbPlayersOut = new System.Windows.Forms.ComboBox();
            this.btnErasePlayerOut = new System.Windows.Forms.Button();
            this.picPlayerOut = new System.Windows.Forms.PictureBox();
            this.btnEraseSp = new System.Windows.Forms.Button();
            this.picLogoSp = new System.Windows.Forms.PictureBox();
            this.picLogoGuest = new System.Windows.Forms.PictureBox();
            this.picLogoHome = new System.Windows.Forms.PictureBox();
            this.picSp05 = new System.Windows.Forms.PictureBox();
            this.picSp04 = new System.Windows.Forms.PictureBox();
            this.picSp03 = new System.Windows.Forms.PictureBox();
            this.picSp02 = new System.Windows.Forms.PictureBox();
            this.picSp01 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pTitle = new System.Windows.Forms.Panel();
            this.btnEditTitle = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.timerInput = new System.Windows.Forms.Timer(this.components);
            this.pCenterForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayerIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayerOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoSp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGuest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp01)).BeginInit();
            this.pTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblGuest
            // 
            this.lblGuest.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblGuest.ForeColor = System.Drawing.Color.DarkGray;
            this.lblGuest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGuest.Location = new System.Drawing.Point(504, 48);
            this.lblGuest.Name = "lblGuest";
            this.lblGuest.Size = new System.Drawing.Size(113, 48);
            this.lblGuest.TabIndex = 104;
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
            this.lblHome.TabIndex = 103;
            this.lblHome.Text = "Home";
            this.lblHome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // btnShowWithPicture
            // 
            this.btnShowWithPicture.BackColor = System.Drawing.Color.Aqua;
            this.btnShowWithPicture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowWithPicture.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnShowWithPicture.FlatAppearance.BorderSize = 0;
            this.btnShowWithPicture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowWithPicture.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowWithPicture.ForeColor = System.Drawing.Color.Navy;
            this.btnShowWithPicture.Location = new System.Drawing.Point(282, 278);
            this.btnShowWithPicture.Margin = new System.Windows.Forms.Padding(0);
            this.btnShowWithPicture.Name = "btnShowWithPicture";
            this.btnShowWithPicture.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnShowWithPicture.Size = new System.Drawing.Size(212, 32);
            this.btnShowWithPicture.TabIndex = 93;
            this.btnShowWithPicture.Text = "Show With Picture";
            this.btnShowWithPicture.UseVisualStyleBackColor = false;
            this.btnShowWithPicture.Click += new System.EventHandler(this.btnShowWithPicture_Click);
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
            // cmbPlayersIn
            // 
            this.cmbPlayersIn.FormattingEnabled = true;
            this.cmbPlayersIn.Location = new System.Drawing.Point(182, 114);
            this.cmbPlayersIn.Name = "cmbPlayersIn";
            this.cmbPlayersIn.Size = new System.Drawing.Size(255, 25);
            this.cmbPlayersIn.TabIndex = 83;
            this.cmbPlayersIn.SelectedIndexChanged += new System.EventHandler(this.cmbPlayersIn_SelectedIndexChanged);
            // 
            // lblC02
            // 
            this.lblC02.BackColor = System.Drawing.Color.LimeGreen;
            this.lblC02.Location = new System.Drawing.Point(125, 112);
            this.lblC02.Name = "lblC02";
            this.lblC02.Size = new System.Drawing.Size(369, 29);
            this.lblC02.TabIndex = 85;
            // 
            // lblC01
            // 
            this.lblC01.BackColor = System.Drawing.Color.OrangeRed;
            this.lblC01.Location = new System.Drawing.Point(125, 143);
            this.lblC01.Name = "lblC01";
            this.lblC01.Size = new System.Drawing.Size(369, 29);
            this.lblC01.TabIndex = 84;
            // 
            // pCenterForm
            // 
            this.pCenterForm.Controls.Add(this.lblTime);
            this.pCenterForm.Controls.Add(this.tbMin);
            this.pCenterForm.Controls.Add(this.btnEraseMin);
            this.pCenterForm.Controls.Add(this.btnAdd2Events);
            this.pCenterForm.Controls.Add(this.btnErasePlayerIn);
            this.pCenterForm.Controls.Add(this.btnSelectPath);
            this.pCenterForm.Controls.Add(this.lblBackground);
            this.pCenterForm.Controls.Add(this.btnBack01);
            this.pCenterForm.Controls.Add(this.btnBack02);
            this.pCenterForm.Controls.Add(this.btnBack03);
            this.pCenterForm.Controls.Add(this.tbBackPath);
            this.pCenterForm.Controls.Add(this.lblIn);
            this.pCenterForm.Controls.Add(this.picPlayerIn);
            this.pCenterForm.Controls.Add(this.lblOut);
            this.pCenterForm.Controls.Add(this.cmbPlayersOut);
            this.pCenterForm.Controls.Add(this.lblGuest);
            this.pCenterForm.Controls.Add(this.lblHome);
            this.pCenterForm.Controls.Add(this.lblSp);
            this.pCenterForm.Controls.Add(this.btnErasePlayerOut);
            this.pCenterForm.Controls.Add(this.picPlayerOut);
            this.pCenterForm.Controls.Add(this.btnShowWithPicture);
            this.pCenterForm.Controls.Add(this.btnShow);
            this.pCenterForm.Controls.Add(this.cmbPlayersIn);
            this.pCenterForm.Controls.Add(this.btnEraseSp);
            this.pCenterForm.Controls.Add(this.picLogoSp);
            this.pCenterForm.Controls.Add(this.picLogoGuest);
            this.pCenterForm.Controls.Add(this.picLogoHome);
            this.pCenterForm.Controls.Add(this.picSp05);
            this.pCenterForm.Controls.Add(this.picSp04);
            this.pCenterForm.Controls.Add(this.picSp03);
            this.pCenterForm.Controls.Add(this.picSp02);
            this.pCenterForm.Controls.Add(this.picSp01);
            this.pCenterForm.Controls.Add(this.lblC02);
            this.pCenterForm.Controls.Add(this.lblC01);
            this.pCenterForm.Controls.Add(this.label3);
            this.pCenterForm.Controls.Add(this.label4);
            this.pCenterForm.Location = new System.Drawing.Point(90, 39);
            this.pCenterForm.Name = "pCenterForm";
            this.pCenterForm.Size = new System.Drawing.Size(620, 359);
            this.pCenterForm.TabIndex = 89;
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.Color.LimeGreen;
            this.lblTime.ForeColor = System.Drawing.Color.White;
            this.lblTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTime.Location = new System.Drawing.Point(437, 118);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(56, 17);
            this.lblTime.TabIndex = 150;
            this.lblTime.Text = "Time";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbMin
            // 
            this.tbMin.Location = new System.Drawing.Point(439, 145);
            this.tbMin.Name = "tbMin";
            this.tbMin.Size = new System.Drawing.Size(53, 25);
            this.tbMin.TabIndex = 134;
            this.tbMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMin.TextChanged += new System.EventHandler(this.tbMin_TextChanged);
            // 
            // btnEraseMin
            // 
            this.btnEraseMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraseMin.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEraseMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseMin.Image = global::waterBoard7.Properties.Resources.timer_16xLG;
            this.btnEraseMin.Location = new System.Drawing.Point(497, 145);
            this.btnEraseMin.Margin = new System.Windows.Forms.Padding(0);
            this.btnEraseMin.Name = "btnEraseMin";
            this.btnEraseMin.Size = new System.Drawing.Size(24, 24);
            this.btnEraseMin.TabIndex = 133;
            this.btnEraseMin.UseVisualStyleBackColor = true;
            this.btnEraseMin.Click += new System.EventHandler(this.btnEraseMin_Click);
            // 
            // btnAdd2Events
            // 
            this.btnAdd2Events.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd2Events.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnAdd2Events.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd2Events.Image = global::waterBoard7.Properties.Resources.EventAdded_16x;
            this.btnAdd2Events.Location = new System.Drawing.Point(84, 278);
            this.btnAdd2Events.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd2Events.Name = "btnAdd2Events";
            this.btnAdd2Events.Size = new System.Drawing.Size(32, 32);
            this.btnAdd2Events.TabIndex = 130;
            this.btnAdd2Events.UseVisualStyleBackColor = true;
            this.btnAdd2Events.Click += new System.EventHandler(this.btnAdd2Events_Click);
            // 
            // btnErasePlayerIn
            // 
            this.btnErasePlayerIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnErasePlayerIn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnErasePlayerIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnErasePlayerIn.Image = ((System.Drawing.Image)(resources.GetObject("btnErasePlayerIn.Image")));
            this.btnErasePlayerIn.Location = new System.Drawing.Point(249, 215);
            this.btnErasePlayerIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnErasePlayerIn.Name = "btnErasePlayerIn";
            this.btnErasePlayerIn.Size = new System.Drawing.Size(24, 24);
            this.btnErasePlayerIn.TabIndex = 129;
            this.btnErasePlayerIn.UseVisualStyleBackColor = true;
            this.btnErasePlayerIn.Click += new System.EventHandler(this.btnErasePlayerIn_Click);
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
            // lblIn
            // 
            this.lblIn.ForeColor = System.Drawing.Color.DarkGray;
            this.lblIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIn.Location = new System.Drawing.Point(3, 117);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new System.Drawing.Size(113, 17);
            this.lblIn.TabIndex = 114;
            this.lblIn.Text = "Player In";
            this.lblIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picPlayerIn
            // 
            this.picPlayerIn.Location = new System.Drawing.Point(182, 175);
            this.picPlayerIn.Name = "picPlayerIn";
            this.picPlayerIn.Size = new System.Drawing.Size(64, 64);
            this.picPlayerIn.TabIndex = 113;
            this.picPlayerIn.TabStop = false;
            // 
            // lblOut
            // 
            this.lblOut.ForeColor = System.Drawing.Color.DarkGray;
            this.lblOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOut.Location = new System.Drawing.Point(3, 148);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(113, 17);
            this.lblOut.TabIndex = 112;
            this.lblOut.Text = "Player Out";
            this.lblOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPlayersOut
            // 
            this.cmbPlayersOut.FormattingEnabled = true;
            this.cmbPlayersOut.Location = new System.Drawing.Point(182, 145);
            this.cmbPlayersOut.Name = "cmbPlayersOut";
            this.cmbPlayersOut.Size = new System.Drawing.Size(255, 25);
            this.cmbPlayersOut.TabIndex = 111;
            this.cmbPlayersOut.SelectedIndexChanged += new System.EventHandler(this.cmbPlayersOut_SelectedIndexChanged);
            // 
            // btnErasePlayerOut
            // 
            this.btnErasePlayerOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnErasePlayerOut.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnErasePlayerOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnErasePlayerOut.Image = ((System.Drawing.Image)(resources.GetObject("btnErasePlayerOut.Image")));
            this.btnErasePlayerOut.Location = new System.Drawing.Point(440, 215);
            this.btnErasePlayerOut.Margin = new System.Windows.Forms.Padding(0);
            this.btnErasePlayerOut.Name = "btnErasePlayerOut";
            this.btnErasePlayerOut.Size = new System.Drawing.Size(24, 24);
            this.btnErasePlayerOut.TabIndex = 95;
            this.btnErasePlayerOut.UseVisualStyleBackColor = true;
            this.btnErasePlayerOut.Click += new System.EventHandler(this.btnErasePlayerOut_Click);
            // 
            // picPlayerOut
            // 
            this.picPlayerOut.Location = new System.Drawing.Point(373, 175);
            this.picPlayerOut.Name = "picPlayerOut";
            this.picPlayerOut.Size = new System.Drawing.Size(64, 64);
            this.picPlayerOut.TabIndex = 94;
            this.picPlayerOut.TabStop = false;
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
            this.btnEraseSp.TabIndex = 82;
            this.btnEraseSp.UseVisualStyleBackColor = true;
            this.btnEraseSp.Click += new System.EventHandler(this.btnEraseSp_Click);
            // 
            // picLogoSp
            // 
            this.picLogoSp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoSp.Location = new System.Drawing.Point(285, 56);
            this.picLogoSp.Name = "picLogoSp";
            this.picLogoSp.Size = new System.Drawing.Size(48, 48);
            this.picLogoSp.TabIndex = 12;
            this.picLogoSp.TabStop = false;
            // 
            // picLogoGuest
            // 
            this.picLogoGuest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoGuest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogoGuest.Location = new System.Drawing.Point(430, 40);
            this.picLogoGuest.Name = "picLogoGuest";
            this.picLogoGuest.Size = new System.Drawing.Size(64, 64);
            this.picLogoGuest.TabIndex = 11;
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
            this.picLogoHome.TabIndex = 10;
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
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LimeGreen;
            this.label3.Location = new System.Drawing.Point(179, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 64);
            this.label3.TabIndex = 131;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.OrangeRed;
            this.label4.Location = new System.Drawing.Point(370, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 64);
            this.label4.TabIndex = 132;
            // 
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.pTitle.Controls.Add(this.btnEditTitle);
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Location = new System.Drawing.Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(543, 38);
            this.pTitle.TabIndex = 88;
            // 
            // btnEditTitle
            // 
            this.btnEditTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEditTitle.BackgroundImage = global::waterBoard7.Properties.Resources.EditTitleString_357;
            this.btnEditTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEditTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditTitle.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnEditTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditTitle.ForeColor = System.Drawing.Color.White;
            this.btnEditTitle.Location = new System.Drawing.Point(1, 1);
            this.btnEditTitle.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditTitle.Name = "btnEditTitle";
            this.btnEditTitle.Size = new System.Drawing.Size(37, 37);
            this.btnEditTitle.TabIndex = 91;
            this.btnEditTitle.UseVisualStyleBackColor = false;
            this.btnEditTitle.Click += new System.EventHandler(this.btnEditTitle_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(34, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(410, 37);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "Substitution";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // timerInput
            // 
            this.timerInput.Interval = 1000;
            this.timerInput.Tick += new System.EventHandler(this.timerInput_Tick);
            // 
            // frmInfoSubst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.ControlBox = false;
            this.Controls.Add(this.pCenterForm);
            this.Controls.Add(this.pTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfoSubst";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Substitution";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInfoSubst_KeyDown);
            this.Resize += new System.EventHandler(this.frmInfoSubst_Resize);
            this.pCenterForm.ResumeLayout(false);
            this.pCenterForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayerIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayerOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoSp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGuest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp01)).EndInit();
            this.pTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblGuest;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.Label lblSp;
        private System.Windows.Forms.Button btnErasePlayerOut;
        private System.Windows.Forms.PictureBox picPlayerOut;
        private System.Windows.Forms.Button btnShowWithPicture;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.ComboBox cmbPlayersIn;
        private System.Windows.Forms.Button btnEraseSp;
        private System.Windows.Forms.PictureBox picLogoSp;
        private System.Windows.Forms.PictureBox picLogoGuest;
        private System.Windows.Forms.PictureBox picLogoHome;
        private System.Windows.Forms.PictureBox picSp05;
        private System.Windows.Forms.PictureBox picSp04;
        private System.Windows.Forms.PictureBox picSp03;
        private System.Windows.Forms.PictureBox picSp02;
        private System.Windows.Forms.PictureBox picSp01;
        private System.Windows.Forms.Label lblC02;
        private System.Windows.Forms.Label lblC01;
        private System.Windows.Forms.Panel pCenterForm;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.ComboBox cmbPlayersOut;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.PictureBox picPlayerIn;
        private System.Windows.Forms.Button btnErasePlayerIn;
        private System.Windows.Forms.Button btnSelectPath;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.Button btnBack01;
        private System.Windows.Forms.Button btnBack02;
        private System.Windows.Forms.Button btnBack03;
        private System.Windows.Forms.TextBox tbBackPath;
        private System.Windows.Forms.Button btnAdd2Events;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timerInput;
        private System.Windows.Forms.TextBox tbMin;
        private System.Windows.Forms.Button btnEraseMin;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Button btnEditTitle;
    }
}
