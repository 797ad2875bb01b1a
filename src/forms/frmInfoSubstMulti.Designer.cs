namespace waterBoard7.forms {
    partial class frmInfoSubstMulti {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfoSubstMulti));
            this.timerInput = new System.Windows.Forms.Timer(this.components);
            this.lblTitle = new System.Windows.Forms.Label();
            this.pTitle = new System.Windows.Forms.Panel();
            this.btnEditTitle = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblBackground = new System.Windows.Forms.Label();
            this.tbBackPath = new System.Windows.Forms.TextBox();
            this.lblIn = new System.Windows.Forms.Label();
            this.lblOut = new System.Windows.Forms.Label();
            this.cmbPlayersOut = new System.Windows.Forms.ComboBox();
            this.lblGuest = new System.Windows.Forms.Label();
            this.lblHome = new System.Windows.Forms.Label();
            this.lblSp = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.cmbPlayersIn = new System.Windows.Forms.ComboBox();
            this.pCenterForm = new System.Windows.Forms.Panel();
            this.tbMin = new System.Windows.Forms.TextBox();
            this.btnEraseMin = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd2Events = new System.Windows.Forms.Button();
            this.btnSelectPath = new System.Windows.Forms.Button();
            this.btnBack01 = new System.Windows.Forms.Button();
            this.btnBack02 = new System.Windows.Forms.Button();
            this.btnBack03 = new System.Windows.Forms.Button();
            this.btnEraseSp = new System.Windows.Forms.Button();
            this.picLogoSp = new System.Windows.Forms.PictureBox();
            this.picLogoGuest = new System.Windows.Forms.PictureBox();
            this.picLogoHome = new System.Windows.Forms.PictureBox();
            this.picSp05 = new System.Windows.Forms.PictureBox();
            this.picSp04 = new System.Windows.Forms.PictureBox();
            this.picSp03 = new System.Windows.Forms.PictureBox();
            this.picSp02 = new System.Windows.Forms.PictureBox();
            this.picSp01 = new System.Windows.Forms.PictureBox();
            this.lblC02 = new System.Windows.Forms.Label();
            this.lblC01 = new System.Windows.Forms.Label();
            this.pTitle.SuspendLayout();
            this.pCenterForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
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
            // timerInput
            // 
            this.timerInput.Interval = 1000;
            this.timerInput.Tick += new System.EventHandler(this.timerInput_Tick);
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
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.pTitle.Controls.Add(this.btnEditTitle);
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Location = new System.Drawing.Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(543, 38);
            this.pTitle.TabIndex = 90;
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
            // tbBackPath
            // 
            this.tbBackPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbBackPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbBackPath.ForeColor = System.Drawing.Color.DarkGray;
            this.tbBackPath.Location = new System.Drawing.Point(262, 331);
            this.tbBackPath.Name = "tbBackPath";
            this.tbBackPath.ReadOnly = true;
            this.tbBackPath.Size = new System.Drawing.Size(200, 18);
            this.tbBackPath.TabIndex = 128;
            // 
            // lblIn
            // 
            this.lblIn.ForeColor = System.Drawing.Color.DarkGray;
            this.lblIn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblIn.Location = new System.Drawing.Point(3, 182);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new System.Drawing.Size(113, 17);
            this.lblIn.TabIndex = 114;
            this.lblIn.Text = "Player In";
            this.lblIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOut
            // 
            this.lblOut.ForeColor = System.Drawing.Color.DarkGray;
            this.lblOut.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblOut.Location = new System.Drawing.Point(504, 182);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(113, 17);
            this.lblOut.TabIndex = 112;
            this.lblOut.Text = "Player Out";
            this.lblOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPlayersOut
            // 
            this.cmbPlayersOut.FormattingEnabled = true;
            this.cmbPlayersOut.Location = new System.Drawing.Point(317, 114);
            this.cmbPlayersOut.Name = "cmbPlayersOut";
            this.cmbPlayersOut.Size = new System.Drawing.Size(177, 25);
            this.cmbPlayersOut.TabIndex = 111;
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
            this.cmbPlayersIn.Location = new System.Drawing.Point(125, 114);
            this.cmbPlayersIn.Name = "cmbPlayersIn";
            this.cmbPlayersIn.Size = new System.Drawing.Size(177, 25);
            this.cmbPlayersIn.TabIndex = 83;
            // 
            // pCenterForm
            // 
            this.pCenterForm.Controls.Add(this.tbMin);
            this.pCenterForm.Controls.Add(this.btnEraseMin);
            this.pCenterForm.Controls.Add(this.btnDel);
            this.pCenterForm.Controls.Add(this.btnAdd);
            this.pCenterForm.Controls.Add(this.dgv);
            this.pCenterForm.Controls.Add(this.btnAdd2Events);
            this.pCenterForm.Controls.Add(this.btnSelectPath);
            this.pCenterForm.Controls.Add(this.lblBackground);
            this.pCenterForm.Controls.Add(this.btnBack01);
            this.pCenterForm.Controls.Add(this.btnBack02);
            this.pCenterForm.Controls.Add(this.btnBack03);
            this.pCenterForm.Controls.Add(this.tbBackPath);
            this.pCenterForm.Controls.Add(this.lblIn);
            this.pCenterForm.Controls.Add(this.lblOut);
            this.pCenterForm.Controls.Add(this.cmbPlayersOut);
            this.pCenterForm.Controls.Add(this.lblGuest);
            this.pCenterForm.Controls.Add(this.lblHome);
            this.pCenterForm.Controls.Add(this.lblSp);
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
            this.pCenterForm.Location = new System.Drawing.Point(90, 39);
            this.pCenterForm.Name = "pCenterForm";
            this.pCenterForm.Size = new System.Drawing.Size(620, 359);
            this.pCenterForm.TabIndex = 91;
            // 
            // tbMin
            // 
            this.tbMin.Location = new System.Drawing.Point(69, 114);
            this.tbMin.Name = "tbMin";
            this.tbMin.Size = new System.Drawing.Size(53, 25);
            this.tbMin.TabIndex = 136;
            this.tbMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnEraseMin
            // 
            this.btnEraseMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraseMin.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEraseMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseMin.Image = global::waterBoard7.Properties.Resources.timer_16xLG;
            this.btnEraseMin.Location = new System.Drawing.Point(34, 114);
            this.btnEraseMin.Margin = new System.Windows.Forms.Padding(0);
            this.btnEraseMin.Name = "btnEraseMin";
            this.btnEraseMin.Size = new System.Drawing.Size(24, 24);
            this.btnEraseMin.TabIndex = 135;
            this.btnEraseMin.UseVisualStyleBackColor = true;
            this.btnEraseMin.Click += new System.EventHandler(this.btnEraseMin_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDel.BackgroundImage = global::waterBoard7.Properties.Resources.DeleteUser_16x;
            this.btnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDel.ForeColor = System.Drawing.Color.White;
            this.btnDel.Location = new System.Drawing.Point(496, 217);
            this.btnDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnDel.Name = "btnDel";
            this.btnDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnDel.Size = new System.Drawing.Size(29, 29);
            this.btnDel.TabIndex = 133;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnAdd.BackgroundImage = global::waterBoard7.Properties.Resources.AddUser_16x;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(557, 112);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnAdd.Size = new System.Drawing.Size(29, 29);
            this.btnAdd.TabIndex = 132;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgv
            // 
            this.dgv.BackgroundColor = System.Drawing.Color.Black;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIn,
            this.colOut});
            this.dgv.Location = new System.Drawing.Point(125, 146);
            this.dgv.Name = "dgv";
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.Size = new System.Drawing.Size(369, 100);
            this.dgv.TabIndex = 131;
            // 
            // colIn
            // 
            this.colIn.HeaderText = "In";
            this.colIn.Name = "colIn";
            // 
            // colOut
            // 
            this.colOut.HeaderText = "Out";
            this.colOut.Name = "colOut";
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
            // btnSelectPath
            // 
            this.btnSelectPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSelectPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSelectPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectPath.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSelectPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectPath.Image = global::waterBoard7.Properties.Resources.SearchFolderClosed_16x;
            this.btnSelectPath.Location = new System.Drawing.Point(471, 322);
            this.btnSelectPath.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.Size = new System.Drawing.Size(32, 32);
            this.btnSelectPath.TabIndex = 127;
            this.btnSelectPath.UseVisualStyleBackColor = false;
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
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
            // btnEraseSp
            // 
            this.btnEraseSp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraseSp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEraseSp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseSp.Image = ((System.Drawing.Image)(resources.GetObject("btnEraseSp.Image")));
            this.btnEraseSp.Location = new System.Drawing.Point(335, 80);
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
            // lblC02
            // 
            this.lblC02.BackColor = System.Drawing.Color.LimeGreen;
            this.lblC02.Location = new System.Drawing.Point(66, 112);
            this.lblC02.Name = "lblC02";
            this.lblC02.Size = new System.Drawing.Size(239, 29);
            this.lblC02.TabIndex = 85;
            // 
            // lblC01
            // 
            this.lblC01.BackColor = System.Drawing.Color.OrangeRed;
            this.lblC01.Location = new System.Drawing.Point(315, 112);
            this.lblC01.Name = "lblC01";
            this.lblC01.Size = new System.Drawing.Size(239, 29);
            this.lblC01.TabIndex = 84;
            // 
            // frmInfoSubstMulti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.Controls.Add(this.pTitle);
            this.Controls.Add(this.pCenterForm);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfoSubstMulti";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Substitution";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInfoSubstMulti_KeyDown);
            this.Resize += new System.EventHandler(this.frmInfoSubstMulti_Resize);
            this.pTitle.ResumeLayout(false);
            this.pCenterForm.ResumeLayout(false);
            this.pCenterForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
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
        #endregion

        private System.Windows.Forms.Timer timerInput;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAdd2Events;
        private System.Windows.Forms.Button btnSelectPath;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.Button btnBack01;
        private System.Windows.Forms.Button btnBack02;
        private System.Windows.Forms.Button btnBack03;
        private System.Windows.Forms.TextBox tbBackPath;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.ComboBox cmbPlayersOut;
        private System.Windows.Forms.Label lblGuest;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.Label lblSp;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.ComboBox cmbPlayersIn;
        private System.Windows.Forms.Button btnEraseSp;
        private System.Windows.Forms.PictureBox picLogoSp;
        private System.Windows.Forms.PictureBox picLogoGuest;
        private System.Windows.Forms.PictureBox picSp05;
        private System.Windows.Forms.PictureBox picSp04;
        private System.Windows.Forms.PictureBox picSp03;
        private System.Windows.Forms.PictureBox picSp02;
        private System.Windows.Forms.PictureBox picSp01;
        private System.Windows.Forms.Panel pCenterForm;
        private System.Windows.Forms.PictureBox picLogoHome;
        private System.Windows.Forms.Label lblC02;
        private System.Windows.Forms.Label lblC01;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.TextBox tbMin;
        private System.Windows.Forms.Button btnEraseMin;
        private System.Windows.Forms.Button btnEditTitle;
    }
}
