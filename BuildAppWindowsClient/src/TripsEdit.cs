/*
 * A dialog that adds a new trip for a worker or edits a stored one, then writes it back through
 * LinkToServer.LinkClient using the parent form's CustomerID and Password. The caller sets TripID
 * (and may set WorkerID) before showing it. On load, a non-zero TripID pulls the trip from the
 * server into the controls, converting UTC times to local and metres to kilometres. On save, the
 * input is checked, missing coordinates are geocoded from the addresses, and a zero distance is
 * looked up from the coordinates. The values are then converted back to UTC and metres, and the
 * add or update call is made. The four ID fields carry the trip, worker, device and vehicle
 * between loading, the search dialogs and saving; choosing a transport type other than DRIVER or
 * PASSENGER resets the vehicle to 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    public partial class TripsEdit : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// Set by the caller before showing the dialog. 0 opens it for a new trip (keeping what the
        /// caller filled in), any other value loads that trip.
        /// </summary>
        public Int64 TripID = 0;
        /// <summary>
        /// The worker who travelled. 0 means none chosen yet, and saving is refused until one is
        /// picked.
        /// </summary>
        public Int64 WorkerID = 0;
        /// <summary>
        /// The device that recorded the trip: 0 for a new one, the stored value on update.
        /// </summary>
        Int64 DeviceID = 0;
        /// <summary>
        /// The vehicle used, only for DRIVER and PASSENGER. 0 means none.
        /// </summary>
        Int64 VoertuigID = 0;

        /// <summary>
        /// The parent form supplies CustomerID and Password for every server call, is passed on to
        /// the search dialogs, and has ShowActivity called on it after a successful save.
        /// </summary>
        private Form1 Ouder;
        /// <summary>
        /// Every handler dereferences the parent, so it must be the live Form1 that opened this
        /// dialog.
        /// </summary>
        public TripsEdit(Form1 parent)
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
            // TimeSpan.TryParse takes "8:30" and "08:30:00" directly. The range check rejects
            // negative values and values of a day or more: a bare "8" parses as eight days, so it
            // falls through to the DateTime attempt instead of being accepted.
            if (TimeSpan.TryParse(Tekst.Trim(), out Tijd) && Tijd >= TimeSpan.Zero && Tijd < TimeSpan.FromDays(1))
                return true;
            // The fallback uses the current culture, which is how a ToShortTimeString result such
            // as "8:30 AM" is read back.
            if (DateTime.TryParse(Tekst.Trim(), out dt))
            {
                // Only the time of day is kept; any date part in the text is dropped.
                Tijd = dt.TimeOfDay;
                return true;
            }
            // An out parameter must be assigned on every path, so a failed parse yields zero. A
            // null Tekst would throw at Trim, which is why the callers first test for empty text.
            Tijd = TimeSpan.Zero;
            return false;
        }

        /// <summary>
        /// The checks run in a fixed order. Each failure shows one message and returns, leaving the
        /// dialog open with the user's input intact.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                TimeSpan tsStart;
                TimeSpan tsStop;

                // WorkerID can come from the caller, from the loaded trip or from the worker
                // search.
                if (WorkerID == 0)
                {
                    MessageBox.Show("No worker selected");
                    return;
                }

                if (string.IsNullOrWhiteSpace(tbStartTime.Text))
                {
                    MessageBox.Show("Start time cannot be empty");
                    return;
                }

                if (!TimeParse(tbStartTime.Text, out tsStart))
                {
                    MessageBox.Show("Start time is not valid, use hh:mm");
                    return;
                }

                if (string.IsNullOrWhiteSpace(tbStopTime.Text))
                {
                    MessageBox.Show("Stop time cannot be empty");
                    return;
                }

                if (!TimeParse(tbStopTime.Text, out tsStop))
                {
                    MessageBox.Show("Stop time is not valid, use hh:mm");
                    return;
                }

                // Equal times pass. Both times are placed on the single date in dtpDatum, so a
                // trip crossing midnight, such as 23:30 to 00:15, is refused here.
                if (tsStop < tsStart)
                {
                    MessageBox.Show("Stop time cannot be before the start time");
                    return;
                }

                if (string.IsNullOrWhiteSpace(cbTransportType.Text))
                {
                    MessageBox.Show("No means of transport selected");
                    return;
                }

                // A coordinate that parses to 0 counts as missing. Both are geocoded again from the
                // address when there is one.
                if ((AF.DoubleParse(tbStartLatitude.Text) == 0 || AF.DoubleParse(tbStartLongitude.Text) == 0) && tbStartStreetLocation.Text != "")
                {
                    // The array is read as latitude at index 0 and longitude at index 1. The
                    // existing coordinates are overwritten only when one of them is 0.
                    double[] geo = AF.GetGeoLocationForAddress(tbStartStreetLocation.Text);
                    tbStartLatitude.Text = geo[0].ToString();
                    tbStartLongitude.Text = geo[1].ToString();
                }
                if ((AF.DoubleParse(tbStopLatitude.Text) == 0 || AF.DoubleParse(tbStopLongitude.Text) == 0) && tbStopStreetLocation.Text != "")
                {
                    double[] geo = AF.GetGeoLocationForAddress(tbStopStreetLocation.Text);
                    tbStopLatitude.Text = geo[0].ToString();
                    tbStopLongitude.Text = geo[1].ToString();
                }

                // Without a distance, the driving distance between the two points is filled in.
                if (AF.DoubleParse(tbDistanceTravelled.Text) == 0)
                    GetDistance();

                // The box shows kilometres; the server counts metres.
                int DistanceTravelled = (int)Math.Round(AF.DoubleParse(tbDistanceTravelled.Text) * 1000);

                // The date and times are local; they go to the server in UTC.
                DateTime StartTime = dtpDatum.Value.Date.Add(tsStart).ToUniversalTime();
                // ToUniversalTime treats the combined date and time as local. For example, 08:30
                // on the picked date is sent as that instant in UTC.
                DateTime StopTime = dtpDatum.Value.Date.Add(tsStop).ToUniversalTime();

                string ret = "";
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    // TripID 0 adds a trip, anything else updates it. The distance goes in whole
                    // metres: a box value of 12.3456 becomes 12345.6, which rounds to 12346. Only
                    // the add call sends cbForfait.
                    if (TripID == 0)
                        ret = LC.TripsAddForWorker(Ouder.CustomerID, Ouder.Password, DeviceID, WorkerID, StartTime, AF.DoubleParse(tbStartLatitude.Text), AF.DoubleParse(tbStartLongitude.Text), tbStartStreetLocation.Text,
                                                   StopTime, AF.DoubleParse(tbStopLatitude.Text), AF.DoubleParse(tbStopLongitude.Text), tbStopStreetLocation.Text, DistanceTravelled, cbTransportType.Text, VoertuigID,
                                                   rbBeforeWork.Checked, rbDuringWork.Checked, rbAfterWork.Checked, cbForfait.Checked, 1);
                    else
                        ret = LC.TripsUpdateForWorker(Ouder.CustomerID, Ouder.Password, TripID, DeviceID, WorkerID, StartTime, AF.DoubleParse(tbStartLatitude.Text), AF.DoubleParse(tbStartLongitude.Text), tbStartStreetLocation.Text,
                                                      StopTime, AF.DoubleParse(tbStopLatitude.Text), AF.DoubleParse(tbStopLongitude.Text), tbStopStreetLocation.Text, DistanceTravelled, cbTransportType.Text, VoertuigID,
                                                      rbBeforeWork.Checked, rbDuringWork.Checked, rbAfterWork.Checked, 1);
                }
                // Only the exact text "OK" counts as success. Any other reply is shown to the user
                // as it is, and the dialog stays open for a retry.
                if (ret == "OK")
                {
                    // DialogResult is set before Close so that the caller's ShowDialog returns OK.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    // The parent refreshes its view only after this dialog has closed with a saved
                    // trip.
                    Ouder.ShowActivity();
                }
                else
                    MessageBox.Show(ret);
            }
            catch (Exception ex)
            {
                // The prefix names the handler in the log. After the message, the dialog stays
                // open and nothing is saved.
                AF.SchrijfNaarLog("btnOK_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is sent to the server; the caller sees Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// With TripID 0 the controls keep their designer or caller values; only an existing trip
        /// is fetched.
        /// </summary>
        private void TripsEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // A new trip keeps whatever the caller filled in before showing.
                if (TripID != 0)
                {
                    // Forfait can only be given when the trip is added.
                    cbForfait.Enabled = false;
                    using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                    {
                        // The XML reply becomes a table, and only its first row is used.
                        DataTable dtTrip = AF.ConvertXMLStringToDataTable(LC.TripsGetDetails(Ouder.CustomerID, Ouder.Password, TripID, 1));
                        if (dtTrip.Rows.Count > 0)
                        {
                            // Times arrive in UTC and are shown local.
                            AF.ConvertXMLUTCDateToLocalDate(ref dtTrip, new List<string>() { "StartTime", "StopTime" });

                            // DeviceID is kept so that the update sends the stored device back
                            // unchanged.
                            DeviceID = AF.Int64Parse(dtTrip.Rows[0]["DeviceID"].ToString());
                            WorkerID = AF.Int64Parse(dtTrip.Rows[0]["WorkerID"].ToString());
                            lblWorker.Text = dtTrip.Rows[0]["WorkerName"].ToString();
                            // Parsing uses the current culture on the times already converted to
                            // local. An empty StopTime leaves the stop box blank, and saving then
                            // asks for it.
                            DateTime Start = DateTime.Parse(dtTrip.Rows[0]["StartTime"].ToString());
                            dtpDatum.Value = Start.Date;
                            // ToShortTimeString output is accepted again by TimeParse, so an
                            // unchanged trip can be saved as loaded.
                            tbStartTime.Text = Start.ToShortTimeString();
                            tbStopTime.Text = dtTrip.Rows[0]["StopTime"].ToString() == "" ? "" : DateTime.Parse(dtTrip.Rows[0]["StopTime"].ToString()).ToShortTimeString();
                            tbStartStreetLocation.Text = dtTrip.Rows[0]["StartStreetLocation"].ToString();
                            tbStartLatitude.Text = dtTrip.Rows[0]["StartLatitude"].ToString();
                            tbStartLongitude.Text = dtTrip.Rows[0]["StartLongitude"].ToString();
                            tbStopStreetLocation.Text = dtTrip.Rows[0]["StopStreetLocation"].ToString();
                            tbStopLatitude.Text = dtTrip.Rows[0]["StopLatitude"].ToString();
                            tbStopLongitude.Text = dtTrip.Rows[0]["StopLongitude"].ToString();
                            // The server counts metres; the box shows kilometres with one decimal.
                            tbDistanceTravelled.Text = (AF.DoubleParse(dtTrip.Rows[0]["DistanceTravelled"].ToString()) / 1000).ToString("N1");
                            // Setting the text raises cbTransportType_TextChanged. That handler
                            // enables the vehicle search only for DRIVER or PASSENGER and
                            // otherwise clears the vehicle.
                            cbTransportType.Text = dtTrip.Rows[0]["StatusCode"].ToString();
                            // Set after the transport type, whose change clears the vehicle.
                            VoertuigID = AF.Int64Parse(dtTrip.Rows[0]["VoertuigID"].ToString());
                            // The label is filled after the change handler may have cleared it.
                            lblVehicle.Text = dtTrip.Rows[0]["Vehicle"].ToString();
                            // The comparison is with lowercase "true" only. Any other text,
                            // including "True" or an empty value, leaves the button unchecked.
                            rbBeforeWork.Checked = dtTrip.Rows[0]["BeforeWork"].ToString() == "true";
                            rbDuringWork.Checked = dtTrip.Rows[0]["DuringWork"].ToString() == "true";
                            rbAfterWork.Checked = dtTrip.Rows[0]["AfterWork"].ToString() == "true";
                            cbForfait.Checked = dtTrip.Rows[0]["Forfait"].ToString() == "true";
                        }
                        else
                        {
                            // Closing during Load means nothing is saved, and the caller does not
                            // get an OK result.
                            MessageBox.Show("This is not a valid trip");
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed load is logged and shown. The dialog still opens with whatever was
                // filled before the error.
                AF.SchrijfNaarLog("TripsEdit_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills the distance with the driving distance between start and stop, in km. Nothing
        /// changes while one of the four coordinates is 0 or the lookup gives no answer.
        /// </summary>
        private void GetDistance()
        {
            // An empty or unreadable box parses to 0 here, which counts as a missing coordinate.
            Double lat0 = AF.DoubleParse(tbStartLatitude.Text);
            Double longi0 = AF.DoubleParse(tbStartLongitude.Text);
            Double lat1 = AF.DoubleParse(tbStopLatitude.Text);
            Double longi1 = AF.DoubleParse(tbStopLongitude.Text);
            // Example: with a start location geocoded but the stop boxes empty, the method returns
            // and the distance box keeps its old text.
            if (lat0 == 0 || longi0 == 0 || lat1 == 0 || longi1 == 0)
                return;

            // The result is metres at index 0. When reached from btnOK_Click and nothing is filled
            // in, the trip is saved with a distance of 0 metres. For example, 12345 metres shows
            // as "12.3".
            int[] ar = AF.GetdrivingDistanceBetweenPoints(lat0, longi0, lat1, longi1);
            // The lookup gives metres and seconds; any other length is a failed lookup.
            if (ar.Length == 2)
                tbDistanceTravelled.Text = (((double)ar[0]) / 1000).ToString("N1");
        }

        /// <summary>
        /// Unlike the save path, which looks up a distance only when it is 0, this button replaces
        /// any typed distance whenever the lookup succeeds.
        /// </summary>
        private void btnGetDistance_Click(object sender, EventArgs e)
        {
            try
            {
                GetDistance();
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("btnGetDistance_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnGetStart_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty address nothing happens. With an address, both start coordinates
                // are replaced even if they were already filled.
                if (tbStartStreetLocation.Text != "")
                {
                    double[] geo = AF.GetGeoLocationForAddress(tbStartStreetLocation.Text);
                    tbStartLatitude.Text = geo[0].ToString();
                    tbStartLongitude.Text = geo[1].ToString();
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("btnGetStart_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnGetStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Behaves as the start button does, for the stop address and stop coordinates.
                if (tbStopStreetLocation.Text != "")
                {
                    double[] geo = AF.GetGeoLocationForAddress(tbStopStreetLocation.Text);
                    tbStopLatitude.Text = geo[0].ToString();
                    tbStopLongitude.Text = geo[1].ToString();
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("btnGetStop_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Only an OK result from the search changes the worker; cancelling keeps the previous
        /// WorkerID and label.
        /// </summary>
        private void btnZoekWorker_Click(object sender, EventArgs e)
        {
            try
            {
                Build_App_Windows_Client.ZoekIets Zoek = new Build_App_Windows_Client.ZoekIets(Ouder);
                Zoek.FindWhat = "Worker ID";
                if (Zoek.ShowDialog() == DialogResult.OK)
                {
                    // The chosen ID arrives as text and is stored as the WorkerID sent on save.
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

        private void btnZoekVehicle_Click(object sender, EventArgs e)
        {
            try
            {
                // This button is enabled only while the transport type is DRIVER or PASSENGER, so
                // a vehicle can be picked only for those.
                Build_App_Windows_Client.ZoekIets Zoek = new Build_App_Windows_Client.ZoekIets(Ouder);
                Zoek.FindWhat = "Vehicle";
                if (Zoek.ShowDialog() == DialogResult.OK)
                {
                    VoertuigID = AF.Int64Parse(Zoek.ID);
                    lblVehicle.Text = Zoek.Description;
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("btnZoekVehicle_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// This runs on typing, on selection from the list and on the assignment in TripsEdit_Load.
        /// Any other type sets VoertuigID to 0, which is then what gets saved.
        /// </summary>
        private void cbTransportType_TextChanged(object sender, EventArgs e)
        {
            btnZoekVehicle.Enabled = cbTransportType.Text == "DRIVER" || cbTransportType.Text == "PASSENGER";
            if (!btnZoekVehicle.Enabled)
            {
                VoertuigID = 0;
                lblVehicle.Text = "";
            }
        }

        /// <summary>
        /// Each opening of the list fetches the server's types again and rebuilds the items. The
        /// reply must have Reference and Description columns for the added rows to be filled.
        /// </summary>
        private void cbTransportType_DropDown(object sender, EventArgs e)
        {
            try
            {
                DataTable dtTransportTypes = new DataTable();
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    dtTransportTypes = AF.ConvertXMLStringToDataTable(LC.TransportTypesGet(Ouder.CustomerID, Ouder.Password, 1));
                    // DRIVER and PASSENGER are added on top of the server's types.
                    DataRow dr = dtTransportTypes.NewRow();
                    dr["Reference"] = "DRIVER";
                    dr["Description"] = "Driver";
                    dtTransportTypes.Rows.Add(dr);
                    dr = dtTransportTypes.NewRow();
                    dr["Reference"] = "PASSENGER";
                    dr["Description"] = "Passenger";
                    dtTransportTypes.Rows.Add(dr);
                    // Reference is passed for both column names. The resulting text of
                    // cbTransportType is what save sends as the transport type and what
                    // TextChanged compares with DRIVER and PASSENGER.
                    AF.ComboBoxItemsFromDataTable(cbTransportType, dtTransportTypes, "Reference", "Reference");
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("cbTransportType_DropDown Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
    }
}
