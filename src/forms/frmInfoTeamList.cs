using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace waterBoard7.forms
{
    /// <summary>
    /// The team database: the teams that the players form saved with "Save to Teams"
    /// (common/data/dataTeams.xml, one entry per team with its Guid; the players are in
    /// common/data/team_&lt;Guid&gt;.xml). The chosen team is opened in the players form, where it
    /// can be edited and saved back to its own file.
    /// </summary>
    public partial class frmInfoTeamList : Form
    {
        private const string sXmlPath = @"common/data/dataTeams.xml";

        /// <summary>
        /// The players form that frmCInfo shares with the Home and Guest tabs.
        /// </summary>
        private frmInfoPlayers f_Players;

        public frmInfoTeamList()
        {
            InitializeComponent();
            cRun.PaintDataGrid(dgv);
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.MultiSelect = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 32;
            dgv.RowTemplate.Height = 32;
            LoadLanguage();
        }

        private void LoadLanguage()
        {
            if (File.Exists(@"common/xml/lang.xml"))
            {
                XDocument xLang = XDocument.Load(@"common/xml/lang.xml");
                lblTitle.Text = xLang.Element("LANG")?.Element("TeamDatabase")?.Element(cG.sLang)?.Value ?? "Team Database";
                if (lblTitle.Text.Length < 1) lblTitle.Text = "Team Database";
                dgv.Columns["colName"].HeaderText = xLang.Element("LANG")?.Element("Team")?.Element(cG.sLang)?.Value ?? "Team";
            }
        }

        private void frmInfoTeamList_Resize(object sender, EventArgs e)
        {
            pTitle.Left = 0;
            pTitle.Top = 0;
            pTitle.Width = this.ClientSize.Width;
            btnClose.Left = pTitle.ClientSize.Width - btnClose.Width - 6;

            pBottom.Location = new Point(1, this.ClientSize.Height - pBottom.Height - 1);
            pBottom.Size = new Size(this.ClientSize.Width - 2, pBottom.Height);

            dgv.Left = 6;
            dgv.Width = this.ClientSize.Width - 12;
            dgv.Top = pTitle.Height + 6;
            dgv.Height = pBottom.Top - dgv.Top - 6;

            this.AutoScroll = false;
            this.HorizontalScroll.Visible = false;
            this.VerticalScroll.Visible = false;
        }

        public void ShowForm(frmInfoPlayers oPlayers)
        {
            f_Players = oPlayers;
            LoadTeams();

            this.Show();
            this.BringToFront();
            dgv.Focus();
        }

        /// <summary>
        /// One row per entry of dataTeams.xml: the name (the entry's text) and its Guid.
        /// </summary>
        private void LoadTeams()
        {
            dgv.Rows.Clear();
            if (!File.Exists(sXmlPath)) return;
            try
            {
                XDocument xdoc = XDocument.Load(sXmlPath);
                foreach (XElement xTeam in xdoc.Root.Elements().Where(x => x.Attribute("Guid") != null))
                {
                    dgv.Rows.Add(xTeam.Value, xTeam.Attribute("Guid").Value);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("dataTeams.xml error: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the team of the given row in the players form; that form then saves to the
        /// team's own file.
        /// </summary>
        internal void LoadTeam(int iRow)
        {
            if (f_Players == null || iRow < 0 || iRow >= dgv.Rows.Count) return;

            string sTeam = dgv.Rows[iRow].Cells["colName"].Value?.ToString() ?? string.Empty;
            string sPath = @"common/data/team_" + dgv.Rows[iRow].Cells["colGuid"].Value + ".xml";

            // The players form may not be in the work area yet when its tabs were never opened.
            if (f_Players.Parent == null && this.Parent != null)
            {
                f_Players.TopLevel = false;
                f_Players.Width = this.Parent.Width;
                f_Players.Height = this.Parent.Height;
                this.Parent.Controls.Add(f_Players);
            }

            f_Players.ShowForm4Xml(sTeam, sPath);
            this.SendToBack();
            this.Hide();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow != null) LoadTeam(dgv.CurrentRow.Index);
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            LoadTeam(e.RowIndex);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.SendToBack();
            this.Hide();
        }

        private void frmInfoTeamList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                btnClose.PerformClick();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                btnLoad.PerformClick();
            }
        }
    }
}
