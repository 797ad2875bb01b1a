/*
 * Shows the address and QR code a remote device can use to reach a server on port 1907. The
 * address comes either from a local adapter's IPv4 address or from the public IP returned by
 * api.ipify.org. The constructor loads the PIN and the Open flag from start.xml and copies the PIN
 * into cG.sPIN. ShowForm fills the adapter list, and the selection handler then builds the link
 * and the QR image. The two tab buttons switch between the local list and the public lookup, while
 * the checkbox stops or starts cG.UserAPI and saves the inverse of its state as Open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Xml.Linq;
using System.Threading.Tasks;
using QRCoder;


namespace waterBoard7.forms
{
    public class frmSettingsRemote : Form
    {
        private Panel pTitle;
        private Label lblTitle;
        private Button btnClose;
        private Button btnSavePin;
        private Label lbl01;
        private Button btnTab00;
        private Button btnTab01;
        private ComboBox cmbAdapters;
        private Button btnOpen01;
        private Button btnOpen02;
        private TextBox tbLink;
        private PictureBox picQR;
        private Label lbl02;
        private Label lbl03;
        private TextBox tbPIN;
        private CheckBox cbDisable;
        private Button btnCopy;

        /// <summary>
        /// Maps an adapter's Name, which is also the combo item text, to an IPv4 address string. An
        /// adapter with two IPv4 addresses gets two identical combo entries, and both map to
        /// whichever address was stored last.
        /// </summary>
        private Dictionary<string, string> adapterIPs = new Dictionary<string, string>();

        private IContainer components = null;

        public frmSettingsRemote()
        {
            InitializeComponent();
            LoadLanguage();
            this.BackColor = Color.FromArgb(37, 37, 37);
            // Attached here, after InitializeComponent, so it only reacts once LoadNetworkAdapters
            // fills the list.
            cmbAdapters.SelectedIndexChanged += CmbAdapters_SelectedIndexChanged;

            // A missing or empty stored PIN falls back to the default shown below.
            if (string.IsNullOrEmpty(cRun.ReadXML("start.xml", "SETTINGS", "REMOTE", "PIN")))
            {
                tbPIN.Text = "123456";
            }
            else
            {
                tbPIN.Text = cRun.ReadXML("start.xml", "SETTINGS", "REMOTE", "PIN");
            }
            // The trimmed PIN is also kept in cG.sPIN, which btnSavePin_Click updates the same
            // way.
            cG.sPIN = tbPIN.Text.Trim();

            string value = cRun.ReadXML("start.xml", "SETTINGS", "REMOTE", "Open");
            bool parsedValue;

            // Only a value that parses as true leaves the checkbox clear. Checked starts false, so
            // in that case CheckedChanged does not fire and StartServer is not called here. Any
            // other value, including a missing one, checks the box, which fires
            // cbDisable_CheckedChanged, stops the server and writes "False" back.
            if (Boolean.TryParse(value, out parsedValue) && parsedValue)
            {
                cbDisable.Checked = false;
            }
            else
            {
                cbDisable.Checked = true; 
            }
        }

        /// <summary>
        /// Leaves the designer texts in place when lang.xml is absent. Otherwise each label falls
        /// back to its English key name when no node exists for cG.sLang.
        /// </summary>
        private void LoadLanguage()
        {
            if (System.IO.File.Exists("common/xml/lang.xml"))
            {
                var xDoc = XDocument.Load("common/xml/lang.xml");

                lblTitle.Text = xDoc.Element("LANG")?.Element("RemoteControl")?.Element(cG.sLang)?.Value ?? "RemoteControl";
                btnTab00.Text = xDoc.Element("LANG")?.Element("LocalNetwork")?.Element(cG.sLang)?.Value ?? "LocalNetwork";
                btnTab01.Text = xDoc.Element("LANG")?.Element("Internet")?.Element(cG.sLang)?.Value ?? "Internet";
                btnOpen01.Text = xDoc.Element("LANG")?.Element("OpenTest")?.Element(cG.sLang)?.Value ?? "OpenTest";
                btnOpen02.Text = xDoc.Element("LANG")?.Element("ShowAPICommands")?.Element(cG.sLang)?.Value ?? "ShowAPICommands";

                lbl01.Text = xDoc.Element("LANG")?.Element("NetworkAdapter")?.Element(cG.sLang)?.Value ?? "NetworkAdapter";
                lbl02.Text = xDoc.Element("LANG")?.Element("Address")?.Element(cG.sLang)?.Value ?? "Address";

                cbDisable.Text = xDoc.Element("LANG")?.Element("Disable")?.Element(cG.sLang)?.Value ?? "Disable";

                // Resizes each top-level button to its text width plus 28 px, so a text measuring
                // 84.3 px gives 84 + 28 = 112. btnClose sits inside pTitle and is not reached by
                // this loop.
                Font currentFont = this.Font;
                using (Graphics g = this.CreateGraphics())
                {
                    foreach (Control control in this.Controls)
                    {
                        if (control is Button btn)
                        {
                            SizeF textSize = g.MeasureString(btn.Text, currentFont);
                            btn.Width = (int)textSize.Width + 28;
                        }
                    }
                }
            }
        }

        public void ShowForm()
        {
            // The adapter list is rebuilt on every show, so adapters that changed state since the
            // last show are picked up.
            LoadNetworkAdapters();
            Show();
            this.BringToFront();
            picQR.Focus();
        }

        /// <summary>
        /// Shows the local controls again, because GetGlobalIp hides them.
        /// </summary>
        private void LoadNetworkAdapters()
        {
            cmbAdapters.Visible = true;
            lbl01.Visible = true;
            cmbAdapters.Items.Clear();
            adapterIPs.Clear();

            foreach (NetworkInterface netInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Keeps only Ethernet and Wi-Fi interfaces that are up, and adds one combo entry
                // per IPv4 address.
                if ((netInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                     netInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211) &&
                    netInterface.OperationalStatus == OperationalStatus.Up)
                {
                    IPInterfaceProperties properties = netInterface.GetIPProperties();
                    foreach (UnicastIPAddressInformation unicastAddress in properties.UnicastAddresses)
                    {
                        if (unicastAddress.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            cmbAdapters.Items.Add(netInterface.Name);
                            adapterIPs[netInterface.Name] = unicastAddress.Address.ToString();
                        }
                    }
                }
            }

            // Setting index 0 raises SelectedIndexChanged, which writes the link and the QR image.
            // The placeholder text has no entry in adapterIPs, so in that case tbLink and picQR
            // keep whatever they showed before.
            if (cmbAdapters.Items.Count > 0)
            {
                cmbAdapters.SelectedIndex = 0;
            }
            else
            {
                cmbAdapters.Items.Add("No suitable Ethernet or Wireless card found.");
                cmbAdapters.SelectedIndex = 0;
            }
        }

        private async Task GetGlobalIp()
        {
            // Hides the adapter picker while the public address is shown.
            cmbAdapters.Visible = false;
            lbl01.Visible = false;

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0)");

                    // The response body is placed into the URL as it comes back, without trimming.
                    string ip = await client.GetStringAsync("https://api.ipify.org/");

                    if (string.IsNullOrWhiteSpace(ip))
                    {
                        tbLink.Text = "No Internet Connection";
                    }
                    else
                    {
                        tbLink.Text = $"http://{ip}:1907/logon.html";
                        GenerateQR(picQR, $"http://{ip}:1907/logon.html");
                    }
                }
            }
            catch
            {
                tbLink.Text = "No Internet Connection";
            }
        }

        /// <summary>
        /// Builds the same logon URL as GetGlobalIp, but from the stored local IPv4 address of the
        /// chosen adapter.
        /// </summary>
        private void CmbAdapters_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAdapters.SelectedItem != null)
            {
                string selectedAdapter = cmbAdapters.SelectedItem.ToString();
                if (adapterIPs.ContainsKey(selectedAdapter))
                {
                    tbLink.Text = $"http://{adapterIPs[selectedAdapter]}:1907/logon.html";
                    GenerateQR(picQR, $"http://{adapterIPs[selectedAdapter]}:1907/logon.html");
                }
            }
        }

        /// <summary>
        /// Returns without doing anything on blank data or a null picture box. Error correction
        /// level Q is used, and each module is drawn 10 pixels wide before StretchImage fits the
        /// bitmap to the box.
        /// </summary>
        public static void GenerateQR(PictureBox pictureBox, string data)
        {
            if (string.IsNullOrWhiteSpace(data) || pictureBox == null)
                return;

            try
            {
                using (QRCodeGenerator qrGenerator = new QRCodeGenerator())
                {
                    using (QRCodeData qrCodeData = qrGenerator.CreateQrCode(data, QRCodeGenerator.ECCLevel.Q))
                    {
                        using (QRCode qrCode = new QRCode(qrCodeData))
                        {
                            Bitmap qrImage = qrCode.GetGraphic(10); // QR kod boyutu

                            pictureBox.Image = qrImage;
                            pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors only go to the console; the picture box keeps its previous image.
                Console.WriteLine("QR oluşturulurken hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Stretches the title bar to the client width and pins the close button 6 px from its
        /// right edge. Runs on every resize.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            // Panel konumunu ayarla
            pTitle.Left = 0;
            pTitle.Top = 0;
            pTitle.Width = this.ClientSize.Width;

            // "Close" butonunu ayarla
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;

            // Kaydırmayı devre dışı bırak
            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only hides the form, so ShowForm can show the same instance again.
            this.Hide();
        }

        /// <summary>
        /// Checked means the server is stopped and the box turns red. The stored Open value is the
        /// inverse, so checking the box writes "False".
        /// </summary>
        private void cbDisable_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDisable.Checked == true)
            {
                cbDisable.BackColor = Color.Red; 
                cG.UserAPI.StopServer();
            }
            else
            {
                cbDisable.BackColor = Color.Transparent;
                cG.UserAPI.StartServer();
            }
            cRun.UpdateXML("start.xml", "SETTINGS", "REMOTE", "Open", (!cbDisable.Checked).ToString());
        }

        /// <summary>
        /// Saves the trimmed PIN with no length check; MaxLength 6 and the KeyPress filter limit
        /// what can be typed. Hides the button until the next edit.
        /// </summary>
        private void btnSavePin_Click(object sender, EventArgs e)
        {
            cRun.UpdateXML("start.xml", "SETTINGS", "REMOTE", "PIN", tbPIN.Text.Trim());
            btnSavePin.Visible = false;
            cG.sPIN = tbPIN.Text.Trim();
        }

        private void tbPIN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through. Ctrl+V arrives as a control character, so it
            // is blocked as well.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true; // Sadece rakamlara ve Backspace'e izin ver
            }
        }

        /// <summary>
        /// Also fires when the constructor fills the PIN, so the save button is visible from the
        /// start.
        /// </summary>
        private void tbPIN_TextChanged(object sender, EventArgs e)
        {
            btnSavePin.Visible = true;
        }

        private void btnTab01_Click(object sender, EventArgs e)
        {
            btnTab00.BackColor = Color.DarkSlateGray;
            btnTab01.BackColor = Color.RoyalBlue;

            // Not awaited, so the click returns at once. The WinForms synchronization context
            // resumes the lookup on the UI thread, which keeps control updates there.
            GetGlobalIp();
        }

        private void btnTab00_Click(object sender, EventArgs e)
        {
            btnTab00.BackColor = Color.RoyalBlue;
            btnTab01.BackColor = Color.DarkSlateGray;

            LoadNetworkAdapters();
        }

        private void frmSettingsRemote_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Esc before the focused control, and Esc closes
            // the form the same way as the close button.
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbLink.Text))
            {
                Clipboard.SetText(tbLink.Text);
            }
        }

        private void btnOpen01_Click(object sender, EventArgs e)
        {
            string url = tbLink.Text.Trim();

            if (!string.IsNullOrEmpty(url))
            {
                // Adds a scheme when none is present; shell execution then hands the URL to the
                // default browser.
                if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                {
                    url = "http://" + url;
                }

                try
                {
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                    {
                        FileName = url,
                        UseShellExecute = true
                    });
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error opening URL: " + ex.Message);
                }
            }
            else
            {
                Console.WriteLine("Please enter a URL.");
            }
        }

        private void btnOpen02_Click(object sender, EventArgs e)
        {
            // Opens API_Commands.txt from the application folder in Notepad.
            string filePath = System.IO.Path.Combine(Application.StartupPath, "API_Commands.txt");
            System.Diagnostics.Process.Start("notepad.exe", filePath);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires all event handlers except
        /// SelectedIndexChanged. The PIN box is limited to 6 characters, and the form is borderless
        /// with KeyPreview on.
        /// </summary>
        private void InitializeComponent()
        {
            this.pTitle = new Panel();
            this.lblTitle = new Label();
            this.btnClose = new Button();
            this.btnSavePin = new Button();
            this.lbl01 = new Label();
            this.btnTab00 = new Button();
            this.btnTab01 = new Button();
            this.cmbAdapters = new ComboBox();
            this.btnOpen01 = new Button();
            this.btnOpen02 = new Button();
            this.tbLink = new TextBox();
            this.picQR = new PictureBox();
            this.lbl02 = new Label();
            this.lbl03 = new Label();
            this.tbPIN = new TextBox();
            this.cbDisable = new CheckBox();
            this.btnCopy = new Button();
            this.pTitle.SuspendLayout();
            ((ISupportInitialize)(this.picQR)).BeginInit();
            this.SuspendLayout();
            // 
            // pTitle
            // 
            this.pTitle.BackColor = Color.Gainsboro;
            this.pTitle.Controls.Add(this.lblTitle);
            this.pTitle.Controls.Add(this.btnClose);
            this.pTitle.Location = new Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new Size(543, 38);
            this.pTitle.TabIndex = 181;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = Color.Gainsboro;
            this.lblTitle.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = Color.Black;
            this.lblTitle.Location = new Point(11, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(410, 37);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "Remote Control";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.Gainsboro;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = Color.Gainsboro;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Image = global::waterBoard7.Properties.Resources.Error18;
            this.btnClose.Location = new Point(452, 1);
            this.btnClose.Margin = new Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(37, 37);
            this.btnClose.TabIndex = 16;
            this.btnClose.TextAlign = ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSavePin
            // 
            this.btnSavePin.BackColor = Color.FromArgb(37, 37, 37);
            this.btnSavePin.BackgroundImage = global::waterBoard7.Properties.Resources.Save_16x;
            this.btnSavePin.BackgroundImageLayout = ImageLayout.Center;
            this.btnSavePin.Cursor = Cursors.Hand;
            this.btnSavePin.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            this.btnSavePin.FlatAppearance.BorderSize = 0;
            this.btnSavePin.FlatStyle = FlatStyle.Flat;
            this.btnSavePin.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSavePin.ForeColor = Color.White;
            this.btnSavePin.Location = new Point(584, 321);
            this.btnSavePin.Margin = new Padding(0);
            this.btnSavePin.Name = "btnSavePin";
            this.btnSavePin.Padding = new Padding(0, 0, 0, 1);
            this.btnSavePin.Size = new Size(25, 25);
            this.btnSavePin.TabIndex = 188;
            this.btnSavePin.UseVisualStyleBackColor = false;
            this.btnSavePin.Visible = false;
            this.btnSavePin.Click += new EventHandler(this.btnSavePin_Click);
            // 
            // lbl01
            // 
            this.lbl01.BackColor = Color.FromArgb(37, 37, 37);
            this.lbl01.ForeColor = Color.Gainsboro;
            this.lbl01.Location = new Point(200, 49);
            this.lbl01.Name = "lbl01";
            this.lbl01.Size = new Size(120, 25);
            this.lbl01.TabIndex = 186;
            this.lbl01.Text = "Select Adapter";
            this.lbl01.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnTab00
            // 
            this.btnTab00.BackColor = Color.RoyalBlue;
            this.btnTab00.Cursor = Cursors.Hand;
            this.btnTab00.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            this.btnTab00.FlatAppearance.BorderSize = 0;
            this.btnTab00.FlatAppearance.MouseOverBackColor = Color.RoyalBlue;
            this.btnTab00.FlatStyle = FlatStyle.Flat;
            this.btnTab00.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnTab00.ForeColor = Color.White;
            this.btnTab00.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTab00.Location = new Point(12, 49);
            this.btnTab00.Name = "btnTab00";
            this.btnTab00.Padding = new Padding(6, 0, 0, 0);
            this.btnTab00.Size = new Size(112, 28);
            this.btnTab00.TabIndex = 185;
            this.btnTab00.Text = "Local";
            this.btnTab00.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTab00.UseVisualStyleBackColor = false;
            this.btnTab00.Click += new EventHandler(this.btnTab00_Click);
            // 
            // btnTab01
            // 
            this.btnTab01.BackColor = Color.DarkSlateGray;
            this.btnTab01.Cursor = Cursors.Hand;
            this.btnTab01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            this.btnTab01.FlatAppearance.BorderSize = 0;
            this.btnTab01.FlatAppearance.MouseOverBackColor = Color.RoyalBlue;
            this.btnTab01.FlatStyle = FlatStyle.Flat;
            this.btnTab01.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnTab01.ForeColor = Color.White;
            this.btnTab01.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTab01.Location = new Point(12, 89);
            this.btnTab01.Name = "btnTab01";
            this.btnTab01.Padding = new Padding(6, 0, 0, 0);
            this.btnTab01.Size = new Size(112, 28);
            this.btnTab01.TabIndex = 184;
            this.btnTab01.Text = "Internet";
            this.btnTab01.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTab01.UseVisualStyleBackColor = false;
            this.btnTab01.Click += new EventHandler(this.btnTab01_Click);
            // 
            // cmbAdapters
            // 
            this.cmbAdapters.BackColor = SystemColors.Window;
            this.cmbAdapters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAdapters.FlatStyle = FlatStyle.Flat;
            this.cmbAdapters.ForeColor = SystemColors.WindowText;
            this.cmbAdapters.FormattingEnabled = true;
            this.cmbAdapters.Location = new Point(320, 49);
            this.cmbAdapters.Name = "cmbAdapters";
            this.cmbAdapters.Size = new Size(306, 25);
            this.cmbAdapters.TabIndex = 190;
            // 
            // btnOpen01
            // 
            this.btnOpen01.BackColor = Color.FromArgb(55, 55, 55);
            this.btnOpen01.Cursor = Cursors.Hand;
            this.btnOpen01.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            this.btnOpen01.FlatAppearance.BorderSize = 0;
            this.btnOpen01.FlatAppearance.MouseOverBackColor = Color.Gold;
            this.btnOpen01.FlatStyle = FlatStyle.Flat;
            this.btnOpen01.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen01.ForeColor = Color.White;
            this.btnOpen01.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOpen01.Location = new Point(12, 286);
            this.btnOpen01.Name = "btnOpen01";
            this.btnOpen01.Padding = new Padding(6, 0, 0, 0);
            this.btnOpen01.Size = new Size(112, 28);
            this.btnOpen01.TabIndex = 191;
            this.btnOpen01.Text = "Internet";
            this.btnOpen01.TextAlign = ContentAlignment.MiddleLeft;
            this.btnOpen01.UseVisualStyleBackColor = false;
            this.btnOpen01.Click += new EventHandler(this.btnOpen01_Click);
            // 
            // btnOpen02
            // 
            this.btnOpen02.BackColor = Color.FromArgb(55, 55, 55);
            this.btnOpen02.Cursor = Cursors.Hand;
            this.btnOpen02.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            this.btnOpen02.FlatAppearance.BorderSize = 0;
            this.btnOpen02.FlatAppearance.MouseOverBackColor = Color.Gold;
            this.btnOpen02.FlatStyle = FlatStyle.Flat;
            this.btnOpen02.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen02.ForeColor = Color.White;
            this.btnOpen02.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOpen02.Location = new Point(12, 326);
            this.btnOpen02.Name = "btnOpen02";
            this.btnOpen02.Padding = new Padding(6, 0, 0, 0);
            this.btnOpen02.Size = new Size(112, 28);
            this.btnOpen02.TabIndex = 192;
            this.btnOpen02.Text = "Internet";
            this.btnOpen02.TextAlign = ContentAlignment.MiddleLeft;
            this.btnOpen02.UseVisualStyleBackColor = false;
            this.btnOpen02.Click += new EventHandler(this.btnOpen02_Click);
            // 
            // tbLink
            // 
            this.tbLink.BackColor = Color.FromArgb(37, 37, 37);
            this.tbLink.BorderStyle = BorderStyle.None;
            this.tbLink.ForeColor = Color.White;
            this.tbLink.Location = new Point(320, 290);
            this.tbLink.Name = "tbLink";
            this.tbLink.Size = new Size(306, 18);
            this.tbLink.TabIndex = 194;
            this.tbLink.TextAlign = HorizontalAlignment.Center;
            // 
            // picQR
            // 
            this.picQR.Location = new Point(369, 79);
            this.picQR.Name = "picQR";
            this.picQR.Size = new Size(208, 208);
            this.picQR.TabIndex = 195;
            this.picQR.TabStop = false;
            // 
            // lbl02
            // 
            this.lbl02.BackColor = Color.FromArgb(37, 37, 37);
            this.lbl02.ForeColor = Color.Gainsboro;
            this.lbl02.Location = new Point(200, 170);
            this.lbl02.Name = "lbl02";
            this.lbl02.Size = new Size(120, 25);
            this.lbl02.TabIndex = 196;
            this.lbl02.Text = "Select Adapter";
            this.lbl02.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl03
            // 
            this.lbl03.BackColor = Color.FromArgb(37, 37, 37);
            this.lbl03.ForeColor = Color.Gainsboro;
            this.lbl03.Location = new Point(200, 314);
            this.lbl03.Name = "lbl03";
            this.lbl03.Size = new Size(120, 39);
            this.lbl03.TabIndex = 198;
            this.lbl03.Text = "PIN";
            this.lbl03.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbPIN
            // 
            this.tbPIN.BorderStyle = BorderStyle.FixedSingle;
            this.tbPIN.Font = new Font("Segoe UI Semibold", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.tbPIN.ForeColor = Color.Red;
            this.tbPIN.Location = new Point(369, 314);
            this.tbPIN.Margin = new Padding(3, 3, 3, 0);
            this.tbPIN.MaxLength = 6;
            this.tbPIN.Name = "tbPIN";
            this.tbPIN.Size = new Size(208, 39);
            this.tbPIN.TabIndex = 197;
            this.tbPIN.TextAlign = HorizontalAlignment.Center;
            this.tbPIN.TextChanged += new EventHandler(this.tbPIN_TextChanged);
            this.tbPIN.KeyPress += new KeyPressEventHandler(this.tbPIN_KeyPress);
            // 
            // cbDisable
            // 
            this.cbDisable.Location = new Point(12, 369);
            this.cbDisable.Name = "cbDisable";
            this.cbDisable.Size = new Size(617, 29);
            this.cbDisable.TabIndex = 199;
            this.cbDisable.Text = "On";
            this.cbDisable.UseVisualStyleBackColor = true;
            this.cbDisable.CheckedChanged += new EventHandler(this.cbDisable_CheckedChanged);
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = Color.FromArgb(37, 37, 37);
            this.btnCopy.BackgroundImage = global::waterBoard7.Properties.Resources.Copy_6524;
            this.btnCopy.BackgroundImageLayout = ImageLayout.Center;
            this.btnCopy.Cursor = Cursors.Hand;
            this.btnCopy.FlatAppearance.BorderColor = Color.FromArgb(37, 37, 37);
            this.btnCopy.FlatAppearance.BorderSize = 0;
            this.btnCopy.FlatAppearance.MouseDownBackColor = Color.Lime;
            this.btnCopy.FlatStyle = FlatStyle.Flat;
            this.btnCopy.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCopy.ForeColor = Color.White;
            this.btnCopy.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCopy.Location = new Point(248, 287);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new Size(25, 25);
            this.btnCopy.TabIndex = 200;
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            // 
            // frmSettingsRemote
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(37, 37, 37);
            this.ClientSize = new Size(933, 588);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.cbDisable);
            this.Controls.Add(this.btnSavePin);
            this.Controls.Add(this.lbl03);
            this.Controls.Add(this.tbPIN);
            this.Controls.Add(this.lbl02);
            this.Controls.Add(this.picQR);
            this.Controls.Add(this.tbLink);
            this.Controls.Add(this.btnOpen02);
            this.Controls.Add(this.btnOpen01);
            this.Controls.Add(this.cmbAdapters);
            this.Controls.Add(this.pTitle);
            this.Controls.Add(this.lbl01);
            this.Controls.Add(this.btnTab00);
            this.Controls.Add(this.btnTab01);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.Name = "frmSettingsRemote";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Remote";
            this.KeyDown += new KeyEventHandler(this.frmSettingsRemote_KeyDown);
            this.Resize += new EventHandler(this.Form_Resize);
            this.pTitle.ResumeLayout(false);
            ((ISupportInitialize)(this.picQR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
