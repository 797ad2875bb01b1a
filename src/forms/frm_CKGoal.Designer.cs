namespace waterBoard7.forms
{
    partial class frm_CKGoal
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
            this.timerInput = new System.Windows.Forms.Timer(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.pTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmbPlayers = new System.Windows.Forms.ComboBox();
            this.btnAdd2Events = new System.Windows.Forms.Button();
            this.lblGuest = new System.Windows.Forms.Label();
            this.lblHome = new System.Windows.Forms.Label();
            this.lblInput = new System.Windows.Forms.Label();
            this.lblGoalType = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnEraseMin = new System.Windows.Forms.Button();
            this.btnC01 = new System.Windows.Forms.Button();
            this.btnC02 = new System.Windows.Forms.Button();
            this.btnC03 = new System.Windows.Forms.Button();
            this.tbMin = new System.Windows.Forms.TextBox();
            this.picLogoGuest = new System.Windows.Forms.PictureBox();
            this.pCenterForm = new System.Windows.Forms.Panel();
            this.btnHide = new System.Windows.Forms.Button();
            this.picLogoHome = new System.Windows.Forms.PictureBox();
            this.lblC02 = new System.Windows.Forms.Label();
            this.lblC01 = new System.Windows.Forms.Label();
            this.pTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGuest)).BeginInit();
            this.pCenterForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoHome)).BeginInit();
            this.SuspendLayout();
            // 
            // timerInput
            // 
            this.timerInput.Interval = 1000;
            this.timerInput.Tick += new System.EventHandler(this.timerInput_Tick);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.DeepPink;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = global::waterBoard7.Properties.Resources.Error18;
            this.btnClose.Location = new System.Drawing.Point(396, 1);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(37, 37);
            this.btnClose.TabIndex = 16;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.DeepPink;
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Location = new System.Drawing.Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(543, 38);
            this.pTitle.TabIndex = 90;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.DeepPink;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(12, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(410, 37);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "Goal";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPlayers
            // 
            this.cmbPlayers.FormattingEnabled = true;
            this.cmbPlayers.Location = new System.Drawing.Point(136, 133);
            this.cmbPlayers.Name = "cmbPlayers";
            this.cmbPlayers.Size = new System.Drawing.Size(348, 25);
            this.cmbPlayers.TabIndex = 83;
            this.cmbPlayers.SelectedIndexChanged += new System.EventHandler(this.cmbPlayers_SelectedIndexChanged);
            this.cmbPlayers.TextChanged += new System.EventHandler(this.cmbPlayers_TextChanged);
            // 
            // btnAdd2Events
            // 
            this.btnAdd2Events.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd2Events.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnAdd2Events.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd2Events.Image = global::waterBoard7.Properties.Resources.EventAdded_16x;
            this.btnAdd2Events.Location = new System.Drawing.Point(84, 198);
            this.btnAdd2Events.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd2Events.Name = "btnAdd2Events";
            this.btnAdd2Events.Size = new System.Drawing.Size(32, 32);
            this.btnAdd2Events.TabIndex = 124;
            this.btnAdd2Events.UseVisualStyleBackColor = true;
            this.btnAdd2Events.Click += new System.EventHandler(this.btnAdd2Events_Click);
            // 
            // lblGuest
            // 
            this.lblGuest.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblGuest.ForeColor = System.Drawing.Color.DarkGray;
            this.lblGuest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGuest.Location = new System.Drawing.Point(504, 14);
            this.lblGuest.Name = "lblGuest";
            this.lblGuest.Size = new System.Drawing.Size(113, 48);
            this.lblGuest.TabIndex = 104;
            this.lblGuest.Text = "Guest";
            this.lblGuest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHome
            // 
            this.lblHome.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblHome.ForeColor = System.Drawing.Color.Aqua;
            this.lblHome.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHome.Location = new System.Drawing.Point(3, 14);
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(113, 48);
            this.lblHome.TabIndex = 103;
            this.lblHome.Text = "Home";
            this.lblHome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInput
            // 
            this.lblInput.ForeColor = System.Drawing.Color.DarkGray;
            this.lblInput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInput.Location = new System.Drawing.Point(3, 124);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(113, 43);
            this.lblInput.TabIndex = 102;
            this.lblInput.Text = "Player\r\nMinute";
            this.lblInput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGoalType
            // 
            this.lblGoalType.ForeColor = System.Drawing.Color.DarkGray;
            this.lblGoalType.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGoalType.Location = new System.Drawing.Point(3, 90);
            this.lblGoalType.Name = "lblGoalType";
            this.lblGoalType.Size = new System.Drawing.Size(113, 17);
            this.lblGoalType.TabIndex = 99;
            this.lblGoalType.Text = "Goal Type";
            this.lblGoalType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.Aqua;
            this.btnShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnShow.FlatAppearance.BorderSize = 0;
            this.btnShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShow.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShow.ForeColor = System.Drawing.Color.Navy;
            this.btnShow.Location = new System.Drawing.Point(125, 198);
            this.btnShow.Margin = new System.Windows.Forms.Padding(0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnShow.Size = new System.Drawing.Size(144, 32);
            this.btnShow.TabIndex = 92;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnEraseMin
            // 
            this.btnEraseMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraseMin.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEraseMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseMin.Image = global::waterBoard7.Properties.Resources.timer_16xLG;
            this.btnEraseMin.Location = new System.Drawing.Point(497, 134);
            this.btnEraseMin.Margin = new System.Windows.Forms.Padding(0);
            this.btnEraseMin.Name = "btnEraseMin";
            this.btnEraseMin.Size = new System.Drawing.Size(24, 24);
            this.btnEraseMin.TabIndex = 91;
            this.btnEraseMin.UseVisualStyleBackColor = true;
            this.btnEraseMin.Click += new System.EventHandler(this.btnEraseMin_Click);
            // 
            // btnC01
            // 
            this.btnC01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnC01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnC01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnC01.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnC01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnC01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnC01.ForeColor = System.Drawing.Color.White;
            this.btnC01.Image = global::waterBoard7.Properties.Resources._goal;
            this.btnC01.Location = new System.Drawing.Point(125, 82);
            this.btnC01.Margin = new System.Windows.Forms.Padding(0);
            this.btnC01.Name = "btnC01";
            this.btnC01.Size = new System.Drawing.Size(32, 32);
            this.btnC01.TabIndex = 90;
            this.btnC01.UseVisualStyleBackColor = false;
            this.btnC01.Click += new System.EventHandler(this.Goal_Select);
            this.btnC01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            // 
            // btnC02
            // 
            this.btnC02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnC02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnC02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnC02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnC02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnC02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnC02.ForeColor = System.Drawing.Color.White;
            this.btnC02.Image = global::waterBoard7.Properties.Resources._goalown;
            this.btnC02.Location = new System.Drawing.Point(165, 82);
            this.btnC02.Margin = new System.Windows.Forms.Padding(0);
            this.btnC02.Name = "btnC02";
            this.btnC02.Size = new System.Drawing.Size(32, 32);
            this.btnC02.TabIndex = 89;
            this.btnC02.UseVisualStyleBackColor = false;
            this.btnC02.Visible = false;
            this.btnC02.Click += new System.EventHandler(this.Goal_Select);
            // 
            // btnC03
            // 
            this.btnC03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnC03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnC03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnC03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnC03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnC03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnC03.ForeColor = System.Drawing.Color.White;
            this.btnC03.Image = global::waterBoard7.Properties.Resources._penalty;
            this.btnC03.Location = new System.Drawing.Point(165, 82);
            this.btnC03.Margin = new System.Windows.Forms.Padding(0);
            this.btnC03.Name = "btnC03";
            this.btnC03.Size = new System.Drawing.Size(32, 32);
            this.btnC03.TabIndex = 88;
            this.btnC03.UseVisualStyleBackColor = false;
            this.btnC03.Click += new System.EventHandler(this.Goal_Select);
            // 
            // tbMin
            // 
            this.tbMin.Location = new System.Drawing.Point(402, 133);
            this.tbMin.Name = "tbMin";
            this.tbMin.Size = new System.Drawing.Size(82, 25);
            this.tbMin.TabIndex = 87;
            this.tbMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // picLogoGuest
            // 
            this.picLogoGuest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoGuest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogoGuest.Location = new System.Drawing.Point(430, 6);
            this.picLogoGuest.Name = "picLogoGuest";
            this.picLogoGuest.Size = new System.Drawing.Size(64, 64);
            this.picLogoGuest.TabIndex = 11;
            this.picLogoGuest.TabStop = false;
            this.picLogoGuest.Click += new System.EventHandler(this.Team_Select);
            // 
            // pCenterForm
            // 
            this.pCenterForm.Controls.Add(this.btnHide);
            this.pCenterForm.Controls.Add(this.cmbPlayers);
            this.pCenterForm.Controls.Add(this.btnAdd2Events);
            this.pCenterForm.Controls.Add(this.lblGuest);
            this.pCenterForm.Controls.Add(this.lblHome);
            this.pCenterForm.Controls.Add(this.lblInput);
            this.pCenterForm.Controls.Add(this.lblGoalType);
            this.pCenterForm.Controls.Add(this.btnShow);
            this.pCenterForm.Controls.Add(this.btnEraseMin);
            this.pCenterForm.Controls.Add(this.btnC01);
            this.pCenterForm.Controls.Add(this.btnC02);
            this.pCenterForm.Controls.Add(this.btnC03);
            this.pCenterForm.Controls.Add(this.tbMin);
            this.pCenterForm.Controls.Add(this.picLogoGuest);
            this.pCenterForm.Controls.Add(this.picLogoHome);
            this.pCenterForm.Controls.Add(this.lblC02);
            this.pCenterForm.Controls.Add(this.lblC01);
            this.pCenterForm.Location = new System.Drawing.Point(90, 39);
            this.pCenterForm.Name = "pCenterForm";
            this.pCenterForm.Size = new System.Drawing.Size(620, 359);
            this.pCenterForm.TabIndex = 91;
            // 
            // btnHide
            // 
            this.btnHide.BackColor = System.Drawing.Color.Navy;
            this.btnHide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnHide.FlatAppearance.BorderSize = 0;
            this.btnHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide.ForeColor = System.Drawing.Color.Aqua;
            this.btnHide.Location = new System.Drawing.Point(350, 198);
            this.btnHide.Name = "btnHide";
            this.btnHide.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnHide.Size = new System.Drawing.Size(144, 32);
            this.btnHide.TabIndex = 146;
            this.btnHide.Text = "Hide";
            this.btnHide.UseVisualStyleBackColor = false;
            this.btnHide.Click += new System.EventHandler(this.btnHide01_Click);
            // 
            // picLogoHome
            // 
            this.picLogoHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogoHome.Location = new System.Drawing.Point(125, 6);
            this.picLogoHome.Name = "picLogoHome";
            this.picLogoHome.Size = new System.Drawing.Size(64, 64);
            this.picLogoHome.TabIndex = 10;
            this.picLogoHome.TabStop = false;
            this.picLogoHome.Click += new System.EventHandler(this.Team_Select);
            // 
            // lblC02
            // 
            this.lblC02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblC02.Location = new System.Drawing.Point(125, 123);
            this.lblC02.Name = "lblC02";
            this.lblC02.Size = new System.Drawing.Size(369, 24);
            this.lblC02.TabIndex = 85;
            // 
            // lblC01
            // 
            this.lblC01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblC01.Location = new System.Drawing.Point(125, 146);
            this.lblC01.Name = "lblC01";
            this.lblC01.Size = new System.Drawing.Size(369, 22);
            this.lblC01.TabIndex = 84;
            // 
            // frm_CKGoal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.Controls.Add(this.pTitle);
            this.Controls.Add(this.pCenterForm);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_CKGoal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CK Goal";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_CKGoal_KeyDown);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.pTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGuest)).EndInit();
            this.pCenterForm.ResumeLayout(false);
            this.pCenterForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoHome)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer timerInput;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ComboBox cmbPlayers;
        private System.Windows.Forms.Button btnAdd2Events;
        private System.Windows.Forms.Label lblGuest;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.Label lblInput;
        private System.Windows.Forms.Label lblGoalType;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnEraseMin;
        private System.Windows.Forms.Button btnC01;
        private System.Windows.Forms.Button btnC02;
        private System.Windows.Forms.Button btnC03;
        private System.Windows.Forms.TextBox tbMin;
        private System.Windows.Forms.PictureBox picLogoGuest;
        private System.Windows.Forms.Panel pCenterForm;
        private System.Windows.Forms.PictureBox picLogoHome;
        private System.Windows.Forms.Label lblC02;
        private System.Windows.Forms.Label lblC01;
        private System.Windows.Forms.Button btnHide;
    }
}
