namespace waterBoard7.forms
{
    partial class frmInfoVar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfoVar));
            this.timerInput = new System.Windows.Forms.Timer(this.components);
            this.tbBackPath = new System.Windows.Forms.TextBox();
            this.lblSp = new System.Windows.Forms.Label();
            this.lblBackground = new System.Windows.Forms.Label();
            this.pCenterForm = new System.Windows.Forms.Panel();
            this.btnHide = new System.Windows.Forms.Button();
            this.btnFlag02 = new System.Windows.Forms.Button();
            this.btnFlag01 = new System.Windows.Forms.Button();
            this.lblHint01 = new System.Windows.Forms.Label();
            this.lblHint02 = new System.Windows.Forms.Label();
            this.btnShowDecision = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEraseVAR = new System.Windows.Forms.Button();
            this.picLogoVAR = new System.Windows.Forms.PictureBox();
            this.btnSelectPath = new System.Windows.Forms.Button();
            this.btnBack01 = new System.Windows.Forms.Button();
            this.btnBack02 = new System.Windows.Forms.Button();
            this.btnBack03 = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnEraseSp = new System.Windows.Forms.Button();
            this.picLogoSp = new System.Windows.Forms.PictureBox();
            this.picSp05 = new System.Windows.Forms.PictureBox();
            this.picSp04 = new System.Windows.Forms.PictureBox();
            this.picSp03 = new System.Windows.Forms.PictureBox();
            this.picSp02 = new System.Windows.Forms.PictureBox();
            this.picSp01 = new System.Windows.Forms.PictureBox();
            this.pTitle = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pCenterForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoVAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoSp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp01)).BeginInit();
            this.pTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerInput
            // 
            this.timerInput.Interval = 1000;
            // 
            // tbBackPath
            // 
            this.tbBackPath.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.tbBackPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbBackPath.ForeColor = System.Drawing.Color.DarkGray;
            this.tbBackPath.Location = new System.Drawing.Point(262, 331);
            this.tbBackPath.Name = "tbBackPath";
            this.tbBackPath.ReadOnly = true;
            this.tbBackPath.Size = new System.Drawing.Size(210, 18);
            this.tbBackPath.TabIndex = 123;
            // 
            // lblSp
            // 
            this.lblSp.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSp.ForeColor = System.Drawing.Color.DarkGray;
            this.lblSp.Location = new System.Drawing.Point(498, 47);
            this.lblSp.Name = "lblSp";
            this.lblSp.Size = new System.Drawing.Size(119, 19);
            this.lblSp.TabIndex = 101;
            this.lblSp.Text = "Sponsor";
            this.lblSp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSp.Visible = false;
            // 
            // lblBackground
            // 
            this.lblBackground.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackground.ForeColor = System.Drawing.Color.DarkGray;
            this.lblBackground.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBackground.Location = new System.Drawing.Point(3, 330);
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Size = new System.Drawing.Size(113, 17);
            this.lblBackground.TabIndex = 100;
            this.lblBackground.Text = "Background";
            this.lblBackground.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pCenterForm
            // 
            this.pCenterForm.Controls.Add(this.btnHide);
            this.pCenterForm.Controls.Add(this.btnFlag02);
            this.pCenterForm.Controls.Add(this.btnFlag01);
            this.pCenterForm.Controls.Add(this.lblHint01);
            this.pCenterForm.Controls.Add(this.lblHint02);
            this.pCenterForm.Controls.Add(this.btnShowDecision);
            this.pCenterForm.Controls.Add(this.dgv);
            this.pCenterForm.Controls.Add(this.label1);
            this.pCenterForm.Controls.Add(this.btnEraseVAR);
            this.pCenterForm.Controls.Add(this.picLogoVAR);
            this.pCenterForm.Controls.Add(this.tbBackPath);
            this.pCenterForm.Controls.Add(this.btnSelectPath);
            this.pCenterForm.Controls.Add(this.lblSp);
            this.pCenterForm.Controls.Add(this.lblBackground);
            this.pCenterForm.Controls.Add(this.btnBack01);
            this.pCenterForm.Controls.Add(this.btnBack02);
            this.pCenterForm.Controls.Add(this.btnBack03);
            this.pCenterForm.Controls.Add(this.btnShow);
            this.pCenterForm.Controls.Add(this.btnEraseSp);
            this.pCenterForm.Controls.Add(this.picLogoSp);
            this.pCenterForm.Controls.Add(this.picSp05);
            this.pCenterForm.Controls.Add(this.picSp04);
            this.pCenterForm.Controls.Add(this.picSp03);
            this.pCenterForm.Controls.Add(this.picSp02);
            this.pCenterForm.Controls.Add(this.picSp01);
            this.pCenterForm.Location = new System.Drawing.Point(90, 39);
            this.pCenterForm.Name = "pCenterForm";
            this.pCenterForm.Size = new System.Drawing.Size(620, 413);
            this.pCenterForm.TabIndex = 89;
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
            this.btnHide.Location = new System.Drawing.Point(125, 321);
            this.btnHide.Name = "btnHide";
            this.btnHide.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnHide.Size = new System.Drawing.Size(144, 32);
            this.btnHide.TabIndex = 163;
            this.btnHide.Text = "Hide";
            this.btnHide.UseVisualStyleBackColor = false;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // btnFlag02
            // 
            this.btnFlag02.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnFlag02.BackgroundImage = global::waterBoard7.Properties.Resources.FlagDarkRed_16x;
            this.btnFlag02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFlag02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFlag02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnFlag02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlag02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFlag02.ForeColor = System.Drawing.Color.White;
            this.btnFlag02.Location = new System.Drawing.Point(546, 205);
            this.btnFlag02.Margin = new System.Windows.Forms.Padding(0);
            this.btnFlag02.Name = "btnFlag02";
            this.btnFlag02.Size = new System.Drawing.Size(32, 32);
            this.btnFlag02.TabIndex = 162;
            this.btnFlag02.UseVisualStyleBackColor = false;
            this.btnFlag02.Click += new System.EventHandler(this.Decision_Select);
            // 
            // btnFlag01
            // 
            this.btnFlag01.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnFlag01.BackgroundImage = global::waterBoard7.Properties.Resources.FlagDarkGreen_16x;
            this.btnFlag01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFlag01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFlag01.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnFlag01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlag01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFlag01.ForeColor = System.Drawing.Color.White;
            this.btnFlag01.Location = new System.Drawing.Point(506, 205);
            this.btnFlag01.Margin = new System.Windows.Forms.Padding(0);
            this.btnFlag01.Name = "btnFlag01";
            this.btnFlag01.Size = new System.Drawing.Size(32, 32);
            this.btnFlag01.TabIndex = 161;
            this.btnFlag01.UseVisualStyleBackColor = false;
            this.btnFlag01.Click += new System.EventHandler(this.Decision_Select);
            // 
            // lblHint01
            // 
            this.lblHint01.AutoSize = true;
            this.lblHint01.BackColor = System.Drawing.Color.FromArgb(22, 22, 22);
            this.lblHint01.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint01.ForeColor = System.Drawing.Color.DarkGray;
            this.lblHint01.Location = new System.Drawing.Point(503, 157);
            this.lblHint01.Name = "lblHint01";
            this.lblHint01.Size = new System.Drawing.Size(60, 13);
            this.lblHint01.TabIndex = 160;
            this.lblHint01.Text = "New Line :";
            this.lblHint01.Visible = false;
            // 
            // lblHint02
            // 
            this.lblHint02.AutoSize = true;
            this.lblHint02.BackColor = System.Drawing.Color.FromArgb(22, 22, 22);
            this.lblHint02.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint02.ForeColor = System.Drawing.Color.DarkGray;
            this.lblHint02.Location = new System.Drawing.Point(503, 178);
            this.lblHint02.Name = "lblHint02";
            this.lblHint02.Size = new System.Drawing.Size(72, 13);
            this.lblHint02.TabIndex = 158;
            this.lblHint02.Text = "Shift + Enter";
            this.lblHint02.Visible = false;
            // 
            // btnShowDecision
            // 
            this.btnShowDecision.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnShowDecision.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowDecision.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnShowDecision.FlatAppearance.BorderSize = 0;
            this.btnShowDecision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowDecision.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowDecision.ForeColor = System.Drawing.Color.LightCyan;
            this.btnShowDecision.Location = new System.Drawing.Point(283, 278);
            this.btnShowDecision.Margin = new System.Windows.Forms.Padding(0);
            this.btnShowDecision.Name = "btnShowDecision";
            this.btnShowDecision.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnShowDecision.Size = new System.Drawing.Size(212, 32);
            this.btnShowDecision.TabIndex = 157;
            this.btnShowDecision.Text = "Show Decision";
            this.btnShowDecision.UseVisualStyleBackColor = false;
            this.btnShowDecision.Click += new System.EventHandler(this.btnShowDecision_Click);
            // 
            // dgv
            // 
            this.dgv.BackgroundColor = System.Drawing.Color.Black;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInfo,
            this.colText});
            this.dgv.Location = new System.Drawing.Point(125, 110);
            this.dgv.Name = "dgv";
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.Size = new System.Drawing.Size(370, 135);
            this.dgv.TabIndex = 132;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVAR_CellClick);
            this.dgv.Leave += new System.EventHandler(this.dgvVAR_Leave);
            // 
            // colInfo
            // 
            this.colInfo.HeaderText = "Info";
            this.colInfo.Name = "colInfo";
            // 
            // colText
            // 
            this.colText.HeaderText = "Text";
            this.colText.Name = "colText";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(250, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 19);
            this.label1.TabIndex = 126;
            this.label1.Text = "VAR Logo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEraseVAR
            // 
            this.btnEraseVAR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraseVAR.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnEraseVAR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseVAR.Image = ((System.Drawing.Image)(resources.GetObject("btnEraseVAR.Image")));
            this.btnEraseVAR.Location = new System.Drawing.Point(333, 80);
            this.btnEraseVAR.Margin = new System.Windows.Forms.Padding(0);
            this.btnEraseVAR.Name = "btnEraseVAR";
            this.btnEraseVAR.Size = new System.Drawing.Size(24, 27);
            this.btnEraseVAR.TabIndex = 125;
            this.btnEraseVAR.UseVisualStyleBackColor = true;
            this.btnEraseVAR.Click += new System.EventHandler(this.btnEraseVAR_Click);
            // 
            // picLogoVAR
            // 
            this.picLogoVAR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoVAR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogoVAR.Location = new System.Drawing.Point(285, 56);
            this.picLogoVAR.Name = "picLogoVAR";
            this.picLogoVAR.Size = new System.Drawing.Size(48, 48);
            this.picLogoVAR.TabIndex = 124;
            this.picLogoVAR.TabStop = false;
            this.picLogoVAR.Click += new System.EventHandler(this.picLogoVAR_Click);
            // 
            // btnSelectPath
            // 
            this.btnSelectPath.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnSelectPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSelectPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectPath.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnSelectPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectPath.Image = global::waterBoard7.Properties.Resources.SearchFolderClosed_16x;
            this.btnSelectPath.Location = new System.Drawing.Point(471, 324);
            this.btnSelectPath.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.Size = new System.Drawing.Size(32, 32);
            this.btnSelectPath.TabIndex = 107;
            this.btnSelectPath.UseVisualStyleBackColor = false;
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // btnBack01
            // 
            this.btnBack01.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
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
            this.btnBack01.Size = new System.Drawing.Size(32, 32);
            this.btnBack01.TabIndex = 98;
            this.btnBack01.UseVisualStyleBackColor = false;
            this.btnBack01.Click += new System.EventHandler(this.Background_Select);
            // 
            // btnBack02
            // 
            this.btnBack02.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnBack02.BackgroundImage = global::waterBoard7.Properties.Resources.Media_null_16x;
            this.btnBack02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBack02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnBack02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack02.ForeColor = System.Drawing.Color.White;
            this.btnBack02.Location = new System.Drawing.Point(165, 324);
            this.btnBack02.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack02.Name = "btnBack02";
            this.btnBack02.Size = new System.Drawing.Size(32, 32);
            this.btnBack02.TabIndex = 97;
            this.btnBack02.UseVisualStyleBackColor = false;
            this.btnBack02.Click += new System.EventHandler(this.Background_Select);
            // 
            // btnBack03
            // 
            this.btnBack03.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnBack03.BackgroundImage = global::waterBoard7.Properties.Resources.Media_search_16x;
            this.btnBack03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBack03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnBack03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack03.ForeColor = System.Drawing.Color.White;
            this.btnBack03.Location = new System.Drawing.Point(205, 324);
            this.btnBack03.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack03.Name = "btnBack03";
            this.btnBack03.Size = new System.Drawing.Size(32, 32);
            this.btnBack03.TabIndex = 96;
            this.btnBack03.UseVisualStyleBackColor = false;
            this.btnBack03.Click += new System.EventHandler(this.Background_Select);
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
            // btnEraseSp
            // 
            this.btnEraseSp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraseSp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnEraseSp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseSp.Image = global::waterBoard7.Properties.Resources.ErrorGray;
            this.btnEraseSp.Location = new System.Drawing.Point(557, 3);
            this.btnEraseSp.Margin = new System.Windows.Forms.Padding(0);
            this.btnEraseSp.Name = "btnEraseSp";
            this.btnEraseSp.Size = new System.Drawing.Size(24, 27);
            this.btnEraseSp.TabIndex = 82;
            this.btnEraseSp.UseVisualStyleBackColor = true;
            this.btnEraseSp.Click += new System.EventHandler(this.btnEraseSp_Click);
            // 
            // picLogoSp
            // 
            this.picLogoSp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoSp.Location = new System.Drawing.Point(533, 71);
            this.picLogoSp.Name = "picLogoSp";
            this.picLogoSp.Size = new System.Drawing.Size(48, 48);
            this.picLogoSp.TabIndex = 12;
            this.picLogoSp.TabStop = false;
            this.picLogoSp.Visible = false;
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
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Location = new System.Drawing.Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(543, 38);
            this.pTitle.TabIndex = 88;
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
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(37, 37);
            this.btnClose.TabIndex = 16;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(12, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(410, 37);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "V.A.R.";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmInfoVar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.ControlBox = false;
            this.Controls.Add(this.pCenterForm);
            this.Controls.Add(this.pTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfoVar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "frmInfoVar";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInfoVar_KeyDown);
            this.Resize += new System.EventHandler(this.frmInfoVar_Resize);
            this.pCenterForm.ResumeLayout(false);
            this.pCenterForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoVAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoSp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSp01)).EndInit();
            this.pTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timerInput;
        private System.Windows.Forms.TextBox tbBackPath;
        private System.Windows.Forms.Button btnSelectPath;
        private System.Windows.Forms.Label lblSp;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.Button btnBack01;
        private System.Windows.Forms.Button btnBack02;
        private System.Windows.Forms.Button btnBack03;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pCenterForm;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnEraseSp;
        private System.Windows.Forms.PictureBox picLogoSp;
        private System.Windows.Forms.PictureBox picSp05;
        private System.Windows.Forms.PictureBox picSp04;
        private System.Windows.Forms.PictureBox picSp03;
        private System.Windows.Forms.PictureBox picSp02;
        private System.Windows.Forms.PictureBox picSp01;
        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEraseVAR;
        private System.Windows.Forms.PictureBox picLogoVAR;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colText;
        private System.Windows.Forms.Button btnShowDecision;
        private System.Windows.Forms.Label lblHint01;
        private System.Windows.Forms.Label lblHint02;
        private System.Windows.Forms.Button btnFlag02;
        private System.Windows.Forms.Button btnFlag01;
        private System.Windows.Forms.Button btnHide;
    }
}
