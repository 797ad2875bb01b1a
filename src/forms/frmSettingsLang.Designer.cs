namespace waterBoard7.forms
{
    partial class frmSettingsLang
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
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colENG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pBottom = new System.Windows.Forms.Panel();
            this.btnFactory = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnTab00 = new System.Windows.Forms.Button();
            this.btnTab01 = new System.Windows.Forms.Button();
            this.lbl01 = new System.Windows.Forms.Label();
            this.cmbLangs = new System.Windows.Forms.ComboBox();
            this.btnSaveLang = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pTitle.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colHandle,
            this.colENG,
            this.colText,
            this.colEdit});
            this.dgv.Location = new System.Drawing.Point(218, 89);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(491, 297);
            this.dgv.TabIndex = 101;
            // 
            // colHandle
            // 
            this.colHandle.HeaderText = "Handle";
            this.colHandle.Name = "colHandle";
            this.colHandle.Visible = false;
            this.colHandle.Width = 250;
            // 
            // colENG
            // 
            this.colENG.HeaderText = "English";
            this.colENG.Name = "colENG";
            // 
            // colText
            // 
            this.colText.HeaderText = "Text";
            this.colText.Name = "colText";
            // 
            // colEdit
            // 
            this.colEdit.HeaderText = "Edited";
            this.colEdit.Name = "colEdit";
            this.colEdit.Visible = false;
            // 
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Location = new System.Drawing.Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(543, 38);
            this.pTitle.TabIndex = 100;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(11, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(410, 37);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "Language";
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
            // pBottom
            // 
            this.pBottom.Controls.Add(this.btnFactory);
            this.pBottom.Controls.Add(this.btnSave);
            this.pBottom.Location = new System.Drawing.Point(118, 473);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(775, 50);
            this.pBottom.TabIndex = 102;
            // 
            // btnFactory
            // 
            this.btnFactory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnFactory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFactory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnFactory.FlatAppearance.BorderSize = 0;
            this.btnFactory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnFactory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFactory.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFactory.ForeColor = System.Drawing.Color.White;
            this.btnFactory.Image = global::waterBoard7.Properties.Resources.NewProperty_6860;
            this.btnFactory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFactory.Location = new System.Drawing.Point(131, 6);
            this.btnFactory.Name = "btnFactory";
            this.btnFactory.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnFactory.Size = new System.Drawing.Size(256, 32);
            this.btnFactory.TabIndex = 93;
            this.btnFactory.Text = "Factory Settings";
            this.btnFactory.UseVisualStyleBackColor = false;
            this.btnFactory.Click += new System.EventHandler(this.btnFactory_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(10, 6);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnSave.Size = new System.Drawing.Size(112, 32);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnTab00
            // 
            this.btnTab00.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab00.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab00.FlatAppearance.BorderSize = 0;
            this.btnTab00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab00.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab00.ForeColor = System.Drawing.Color.White;
            this.btnTab00.Image = global::waterBoard7.Properties.Resources.EN;
            this.btnTab00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab00.Location = new System.Drawing.Point(12, 49);
            this.btnTab00.Name = "btnTab00";
            this.btnTab00.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab00.Size = new System.Drawing.Size(112, 28);
            this.btnTab00.TabIndex = 104;
            this.btnTab00.Text = "     Language";
            this.btnTab00.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab00.UseVisualStyleBackColor = false;
            this.btnTab00.Click += new System.EventHandler(this.btnTab00_Click);
            // 
            // btnTab01
            // 
            this.btnTab01.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab01.FlatAppearance.BorderSize = 0;
            this.btnTab01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab01.ForeColor = System.Drawing.Color.White;
            this.btnTab01.Image = global::waterBoard7.Properties.Resources.EditTitleString_357;
            this.btnTab01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab01.Location = new System.Drawing.Point(12, 89);
            this.btnTab01.Name = "btnTab01";
            this.btnTab01.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab01.Size = new System.Drawing.Size(112, 28);
            this.btnTab01.TabIndex = 103;
            this.btnTab01.Text = "     Titles";
            this.btnTab01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab01.UseVisualStyleBackColor = false;
            this.btnTab01.Click += new System.EventHandler(this.btnTab01_Click);
            // 
            // lbl01
            // 
            this.lbl01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lbl01.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbl01.Location = new System.Drawing.Point(218, 49);
            this.lbl01.Name = "lbl01";
            this.lbl01.Size = new System.Drawing.Size(115, 25);
            this.lbl01.TabIndex = 178;
            this.lbl01.Text = "Select Language";
            this.lbl01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbLangs
            // 
            this.cmbLangs.BackColor = System.Drawing.SystemColors.Window;
            this.cmbLangs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLangs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbLangs.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbLangs.FormattingEnabled = true;
            this.cmbLangs.Location = new System.Drawing.Point(333, 49);
            this.cmbLangs.Name = "cmbLangs";
            this.cmbLangs.Size = new System.Drawing.Size(268, 25);
            this.cmbLangs.TabIndex = 179;
            // 
            // btnSaveLang
            // 
            this.btnSaveLang.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnSaveLang.BackgroundImage = global::waterBoard7.Properties.Resources.Save_16x;
            this.btnSaveLang.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSaveLang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveLang.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSaveLang.FlatAppearance.BorderSize = 0;
            this.btnSaveLang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveLang.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveLang.ForeColor = System.Drawing.Color.White;
            this.btnSaveLang.Location = new System.Drawing.Point(602, 49);
            this.btnSaveLang.Margin = new System.Windows.Forms.Padding(0);
            this.btnSaveLang.Name = "btnSaveLang";
            this.btnSaveLang.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnSaveLang.Size = new System.Drawing.Size(25, 25);
            this.btnSaveLang.TabIndex = 180;
            this.btnSaveLang.UseVisualStyleBackColor = false;
            this.btnSaveLang.Click += new System.EventHandler(this.btnSaveLang_Click);
            // 
            // frmSettingsLang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.Controls.Add(this.btnSaveLang);
            this.Controls.Add(this.cmbLangs);
            this.Controls.Add(this.lbl01);
            this.Controls.Add(this.btnTab00);
            this.Controls.Add(this.btnTab01);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pTitle);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettingsLang";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Language";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSettingsLang_KeyDown);
            this.Resize += new System.EventHandler(this.Form_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pTitle.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnTab00;
        private System.Windows.Forms.Button btnTab01;
        private System.Windows.Forms.Label lbl01;
        private System.Windows.Forms.ComboBox cmbLangs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHandle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colENG;
        private System.Windows.Forms.DataGridViewTextBoxColumn colText;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEdit;
        private System.Windows.Forms.Button btnSaveLang;
        private System.Windows.Forms.Button btnFactory;
    }
}
