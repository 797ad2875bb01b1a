namespace waterBoard7.forms
{
    partial class frm_CKMedia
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblPosValue = new System.Windows.Forms.Label();
            this.timerPlayPosition = new System.Windows.Forms.Timer(this.components);
            this.C7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimePosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThumbnail = new System.Windows.Forms.DataGridViewImageColumn();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblValuePos = new System.Windows.Forms.Label();
            this.btnPlay = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.btnCombo = new System.Windows.Forms.Button();
            this.pBottom = new System.Windows.Forms.Panel();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.cmdVolumeIO = new System.Windows.Forms.Button();
            this.btnDeleteMedia = new System.Windows.Forms.Button();
            this.btnInsertMedia = new System.Windows.Forms.Button();
            this.btnStartPlaylist = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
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
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pPlaylists.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPosValue
            // 
            this.lblPosValue.AutoSize = true;
            this.lblPosValue.BackColor = System.Drawing.Color.Black;
            this.lblPosValue.ForeColor = System.Drawing.Color.White;
            this.lblPosValue.Location = new System.Drawing.Point(691, 409);
            this.lblPosValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPosValue.Name = "lblPosValue";
            this.lblPosValue.Size = new System.Drawing.Size(39, 17);
            this.lblPosValue.TabIndex = 23;
            this.lblPosValue.Text = "00:00";
            this.lblPosValue.Visible = false;
            // 
            // timerPlayPosition
            // 
            this.timerPlayPosition.Tick += new System.EventHandler(this.timerPlayPosition_Tick);
            // 
            // C7
            // 
            this.C7.HeaderText = "COL 7";
            this.C7.MinimumWidth = 6;
            this.C7.Name = "C7";
            this.C7.Visible = false;
            this.C7.Width = 125;
            // 
            // C6
            // 
            this.C6.HeaderText = "COL 6";
            this.C6.MinimumWidth = 6;
            this.C6.Name = "C6";
            this.C6.Visible = false;
            this.C6.Width = 125;
            // 
            // colTimePosition
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTimePosition.DefaultCellStyle = dataGridViewCellStyle1;
            this.colTimePosition.HeaderText = "Time Position";
            this.colTimePosition.MinimumWidth = 6;
            this.colTimePosition.Name = "colTimePosition";
            this.colTimePosition.Width = 125;
            // 
            // colPlay
            // 
            this.colPlay.HeaderText = "Play";
            this.colPlay.MinimumWidth = 6;
            this.colPlay.Name = "colPlay";
            this.colPlay.Width = 125;
            // 
            // colThumbnail
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(1);
            this.colThumbnail.DefaultCellStyle = dataGridViewCellStyle2;
            this.colThumbnail.HeaderText = "Preview";
            this.colThumbnail.MinimumWidth = 6;
            this.colThumbnail.Name = "colThumbnail";
            this.colThumbnail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colThumbnail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThumbnail.Width = 125;
            // 
            // colFileName
            // 
            this.colFileName.HeaderText = "File Name";
            this.colFileName.MinimumWidth = 6;
            this.colFileName.Name = "colFileName";
            this.colFileName.Width = 125;
            // 
            // colPath
            // 
            this.colPath.HeaderText = "Path";
            this.colPath.MinimumWidth = 6;
            this.colPath.Name = "colPath";
            this.colPath.Visible = false;
            this.colPath.Width = 125;
            // 
            // lblValuePos
            // 
            this.lblValuePos.AutoSize = true;
            this.lblValuePos.BackColor = System.Drawing.Color.Black;
            this.lblValuePos.ForeColor = System.Drawing.Color.White;
            this.lblValuePos.Location = new System.Drawing.Point(749, 409);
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
            this.btnPlay.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlay.ForeColor = System.Drawing.Color.Navy;
            this.btnPlay.Location = new System.Drawing.Point(653, 283);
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
            this.dgv.Location = new System.Drawing.Point(96, 174);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidth = 51;
            this.dgv.Size = new System.Drawing.Size(513, 242);
            this.dgv.TabIndex = 21;
            this.dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPlaylist_CellMouseDown);
            this.dgv.SelectionChanged += new System.EventHandler(this.dgvPlaylist_SelectionChanged);
            this.dgv.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvPlaylist_DragDrop);
            this.dgv.DragOver += new System.Windows.Forms.DragEventHandler(this.dgvPlaylist_DragOver);
            this.dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvPlaylist_MouseDown);
            this.dgv.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvPlaylist_MouseMove);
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
            this.btnCombo.Location = new System.Drawing.Point(495, 6);
            this.btnCombo.Margin = new System.Windows.Forms.Padding(0);
            this.btnCombo.Name = "btnCombo";
            this.btnCombo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnCombo.Size = new System.Drawing.Size(130, 32);
            this.btnCombo.TabIndex = 22;
            this.btnCombo.Text = "Stretch";
            this.btnCombo.UseVisualStyleBackColor = false;
            this.btnCombo.Click += new System.EventHandler(this.btnCombo_Click);
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.btnCombo);
            this.pBottom.Controls.Add(this.cmbMode);
            this.pBottom.Controls.Add(this.cmdVolumeIO);
            this.pBottom.Controls.Add(this.btnDeleteMedia);
            this.pBottom.Controls.Add(this.btnInsertMedia);
            this.pBottom.Controls.Add(this.btnStartPlaylist);
            this.pBottom.Controls.Add(this.btnReturn);
            this.pBottom.Location = new System.Drawing.Point(84, 472);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(775, 50);
            this.pBottom.TabIndex = 20;
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Location = new System.Drawing.Point(495, 6);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(130, 25);
            this.cmbMode.TabIndex = 20;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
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
            this.cmdVolumeIO.Location = new System.Drawing.Point(457, 6);
            this.cmdVolumeIO.Margin = new System.Windows.Forms.Padding(0);
            this.cmdVolumeIO.Name = "cmdVolumeIO";
            this.cmdVolumeIO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.cmdVolumeIO.Size = new System.Drawing.Size(32, 32);
            this.cmdVolumeIO.TabIndex = 19;
            this.cmdVolumeIO.UseVisualStyleBackColor = false;
            this.cmdVolumeIO.Click += new System.EventHandler(this.cmdVolumeIO_Click);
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
            this.btnInsertMedia.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btnStartPlaylist.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnReturn.BackgroundImage = global::waterBoard7.Properties.Resources.ReturnValue;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Crimson;
            this.btnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReturn.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReturn.ForeColor = System.Drawing.Color.LightSalmon;
            this.btnReturn.Location = new System.Drawing.Point(418, 6);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(0);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnReturn.Size = new System.Drawing.Size(32, 32);
            this.btnReturn.TabIndex = 21;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Visible = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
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
            this.lbl_05.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbl_04.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbl_03.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbl_02.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbl_01.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lbl_00.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btnDeletePlaylist.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btnPlaylist05.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btnPlaylist04.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btnPlaylist03.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btnPlaylist02.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btnPlaylist01.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.btnPlaylist00.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // frm_CKMedia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.ControlBox = false;
            this.Controls.Add(this.lblPosValue);
            this.Controls.Add(this.lblValuePos);
            this.Controls.Add(this.btnPlay);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pPlaylists);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_CKMedia";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CK Media";
            this.Resize += new System.EventHandler(this.Form_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pPlaylists.ResumeLayout(false);
            this.pPlaylists.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPosValue;
        private System.Windows.Forms.Timer timerPlayPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn C7;
        private System.Windows.Forms.DataGridViewTextBoxColumn C6;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimePosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlay;
        private System.Windows.Forms.DataGridViewImageColumn colThumbnail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPath;
        private System.Windows.Forms.Label lblValuePos;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btnCombo;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Button cmdVolumeIO;
        private System.Windows.Forms.Button btnDeleteMedia;
        private System.Windows.Forms.Button btnInsertMedia;
        private System.Windows.Forms.Button btnStartPlaylist;
        private System.Windows.Forms.Button btnReturn;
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
    }
}
