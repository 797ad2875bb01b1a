/*
 * Shows a borderless, topmost prompt with a title bar, a message and a text box, and reports the
 * outcome through ReturnValue. Save stores the typed text, while Cancel, Escape or closing any
 * other way leave "Cancel". The constructor sets localized button captions before filling in the
 * title and message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms {
    public class frmDialogInput : Form {
        public string ReturnValue { get; private set; } = "Cancel";
        private Panel pMsg;
        private TextBox tbInput;
        private Label lblMsg;
        private Button btnNo;
        private Label lblTitle;
        private Button btnSave;
        private IContainer components = null;

        public frmDialogInput(string title, string message, Color BackColor, Color ForeColor) {
            // 初期化
            InitializeComponent();

            // 表示言語の読込
            LoadLanguage();

            // 内容の設定
            this.lblTitle.Text = string.IsNullOrEmpty(title) ? "Information" : title;
            // These parameters hide the form's own BackColor and ForeColor, so they color only the
            // title bar.
            this.lblTitle.BackColor = BackColor;
            this.lblTitle.ForeColor = ForeColor;
            this.lblMsg.Text = string.IsNullOrEmpty(message) ? "Message Not Found !" : message;
        }

        private void frmDialogInput_Resize(object sender, EventArgs e) {
            // 中央位置の調整
            this.pMsg.Top = Math.Max(0, (this.Height - this.pMsg.Height) / 2);
            // Math.Max keeps the panel from moving off the top-left when the form is smaller than
            // it; at 842 by 485 the 506 by 232 panel lands at Left 168, Top 126.
            this.pMsg.Left = Math.Max(0, (this.Width - this.pMsg.Width) / 2);

            // lblTitleの幅をフォームの幅に合わせる
            lblTitle.Width = this.Width;
        }

        // 表示言語の読込
        private void LoadLanguage() {
            if (File.Exists("common/xml/lang.xml")) {
                XDocument xdoc1 = XDocument.Load("common/xml/lang.xml");
                // A missing LANG, caption or cG.sLang element gives null, so the English default
                // is kept.
                this.btnNo.Text = xdoc1.Element("LANG")?.Element("Cancel")?.Element(cG.sLang)?.Value ?? "Cancel";
                this.btnSave.Text = xdoc1.Element("LANG")?.Element("Save")?.Element(cG.sLang)?.Value ?? "Save";
            }
        } // loadLanguage

        private void btnSave_Click(object sender, EventArgs e) {
            ReturnValue = this.tbInput.Text;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e) {
            ReturnValue = "Cancel";
            Close();
        }

        private void frmDialogInput_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                // KeyPreview lets the form catch Escape while the text box has focus;
                // SuppressKeyPress stops the key from reaching that control.
                e.SuppressKeyPress = true;
                ReturnValue = "Cancel";
                Close();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.pMsg = new Panel();
            this.btnSave = new Button();
            this.tbInput = new TextBox();
            this.lblMsg = new Label();
            this.btnNo = new Button();
            this.lblTitle = new Label();
            this.pMsg.SuspendLayout();
            this.SuspendLayout();
            //
            // pMsg
            //
            this.pMsg.Anchor = AnchorStyles.None;
            this.pMsg.Controls.Add(this.btnSave);
            this.pMsg.Controls.Add(this.tbInput);
            this.pMsg.Controls.Add(this.lblMsg);
            this.pMsg.Controls.Add(this.btnNo);
            this.pMsg.Location = new Point(213, 162);
            this.pMsg.Name = "pMsg";
            this.pMsg.Size = new Size(506, 232);
            this.pMsg.TabIndex = 86;
            //
            // btnSave
            //
            this.btnSave.BackColor = Color.Lime;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSave.ForeColor = Color.Navy;
            this.btnSave.Location = new Point(314, 180);
            this.btnSave.Margin = new Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new Padding(0, 0, 0, 1);
            this.btnSave.Size = new Size(118, 32);
            this.btnSave.TabIndex = 87;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            //
            // tbInput
            //
            this.tbInput.BackColor = Color.Gainsboro;
            this.tbInput.BorderStyle = BorderStyle.FixedSingle;
            this.tbInput.Location = new Point(74, 138);
            this.tbInput.Name = "tbInput";
            this.tbInput.Size = new Size(358, 25);
            this.tbInput.TabIndex = 0;
            //
            // lblMsg
            //
            this.lblMsg.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMsg.ForeColor = Color.White;
            this.lblMsg.Location = new Point(3, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(500, 119);
            this.lblMsg.TabIndex = 84;
            this.lblMsg.Text = "Message";
            this.lblMsg.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btnNo
            //
            this.btnNo.BackColor = Color.Crimson;
            this.btnNo.Cursor = Cursors.Hand;
            this.btnNo.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            this.btnNo.FlatAppearance.BorderSize = 0;
            this.btnNo.FlatStyle = FlatStyle.Flat;
            this.btnNo.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnNo.ForeColor = Color.White;
            this.btnNo.Location = new Point(74, 180);
            this.btnNo.Name = "btnNo";
            this.btnNo.Padding = new Padding(0, 0, 0, 2);
            this.btnNo.Size = new Size(118, 32);
            this.btnNo.TabIndex = 65;
            this.btnNo.Text = "Cancel";
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            //
            // lblTitle
            //
            this.lblTitle.BackColor = Color.RoyalBlue;
            this.lblTitle.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(500, 32);
            this.lblTitle.TabIndex = 87;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // frmDialogInput
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(37, 37, 37);
            this.ClientSize = new Size(842, 485);
            this.Controls.Add(this.pMsg);
            this.Controls.Add(this.lblTitle);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialogInput";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Input";
            this.TopMost = true;
            this.KeyDown += new KeyEventHandler(this.frmDialogInput_KeyDown);
            this.Resize += new EventHandler(this.frmDialogInput_Resize);
            this.pMsg.ResumeLayout(false);
            this.pMsg.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
