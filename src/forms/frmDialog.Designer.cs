#pragma warning disable IDE1006 // Naming Styles
using System.Drawing;
using System.Windows.Forms;

namespace waterBoard7.forms
{
    partial class frmDialog
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pMsg = new Panel();
            btnOK = new Button();
            lblMsg = new Label();
            btnNo = new Button();
            btnYes = new Button();
            lblTitle = new Label();
            pMsg.SuspendLayout();
            SuspendLayout();
            // 
            // pMsg
            // 
            pMsg.Anchor = AnchorStyles.None;
            pMsg.Controls.Add(btnOK);
            pMsg.Controls.Add(lblMsg);
            pMsg.Controls.Add(btnNo);
            pMsg.Controls.Add(btnYes);
            pMsg.Location = new Point(90, 71);
            pMsg.Name = "pMsg";
            pMsg.Size = new Size(506, 232);
            pMsg.TabIndex = 0;
            // 
            // btnOK
            // 
            btnOK.BackColor = Color.RoyalBlue;
            btnOK.Cursor = Cursors.Hand;
            btnOK.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnOK.FlatAppearance.BorderSize = 0;
            btnOK.FlatStyle = FlatStyle.Flat;
            btnOK.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOK.ForeColor = Color.White;
            btnOK.Location = new Point(194, 180);
            btnOK.Name = "btnOK";
            btnOK.Padding = new Padding(0, 0, 0, 2);
            btnOK.Size = new Size(118, 32);
            btnOK.TabIndex = 85;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += btnOK_Click;
            // 
            // lblMsg
            // 
            lblMsg.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMsg.ForeColor = Color.White;
            lblMsg.Location = new Point(3, 3);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new Size(500, 150);
            lblMsg.TabIndex = 84;
            lblMsg.Text = "Message";
            lblMsg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnNo
            // 
            btnNo.BackColor = Color.Crimson;
            btnNo.Cursor = Cursors.Hand;
            btnNo.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnNo.FlatAppearance.BorderSize = 0;
            btnNo.FlatStyle = FlatStyle.Flat;
            btnNo.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnNo.ForeColor = Color.White;
            btnNo.Location = new Point(314, 180);
            btnNo.Name = "btnNo";
            btnNo.Padding = new Padding(0, 0, 0, 2);
            btnNo.Size = new Size(118, 32);
            btnNo.TabIndex = 65;
            btnNo.Text = "No";
            btnNo.UseVisualStyleBackColor = false;
            btnNo.Click += btnNo_Click;
            // 
            // btnYes
            // 
            btnYes.BackColor = Color.RoyalBlue;
            btnYes.Cursor = Cursors.Hand;
            btnYes.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            btnYes.FlatAppearance.BorderSize = 0;
            btnYes.FlatStyle = FlatStyle.Flat;
            btnYes.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnYes.ForeColor = Color.White;
            btnYes.Location = new Point(74, 180);
            btnYes.Name = "btnYes";
            btnYes.Padding = new Padding(0, 0, 0, 2);
            btnYes.Size = new Size(118, 32);
            btnYes.TabIndex = 64;
            btnYes.Text = "Yes";
            btnYes.UseVisualStyleBackColor = false;
            btnYes.Click += btnYes_Click;
            // 
            // lblTitle
            // 
            lblTitle.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.White;
            lblTitle.Location = new Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(500, 32);
            lblTitle.TabIndex = 85;
            lblTitle.Text = "Title";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmDialog
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(37, 37, 37);
            ClientSize = new Size(842, 485);
            Controls.Add(lblTitle);
            Controls.Add(pMsg);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Margin = new Padding(4, 3, 4, 3);
            Name = "frmDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Dialog";
            TopMost = true;
            KeyDown += frmDialog_KeyDown;
            Resize += frmDialog_Resize;
            pMsg.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private Panel pMsg;
        private Button btnNo;
        private Button btnYes;
        private Button btnOK;
        private Label lblMsg;
        private Label lblTitle;
    }
}
