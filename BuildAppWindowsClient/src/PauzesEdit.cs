using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    /// <summary>
    /// Adds or edits a pause: worker, date, start and stop. Work from home has the same fields and
    /// operations, so ThuisWerkEdit is this dialog with the ThuisWerk operations.
    /// </summary>
    public partial class PauzesEdit : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// Set by the caller before showing the dialog. 0 opens it for a new entry, any other value
        /// loads that entry.
        /// </summary>
        public Int64 PauzesID = 0;
        /// <summary>
        /// The worker the entry belongs to. 0 means none chosen yet, and saving is refused until
        /// one is picked.
        /// </summary>
        public Int64 WorkerID = 0;
        /// <summary>
        /// The device that made the entry: 0 for a new one, the stored value on update.
        /// </summary>
        Int64 DeviceID = 0;

        protected Form1 Ouder;
        public PauzesEdit(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        #region Operations, replaced by ThuisWerkEdit
        /// <summary>
        /// Used in the message shown when the entry to load does not exist.
        /// </summary>
        protected virtual string EntryName { get { return "pause"; } }

        protected virtual string EntryGetDetails(LinkToServer.LinkClient LC, Int64 ID)
        {
            return LC.PauzesGetDetails(Ouder.CustomerID, Ouder.Password, ID, 1);
        }

        protected virtual string EntryAdd(LinkToServer.LinkClient LC, Int64 DeviceID, Int64 WorkerID, DateTime StartTime, DateTime StopTime)
        {
            return LC.PauzesAdd(Ouder.CustomerID, Ouder.Password, DeviceID, WorkerID, StartTime, StopTime, 1);
        }

        protected virtual string EntryUpdate(LinkToServer.LinkClient LC, Int64 ID, Int64 DeviceID, Int64 WorkerID, DateTime StartTime, DateTime StopTime)
        {
            return LC.PauzesUpdate(Ouder.CustomerID, Ouder.Password, ID, DeviceID, WorkerID, StartTime, StopTime, 1);
        }
        #endregion

        /// <summary>
        /// Reads a time of day as typed or as ToShortTimeString wrote it ("8:30", "08:30:00",
        /// "8:30 AM"). False when the text is no time of day.
        /// </summary>
        private bool TimeParse(string Tekst, out TimeSpan Tijd)
        {
            DateTime dt;
            if (TimeSpan.TryParse(Tekst.Trim(), out Tijd) && Tijd >= TimeSpan.Zero && Tijd < TimeSpan.FromDays(1))
                return true;
            if (DateTime.TryParse(Tekst.Trim(), out dt))
            {
                Tijd = dt.TimeOfDay;
                return true;
            }
            Tijd = TimeSpan.Zero;
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                TimeSpan tsStart;
                TimeSpan tsStop = TimeSpan.Zero;

                if (WorkerID == 0)
                {
                    MessageBox.Show("No worker selected");
                    return;
                }

                if (string.IsNullOrWhiteSpace(tbTikklokStart.Text))
                {
                    MessageBox.Show("Start time cannot be empty");
                    return;
                }

                if (!TimeParse(tbTikklokStart.Text, out tsStart))
                {
                    MessageBox.Show("Start time is not valid, use hh:mm");
                    return;
                }

                // An empty stop time keeps the entry open: it is still going on.
                if (!string.IsNullOrWhiteSpace(tbTikklokStop.Text))
                {
                    if (!TimeParse(tbTikklokStop.Text, out tsStop))
                    {
                        MessageBox.Show("Stop time is not valid, use hh:mm");
                        return;
                    }
                    if (tsStop < tsStart)
                    {
                        MessageBox.Show("Stop time cannot be before the start time");
                        return;
                    }
                }

                // The date and times are local; they go to the server in UTC. An open entry sends
                // the 1900-01-01 "no date".
                DateTime StartTime = dtpTikklok.Value.Date.Add(tsStart).ToUniversalTime();
                DateTime StopTime = string.IsNullOrWhiteSpace(tbTikklokStop.Text) ? new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc) : dtpTikklok.Value.Date.Add(tsStop).ToUniversalTime();

                string ret = "";
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    if (PauzesID == 0)
                        ret = EntryAdd(LC, DeviceID, WorkerID, StartTime, StopTime);
                    else
                        ret = EntryUpdate(LC, PauzesID, DeviceID, WorkerID, StartTime, StopTime);
                }
                // Any reply other than "OK" is shown to the user as the error text, and the dialog
                // stays open.
                if (ret == "OK")
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    Ouder.ShowActivity();
                }
                else
                    MessageBox.Show(ret);
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("btnOK_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void PauzesEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // A new entry keeps whatever the caller filled in before showing.
                if (PauzesID != 0)
                {
                    using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                    {
                        DataTable dtEntry = AF.ConvertXMLStringToDataTable(EntryGetDetails(LC, PauzesID));
                        if (dtEntry.Rows.Count > 0)
                        {
                            // Times arrive in UTC and are shown local; an open stop comes back as "".
                            AF.ConvertXMLUTCDateToLocalDate(ref dtEntry, new List<string>() { "StartTime", "StopTime" });

                            DeviceID = AF.Int64Parse(dtEntry.Rows[0]["DeviceID"].ToString());
                            WorkerID = AF.Int64Parse(dtEntry.Rows[0]["WorkerID"].ToString());
                            lblWorker.Text = dtEntry.Rows[0]["WorkerName"].ToString();
                            DateTime Start = DateTime.Parse(dtEntry.Rows[0]["StartTime"].ToString());
                            dtpTikklok.Value = Start.Date;
                            tbTikklokStart.Text = Start.ToShortTimeString();
                            tbTikklokStop.Text = dtEntry.Rows[0]["StopTime"].ToString() == "" ? "" : DateTime.Parse(dtEntry.Rows[0]["StopTime"].ToString()).ToShortTimeString();
                        }
                        else
                        {
                            MessageBox.Show("This is not a valid " + EntryName);
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("PauzesEdit_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnZoekWorker_Click(object sender, EventArgs e)
        {
            try
            {
                Build_App_Windows_Client.ZoekIets Zoek = new Build_App_Windows_Client.ZoekIets(Ouder);
                Zoek.FindWhat = "Worker ID";
                if (Zoek.ShowDialog() == DialogResult.OK)
                {
                    WorkerID = AF.Int64Parse(Zoek.ID);
                    lblWorker.Text = Zoek.Description;
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("btnZoekWorker_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
    }
}
