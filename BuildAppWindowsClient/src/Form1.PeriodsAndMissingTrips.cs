/*
 * Handles the main form's events for a nearby-sites search, the report period pickers, the
 * current-status tabs, converting site logs to office logs, and finding and saving missing trips.
 * Most handlers read form controls, call the LinkClient server proxy with CustomerID and Password,
 * turn the XML reply into a DataTable and show it in a grid. Finding and saving missing trips run
 * on their own threads. They write grid cells and visibility through the GeneralFunctions helpers
 * named for the UI thread, and show progress with SetFullScreenText and ResetFullScreenText. The
 * two week pickers share the BlockReportWeekChange flag, so each can set the other without running
 * its own handler again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Soldaza;
using Build_App_Windows_Client.LinkToServer;
using System.ComponentModel;
using System.Threading;
using PdfSharp.Pdf;
using System.Diagnostics;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        private void btnReportOfficeHoursMonthlyCSV_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the coordinates of the typed address, clamps the search radius, asks the server
        /// for sites within that radius and puts the result in dtWerven for the dgWerven grid.
        /// </summary>
        private void btnSitesNearbySearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The coordinates are stored in the PuntenSitesNearby field, and index 0 and index
                // 1 are passed to the server in that order.
                PuntenSitesNearby = GeneralFunctions.GetGeoLocationForAddress(tbSitesNearAddress.Text);
                Boolean GoedAdresGevonden = false;

                // An address counts as found only if exactly two values come back and neither one
                // is zero, so a reply with a zero coordinate is treated as not found.
                if (PuntenSitesNearby.Length == 2)
                {
                    GoedAdresGevonden = (PuntenSitesNearby[0] != 0 && PuntenSitesNearby[1] != 0);
                }
                // The radius text is rewritten in place to stay within 10 to 10000, so the server
                // call below reads the clamped value. For example, "25000" becomes "10000" and "5"
                // becomes "10".
                if (GeneralFunctions.DoubleParse(tbSitesNearinMeters.Text) > 10000)
                    tbSitesNearinMeters.Text = "10000";
                else
                    if (GeneralFunctions.DoubleParse(tbSitesNearinMeters.Text)<10)
                    tbSitesNearinMeters.Text = "10";


                if (GoedAdresGevonden)
                {
                    using (LinkToServer.LinkClient LTS = new LinkToServer.LinkClient())
                    {
                        // The CheckState is cast to its enum number (Unchecked 0, Checked 1,
                        // Indeterminate 2), which matches the three labels set in
                        // cbSitesActive_CheckedChanged.
                        dtWerven = GeneralFunctions.ConvertXMLStringToDataTable(LTS.ReportWervenNearAddress(CustomerID, Password, PuntenSitesNearby[0], PuntenSitesNearby[1], GeneralFunctions.DoubleParse(tbSitesNearinMeters.Text),(int)cbSitesActive.CheckState, 1));
                        // The StartHour and StopHour columns arrive as XML text and are converted
                        // so the grid can show them as time values.
                        GeneralFunctions.ConvertXMLDateTimeAndTimeSpan(ref dtWerven, new List<string> { "StartHour", "StopHour" });
                        dgWervenFilter();
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtWerven, ref dgWerven, new List<string>());
                    }
                }
                else
                {
                    MessageBox.Show("This address cannot be found, please check and try again");
                }
            }
            catch (Exception Fout)
            {
                // Any failure, including a failed lookup or server call, is written to the error
                // log and also shown to the user with its stack trace.
                GeneralFunctions.SchrijfNaarLog("btnSitesNearbySearch_Click Fout: " + Fout.Message + "\r\n" + Fout.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(Fout.Message + "\r\n" + Fout.StackTrace);
            }
        }


        /// <summary>
        /// The label follows all three check states (active, inactive, all), and the data is
        /// reloaded on each change.
        /// </summary>
        private void cbSitesActive_CheckedChanged(object sender, EventArgs e)
        {
            cbSitesActive.Text = (cbSitesActive.CheckState == CheckState.Checked ? "Active Only" : (cbSitesActive.CheckState==CheckState.Unchecked? "Inactive Only":"All"));
            ShowData();
        }

        /// <summary>
        /// Clears both search inputs and reloads the data with ShowData. PuntenSitesNearby keeps
        /// the last coordinates it found.
        /// </summary>
        private void btnSitesNerabyReset_Click(object sender, EventArgs e)
        {
            tbSitesNearAddress.Text = "";
            tbSitesNearinMeters.Text = "";

            ShowData();
        }



        /// <summary>
        /// Only the pickers for the chosen period are shown. Daily turns off the worker overview
        /// button because btnReportOverviewWorker_Click starts a report only for monthly or weekly.
        /// </summary>
        private void ReportsPeriosSelectionChanged(object sender, EventArgs e)
        {
            dtpReportsTripWorkMonthStart.Visible = rbReportsMonthly.Checked;
            dtpReportsTripWorkWeekStart.Visible = rbReportsWeekly.Checked;
            dtpReportsTripWorkWeekEnd.Visible = rbReportsWeekly.Checked;
            dtpReportsTripWorkDay.Visible = rbReportsDaily.Checked;

            btnReportOverviewWorker.Enabled = !rbReportsDaily.Checked;
        }

        /// <summary>
        /// Moves the week range so it runs from Monday to Sunday around the chosen end date. The
        /// flag is set while both pickers change, so their ValueChanged handlers do not call each
        /// other in a loop.
        /// </summary>
        private void dtpReportsTripWorkWeekEnd_ValueChanged(object sender, EventArgs e)
        {
            if (!BlockReportWeekChange)
            {
                BlockReportWeekChange = true;
                // (DayOfWeek + 6) % 7 gives the number of days since Monday. For a Sunday (0) this
                // is 6, so start goes back 6 days to Monday, and the end set next is start plus 6,
                // which is the same Sunday again.
                dtpReportsTripWorkWeekStart.Value = dtpReportsTripWorkWeekEnd.Value.AddDays((((int)dtpReportsTripWorkWeekEnd.Value.DayOfWeek + 6) % 7) * -1).Date;
                dtpReportsTripWorkWeekEnd.Value = dtpReportsTripWorkWeekStart.Value.AddDays(6).Date;
                BlockReportWeekChange = false;
            }
        }

        /// <summary>
        /// Moves a chosen start date back to the Monday of its week and sets the end to the Sunday
        /// after it, using the same guard flag as the end picker.
        /// </summary>
        private void dtpReportsTripWorkWeekStart_ValueChanged(object sender, EventArgs e)
        {
            if (!BlockReportWeekChange)
            {
                BlockReportWeekChange= true;
                // For example, a Saturday (6) gives (6 + 6) % 7 = 5, so start moves back 5 days to
                // Monday. A Monday stays where it is.
                dtpReportsTripWorkWeekStart.Value = dtpReportsTripWorkWeekStart.Value.AddDays((((int)dtpReportsTripWorkWeekStart.Value.DayOfWeek + 6) % 7) * -1).Date;
                dtpReportsTripWorkWeekEnd.Value = dtpReportsTripWorkWeekStart.Value.AddDays(6).Date;
                BlockReportWeekChange = false;
            }
        }

        /// <summary>
        /// On each tab change this sets RefreshScreenNow, picks the CurrentStatus text for the tab,
        /// and sets both status checksums to zero. The real-hours checkbox is shown only on the
        /// workers tab.
        /// </summary>
        private void tcCurrentStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshScreenNow = true;
            cbCurrentStatusRealHours.Visible = (tcCurrentStatus.SelectedTab == tpCurrentStatusWorkers);
            CurrentStatus=(tcCurrentStatus.SelectedTab == tpCurrentStatusWorkers? "Workers": "Vehicles");
            CheckSumCurrentStatusVehicles = 0;
            CheckSumCurrentStatus = 0;
        }
        /// <summary>
        /// Only edits to the Show column rebuild the vehicle selection. The selection is cleared
        /// first, so vehicles that were unticked drop out before the status image is drawn again.
        /// </summary>
        private void dgCurrentStatusVehicles_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgCurrentStatusVehicles.Columns[e.ColumnIndex].Name == "Show")
            {
                CurrentStatusVehiclesSelection.Clear();
                for (int i =0;i< dgCurrentStatusVehicles.Rows.Count;i++)
                {
                    if ((Boolean)dgCurrentStatusVehicles.Rows[i].Cells["Show"].Value)
                        CurrentStatusVehiclesSelection.Add(GeneralFunctions.Int64Parse(dgCurrentStatusVehicles.Rows[i].Cells["ID"].Value.ToString()));
                }

                GenerateCurrentStatusImageVehicles();
            }
        }

        /// <summary>
        /// Lets the user pick an office in the ZoekIets dialog, asks for confirmation, sends the
        /// IDs of the selected location-log rows to the server to turn them into office logs, and
        /// then reloads the activity view.
        /// </summary>
        private void btnWerfLogConvertToOffice_Click(object sender, EventArgs e)
        {
            try
            {
                ZoekIets Sites = new ZoekIets(this);
                Sites.FindWhat = "Office";

                if (Sites.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's ID has to parse to a number above zero. Otherwise nothing
                    // happens and no message is shown.
                    if (GeneralFunctions.Int64Parse(Sites.ID) > 0)
                    {
                        if (MessageBox.Show("Change all selected Site Logs to Logs for office: " + Sites.Description + "?", "Confirm conversion", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The IDs go to the server as a one-column long DataTable. A DataTable
                            // needs a TableName before it can be written as XML, so the name is
                            // set here.
                            DataTable dtIDs = new DataTable();
                            dtIDs.Columns.Add("ID", typeof(long));
                            dtIDs.TableName = "IDs";

                            for (int i = 0; i < dgLocationLog.SelectedRows.Count; i++)
                            {
                                DataRow NewRow = dtIDs.NewRow();
                                NewRow["ID"] = dgLocationLog.SelectedRows[i].Cells["ID"].Value;
                                dtIDs.Rows.Add(NewRow);
                            }
                            // The server is called only if at least one row is selected. With no
                            // rows selected, nothing happens after the confirmation.
                            if (dtIDs.Rows.Count > 0)
                            {
                                using (LinkToServer.LinkClient LTS = new LinkToServer.LinkClient())
                                {
                                    LTS.WerfLogConvertToOfficeLog(CustomerID, Password, dtIDs, GeneralFunctions.Int64Parse(Sites.ID), 1);
                                    ShowActivity();
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception Fout)
            {
                GeneralFunctions.SchrijfNaarLog("btnWerfLogConvertToOffice_Click Fout: " + Fout.Message + "\r\n" + Fout.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(Fout.Message + "\r\n" + Fout.StackTrace);
            }
        }

        /// <summary>
        /// Starts GenerateMissingTrip on a new thread. This catch only covers starting the thread,
        /// and errors inside the thread are handled in GenerateMissingTrip.
        /// </summary>
        private void btnReportsMissingTrips_Click(object sender, EventArgs e)
        {
            try
            {
                Thread t = new Thread(GenerateMissingTrip);
                t.Start();
            }
            catch (Exception Fout)
            {
                GeneralFunctions.SchrijfNaarLog("btnReportsMissingTrips_Click Fout: " + Fout.Message + "\r\n" + Fout.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(Fout.Message + "\r\n" + Fout.StackTrace);
            }
        }
        /// <summary>
        /// Works out the report period from the radio buttons and asks the server for missing trips
        /// in that period. For each row it then fills in missing street addresses and, when all
        /// four coordinates are known, the driving distance and the time at the home end.
        /// </summary>
        protected void GenerateMissingTrip()
        {
            try
            {
                // If no period radio button is checked, the period is today only.
                DateTime dtStart = DateTime.Now.Date, dtEnd = DateTime.Now.Date;
                if (rbReportsMonthly.Checked)
                {
                    dtStart = dtpReportsTripWorkMonthStart.Value;
                    // The monthly end date comes from ReportsTripWorkMonthEnd, not from a picker
                    // on the form.
                    dtEnd = ReportsTripWorkMonthEnd;
                }
                else
                    if (rbReportsWeekly.Checked)
                {
                    dtStart = dtpReportsTripWorkWeekStart.Value;
                    dtEnd = dtpReportsTripWorkWeekEnd.Value;
                }
                else if (rbReportsDaily.Checked)
                {
                    dtStart = dtpReportsTripWorkDay.Value;
                    dtEnd = dtpReportsTripWorkDay.Value;
                }

                SetFullScreenText("Generating missing trips for period " + dtStart.ToShortDateString() + " - " + dtEnd.ToShortDateString() + ", waiting for the database...");
                // The grid stays hidden while it is filled and changed. It is shown again at the
                // end, or in the catch block if something fails.
                GeneralFunctions.SetControlVisibleonUIThread(dgGeneratedTrips, false);
                using (LinkToServer.LinkClient LTS = new LinkClient())
                {
                    DataTable dt = GeneralFunctions.ConvertXMLStringToDataTable(LTS.TripsDetectMissing(CustomerID, Password, dtStart, dtEnd, 1));
                    // Start and stop times come from the server in UTC and are changed to local
                    // time. SaveGeneratedTrips changes them back to UTC before it sends them.
                    GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dt, new List<string> { "StartTime", "StopTime" });
                    GeneralFunctions.SetDataGridViewTable(dgGeneratedTrips, dt);
                    // The columns made writable are the ones this method fills in below, along
                    // with StartTime, which the HOME case can change.
                    GeneralFunctions.DGF_MakeColumnsWritable(ref dt, ref dgGeneratedTrips, new List<string> { "DistanceTravelled", "StartTime", "StopTime", "StartStreetLocation", "StopStreetLocation" });
                    GeneralFunctions.DGF_HideColumns(dgGeneratedTrips, new List<string> { "ReferenceID", "Worker", "StartTime", "StartStreetLocation", "StartLocation", "StopTime", "StopStreetLocation", "StopLocation", "StatusCode", "Voertuig", "DistanceTravelled", "BeforeWork", "DuringWork", "AfterWork" });
                }

                SetFullScreenText("Calculating routes between points and time from and to home");
                foreach (DataGridViewRow dgr in dgGeneratedTrips.Rows)
                {
                    // A missing start address is looked up from the coordinates, but only if the
                    // start latitude is not zero.
                    if (dgr.Cells["StartStreetLocation"].Value.ToString() == "")
                        if (GeneralFunctions.DoubleParse(dgr.Cells["StartLatitude"].Value.ToString()) != 0)
                            GeneralFunctions.SetDataGridViewCellValueonUIThread(dgr.Cells["StartStreetLocation"], GeneralFunctions.GetAddressForGeoLocation(GeneralFunctions.DoubleParse(dgr.Cells["StartLatitude"].Value.ToString()), GeneralFunctions.DoubleParse(dgr.Cells["StartLongitude"].Value.ToString())));

                    if (dgr.Cells["StopStreetLocation"].Value.ToString() == "")
                        if (GeneralFunctions.DoubleParse(dgr.Cells["StopLatitude"].Value.ToString()) != 0)
                            GeneralFunctions.SetDataGridViewCellValueonUIThread(dgr.Cells["StopStreetLocation"], GeneralFunctions.GetAddressForGeoLocation(GeneralFunctions.DoubleParse(dgr.Cells["StopLatitude"].Value.ToString()), GeneralFunctions.DoubleParse(dgr.Cells["StopLongitude"].Value.ToString())));

                    // A route is asked for only when all four coordinates are non-zero. Otherwise
                    // the row keeps the distance and times it got from the server.
                    if (GeneralFunctions.DoubleParse(dgr.Cells["StartLatitude"].Value.ToString()) != 0 && GeneralFunctions.DoubleParse(dgr.Cells["StartLongitude"].Value.ToString()) != 0 && GeneralFunctions.DoubleParse(dgr.Cells["StopLatitude"].Value.ToString()) != 0 && GeneralFunctions.DoubleParse(dgr.Cells["StopLongitude"].Value.ToString()) != 0)
                    {
                        int Meters = 0;
                        int Seconds = 0;

                        int[] x = GeneralFunctions.GetdrivingDistanceBetweenPoints(GeneralFunctions.DoubleParse(dgr.Cells["StartLatitude"].Value.ToString()), GeneralFunctions.DoubleParse(dgr.Cells["StartLongitude"].Value.ToString()), GeneralFunctions.DoubleParse(dgr.Cells["StopLatitude"].Value.ToString()), GeneralFunctions.DoubleParse(dgr.Cells["StopLongitude"].Value.ToString()));
                        // The reply is read as [meters, seconds]. Any other length counts as a
                        // failure: only a message is shown and the row is not changed.
                        if (x.Length == 2)
                        {
                            Meters = x[0];
                            Seconds = x[1];

                            GeneralFunctions.SetDataGridViewCellValueonUIThread(dgr.Cells["DistanceTravelled"], Meters);

                            // Only the home end of the trip is changed. For a trip that starts at
                            // HOME and stops at 08:30, 1200 seconds of driving gives a start of
                            // 08:10. If it stops at HOME, the stop time is the start time plus the
                            // driving seconds. If neither end is HOME, both times stay as they
                            // are.
                            if (dgr.Cells["Startlocation"].Value.ToString() == "HOME")
                                GeneralFunctions.SetDataGridViewCellValueonUIThread(dgr.Cells["StartTime"], DateTime.Parse(dgr.Cells["StopTime"].Value.ToString()).AddSeconds(Seconds * -1));
                            else if (dgr.Cells["Stoplocation"].Value.ToString() == "HOME")
                                GeneralFunctions.SetDataGridViewCellValueonUIThread(dgr.Cells["StopTime"], DateTime.Parse(dgr.Cells["StartTime"].Value.ToString()).AddSeconds(Seconds));

                            // Meters are shown as kilometres with one decimal, so 12345 shows as
                            // 12.3 (using the current culture's number format).
                            SetFullScreenText("Calculated distance from '" + dgr.Cells["Startlocation"].Value.ToString() + "' to '" + dgr.Cells["Stoplocation"].Value.ToString() + "' for " + dgr.Cells["Worker"].Value.ToString() + ": " + (Meters / 1000.0).ToString("N1") + "km");
                        }
                        else
                        {
                            SetFullScreenText("Unable to calculated distance from '" + dgr.Cells["Startlocation"].Value.ToString() + "' to '" + dgr.Cells["Stoplocation"].Value.ToString() + "' for " + dgr.Cells["Worker"].Value.ToString());
                        }
                    }
                }
                GeneralFunctions.SetControlVisibleonUIThread(dgGeneratedTrips, true);
                ResetFullScreenText();
            }
            catch (Exception Fout)
            {
                GeneralFunctions.SchrijfNaarLog("GenerateMissingTrip Fout: " + Fout.Message + "\r\n" + Fout.StackTrace, EventLogEntryType.Error, 0);
                GeneralFunctions.SetControlVisibleonUIThread(dgGeneratedTrips, true);
                ResetFullScreenText();
                MessageBox.Show(Fout.Message + "\r\n" + Fout.StackTrace);
            }
        }

        /// <summary>
        /// Needs exactly two selected trips of the same worker. It checks the gap between the
        /// earlier trip's stop and the later trip's start, and if the gap is empty it opens a
        /// dialog to put an office or site stop there.
        /// </summary>
        private void btnTripsInsertStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgTrips.SelectedRows.Count == 2)
                {
                    if (dgTrips.SelectedRows[0].Cells["WorkerID"].Value.ToString() == dgTrips.SelectedRows[1].Cells["WorkerID"].Value.ToString())
                    {
                        DateTime dtStart = DateTime.Parse(dgTrips.SelectedRows[0].Cells["StopTime"].Value.ToString());
                        DateTime dtStop = DateTime.Parse(dgTrips.SelectedRows[1].Cells["StartTime"].Value.ToString());
                        double Latitude = GeneralFunctions.DoubleParse(dgTrips.SelectedRows[0].Cells["StopLatitude"].Value.ToString());
                        double Longitude = GeneralFunctions.DoubleParse(dgTrips.SelectedRows[0].Cells["StopLongitude"].Value.ToString());
                        long WorkerID = GeneralFunctions.Int64Parse(dgTrips.SelectedRows[0].Cells["WorkerID"].Value.ToString());
                        string WorkerName = dgTrips.SelectedRows[0].Cells["WorkerName"].Value.ToString();

                        // SelectedRows follows the order the rows were selected in, not time
                        // order. If row 1 stopped before row 0, their roles are swapped so the gap
                        // and coordinates come from the earlier trip.
                        if (DateTime.Parse(dgTrips.SelectedRows[1].Cells["StopTime"].Value.ToString()) < dtStart)
                        {
                            dtStart = DateTime.Parse(dgTrips.SelectedRows[1].Cells["StopTime"].Value.ToString());
                            dtStop = DateTime.Parse(dgTrips.SelectedRows[0].Cells["StartTime"].Value.ToString());
                            Latitude = GeneralFunctions.DoubleParse(dgTrips.SelectedRows[1].Cells["StopLatitude"].Value.ToString());
                            Longitude = GeneralFunctions.DoubleParse(dgTrips.SelectedRows[1].Cells["StopLongitude"].Value.ToString());
                        }

                        using (LinkToServer.LinkClient LTS = new LinkClient())
                        {
                            // The gap is sent in UTC. Any row that comes back means a site log or
                            // office log already fills the gap, so nothing is inserted.
                            DataTable dt = GeneralFunctions.ConvertXMLStringToDataTable(LTS.TripsCheckExistingInBetween(CustomerID, Password, WorkerID, dtStart.ToUniversalTime(), dtStop.ToUniversalTime(), 1));
                            if (dt.Rows.Count > 0)
                            {
                                MessageBox.Show("There is already a stop in between these trips, either a SiteLog or a OfficeLog, you cannot another here");
                            }
                            else
                            {
                                // The dialog opens non-modally and gets the worker, the gap and
                                // the earlier trip's stop point. The button handler ends as soon
                                // as the dialog is shown.
                                KiesKantoorOfWerfCloseby vis = new KiesKantoorOfWerfCloseby(this);
                                vis.WorkerID = WorkerID;
                                vis.WorkerName = WorkerName;
                                vis.Start = dtStart;
                                vis.Stop = dtStop;
                                vis.Latitude = Latitude;
                                vis.Longitude = Longitude;
                                vis.Show();
                            }
                        }
                    }
                }
            }
            catch (Exception Fout)
            {
                GeneralFunctions.SchrijfNaarLog("btnTripsInsertStop_Click Fout: " + Fout.Message + "\r\n" + Fout.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(Fout.Message + "\r\n" + Fout.StackTrace);
            }
        }

        /// <summary>
        /// Starts SaveGeneratedTrips on a new thread, so the form stays responsive while each row
        /// is sent to the server.
        /// </summary>
        private void btnSaveGeneratedTrips_Click(object sender, EventArgs e)
        {
            try
            {
                Thread t = new Thread(SaveGeneratedTrips);
                t.Start();
            }
            catch (Exception Fout)
            {
                GeneralFunctions.SchrijfNaarLog("GenerateMissingTrip Fout: " + Fout.Message + "\r\n" + Fout.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(Fout.Message + "\r\n" + Fout.StackTrace);
            }
        }

        /// <summary>
        /// Sends each selected generated trip to the server. Rows the server accepts are deleted
        /// from the bound table, and rows it rejects stay in place with the server's reply shown.
        /// </summary>
        private void SaveGeneratedTrips()
        {
            try
            {
                SetFullScreenText("Saving,...");
                foreach (DataGridViewRow dgr in dgGeneratedTrips.SelectedRows)
                {
                    string antw = "";
                    // A new server client is created and closed for each row. Only the exact reply
                    // "OK" counts as success.
                    using (LinkToServer.LinkClient LTS = new LinkClient())
                    {
                        // Times are changed back from local time to UTC before sending. The row's
                        // VoertuigID, StatusCode and DistanceTravelled are sent as they stand.
                        antw = LTS.TripsAddForWorker(CustomerID, Password, 0, GeneralFunctions.Int64Parse(dgr.Cells["WorkerID"].Value.ToString()), DateTime.Parse(dgr.Cells["StartTime"].Value.ToString()).ToUniversalTime(), GeneralFunctions.DoubleParse(dgr.Cells["StartLatitude"].Value.ToString()), GeneralFunctions.DoubleParse(dgr.Cells["StartLongitude"].Value.ToString()), dgr.Cells["StartStreetLocation"].Value.ToString(), DateTime.Parse(dgr.Cells["StopTime"].Value.ToString()).ToUniversalTime(), GeneralFunctions.DoubleParse(dgr.Cells["StopLatitude"].Value.ToString()), GeneralFunctions.DoubleParse(dgr.Cells["StopLongitude"].Value.ToString()), dgr.Cells["StopStreetLocation"].Value.ToString(), GeneralFunctions.intParse(dgr.Cells["DistanceTravelled"].Value.ToString()), dgr.Cells["StatusCode"].Value.ToString(), GeneralFunctions.Int64Parse(dgr.Cells["VoertuigID"].Value.ToString()), false, false, false, true, 1);
                    }
                    if (antw != "OK")
                    {
                        MessageBox.Show(antw);
                    }
                    else
                    {
                        SetFullScreenText("Trip from '" + dgr.Cells["Startlocation"].Value.ToString() + "' to '" + dgr.Cells["Stoplocation"].Value.ToString() + "' for " + dgr.Cells["Worker"].Value.ToString() + " saved");
                        ((DataRowView)dgr.DataBoundItem).Delete();
                    }
                }
            }
            catch (Exception Fout)
            {
                GeneralFunctions.SchrijfNaarLog("SaveGeneratedTrips Fout: " + Fout.Message + "\r\n" + Fout.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(Fout.Message + "\r\n" + Fout.StackTrace);
            }
            // ResetFullScreenText is outside the try block, so the progress text is cleared after
            // success and after a logged failure.
            ResetFullScreenText();
        }

        #region Reports

        /// <summary>
        /// Starts the monthly or weekly overview report on a new thread. The daily option does
        /// nothing here, which is why ReportsPeriosSelectionChanged turns the button off for daily.
        /// </summary>
        private void btnReportOverviewWorker_Click(object sender, EventArgs e)
        {
            if (rbReportsMonthly.Checked)
            {
                Thread t = new Thread(ReportOverviewCreateMonth);
                t.Start();
            }
            else if (rbReportsWeekly.Checked)
            {
                Thread t = new Thread(ReportOverviewCreateWeek);
                t.Start();
            }
        }
        #endregion
    }
}
