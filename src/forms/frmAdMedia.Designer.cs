namespace waterBoard7.forms
{
    partial class frmAdMedia
    {

        private System.Windows.Forms.Panel pPlaylists;
        private System.Windows.Forms.Button btnPlaylist05;
        private System.Windows.Forms.Button btnPlaylist04;
        private System.Windows.Forms.Button btnPlaylist03;
        private System.Windows.Forms.Button btnPlaylist02;
        private System.Windows.Forms.Button btnPlaylist01;
        private System.Windows.Forms.Button btnPlaylist00;
        private System.Windows.Forms.Button btnDeletePlaylist;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Button btnInsertMedia;
        private System.Windows.Forms.Button btnDeleteMedia;
        private System.Windows.Forms.Button cmdVolumeIO;
        private System.Windows.Forms.Button btnStartPlaylist;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Label lblValuePos;
        private System.Windows.Forms.Label lblPosValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewImageColumn colThumbnail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimePosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn C6;
        private System.Windows.Forms.DataGridViewTextBoxColumn C7;
        internal System.Windows.Forms.OpenFileDialog OpenFileWindow;           //<< DIALOG_
        private System.Windows.Forms.Timer timerPlayPosition;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnCombo;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lbl_05;
        private System.Windows.Forms.Label lbl_04;
        private System.Windows.Forms.Label lbl_03;
        private System.Windows.Forms.Label lbl_02;
        private System.Windows.Forms.Label lbl_01;
        private System.Windows.Forms.Label lbl_00;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            pPlaylists = new System.Windows.Forms.Panel();
            lbl_05 = new System.Windows.Forms.Label();
            lbl_04 = new System.Windows.Forms.Label();
            lbl_03 = new System.Windows.Forms.Label();
            lbl_02 = new System.Windows.Forms.Label();
            lbl_01 = new System.Windows.Forms.Label();
            lbl_00 = new System.Windows.Forms.Label();
            btnDeletePlaylist = new System.Windows.Forms.Button();
            btnPlaylist05 = new System.Windows.Forms.Button();
            btnPlaylist04 = new System.Windows.Forms.Button();
            btnPlaylist03 = new System.Windows.Forms.Button();
            btnPlaylist02 = new System.Windows.Forms.Button();
            btnPlaylist01 = new System.Windows.Forms.Button();
            btnPlaylist00 = new System.Windows.Forms.Button();
            pBottom = new System.Windows.Forms.Panel();
            btnCombo = new System.Windows.Forms.Button();
            cmbMode = new System.Windows.Forms.ComboBox();
            cmdVolumeIO = new System.Windows.Forms.Button();
            btnDeleteMedia = new System.Windows.Forms.Button();
            btnInsertMedia = new System.Windows.Forms.Button();
            btnStartPlaylist = new System.Windows.Forms.Button();
            btnReturn = new System.Windows.Forms.Button();
            btnPlay = new System.Windows.Forms.Button();
            dgv = new System.Windows.Forms.DataGridView();
            colPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colThumbnail = new System.Windows.Forms.DataGridViewImageColumn();
            colPlay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTimePosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            C6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            C7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            timerPlayPosition = new System.Windows.Forms.Timer(components);
            lblValuePos = new System.Windows.Forms.Label();
            lblPosValue = new System.Windows.Forms.Label();
            pPlaylists.SuspendLayout();
            pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // pPlaylists
            // 
            pPlaylists.BackColor = System.Drawing.Color.RoyalBlue;
            pPlaylists.Controls.Add(lbl_05);
            pPlaylists.Controls.Add(lbl_04);
            pPlaylists.Controls.Add(lbl_03);
            pPlaylists.Controls.Add(lbl_02);
            pPlaylists.Controls.Add(lbl_01);
            pPlaylists.Controls.Add(lbl_00);
            pPlaylists.Controls.Add(btnDeletePlaylist);
            pPlaylists.Controls.Add(btnPlaylist05);
            pPlaylists.Controls.Add(btnPlaylist04);
            pPlaylists.Controls.Add(btnPlaylist03);
            pPlaylists.Controls.Add(btnPlaylist02);
            pPlaylists.Controls.Add(btnPlaylist01);
            pPlaylists.Controls.Add(btnPlaylist00);
            pPlaylists.Location = new System.Drawing.Point(0, 0);
            pPlaylists.Name = "pPlaylists";
            pPlaylists.Size = new System.Drawing.Size(754, 32);
            pPlaylists.TabIndex = 3;
            // 
            // lbl_05
            // 
            lbl_05.BackColor = System.Drawing.Color.Transparent;
            lbl_05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lbl_05.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lbl_05.ForeColor = System.Drawing.Color.White;
            lbl_05.Location = new System.Drawing.Point(346, -5);
            lbl_05.Name = "lbl_05";
            lbl_05.Size = new System.Drawing.Size(19, 18);
            lbl_05.TabIndex = 26;
            lbl_05.Text = "6";
            lbl_05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_04
            // 
            lbl_04.BackColor = System.Drawing.Color.Transparent;
            lbl_04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lbl_04.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lbl_04.ForeColor = System.Drawing.Color.White;
            lbl_04.Location = new System.Drawing.Point(286, -5);
            lbl_04.Name = "lbl_04";
            lbl_04.Size = new System.Drawing.Size(19, 18);
            lbl_04.TabIndex = 25;
            lbl_04.Text = "5";
            lbl_04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_03
            // 
            lbl_03.BackColor = System.Drawing.Color.Transparent;
            lbl_03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lbl_03.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lbl_03.ForeColor = System.Drawing.Color.White;
            lbl_03.Location = new System.Drawing.Point(226, -5);
            lbl_03.Name = "lbl_03";
            lbl_03.Size = new System.Drawing.Size(19, 18);
            lbl_03.TabIndex = 24;
            lbl_03.Text = "4";
            lbl_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_02
            // 
            lbl_02.BackColor = System.Drawing.Color.Transparent;
            lbl_02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lbl_02.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lbl_02.ForeColor = System.Drawing.Color.White;
            lbl_02.Location = new System.Drawing.Point(166, -5);
            lbl_02.Name = "lbl_02";
            lbl_02.Size = new System.Drawing.Size(19, 18);
            lbl_02.TabIndex = 23;
            lbl_02.Text = "3";
            lbl_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_01
            // 
            lbl_01.BackColor = System.Drawing.Color.Transparent;
            lbl_01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lbl_01.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lbl_01.ForeColor = System.Drawing.Color.White;
            lbl_01.Location = new System.Drawing.Point(106, -5);
            lbl_01.Name = "lbl_01";
            lbl_01.Size = new System.Drawing.Size(19, 18);
            lbl_01.TabIndex = 22;
            lbl_01.Text = "2";
            lbl_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_00
            // 
            lbl_00.BackColor = System.Drawing.Color.Transparent;
            lbl_00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            lbl_00.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lbl_00.ForeColor = System.Drawing.Color.White;
            lbl_00.Location = new System.Drawing.Point(46, -5);
            lbl_00.Name = "lbl_00";
            lbl_00.Size = new System.Drawing.Size(19, 18);
            lbl_00.TabIndex = 21;
            lbl_00.Text = "1";
            lbl_00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDeletePlaylist
            // 
            btnDeletePlaylist.AutoSize = true;
            btnDeletePlaylist.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnDeletePlaylist.BackColor = System.Drawing.Color.RoyalBlue;
            btnDeletePlaylist.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDeletePlaylist.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            btnDeletePlaylist.FlatAppearance.BorderSize = 0;
            btnDeletePlaylist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDeletePlaylist.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            btnDeletePlaylist.ForeColor = System.Drawing.Color.LightGreen;
            btnDeletePlaylist.Location = new System.Drawing.Point(511, 0);
            btnDeletePlaylist.Margin = new System.Windows.Forms.Padding(0);
            btnDeletePlaylist.Name = "btnDeletePlaylist";
            btnDeletePlaylist.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnDeletePlaylist.Size = new System.Drawing.Size(102, 28);
            btnDeletePlaylist.TabIndex = 19;
            btnDeletePlaylist.Text = "Delete Playlist";
            btnDeletePlaylist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDeletePlaylist.UseVisualStyleBackColor = false;
            btnDeletePlaylist.Click += btnDeletePlaylist_Click;
            // 
            // btnPlaylist05
            // 
            btnPlaylist05.BackColor = System.Drawing.Color.RoyalBlue;
            btnPlaylist05.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPlaylist05.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnPlaylist05.FlatAppearance.BorderSize = 0;
            btnPlaylist05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPlaylist05.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            btnPlaylist05.ForeColor = System.Drawing.Color.White;
            btnPlaylist05.Location = new System.Drawing.Point(306, 0);
            btnPlaylist05.Margin = new System.Windows.Forms.Padding(4);
            btnPlaylist05.Name = "btnPlaylist05";
            btnPlaylist05.Size = new System.Drawing.Size(40, 32);
            btnPlaylist05.TabIndex = 18;
            btnPlaylist05.Text = "6";
            btnPlaylist05.UseVisualStyleBackColor = false;
            btnPlaylist05.Click += PlayListSelect;
            // 
            // btnPlaylist04
            // 
            btnPlaylist04.BackColor = System.Drawing.Color.RoyalBlue;
            btnPlaylist04.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPlaylist04.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnPlaylist04.FlatAppearance.BorderSize = 0;
            btnPlaylist04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPlaylist04.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            btnPlaylist04.ForeColor = System.Drawing.Color.White;
            btnPlaylist04.Location = new System.Drawing.Point(246, 0);
            btnPlaylist04.Margin = new System.Windows.Forms.Padding(4);
            btnPlaylist04.Name = "btnPlaylist04";
            btnPlaylist04.Size = new System.Drawing.Size(40, 32);
            btnPlaylist04.TabIndex = 17;
            btnPlaylist04.Text = "5";
            btnPlaylist04.UseVisualStyleBackColor = false;
            btnPlaylist04.Click += PlayListSelect;
            // 
            // btnPlaylist03
            // 
            btnPlaylist03.BackColor = System.Drawing.Color.RoyalBlue;
            btnPlaylist03.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPlaylist03.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnPlaylist03.FlatAppearance.BorderSize = 0;
            btnPlaylist03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPlaylist03.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            btnPlaylist03.ForeColor = System.Drawing.Color.White;
            btnPlaylist03.Location = new System.Drawing.Point(186, 0);
            btnPlaylist03.Margin = new System.Windows.Forms.Padding(4);
            btnPlaylist03.Name = "btnPlaylist03";
            btnPlaylist03.Size = new System.Drawing.Size(40, 32);
            btnPlaylist03.TabIndex = 16;
            btnPlaylist03.Text = "4";
            btnPlaylist03.UseVisualStyleBackColor = false;
            btnPlaylist03.Click += PlayListSelect;
            // 
            // btnPlaylist02
            // 
            btnPlaylist02.BackColor = System.Drawing.Color.RoyalBlue;
            btnPlaylist02.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPlaylist02.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnPlaylist02.FlatAppearance.BorderSize = 0;
            btnPlaylist02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPlaylist02.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            btnPlaylist02.ForeColor = System.Drawing.Color.White;
            btnPlaylist02.Location = new System.Drawing.Point(126, 0);
            btnPlaylist02.Margin = new System.Windows.Forms.Padding(4);
            btnPlaylist02.Name = "btnPlaylist02";
            btnPlaylist02.Size = new System.Drawing.Size(40, 32);
            btnPlaylist02.TabIndex = 15;
            btnPlaylist02.Text = "3";
            btnPlaylist02.UseVisualStyleBackColor = false;
            btnPlaylist02.Click += PlayListSelect;
            // 
            // btnPlaylist01
            // 
            btnPlaylist01.BackColor = System.Drawing.Color.RoyalBlue;
            btnPlaylist01.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPlaylist01.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnPlaylist01.FlatAppearance.BorderSize = 0;
            btnPlaylist01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPlaylist01.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            btnPlaylist01.ForeColor = System.Drawing.Color.White;
            btnPlaylist01.Location = new System.Drawing.Point(66, 0);
            btnPlaylist01.Margin = new System.Windows.Forms.Padding(4);
            btnPlaylist01.Name = "btnPlaylist01";
            btnPlaylist01.Size = new System.Drawing.Size(40, 32);
            btnPlaylist01.TabIndex = 14;
            btnPlaylist01.Text = "2";
            btnPlaylist01.UseVisualStyleBackColor = false;
            btnPlaylist01.Click += PlayListSelect;
            // 
            // btnPlaylist00
            // 
            btnPlaylist00.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnPlaylist00.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPlaylist00.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnPlaylist00.FlatAppearance.BorderSize = 0;
            btnPlaylist00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPlaylist00.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            btnPlaylist00.ForeColor = System.Drawing.Color.White;
            btnPlaylist00.Location = new System.Drawing.Point(6, 0);
            btnPlaylist00.Margin = new System.Windows.Forms.Padding(4);
            btnPlaylist00.Name = "btnPlaylist00";
            btnPlaylist00.Size = new System.Drawing.Size(40, 32);
            btnPlaylist00.TabIndex = 13;
            btnPlaylist00.Text = "1";
            btnPlaylist00.UseVisualStyleBackColor = false;
            btnPlaylist00.Click += PlayListSelect;
            // 
            // pBottom
            // 
            pBottom.Controls.Add(btnCombo);
            pBottom.Controls.Add(cmbMode);
            pBottom.Controls.Add(cmdVolumeIO);
            pBottom.Controls.Add(btnDeleteMedia);
            pBottom.Controls.Add(btnInsertMedia);
            pBottom.Controls.Add(btnStartPlaylist);
            pBottom.Controls.Add(btnReturn);
            pBottom.Location = new System.Drawing.Point(10, 405);
            pBottom.Name = "pBottom";
            pBottom.Size = new System.Drawing.Size(775, 50);
            pBottom.TabIndex = 4;
            // 
            // btnCombo
            // 
            btnCombo.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnCombo.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCombo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnCombo.FlatAppearance.BorderSize = 0;
            btnCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCombo.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            btnCombo.ForeColor = System.Drawing.Color.WhiteSmoke;
            btnCombo.Location = new System.Drawing.Point(495, 6);
            btnCombo.Margin = new System.Windows.Forms.Padding(0);
            btnCombo.Name = "btnCombo";
            btnCombo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnCombo.Size = new System.Drawing.Size(130, 32);
            btnCombo.TabIndex = 22;
            btnCombo.Text = "Stretch";
            btnCombo.UseVisualStyleBackColor = false;
            btnCombo.Click += btnCombo_Click;
            // 
            // cmbMode
            // 
            cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMode.FormattingEnabled = true;
            cmbMode.Location = new System.Drawing.Point(495, 6);
            cmbMode.Name = "cmbMode";
            cmbMode.Size = new System.Drawing.Size(130, 25);
            cmbMode.TabIndex = 20;
            cmbMode.SelectedIndexChanged += cmbMode_SelectedIndexChanged;
            // 
            // cmdVolumeIO
            // 
            cmdVolumeIO.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            cmdVolumeIO.BackgroundImage = Properties.Resources.Volume_16x;
            cmdVolumeIO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            cmdVolumeIO.FlatAppearance.BorderColor = System.Drawing.Color.Crimson;
            cmdVolumeIO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdVolumeIO.Font = new System.Drawing.Font("Segoe UI", 9F);
            cmdVolumeIO.ForeColor = System.Drawing.Color.LightSalmon;
            cmdVolumeIO.Location = new System.Drawing.Point(457, 6);
            cmdVolumeIO.Margin = new System.Windows.Forms.Padding(0);
            cmdVolumeIO.Name = "cmdVolumeIO";
            cmdVolumeIO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            cmdVolumeIO.Size = new System.Drawing.Size(32, 32);
            cmdVolumeIO.TabIndex = 19;
            cmdVolumeIO.UseVisualStyleBackColor = false;
            cmdVolumeIO.Click += cmdVolumeIO_Click;
            // 
            // btnDeleteMedia
            // 
            btnDeleteMedia.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnDeleteMedia.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDeleteMedia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnDeleteMedia.FlatAppearance.BorderSize = 0;
            btnDeleteMedia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDeleteMedia.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            btnDeleteMedia.ForeColor = System.Drawing.Color.LightSalmon;
            btnDeleteMedia.Location = new System.Drawing.Point(290, 6);
            btnDeleteMedia.Margin = new System.Windows.Forms.Padding(0);
            btnDeleteMedia.Name = "btnDeleteMedia";
            btnDeleteMedia.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnDeleteMedia.Size = new System.Drawing.Size(122, 32);
            btnDeleteMedia.TabIndex = 15;
            btnDeleteMedia.Text = "Delete Media";
            btnDeleteMedia.UseVisualStyleBackColor = false;
            btnDeleteMedia.Click += btnDeleteMedia_Click;
            // 
            // btnInsertMedia
            // 
            btnInsertMedia.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnInsertMedia.Cursor = System.Windows.Forms.Cursors.Hand;
            btnInsertMedia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnInsertMedia.FlatAppearance.BorderSize = 0;
            btnInsertMedia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnInsertMedia.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            btnInsertMedia.ForeColor = System.Drawing.Color.LawnGreen;
            btnInsertMedia.Location = new System.Drawing.Point(162, 6);
            btnInsertMedia.Margin = new System.Windows.Forms.Padding(0);
            btnInsertMedia.Name = "btnInsertMedia";
            btnInsertMedia.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnInsertMedia.Size = new System.Drawing.Size(122, 32);
            btnInsertMedia.TabIndex = 14;
            btnInsertMedia.Text = "Insert Media";
            btnInsertMedia.UseVisualStyleBackColor = false;
            btnInsertMedia.Click += btnInsertMedia_Click;
            // 
            // btnStartPlaylist
            // 
            btnStartPlaylist.BackColor = System.Drawing.Color.Aqua;
            btnStartPlaylist.Cursor = System.Windows.Forms.Cursors.Hand;
            btnStartPlaylist.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnStartPlaylist.FlatAppearance.BorderSize = 0;
            btnStartPlaylist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnStartPlaylist.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            btnStartPlaylist.ForeColor = System.Drawing.Color.Navy;
            btnStartPlaylist.Location = new System.Drawing.Point(11, 6);
            btnStartPlaylist.Margin = new System.Windows.Forms.Padding(0);
            btnStartPlaylist.Name = "btnStartPlaylist";
            btnStartPlaylist.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnStartPlaylist.Size = new System.Drawing.Size(144, 32);
            btnStartPlaylist.TabIndex = 13;
            btnStartPlaylist.Text = "Start Playlist";
            btnStartPlaylist.UseVisualStyleBackColor = false;
            btnStartPlaylist.Click += btnStartPlaylist_Click;
            // 
            // btnReturn
            // 
            btnReturn.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnReturn.BackgroundImage = Properties.Resources.ReturnValue;
            btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Crimson;
            btnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnReturn.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnReturn.ForeColor = System.Drawing.Color.LightSalmon;
            btnReturn.Location = new System.Drawing.Point(418, 6);
            btnReturn.Margin = new System.Windows.Forms.Padding(0);
            btnReturn.Name = "btnReturn";
            btnReturn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnReturn.Size = new System.Drawing.Size(32, 32);
            btnReturn.TabIndex = 21;
            btnReturn.UseVisualStyleBackColor = false;
            btnReturn.Visible = false;
            btnReturn.Click += btnReturn_Click;
            // 
            // btnPlay
            // 
            btnPlay.BackColor = System.Drawing.Color.Aqua;
            btnPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPlay.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPlay.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            btnPlay.ForeColor = System.Drawing.Color.Navy;
            btnPlay.Location = new System.Drawing.Point(579, 216);
            btnPlay.Margin = new System.Windows.Forms.Padding(0);
            btnPlay.Name = "btnPlay";
            btnPlay.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnPlay.Size = new System.Drawing.Size(120, 26);
            btnPlay.TabIndex = 16;
            btnPlay.Text = "PLAY";
            btnPlay.UseVisualStyleBackColor = false;
            btnPlay.Click += btnPlay_Click;
            // 
            // dgv
            // 
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colPath, colFileName, colThumbnail, colPlay, colTimePosition, C6, C7 });
            dgv.Location = new System.Drawing.Point(22, 107);
            dgv.Name = "dgv";
            dgv.RowHeadersWidth = 51;
            dgv.Size = new System.Drawing.Size(513, 242);
            dgv.TabIndex = 15;
            dgv.CellMouseDown += dgvPlaylist_CellMouseDown;
            dgv.DataError += dgv_DataError;
            dgv.SelectionChanged += dgvPlaylist_SelectionChanged;
            dgv.DragDrop += dgvPlaylist_DragDrop;
            dgv.DragOver += dgvPlaylist_DragOver;
            dgv.MouseDown += dgvPlaylist_MouseDown;
            dgv.MouseMove += dgvPlaylist_MouseMove;
            // 
            // colPath
            // 
            colPath.HeaderText = "Path";
            colPath.MinimumWidth = 6;
            colPath.Name = "colPath";
            colPath.Visible = false;
            colPath.Width = 125;
            // 
            // colFileName
            // 
            colFileName.HeaderText = "File Name";
            colFileName.MinimumWidth = 6;
            colFileName.Name = "colFileName";
            colFileName.Width = 125;
            // 
            // colThumbnail
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(1);
            colThumbnail.DefaultCellStyle = dataGridViewCellStyle1;
            colThumbnail.HeaderText = "Preview";
            colThumbnail.MinimumWidth = 6;
            colThumbnail.Name = "colThumbnail";
            colThumbnail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colThumbnail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colThumbnail.Width = 125;
            // 
            // colPlay
            // 
            colPlay.HeaderText = "Play";
            colPlay.MinimumWidth = 6;
            colPlay.Name = "colPlay";
            colPlay.Width = 125;
            // 
            // colTimePosition
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Consolas", 12F);
            colTimePosition.DefaultCellStyle = dataGridViewCellStyle2;
            colTimePosition.HeaderText = "Time Position";
            colTimePosition.MinimumWidth = 6;
            colTimePosition.Name = "colTimePosition";
            colTimePosition.Width = 125;
            // 
            // C6
            // 
            C6.HeaderText = "COL 6";
            C6.MinimumWidth = 6;
            C6.Name = "C6";
            C6.Visible = false;
            C6.Width = 125;
            // 
            // C7
            // 
            C7.HeaderText = "COL 7";
            C7.MinimumWidth = 6;
            C7.Name = "C7";
            C7.Visible = false;
            C7.Width = 125;
            // 
            // timerPlayPosition
            // 
            timerPlayPosition.Tick += timerPlayPosition_Tick;
            // 
            // lblValuePos
            // 
            lblValuePos.AutoSize = true;
            lblValuePos.BackColor = System.Drawing.Color.Black;
            lblValuePos.ForeColor = System.Drawing.Color.White;
            lblValuePos.Location = new System.Drawing.Point(675, 342);
            lblValuePos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblValuePos.Name = "lblValuePos";
            lblValuePos.Size = new System.Drawing.Size(39, 17);
            lblValuePos.TabIndex = 18;
            lblValuePos.Text = "00:00";
            lblValuePos.Visible = false;
            // 
            // lblPosValue
            // 
            lblPosValue.AutoSize = true;
            lblPosValue.BackColor = System.Drawing.Color.Black;
            lblPosValue.ForeColor = System.Drawing.Color.White;
            lblPosValue.Location = new System.Drawing.Point(617, 342);
            lblPosValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblPosValue.Name = "lblPosValue";
            lblPosValue.Size = new System.Drawing.Size(39, 17);
            lblPosValue.TabIndex = 17;
            lblPosValue.Text = "00:00";
            lblPosValue.Visible = false;
            // 
            // frmAdMedia
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            ClientSize = new System.Drawing.Size(788, 456);
            Controls.Add(lblValuePos);
            Controls.Add(lblPosValue);
            Controls.Add(btnPlay);
            Controls.Add(dgv);
            Controls.Add(pBottom);
            Controls.Add(pPlaylists);
            Font = new System.Drawing.Font("Segoe UI", 9.75F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "frmAdMedia";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "frmMediaPlayer";
            Resize += frmMediaPlayer_Resize;
            pPlaylists.ResumeLayout(false);
            pPlaylists.PerformLayout();
            pBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
