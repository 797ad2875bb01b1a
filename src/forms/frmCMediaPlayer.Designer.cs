namespace waterBoard7.forms
{
    partial class frmCMediaPlayer
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.pBottom = new System.Windows.Forms.Panel();
            this.btnCombo = new System.Windows.Forms.Button();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.btnDeleteMedia = new System.Windows.Forms.Button();
            this.btnInsertMedia = new System.Windows.Forms.Button();
            this.btnStartPlaylist = new System.Windows.Forms.Button();
            this.btnPlay = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThumbnail = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPlay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimePosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerPlayPosition = new System.Windows.Forms.Timer(this.components);
            this.cmdRepeat = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.cmdVolumeIO = new System.Windows.Forms.Button();
            this.btnPlaylist06 = new System.Windows.Forms.Button();
            this.pPlaylists.SuspendLayout();
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pPlaylists
            // 
            this.pPlaylists.BackColor = System.Drawing.Color.Navy;
            this.pPlaylists.Controls.Add(this.btnPlaylist06);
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
            this.pPlaylists.Location = new System.Drawing.Point(12, 24);
            this.pPlaylists.Name = "pPlaylists";
            this.pPlaylists.Size = new System.Drawing.Size(754, 38);
            this.pPlaylists.TabIndex = 3;
            // 
            // lbl_05
            // 
            this.lbl_05.BackColor = System.Drawing.Color.Transparent;
            this.lbl_05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_05.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_05.ForeColor = System.Drawing.Color.White;
            this.lbl_05.Location = new System.Drawing.Point(346, 1);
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
            this.lbl_04.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_04.ForeColor = System.Drawing.Color.White;
            this.lbl_04.Location = new System.Drawing.Point(286, 1);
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
            this.lbl_03.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_03.ForeColor = System.Drawing.Color.White;
            this.lbl_03.Location = new System.Drawing.Point(226, 1);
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
            this.lbl_02.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_02.ForeColor = System.Drawing.Color.White;
            this.lbl_02.Location = new System.Drawing.Point(166, 1);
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
            this.lbl_01.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_01.ForeColor = System.Drawing.Color.White;
            this.lbl_01.Location = new System.Drawing.Point(106, 1);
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
            this.lbl_00.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_00.ForeColor = System.Drawing.Color.White;
            this.lbl_00.Location = new System.Drawing.Point(46, 1);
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
            this.btnDeletePlaylist.BackColor = System.Drawing.Color.Navy;
            this.btnDeletePlaylist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeletePlaylist.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnDeletePlaylist.FlatAppearance.BorderSize = 0;
            this.btnDeletePlaylist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeletePlaylist.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeletePlaylist.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDeletePlaylist.Location = new System.Drawing.Point(511, 7);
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
            this.btnPlaylist05.BackColor = System.Drawing.Color.Navy;
            this.btnPlaylist05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist05.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnPlaylist05.FlatAppearance.BorderSize = 0;
            this.btnPlaylist05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist05.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaylist05.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist05.Location = new System.Drawing.Point(306, 6);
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
            this.btnPlaylist04.BackColor = System.Drawing.Color.Navy;
            this.btnPlaylist04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist04.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnPlaylist04.FlatAppearance.BorderSize = 0;
            this.btnPlaylist04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist04.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaylist04.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist04.Location = new System.Drawing.Point(246, 6);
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
            this.btnPlaylist03.BackColor = System.Drawing.Color.Navy;
            this.btnPlaylist03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist03.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnPlaylist03.FlatAppearance.BorderSize = 0;
            this.btnPlaylist03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist03.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaylist03.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist03.Location = new System.Drawing.Point(186, 6);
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
            this.btnPlaylist02.BackColor = System.Drawing.Color.Navy;
            this.btnPlaylist02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist02.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnPlaylist02.FlatAppearance.BorderSize = 0;
            this.btnPlaylist02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist02.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaylist02.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist02.Location = new System.Drawing.Point(126, 6);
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
            this.btnPlaylist01.BackColor = System.Drawing.Color.Navy;
            this.btnPlaylist01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist01.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnPlaylist01.FlatAppearance.BorderSize = 0;
            this.btnPlaylist01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist01.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaylist01.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist01.Location = new System.Drawing.Point(66, 6);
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
            this.btnPlaylist00.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnPlaylist00.FlatAppearance.BorderSize = 0;
            this.btnPlaylist00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist00.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaylist00.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist00.Location = new System.Drawing.Point(6, 6);
            this.btnPlaylist00.Margin = new System.Windows.Forms.Padding(4);
            this.btnPlaylist00.Name = "btnPlaylist00";
            this.btnPlaylist00.Size = new System.Drawing.Size(40, 32);
            this.btnPlaylist00.TabIndex = 13;
            this.btnPlaylist00.Text = "1";
            this.btnPlaylist00.UseVisualStyleBackColor = false;
            this.btnPlaylist00.Click += new System.EventHandler(this.PlayListSelect);
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cmdRepeat);
            this.pBottom.Controls.Add(this.btnCombo);
            this.pBottom.Controls.Add(this.btnReturn);
            this.pBottom.Controls.Add(this.cmbMode);
            this.pBottom.Controls.Add(this.cmdVolumeIO);
            this.pBottom.Controls.Add(this.btnDeleteMedia);
            this.pBottom.Controls.Add(this.btnInsertMedia);
            this.pBottom.Controls.Add(this.btnStartPlaylist);
            this.pBottom.Location = new System.Drawing.Point(10, 405);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(775, 50);
            this.pBottom.TabIndex = 4;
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
            this.btnCombo.Location = new System.Drawing.Point(505, 6);
            this.btnCombo.Margin = new System.Windows.Forms.Padding(0);
            this.btnCombo.Name = "btnCombo";
            this.btnCombo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnCombo.Size = new System.Drawing.Size(120, 32);
            this.btnCombo.TabIndex = 22;
            this.btnCombo.Text = "Stretch";
            this.btnCombo.UseVisualStyleBackColor = false;
            this.btnCombo.Click += new System.EventHandler(this.btnCombo_Click);
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Location = new System.Drawing.Point(505, 6);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(120, 25);
            this.cmbMode.TabIndex = 20;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // btnDeleteMedia
            // 
            this.btnDeleteMedia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnDeleteMedia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteMedia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnDeleteMedia.FlatAppearance.BorderSize = 0;
            this.btnDeleteMedia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteMedia.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteMedia.ForeColor = System.Drawing.Color.LightSalmon;
            this.btnDeleteMedia.Location = new System.Drawing.Point(263, 6);
            this.btnDeleteMedia.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteMedia.Name = "btnDeleteMedia";
            this.btnDeleteMedia.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnDeleteMedia.Size = new System.Drawing.Size(120, 32);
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
            this.btnInsertMedia.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsertMedia.ForeColor = System.Drawing.Color.LawnGreen;
            this.btnInsertMedia.Location = new System.Drawing.Point(137, 6);
            this.btnInsertMedia.Margin = new System.Windows.Forms.Padding(0);
            this.btnInsertMedia.Name = "btnInsertMedia";
            this.btnInsertMedia.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnInsertMedia.Size = new System.Drawing.Size(120, 32);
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
            this.btnStartPlaylist.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartPlaylist.ForeColor = System.Drawing.Color.Navy;
            this.btnStartPlaylist.Location = new System.Drawing.Point(11, 6);
            this.btnStartPlaylist.Margin = new System.Windows.Forms.Padding(0);
            this.btnStartPlaylist.Name = "btnStartPlaylist";
            this.btnStartPlaylist.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnStartPlaylist.Size = new System.Drawing.Size(120, 32);
            this.btnStartPlaylist.TabIndex = 13;
            this.btnStartPlaylist.Text = "Start Playlist";
            this.btnStartPlaylist.UseVisualStyleBackColor = false;
            this.btnStartPlaylist.Click += new System.EventHandler(this.btnStartPlaylist_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.BackColor = System.Drawing.Color.Aqua;
            this.btnPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlay.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlay.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlay.ForeColor = System.Drawing.Color.Navy;
            this.btnPlay.Location = new System.Drawing.Point(579, 216);
            this.btnPlay.Margin = new System.Windows.Forms.Padding(0);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnPlay.Size = new System.Drawing.Size(120, 26);
            this.btnPlay.TabIndex = 16;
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
            this.dgv.Location = new System.Drawing.Point(22, 107);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidth = 51;
            this.dgv.Size = new System.Drawing.Size(513, 242);
            this.dgv.TabIndex = 15;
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
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(1);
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // timerPlayPosition
            // 
            this.timerPlayPosition.Tick += new System.EventHandler(this.timerPlayPosition_Tick);
            // 
            // cmdRepeat
            // 
            this.cmdRepeat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.cmdRepeat.BackgroundImage = global::waterBoard7.Properties.Resources.Loop_16xLG;
            this.cmdRepeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdRepeat.FlatAppearance.BorderColor = System.Drawing.Color.Crimson;
            this.cmdRepeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRepeat.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRepeat.ForeColor = System.Drawing.Color.LightSalmon;
            this.cmdRepeat.Location = new System.Drawing.Point(466, 6);
            this.cmdRepeat.Margin = new System.Windows.Forms.Padding(0);
            this.cmdRepeat.Name = "cmdRepeat";
            this.cmdRepeat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.cmdRepeat.Size = new System.Drawing.Size(32, 32);
            this.cmdRepeat.TabIndex = 23;
            this.cmdRepeat.UseVisualStyleBackColor = false;
            this.cmdRepeat.Click += new System.EventHandler(this.cmdRepeat_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnReturn.BackgroundImage = global::waterBoard7.Properties.Resources.ReturnValue;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Crimson;
            this.btnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReturn.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReturn.ForeColor = System.Drawing.Color.LightSalmon;
            this.btnReturn.Location = new System.Drawing.Point(389, 6);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(0);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnReturn.Size = new System.Drawing.Size(32, 32);
            this.btnReturn.TabIndex = 21;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // cmdVolumeIO
            // 
            this.cmdVolumeIO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.cmdVolumeIO.BackgroundImage = global::waterBoard7.Properties.Resources.Volume_16x;
            this.cmdVolumeIO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdVolumeIO.FlatAppearance.BorderColor = System.Drawing.Color.Crimson;
            this.cmdVolumeIO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdVolumeIO.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVolumeIO.ForeColor = System.Drawing.Color.LightSalmon;
            this.cmdVolumeIO.Location = new System.Drawing.Point(427, 6);
            this.cmdVolumeIO.Margin = new System.Windows.Forms.Padding(0);
            this.cmdVolumeIO.Name = "cmdVolumeIO";
            this.cmdVolumeIO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.cmdVolumeIO.Size = new System.Drawing.Size(32, 32);
            this.cmdVolumeIO.TabIndex = 19;
            this.cmdVolumeIO.UseVisualStyleBackColor = false;
            this.cmdVolumeIO.Click += new System.EventHandler(this.cmdVolumeIO_Click);
            // 
            // btnPlaylist06
            // 
            this.btnPlaylist06.BackColor = System.Drawing.Color.Navy;
            this.btnPlaylist06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist06.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnPlaylist06.FlatAppearance.BorderSize = 0;
            this.btnPlaylist06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist06.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaylist06.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist06.Location = new System.Drawing.Point(366, 6);
            this.btnPlaylist06.Margin = new System.Windows.Forms.Padding(4);
            this.btnPlaylist06.Name = "btnPlaylist06";
            this.btnPlaylist06.Size = new System.Drawing.Size(80, 32);
            this.btnPlaylist06.TabIndex = 27;
            this.btnPlaylist06.Text = "URL";
            this.btnPlaylist06.UseVisualStyleBackColor = false;
            this.btnPlaylist06.Click += new System.EventHandler(this.PlayListSelect);
            // 
            // frmCMediaPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(788, 456);
            this.Controls.Add(this.btnPlay);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pPlaylists);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmCMediaPlayer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmMediaPlayer";
            this.Resize += new System.EventHandler(this.frmMediaPlayer_Resize);
            this.pPlaylists.ResumeLayout(false);
            this.pPlaylists.PerformLayout();
            this.pBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pPlaylists;
        private System.Windows.Forms.Label lbl_05;
        private System.Windows.Forms.Label lbl_04;
        private System.Windows.Forms.Label lbl_03;
        private System.Windows.Forms.Label lbl_02;
        private System.Windows.Forms.Label lbl_01;
        private System.Windows.Forms.Label lbl_00;
        private System.Windows.Forms.Button btnDeletePlaylist;
        private System.Windows.Forms.Button btnPlaylist05;
        private System.Windows.Forms.Button btnPlaylist04;
        private System.Windows.Forms.Button btnPlaylist03;
        private System.Windows.Forms.Button btnPlaylist02;
        private System.Windows.Forms.Button btnPlaylist01;
        private System.Windows.Forms.Button btnPlaylist00;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Button cmdVolumeIO;
        private System.Windows.Forms.Button btnDeleteMedia;
        private System.Windows.Forms.Button btnInsertMedia;
        private System.Windows.Forms.Button btnStartPlaylist;
        private System.Windows.Forms.Button btnPlay;
        internal System.Windows.Forms.OpenFileDialog OpenFileWindow;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Timer timerPlayPosition;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnCombo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewImageColumn colThumbnail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimePosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn C6;
        private System.Windows.Forms.DataGridViewTextBoxColumn C7;
        private System.Windows.Forms.Button btnPlaylist06;
        private System.Windows.Forms.Button cmdRepeat;
    }
}
