namespace waterBoard7.forms
{
    partial class frmStatsHistory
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
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colInfo01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMin01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.colMin02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfo02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pBottom = new System.Windows.Forms.Panel();
            this.pFilter = new System.Windows.Forms.Panel();
            this.picF00 = new System.Windows.Forms.PictureBox();
            this.picF08 = new System.Windows.Forms.PictureBox();
            this.picF07 = new System.Windows.Forms.PictureBox();
            this.picF06 = new System.Windows.Forms.PictureBox();
            this.picF05 = new System.Windows.Forms.PictureBox();
            this.picF04 = new System.Windows.Forms.PictureBox();
            this.picF03 = new System.Windows.Forms.PictureBox();
            this.picF02 = new System.Windows.Forms.PictureBox();
            this.picF01 = new System.Windows.Forms.PictureBox();
            this.btnFilter = new System.Windows.Forms.Button();
            this.btn03 = new System.Windows.Forms.Button();
            this.btn02 = new System.Windows.Forms.Button();
            this.btn01 = new System.Windows.Forms.Button();
            this.btnHide = new System.Windows.Forms.Button();
            this.btn04 = new System.Windows.Forms.Button();
            this.pEvents = new System.Windows.Forms.Panel();
            this.picE09 = new System.Windows.Forms.PictureBox();
            this.picE08 = new System.Windows.Forms.PictureBox();
            this.picE07 = new System.Windows.Forms.PictureBox();
            this.picE06 = new System.Windows.Forms.PictureBox();
            this.picE05 = new System.Windows.Forms.PictureBox();
            this.picE04 = new System.Windows.Forms.PictureBox();
            this.picE03 = new System.Windows.Forms.PictureBox();
            this.picE02 = new System.Windows.Forms.PictureBox();
            this.picE01 = new System.Windows.Forms.PictureBox();
            this.btnE = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picF00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF01)).BeginInit();
            this.pEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picE09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE01)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInfo01,
            this.colMin01,
            this.C6,
            this.colIcon,
            this.colMin02,
            this.colInfo02,
            this.C7});
            this.dgv.Location = new System.Drawing.Point(91, 120);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidth = 51;
            this.dgv.Size = new System.Drawing.Size(513, 242);
            this.dgv.TabIndex = 17;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            // 
            // colInfo01
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colInfo01.DefaultCellStyle = dataGridViewCellStyle1;
            this.colInfo01.HeaderText = "Description";
            this.colInfo01.MinimumWidth = 6;
            this.colInfo01.Name = "colInfo01";
            this.colInfo01.Width = 125;
            // 
            // colMin01
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMin01.DefaultCellStyle = dataGridViewCellStyle2;
            this.colMin01.HeaderText = "Min";
            this.colMin01.MinimumWidth = 6;
            this.colMin01.Name = "colMin01";
            this.colMin01.Width = 125;
            // 
            // C6
            // 
            this.C6.HeaderText = "COL 6";
            this.C6.MinimumWidth = 6;
            this.C6.Name = "C6";
            this.C6.Visible = false;
            this.C6.Width = 125;
            // 
            // colIcon
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(1);
            this.colIcon.DefaultCellStyle = dataGridViewCellStyle3;
            this.colIcon.HeaderText = "";
            this.colIcon.MinimumWidth = 6;
            this.colIcon.Name = "colIcon";
            this.colIcon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIcon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIcon.Width = 125;
            // 
            // colMin02
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMin02.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMin02.HeaderText = "Min";
            this.colMin02.MinimumWidth = 6;
            this.colMin02.Name = "colMin02";
            this.colMin02.Width = 125;
            // 
            // colInfo02
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colInfo02.DefaultCellStyle = dataGridViewCellStyle5;
            this.colInfo02.HeaderText = "Description";
            this.colInfo02.MinimumWidth = 6;
            this.colInfo02.Name = "colInfo02";
            this.colInfo02.Width = 125;
            // 
            // C7
            // 
            this.C7.HeaderText = "COL 7";
            this.C7.MinimumWidth = 6;
            this.C7.Name = "C7";
            this.C7.Visible = false;
            this.C7.Width = 125;
            // 
            // pBottom
            // 
            this.pBottom.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.pBottom.Controls.Add(this.pFilter);
            this.pBottom.Controls.Add(this.btnFilter);
            this.pBottom.Controls.Add(this.btn03);
            this.pBottom.Controls.Add(this.btn02);
            this.pBottom.Controls.Add(this.btn01);
            this.pBottom.Controls.Add(this.btnHide);
            this.pBottom.Controls.Add(this.btn04);
            this.pBottom.Location = new System.Drawing.Point(79, 418);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(775, 50);
            this.pBottom.TabIndex = 16;
            // 
            // pFilter
            // 
            this.pFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pFilter.Controls.Add(this.picF00);
            this.pFilter.Controls.Add(this.picF08);
            this.pFilter.Controls.Add(this.picF07);
            this.pFilter.Controls.Add(this.picF06);
            this.pFilter.Controls.Add(this.picF05);
            this.pFilter.Controls.Add(this.picF04);
            this.pFilter.Controls.Add(this.picF03);
            this.pFilter.Controls.Add(this.picF02);
            this.pFilter.Controls.Add(this.picF01);
            this.pFilter.Location = new System.Drawing.Point(166, 0);
            this.pFilter.Name = "pFilter";
            this.pFilter.Size = new System.Drawing.Size(298, 44);
            this.pFilter.TabIndex = 22;
            this.pFilter.Visible = false;
            // 
            // picF00
            // 
            this.picF00.BackColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.picF00.BackgroundImage = waterBoard7.Properties.Resources.StopFilter_16x;
            this.picF00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picF00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picF00.Location = new System.Drawing.Point(0, 0);
            this.picF00.Name = "picF00";
            this.picF00.Size = new System.Drawing.Size(42, 42);
            this.picF00.TabIndex = 8;
            this.picF00.TabStop = false;
            this.picF00.Tag = "0";
            this.picF00.Click += new System.EventHandler(this.Filter_Select);
            // 
            // picF08
            // 
            this.picF08.BackgroundImage = waterBoard7.Properties.Resources.EventsRed_32;
            this.picF08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picF08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picF08.Location = new System.Drawing.Point(252, 0);
            this.picF08.Name = "picF08";
            this.picF08.Size = new System.Drawing.Size(42, 42);
            this.picF08.TabIndex = 7;
            this.picF08.TabStop = false;
            this.picF08.Tag = "0";
            this.picF08.Click += new System.EventHandler(this.Filter_Select);
            // 
            // picF07
            // 
            this.picF07.BackgroundImage = waterBoard7.Properties.Resources.EventsYellowRed_32;
            this.picF07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picF07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picF07.Location = new System.Drawing.Point(210, 0);
            this.picF07.Name = "picF07";
            this.picF07.Size = new System.Drawing.Size(42, 42);
            this.picF07.TabIndex = 6;
            this.picF07.TabStop = false;
            this.picF07.Tag = "0";
            this.picF07.Click += new System.EventHandler(this.Filter_Select);
            // 
            // picF06
            // 
            this.picF06.BackgroundImage = waterBoard7.Properties.Resources.EventsYellow_32;
            this.picF06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picF06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picF06.Location = new System.Drawing.Point(252, 0);
            this.picF06.Name = "picF06";
            this.picF06.Size = new System.Drawing.Size(42, 42);
            this.picF06.TabIndex = 5;
            this.picF06.TabStop = false;
            this.picF06.Tag = "0";
            this.picF06.Visible = false;
            this.picF06.Click += new System.EventHandler(this.Filter_Select);
            // 
            // picF05
            // 
            this.picF05.BackgroundImage = waterBoard7.Properties.Resources.EventsInOut_32;
            this.picF05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picF05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picF05.Location = new System.Drawing.Point(168, 0);
            this.picF05.Name = "picF05";
            this.picF05.Size = new System.Drawing.Size(42, 42);
            this.picF05.TabIndex = 4;
            this.picF05.TabStop = false;
            this.picF05.Tag = "0";
            this.picF05.Click += new System.EventHandler(this.Filter_Select);
            // 
            // picF04
            // 
            this.picF04.BackgroundImage = waterBoard7.Properties.Resources.EventsPenaltyMissed_32;
            this.picF04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picF04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picF04.Location = new System.Drawing.Point(126, 0);
            this.picF04.Name = "picF04";
            this.picF04.Size = new System.Drawing.Size(42, 42);
            this.picF04.TabIndex = 3;
            this.picF04.TabStop = false;
            this.picF04.Tag = "0";
            this.picF04.Click += new System.EventHandler(this.Filter_Select);
            // 
            // picF03
            // 
            this.picF03.BackgroundImage = waterBoard7.Properties.Resources.EventsPenaltyGoal_32;
            this.picF03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picF03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picF03.Location = new System.Drawing.Point(84, 0);
            this.picF03.Name = "picF03";
            this.picF03.Size = new System.Drawing.Size(42, 42);
            this.picF03.TabIndex = 2;
            this.picF03.TabStop = false;
            this.picF03.Tag = "0";
            this.picF03.Click += new System.EventHandler(this.Filter_Select);
            // 
            // picF02
            // 
            this.picF02.BackgroundImage = waterBoard7.Properties.Resources.EventsOwnGoal_32;
            this.picF02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picF02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picF02.Location = new System.Drawing.Point(84, 0);
            this.picF02.Name = "picF02";
            this.picF02.Size = new System.Drawing.Size(42, 42);
            this.picF02.TabIndex = 1;
            this.picF02.TabStop = false;
            this.picF02.Tag = "0";
            this.picF02.Visible = false;
            this.picF02.Click += new System.EventHandler(this.Filter_Select);
            // 
            // picF01
            // 
            this.picF01.BackgroundImage = waterBoard7.Properties.Resources.EventsGoal_32;
            this.picF01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picF01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picF01.Location = new System.Drawing.Point(42, 0);
            this.picF01.Name = "picF01";
            this.picF01.Size = new System.Drawing.Size(42, 42);
            this.picF01.TabIndex = 0;
            this.picF01.TabStop = false;
            this.picF01.Tag = "0";
            this.picF01.Click += new System.EventHandler(this.Filter_Select);
            // 
            // btnFilter
            // 
            this.btnFilter.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.btnFilter.BackgroundImage = waterBoard7.Properties.Resources.filter_16xMD;
            this.btnFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFilter.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnFilter.FlatAppearance.BorderSize = 0;
            this.btnFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilter.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFilter.ForeColor = System.Drawing.Color.White;
            this.btnFilter.Location = new System.Drawing.Point(130, 6);
            this.btnFilter.Margin = new System.Windows.Forms.Padding(0);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnFilter.Size = new System.Drawing.Size(32, 32);
            this.btnFilter.TabIndex = 18;
            this.btnFilter.UseVisualStyleBackColor = false;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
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
            this.btn03.Location = new System.Drawing.Point(292, 6);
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
            this.btn02.Location = new System.Drawing.Point(167, 6);
            this.btn02.Margin = new System.Windows.Forms.Padding(0);
            this.btn02.Name = "btn02";
            this.btn02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btn02.Size = new System.Drawing.Size(119, 32);
            this.btn02.TabIndex = 14;
            this.btn02.Text = "Insert Row";
            this.btn02.UseVisualStyleBackColor = false;
            this.btn02.Click += new System.EventHandler(this.RowBtn_Click);
            // 
            // btn01
            // 
            this.btn01.BackColor = System.Drawing.Color.Aqua;
            this.btn01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btn01.FlatAppearance.BorderSize = 0;
            this.btn01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn01.ForeColor = System.Drawing.Color.Navy;
            this.btn01.Location = new System.Drawing.Point(11, 6);
            this.btn01.Margin = new System.Windows.Forms.Padding(0);
            this.btn01.Name = "btn01";
            this.btn01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btn01.Size = new System.Drawing.Size(119, 32);
            this.btn01.TabIndex = 13;
            this.btn01.Text = "Show";
            this.btn01.UseVisualStyleBackColor = false;
            this.btn01.Click += new System.EventHandler(this.btn01_Click);
            // 
            // btnHide
            // 
            this.btnHide.BackColor = System.Drawing.Color.Navy;
            this.btnHide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnHide.FlatAppearance.BorderSize = 0;
            this.btnHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide.ForeColor = System.Drawing.Color.Aqua;
            this.btnHide.Location = new System.Drawing.Point(467, 6);
            this.btnHide.Name = "btnHide";
            this.btnHide.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnHide.Size = new System.Drawing.Size(159, 32);
            this.btnHide.TabIndex = 148;
            this.btnHide.Text = "Hide";
            this.btnHide.UseVisualStyleBackColor = false;
            this.btnHide.Visible = false;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // btn04
            // 
            this.btn04.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.btn04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btn04.FlatAppearance.BorderSize = 0;
            this.btn04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn04.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn04.ForeColor = System.Drawing.Color.White;
            this.btn04.Location = new System.Drawing.Point(467, 6);
            this.btn04.Margin = new System.Windows.Forms.Padding(0);
            this.btn04.Name = "btn04";
            this.btn04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btn04.Size = new System.Drawing.Size(159, 32);
            this.btn04.TabIndex = 17;
            this.btn04.Text = "Delete All";
            this.btn04.UseVisualStyleBackColor = false;
            this.btn04.Click += new System.EventHandler(this.RowBtn_Click);
            // 
            // pEvents
            // 
            this.pEvents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pEvents.Controls.Add(this.picE09);
            this.pEvents.Controls.Add(this.picE08);
            this.pEvents.Controls.Add(this.picE07);
            this.pEvents.Controls.Add(this.picE06);
            this.pEvents.Controls.Add(this.picE05);
            this.pEvents.Controls.Add(this.picE04);
            this.pEvents.Controls.Add(this.picE03);
            this.pEvents.Controls.Add(this.picE02);
            this.pEvents.Controls.Add(this.picE01);
            this.pEvents.Location = new System.Drawing.Point(144, 248);
            this.pEvents.Name = "pEvents";
            this.pEvents.Size = new System.Drawing.Size(336, 44);
            this.pEvents.TabIndex = 19;
            this.pEvents.Visible = false;
            // 
            // picE09
            // 
            this.picE09.BackgroundImage = waterBoard7.Properties.Resources.Error18;
            this.picE09.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picE09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picE09.Location = new System.Drawing.Point(288, 0);
            this.picE09.Name = "picE09";
            this.picE09.Size = new System.Drawing.Size(42, 42);
            this.picE09.TabIndex = 8;
            this.picE09.TabStop = false;
            this.picE09.Click += new System.EventHandler(this.EventImage_Click);
            // 
            // picE08
            // 
            this.picE08.BackgroundImage = waterBoard7.Properties.Resources.EventsRed_32;
            this.picE08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picE08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picE08.Location = new System.Drawing.Point(240, 0);
            this.picE08.Name = "picE08";
            this.picE08.Size = new System.Drawing.Size(42, 42);
            this.picE08.TabIndex = 7;
            this.picE08.TabStop = false;
            this.picE08.Click += new System.EventHandler(this.EventImage_Click);
            // 
            // picE07
            // 
            this.picE07.BackgroundImage = waterBoard7.Properties.Resources.EventsYellowRed_32;
            this.picE07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picE07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picE07.Location = new System.Drawing.Point(192, 0);
            this.picE07.Name = "picE07";
            this.picE07.Size = new System.Drawing.Size(42, 42);
            this.picE07.TabIndex = 6;
            this.picE07.TabStop = false;
            this.picE07.Click += new System.EventHandler(this.EventImage_Click);
            // 
            // picE06
            // 
            this.picE06.BackgroundImage = waterBoard7.Properties.Resources.EventsYellow_32;
            this.picE06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picE06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picE06.Location = new System.Drawing.Point(240, 0);
            this.picE06.Name = "picE06";
            this.picE06.Size = new System.Drawing.Size(42, 42);
            this.picE06.TabIndex = 5;
            this.picE06.TabStop = false;
            this.picE06.Visible = false;
            this.picE06.Click += new System.EventHandler(this.EventImage_Click);
            // 
            // picE05
            // 
            this.picE05.BackgroundImage = waterBoard7.Properties.Resources.EventsInOut_32;
            this.picE05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picE05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picE05.Location = new System.Drawing.Point(144, 0);
            this.picE05.Name = "picE05";
            this.picE05.Size = new System.Drawing.Size(42, 42);
            this.picE05.TabIndex = 4;
            this.picE05.TabStop = false;
            this.picE05.Click += new System.EventHandler(this.EventImage_Click);
            // 
            // picE04
            // 
            this.picE04.BackgroundImage = waterBoard7.Properties.Resources.EventsPenaltyMissed_32;
            this.picE04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picE04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picE04.Location = new System.Drawing.Point(96, 0);
            this.picE04.Name = "picE04";
            this.picE04.Size = new System.Drawing.Size(42, 42);
            this.picE04.TabIndex = 3;
            this.picE04.TabStop = false;
            this.picE04.Click += new System.EventHandler(this.EventImage_Click);
            // 
            // picE03
            // 
            this.picE03.BackgroundImage = waterBoard7.Properties.Resources.EventsPenaltyGoal_32;
            this.picE03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picE03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picE03.Location = new System.Drawing.Point(48, 0);
            this.picE03.Name = "picE03";
            this.picE03.Size = new System.Drawing.Size(42, 42);
            this.picE03.TabIndex = 2;
            this.picE03.TabStop = false;
            this.picE03.Click += new System.EventHandler(this.EventImage_Click);
            // 
            // picE02
            // 
            this.picE02.BackgroundImage = waterBoard7.Properties.Resources.EventsOwnGoal_32;
            this.picE02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picE02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picE02.Location = new System.Drawing.Point(48, 0);
            this.picE02.Name = "picE02";
            this.picE02.Size = new System.Drawing.Size(42, 42);
            this.picE02.TabIndex = 1;
            this.picE02.TabStop = false;
            this.picE02.Visible = false;
            this.picE02.Click += new System.EventHandler(this.EventImage_Click);
            // 
            // picE01
            // 
            this.picE01.BackgroundImage = waterBoard7.Properties.Resources.EventsGoal_32;
            this.picE01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picE01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picE01.Location = new System.Drawing.Point(0, 0);
            this.picE01.Name = "picE01";
            this.picE01.Size = new System.Drawing.Size(42, 42);
            this.picE01.TabIndex = 0;
            this.picE01.TabStop = false;
            this.picE01.Click += new System.EventHandler(this.EventImage_Click);
            // 
            // btnE
            // 
            this.btnE.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.btnE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnE.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnE.FlatAppearance.BorderSize = 0;
            this.btnE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnE.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnE.ForeColor = System.Drawing.Color.White;
            this.btnE.Location = new System.Drawing.Point(308, 191);
            this.btnE.Margin = new System.Windows.Forms.Padding(0);
            this.btnE.Name = "btnE";
            this.btnE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnE.Size = new System.Drawing.Size(51, 37);
            this.btnE.TabIndex = 20;
            this.btnE.Text = "...";
            this.btnE.UseVisualStyleBackColor = false;
            this.btnE.Visible = false;
            this.btnE.Click += new System.EventHandler(this.btnE_Click);
            // 
            // frmStatsHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.ControlBox = false;
            this.Controls.Add(this.btnE);
            this.Controls.Add(this.pEvents);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatsHistory";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Stats History";
            this.Resize += new System.EventHandler(this.Form_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picF00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF01)).EndInit();
            this.pEvents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picE09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE01)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Button btn04;
        private System.Windows.Forms.Button btn03;
        private System.Windows.Forms.Button btn02;
        private System.Windows.Forms.Button btn01;
        private System.Windows.Forms.Panel pEvents;
        private System.Windows.Forms.PictureBox picE08;
        private System.Windows.Forms.PictureBox picE07;
        private System.Windows.Forms.PictureBox picE06;
        private System.Windows.Forms.PictureBox picE05;
        private System.Windows.Forms.PictureBox picE04;
        private System.Windows.Forms.PictureBox picE03;
        private System.Windows.Forms.PictureBox picE02;
        private System.Windows.Forms.PictureBox picE01;
        private System.Windows.Forms.Button btnE;
        private System.Windows.Forms.PictureBox picE09;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfo01;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMin01;
        private System.Windows.Forms.DataGridViewTextBoxColumn C6;
        private System.Windows.Forms.DataGridViewImageColumn colIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMin02;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfo02;
        private System.Windows.Forms.DataGridViewTextBoxColumn C7;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.Panel pFilter;
        private System.Windows.Forms.PictureBox picF00;
        private System.Windows.Forms.PictureBox picF08;
        private System.Windows.Forms.PictureBox picF07;
        private System.Windows.Forms.PictureBox picF06;
        private System.Windows.Forms.PictureBox picF05;
        private System.Windows.Forms.PictureBox picF04;
        private System.Windows.Forms.PictureBox picF03;
        private System.Windows.Forms.PictureBox picF02;
        private System.Windows.Forms.PictureBox picF01;
        private System.Windows.Forms.Button btnHide;
    }
}
