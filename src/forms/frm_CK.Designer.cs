namespace waterBoard7.forms
{
    partial class frm_CK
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
            this.pMenu = new System.Windows.Forms.Panel();
            this.btnMenu04 = new System.Windows.Forms.Button();
            this.btnMenu03 = new System.Windows.Forms.Button();
            this.pLine = new System.Windows.Forms.Panel();
            this.btnMenu02 = new System.Windows.Forms.Button();
            this.btnMenu01 = new System.Windows.Forms.Button();
            this.btnMenu00 = new System.Windows.Forms.Button();
            this.pCK = new System.Windows.Forms.Panel();
            this.btnHide08 = new System.Windows.Forms.Button();
            this.btnTab08 = new System.Windows.Forms.Button();
            this.btnHide07 = new System.Windows.Forms.Button();
            this.btnTab07 = new System.Windows.Forms.Button();
            this.btnHide06 = new System.Windows.Forms.Button();
            this.btnTab06 = new System.Windows.Forms.Button();
            this.btnHide05 = new System.Windows.Forms.Button();
            this.btnHide04 = new System.Windows.Forms.Button();
            this.btnHide03 = new System.Windows.Forms.Button();
            this.btnHide02 = new System.Windows.Forms.Button();
            this.btnHide01 = new System.Windows.Forms.Button();
            this.btnTab05 = new System.Windows.Forms.Button();
            this.btnTab04 = new System.Windows.Forms.Button();
            this.btnTab03 = new System.Windows.Forms.Button();
            this.btnTab02 = new System.Windows.Forms.Button();
            this.btnTab01 = new System.Windows.Forms.Button();
            this.pWindow = new System.Windows.Forms.Panel();
            this.timerPulse = new System.Windows.Forms.Timer(this.components);
            this.pColor = new System.Windows.Forms.Panel();
            this.lblRA = new System.Windows.Forms.Label();
            this.lblA = new System.Windows.Forms.Label();
            this.lblRB = new System.Windows.Forms.Label();
            this.lblB = new System.Windows.Forms.Label();
            this.lblRG = new System.Windows.Forms.Label();
            this.lblG = new System.Windows.Forms.Label();
            this.lblRR = new System.Windows.Forms.Label();
            this.lblR = new System.Windows.Forms.Label();
            this.btnC04 = new System.Windows.Forms.Button();
            this.btnC03 = new System.Windows.Forms.Button();
            this.btnC02 = new System.Windows.Forms.Button();
            this.btnC01 = new System.Windows.Forms.Button();
            this.pTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pMenu.SuspendLayout();
            this.pCK.SuspendLayout();
            this.pColor.SuspendLayout();
            this.pTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMenu
            // 
            this.pMenu.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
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
            // btnMenu04
            // 
            this.btnMenu04.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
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
            this.btnMenu03.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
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
            this.btnMenu02.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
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
            this.btnMenu01.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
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
            // pCK
            // 
            this.pCK.Controls.Add(this.btnHide08);
            this.pCK.Controls.Add(this.btnTab08);
            this.pCK.Controls.Add(this.btnHide07);
            this.pCK.Controls.Add(this.btnTab07);
            this.pCK.Controls.Add(this.btnHide06);
            this.pCK.Controls.Add(this.btnTab06);
            this.pCK.Controls.Add(this.btnHide05);
            this.pCK.Controls.Add(this.btnHide04);
            this.pCK.Controls.Add(this.btnHide03);
            this.pCK.Controls.Add(this.btnHide02);
            this.pCK.Controls.Add(this.btnHide01);
            this.pCK.Controls.Add(this.btnTab05);
            this.pCK.Controls.Add(this.btnTab04);
            this.pCK.Controls.Add(this.btnTab03);
            this.pCK.Controls.Add(this.btnTab02);
            this.pCK.Controls.Add(this.btnTab01);
            this.pCK.Location = new System.Drawing.Point(6, 59);
            this.pCK.Name = "pCK";
            this.pCK.Size = new System.Drawing.Size(363, 293);
            this.pCK.TabIndex = 9;
            // 
            // btnHide08
            // 
            this.btnHide08.BackColor = System.Drawing.Color.Navy;
            this.btnHide08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide08.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnHide08.FlatAppearance.BorderSize = 0;
            this.btnHide08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide08.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide08.ForeColor = System.Drawing.Color.Aqua;
            this.btnHide08.Location = new System.Drawing.Point(176, 80);
            this.btnHide08.Name = "btnHide08";
            this.btnHide08.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnHide08.Size = new System.Drawing.Size(112, 28);
            this.btnHide08.TabIndex = 155;
            this.btnHide08.Text = "Hide";
            this.btnHide08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHide08.UseVisualStyleBackColor = false;
            this.btnHide08.Click += new System.EventHandler(this.Hide_div01);
            // 
            // btnTab08
            // 
            this.btnTab08.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab08.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnTab08.FlatAppearance.BorderSize = 0;
            this.btnTab08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab08.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab08.ForeColor = System.Drawing.Color.White;
            this.btnTab08.Location = new System.Drawing.Point(12, 80);
            this.btnTab08.Name = "btnTab08";
            this.btnTab08.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnTab08.Size = new System.Drawing.Size(112, 28);
            this.btnTab08.TabIndex = 154;
            this.btnTab08.Text = "2Min";
            this.btnTab08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab08.UseVisualStyleBackColor = false;
            this.btnTab08.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnHide07
            // 
            this.btnHide07.BackColor = System.Drawing.Color.Navy;
            this.btnHide07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide07.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnHide07.FlatAppearance.BorderSize = 0;
            this.btnHide07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide07.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide07.ForeColor = System.Drawing.Color.Aqua;
            this.btnHide07.Location = new System.Drawing.Point(176, 216);
            this.btnHide07.Name = "btnHide07";
            this.btnHide07.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnHide07.Size = new System.Drawing.Size(112, 28);
            this.btnHide07.TabIndex = 153;
            this.btnHide07.Text = "Hide";
            this.btnHide07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHide07.UseVisualStyleBackColor = false;
            this.btnHide07.Click += new System.EventHandler(this.Hide_div01);
            // 
            // btnTab07
            // 
            this.btnTab07.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab07.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnTab07.FlatAppearance.BorderSize = 0;
            this.btnTab07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab07.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab07.ForeColor = System.Drawing.Color.White;
            this.btnTab07.Location = new System.Drawing.Point(12, 216);
            this.btnTab07.Name = "btnTab07";
            this.btnTab07.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnTab07.Size = new System.Drawing.Size(112, 28);
            this.btnTab07.TabIndex = 152;
            this.btnTab07.Text = "History";
            this.btnTab07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab07.UseVisualStyleBackColor = false;
            this.btnTab07.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnHide06
            // 
            this.btnHide06.BackColor = System.Drawing.Color.Navy;
            this.btnHide06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide06.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnHide06.FlatAppearance.BorderSize = 0;
            this.btnHide06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide06.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide06.ForeColor = System.Drawing.Color.Aqua;
            this.btnHide06.Location = new System.Drawing.Point(176, 250);
            this.btnHide06.Name = "btnHide06";
            this.btnHide06.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnHide06.Size = new System.Drawing.Size(112, 28);
            this.btnHide06.TabIndex = 151;
            this.btnHide06.Text = "Hide";
            this.btnHide06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHide06.UseVisualStyleBackColor = false;
            this.btnHide06.Visible = false;
            this.btnHide06.Click += new System.EventHandler(this.Hide_div01);
            // 
            // btnTab06
            // 
            this.btnTab06.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab06.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnTab06.FlatAppearance.BorderSize = 0;
            this.btnTab06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab06.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab06.ForeColor = System.Drawing.Color.White;
            this.btnTab06.Location = new System.Drawing.Point(12, 250);
            this.btnTab06.Name = "btnTab06";
            this.btnTab06.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnTab06.Size = new System.Drawing.Size(112, 28);
            this.btnTab06.TabIndex = 150;
            this.btnTab06.Text = "VAR";
            this.btnTab06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab06.UseVisualStyleBackColor = false;
            this.btnTab06.Visible = false;
            this.btnTab06.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnHide05
            // 
            this.btnHide05.BackColor = System.Drawing.Color.Navy;
            this.btnHide05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide05.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnHide05.FlatAppearance.BorderSize = 0;
            this.btnHide05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide05.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide05.ForeColor = System.Drawing.Color.Aqua;
            this.btnHide05.Location = new System.Drawing.Point(176, 182);
            this.btnHide05.Name = "btnHide05";
            this.btnHide05.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnHide05.Size = new System.Drawing.Size(112, 28);
            this.btnHide05.TabIndex = 149;
            this.btnHide05.Text = "Hide";
            this.btnHide05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHide05.UseVisualStyleBackColor = false;
            this.btnHide05.Click += new System.EventHandler(this.Hide_div01);
            // 
            // btnHide04
            // 
            this.btnHide04.BackColor = System.Drawing.Color.Navy;
            this.btnHide04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnHide04.FlatAppearance.BorderSize = 0;
            this.btnHide04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide04.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide04.ForeColor = System.Drawing.Color.Aqua;
            this.btnHide04.Location = new System.Drawing.Point(176, 148);
            this.btnHide04.Name = "btnHide04";
            this.btnHide04.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnHide04.Size = new System.Drawing.Size(112, 28);
            this.btnHide04.TabIndex = 148;
            this.btnHide04.Text = "Hide";
            this.btnHide04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHide04.UseVisualStyleBackColor = false;
            this.btnHide04.Click += new System.EventHandler(this.Hide_div01);
            // 
            // btnHide03
            // 
            this.btnHide03.BackColor = System.Drawing.Color.Navy;
            this.btnHide03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnHide03.FlatAppearance.BorderSize = 0;
            this.btnHide03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide03.ForeColor = System.Drawing.Color.Aqua;
            this.btnHide03.Location = new System.Drawing.Point(176, 114);
            this.btnHide03.Name = "btnHide03";
            this.btnHide03.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnHide03.Size = new System.Drawing.Size(112, 28);
            this.btnHide03.TabIndex = 147;
            this.btnHide03.Text = "Hide";
            this.btnHide03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHide03.UseVisualStyleBackColor = false;
            this.btnHide03.Visible = false;
            this.btnHide03.Click += new System.EventHandler(this.Hide_div01);
            // 
            // btnHide02
            // 
            this.btnHide02.BackColor = System.Drawing.Color.Navy;
            this.btnHide02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnHide02.FlatAppearance.BorderSize = 0;
            this.btnHide02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide02.ForeColor = System.Drawing.Color.Aqua;
            this.btnHide02.Location = new System.Drawing.Point(176, 46);
            this.btnHide02.Name = "btnHide02";
            this.btnHide02.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnHide02.Size = new System.Drawing.Size(112, 28);
            this.btnHide02.TabIndex = 146;
            this.btnHide02.Text = "Hide";
            this.btnHide02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHide02.UseVisualStyleBackColor = false;
            this.btnHide02.Click += new System.EventHandler(this.Hide_div01);
            // 
            // btnHide01
            // 
            this.btnHide01.BackColor = System.Drawing.Color.Navy;
            this.btnHide01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHide01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnHide01.FlatAppearance.BorderSize = 0;
            this.btnHide01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHide01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide01.ForeColor = System.Drawing.Color.Aqua;
            this.btnHide01.Location = new System.Drawing.Point(176, 12);
            this.btnHide01.Name = "btnHide01";
            this.btnHide01.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnHide01.Size = new System.Drawing.Size(112, 28);
            this.btnHide01.TabIndex = 145;
            this.btnHide01.Text = "Hide";
            this.btnHide01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHide01.UseVisualStyleBackColor = false;
            this.btnHide01.Click += new System.EventHandler(this.btnHide01_Click);
            // 
            // btnTab05
            // 
            this.btnTab05.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab05.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnTab05.FlatAppearance.BorderSize = 0;
            this.btnTab05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab05.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab05.ForeColor = System.Drawing.Color.White;
            this.btnTab05.Location = new System.Drawing.Point(12, 182);
            this.btnTab05.Name = "btnTab05";
            this.btnTab05.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnTab05.Size = new System.Drawing.Size(112, 28);
            this.btnTab05.TabIndex = 144;
            this.btnTab05.Text = "Substitution";
            this.btnTab05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab05.UseVisualStyleBackColor = false;
            this.btnTab05.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab04
            // 
            this.btnTab04.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnTab04.FlatAppearance.BorderSize = 0;
            this.btnTab04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab04.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab04.ForeColor = System.Drawing.Color.White;
            this.btnTab04.Location = new System.Drawing.Point(12, 148);
            this.btnTab04.Name = "btnTab04";
            this.btnTab04.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnTab04.Size = new System.Drawing.Size(112, 28);
            this.btnTab04.TabIndex = 86;
            this.btnTab04.Text = "Red Card";
            this.btnTab04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab04.UseVisualStyleBackColor = false;
            this.btnTab04.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab03
            // 
            this.btnTab03.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnTab03.FlatAppearance.BorderSize = 0;
            this.btnTab03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab03.ForeColor = System.Drawing.Color.White;
            this.btnTab03.Location = new System.Drawing.Point(12, 114);
            this.btnTab03.Name = "btnTab03";
            this.btnTab03.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnTab03.Size = new System.Drawing.Size(112, 28);
            this.btnTab03.TabIndex = 85;
            this.btnTab03.Text = "Yellow Card";
            this.btnTab03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab03.UseVisualStyleBackColor = false;
            this.btnTab03.Visible = false;
            this.btnTab03.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab02
            // 
            this.btnTab02.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnTab02.FlatAppearance.BorderSize = 0;
            this.btnTab02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab02.ForeColor = System.Drawing.Color.White;
            this.btnTab02.Location = new System.Drawing.Point(12, 46);
            this.btnTab02.Name = "btnTab02";
            this.btnTab02.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnTab02.Size = new System.Drawing.Size(112, 28);
            this.btnTab02.TabIndex = 84;
            this.btnTab02.Text = "Goal";
            this.btnTab02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab02.UseVisualStyleBackColor = false;
            this.btnTab02.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab01
            // 
            this.btnTab01.BackColor = System.Drawing.Color.Aqua;
            this.btnTab01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnTab01.FlatAppearance.BorderSize = 0;
            this.btnTab01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab01.ForeColor = System.Drawing.Color.Navy;
            this.btnTab01.Location = new System.Drawing.Point(12, 12);
            this.btnTab01.Name = "btnTab01";
            this.btnTab01.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnTab01.Size = new System.Drawing.Size(112, 28);
            this.btnTab01.TabIndex = 83;
            this.btnTab01.Text = "Scoreboard";
            this.btnTab01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab01.UseVisualStyleBackColor = false;
            this.btnTab01.Click += new System.EventHandler(this.btnTab01_Click);
            // 
            // pWindow
            // 
            this.pWindow.Location = new System.Drawing.Point(404, 59);
            this.pWindow.Name = "pWindow";
            this.pWindow.Size = new System.Drawing.Size(339, 113);
            this.pWindow.TabIndex = 10;
            // 
            // timerPulse
            // 
            this.timerPulse.Interval = 500;
            this.timerPulse.Tick += new System.EventHandler(this.timerPulse_Tick);
            // 
            // pColor
            // 
            this.pColor.Controls.Add(this.lblRA);
            this.pColor.Controls.Add(this.lblA);
            this.pColor.Controls.Add(this.lblRB);
            this.pColor.Controls.Add(this.lblB);
            this.pColor.Controls.Add(this.lblRG);
            this.pColor.Controls.Add(this.lblG);
            this.pColor.Controls.Add(this.lblRR);
            this.pColor.Controls.Add(this.lblR);
            this.pColor.Controls.Add(this.btnC04);
            this.pColor.Controls.Add(this.btnC03);
            this.pColor.Controls.Add(this.btnC02);
            this.pColor.Controls.Add(this.btnC01);
            this.pColor.Controls.Add(this.pTitle);
            this.pColor.Location = new System.Drawing.Point(12, 354);
            this.pColor.Name = "pColor";
            this.pColor.Size = new System.Drawing.Size(546, 222);
            this.pColor.TabIndex = 11;
            // 
            // lblRA
            // 
            this.lblRA.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lblRA.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblRA.Location = new System.Drawing.Point(44, 184);
            this.lblRA.Name = "lblRA";
            this.lblRA.Size = new System.Drawing.Size(132, 25);
            this.lblRA.TabIndex = 181;
            this.lblRA.Text = "0";
            this.lblRA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblA
            // 
            this.lblA.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.lblA.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblA.Location = new System.Drawing.Point(12, 184);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(32, 25);
            this.lblA.TabIndex = 180;
            this.lblA.Text = "A";
            this.lblA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRB
            // 
            this.lblRB.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lblRB.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblRB.Location = new System.Drawing.Point(44, 154);
            this.lblRB.Name = "lblRB";
            this.lblRB.Size = new System.Drawing.Size(132, 25);
            this.lblRB.TabIndex = 179;
            this.lblRB.Text = "0";
            this.lblRB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblB
            // 
            this.lblB.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.lblB.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblB.Location = new System.Drawing.Point(12, 154);
            this.lblB.Name = "lblB";
            this.lblB.Size = new System.Drawing.Size(32, 25);
            this.lblB.TabIndex = 178;
            this.lblB.Text = "B";
            this.lblB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRG
            // 
            this.lblRG.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lblRG.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblRG.Location = new System.Drawing.Point(44, 124);
            this.lblRG.Name = "lblRG";
            this.lblRG.Size = new System.Drawing.Size(132, 25);
            this.lblRG.TabIndex = 177;
            this.lblRG.Text = "0";
            this.lblRG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblG
            // 
            this.lblG.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.lblG.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblG.Location = new System.Drawing.Point(12, 124);
            this.lblG.Name = "lblG";
            this.lblG.Size = new System.Drawing.Size(32, 25);
            this.lblG.TabIndex = 176;
            this.lblG.Text = "G";
            this.lblG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRR
            // 
            this.lblRR.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.lblRR.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblRR.Location = new System.Drawing.Point(44, 94);
            this.lblRR.Name = "lblRR";
            this.lblRR.Size = new System.Drawing.Size(132, 25);
            this.lblRR.TabIndex = 175;
            this.lblRR.Text = "0";
            this.lblRR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblR
            // 
            this.lblR.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.lblR.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblR.Location = new System.Drawing.Point(12, 94);
            this.lblR.Name = "lblR";
            this.lblR.Size = new System.Drawing.Size(32, 25);
            this.lblR.TabIndex = 174;
            this.lblR.Text = "R";
            this.lblR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnC04
            // 
            this.btnC04.BackColor = System.Drawing.Color.Magenta;
            this.btnC04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnC04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnC04.FlatAppearance.BorderSize = 2;
            this.btnC04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnC04.Location = new System.Drawing.Point(144, 50);
            this.btnC04.Name = "btnC04";
            this.btnC04.Size = new System.Drawing.Size(32, 32);
            this.btnC04.TabIndex = 148;
            this.btnC04.UseVisualStyleBackColor = false;
            this.btnC04.Click += new System.EventHandler(this.CKColor_Select);
            // 
            // btnC03
            // 
            this.btnC03.BackColor = System.Drawing.Color.Blue;
            this.btnC03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnC03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnC03.FlatAppearance.BorderSize = 2;
            this.btnC03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnC03.Location = new System.Drawing.Point(100, 50);
            this.btnC03.Name = "btnC03";
            this.btnC03.Size = new System.Drawing.Size(32, 32);
            this.btnC03.TabIndex = 147;
            this.btnC03.UseVisualStyleBackColor = false;
            this.btnC03.Click += new System.EventHandler(this.CKColor_Select);
            // 
            // btnC02
            // 
            this.btnC02.BackColor = System.Drawing.Color.Lime;
            this.btnC02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnC02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnC02.FlatAppearance.BorderSize = 2;
            this.btnC02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnC02.Location = new System.Drawing.Point(56, 50);
            this.btnC02.Name = "btnC02";
            this.btnC02.Size = new System.Drawing.Size(32, 32);
            this.btnC02.TabIndex = 146;
            this.btnC02.UseVisualStyleBackColor = false;
            this.btnC02.Click += new System.EventHandler(this.CKColor_Select);
            // 
            // btnC01
            // 
            this.btnC01.BackgroundImage = global::waterBoard7.Properties.Resources.opacity;
            this.btnC01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnC01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.btnC01.FlatAppearance.BorderSize = 2;
            this.btnC01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnC01.Location = new System.Drawing.Point(12, 50);
            this.btnC01.Name = "btnC01";
            this.btnC01.Size = new System.Drawing.Size(32, 32);
            this.btnC01.TabIndex = 145;
            this.btnC01.UseVisualStyleBackColor = true;
            this.btnC01.Click += new System.EventHandler(this.CKColor_Select);
            // 
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Location = new System.Drawing.Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(543, 38);
            this.pTitle.TabIndex = 95;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(12, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(410, 37);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "Chroma Key Color";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm_CK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.Controls.Add(this.pColor);
            this.Controls.Add(this.pCK);
            this.Controls.Add(this.pMenu);
            this.Controls.Add(this.pWindow);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_CK";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CK Screen";
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.pMenu.ResumeLayout(false);
            this.pCK.ResumeLayout(false);
            this.pColor.ResumeLayout(false);
            this.pTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pMenu;
        private System.Windows.Forms.Button btnMenu04;
        private System.Windows.Forms.Button btnMenu03;
        private System.Windows.Forms.Panel pLine;
        private System.Windows.Forms.Button btnMenu02;
        private System.Windows.Forms.Button btnMenu01;
        private System.Windows.Forms.Button btnMenu00;
        private System.Windows.Forms.Panel pCK;
        private System.Windows.Forms.Button btnTab04;
        private System.Windows.Forms.Button btnTab03;
        private System.Windows.Forms.Button btnTab02;
        private System.Windows.Forms.Button btnTab01;
        private System.Windows.Forms.Button btnTab05;
        private System.Windows.Forms.Button btnHide05;
        private System.Windows.Forms.Button btnHide04;
        private System.Windows.Forms.Button btnHide03;
        private System.Windows.Forms.Button btnHide02;
        private System.Windows.Forms.Button btnHide01;
        private System.Windows.Forms.Panel pWindow;
        private System.Windows.Forms.Timer timerPulse;
        private System.Windows.Forms.Panel pColor;
        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnC04;
        private System.Windows.Forms.Button btnC03;
        private System.Windows.Forms.Button btnC02;
        private System.Windows.Forms.Button btnC01;
        private System.Windows.Forms.Label lblRA;
        private System.Windows.Forms.Label lblA;
        private System.Windows.Forms.Label lblRB;
        private System.Windows.Forms.Label lblB;
        private System.Windows.Forms.Label lblRG;
        private System.Windows.Forms.Label lblG;
        private System.Windows.Forms.Label lblRR;
        private System.Windows.Forms.Label lblR;
        private System.Windows.Forms.Button btnHide06;
        private System.Windows.Forms.Button btnTab06;
        private System.Windows.Forms.Button btnHide07;
        private System.Windows.Forms.Button btnTab07;
        private System.Windows.Forms.Button btnHide08;
        private System.Windows.Forms.Button btnTab08;
    }
}
