/*
 * A borderless WinForms host that shows two banner panels as tabs, each holding a frmAdBannerClone
 * child form. ShowForm embeds the children as non-top-level forms, starts them with ids "01" and
 * "02", and reads configAd.xml to disable any banner whose size is "0" or whose visible is "No".
 * Tab_Select highlights the clicked button and shows only its panel. The resize handler stretches
 * the panels and child forms to the host. Button captions come from lang.xml at construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    public class frmAdBanner : Form
    {
        #region "Form Events"

        /// <summary>
        /// Pairing is fixed by suffix: "01" means frmAdBanner01, p01 and btnMenu00, and "02" means
        /// frmAdBanner02, p02 and btnMenu01.
        /// </summary>
        private frmAdBannerClone frmAdBanner01 = new frmAdBannerClone();
        private frmAdBannerClone frmAdBanner02 = new frmAdBannerClone();
        public frmAdBanner()
        {
            InitializeComponent();

            LoadLanguage();
        }

        private void LoadLanguage()
        {
            // If lang.xml is missing, the buttons keep their designer captions "01" and "02". If
            // an element is absent, the ?. chain yields null and the caption becomes just "1. ".
            if (File.Exists("common/xml/lang.xml"))
            {
                XDocument xmlDocument = XDocument.Load("common/xml/lang.xml");

                btnMenu00.Text = cRun.GetTruncatedText("1. " + xmlDocument.Element("LANG")?.Element("Banner")?.Element(cG.sLang)?.Value, btnMenu00, cG.iMaxWidth); //배너 1
                btnMenu01.Text = cRun.GetTruncatedText("2. " + xmlDocument.Element("LANG")?.Element("Banner")?.Element(cG.sLang)?.Value, btnMenu01, cG.iMaxWidth); //배너 2
            }

            // The second button is placed 6 px after the first; with the designer values that is 6
            // + 40 + 6 = 52.
            btnMenu01.Left = btnMenu00.Left + btnMenu00.Width + 6;
        }

        public void ShowForm()
        {
            // A Form must have TopLevel cleared before it can be added to another control's
            // Controls collection.
            frmAdBanner01.TopLevel = false;
            frmAdBanner02.TopLevel = false;

            p01.Controls.Add(frmAdBanner01);
            p02.Controls.Add(frmAdBanner02);

            frmAdBanner01.ShowForm("01");
            frmAdBanner02.ShowForm("02");

            // Each banner is checked separately, so one banner can be disabled while the other
            // stays usable.
            if (cRun.ReadXML("configAd.xml", "CONFIG", "Banner01", "size") == "0" || cRun.ReadXML("configAd.xml", "CONFIG", "Banner01", "visible") == "No")
            {
                btnMenu00.BackColor = Color.FromArgb(55, 55, 55);
                btnMenu00.Enabled = false;
                p01.Visible = false;
            }
            else
            {
                btnMenu00.Enabled = true;
                // When both banners are enabled, the later call for btnMenu01 wins, so tab 02 ends
                // up selected.
                Tab_Select(btnMenu00, null);
            }

            if (cRun.ReadXML("configAd.xml", "CONFIG", "Banner02", "size") == "0" || cRun.ReadXML("configAd.xml", "CONFIG", "Banner02", "visible") == "No")
            {
                btnMenu01.BackColor = Color.FromArgb(55, 55, 55);
                btnMenu01.Enabled = false;
                p02.Visible = false;
            }
            else
            {
                btnMenu01.Enabled = true;
                Tab_Select(btnMenu01, null);
            }

            // Focus goes to the blue line so that neither tab button keeps the focus highlight.
            pLine.Focus();
            this.Show();
            this.BringToFront();
        }

        /// <summary>
        /// Any value other than "01" stops the second banner.
        /// </summary>
        public void StopBannerMedia(string sBanner)
        {
            if (sBanner == "01")
            {
                frmAdBanner01.StopMedia();
            }
            else
            {
                frmAdBanner02.StopMedia();
            }
        }

        private void frmAdBanner_Resize(object sender, EventArgs e)
        {
            pMenu.Left = 0;
            pMenu.Top = 0;
            pMenu.Width = this.ClientSize.Width;

            pLine.Width = this.ClientSize.Width;

            // Panels start just below the line, at 38 + 6 = 44 with the designer values, but are
            // given the whole form size.
            p01.Location = new Point(0, pLine.Top + pLine.Height);
            p01.Size = new Size(this.Width, this.Height);

            p02.Location = new Point(0, pLine.Top + pLine.Height);
            p02.Size = new Size(this.Width, this.Height);

            frmAdBanner01.Size = new Size(this.Width, this.Height);
            frmAdBanner02.Size = new Size(this.Width, this.Height);
        }

        /// <summary>
        /// The sender must be a Button, because the tab is chosen from its Name. An unknown name
        /// leaves both panels hidden and both buttons grey.
        /// </summary>
        private void Tab_Select(object sender, EventArgs e) //탭 선택
        {
            btnMenu00.BackColor = Color.FromArgb(55, 55, 55);
            btnMenu01.BackColor = Color.FromArgb(55, 55, 55);

            p01.Visible = false;
            p02.Visible = false;

            string sMenu = ((Button)sender).Name;
            switch (sMenu)
            {
                case "btnMenu00":
                    btnMenu00.BackColor = Color.RoyalBlue; p01.BackColor = Color.FromArgb(37, 37, 37);
                    frmAdBanner01.ShowTab(); p01.Visible = true;
                    break;
                case "btnMenu01":
                    btnMenu01.BackColor = Color.RoyalBlue; p02.BackColor = Color.FromArgb(37, 37, 37);
                    frmAdBanner02.ShowTab(); p02.Visible = true;
                    break;
            }
        }
        #endregion

        #region "Designer"

        private System.Windows.Forms.Panel p01;
        private System.Windows.Forms.Panel p02;
        private System.Windows.Forms.Panel pMenu;
        private System.Windows.Forms.Panel pLine;
        private System.Windows.Forms.Button btnMenu01;
        private System.Windows.Forms.Button btnMenu00;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The sizes and positions set here are only initial; the resize handler replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            this.p01 = new System.Windows.Forms.Panel();
            this.p02 = new System.Windows.Forms.Panel();
            this.pMenu = new System.Windows.Forms.Panel();
            this.pLine = new System.Windows.Forms.Panel();
            this.btnMenu01 = new System.Windows.Forms.Button();
            this.btnMenu00 = new System.Windows.Forms.Button();
            this.pMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // p01
            // 
            this.p01.BackColor = System.Drawing.Color.PaleVioletRed;
            this.p01.Location = new System.Drawing.Point(49, 57);
            this.p01.Name = "p01";
            this.p01.Size = new System.Drawing.Size(287, 370);
            this.p01.TabIndex = 0;
            this.p01.Visible = false;
            // 
            // p02
            // 
            this.p02.BackColor = System.Drawing.Color.LightBlue;
            this.p02.Location = new System.Drawing.Point(376, 57);
            this.p02.Name = "p02";
            this.p02.Size = new System.Drawing.Size(287, 370);
            this.p02.TabIndex = 1;
            this.p02.Visible = false;
            // 
            // pMenu
            // 
            this.pMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.pMenu.Controls.Add(this.pLine);
            this.pMenu.Controls.Add(this.btnMenu01);
            this.pMenu.Controls.Add(this.btnMenu00);
            this.pMenu.Location = new System.Drawing.Point(0, 0);
            this.pMenu.Name = "pMenu";
            this.pMenu.Size = new System.Drawing.Size(800, 44);
            this.pMenu.TabIndex = 6;
            // 
            // pLine
            // 
            this.pLine.BackColor = System.Drawing.Color.RoyalBlue;
            this.pLine.Location = new System.Drawing.Point(0, 38);
            this.pLine.Name = "pLine";
            this.pLine.Size = new System.Drawing.Size(620, 6);
            this.pLine.TabIndex = 90;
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
            this.btnMenu01.Location = new System.Drawing.Point(62, 6);
            this.btnMenu01.Margin = new System.Windows.Forms.Padding(4);
            this.btnMenu01.Name = "btnMenu01";
            this.btnMenu01.Size = new System.Drawing.Size(40, 32);
            this.btnMenu01.TabIndex = 12;
            this.btnMenu01.Text = "02";
            this.btnMenu01.UseVisualStyleBackColor = false;
            this.btnMenu01.Click += new System.EventHandler(this.Tab_Select);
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
            this.btnMenu00.Click += new System.EventHandler(this.Tab_Select);
            // 
            // frmAdBanner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.ClientSize = new System.Drawing.Size(883, 544);
            this.Controls.Add(this.pMenu);
            this.Controls.Add(this.p02);
            this.Controls.Add(this.p01);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdBanner";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Ad Banner";
            this.Resize += new System.EventHandler(this.frmAdBanner_Resize);
            this.pMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
