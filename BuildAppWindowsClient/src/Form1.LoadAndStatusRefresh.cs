/*
 * Keeps the live status view current and sets the form up for the signed-in account. On load with
 * a non-zero CustomerID, the account's clearance is fetched and used to remove tabs and lock
 * editing. If the clearance is None the form closes; otherwise a thread running RefreshScreens
 * starts and the report date pickers get defaults. That thread wakes every second and, about once
 * a minute or when RefreshScreenNow is set, moves onto the UI thread to fetch worker or vehicle
 * status, filter it, bind it to a grid and ask the matching image method for a new map. Closing
 * the form sets Stopping, which ends that loop.
 */
using Soldaza;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Members take the implicit values 0 to 9 in declared order, and CleanUpForUser casts the
        /// server's integer straight to this type. Reordering or inserting members therefore
        /// changes which clearance a number means. An integer outside 0 to 9 still casts without
        /// error and matches no branch there, so it keeps every tab.
        /// </summary>
        public enum SecurityClearance
        {
            None,
            Owner,
            Master,
            Editor,
            Counter,
            Reporter,
            ReadOnly,
            Moderator,
            ReporterReadOnly,
            StatusOnly,
        }

        /// <summary>
        /// Runs on its own thread until Stopping is set. It touches controls only inside Invoke, so
        /// fetching, filtering, binding and drawing all happen on the UI thread.
        /// </summary>
        private void RefreshScreens()
        {
            // Counts one-second ticks. It starts at 0, so the first pass refreshes at once if
            // InCurrentStatus is set, and later passes refresh on ticks 60, 120 and so on.
            int tellertje = 0;
            while (!Stopping)
            {
                try
                {
                    // Invoke blocks this thread until the UI work finishes, so a slow server call
                    // also delays the next tick. An exception thrown inside the delegate is passed
                    // back through Invoke and caught below.
                    if (InCurrentStatus && (tellertje % 60 == 0 || RefreshScreenNow))
                    this.Invoke((MethodInvoker)delegate
                    {
                        // Cleared before the fetch, so a one-off request is served once even if
                        // the fetch then fails.
                        RefreshScreenNow = false;
                        if (CurrentStatus == "Workers")
                        {

                            using (LinkToServer.LinkClient ASC = new LinkToServer.LinkClient())
                            {
                                // When cbAllCustomers is checked, the monitoring call is used;
                                // otherwise the call for CustomerID alone. The third argument is
                                // the inverse of the real-hours checkbox.
                                if (cbAllCustomers.Checked) dtCurrentStatus = GeneralFunctions.ConvertXMLStringToDataTable(ASC.CurrentStatusGetForMonitoring(CustomerID, Password, !cbCurrentStatusRealHours.Checked, 1));
                                else dtCurrentStatus = GeneralFunctions.ConvertXMLStringToDataTable(ASC.CurrentStatusGet(CustomerID, Password, !cbCurrentStatusRealHours.Checked, 1));

                                // Converting these columns from UTC to local time makes the Today
                                // filter below compare local dates.
                                GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtCurrentStatus, new List<string>() { "TimeStamp", "PunchedIn", "PunchedOut", "StatusChanged" });
                                // Show is added only when the server's table lacks it. A row is
                                // marked true when its ID is in CurrentStatusSelection, or for
                                // every row when the selection is empty. With selection {12, 40},
                                // row 12 is true and row 7 is false. The column is then moved to
                                // the first position.
                                if (!dtCurrentStatus.Columns.Contains("Show"))
                                {
                                    dtCurrentStatus.Columns.Add("Show", typeof(Boolean));
                                    for (int i = 0; i < dtCurrentStatus.Rows.Count; i++)
                                    {

                                        dtCurrentStatus.Rows[i]["Show"] = CurrentStatusSelection.Contains(GeneralFunctions.Int64Parse(dtCurrentStatus.Rows[i]["ID"].ToString())) || CurrentStatusSelection.Count == 0;
                                    }
                                    dtCurrentStatus.Columns["Show"].SetOrdinal(0);
                                }

                                // Only the first matching radio condition hides a row. Moving is
                                // compared as the exact text "true" or "false".
                                if (!rbCurrentStatusAll.Checked)
                                {
                                    for (int i = 0; i < dtCurrentStatus.Rows.Count; i++)
                                    {
                                        bool Hide = false;
                                        if (rbCurrentStatusToday.Checked && DateTime.Parse(dtCurrentStatus.Rows[i]["TimeStamp"].ToString()).Date != DateTime.Now.Date) { Hide = true; }
                                        else if (rbCurrentStatusOnSite.Checked && dtCurrentStatus.Rows[i]["Moving"].ToString() == "true") { Hide = true; }
                                        else if (rbCurrentStatusMoving.Checked && dtCurrentStatus.Rows[i]["Moving"].ToString() == "false") { Hide = true; }

                                        if (Hide)
                                        {
                                            dtCurrentStatus.Rows.RemoveAt(i);
                                            // Stepping back after RemoveAt makes the row that slid
                                            // into index i get tested too.
                                            i--;
                                        }
                                    }
                                }
                                GeneralFunctions.SetDataGridViewTable(dgCurrentStatus, dtCurrentStatus, "", ListSortDirection.Ascending);
                                // The two RSZ columns are hidden only when
                                // cbSubOptionCheckinAtWork is checked. Show stays readable from
                                // grid cells while hidden, which the image method relies on.
                                if (cbSubOptionCheckinAtWork.Checked) GeneralFunctions.DGF_HideColumns(dgCurrentStatus, new List<string>() { "Show", "TimeStamp", "StatusChanged", "Employer", "WorkerID", "WorkerName", "StatusCode", "Voertuig", "PunchedIn", "PunchedOut", "Moving", "RSZRegistrationID", "RSZWorkplaceId", "BatteryStatus", "AppVersion", "DataAvailable", "CurrentGPSAccuracy", "DataAvailableDetails" });
                                else GeneralFunctions.DGF_HideColumns(dgCurrentStatus, new List<string>() { "Show", "TimeStamp", "StatusChanged", "Employer", "WorkerID", "WorkerName", "StatusCode", "Voertuig", "PunchedIn", "PunchedOut", "Moving", "BatteryStatus", "AppVersion", "DataAvailable", "CurrentGPSAccuracy", "DataAvailableDetails" });
                                // Called after binding because it reads Show, Latitude, Longitude
                                // and ID from the grid rows, not from the table.
                                GenerateCurrentStatusImageWorkers();
                            }

                        }
                        else
                        {
                            using (LinkToServer.LinkClient ASC = new LinkToServer.LinkClient())
                            {
                                // The vehicle path follows the workers path, but without the
                                // all-customers choice or the real-hours flag.
                                dtCurrentStatusVehicles = GeneralFunctions.ConvertXMLStringToDataTable(ASC.VehiclesCurrentStatusGet(CustomerID, Password, 1));

                                GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtCurrentStatusVehicles, new List<string>() { "TimeStamp" });
                                if (!dtCurrentStatusVehicles.Columns.Contains("Show"))
                                {
                                    dtCurrentStatusVehicles.Columns.Add("Show", typeof(Boolean));
                                    for (int i = 0; i < dtCurrentStatusVehicles.Rows.Count; i++)
                                    {

                                        // Same rule as for workers, using
                                        // CurrentStatusVehiclesSelection: an empty selection shows
                                        // every vehicle.
                                        dtCurrentStatusVehicles.Rows[i]["Show"] = CurrentStatusVehiclesSelection.Contains(GeneralFunctions.Int64Parse(dtCurrentStatusVehicles.Rows[i]["ID"].ToString())) || CurrentStatusVehiclesSelection.Count == 0;
                                    }
                                    dtCurrentStatusVehicles.Columns["Show"].SetOrdinal(0);
                                }

                                if (!rbCurrentStatusAll.Checked)
                                {
                                    for (int i = 0; i < dtCurrentStatusVehicles.Rows.Count; i++)
                                    {
                                        bool Hide = false;
                                        if (rbCurrentStatusToday.Checked && DateTime.Parse(dtCurrentStatusVehicles.Rows[i]["TimeStamp"].ToString()).Date != DateTime.Now.Date) { Hide = true; }
                                        else if (rbCurrentStatusOnSite.Checked && dtCurrentStatusVehicles.Rows[i]["Moving"].ToString() == "true") { Hide = true; }
                                        else if (rbCurrentStatusMoving.Checked && dtCurrentStatusVehicles.Rows[i]["Moving"].ToString() == "false") { Hide = true; }

                                        if (Hide)
                                        {
                                            dtCurrentStatusVehicles.Rows.RemoveAt(i);
                                            i--;
                                        }
                                    }
                                }
                                GeneralFunctions.SetDataGridViewTable(dgCurrentStatusVehicles, dtCurrentStatusVehicles, "", ListSortDirection.Ascending);
                                GeneralFunctions.DGF_HideColumns(dgCurrentStatusVehicles, new List<string>() { "Show", "TimeStamp", "Vehicle", "LicensePlate", "WorkerID", "WorkerName", "DistanceToWorker" });
                                GenerateCurrentStatusImageVehicles();
                            }
                        }
                    });
                }
                catch (Exception ex)
                {
                    // Failures are only logged here and the loop continues. Because
                    // RefreshScreenNow was already cleared, a failed on-demand refresh waits for
                    // the next minute mark.
                    GeneralFunctions.SchrijfNaarLog("BuildAppVehiclesAdd Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                }
                // Stopping is checked once per second, so after closing, the loop ends within
                // about a second plus any refresh still running.
                System.Threading.Thread.Sleep(1000);
                tellertje++;
            }
        }

        /// <summary>
        /// Redraws the workers map only when the shown positions change. It detects change through
        /// a sum of coordinates compared with CheckSumCurrentStatus.
        /// </summary>
        private void GenerateCurrentStatusImageWorkers()
        {
            try
            {
                // The sum covers rows whose Show is true. Shown rows at (50.85, 4.35) and (51.05,
                // 3.72) give 109.97. Sets of positions with equal sums count as unchanged.
                double GetalChecksum = 0;
                for (int i = 0; i < dgCurrentStatus.Rows.Count; i++)
                {
                    if ((bool)dgCurrentStatus.Rows[i].Cells["Show"].Value)
                    {
                        GetalChecksum += GeneralFunctions.DoubleParse(dgCurrentStatus.Rows[i].Cells["Latitude"].Value.ToString());
                        GetalChecksum += GeneralFunctions.DoubleParse(dgCurrentStatus.Rows[i].Cells["Longitude"].Value.ToString());
                    }
                }

                // An equal sum skips the server call and keeps the current image.
                if (GetalChecksum != CheckSumCurrentStatus)
                {
                    // Lists the IDs of shown rows, and only those; the request sends this list to
                    // the server to pick what the map draws.
                    System.Data.DataTable dtIDs = new System.Data.DataTable();
                    dtIDs.Columns.Add("ID", typeof(long));
                    dtIDs.TableName = "IDList";

                    foreach (DataGridViewRow row in dgCurrentStatus.Rows)
                    {
                        if ((bool)row.Cells["Show"].Value)
                        {
                            DataRow dr = dtIDs.NewRow();
                            dr["ID"] = row.Cells["ID"].Value;
                            dtIDs.Rows.Add(dr);
                        }
                    }

                    // Stored before the server call. If the call or decoding fails, the picture
                    // stays the 1×1 placeholder, and the matching sum skips further attempts until
                    // the shown positions change.
                    CheckSumCurrentStatus = GetalChecksum;
                    // Replaces the old map while the new one is requested.
                    pbCurrentStatus.Image = new Bitmap(1, 1);
                    using (LinkToServer.LinkClient ASC = new LinkToServer.LinkClient())
                    {
                        // Passing the picture box's current size lets the server render the image
                        // to fit it.
                        string Image64 = ASC.GenerateStatusImagev2(CustomerID, Password, "Workers", dtIDs, this.pbCurrentStatus.Width, this.pbCurrentStatus.Height, 1);
                        // The reply is base64 of compressed bytes. It is decoded, then
                        // decompressed, then read as an image.
                        Byte[] GomprimeerdeAankomend = Convert.FromBase64String(Image64);
                        MemoryStream m = new MemoryStream(GeneralFunctions.Decompress(GomprimeerdeAankomend));
                        // Image.FromStream generally needs its stream to stay open for the
                        // image's lifetime. Here the stream is left open for the image.
                        pbCurrentStatus.Image = Image.FromStream(m);
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("GenerateCurrentStatusImage Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                // Runs on the UI thread inside Invoke, so while this box is open the refresh
                // thread also waits.
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Mirrors the workers method, using the vehicle grid, CheckSumCurrentStatusVehicles and
        /// the kind "Vehicle". It draws into the same pbCurrentStatus.
        /// </summary>
        private void GenerateCurrentStatusImageVehicles()
        {
            try
            {
                double GetalChecksum = 0;
                for (int i = 0; i < dgCurrentStatusVehicles.Rows.Count; i++)
                {
                    if ((bool)dgCurrentStatusVehicles.Rows[i].Cells["Show"].Value)
                    {
                        GetalChecksum += GeneralFunctions.DoubleParse(dgCurrentStatusVehicles.Rows[i].Cells["Latitude"].Value.ToString());
                        GetalChecksum += GeneralFunctions.DoubleParse(dgCurrentStatusVehicles.Rows[i].Cells["Longitude"].Value.ToString());
                    }
                }

                if (GetalChecksum != CheckSumCurrentStatusVehicles)
                {
                    System.Data.DataTable dtIDs = new System.Data.DataTable();
                    dtIDs.Columns.Add("ID", typeof(long));
                    dtIDs.TableName = "IDList";

                    foreach (DataGridViewRow row in dgCurrentStatusVehicles.Rows)
                    {
                        if ((bool)row.Cells["Show"].Value)
                        {
                            DataRow dr = dtIDs.NewRow();
                            dr["ID"] = row.Cells["ID"].Value;
                            dtIDs.Rows.Add(dr);
                        }
                    }

                    CheckSumCurrentStatusVehicles = GetalChecksum;
                    pbCurrentStatus.Image = new Bitmap(1, 1);
                    using (LinkToServer.LinkClient ASC = new LinkToServer.LinkClient())
                    {
                        string Image64 = ASC.GenerateStatusImagev2(CustomerID, Password, "Vehicle", dtIDs, this.pbCurrentStatus.Width, this.pbCurrentStatus.Height, 1);
                        Byte[] GomprimeerdeAankomend = Convert.FromBase64String(Image64);
                        MemoryStream m = new MemoryStream(GeneralFunctions.Decompress(GomprimeerdeAankomend));
                        pbCurrentStatus.Image = Image.FromStream(m);
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("GenerateCurrentStatusImage Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The refresh thread reads this flag at the top of each loop pass and exits.
            Stopping = true;
        }

        /// <summary>
        /// Loads the form for a signed-in customer. With CustomerID 0 it skips clearance, refresh
        /// thread, date defaults and linked logins, and leaves the form open.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                bool OpStoppen = false;
                if (CustomerID != 0)
                {
                    // CleanUpForUser returns false only for clearance None. Any exception it
                    // throws ends up in the catch below, which closes the form.
                    OpStoppen = !CleanUpForUser();

                    if (!OpStoppen)
                    {
                        // A thread created this way is a foreground thread, so it keeps the
                        // process alive until Stopping ends its loop.
                        System.Threading.Thread oThread = new System.Threading.Thread(new ThreadStart(RefreshScreens));
                        oThread.Start();
                        dtpActiveMonth.Value = DateTime.Now.Date;
                        dtpOverview.Value = DateTime.Now.Date;
                        // Goes back one month, then back to day 1. On 15 March this gives 15
                        // February minus 14 days, which is 1 February.
                        dtpReportsTripWorkMonthStart.Value = DateTime.Now.AddMonths(-1).AddDays((DateTime.Now.Day - 1) * -1).Date;
                        dtpReportsTripWorkDay.Value = DateTime.Now.AddDays(-1).Date;
                        // On Monday the range is the previous Monday to yesterday. On Sunday it is
                        // the Monday six days earlier to today.
                        if (DateTime.Now.DayOfWeek == DayOfWeek.Monday)
                        {
                            dtpReportsTripWorkWeekStart.Value = DateTime.Now.AddDays(-7).Date;
                            dtpReportsTripWorkWeekEnd.Value = DateTime.Now.AddDays(-1).Date;
                        }
                        else if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
                        {
                            dtpReportsTripWorkWeekStart.Value = DateTime.Now.AddDays(-6).Date;
                            dtpReportsTripWorkWeekEnd.Value = DateTime.Now.Date;
                        }
                        else
                        {
                            // DayOfWeek counts Sunday as 0, so Tuesday (2) moves back 1 day and
                            // Saturday (6) back 5, both to Monday. The end is that Monday plus six
                            // days, a Sunday.
                            dtpReportsTripWorkWeekStart.Value = DateTime.Now.AddDays(((int)DateTime.Now.DayOfWeek * -1) + 1).Date;
                            dtpReportsTripWorkWeekEnd.Value = dtpReportsTripWorkWeekStart.Value.AddDays(6).Date; ;
                        }
                    }

                    // Fetched even when the account has no rights. The first linked login sets the
                    // back colour and the label.
                    using (LinkToServer.LinkClient ASC = new LinkToServer.LinkClient())
                    {
                        dtLinkedLogins = GeneralFunctions.ConvertXMLStringToDataTable(ASC.LinkedLoginsGet(CustomerID, Password));
                        if (dtLinkedLogins.Rows.Count > 0)
                        {
                            BackColor = LinkedLoginColors[0];
                            lblCurrentCustomer.Text = dtLinkedLogins.Rows[0]["Name"].ToString();
                        }
                    }

                }
            if (OpStoppen)
            {
                // Hiding the tabs keeps them out of view while the message box is shown, before
                // the form closes.
                tabControl1.Visible = false;
                MessageBox.Show("You do not have any rights to use this program, quitting");
                this.Close();
            }

            ResizeCurrentStatus();
            }
            catch (Exception ex)
            {
                // Any failure while loading, including server calls and dictionary fills in
                // CleanUpForUser, is logged, shown and closes the form.
                GeneralFunctions.SchrijfNaarLog("GenerateCurrentStatusImage Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
                this.Close();
            }
        }

        /// <summary>
        /// Applies the server's clearance to the UI, then loads LoonCodes colours and other
        /// per-account data. It returns false only for None, in which case nothing else is loaded.
        /// Owner, Master, Counter and Moderator match no branch and keep every tab and control.
        /// </summary>
        private bool CleanUpForUser()
        {
            using (LinkToServer.LinkClient LTS = new LinkToServer.LinkClient())
            {
                this.AccountType = (SecurityClearance)LTS.GetMyClearance(CustomerID, Password);
            }
            // Returning before any tab changes or data loads leaves the decision to Form1_Load,
            // which closes the form.
            if (AccountType == SecurityClearance.None) return false;
            else
            {
                if (AccountType == SecurityClearance.Reporter)
                {
                    tabControl1.TabPages.Remove(tpSettings);
                }
                else if (AccountType == SecurityClearance.Editor)
                {
                    tabControl1.TabPages.Remove(tpSettings);
                    tabControl1.TabPages.Remove(tpReports);
                }
                else if (AccountType == SecurityClearance.ReadOnly)
                {
                    // ReadOnly loses three tabs, and the add buttons and row deletion are turned
                    // off on the remaining grids. dgOverview is also made read-only.
                    tabControl1.TabPages.Remove(tpSettings);
                    tabControl1.TabPages.Remove(tpReports);
                    tabControl1.TabPages.Remove(tpManage);
                    btnKantoorLog.Enabled = false;
                    btnKantoorLogConvertToSite.Enabled = false;
                    btnSiteLogAdd.Enabled = false;
                    btnPauzesAdd.Enabled = false;
                    btnTikklokdAdd.Enabled = false;
                    btnThuisWerkAdd.Enabled = false;
                    btnTripsAdd.Enabled = false;
                    btnTripsVerifyDistance.Enabled = false;
                    dgOverview.ReadOnly = true;
                    dgOverview.AllowUserToDeleteRows = false;
                    dgLocationLog.AllowUserToDeleteRows = false;
                    dgPauzes.AllowUserToDeleteRows = false;
                    dgTikklok.AllowUserToDeleteRows = false;
                    dgThuisWerk.AllowUserToDeleteRows = false;
                    dgTrips.AllowUserToDeleteRows = false;
                }
                else if (AccountType == SecurityClearance.StatusOnly)
                {
                    // StatusOnly loses four top-level tabs, including activity. No buttons are
                    // disabled here.
                    tabControl1.TabPages.Remove(tpSettings);
                    tabControl1.TabPages.Remove(tpReports);
                    tabControl1.TabPages.Remove(tpManage);
                    tabControl1.TabPages.Remove(tpActivity);
                }
                else if (AccountType == SecurityClearance.ReporterReadOnly)
                {
                    // ReporterReadOnly keeps the reports tab but loses two of its export sub-tabs,
                    // and gets the same button and grid locks as ReadOnly.
                    tabControl1.TabPages.Remove(tpSettings);
                    tabControl1.TabPages.Remove(tpManage);
                    tcReportExport.TabPages.Remove(tpWorkerLoonCodes);
                    tcReportExport.TabPages.Remove(tpMessageHistory);
                    btnKantoorLog.Enabled = false;
                    btnKantoorLogConvertToSite.Enabled = false;
                    btnSiteLogAdd.Enabled = false;
                    btnPauzesAdd.Enabled = false;
                    btnTikklokdAdd.Enabled = false;
                    btnThuisWerkAdd.Enabled = false;
                    btnTripsAdd.Enabled = false;
                    btnTripsVerifyDistance.Enabled = false;
                    dgOverview.ReadOnly = true;
                    dgOverview.AllowUserToDeleteRows = false;
                    dgLocationLog.AllowUserToDeleteRows = false;
                    dgPauzes.AllowUserToDeleteRows = false;
                    dgTikklok.AllowUserToDeleteRows = false;
                    dgThuisWerk.AllowUserToDeleteRows = false;
                    dgTrips.AllowUserToDeleteRows = false;
                }

                using (LinkToServer.LinkClient LTS = new LinkToServer.LinkClient())
                {
                    System.Data.DataTable dtLoonCodes = new System.Data.DataTable();
                    dtLoonCodes = GeneralFunctions.ConvertXMLStringToDataTable(LTS.LoonCodesGetColors(CustomerID, Password, 1));
                    // Cleared so a repeat call replaces rather than adds. Add throws on a
                    // duplicate ID, which sends control to the Form1_Load catch.
                    DictLoonCodeColors.Clear();
                    DictLoonCodeBeschrijvingen.Clear();
                    if (dtLoonCodes.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtLoonCodes.Rows)
                        {
                            // StatusColor is read as a whole ARGB integer; int.Parse throws if the
                            // text is not one.
                            DictLoonCodeColors.Add(GeneralFunctions.Int64Parse(dr["ID"].ToString()), Color.FromArgb(int.Parse(dr["StatusColor"].ToString())));
                            DictLoonCodeBeschrijvingen.Add(GeneralFunctions.Int64Parse(dr["ID"].ToString()), dr["DescriptionNL"].ToString());
                        }
                    }
                }
                HaalCustomKnoppenLoonCodes();
                GetSubscription();
                GetSettings();
                // Only that one CustomerID sees the checkbox that switches RefreshScreens to the
                // monitoring call.
                cbAllCustomers.Visible = CustomerID == 6532010;
                return true;
            }
        }
        private void cbWorkers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, ActiveWorker becomes 0; otherwise it is the selected item's ID
            // value.
            ActiveWorker = cbWorkers.SelectedIndex == -1 ? 0 : GeneralFunctions.Int64Parse(GeneralFunctions.ComboBoxGetSelectedValue(cbWorkers).ToString());
            CurrentReportView = "WORKER";
            ShowActivity();
        }

        /// <summary>
        /// Reloads the worker list from the server each time the list opens, showing Name and
        /// keeping ID as the value.
        /// </summary>
        private void cbWorkers_DropDown(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                using (LinkToServer.LinkClient ASC = new LinkToServer.LinkClient())
                {
                    dt = GeneralFunctions.ConvertXMLStringToDataTable(ASC.ReportWorkers(CustomerID, Password, 1));
                    GeneralFunctions.ComboBoxItemsFromDataTable(cbWorkers, dt, "Name", "ID");
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("BuildAppVehiclesAdd Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                // Runs on the UI thread from a control event, so the error is both logged and
                // shown.
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnOverviewWorker_Click(object sender, EventArgs e)
        {

        }
    }
}
