namespace waterBoard7.forms
{
    partial class frmSettingsDesignST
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
            this.pTitle = new System.Windows.Forms.Panel();
            this.btnDesignSave = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvCSS = new System.Windows.Forms.DataGridView();
            this.colCSS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDOM = new System.Windows.Forms.DataGridView();
            this.colElement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnStyle = new System.Windows.Forms.Button();
            this.btnPos = new System.Windows.Forms.Button();
            this.cmbCSS = new System.Windows.Forms.ComboBox();
            this.pHint = new System.Windows.Forms.Panel();
            this.lblHint = new System.Windows.Forms.Label();
            this.cmbValue = new System.Windows.Forms.ComboBox();
            this.lblElements = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblElementsImg = new System.Windows.Forms.Label();
            this.btnFactory = new System.Windows.Forms.Button();
            this.btnSelectColor = new System.Windows.Forms.Button();
            this.btnSelectFont = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvType = new System.Windows.Forms.DataGridView();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDOM)).BeginInit();
            this.pHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvType)).BeginInit();
            this.SuspendLayout();
            // 
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.pTitle.Controls.Add(this.btnDesignSave);
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Location = new System.Drawing.Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(543, 38);
            this.pTitle.TabIndex = 81;
            // 
            // btnDesignSave
            // 
            this.btnDesignSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDesignSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDesignSave.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnDesignSave.FlatAppearance.BorderSize = 0;
            this.btnDesignSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesignSave.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesignSave.ForeColor = System.Drawing.Color.White;
            this.btnDesignSave.Image = global::waterBoard7.Properties.Resources.SaveAs_16x;
            this.btnDesignSave.Location = new System.Drawing.Point(253, 1);
            this.btnDesignSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnDesignSave.Name = "btnDesignSave";
            this.btnDesignSave.Size = new System.Drawing.Size(37, 37);
            this.btnDesignSave.TabIndex = 18;
            this.btnDesignSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesignSave.UseVisualStyleBackColor = false;
            this.btnDesignSave.Click += new System.EventHandler(this.btnDesignSave_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(12, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(410, 37);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "[St]andart Board Design - [Game]";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // dgvCSS
            // 
            this.dgvCSS.BackgroundColor = System.Drawing.Color.Black;
            this.dgvCSS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCSS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCSS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCSS,
            this.colValue});
            this.dgvCSS.Location = new System.Drawing.Point(520, 99);
            this.dgvCSS.Name = "dgvCSS";
            this.dgvCSS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvCSS.Size = new System.Drawing.Size(194, 303);
            this.dgvCSS.TabIndex = 80;
            this.dgvCSS.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCSS_CellClick);
            this.dgvCSS.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DgvCSS_Scroll);
            this.dgvCSS.SelectionChanged += new System.EventHandler(this.dgvCSS_SelectionChanged);
            // 
            // colCSS
            // 
            this.colCSS.HeaderText = "css";
            this.colCSS.Name = "colCSS";
            // 
            // colValue
            // 
            this.colValue.HeaderText = "value";
            this.colValue.Name = "colValue";
            // 
            // dgvDOM
            // 
            this.dgvDOM.BackgroundColor = System.Drawing.Color.Black;
            this.dgvDOM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDOM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDOM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colElement});
            this.dgvDOM.Location = new System.Drawing.Point(320, 99);
            this.dgvDOM.Name = "dgvDOM";
            this.dgvDOM.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDOM.Size = new System.Drawing.Size(194, 303);
            this.dgvDOM.TabIndex = 79;
            this.dgvDOM.SelectionChanged += new System.EventHandler(this.dgvDOM_SelectionChanged);
            // 
            // colElement
            // 
            this.colElement.HeaderText = "Element";
            this.colElement.Name = "colElement";
            this.colElement.ReadOnly = true;
            // 
            // btnStyle
            // 
            this.btnStyle.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnStyle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStyle.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnStyle.FlatAppearance.BorderSize = 0;
            this.btnStyle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnStyle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStyle.ForeColor = System.Drawing.Color.White;
            this.btnStyle.Location = new System.Drawing.Point(570, 50);
            this.btnStyle.Name = "btnStyle";
            this.btnStyle.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnStyle.Size = new System.Drawing.Size(112, 26);
            this.btnStyle.TabIndex = 83;
            this.btnStyle.Text = "Style";
            this.btnStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStyle.UseVisualStyleBackColor = false;
            this.btnStyle.Click += new System.EventHandler(this.btnStyle_Click);
            // 
            // btnPos
            // 
            this.btnPos.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnPos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPos.FlatAppearance.BorderSize = 0;
            this.btnPos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnPos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPos.ForeColor = System.Drawing.Color.White;
            this.btnPos.Location = new System.Drawing.Point(452, 50);
            this.btnPos.Name = "btnPos";
            this.btnPos.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnPos.Size = new System.Drawing.Size(112, 26);
            this.btnPos.TabIndex = 82;
            this.btnPos.Text = "Position";
            this.btnPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPos.UseVisualStyleBackColor = false;
            this.btnPos.Click += new System.EventHandler(this.btnPos_Click);
            // 
            // cmbCSS
            // 
            this.cmbCSS.DropDownWidth = 256;
            this.cmbCSS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbCSS.FormattingEnabled = true;
            this.cmbCSS.ItemHeight = 17;
            this.cmbCSS.Location = new System.Drawing.Point(523, 180);
            this.cmbCSS.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cmbCSS.Name = "cmbCSS";
            this.cmbCSS.Size = new System.Drawing.Size(191, 25);
            this.cmbCSS.TabIndex = 87;
            this.cmbCSS.SelectedIndexChanged += new System.EventHandler(this.CmbCSS_SelectedIndexChanged);
            this.cmbCSS.TextChanged += new System.EventHandler(this.CmbCSS_TextChanged);
            // 
            // pHint
            // 
            this.pHint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pHint.Controls.Add(this.lblHint);
            this.pHint.Controls.Add(this.cmbValue);
            this.pHint.Location = new System.Drawing.Point(523, 427);
            this.pHint.Name = "pHint";
            this.pHint.Size = new System.Drawing.Size(197, 33);
            this.pHint.TabIndex = 89;
            // 
            // lblHint
            // 
            this.lblHint.AutoSize = true;
            this.lblHint.ForeColor = System.Drawing.Color.White;
            this.lblHint.Location = new System.Drawing.Point(3, 6);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(31, 17);
            this.lblHint.TabIndex = 90;
            this.lblHint.Text = "Hint";
            // 
            // cmbValue
            // 
            this.cmbValue.DropDownWidth = 256;
            this.cmbValue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbValue.FormattingEnabled = true;
            this.cmbValue.ItemHeight = 17;
            this.cmbValue.Location = new System.Drawing.Point(66, 3);
            this.cmbValue.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cmbValue.Name = "cmbValue";
            this.cmbValue.Size = new System.Drawing.Size(126, 25);
            this.cmbValue.TabIndex = 89;
            // 
            // lblElements
            // 
            this.lblElements.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblElements.ForeColor = System.Drawing.Color.White;
            this.lblElements.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblElements.Location = new System.Drawing.Point(320, 70);
            this.lblElements.Name = "lblElements";
            this.lblElements.Size = new System.Drawing.Size(112, 28);
            this.lblElements.TabIndex = 94;
            this.lblElements.Text = "Elements";
            this.lblElements.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Crimson;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Image = global::waterBoard7.Properties.Resources.Save_16x;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(520, 487);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnSave.Size = new System.Drawing.Size(200, 28);
            this.btnSave.TabIndex = 96;
            this.btnSave.Text = "Save && Apply";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblElementsImg
            // 
            this.lblElementsImg.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblElementsImg.ForeColor = System.Drawing.Color.White;
            this.lblElementsImg.Image = global::waterBoard7.Properties.Resources.XSDSchema_ElementIcon_16x16;
            this.lblElementsImg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblElementsImg.Location = new System.Drawing.Point(343, 41);
            this.lblElementsImg.Name = "lblElementsImg";
            this.lblElementsImg.Size = new System.Drawing.Size(26, 28);
            this.lblElementsImg.TabIndex = 95;
            this.lblElementsImg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFactory
            // 
            this.btnFactory.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnFactory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFactory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnFactory.FlatAppearance.BorderSize = 0;
            this.btnFactory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnFactory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFactory.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFactory.ForeColor = System.Drawing.Color.White;
            this.btnFactory.Image = global::waterBoard7.Properties.Resources.NewProperty_6860;
            this.btnFactory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFactory.Location = new System.Drawing.Point(314, 427);
            this.btnFactory.Name = "btnFactory";
            this.btnFactory.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnFactory.Size = new System.Drawing.Size(200, 28);
            this.btnFactory.TabIndex = 92;
            this.btnFactory.Text = "Factory Settings";
            this.btnFactory.UseVisualStyleBackColor = false;
            this.btnFactory.Click += new System.EventHandler(this.btnFactory_Click);
            // 
            // btnSelectColor
            // 
            this.btnSelectColor.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectColor.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectColor.FlatAppearance.BorderSize = 0;
            this.btnSelectColor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectColor.ForeColor = System.Drawing.Color.White;
            this.btnSelectColor.Image = global::waterBoard7.Properties.Resources.ColorDialog_16x;
            this.btnSelectColor.Location = new System.Drawing.Point(625, 259);
            this.btnSelectColor.Name = "btnSelectColor";
            this.btnSelectColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnSelectColor.Size = new System.Drawing.Size(26, 26);
            this.btnSelectColor.TabIndex = 91;
            this.btnSelectColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectColor.UseVisualStyleBackColor = false;
            this.btnSelectColor.Visible = false;
            this.btnSelectColor.Click += new System.EventHandler(this.btnSelectColor_Click);
            // 
            // btnSelectFont
            // 
            this.btnSelectFont.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectFont.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectFont.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectFont.FlatAppearance.BorderSize = 0;
            this.btnSelectFont.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSelectFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectFont.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectFont.ForeColor = System.Drawing.Color.White;
            this.btnSelectFont.Image = global::waterBoard7.Properties.Resources.FontDialogControl_16x;
            this.btnSelectFont.Location = new System.Drawing.Point(588, 259);
            this.btnSelectFont.Name = "btnSelectFont";
            this.btnSelectFont.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnSelectFont.Size = new System.Drawing.Size(26, 26);
            this.btnSelectFont.TabIndex = 90;
            this.btnSelectFont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectFont.UseVisualStyleBackColor = false;
            this.btnSelectFont.Visible = false;
            this.btnSelectFont.Click += new System.EventHandler(this.btnSelectFont_Click);
            // 
            // btnDisplay
            // 
            this.btnDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnDisplay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDisplay.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnDisplay.FlatAppearance.BorderSize = 0;
            this.btnDisplay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnDisplay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDisplay.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplay.ForeColor = System.Drawing.Color.White;
            this.btnDisplay.Image = global::waterBoard7.Properties.Resources.eye_block;
            this.btnDisplay.Location = new System.Drawing.Point(752, 50);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnDisplay.Size = new System.Drawing.Size(26, 26);
            this.btnDisplay.TabIndex = 86;
            this.btnDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDisplay.UseVisualStyleBackColor = false;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnDel.FlatAppearance.BorderSize = 0;
            this.btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDel.ForeColor = System.Drawing.Color.White;
            this.btnDel.Image = global::waterBoard7.Properties.Resources.deleteRow;
            this.btnDel.Location = new System.Drawing.Point(720, 50);
            this.btnDel.Name = "btnDel";
            this.btnDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnDel.Size = new System.Drawing.Size(26, 26);
            this.btnDel.TabIndex = 85;
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::waterBoard7.Properties.Resources.insertRow;
            this.btnAdd.Location = new System.Drawing.Point(688, 50);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnAdd.Size = new System.Drawing.Size(26, 26);
            this.btnAdd.TabIndex = 84;
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvType
            // 
            this.dgvType.BackgroundColor = System.Drawing.Color.Black;
            this.dgvType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colType,
            this.colHandle});
            this.dgvType.Location = new System.Drawing.Point(12, 50);
            this.dgvType.Name = "dgvType";
            this.dgvType.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvType.Size = new System.Drawing.Size(194, 303);
            this.dgvType.TabIndex = 97;
            this.dgvType.SelectionChanged += new System.EventHandler(this.dgvType_SelectionChanged);
            // 
            // colType
            // 
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            // 
            // colHandle
            // 
            this.colHandle.HeaderText = "Handle";
            this.colHandle.Name = "colHandle";
            this.colHandle.Visible = false;
            // 
            // frmSettingsDesignST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.Controls.Add(this.btnDisplay);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dgvType);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblElementsImg);
            this.Controls.Add(this.lblElements);
            this.Controls.Add(this.btnFactory);
            this.Controls.Add(this.btnSelectColor);
            this.Controls.Add(this.btnSelectFont);
            this.Controls.Add(this.pHint);
            this.Controls.Add(this.cmbCSS);
            this.Controls.Add(this.btnStyle);
            this.Controls.Add(this.btnPos);
            this.Controls.Add(this.pTitle);
            this.Controls.Add(this.dgvCSS);
            this.Controls.Add(this.dgvDOM);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSettingsDesignST";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSettingsDesignST_KeyDown);
            this.Resize += new System.EventHandler(this.frmSettingsDesignST_Resize);
            this.pTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDOM)).EndInit();
            this.pHint.ResumeLayout(false);
            this.pHint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvCSS;
        private System.Windows.Forms.DataGridView dgvDOM;
        private System.Windows.Forms.Button btnStyle;
        private System.Windows.Forms.Button btnPos;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colElement;
        private System.Windows.Forms.ComboBox cmbCSS;
        private System.Windows.Forms.Panel pHint;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.ComboBox cmbValue;
        private System.Windows.Forms.Button btnSelectFont;
        private System.Windows.Forms.Button btnSelectColor;
        private System.Windows.Forms.Button btnFactory;
        private System.Windows.Forms.Label lblElements;
        private System.Windows.Forms.Label lblElementsImg;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDesignSave;
        private System.Windows.Forms.DataGridView dgvType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHandle;
    }
}
