/*
 * Lets a user pick a USB drive, see a 12-character device ID derived from its serial number, and
 * check and store a license key in a water7License.xml file on that drive. The constructor fills
 * the drop-down with ComboBoxItem entries that carry each drive's letter and serial. Choosing an
 * entry fills the device ID and loads any stored key, and that key load triggers the key box's
 * TextChanged validation. Both that validation and Save decode the key, require a model starting
 * with 9 and a matching device ID, write the decoded limits and expiry into cG fields, then check
 * the run date. Only Save writes the key to the drive, and Resize keeps the title bar across the
 * top and the license panel on the right.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Linq;
using Microsoft.Win32;
using waterBoard7;
using System.Management;
using System.Windows.Forms;


namespace waterBoard7.forms
{
    public partial class frmUSBLicense : Form
    {

        /// <summary>
        /// InitializeComponent runs first because LoadLanguage and LoadUSBDrives touch its
        /// controls. The drive list is built once here, and nothing is selected, so the device ID
        /// and key boxes start empty.
        /// </summary>
        public frmUSBLicense()
        {
            InitializeComponent();
            LoadLanguage();
            LoadUSBDrives();
        }

        /// <summary>
        /// Replaces four designer captions with text from common/xml/lang.xml, a path resolved
        /// against the process's current directory. Each caption comes from LANG/entry/language,
        /// with the language element named by cG.sLang. A missing step anywhere in that chain falls
        /// back to the English text through the ?. chain and ??. If the file is absent, the
        /// designer text stays.
        /// </summary>
        private void LoadLanguage()
        {
            if (File.Exists("common/xml/lang.xml"))
            {
                XDocument doc = XDocument.Load("common/xml/lang.xml");
                lblTitle.Text = doc.Element("LANG")?.Element("USBLicenseCreator")?.Element(cG.sLang)?.Value ?? "USB License Creator";
                lblDevID.Text = doc.Element("LANG")?.Element("SelectUSBDevice")?.Element(cG.sLang)?.Value ?? "Select USB Device";
                lblLic.Text = doc.Element("LANG")?.Element("LicenseKey")?.Element(cG.sLang)?.Value ?? "License Key";
                btnSave.Text = doc.Element("LANG")?.Element("Save")?.Element(cG.sLang)?.Value ?? "Save";
            }
        }
        /// <summary>
        /// Rebuilds the drop-down from cRun.GetUSBDrives, skipping drives with no letter. Each
        /// entry's text is the normalized letter plus the volume label. " - License Key Found" is
        /// appended when the drive's water7License.xml yields non-empty text, so a normalized
        /// letter E:\ and label DATA give "E:\DATA - License Key Found".
        /// </summary>
        private void LoadUSBDrives()
        {
            cmbUSBs.Items.Clear();

            List<cRun.USBDriveInfo> usbDrives = cRun.GetUSBDrives();
            foreach (var drive in usbDrives)
            {
                if (string.IsNullOrEmpty(drive.DriveLetter)) continue;

                string driveLetter = cRun.EnsureDriveLetterEndsWithSlash(drive.DriveLetter);
                string licensePath = Path.Combine(driveLetter, "water7License.xml");
                string licenseKey = cRun.LoadTextBox(licensePath);

                string displayText = string.IsNullOrEmpty(licenseKey)
                    ? $"{driveLetter}" + drive.VolumeLabel
                    : $"{driveLetter}" + drive.VolumeLabel + " - License Key Found" ;

                Console.WriteLine("---------------------------------");
                Console.WriteLine($"DeviceID: {drive.DeviceID}");
                Console.WriteLine($"Serial: {drive.SerialNumber}");
                Console.WriteLine($"Drive Letter: {drive.DriveLetter}");
                Console.WriteLine($"Volume Label: {drive.VolumeLabel}");
                Console.WriteLine("---------------------------------");

                // The item keeps the raw DriveLetter, not the normalized one, so every later use
                // normalizes it again.
                cmbUSBs.Items.Add(new ComboBoxItem(displayText,  drive.DriveLetter, drive.SerialNumber));
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();

        }

        private void cmbUSBs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbUSBs.SelectedItem is ComboBoxItem selectedItem)
            {
                string serialNumber = selectedItem.SerialNumber;

                // The ID is "U" plus the first 11 characters of the hash, 12 characters in all,
                // and Substring needs a hash at least 11 long. This assignment comes before the
                // key box's, because setting tbLicenseKey.Text fires tbLicenseKey_TextChanged,
                // which compares the decoded key against tbDeviceID. The reverse order would test
                // the key against the previous drive's ID.
                tbDeviceID.Text = "U"+cRun.CreateHash(serialNumber).Substring(0, 11);

                string driveLetter = cRun.EnsureDriveLetterEndsWithSlash(selectedItem.DriveLetter);
                string licensePath = Path.Combine(driveLetter, "water7License.xml");

                // Loading a stored key here validates it at once through TextChanged, which
                // updates the cG fields and the box colour.
                tbLicenseKey.Text = cRun.LoadTextBox(licensePath);


            }
            // Runs whether or not an item is selected.
            picUSB.Focus();
        }

        /// <summary>
        /// Lays out the borderless form by hand. The title panel spans the client width, and the
        /// close button sits 6 pixels from its right edge, so a width of 1229 gives btnClose.Left =
        /// 1229 - 37 - 6 = 1186. The license panel hangs below the title, 12 pixels short of the
        /// bottom, flush right. Width and Height match the client size because FormBorderStyle is
        /// None.
        /// </summary>
        private void frmUSBLicense_Resize(object sender, EventArgs e)
        {
            pTitle.Left = 0;
            pTitle.Top = 0;
            pTitle.Width = ClientSize.Width;
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;

            pLicense.Top = pTitle.Height;
            pLicense.Height = this.Height - pTitle.Height - 12;
            pLicense.Left = this.Width - pLicense.Width;

            // Prevent scrolling
            this.AutoScroll = false; // Disable auto-scrolling
            this.HorizontalScroll.Visible = false; // Hide horizontal scrollbar
            this.VerticalScroll.Visible = false; // Hide vertical scrollbar
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copies only once an ID exists, since Clipboard.SetText throws on an empty string.
            if (!string.IsNullOrEmpty(tbDeviceID.Text))
            {
                Clipboard.SetText(tbDeviceID.Text); // Copy to clipboard
            }
        }


        /// <summary>
        /// Validates as tbLicenseKey_TextChanged does and only then writes the key. Any exception
        /// from decoding, reading or saving the XML is caught and shown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Ensure cmbUSBs.SelectedItem is a valid USB ComboBoxItem
                if (cmbUSBs.SelectedItem is ComboBoxItem selectedItem)
                {
                    string driveLetter = selectedItem.DriveLetter; // Get the selected USB drive letter
                    string licenseKey = tbLicenseKey.Text.Trim(); // Get the license key from the text box

                    // Decode the license key and extract parameters
                    var (deviceId, maxResolution, expireDate, model) = cG.DecodeLicenseKey(licenseKey);

                    // A key is accepted only if the model's decimal form starts with 9 and the
                    // decoded device ID equals the displayed one. The last digit sets features:
                    // GPU when it is odd and non-zero, EMP when it is above 1. So 93 gives GPU 1
                    // and EMP 1, 92 gives 0 and 1, 91 gives 1 and 0, and 90 gives 0 and 0.
                    if (model.ToString().StartsWith("9") && deviceId.ToString().Trim() == tbDeviceID.Text.Trim())
                    {
                        cG.iUseGPU = model % 10 > 0 && model % 2 == 1 ? 1 : 0;
                        cG.iUseEMP = model % 10 >  1 ? 1 : 0;
                        cG.iMaxResolution = int.TryParse(maxResolution.ToString(),out int _maxResulution) ? _maxResulution : 0;
                        cG.iModel = int.TryParse(model.ToString(), out int _model) ? _model : 0;

                        // Parse the expire date in "yyyy-mm-dd" format
                        if (DateTime.TryParseExact(
                            expireDate,
                            "yyyy-MM-dd",
                            System.Globalization.CultureInfo.InvariantCulture,
                            System.Globalization.DateTimeStyles.None,
                            out DateTime parsedDate))
                        {
                            // Only a yyyy-MM-dd expiry such as 2030-06-15 parses; anything else
                            // gets 2028-01-01.
                            cG.dExpireDate = parsedDate;
                        }
                        else
                        {
                            // If parsing fails, set a default date
                            cG.dExpireDate = DateTime.ParseExact("2028-01-01", "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                        }

                        // Lime marks a key that passed the model and device checks, though the
                        // run-date check may still turn it MistyRose.
                        this.tbLicenseKey.BackColor = Color.Lime;

                        // When CheckRunDate returns true for the decrypted Run value from
                        // start.xml and the expiry, cG.sSb_Path is cleared, the box turns
                        // MistyRose, and nothing is written to the drive.
                        if (cRun.CheckRunDate(cG.Decrypt(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Run")), cG.dExpireDate))
                        {
                            cG.sSb_Path = String.Empty;
                            this.tbLicenseKey.BackColor = Color.MistyRose;
                            return;
                        }

                    }
                    else
                    {
                        // A rejected key resets the colour and shows the localized warning, and
                        // the cG fields keep their earlier values.
                        this.tbLicenseKey.BackColor = Color.LightGray;
                        cRun.Message(cRun.ReadXML("common/xml/lang.xml", "LANG", "Warning", cG.sLang), cRun.ReadXML("common/xml/lang.xml", "LANG", "NotValidKey", cG.sLang), Color.Crimson, Color.White, false);
                        return;
                    }

                    // Ensure proper drive letter format
                    driveLetter = cRun.EnsureDriveLetterEndsWithSlash(selectedItem.DriveLetter);

                    // Define the file path for the license XML file
                    string filePath = Path.Combine(driveLetter, "water7License.xml");

                    // Check if the USB drive is accessible
                    if (!Directory.Exists(driveLetter))
                    {
                        // Directory.Exists on the drive root catches a drive removed since the
                        // list was built.
                        MessageBox.Show("Selected USB drive is not available. Please check the connection.",
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Load or create the XML document
                    XDocument xmlDoc;
                    XElement licenseElement;

                    // An existing file is loaded and its other content kept. If its root is not
                    // License, adding a second root element makes XDocument throw, and the catch
                    // reports it.
                    if (File.Exists(filePath))
                    {
                        xmlDoc = XDocument.Load(filePath);
                        licenseElement = xmlDoc.Element("License");
                        if (licenseElement == null)
                        {
                            licenseElement = new XElement("License");
                            xmlDoc.Add(licenseElement);
                        }
                    }
                    else
                    {
                        licenseElement = new XElement("License");
                        xmlDoc = new XDocument(licenseElement);
                    }

                    // Update or add the License Key in the XML
                    XElement keyElement = licenseElement.Element("Key");
                    // Removing the old Key first means a repeated save replaces the key rather
                    // than adding another.
                    if (keyElement != null)
                    {
                        keyElement.Remove(); // Remove the existing key element
                    }

                    // CDATA stores the key text unescaped.
                    licenseElement.Add(new XElement("Key", new XCData(licenseKey))); 
                    xmlDoc.Save(filePath);

                    // Show success message
                    cRun.Message(cRun.ReadXML("common/xml/lang.xml", "LANG", "Success", cG.sLang),
                                   cRun.ReadXML("common/xml/lang.xml", "LANG", "ValidKey", cG.sLang),
                                   Color.Lime, Color.Navy, false);

                }
                else
                {
                    // Reached when nothing is selected in the drop-down.
                    MessageBox.Show("Please select a valid USB device.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Handle exceptions
                MessageBox.Show($"An error occurred while saving the license: {ex.Message}",
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Drop-down entry carrying the drive letter and serial beside its text; the ComboBox shows
        /// ToString, which is DisplayText.
        /// </summary>
        public class ComboBoxItem
        {
            public string DisplayText { get; set; }
            public string DriveLetter { get; set; }
            public string SerialNumber { get; set; }

            public ComboBoxItem(string displayText, string driveLetter, string serialNumber)
            {
                DisplayText = displayText;
                DriveLetter = driveLetter;
                SerialNumber = serialNumber;
            }

            public override string ToString() => DisplayText;
        }

        /// <summary>
        /// Selecting all on Enter and on MouseUp makes tabbing or clicking into either box
        /// highlight the whole value for copying or replacing.
        /// </summary>
        private void tbDeviceID_Enter(object sender, EventArgs e)
        {
            tbDeviceID.SelectionStart = 0; // Start of text
            tbDeviceID.SelectAll(); // Select all text
        }

        private void tbLicenseKey_Enter(object sender, EventArgs e)
        {
            tbLicenseKey.SelectionStart = 0; // Start of text
            tbLicenseKey.SelectAll(); // Select all text
        }

        /// <summary>
        /// MouseUp repeats the selection because the click places the caret after Enter has run.
        /// </summary>
        private void tbDeviceID_MouseUp(object sender, MouseEventArgs e)
        {
            tbDeviceID.SelectionStart = 0; // Start of text
            tbDeviceID.SelectAll(); // Select all text
        }

        private void tbLicenseKey_MouseUp(object sender, MouseEventArgs e)
        {
            tbLicenseKey.SelectionStart = 0; // Start of text
            tbLicenseKey.SelectAll(); // Select all text
        }

        /// <summary>
        /// Runs on every edit and whenever a drive selection loads a stored key. It trims the
        /// device ID box, decodes the key, and applies the same acceptance rule and field updates
        /// as btnSave_Click, but never writes the file. A failing key only turns the box LightGray
        /// and leaves the cG fields unchanged.
        /// </summary>
        private void tbLicenseKey_TextChanged(object sender, EventArgs e)
        {

            tbDeviceID.Text = tbDeviceID.Text.Trim();
            var (deviceId, maxResolution, expireDate, model) = cG.DecodeLicenseKey(tbLicenseKey.Text);

            if (model.ToString().StartsWith("9") && deviceId.ToString().Trim() == tbDeviceID.Text.Trim())
            {
                cG.iUseGPU = model % 10 > 0 && model % 2 == 1 ? 1 : 0;
                cG.iUseEMP = model % 10 > 1 ? 1 : 0;
                cG.iMaxResolution = int.TryParse(maxResolution.ToString(), out int _maxResulution) ? _maxResulution : 0;
                cG.iModel = int.TryParse(model.ToString(), out int _model) ? _model : 0;

                // Parse the expire date in "yyyy-mm-dd" format
                if (DateTime.TryParseExact(
                    expireDate,
                    "yyyy-MM-dd",
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None,
                    out DateTime parsedDate))
                {
                    cG.dExpireDate = parsedDate;
                }
                else
                {
                    // If parsing fails, set a default date
                    cG.dExpireDate = DateTime.ParseExact("2028-01-01", "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                }

                this.tbLicenseKey.BackColor = Color.Lime;

                // As in btnSave_Click, a true result clears cG.sSb_Path and marks the key
                // MistyRose; otherwise the decoded values go to the console.
                if (cRun.CheckRunDate(cG.Decrypt(cRun.ReadXML("start.xml", "SETTINGS", "BOARD", "Run")), cG.dExpireDate))
                {
                    cG.sSb_Path = String.Empty;
                    this.tbLicenseKey.BackColor = Color.MistyRose;
                    return;
                }
                else
                {
                    Console.WriteLine($"Device ID: {deviceId}");
                    Console.WriteLine($"Max Resolution: {maxResolution}");
                    Console.WriteLine($"Expire Date: {expireDate}");
                    Console.WriteLine($"Model: {model}");
                }

            } else
            {

                this.tbLicenseKey.BackColor = Color.LightGray;
            }

  
        }

        private void btnCPUInfo_Click(object sender, EventArgs e)
        {
            // Path.GetFullPath resolves the help page against the current directory before it is
            // handed to cG.f_MAIN.HTMLMessage.
            cG.f_MAIN.HTMLMessage(Path.GetFullPath("common\\xml\\USBLicense.html"));
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even when a child control
        /// has focus. It closes through btnClose, so there is one close path.
        /// </summary>
        private void frmUSBLicense_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) // Check if Escape is pressed
            {
                e.SuppressKeyPress = true; // Prevent the ding sound
                btnClose.PerformClick(); // Simulate button click
            }
        }

        /// <summary>
        /// Shows the form modeless, raises it above its siblings, and puts focus on the copy
        /// button.
        /// </summary>
        public void ShowForm()
        {
            Show();
            this.BringToFront();
            btnCopy.Focus();
        }

    }
}
