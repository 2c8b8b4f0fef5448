/*
 * Loads report and master data from the server into this form's grids, deletes server records when
 * the user deletes grid rows, and opens edit forms for trips, Werven and Kantoren rows.
 * ShowActivity and ShowData choose the data to load from the selected tab. Each creates a
 * short-lived LinkToServer.LinkClient, turns the XML reply into a DataTable, keeps that table in a
 * form field such as dtOverview or dtWorkers, converts date columns, binds the table to the grid
 * and hides or unlocks columns. CustomerID and Password go to every server call. ContinueDeleting
 * is reset by ShowData and set by the Manage delete handler so that a batch of deleted rows asks
 * for confirmation once. Exceptions are logged through SchrijfNaarLog and shown in a message box,
 * never rethrown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;

namespace Build_App_Windows_Client
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs at most one of two blocks, chosen by CurrentReportView ("WORKER" or "DATE"). Inside
        /// a block, only the tab selected in tcActivity is fetched, and each branch returns right
        /// after binding, so one call loads at most one table. With any other CurrentReportView
        /// value, or a tab that matches no branch, nothing is loaded.
        /// </summary>
        public void ShowActivity()
        {
            // Worker view: each report is limited to ActiveWorker and the month picked in
            // dtpActiveMonth.
            if (CurrentReportView == "WORKER")
            {
            try
            {
                // A new client is made for each call. The using block disposes it on the early
                // returns as well as on exceptions.
                using (LinkToServer.LinkClient LinkClient = new LinkToServer.LinkClient())
                {
                    if (tcActivity.SelectedTab == tpOverview)
                    {
                        // The overview call passes 0 as its third argument, which the other worker
                        // reports do not take. The parsed reply replaces the previous dtOverview
                        // table.
                        dtOverview = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportOverviewWorker(CustomerID, Password, 0, ActiveWorker, dtpActiveMonth.Value));
                        // StartTime and StopTime go through the UTC-to-local conversion before
                        // binding. The table is passed by ref, so the helper may hand back a
                        // different table instance for the field.
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtOverview, new System.Collections.Generic.List<string>() { "StartTime", "StopTime" });

                        // Binds the freshly loaded table with an empty string, ascending direction
                        // and null as the remaining arguments. This is the same call used by every
                        // activity tab.
                        GeneralFunctions.SetDataGridViewTable(dgOverview, dtOverview, string.Empty, System.ComponentModel.ListSortDirection.Ascending, null);
                        // The list of column names is empty here and in every other call in this
                        // file.
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtOverview, ref dgOverview, new System.Collections.Generic.List<string>() { });
                        // Hidden names must match the column names in the server's XML exactly,
                        // because they are passed as plain strings.
                        GeneralFunctions.DGF_HideColumns(dgOverview, new System.Collections.Generic.List<string>() { "TypeDescription", "Status", "StatusReference", "StatusInfo", "StartTime", "StopTime", "Length", "Distance" });
                        return;
                    }

                    if (tcActivity.SelectedTab == tpLocationLog)
                    {
                        // The location log is fetched for the same worker and month as the
                        // overview.
                        dtLocationLog = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportLocationLogWorker(CustomerID, Password, ActiveWorker, dtpActiveMonth.Value));
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtLocationLog, new System.Collections.Generic.List<string>() { "StartTime", "StopTime" });

                        GeneralFunctions.SetDataGridViewTable(dgLocationLog, dtLocationLog, string.Empty, System.ComponentModel.ListSortDirection.Ascending, null);
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtLocationLog, ref dgLocationLog, new System.Collections.Generic.List<string>() { });
                        GeneralFunctions.DGF_HideColumns(dgLocationLog, new System.Collections.Generic.List<string>() { "DeviceID", "TypeDescription", "Location", "LocationName", "StartTime", "StopTime", "Length" });
                        return;
                    }

                    if (tcActivity.SelectedTab == tpPauzes)
                    {
                        // Same load, convert, bind and hide sequence as the other worker tabs,
                        // using the pauze report.
                        dtPauzes = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportPauzesWorker(CustomerID, Password, ActiveWorker, dtpActiveMonth.Value));
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtPauzes, new System.Collections.Generic.List<string>() { "StartTime", "StopTime" });

                        GeneralFunctions.SetDataGridViewTable(dgPauzes, dtPauzes, string.Empty, System.ComponentModel.ListSortDirection.Ascending, null);
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtPauzes, ref dgPauzes, new System.Collections.Generic.List<string>() { });
                        GeneralFunctions.DGF_HideColumns(dgPauzes, new System.Collections.Generic.List<string>() { "DeviceID", "StartTime", "StopTime", "Length" });
                        return;
                    }
                    if (tcActivity.SelectedTab == tpTikklok)
                    {
                        // The Tikklok report is the only worker report that needs two separate
                        // conversions.
                        dtTikklok = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportTikklokWorker(CustomerID, Password, ActiveWorker, dtpActiveMonth.Value));
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtTikklok, new System.Collections.Generic.List<string>() { "StartTime", "StopTime" });
                        // ShouldStart and ShouldStop are not UTC timestamps like StartTime and
                        // StopTime. They go through ConvertXMLDateTimeAndTimeSpan instead.
                        GeneralFunctions.ConvertXMLDateTimeAndTimeSpan(ref dtTikklok, new System.Collections.Generic.List<string>() { "ShouldStart", "ShouldStop" });

                        GeneralFunctions.SetDataGridViewTable(dgTikklok, dtTikklok, string.Empty, System.ComponentModel.ListSortDirection.Ascending, null);
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtTikklok, ref dgTikklok, new System.Collections.Generic.List<string>() { });
                        // The hide list depends on cbSubOptionC32Agenda. When it is unchecked,
                        // seven columns are hidden and C32Marked stays visible. When it is
                        // checked, C32Marked is added as the eighth hidden column.
                        GeneralFunctions.DGF_HideColumns(dgTikklok, !cbSubOptionC32Agenda.Checked
                            ? new System.Collections.Generic.List<string>() { "DeviceID", "StartTime", "StopTime", "Length", "ReasonTooShort", "ShouldStart", "ShouldStop" }
                            : new System.Collections.Generic.List<string>() { "DeviceID", "StartTime", "StopTime", "Length", "ReasonTooShort", "ShouldStart", "ShouldStop", "C32Marked" });
                        return;
                    }

                    if (tcActivity.SelectedTab == tpTrips)
                    {
                        // The trips report is fetched with the same worker and month arguments as
                        // the other worker tabs.
                        dtTrips = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportTripsWorker(CustomerID, Password, ActiveWorker, dtpActiveMonth.Value));
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtTrips, new System.Collections.Generic.List<string>() { "StartTime", "StopTime" });

                        GeneralFunctions.SetDataGridViewTable(dgTrips, dtTrips, string.Empty, System.ComponentModel.ListSortDirection.Ascending, null);
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtTrips, ref dgTrips, new System.Collections.Generic.List<string>() { });
                        GeneralFunctions.DGF_HideColumns(dgTrips, new System.Collections.Generic.List<string>() { "DeviceID", "StatusCode", "Vehicle", "StartTime", "StopTime", "Length", "DistanceTravelled", "DistanceVerification" });
                        return;
                    }

                    if (tcActivity.SelectedTab == tpThuisWerk)
                    {
                        // The ThuisWerk report follows the same pattern as Pauzes, including the
                        // same hidden columns.
                        dtThuisWerk = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportThuisWerkWorker(CustomerID, Password, ActiveWorker, dtpActiveMonth.Value));
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtThuisWerk, new System.Collections.Generic.List<string>() { "StartTime", "StopTime" });

                        GeneralFunctions.SetDataGridViewTable(dgThuisWerk, dtThuisWerk, string.Empty, System.ComponentModel.ListSortDirection.Ascending, null);
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtThuisWerk, ref dgThuisWerk, new System.Collections.Generic.List<string>() { });
                        GeneralFunctions.DGF_HideColumns(dgThuisWerk, new System.Collections.Generic.List<string>() { "DeviceID", "StartTime", "StopTime", "Length" });
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs with an error entry type first, then shows the message and stack trace, so
                // a failed load leaves the previous grid contents in place.
                GeneralFunctions.SchrijfNaarLog($"BuildAppVehiclesAdd Fout: {ex.Message + "\r\n" + ex.StackTrace}", EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            }
            // This is a separate if, not an else. Date view covers all workers for one day, so
            // each hide list below also contains DeviceID, WorkerID and WorkerName. The whole
            // block is skipped when the view is "WORKER".
            if (CurrentReportView == "DATE")
            {
            try
            {
                using (LinkToServer.LinkClient LinkClient = new LinkToServer.LinkClient())
                {
                    if (tcActivity.SelectedTab == tpOverview)
                    {
                        // Uses only the date part of dtpOverview.Value, so a picker value of 14:35
                        // on a day still asks for that whole day. Like the other date calls, it
                        // passes 1 as the last argument.
                        dtOverview = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportOverviewDate(CustomerID, Password, 0, dtpOverview.Value.Date,1));
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtOverview, new System.Collections.Generic.List<string>() { "StartTime", "StopTime" });

                        // Unlike the worker branch, this branch does not call
                        // DGF_MakeColumnsWritable.
                        GeneralFunctions.SetDataGridViewTable(dgOverview, dtOverview, string.Empty, System.ComponentModel.ListSortDirection.Ascending, null);
                        GeneralFunctions.DGF_HideColumns(dgOverview, new System.Collections.Generic.List<string>() { "DeviceID", "WorkerID", "WorkerName", "TypeDescription", "Status", "StatusReference", "StatusInfo", "StartTime", "StopTime", "Length", "Distance" });
                        return;
                    }

                    if (tcActivity.SelectedTab == tpLocationLog)
                    {
                        // The location log for the date view hides the overview's columns plus
                        // Location and LocationName.
                        dtLocationLog = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportLocationLogDate(CustomerID, Password, dtpOverview.Value.Date, 1));
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtLocationLog, new System.Collections.Generic.List<string>() { "StartTime", "StopTime" });

                        GeneralFunctions.SetDataGridViewTable(dgLocationLog, dtLocationLog, string.Empty, System.ComponentModel.ListSortDirection.Ascending, null);
                        GeneralFunctions.DGF_HideColumns(dgLocationLog, new System.Collections.Generic.List<string>() { "DeviceID", "WorkerID", "WorkerName", "TypeDescription", "Status", "StatusReference", "StatusInfo", "StartTime", "StopTime", "Length", "Distance", "Location", "LocationName" });
                        return;
                    }

                    if (tcActivity.SelectedTab == tpPauzes)
                    {
                        // Same sequence as the overview branch, using the pauze report for the
                        // picked day.
                        dtPauzes = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportPauzesDate(CustomerID, Password, dtpOverview.Value.Date, 1));
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtPauzes, new System.Collections.Generic.List<string>() { "StartTime", "StopTime" });

                        GeneralFunctions.SetDataGridViewTable(dgPauzes, dtPauzes, string.Empty, System.ComponentModel.ListSortDirection.Ascending, null);
                        GeneralFunctions.DGF_HideColumns(dgPauzes, new System.Collections.Generic.List<string>() { "DeviceID", "WorkerID", "WorkerName", "StartTime", "StopTime", "Length" });
                        return;
                    }

                    if (tcActivity.SelectedTab == tpTikklok)
                    {
                        // As in worker view, ShouldStart and ShouldStop get their own conversion
                        // after the UTC columns.
                        dtTikklok = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportTikklokDate(CustomerID, Password, dtpOverview.Value.Date, 1));
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtTikklok, new System.Collections.Generic.List<string>() { "StartTime", "StopTime" });
                        GeneralFunctions.ConvertXMLDateTimeAndTimeSpan(ref dtTikklok, new System.Collections.Generic.List<string>() { "ShouldStart", "ShouldStop" });

                        GeneralFunctions.SetDataGridViewTable(dgTikklok, dtTikklok, string.Empty, System.ComponentModel.ListSortDirection.Ascending, null);
                        // This is the only date-view branch that calls DGF_MakeColumnsWritable.
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtTikklok, ref dgTikklok, new System.Collections.Generic.List<string>() { });
                        // Here C32Marked is always hidden, whatever the state of
                        // cbSubOptionC32Agenda.
                        GeneralFunctions.DGF_HideColumns(dgTikklok, new System.Collections.Generic.List<string>() { "DeviceID", "WorkerID", "WorkerName", "StartTime", "StopTime", "Length", "ReasonTooShort", "ShouldStart", "ShouldStop", "C32Marked" });
                        return;
                    }

                    if (tcActivity.SelectedTab == tpTrips)
                    {
                        // The trips report is fetched for the picked day.
                        dtTrips = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportTripsDate(CustomerID, Password, dtpOverview.Value.Date, 1));
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtTrips, new System.Collections.Generic.List<string>() { "StartTime", "StopTime" });

                        GeneralFunctions.SetDataGridViewTable(dgTrips, dtTrips, string.Empty, System.ComponentModel.ListSortDirection.Ascending, null);
                        GeneralFunctions.DGF_HideColumns(dgTrips, new System.Collections.Generic.List<string>() { "DeviceID", "WorkerID", "WorkerName", "StatusCode", "Vehicle", "StartTime", "StopTime", "Length", "DistanceTravelled", "DistanceVerification" });
                        return;
                    }

                    if (tcActivity.SelectedTab == tpThuisWerk)
                    {
                        // The ThuisWerk report is fetched for the picked day.
                        dtThuisWerk = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportThuisWerkDate(CustomerID, Password, dtpOverview.Value.Date, 1));
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtThuisWerk, new System.Collections.Generic.List<string>() { "StartTime", "StopTime" });

                        GeneralFunctions.SetDataGridViewTable(dgThuisWerk, dtThuisWerk, string.Empty, System.ComponentModel.ListSortDirection.Ascending, null);
                        GeneralFunctions.DGF_HideColumns(dgThuisWerk, new System.Collections.Generic.List<string>() { "DeviceID", "WorkerID", "WorkerName", "StartTime", "StopTime", "Length" });
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog($"BuildAppVehiclesAdd Fout: {ex.Message + "\r\n" + ex.StackTrace}", EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
            }
        }

        /// <summary>
        /// Changing the date switches the form into date view before reloading. CurrentReportView
        /// stays "DATE" until another handler sets it, so later tab changes in tcActivity also load
        /// date reports.
        /// </summary>
        private void dtpOverview_ValueChanged(object sender, EventArgs e)
        {
            CurrentReportView = "DATE";
            ShowActivity();
        }

        /// <summary>
        /// Switching tabs in tcData reloads that tab's table from the server each time.
        /// </summary>
        private void tcData_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowData();
        }

        /// <summary>
        /// Loads only the tab selected in tcData, then returns. Binding goes through each grid's
        /// own filter method, which runs after the table field has been assigned and converted.
        /// DGF_MakeColumnsWritable comes last.
        /// </summary>
        public void ShowData()
        {
            try
            {
                // Resets the delete confirmation, so the first row deleted after a reload asks
                // again even if an earlier batch was confirmed.
                ContinueDeleting=false;

                using (LinkToServer.LinkClient LinkClient = new LinkToServer.LinkClient())
                {
                    if (tcData.SelectedTab == tpWorkers)
                    {
                        // The workers list is requested with 1 as the last argument, like every
                        // data-tab call.
                        dtWorkers = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportWorkers(CustomerID, Password, 1));
                        // The four date columns of workers go through ConvertXMLDateTimeToDate, a
                        // different conversion from the UTC one used for activity times.
                        GeneralFunctions.ConvertXMLDateTimeToDate(ref dtWorkers, new System.Collections.Generic.List<string>() { "HireDate", "FireDate", "DateOfBirth", "DateOvertime" });
                        dgWorkersFilter();
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtWorkers, ref dgWorkers, new System.Collections.Generic.List<string>() { });
                        return;
                    }

                    if (tcData.SelectedTab == tpWerven)
                    {
                        // All Werven are fetched unless tbSitesNearAddress has text and
                        // PuntenSitesNearby holds exactly two values. In that case, the nearby
                        // query gets PuntenSitesNearby[0] and [1] and the distance parsed from
                        // tbSitesNearinMeters. For example, two stored values, an address and
                        // "500" produce the nearby call with 500. The CheckState cast sends
                        // Unchecked as 0, Checked as 1 and Indeterminate as 2.
                        if (string.IsNullOrWhiteSpace(tbSitesNearAddress.Text) || PuntenSitesNearby.Length != 2) dtWerven = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportWerven(CustomerID, Password, (int)cbSitesActive.CheckState, 1));
                            else dtWerven = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportWervenNearAddress(CustomerID, Password, PuntenSitesNearby[0], PuntenSitesNearby[1], GeneralFunctions.DoubleParse(tbSitesNearinMeters.Text), (int)cbSitesActive.CheckState, 1));
                        // StartHour and StopHour use the DateTime-and-TimeSpan conversion, the
                        // same one used for ShouldStart and ShouldStop.
                        GeneralFunctions.ConvertXMLDateTimeAndTimeSpan(ref dtWerven, new System.Collections.Generic.List<string>() { "StartHour", "StopHour" });
                        dgWervenFilter();
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtWerven, ref dgWerven, new System.Collections.Generic.List<string>() { });
                        return;
                    }

                    if (tcData.SelectedTab == tpKantoren)
                    {
                        // Kantoren load like Werven but have no nearby-address variant.
                        dtKantoren = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportKantoren(CustomerID, Password, 1));
                        GeneralFunctions.ConvertXMLDateTimeAndTimeSpan(ref dtKantoren, new System.Collections.Generic.List<string>() { "StartHour", "StopHour" });
                        dgKantorenFilter();
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtKantoren, ref dgKantoren, new System.Collections.Generic.List<string>() { });
                        return;
                    }


                    if (tcData.SelectedTab == tpEmployers)
                    {
                        // Employers need no column conversion before filtering.
                        dtEmployers = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportEmployers(CustomerID, Password, 1));
                        dgEmployersFilter();
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtEmployers, ref dgEmployers, new System.Collections.Generic.List<string>() { });
                        return;
                    }

                    if (tcData.SelectedTab == tpVehicles)
                    {
                        // Vehicles need no column conversion before filtering.
                        dtVehicles = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReportVehicles(CustomerID, Password, 1));
                        dgVehiclesFilter();
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtVehicles, ref dgVehicles, new System.Collections.Generic.List<string>() { });
                        return;
                    }

                    if (tcData.SelectedTab == tpReasonsToStop)
                    {
                        // Reasons to stop come from a ...Get call, not a Report... call, but they
                        // are bound the same way.
                        dtReasonsToStop = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.ReasonsToStopGet(CustomerID, Password, 1));
                        dgReasonsToStopFilter();
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtReasonsToStop, ref dgReasonsToStop, new System.Collections.Generic.List<string>() { });
                        return;
                    }

                    if (tcData.SelectedTab == tpTransportTypes)
                    {
                        // Transport types are loaded with a ...Get call like reasons to stop.
                        dtTransportTypes = GeneralFunctions.ConvertXMLStringToDataTable(LinkClient.TransportTypesGet(CustomerID, Password, 1));
                        // The Deleted column is the only column here passed to the UTC-to-local
                        // conversion.
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtTransportTypes, new System.Collections.Generic.List<string>() { "Deleted"});
                        dgTransportTypesFilter();
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtTransportTypes, ref dgTransportTypes, new System.Collections.Generic.List<string>() { });
                        return;
                    }

                }

            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog($"BuildAppVehiclesAdd Fout: {ex.Message + "\r\n" + ex.StackTrace}", EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// The grid raises UserDeletingRow once for each selected row. The first row asks for
        /// confirmation, and Yes sets ContinueDeleting, so the remaining rows of the batch skip the
        /// prompt. No cancels only that row and leaves the flag false, so the next row asks again.
        /// The flag stays true until ShowData resets it.
        /// </summary>
        private void dgManage_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                if (!ContinueDeleting)
                {
                    ContinueDeleting = (MessageBox.Show("Are you sure to delete? ", "Confirm",
                        MessageBoxButtons.YesNo) == DialogResult.Yes);
                }

                if (ContinueDeleting)
                {
                    using (LinkToServer.LinkClient LinkClient = new LinkToServer.LinkClient())
                    {
                        // The selected tcData tab picks the server delete, and the row's ID cell
                        // is parsed with Int64Parse. If no tab matches, nothing is deleted on the
                        // server, yet the row is not cancelled, so it still leaves the grid.
                        if (tcData.SelectedTab == tpWorkers) LinkClient.WorkersDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()),1); else
                        if (tcData.SelectedTab == tpWerven) LinkClient.WervenDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1); else
                        if (tcData.SelectedTab == tpKantoren) LinkClient.KantorenDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1); else
                        if (tcData.SelectedTab == tpEmployers) LinkClient.EmployersDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1); else
                        if (tcData.SelectedTab == tpVehicles) LinkClient.VehiclesDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1); else
                        if (tcData.SelectedTab == tpReasonsToStop) LinkClient.ReasonsToStopDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1); else
                        if (tcData.SelectedTab == tpTransportTypes) LinkClient.TransportTypesDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1); 


                    }
                }
                else
                {
                    // Cancelling keeps the row in the grid when the user answers No.
                    e.Cancel = true; // cancel deleting
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and shown, and e.Cancel keeps whatever value it had.
                GeneralFunctions.SchrijfNaarLog($"dgManage_UserDeletingRow Fout: {ex.Message + "\r\n" + ex.StackTrace}", EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Unlike the Manage handler, this one keeps no flag, so deleting three selected rows asks
        /// three times.
        /// </summary>
        private void dgReports_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure to delete? ", "Confirm",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (LinkToServer.LinkClient LinkClient = new LinkToServer.LinkClient())
                    {
                        // Overview rows mix several record kinds, so the row's Type cell picks the
                        // delete call. For example, Type "5" calls TripsDelete. Types 3 and 4 both
                        // call TikklokDelete.
                        if (tcActivity.SelectedTab == tpOverview)
                        {
                            switch (GeneralFunctions.intParse(e.Row.Cells["Type"].Value.ToString()))
                            {
                                case 0:
                                    LinkClient.BatteryLowDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1);
                                    break;
                                case 1:
                                    LinkClient.KantoorLogDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1);
                                    break;
                                case 2:
                                    LinkClient.PauzesDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1);
                                    break;
                                case 3:
                                    LinkClient.TikklokDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1);
                                    break;
                                case 4:
                                    LinkClient.TikklokDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1);
                                    break;
                                case 5:
                                    LinkClient.TripsDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1);
                                    break;
                                case 6:
                                    LinkClient.WerfLogDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1);
                                    break;
                                case 7:
                                    LinkClient.ThuisWerkDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1);
                                    break;
                                default:
                                    // An unknown Type cancels the removal, so the row stays
                                    // visible and no server call is made.
                                    e.Cancel = true;
                                    break;
                            }
                            // Returning inside the using still disposes the client.
                            return;
                        }
                        // Location log rows use their own Type numbering: 0 is WerfLog and 1 is
                        // KantoorLog. In the overview, WerfLog is 6.
                        if (tcActivity.SelectedTab == tpLocationLog)
                        {

                            switch (GeneralFunctions.intParse(e.Row.Cells["Type"].Value.ToString()))
                            {
                                case 0:
                                    LinkClient.WerfLogDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1);
                                    break;
                                case 1:
                                    LinkClient.KantoorLogDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1);
                                    break;
                                default:
                                    // Any other Type keeps the row and makes no server call.
                                    e.Cancel = true;
                                    break;
                            }
                            return;
                        }
                        // The remaining activity tabs hold one record kind each, so they delete by
                        // ID without checking Type.
                        if (tcActivity.SelectedTab == tpPauzes) LinkClient.PauzesDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1); else
                        if (tcActivity.SelectedTab == tpTikklok) LinkClient.TikklokDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1); else
                        if (tcActivity.SelectedTab == tpTrips) LinkClient.TripsDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1); else
                        if (tcActivity.SelectedTab == tpThuisWerk) LinkClient.ThuisWerkDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1); 


                    }
                }
                else
                {
                    e.Cancel = true; // cancel deleting
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog($"dgManage_UserDeletingRow Fout: {ex.Message + "\r\n" + ex.StackTrace}", EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
                // After a failed server delete the row is kept, so the grid does not show it as
                // removed.
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Switching tabs in tcActivity reloads through the current CurrentReportView.
        /// </summary>
        private void tcActivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowActivity();
        }

        /// <summary>
        /// Changing the top-level tab refreshes whatever that tab shows.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshAllScreens();
        }

        /// <summary>
        /// Both flags are set first and are true only while tpCurrentStatus is selected. Then two
        /// independent if/else pairs run: activity or manage, then settings or reports. Only one
        /// tab is selected at a time, so at most one load runs. For example, selecting tpManage
        /// clears both flags and calls ShowData.
        /// </summary>
        private void RefreshAllScreens()
        {
            InCurrentStatus = tabControl1.SelectedTab == tpCurrentStatus;
            RefreshScreenNow = InCurrentStatus;

            if (tabControl1.SelectedTab == tpActivity) ShowActivity(); else
            if (tabControl1.SelectedTab == tpManage) ShowData();
            if (tabControl1.SelectedTab == tpSettings) ShowSettings(); else
            if (tabControl1.SelectedTab == tpReports) ShowReports();
        }

        private void dgWorkers_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void DataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Opens a TripsEdit for the double-clicked row's ID. Show returns at once, so this handler
        /// does not wait for the edit. A double-click on the header row gives RowIndex -1, the row
        /// lookup throws, and the catch logs and shows it.
        /// </summary>
        private void dgTrips_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                TripsEdit TE = new TripsEdit(this);
                TE.TripID = GeneralFunctions.Int64Parse(dgTrips.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                TE.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog($"dgTrips_CellDoubleClick Fout: {ex.Message + "\r\n" + ex.StackTrace}", EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }

        }

        /// <summary>
        /// Builds one DataTable of ID, Latitude and Longitude for every selected dgWerven row by
        /// geocoding its FullAddress. It then sends all rows in a single WervenUpdateLocations
        /// call. An exception on any row stops the method before anything is sent.
        /// </summary>
        private void btnsitesCoordinates_Click(object sender, EventArgs e)
        {
            try
            {
                var dtSites = new DataTable();
                dtSites.Columns.Add("ID", typeof(long));
                dtSites.Columns.Add("Latitude", typeof(double));
                dtSites.Columns.Add("Longitude", typeof(double));
                // A DataTable needs a TableName to be serialized when it is sent to the service.
                dtSites.TableName = "Sites";

                for(int i = 0; i < dgWerven.SelectedRows.Count; i++)
                {
                    DataRow drSite = dtSites.NewRow();
                    drSite["ID"] = dgWerven.SelectedRows[i].Cells["ID"].Value;
                    // The empty two-element array is replaced by the array returned from the
                    // geocoder. Index 0 is stored as latitude and index 1 as longitude.
                    double[] Punt = new double[2];
                    Punt = GeneralFunctions.GetGeoLocationForAddress(dgWerven.SelectedRows[i].Cells["FullAddress"].Value.ToString());
                    drSite["Latitude"] = Punt[0];
                    drSite["Longitude"] = Punt[1];
                    dtSites.Rows.Add(drSite);
                }

                // With no rows selected, no server call is made.
                if (dtSites.Rows.Count > 0)
                {
                    using (LinkToServer.LinkClient LinkClient = new LinkToServer.LinkClient())
                    {
                            LinkClient.WervenUpdateLocations(CustomerID, Password, dtSites,1);
                    }

                }

            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog($"btnsitesCoordinates_Click Fout: {ex.Message + "\r\n" + ex.StackTrace}", EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Copies the double-clicked row's cells into a new WervenEdit and shows it without
        /// waiting. Each cell goes through ToString, and the two check boxes are ticked only when
        /// the text is exactly "true" in lower case. Any other text leaves them unticked.
        /// </summary>
        private void dgWerven_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                WervenEdit WE = new WervenEdit(this);
                WE.WerfID = GeneralFunctions.Int64Parse(dgWerven.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                WE.tbReferentie.Text = dgWerven.Rows[e.RowIndex].Cells["ReferenceID"].Value.ToString();
                WE.tbNaam.Text = dgWerven.Rows[e.RowIndex].Cells["Description"].Value.ToString();
                WE.tbAddress.Text = dgWerven.Rows[e.RowIndex].Cells["FullAddress"].Value.ToString();
                WE.tbLatitude.Text = dgWerven.Rows[e.RowIndex].Cells["Latitude"].Value.ToString();
                WE.tbLongitude.Text = dgWerven.Rows[e.RowIndex].Cells["Longitude"].Value.ToString();
                WE.tbInformation.Text = dgWerven.Rows[e.RowIndex].Cells["Information"].Value.ToString();
                WE.cbActive.Checked = dgWerven.Rows[e.RowIndex].Cells["Active"].Value.ToString() == "true";
                WE.tbWerfAanvangsUur.Text = dgWerven.Rows[e.RowIndex].Cells["StartHour"].Value.ToString();
                WE.tbWerfEindUur.Text = dgWerven.Rows[e.RowIndex].Cells["StopHour"].Value.ToString();
                WE.tbRSZWorkplaceId.Text = dgWerven.Rows[e.RowIndex].Cells["RSZWorkplaceId"].Value.ToString();
                WE.cbCheckInAtWork.Checked = dgWerven.Rows[e.RowIndex].Cells["CheckInAtWork"].Value.ToString() == "true";
                WE.tbAfstandToegelaten.Text = dgWerven.Rows[e.RowIndex].Cells["MaxDistance"].Value.ToString();
                WE.Show();

            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog($"dgWerven_CellDoubleClick Fout: {ex.Message + "\r\n" + ex.StackTrace}", EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }

        }

        /// <summary>
        /// A WerfID of 0 and empty fields open the edit form for a new Werf.
        /// </summary>
        private void btnWervenNieuw_Click(object sender, EventArgs e)
        {
            try
            {
                WervenEdit WE = new WervenEdit(this);
                WE.WerfID = 0;

                WE.Show();

            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog($"dgWerven_CellDoubleClick Fout: {ex.Message + "\r\n" + ex.StackTrace}", EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }

        }

        /// <summary>
        /// The Kantoren row's ID goes into the edit form's WerfID property. The fields copied are
        /// the same as for Werven, except RSZWorkplaceId and CheckInAtWork.
        /// </summary>
        private void dgKantoren_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                KantorenEdit KE = new KantorenEdit(this);
                KE.WerfID = GeneralFunctions.Int64Parse(dgKantoren.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                KE.tbReferentie.Text = dgKantoren.Rows[e.RowIndex].Cells["ReferenceID"].Value.ToString();
                KE.tbNaam.Text = dgKantoren.Rows[e.RowIndex].Cells["Description"].Value.ToString();
                KE.tbAddress.Text = dgKantoren.Rows[e.RowIndex].Cells["FullAddress"].Value.ToString();
                KE.tbLatitude.Text = dgKantoren.Rows[e.RowIndex].Cells["Latitude"].Value.ToString();
                KE.tbLongitude.Text = dgKantoren.Rows[e.RowIndex].Cells["Longitude"].Value.ToString();
                KE.tbInformation.Text = dgKantoren.Rows[e.RowIndex].Cells["Information"].Value.ToString();
                // As for Werven, Active is ticked only when the cell text is exactly "true".
                KE.cbActive.Checked = dgKantoren.Rows[e.RowIndex].Cells["Active"].Value.ToString() == "true";
                KE.tbWerfAanvangsUur.Text = dgKantoren.Rows[e.RowIndex].Cells["StartHour"].Value.ToString();
                KE.tbWerfEindUur.Text = dgKantoren.Rows[e.RowIndex].Cells["StopHour"].Value.ToString();
                KE.tbAfstandToegelaten.Text = dgKantoren.Rows[e.RowIndex].Cells["MaxDistance"].Value.ToString();
                KE.Show();

            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog($"dgKantoren_CellDoubleClick Fout: {ex.Message + "\r\n" + ex.StackTrace}", EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }

        }
    }
}
