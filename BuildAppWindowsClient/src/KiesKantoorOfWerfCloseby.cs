/*
 * Shows the sites and offices the server returns for a location, lets the user double-click one,
 * and opens a new site or office log form prefilled with that choice. The caller builds it with
 * the parent Form1, whose CustomerID and Password go with both server queries. Latitude,
 * Longitude, Start, Stop, WorkerID and WorkerName must be set before the form is shown, because
 * Load at once starts a thread that reads the coordinates. A double-click copies these fields into
 * the edit form, shows it and closes this dialog with OK; Cancel closes it with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using Build_App_Windows_Client.LinkToServer;

namespace Build_App_Windows_Client
{
    public partial class KiesKantoorOfWerfCloseby : Form
    {
        #region Globale variabelen
        private Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// Replaced by the constructor's parent and handed on to the edit forms.
        /// </summary>
        private Form1 Ouder = new Form1();

        /// <summary>
        /// Sent to both server queries and passed unchanged to the edit form; zero until the caller
        /// sets them.
        /// </summary>
        public Double Latitude = 0; 
        public Double Longitude = 0;
        /// <summary>
        /// Only Start's date reaches the date picker, and Start and Stop each give just their short
        /// time text, so the date part of Stop is dropped. Both stay at the 1900 default if the
        /// caller leaves them unset.
        /// </summary>
        public DateTime Start = new DateTime(1900, 1, 1);
        public DateTime Stop = new DateTime(1900, 1, 1);
        public Int64 WorkerID = 0;
        public String WorkerName = "";
        #endregion

        public KiesKantoorOfWerfCloseby(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Form, Table, Grid Loading, Sorteren en Vernieuwen
        private void KiesKantoorOfWerfCloseby_Load(object sender, EventArgs e)
        {
            try
            {
                // LoadTable runs on its own thread, so Load returns without waiting for the two
                // server calls. This catch only sees failures to create or start the thread;
                // errors inside LoadTable are handled by its own catch.
                System.Threading.Thread thread = new System.Threading.Thread(this.LoadTable);
                thread.Start();
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("KiesKantoorOfWerfCloseby_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void LoadTable()
        {
            try
            {
                // Via een aparte thread de Loadtable doen omdat hij anders wacht op de grid data die later kan worden gesorteerd en/of gevuld.

                using (LinkClient client = new LinkClient())
                {
                    // The XML reply becomes a DataTable bound to the sites grid. DGF_HideColumns
                    // is given Referentie, Naam and Distance (km), and the double-click handler
                    // later reads the ID and Naam cells, so the reply must carry those columns.
                    DataTable dt = AF.ConvertXMLStringToDataTable(client.WervenGetCloseToLocation(Ouder.CustomerID, Ouder.Password, Latitude, Longitude, 1));

                    AF.SetDataGridViewTable(dgWerven, dt, "");
                    AF.DGF_MakeColumnsWritable(ref dt, ref dgWerven, new List<String>());
                    AF.DGF_HideColumns(dgWerven, new List<String>(new String[] { "Referentie", "Naam", "Distance (km)" }));


                    // Same steps for offices, run in the same client session after the sites grid
                    // is filled; if the sites call throws, this call never runs and the offices
                    // grid stays empty.
                    DataTable dt1 = AF.ConvertXMLStringToDataTable(client.KantorenGetCloseToLocation(Ouder.CustomerID, Ouder.Password, Latitude, Longitude, 1));

                    AF.SetDataGridViewTable(dgKantoren, dt1, "");
                    AF.DGF_MakeColumnsWritable(ref dt1, ref dgKantoren, new List<String>());
                    AF.DGF_HideColumns(dgKantoren, new List<String>(new String[] { "Referentie", "Naam", "Distance (km)" }));
                }

            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("LoadTable Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        #endregion

        #region Werf/Kantoor kiezen en invullen op scherm TikLog als deze geselecteerd is
        private void dgWerven_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An empty grid has no selected row, so a double-click there does nothing.
                if (this.dgWerven.SelectedRows.Count > 0)
                {
                    WerfLogEdit WLE = new WerfLogEdit(this.Ouder);
                    WLE.WorkerID = this.WorkerID;
                    WLE.lblWorker.Text = this.WorkerName;
                    // The edit form gets log ID 0 together with the picked row's ID and Naam
                    // cells, plus this dialog's worker, times and coordinates.
                    WLE.WerfLogID = 0;
                    WLE.WerfID = AF.Int64Parse(dgWerven.SelectedRows[0].Cells["ID"].Value.ToString());
                    WLE.lblSite.Text = dgWerven.SelectedRows[0].Cells["Naam"].Value.ToString();
                    WLE.dtpTikklok.Value = this.Start.Date;
                    WLE.tbTikklokStart.Text = this.Start.ToShortTimeString();
                    WLE.tbTikklokStop.Text = this.Stop.ToShortTimeString();
                    WLE.Latitude = this.Latitude;
                    WLE.Longitude = this.Longitude;
                    // Show is called without an owner, so the edit form stays open after this
                    // dialog closes; the caller gets OK only once the edit form is already on
                    // screen.
                    WLE.Show();
                    
                    // Form vernietigen
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("LoadTable Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void dgKantoren_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgKantoren.SelectedRows.Count > 0)
                {
                    KantoorLogEdit KLE = new KantoorLogEdit(this.Ouder);
                    KLE.WorkerID = this.WorkerID;
                    KLE.lblWorker.Text = this.WorkerName;
                    // Mirrors the sites handler: log ID 0, the office row's ID and Naam cells, and
                    // the same worker, times and coordinates go to the office edit form.
                    KLE.KantoorLogID = 0;
                    KLE.KantoorID = AF.Int64Parse(dgKantoren.SelectedRows[0].Cells["ID"].Value.ToString());
                    KLE.lblOffice.Text = dgKantoren.SelectedRows[0].Cells["Naam"].Value.ToString();
                    KLE.dtpTikklok.Value = this.Start.Date;
                    KLE.tbTikklokStart.Text = this.Start.ToShortTimeString();
                    KLE.tbTikklokStop.Text = this.Stop.ToShortTimeString();
                    KLE.Latitude = this.Latitude;
                    KLE.Longitude = this.Longitude;
                    KLE.Show();

                    // Form vernietigen
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("LoadTable Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        #endregion
    }
}
