using System.Drawing;
using System.Windows.Forms;

namespace waterBoard7.forms
{
    partial class frmInfoPlayers
    {
        private System.ComponentModel.IContainer components = null;

        private Panel pTitle;
        private Label lblTitle;
        private Button btnClose;
        private DataGridView dgv;
        private Panel pBottom;
        private Button btnDelete;
        private Button btnInsert;
        private Button btnSave;
        private Button btnClear;
        private Button btnSave2Team;
        private Button btnSelectImg;
        private Panel pPreview;
        private PictureBox picMove;
        private DataGridViewTextBoxColumn colNumber;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colImgEvents;
        private DataGridViewTextBoxColumn colImgBanner;
        private DataGridViewTextBoxColumn colPath01;
        private DataGridViewTextBoxColumn colPath02;
        private Button btnFindFileLocation;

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
            this.pTitle = new Panel();
            this.lblTitle = new Label();
            this.btnClose = new Button();
            this.dgv = new DataGridView();
            this.colNumber = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colImgEvents = new DataGridViewTextBoxColumn();
            this.colImgBanner = new DataGridViewTextBoxColumn();
            this.colPath01 = new DataGridViewTextBoxColumn();
            this.colPath02 = new DataGridViewTextBoxColumn();
            this.pBottom = new Panel();
            this.btnClear = new Button();
            this.btnSave2Team = new Button();
            this.btnDelete = new Button();
            this.btnInsert = new Button();
            this.btnSave = new Button();
            this.btnSelectImg = new Button();
            this.pPreview = new Panel();
            this.btnFindFileLocation = new Button();
            this.picMove = new PictureBox();
            this.pTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMove)).BeginInit();
            this.SuspendLayout();
            // 
            // pTitle
            // 
            this.pTitle.BackColor = Color.Gainsboro;
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Location = new Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new Size(543, 38);
            this.pTitle.TabIndex = 82;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.Gainsboro;
            this.lblTitle.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = Color.Black;
            this.lblTitle.Location = new Point(12, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(410, 37);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "[St]andart Board Design - [Game]";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Gainsboro;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = Color.Gainsboro;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Image = global::waterBoard7.Properties.Resources.Error18;
            this.btnClose.Location = new Point(452, 1);
            this.btnClose.Margin = new Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(37, 37);
            this.btnClose.TabIndex = 16;
            this.btnClose.TextAlign = ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colNumber,
            this.colName,
            this.colImgEvents,
            this.colImgBanner,
            this.colPath01,
            this.colPath02});
            this.dgv.Location = new Point(0, 45);
            this.dgv.Name = "dgv";
            this.dgv.Size = new Size(574, 297);
            this.dgv.TabIndex = 83;
            this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgvPlayers_CellClick);
            this.dgv.CellValueChanged += new DataGridViewCellEventHandler(this.dgvPlayers_CellValueChanged);
            this.dgv.Scroll += new ScrollEventHandler(this.dgvPlayers_Scroll);
            this.dgv.SelectionChanged += new System.EventHandler(this.dgvPlayers_SelectionChanged);
            this.dgv.DragDrop += new DragEventHandler(this.dgvPlayers_DragDrop);
            this.dgv.DragOver += new DragEventHandler(this.dgvPlayers_DragOver);
            this.dgv.MouseDown += new MouseEventHandler(this.dgvPlayers_MouseDown);
            this.dgv.MouseMove += new MouseEventHandler(this.dgvPlayers_MouseMove);
            this.dgv.MouseUp += new MouseEventHandler(this.dgvPlayers_MouseUp);
            // 
            // colNumber
            // 
            this.colNumber.HeaderText = "Num";
            this.colNumber.Name = "colNumber";
            // 
            // colName
            // 
            this.colName.HeaderText = "Player Name";
            this.colName.Name = "colName";
            // 
            // colImgEvents
            // 
            this.colImgEvents.HeaderText = "Events Image";
            this.colImgEvents.Name = "colImgEvents";
            // 
            // colImgBanner
            // 
            this.colImgBanner.HeaderText = "Banner Image";
            this.colImgBanner.Name = "colImgBanner";
            // 
            // colPath01
            // 
            this.colPath01.HeaderText = "Image01";
            this.colPath01.Name = "colPath01";
            this.colPath01.Visible = false;
            // 
            // colPath02
            // 
            this.colPath02.HeaderText = "Image02";
            this.colPath02.Name = "colPath02";
            this.colPath02.Visible = false;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.btnClear);
            this.pBottom.Controls.Add(this.btnSave2Team);
            this.pBottom.Controls.Add(this.btnDelete);
            this.pBottom.Controls.Add(this.btnInsert);
            this.pBottom.Controls.Add(this.btnSave);
            this.pBottom.Location = new Point(0, 348);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new Size(775, 50);
            this.pBottom.TabIndex = 84;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnClear.BackgroundImage = global::waterBoard7.Properties.Resources.CleanData_16x;
            this.btnClear.BackgroundImageLayout = ImageLayout.Center;
            this.btnClear.Cursor = Cursors.Hand;
            this.btnClear.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = Color.White;
            this.btnClear.Location = new Point(594, 6);
            this.btnClear.Margin = new Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Padding = new Padding(0, 0, 0, 1);
            this.btnClear.Size = new Size(32, 32);
            this.btnClear.TabIndex = 17;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave2Team
            // 
            this.btnSave2Team.BackColor = Color.Navy;
            this.btnSave2Team.Cursor = Cursors.Hand;
            this.btnSave2Team.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSave2Team.FlatAppearance.BorderSize = 0;
            this.btnSave2Team.FlatStyle = FlatStyle.Flat;
            this.btnSave2Team.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave2Team.ForeColor = Color.Yellow;
            this.btnSave2Team.Location = new Point(420, 6);
            this.btnSave2Team.Margin = new Padding(0);
            this.btnSave2Team.Name = "btnSave2Team";
            this.btnSave2Team.Padding = new Padding(0, 0, 0, 1);
            this.btnSave2Team.Size = new Size(166, 32);
            this.btnSave2Team.TabIndex = 16;
            this.btnSave2Team.Text = "Save to Teams";
            this.btnSave2Team.UseVisualStyleBackColor = false;
            this.btnSave2Team.Click += new System.EventHandler(this.btnSave2Team_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnDelete.Cursor = Cursors.Hand;
            this.btnDelete.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = Color.LightSalmon;
            this.btnDelete.Location = new Point(274, 6);
            this.btnDelete.Margin = new Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new Padding(0, 0, 0, 1);
            this.btnDelete.Size = new Size(140, 32);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "Delete Player";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.BackColor = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnInsert.Cursor = Cursors.Hand;
            this.btnInsert.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnInsert.FlatAppearance.BorderSize = 0;
            this.btnInsert.FlatStyle = FlatStyle.Flat;
            this.btnInsert.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnInsert.ForeColor = Color.LawnGreen;
            this.btnInsert.Location = new Point(128, 6);
            this.btnInsert.Margin = new Padding(0);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Padding = new Padding(0, 0, 0, 1);
            this.btnInsert.Size = new Size(140, 32);
            this.btnInsert.TabIndex = 14;
            this.btnInsert.Text = "Insert Player";
            this.btnInsert.UseVisualStyleBackColor = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = Color.DimGray;
            this.btnSave.Location = new Point(10, 6);
            this.btnSave.Margin = new Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new Padding(0, 0, 0, 1);
            this.btnSave.Size = new Size(112, 32);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSelectImg
            // 
            this.btnSelectImg.BackColor = Color.RoyalBlue;
            this.btnSelectImg.Cursor = Cursors.Hand;
            this.btnSelectImg.FlatAppearance.BorderColor = Color.RoyalBlue;
            this.btnSelectImg.FlatAppearance.BorderSize = 0;
            this.btnSelectImg.FlatAppearance.MouseOverBackColor = Color.RoyalBlue;
            this.btnSelectImg.FlatStyle = FlatStyle.Flat;
            this.btnSelectImg.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectImg.ForeColor = Color.White;
            this.btnSelectImg.Image = global::waterBoard7.Properties.Resources.PhotoCollection_16x;
            this.btnSelectImg.Location = new Point(453, 281);
            this.btnSelectImg.Name = "btnSelectImg";
            this.btnSelectImg.Padding = new Padding(0, 0, 0, 2);
            this.btnSelectImg.Size = new Size(26, 29);
            this.btnSelectImg.TabIndex = 91;
            this.btnSelectImg.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSelectImg.UseVisualStyleBackColor = false;
            this.btnSelectImg.Visible = false;
            this.btnSelectImg.Click += new System.EventHandler(this.btnSelectImg_Click);
            // 
            // pPreview
            // 
            this.pPreview.BackColor = Color.Fuchsia;
            this.pPreview.BackgroundImageLayout = ImageLayout.Zoom;
            this.pPreview.BorderStyle = BorderStyle.FixedSingle;
            this.pPreview.Controls.Add(this.btnFindFileLocation);
            this.pPreview.Location = new Point(44, 107);
            this.pPreview.Name = "pPreview";
            this.pPreview.Size = new Size(180, 100);
            this.pPreview.TabIndex = 92;
            // 
            // btnFindFileLocation
            // 
            this.btnFindFileLocation.BackColor = Color.Fuchsia;
            this.btnFindFileLocation.BackgroundImage = global::waterBoard7.Properties.Resources.SearchFolderClosed;
            this.btnFindFileLocation.BackgroundImageLayout = ImageLayout.Center;
            this.btnFindFileLocation.Cursor = Cursors.Hand;
            this.btnFindFileLocation.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnFindFileLocation.FlatAppearance.BorderSize = 0;
            this.btnFindFileLocation.FlatStyle = FlatStyle.Flat;
            this.btnFindFileLocation.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnFindFileLocation.ForeColor = Color.White;
            this.btnFindFileLocation.Location = new Point(157, 78);
            this.btnFindFileLocation.Margin = new Padding(0);
            this.btnFindFileLocation.Name = "btnFindFileLocation";
            this.btnFindFileLocation.Padding = new Padding(0, 0, 0, 1);
            this.btnFindFileLocation.Size = new Size(18, 18);
            this.btnFindFileLocation.TabIndex = 18;
            this.btnFindFileLocation.UseVisualStyleBackColor = false;
            this.btnFindFileLocation.Click += new System.EventHandler(this.btnFindFileLocation_Click);
            // 
            // picMove
            // 
            this.picMove.BackColor = Color.Aqua;
            this.picMove.BorderStyle = BorderStyle.FixedSingle;
            this.picMove.Location = new Point(0, 172);
            this.picMove.Name = "picMove";
            this.picMove.Size = new Size(208, 3);
            this.picMove.TabIndex = 93;
            this.picMove.TabStop = false;
            this.picMove.Visible = false;
            // 
            // frmInfoPlayers
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new Size(933, 588);
            this.Controls.Add(this.pPreview);
            this.Controls.Add(this.picMove);
            this.Controls.Add(this.btnSelectImg);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pTitle);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfoPlayers";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Player List";
            this.KeyDown += new KeyEventHandler(this.frmInfoPlayers_KeyDown);
            this.Resize += new System.EventHandler(this.frmInfoPlayers_Resize);
            this.pTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMove)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
