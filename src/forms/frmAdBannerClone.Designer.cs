namespace waterBoard7.forms
{
    partial class frmAdBannerClone
    {
        private System.Windows.Forms.Panel pSponsor;
        private System.Windows.Forms.Panel pText;
        internal System.Windows.Forms.OpenFileDialog OpenFileWindow;
        private System.Windows.Forms.TextBox tb;
        private System.Windows.Forms.Button btnTab02;
        private System.Windows.Forms.Button btnTab01;
        private System.Windows.Forms.Button btnTab04;
        private System.Windows.Forms.Button btnTab03;
        private System.Windows.Forms.Button btnApply02;
        private System.Windows.Forms.Button btnConfig;
        private System.Windows.Forms.Panel pMenu;
        private System.Windows.Forms.Button btnMenu02;
        private System.Windows.Forms.Button btnMenu01;
        private System.Windows.Forms.Button btnMenu00;
        private System.Windows.Forms.Panel pLine;
        private System.Windows.Forms.Panel pConfigScrollText;
        private System.Windows.Forms.Button btnSelectFont;
        private System.Windows.Forms.Button btnSave02;
        private System.Windows.Forms.DataGridView dgvCSS02;
        private System.Windows.Forms.Button btnColor02;
        private System.Windows.Forms.Button btnColor01;
        private System.Windows.Forms.Button btnColor03;
        private System.Windows.Forms.Panel pConfigSpImages;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnSave01;
        private System.Windows.Forms.DataGridView dgvCSS01;
        private System.Windows.Forms.Button btnConfigSpImages;
        private System.Windows.Forms.Button btnApply01;
        private System.Windows.Forms.Button btnSpImages;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSS01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;

        private System.Windows.Forms.Panel pMedia;
        private System.Windows.Forms.Label lblValuePos;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Label lblPosValue;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Button btnDeleteMedia;
        private System.Windows.Forms.Button btnInsertMedia;
        private System.Windows.Forms.Button btnStartPlaylist;
        private System.Windows.Forms.Panel pPlaylists;
        private System.Windows.Forms.Button btnDeletePlaylist;
        private System.Windows.Forms.Button btnPlaylist05;
        private System.Windows.Forms.Button btnPlaylist04;
        private System.Windows.Forms.Button btnPlaylist03;
        private System.Windows.Forms.Button btnPlaylist02;
        private System.Windows.Forms.Button btnPlaylist01;
        private System.Windows.Forms.Button btnPlaylist00;
        private System.Windows.Forms.Label lbl_00;
        private System.Windows.Forms.Label lbl_01;
        private System.Windows.Forms.Label lbl_02;
        private System.Windows.Forms.Label lbl_04;
        private System.Windows.Forms.Label lbl_03;
        private System.Windows.Forms.Label lbl_05;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewImageColumn colThumbnail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimePosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn C6;
        private System.Windows.Forms.DataGridViewTextBoxColumn C7;
        private System.Windows.Forms.Timer timerPlayPosition;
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pSponsor = new System.Windows.Forms.Panel();
            this.btnSpImages = new System.Windows.Forms.Button();
            this.pConfigSpImages = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.btnSave01 = new System.Windows.Forms.Button();
            this.dgvCSS01 = new System.Windows.Forms.DataGridView();
            this.colCSS01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnConfigSpImages = new System.Windows.Forms.Button();
            this.btnApply01 = new System.Windows.Forms.Button();
            this.pText = new System.Windows.Forms.Panel();
            this.pConfigScrollText = new System.Windows.Forms.Panel();
            this.btnColor03 = new System.Windows.Forms.Button();
            this.btnSelectFont = new System.Windows.Forms.Button();
            this.btnSave02 = new System.Windows.Forms.Button();
            this.dgvCSS02 = new System.Windows.Forms.DataGridView();
            this.colCSS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnColor02 = new System.Windows.Forms.Button();
            this.btnColor01 = new System.Windows.Forms.Button();
            this.btnConfig = new System.Windows.Forms.Button();
            this.btnApply02 = new System.Windows.Forms.Button();
            this.btnTab02 = new System.Windows.Forms.Button();
            this.btnTab01 = new System.Windows.Forms.Button();
            this.btnTab04 = new System.Windows.Forms.Button();
            this.btnTab03 = new System.Windows.Forms.Button();
            this.tb = new System.Windows.Forms.TextBox();
            this.pMenu = new System.Windows.Forms.Panel();
            this.pLine = new System.Windows.Forms.Panel();
            this.btnMenu02 = new System.Windows.Forms.Button();
            this.btnMenu01 = new System.Windows.Forms.Button();
            this.btnMenu00 = new System.Windows.Forms.Button();
            this.pMedia = new System.Windows.Forms.Panel();
            this.pBottom = new System.Windows.Forms.Panel();
            this.btnDeleteMedia = new System.Windows.Forms.Button();
            this.btnInsertMedia = new System.Windows.Forms.Button();
            this.btnStartPlaylist = new System.Windows.Forms.Button();
            this.lblValuePos = new System.Windows.Forms.Label();
            this.btnPlay = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThumbnail = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPlay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimePosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPosValue = new System.Windows.Forms.Label();
            this.pPlaylists = new System.Windows.Forms.Panel();
            this.lbl_05 = new System.Windows.Forms.Label();
            this.lbl_04 = new System.Windows.Forms.Label();
            this.lbl_03 = new System.Windows.Forms.Label();
            this.lbl_02 = new System.Windows.Forms.Label();
            this.lbl_01 = new System.Windows.Forms.Label();
            this.lbl_00 = new System.Windows.Forms.Label();
            this.btnDeletePlaylist = new System.Windows.Forms.Button();
            this.btnPlaylist05 = new System.Windows.Forms.Button();
            this.btnPlaylist04 = new System.Windows.Forms.Button();
            this.btnPlaylist03 = new System.Windows.Forms.Button();
            this.btnPlaylist02 = new System.Windows.Forms.Button();
            this.btnPlaylist01 = new System.Windows.Forms.Button();
            this.btnPlaylist00 = new System.Windows.Forms.Button();
            this.timerPlayPosition = new System.Windows.Forms.Timer(this.components);
            this.pSponsor.SuspendLayout();
            this.pConfigSpImages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSS01)).BeginInit();
            this.pText.SuspendLayout();
            this.pConfigScrollText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSS02)).BeginInit();
            this.pMenu.SuspendLayout();
            this.pMedia.SuspendLayout();
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pPlaylists.SuspendLayout();
            this.SuspendLayout();
            // 
            // pSponsor
            // 
            this.pSponsor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.pSponsor.Controls.Add(this.btnSpImages);
            this.pSponsor.Controls.Add(this.pConfigSpImages);
            this.pSponsor.Controls.Add(this.btnConfigSpImages);
            this.pSponsor.Controls.Add(this.btnApply01);
            this.pSponsor.Location = new System.Drawing.Point(12, 50);
            this.pSponsor.Name = "pSponsor";
            this.pSponsor.Size = new System.Drawing.Size(338, 266);
            this.pSponsor.TabIndex = 0;
            // 
            // btnSpImages
            // 
            this.btnSpImages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnSpImages.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpImages.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSpImages.FlatAppearance.BorderSize = 0;
            this.btnSpImages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpImages.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSpImages.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnSpImages.Image = global::waterBoard7.Properties.Resources.PhotoCollection_16x;
            this.btnSpImages.Location = new System.Drawing.Point(50, 12);
            this.btnSpImages.Margin = new System.Windows.Forms.Padding(0);
            this.btnSpImages.Name = "btnSpImages";
            this.btnSpImages.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnSpImages.Size = new System.Drawing.Size(32, 32);
            this.btnSpImages.TabIndex = 161;
            this.btnSpImages.UseVisualStyleBackColor = false;
            this.btnSpImages.Click += new System.EventHandler(this.btnSpImages_Click);
            // 
            // pConfigSpImages
            // 
            this.pConfigSpImages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.pConfigSpImages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pConfigSpImages.Controls.Add(this.button2);
            this.pConfigSpImages.Controls.Add(this.btnSave01);
            this.pConfigSpImages.Controls.Add(this.dgvCSS01);
            this.pConfigSpImages.Location = new System.Drawing.Point(12, 51);
            this.pConfigSpImages.Name = "pConfigSpImages";
            this.pConfigSpImages.Size = new System.Drawing.Size(319, 197);
            this.pConfigSpImages.TabIndex = 160;
            this.pConfigSpImages.Visible = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.RoyalBlue;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Image = global::waterBoard7.Properties.Resources.FontDialogControl_16x;
            this.button2.Location = new System.Drawing.Point(147, 96);
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(26, 26);
            this.button2.TabIndex = 169;
            this.button2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            // 
            // btnSave01
            // 
            this.btnSave01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSave01.BackgroundImage = global::waterBoard7.Properties.Resources.Save_16x;
            this.btnSave01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSave01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSave01.ForeColor = System.Drawing.Color.White;
            this.btnSave01.Location = new System.Drawing.Point(280, 160);
            this.btnSave01.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave01.Name = "btnSave01";
            this.btnSave01.Size = new System.Drawing.Size(32, 32);
            this.btnSave01.TabIndex = 167;
            this.btnSave01.UseVisualStyleBackColor = false;
            this.btnSave01.Click += new System.EventHandler(this.btnSave01_Click);
            // 
            // dgvCSS01
            // 
            this.dgvCSS01.BackgroundColor = System.Drawing.Color.Black;
            this.dgvCSS01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCSS01.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCSS01.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCSS01,
            this.colValue01});
            this.dgvCSS01.Location = new System.Drawing.Point(6, 6);
            this.dgvCSS01.Name = "dgvCSS01";
            this.dgvCSS01.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvCSS01.Size = new System.Drawing.Size(306, 150);
            this.dgvCSS01.TabIndex = 166;
            this.dgvCSS01.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCSS01_CellClick);
            // 
            // colCSS01
            // 
            this.colCSS01.HeaderText = "css";
            this.colCSS01.Name = "colCSS01";
            this.colCSS01.Width = 128;
            // 
            // colValue01
            // 
            this.colValue01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colValue01.HeaderText = "value";
            this.colValue01.Name = "colValue01";
            // 
            // btnConfigSpImages
            // 
            this.btnConfigSpImages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnConfigSpImages.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfigSpImages.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnConfigSpImages.FlatAppearance.BorderSize = 0;
            this.btnConfigSpImages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigSpImages.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnConfigSpImages.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnConfigSpImages.Image = global::waterBoard7.Properties.Resources.Settings_16x;
            this.btnConfigSpImages.Location = new System.Drawing.Point(12, 12);
            this.btnConfigSpImages.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfigSpImages.Name = "btnConfigSpImages";
            this.btnConfigSpImages.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnConfigSpImages.Size = new System.Drawing.Size(32, 32);
            this.btnConfigSpImages.TabIndex = 159;
            this.btnConfigSpImages.UseVisualStyleBackColor = false;
            this.btnConfigSpImages.Click += new System.EventHandler(this.btnConfigSpImages_Click);
            // 
            // btnApply01
            // 
            this.btnApply01.BackColor = System.Drawing.Color.Aqua;
            this.btnApply01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApply01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnApply01.FlatAppearance.BorderSize = 0;
            this.btnApply01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApply01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnApply01.ForeColor = System.Drawing.Color.Navy;
            this.btnApply01.Location = new System.Drawing.Point(89, 12);
            this.btnApply01.Name = "btnApply01";
            this.btnApply01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnApply01.Size = new System.Drawing.Size(118, 32);
            this.btnApply01.TabIndex = 158;
            this.btnApply01.Text = "Apply";
            this.btnApply01.UseVisualStyleBackColor = false;
            this.btnApply01.Click += new System.EventHandler(this.btnApply01_Click);
            // 
            // pText
            // 
            this.pText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.pText.Controls.Add(this.pConfigScrollText);
            this.pText.Controls.Add(this.btnConfig);
            this.pText.Controls.Add(this.btnApply02);
            this.pText.Controls.Add(this.btnTab02);
            this.pText.Controls.Add(this.btnTab01);
            this.pText.Controls.Add(this.btnTab04);
            this.pText.Controls.Add(this.btnTab03);
            this.pText.Controls.Add(this.tb);
            this.pText.Location = new System.Drawing.Point(616, 62);
            this.pText.Name = "pText";
            this.pText.Size = new System.Drawing.Size(638, 364);
            this.pText.TabIndex = 1;
            // 
            // pConfigScrollText
            // 
            this.pConfigScrollText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.pConfigScrollText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pConfigScrollText.Controls.Add(this.btnColor03);
            this.pConfigScrollText.Controls.Add(this.btnSelectFont);
            this.pConfigScrollText.Controls.Add(this.btnSave02);
            this.pConfigScrollText.Controls.Add(this.dgvCSS02);
            this.pConfigScrollText.Controls.Add(this.btnColor02);
            this.pConfigScrollText.Controls.Add(this.btnColor01);
            this.pConfigScrollText.Location = new System.Drawing.Point(83, 12);
            this.pConfigScrollText.Name = "pConfigScrollText";
            this.pConfigScrollText.Size = new System.Drawing.Size(319, 254);
            this.pConfigScrollText.TabIndex = 157;
            this.pConfigScrollText.Visible = false;
            // 
            // btnColor03
            // 
            this.btnColor03.BackColor = System.Drawing.Color.White;
            this.btnColor03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnColor03.FlatAppearance.BorderSize = 0;
            this.btnColor03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnColor03.ForeColor = System.Drawing.Color.White;
            this.btnColor03.Location = new System.Drawing.Point(46, 224);
            this.btnColor03.Name = "btnColor03";
            this.btnColor03.Size = new System.Drawing.Size(14, 14);
            this.btnColor03.TabIndex = 170;
            this.btnColor03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor03.UseVisualStyleBackColor = false;
            this.btnColor03.Click += new System.EventHandler(this.Select_Color);
            // 
            // btnSelectFont
            // 
            this.btnSelectFont.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectFont.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectFont.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectFont.FlatAppearance.BorderSize = 0;
            this.btnSelectFont.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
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
            // btnSave02
            // 
            this.btnSave02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSave02.BackgroundImage = global::waterBoard7.Properties.Resources.Save_16x;
            this.btnSave02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSave02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSave02.ForeColor = System.Drawing.Color.White;
            this.btnSave02.Location = new System.Drawing.Point(280, 215);
            this.btnSave02.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave02.Name = "btnSave02";
            this.btnSave02.Size = new System.Drawing.Size(32, 32);
            this.btnSave02.TabIndex = 167;
            this.btnSave02.UseVisualStyleBackColor = false;
            this.btnSave02.Click += new System.EventHandler(this.btnSave02_Click);
            // 
            // dgvCSS02
            // 
            this.dgvCSS02.BackgroundColor = System.Drawing.Color.Black;
            this.dgvCSS02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCSS02.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCSS02.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCSS,
            this.colValue});
            this.dgvCSS02.Location = new System.Drawing.Point(6, 6);
            this.dgvCSS02.Name = "dgvCSS02";
            this.dgvCSS02.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvCSS02.Size = new System.Drawing.Size(306, 205);
            this.dgvCSS02.TabIndex = 166;
            this.dgvCSS02.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCSS_CellClick);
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
            // btnColor02
            // 
            this.btnColor02.BackColor = System.Drawing.Color.Aqua;
            this.btnColor02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnColor02.FlatAppearance.BorderSize = 0;
            this.btnColor02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnColor02.ForeColor = System.Drawing.Color.White;
            this.btnColor02.Location = new System.Drawing.Point(26, 224);
            this.btnColor02.Name = "btnColor02";
            this.btnColor02.Size = new System.Drawing.Size(14, 14);
            this.btnColor02.TabIndex = 162;
            this.btnColor02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor02.UseVisualStyleBackColor = false;
            this.btnColor02.Click += new System.EventHandler(this.Select_Color);
            // 
            // btnColor01
            // 
            this.btnColor01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(24)))), ((int)(((byte)(38)))));
            this.btnColor01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnColor01.FlatAppearance.BorderSize = 0;
            this.btnColor01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnColor01.ForeColor = System.Drawing.Color.White;
            this.btnColor01.Location = new System.Drawing.Point(6, 224);
            this.btnColor01.Name = "btnColor01";
            this.btnColor01.Size = new System.Drawing.Size(14, 14);
            this.btnColor01.TabIndex = 160;
            this.btnColor01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor01.UseVisualStyleBackColor = false;
            this.btnColor01.Click += new System.EventHandler(this.Select_Color);
            // 
            // btnConfig
            // 
            this.btnConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnConfig.FlatAppearance.BorderSize = 0;
            this.btnConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnConfig.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnConfig.Image = global::waterBoard7.Properties.Resources.Settings_16x;
            this.btnConfig.Location = new System.Drawing.Point(411, 232);
            this.btnConfig.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnConfig.Size = new System.Drawing.Size(32, 32);
            this.btnConfig.TabIndex = 156;
            this.btnConfig.UseVisualStyleBackColor = false;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnApply02
            // 
            this.btnApply02.BackColor = System.Drawing.Color.Aqua;
            this.btnApply02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApply02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnApply02.FlatAppearance.BorderSize = 0;
            this.btnApply02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApply02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnApply02.ForeColor = System.Drawing.Color.Navy;
            this.btnApply02.Location = new System.Drawing.Point(451, 232);
            this.btnApply02.Name = "btnApply02";
            this.btnApply02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnApply02.Size = new System.Drawing.Size(118, 32);
            this.btnApply02.TabIndex = 141;
            this.btnApply02.Text = "Apply";
            this.btnApply02.UseVisualStyleBackColor = false;
            this.btnApply02.Click += new System.EventHandler(this.btnApply02_Click);
            // 
            // btnTab02
            // 
            this.btnTab02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnTab02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTab02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnTab02.ForeColor = System.Drawing.Color.White;
            this.btnTab02.Location = new System.Drawing.Point(37, 43);
            this.btnTab02.Margin = new System.Windows.Forms.Padding(0);
            this.btnTab02.Name = "btnTab02";
            this.btnTab02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnTab02.Size = new System.Drawing.Size(32, 32);
            this.btnTab02.TabIndex = 140;
            this.btnTab02.Text = "2";
            this.btnTab02.UseVisualStyleBackColor = false;
            this.btnTab02.Click += new System.EventHandler(this.ScrollText_Select);
            // 
            // btnTab01
            // 
            this.btnTab01.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTab01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnTab01.ForeColor = System.Drawing.Color.White;
            this.btnTab01.Location = new System.Drawing.Point(37, 11);
            this.btnTab01.Margin = new System.Windows.Forms.Padding(0);
            this.btnTab01.Name = "btnTab01";
            this.btnTab01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnTab01.Size = new System.Drawing.Size(32, 32);
            this.btnTab01.TabIndex = 139;
            this.btnTab01.Text = "1";
            this.btnTab01.UseVisualStyleBackColor = false;
            this.btnTab01.Click += new System.EventHandler(this.ScrollText_Select);
            // 
            // btnTab04
            // 
            this.btnTab04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnTab04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTab04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab04.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnTab04.ForeColor = System.Drawing.Color.White;
            this.btnTab04.Location = new System.Drawing.Point(569, 43);
            this.btnTab04.Margin = new System.Windows.Forms.Padding(0);
            this.btnTab04.Name = "btnTab04";
            this.btnTab04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnTab04.Size = new System.Drawing.Size(32, 32);
            this.btnTab04.TabIndex = 138;
            this.btnTab04.Text = "4";
            this.btnTab04.UseVisualStyleBackColor = false;
            this.btnTab04.Click += new System.EventHandler(this.ScrollText_Select);
            // 
            // btnTab03
            // 
            this.btnTab03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnTab03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTab03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnTab03.ForeColor = System.Drawing.Color.White;
            this.btnTab03.Location = new System.Drawing.Point(569, 11);
            this.btnTab03.Margin = new System.Windows.Forms.Padding(0);
            this.btnTab03.Name = "btnTab03";
            this.btnTab03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnTab03.Size = new System.Drawing.Size(32, 32);
            this.btnTab03.TabIndex = 137;
            this.btnTab03.Text = "3";
            this.btnTab03.UseVisualStyleBackColor = false;
            this.btnTab03.Click += new System.EventHandler(this.ScrollText_Select);
            // 
            // tb
            // 
            this.tb.BackColor = System.Drawing.Color.Gainsboro;
            this.tb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tb.ForeColor = System.Drawing.Color.Black;
            this.tb.Location = new System.Drawing.Point(69, 12);
            this.tb.MaxLength = 4096;
            this.tb.Multiline = true;
            this.tb.Name = "tb";
            this.tb.Size = new System.Drawing.Size(500, 209);
            this.tb.TabIndex = 133;
            this.tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb.TextChanged += new System.EventHandler(this.tb_TextChanged);
            this.tb.Enter += new System.EventHandler(this.tb_Enter);
            // 
            // pMenu
            // 
            this.pMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.pMenu.Controls.Add(this.pLine);
            this.pMenu.Controls.Add(this.btnMenu02);
            this.pMenu.Controls.Add(this.btnMenu01);
            this.pMenu.Controls.Add(this.btnMenu00);
            this.pMenu.Location = new System.Drawing.Point(0, 0);
            this.pMenu.Name = "pMenu";
            this.pMenu.Size = new System.Drawing.Size(800, 44);
            this.pMenu.TabIndex = 5;
            // 
            // pLine
            // 
            this.pLine.BackColor = System.Drawing.Color.RoyalBlue;
            this.pLine.Location = new System.Drawing.Point(0, 38);
            this.pLine.Name = "pLine";
            this.pLine.Size = new System.Drawing.Size(620, 6);
            this.pLine.TabIndex = 90;
            // 
            // btnMenu02
            // 
            this.btnMenu02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnMenu02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu02.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnMenu02.FlatAppearance.BorderSize = 0;
            this.btnMenu02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu02.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnMenu02.ForeColor = System.Drawing.Color.White;
            this.btnMenu02.Location = new System.Drawing.Point(112, 6);
            this.btnMenu02.Margin = new System.Windows.Forms.Padding(4);
            this.btnMenu02.Name = "btnMenu02";
            this.btnMenu02.Size = new System.Drawing.Size(40, 32);
            this.btnMenu02.TabIndex = 13;
            this.btnMenu02.Text = "03";
            this.btnMenu02.UseVisualStyleBackColor = false;
            this.btnMenu02.Click += new System.EventHandler(this.Tab_Select);
            // 
            // btnMenu01
            // 
            this.btnMenu01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnMenu01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu01.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnMenu01.FlatAppearance.BorderSize = 0;
            this.btnMenu01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu01.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnMenu01.ForeColor = System.Drawing.Color.White;
            this.btnMenu01.Location = new System.Drawing.Point(62, 6);
            this.btnMenu01.Margin = new System.Windows.Forms.Padding(4);
            this.btnMenu01.Name = "btnMenu01";
            this.btnMenu01.Size = new System.Drawing.Size(40, 32);
            this.btnMenu01.TabIndex = 12;
            this.btnMenu01.Text = "02";
            this.btnMenu01.UseVisualStyleBackColor = false;
            this.btnMenu01.Click += new System.EventHandler(this.Tab_Select);
            // 
            // btnMenu00
            // 
            this.btnMenu00.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnMenu00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu00.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnMenu00.FlatAppearance.BorderSize = 0;
            this.btnMenu00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu00.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnMenu00.ForeColor = System.Drawing.Color.White;
            this.btnMenu00.Location = new System.Drawing.Point(6, 6);
            this.btnMenu00.Margin = new System.Windows.Forms.Padding(4);
            this.btnMenu00.Name = "btnMenu00";
            this.btnMenu00.Size = new System.Drawing.Size(40, 32);
            this.btnMenu00.TabIndex = 11;
            this.btnMenu00.Text = "01";
            this.btnMenu00.UseVisualStyleBackColor = false;
            this.btnMenu00.Click += new System.EventHandler(this.Tab_Select);
            // 
            // pMedia
            // 
            this.pMedia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.pMedia.Controls.Add(this.pBottom);
            this.pMedia.Controls.Add(this.lblValuePos);
            this.pMedia.Controls.Add(this.btnPlay);
            this.pMedia.Controls.Add(this.dgv);
            this.pMedia.Controls.Add(this.lblPosValue);
            this.pMedia.Controls.Add(this.pPlaylists);
            this.pMedia.Location = new System.Drawing.Point(12, 432);
            this.pMedia.Name = "pMedia";
            this.pMedia.Size = new System.Drawing.Size(838, 398);
            this.pMedia.TabIndex = 6;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.btnDeleteMedia);
            this.pBottom.Controls.Add(this.btnInsertMedia);
            this.pBottom.Controls.Add(this.btnStartPlaylist);
            this.pBottom.Location = new System.Drawing.Point(6, 287);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(775, 50);
            this.pBottom.TabIndex = 20;
            // 
            // btnDeleteMedia
            // 
            this.btnDeleteMedia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnDeleteMedia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteMedia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnDeleteMedia.FlatAppearance.BorderSize = 0;
            this.btnDeleteMedia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteMedia.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnDeleteMedia.ForeColor = System.Drawing.Color.LightSalmon;
            this.btnDeleteMedia.Location = new System.Drawing.Point(290, 6);
            this.btnDeleteMedia.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteMedia.Name = "btnDeleteMedia";
            this.btnDeleteMedia.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnDeleteMedia.Size = new System.Drawing.Size(122, 32);
            this.btnDeleteMedia.TabIndex = 15;
            this.btnDeleteMedia.Text = "Delete Media";
            this.btnDeleteMedia.UseVisualStyleBackColor = false;
            this.btnDeleteMedia.Click += new System.EventHandler(this.btnDeleteMedia_Click);
            // 
            // btnInsertMedia
            // 
            this.btnInsertMedia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnInsertMedia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInsertMedia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnInsertMedia.FlatAppearance.BorderSize = 0;
            this.btnInsertMedia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsertMedia.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnInsertMedia.ForeColor = System.Drawing.Color.LawnGreen;
            this.btnInsertMedia.Location = new System.Drawing.Point(162, 6);
            this.btnInsertMedia.Margin = new System.Windows.Forms.Padding(0);
            this.btnInsertMedia.Name = "btnInsertMedia";
            this.btnInsertMedia.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnInsertMedia.Size = new System.Drawing.Size(122, 32);
            this.btnInsertMedia.TabIndex = 14;
            this.btnInsertMedia.Text = "Insert Media";
            this.btnInsertMedia.UseVisualStyleBackColor = false;
            this.btnInsertMedia.Click += new System.EventHandler(this.btnInsertMedia_Click);
            // 
            // btnStartPlaylist
            // 
            this.btnStartPlaylist.BackColor = System.Drawing.Color.Aqua;
            this.btnStartPlaylist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStartPlaylist.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnStartPlaylist.FlatAppearance.BorderSize = 0;
            this.btnStartPlaylist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartPlaylist.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnStartPlaylist.ForeColor = System.Drawing.Color.Navy;
            this.btnStartPlaylist.Location = new System.Drawing.Point(11, 6);
            this.btnStartPlaylist.Margin = new System.Windows.Forms.Padding(0);
            this.btnStartPlaylist.Name = "btnStartPlaylist";
            this.btnStartPlaylist.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnStartPlaylist.Size = new System.Drawing.Size(144, 32);
            this.btnStartPlaylist.TabIndex = 13;
            this.btnStartPlaylist.Text = "Start Playlist";
            this.btnStartPlaylist.UseVisualStyleBackColor = false;
            this.btnStartPlaylist.Click += new System.EventHandler(this.btnStartPlaylist_Click);
            // 
            // lblValuePos
            // 
            this.lblValuePos.AutoSize = true;
            this.lblValuePos.BackColor = System.Drawing.Color.Black;
            this.lblValuePos.ForeColor = System.Drawing.Color.White;
            this.lblValuePos.Location = new System.Drawing.Point(671, 224);
            this.lblValuePos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblValuePos.Name = "lblValuePos";
            this.lblValuePos.Size = new System.Drawing.Size(39, 17);
            this.lblValuePos.TabIndex = 24;
            this.lblValuePos.Text = "00:00";
            this.lblValuePos.Visible = false;
            // 
            // btnPlay
            // 
            this.btnPlay.BackColor = System.Drawing.Color.Aqua;
            this.btnPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlay.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlay.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnPlay.ForeColor = System.Drawing.Color.Navy;
            this.btnPlay.Location = new System.Drawing.Point(535, 68);
            this.btnPlay.Margin = new System.Windows.Forms.Padding(0);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnPlay.Size = new System.Drawing.Size(120, 26);
            this.btnPlay.TabIndex = 22;
            this.btnPlay.Text = "PLAY";
            this.btnPlay.UseVisualStyleBackColor = false;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPath,
            this.colFileName,
            this.colThumbnail,
            this.colPlay,
            this.colTimePosition,
            this.C6,
            this.C7});
            this.dgv.Location = new System.Drawing.Point(6, 39);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidth = 51;
            this.dgv.Size = new System.Drawing.Size(513, 242);
            this.dgv.TabIndex = 21;
            this.dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPlaylist_CellMouseDown);
            this.dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgv.SelectionChanged += new System.EventHandler(this.dgvPlaylist_SelectionChanged);
            this.dgv.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvPlaylist_DragDrop);
            this.dgv.DragOver += new System.Windows.Forms.DragEventHandler(this.dgvPlaylist_DragOver);
            this.dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvPlaylist_MouseDown);
            this.dgv.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvPlaylist_MouseMove);
            // 
            // colPath
            // 
            this.colPath.HeaderText = "Path";
            this.colPath.MinimumWidth = 6;
            this.colPath.Name = "colPath";
            this.colPath.Visible = false;
            this.colPath.Width = 125;
            // 
            // colFileName
            // 
            this.colFileName.HeaderText = "File Name";
            this.colFileName.MinimumWidth = 6;
            this.colFileName.Name = "colFileName";
            this.colFileName.Width = 125;
            // 
            // colThumbnail
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.colThumbnail.DefaultCellStyle = dataGridViewCellStyle1;
            this.colThumbnail.HeaderText = "Preview";
            this.colThumbnail.MinimumWidth = 6;
            this.colThumbnail.Name = "colThumbnail";
            this.colThumbnail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colThumbnail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThumbnail.Width = 125;
            // 
            // colPlay
            // 
            this.colPlay.HeaderText = "Play";
            this.colPlay.MinimumWidth = 6;
            this.colPlay.Name = "colPlay";
            this.colPlay.Width = 125;
            // 
            // colTimePosition
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Consolas", 12F);
            this.colTimePosition.DefaultCellStyle = dataGridViewCellStyle2;
            this.colTimePosition.HeaderText = "Time Position";
            this.colTimePosition.MinimumWidth = 6;
            this.colTimePosition.Name = "colTimePosition";
            this.colTimePosition.Width = 125;
            // 
            // C6
            // 
            this.C6.HeaderText = "COL 6";
            this.C6.MinimumWidth = 6;
            this.C6.Name = "C6";
            this.C6.Visible = false;
            this.C6.Width = 125;
            // 
            // C7
            // 
            this.C7.HeaderText = "COL 7";
            this.C7.MinimumWidth = 6;
            this.C7.Name = "C7";
            this.C7.Visible = false;
            this.C7.Width = 125;
            // 
            // lblPosValue
            // 
            this.lblPosValue.AutoSize = true;
            this.lblPosValue.BackColor = System.Drawing.Color.Black;
            this.lblPosValue.ForeColor = System.Drawing.Color.White;
            this.lblPosValue.Location = new System.Drawing.Point(613, 224);
            this.lblPosValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPosValue.Name = "lblPosValue";
            this.lblPosValue.Size = new System.Drawing.Size(39, 17);
            this.lblPosValue.TabIndex = 23;
            this.lblPosValue.Text = "00:00";
            this.lblPosValue.Visible = false;
            // 
            // pPlaylists
            // 
            this.pPlaylists.BackColor = System.Drawing.Color.RoyalBlue;
            this.pPlaylists.Controls.Add(this.lbl_05);
            this.pPlaylists.Controls.Add(this.lbl_04);
            this.pPlaylists.Controls.Add(this.lbl_03);
            this.pPlaylists.Controls.Add(this.lbl_02);
            this.pPlaylists.Controls.Add(this.lbl_01);
            this.pPlaylists.Controls.Add(this.lbl_00);
            this.pPlaylists.Controls.Add(this.btnDeletePlaylist);
            this.pPlaylists.Controls.Add(this.btnPlaylist05);
            this.pPlaylists.Controls.Add(this.btnPlaylist04);
            this.pPlaylists.Controls.Add(this.btnPlaylist03);
            this.pPlaylists.Controls.Add(this.btnPlaylist02);
            this.pPlaylists.Controls.Add(this.btnPlaylist01);
            this.pPlaylists.Controls.Add(this.btnPlaylist00);
            this.pPlaylists.Location = new System.Drawing.Point(0, 0);
            this.pPlaylists.Name = "pPlaylists";
            this.pPlaylists.Size = new System.Drawing.Size(754, 32);
            this.pPlaylists.TabIndex = 19;
            // 
            // lbl_05
            // 
            this.lbl_05.BackColor = System.Drawing.Color.Transparent;
            this.lbl_05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_05.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbl_05.ForeColor = System.Drawing.Color.White;
            this.lbl_05.Location = new System.Drawing.Point(346, -5);
            this.lbl_05.Name = "lbl_05";
            this.lbl_05.Size = new System.Drawing.Size(19, 18);
            this.lbl_05.TabIndex = 26;
            this.lbl_05.Text = "6";
            this.lbl_05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_04
            // 
            this.lbl_04.BackColor = System.Drawing.Color.Transparent;
            this.lbl_04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_04.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbl_04.ForeColor = System.Drawing.Color.White;
            this.lbl_04.Location = new System.Drawing.Point(286, -5);
            this.lbl_04.Name = "lbl_04";
            this.lbl_04.Size = new System.Drawing.Size(19, 18);
            this.lbl_04.TabIndex = 25;
            this.lbl_04.Text = "5";
            this.lbl_04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_03
            // 
            this.lbl_03.BackColor = System.Drawing.Color.Transparent;
            this.lbl_03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_03.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbl_03.ForeColor = System.Drawing.Color.White;
            this.lbl_03.Location = new System.Drawing.Point(226, -5);
            this.lbl_03.Name = "lbl_03";
            this.lbl_03.Size = new System.Drawing.Size(19, 18);
            this.lbl_03.TabIndex = 24;
            this.lbl_03.Text = "4";
            this.lbl_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_02
            // 
            this.lbl_02.BackColor = System.Drawing.Color.Transparent;
            this.lbl_02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_02.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbl_02.ForeColor = System.Drawing.Color.White;
            this.lbl_02.Location = new System.Drawing.Point(166, -5);
            this.lbl_02.Name = "lbl_02";
            this.lbl_02.Size = new System.Drawing.Size(19, 18);
            this.lbl_02.TabIndex = 23;
            this.lbl_02.Text = "3";
            this.lbl_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_01
            // 
            this.lbl_01.BackColor = System.Drawing.Color.Transparent;
            this.lbl_01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_01.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbl_01.ForeColor = System.Drawing.Color.White;
            this.lbl_01.Location = new System.Drawing.Point(106, -5);
            this.lbl_01.Name = "lbl_01";
            this.lbl_01.Size = new System.Drawing.Size(19, 18);
            this.lbl_01.TabIndex = 22;
            this.lbl_01.Text = "2";
            this.lbl_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_00
            // 
            this.lbl_00.BackColor = System.Drawing.Color.Transparent;
            this.lbl_00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_00.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lbl_00.ForeColor = System.Drawing.Color.White;
            this.lbl_00.Location = new System.Drawing.Point(46, -5);
            this.lbl_00.Name = "lbl_00";
            this.lbl_00.Size = new System.Drawing.Size(19, 18);
            this.lbl_00.TabIndex = 21;
            this.lbl_00.Text = "1";
            this.lbl_00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDeletePlaylist
            // 
            this.btnDeletePlaylist.AutoSize = true;
            this.btnDeletePlaylist.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDeletePlaylist.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnDeletePlaylist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeletePlaylist.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnDeletePlaylist.FlatAppearance.BorderSize = 0;
            this.btnDeletePlaylist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeletePlaylist.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnDeletePlaylist.ForeColor = System.Drawing.Color.LightGreen;
            this.btnDeletePlaylist.Location = new System.Drawing.Point(511, 0);
            this.btnDeletePlaylist.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeletePlaylist.Name = "btnDeletePlaylist";
            this.btnDeletePlaylist.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnDeletePlaylist.Size = new System.Drawing.Size(102, 28);
            this.btnDeletePlaylist.TabIndex = 19;
            this.btnDeletePlaylist.Text = "Delete Playlist";
            this.btnDeletePlaylist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeletePlaylist.UseVisualStyleBackColor = false;
            this.btnDeletePlaylist.Click += new System.EventHandler(this.btnDeletePlaylist_Click);
            // 
            // btnPlaylist05
            // 
            this.btnPlaylist05.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnPlaylist05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist05.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnPlaylist05.FlatAppearance.BorderSize = 0;
            this.btnPlaylist05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist05.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnPlaylist05.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist05.Location = new System.Drawing.Point(306, 0);
            this.btnPlaylist05.Margin = new System.Windows.Forms.Padding(4);
            this.btnPlaylist05.Name = "btnPlaylist05";
            this.btnPlaylist05.Size = new System.Drawing.Size(40, 32);
            this.btnPlaylist05.TabIndex = 18;
            this.btnPlaylist05.Text = "6";
            this.btnPlaylist05.UseVisualStyleBackColor = false;
            this.btnPlaylist05.Click += new System.EventHandler(this.PlayListSelect);
            // 
            // btnPlaylist04
            // 
            this.btnPlaylist04.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnPlaylist04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist04.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnPlaylist04.FlatAppearance.BorderSize = 0;
            this.btnPlaylist04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist04.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnPlaylist04.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist04.Location = new System.Drawing.Point(246, 0);
            this.btnPlaylist04.Margin = new System.Windows.Forms.Padding(4);
            this.btnPlaylist04.Name = "btnPlaylist04";
            this.btnPlaylist04.Size = new System.Drawing.Size(40, 32);
            this.btnPlaylist04.TabIndex = 17;
            this.btnPlaylist04.Text = "5";
            this.btnPlaylist04.UseVisualStyleBackColor = false;
            this.btnPlaylist04.Click += new System.EventHandler(this.PlayListSelect);
            // 
            // btnPlaylist03
            // 
            this.btnPlaylist03.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnPlaylist03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist03.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnPlaylist03.FlatAppearance.BorderSize = 0;
            this.btnPlaylist03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist03.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnPlaylist03.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist03.Location = new System.Drawing.Point(186, 0);
            this.btnPlaylist03.Margin = new System.Windows.Forms.Padding(4);
            this.btnPlaylist03.Name = "btnPlaylist03";
            this.btnPlaylist03.Size = new System.Drawing.Size(40, 32);
            this.btnPlaylist03.TabIndex = 16;
            this.btnPlaylist03.Text = "4";
            this.btnPlaylist03.UseVisualStyleBackColor = false;
            this.btnPlaylist03.Click += new System.EventHandler(this.PlayListSelect);
            // 
            // btnPlaylist02
            // 
            this.btnPlaylist02.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnPlaylist02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist02.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnPlaylist02.FlatAppearance.BorderSize = 0;
            this.btnPlaylist02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist02.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnPlaylist02.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist02.Location = new System.Drawing.Point(126, 0);
            this.btnPlaylist02.Margin = new System.Windows.Forms.Padding(4);
            this.btnPlaylist02.Name = "btnPlaylist02";
            this.btnPlaylist02.Size = new System.Drawing.Size(40, 32);
            this.btnPlaylist02.TabIndex = 15;
            this.btnPlaylist02.Text = "3";
            this.btnPlaylist02.UseVisualStyleBackColor = false;
            this.btnPlaylist02.Click += new System.EventHandler(this.PlayListSelect);
            // 
            // btnPlaylist01
            // 
            this.btnPlaylist01.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnPlaylist01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist01.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnPlaylist01.FlatAppearance.BorderSize = 0;
            this.btnPlaylist01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist01.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnPlaylist01.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist01.Location = new System.Drawing.Point(66, 0);
            this.btnPlaylist01.Margin = new System.Windows.Forms.Padding(4);
            this.btnPlaylist01.Name = "btnPlaylist01";
            this.btnPlaylist01.Size = new System.Drawing.Size(40, 32);
            this.btnPlaylist01.TabIndex = 14;
            this.btnPlaylist01.Text = "2";
            this.btnPlaylist01.UseVisualStyleBackColor = false;
            this.btnPlaylist01.Click += new System.EventHandler(this.PlayListSelect);
            // 
            // btnPlaylist00
            // 
            this.btnPlaylist00.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPlaylist00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist00.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnPlaylist00.FlatAppearance.BorderSize = 0;
            this.btnPlaylist00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist00.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnPlaylist00.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist00.Location = new System.Drawing.Point(6, 0);
            this.btnPlaylist00.Margin = new System.Windows.Forms.Padding(4);
            this.btnPlaylist00.Name = "btnPlaylist00";
            this.btnPlaylist00.Size = new System.Drawing.Size(40, 32);
            this.btnPlaylist00.TabIndex = 13;
            this.btnPlaylist00.Text = "1";
            this.btnPlaylist00.UseVisualStyleBackColor = false;
            this.btnPlaylist00.Click += new System.EventHandler(this.PlayListSelect);
            // 
            // timerPlayPosition
            // 
            this.timerPlayPosition.Tick += new System.EventHandler(this.timerPlayPosition_Tick);
            // 
            // frmAdBannerClone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(1280, 850);
            this.Controls.Add(this.pMedia);
            this.Controls.Add(this.pText);
            this.Controls.Add(this.pMenu);
            this.Controls.Add(this.pSponsor);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdBannerClone";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Ad Banner #";
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.pSponsor.ResumeLayout(false);
            this.pConfigSpImages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSS01)).EndInit();
            this.pText.ResumeLayout(false);
            this.pText.PerformLayout();
            this.pConfigScrollText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSS02)).EndInit();
            this.pMenu.ResumeLayout(false);
            this.pMedia.ResumeLayout(false);
            this.pMedia.PerformLayout();
            this.pBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pPlaylists.ResumeLayout(false);
            this.pPlaylists.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
