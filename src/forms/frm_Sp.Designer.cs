namespace waterBoard7.forms
{
    partial class frm_Sp
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pSponsor = new System.Windows.Forms.Panel();
            btnSpImages = new System.Windows.Forms.Button();
            pConfigSpImages = new System.Windows.Forms.Panel();
            button2 = new System.Windows.Forms.Button();
            btnSave01 = new System.Windows.Forms.Button();
            dgvCSS01 = new System.Windows.Forms.DataGridView();
            colCSS01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colValue01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btnConfigSpImages = new System.Windows.Forms.Button();
            btnApply01 = new System.Windows.Forms.Button();
            pText = new System.Windows.Forms.Panel();
            pConfigScrollText = new System.Windows.Forms.Panel();
            btnColor03 = new System.Windows.Forms.Button();
            btnSelectFont = new System.Windows.Forms.Button();
            btnSave02 = new System.Windows.Forms.Button();
            dgvCSS02 = new System.Windows.Forms.DataGridView();
            colCSS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btnColor02 = new System.Windows.Forms.Button();
            btnColor01 = new System.Windows.Forms.Button();
            btnConfig = new System.Windows.Forms.Button();
            btnApply02 = new System.Windows.Forms.Button();
            btnTab02 = new System.Windows.Forms.Button();
            btnTab01 = new System.Windows.Forms.Button();
            btnTab04 = new System.Windows.Forms.Button();
            btnTab03 = new System.Windows.Forms.Button();
            tb = new System.Windows.Forms.TextBox();
            pSize = new System.Windows.Forms.Panel();
            btnBottom = new System.Windows.Forms.Button();
            btnTop = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            btnApply03 = new System.Windows.Forms.Button();
            nud = new System.Windows.Forms.NumericUpDown();
            cmbLocation = new System.Windows.Forms.ComboBox();
            lHeight = new System.Windows.Forms.Label();
            lLoc = new System.Windows.Forms.Label();
            pMenu = new System.Windows.Forms.Panel();
            pLine = new System.Windows.Forms.Panel();
            btnMenu02 = new System.Windows.Forms.Button();
            btnMenu01 = new System.Windows.Forms.Button();
            btnMenu00 = new System.Windows.Forms.Button();
            pSponsor.SuspendLayout();
            pConfigSpImages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvCSS01).BeginInit();
            pText.SuspendLayout();
            pConfigScrollText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvCSS02).BeginInit();
            pSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nud).BeginInit();
            pMenu.SuspendLayout();
            SuspendLayout();
            // 
            // pSponsor
            // 
            pSponsor.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            pSponsor.Controls.Add(btnSpImages);
            pSponsor.Controls.Add(pConfigSpImages);
            pSponsor.Controls.Add(btnConfigSpImages);
            pSponsor.Controls.Add(btnApply01);
            pSponsor.Location = new System.Drawing.Point(12, 50);
            pSponsor.Name = "pSponsor";
            pSponsor.Size = new System.Drawing.Size(338, 266);
            pSponsor.TabIndex = 0;
            // 
            // btnSpImages
            // 
            btnSpImages.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnSpImages.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSpImages.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnSpImages.FlatAppearance.BorderSize = 0;
            btnSpImages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSpImages.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSpImages.ForeColor = System.Drawing.Color.WhiteSmoke;
            btnSpImages.Image = Properties.Resources.PhotoCollection_16x;
            btnSpImages.Location = new System.Drawing.Point(50, 12);
            btnSpImages.Margin = new System.Windows.Forms.Padding(0);
            btnSpImages.Name = "btnSpImages";
            btnSpImages.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnSpImages.Size = new System.Drawing.Size(32, 32);
            btnSpImages.TabIndex = 161;
            btnSpImages.UseVisualStyleBackColor = false;
            btnSpImages.Click += btnSpImages_Click;
            // 
            // pConfigSpImages
            // 
            pConfigSpImages.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            pConfigSpImages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pConfigSpImages.Controls.Add(button2);
            pConfigSpImages.Controls.Add(btnSave01);
            pConfigSpImages.Controls.Add(dgvCSS01);
            pConfigSpImages.Location = new System.Drawing.Point(12, 51);
            pConfigSpImages.Name = "pConfigSpImages";
            pConfigSpImages.Size = new System.Drawing.Size(319, 197);
            pConfigSpImages.TabIndex = 160;
            pConfigSpImages.Visible = false;
            // 
            // button2
            // 
            button2.BackColor = System.Drawing.Color.RoyalBlue;
            button2.Cursor = System.Windows.Forms.Cursors.Hand;
            button2.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button2.ForeColor = System.Drawing.Color.White;
            button2.Image = Properties.Resources.FontDialogControl_16x;
            button2.Location = new System.Drawing.Point(147, 96);
            button2.Margin = new System.Windows.Forms.Padding(0);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(26, 26);
            button2.TabIndex = 169;
            button2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            button2.UseVisualStyleBackColor = false;
            button2.Visible = false;
            // 
            // btnSave01
            // 
            btnSave01.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnSave01.BackgroundImage = Properties.Resources.Save_16x;
            btnSave01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnSave01.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSave01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnSave01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSave01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSave01.ForeColor = System.Drawing.Color.White;
            btnSave01.Location = new System.Drawing.Point(280, 160);
            btnSave01.Margin = new System.Windows.Forms.Padding(0);
            btnSave01.Name = "btnSave01";
            btnSave01.Size = new System.Drawing.Size(32, 32);
            btnSave01.TabIndex = 167;
            btnSave01.UseVisualStyleBackColor = false;
            btnSave01.Click += btnSave01_Click;
            // 
            // dgvCSS01
            // 
            dgvCSS01.BackgroundColor = System.Drawing.Color.Black;
            dgvCSS01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvCSS01.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCSS01.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colCSS01, colValue01 });
            dgvCSS01.Location = new System.Drawing.Point(6, 6);
            dgvCSS01.Name = "dgvCSS01";
            dgvCSS01.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dgvCSS01.Size = new System.Drawing.Size(306, 150);
            dgvCSS01.TabIndex = 166;
            dgvCSS01.CellClick += dgvCSS01_CellClick;
            // 
            // colCSS01
            // 
            colCSS01.HeaderText = "css";
            colCSS01.Name = "colCSS01";
            colCSS01.Width = 128;
            // 
            // colValue01
            // 
            colValue01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colValue01.HeaderText = "value";
            colValue01.Name = "colValue01";
            // 
            // btnConfigSpImages
            // 
            btnConfigSpImages.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnConfigSpImages.Cursor = System.Windows.Forms.Cursors.Hand;
            btnConfigSpImages.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnConfigSpImages.FlatAppearance.BorderSize = 0;
            btnConfigSpImages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnConfigSpImages.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnConfigSpImages.ForeColor = System.Drawing.Color.WhiteSmoke;
            btnConfigSpImages.Image = Properties.Resources.Settings_16x;
            btnConfigSpImages.Location = new System.Drawing.Point(12, 12);
            btnConfigSpImages.Margin = new System.Windows.Forms.Padding(0);
            btnConfigSpImages.Name = "btnConfigSpImages";
            btnConfigSpImages.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnConfigSpImages.Size = new System.Drawing.Size(32, 32);
            btnConfigSpImages.TabIndex = 159;
            btnConfigSpImages.UseVisualStyleBackColor = false;
            btnConfigSpImages.Click += btnConfigSpImages_Click;
            // 
            // btnApply01
            // 
            btnApply01.BackColor = System.Drawing.Color.Aqua;
            btnApply01.Cursor = System.Windows.Forms.Cursors.Hand;
            btnApply01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnApply01.FlatAppearance.BorderSize = 0;
            btnApply01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnApply01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnApply01.ForeColor = System.Drawing.Color.Navy;
            btnApply01.Location = new System.Drawing.Point(89, 12);
            btnApply01.Name = "btnApply01";
            btnApply01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            btnApply01.Size = new System.Drawing.Size(118, 32);
            btnApply01.TabIndex = 158;
            btnApply01.Text = "Apply";
            btnApply01.UseVisualStyleBackColor = false;
            btnApply01.Click += btnApply01_Click;
            // 
            // pText
            // 
            pText.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            pText.Controls.Add(pConfigScrollText);
            pText.Controls.Add(btnConfig);
            pText.Controls.Add(btnApply02);
            pText.Controls.Add(btnTab02);
            pText.Controls.Add(btnTab01);
            pText.Controls.Add(btnTab04);
            pText.Controls.Add(btnTab03);
            pText.Controls.Add(tb);
            pText.Location = new System.Drawing.Point(67, 357);
            pText.Name = "pText";
            pText.Size = new System.Drawing.Size(638, 364);
            pText.TabIndex = 1;
            // 
            // pConfigScrollText
            // 
            pConfigScrollText.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            pConfigScrollText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pConfigScrollText.Controls.Add(btnColor03);
            pConfigScrollText.Controls.Add(btnSelectFont);
            pConfigScrollText.Controls.Add(btnSave02);
            pConfigScrollText.Controls.Add(dgvCSS02);
            pConfigScrollText.Controls.Add(btnColor02);
            pConfigScrollText.Controls.Add(btnColor01);
            pConfigScrollText.Location = new System.Drawing.Point(83, 44);
            pConfigScrollText.Name = "pConfigScrollText";
            pConfigScrollText.Size = new System.Drawing.Size(319, 308);
            pConfigScrollText.TabIndex = 157;
            pConfigScrollText.Visible = false;
            // 
            // btnColor03
            // 
            btnColor03.BackColor = System.Drawing.Color.White;
            btnColor03.Cursor = System.Windows.Forms.Cursors.Hand;
            btnColor03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnColor03.FlatAppearance.BorderSize = 0;
            btnColor03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnColor03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnColor03.ForeColor = System.Drawing.Color.White;
            btnColor03.Location = new System.Drawing.Point(46, 280);
            btnColor03.Name = "btnColor03";
            btnColor03.Size = new System.Drawing.Size(14, 14);
            btnColor03.TabIndex = 170;
            btnColor03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnColor03.UseVisualStyleBackColor = false;
            btnColor03.Click += Select_Color;
            // 
            // btnSelectFont
            // 
            btnSelectFont.BackColor = System.Drawing.Color.RoyalBlue;
            btnSelectFont.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSelectFont.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnSelectFont.FlatAppearance.BorderSize = 0;
            btnSelectFont.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            btnSelectFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSelectFont.ForeColor = System.Drawing.Color.White;
            btnSelectFont.Image = Properties.Resources.FontDialogControl_16x;
            btnSelectFont.Location = new System.Drawing.Point(147, 96);
            btnSelectFont.Margin = new System.Windows.Forms.Padding(0);
            btnSelectFont.Name = "btnSelectFont";
            btnSelectFont.Size = new System.Drawing.Size(26, 26);
            btnSelectFont.TabIndex = 169;
            btnSelectFont.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            btnSelectFont.UseVisualStyleBackColor = false;
            btnSelectFont.Visible = false;
            btnSelectFont.Click += btnSelectFont_Click;
            // 
            // btnSave02
            // 
            btnSave02.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnSave02.BackgroundImage = Properties.Resources.Save_16x;
            btnSave02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnSave02.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSave02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnSave02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSave02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSave02.ForeColor = System.Drawing.Color.White;
            btnSave02.Location = new System.Drawing.Point(280, 271);
            btnSave02.Margin = new System.Windows.Forms.Padding(0);
            btnSave02.Name = "btnSave02";
            btnSave02.Size = new System.Drawing.Size(32, 32);
            btnSave02.TabIndex = 167;
            btnSave02.UseVisualStyleBackColor = false;
            btnSave02.Click += btnSave02_Click;
            // 
            // dgvCSS02
            // 
            dgvCSS02.BackgroundColor = System.Drawing.Color.Black;
            dgvCSS02.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvCSS02.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCSS02.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colCSS, colValue });
            dgvCSS02.Location = new System.Drawing.Point(6, 6);
            dgvCSS02.Name = "dgvCSS02";
            dgvCSS02.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dgvCSS02.Size = new System.Drawing.Size(306, 261);
            dgvCSS02.TabIndex = 166;
            dgvCSS02.CellClick += dgvCSS_CellClick;
            // 
            // colCSS
            // 
            colCSS.HeaderText = "css";
            colCSS.Name = "colCSS";
            colCSS.Width = 128;
            // 
            // colValue
            // 
            colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colValue.HeaderText = "value";
            colValue.Name = "colValue";
            // 
            // btnColor02
            // 
            btnColor02.BackColor = System.Drawing.Color.Aqua;
            btnColor02.Cursor = System.Windows.Forms.Cursors.Hand;
            btnColor02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnColor02.FlatAppearance.BorderSize = 0;
            btnColor02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnColor02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnColor02.ForeColor = System.Drawing.Color.White;
            btnColor02.Location = new System.Drawing.Point(26, 280);
            btnColor02.Name = "btnColor02";
            btnColor02.Size = new System.Drawing.Size(14, 14);
            btnColor02.TabIndex = 162;
            btnColor02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnColor02.UseVisualStyleBackColor = false;
            btnColor02.Click += Select_Color;
            // 
            // btnColor01
            // 
            btnColor01.BackColor = System.Drawing.Color.FromArgb(14, 24, 38);
            btnColor01.Cursor = System.Windows.Forms.Cursors.Hand;
            btnColor01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnColor01.FlatAppearance.BorderSize = 0;
            btnColor01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnColor01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnColor01.ForeColor = System.Drawing.Color.White;
            btnColor01.Location = new System.Drawing.Point(6, 280);
            btnColor01.Name = "btnColor01";
            btnColor01.Size = new System.Drawing.Size(14, 14);
            btnColor01.TabIndex = 160;
            btnColor01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnColor01.UseVisualStyleBackColor = false;
            btnColor01.Click += Select_Color;
            // 
            // btnConfig
            // 
            btnConfig.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            btnConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnConfig.FlatAppearance.BorderSize = 0;
            btnConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnConfig.ForeColor = System.Drawing.Color.WhiteSmoke;
            btnConfig.Image = Properties.Resources.Settings_16x;
            btnConfig.Location = new System.Drawing.Point(411, 320);
            btnConfig.Margin = new System.Windows.Forms.Padding(0);
            btnConfig.Name = "btnConfig";
            btnConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnConfig.Size = new System.Drawing.Size(32, 32);
            btnConfig.TabIndex = 156;
            btnConfig.UseVisualStyleBackColor = false;
            btnConfig.Click += btnConfig_Click;
            // 
            // btnApply02
            // 
            btnApply02.BackColor = System.Drawing.Color.Aqua;
            btnApply02.Cursor = System.Windows.Forms.Cursors.Hand;
            btnApply02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnApply02.FlatAppearance.BorderSize = 0;
            btnApply02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnApply02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnApply02.ForeColor = System.Drawing.Color.Navy;
            btnApply02.Location = new System.Drawing.Point(451, 320);
            btnApply02.Name = "btnApply02";
            btnApply02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            btnApply02.Size = new System.Drawing.Size(118, 32);
            btnApply02.TabIndex = 141;
            btnApply02.Text = "Apply";
            btnApply02.UseVisualStyleBackColor = false;
            btnApply02.Click += btnApply02_Click;
            // 
            // btnTab02
            // 
            btnTab02.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnTab02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnTab02.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTab02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnTab02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTab02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnTab02.ForeColor = System.Drawing.Color.White;
            btnTab02.Location = new System.Drawing.Point(37, 43);
            btnTab02.Margin = new System.Windows.Forms.Padding(0);
            btnTab02.Name = "btnTab02";
            btnTab02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnTab02.Size = new System.Drawing.Size(32, 32);
            btnTab02.TabIndex = 140;
            btnTab02.Text = "2";
            btnTab02.UseVisualStyleBackColor = false;
            btnTab02.Click += ScrollText_Select;
            // 
            // btnTab01
            // 
            btnTab01.BackColor = System.Drawing.Color.RoyalBlue;
            btnTab01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnTab01.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTab01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnTab01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTab01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnTab01.ForeColor = System.Drawing.Color.White;
            btnTab01.Location = new System.Drawing.Point(37, 11);
            btnTab01.Margin = new System.Windows.Forms.Padding(0);
            btnTab01.Name = "btnTab01";
            btnTab01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnTab01.Size = new System.Drawing.Size(32, 32);
            btnTab01.TabIndex = 139;
            btnTab01.Text = "1";
            btnTab01.UseVisualStyleBackColor = false;
            btnTab01.Click += ScrollText_Select;
            // 
            // btnTab04
            // 
            btnTab04.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnTab04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnTab04.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTab04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnTab04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTab04.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnTab04.ForeColor = System.Drawing.Color.White;
            btnTab04.Location = new System.Drawing.Point(569, 43);
            btnTab04.Margin = new System.Windows.Forms.Padding(0);
            btnTab04.Name = "btnTab04";
            btnTab04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnTab04.Size = new System.Drawing.Size(32, 32);
            btnTab04.TabIndex = 138;
            btnTab04.Text = "4";
            btnTab04.UseVisualStyleBackColor = false;
            btnTab04.Click += ScrollText_Select;
            // 
            // btnTab03
            // 
            btnTab03.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnTab03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnTab03.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTab03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnTab03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTab03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnTab03.ForeColor = System.Drawing.Color.White;
            btnTab03.Location = new System.Drawing.Point(569, 11);
            btnTab03.Margin = new System.Windows.Forms.Padding(0);
            btnTab03.Name = "btnTab03";
            btnTab03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            btnTab03.Size = new System.Drawing.Size(32, 32);
            btnTab03.TabIndex = 137;
            btnTab03.Text = "3";
            btnTab03.UseVisualStyleBackColor = false;
            btnTab03.Click += ScrollText_Select;
            // 
            // tb
            // 
            tb.BackColor = System.Drawing.Color.Gainsboro;
            tb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tb.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tb.ForeColor = System.Drawing.Color.Black;
            tb.Location = new System.Drawing.Point(69, 12);
            tb.MaxLength = 4096;
            tb.Multiline = true;
            tb.Name = "tb";
            tb.Size = new System.Drawing.Size(500, 297);
            tb.TabIndex = 133;
            tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            tb.TextChanged += tb_TextChanged;
            tb.Enter += tb_Enter;
            // 
            // pSize
            // 
            pSize.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            pSize.Controls.Add(btnBottom);
            pSize.Controls.Add(btnTop);
            pSize.Controls.Add(label3);
            pSize.Controls.Add(btnApply03);
            pSize.Controls.Add(nud);
            pSize.Controls.Add(cmbLocation);
            pSize.Controls.Add(lHeight);
            pSize.Controls.Add(lLoc);
            pSize.Location = new System.Drawing.Point(379, 44);
            pSize.Name = "pSize";
            pSize.Size = new System.Drawing.Size(471, 272);
            pSize.TabIndex = 3;
            // 
            // btnBottom
            // 
            btnBottom.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBottom.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnBottom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBottom.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnBottom.ForeColor = System.Drawing.Color.WhiteSmoke;
            btnBottom.Image = Properties.Resources.DockBottom;
            btnBottom.Location = new System.Drawing.Point(91, 12);
            btnBottom.Margin = new System.Windows.Forms.Padding(0);
            btnBottom.Name = "btnBottom";
            btnBottom.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            btnBottom.Size = new System.Drawing.Size(33, 32);
            btnBottom.TabIndex = 161;
            btnBottom.UseVisualStyleBackColor = false;
            btnBottom.Click += btnBottom_Click;
            // 
            // btnTop
            // 
            btnTop.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnTop.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTop.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnTop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTop.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnTop.ForeColor = System.Drawing.Color.WhiteSmoke;
            btnTop.Image = Properties.Resources.DockTop;
            btnTop.Location = new System.Drawing.Point(124, 12);
            btnTop.Margin = new System.Windows.Forms.Padding(0);
            btnTop.Name = "btnTop";
            btnTop.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            btnTop.Size = new System.Drawing.Size(33, 32);
            btnTop.TabIndex = 160;
            btnTop.UseVisualStyleBackColor = false;
            btnTop.Click += btnTop_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.Gray;
            label3.Location = new System.Drawing.Point(216, 44);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(30, 13);
            label3.TabIndex = 143;
            label3.Text = "Pixel";
            // 
            // btnApply03
            // 
            btnApply03.BackColor = System.Drawing.Color.Aqua;
            btnApply03.Cursor = System.Windows.Forms.Cursors.Hand;
            btnApply03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            btnApply03.FlatAppearance.BorderSize = 0;
            btnApply03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnApply03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnApply03.ForeColor = System.Drawing.Color.Navy;
            btnApply03.Location = new System.Drawing.Point(336, 12);
            btnApply03.Name = "btnApply03";
            btnApply03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            btnApply03.Size = new System.Drawing.Size(118, 32);
            btnApply03.TabIndex = 142;
            btnApply03.Text = "Apply";
            btnApply03.UseVisualStyleBackColor = false;
            btnApply03.Click += btnApply03_Click;
            // 
            // nud
            // 
            nud.BackColor = System.Drawing.Color.WhiteSmoke;
            nud.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            nud.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nud.ForeColor = System.Drawing.Color.Black;
            nud.Location = new System.Drawing.Point(246, 12);
            nud.Maximum = new decimal(new int[] { 1920, 0, 0, 0 });
            nud.Name = "nud";
            nud.Size = new System.Drawing.Size(80, 33);
            nud.TabIndex = 4;
            nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nud.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // cmbLocation
            // 
            cmbLocation.BackColor = System.Drawing.Color.Gainsboro;
            cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbLocation.FormattingEnabled = true;
            cmbLocation.Items.AddRange(new object[] { "Top", "Bottom" });
            cmbLocation.Location = new System.Drawing.Point(136, 192);
            cmbLocation.Name = "cmbLocation";
            cmbLocation.Size = new System.Drawing.Size(118, 25);
            cmbLocation.TabIndex = 3;
            cmbLocation.Visible = false;
            cmbLocation.SelectedIndexChanged += cmbLocation_SelectedIndexChanged;
            cmbLocation.SelectedValueChanged += cmbLocation_SelectedIndexChanged;
            // 
            // lHeight
            // 
            lHeight.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            lHeight.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            lHeight.ForeColor = System.Drawing.Color.Gainsboro;
            lHeight.Location = new System.Drawing.Point(166, 12);
            lHeight.Margin = new System.Windows.Forms.Padding(0);
            lHeight.Name = "lHeight";
            lHeight.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            lHeight.Size = new System.Drawing.Size(80, 32);
            lHeight.TabIndex = 1;
            lHeight.Text = "Height";
            lHeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lLoc
            // 
            lLoc.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            lLoc.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            lLoc.ForeColor = System.Drawing.Color.Gainsboro;
            lLoc.Location = new System.Drawing.Point(12, 12);
            lLoc.Margin = new System.Windows.Forms.Padding(0);
            lLoc.Name = "lLoc";
            lLoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            lLoc.Size = new System.Drawing.Size(80, 32);
            lLoc.TabIndex = 0;
            lLoc.Text = "Location";
            lLoc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pMenu
            // 
            pMenu.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            pMenu.Controls.Add(pLine);
            pMenu.Controls.Add(btnMenu02);
            pMenu.Controls.Add(btnMenu01);
            pMenu.Controls.Add(btnMenu00);
            pMenu.Location = new System.Drawing.Point(0, 0);
            pMenu.Name = "pMenu";
            pMenu.Size = new System.Drawing.Size(800, 44);
            pMenu.TabIndex = 5;
            // 
            // pLine
            // 
            pLine.BackColor = System.Drawing.Color.RoyalBlue;
            pLine.Location = new System.Drawing.Point(0, 38);
            pLine.Name = "pLine";
            pLine.Size = new System.Drawing.Size(620, 6);
            pLine.TabIndex = 90;
            // 
            // btnMenu02
            // 
            btnMenu02.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnMenu02.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMenu02.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnMenu02.FlatAppearance.BorderSize = 0;
            btnMenu02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMenu02.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnMenu02.ForeColor = System.Drawing.Color.White;
            btnMenu02.Location = new System.Drawing.Point(112, 6);
            btnMenu02.Margin = new System.Windows.Forms.Padding(4);
            btnMenu02.Name = "btnMenu02";
            btnMenu02.Size = new System.Drawing.Size(40, 32);
            btnMenu02.TabIndex = 13;
            btnMenu02.Text = "03";
            btnMenu02.UseVisualStyleBackColor = false;
            btnMenu02.Click += Tab_Select;
            // 
            // btnMenu01
            // 
            btnMenu01.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            btnMenu01.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMenu01.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnMenu01.FlatAppearance.BorderSize = 0;
            btnMenu01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMenu01.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnMenu01.ForeColor = System.Drawing.Color.White;
            btnMenu01.Location = new System.Drawing.Point(62, 6);
            btnMenu01.Margin = new System.Windows.Forms.Padding(4);
            btnMenu01.Name = "btnMenu01";
            btnMenu01.Size = new System.Drawing.Size(40, 32);
            btnMenu01.TabIndex = 12;
            btnMenu01.Text = "02";
            btnMenu01.UseVisualStyleBackColor = false;
            btnMenu01.Click += Tab_Select;
            // 
            // btnMenu00
            // 
            btnMenu00.BackColor = System.Drawing.Color.RoyalBlue;
            btnMenu00.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMenu00.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnMenu00.FlatAppearance.BorderSize = 0;
            btnMenu00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMenu00.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnMenu00.ForeColor = System.Drawing.Color.White;
            btnMenu00.Location = new System.Drawing.Point(6, 6);
            btnMenu00.Margin = new System.Windows.Forms.Padding(4);
            btnMenu00.Name = "btnMenu00";
            btnMenu00.Size = new System.Drawing.Size(40, 32);
            btnMenu00.TabIndex = 11;
            btnMenu00.Text = "01";
            btnMenu00.UseVisualStyleBackColor = false;
            btnMenu00.Click += Tab_Select;
            // 
            // frm_Sp
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            ClientSize = new System.Drawing.Size(800, 798);
            Controls.Add(pText);
            Controls.Add(pSize);
            Controls.Add(pMenu);
            Controls.Add(pSponsor);
            Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ForeColor = System.Drawing.Color.White;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_Sp";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "Sp Screen";
            Resize += frmSp_Resize;
            pSponsor.ResumeLayout(false);
            pConfigSpImages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvCSS01).EndInit();
            pText.ResumeLayout(false);
            pText.PerformLayout();
            pConfigScrollText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvCSS02).EndInit();
            pSize.ResumeLayout(false);
            pSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nud).EndInit();
            pMenu.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pSponsor;
        private System.Windows.Forms.Panel pText;
        private System.Windows.Forms.Panel pSize;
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
        private System.Windows.Forms.Button btnApply03;
        private System.Windows.Forms.NumericUpDown nud;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.Label lHeight;
        private System.Windows.Forms.Label lLoc;
        private System.Windows.Forms.Label label3;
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
        private System.Windows.Forms.Button btnBottom;
        private System.Windows.Forms.Button btnTop;
    }
}
