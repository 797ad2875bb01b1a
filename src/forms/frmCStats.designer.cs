namespace waterBoard7.forms
{
    partial class frmCStats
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
            this.pMenu = new System.Windows.Forms.Panel();
            this.btnMenu05 = new System.Windows.Forms.Button();
            this.btnMenu04 = new System.Windows.Forms.Button();
            this.btnMenu03 = new System.Windows.Forms.Button();
            this.pLine = new System.Windows.Forms.Panel();
            this.btnMenu02 = new System.Windows.Forms.Button();
            this.btnMenu01 = new System.Windows.Forms.Button();
            this.btnMenu00 = new System.Windows.Forms.Button();
            this.pFrame = new System.Windows.Forms.Panel();
            this.pMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMenu
            // 
            this.pMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.pMenu.Controls.Add(this.btnMenu05);
            this.pMenu.Controls.Add(this.btnMenu04);
            this.pMenu.Controls.Add(this.btnMenu03);
            this.pMenu.Controls.Add(this.pLine);
            this.pMenu.Controls.Add(this.btnMenu02);
            this.pMenu.Controls.Add(this.btnMenu01);
            this.pMenu.Controls.Add(this.btnMenu00);
            this.pMenu.Location = new System.Drawing.Point(0, 0);
            this.pMenu.Name = "pMenu";
            this.pMenu.Size = new System.Drawing.Size(800, 44);
            this.pMenu.TabIndex = 7;
            // 
            // btnMenu05
            // 
            this.btnMenu05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnMenu05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu05.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnMenu05.FlatAppearance.BorderSize = 0;
            this.btnMenu05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu05.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenu05.ForeColor = System.Drawing.Color.White;
            this.btnMenu05.Image = global::waterBoard7.Properties.Resources.ChatGPT16W;
            this.btnMenu05.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMenu05.Location = new System.Drawing.Point(363, 6);
            this.btnMenu05.Margin = new System.Windows.Forms.Padding(4);
            this.btnMenu05.Name = "btnMenu05";
            this.btnMenu05.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.btnMenu05.Size = new System.Drawing.Size(74, 32);
            this.btnMenu05.TabIndex = 93;
            this.btnMenu05.Text = "06";
            this.btnMenu05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMenu05.UseVisualStyleBackColor = false;
            this.btnMenu05.Visible = false;
            this.btnMenu05.Click += new System.EventHandler(this.btnMenu05_Click);
            // 
            // btnMenu04
            // 
            this.btnMenu04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnMenu04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu04.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnMenu04.FlatAppearance.BorderSize = 0;
            this.btnMenu04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu04.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenu04.ForeColor = System.Drawing.Color.White;
            this.btnMenu04.Location = new System.Drawing.Point(206, 6);
            this.btnMenu04.Margin = new System.Windows.Forms.Padding(4);
            this.btnMenu04.Name = "btnMenu04";
            this.btnMenu04.Size = new System.Drawing.Size(40, 32);
            this.btnMenu04.TabIndex = 92;
            this.btnMenu04.Text = "05";
            this.btnMenu04.UseVisualStyleBackColor = false;
            this.btnMenu04.Click += new System.EventHandler(this.Menu_Select);
            // 
            // btnMenu03
            // 
            this.btnMenu03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnMenu03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu03.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnMenu03.FlatAppearance.BorderSize = 0;
            this.btnMenu03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu03.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenu03.ForeColor = System.Drawing.Color.White;
            this.btnMenu03.Location = new System.Drawing.Point(156, 6);
            this.btnMenu03.Margin = new System.Windows.Forms.Padding(4);
            this.btnMenu03.Name = "btnMenu03";
            this.btnMenu03.Size = new System.Drawing.Size(40, 32);
            this.btnMenu03.TabIndex = 91;
            this.btnMenu03.Text = "04";
            this.btnMenu03.UseVisualStyleBackColor = false;
            this.btnMenu03.Click += new System.EventHandler(this.Menu_Select);
            // 
            // pLine
            // 
            this.pLine.BackColor = System.Drawing.Color.RoyalBlue;
            this.pLine.Location = new System.Drawing.Point(0, 38);
            this.pLine.Name = "pLine";
            this.pLine.Size = new System.Drawing.Size(620, 6);
            this.pLine.TabIndex = 90;
            // 
            // btnMenu02
            // 
            this.btnMenu02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnMenu02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu02.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnMenu02.FlatAppearance.BorderSize = 0;
            this.btnMenu02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu02.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenu02.ForeColor = System.Drawing.Color.White;
            this.btnMenu02.Location = new System.Drawing.Point(106, 6);
            this.btnMenu02.Margin = new System.Windows.Forms.Padding(4);
            this.btnMenu02.Name = "btnMenu02";
            this.btnMenu02.Size = new System.Drawing.Size(40, 32);
            this.btnMenu02.TabIndex = 13;
            this.btnMenu02.Text = "03";
            this.btnMenu02.UseVisualStyleBackColor = false;
            this.btnMenu02.Click += new System.EventHandler(this.Menu_Select);
            // 
            // btnMenu01
            // 
            this.btnMenu01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnMenu01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu01.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnMenu01.FlatAppearance.BorderSize = 0;
            this.btnMenu01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu01.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenu01.ForeColor = System.Drawing.Color.White;
            this.btnMenu01.Location = new System.Drawing.Point(56, 6);
            this.btnMenu01.Margin = new System.Windows.Forms.Padding(4);
            this.btnMenu01.Name = "btnMenu01";
            this.btnMenu01.Size = new System.Drawing.Size(40, 32);
            this.btnMenu01.TabIndex = 12;
            this.btnMenu01.Text = "02";
            this.btnMenu01.UseVisualStyleBackColor = false;
            this.btnMenu01.Click += new System.EventHandler(this.Menu_Select);
            // 
            // btnMenu00
            // 
            this.btnMenu00.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnMenu00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu00.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnMenu00.FlatAppearance.BorderSize = 0;
            this.btnMenu00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu00.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenu00.ForeColor = System.Drawing.Color.White;
            this.btnMenu00.Location = new System.Drawing.Point(6, 6);
            this.btnMenu00.Margin = new System.Windows.Forms.Padding(4);
            this.btnMenu00.Name = "btnMenu00";
            this.btnMenu00.Size = new System.Drawing.Size(40, 32);
            this.btnMenu00.TabIndex = 11;
            this.btnMenu00.Text = "01";
            this.btnMenu00.UseVisualStyleBackColor = false;
            this.btnMenu00.Click += new System.EventHandler(this.Menu_Select);
            // 
            // pFrame
            // 
            this.pFrame.Location = new System.Drawing.Point(80, 174);
            this.pFrame.Name = "pFrame";
            this.pFrame.Size = new System.Drawing.Size(469, 272);
            this.pFrame.TabIndex = 8;
            // 
            // frmCStats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.ControlBox = false;
            this.Controls.Add(this.pFrame);
            this.Controls.Add(this.pMenu);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCStats";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Statistics";
            this.Resize += new System.EventHandler(this.frmCStat_Resize);
            this.pMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pMenu;
        private System.Windows.Forms.Button btnMenu04;
        private System.Windows.Forms.Button btnMenu03;
        private System.Windows.Forms.Panel pLine;
        private System.Windows.Forms.Button btnMenu02;
        private System.Windows.Forms.Button btnMenu01;
        private System.Windows.Forms.Button btnMenu00;
        private System.Windows.Forms.Panel pFrame;
        private System.Windows.Forms.Button btnMenu05;
    }
}
