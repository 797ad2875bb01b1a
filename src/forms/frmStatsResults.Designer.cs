namespace waterBoard7.forms
{
    partial class frmStatsResults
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnScrollLeft = new System.Windows.Forms.Button();
            this.dgvL = new System.Windows.Forms.DataGridView();
            this.btnScrollRight = new System.Windows.Forms.Button();
            this.btn03 = new System.Windows.Forms.Button();
            this.btn02 = new System.Windows.Forms.Button();
            this.pBottom = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.pLogos = new System.Windows.Forms.Panel();
            this.btnSaveLogos = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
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
            this.colLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHomeLogo = new System.Windows.Forms.DataGridViewImageColumn();
            this.colHome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHomeScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGuestScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGuest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGuestLogo = new System.Windows.Forms.DataGridViewImageColumn();
            this.colHomePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGuestPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvL)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pLogos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCB)).BeginInit();
            this.SuspendLayout();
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
            // dgvL
            // 
            this.dgvL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvL.Location = new System.Drawing.Point(222, 1);
            this.dgvL.Name = "dgvL";
            this.dgvL.Size = new System.Drawing.Size(32, 32);
            this.dgvL.TabIndex = 27;
            this.dgvL.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvL_CellClick);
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
            this.pBottom.Location = new System.Drawing.Point(79, 462);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(775, 50);
            this.pBottom.TabIndex = 27;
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
            // pLogos
            // 
            this.pLogos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pLogos.Controls.Add(this.btnSaveLogos);
            this.pLogos.Controls.Add(this.btnSelect);
            this.pLogos.Controls.Add(this.btnClear);
            this.pLogos.Controls.Add(this.btnScrollLeft);
            this.pLogos.Controls.Add(this.btnScrollRight);
            this.pLogos.Controls.Add(this.dgvL);
            this.pLogos.Location = new System.Drawing.Point(79, 412);
            this.pLogos.Name = "pLogos";
            this.pLogos.Size = new System.Drawing.Size(775, 35);
            this.pLogos.TabIndex = 30;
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
            this.btnSaveLogos.TabIndex = 31;
            this.btnSaveLogos.UseVisualStyleBackColor = false;
            this.btnSaveLogos.Visible = false;
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLine,
            this.colType,
            this.colHomeLogo,
            this.colHome,
            this.colHomeScore,
            this.colSep,
            this.colGuestScore,
            this.colGuest,
            this.colGuestLogo,
            this.colHomePath,
            this.colGuestPath});
            this.dgv.Location = new System.Drawing.Point(91, 164);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidth = 51;
            this.dgv.Size = new System.Drawing.Size(632, 242);
            this.dgv.TabIndex = 28;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgv.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_ColumnWidthChanged);
            this.dgv.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgv_DragDrop);
            this.dgv.DragOver += new System.Windows.Forms.DragEventHandler(this.dgv_DragOver);
            this.dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            this.dgv.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseMove);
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
            this.dgvCB.Location = new System.Drawing.Point(79, 72);
            this.dgvCB.Name = "dgvCB";
            this.dgvCB.RowHeadersWidth = 51;
            this.dgvCB.Size = new System.Drawing.Size(513, 59);
            this.dgvCB.TabIndex = 31;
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
            // colLine
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colLine.DefaultCellStyle = dataGridViewCellStyle1;
            this.colLine.HeaderText = "#";
            this.colLine.MinimumWidth = 32;
            this.colLine.Name = "colLine";
            this.colLine.Width = 32;
            // 
            // colType
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colType.DefaultCellStyle = dataGridViewCellStyle2;
            this.colType.HeaderText = "Min";
            this.colType.MinimumWidth = 32;
            this.colType.Name = "colType";
            this.colType.Width = 32;
            // 
            // colHomeLogo
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "System.Drawing.Bitmap";
            this.colHomeLogo.DefaultCellStyle = dataGridViewCellStyle3;
            this.colHomeLogo.HeaderText = "";
            this.colHomeLogo.MinimumWidth = 32;
            this.colHomeLogo.Name = "colHomeLogo";
            this.colHomeLogo.Width = 32;
            // 
            // colHome
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHome.DefaultCellStyle = dataGridViewCellStyle4;
            this.colHome.HeaderText = "Home";
            this.colHome.MinimumWidth = 32;
            this.colHome.Name = "colHome";
            this.colHome.Width = 128;
            // 
            // colHomeScore
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colHomeScore.DefaultCellStyle = dataGridViewCellStyle5;
            this.colHomeScore.HeaderText = "";
            this.colHomeScore.MinimumWidth = 32;
            this.colHomeScore.Name = "colHomeScore";
            this.colHomeScore.Width = 32;
            // 
            // colSep
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colSep.DefaultCellStyle = dataGridViewCellStyle6;
            this.colSep.HeaderText = "-";
            this.colSep.MinimumWidth = 32;
            this.colSep.Name = "colSep";
            this.colSep.Width = 32;
            // 
            // colGuestScore
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colGuestScore.DefaultCellStyle = dataGridViewCellStyle7;
            this.colGuestScore.HeaderText = "";
            this.colGuestScore.MinimumWidth = 32;
            this.colGuestScore.Name = "colGuestScore";
            this.colGuestScore.Width = 32;
            // 
            // colGuest
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colGuest.DefaultCellStyle = dataGridViewCellStyle8;
            this.colGuest.HeaderText = "Guest";
            this.colGuest.MinimumWidth = 32;
            this.colGuest.Name = "colGuest";
            this.colGuest.Width = 128;
            // 
            // colGuestLogo
            // 
            this.colGuestLogo.HeaderText = "";
            this.colGuestLogo.MinimumWidth = 32;
            this.colGuestLogo.Name = "colGuestLogo";
            this.colGuestLogo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colGuestLogo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGuestLogo.Width = 32;
            // 
            // colHomePath
            // 
            this.colHomePath.HeaderText = "HomePath";
            this.colHomePath.Name = "colHomePath";
            this.colHomePath.Visible = false;
            // 
            // colGuestPath
            // 
            this.colGuestPath.HeaderText = "GuestPath";
            this.colGuestPath.Name = "colGuestPath";
            this.colGuestPath.Visible = false;
            // 
            // frmStatsResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.ControlBox = false;
            this.Controls.Add(this.dgvCB);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pLogos);
            this.Controls.Add(this.dgv);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatsResults";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Results";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStatsResults_KeyDown);
            this.Resize += new System.EventHandler(this.Form_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvL)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pLogos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnScrollLeft;
        private System.Windows.Forms.DataGridView dgvL;
        private System.Windows.Forms.Button btnScrollRight;
        private System.Windows.Forms.Button btn03;
        private System.Windows.Forms.Button btn02;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Panel pLogos;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridView dgvCB;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn colLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewImageColumn colHomeLogo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHomeScore;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSep;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGuestScore;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGuest;
        private System.Windows.Forms.DataGridViewImageColumn colGuestLogo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHomePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGuestPath;
    }
}
