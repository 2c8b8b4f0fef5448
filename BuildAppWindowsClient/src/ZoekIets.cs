using System;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    /// <summary>
    /// Modal pick list. The caller sets FindWhat, calls ShowDialog and on OK reads ID and
    /// Description.
    /// </summary>
    public partial class ZoekIets : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// Set by the caller before ShowDialog: "Site", "Office", "Employer", "Vehicle",
        /// "Worker ID" or "Social Secretary Code".
        /// </summary>
        public string FindWhat = "";
        /// <summary>
        /// The chosen record's ID as text. Stays "0" when OK is pressed without a choice.
        /// </summary>
        public string ID = "0";
        /// <summary>
        /// The chosen record's name as shown in the list.
        /// </summary>
        public string Description = "";
        /// <summary>
        /// The list as shown: one row per record with ID and Description.
        /// </summary>
        DataTable dtZoek = new DataTable();

        private Form1 Ouder;
        public ZoekIets(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        private void ZoekIets_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = "Search " + FindWhat;

                string xml = "";
                // The column that names a record differs per list.
                string DescriptionColumn = "Description";
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    switch (FindWhat)
                    {
                        case "Site":
                            // Active = 2 lists active and inactive sites, so a report can still
                            // be made for a site that has been closed since.
                            xml = LC.ReportWerven(Ouder.CustomerID, Ouder.Password, 2, 1);
                            break;
                        case "Office":
                            xml = LC.ReportKantoren(Ouder.CustomerID, Ouder.Password, 1);
                            break;
                        case "Employer":
                            xml = LC.ReportEmployers(Ouder.CustomerID, Ouder.Password, 1);
                            DescriptionColumn = "Name";
                            break;
                        case "Vehicle":
                            // Vehicles are known by their code, which WorkerEdit also uses as
                            // the default vehicle.
                            xml = LC.ReportVehicles(Ouder.CustomerID, Ouder.Password, 1);
                            DescriptionColumn = "Code";
                            break;
                        case "Worker ID":
                            xml = LC.ReportWorkers(Ouder.CustomerID, Ouder.Password, 1);
                            DescriptionColumn = "Name";
                            break;
                        case "Social Secretary Code":
                            // The wage codes of the social secretariat chosen in the settings.
                            xml = LC.LoonCodesSocSecrGet(Ouder.CustomerID, Ouder.Password, Ouder.SocSecrID, 1);
                            break;
                    }
                }
                DataTable dtServer = AF.ConvertXMLStringToDataTable(xml);
                if (FindWhat == "Social Secretary Code" && !dtServer.Columns.Contains(DescriptionColumn))
                    DescriptionColumn = "DescriptionNL";

                dtZoek = new DataTable();
                dtZoek.Columns.Add("ID", typeof(string));
                dtZoek.Columns.Add("Description", typeof(string));
                // An empty answer has no columns and gives an empty list.
                if (dtServer.Columns.Contains("ID") && dtServer.Columns.Contains(DescriptionColumn))
                {
                    foreach (DataRow dr in dtServer.Rows)
                    {
                        DataRow NewRow = dtZoek.NewRow();
                        NewRow["ID"] = dr["ID"].ToString();
                        NewRow["Description"] = dr[DescriptionColumn].ToString();
                        dtZoek.Rows.Add(NewRow);
                    }
                }
                DataView dvZoek = new DataView(dtZoek);
                dvZoek.Sort = "Description";
                dgZoek.DataSource = dvZoek;
                dgZoek.Columns["ID"].Visible = false;
                dgZoek.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                tbFilter.Focus();
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("ZoekIets_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void tbFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dvZoek = dgZoek.DataSource as DataView;
                if (dvZoek == null) return;
                // Characters that have a meaning in a filter expression are escaped, so the text
                // is matched as typed.
                StringBuilder sb = new StringBuilder(tbFilter.Text.Length);
                foreach (char c in tbFilter.Text)
                {
                    if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                    else if (c == '\'') sb.Append("''");
                    else sb.Append(c);
                }
                dvZoek.RowFilter = string.IsNullOrWhiteSpace(tbFilter.Text) ? "" : "Description like '%" + sb.ToString() + "%'";
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("tbFilter_TextChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Takes the selected row, if any, and closes with OK. Without a selected row ID stays
        /// "0"; the callers only go on with a positive ID.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgZoek.SelectedRows.Count > 0)
            {
                ID = dgZoek.SelectedRows[0].Cells["ID"].Value.ToString();
                Description = dgZoek.SelectedRows[0].Cells["Description"].Value.ToString();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dgZoek_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row chooses nothing.
            if (e.RowIndex < 0) return;
            dgZoek.ClearSelection();
            dgZoek.Rows[e.RowIndex].Selected = true;
            btnOK_Click(sender, e);
        }
    }
}
