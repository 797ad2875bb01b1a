/*
 * Builds the borderless control-panel form's score, clock, timeout and penalty controls, wiring
 * their event handlers.
 */
using System;
using System.Windows.Forms;

namespace waterBoard7.forms
{
    public partial class frmCPanel : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCPanel));
            this.pCenterForm = new System.Windows.Forms.Panel();
            this.btnSCClear = new System.Windows.Forms.Button();
            this.btnPeriod04 = new System.Windows.Forms.Button();
            this.tbSC = new System.Windows.Forms.TextBox();
            this.lblTitle04 = new System.Windows.Forms.Label();
            this.btnVolIO = new System.Windows.Forms.Button();
            this.btnDDLOpenHome = new System.Windows.Forms.Button();
            this.btnDDLOpenGuest = new System.Windows.Forms.Button();
            this.btnPeriod03 = new System.Windows.Forms.Button();
            this.btnPeriod02 = new System.Windows.Forms.Button();
            this.pHideTO = new System.Windows.Forms.Panel();
            this.tbGuestPenalty = new System.Windows.Forms.TextBox();
            this.tbHomePenalty = new System.Windows.Forms.TextBox();
            this.pPenalty = new System.Windows.Forms.Panel();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnGuestNO = new System.Windows.Forms.Button();
            this.btnHomeNO = new System.Windows.Forms.Button();
            this.btnGuestOK = new System.Windows.Forms.Button();
            this.btnHomeOK = new System.Windows.Forms.Button();
            this.tbPeriod = new System.Windows.Forms.TextBox();
            this.picTOStartG = new System.Windows.Forms.PictureBox();
            this.picTOStartH = new System.Windows.Forms.PictureBox();
            this.tbTO = new System.Windows.Forms.TextBox();
            this.lblTOG_01 = new System.Windows.Forms.Label();
            this.lblTOH_01 = new System.Windows.Forms.Label();
            this.lblTOG_02 = new System.Windows.Forms.Label();
            this.lblTOH_02 = new System.Windows.Forms.Label();
            this.lblTOG_03 = new System.Windows.Forms.Label();
            this.lblTOH_03 = new System.Windows.Forms.Label();
            this.lblTitle03 = new System.Windows.Forms.Label();
            this.btnGuestPenalty_00 = new System.Windows.Forms.Button();
            this.btnHomePenalty_00 = new System.Windows.Forms.Button();
            this.btnGuestPenalty_02 = new System.Windows.Forms.Button();
            this.btnGuestPenalty_01 = new System.Windows.Forms.Button();
            this.dgvPG = new System.Windows.Forms.DataGridView();
            this.colCancelG = new System.Windows.Forms.DataGridViewImageColumn();
            this.colTimeG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPenaltyG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnHomePenalty_02 = new System.Windows.Forms.Button();
            this.btnHomePenalty_01 = new System.Windows.Forms.Button();
            this.dgvPH = new System.Windows.Forms.DataGridView();
            this.colNumH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCancelH = new System.Windows.Forms.DataGridViewImageColumn();
            this.colStartH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPenaltyH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNDICamera = new System.Windows.Forms.Button();
            this.btnIcon06 = new System.Windows.Forms.Button();
            this.btnStorage = new System.Windows.Forms.Button();
            this.btnEraseLB = new System.Windows.Forms.Button();
            this.btnEraseLG = new System.Windows.Forms.Button();
            this.btnEraseLH = new System.Windows.Forms.Button();
            this.btnIconDel02 = new System.Windows.Forms.Button();
            this.btnIconDel01 = new System.Windows.Forms.Button();
            this.btnIcon05 = new System.Windows.Forms.Button();
            this.btnIcon04 = new System.Windows.Forms.Button();
            this.btnIcon02 = new System.Windows.Forms.Button();
            this.btnIcon01 = new System.Windows.Forms.Button();
            this.btnPeriod05 = new System.Windows.Forms.Button();
            this.btnPeriod01 = new System.Windows.Forms.Button();
            this.picStart = new System.Windows.Forms.PictureBox();
            this.picStop = new System.Windows.Forms.PictureBox();
            this.tbChronometer = new System.Windows.Forms.TextBox();
            this.picDownGuest = new System.Windows.Forms.PictureBox();
            this.picDownHome = new System.Windows.Forms.PictureBox();
            this.picUpGuest = new System.Windows.Forms.PictureBox();
            this.picUpHome = new System.Windows.Forms.PictureBox();
            this.btnType04 = new System.Windows.Forms.Button();
            this.btnType03 = new System.Windows.Forms.Button();
            this.btnType02 = new System.Windows.Forms.Button();
            this.btnType01 = new System.Windows.Forms.Button();
            this.pContainerGuest = new System.Windows.Forms.Panel();
            this.btnErase_tbExtra02 = new System.Windows.Forms.Button();
            this.btnErase_tbNameGuest = new System.Windows.Forms.Button();
            this.tbExtra02 = new System.Windows.Forms.TextBox();
            this.tbfaulGuest = new System.Windows.Forms.TextBox();
            this.tbNameGuest = new System.Windows.Forms.TextBox();
            this.pContainerHome = new System.Windows.Forms.Panel();
            this.btnErase_tbExtra01 = new System.Windows.Forms.Button();
            this.btnErase_tbNameHome = new System.Windows.Forms.Button();
            this.tbExtra01 = new System.Windows.Forms.TextBox();
            this.tbfaulHome = new System.Windows.Forms.TextBox();
            this.tbNameHome = new System.Windows.Forms.TextBox();
            this.picLogoBoard = new System.Windows.Forms.PictureBox();
            this.picLogoGuest = new System.Windows.Forms.PictureBox();
            this.picLogoHome = new System.Windows.Forms.PictureBox();
            this.tbScoreGuest = new System.Windows.Forms.TextBox();
            this.cmbGuestPenalty = new System.Windows.Forms.ComboBox();
            this.tbScoreHome = new System.Windows.Forms.TextBox();
            this.cmbHomePenalty = new System.Windows.Forms.ComboBox();
            this.btnSC = new System.Windows.Forms.Button();
            this.timeTimeout = new System.Windows.Forms.Timer(this.components);
            this.timerFlick = new System.Windows.Forms.Timer(this.components);
            this.btnTopMost = new System.Windows.Forms.Button();
            this.pCenterForm.SuspendLayout();
            this.pPenalty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTOStartG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTOStartH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownGuest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpGuest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpHome)).BeginInit();
            this.pContainerGuest.SuspendLayout();
            this.pContainerHome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGuest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoHome)).BeginInit();
            this.SuspendLayout();
            // 
            // pCenterForm
            // 
            this.pCenterForm.Controls.Add(this.btnSCClear);
            this.pCenterForm.Controls.Add(this.btnPeriod04);
            this.pCenterForm.Controls.Add(this.tbSC);
            this.pCenterForm.Controls.Add(this.lblTitle04);
            this.pCenterForm.Controls.Add(this.btnVolIO);
            this.pCenterForm.Controls.Add(this.btnDDLOpenHome);
            this.pCenterForm.Controls.Add(this.btnDDLOpenGuest);
            this.pCenterForm.Controls.Add(this.btnPeriod03);
            this.pCenterForm.Controls.Add(this.btnPeriod02);
            this.pCenterForm.Controls.Add(this.pHideTO);
            this.pCenterForm.Controls.Add(this.tbGuestPenalty);
            this.pCenterForm.Controls.Add(this.tbHomePenalty);
            this.pCenterForm.Controls.Add(this.pPenalty);
            this.pCenterForm.Controls.Add(this.tbPeriod);
            this.pCenterForm.Controls.Add(this.picTOStartG);
            this.pCenterForm.Controls.Add(this.picTOStartH);
            this.pCenterForm.Controls.Add(this.tbTO);
            this.pCenterForm.Controls.Add(this.lblTOG_01);
            this.pCenterForm.Controls.Add(this.lblTOH_01);
            this.pCenterForm.Controls.Add(this.lblTOG_02);
            this.pCenterForm.Controls.Add(this.lblTOH_02);
            this.pCenterForm.Controls.Add(this.lblTOG_03);
            this.pCenterForm.Controls.Add(this.lblTOH_03);
            this.pCenterForm.Controls.Add(this.lblTitle03);
            this.pCenterForm.Controls.Add(this.btnGuestPenalty_00);
            this.pCenterForm.Controls.Add(this.btnHomePenalty_00);
            this.pCenterForm.Controls.Add(this.btnGuestPenalty_02);
            this.pCenterForm.Controls.Add(this.btnGuestPenalty_01);
            this.pCenterForm.Controls.Add(this.dgvPG);
            this.pCenterForm.Controls.Add(this.btnHomePenalty_02);
            this.pCenterForm.Controls.Add(this.btnHomePenalty_01);
            this.pCenterForm.Controls.Add(this.dgvPH);
            this.pCenterForm.Controls.Add(this.btnNDICamera);
            this.pCenterForm.Controls.Add(this.btnIcon06);
            this.pCenterForm.Controls.Add(this.btnStorage);
            this.pCenterForm.Controls.Add(this.btnEraseLB);
            this.pCenterForm.Controls.Add(this.btnEraseLG);
            this.pCenterForm.Controls.Add(this.btnEraseLH);
            this.pCenterForm.Controls.Add(this.btnIconDel02);
            this.pCenterForm.Controls.Add(this.btnIconDel01);
            this.pCenterForm.Controls.Add(this.btnIcon05);
            this.pCenterForm.Controls.Add(this.btnIcon04);
            this.pCenterForm.Controls.Add(this.btnIcon02);
            this.pCenterForm.Controls.Add(this.btnIcon01);
            this.pCenterForm.Controls.Add(this.btnPeriod05);
            this.pCenterForm.Controls.Add(this.btnPeriod01);
            this.pCenterForm.Controls.Add(this.picStart);
            this.pCenterForm.Controls.Add(this.picStop);
            this.pCenterForm.Controls.Add(this.tbChronometer);
            this.pCenterForm.Controls.Add(this.picDownGuest);
            this.pCenterForm.Controls.Add(this.picDownHome);
            this.pCenterForm.Controls.Add(this.picUpGuest);
            this.pCenterForm.Controls.Add(this.picUpHome);
            this.pCenterForm.Controls.Add(this.btnType04);
            this.pCenterForm.Controls.Add(this.btnType03);
            this.pCenterForm.Controls.Add(this.btnType02);
            this.pCenterForm.Controls.Add(this.btnType01);
            this.pCenterForm.Controls.Add(this.pContainerGuest);
            this.pCenterForm.Controls.Add(this.pContainerHome);
            this.pCenterForm.Controls.Add(this.picLogoBoard);
            this.pCenterForm.Controls.Add(this.picLogoGuest);
            this.pCenterForm.Controls.Add(this.picLogoHome);
            this.pCenterForm.Controls.Add(this.tbScoreGuest);
            this.pCenterForm.Controls.Add(this.cmbGuestPenalty);
            this.pCenterForm.Controls.Add(this.tbScoreHome);
            this.pCenterForm.Controls.Add(this.cmbHomePenalty);
            this.pCenterForm.Controls.Add(this.btnSC);
            this.pCenterForm.Location = new System.Drawing.Point(62, 45);
            this.pCenterForm.Name = "pCenterForm";
            this.pCenterForm.Size = new System.Drawing.Size(620, 388);
            this.pCenterForm.TabIndex = 38;
            this.pCenterForm.MouseEnter += new System.EventHandler(this.pCenterForm_MouseEnter);
            // 
            // btnPeriod04
            // 
            this.btnPeriod04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPeriod04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeriod04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPeriod04.FlatAppearance.BorderSize = 0;
            this.btnPeriod04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPeriod04.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPeriod04.ForeColor = System.Drawing.Color.White;
            this.btnPeriod04.Location = new System.Drawing.Point(346, 353);
            this.btnPeriod04.Name = "btnPeriod04";
            this.btnPeriod04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnPeriod04.Size = new System.Drawing.Size(109, 32);
            this.btnPeriod04.TabIndex = 66;
            this.btnPeriod04.Text = "UZT";
            this.btnPeriod04.UseVisualStyleBackColor = false;
            this.btnPeriod04.Click += new System.EventHandler(this.PeriodSelect);
            // 
            // tbSC
            // 
            this.tbSC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbSC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSC.Font = new System.Drawing.Font("DS-Digital", 28F, System.Drawing.FontStyle.Bold);
            this.tbSC.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.tbSC.Location = new System.Drawing.Point(273, 89);
            this.tbSC.Name = "tbSC";
            this.tbSC.Size = new System.Drawing.Size(72, 38);
            this.tbSC.TabIndex = 134;
            this.tbSC.Text = "30";
            this.tbSC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTitle04
            // 
            this.lblTitle04.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTitle04.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle04.Location = new System.Drawing.Point(263, 68);
            this.lblTitle04.Name = "lblTitle04";
            this.lblTitle04.Size = new System.Drawing.Size(95, 13);
            this.lblTitle04.TabIndex = 133;
            this.lblTitle04.Text = "Shot Clock";
            this.lblTitle04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnVolIO
            // 
            this.btnVolIO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnVolIO.BackgroundImage = global::waterBoard7.Properties.Resources.Volume_16x;
            this.btnVolIO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnVolIO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVolIO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVolIO.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVolIO.ForeColor = System.Drawing.Color.LawnGreen;
            this.btnVolIO.Location = new System.Drawing.Point(580, 353);
            this.btnVolIO.Name = "btnVolIO";
            this.btnVolIO.Size = new System.Drawing.Size(36, 32);
            this.btnVolIO.TabIndex = 131;
            this.btnVolIO.UseVisualStyleBackColor = false;
            this.btnVolIO.Click += new System.EventHandler(this.btnVolIO_Click);
            // 
            // btnDDLOpenHome
            // 
            this.btnDDLOpenHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnDDLOpenHome.BackgroundImage = global::waterBoard7.Properties.Resources.ExpandDown_16x;
            this.btnDDLOpenHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDDLOpenHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDDLOpenHome.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnDDLOpenHome.FlatAppearance.BorderSize = 0;
            this.btnDDLOpenHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDDLOpenHome.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDDLOpenHome.ForeColor = System.Drawing.Color.White;
            this.btnDDLOpenHome.Location = new System.Drawing.Point(202, 277);
            this.btnDDLOpenHome.Name = "btnDDLOpenHome";
            this.btnDDLOpenHome.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnDDLOpenHome.Size = new System.Drawing.Size(38, 24);
            this.btnDDLOpenHome.TabIndex = 114;
            this.btnDDLOpenHome.UseVisualStyleBackColor = false;
            this.btnDDLOpenHome.Click += new System.EventHandler(this.btnDDLOpenHome_Click);
            // 
            // btnDDLOpenGuest
            // 
            this.btnDDLOpenGuest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnDDLOpenGuest.BackgroundImage = global::waterBoard7.Properties.Resources.ExpandDown_16x;
            this.btnDDLOpenGuest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDDLOpenGuest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDDLOpenGuest.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnDDLOpenGuest.FlatAppearance.BorderSize = 0;
            this.btnDDLOpenGuest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDDLOpenGuest.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDDLOpenGuest.ForeColor = System.Drawing.Color.White;
            this.btnDDLOpenGuest.Location = new System.Drawing.Point(378, 277);
            this.btnDDLOpenGuest.Name = "btnDDLOpenGuest";
            this.btnDDLOpenGuest.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnDDLOpenGuest.Size = new System.Drawing.Size(38, 24);
            this.btnDDLOpenGuest.TabIndex = 115;
            this.btnDDLOpenGuest.UseVisualStyleBackColor = false;
            this.btnDDLOpenGuest.Click += new System.EventHandler(this.btnDDLOpenGuest_Click);
            // 
            // btnPeriod03
            // 
            this.btnPeriod03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPeriod03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeriod03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPeriod03.FlatAppearance.BorderSize = 0;
            this.btnPeriod03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPeriod03.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPeriod03.ForeColor = System.Drawing.Color.White;
            this.btnPeriod03.Location = new System.Drawing.Point(232, 353);
            this.btnPeriod03.Name = "btnPeriod03";
            this.btnPeriod03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnPeriod03.Size = new System.Drawing.Size(109, 32);
            this.btnPeriod03.TabIndex = 65;
            this.btnPeriod03.Text = "EXTRA - 1";
            this.btnPeriod03.UseVisualStyleBackColor = false;
            this.btnPeriod03.Click += new System.EventHandler(this.PeriodSelect);
            // 
            // btnPeriod02
            // 
            this.btnPeriod02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPeriod02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeriod02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPeriod02.FlatAppearance.BorderSize = 0;
            this.btnPeriod02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPeriod02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPeriod02.ForeColor = System.Drawing.Color.White;
            this.btnPeriod02.Location = new System.Drawing.Point(118, 353);
            this.btnPeriod02.Name = "btnPeriod02";
            this.btnPeriod02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnPeriod02.Size = new System.Drawing.Size(109, 32);
            this.btnPeriod02.TabIndex = 64;
            this.btnPeriod02.Text = "SECOND HALF";
            this.btnPeriod02.UseVisualStyleBackColor = false;
            this.btnPeriod02.Click += new System.EventHandler(this.PeriodSelect);
            // 
            // pHideTO
            // 
            this.pHideTO.Location = new System.Drawing.Point(251, 346);
            this.pHideTO.Name = "pHideTO";
            this.pHideTO.Size = new System.Drawing.Size(118, 88);
            this.pHideTO.TabIndex = 130;
            this.pHideTO.Visible = false;
            // 
            // tbGuestPenalty
            // 
            this.tbGuestPenalty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbGuestPenalty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbGuestPenalty.Font = new System.Drawing.Font("Euforia", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbGuestPenalty.ForeColor = System.Drawing.Color.Silver;
            this.tbGuestPenalty.Location = new System.Drawing.Point(378, 251);
            this.tbGuestPenalty.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tbGuestPenalty.Name = "tbGuestPenalty";
            this.tbGuestPenalty.Size = new System.Drawing.Size(38, 34);
            this.tbGuestPenalty.TabIndex = 112;
            this.tbGuestPenalty.Text = "0";
            this.tbGuestPenalty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbGuestPenalty.Enter += new System.EventHandler(this.TextBox_SelectAllOnEnter);
            // 
            // tbHomePenalty
            // 
            this.tbHomePenalty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbHomePenalty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbHomePenalty.Font = new System.Drawing.Font("Euforia", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbHomePenalty.ForeColor = System.Drawing.Color.Silver;
            this.tbHomePenalty.Location = new System.Drawing.Point(202, 251);
            this.tbHomePenalty.Name = "tbHomePenalty";
            this.tbHomePenalty.Size = new System.Drawing.Size(38, 34);
            this.tbHomePenalty.TabIndex = 113;
            this.tbHomePenalty.Text = "0";
            this.tbHomePenalty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbHomePenalty.Enter += new System.EventHandler(this.TextBox_SelectAllOnEnter);
            // 
            // pPenalty
            // 
            this.pPenalty.Controls.Add(this.btnShow);
            this.pPenalty.Controls.Add(this.btnGuestNO);
            this.pPenalty.Controls.Add(this.btnHomeNO);
            this.pPenalty.Controls.Add(this.btnGuestOK);
            this.pPenalty.Controls.Add(this.btnHomeOK);
            this.pPenalty.Location = new System.Drawing.Point(228, -1600);
            this.pPenalty.Name = "pPenalty";
            this.pPenalty.Size = new System.Drawing.Size(165, 281);
            this.pPenalty.TabIndex = 87;
            this.pPenalty.Visible = false;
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
            this.btnShow.Location = new System.Drawing.Point(12, 127);
            this.btnShow.Margin = new System.Windows.Forms.Padding(0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnShow.Size = new System.Drawing.Size(137, 32);
            this.btnShow.TabIndex = 93;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnGuestNO
            // 
            this.btnGuestNO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnGuestNO.BackgroundImage = global::waterBoard7.Properties.Resources.penNO16;
            this.btnGuestNO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuestNO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuestNO.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnGuestNO.FlatAppearance.BorderSize = 0;
            this.btnGuestNO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuestNO.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuestNO.ForeColor = System.Drawing.Color.White;
            this.btnGuestNO.Location = new System.Drawing.Point(125, 84);
            this.btnGuestNO.Name = "btnGuestNO";
            this.btnGuestNO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnGuestNO.Size = new System.Drawing.Size(32, 32);
            this.btnGuestNO.TabIndex = 90;
            this.btnGuestNO.UseVisualStyleBackColor = false;
            this.btnGuestNO.Click += new System.EventHandler(this.PenaltyGoals_Click);
            // 
            // btnHomeNO
            // 
            this.btnHomeNO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnHomeNO.BackgroundImage = global::waterBoard7.Properties.Resources.penNO16;
            this.btnHomeNO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHomeNO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHomeNO.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnHomeNO.FlatAppearance.BorderSize = 0;
            this.btnHomeNO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHomeNO.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHomeNO.ForeColor = System.Drawing.Color.White;
            this.btnHomeNO.Location = new System.Drawing.Point(6, 84);
            this.btnHomeNO.Name = "btnHomeNO";
            this.btnHomeNO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnHomeNO.Size = new System.Drawing.Size(32, 32);
            this.btnHomeNO.TabIndex = 89;
            this.btnHomeNO.UseVisualStyleBackColor = false;
            this.btnHomeNO.Click += new System.EventHandler(this.PenaltyGoals_Click);
            // 
            // btnGuestOK
            // 
            this.btnGuestOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnGuestOK.BackgroundImage = global::waterBoard7.Properties.Resources.penOK16;
            this.btnGuestOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuestOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuestOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnGuestOK.FlatAppearance.BorderSize = 0;
            this.btnGuestOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuestOK.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuestOK.ForeColor = System.Drawing.Color.White;
            this.btnGuestOK.Location = new System.Drawing.Point(125, 50);
            this.btnGuestOK.Name = "btnGuestOK";
            this.btnGuestOK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnGuestOK.Size = new System.Drawing.Size(32, 32);
            this.btnGuestOK.TabIndex = 88;
            this.btnGuestOK.UseVisualStyleBackColor = false;
            this.btnGuestOK.Click += new System.EventHandler(this.PenaltyGoals_Click);
            // 
            // btnHomeOK
            // 
            this.btnHomeOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnHomeOK.BackgroundImage = global::waterBoard7.Properties.Resources.penOK16;
            this.btnHomeOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHomeOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHomeOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnHomeOK.FlatAppearance.BorderSize = 0;
            this.btnHomeOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHomeOK.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHomeOK.ForeColor = System.Drawing.Color.White;
            this.btnHomeOK.Location = new System.Drawing.Point(6, 50);
            this.btnHomeOK.Name = "btnHomeOK";
            this.btnHomeOK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnHomeOK.Size = new System.Drawing.Size(32, 32);
            this.btnHomeOK.TabIndex = 87;
            this.btnHomeOK.UseVisualStyleBackColor = false;
            this.btnHomeOK.Click += new System.EventHandler(this.PenaltyGoals_Click);
            // 
            // tbPeriod
            // 
            this.tbPeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbPeriod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbPeriod.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPeriod.ForeColor = System.Drawing.Color.White;
            this.tbPeriod.Location = new System.Drawing.Point(246, 133);
            this.tbPeriod.Name = "tbPeriod";
            this.tbPeriod.Size = new System.Drawing.Size(128, 26);
            this.tbPeriod.TabIndex = 129;
            this.tbPeriod.Text = "Q1";
            this.tbPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // picTOStartG
            // 
            this.picTOStartG.BackgroundImage = global::waterBoard7.Properties.Resources.Play15;
            this.picTOStartG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picTOStartG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTOStartG.Location = new System.Drawing.Point(344, 316);
            this.picTOStartG.Name = "picTOStartG";
            this.picTOStartG.Size = new System.Drawing.Size(24, 24);
            this.picTOStartG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTOStartG.TabIndex = 128;
            this.picTOStartG.TabStop = false;
            this.picTOStartG.Click += new System.EventHandler(this.picTOStart_Click);
            // 
            // picTOStartH
            // 
            this.picTOStartH.BackgroundImage = global::waterBoard7.Properties.Resources.Play15;
            this.picTOStartH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picTOStartH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTOStartH.Location = new System.Drawing.Point(251, 316);
            this.picTOStartH.Name = "picTOStartH";
            this.picTOStartH.Size = new System.Drawing.Size(24, 24);
            this.picTOStartH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTOStartH.TabIndex = 127;
            this.picTOStartH.TabStop = false;
            this.picTOStartH.Click += new System.EventHandler(this.picTOStart_Click);
            // 
            // tbTO
            // 
            this.tbTO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbTO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTO.Font = new System.Drawing.Font("DS-Digital", 28F, System.Drawing.FontStyle.Bold);
            this.tbTO.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.tbTO.Location = new System.Drawing.Point(281, 283);
            this.tbTO.Name = "tbTO";
            this.tbTO.Size = new System.Drawing.Size(58, 38);
            this.tbTO.TabIndex = 126;
            this.tbTO.Text = "60";
            this.tbTO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbTO.Enter += new System.EventHandler(this.TextBox_SelectAllOnEnter);
            // 
            // lblTOG_01
            // 
            this.lblTOG_01.BackColor = System.Drawing.Color.Red;
            this.lblTOG_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTOG_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTOG_01.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTOG_01.ForeColor = System.Drawing.Color.White;
            this.lblTOG_01.Location = new System.Drawing.Point(350, 301);
            this.lblTOG_01.Name = "lblTOG_01";
            this.lblTOG_01.Size = new System.Drawing.Size(12, 12);
            this.lblTOG_01.TabIndex = 125;
            this.lblTOG_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTOG_01.Click += new System.EventHandler(this.lblTOG_Click);
            // 
            // lblTOH_01
            // 
            this.lblTOH_01.BackColor = System.Drawing.Color.Red;
            this.lblTOH_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTOH_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTOH_01.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTOH_01.ForeColor = System.Drawing.Color.White;
            this.lblTOH_01.Location = new System.Drawing.Point(257, 301);
            this.lblTOH_01.Name = "lblTOH_01";
            this.lblTOH_01.Size = new System.Drawing.Size(12, 12);
            this.lblTOH_01.TabIndex = 124;
            this.lblTOH_01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTOH_01.Click += new System.EventHandler(this.lblTOH_Click);
            // 
            // lblTOG_02
            // 
            this.lblTOG_02.BackColor = System.Drawing.Color.Red;
            this.lblTOG_02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTOG_02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTOG_02.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTOG_02.ForeColor = System.Drawing.Color.White;
            this.lblTOG_02.Location = new System.Drawing.Point(350, 288);
            this.lblTOG_02.Name = "lblTOG_02";
            this.lblTOG_02.Size = new System.Drawing.Size(12, 12);
            this.lblTOG_02.TabIndex = 123;
            this.lblTOG_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTOG_02.Click += new System.EventHandler(this.lblTOG_Click);
            // 
            // lblTOH_02
            // 
            this.lblTOH_02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTOH_02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTOH_02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTOH_02.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTOH_02.ForeColor = System.Drawing.Color.White;
            this.lblTOH_02.Location = new System.Drawing.Point(257, 288);
            this.lblTOH_02.Name = "lblTOH_02";
            this.lblTOH_02.Size = new System.Drawing.Size(12, 12);
            this.lblTOH_02.TabIndex = 122;
            this.lblTOH_02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTOH_02.Click += new System.EventHandler(this.lblTOH_Click);
            // 
            // lblTOG_03
            // 
            this.lblTOG_03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTOG_03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTOG_03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTOG_03.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTOG_03.ForeColor = System.Drawing.Color.White;
            this.lblTOG_03.Location = new System.Drawing.Point(350, 275);
            this.lblTOG_03.Name = "lblTOG_03";
            this.lblTOG_03.Size = new System.Drawing.Size(12, 12);
            this.lblTOG_03.TabIndex = 121;
            this.lblTOG_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTOG_03.Visible = false;
            this.lblTOG_03.Click += new System.EventHandler(this.lblTOG_Click);
            // 
            // lblTOH_03
            // 
            this.lblTOH_03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTOH_03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTOH_03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTOH_03.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTOH_03.ForeColor = System.Drawing.Color.White;
            this.lblTOH_03.Location = new System.Drawing.Point(257, 275);
            this.lblTOH_03.Name = "lblTOH_03";
            this.lblTOH_03.Size = new System.Drawing.Size(12, 12);
            this.lblTOH_03.TabIndex = 120;
            this.lblTOH_03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTOH_03.Visible = false;
            this.lblTOH_03.Click += new System.EventHandler(this.lblTOH_Click);
            // 
            // lblTitle03
            // 
            this.lblTitle03.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTitle03.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle03.Location = new System.Drawing.Point(263, 268);
            this.lblTitle03.Name = "lblTitle03";
            this.lblTitle03.Size = new System.Drawing.Size(95, 13);
            this.lblTitle03.TabIndex = 119;
            this.lblTitle03.Text = "Timeout";
            this.lblTitle03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGuestPenalty_00
            // 
            this.btnGuestPenalty_00.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnGuestPenalty_00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuestPenalty_00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuestPenalty_00.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuestPenalty_00.ForeColor = System.Drawing.Color.Red;
            this.btnGuestPenalty_00.Location = new System.Drawing.Point(423, 251);
            this.btnGuestPenalty_00.Name = "btnGuestPenalty_00";
            this.btnGuestPenalty_00.Size = new System.Drawing.Size(36, 24);
            this.btnGuestPenalty_00.TabIndex = 109;
            this.btnGuestPenalty_00.Tag = "120";
            this.btnGuestPenalty_00.Text = "2";
            this.btnGuestPenalty_00.UseVisualStyleBackColor = false;
            // 
            // btnHomePenalty_00
            // 
            this.btnHomePenalty_00.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnHomePenalty_00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHomePenalty_00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHomePenalty_00.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHomePenalty_00.ForeColor = System.Drawing.Color.Red;
            this.btnHomePenalty_00.Location = new System.Drawing.Point(160, 251);
            this.btnHomePenalty_00.Name = "btnHomePenalty_00";
            this.btnHomePenalty_00.Size = new System.Drawing.Size(36, 24);
            this.btnHomePenalty_00.TabIndex = 104;
            this.btnHomePenalty_00.Tag = "120";
            this.btnHomePenalty_00.Text = "2";
            this.btnHomePenalty_00.UseVisualStyleBackColor = false;
            // 
            // btnGuestPenalty_02
            // 
            this.btnGuestPenalty_02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnGuestPenalty_02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuestPenalty_02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuestPenalty_02.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuestPenalty_02.ForeColor = System.Drawing.Color.Red;
            this.btnGuestPenalty_02.Location = new System.Drawing.Point(423, 301);
            this.btnGuestPenalty_02.Name = "btnGuestPenalty_02";
            this.btnGuestPenalty_02.Size = new System.Drawing.Size(36, 24);
            this.btnGuestPenalty_02.TabIndex = 111;
            this.btnGuestPenalty_02.Tag = "120";
            this.btnGuestPenalty_02.Text = "2";
            this.btnGuestPenalty_02.UseVisualStyleBackColor = false;
            // 
            // btnGuestPenalty_01
            // 
            this.btnGuestPenalty_01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnGuestPenalty_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuestPenalty_01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuestPenalty_01.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuestPenalty_01.ForeColor = System.Drawing.Color.Red;
            this.btnGuestPenalty_01.Location = new System.Drawing.Point(423, 276);
            this.btnGuestPenalty_01.Name = "btnGuestPenalty_01";
            this.btnGuestPenalty_01.Size = new System.Drawing.Size(36, 24);
            this.btnGuestPenalty_01.TabIndex = 110;
            this.btnGuestPenalty_01.Tag = "120";
            this.btnGuestPenalty_01.Text = "2";
            this.btnGuestPenalty_01.UseVisualStyleBackColor = false;
            // 
            // dgvPG
            // 
            this.dgvPG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCancelG,
            this.colTimeG,
            this.colNumG,
            this.colStartG,
            this.colPenaltyG});
            this.dgvPG.Location = new System.Drawing.Point(468, 247);
            this.dgvPG.Name = "dgvPG";
            this.dgvPG.Size = new System.Drawing.Size(142, 103);
            this.dgvPG.TabIndex = 107;
            this.dgvPG.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPG_CellContentClick);
            // 
            // colCancelG
            // 
            this.colCancelG.HeaderText = "Cancel";
            this.colCancelG.Name = "colCancelG";
            this.colCancelG.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCancelG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTimeG
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTimeG.DefaultCellStyle = dataGridViewCellStyle3;
            this.colTimeG.HeaderText = "Time";
            this.colTimeG.Name = "colTimeG";
            // 
            // colNumG
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colNumG.DefaultCellStyle = dataGridViewCellStyle4;
            this.colNumG.HeaderText = "PlayerNumber";
            this.colNumG.Name = "colNumG";
            // 
            // colStartG
            // 
            this.colStartG.HeaderText = "Start";
            this.colStartG.Name = "colStartG";
            this.colStartG.Visible = false;
            // 
            // colPenaltyG
            // 
            this.colPenaltyG.HeaderText = "Penalty";
            this.colPenaltyG.Name = "colPenaltyG";
            this.colPenaltyG.Visible = false;
            // 
            // btnHomePenalty_02
            // 
            this.btnHomePenalty_02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnHomePenalty_02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHomePenalty_02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHomePenalty_02.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHomePenalty_02.ForeColor = System.Drawing.Color.Red;
            this.btnHomePenalty_02.Location = new System.Drawing.Point(160, 301);
            this.btnHomePenalty_02.Name = "btnHomePenalty_02";
            this.btnHomePenalty_02.Size = new System.Drawing.Size(36, 24);
            this.btnHomePenalty_02.TabIndex = 106;
            this.btnHomePenalty_02.Tag = "120";
            this.btnHomePenalty_02.Text = "2";
            this.btnHomePenalty_02.UseVisualStyleBackColor = false;
            // 
            // btnHomePenalty_01
            // 
            this.btnHomePenalty_01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnHomePenalty_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHomePenalty_01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHomePenalty_01.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHomePenalty_01.ForeColor = System.Drawing.Color.Red;
            this.btnHomePenalty_01.Location = new System.Drawing.Point(160, 276);
            this.btnHomePenalty_01.Name = "btnHomePenalty_01";
            this.btnHomePenalty_01.Size = new System.Drawing.Size(36, 24);
            this.btnHomePenalty_01.TabIndex = 105;
            this.btnHomePenalty_01.Tag = "120";
            this.btnHomePenalty_01.Text = "2";
            this.btnHomePenalty_01.UseVisualStyleBackColor = false;
            // 
            // dgvPH
            // 
            this.dgvPH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPH.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumH,
            this.colTimeH,
            this.colCancelH,
            this.colStartH,
            this.colPenaltyH});
            this.dgvPH.Location = new System.Drawing.Point(9, 247);
            this.dgvPH.Name = "dgvPH";
            this.dgvPH.Size = new System.Drawing.Size(142, 103);
            this.dgvPH.TabIndex = 102;
            this.dgvPH.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPH_CellContentClick);
            // 
            // colNumH
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colNumH.DefaultCellStyle = dataGridViewCellStyle1;
            this.colNumH.HeaderText = "PlayerNumber";
            this.colNumH.Name = "colNumH";
            // 
            // colTimeH
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colTimeH.DefaultCellStyle = dataGridViewCellStyle2;
            this.colTimeH.HeaderText = "Time";
            this.colTimeH.Name = "colTimeH";
            // 
            // colCancelH
            // 
            this.colCancelH.HeaderText = "Cancel";
            this.colCancelH.Name = "colCancelH";
            this.colCancelH.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCancelH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStartH
            // 
            this.colStartH.HeaderText = "Start";
            this.colStartH.Name = "colStartH";
            this.colStartH.Visible = false;
            // 
            // colPenaltyH
            // 
            this.colPenaltyH.HeaderText = "Penalty";
            this.colPenaltyH.Name = "colPenaltyH";
            this.colPenaltyH.Visible = false;
            // 
            // btnNDICamera
            // 
            this.btnNDICamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnNDICamera.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNDICamera.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNDICamera.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnNDICamera.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNDICamera.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnNDICamera.ForeColor = System.Drawing.Color.White;
            this.btnNDICamera.Location = new System.Drawing.Point(587, 96);
            this.btnNDICamera.Name = "btnNDICamera";
            this.btnNDICamera.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnNDICamera.Size = new System.Drawing.Size(32, 24);
            this.btnNDICamera.TabIndex = 88;
            this.btnNDICamera.Text = "NDI";
            this.btnNDICamera.UseVisualStyleBackColor = false;
            this.btnNDICamera.Click += new System.EventHandler(this.btnNDICamera_Click);
            // 
            // btnIcon06
            // 
            this.btnIcon06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnIcon06.BackgroundImage = global::waterBoard7.Properties.Resources.ToggleOfficeKeyboardScheme_16x;
            this.btnIcon06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIcon06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIcon06.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnIcon06.FlatAppearance.BorderSize = 0;
            this.btnIcon06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIcon06.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIcon06.ForeColor = System.Drawing.Color.White;
            this.btnIcon06.Location = new System.Drawing.Point(587, 63);
            this.btnIcon06.Name = "btnIcon06";
            this.btnIcon06.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnIcon06.Size = new System.Drawing.Size(32, 32);
            this.btnIcon06.TabIndex = 86;
            this.btnIcon06.UseVisualStyleBackColor = false;
            this.btnIcon06.Click += new System.EventHandler(this.btnIcon06_Click);
            // 
            // btnStorage
            // 
            this.btnStorage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnStorage.BackgroundImage = global::waterBoard7.Properties.Resources.SearchFolderClosed;
            this.btnStorage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnStorage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStorage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnStorage.FlatAppearance.BorderSize = 0;
            this.btnStorage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStorage.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStorage.ForeColor = System.Drawing.Color.White;
            this.btnStorage.Location = new System.Drawing.Point(3, 123);
            this.btnStorage.Name = "btnStorage";
            this.btnStorage.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnStorage.Size = new System.Drawing.Size(36, 24);
            this.btnStorage.TabIndex = 84;
            this.btnStorage.UseVisualStyleBackColor = false;
            this.btnStorage.Click += new System.EventHandler(this.btnStorage_Click);
            // 
            // btnEraseLB
            // 
            this.btnEraseLB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraseLB.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEraseLB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseLB.Image = ((System.Drawing.Image)(resources.GetObject("btnEraseLB.Image")));
            this.btnEraseLB.Location = new System.Drawing.Point(334, 31);
            this.btnEraseLB.Margin = new System.Windows.Forms.Padding(0);
            this.btnEraseLB.Name = "btnEraseLB";
            this.btnEraseLB.Padding = new System.Windows.Forms.Padding(0, 0, 2, 4);
            this.btnEraseLB.Size = new System.Drawing.Size(24, 24);
            this.btnEraseLB.TabIndex = 83;
            this.btnEraseLB.UseVisualStyleBackColor = true;
            this.btnEraseLB.Visible = false;
            this.btnEraseLB.Click += new System.EventHandler(this.btnEraseLB_Click);
            // 
            // btnEraseLG
            // 
            this.btnEraseLG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraseLG.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEraseLG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseLG.Image = ((System.Drawing.Image)(resources.GetObject("btnEraseLG.Image")));
            this.btnEraseLG.Location = new System.Drawing.Point(525, 63);
            this.btnEraseLG.Margin = new System.Windows.Forms.Padding(0);
            this.btnEraseLG.Name = "btnEraseLG";
            this.btnEraseLG.Padding = new System.Windows.Forms.Padding(0, 0, 2, 4);
            this.btnEraseLG.Size = new System.Drawing.Size(24, 24);
            this.btnEraseLG.TabIndex = 82;
            this.btnEraseLG.UseVisualStyleBackColor = true;
            this.btnEraseLG.Visible = false;
            this.btnEraseLG.Click += new System.EventHandler(this.btnEraseLG_Click);
            // 
            // btnEraseLH
            // 
            this.btnEraseLH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEraseLH.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnEraseLH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEraseLH.Image = ((System.Drawing.Image)(resources.GetObject("btnEraseLH.Image")));
            this.btnEraseLH.Location = new System.Drawing.Point(175, 63);
            this.btnEraseLH.Margin = new System.Windows.Forms.Padding(0);
            this.btnEraseLH.Name = "btnEraseLH";
            this.btnEraseLH.Padding = new System.Windows.Forms.Padding(0, 0, 2, 4);
            this.btnEraseLH.Size = new System.Drawing.Size(24, 24);
            this.btnEraseLH.TabIndex = 81;
            this.btnEraseLH.UseVisualStyleBackColor = true;
            this.btnEraseLH.Visible = false;
            this.btnEraseLH.Click += new System.EventHandler(this.btnEraseLH_Click);
            // 
            // btnIconDel02
            // 
            this.btnIconDel02.BackColor = System.Drawing.Color.Transparent;
            this.btnIconDel02.BackgroundImage = global::waterBoard7.Properties.Resources.StatusNo_12_12;
            this.btnIconDel02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIconDel02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIconDel02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnIconDel02.FlatAppearance.BorderSize = 0;
            this.btnIconDel02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnIconDel02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIconDel02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIconDel02.ForeColor = System.Drawing.Color.White;
            this.btnIconDel02.Location = new System.Drawing.Point(552, 368);
            this.btnIconDel02.Name = "btnIconDel02";
            this.btnIconDel02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnIconDel02.Size = new System.Drawing.Size(12, 12);
            this.btnIconDel02.TabIndex = 79;
            this.btnIconDel02.UseVisualStyleBackColor = false;
            this.btnIconDel02.Click += new System.EventHandler(this.btnIconDel02_Click);
            // 
            // btnIconDel01
            // 
            this.btnIconDel01.BackColor = System.Drawing.Color.Transparent;
            this.btnIconDel01.BackgroundImage = global::waterBoard7.Properties.Resources.StatusNo_12_12;
            this.btnIconDel01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIconDel01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIconDel01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnIconDel01.FlatAppearance.BorderSize = 0;
            this.btnIconDel01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.btnIconDel01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIconDel01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIconDel01.ForeColor = System.Drawing.Color.White;
            this.btnIconDel01.Location = new System.Drawing.Point(513, 369);
            this.btnIconDel01.Name = "btnIconDel01";
            this.btnIconDel01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnIconDel01.Size = new System.Drawing.Size(12, 12);
            this.btnIconDel01.TabIndex = 77;
            this.btnIconDel01.UseVisualStyleBackColor = false;
            this.btnIconDel01.Click += new System.EventHandler(this.btnIconDel01_Click);
            // 
            // btnIcon05
            // 
            this.btnIcon05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnIcon05.BackgroundImage = global::waterBoard7.Properties.Resources.EN;
            this.btnIcon05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIcon05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIcon05.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnIcon05.FlatAppearance.BorderSize = 0;
            this.btnIcon05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIcon05.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIcon05.ForeColor = System.Drawing.Color.White;
            this.btnIcon05.Location = new System.Drawing.Point(587, 3);
            this.btnIcon05.Name = "btnIcon05";
            this.btnIcon05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnIcon05.Size = new System.Drawing.Size(32, 32);
            this.btnIcon05.TabIndex = 72;
            this.btnIcon05.UseVisualStyleBackColor = false;
            this.btnIcon05.Click += new System.EventHandler(this.btnIcon05_Click);
            // 
            // btnIcon04
            // 
            this.btnIcon04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnIcon04.BackgroundImage = global::waterBoard7.Properties.Resources.remote;
            this.btnIcon04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIcon04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIcon04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnIcon04.FlatAppearance.BorderSize = 0;
            this.btnIcon04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIcon04.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIcon04.ForeColor = System.Drawing.Color.White;
            this.btnIcon04.Location = new System.Drawing.Point(587, 33);
            this.btnIcon04.Name = "btnIcon04";
            this.btnIcon04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnIcon04.Size = new System.Drawing.Size(32, 32);
            this.btnIcon04.TabIndex = 71;
            this.btnIcon04.UseVisualStyleBackColor = false;
            this.btnIcon04.Click += new System.EventHandler(this.btnIcon04_Click);
            // 
            // btnIcon02
            // 
            this.btnIcon02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnIcon02.BackgroundImage = global::waterBoard7.Properties.Resources.PhotoCollection_16x;
            this.btnIcon02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIcon02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIcon02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnIcon02.FlatAppearance.BorderSize = 0;
            this.btnIcon02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIcon02.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIcon02.ForeColor = System.Drawing.Color.White;
            this.btnIcon02.Location = new System.Drawing.Point(535, 353);
            this.btnIcon02.Name = "btnIcon02";
            this.btnIcon02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnIcon02.Size = new System.Drawing.Size(32, 32);
            this.btnIcon02.TabIndex = 69;
            this.btnIcon02.UseVisualStyleBackColor = false;
            this.btnIcon02.Click += new System.EventHandler(this.SelectBackImage);
            // 
            // btnIcon01
            // 
            this.btnIcon01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnIcon01.BackgroundImage = global::waterBoard7.Properties.Resources.Media_16x;
            this.btnIcon01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIcon01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIcon01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnIcon01.FlatAppearance.BorderSize = 0;
            this.btnIcon01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIcon01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIcon01.ForeColor = System.Drawing.Color.White;
            this.btnIcon01.Location = new System.Drawing.Point(497, 353);
            this.btnIcon01.Name = "btnIcon01";
            this.btnIcon01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnIcon01.Size = new System.Drawing.Size(32, 32);
            this.btnIcon01.TabIndex = 68;
            this.btnIcon01.UseVisualStyleBackColor = false;
            this.btnIcon01.Click += new System.EventHandler(this.SelectBackVideo);
            // 
            // btnPeriod05
            // 
            this.btnPeriod05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPeriod05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeriod05.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPeriod05.FlatAppearance.BorderSize = 0;
            this.btnPeriod05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPeriod05.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPeriod05.ForeColor = System.Drawing.Color.White;
            this.btnPeriod05.Location = new System.Drawing.Point(461, 353);
            this.btnPeriod05.Name = "btnPeriod05";
            this.btnPeriod05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnPeriod05.Size = new System.Drawing.Size(32, 32);
            this.btnPeriod05.TabIndex = 67;
            this.btnPeriod05.Text = "P";
            this.btnPeriod05.UseVisualStyleBackColor = false;
            this.btnPeriod05.Click += new System.EventHandler(this.PeriodSelect);
            // 
            // btnPeriod01
            // 
            this.btnPeriod01.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnPeriod01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPeriod01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnPeriod01.FlatAppearance.BorderSize = 0;
            this.btnPeriod01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPeriod01.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPeriod01.ForeColor = System.Drawing.Color.White;
            this.btnPeriod01.Location = new System.Drawing.Point(3, 353);
            this.btnPeriod01.Name = "btnPeriod01";
            this.btnPeriod01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnPeriod01.Size = new System.Drawing.Size(109, 32);
            this.btnPeriod01.TabIndex = 63;
            this.btnPeriod01.Text = "FIRST HALF";
            this.btnPeriod01.UseVisualStyleBackColor = false;
            this.btnPeriod01.Click += new System.EventHandler(this.PeriodSelect);
            // 
            // picStart
            // 
            this.picStart.BackgroundImage = global::waterBoard7.Properties.Resources.PlayMD;
            this.picStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStart.Location = new System.Drawing.Point(321, 227);
            this.picStart.Name = "picStart";
            this.picStart.Size = new System.Drawing.Size(34, 34);
            this.picStart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStart.TabIndex = 58;
            this.picStart.TabStop = false;
            this.picStart.Click += new System.EventHandler(this.picStart_Click);
            this.picStart.MouseEnter += new System.EventHandler(this.picStart_MouseEnter);
            this.picStart.MouseLeave += new System.EventHandler(this.picStart_MouseLeave);
            // 
            // picStop
            // 
            this.picStop.BackgroundImage = global::waterBoard7.Properties.Resources.StopMD;
            this.picStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStop.Location = new System.Drawing.Point(265, 227);
            this.picStop.Name = "picStop";
            this.picStop.Size = new System.Drawing.Size(34, 34);
            this.picStop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStop.TabIndex = 57;
            this.picStop.TabStop = false;
            this.picStop.Click += new System.EventHandler(this.picStop_Click);
            this.picStop.MouseEnter += new System.EventHandler(this.picStop_MouseEnter);
            this.picStop.MouseLeave += new System.EventHandler(this.picStop_MouseLeave);
            // 
            // tbChronometer
            // 
            this.tbChronometer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbChronometer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbChronometer.Font = new System.Drawing.Font("DS-Digital", 50F, System.Drawing.FontStyle.Bold);
            this.tbChronometer.ForeColor = System.Drawing.Color.White;
            this.tbChronometer.Location = new System.Drawing.Point(182, 160);
            this.tbChronometer.Name = "tbChronometer";
            this.tbChronometer.Size = new System.Drawing.Size(256, 67);
            this.tbChronometer.TabIndex = 55;
            this.tbChronometer.Text = "00:00.0";
            this.tbChronometer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbChronometer.Enter += new System.EventHandler(this.TextBox_SelectAllOnEnter);
            // 
            // picDownGuest
            // 
            this.picDownGuest.BackgroundImage = global::waterBoard7.Properties.Resources.down_gray;
            this.picDownGuest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picDownGuest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDownGuest.Location = new System.Drawing.Point(551, 210);
            this.picDownGuest.Name = "picDownGuest";
            this.picDownGuest.Size = new System.Drawing.Size(24, 24);
            this.picDownGuest.TabIndex = 52;
            this.picDownGuest.TabStop = false;
            this.picDownGuest.Click += new System.EventHandler(this.picDownGuest_Click);
            // 
            // picDownHome
            // 
            this.picDownHome.BackgroundImage = global::waterBoard7.Properties.Resources.down_gray;
            this.picDownHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picDownHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDownHome.Location = new System.Drawing.Point(45, 210);
            this.picDownHome.Name = "picDownHome";
            this.picDownHome.Size = new System.Drawing.Size(24, 24);
            this.picDownHome.TabIndex = 51;
            this.picDownHome.TabStop = false;
            this.picDownHome.Click += new System.EventHandler(this.picDownHome_Click);
            // 
            // picUpGuest
            // 
            this.picUpGuest.BackgroundImage = global::waterBoard7.Properties.Resources.up_gray;
            this.picUpGuest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picUpGuest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUpGuest.Location = new System.Drawing.Point(551, 171);
            this.picUpGuest.Name = "picUpGuest";
            this.picUpGuest.Size = new System.Drawing.Size(24, 24);
            this.picUpGuest.TabIndex = 50;
            this.picUpGuest.TabStop = false;
            this.picUpGuest.Click += new System.EventHandler(this.picUpGuest_Click);
            // 
            // picUpHome
            // 
            this.picUpHome.BackgroundImage = global::waterBoard7.Properties.Resources.up_gray;
            this.picUpHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picUpHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUpHome.Location = new System.Drawing.Point(45, 171);
            this.picUpHome.Name = "picUpHome";
            this.picUpHome.Size = new System.Drawing.Size(24, 24);
            this.picUpHome.TabIndex = 49;
            this.picUpHome.TabStop = false;
            this.picUpHome.Click += new System.EventHandler(this.picUpHome_Click);
            // 
            // btnType04
            // 
            this.btnType04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnType04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnType04.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnType04.ForeColor = System.Drawing.Color.DimGray;
            this.btnType04.Location = new System.Drawing.Point(3, 93);
            this.btnType04.Name = "btnType04";
            this.btnType04.Size = new System.Drawing.Size(36, 24);
            this.btnType04.TabIndex = 48;
            this.btnType04.Text = "CK";
            this.btnType04.UseVisualStyleBackColor = true;
            this.btnType04.Click += new System.EventHandler(this.SelectDisplayType);
            // 
            // btnType03
            // 
            this.btnType03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnType03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnType03.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnType03.ForeColor = System.Drawing.Color.DimGray;
            this.btnType03.Location = new System.Drawing.Point(3, 63);
            this.btnType03.Name = "btnType03";
            this.btnType03.Size = new System.Drawing.Size(36, 24);
            this.btnType03.TabIndex = 47;
            this.btnType03.Text = "Ad";
            this.btnType03.UseVisualStyleBackColor = true;
            this.btnType03.Click += new System.EventHandler(this.SelectDisplayType);
            // 
            // btnType02
            // 
            this.btnType02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnType02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnType02.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnType02.ForeColor = System.Drawing.Color.DimGray;
            this.btnType02.Location = new System.Drawing.Point(3, 33);
            this.btnType02.Name = "btnType02";
            this.btnType02.Size = new System.Drawing.Size(36, 24);
            this.btnType02.TabIndex = 46;
            this.btnType02.Text = "Sp";
            this.btnType02.UseVisualStyleBackColor = true;
            this.btnType02.Click += new System.EventHandler(this.SelectDisplayType);
            // 
            // btnType01
            // 
            this.btnType01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnType01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnType01.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnType01.ForeColor = System.Drawing.Color.LawnGreen;
            this.btnType01.Location = new System.Drawing.Point(3, 3);
            this.btnType01.Name = "btnType01";
            this.btnType01.Size = new System.Drawing.Size(36, 24);
            this.btnType01.TabIndex = 45;
            this.btnType01.Text = "St";
            this.btnType01.UseVisualStyleBackColor = true;
            this.btnType01.Click += new System.EventHandler(this.SelectDisplayType);
            // 
            // pContainerGuest
            // 
            this.pContainerGuest.Controls.Add(this.btnErase_tbExtra02);
            this.pContainerGuest.Controls.Add(this.btnErase_tbNameGuest);
            this.pContainerGuest.Controls.Add(this.tbExtra02);
            this.pContainerGuest.Controls.Add(this.tbfaulGuest);
            this.pContainerGuest.Controls.Add(this.tbNameGuest);
            this.pContainerGuest.Location = new System.Drawing.Point(395, 89);
            this.pContainerGuest.Name = "pContainerGuest";
            this.pContainerGuest.Size = new System.Drawing.Size(180, 74);
            this.pContainerGuest.TabIndex = 44;
            // 
            // btnErase_tbExtra02
            // 
            this.btnErase_tbExtra02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnErase_tbExtra02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnErase_tbExtra02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnErase_tbExtra02.Image = global::waterBoard7.Properties.Resources.StatusNo_12_12;
            this.btnErase_tbExtra02.Location = new System.Drawing.Point(163, 49);
            this.btnErase_tbExtra02.Margin = new System.Windows.Forms.Padding(0);
            this.btnErase_tbExtra02.Name = "btnErase_tbExtra02";
            this.btnErase_tbExtra02.Padding = new System.Windows.Forms.Padding(0, 0, 2, 4);
            this.btnErase_tbExtra02.Size = new System.Drawing.Size(16, 16);
            this.btnErase_tbExtra02.TabIndex = 87;
            this.btnErase_tbExtra02.UseVisualStyleBackColor = true;
            this.btnErase_tbExtra02.Visible = false;
            this.btnErase_tbExtra02.Click += new System.EventHandler(this.btnErase_tbExtra02_Click);
            // 
            // btnErase_tbNameGuest
            // 
            this.btnErase_tbNameGuest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnErase_tbNameGuest.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnErase_tbNameGuest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnErase_tbNameGuest.Image = global::waterBoard7.Properties.Resources.StatusNo_12_12;
            this.btnErase_tbNameGuest.Location = new System.Drawing.Point(163, 28);
            this.btnErase_tbNameGuest.Margin = new System.Windows.Forms.Padding(0);
            this.btnErase_tbNameGuest.Name = "btnErase_tbNameGuest";
            this.btnErase_tbNameGuest.Padding = new System.Windows.Forms.Padding(0, 0, 2, 4);
            this.btnErase_tbNameGuest.Size = new System.Drawing.Size(16, 16);
            this.btnErase_tbNameGuest.TabIndex = 86;
            this.btnErase_tbNameGuest.UseVisualStyleBackColor = true;
            this.btnErase_tbNameGuest.Visible = false;
            this.btnErase_tbNameGuest.Click += new System.EventHandler(this.btnErase_tbNameGuest_Click);
            // 
            // tbExtra02
            // 
            this.tbExtra02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbExtra02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbExtra02.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbExtra02.ForeColor = System.Drawing.Color.LemonChiffon;
            this.tbExtra02.Location = new System.Drawing.Point(-2, 45);
            this.tbExtra02.Multiline = true;
            this.tbExtra02.Name = "tbExtra02";
            this.tbExtra02.Size = new System.Drawing.Size(184, 24);
            this.tbExtra02.TabIndex = 8;
            this.tbExtra02.Text = "[D5]-[T5]";
            this.tbExtra02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbExtra02.TextChanged += new System.EventHandler(this.tbExtra02_TextChanged);
            // 
            // tbfaulGuest
            // 
            this.tbfaulGuest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbfaulGuest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbfaulGuest.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbfaulGuest.ForeColor = System.Drawing.Color.White;
            this.tbfaulGuest.Location = new System.Drawing.Point(-2, -2);
            this.tbfaulGuest.Multiline = true;
            this.tbfaulGuest.Name = "tbfaulGuest";
            this.tbfaulGuest.Size = new System.Drawing.Size(184, 48);
            this.tbfaulGuest.TabIndex = 89;
            this.tbfaulGuest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbfaulGuest.Visible = false;
            // 
            // tbNameGuest
            // 
            this.tbNameGuest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbNameGuest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNameGuest.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNameGuest.ForeColor = System.Drawing.Color.LemonChiffon;
            this.tbNameGuest.Location = new System.Drawing.Point(-2, -2);
            this.tbNameGuest.Multiline = true;
            this.tbNameGuest.Name = "tbNameGuest";
            this.tbNameGuest.Size = new System.Drawing.Size(184, 48);
            this.tbNameGuest.TabIndex = 6;
            this.tbNameGuest.Text = "ASTON\r\nVILLA\r\n";
            this.tbNameGuest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbNameGuest.TextChanged += new System.EventHandler(this.tbNameGuest_TextChanged);
            // 
            // pContainerHome
            // 
            this.pContainerHome.Controls.Add(this.btnErase_tbExtra01);
            this.pContainerHome.Controls.Add(this.btnErase_tbNameHome);
            this.pContainerHome.Controls.Add(this.tbExtra01);
            this.pContainerHome.Controls.Add(this.tbfaulHome);
            this.pContainerHome.Controls.Add(this.tbNameHome);
            this.pContainerHome.Location = new System.Drawing.Point(45, 89);
            this.pContainerHome.Name = "pContainerHome";
            this.pContainerHome.Size = new System.Drawing.Size(180, 74);
            this.pContainerHome.TabIndex = 43;
            // 
            // btnErase_tbExtra01
            // 
            this.btnErase_tbExtra01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnErase_tbExtra01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnErase_tbExtra01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnErase_tbExtra01.Image = global::waterBoard7.Properties.Resources.StatusNo_12_12;
            this.btnErase_tbExtra01.Location = new System.Drawing.Point(0, 49);
            this.btnErase_tbExtra01.Margin = new System.Windows.Forms.Padding(0);
            this.btnErase_tbExtra01.Name = "btnErase_tbExtra01";
            this.btnErase_tbExtra01.Padding = new System.Windows.Forms.Padding(0, 0, 2, 4);
            this.btnErase_tbExtra01.Size = new System.Drawing.Size(16, 16);
            this.btnErase_tbExtra01.TabIndex = 86;
            this.btnErase_tbExtra01.UseVisualStyleBackColor = true;
            this.btnErase_tbExtra01.Visible = false;
            this.btnErase_tbExtra01.Click += new System.EventHandler(this.btnErase_tbExtra01_Click);
            // 
            // btnErase_tbNameHome
            // 
            this.btnErase_tbNameHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnErase_tbNameHome.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnErase_tbNameHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnErase_tbNameHome.Image = global::waterBoard7.Properties.Resources.StatusNo_12_12;
            this.btnErase_tbNameHome.Location = new System.Drawing.Point(0, 28);
            this.btnErase_tbNameHome.Margin = new System.Windows.Forms.Padding(0);
            this.btnErase_tbNameHome.Name = "btnErase_tbNameHome";
            this.btnErase_tbNameHome.Padding = new System.Windows.Forms.Padding(0, 0, 2, 4);
            this.btnErase_tbNameHome.Size = new System.Drawing.Size(16, 16);
            this.btnErase_tbNameHome.TabIndex = 85;
            this.btnErase_tbNameHome.UseVisualStyleBackColor = true;
            this.btnErase_tbNameHome.Visible = false;
            this.btnErase_tbNameHome.Click += new System.EventHandler(this.btnErase_tbNameHome_Click);
            // 
            // tbExtra01
            // 
            this.tbExtra01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbExtra01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbExtra01.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbExtra01.ForeColor = System.Drawing.Color.LemonChiffon;
            this.tbExtra01.Location = new System.Drawing.Point(-2, 45);
            this.tbExtra01.Multiline = true;
            this.tbExtra01.Name = "tbExtra01";
            this.tbExtra01.Size = new System.Drawing.Size(184, 24);
            this.tbExtra01.TabIndex = 7;
            this.tbExtra01.Text = "ETIHAD STADIUM [T8]";
            this.tbExtra01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbExtra01.TextChanged += new System.EventHandler(this.tbExtra01_TextChanged);
            // 
            // tbfaulHome
            // 
            this.tbfaulHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbfaulHome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbfaulHome.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbfaulHome.ForeColor = System.Drawing.Color.White;
            this.tbfaulHome.Location = new System.Drawing.Point(-2, -2);
            this.tbfaulHome.Multiline = true;
            this.tbfaulHome.Name = "tbfaulHome";
            this.tbfaulHome.Size = new System.Drawing.Size(184, 48);
            this.tbfaulHome.TabIndex = 88;
            this.tbfaulHome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbfaulHome.Visible = false;
            // 
            // tbNameHome
            // 
            this.tbNameHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbNameHome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNameHome.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNameHome.ForeColor = System.Drawing.Color.LemonChiffon;
            this.tbNameHome.Location = new System.Drawing.Point(-2, -2);
            this.tbNameHome.Multiline = true;
            this.tbNameHome.Name = "tbNameHome";
            this.tbNameHome.Size = new System.Drawing.Size(184, 48);
            this.tbNameHome.TabIndex = 6;
            this.tbNameHome.Text = "MANCHESTER\r\nCITY";
            this.tbNameHome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbNameHome.TextChanged += new System.EventHandler(this.tbNameHome_TextChanged);
            // 
            // picLogoBoard
            // 
            this.picLogoBoard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoBoard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogoBoard.Location = new System.Drawing.Point(286, 3);
            this.picLogoBoard.Name = "picLogoBoard";
            this.picLogoBoard.Size = new System.Drawing.Size(48, 48);
            this.picLogoBoard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogoBoard.TabIndex = 40;
            this.picLogoBoard.TabStop = false;
            this.picLogoBoard.Click += new System.EventHandler(this.SelectLogo);
            this.picLogoBoard.MouseEnter += new System.EventHandler(this.Image_Enter);
            // 
            // picLogoGuest
            // 
            this.picLogoGuest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoGuest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogoGuest.Location = new System.Drawing.Point(445, 3);
            this.picLogoGuest.Name = "picLogoGuest";
            this.picLogoGuest.Size = new System.Drawing.Size(80, 80);
            this.picLogoGuest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogoGuest.TabIndex = 39;
            this.picLogoGuest.TabStop = false;
            this.picLogoGuest.Click += new System.EventHandler(this.SelectLogo);
            this.picLogoGuest.MouseEnter += new System.EventHandler(this.Image_Enter);
            // 
            // picLogoHome
            // 
            this.picLogoHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picLogoHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogoHome.Location = new System.Drawing.Point(95, 3);
            this.picLogoHome.Name = "picLogoHome";
            this.picLogoHome.Size = new System.Drawing.Size(80, 80);
            this.picLogoHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogoHome.TabIndex = 38;
            this.picLogoHome.TabStop = false;
            this.picLogoHome.Click += new System.EventHandler(this.SelectLogo);
            this.picLogoHome.MouseEnter += new System.EventHandler(this.Image_Enter);
            // 
            // tbScoreGuest
            // 
            this.tbScoreGuest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbScoreGuest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbScoreGuest.Font = new System.Drawing.Font("DS-Digital", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbScoreGuest.ForeColor = System.Drawing.Color.Silver;
            this.tbScoreGuest.Location = new System.Drawing.Point(437, 155);
            this.tbScoreGuest.Name = "tbScoreGuest";
            this.tbScoreGuest.Size = new System.Drawing.Size(112, 96);
            this.tbScoreGuest.TabIndex = 54;
            this.tbScoreGuest.Text = "0";
            this.tbScoreGuest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbScoreGuest.Enter += new System.EventHandler(this.TextBox_SelectAllOnEnter);
            // 
            // cmbGuestPenalty
            // 
            this.cmbGuestPenalty.ForeColor = System.Drawing.Color.Black;
            this.cmbGuestPenalty.FormattingEnabled = true;
            this.cmbGuestPenalty.Location = new System.Drawing.Point(380, 272);
            this.cmbGuestPenalty.Name = "cmbGuestPenalty";
            this.cmbGuestPenalty.Size = new System.Drawing.Size(36, 25);
            this.cmbGuestPenalty.TabIndex = 108;
            this.cmbGuestPenalty.SelectedIndexChanged += new System.EventHandler(this.cmbGuestPenalty_SelectedIndexChanged);
            // 
            // tbScoreHome
            // 
            this.tbScoreHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.tbScoreHome.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbScoreHome.Font = new System.Drawing.Font("DS-Digital", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbScoreHome.ForeColor = System.Drawing.Color.Silver;
            this.tbScoreHome.Location = new System.Drawing.Point(71, 155);
            this.tbScoreHome.Name = "tbScoreHome";
            this.tbScoreHome.Size = new System.Drawing.Size(112, 96);
            this.tbScoreHome.TabIndex = 53;
            this.tbScoreHome.Text = "0";
            this.tbScoreHome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbScoreHome.Enter += new System.EventHandler(this.TextBox_SelectAllOnEnter);
            // 
            // cmbHomePenalty
            // 
            this.cmbHomePenalty.ForeColor = System.Drawing.Color.Black;
            this.cmbHomePenalty.FormattingEnabled = true;
            this.cmbHomePenalty.Location = new System.Drawing.Point(202, 274);
            this.cmbHomePenalty.Name = "cmbHomePenalty";
            this.cmbHomePenalty.Size = new System.Drawing.Size(36, 25);
            this.cmbHomePenalty.TabIndex = 103;
            this.cmbHomePenalty.SelectedIndexChanged += new System.EventHandler(this.cmbHomePenalty_SelectedIndexChanged);
            // 
            // btnSC
            // 
            this.btnSC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnSC.BackgroundImage = global::waterBoard7.Properties.Resources.timer_16xLG;
            this.btnSC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSC.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSC.ForeColor = System.Drawing.Color.DarkGreen;
            this.btnSC.Location = new System.Drawing.Point(238, 87);
            this.btnSC.Margin = new System.Windows.Forms.Padding(0);
            this.btnSC.Name = "btnSC";
            this.btnSC.Size = new System.Drawing.Size(32, 38);
            this.btnSC.TabIndex = 132;
            this.btnSC.UseVisualStyleBackColor = false;
            this.btnSC.Visible = false;
            this.btnSC.Click += new System.EventHandler(this.btnSC_Click);
            // 
            // timeTimeout
            // 
            this.timeTimeout.Interval = 250;
            this.timeTimeout.Tick += new System.EventHandler(this.timeTimeout_Tick);
            // 
            // timerFlick
            // 
            this.timerFlick.Interval = 1000;
            this.timerFlick.Tick += new System.EventHandler(this.timerFlick_Tick);
            // 
            // btnTopMost
            // 
            this.btnTopMost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTopMost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTopMost.BackgroundImage = global::waterBoard7.Properties.Resources.BottomRightOfTwoRowsTwoColumns_16x;
            this.btnTopMost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnTopMost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTopMost.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.btnTopMost.FlatAppearance.BorderSize = 0;
            this.btnTopMost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTopMost.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTopMost.ForeColor = System.Drawing.Color.White;
            this.btnTopMost.Location = new System.Drawing.Point(1216, 474);
            this.btnTopMost.Name = "btnTopMost";
            this.btnTopMost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnTopMost.Size = new System.Drawing.Size(32, 32);
            this.btnTopMost.TabIndex = 69;
            this.btnTopMost.UseVisualStyleBackColor = false;
            this.btnTopMost.Click += new System.EventHandler(this.btnTopMost_Click);
            // 
            // btnSCClear
            // 
            this.btnSCClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSCClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSCClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSCClear.ForeColor = System.Drawing.Color.DarkRed;
            this.btnSCClear.Image = ((System.Drawing.Image)(resources.GetObject("btnSCClear.Image")));
            this.btnSCClear.Location = new System.Drawing.Point(349, 87);
            this.btnSCClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnSCClear.Name = "btnSCClear";
            this.btnSCClear.Size = new System.Drawing.Size(32, 38);
            this.btnSCClear.TabIndex = 135;
            this.btnSCClear.UseVisualStyleBackColor = false;
            this.btnSCClear.Click += new System.EventHandler(this.btnSCClear_Click);
            // 
            // frmCPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(1260, 518);
            this.Controls.Add(this.pCenterForm);
            this.Controls.Add(this.btnTopMost);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmCPanel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Control Panel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCPanel_FormClosing);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frmCPanel_MouseDoubleClick);
            this.Resize += new System.EventHandler(this.frmCPanel_Resize);
            this.pCenterForm.ResumeLayout(false);
            this.pCenterForm.PerformLayout();
            this.pPenalty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTOStartG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTOStartH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownGuest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpGuest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpHome)).EndInit();
            this.pContainerGuest.ResumeLayout(false);
            this.pContainerGuest.PerformLayout();
            this.pContainerHome.ResumeLayout(false);
            this.pContainerHome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoGuest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoHome)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
