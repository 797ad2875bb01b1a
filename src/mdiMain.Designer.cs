using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using waterBoard7.forms;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace waterBoard7
{
  public partial class mdiMain : Form
  {
    /// <summary>
    /// 실행 중 현재 설정 값 반환
    /// </summary>
    public List<Dictionary<string, object>> RunningValues()
    {
      // The list always holds exactly one dictionary describing the current state.
      List<Dictionary<string, object>> result = new List<Dictionary<string, object>>();
      // Text values are copied from the control panel as displayed, not parsed. Period and timeout
      // counts become strings, while the running flag and playlist states keep their own types
      // when serialized.
      Dictionary<string, object> dic = new Dictionary<string, object>
      {
        {"BoardType", cG.sDisplayType},
        {"Home", f_CPanel.tbNameHome.Text},
        {"HomeScore", f_CPanel.tbScoreHome.Text},
        {"Guest", f_CPanel.tbNameGuest.Text},
        {"GuestScore", f_CPanel.tbScoreGuest.Text},
        {"Period", cG.iPeriod.ToString()},
        {"Chronometer", f_CPanel.tbChronometer.Text},
        {"StatusChronometer", cG.bIsRunning},
        {"ShotClock", f_CPanel.tbSC.Text},
        {"Timeout_Timer", f_CPanel.tbTO.Text},
        {"Timeout_H", cG.iTOH.ToString()},
        {"Timeout_G", cG.iTOG.ToString()},
        {"Extra01", f_CPanel.tbExtra01.Text},
        {"Extra02", f_CPanel.tbExtra02.Text},
        {"PlaylistStarted", cG.iStartPlaylist},
        {"AdPlaylistStarted", cG.iStartPlaylistAd}
      };
      result.Add(dic);
      return result;
    }

    /// <summary>
    /// HTML 메시지를 작업 영역에 표시
    /// </summary>
    public void HTMLMessage(string sPath)
    {
      frmMessageHTML existingForm = Application.OpenForms.OfType<frmMessageHTML>().FirstOrDefault();

      if (existingForm != null)
      {
        // Bring the existing form to the front
        existingForm.Activate();
        // The form is resized to the work area on every call, so a resize of the main window since
        // the last message is picked up.
        existingForm.BringToFront();
        existingForm.Width = pWorkArea.Width;
        existingForm.Height = pWorkArea.Height;
        existingForm.Show();
        // Brought to front again after Show so it stays above other forms in the work area.
        existingForm.BringToFront();
        existingForm.LoadPage(sPath);
      }
      else
      {
        // Embed the message form in the work area
        f_MessageHTML.TopLevel = false;
        f_MessageHTML.Width = pWorkArea.Width;
        f_MessageHTML.Height = pWorkArea.Height;
        pWorkArea.Controls.Add(f_MessageHTML);
        f_MessageHTML.Show();
        f_MessageHTML.BringToFront();
        f_MessageHTML.LoadPage(sPath);
      }
    }

    /// <summary>
    /// 조작판 Form Key 사용
    /// </summary>
    public void MainKeyHook()
    {
      f_CPanel.FormKeyHook();
    }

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiMain));
      this.pTitle = new System.Windows.Forms.Panel();
      this.picVMax = new System.Windows.Forms.PictureBox();
      this.picHMax = new System.Windows.Forms.PictureBox();
      this.picClose = new System.Windows.Forms.PictureBox();
      this.picMax = new System.Windows.Forms.PictureBox();
      this.picMin = new System.Windows.Forms.PictureBox();
      this.lblHttpLink = new System.Windows.Forms.Label();
      this.lblTitle = new System.Windows.Forms.Label();
      this.imlTitle = new System.Windows.Forms.ImageList(this.components);
      this.pMenu = new System.Windows.Forms.Panel();
      this.btnLicense = new System.Windows.Forms.Button();
      this.btnMenu05 = new System.Windows.Forms.Button();
      this.btnMenu04 = new System.Windows.Forms.Button();
      this.btnMenu03 = new System.Windows.Forms.Button();
      this.btnMenu02 = new System.Windows.Forms.Button();
      this.btnMenu01 = new System.Windows.Forms.Button();
      this.btnMenu00 = new System.Windows.Forms.Button();
      this.pWorkArea = new System.Windows.Forms.Panel();
      this.timerPulse = new System.Windows.Forms.Timer(this.components);
      this.pTitle.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picVMax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picHMax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picMax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
      this.pMenu.SuspendLayout();
      this.SuspendLayout();
      // 
      // pTitle
      // 
      this.pTitle.BackColor = System.Drawing.Color.Black;
      this.pTitle.Controls.Add(this.picVMax);
      this.pTitle.Controls.Add(this.picHMax);
      this.pTitle.Controls.Add(this.picClose);
      this.pTitle.Controls.Add(this.picMax);
      this.pTitle.Controls.Add(this.picMin);
      this.pTitle.Controls.Add(this.lblHttpLink);
      this.pTitle.Controls.Add(this.lblTitle);
      this.pTitle.Location = new System.Drawing.Point(0, 0);
      this.pTitle.Name = "pTitle";
      this.pTitle.Size = new System.Drawing.Size(933, 32);
      this.pTitle.TabIndex = 3;
      // 
      // picVMax
      // 
      this.picVMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.picVMax.Image = global::waterBoard7.Properties.Resources.I_max_vert;
      this.picVMax.Location = new System.Drawing.Point(354, 0);
      this.picVMax.Name = "picVMax";
      this.picVMax.Size = new System.Drawing.Size(46, 32);
      this.picVMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picVMax.TabIndex = 6;
      this.picVMax.TabStop = false;
      this.picVMax.Click += new System.EventHandler(this.TitleButtonClick);
      // 
      // picHMax
      // 
      this.picHMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.picHMax.Image = global::waterBoard7.Properties.Resources.I_max_horizantal;
      this.picHMax.Location = new System.Drawing.Point(406, 0);
      this.picHMax.Name = "picHMax";
      this.picHMax.Size = new System.Drawing.Size(46, 32);
      this.picHMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picHMax.TabIndex = 5;
      this.picHMax.TabStop = false;
      this.picHMax.Click += new System.EventHandler(this.TitleButtonClick);
      // 
      // picClose
      // 
      this.picClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.picClose.Image = global::waterBoard7.Properties.Resources.O_close;
      this.picClose.Location = new System.Drawing.Point(745, 0);
      this.picClose.Name = "picClose";
      this.picClose.Size = new System.Drawing.Size(46, 32);
      this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picClose.TabIndex = 2;
      this.picClose.TabStop = false;
      // 
      // picMax
      // 
      this.picMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.picMax.Image = global::waterBoard7.Properties.Resources.O_max;
      this.picMax.Location = new System.Drawing.Point(677, 0);
      this.picMax.Name = "picMax";
      this.picMax.Size = new System.Drawing.Size(46, 32);
      this.picMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picMax.TabIndex = 1;
      this.picMax.TabStop = false;
      // 
      // picMin
      // 
      this.picMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.picMin.Image = global::waterBoard7.Properties.Resources.O_min;
      this.picMin.Location = new System.Drawing.Point(614, 0);
      this.picMin.Name = "picMin";
      this.picMin.Size = new System.Drawing.Size(46, 32);
      this.picMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picMin.TabIndex = 0;
      this.picMin.TabStop = false;
      // 
      // lblHttpLink
      // 
      this.lblHttpLink.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHttpLink.ForeColor = System.Drawing.Color.Gainsboro;
      this.lblHttpLink.Location = new System.Drawing.Point(110, 5);
      this.lblHttpLink.Name = "lblHttpLink";
      this.lblHttpLink.Size = new System.Drawing.Size(300, 21);
      this.lblHttpLink.TabIndex = 4;
      this.lblHttpLink.Text = "vendor.example";
      this.lblHttpLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblTitle
      // 
      this.lblTitle.BackColor = System.Drawing.Color.Black;
      this.lblTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTitle.ForeColor = System.Drawing.Color.DeepSkyBlue;
      this.lblTitle.Location = new System.Drawing.Point(6, 5);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
      this.lblTitle.Size = new System.Drawing.Size(200, 21);
      this.lblTitle.TabIndex = 3;
      this.lblTitle.Text = "waterBoard 7";
      this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // imlTitle
      // 
      this.imlTitle.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlTitle.ImageStream")));
      this.imlTitle.TransparentColor = System.Drawing.Color.Transparent;
      this.imlTitle.Images.SetKeyName(0, "O_close.png");
      this.imlTitle.Images.SetKeyName(1, "I_close.png");
      this.imlTitle.Images.SetKeyName(2, "O_max.png");
      this.imlTitle.Images.SetKeyName(3, "I_max.png");
      this.imlTitle.Images.SetKeyName(4, "O_min.png");
      this.imlTitle.Images.SetKeyName(5, "I_min.png");
      // 
      // pMenu
      // 
      this.pMenu.BackColor = System.Drawing.Color.RoyalBlue;
      this.pMenu.Controls.Add(this.btnLicense);
      this.pMenu.Controls.Add(this.btnMenu05);
      this.pMenu.Controls.Add(this.btnMenu04);
      this.pMenu.Controls.Add(this.btnMenu03);
      this.pMenu.Controls.Add(this.btnMenu02);
      this.pMenu.Controls.Add(this.btnMenu01);
      this.pMenu.Controls.Add(this.btnMenu00);
      this.pMenu.Location = new System.Drawing.Point(23, 38);
      this.pMenu.Name = "pMenu";
      this.pMenu.Size = new System.Drawing.Size(800, 38);
      this.pMenu.TabIndex = 4;
      // 
      // btnLicense
      // 
      this.btnLicense.BackColor = System.Drawing.Color.RoyalBlue;
      this.btnLicense.BackgroundImage = global::waterBoard7.Properties.Resources.CPU_16x;
      this.btnLicense.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnLicense.Cursor = System.Windows.Forms.Cursors.Default;
      this.btnLicense.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
      this.btnLicense.FlatAppearance.BorderSize = 0;
      this.btnLicense.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
      this.btnLicense.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
      this.btnLicense.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnLicense.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnLicense.ForeColor = System.Drawing.Color.White;
      this.btnLicense.Location = new System.Drawing.Point(382, 6);
      this.btnLicense.Name = "btnLicense";
      this.btnLicense.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
      this.btnLicense.Size = new System.Drawing.Size(32, 32);
      this.btnLicense.TabIndex = 88;
      this.btnLicense.UseVisualStyleBackColor = false;
      // 
      // btnMenu05
      // 
      this.btnMenu05.BackColor = System.Drawing.Color.RoyalBlue;
      this.btnMenu05.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnMenu05.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
      this.btnMenu05.FlatAppearance.BorderSize = 0;
      this.btnMenu05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnMenu05.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnMenu05.ForeColor = System.Drawing.Color.White;
      this.btnMenu05.Image = global::waterBoard7.Properties.Resources.Settings_16x;
      this.btnMenu05.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnMenu05.Location = new System.Drawing.Point(256, 6);
      this.btnMenu05.Margin = new System.Windows.Forms.Padding(4);
      this.btnMenu05.Name = "btnMenu05";
      this.btnMenu05.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.btnMenu05.Size = new System.Drawing.Size(74, 32);
      this.btnMenu05.TabIndex = 16;
      this.btnMenu05.Text = "06";
      this.btnMenu05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnMenu05.UseVisualStyleBackColor = false;
      this.btnMenu05.Click += new System.EventHandler(this.btnMenu05_Click);
      // 
      // btnMenu04
      // 
      this.btnMenu04.BackColor = System.Drawing.Color.RoyalBlue;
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
      this.btnMenu04.TabIndex = 15;
      this.btnMenu04.Text = "05";
      this.btnMenu04.UseVisualStyleBackColor = false;
      this.btnMenu04.Visible = false;
      this.btnMenu04.Click += new System.EventHandler(this.btnMenu04_Click);
      // 
      // btnMenu03
      // 
      this.btnMenu03.BackColor = System.Drawing.Color.RoyalBlue;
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
      this.btnMenu03.TabIndex = 14;
      this.btnMenu03.Text = "04";
      this.btnMenu03.UseVisualStyleBackColor = false;
      this.btnMenu03.Click += new System.EventHandler(this.btnMenu03_Click);
      // 
      // btnMenu02
      // 
      this.btnMenu02.BackColor = System.Drawing.Color.RoyalBlue;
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
      this.btnMenu02.Click += new System.EventHandler(this.btnMenu02_Click);
      // 
      // btnMenu01
      // 
      this.btnMenu01.BackColor = System.Drawing.Color.RoyalBlue;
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
      this.btnMenu01.Click += new System.EventHandler(this.btnMenu01_Click);
      // 
      // btnMenu00
      // 
      this.btnMenu00.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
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
      this.btnMenu00.Click += new System.EventHandler(this.btnMenu00_Click);
      // 
      // pWorkArea
      // 
      this.pWorkArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
      this.pWorkArea.Location = new System.Drawing.Point(163, 147);
      this.pWorkArea.Name = "pWorkArea";
      this.pWorkArea.Size = new System.Drawing.Size(580, 301);
      this.pWorkArea.TabIndex = 5;
      // 
      // timerPulse
      // 
      this.timerPulse.Interval = 500;
      this.timerPulse.Tick += new System.EventHandler(this.timerPulse_Tick);
      // 
      // mdiMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
      this.ClientSize = new System.Drawing.Size(933, 588);
      this.Controls.Add(this.pWorkArea);
      this.Controls.Add(this.pMenu);
      this.Controls.Add(this.pTitle);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "mdiMain";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "waterBoard7";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.mdiMain_Load);
      this.Resize += new System.EventHandler(this.mdiMain_Resize);
      this.pTitle.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picVMax)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picHMax)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picMax)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
      this.pMenu.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// 선수 정보 클래스
    /// </summary>
    private class PlayerInfo
    {
      public string PlayerNumber { get; set; }
      public string PlayerName { get; set; }
    }

    private class ComboBoxItem
    {
      private ComboBoxItem(string text, int value)
      {
        Text = text;
        Value = value;
      }

      private string Text { get; set; }
      private int Value { get; set; }

      /// <summary>
      /// List controls display ToString, so the item shows as Text.
      /// </summary>
      public override string ToString()
      {
        return Text;
      }
    }
  }
}
