namespace waterBoard7.forms
{
    partial class frmCInfo
    {
        /// <summary>
        /// Kr eren gerekli tasarmc deikeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanlan tm kaynaklar temizle.
        /// </summary>
        /// <param name="disposing">ABD, yönetilen kaynaklar atılmalıysa doğru; aksi halde yanlıştır.</param>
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
        /// Tasarmc destei iin gerekli yöntem - bu yönteminin
        /// içeriini kod dzenleyicisiyle deitirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnTab07 = new System.Windows.Forms.Button();
            this.btnTab06 = new System.Windows.Forms.Button();
            this.btnTab05 = new System.Windows.Forms.Button();
            this.btnTab04 = new System.Windows.Forms.Button();
            this.btnTab03 = new System.Windows.Forms.Button();
            this.btnTab02 = new System.Windows.Forms.Button();
            this.btnTab01 = new System.Windows.Forms.Button();
            this.btnTab10 = new System.Windows.Forms.Button();
            this.btnTab09 = new System.Windows.Forms.Button();
            this.btnTab08 = new System.Windows.Forms.Button();
            this.btnTab11 = new System.Windows.Forms.Button();
            this.btnTab12 = new System.Windows.Forms.Button();
            this.btnTeamDatabase = new System.Windows.Forms.Button();
            this.btnColor11 = new System.Windows.Forms.Button();
            this.btnColor12 = new System.Windows.Forms.Button();
            this.btnColor22 = new System.Windows.Forms.Button();
            this.btnColor21 = new System.Windows.Forms.Button();
            this.btnShowHomeTeam = new System.Windows.Forms.Button();
            this.btnShowGuestTeam = new System.Windows.Forms.Button();
            this.btnShowHomeList = new System.Windows.Forms.Button();
            this.btnShowGuestList = new System.Windows.Forms.Button();
            this.btnShowRefeeres = new System.Windows.Forms.Button();
            this.pnlRed = new System.Windows.Forms.Panel();
            this.pnlRedGuest = new System.Windows.Forms.Panel();
            this.rb24 = new System.Windows.Forms.RadioButton();
            this.rb23 = new System.Windows.Forms.RadioButton();
            this.rb22 = new System.Windows.Forms.RadioButton();
            this.rb21 = new System.Windows.Forms.RadioButton();
            this.rb20 = new System.Windows.Forms.RadioButton();
            this.pnlRedHome = new System.Windows.Forms.Panel();
            this.rb14 = new System.Windows.Forms.RadioButton();
            this.rb13 = new System.Windows.Forms.RadioButton();
            this.rb12 = new System.Windows.Forms.RadioButton();
            this.rb11 = new System.Windows.Forms.RadioButton();
            this.rb10 = new System.Windows.Forms.RadioButton();
            this.btnRedGuest = new System.Windows.Forms.Button();
            this.btnRedHome = new System.Windows.Forms.Button();
            this.btnShowGuestSlide = new System.Windows.Forms.Button();
            this.btnShowHomeSlide = new System.Windows.Forms.Button();
            this.btnConfig = new System.Windows.Forms.Button();
            this.pBackground = new System.Windows.Forms.Panel();
            this.btnSelectPath = new System.Windows.Forms.Button();
            this.btnBack01 = new System.Windows.Forms.Button();
            this.btnBack02 = new System.Windows.Forms.Button();
            this.btnBack03 = new System.Windows.Forms.Button();
            this.tbBackPath = new System.Windows.Forms.TextBox();
            this.btnTab13 = new System.Windows.Forms.Button();
            this.pnlRed.SuspendLayout();
            this.pnlRedGuest.SuspendLayout();
            this.pnlRedHome.SuspendLayout();
            this.pBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTab07
            // 
            this.btnTab07.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab07.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab07.FlatAppearance.BorderSize = 0;
            this.btnTab07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab07.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab07.ForeColor = System.Drawing.Color.White;
            this.btnTab07.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab07.Location = new System.Drawing.Point(12, 182);
            this.btnTab07.Name = "btnTab07";
            this.btnTab07.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab07.Size = new System.Drawing.Size(112, 28);
            this.btnTab07.TabIndex = 77;
            this.btnTab07.Text = "Yellow Card";
            this.btnTab07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab07.UseVisualStyleBackColor = false;
            this.btnTab07.Visible = false;
            this.btnTab07.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab06
            // 
            this.btnTab06.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab06.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab06.FlatAppearance.BorderSize = 0;
            this.btnTab06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab06.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab06.ForeColor = System.Drawing.Color.White;
            this.btnTab06.Location = new System.Drawing.Point(12, 148);
            this.btnTab06.Name = "btnTab06";
            this.btnTab06.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab06.Size = new System.Drawing.Size(112, 28);
            this.btnTab06.TabIndex = 76;
            this.btnTab06.Text = "Referees";
            this.btnTab06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab06.UseVisualStyleBackColor = false;
            this.btnTab06.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab05
            // 
            this.btnTab05.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab05.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab05.FlatAppearance.BorderSize = 0;
            this.btnTab05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab05.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab05.ForeColor = System.Drawing.Color.White;
            this.btnTab05.Location = new System.Drawing.Point(12, 114);
            this.btnTab05.Name = "btnTab05";
            this.btnTab05.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab05.Size = new System.Drawing.Size(112, 28);
            this.btnTab05.TabIndex = 75;
            this.btnTab05.Text = "Guest Team";
            this.btnTab05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab05.UseVisualStyleBackColor = false;
            this.btnTab05.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab04
            // 
            this.btnTab04.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab04.FlatAppearance.BorderSize = 0;
            this.btnTab04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab04.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab04.ForeColor = System.Drawing.Color.White;
            this.btnTab04.Location = new System.Drawing.Point(12, 80);
            this.btnTab04.Name = "btnTab04";
            this.btnTab04.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab04.Size = new System.Drawing.Size(112, 28);
            this.btnTab04.TabIndex = 74;
            this.btnTab04.Text = "Home Team";
            this.btnTab04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab04.UseVisualStyleBackColor = false;
            this.btnTab04.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab03
            // 
            this.btnTab03.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab03.FlatAppearance.BorderSize = 0;
            this.btnTab03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab03.ForeColor = System.Drawing.Color.White;
            this.btnTab03.Location = new System.Drawing.Point(12, 46);
            this.btnTab03.Name = "btnTab03";
            this.btnTab03.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab03.Size = new System.Drawing.Size(112, 28);
            this.btnTab03.TabIndex = 73;
            this.btnTab03.Text = "Goal";
            this.btnTab03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab03.UseVisualStyleBackColor = false;
            this.btnTab03.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab02
            // 
            this.btnTab02.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab02.FlatAppearance.BorderSize = 0;
            this.btnTab02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab02.ForeColor = System.Drawing.Color.White;
            this.btnTab02.Location = new System.Drawing.Point(130, 12);
            this.btnTab02.Name = "btnTab02";
            this.btnTab02.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab02.Size = new System.Drawing.Size(112, 28);
            this.btnTab02.TabIndex = 72;
            this.btnTab02.Text = "Announce";
            this.btnTab02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab02.UseVisualStyleBackColor = false;
            this.btnTab02.Click += new System.EventHandler(this.btnTab_Click);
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
            this.btnTab01.Location = new System.Drawing.Point(12, 12);
            this.btnTab01.Name = "btnTab01";
            this.btnTab01.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab01.Size = new System.Drawing.Size(112, 28);
            this.btnTab01.TabIndex = 71;
            this.btnTab01.Text = "Banner";
            this.btnTab01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab01.UseVisualStyleBackColor = false;
            this.btnTab01.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab10
            // 
            this.btnTab10.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab10.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab10.FlatAppearance.BorderSize = 0;
            this.btnTab10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab10.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab10.ForeColor = System.Drawing.Color.White;
            this.btnTab10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab10.Location = new System.Drawing.Point(130, 250);
            this.btnTab10.Name = "btnTab10";
            this.btnTab10.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab10.Size = new System.Drawing.Size(112, 28);
            this.btnTab10.TabIndex = 80;
            this.btnTab10.Text = "Multiple";
            this.btnTab10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab10.UseVisualStyleBackColor = false;
            this.btnTab10.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab09
            // 
            this.btnTab09.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab09.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab09.FlatAppearance.BorderSize = 0;
            this.btnTab09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab09.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab09.ForeColor = System.Drawing.Color.White;
            this.btnTab09.Location = new System.Drawing.Point(12, 250);
            this.btnTab09.Name = "btnTab09";
            this.btnTab09.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab09.Size = new System.Drawing.Size(112, 28);
            this.btnTab09.TabIndex = 79;
            this.btnTab09.Text = "Substitution";
            this.btnTab09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab09.UseVisualStyleBackColor = false;
            this.btnTab09.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab08
            // 
            this.btnTab08.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab08.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab08.FlatAppearance.BorderSize = 0;
            this.btnTab08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab08.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab08.ForeColor = System.Drawing.Color.White;
            this.btnTab08.Location = new System.Drawing.Point(12, 216);
            this.btnTab08.Name = "btnTab08";
            this.btnTab08.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab08.Size = new System.Drawing.Size(112, 28);
            this.btnTab08.TabIndex = 78;
            this.btnTab08.Text = "Red Card";
            this.btnTab08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab08.UseVisualStyleBackColor = false;
            this.btnTab08.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab11
            // 
            this.btnTab11.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab11.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab11.FlatAppearance.BorderSize = 0;
            this.btnTab11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab11.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab11.ForeColor = System.Drawing.Color.White;
            this.btnTab11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab11.Location = new System.Drawing.Point(12, 284);
            this.btnTab11.Name = "btnTab11";
            this.btnTab11.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab11.Size = new System.Drawing.Size(112, 28);
            this.btnTab11.TabIndex = 81;
            this.btnTab11.Text = "Sponsors";
            this.btnTab11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab11.UseVisualStyleBackColor = false;
            this.btnTab11.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTab12
            // 
            this.btnTab12.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab12.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab12.FlatAppearance.BorderSize = 0;
            this.btnTab12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab12.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab12.ForeColor = System.Drawing.Color.White;
            this.btnTab12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab12.Location = new System.Drawing.Point(12, 318);
            this.btnTab12.Name = "btnTab12";
            this.btnTab12.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab12.Size = new System.Drawing.Size(112, 28);
            this.btnTab12.TabIndex = 82;
            this.btnTab12.Text = "VAR";
            this.btnTab12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab12.UseVisualStyleBackColor = false;
            this.btnTab12.Visible = false;
            this.btnTab12.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnTeamDatabase
            // 
            this.btnTeamDatabase.BackColor = System.Drawing.Color.Firebrick;
            this.btnTeamDatabase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTeamDatabase.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTeamDatabase.FlatAppearance.BorderSize = 0;
            this.btnTeamDatabase.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTeamDatabase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeamDatabase.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeamDatabase.ForeColor = System.Drawing.Color.White;
            this.btnTeamDatabase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTeamDatabase.Location = new System.Drawing.Point(12, 366);
            this.btnTeamDatabase.Name = "btnTeamDatabase";
            this.btnTeamDatabase.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTeamDatabase.Size = new System.Drawing.Size(112, 28);
            this.btnTeamDatabase.TabIndex = 83;
            this.btnTeamDatabase.Text = "Team Database";
            this.btnTeamDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTeamDatabase.UseVisualStyleBackColor = false;
            this.btnTeamDatabase.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnColor11
            // 
            this.btnColor11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(0)))));
            this.btnColor11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor11.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnColor11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor11.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(0)))));
            this.btnColor11.Location = new System.Drawing.Point(167, 80);
            this.btnColor11.Name = "btnColor11";
            this.btnColor11.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnColor11.Size = new System.Drawing.Size(14, 15);
            this.btnColor11.TabIndex = 84;
            this.btnColor11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor11.UseVisualStyleBackColor = false;
            this.btnColor11.Click += new System.EventHandler(this.SelectTeamColor);
            // 
            // btnColor12
            // 
            this.btnColor12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(54)))), ((int)(((byte)(115)))));
            this.btnColor12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor12.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnColor12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor12.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor12.ForeColor = System.Drawing.Color.White;
            this.btnColor12.Location = new System.Drawing.Point(167, 94);
            this.btnColor12.Name = "btnColor12";
            this.btnColor12.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnColor12.Size = new System.Drawing.Size(14, 14);
            this.btnColor12.TabIndex = 85;
            this.btnColor12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor12.UseVisualStyleBackColor = false;
            this.btnColor12.Click += new System.EventHandler(this.SelectTeamColor);
            // 
            // btnColor22
            // 
            this.btnColor22.BackColor = System.Drawing.Color.White;
            this.btnColor22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor22.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnColor22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor22.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor22.ForeColor = System.Drawing.Color.White;
            this.btnColor22.Location = new System.Drawing.Point(167, 128);
            this.btnColor22.Name = "btnColor22";
            this.btnColor22.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnColor22.Size = new System.Drawing.Size(14, 14);
            this.btnColor22.TabIndex = 87;
            this.btnColor22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor22.UseVisualStyleBackColor = false;
            this.btnColor22.Click += new System.EventHandler(this.SelectTeamColor);
            // 
            // btnColor21
            // 
            this.btnColor21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(35)))), ((int)(((byte)(156)))));
            this.btnColor21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor21.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btnColor21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor21.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnColor21.ForeColor = System.Drawing.Color.White;
            this.btnColor21.Location = new System.Drawing.Point(167, 114);
            this.btnColor21.Name = "btnColor21";
            this.btnColor21.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnColor21.Size = new System.Drawing.Size(14, 15);
            this.btnColor21.TabIndex = 86;
            this.btnColor21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColor21.UseVisualStyleBackColor = false;
            this.btnColor21.Click += new System.EventHandler(this.SelectTeamColor);
            // 
            // btnShowHomeTeam
            // 
            this.btnShowHomeTeam.BackColor = System.Drawing.Color.Aqua;
            this.btnShowHomeTeam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowHomeTeam.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnShowHomeTeam.FlatAppearance.BorderSize = 0;
            this.btnShowHomeTeam.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Turquoise;
            this.btnShowHomeTeam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowHomeTeam.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowHomeTeam.ForeColor = System.Drawing.Color.Navy;
            this.btnShowHomeTeam.Location = new System.Drawing.Point(209, 80);
            this.btnShowHomeTeam.Name = "btnShowHomeTeam";
            this.btnShowHomeTeam.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnShowHomeTeam.Size = new System.Drawing.Size(112, 28);
            this.btnShowHomeTeam.TabIndex = 88;
            this.btnShowHomeTeam.Text = "Show";
            this.btnShowHomeTeam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowHomeTeam.UseVisualStyleBackColor = false;
            this.btnShowHomeTeam.Click += new System.EventHandler(this.btnShowHomeTeam_Click);
            // 
            // btnShowGuestTeam
            // 
            this.btnShowGuestTeam.BackColor = System.Drawing.Color.Aqua;
            this.btnShowGuestTeam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowGuestTeam.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnShowGuestTeam.FlatAppearance.BorderSize = 0;
            this.btnShowGuestTeam.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Turquoise;
            this.btnShowGuestTeam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowGuestTeam.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowGuestTeam.ForeColor = System.Drawing.Color.Navy;
            this.btnShowGuestTeam.Location = new System.Drawing.Point(209, 114);
            this.btnShowGuestTeam.Name = "btnShowGuestTeam";
            this.btnShowGuestTeam.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnShowGuestTeam.Size = new System.Drawing.Size(112, 28);
            this.btnShowGuestTeam.TabIndex = 89;
            this.btnShowGuestTeam.Text = "Show";
            this.btnShowGuestTeam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowGuestTeam.UseVisualStyleBackColor = false;
            this.btnShowGuestTeam.Click += new System.EventHandler(this.btnShowGuestTeam_Click);
            // 
            // btnShowHomeList
            // 
            this.btnShowHomeList.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnShowHomeList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowHomeList.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnShowHomeList.FlatAppearance.BorderSize = 0;
            this.btnShowHomeList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnShowHomeList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowHomeList.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowHomeList.ForeColor = System.Drawing.Color.White;
            this.btnShowHomeList.Location = new System.Drawing.Point(358, 80);
            this.btnShowHomeList.Name = "btnShowHomeList";
            this.btnShowHomeList.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnShowHomeList.Size = new System.Drawing.Size(112, 28);
            this.btnShowHomeList.TabIndex = 90;
            this.btnShowHomeList.Text = "Show Pictures";
            this.btnShowHomeList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowHomeList.UseVisualStyleBackColor = false;
            this.btnShowHomeList.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnShowGuestList
            // 
            this.btnShowGuestList.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnShowGuestList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowGuestList.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnShowGuestList.FlatAppearance.BorderSize = 0;
            this.btnShowGuestList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnShowGuestList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowGuestList.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowGuestList.ForeColor = System.Drawing.Color.White;
            this.btnShowGuestList.Location = new System.Drawing.Point(358, 114);
            this.btnShowGuestList.Name = "btnShowGuestList";
            this.btnShowGuestList.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnShowGuestList.Size = new System.Drawing.Size(112, 28);
            this.btnShowGuestList.TabIndex = 91;
            this.btnShowGuestList.Text = "Show Pictures";
            this.btnShowGuestList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowGuestList.UseVisualStyleBackColor = false;
            this.btnShowGuestList.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // btnShowRefeeres
            // 
            this.btnShowRefeeres.BackColor = System.Drawing.Color.Aqua;
            this.btnShowRefeeres.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowRefeeres.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnShowRefeeres.FlatAppearance.BorderSize = 0;
            this.btnShowRefeeres.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Turquoise;
            this.btnShowRefeeres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowRefeeres.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowRefeeres.ForeColor = System.Drawing.Color.Navy;
            this.btnShowRefeeres.Location = new System.Drawing.Point(130, 148);
            this.btnShowRefeeres.Name = "btnShowRefeeres";
            this.btnShowRefeeres.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnShowRefeeres.Size = new System.Drawing.Size(112, 28);
            this.btnShowRefeeres.TabIndex = 92;
            this.btnShowRefeeres.Text = "Show";
            this.btnShowRefeeres.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowRefeeres.UseVisualStyleBackColor = false;
            this.btnShowRefeeres.Click += new System.EventHandler(this.btnShowRefeeres_Click);
            // 
            // pnlRed
            // 
            this.pnlRed.Controls.Add(this.pnlRedGuest);
            this.pnlRed.Controls.Add(this.pnlRedHome);
            this.pnlRed.Controls.Add(this.btnRedGuest);
            this.pnlRed.Controls.Add(this.btnRedHome);
            this.pnlRed.Location = new System.Drawing.Point(137, 216);
            this.pnlRed.Name = "pnlRed";
            this.pnlRed.Size = new System.Drawing.Size(471, 28);
            this.pnlRed.TabIndex = 95;
            // 
            // pnlRedGuest
            // 
            this.pnlRedGuest.Controls.Add(this.rb24);
            this.pnlRedGuest.Controls.Add(this.rb23);
            this.pnlRedGuest.Controls.Add(this.rb22);
            this.pnlRedGuest.Controls.Add(this.rb21);
            this.pnlRedGuest.Controls.Add(this.rb20);
            this.pnlRedGuest.Location = new System.Drawing.Point(354, 0);
            this.pnlRedGuest.Name = "pnlRedGuest";
            this.pnlRedGuest.Size = new System.Drawing.Size(110, 28);
            this.pnlRedGuest.TabIndex = 103;
            // 
            // rb24
            // 
            this.rb24.AutoSize = true;
            this.rb24.Location = new System.Drawing.Point(88, 7);
            this.rb24.Name = "rb24";
            this.rb24.Size = new System.Drawing.Size(14, 13);
            this.rb24.TabIndex = 106;
            this.rb24.UseVisualStyleBackColor = true;
            this.rb24.CheckedChanged += new System.EventHandler(this.RedCardGuest);
            // 
            // rb23
            // 
            this.rb23.AutoSize = true;
            this.rb23.Location = new System.Drawing.Point(68, 7);
            this.rb23.Name = "rb23";
            this.rb23.Size = new System.Drawing.Size(14, 13);
            this.rb23.TabIndex = 105;
            this.rb23.UseVisualStyleBackColor = true;
            this.rb23.CheckedChanged += new System.EventHandler(this.RedCardGuest);
            // 
            // rb22
            // 
            this.rb22.AutoSize = true;
            this.rb22.Location = new System.Drawing.Point(48, 7);
            this.rb22.Name = "rb22";
            this.rb22.Size = new System.Drawing.Size(14, 13);
            this.rb22.TabIndex = 104;
            this.rb22.UseVisualStyleBackColor = true;
            this.rb22.CheckedChanged += new System.EventHandler(this.RedCardGuest);
            // 
            // rb21
            // 
            this.rb21.AutoSize = true;
            this.rb21.Location = new System.Drawing.Point(28, 7);
            this.rb21.Name = "rb21";
            this.rb21.Size = new System.Drawing.Size(14, 13);
            this.rb21.TabIndex = 103;
            this.rb21.UseVisualStyleBackColor = true;
            this.rb21.CheckedChanged += new System.EventHandler(this.RedCardGuest);
            // 
            // rb20
            // 
            this.rb20.AutoSize = true;
            this.rb20.Checked = true;
            this.rb20.Location = new System.Drawing.Point(8, 7);
            this.rb20.Name = "rb20";
            this.rb20.Size = new System.Drawing.Size(14, 13);
            this.rb20.TabIndex = 102;
            this.rb20.TabStop = true;
            this.rb20.UseVisualStyleBackColor = true;
            this.rb20.CheckedChanged += new System.EventHandler(this.RedCardGuest);
            // 
            // pnlRedHome
            // 
            this.pnlRedHome.Controls.Add(this.rb14);
            this.pnlRedHome.Controls.Add(this.rb13);
            this.pnlRedHome.Controls.Add(this.rb12);
            this.pnlRedHome.Controls.Add(this.rb11);
            this.pnlRedHome.Controls.Add(this.rb10);
            this.pnlRedHome.Location = new System.Drawing.Point(120, 0);
            this.pnlRedHome.Name = "pnlRedHome";
            this.pnlRedHome.Size = new System.Drawing.Size(110, 28);
            this.pnlRedHome.TabIndex = 102;
            // 
            // rb14
            // 
            this.rb14.AutoSize = true;
            this.rb14.Location = new System.Drawing.Point(88, 7);
            this.rb14.Name = "rb14";
            this.rb14.Size = new System.Drawing.Size(14, 13);
            this.rb14.TabIndex = 106;
            this.rb14.UseVisualStyleBackColor = true;
            this.rb14.CheckedChanged += new System.EventHandler(this.RedCardHome);
            // 
            // rb13
            // 
            this.rb13.AutoSize = true;
            this.rb13.Location = new System.Drawing.Point(68, 7);
            this.rb13.Name = "rb13";
            this.rb13.Size = new System.Drawing.Size(14, 13);
            this.rb13.TabIndex = 105;
            this.rb13.UseVisualStyleBackColor = true;
            this.rb13.CheckedChanged += new System.EventHandler(this.RedCardHome);
            // 
            // rb12
            // 
            this.rb12.AutoSize = true;
            this.rb12.Location = new System.Drawing.Point(48, 7);
            this.rb12.Name = "rb12";
            this.rb12.Size = new System.Drawing.Size(14, 13);
            this.rb12.TabIndex = 104;
            this.rb12.UseVisualStyleBackColor = true;
            this.rb12.CheckedChanged += new System.EventHandler(this.RedCardHome);
            // 
            // rb11
            // 
            this.rb11.AutoSize = true;
            this.rb11.Location = new System.Drawing.Point(28, 7);
            this.rb11.Name = "rb11";
            this.rb11.Size = new System.Drawing.Size(14, 13);
            this.rb11.TabIndex = 103;
            this.rb11.UseVisualStyleBackColor = true;
            this.rb11.CheckedChanged += new System.EventHandler(this.RedCardHome);
            // 
            // rb10
            // 
            this.rb10.AutoSize = true;
            this.rb10.Checked = true;
            this.rb10.Location = new System.Drawing.Point(8, 7);
            this.rb10.Name = "rb10";
            this.rb10.Size = new System.Drawing.Size(14, 13);
            this.rb10.TabIndex = 102;
            this.rb10.TabStop = true;
            this.rb10.UseVisualStyleBackColor = true;
            this.rb10.CheckedChanged += new System.EventHandler(this.RedCardHome);
            // 
            // btnRedGuest
            // 
            this.btnRedGuest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRedGuest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRedGuest.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnRedGuest.FlatAppearance.BorderSize = 0;
            this.btnRedGuest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRedGuest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRedGuest.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedGuest.ForeColor = System.Drawing.Color.Red;
            this.btnRedGuest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRedGuest.Location = new System.Drawing.Point(236, 0);
            this.btnRedGuest.Name = "btnRedGuest";
            this.btnRedGuest.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnRedGuest.Size = new System.Drawing.Size(112, 28);
            this.btnRedGuest.TabIndex = 96;
            this.btnRedGuest.Text = "Guest";
            this.btnRedGuest.UseVisualStyleBackColor = false;
            // 
            // btnRedHome
            // 
            this.btnRedHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRedHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRedHome.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnRedHome.FlatAppearance.BorderSize = 0;
            this.btnRedHome.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRedHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRedHome.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedHome.ForeColor = System.Drawing.Color.Red;
            this.btnRedHome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRedHome.Location = new System.Drawing.Point(0, 0);
            this.btnRedHome.Name = "btnRedHome";
            this.btnRedHome.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnRedHome.Size = new System.Drawing.Size(112, 28);
            this.btnRedHome.TabIndex = 95;
            this.btnRedHome.Text = "Home";
            this.btnRedHome.UseVisualStyleBackColor = false;
            // 
            // btnShowGuestSlide
            // 
            this.btnShowGuestSlide.BackColor = System.Drawing.Color.Aqua;
            this.btnShowGuestSlide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowGuestSlide.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnShowGuestSlide.FlatAppearance.BorderSize = 0;
            this.btnShowGuestSlide.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Turquoise;
            this.btnShowGuestSlide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowGuestSlide.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowGuestSlide.ForeColor = System.Drawing.Color.Navy;
            this.btnShowGuestSlide.Location = new System.Drawing.Point(491, 114);
            this.btnShowGuestSlide.Name = "btnShowGuestSlide";
            this.btnShowGuestSlide.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnShowGuestSlide.Size = new System.Drawing.Size(112, 28);
            this.btnShowGuestSlide.TabIndex = 97;
            this.btnShowGuestSlide.Text = "Slide";
            this.btnShowGuestSlide.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowGuestSlide.UseVisualStyleBackColor = false;
            this.btnShowGuestSlide.Click += new System.EventHandler(this.btnShowGuestSlide_Click);
            // 
            // btnShowHomeSlide
            // 
            this.btnShowHomeSlide.BackColor = System.Drawing.Color.Aqua;
            this.btnShowHomeSlide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowHomeSlide.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnShowHomeSlide.FlatAppearance.BorderSize = 0;
            this.btnShowHomeSlide.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Turquoise;
            this.btnShowHomeSlide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowHomeSlide.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowHomeSlide.ForeColor = System.Drawing.Color.Navy;
            this.btnShowHomeSlide.Location = new System.Drawing.Point(491, 80);
            this.btnShowHomeSlide.Name = "btnShowHomeSlide";
            this.btnShowHomeSlide.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnShowHomeSlide.Size = new System.Drawing.Size(112, 28);
            this.btnShowHomeSlide.TabIndex = 96;
            this.btnShowHomeSlide.Text = "Slide";
            this.btnShowHomeSlide.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowHomeSlide.UseVisualStyleBackColor = false;
            this.btnShowHomeSlide.Click += new System.EventHandler(this.btnShowHomeSlide_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfig.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnConfig.FlatAppearance.BorderSize = 0;
            this.btnConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfig.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnConfig.Image = global::waterBoard7.Properties.Resources.Settings_16x;
            this.btnConfig.Location = new System.Drawing.Point(644, 114);
            this.btnConfig.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnConfig.Size = new System.Drawing.Size(32, 28);
            this.btnConfig.TabIndex = 156;
            this.btnConfig.UseVisualStyleBackColor = false;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // pBackground
            // 
            this.pBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pBackground.Controls.Add(this.btnSelectPath);
            this.pBackground.Controls.Add(this.btnBack01);
            this.pBackground.Controls.Add(this.btnBack02);
            this.pBackground.Controls.Add(this.btnBack03);
            this.pBackground.Controls.Add(this.tbBackPath);
            this.pBackground.Location = new System.Drawing.Point(299, 148);
            this.pBackground.Name = "pBackground";
            this.pBackground.Size = new System.Drawing.Size(380, 46);
            this.pBackground.TabIndex = 157;
            this.pBackground.Visible = false;
            // 
            // btnSelectPath
            // 
            this.btnSelectPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSelectPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSelectPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectPath.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnSelectPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectPath.Image = global::waterBoard7.Properties.Resources.SearchFolderClosed_16x;
            this.btnSelectPath.Location = new System.Drawing.Point(340, 6);
            this.btnSelectPath.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.Size = new System.Drawing.Size(32, 32);
            this.btnSelectPath.TabIndex = 132;
            this.btnSelectPath.UseVisualStyleBackColor = false;
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // btnBack01
            // 
            this.btnBack01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack01.BackgroundImage = global::waterBoard7.Properties.Resources.Media_16x;
            this.btnBack01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBack01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack01.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnBack01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack01.ForeColor = System.Drawing.Color.White;
            this.btnBack01.Location = new System.Drawing.Point(6, 6);
            this.btnBack01.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack01.Name = "btnBack01";
            this.btnBack01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnBack01.Size = new System.Drawing.Size(32, 32);
            this.btnBack01.TabIndex = 131;
            this.btnBack01.UseVisualStyleBackColor = false;
            this.btnBack01.Click += new System.EventHandler(this.Background_Select);
            // 
            // btnBack02
            // 
            this.btnBack02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack02.BackgroundImage = global::waterBoard7.Properties.Resources.Media_null_16x;
            this.btnBack02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBack02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack02.ForeColor = System.Drawing.Color.White;
            this.btnBack02.Location = new System.Drawing.Point(46, 6);
            this.btnBack02.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack02.Name = "btnBack02";
            this.btnBack02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnBack02.Size = new System.Drawing.Size(32, 32);
            this.btnBack02.TabIndex = 130;
            this.btnBack02.UseVisualStyleBackColor = false;
            this.btnBack02.Click += new System.EventHandler(this.Background_Select);
            // 
            // btnBack03
            // 
            this.btnBack03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack03.BackgroundImage = global::waterBoard7.Properties.Resources.Media_search_16x;
            this.btnBack03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBack03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnBack03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack03.ForeColor = System.Drawing.Color.White;
            this.btnBack03.Location = new System.Drawing.Point(86, 6);
            this.btnBack03.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack03.Name = "btnBack03";
            this.btnBack03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnBack03.Size = new System.Drawing.Size(32, 32);
            this.btnBack03.TabIndex = 129;
            this.btnBack03.UseVisualStyleBackColor = false;
            this.btnBack03.Click += new System.EventHandler(this.Background_Select);
            // 
            // tbBackPath
            // 
            this.tbBackPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbBackPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbBackPath.ForeColor = System.Drawing.Color.DarkGray;
            this.tbBackPath.Location = new System.Drawing.Point(131, 13);
            this.tbBackPath.Name = "tbBackPath";
            this.tbBackPath.ReadOnly = true;
            this.tbBackPath.Size = new System.Drawing.Size(210, 18);
            this.tbBackPath.TabIndex = 133;
            // 
            // btnTab13
            // 
            this.btnTab13.BackColor = System.Drawing.Color.DarkSlateGray;
            this.btnTab13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTab13.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTab13.FlatAppearance.BorderSize = 0;
            this.btnTab13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTab13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTab13.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTab13.ForeColor = System.Drawing.Color.White;
            this.btnTab13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab13.Location = new System.Drawing.Point(130, 46);
            this.btnTab13.Name = "btnTab13";
            this.btnTab13.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnTab13.Size = new System.Drawing.Size(112, 28);
            this.btnTab13.TabIndex = 158;
            this.btnTab13.Text = "2min";
            this.btnTab13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTab13.UseVisualStyleBackColor = false;
            this.btnTab13.Click += new System.EventHandler(this.btnTab_Click);
            // 
            // frmCInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(933, 588);
            this.Controls.Add(this.btnTab13);
            this.Controls.Add(this.pBackground);
            this.Controls.Add(this.btnConfig);
            this.Controls.Add(this.btnShowGuestSlide);
            this.Controls.Add(this.btnShowHomeSlide);
            this.Controls.Add(this.pnlRed);
            this.Controls.Add(this.btnShowRefeeres);
            this.Controls.Add(this.btnShowGuestList);
            this.Controls.Add(this.btnShowHomeList);
            this.Controls.Add(this.btnShowGuestTeam);
            this.Controls.Add(this.btnShowHomeTeam);
            this.Controls.Add(this.btnColor22);
            this.Controls.Add(this.btnColor21);
            this.Controls.Add(this.btnColor12);
            this.Controls.Add(this.btnColor11);
            this.Controls.Add(this.btnTeamDatabase);
            this.Controls.Add(this.btnTab12);
            this.Controls.Add(this.btnTab11);
            this.Controls.Add(this.btnTab10);
            this.Controls.Add(this.btnTab09);
            this.Controls.Add(this.btnTab08);
            this.Controls.Add(this.btnTab07);
            this.Controls.Add(this.btnTab06);
            this.Controls.Add(this.btnTab05);
            this.Controls.Add(this.btnTab04);
            this.Controls.Add(this.btnTab03);
            this.Controls.Add(this.btnTab02);
            this.Controls.Add(this.btnTab01);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmInfo";
            this.Resize += new System.EventHandler(this.frmInfo_Resize);
            this.pnlRed.ResumeLayout(false);
            this.pnlRedGuest.ResumeLayout(false);
            this.pnlRedGuest.PerformLayout();
            this.pnlRedHome.ResumeLayout(false);
            this.pnlRedHome.PerformLayout();
            this.pBackground.ResumeLayout(false);
            this.pBackground.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnTab07;
        private System.Windows.Forms.Button btnTab06;
        private System.Windows.Forms.Button btnTab05;
        private System.Windows.Forms.Button btnTab04;
        private System.Windows.Forms.Button btnTab03;
        private System.Windows.Forms.Button btnTab02;
        private System.Windows.Forms.Button btnTab01;
        private System.Windows.Forms.Button btnTab10;
        private System.Windows.Forms.Button btnTab09;
        private System.Windows.Forms.Button btnTab08;
        private System.Windows.Forms.Button btnTab11;
        private System.Windows.Forms.Button btnTab12;
        private System.Windows.Forms.Button btnTeamDatabase;
        private System.Windows.Forms.Button btnColor11;
        private System.Windows.Forms.Button btnColor12;
        private System.Windows.Forms.Button btnColor22;
        private System.Windows.Forms.Button btnColor21;
        private System.Windows.Forms.Button btnShowHomeTeam;
        private System.Windows.Forms.Button btnShowGuestTeam;
        private System.Windows.Forms.Button btnShowHomeList;
        private System.Windows.Forms.Button btnShowGuestList;
        private System.Windows.Forms.Button btnShowRefeeres;
        private System.Windows.Forms.Panel pnlRed;
        private System.Windows.Forms.Panel pnlRedGuest;
        private System.Windows.Forms.RadioButton rb24;
        private System.Windows.Forms.RadioButton rb23;
        private System.Windows.Forms.RadioButton rb22;
        private System.Windows.Forms.RadioButton rb21;
        private System.Windows.Forms.RadioButton rb20;
        private System.Windows.Forms.Panel pnlRedHome;
        private System.Windows.Forms.RadioButton rb14;
        private System.Windows.Forms.RadioButton rb13;
        private System.Windows.Forms.RadioButton rb12;
        private System.Windows.Forms.RadioButton rb11;
        private System.Windows.Forms.RadioButton rb10;
        private System.Windows.Forms.Button btnRedGuest;
        private System.Windows.Forms.Button btnRedHome;
        private System.Windows.Forms.Button btnShowGuestSlide;
        private System.Windows.Forms.Button btnShowHomeSlide;
        private System.Windows.Forms.Button btnConfig;
        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.Button btnSelectPath;
        private System.Windows.Forms.Button btnBack01;
        private System.Windows.Forms.Button btnBack02;
        private System.Windows.Forms.Button btnBack03;
        private System.Windows.Forms.TextBox tbBackPath;
        private System.Windows.Forms.Button btnTab13;
    }
}
