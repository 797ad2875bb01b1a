namespace waterBoard7.forms
{
    partial class frmStatsStandings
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn03 = new System.Windows.Forms.Button();
            this.btn02 = new System.Windows.Forms.Button();
            this.pBottom = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLogo = new System.Windows.Forms.DataGridViewImageColumn();
            this.colTeam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCB = new System.Windows.Forms.DataGridView();
            this.C1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.C9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pLogos = new System.Windows.Forms.Panel();
            this.btnSaveLogos = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnScrollLeft = new System.Windows.Forms.Button();
            this.btnScrollRight = new System.Windows.Forms.Button();
            this.dgvL = new System.Windows.Forms.DataGridView();
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCB)).BeginInit();
            this.pLogos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvL)).BeginInit();
            this.SuspendLayout();
            // 
            // btn03
            // 
            this.btn03.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.btn03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btn03.FlatAppearance.BorderSize = 0;
            this.btn03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn03.ForeColor = System.Drawing.Color.LightSalmon;
            this.btn03.Location = new System.Drawing.Point(261, 6);
            this.btn03.Margin = new System.Windows.Forms.Padding(0);
            this.btn03.Name = "btn03";
            this.btn03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btn03.Size = new System.Drawing.Size(119, 32);
            this.btn03.TabIndex = 15;
            this.btn03.Text = "Delete Row";
            this.btn03.UseVisualStyleBackColor = false;
            this.btn03.Click += new System.EventHandler(this.RowBtn_Click);
            // 
            // btn02
            // 
            this.btn02.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.btn02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btn02.FlatAppearance.BorderSize = 0;
            this.btn02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn02.ForeColor = System.Drawing.Color.LawnGreen;
            this.btn02.Location = new System.Drawing.Point(136, 6);
            this.btn02.Margin = new System.Windows.Forms.Padding(0);
            this.btn02.Name = "btn02";
            this.btn02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btn02.Size = new System.Drawing.Size(119, 32);
            this.btn02.TabIndex = 14;
            this.btn02.Text = "Insert Row";
            this.btn02.UseVisualStyleBackColor = false;
            this.btn02.Click += new System.EventHandler(this.RowBtn_Click);
            // 
            // pBottom
            // 
            this.pBottom.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.pBottom.Controls.Add(this.btnSave);
            this.pBottom.Controls.Add(this.btn03);
            this.pBottom.Controls.Add(this.btn02);
            this.pBottom.Controls.Add(this.btnShow);
            this.pBottom.ForeColor = System.Drawing.Color.White;
            this.pBottom.Location = new System.Drawing.Point(79, 418);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(775, 50);
            this.pBottom.TabIndex = 23;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Lime;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Navy;
            this.btnSave.Location = new System.Drawing.Point(405, 6);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnSave.Size = new System.Drawing.Size(119, 32);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.Aqua;
            this.btnShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnShow.FlatAppearance.BorderSize = 0;
            this.btnShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShow.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShow.ForeColor = System.Drawing.Color.Navy;
            this.btnShow.Location = new System.Drawing.Point(11, 6);
            this.btnShow.Margin = new System.Windows.Forms.Padding(0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnShow.Size = new System.Drawing.Size(119, 32);
            this.btnShow.TabIndex = 13;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLine,
            this.colLogo,
            this.colTeam,
            this.colP,
            this.colW,
            this.colD,
            this.colL,
            this.colDiff,
            this.colPts,
            this.colPath});
            this.dgv.Location = new System.Drawing.Point(91, 120);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidth = 51;
            this.dgv.Size = new System.Drawing.Size(513, 242);
            this.dgv.TabIndex = 24;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_ColumnWidthChanged);
            this.dgv.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgv_DragDrop);
            this.dgv.DragOver += new System.Windows.Forms.DragEventHandler(this.dgv_DragOver);
            this.dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            this.dgv.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseMove);
            // 
            // colLine
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colLine.DefaultCellStyle = dataGridViewCellStyle1;
            this.colLine.HeaderText = "#";
            this.colLine.MinimumWidth = 6;
            this.colLine.Name = "colLine";
            this.colLine.Width = 32;
            // 
            // colLogo
            // 
            this.colLogo.HeaderText = "";
            this.colLogo.Name = "colLogo";
            this.colLogo.Width = 32;
            // 
            // colTeam
            // 
            this.colTeam.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colTeam.DefaultCellStyle = dataGridViewCellStyle2;
            this.colTeam.HeaderText = "Team";
            this.colTeam.MinimumWidth = 6;
            this.colTeam.Name = "colTeam";
            // 
            // colP
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colP.DefaultCellStyle = dataGridViewCellStyle3;
            this.colP.HeaderText = "P";
            this.colP.MinimumWidth = 6;
            this.colP.Name = "colP";
            this.colP.Width = 32;
            // 
            // colW
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colW.DefaultCellStyle = dataGridViewCellStyle4;
            this.colW.HeaderText = "W";
            this.colW.Name = "colW";
            this.colW.Width = 32;
            // 
            // colD
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colD.DefaultCellStyle = dataGridViewCellStyle5;
            this.colD.HeaderText = "D";
            this.colD.Name = "colD";
            this.colD.Width = 32;
            // 
            // colL
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colL.DefaultCellStyle = dataGridViewCellStyle6;
            this.colL.HeaderText = "L";
            this.colL.Name = "colL";
            this.colL.Width = 32;
            // 
            // colDiff
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDiff.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDiff.HeaderText = "Diff";
            this.colDiff.Name = "colDiff";
            this.colDiff.Width = 42;
            // 
            // colPts
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPts.DefaultCellStyle = dataGridViewCellStyle8;
            this.colPts.HeaderText = "Pts";
            this.colPts.Name = "colPts";
            this.colPts.Width = 42;
            // 
            // colPath
            // 
            this.colPath.HeaderText = "Path";
            this.colPath.Name = "colPath";
            this.colPath.Visible = false;
            // 
            // dgvCB
            // 
            this.dgvCB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCB.ColumnHeadersVisible = false;
            this.dgvCB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C1,
            this.C2,
            this.C3,
            this.C4,
            this.C5,
            this.C6,
            this.C7,
            this.C8,
            this.C9,
            this.colFake});
            this.dgvCB.Location = new System.Drawing.Point(210, 33);
            this.dgvCB.Name = "dgvCB";
            this.dgvCB.RowHeadersWidth = 51;
            this.dgvCB.Size = new System.Drawing.Size(513, 59);
            this.dgvCB.TabIndex = 25;
            this.dgvCB.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCB_CellContentClick);
            // 
            // C1
            // 
            this.C1.HeaderText = "";
            this.C1.MinimumWidth = 6;
            this.C1.Name = "C1";
            this.C1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.C1.Width = 32;
            // 
            // C2
            // 
            this.C2.HeaderText = "";
            this.C2.Name = "C2";
            this.C2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.C2.Width = 32;
            // 
            // C3
            // 
            this.C3.HeaderText = "";
            this.C3.MinimumWidth = 6;
            this.C3.Name = "C3";
            this.C3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.C3.Width = 184;
            // 
            // C4
            // 
            this.C4.HeaderText = "";
            this.C4.MinimumWidth = 6;
            this.C4.Name = "C4";
            this.C4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.C4.Width = 32;
            // 
            // C5
            // 
            this.C5.HeaderText = "";
            this.C5.Name = "C5";
            this.C5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.C5.Width = 32;
            // 
            // C6
            // 
            this.C6.HeaderText = "";
            this.C6.Name = "C6";
            this.C6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.C6.Width = 32;
            // 
            // C7
            // 
            this.C7.HeaderText = "";
            this.C7.Name = "C7";
            this.C7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.C7.Width = 32;
            // 
            // C8
            // 
            this.C8.HeaderText = "";
            this.C8.Name = "C8";
            this.C8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.C8.Width = 42;
            // 
            // C9
            // 
            this.C9.HeaderText = "";
            this.C9.Name = "C9";
            this.C9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.C9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.C9.Width = 42;
            // 
            // colFake
            // 
            this.colFake.HeaderText = "Hidden";
            this.colFake.Name = "colFake";
            this.colFake.Visible = false;
            // 
            // pLogos
            // 
            this.pLogos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLogos.Controls.Add(this.btnSaveLogos);
            this.pLogos.Controls.Add(this.btnSelect);
            this.pLogos.Controls.Add(this.btnClear);
            this.pLogos.Controls.Add(this.btnScrollLeft);
            this.pLogos.Controls.Add(this.btnScrollRight);
            this.pLogos.Controls.Add(this.dgvL);
            this.pLogos.Location = new System.Drawing.Point(79, 368);
            this.pLogos.Name = "pLogos";
            this.pLogos.Size = new System.Drawing.Size(775, 35);
            this.pLogos.TabIndex = 26;
            // 
            // btnSaveLogos
            // 
            this.btnSaveLogos.BackColor = System.Drawing.Color.Lime;
            this.btnSaveLogos.BackgroundImage = global::waterBoard7.Properties.Resources.Save_16x;
            this.btnSaveLogos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSaveLogos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveLogos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnSaveLogos.FlatAppearance.BorderSize = 0;
            this.btnSaveLogos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveLogos.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveLogos.ForeColor = System.Drawing.Color.White;
            this.btnSaveLogos.Location = new System.Drawing.Point(5, 1);
            this.btnSaveLogos.Margin = new System.Windows.Forms.Padding(0);
            this.btnSaveLogos.Name = "btnSaveLogos";
            this.btnSaveLogos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnSaveLogos.Size = new System.Drawing.Size(64, 32);
            this.btnSaveLogos.TabIndex = 30;
            this.btnSaveLogos.UseVisualStyleBackColor = false;
            this.btnSaveLogos.Visible = false;
            this.btnSaveLogos.Click += new System.EventHandler(this.btnSaveLogos_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.btnSelect.BackgroundImage = global::waterBoard7.Properties.Resources.SearchAndApps_16x;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnSelect.FlatAppearance.BorderSize = 0;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.Location = new System.Drawing.Point(5, 1);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnSelect.Size = new System.Drawing.Size(32, 32);
            this.btnSelect.TabIndex = 19;
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.btnClear.BackgroundImage = global::waterBoard7.Properties.Resources.CleanData_16x;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(37, 1);
            this.btnClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.TabIndex = 20;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnScrollLeft
            // 
            this.btnScrollLeft.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.btnScrollLeft.BackgroundImage = global::waterBoard7.Properties.Resources.arrow_back_16xLG;
            this.btnScrollLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnScrollLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnScrollLeft.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnScrollLeft.FlatAppearance.BorderSize = 0;
            this.btnScrollLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScrollLeft.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScrollLeft.ForeColor = System.Drawing.Color.White;
            this.btnScrollLeft.Location = new System.Drawing.Point(69, 1);
            this.btnScrollLeft.Margin = new System.Windows.Forms.Padding(0);
            this.btnScrollLeft.Name = "btnScrollLeft";
            this.btnScrollLeft.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnScrollLeft.Size = new System.Drawing.Size(32, 32);
            this.btnScrollLeft.TabIndex = 28;
            this.btnScrollLeft.UseVisualStyleBackColor = false;
            // 
            // btnScrollRight
            // 
            this.btnScrollRight.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.btnScrollRight.BackgroundImage = global::waterBoard7.Properties.Resources.arrow_Forward_16xLG;
            this.btnScrollRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnScrollRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnScrollRight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnScrollRight.FlatAppearance.BorderSize = 0;
            this.btnScrollRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScrollRight.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScrollRight.ForeColor = System.Drawing.Color.White;
            this.btnScrollRight.Location = new System.Drawing.Point(441, 1);
            this.btnScrollRight.Margin = new System.Windows.Forms.Padding(0);
            this.btnScrollRight.Name = "btnScrollRight";
            this.btnScrollRight.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnScrollRight.Size = new System.Drawing.Size(32, 32);
            this.btnScrollRight.TabIndex = 29;
            this.btnScrollRight.UseVisualStyleBackColor = false;
            // 
            // dgvL
            // 
            this.dgvL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvL.Location = new System.Drawing.Point(222, 1);
            this.dgvL.Name = "dgvL";
            this.dgvL.Size = new System.Drawing.Size(32, 32);
            this.dgvL.TabIndex = 27;
            this.dgvL.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvL_CellClick);
            // 
            // frmStatsStandings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.ControlBox = false;
            this.Controls.Add(this.dgvCB);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pLogos);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatsStandings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Standings";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStatsStandings_KeyDown);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.pBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCB)).EndInit();
            this.pLogos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvL)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn03;
        private System.Windows.Forms.Button btn02;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridView dgvCB;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pLogos;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.DataGridView dgvL;
        private System.Windows.Forms.Button btnScrollRight;
        private System.Windows.Forms.Button btnScrollLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLine;
        private System.Windows.Forms.DataGridViewImageColumn colLogo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeam;
        private System.Windows.Forms.DataGridViewTextBoxColumn colP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colW;
        private System.Windows.Forms.DataGridViewTextBoxColumn colD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colL;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDiff;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPath;
        private System.Windows.Forms.DataGridViewCheckBoxColumn C1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn C2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn C3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn C4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn C5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn C6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn C7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn C8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn C9;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFake;
        private System.Windows.Forms.Button btnSaveLogos;
    }
}
