/*
 * Adds or edits one worker's time registration on the server. The caller sets TikklokID, and for a
 * new entry may also set WorkerID and lblWorker, before showing the dialog. Load fetches an
 * existing registration, turns its UTC times into local text and keeps its DeviceID and WorkerID
 * for the save. The "..." button picks a worker through a search dialog. Save checks the fields
 * with TimeParse, joins the picked date with the typed times into UTC and sends an add or an
 * update. On an "OK" reply it closes and has the parent form refresh its activity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    public partial class TikklokEdit : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// Set by the caller before showing the dialog. 0 opens it for a new time registration,
        /// any other value loads that registration.
        /// </summary>
        public Int64 TikklokID = 0;
        /// <summary>
        /// The worker the registration belongs to. 0 means none chosen yet, and saving is refused
        /// until one is picked.
        /// </summary>
        public Int64 WorkerID = 0;
        /// <summary>
        /// The device that made the registration: 0 for a new one, the stored value on update.
        /// </summary>
        Int64 DeviceID = 0;

        /// <summary>
        /// The parent form supplies the customer number and password for every server call, the C32
        /// agenda option read in Load and ShowActivity after a save. It is set in the constructor,
        /// before Load can run.
        /// </summary>
        private Form1 Ouder;
        public TikklokEdit(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        /// <summary>
        /// Reads a time of day as typed or as ToShortTimeString wrote it ("8:30", "08:30:00",
        /// "8:30 AM"). False when the text is no time of day.
        /// </summary>
        private bool TimeParse(string Tekst, out TimeSpan Tijd)
        {
            DateTime dt;
            // TimeSpan.TryParse reads a bare "8" as eight days and "1.02:00" as one day and two
            // hours. The range check rejects anything of a day or more, so such text goes on to
            // the DateTime attempt.
            if (TimeSpan.TryParse(Tekst.Trim(), out Tijd) && Tijd >= TimeSpan.Zero && Tijd < TimeSpan.FromDays(1))
                return true;
            // DateTime.TryParse uses the current culture, as ToShortTimeString does, so "8:30 AM"
            // is read back. Any date part in the text is dropped.
            if (DateTime.TryParse(Tekst.Trim(), out dt))
            {
                Tijd = dt.TimeOfDay;
                return true;
            }
            // This reset is needed because a failed range check above can leave an out-of-range
            // value in Tijd.
            Tijd = TimeSpan.Zero;
            return false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                TimeSpan tsStart;
                // These three start at zero because they are sent to the server even when their
                // boxes stay empty. tsStart is always assigned by TimeParse.
                TimeSpan tsStop = TimeSpan.Zero;
                TimeSpan tsShouldStart = TimeSpan.Zero;
                TimeSpan tsShouldStop = TimeSpan.Zero;

                // The checks run in this order and stop at the first failure. The dialog stays
                // open so the user can correct the field.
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

                // An empty stop time keeps the registration open: the worker is still clocked in.
                if (!string.IsNullOrWhiteSpace(tbTikklokStop.Text))
                {
                    if (!TimeParse(tbTikklokStop.Text, out tsStop))
                    {
                        MessageBox.Show("Stop time is not valid, use hh:mm");
                        return;
                    }
                    // Start and stop share the picker's date, so a shift past midnight is refused.
                    // For example, 22:00 to 02:00 gives a stop earlier than the start.
                    if (tsStop < tsStart)
                    {
                        MessageBox.Show("Stop time cannot be before the start time");
                        return;
                    }
                }

                // The scheduled hours may stay empty, which sends 00:00.
                if (!string.IsNullOrWhiteSpace(tbShouldStart.Text) && !TimeParse(tbShouldStart.Text, out tsShouldStart))
                {
                    MessageBox.Show("Should Start is not valid, use hh:mm");
                    return;
                }

                if (!string.IsNullOrWhiteSpace(tbShouldStop.Text) && !TimeParse(tbShouldStop.Text, out tsShouldStop))
                {
                    MessageBox.Show("Should Stop is not valid, use hh:mm");
                    return;
                }

                // The date and times are local; they go to the server in UTC. An open
                // registration sends the 1900-01-01 "no date".
                DateTime StartTime = dtpTikklok.Value.Date.Add(tsStart).ToUniversalTime();
                // For example, a date of 5 March with start "8:30" becomes 5 March 08:30 local
                // time. ToUniversalTime then gives 07:30 UTC on a UTC+1 machine.
                DateTime StopTime = string.IsNullOrWhiteSpace(tbTikklokStop.Text) ? new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc) : dtpTikklok.Value.Date.Add(tsStop).ToUniversalTime();

                string ret = "";
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    // A new registration is added with DeviceID 0. An update sends the DeviceID
                    // that Load read, so the original device is kept.
                    if (TikklokID == 0)
                        ret = LC.TikklokAdd(Ouder.CustomerID, Ouder.Password, DeviceID, WorkerID, StartTime, StopTime, tbReasonTooShort.Text, tsShouldStart, tsShouldStop, cbC32Marked.Checked, 1);
                    else
                        ret = LC.TikklokUpdate(Ouder.CustomerID, Ouder.Password, TikklokID, DeviceID, WorkerID, StartTime, StopTime, tbReasonTooShort.Text, tsShouldStart, tsShouldStop, cbC32Marked.Checked, 1);
                }
                // Any reply other than exactly "OK" is shown to the user as the server's message,
                // and the dialog stays open.
                if (ret == "OK")
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    // This runs after Close has set the result, so the parent refreshes once the
                    // dialog is done.
                    Ouder.ShowActivity();
                }
                else
                    MessageBox.Show(ret);
            }
            catch (Exception ex)
            {
                // Any failure, server calls included, is logged and shown, and the dialog stays
                // open.
                AF.SchrijfNaarLog("btnOK_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void TikklokEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // C32 marking only applies when the C32 agenda option is on in the parent form.
                cbC32Marked.Enabled = Ouder.cbSubOptionC32Agenda.Checked;

                // A new registration keeps whatever the caller filled in before showing.
                if (TikklokID != 0)
                {
                    // Only a saved registration is fetched. A new one keeps what the caller filled
                    // in.
                    using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                    {
                        DataTable dtTikklok = AF.ConvertXMLStringToDataTable(LC.TikklokGetDetails(Ouder.CustomerID, Ouder.Password, TikklokID, 1));
                        // No rows means the ID is unknown. The dialog then closes straight from
                        // Load without an OK result.
                        if (dtTikklok.Rows.Count > 0)
                        {
                            // Times arrive in UTC and are shown local; an open stop comes back as "".
                            AF.ConvertXMLUTCDateToLocalDate(ref dtTikklok, new List<string>() { "StartTime", "StopTime" });
                            AF.ConvertXMLDateTimeAndTimeSpan(ref dtTikklok, new List<string>() { "ShouldStart", "ShouldStop" });

                            // Load replaces any WorkerID the caller set with the stored one.
                            DeviceID = AF.Int64Parse(dtTikklok.Rows[0]["DeviceID"].ToString());
                            WorkerID = AF.Int64Parse(dtTikklok.Rows[0]["WorkerID"].ToString());
                            lblWorker.Text = dtTikklok.Rows[0]["WorkerName"].ToString();
                            DateTime Start = DateTime.Parse(dtTikklok.Rows[0]["StartTime"].ToString());
                            dtpTikklok.Value = Start.Date;
                            // The time is written in the current culture, and TimeParse reads it
                            // back in the same culture on save.
                            tbTikklokStart.Text = Start.ToShortTimeString();
                            // An empty stop keeps the box empty, so saving leaves the registration
                            // open.
                            tbTikklokStop.Text = dtTikklok.Rows[0]["StopTime"].ToString() == "" ? "" : DateTime.Parse(dtTikklok.Rows[0]["StopTime"].ToString()).ToShortTimeString();
                            tbReasonTooShort.Text = dtTikklok.Rows[0]["ReasonTooShort"].ToString();
                            TimeSpan ts;
                            // These are shown as hh:mm. Text that does not parse leaves the box
                            // empty, and saving then sends 00:00.
                            tbShouldStart.Text = TimeParse(dtTikklok.Rows[0]["ShouldStart"].ToString(), out ts) ? ts.ToString(@"hh\:mm") : "";
                            tbShouldStop.Text = TimeParse(dtTikklok.Rows[0]["ShouldStop"].ToString(), out ts) ? ts.ToString(@"hh\:mm") : "";
                            // Only the exact lowercase text "true" checks the box. Any other text
                            // leaves it unchecked.
                            cbC32Marked.Checked = dtTikklok.Rows[0]["C32Marked"].ToString() == "true";
                        }
                        else
                        {
                            MessageBox.Show("This is not a valid time registration");
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("TikklokEdit_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnZoekWorker_Click(object sender, EventArgs e)
        {
            try
            {
                Build_App_Windows_Client.ZoekIets Zoek = new Build_App_Windows_Client.ZoekIets(Ouder);
                // FindWhat tells the search dialog what kind of item to look up.
                Zoek.FindWhat = "Worker ID";
                if (Zoek.ShowDialog() == DialogResult.OK)
                {
                    // The worker changes only when the search ends with OK. Cancelling keeps the
                    // earlier worker and label.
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
