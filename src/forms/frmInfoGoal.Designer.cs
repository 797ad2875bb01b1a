namespace waterBoard7.forms
{
    partial class frmInfoGoal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfoGoal));
            this.lblGuest = new System.Windows.Forms.Label();
            this.lblHome = new System.Windows.Forms.Label();
            this.lblInput = new System.Windows.Forms.Label();
            this.lblSp = new System.Windows.Forms.Label();
            this.lblGoalType = new System.Windows.Forms.Label();
            this.btnShowWithPicture = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.tbMin = new System.Windows.Forms.TextBox();
            this.cmbPlayers = new System.Windows.Forms.ComboBox();
            this.lblC02 = new System.Windows.Forms.Label();
            this.lblC01 = new System.Windows.Forms.Label();
            this.pCenterForm = new System.Windows.Forms.Panel();
            this.btnAdd2Events = new System.Windows.Forms.Button();
            this.btnJS = new System.Windows.Forms.Button();
            this.btnSelectPath = new System.Windows.Forms.Button();
            this.lblBackground = new System.Windows.Forms.Label();
            this.btnBack01 = new System.Windows.Forms.Button();
            this.btnBack02 = new System.Windows.Forms.Button();
            this.btnBack03 = new System.Windows.Forms.Button();
            this.btnAnimation = new System.Windows.Forms.Button();
            this.cbAnimation = new System.Windows.Forms.CheckBox();
            this.btnErasePlayer = new System.Windows.Forms.Button();
            this.picPlayer = new System.Windows.Forms.PictureBox();
            this.btnEraseMin = new System.Windows.Forms.Button();
            this.btnC01 = new System.Windows.Forms.Button();
            this.btnC02 = new System.Windows.Forms.Button();
            this.btnC03 = new System.Windows.Forms.Button();
            this.btnEraseSp = new System.Windows.Forms.Button();
            this.picLogoSp = new System.Windows.Forms.PictureBox();
            this.picLogoGuest = new System.Windows.Forms.PictureBox();
            this.picLogoHome = new System.Windows.Forms.PictureBox();
            this.picSp05 = new System.Windows.Forms.PictureBox();
            this.picSp04 = new System.Windows.Forms.PictureBox();
            this.picSp03 = new System.Windows.Forms.PictureBox();
            this.picSp02 = new System.Windows.Forms.PictureBox();
            this.picSp01 = new System.Windows.Forms.PictureBox();
            this.tbBackPath = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pTitle = new System.Windows.Forms.Panel();
            this.btnEditTitle = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.timerHide = new System.Windows.Forms.Timer(this.components);
            this.timerInput = new System.Windows.Forms.Timer(this.components);
            this.pCenterForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayer)).BeginInit();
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
            // lblInput
            // 
            this.lblInput.ForeColor = System.Drawing.Color.DarkGray;
            this.lblInput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInput.Location = new System.Drawing.Point(3, 158);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(113, 43);
            this.lblInput.TabIndex = 102;
            this.lblInput.Text = "Player\r\nMinute";
            this.lblInput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // lblGoalType
            // 
            this.lblGoalType.ForeColor = System.Drawing.Color.DarkGray;
            this.lblGoalType.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGoalType.Location = new System.Drawing.Point(3, 124);
            this.lblGoalType.Name = "lblGoalType";
            this.lblGoalType.Size = new System.Drawing.Size(113, 17);
            this.lblGoalType.TabIndex = 99;
            this.lblGoalType.Text = "Goal Type";
            this.lblGoalType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnShowWithPicture.Location = new System.Drawing.Point(125, 278);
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
            this.btnShow.Location = new System.Drawing.Point(125, 232);
            this.btnShow.Margin = new System.Windows.Forms.Padding(0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnShow.Size = new System.Drawing.Size(144, 32);
            this.btnShow.TabIndex = 92;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // tbMin
            // 
            this.tbMin.Location = new System.Drawing.Point(402, 167);
            this.tbMin.Name = "tbMin";
            this.tbMin.Size = new System.Drawing.Size(82, 25);
            this.tbMin.TabIndex = 87;
            this.tbMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbPlayers
            // 
            this.cmbPlayers.FormattingEnabled = true;
            this.cmbPlayers.Location = new System.Drawing.Point(136, 167);
            this.cmbPlayers.Name = "cmbPlayers";
            this.cmbPlayers.Size = new System.Drawing.Size(256, 25);
            this.cmbPlayers.TabIndex = 83;
            this.cmbPlayers.SelectedIndexChanged += new System.EventHandler(this.cmbPlayers_SelectedIndexChanged);
            this.cmbPlayers.TextChanged += new System.EventHandler(this.cmbPlayers_TextChanged);
            // 
            // lblC02
            // 
            this.lblC02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblC02.Location = new System.Drawing.Point(125, 157);
            this.lblC02.Name = "lblC02";
            this.lblC02.Size = new System.Drawing.Size(369, 24);
            this.lblC02.TabIndex = 85;
            // 
            // lblC01
            // 
            this.lblC01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblC01.Location = new System.Drawing.Point(125, 180);
            this.lblC01.Name = "lblC01";
            this.lblC01.Size = new System.Drawing.Size(369, 22);
            this.lblC01.TabIndex = 84;
            // 
            // pCenterForm
            // 
            this.pCenterForm.Controls.Add(this.cmbPlayers);
            this.pCenterForm.Controls.Add(this.btnAdd2Events);
            this.pCenterForm.Controls.Add(this.btnJS);
            this.pCenterForm.Controls.Add(this.btnSelectPath);
            this.pCenterForm.Controls.Add(this.lblBackground);
            this.pCenterForm.Controls.Add(this.btnBack01);
            this.pCenterForm.Controls.Add(this.btnBack02);
            this.pCenterForm.Controls.Add(this.btnBack03);
            this.pCenterForm.Controls.Add(this.btnAnimation);
            this.pCenterForm.Controls.Add(this.cbAnimation);
            this.pCenterForm.Controls.Add(this.lblGuest);
            this.pCenterForm.Controls.Add(this.lblHome);
            this.pCenterForm.Controls.Add(this.lblInput);
            this.pCenterForm.Controls.Add(this.lblSp);
            this.pCenterForm.Controls.Add(this.lblGoalType);
            this.pCenterForm.Controls.Add(this.btnErasePlayer);
            this.pCenterForm.Controls.Add(this.picPlayer);
            this.pCenterForm.Controls.Add(this.btnShowWithPicture);
            this.pCenterForm.Controls.Add(this.btnShow);
            this.pCenterForm.Controls.Add(this.btnEraseMin);
            this.pCenterForm.Controls.Add(this.btnC01);
            this.pCenterForm.Controls.Add(this.btnC02);
            this.pCenterForm.Controls.Add(this.btnC03);
            this.pCenterForm.Controls.Add(this.tbMin);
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
            this.pCenterForm.Controls.Add(this.tbBackPath);
            this.pCenterForm.Location = new System.Drawing.Point(90, 39);
            this.pCenterForm.Name = "pCenterForm";
            this.pCenterForm.Size = new System.Drawing.Size(620, 359);
            this.pCenterForm.TabIndex = 89;
            // 
            // btnAdd2Events
            // 
            this.btnAdd2Events.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd2Events.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnAdd2Events.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd2Events.Image = global::waterBoard7.Properties.Resources.EventAdded_16x;
            this.btnAdd2Events.Location = new System.Drawing.Point(84, 232);
            this.btnAdd2Events.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd2Events.Name = "btnAdd2Events";
            this.btnAdd2Events.Size = new System.Drawing.Size(32, 32);
            this.btnAdd2Events.TabIndex = 124;
            this.btnAdd2Events.UseVisualStyleBackColor = true;
            this.btnAdd2Events.Click += new System.EventHandler(this.btnAdd2Events_Click);
            // 
            // btnJS
            // 
            this.btnJS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJS.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnJS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJS.Image = global::waterBoard7.Properties.Resources.NewRow_16x;
            this.btnJS.Location = new System.Drawing.Point(422, 116);
            this.btnJS.Margin = new System.Windows.Forms.Padding(0);
            this.btnJS.Name = "btnJS";
            this.btnJS.Size = new System.Drawing.Size(32, 32);
            this.btnJS.TabIndex = 123;
            this.btnJS.UseVisualStyleBackColor = true;
            this.btnJS.Visible = false;
            this.btnJS.Click += new System.EventHandler(this.btnJS_Click);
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
            this.btnSelectPath.TabIndex = 118;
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
            this.lblBackground.TabIndex = 116;
            this.lblBackground.Text = "Background";
            this.lblBackground.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnBack01
            // 
            this.btnBack01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBack01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack01.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnBack01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack01.ForeColor = System.Drawing.Color.White;
            this.btnBack01.Image = global::waterBoard7.Properties.Resources.Media_16x;
            this.btnBack01.Location = new System.Drawing.Point(125, 324);
            this.btnBack01.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack01.Name = "btnBack01";
            this.btnBack01.Size = new System.Drawing.Size(32, 32);
            this.btnBack01.TabIndex = 115;
            this.btnBack01.UseVisualStyleBackColor = false;
            this.btnBack01.Click += new System.EventHandler(this.Background_Select);
            // 
            // btnBack02
            // 
            this.btnBack02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBack02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack02.ForeColor = System.Drawing.Color.White;
            this.btnBack02.Image = global::waterBoard7.Properties.Resources.Media_null_16x;
            this.btnBack02.Location = new System.Drawing.Point(165, 324);
            this.btnBack02.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack02.Name = "btnBack02";
            this.btnBack02.Size = new System.Drawing.Size(32, 32);
            this.btnBack02.TabIndex = 114;
            this.btnBack02.UseVisualStyleBackColor = false;
            this.btnBack02.Click += new System.EventHandler(this.Background_Select);
            // 
            // btnBack03
            // 
            this.btnBack03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBack03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack03.ForeColor = System.Drawing.Color.White;
            this.btnBack03.Image = global::waterBoard7.Properties.Resources.Media_search_16x;
            this.btnBack03.Location = new System.Drawing.Point(205, 324);
            this.btnBack03.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack03.Name = "btnBack03";
            this.btnBack03.Size = new System.Drawing.Size(32, 32);
            this.btnBack03.TabIndex = 113;
            this.btnBack03.UseVisualStyleBackColor = false;
            this.btnBack03.Click += new System.EventHandler(this.Background_Select);
            // 
            // btnAnimation
            // 
            this.btnAnimation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnimation.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnAnimation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnimation.Image = global::waterBoard7.Properties.Resources.NewBuildDefinition_8952;
            this.btnAnimation.Location = new System.Drawing.Point(462, 116);
            this.btnAnimation.Margin = new System.Windows.Forms.Padding(0);
            this.btnAnimation.Name = "btnAnimation";
            this.btnAnimation.Size = new System.Drawing.Size(32, 32);
            this.btnAnimation.TabIndex = 112;
            this.btnAnimation.UseVisualStyleBackColor = true;
            this.btnAnimation.Click += new System.EventHandler(this.btnAnimation_Click);
            // 
            // cbAnimation
            // 
            this.cbAnimation.AutoSize = true;
            this.cbAnimation.ForeColor = System.Drawing.Color.Magenta;
            this.cbAnimation.Location = new System.Drawing.Point(508, 124);
            this.cbAnimation.Name = "cbAnimation";
            this.cbAnimation.Size = new System.Drawing.Size(85, 21);
            this.cbAnimation.TabIndex = 111;
            this.cbAnimation.Text = "Animation";
            this.cbAnimation.UseVisualStyleBackColor = true;
            this.cbAnimation.Visible = false;
            this.cbAnimation.CheckedChanged += new System.EventHandler(this.cbAnimation_CheckedChanged);
            // 
            // btnErasePlayer
            // 
            this.btnErasePlayer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnErasePlayer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnErasePlayer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnErasePlayer.Image = ((System.Drawing.Image)(resources.GetObject("btnErasePlayer.Image")));
            this.btnErasePlayer.Location = new System.Drawing.Point(497, 280);
            this.btnErasePlayer.Margin = new System.Windows.Forms.Padding(0);
            this.btnErasePlayer.Name = "btnErasePlayer";
            this.btnErasePlayer.Size = new System.Drawing.Size(24, 24);
            this.btnErasePlayer.TabIndex = 95;
            this.btnErasePlayer.UseVisualStyleBackColor = true;
            this.btnErasePlayer.Click += new System.EventHandler(this.btnErasePlayer_Click);
            // 
            // picPlayer
            // 
            this.picPlayer.Location = new System.Drawing.Point(398, 208);
            this.picPlayer.Name = "picPlayer";
            this.picPlayer.Size = new System.Drawing.Size(96, 96);
            this.picPlayer.TabIndex = 94;
            this.picPlayer.TabStop = false;
            // 
            // btnEraseMin
            // 
            this.btnEraseMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraseMin.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEraseMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseMin.Image = global::waterBoard7.Properties.Resources.timer_16xLG;
            this.btnEraseMin.Location = new System.Drawing.Point(497, 168);
            this.btnEraseMin.Margin = new System.Windows.Forms.Padding(0);
            this.btnEraseMin.Name = "btnEraseMin";
            this.btnEraseMin.Size = new System.Drawing.Size(24, 24);
            this.btnEraseMin.TabIndex = 91;
            this.btnEraseMin.UseVisualStyleBackColor = true;
            this.btnEraseMin.Click += new System.EventHandler(this.btnEraseMin_Click);
            // 
            // btnC01
            // 
            this.btnC01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnC01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnC01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnC01.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnC01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnC01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnC01.ForeColor = System.Drawing.Color.White;
            this.btnC01.Image = global::waterBoard7.Properties.Resources._goal;
            this.btnC01.Location = new System.Drawing.Point(125, 116);
            this.btnC01.Margin = new System.Windows.Forms.Padding(0);
            this.btnC01.Name = "btnC01";
            this.btnC01.Size = new System.Drawing.Size(32, 32);
            this.btnC01.TabIndex = 90;
            this.btnC01.UseVisualStyleBackColor = false;
            this.btnC01.Click += new System.EventHandler(this.Goal_Select);
            // 
            // btnC02
            // 
            this.btnC02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnC02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnC02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnC02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnC02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnC02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnC02.ForeColor = System.Drawing.Color.White;
            this.btnC02.Image = global::waterBoard7.Properties.Resources._goalown;
            this.btnC02.Location = new System.Drawing.Point(165, 116);
            this.btnC02.Margin = new System.Windows.Forms.Padding(0);
            this.btnC02.Name = "btnC02";
            this.btnC02.Size = new System.Drawing.Size(32, 32);
            this.btnC02.TabIndex = 89;
            this.btnC02.UseVisualStyleBackColor = false;
            this.btnC02.Visible = false;
            this.btnC02.Click += new System.EventHandler(this.Goal_Select);
            // 
            // btnC03
            // 
            this.btnC03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnC03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnC03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnC03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnC03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnC03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnC03.ForeColor = System.Drawing.Color.White;
            this.btnC03.Image = global::waterBoard7.Properties.Resources._penalty;
            this.btnC03.Location = new System.Drawing.Point(165, 116);
            this.btnC03.Margin = new System.Windows.Forms.Padding(0);
            this.btnC03.Name = "btnC03";
            this.btnC03.Size = new System.Drawing.Size(32, 32);
            this.btnC03.TabIndex = 88;
            this.btnC03.UseVisualStyleBackColor = false;
            this.btnC03.Click += new System.EventHandler(this.Goal_Select);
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
            // tbBackPath
            // 
            this.tbBackPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbBackPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbBackPath.ForeColor = System.Drawing.Color.DarkGray;
            this.tbBackPath.Location = new System.Drawing.Point(262, 331);
            this.tbBackPath.Name = "tbBackPath";
            this.tbBackPath.ReadOnly = true;
            this.tbBackPath.Size = new System.Drawing.Size(210, 18);
            this.tbBackPath.TabIndex = 122;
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
            this.lblTitle.Text = "Goal";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.pTitle.Controls.Add(this.btnEditTitle);
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Controls.Add(this.lblTitle);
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
            this.btnEditTitle.TabIndex = 90;
            this.btnEditTitle.UseVisualStyleBackColor = false;
            this.btnEditTitle.Click += new System.EventHandler(this.btnEditTitle_Click);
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
            this.btnClose.Location = new System.Drawing.Point(396, 1);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(37, 37);
            this.btnClose.TabIndex = 16;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timerHide
            // 
            this.timerHide.Interval = 7500;
            this.timerHide.Tick += new System.EventHandler(this.timerHide_Tick);
            // 
            // timerInput
            // 
            this.timerInput.Interval = 1000;
            this.timerInput.Tick += new System.EventHandler(this.timerInput_Tick);
            // 
            // frmInfoGoal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(809, 467);
            this.Controls.Add(this.pCenterForm);
            this.Controls.Add(this.pTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmInfoGoal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Goal";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInfoGoal_KeyDown);
            this.Resize += new System.EventHandler(this.frmInfoGoal_Resize);
            this.pCenterForm.ResumeLayout(false);
            this.pCenterForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayer)).EndInit();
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

        private System.Windows.Forms.Label lblGuest;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.Label lblInput;
        private System.Windows.Forms.Label lblSp;
        private System.Windows.Forms.Label lblGoalType;
        private System.Windows.Forms.Button btnErasePlayer;
        private System.Windows.Forms.PictureBox picPlayer;
        private System.Windows.Forms.Button btnShowWithPicture;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnEraseMin;
        private System.Windows.Forms.Button btnC01;
        private System.Windows.Forms.Button btnC02;
        private System.Windows.Forms.Button btnC03;
        private System.Windows.Forms.TextBox tbMin;
        private System.Windows.Forms.ComboBox cmbPlayers;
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
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.CheckBox cbAnimation;
        private System.Windows.Forms.Button btnAnimation;
        private System.Windows.Forms.Timer timerHide;
        private System.Windows.Forms.Button btnSelectPath;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.Button btnBack01;
        private System.Windows.Forms.Button btnBack02;
        private System.Windows.Forms.Button btnBack03;
        private System.Windows.Forms.TextBox tbBackPath;
        private System.Windows.Forms.Button btnJS;
        private System.Windows.Forms.Button btnAdd2Events;
        private System.Windows.Forms.Timer timerInput;
        private System.Windows.Forms.Button btnEditTitle;
    }
}
