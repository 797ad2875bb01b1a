using System.Windows.Forms;
using System.Drawing;
namespace waterBoard7.forms
{
    partial class frmInfoShowPic : Form
    {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timerPlayPosition = new System.Windows.Forms.Timer(this.components);
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThumbnail = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPlay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimePosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pPlaylists = new System.Windows.Forms.Panel();
            this.pLine = new System.Windows.Forms.Panel();
            this.btnPlaylist02 = new System.Windows.Forms.Button();
            this.btnPlaylist01 = new System.Windows.Forms.Button();
            this.btnPlaylist00 = new System.Windows.Forms.Button();
            this.pBottom = new System.Windows.Forms.Panel();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnCombo = new System.Windows.Forms.Button();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.btnStartPlaylist = new System.Windows.Forms.Button();
            this.btnPlay = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.pPlaylists.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerPlayPosition
            // 
            this.timerPlayPosition.Tick += new System.EventHandler(this.timerPlayPosition_Tick);
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPath,
            this.colNum,
            this.colName,
            this.colThumbnail,
            this.colPlay,
            this.colTimePosition,
            this.C6,
            this.C7});
            this.dgv.Location = new System.Drawing.Point(91, 162);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidth = 51;
            this.dgv.Size = new System.Drawing.Size(513, 242);
            this.dgv.TabIndex = 19;
            this.dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPlaylist_CellMouseDown);
            // 
            // colPath
            // 
            this.colPath.HeaderText = "Path";
            this.colPath.MinimumWidth = 6;
            this.colPath.Name = "colPath";
            this.colPath.Visible = false;
            this.colPath.Width = 125;
            // 
            // colNum
            // 
            this.colNum.HeaderText = "#";
            this.colNum.Name = "colNum";
            // 
            // colName
            // 
            this.colName.HeaderText = "Player Name";
            this.colName.MinimumWidth = 6;
            this.colName.Name = "colName";
            this.colName.Width = 125;
            // 
            // colThumbnail
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.colThumbnail.DefaultCellStyle = dataGridViewCellStyle1;
            this.colThumbnail.HeaderText = "Preview";
            this.colThumbnail.MinimumWidth = 6;
            this.colThumbnail.Name = "colThumbnail";
            this.colThumbnail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colThumbnail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThumbnail.Width = 125;
            // 
            // colPlay
            // 
            this.colPlay.HeaderText = "Play";
            this.colPlay.MinimumWidth = 6;
            this.colPlay.Name = "colPlay";
            this.colPlay.Width = 125;
            // 
            // colTimePosition
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTimePosition.DefaultCellStyle = dataGridViewCellStyle3;
            this.colTimePosition.HeaderText = "Time Position";
            this.colTimePosition.MinimumWidth = 6;
            this.colTimePosition.Name = "colTimePosition";
            this.colTimePosition.Width = 125;
            // 
            // C6
            // 
            this.C6.HeaderText = "COL 6";
            this.C6.MinimumWidth = 6;
            this.C6.Name = "C6";
            this.C6.Visible = false;
            this.C6.Width = 125;
            // 
            // C7
            // 
            this.C7.HeaderText = "COL 7";
            this.C7.MinimumWidth = 6;
            this.C7.Name = "C7";
            this.C7.Visible = false;
            this.C7.Width = 125;
            // 
            // pPlaylists
            // 
            this.pPlaylists.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.pPlaylists.Controls.Add(this.pLine);
            this.pPlaylists.Controls.Add(this.btnPlaylist02);
            this.pPlaylists.Controls.Add(this.btnPlaylist01);
            this.pPlaylists.Controls.Add(this.btnPlaylist00);
            this.pPlaylists.Location = new System.Drawing.Point(0, 0);
            this.pPlaylists.Name = "pPlaylists";
            this.pPlaylists.Size = new System.Drawing.Size(754, 44);
            this.pPlaylists.TabIndex = 17;
            // 
            // pLine
            // 
            this.pLine.BackColor = System.Drawing.Color.RoyalBlue;
            this.pLine.Location = new System.Drawing.Point(0, 38);
            this.pLine.Name = "pLine";
            this.pLine.Size = new System.Drawing.Size(620, 6);
            this.pLine.TabIndex = 91;
            // 
            // btnPlaylist02
            // 
            this.btnPlaylist02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPlaylist02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist02.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnPlaylist02.FlatAppearance.BorderSize = 0;
            this.btnPlaylist02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist02.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaylist02.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist02.Location = new System.Drawing.Point(366, 6);
            this.btnPlaylist02.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPlaylist02.Name = "btnPlaylist02";
            this.btnPlaylist02.Size = new System.Drawing.Size(160, 32);
            this.btnPlaylist02.TabIndex = 15;
            this.btnPlaylist02.Text = "Trainer";
            this.btnPlaylist02.UseVisualStyleBackColor = false;
            this.btnPlaylist02.Click += new System.EventHandler(this.PlayListSelect);
            // 
            // btnPlaylist01
            // 
            this.btnPlaylist01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPlaylist01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist01.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnPlaylist01.FlatAppearance.BorderSize = 0;
            this.btnPlaylist01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist01.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaylist01.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist01.Location = new System.Drawing.Point(186, 6);
            this.btnPlaylist01.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPlaylist01.Name = "btnPlaylist01";
            this.btnPlaylist01.Size = new System.Drawing.Size(160, 32);
            this.btnPlaylist01.TabIndex = 14;
            this.btnPlaylist01.Text = "Substituties";
            this.btnPlaylist01.UseVisualStyleBackColor = false;
            this.btnPlaylist01.Click += new System.EventHandler(this.PlayListSelect);
            // 
            // btnPlaylist00
            // 
            this.btnPlaylist00.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnPlaylist00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlaylist00.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.btnPlaylist00.FlatAppearance.BorderSize = 0;
            this.btnPlaylist00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlaylist00.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlaylist00.ForeColor = System.Drawing.Color.White;
            this.btnPlaylist00.Location = new System.Drawing.Point(6, 6);
            this.btnPlaylist00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnPlaylist00.Name = "btnPlaylist00";
            this.btnPlaylist00.Size = new System.Drawing.Size(160, 32);
            this.btnPlaylist00.TabIndex = 13;
            this.btnPlaylist00.Text = "Starting XI";
            this.btnPlaylist00.UseVisualStyleBackColor = false;
            this.btnPlaylist00.Click += new System.EventHandler(this.PlayListSelect);
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.btnReturn);
            this.pBottom.Controls.Add(this.btnCombo);
            this.pBottom.Controls.Add(this.cmbMode);
            this.pBottom.Controls.Add(this.btnStartPlaylist);
            this.pBottom.Location = new System.Drawing.Point(79, 460);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(775, 50);
            this.pBottom.TabIndex = 18;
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
            this.btnReturn.Location = new System.Drawing.Point(162, 6);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnReturn.Size = new System.Drawing.Size(32, 32);
            this.btnReturn.TabIndex = 23;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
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
            this.btnCombo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnCombo.Name = "btnCombo";
            this.btnCombo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnCombo.Size = new System.Drawing.Size(130, 32);
            this.btnCombo.TabIndex = 22;
            this.btnCombo.Text = "Stretch";
            this.btnCombo.UseVisualStyleBackColor = false;
            this.btnCombo.Click += new System.EventHandler(this.btnCombo_Click);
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
            this.btnStartPlaylist.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnStartPlaylist.Name = "btnStartPlaylist";
            this.btnStartPlaylist.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnStartPlaylist.Size = new System.Drawing.Size(144, 32);
            this.btnStartPlaylist.TabIndex = 13;
            this.btnStartPlaylist.Text = "Start Playlist";
            this.btnStartPlaylist.UseVisualStyleBackColor = false;
            this.btnStartPlaylist.Click += new System.EventHandler(this.btnStartPlaylist_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.BackColor = System.Drawing.Color.Aqua;
            this.btnPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlay.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlay.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlay.ForeColor = System.Drawing.Color.Navy;
            this.btnPlay.Location = new System.Drawing.Point(648, 271);
            this.btnPlay.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnPlay.Size = new System.Drawing.Size(120, 26);
            this.btnPlay.TabIndex = 20;
            this.btnPlay.Text = "PLAY";
            this.btnPlay.UseVisualStyleBackColor = false;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // frmInfoShowPic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.pPlaylists);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.btnPlay);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfoShowPic";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Show Pictures";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInfoShowPic_KeyDown);
            this.Resize += new System.EventHandler(this.frmInfoShowPic_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.pPlaylists.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private int iPlayedRow = 0;
        private string sTeam;
        private string sPlayText;
        private string sStopText;
        private string sPlaylistStartText;
        private string sPlaylistFinishText;
        private ToolTip toolTip;

        private System.Windows.Forms.Timer timerPlayPosition;
        private DataGridView dgv;
        private Panel pPlaylists;
        private Button btnPlaylist02;
        private Button btnPlaylist01;
        private Button btnPlaylist00;
        private Panel pBottom;
        private ComboBox cmbMode;
        private Button btnStartPlaylist;
        private Button btnPlay;
        private Button btnCombo;
        private Button btnReturn;
        private DataGridViewTextBoxColumn colPath;
        private DataGridViewTextBoxColumn colNum;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewImageColumn colThumbnail;
        private DataGridViewTextBoxColumn colPlay;
        private DataGridViewTextBoxColumn colTimePosition;
        private DataGridViewTextBoxColumn C6;
        private DataGridViewTextBoxColumn C7;
        private Panel pLine;
    }
}
