/*
 * Drives the report pages of the main form: a tab change, the refresh button or a wage code change
 * calls ShowReports, which either loads the message history on the UI thread or starts a
 * background thread to build the monthly wage code grid. That thread reads customer settings and a
 * month overview from the LinkClient server proxy. It folds one record per worker per day into one
 * grid row per worker, with a column per day, and records in CodesSocSec which displayed code
 * stands for which LoonCodeID. KleurWorkerLoonCodes then colours each day cell through that map,
 * DictLoonCodeColors and DictLoonCodeBeschrijvingen. The custom buttons filled by
 * HaalCustomKnoppenLoonCodes carry a LoonCodeID in their Tag. Pressing one, or the clear button,
 * sets or resets that code on the server for every selected day cell and then reloads the page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens a non-modal TripsEdit window with TripID 0. The worker is prefilled only when the
        /// report view is "WORKER": it then gets ActiveWorker and the worker combo's text, and
        /// otherwise gets 0 and an empty label.
        /// </summary>
        private void btnTripsAdd_Click(object sender, EventArgs e)
        {
            try
            {
                 TripsEdit frm = new TripsEdit(this);
                frm.WorkerID = CurrentReportView == "WORKER" ? ActiveWorker : 0;
                frm.lblWorker.Text = CurrentReportView == "WORKER" ? cbWorkers.Text : "";
                frm.TripID = 0;
                frm.Show();
            }
            catch (Exception ex)
            {
                // Failures are written to the log and also shown with their stack trace; the
                // handler does not rethrow, so the form keeps running.
                GeneralFunctions.SchrijfNaarLog("btnTripsAdd_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Refreshes whichever report page is selected. It is reached from the tab change, the
        /// refresh button and after every set or reset of wage codes, so it must be cheap to call
        /// repeatedly.
        /// </summary>
        public void ShowReports()
        {
            try
            {
                // Clears overlay text left by a previous page before deciding what to show;
                // ContinueDeleting is also cleared on every refresh.
                ResetFullScreenText();
                ContinueDeleting = false;
                // The PDF page loads nothing here, so selecting it only clears the overlay and the
                // flag.
                if (tcReportExport.SelectedTab == tpReportsPDF)
                {
                }
                else if (tcReportExport.SelectedTab == tpWorkerLoonCodes)
                {
                    // The wage code page and the message page are both gated on the same
                    // cbSubOptionCommSocSecr checkbox.
                    if (cbSubOptionCommSocSecr.Checked)
                    {
                        // The grid build makes several server calls and can sleep, so it runs on
                        // its own thread and ShowReports returns at once. The thread is not
                        // joined, and a second call while one is running starts another.
                        Thread t = new Thread(new ThreadStart(this.LoonCodesWorkersAsync));
                        t.Start();
                    }
                    else
                    {
                        // Without the option every control on the page is disabled; this method
                        // does not enable them again when the box is later checked.
                        foreach (Control ctrl in tpWorkerLoonCodes.Controls)
                        {
                            ctrl.Enabled = false;
                        }
                        SetFullScreenText("You need the Manage Social Secretary option to use this page");
                    }
                }
                else if (tcReportExport.SelectedTab == tpMessageHistory)
                {
                    if (cbSubOptionCommSocSecr.Checked)
                    {
                        // Unlike the wage code page, the message history is fetched synchronously
                        // on the UI thread, so the form waits for the server call.
                        using (LinkToServer.LinkClient client = new LinkToServer.LinkClient())
                        {
                            dtMessageHistory = GeneralFunctions.ConvertXMLStringToDataTable(client.MessagesGetAll(CustomerID, Password, 1));
                            // Datum is converted by the helper from UTC to local time before the
                            // filter and the grid see it.
                            GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtMessageHistory, new List<string>() { "Datum" });

                            dgMessageHistoryFilter();
                            // An empty list is passed, so no column of this grid is named as an
                            // exception.
                            GeneralFunctions.DGF_MakeColumnsWritable(ref dtMessageHistory, ref dgMessageHistory, new List<string>());
                        }
                    }
                    else
                    {
                        foreach (Control ctrl in tpMessageHistory.Controls)
                        {
                            ctrl.Enabled = false;
                        }
                        SetFullScreenText("You need the Messages option to use this page");
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("BuildAppVehiclesAdd Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on the thread started by ShowReports and reports progress through
        /// SetFullScreenText. If the settings result has no rows, nothing else happens. Otherwise
        /// KleurWorkerLoonCodes runs at the end of every branch, including the two that only show a
        /// message, and in that case it recolours whatever the grid already holds.
        /// </summary>
        private void LoonCodesWorkersAsync()
        {
            try
            {
                using (LinkToServer.LinkClient client = new LinkToServer.LinkClient())
                {
                    // Only the first settings row is read, for its EmployerID and Employer values.
                    DataTable dtSettings = GeneralFunctions.ConvertXMLStringToDataTable(client.CustomerSettingsGet(CustomerID, Password, 1));
                    if (dtSettings.Rows.Count > 0)
                    {
                        // An EmployerID of 0 stops the load with a message; the grid is left
                        // untouched.
                        if (GeneralFunctions.Int64Parse(dtSettings.Rows[0]["EmployerID"].ToString()) == 0)
                        {
                            SetFullScreenText("Please add yourself as an employer and set this employer as default on the settings pages before continuing...");
                            // Sleep blocks only this background thread, so the message stays up
                            // for five seconds while the form remains usable.
                            System.Threading.Thread.Sleep(5000);
                            ResetFullScreenText();
                        }
                        else
                        {
                            // The default employer from settings is used only when no employer is
                            // chosen yet or the employer combo is empty; otherwise the current
                            // CurrentEmployerForSocSecr is kept across refreshes. The combo text
                            // is read through Invoke because this code runs off the UI thread.
                            if (CurrentEmployerForSocSecr == 0 || (string)Invoke(new Func<string>(() => cbLoonCodesEmployer.Text)) == "")
                            {
                                CurrentEmployerForSocSecr = GeneralFunctions.Int64Parse(dtSettings.Rows[0]["EmployerID"].ToString());
                                GeneralFunctions.SetTextControlonUIThread(cbLoonCodesEmployer, dtSettings.Rows[0]["Employer"].ToString());
                            }
                            // The grid stays hidden during the rebuild; KleurWorkerLoonCodes, or
                            // the catch block on failure, shows it again.
                            GeneralFunctions.SetControlVisibleonUIThread(dgWorkerLoonCodes, false);
                            SetFullScreenText("Getting Unlinked Wage codes, please wait ... ");
                            // dtWorkerLoonCodesUnlinked is kept in a field. Here only its row
                            // count is used, to show or clear the warning label.
                            dtWorkerLoonCodesUnlinked = GeneralFunctions.ConvertXMLStringToDataTable(client.WorkerLoonCodesUnlinked(CustomerID, Password, dtpLoonCodesMaand.Value, CurrentEmployerForSocSecr));
                            GeneralFunctions.SetTextControlonUIThread(lblWLCWarning, dtWorkerLoonCodesUnlinked.Rows.Count > 0 ? "Unlinked Wage codes used" : "");
                            SetFullScreenText("Getting Month overview from server, please wait ... ");
                            // The overview is for the month of the picker date and the chosen
                            // employer; each row gives WorkerID, Naam, Datum, LoonCodeID and
                            // StatusCode for one worker and day.
                            DataTable dtWorkers = GeneralFunctions.ConvertXMLStringToDataTable(client.WorkerLoonCodesMaandOverzicht(CustomerID, Password, dtpLoonCodesMaand.Value, CurrentEmployerForSocSecr));
                            GeneralFunctions.ConvertXMLDateTimeToDate(ref dtWorkers, new List<string>() { "Datum" });
                            // No rows means no worker for this employer; the message shows for
                            // five seconds and the old grid content stays.
                            if (dtWorkers.Rows.Count == 0)
                            {
                                SetFullScreenText("You have no employees linked to you as an employer...");
                                System.Threading.Thread.Sleep(5000);
                                ResetFullScreenText();
                            }
                            else
                            {
                                //Vullen tabel
                                DataTable dt = new DataTable();
                                // CodesSocSec is rebuilt on every load and maps the text shown in
                                // a day cell to its LoonCodeID. KleurWorkerLoonCodes relies on it
                                // holding every text placed in the grid.
                                CodesSocSec = new Dictionary<string, long>();
                                //Kolommen toevoegen
                                dt.Columns.Add("WorkerID", Type.GetType("System.Int64"));
                                dt.Columns.Add("Name", Type.GetType("System.String"));

                                // lstHide ends up holding Name and every day column, so WorkerID
                                // is the only column left out of it; it is passed to
                                // DGF_HideColumns after binding.
                                List<string> lstHide = new List<string>();

                                lstHide.Add("Name");

                                // One column per day of the selected month, named by its day
                                // number. The bound is the day of the month's last date, found by
                                // taking the first of the month, adding a month and stepping back
                                // a day. For February 2024 that gives 1 March minus one day, 29
                                // February, so columns 1 to 29.
                                for (int intCount = 1; intCount <= new DateTime(dtpLoonCodesMaand.Value.Year, dtpLoonCodesMaand.Value.Month, 1).AddMonths(1).AddDays(-1).Day; intCount++)
                                {
                                    dt.Columns.Add(intCount.ToString(), Type.GetType("System.String"));
                                    lstHide.Add(intCount.ToString());
                                }
                                
                                // Source rows are folded into one table row per worker. A new row
                                // starts whenever WorkerID differs from the previous source row,
                                // so the overview must list each worker's rows together; a worker
                                // whose rows are split gets several grid rows.
                                long workerID = 0;
                                DataRow dtrow = dt.NewRow();
                                // The empty string maps to LoonCodeID 0, so empty day cells can be
                                // looked up in CodesSocSec while colouring.
                                CodesSocSec.Add("", 0);
                                SetFullScreenText("Creating view from data, please wait ... ");
                                foreach (DataRow row in dtWorkers.Rows)
                                {
                                    // The first source row seeds workerID, so no empty row is
                                    // added before the first worker.
                                    if (workerID == 0) workerID = GeneralFunctions.Int64Parse(row["WorkerID"].ToString());
                                    if (workerID != GeneralFunctions.Int64Parse(row["WorkerID"].ToString()))
                                    {
                                        // A worker's finished row is added only when the next
                                        // worker begins; the last worker is added after the loop.
                                        dt.Rows.Add(dtrow);
                                        workerID = GeneralFunctions.Int64Parse(row["WorkerID"].ToString());
                                        dtrow = dt.NewRow();
                                    }
                                    // Name is overwritten only by a non-empty Naam, so any one row
                                    // of the worker that carries the name is enough.
                                    if (row["Naam"].ToString() != "") dtrow["Name"] = row["Naam"];
                                    // The day column comes from the day part of Datum. A
                                    // LoonCodeID of "0" leaves the cell empty. Otherwise the cell
                                    // shows StatusCode, or the ID wrapped in question marks when
                                    // StatusCode is empty: LoonCodeID 12 with no status code shows
                                    // "??12??". Days with no source row stay DBNull, which reads
                                    // later as empty text.
                                    try
                                    {
                                        if (row["LoonCodeID"].ToString() != "0")
                                            dtrow[(DateTime.Parse(row["Datum"].ToString()).Day).ToString()] = row["StatusCode"].ToString()==""? "??" + row["LoonCodeID"].ToString() + "??": row["StatusCode"].ToString();
                                        else dtrow[(DateTime.Parse(row["Datum"].ToString()).Day).ToString()] = "";
                                    }
                                    catch (Exception ex)
                                    {
                                        // Rethrows to the outer catch, which logs, shows the grid,
                                        // clears the overlay and reports the error, so one
                                        // unparsable Datum ends the whole load.
                                        throw ex;
                                    }
                                    // WorkerID is written from every source row, so each grid row
                                    // carries the ID that the set and reset handlers send to the
                                    // server.
                                    dtrow["WorkerID"] = row["WorkerID"];
                                    if (row["LoonCodeID"].ToString() != "0")
                                    {
                                        // Registers the same text that was placed in the cell,
                                        // mapped to its LoonCodeID. ContainsKey keeps the first ID
                                        // seen for a text, so if two IDs share one StatusCode,
                                        // every cell with that text gets the first ID's colour.
                                        if(!CodesSocSec.ContainsKey(row["StatusCode"].ToString() == "" ? "??" + row["LoonCodeID"].ToString() + "??" : row["StatusCode"].ToString()))
                                        {
                                            CodesSocSec.Add(row["StatusCode"].ToString()==""? "??" + row["LoonCodeID"].ToString() + "??": row["StatusCode"].ToString(), GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString()));
                                        }
                                    }
                                }
                                // Adds the last worker's row, which the loop itself never adds.
                                if (dtWorkers.Rows.Count > 0) dt.Rows.Add(dtrow);
                                // Name is unfrozen before the new table is bound; its freeze is
                                // set again on the rebound Name column further down.
                                if (dgWorkerLoonCodes.Columns.Contains("Name")) GeneralFunctions.SetDataGridViewColumnFrozenonUIThread(dgWorkerLoonCodes.Columns["Name"], false);
                                // Binds the new table with no sort column.
                                GeneralFunctions.SetDataGridViewTable(dgWorkerLoonCodes, dt, "", ListSortDirection.Ascending, null);
                                GeneralFunctions.DGF_HideColumns(dgWorkerLoonCodes, lstHide);
                                List<string> lstNotEditableCols = new List<string>();
                                // Day columns 1 to 31 are always listed, whatever the month
                                // length, and passed as exceptions to DGF_MakeColumnsWritable; a
                                // second call below passes an empty list.
                                for (int intCount = 1; intCount <= 31; intCount++) lstNotEditableCols.Add(intCount.ToString());
                                GeneralFunctions.DGF_MakeColumnsWritable(ref dt, ref dgWorkerLoonCodes, lstNotEditableCols);

                                GeneralFunctions.SetDataGridViewColumnFrozenonUIThread(dgWorkerLoonCodes.Columns["Name"], true);

                                GeneralFunctions.DGF_MakeColumnsWritable(ref dt, ref dgWorkerLoonCodes, new List<string>()); 
                            }
                        }
                        // Runs whenever settings returned a row, including after the employer and
                        // no-worker message branches.
                        KleurWorkerLoonCodes();
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the grid is made visible and the overlay cleared, so the page is not
                // left hidden behind the progress text.
                GeneralFunctions.SchrijfNaarLog("BuildAppVehiclesAdd Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                GeneralFunctions.SetControlVisibleonUIThread(dgWorkerLoonCodes, true);
                ResetFullScreenText();
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }

        }
        /// <summary>
        /// Colours each day cell from its text. CodesSocSec turns the text into a LoonCodeID, which
        /// indexes DictLoonCodeColors for the back colour and DictLoonCodeBeschrijvingen for the
        /// tooltip. It is called from the background thread at the end of LoonCodesWorkersAsync and
        /// writes cells through the onUIThread helpers. A cell text missing from CodesSocSec
        /// throws, and the error ends in the message box.
        /// </summary>
        private void KleurWorkerLoonCodes()
        {
            try
            {
                GeneralFunctions.SetControlVisibleonUIThread(dgWorkerLoonCodes, false);
                SetFullScreenText("Generating colors, please wait ... ");
                for (int intRow = 0; intRow < dgWorkerLoonCodes.Rows.Count; intRow++)
                {
                    // Runs from column "1" to the last column, so the day columns must be the
                    // final columns of the grid, with nothing after them.
                    for (int intCol = dgWorkerLoonCodes.Columns["1"].Index; intCol < dgWorkerLoonCodes.Columns.Count; intCol++)
                    {
                        // Empty text covers both days with LoonCodeID 0 and days with no data
                        // (DBNull), and both get the colour and description of ID 0.
                        if (dgWorkerLoonCodes.Rows[intRow].Cells[intCol].Value.ToString() == "")
                        {
                            GeneralFunctions.SetDataGridViewCellBackcoloronUIThread(dgWorkerLoonCodes.Rows[intRow].Cells[intCol], DictLoonCodeColors[0]);
                            GeneralFunctions.SetDataGridViewCellValueonUIThread(dgWorkerLoonCodes.Rows[intRow].Cells[intCol], "");
                            GeneralFunctions.SetDataGridViewCellToolTipTextonUIThread(dgWorkerLoonCodes.Rows[intRow].Cells[intCol], DictLoonCodeBeschrijvingen[0]);
                            // The column's date is the picker date shifted by the column day minus
                            // the picker day: with the picker on 15 March, column "3" gives
                            // AddDays(3 - 15), which is 3 March. Because CodesSocSec maps "" to 0,
                            // the second condition holds for every empty cell, so empty Saturdays
                            // and Sundays turn light gray over the ID 0 colour.
                            if ((dtpLoonCodesMaand.Value.AddDays(GeneralFunctions.intParse(dgWorkerLoonCodes.Columns[intCol].Name) - dtpLoonCodesMaand.Value.Day).DayOfWeek == DayOfWeek.Saturday ||
                                dtpLoonCodesMaand.Value.AddDays(GeneralFunctions.intParse(dgWorkerLoonCodes.Columns[intCol].Name) - dtpLoonCodesMaand.Value.Day).DayOfWeek == DayOfWeek.Sunday)
                                && CodesSocSec[dgWorkerLoonCodes.Rows[intRow].Cells[intCol].Value.ToString()] == 0)
                            {
                                //Weekends and no workday inidcated
                                GeneralFunctions.SetDataGridViewCellBackcoloronUIThread(dgWorkerLoonCodes.Rows[intRow].Cells[intCol], Color.LightGray);
                            }
                        }
                        else
                        {
                            // Filled cells take their colour and tooltip from the LoonCodeID
                            // registered for their text while the table was built.
                            GeneralFunctions.SetDataGridViewCellBackcoloronUIThread(dgWorkerLoonCodes.Rows[intRow].Cells[intCol], DictLoonCodeColors[CodesSocSec[dgWorkerLoonCodes.Rows[intRow].Cells[intCol].Value.ToString()]]);
                            GeneralFunctions.SetDataGridViewCellToolTipTextonUIThread(dgWorkerLoonCodes.Rows[intRow].Cells[intCol], DictLoonCodeBeschrijvingen[CodesSocSec[dgWorkerLoonCodes.Rows[intRow].Cells[intCol].Value.ToString()]]);
                        }
                        // The fore colour is derived from the cell's current back colour,
                        // including the light gray of weekends, so the text stays readable.
                        GeneralFunctions.SetDataGridViewCellForecoloronUIThread(dgWorkerLoonCodes.Rows[intRow].Cells[intCol], GeneralFunctions.GetForeColorForBackColor(dgWorkerLoonCodes.Rows[intRow].Cells[intCol].Style.BackColor));
                    }
                }
                ResetFullScreenText();
                GeneralFunctions.SetControlVisibleonUIThread(dgWorkerLoonCodes, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Reloads the list from the server each time the drop-down opens, showing Naam and keeping
        /// ID as the item value.
        /// </summary>
        private void cbSettingsSociaalSecretariaat_DropDown(object sender, EventArgs e)
        {
            try
            {
                using (LinkToServer.LinkClient client = new LinkToServer.LinkClient())
                {
                    DataTable dtSocialeSecretariaten = GeneralFunctions.ConvertXMLStringToDataTable(client.SocialSecretariesGet(CustomerID, Password, 1));
                    GeneralFunctions.ComboBoxItemsFromDataTable(cbSettingsSociaalSecretariaat, dtSocialeSecretariaten, "Naam", "ID");
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("cbSociaalSecretariaat_DropDown Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        private void cbSettingsSociaalSecretariaat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SocSecrID is 0 when nothing is selected; otherwise it is the selected item's ID
            // value parsed as a long.
            SocSecrID = cbSettingsSociaalSecretariaat.SelectedIndex == -1 ? 0 : GeneralFunctions.Int64Parse(GeneralFunctions.ComboBoxGetSelectedValue(cbSettingsSociaalSecretariaat).ToString());
        }

        private void btnWorkerLoonCodesRefresh_Click(object sender, EventArgs e)
        {
            // A refresh reloads the whole selected page, which for wage codes means a new
            // background build.
            ShowReports(); 
        }
        
        private void tcReportExport_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs loads the newly selected page each time, with no caching of earlier
            // results.
            ShowReports();
        }
        /// <summary>
        /// Configures up to ten custom wage code buttons, each paired with a label, from the
        /// server's definitions. Each row's Button value, "1" to "10", picks the pair; any other
        /// value is ignored, and a pair with no row is left as it was. The button's Tag receives
        /// the LoonCodeID that CustomLoonCodeButtonPRessed later sends. Both controls take that
        /// ID's colour from DictLoonCodeColors with a readable fore colour.
        /// </summary>
        private void HaalCustomKnoppenLoonCodes()
        {
            try
            {
                using (LinkToServer.LinkClient client = new LinkToServer.LinkClient())
                {
                    DataTable dt = GeneralFunctions.ConvertXMLStringToDataTable(client.LoonCodesCustomButtonsGet(CustomerID, Password, 1));
                    foreach (DataRow row in dt.Rows)
                    {
                        switch(row["Button"].ToString())
                        {
                            // Every case runs the same steps: text, colours, Tag and Enabled on
                            // the button, then text and colours on the matching label.
                            case "1":
                                GeneralFunctions.SetTextControlonUIThread(btnWorkerLoonCodes01, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(btnWorkerLoonCodes01, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(btnWorkerLoonCodes01, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                // The Tag holds the raw LoonCodeID cell value;
                                // CustomLoonCodeButtonPRessed turns it back into a number through
                                // ToString and Int64Parse.
                                GeneralFunctions.SetControlTagonUIThread(btnWorkerLoonCodes01, row["LoonCodeID"]);
                                // Buttons are enabled only here, so a button number with no row
                                // keeps its previous enabled state.
                                GeneralFunctions.SetControlEnabledonUIThread(btnWorkerLoonCodes01, true);
                                GeneralFunctions.SetTextControlonUIThread(lblWLCCustomButton01, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(lblWLCCustomButton01, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(lblWLCCustomButton01, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                break;
                           case "2":
                                GeneralFunctions.SetTextControlonUIThread(btnWorkerLoonCodes02, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(btnWorkerLoonCodes02, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(btnWorkerLoonCodes02, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                GeneralFunctions.SetControlTagonUIThread(btnWorkerLoonCodes02, row["LoonCodeID"]);
                                GeneralFunctions.SetControlEnabledonUIThread(btnWorkerLoonCodes02, true);
                                GeneralFunctions.SetTextControlonUIThread(lblWLCCustomButton02, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(lblWLCCustomButton02, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(lblWLCCustomButton02, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                break;
                           case "3":
                                GeneralFunctions.SetTextControlonUIThread(btnWorkerLoonCodes03, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(btnWorkerLoonCodes03, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(btnWorkerLoonCodes03, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                GeneralFunctions.SetControlTagonUIThread(btnWorkerLoonCodes03, row["LoonCodeID"]);
                                GeneralFunctions.SetControlEnabledonUIThread(btnWorkerLoonCodes03, true);
                                GeneralFunctions.SetTextControlonUIThread(lblWLCCustomButton03, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(lblWLCCustomButton03, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(lblWLCCustomButton03, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                break;
                           case "4":
                                GeneralFunctions.SetTextControlonUIThread(btnWorkerLoonCodes04, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(btnWorkerLoonCodes04, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(btnWorkerLoonCodes04, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                GeneralFunctions.SetControlTagonUIThread(btnWorkerLoonCodes04, row["LoonCodeID"]);
                                GeneralFunctions.SetControlEnabledonUIThread(btnWorkerLoonCodes04, true);
                                GeneralFunctions.SetTextControlonUIThread(lblWLCCustomButton04, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(lblWLCCustomButton04, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(lblWLCCustomButton04, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                break;
                           case "5":
                                GeneralFunctions.SetTextControlonUIThread(btnWorkerLoonCodes05, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(btnWorkerLoonCodes05, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(btnWorkerLoonCodes05, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                GeneralFunctions.SetControlTagonUIThread(btnWorkerLoonCodes05, row["LoonCodeID"]);
                                GeneralFunctions.SetControlEnabledonUIThread(btnWorkerLoonCodes05, true);
                                GeneralFunctions.SetTextControlonUIThread(lblWLCCustomButton05, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(lblWLCCustomButton05, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(lblWLCCustomButton05, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                break;
                           // Button 6 and its label get the same treatment as button 1.
                           case "6":
                                GeneralFunctions.SetTextControlonUIThread(btnWorkerLoonCodes06, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(btnWorkerLoonCodes06, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(btnWorkerLoonCodes06, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                GeneralFunctions.SetControlTagonUIThread(btnWorkerLoonCodes06, row["LoonCodeID"]);
                                GeneralFunctions.SetControlEnabledonUIThread(btnWorkerLoonCodes06, true);
                                GeneralFunctions.SetTextControlonUIThread(lblWLCCustomButton06, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(lblWLCCustomButton06, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(lblWLCCustomButton06, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                break;
                            case "7":
                                GeneralFunctions.SetTextControlonUIThread(btnWorkerLoonCodes07, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(btnWorkerLoonCodes07, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(btnWorkerLoonCodes07, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                GeneralFunctions.SetControlTagonUIThread(btnWorkerLoonCodes07, row["LoonCodeID"]);
                                GeneralFunctions.SetControlEnabledonUIThread(btnWorkerLoonCodes07, true);
                                GeneralFunctions.SetTextControlonUIThread(lblWLCCustomButton07, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(lblWLCCustomButton07, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(lblWLCCustomButton07, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                break;
                           case "8":
                                GeneralFunctions.SetTextControlonUIThread(btnWorkerLoonCodes08, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(btnWorkerLoonCodes08, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(btnWorkerLoonCodes08, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                GeneralFunctions.SetControlTagonUIThread(btnWorkerLoonCodes08, row["LoonCodeID"]);
                                GeneralFunctions.SetControlEnabledonUIThread(btnWorkerLoonCodes08, true);
                                GeneralFunctions.SetTextControlonUIThread(lblWLCCustomButton08, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(lblWLCCustomButton08, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(lblWLCCustomButton08, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                break;
                           case "9":
                                GeneralFunctions.SetTextControlonUIThread(btnWorkerLoonCodes09, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(btnWorkerLoonCodes09, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(btnWorkerLoonCodes09, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                GeneralFunctions.SetControlTagonUIThread(btnWorkerLoonCodes09, row["LoonCodeID"]);
                                GeneralFunctions.SetControlEnabledonUIThread(btnWorkerLoonCodes09, true);
                                GeneralFunctions.SetTextControlonUIThread(lblWLCCustomButton09, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(lblWLCCustomButton09, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(lblWLCCustomButton09, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                break;
                           // "10" is the highest number handled; higher Button values match no
                           // case and are dropped.
                           case "10":
                                GeneralFunctions.SetTextControlonUIThread(btnWorkerLoonCodes10, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(btnWorkerLoonCodes10, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(btnWorkerLoonCodes10, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                GeneralFunctions.SetControlTagonUIThread(btnWorkerLoonCodes10, row["LoonCodeID"]);
                                GeneralFunctions.SetControlEnabledonUIThread(btnWorkerLoonCodes10, true);
                                GeneralFunctions.SetTextControlonUIThread(lblWLCCustomButton10, row["Description"].ToString());
                                GeneralFunctions.SetControlBackcoloronUIThread(lblWLCCustomButton10, DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]);
                                GeneralFunctions.SetControlForecoloronUIThread(lblWLCCustomButton10, GeneralFunctions.GetForeColorForBackColor(DictLoonCodeColors[GeneralFunctions.Int64Parse(row["LoonCodeID"].ToString())]));
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("cbSociaalSecretariaat_DropDown Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Applies the LoonCodeID from the pressed button's Tag to every selected day cell, with
        /// one server call per cell, then reloads the page. The sender is cast to Button, so this
        /// handler works only on Button controls. Nothing happens when no cell is selected.
        /// </summary>
        private void CustomLoonCodeButtonPRessed(object sender, EventArgs e)
        {
            try
            {
                if (dgWorkerLoonCodes.SelectedCells.Count > 0)
                {
                    using (LinkToServer.LinkClient client = new LinkToServer.LinkClient())
                    {
                        foreach (DataGridViewCell cell in dgWorkerLoonCodes.SelectedCells)
                        { 
                            // Selected cells in columns whose name intParse turns into 0 are
                            // skipped; the day columns are named 1 upward and always pass.
                            if (GeneralFunctions.intParse(cell.OwningColumn.Name) == 0) continue;
                            // The date is computed as in KleurWorkerLoonCodes: with the picker on
                            // 20 May, column "5" gives AddDays(5 - 20), which is 5 May. The worker
                            // comes from the row's WorkerID cell.
                            client.WorkerLoonCodeSet(CustomerID, Password, dtpLoonCodesMaand.Value.AddDays(GeneralFunctions.intParse(cell.OwningColumn.Name) - dtpLoonCodesMaand.Value.Day),
                            GeneralFunctions.Int64Parse(cell.OwningRow.Cells["WorkerID"].Value.ToString()), GeneralFunctions.Int64Parse(((Button)sender).Tag.ToString()), 1);
                        }
                    }
                    // The page is rebuilt from the server through ShowReports on a new thread
                    // rather than patched locally, so the grid shows the stored state.
                    ShowReports();
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("CustomLoonCodeButtonPRessed Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Follows the same loop as CustomLoonCodeButtonPRessed, but calls WorkerLoonCodeReset for
        /// each selected day instead of setting a code, and needs no button Tag.
        /// </summary>
        private void btnWorkerLoonCodesClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgWorkerLoonCodes.SelectedCells.Count > 0)
                {
                    using (LinkToServer.LinkClient client = new LinkToServer.LinkClient())
                    {
                        foreach (DataGridViewCell cell in dgWorkerLoonCodes.SelectedCells)
                        {
                            // Only day columns are reset; cells in other columns, such as Name,
                            // are passed over.
                            if (GeneralFunctions.intParse(cell.OwningColumn.Name) == 0) continue;
                            client.WorkerLoonCodeReset(CustomerID, Password, dtpLoonCodesMaand.Value.AddDays(GeneralFunctions.intParse(cell.OwningColumn.Name) - dtpLoonCodesMaand.Value.Day),
                            GeneralFunctions.Int64Parse(cell.OwningRow.Cells["WorkerID"].Value.ToString()), 1);
                        }
                    }
                    // The reload shows the reset days as empty cells again, coloured with the ID 0
                    // colour or light gray on weekends.
                    ShowReports();
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("CustomLoonCodeButtonPRessed Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
    }
}
