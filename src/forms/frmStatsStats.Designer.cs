namespace waterBoard7.forms
{
    partial class frmStatsStats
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
            this.pBottom = new System.Windows.Forms.Panel();
            this.btnShow = new System.Windows.Forms.Button();
            this.btn02 = new System.Windows.Forms.Button();
            this.btn03 = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.colHome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStats = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGuest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // pBottom
            // 
            this.pBottom.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.pBottom.Controls.Add(this.btnSave);
            this.pBottom.Controls.Add(this.btn03);
            this.pBottom.Controls.Add(this.btn02);
            this.pBottom.Controls.Add(this.btnShow);
            this.pBottom.ForeColor = System.Drawing.Color.White;
            this.pBottom.Location = new System.Drawing.Point(1, 537);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(931, 50);
            this.pBottom.TabIndex = 10;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.Aqua;
            this.btnShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnShow.FlatAppearance.BorderSize = 0;
            this.btnShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShow.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnShow.ForeColor = System.Drawing.Color.Navy;
            this.btnShow.Location = new System.Drawing.Point(11, 6);
            this.btnShow.Margin = new System.Windows.Forms.Padding(0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnShow.Size = new System.Drawing.Size(119, 32);
            this.btnShow.TabIndex = 11;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btn02
            // 
            this.btn02.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.btn02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btn02.FlatAppearance.BorderSize = 0;
            this.btn02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn02.ForeColor = System.Drawing.Color.LawnGreen;
            this.btn02.Location = new System.Drawing.Point(136, 6);
            this.btn02.Margin = new System.Windows.Forms.Padding(0);
            this.btn02.Name = "btn02";
            this.btn02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btn02.Size = new System.Drawing.Size(119, 32);
            this.btn02.TabIndex = 12;
            this.btn02.Text = "Insert Row";
            this.btn02.UseVisualStyleBackColor = false;
            this.btn02.Click += new System.EventHandler(this.RowBtn_Click);
            // 
            // btn03
            // 
            this.btn03.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.btn03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btn03.FlatAppearance.BorderSize = 0;
            this.btn03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn03.ForeColor = System.Drawing.Color.LightSalmon;
            this.btn03.Location = new System.Drawing.Point(261, 6);
            this.btn03.Margin = new System.Windows.Forms.Padding(0);
            this.btn03.Name = "btn03";
            this.btn03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btn03.Size = new System.Drawing.Size(119, 32);
            this.btn03.TabIndex = 13;
            this.btn03.Text = "Delete Row";
            this.btn03.UseVisualStyleBackColor = false;
            this.btn03.Click += new System.EventHandler(this.RowBtn_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Lime;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.Navy;
            this.btnSave.Location = new System.Drawing.Point(386, 6);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnSave.Size = new System.Drawing.Size(119, 32);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgv
            // 
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colHome, this.colStats, this.colGuest });
            this.dgv.Location = new System.Drawing.Point(6, 6);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidth = 51;
            this.dgv.Size = new System.Drawing.Size(921, 487);
            this.dgv.TabIndex = 5;
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            // 
            // colHome
            // 
            this.colHome.HeaderText = "Home";
            this.colHome.MinimumWidth = 6;
            this.colHome.Name = "colHome";
            // 
            // colStats
            // 
            this.colStats.HeaderText = "Stats";
            this.colStats.MinimumWidth = 6;
            this.colStats.Name = "colStats";
            // 
            // colGuest
            // 
            this.colGuest.HeaderText = "Guest";
            this.colGuest.MinimumWidth = 6;
            this.colGuest.Name = "colGuest";
            // 
            // frmStatsStats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.ControlBox = false;
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.dgv);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatsStats";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Stats";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStatsStats_KeyDown);
            this.Resize += new System.EventHandler(this.frmStatsStats_Resize);
            this.pBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btn02;
        private System.Windows.Forms.Button btn03;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStats;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGuest;
    }
}
