/*
 * Lets the user pick a source list, a country and a league, then starts an external helper program
 * with those choices and a timeout, and opens a preview window. Choosing a source in cmb01 sets
 * sAlgo, the XML file the country list is read from. Choosing a country then fills the league list
 * from that same file. The download button saves the choices to config.xml and starts
 * common/gpt/pipeGPT.exe in the background. The button then stays disabled until timerBarrier
 * ticks, and each tick adds one to the counter kept in the button's Tag.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Net.Http;
using System.IO;
using System.Threading.Tasks;

namespace waterBoard7.forms
{
    public partial class frmAI : Form
    {
        /// <summary>
        /// Created up front so Preview has a form to show; btnPreview_Click makes a new one if this
        /// one has been disposed.
        /// </summary>
        frmDownloads f_Downloads = new frmDownloads();
        /// <summary>
        /// Path of the XML file that both country and league lists are read from;
        /// cmb01_SelectedIndexChanged resets it, and btnAction_Click maps it to the service name
        /// passed to the helper.
        /// </summary>
        string sAlgo = "common/xml/svr_01.xml";

        public frmAI() {
            InitializeComponent();
            LoadLanguage();

            // Setting the index raises cmb01_SelectedIndexChanged, so sAlgo is set and the country
            // list is filled before the form is first shown.
            cmb01.SelectedIndex = 0;
        }

        public void ShowForm()
        {
            if (!IsInternetAvailable())
            {
                lMessage.Text = cRun.ReadXML("common/xml/lang.xml", "LANG", "NoInternet", cG.sLang);
                lMessage.BackColor = System.Drawing.Color.Crimson;
                lMessage.Visible = true;
            }
            else
            {
                lMessage.Visible = false;
            }

            // Order matters: a change to cmb01 repopulates cmb02 and clears cmb03, and a change to
            // cmb02 refills cmb03, so each saved value is applied only after the list it depends
            // on. The defaults apply only when the read yields null.
            cmb01.Text = cRun.ReadXML("config.xml", "CONFIG", "AI", "Param_00") ?? "GPT1";
            cmb02.Text = cRun.ReadXML("config.xml", "CONFIG", "AI", "Param_01");
            cmb03.Text = cRun.ReadXML("config.xml", "CONFIG", "AI", "Param_02");
            cmb04.Text = cRun.ReadXML("config.xml", "CONFIG", "AI", "Param_03") ?? "10";

            this.Show();
            BringToFront();

            cmb01.Focus();
        }

        /// <summary>
        /// A missing lang.xml leaves the designer text; a missing entry for cG.sLang falls back to
        /// the English literal for that control only.
        /// </summary>
        private void LoadLanguage() {
            if (File.Exists("common/xml/lang.xml")) {
                try {
                    XDocument doc = XDocument.Load("common/xml/lang.xml");

                    lblTitle.Text = doc.Element("LANG")?.Element("DownloadFromInternet")?.Element(cG.sLang)?.Value ?? "Download From Internet";
                    lCountry.Text = doc.Element("LANG")?.Element("Country")?.Element(cG.sLang)?.Value ?? "Country";
                    lLeague.Text = doc.Element("LANG")?.Element("League")?.Element(cG.sLang)?.Value ?? "League";
                    btnPreview.Text = doc.Element("LANG")?.Element("Preview")?.Element(cG.sLang)?.Value ?? "Preview";
                    btnDownload.Text = doc.Element("LANG")?.Element("DownloadLeagueData")?.Element(cG.sLang)?.Value ?? "Download League Data";

                    // Builds three lines: a fixed heading, the NoWarranty text and the GPTWarning
                    // text, each translated separately.
                    lNW.Text = "WARNING !" + Environment.NewLine + (doc.Element("LANG")?.Element("NoWarranty")?.Element(cG.sLang)?.Value ?? "No Warranty") + Environment.NewLine + (doc.Element("LANG")?.Element("GPTWarning")?.Element(cG.sLang)?.Value ?? "WARNING ! No Warranty");
                }
                catch (Exception ex) {
                    Console.WriteLine("Language loading error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Treats any failed reply, timeout or exception as offline, so ShowForm shows the
        /// NoInternet message instead of failing.
        /// </summary>
        private bool IsInternetAvailable() {
            try {
                using (Ping ping = new Ping()) {
                    PingReply reply = ping.Send("8.8.8.8", 3000); // Try to ping Google with 3-second timeout
                    return reply.Status == IPStatus.Success;
                }
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Lays out the borderless form by hand: the title bar spans the full width with the close
        /// button 6 pixels from its right edge, and pWork fills the rest.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            pTitle.Left = 0;
            pTitle.Top = 0;
            pTitle.Width = this.ClientSize.Width;
            this.btnClose.Left = this.pTitle.ClientSize.Width - this.btnClose.Width - 6;

            //------------------------------------------------------------------
            pWork.Location = new System.Drawing.Point(0, this.pTitle.Height);
            pWork.Size = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height - this.pTitle.Height);

            //------------------------------------------------------------------
            lMessage.Location = new System.Drawing.Point(6, pWork.Height - 32);
            lMessage.Size = new System.Drawing.Size(this.ClientSize.Width - 12, 26);

            //------------------------------------------------------------------
            lNW.Location = new System.Drawing.Point(6, btnDownload.Top + btnDownload.Height + 6);
            // lNW fills the gap from 6 pixels below the download button to 12 pixels above the
            // message label.
            lNW.Size = new System.Drawing.Size(this.ClientSize.Width - 12, lMessage.Top - lNW.Top - 12);

            AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        private void btnAction_Click(object sender, EventArgs e) {
            // The Tag starts at "0" and timerBarrier_Tick adds one after each download, so from
            // the third click onward (Tag 2 > 1), with both paths not "/", only cRun.Required runs
            // and nothing is downloaded.
            if ((cRun.Val(btnDownload.Tag.ToString()) > 1) && (cG.sSb_Path != "/") && (cG.sCp_Path != "/"))
            {
                cRun.Required();
                return;
            }

            if (!string.IsNullOrWhiteSpace(cmb02.Text) && !string.IsNullOrWhiteSpace(cmb03.Text))
            {
                // Disables the button and greys it out; timerBarrier_Tick restores both after the
                // timer's 45000 ms interval.
                btnDownload.Enabled = false;
                btnDownload.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
                timerBarrier.Enabled = true;

                //--------------------------------------------------
                string pipeExePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common", "gpt", "pipeGPT.exe");

                string sService = "GPT1";
                string sCountry = cmb02.Text.Trim();
                string sLeague = cmb03.Text.Trim();
                // If cRun.Val yields 0 for the chosen text, the check below replaces it with "5".
                string sTimeout = cRun.Val(cmb04.Text).ToString();

                switch (sAlgo)
                {
                    case "common/xml/svr_03.xml":
                        sService = "GPT3";
                        break;
                    case "common/xml/svr_02.xml":
                        sService = "GPT1";
                        break;
                    case "common/xml/svr_01.xml":
                        sService = "GPT1";
                        break;
                    default:
                        sService = "GPT1";
                        break;
                }

                if(sTimeout == "0")
                    sTimeout = "5";

                // Each value is wrapped in double quotes and any inner quote is escaped with a
                // backslash, so a country typed as A"B is passed as "A\"B".
                string arguments = $"\"{sService}\" \"{sCountry.Replace("\"", "\\\"")}\" \"{sLeague.Replace("\"", "\\\"")}\" \"{sTimeout}\"";

                // Stores the mapped service name, not the cmb01 text, as the saved source choice.
                cRun.UpdateXML("config.xml", "CONFIG", "AI", "Param_00", sService);
                cRun.UpdateXML("config.xml", "CONFIG", "AI", "Param_01", sCountry);
                cRun.UpdateXML("config.xml", "CONFIG", "AI", "Param_02", sLeague);
                cRun.UpdateXML("config.xml", "CONFIG", "AI", "Param_03", sTimeout);

                // Starting the process on a worker thread keeps the click handler from blocking;
                // the form neither waits for the process nor reads its result, and start errors
                // only reach the console.
                Task.Run(() => {
                    try {
                        ProcessStartInfo psi = new ProcessStartInfo();
                        psi.FileName = pipeExePath;
                        psi.Arguments = arguments;
                        psi.UseShellExecute = true;
                        psi.CreateNoWindow = true;

                        System.Diagnostics.Process.Start(psi);
                    }
                    catch (Exception ex) {
                        Console.WriteLine("Hata oluştu: " + ex.Message);
                    }
                });

                Console.WriteLine("pipe.exe çalıştırıldı!");
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Hide();
        }

        /// <summary>
        /// Works because KeyPreview is true, so the form sees Escape before the focused control;
        /// suppressing the key press keeps it from reaching that control as well.
        /// </summary>
        private void frmAI_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
        }

        /// <summary>
        /// Clears the league list too, because its items came from the previous file or country.
        /// </summary>
        private void PopulateCountries()
        {
            cmb02.Items.Clear();
            cmb03.Items.Clear();

            XDocument xmlDoc = XDocument.Load(sAlgo);

            // A country's name is the first text node directly inside each dataCountry element,
            // trimmed, so text inside child elements is ignored; blank names are dropped and the
            // rest are sorted.
            var countryNames = xmlDoc.Descendants("dataCountry")
                .Select(dc => dc.Nodes().OfType<XText>().FirstOrDefault()?.Value.Trim())
                .Where(name => !string.IsNullOrEmpty(name))
                .OrderBy(name => name)
                .ToList();

            cmb02.Items.AddRange(countryNames.ToArray());
        }

        private void cmb02_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedCountry = cmb02.SelectedItem?.ToString();
            if (!string.IsNullOrEmpty(selectedCountry))
            {
                XDocument xmlDoc = XDocument.Load(sAlgo);

                // Matches countries by the same first-text-node rule used in PopulateCountries; if
                // several elements share the name, their dataLig entries are joined in document
                // order.
                var leagues = xmlDoc.Descendants("dataCountry")
                    .Where(dc => dc.Nodes().OfType<XText>().FirstOrDefault()?.Value.Trim() == selectedCountry)
                    .Descendants("dataLig")
                    .Select(dl => dl.Value.Trim())
                    .ToList();

                cmb03.Items.Clear();
                cmb03.Items.AddRange(leagues.ToArray());
            }
        }

        private void btnPreview_Click(object sender, EventArgs e) {
            // A hidden form is reused; only a closed and disposed one is replaced.
            if (f_Downloads == null || f_Downloads.IsDisposed)
            {
                f_Downloads = new frmDownloads();
            }

            f_Downloads.TopLevel = true;
            f_Downloads.Owner = (Form)cG.f_MAIN;
            f_Downloads.ShowForm();
            f_Downloads.BringToFront();
            f_Downloads.Activate();
        }

        private void cmb01_SelectedIndexChanged(object sender, EventArgs e) {
            string selected = cmb01.SelectedItem?.ToString();

            // Any value other than GPT2 or GPT3, including no selection, falls back to svr_01.xml;
            // the country list is always reloaded from the chosen file.
            switch (selected)
            {
                case "GPT3":
                    sAlgo = "common/xml/svr_03.xml";
                    break;
                case "GPT2":
                    sAlgo = "common/xml/svr_02.xml";
                    break;
                case "GPT1":
                    sAlgo = "common/xml/svr_01.xml";
                    break;
                default:
                    sAlgo = "common/xml/svr_01.xml";
                    break;
            }
            PopulateCountries();
        }

        /// <summary>
        /// Runs once per download: it stops itself, re-enables the button, and raises the Tag count
        /// that btnAction_Click checks.
        /// </summary>
        private void timerBarrier_Tick(object sender, EventArgs e) {
            timerBarrier.Enabled = false;
            btnDownload.Enabled = true;
            btnDownload.Tag = cRun.Val(btnDownload.Tag.ToString()) + 1;
            btnDownload.BackColor = System.Drawing.Color.Gold;
        }
    }
}
