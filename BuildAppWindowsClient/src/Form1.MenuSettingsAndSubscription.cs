/*
 * Handlers on the main form for exporting each worker's monthly trip, trip-total and vehicle-usage
 * tables as semicolon-separated files, filtering and editing logins, opening bulk-change and
 * lookup windows, and viewing and saving subscription options with their fees. Most methods open a
 * LinkToServer.LinkClient per call, pass CustomerID and Password, and convert the XML string reply
 * into a DataTable or DataSet before filling controls. Shared form state links the pieces:
 * ExportFileLocation is set by the folder dialog and read by the export thread and
 * WriteTableToCSV. BlockSettingsChecks mutes the option rules while GetSubscription fills the
 * checkboxes, and gbSubscription.Enabled marks edit mode. Each handler catches its own exceptions,
 * logs them through GeneralFunctions.SchrijfNaarLog and shows them in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using Soldaza;
// ReSharper disable All

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        #region Main Menu

        /// <summary>
        /// Asks for an export folder, starting at the last used ExportFileLocation or, when that is
        /// empty, the My Computer path. On OK the choice is stored in ExportFileLocation before the
        /// thread starts, because TripsWorkerMonthCreateCSV and WriteTableToCSV read the folder
        /// from there. Cancel keeps the previous location and exports nothing.
        /// </summary>
        private void btnTripsWorkerMonthCSV_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            f.RootFolder = Environment.SpecialFolder.Desktop;
            f.SelectedPath = (ExportFileLocation != "") ? ExportFileLocation : Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            if (f.ShowDialog() == DialogResult.OK)
            {
                ExportFileLocation = f.SelectedPath;
                // The export runs on its own thread so the server calls and file writes do not
                // hold up the form's message loop while the progress text is shown.
                Thread thrTripsWorkerMonthCreateCSV = new Thread(TripsWorkerMonthCreateCSV);
                thrTripsWorkerMonthCreateCSV.Start();
            }
        }

        /// <summary>
        /// Builds the set of workers to export, then for each one fetches trips, trip totals and
        /// vehicle usage and writes up to three CSV files before opening the folder in the shell.
        /// The trip calls cover dtpReportsTripWorkMonthStart to ReportsTripWorkMonthEnd. An
        /// exception stops the remaining workers, is logged, clears the progress text and is shown
        /// with its stack trace.
        /// </summary>
        private void TripsWorkerMonthCreateCSV()
        {
            try
            {
                // Keyed by worker ID so a worker appearing on several rows of the availability
                // reply is exported once; the first name seen for an ID is kept.
                Dictionary<Int64, String> workers = new Dictionary<Int64, String>();
                // With the all-workers box checked, the set comes from the server's list of
                // workers with trips in the period. Otherwise it holds only the single worker
                // chosen earlier, ReportsWorkerID with the label's text as name.
                if (cbReportAllWorkers.Checked)
                {
                    using (LinkToServer.LinkClient lc = new LinkToServer.LinkClient())
                    {
                        DataTable dtAvailable = GeneralFunctions.ConvertXMLStringToDataTable(lc.ReportTripsPeriodAvailable(CustomerID, Password, dtpReportsTripWorkMonthStart.Value, ReportsTripWorkMonthEnd, 1));
                        foreach (DataRow r in dtAvailable.Rows)
                        {
                            Int64 workerID = GeneralFunctions.Int64Parse(r["ID"].ToString());
                            if (!workers.ContainsKey(workerID)) workers.Add(workerID, r["Name"].ToString());
                        }
                    }
                }
                else
                {
                    workers.Add(ReportsWorkerID, lblReportsWorker.Text);
                }

                foreach (KeyValuePair<Int64, String> worker in workers)
                {
                    SetFullScreenText("Creating CSV file for worker " + worker.Value);
                    // Starts as empty tables so a reply with fewer than two tables still leaves
                    // usable tables; WriteTableToCSV skips them because they have no rows.
                    DataTable dtTrips = new DataTable();
                    DataTable dtTripTotals = new DataTable();
                    DataTable dtVehicleUsage;
                    using (LinkToServer.LinkClient lc = new LinkToServer.LinkClient())
                    {
                        DataSet ds = GeneralFunctions.ConvertXMLStringToDataSet(lc.ReportTripsPeriod(CustomerID, Password, worker.Key, dtpReportsTripWorkMonthStart.Value, ReportsTripWorkMonthEnd, 1));
                        // The period reply is read as trips in table 0 and totals in table 1; a
                        // reply with fewer tables leaves both empty.
                        if (ds.Tables.Count >= 2)
                        {
                            dtTrips = ds.Tables[0];
                            dtTripTotals = ds.Tables[1];
                        }
                        // StartTime and StopTime are shifted from UTC to local time and the Date
                        // columns are reduced to dates before writing, so the files carry the
                        // converted values rather than the raw XML ones.
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtTrips, new List<string> { "StartTime", "StopTime" });
                        GeneralFunctions.ConvertXMLDateTimeToDate(ref dtTrips, new List<string> { "Date" });
                        GeneralFunctions.ConvertXMLDateTimeToDate(ref dtTripTotals, new List<string> { "Date" });
                        // Vehicle usage is requested with the start date only, not the period end
                        // used by the trip calls.
                        dtVehicleUsage = GeneralFunctions.ConvertXMLStringToDataTable(lc.VehiclesGetUsage(CustomerID, Password, worker.Key, dtpReportsTripWorkMonthStart.Value, 1));
                    }

                    // Each file name is the start date as yyyyMMdd, a hyphen, the worker name
                    // passed through MakeStringFilenameSafe with '-', a hyphen and a fixed suffix.
                    // Exporting the same start date and worker again overwrites the earlier files,
                    // since File.WriteAllText replaces existing files.
                    String filePrefix = dtpReportsTripWorkMonthStart.Value.ToString("yyyyMMdd") + "-" + GeneralFunctions.MakeStringFilenameSafe(worker.Value, '-') + "-";
                    WriteTableToCSV(dtTrips, filePrefix + "Transport.csv");
                    WriteTableToCSV(dtTripTotals, filePrefix + "TransportTotals.csv");
                    WriteTableToCSV(dtVehicleUsage, filePrefix + "Vehicle.csv");
                }
                // The progress text is cleared only after every worker is written. The folder is
                // then opened through the shell (UseShellExecute with the "open" verb), which
                // shows it in the default file browser.
                ResetFullScreenText();

                Process explorer = new Process();
                explorer.StartInfo.Verb = "open";
                explorer.StartInfo.UseShellExecute = true;
                explorer.StartInfo.FileName = ExportFileLocation;
                explorer.Start();
            }
            catch (Exception er)
            {
                GeneralFunctions.SchrijfNaarLog("TripsWorkerMonthCreateCSV Fout: " + er.Message + "\r\n" + er.StackTrace, EventLogEntryType.Error, 0, false);
                ResetFullScreenText();
                MessageBox.Show(er.Message + "\n\n" + er.StackTrace);
            }
        }

        /// <summary>
        /// Writes one table into ExportFileLocation under fileName: a header line of column names,
        /// then one line per row. Fields are joined with ';' and each line ends with CRLF. For
        /// example, columns Km and Hours with one row of 12 and 8 give "Km;Hours" then "12;8". An
        /// empty table writes no file, so a worker without vehicle usage gets only the trip files.
        /// </summary>
        private void WriteTableToCSV(DataTable dt, String fileName)
        {
            if (dt.Rows.Count == 0) return;

            StringBuilder csv = new StringBuilder();
            String[] columnNames = new String[dt.Columns.Count];
            for (int i = 0; i < dt.Columns.Count; i++) columnNames[i] = dt.Columns[i].ColumnName;
            csv.Append(String.Join(";", columnNames)).Append("\r\n");

            foreach (DataRow r in dt.Rows)
            {
                String[] values = new String[dt.Columns.Count];
                for (int i = 0; i < dt.Columns.Count; i++) values[i] = r[i].ToString();
                csv.Append(String.Join(";", values)).Append("\r\n");
            }

            File.WriteAllText(Path.Combine(ExportFileLocation, fileName), csv.ToString());
        }

        #endregion

        #region Loggins

        /// <summary>
        /// Refilters the grid on every keystroke in the filter box.
        /// </summary>
        private void tbLoginsFilter_TextChanged(object sender, EventArgs e)
        {
            dgLoginsFilter();
        }

        /// <summary>
        /// Passes the logins grid, its source table dtLogins, the raw box text, a row-filter
        /// expression, the row-count label and the shown columns to DataGridFilter. Single quotes
        /// are doubled so the text stays inside the quoted LIKE pattern; typing a'b gives Login
        /// like '%a''b%'.
        /// </summary>
        private void dgLoginsFilter()
        {
            try
            {
                DataGridFilter(dgLogins,dtLogins,tbLoginsFilter.Text, "Login like '%"+tbLoginsFilter.Text.Replace("'", "''")+"%'",lblLoginsRows,new List<string>{ "Login","Enabled","Access"});
            }
            catch (Exception e)
            {
                GeneralFunctions.SchrijfNaarLog("dgLoginsFilter Fout: " + e.Message + "\r\n" + e.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(e.Message + "\r\n" + e.StackTrace);
            }
        }

        /// <summary>
        /// Opens the login editor non-modally with LoginID 0 instead of an ID taken from the grid.
        /// </summary>
        private void btnLoginAdd_Click(object sender, EventArgs e)
        {
            try
            {
                LoginsEdit l = new LoginsEdit(this);
                l.LoginID = 0;
                l.Show();
            }
            catch (Exception er)
            {
                GeneralFunctions.SchrijfNaarLog("btnLoginAdd_Click Fout: " + er.Message + "\r\n" + er.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(er.Message + "\r\n" + er.StackTrace);
            }
        }

        /// <summary>
        /// Reads the ID cell of the double-clicked row and opens the login editor for it.
        /// Double-clicking the column header gives RowIndex -1, which makes the row lookup throw
        /// and ends in the catch block.
        /// </summary>
        private void dgLogins_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                LoginsEdit l = new LoginsEdit(this);
                l.LoginID = GeneralFunctions.Int64Parse(dgLogins.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                l.Show();
            }
            catch (Exception er)
            {
                GeneralFunctions.SchrijfNaarLog("dgLogins_CellDoubleClick Fout: " + er.Message + "\r\n" + er.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(er.Message + "\r\n" + er.StackTrace);
            }
        }

        #endregion

        #region Instellingen

        /// <summary>
        /// Every tab switch reloads the tab that became selected.
        /// </summary>
        private void tcSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSettings();
        }

        /// <summary>
        /// Loads data for whichever settings tab is showing. The logins tab is always fetched
        /// again, refiltered and made writable. Global settings and subscription are fetched only
        /// while their group box is disabled, so switching tabs during an edit keeps the unsaved
        /// values on screen. Customizations are always reloaded through HaalCustomKnoppenLoonCodes.
        /// </summary>
        public void ShowSettings()
        {
            try
            {
                using (LinkToServer.LinkClient lc = new LinkToServer.LinkClient())
                {
                    if (tcSettings.SelectedTab == tpLogins)
                    {
                        dtLogins = GeneralFunctions.ConvertXMLStringToDataTable(lc.CustomerLoginsGet(CustomerID, Password, 1));
                        // Refiltered right after the reload so the text already in the filter box
                        // applies to the new table.
                        dgLoginsFilter();
                        GeneralFunctions.DGF_MakeColumnsWritable(ref dtLogins, ref dgLogins, new List<string>());
                    }
                    else if (tcSettings.SelectedTab == tpGlobalSettings)
                    {
                        if (!gbSettings.Enabled) GetSettings();
                    }
                    else if (tcSettings.SelectedTab == tpCustomizations)
                    {
                        HaalCustomKnoppenLoonCodes();
                    }
                    else if (tcSettings.SelectedTab == tpSubscription)
                    {
                        if (!gbSubscription.Enabled) GetSubscription();
                    }
                }
            }
            catch (Exception er)
            {
                GeneralFunctions.SchrijfNaarLog("BuildAppVehiclesAdd Fout: " + er.Message + "\r\n" + er.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(er.Message + "\r\n" + er.StackTrace);
            }
        }

        /// <summary>
        /// Runs for each row the user deletes from the logins grid. A Yes is kept in
        /// ContinueDeleting, so further rows are removed without asking again. The server delete
        /// runs before the grid drops the row, and No cancels removal of that row without calling
        /// the server. If the server call throws, Cancel is not set and the row still leaves the
        /// grid.
        /// </summary>
        private void dgLogins_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                if (!ContinueDeleting)
                {
                    ContinueDeleting = (MessageBox.Show("Are you sure to delete? ", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes);
                }
                if (ContinueDeleting)
                {
                    using (LinkToServer.LinkClient lc = new LinkToServer.LinkClient())
                    {
                        lc.CustomerLoginsDelete(CustomerID, Password, GeneralFunctions.Int64Parse(e.Row.Cells["ID"].Value.ToString()), 1);
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception er)
            {
                GeneralFunctions.SchrijfNaarLog("dgLogins_UserDeletingRow Fout: " + er.Message + "\r\n" + er.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(er.Message + "\r\n" + er.StackTrace);
            }
        }

        /// <summary>
        /// Copies the ID of each selected site row into a one-column Int64 table. BulkChangeWerf
        /// gets that table through its dtIDs field before Show, and nothing opens when no row is
        /// selected.
        /// </summary>
        private void btnWervenBulkchange_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtIDs = new DataTable();
                dtIDs.Columns.Add("ID", typeof(Int64));
                foreach (DataGridViewRow r in dgWerven.SelectedRows)
                {
                    DataRow nr = dtIDs.NewRow();
                    nr["ID"] = GeneralFunctions.Int64Parse(r.Cells["ID"].Value.ToString());
                    dtIDs.Rows.Add(nr);
                }
                if (dtIDs.Rows.Count > 0)
                {
                    BulkChangeWerf b = new BulkChangeWerf(this);
                    b.dtIDs = dtIDs;
                    b.Show();
                }
            }
            catch (Exception er)
            {
                GeneralFunctions.SchrijfNaarLog("btnWervenBulkchange_Click Fout: " + er.Message + "\r\n" + er.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(er.Message + "\r\n" + er.StackTrace);
            }
        }

        /// <summary>
        /// Same as the site bulk change, but for the selected worker rows and the BulkChangeWorker
        /// window.
        /// </summary>
        private void btnWorkersBulkChange_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtIDs = new DataTable();
                dtIDs.Columns.Add("ID", typeof(Int64));
                foreach (DataGridViewRow r in dgWorkers.SelectedRows)
                {
                    DataRow nr = dtIDs.NewRow();
                    nr["ID"] = GeneralFunctions.Int64Parse(r.Cells["ID"].Value.ToString());
                    dtIDs.Rows.Add(nr);
                }
                if (dtIDs.Rows.Count > 0)
                {
                    BulkChangeWorker b = new BulkChangeWorker(this);
                    b.dtIDs = dtIDs;
                    b.Show();
                }
            }
            catch (Exception er)
            {
                GeneralFunctions.SchrijfNaarLog("btnWorkersBulkChange_Click Fout: " + er.Message + "\r\n" + er.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(er.Message + "\r\n" + er.StackTrace);
            }
        }

        #endregion

        #region Subscriptions

        /// <summary>
        /// Edit mode is just the subscription group box being enabled; ShowSettings reads this flag
        /// and skips reloading over an edit in progress.
        /// </summary>
        private void btnSubscriptionEdit_Click(object sender, EventArgs e)
        {
            gbSubscription.Enabled = true;
        }

        /// <summary>
        /// Sends the seven option checkboxes in a fixed order: Checkin at work, CommSocSecr,
        /// Mobility, C32Agenda, Messages, Overtime, Subcontractors. Any change to the call must
        /// keep that order. A true reply disables the box and ends edit mode; false leaves it
        /// enabled so the user can retry or cancel. Values on screen are not reloaded after saving.
        /// </summary>
        private void btnSubscriptionSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (LinkToServer.LinkClient lc = new LinkToServer.LinkClient())
                {
                    if (lc.CustomerOptionsSet(CustomerID, 
                        Password,
                        cbSubOptionCheckinAtWork.Checked, 
                        cbSubOptionCommSocSecr.Checked, 
                        cbSubOptionMobility.Checked,
                        cbSubOptionC32Agenda.Checked, 
                        cbSubOptionMessages.Checked, 
                        cbSubOptionOvertime.Checked, 
                        cbSubOptionSubcontractors.Checked,
                        1)) gbSubscription.Enabled = false;
                    else MessageBox.Show("Save unsuccessfull");
                }
            }
            catch (Exception er)
            {
                GeneralFunctions.SchrijfNaarLog("btnSubscriptionSave_Click Fout: " + er.Message + "\r\n" + er.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(er.Message + "\r\n" + er.StackTrace);
            }
        }

        /// <summary>
        /// Leaves edit mode first, so ShowSettings will reload later, then reloads at once,
        /// overwriting unsaved checkbox changes.
        /// </summary>
        private void btnSubscriptionCancel_Click(object sender, EventArgs e)
        {
            gbSubscription.Enabled = false;
            GetSubscription();
        }

        /// <summary>
        /// Fetches billing for today's date and fills the subscription tab from the first row only;
        /// an empty reply leaves every label as it was. The labels double as working storage, since
        /// RecalculateSubscriptionFee and the totals below parse numbers back out of their text.
        /// </summary>
        private void GetSubscription()
        {
            try
            {
                using (LinkToServer.LinkClient lc = new LinkToServer.LinkClient())
                {
                    DataTable dt = GeneralFunctions.ConvertXMLStringToDataTable(lc.CustomerBillingGet(CustomerID, Password, DateTime.Now.Date, 1));
                    if (dt.Rows.Count > 0)
                    {
                        // Setting Checked below fires SubscriptionOptionsChanged for each box.
                        // Raising BlockSettingsChecks skips its C32Agenda rule and confirmation
                        // prompts during the load, though it still recalculates each time. The
                        // flag is lowered before the explicit recalculation.
                        BlockSettingsChecks = true;
                        lblSubscriptionDevices.Text = dt.Rows[0]["ActiveWorkers"].ToString();
                        lblSubscriptionLogins.Text = dt.Rows[0]["ActiveLogins"].ToString();
                        lblSubscriptionSubcontractors.Text = dt.Rows[0]["ActiveSubcontractors"].ToString();
                        lblSubscriptionPriceDevice.Text = GeneralFunctions.DoubleParse(dt.Rows[0]["BasePriceWorker"].ToString()).ToString("N2");
                        lblSubscriptionPriceLogin.Text = GeneralFunctions.DoubleParse(dt.Rows[0]["NextLogin"].ToString()).ToString("N2");
                        lblSubscriptionPriceSubcontractor.Text = GeneralFunctions.DoubleParse(dt.Rows[0]["PriceSubcontractors"].ToString()).ToString("N2");
                        // Each package component costs unit price times count; a base price of
                        // 2.50 with 12 active workers shows 30.00.
                        lblSubscriptionPriceDevices.Text = (GeneralFunctions.DoubleParse(dt.Rows[0]["BasePriceWorker"].ToString()) * GeneralFunctions.DoubleParse(dt.Rows[0]["ActiveWorkers"].ToString())).ToString("N2");
                        lblSubscriptionPriceLogins.Text = (GeneralFunctions.DoubleParse(dt.Rows[0]["NextLogin"].ToString()) * GeneralFunctions.DoubleParse(dt.Rows[0]["ActiveLogins"].ToString())).ToString("N2");
                        lblSubscriptionPriceSubcontractors.Text = (GeneralFunctions.DoubleParse(dt.Rows[0]["PriceSubcontractors"].ToString()) * GeneralFunctions.DoubleParse(dt.Rows[0]["ActiveSubcontractors"].ToString())).ToString("N2");
                        // Package total is the three component costs plus a fixed 40, parsed back
                        // from the formatted labels; 30.00 + 10.00 + 0.00 + 40 shows 80.00.
                        lblSubscriptionTotalPackage.Text = (GeneralFunctions.DoubleParse(lblSubscriptionPriceDevices.Text) + GeneralFunctions.DoubleParse(lblSubscriptionPriceLogins.Text) + GeneralFunctions.DoubleParse(lblSubscriptionPriceSubcontractors.Text) + 40).ToString("N2");
                        // A box is checked only when the field's text is exactly "true"; any other
                        // text, such as "True" or "1", leaves it unchecked.
                        cbSubOptionCheckinAtWork.Checked = dt.Rows[0]["CheckinAtWork"].ToString() == "true";
                        cbSubOptionCommSocSecr.Checked = dt.Rows[0]["CommSocSecr"].ToString() == "true";
                        cbSubOptionMobility.Checked = dt.Rows[0]["Mobility"].ToString() == "true";
                        cbSubOptionC32Agenda.Checked = dt.Rows[0]["C32Agenda"].ToString() == "true";
                        cbSubOptionMessages.Checked = dt.Rows[0]["Messages"].ToString() == "true";
                        cbSubOptionOvertime.Checked = dt.Rows[0]["Overtime"].ToString() == "true";
                        cbSubOptionSubcontractors.Checked = dt.Rows[0]["Subcontractors"].ToString() == "true";
                        lblSubscriptionCheckinatwork.Text = GeneralFunctions.DoubleParse(dt.Rows[0]["PriceCheckinAtWork"].ToString()).ToString("N2");
                        lblSubscriptionCommSocSecr.Text = GeneralFunctions.DoubleParse(dt.Rows[0]["PriceCommSocSecr"].ToString()).ToString("N2");
                        lblSubscriptionMobility.Text = GeneralFunctions.DoubleParse(dt.Rows[0]["PriceMobility"].ToString()).ToString("N2");
                        lblSubscriptionC32Agenda.Text = GeneralFunctions.DoubleParse(dt.Rows[0]["PriceC32Agenda"].ToString()).ToString("N2");
                        lblSubscriptionMessages.Text = GeneralFunctions.DoubleParse(dt.Rows[0]["PriceMessages"].ToString()).ToString("N2");
                        lblSubscriptionOvertime.Text = GeneralFunctions.DoubleParse(dt.Rows[0]["PriceOvertime"].ToString()).ToString("N2");
                        lblSubscriptionSubcontractorsOption.Text = GeneralFunctions.DoubleParse(dt.Rows[0]["PriceSubcontractors"].ToString()).ToString("N2");
                        BlockSettingsChecks = false;
                        // Computes the cost of the selected options from the boxes and unit prices
                        // just loaded.
                        RecalculateSubscriptionFee();

                        // Adds up only the options the server marks in its Billed fields, whatever
                        // the checkboxes show. Each is price times active workers, except
                        // subcontractors, which uses active subcontractors. Billed Mobility at
                        // 1.00 and Messages at 0.50 with 10 workers gives 15.00.
                        double dCurrent =
                            (dt.Rows[0]["BilledCheckinAtWork"].ToString() == "true" ?
                        GeneralFunctions.DoubleParse(dt.Rows[0]["PriceCheckinAtWork"].ToString()) * GeneralFunctions.DoubleParse(dt.Rows[0]["ActiveWorkers"].ToString()) : 0) +
                            (dt.Rows[0]["BilledCommSocSecr"].ToString() == "true" ?
                        GeneralFunctions.DoubleParse(dt.Rows[0]["PriceCommSocSecr"].ToString()) * GeneralFunctions.DoubleParse(dt.Rows[0]["ActiveWorkers"].ToString()) : 0) +
                            (dt.Rows[0]["BilledMobility"].ToString() == "true" ?
                        GeneralFunctions.DoubleParse(dt.Rows[0]["PriceMobility"].ToString()) * GeneralFunctions.DoubleParse(dt.Rows[0]["ActiveWorkers"].ToString()) : 0) +
                            (dt.Rows[0]["BilledC32Agenda"].ToString() == "true" ?
                        GeneralFunctions.DoubleParse(dt.Rows[0]["PriceC32Agenda"].ToString()) * GeneralFunctions.DoubleParse(dt.Rows[0]["ActiveWorkers"].ToString()) : 0) +
                            (dt.Rows[0]["BilledMessages"].ToString() == "true" ?
                        GeneralFunctions.DoubleParse(dt.Rows[0]["PriceMessages"].ToString()) * GeneralFunctions.DoubleParse(dt.Rows[0]["ActiveWorkers"].ToString()) : 0) +
                            (dt.Rows[0]["BilledOvertime"].ToString() == "true" ?
                        GeneralFunctions.DoubleParse(dt.Rows[0]["PriceOvertime"].ToString()) * GeneralFunctions.DoubleParse(dt.Rows[0]["ActiveWorkers"].ToString()) : 0) +
                            (dt.Rows[0]["BilledSubcontractors"].ToString() == "true" ?
                        GeneralFunctions.DoubleParse(dt.Rows[0]["PriceSubcontractors"].ToString()) * GeneralFunctions.DoubleParse(dt.Rows[0]["ActiveSubcontractors"].ToString()) : 0);

                        // Package total plus billed options, so the tab shows the billed total
                        // beside lblSubscriptionSelectedTotal, which follows the ticked boxes.
                        lblSubscriptionCurrentTotal.Text = (GeneralFunctions.DoubleParse(lblSubscriptionTotalPackage.Text) + dCurrent).ToString("N2");
                    }
                }
            }
            catch (Exception er)
            {
                GeneralFunctions.SchrijfNaarLog("GetSettings Fout: " + er.Message + "\r\n" + er.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(er.Message + "\r\n" + er.StackTrace);
            }
        }

        /// <summary>
        /// Recomputes option costs from the labels filled by GetSubscription and the current
        /// checkboxes; an unchecked option shows "0.00". Six options use the worker count in
        /// lblSubscriptionDevices, the subcontractor option uses lblSubscriptionSubcontractors.
        /// Overtime at 0.75 with 8 devices, checked, gives 6.00. The seven costs are summed into
        /// the options total, which is added to the package total.
        /// </summary>
        private void RecalculateSubscriptionFee()
        {
            try
            {
                using (LinkToServer.LinkClient lc = new LinkToServer.LinkClient())
                {
                    lblSubscriptionPriceCheckinatwork.Text  = cbSubOptionCheckinAtWork.Checked ? (GeneralFunctions.DoubleParse(lblSubscriptionCheckinatwork.Text ) * GeneralFunctions.DoubleParse(lblSubscriptionDevices.Text)).ToString("N2") : "0.00";
                    lblSubscriptionPriceCommSocSecr.Text    = cbSubOptionCommSocSecr.Checked   ? (GeneralFunctions.DoubleParse(lblSubscriptionCommSocSecr.Text   ) * GeneralFunctions.DoubleParse(lblSubscriptionDevices.Text)).ToString("N2") : "0.00";
                    lblSubscriptionPriceMobility.Text       = cbSubOptionMobility.Checked      ? (GeneralFunctions.DoubleParse(lblSubscriptionMobility.Text      ) * GeneralFunctions.DoubleParse(lblSubscriptionDevices.Text)).ToString("N2") : "0.00";
                    lblSubscriptionPriceC32Agenda.Text      = cbSubOptionC32Agenda.Checked     ? (GeneralFunctions.DoubleParse(lblSubscriptionC32Agenda.Text     ) * GeneralFunctions.DoubleParse(lblSubscriptionDevices.Text)).ToString("N2") : "0.00";
                    lblSubscriptionPriceMessages.Text       = cbSubOptionMessages.Checked      ? (GeneralFunctions.DoubleParse(lblSubscriptionMessages.Text      ) * GeneralFunctions.DoubleParse(lblSubscriptionDevices.Text)).ToString("N2") : "0.00";
                    lblSubscriptionPriceOvertime.Text       = cbSubOptionOvertime.Checked      ? (GeneralFunctions.DoubleParse(lblSubscriptionOvertime.Text      ) * GeneralFunctions.DoubleParse(lblSubscriptionDevices.Text)).ToString("N2") : "0.00";
                    lblSubscriptionPriceSubcontractorsWork.Text = cbSubOptionSubcontractors.Checked ? (GeneralFunctions.DoubleParse(lblSubscriptionSubcontractorsOption.Text) * GeneralFunctions.DoubleParse(lblSubscriptionSubcontractors.Text)).ToString("N2") : "0.00";
                    lblSubscriptionTotalOptions.Text        = (
                        GeneralFunctions.DoubleParse(lblSubscriptionPriceCheckinatwork.Text) + 
			            GeneralFunctions.DoubleParse(lblSubscriptionPriceCommSocSecr.Text) +
			            GeneralFunctions.DoubleParse(lblSubscriptionPriceMobility.Text) +
			            GeneralFunctions.DoubleParse(lblSubscriptionPriceC32Agenda.Text) +
			            GeneralFunctions.DoubleParse(lblSubscriptionPriceMessages.Text) +
			            GeneralFunctions.DoubleParse(lblSubscriptionPriceOvertime.Text) +
			            GeneralFunctions.DoubleParse(lblSubscriptionPriceSubcontractorsWork.Text)).ToString("N2");
                    lblSubscriptionSelectedTotal.Text       = (
                        GeneralFunctions.DoubleParse(lblSubscriptionTotalPackage.Text) +
                        GeneralFunctions.DoubleParse(lblSubscriptionTotalOptions.Text)).ToString("N2");
                }
            }
            catch (Exception er)
            {
                GeneralFunctions.SchrijfNaarLog("GetSettings Fout: " + er.Message + "\r\n" + er.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(er.Message + "\r\n" + er.StackTrace);
            }
        }

        /// <summary>
        /// Shared Checked handler for the option boxes; sender is cast to CheckBox. Unless blocked,
        /// unchecking CommSocSecr also unchecks and disables C32Agenda. Unchecking Checkin at work
        /// or Messages asks for confirmation, and answering No checks the box again. That re-check
        /// fires this handler again, but the box is then checked, so the prompt is not repeated.
        /// The fee is recalculated even while blocked.
        /// </summary>
        private void SubscriptionOptionsChanged(object sender, EventArgs e)
        {
            if (!BlockSettingsChecks)
            {
                if(!cbSubOptionCommSocSecr.Checked)
                {
                    cbSubOptionC32Agenda.Checked = false;
                }
                cbSubOptionC32Agenda.Enabled = cbSubOptionCommSocSecr.Checked;
                if (((CheckBox) sender).Name == "cbSubOptionCheckinAtWork" && !cbSubOptionCheckinAtWork.Checked)
                {
                    cbSubOptionCheckinAtWork.Checked = (MessageBox.Show("Disabling Checkin @Work on location will remove all references to Checkin@Work from your sites, are you sure?", "Warning", MessageBoxButtons.YesNo) == DialogResult.No);
                }
                if (((CheckBox)sender).Name == "cbSubOptionMessages" && !cbSubOptionMessages.Checked)
                {
                    cbSubOptionMessages.Checked = (MessageBox.Show("Disabling Messages will remove all messages in the system, are you sure?", "Warning", MessageBoxButtons.YesNo) == DialogResult.No);
                }
            }
            RecalculateSubscriptionFee();
        }

        #endregion

        #region Message history

        /// <summary>
        /// Matches the filter text in the From, To or Message columns, with single quotes doubled
        /// so the text stays inside each quoted LIKE pattern. Passes the six shown columns to
        /// DataGridFilter with the history table and its row-count label.
        /// </summary>
        private void dgMessageHistoryFilter()
        {
            try
            {
                String filterText = tbMessageHistoryFilter.Text.Replace("'", "''");
                DataGridFilter(dgMessageHistory, dtMessageHistory, tbMessageHistoryFilter.Text, "From like '%" + filterText + "%' or to like '%" + filterText + "%' or message like '%" + filterText + "%' ", lblMessageHistoryRows, new List<string> { "Datum", "From", "To", "Message", "Read", "Deleted" });
            }
            catch (Exception e)
            {
                GeneralFunctions.SchrijfNaarLog("dgMessageHistoryFilter Fout: " + e.Message + "\r\n" + e.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(e.Message + "\r\n" + e.StackTrace);
            }
        }

        /// <summary>
        /// Refilters the message history on every keystroke.
        /// </summary>
        private void tbMessageHistoryFilter_TextChanged(object sender, EventArgs e)
        {
            dgMessageHistoryFilter();
        }

        #endregion

        #region Setup device
        
        /// <summary>
        /// Opens the device setup window non-modally, handing it this form.
        /// </summary>
        private void btnSetupDevice_Click(object sender, EventArgs e)
        {
            try
            {
                SetupDevice s = new SetupDevice(this);
                s.Show();
            }
            catch (Exception err)
            {
                GeneralFunctions.SchrijfNaarLog("btnZoekWorker_Click Fout: " + err.Message + "\r\n" + err.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(err.Message + "\r\n" + err.StackTrace);
            }
        }
        #endregion

        #region Reports

        private void btnReportSiteHoursMonthlyCSV_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens ZoekIets modally with FindWhat set to "Office". Only OK stores the returned ID in
        /// ReportsKantoorID and the description in the label; cancel keeps the earlier choice.
        /// </summary>
        private void btnReportsZoekOffice_Click(object sender, EventArgs e)
        {
            try
            {
                ZoekIets s = new ZoekIets(this);
                s.FindWhat = "Office";
                if (s.ShowDialog() == DialogResult.OK)
                {
                    ReportsKantoorID = GeneralFunctions.Int64Parse(s.ID);
                    lblReportOffice.Text = s.Description;
                }
            }
            catch (Exception err)
            {
                GeneralFunctions.SchrijfNaarLog("btnReportsZoekOffice_Click Fout: " + err.Message + "\r\n" + err.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(err.Message + "\r\n" + err.StackTrace);
            }
        }

        /// <summary>
        /// Each click starts ReportOfficeHoursCreate on a new thread, so the form stays responsive;
        /// a second click while one is running starts another.
        /// </summary>
        private void btnReportOfficeHoursMonthly_Click(object sender, EventArgs e)
        {
            Thread thrReportOfficeHoursCreate = new Thread(ReportOfficeHoursCreate);
            thrReportOfficeHoursCreate.Start();
        }

        #endregion
    }
}
