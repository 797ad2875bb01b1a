namespace waterBoard7.forms
{
    partial class frmAI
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
            this.components = new System.ComponentModel.Container();
            this.pWork = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb04 = new System.Windows.Forms.ComboBox();
            this.lMessage = new System.Windows.Forms.Label();
            this.lServer = new System.Windows.Forms.Label();
            this.cmb01 = new System.Windows.Forms.ComboBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.lLeague = new System.Windows.Forms.Label();
            this.lCountry = new System.Windows.Forms.Label();
            this.cmb03 = new System.Windows.Forms.ComboBox();
            this.cmb02 = new System.Windows.Forms.ComboBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.lNW = new System.Windows.Forms.Label();
            this.pTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.timerBarrier = new System.Windows.Forms.Timer(this.components);
            this.pWork.SuspendLayout();
            this.pTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pWork
            // 
            this.pWork.Controls.Add(this.label1);
            this.pWork.Controls.Add(this.cmb04);
            this.pWork.Controls.Add(this.lMessage);
            this.pWork.Controls.Add(this.lServer);
            this.pWork.Controls.Add(this.cmb01);
            this.pWork.Controls.Add(this.btnPreview);
            this.pWork.Controls.Add(this.lLeague);
            this.pWork.Controls.Add(this.lCountry);
            this.pWork.Controls.Add(this.cmb03);
            this.pWork.Controls.Add(this.cmb02);
            this.pWork.Controls.Add(this.btnDownload);
            this.pWork.Controls.Add(this.lNW);
            this.pWork.Location = new System.Drawing.Point(93, 180);
            this.pWork.Name = "pWork";
            this.pWork.Size = new System.Drawing.Size(638, 329);
            this.pWork.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label1.ForeColor = System.Drawing.Color.Gainsboro;
            this.label1.Location = new System.Drawing.Point(546, 12);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.label1.Size = new System.Drawing.Size(80, 32);
            this.label1.TabIndex = 104;
            this.label1.Text = "TimeOut";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmb04
            // 
            this.cmb04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb04.FormattingEnabled = true;
            this.cmb04.Items.AddRange(new object[] {
            "5",
            "10",
            "20",
            "30",
            "45",
            "60"});
            this.cmb04.Location = new System.Drawing.Point(546, 47);
            this.cmb04.Name = "cmb04";
            this.cmb04.Size = new System.Drawing.Size(80, 25);
            this.cmb04.TabIndex = 103;
            // 
            // lMessage
            // 
            this.lMessage.Location = new System.Drawing.Point(12, 290);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(232, 22);
            this.lMessage.TabIndex = 101;
            this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lServer
            // 
            this.lServer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lServer.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lServer.ForeColor = System.Drawing.Color.Gainsboro;
            this.lServer.Location = new System.Drawing.Point(12, 12);
            this.lServer.Margin = new System.Windows.Forms.Padding(0);
            this.lServer.Name = "lServer";
            this.lServer.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lServer.Size = new System.Drawing.Size(80, 32);
            this.lServer.TabIndex = 100;
            this.lServer.Text = "AI";
            this.lServer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmb01
            // 
            this.cmb01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb01.FormattingEnabled = true;
            this.cmb01.Items.AddRange(new object[] {
            "GPT1",
            "GPT2",
            "GPT3"});
            this.cmb01.Location = new System.Drawing.Point(100, 16);
            this.cmb01.Name = "cmb01";
            this.cmb01.Size = new System.Drawing.Size(214, 25);
            this.cmb01.TabIndex = 99;
            this.cmb01.SelectedIndexChanged += new System.EventHandler(this.cmb01_SelectedIndexChanged);
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.Gold;
            this.btnPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPreview.FlatAppearance.BorderSize = 0;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreview.ForeColor = System.Drawing.Color.Black;
            this.btnPreview.Image = global::waterBoard7.Properties.Resources.SearchFolderClosed_16x;
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new System.Drawing.Point(487, 132);
            this.btnPreview.Margin = new System.Windows.Forms.Padding(0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Padding = new System.Windows.Forms.Padding(3, 0, 0, 1);
            this.btnPreview.Size = new System.Drawing.Size(139, 32);
            this.btnPreview.TabIndex = 98;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // lLeague
            // 
            this.lLeague.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lLeague.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lLeague.ForeColor = System.Drawing.Color.Gainsboro;
            this.lLeague.Location = new System.Drawing.Point(12, 92);
            this.lLeague.Margin = new System.Windows.Forms.Padding(0);
            this.lLeague.Name = "lLeague";
            this.lLeague.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lLeague.Size = new System.Drawing.Size(80, 32);
            this.lLeague.TabIndex = 97;
            this.lLeague.Text = "League";
            this.lLeague.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lCountry
            // 
            this.lCountry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.lCountry.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lCountry.ForeColor = System.Drawing.Color.Gainsboro;
            this.lCountry.Location = new System.Drawing.Point(12, 52);
            this.lCountry.Margin = new System.Windows.Forms.Padding(0);
            this.lCountry.Name = "lCountry";
            this.lCountry.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lCountry.Size = new System.Drawing.Size(80, 32);
            this.lCountry.TabIndex = 96;
            this.lCountry.Text = "Country";
            this.lCountry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmb03
            // 
            this.cmb03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb03.FormattingEnabled = true;
            this.cmb03.Location = new System.Drawing.Point(100, 96);
            this.cmb03.Name = "cmb03";
            this.cmb03.Size = new System.Drawing.Size(214, 25);
            this.cmb03.TabIndex = 95;
            // 
            // cmb02
            // 
            this.cmb02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb02.FormattingEnabled = true;
            this.cmb02.Location = new System.Drawing.Point(100, 56);
            this.cmb02.Name = "cmb02";
            this.cmb02.Size = new System.Drawing.Size(214, 25);
            this.cmb02.TabIndex = 94;
            this.cmb02.SelectedIndexChanged += new System.EventHandler(this.cmb02_SelectedIndexChanged);
            // 
            // btnDownload
            // 
            this.btnDownload.BackColor = System.Drawing.Color.Gold;
            this.btnDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownload.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnDownload.FlatAppearance.BorderSize = 0;
            this.btnDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownload.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownload.ForeColor = System.Drawing.Color.Black;
            this.btnDownload.Image = global::waterBoard7.Properties.Resources.ChatGPT16W;
            this.btnDownload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDownload.Location = new System.Drawing.Point(12, 132);
            this.btnDownload.Margin = new System.Windows.Forms.Padding(0);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Padding = new System.Windows.Forms.Padding(3, 0, 0, 1);
            this.btnDownload.Size = new System.Drawing.Size(305, 32);
            this.btnDownload.TabIndex = 93;
            this.btnDownload.Tag = "0";
            this.btnDownload.Text = "Download League Data";
            this.btnDownload.UseVisualStyleBackColor = false;
            this.btnDownload.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // lNW
            // 
            this.lNW.ForeColor = System.Drawing.Color.DimGray;
            this.lNW.Location = new System.Drawing.Point(12, 175);
            this.lNW.Name = "lNW";
            this.lNW.Size = new System.Drawing.Size(592, 102);
            this.lNW.TabIndex = 102;
            this.lNW.Text = "No Warranty";
            this.lNW.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.Gold;
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Location = new System.Drawing.Point(53, 12);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(543, 38);
            this.pTitle.TabIndex = 83;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Gold;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(12, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(410, 37);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "AI";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Gold;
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
            // timerBarrier
            // 
            this.timerBarrier.Interval = 45000;
            this.timerBarrier.Tick += new System.EventHandler(this.timerBarrier_Tick);
            // 
            // frmAI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.ControlBox = false;
            this.Controls.Add(this.pTitle);
            this.Controls.Add(this.pWork);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAI";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AI";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAI_KeyDown);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.pWork.ResumeLayout(false);
            this.pTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pWork;
        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.ComboBox cmb03;
        private System.Windows.Forms.ComboBox cmb02;
        private System.Windows.Forms.Label lLeague;
        private System.Windows.Forms.Label lCountry;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Label lServer;
        private System.Windows.Forms.ComboBox cmb01;
        private System.Windows.Forms.Label lMessage;
        private System.Windows.Forms.Timer timerBarrier;
        private System.Windows.Forms.Label lNW;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb04;
    }

}
