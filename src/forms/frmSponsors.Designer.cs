using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace waterBoard7.forms
{
    partial class frmSponsors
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
            pTitle = new Panel();
            lblTitle = new Label();
            btnClose = new Button();
            pBottom = new Panel();
            btnSetDefault = new Button();
            btnClear = new Button();
            btnDelete = new Button();
            btnInsert = new Button();
            dgv = new DataGridView();
            colDefault = new DataGridViewCheckBoxColumn();
            colFile = new DataGridViewTextBoxColumn();
            colThumbnail = new DataGridViewImageColumn();
            colPath = new DataGridViewTextBoxColumn();
            pTitle.SuspendLayout();
            pBottom.SuspendLayout();
            ((ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            //
            // pTitle
            //
            pTitle.BackColor = Color.Gainsboro;
            pTitle.Controls.Add(lblTitle);
            pTitle.Controls.Add(btnClose);
            pTitle.Location = new Point(0, 0);
            pTitle.Name = "pTitle";
            pTitle.Size = new Size(543, 38);
            pTitle.TabIndex = 83;
            //
            // lblTitle
            //
            lblTitle.BackColor = Color.Gainsboro;
            lblTitle.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.Black;
            lblTitle.Location = new Point(12, 1);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(410, 37);
            lblTitle.TabIndex = 17;
            lblTitle.Text = "Sponsors";
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            //
            // btnClose
            //
            btnClose.BackColor = Color.Gainsboro;
            btnClose.Cursor = Cursors.Hand;
            btnClose.FlatAppearance.BorderColor = Color.Gainsboro;
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnClose.ForeColor = Color.White;
            btnClose.Image = Properties.Resources.Error18;
            btnClose.Location = new Point(452, 1);
            btnClose.Margin = new Padding(4);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(37, 37);
            btnClose.TabIndex = 16;
            btnClose.TextAlign = ContentAlignment.MiddleLeft;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            //
            // pBottom
            //
            pBottom.Controls.Add(btnSetDefault);
            pBottom.Controls.Add(btnClear);
            pBottom.Controls.Add(btnDelete);
            pBottom.Controls.Add(btnInsert);
            pBottom.Location = new Point(79, 421);
            pBottom.Name = "pBottom";
            pBottom.Size = new Size(775, 50);
            pBottom.TabIndex = 86;
            //
            // btnSetDefault
            //
            btnSetDefault.BackColor = Color.FromArgb(55, 55, 55);
            btnSetDefault.BackgroundImage = Properties.Resources.checkbox_16xMD;
            btnSetDefault.BackgroundImageLayout = ImageLayout.Center;
            btnSetDefault.Cursor = Cursors.Hand;
            btnSetDefault.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnSetDefault.FlatAppearance.BorderSize = 0;
            btnSetDefault.FlatStyle = FlatStyle.Flat;
            btnSetDefault.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSetDefault.ForeColor = Color.White;
            btnSetDefault.Location = new Point(302, 6);
            btnSetDefault.Margin = new Padding(0);
            btnSetDefault.Name = "btnSetDefault";
            btnSetDefault.Padding = new Padding(0, 0, 0, 1);
            btnSetDefault.Size = new Size(32, 32);
            btnSetDefault.TabIndex = 18;
            btnSetDefault.UseVisualStyleBackColor = false;
            btnSetDefault.Click += btnSetDefault_Click;
            //
            // btnClear
            //
            btnClear.BackColor = Color.Maroon;
            btnClear.BackgroundImage = Properties.Resources.CleanData_16x;
            btnClear.BackgroundImageLayout = ImageLayout.Center;
            btnClear.Cursor = Cursors.Hand;
            btnClear.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnClear.FlatAppearance.BorderSize = 0;
            btnClear.FlatStyle = FlatStyle.Flat;
            btnClear.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnClear.ForeColor = Color.White;
            btnClear.Location = new Point(340, 6);
            btnClear.Margin = new Padding(0);
            btnClear.Name = "btnClear";
            btnClear.Padding = new Padding(0, 0, 0, 1);
            btnClear.Size = new Size(32, 32);
            btnClear.TabIndex = 17;
            btnClear.UseVisualStyleBackColor = false;
            btnClear.Click += btnClear_Click;
            //
            // btnDelete
            //
            btnDelete.BackColor = Color.FromArgb(55, 55, 55);
            btnDelete.Cursor = Cursors.Hand;
            btnDelete.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnDelete.FlatAppearance.BorderSize = 0;
            btnDelete.FlatStyle = FlatStyle.Flat;
            btnDelete.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDelete.ForeColor = Color.LightSalmon;
            btnDelete.Location = new Point(156, 6);
            btnDelete.Margin = new Padding(0);
            btnDelete.Name = "btnDelete";
            btnDelete.Padding = new Padding(0, 0, 0, 1);
            btnDelete.Size = new Size(140, 32);
            btnDelete.TabIndex = 15;
            btnDelete.Text = "Delete Row";
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Click += btnDelete_Click;
            //
            // btnInsert
            //
            btnInsert.BackColor = Color.FromArgb(55, 55, 55);
            btnInsert.Cursor = Cursors.Hand;
            btnInsert.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnInsert.FlatAppearance.BorderSize = 0;
            btnInsert.FlatStyle = FlatStyle.Flat;
            btnInsert.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnInsert.ForeColor = Color.LawnGreen;
            btnInsert.Location = new Point(10, 6);
            btnInsert.Margin = new Padding(0);
            btnInsert.Name = "btnInsert";
            btnInsert.Padding = new Padding(0, 0, 0, 1);
            btnInsert.Size = new Size(140, 32);
            btnInsert.TabIndex = 14;
            btnInsert.Text = "Insert Row";
            btnInsert.UseVisualStyleBackColor = false;
            btnInsert.Click += btnInsert_Click;
            //
            // dgv
            //
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colDefault, colFile, colThumbnail, colPath });
            dgv.Location = new Point(79, 118);
            dgv.Name = "dgv";
            dgv.Size = new Size(574, 297);
            dgv.TabIndex = 85;
            //
            // colDefault
            //
            colDefault.HeaderText = "#";
            colDefault.Name = "colDefault";
            colDefault.Resizable = DataGridViewTriState.True;
            colDefault.SortMode = DataGridViewColumnSortMode.Automatic;
            //
            // colFile
            //
            colFile.HeaderText = "File";
            colFile.Name = "colFile";
            //
            // colThumbnail
            //
            colThumbnail.HeaderText = "Thumbnail";
            colThumbnail.Name = "colThumbnail";
            colThumbnail.Resizable = DataGridViewTriState.True;
            colThumbnail.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // colPath
            //
            colPath.HeaderText = "Path";
            colPath.Name = "colPath";
            colPath.Visible = false;
            //
            // frmSponsors
            //
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(37, 37, 37);
            ClientSize = new Size(933, 588);
            Controls.Add(pBottom);
            Controls.Add(dgv);
            Controls.Add(pTitle);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Margin = new Padding(4);
            Name = "frmSponsors";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Sponsors";
            KeyDown += frmSponsors_KeyDown;
            Resize += frmSponsors_Resize;
            pTitle.ResumeLayout(false);
            pBottom.ResumeLayout(false);
            ((ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private Panel pTitle;
        private Label lblTitle;
        private Button btnClose;
        private Panel pBottom;
        private Button btnClear;
        private Button btnDelete;
        private Button btnInsert;
        private DataGridView dgv;
        private DataGridViewCheckBoxColumn colDefault;
        private DataGridViewTextBoxColumn colFile;
        private DataGridViewImageColumn colThumbnail;
        private DataGridViewTextBoxColumn colPath;
        private Button btnSetDefault;
    }
}
