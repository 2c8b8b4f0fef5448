/*
 * Filters the form's data grids by a search term, opens the edit forms for their rows, and handles
 * the actions for vehicles, location logs, the status panel and the monthly trip report.
 * Text-changed handlers call a filter method per grid. Each one builds a DataTable LIKE expression
 * from the escaped search text and passes it, with the grid's column list, to DataGridFilter.
 * DataGridFilter shows either the matching rows or the whole source table, then updates the grid's
 * row-count label. Add buttons open an edit form with ID 0, while a double-click on a cell passes
 * that row's ID column. Most methods catch their own exceptions, write them to the log and show
 * them in a message box.
 */
using Soldaza;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static Soldaza.AlgemeneFuncties;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Makes user text safe to embed inside a single-quoted DataColumn expression used with
        /// LIKE. The wildcards * and % and the brackets [ and ] are each wrapped in brackets so
        /// they match literally, and a single quote is doubled so it cannot end the string literal.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // A null value comes back unchanged, so the caller's string concatenation adds nothing
            // for it.
            if (value == null) return value;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                // For example, input 50%'s becomes 50[%]''s: the percent sign is wrapped in
                // brackets and the quote is doubled, while the other characters are copied as they
                // are.
                if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Shared filter routine for every grid in this file. Filter is the raw text and decides
        /// which path runs. Query is the ready-made Select expression and is only used when Filter
        /// is not blank. ColumnsToHide is passed to DGF_HideColumns before the data is set. Both
        /// paths end with the row-count label being refreshed.
        /// </summary>
        private void DataGridFilter(DataGridView dgLijst, DataTable dtSource, String Filter, String Query, Label lblRowsInfo, List<String> ColumnsToHide)
        {
            try
            {
                // Blank or whitespace-only text counts as no filter: the Query is not evaluated
                // and the full source table is shown.
                if (!String.IsNullOrWhiteSpace(Filter))
                {
                    GeneralFunctions.DGF_HideColumns(dgLijst, ColumnsToHide);
                    // Select throws an EvaluateException if the expression cannot be parsed. The
                    // catch below handles it. CopyToDataTable builds a new table from the matching
                    // rows, so in this branch the grid receives a copy and not dtSource itself.
                    if (dtSource.Select(Query).Length > 0) GeneralFunctions.SetDataGridViewTable(dgLijst, dtSource.Select(Query).CopyToDataTable(), "", ListSortDirection.Ascending);
                    else
                    {
                        // CopyToDataTable throws when there are no rows, so a match count of zero
                        // is handled separately. Clone copies the schema without rows, which gives
                        // an empty grid that still has dtSource's columns.
                        DataTable tempEmpty = dtSource.Clone();
                        GeneralFunctions.SetDataGridViewTable(dgLijst, tempEmpty, "", ListSortDirection.Ascending);
                    }
                }
                else
                {
                    // On the first unfiltered display the grid has no DataSource yet. An empty
                    // schema-only copy is set first, so the grid already has dtSource's columns
                    // when DGF_HideColumns runs. The full table is set only after that.
                    if (dgLijst.DataSource == null)
                    {
                        DataTable tempEmpty = dtSource.Clone();
                        GeneralFunctions.SetDataGridViewTable(dgLijst, tempEmpty, "", ListSortDirection.Ascending);
                        GeneralFunctions.DGF_HideColumns(dgLijst, ColumnsToHide);
                        GeneralFunctions.SetDataGridViewTable(dgLijst, dtSource, "", ListSortDirection.Ascending);
                    }
                    else
                    {
                        // When a DataSource already exists, the column list is applied straight
                        // away, followed by the full source table.
                        GeneralFunctions.DGF_HideColumns(dgLijst, ColumnsToHide);
                        GeneralFunctions.SetDataGridViewTable(dgLijst, dtSource, "", ListSortDirection.Ascending);
                    }
                }
                // The label shows the grid's row count after filtering, for example "12 rows".
                // SetTextControlonUIThread is used to write it.
                GeneralFunctions.SetTextControlonUIThread(lblRowsInfo, dgLijst.Rows.Count.ToString() + " rows");
            }
            catch (Exception ex)
            {
                // Errors from Select, copying or binding are logged with their stack trace and
                // shown to the user; they do not reach the caller.
                GeneralFunctions.SchrijfNaarLog("DataGridFilter Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Filters dgWerven on Description or ReferenceID. The column list passed to DataGridFilter
        /// depends on cbSubOptionCheckinAtWork.
        /// </summary>
        private void dgWervenFilter()
        {
            try
            {
                //Filter Werven met filter
                // ReferenceID
                // Description
                // FullAddress
                // Latitude
                // Longitude
                // Active
                // MaxDistance
                if (!cbSubOptionCheckinAtWork.Checked)
                {
                    // Text anywhere in either field matches because the escaped term sits between
                    // two % wildcards. For example, "ab" gives Description like '%ab%' or
                    // ReferenceID like '%ab%'.
                    DataGridFilter(dgWerven, dtWerven, tbWervenFilter.Text, "Description like '%" + EscapeFilterValue(tbWervenFilter.Text) + "%' or ReferenceID like '%" + EscapeFilterValue(tbWervenFilter.Text) + "%'", lblWervenRows, new List<String>()
                    {
                        "ReferenceID",
                        "Description",
                        "FullAddress",
                        "Latitude",
                        "Longitude",
                        "Active",
                        "StartHour",
                        "StopHour",
                        "MaxDistance",
                        "DistanceFromSearch"
                    });
                }
                else
                {
                    // When the check-in option is on, the list also carries RSZWorkplaceId and
                    // CheckInAtWork. The query is the same as in the other branch.
                    DataGridFilter(dgWerven, dtWerven, tbWervenFilter.Text, "Description like '%" + EscapeFilterValue(tbWervenFilter.Text) + "%' or ReferenceID like '%" + EscapeFilterValue(tbWervenFilter.Text) + "%'", lblWervenRows, new List<String>()
                    {
                        "ReferenceID",
                        "Description",
                        "FullAddress",
                        "Latitude",
                        "Longitude",
                        "Active",
                        "StartHour",
                        "StopHour",
                        "RSZWorkplaceId",
                        "CheckInAtWork",
                        "MaxDistance",
                        "DistanceFromSearch"
                    });
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("tbWervenFilter_TextChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Runs the filter again on every text change, so each keystroke queries dtWorkers again.
        /// </summary>
        private void tbWorkersFilter_TextChanged(object sender, EventArgs e)
        {
            dgWorkersFilter();
        }

        /// <summary>
        /// Filters dgWorkers on Name or Code. cbSubOptionOvertime and cbSubOptionMobility choose
        /// one of three column lists.
        /// </summary>
        private void dgWorkersFilter()
        {
            try
            {
                //Filter Workers met filter
                // RijksregisterNr
                // SocSecrCode
                // Code
                // Name
                // DateOfBirth
                // Email
                // HomeAddress
                // Latitude
                // Longitude
                // HireDate
                // FireDate
                // WoonWerk
                // Vehicle
                // Employer
                if (cbSubOptionOvertime.Checked && cbSubOptionMobility.Checked)
                {
                    // Both options checked: the list adds Overtime, DateOvertime and WoonWerk to
                    // the base columns.
                    DataGridFilter(dgWorkers, dtWorkers, tbWorkersFilter.Text, "Name like '%" + EscapeFilterValue(tbWorkersFilter.Text) + "%' or Code like '%" + EscapeFilterValue(tbWorkersFilter.Text) + "%'", lblWorkersRows, new List<String>()
                    {
                        "RijksregisterNr",
                        "SocSecrCode",
                        "Code",
                        "Name",
                        "DateOfBirth",
                        "Email",
                        "HomeAddress",
                        "Latitude",
                        "Longitude",
                        "HireDate",
                        "FireDate",
                        "Overtime",
                        "DateOvertime",
                        "WoonWerk",
                        "Vehicle",
                        "Employer"
                    });
                }
                else if (!cbSubOptionMobility.Checked)
                {
                    // Mobility unchecked: this branch is taken whatever the overtime box says. So
                    // overtime checked with mobility unchecked still gives the base list, with no
                    // Overtime, DateOvertime or WoonWerk.
                    DataGridFilter(dgWorkers, dtWorkers, tbWorkersFilter.Text, "Name like '%" + EscapeFilterValue(tbWorkersFilter.Text) + "%' or Code like '%" + EscapeFilterValue(tbWorkersFilter.Text) + "%'", lblWorkersRows, new List<String>()
                    {
                        "RijksregisterNr",
                        "SocSecrCode",
                        "Code",
                        "Name",
                        "DateOfBirth",
                        "Email",
                        "HomeAddress",
                        "Latitude",
                        "Longitude",
                        "HireDate",
                        "FireDate",
                        "Vehicle",
                        "Employer"
                    });
                }
                else
                {
                    // Only case left: mobility checked and overtime unchecked. The list adds
                    // WoonWerk but not the overtime columns.
                    DataGridFilter(dgWorkers, dtWorkers, tbWorkersFilter.Text, "Name like '%" + EscapeFilterValue(tbWorkersFilter.Text) + "%' or Code like '%" + EscapeFilterValue(tbWorkersFilter.Text) + "%'", lblWorkersRows, new List<String>()
                    {
                        "RijksregisterNr",
                        "SocSecrCode",
                        "Code",
                        "Name",
                        "DateOfBirth",
                        "Email",
                        "HomeAddress",
                        "Latitude",
                        "Longitude",
                        "HireDate",
                        "FireDate",
                        "WoonWerk",
                        "Vehicle",
                        "Employer"
                    });
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("tbWorkersFilter_TextChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void tbKantorenFilter_TextChanged(object sender, EventArgs e)
        {
            dgKantorenFilter();
        }

        /// <summary>
        /// Filters dgKantoren on Description or ReferenceID. Its column list is the dgWerven list
        /// without DistanceFromSearch.
        /// </summary>
        private void dgKantorenFilter()
        {
            try
            {
                //Filter Kantoren met filter
                // ReferenceID
                // Description
                // FullAddress
                // Latitude
                // Longitude
                // Active
                // MaxDistance
                DataGridFilter(dgKantoren, dtKantoren, tbKantorenFilter.Text, "Description like '%" + EscapeFilterValue(tbKantorenFilter.Text) + "%' or ReferenceID like '%" + EscapeFilterValue(tbKantorenFilter.Text) + "%'", lblKantorenRows, new List<String>()
                {
                    "ReferenceID",
                    "Description",
                    "FullAddress",
                    "Latitude",
                    "Longitude",
                    "Active",
                    "StartHour",
                    "StopHour",
                    "MaxDistance"
                });
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("tbKantorenFilter_TextChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Filters dgEmployers on Name only. Typing a registration number therefore matches nothing
        /// unless it also appears in Name.
        /// </summary>
        private void dgEmployersFilter()
        {
            try
            {
                //Filter employers met filter
                // RegistrationNumber
                // Name
                // FullAddress
                DataGridFilter(dgEmployers, dtEmployers, tbEmployersFilter.Text, "Name like '%" + EscapeFilterValue(tbEmployersFilter.Text) + "%'", lblEmployersRows, new List<String>()
                {
                    "RegistrationNumber",
                    "Name",
                    "FullAddress",
                    "Latitude",
                    "Longitude"
                });
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("tbEmployersFilter_TextChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Filters dgReasonsToStop on the Reason column alone.
        /// </summary>
        private void dgReasonsToStopFilter()
        {
            try
            {
                //Filter Reasons To Stop met filter
                // Reason
                DataGridFilter(dgReasonsToStop, dtReasonsToStop, tbReasonsToStopFilter.Text, "Reason like '%" + EscapeFilterValue(tbReasonsToStopFilter.Text) + "%'", lblReasonsToStopRows, new List<String>()
                {
                    "Reason",
                    "SendWarning"
                });
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("tbReasonsToStopFilter_TextChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Filters dgTransportTypes on Description or Reference. The column name with a space,
        /// "Compensation Type", appears only in the list passed to DataGridFilter and not in the
        /// expression.
        /// </summary>
        private void dgTransportTypesFilter()
        {
            try
            {
                //Filter Transport Types met filter
                // Reference
                // Description
                // Deleted
                // Compensation Type
                DataGridFilter(dgTransportTypes, dtTransportTypes, tbTransportTypesFilter.Text, "Description like '%" + EscapeFilterValue(tbTransportTypesFilter.Text) + "%' or Reference like '%" + EscapeFilterValue(tbTransportTypesFilter.Text) + "%'", lblTransportTypesRows, new List<String>()
                {
                    "Reference",
                    "Description",
                    "Deleted",
                    "Compensation Type"
                });
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("tbTransportTypesFilter_TextChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Filters dgVehicles on LicensePlate or Code.
        /// </summary>
        private void dgVehiclesFilter()
        {
            try
            {
                //Filter Vehicles met filter
                // LicensePlate
                DataGridFilter(dgVehicles, dtVehicles, tbVehiclesFilter.Text, "LicensePlate like '%" + EscapeFilterValue(tbVehiclesFilter.Text) + "%' or Code like '%" + EscapeFilterValue(tbVehiclesFilter.Text) + "%'", lblVehiclesRows, new List<String>()
                {
                    "DeviceID",
                    "Code",
                    "LicensePlate",
                    "Latitude",
                    "Longitude"
                });
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("tbVehiclesFilter_TextChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void tbEmployersFilter_TextChanged(object sender, EventArgs e)
        {
            dgEmployersFilter();
        }

        private void tbVehiclesFilter_TextChanged(object sender, EventArgs e)
        {
            dgVehiclesFilter();
        }

        private void tbReasonsToStopFilter_TextChanged(object sender, EventArgs e)
        {
            dgReasonsToStopFilter();
        }

        private void tbTransportTypesFilter_TextChanged(object sender, EventArgs e)
        {
            dgTransportTypesFilter();
        }

        /// <summary>
        /// Opens EmployersEdit non-modally with the owning form passed in, so this handler returns
        /// at once.
        /// </summary>
        private void btnEmployersAdd_Click(object sender, EventArgs e)
        {
            try
            {
                EmployersEdit EE = new EmployersEdit(this);
                // The add buttons in this file pass 0, while the double-click handlers pass the
                // row's ID.
                EE.EmployersID = 0;
                EE.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnEmployers_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens EmployersEdit for the double-clicked row. The ID is read from that row's "ID"
        /// cell.
        /// </summary>
        private void dgEmployers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the column header was double-clicked, so there is no data
            // row to open.
            if (e.RowIndex < 0) return;
            try
            {
                EmployersEdit EE = new EmployersEdit(this);
                // The cell value is turned into a string and parsed with Int64Parse. If the cell
                // holds null, ToString throws and the catch logs the error.
                EE.EmployersID = GeneralFunctions.Int64Parse(dgEmployers.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                EE.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgEmployers_CellDoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same pattern as the employer add button: ID 0 and a non-modal ReasonsToStopEdit.
        /// </summary>
        private void btnReasonsToStopAdd_Click(object sender, EventArgs e)
        {
            try
            {
                ReasonsToStopEdit RSE = new ReasonsToStopEdit(this);
                RSE.ReasonsToStopID = 0;
                RSE.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnReasonsToStop_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void dgReasonsToStop_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            try
            {
                ReasonsToStopEdit RSE = new ReasonsToStopEdit(this);
                RSE.ReasonsToStopID = GeneralFunctions.Int64Parse(dgReasonsToStop.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                RSE.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgReasonsToStop_CellDoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same pattern for vehicles: VehiclesEdit is opened with VehiclesID 0.
        /// </summary>
        private void btnVehiclesAdd_Click(object sender, EventArgs e)
        {
            try
            {
                VehiclesEdit VE = new VehiclesEdit(this);
                VE.VehiclesID = 0;
                VE.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnVehicles_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void dgVehicles_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            try
            {
                VehiclesEdit VE = new VehiclesEdit(this);
                VE.VehiclesID = GeneralFunctions.Int64Parse(dgVehicles.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                VE.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgVehicles_CellDoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Loads the odometer readings of the selected vehicle into the odometer grid. Readings are
        /// fetched only when exactly one row is selected; with none or several, the odometer grid
        /// is emptied.
        /// </summary>
        private void dgVehicles_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgVehicles.SelectedRows.Count == 1)
                {
                    // The server client is created per selection change, and the using block
                    // disposes it once the readings are loaded.
                    using (LinkToServer.LinkClient LS = new LinkToServer.LinkClient())
                    {
                        // The server returns XML text, which is turned into a DataTable and stored
                        // in the dtVehiclesOdometer field. The vehicle ID comes from the selected
                        // row's "ID" cell, together with CustomerID and Password.
                        dtVehiclesOdometer = GeneralFunctions.ConvertXMLStringToDataTable(LS.VehiclesGetOdoMeters(CustomerID, Password, GeneralFunctions.Int64Parse(dgVehicles.SelectedRows[0].Cells["ID"].Value.ToString()), 1));
                        // TimeStamp is converted before the table is bound. The table is passed by
                        // ref, so the field may point to a different table afterwards.
                        GeneralFunctions.ConvertXMLDateTimeAndTimeSpan(ref dtVehiclesOdometer, new List<String>()
                        {
                            "TimeStamp"
                        });
                        // Binds the converted field. It must run after the conversion above, or
                        // the grid would show the unconverted TimeStamp values.
                        dgVehiclesOdometerFilter();
                        GeneralFunctions.DGF_HideColumns(dgVehiclesOdometer, new List<String>()
                        {
                            "TimeStamp",
                            "Odometer"
                        });
                    }
                }
                else
                {
                    // Clearing DataSource leaves no readings on screen from a vehicle that is no
                    // longer the only one selected.
                    dgVehiclesOdometer.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgVehicles_SelectionChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Sets the whole dtVehiclesOdometer table on the grid with no sort column. No search text
        /// is applied here.
        /// </summary>
        private void dgVehiclesOdometerFilter()
        {
            try
            {
                GeneralFunctions.SetDataGridViewTable(dgVehiclesOdometer, dtVehiclesOdometer, "", ListSortDirection.Ascending);
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("tbVehiclesOdometerFilter_TextChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Updates the log action buttons from the rows selected in dgLocationLog. The conversion
        /// buttons are enabled only when the selection holds a single Type, and the insert-trip
        /// button is shown only for exactly two rows of the same worker.
        /// </summary>
        private void dgKantoorLog_SelectionChanged(object sender, EventArgs e)
        {
            Boolean BOfficeLog = false;
            Boolean BWerfLog = false;
            foreach (DataGridViewRow dr in dgLocationLog.SelectedRows)
            {
                // Type "1" sets BOfficeLog and Type "0" sets BWerfLog. Rows with any other Type
                // set neither flag.
                if (dr.Cells["Type"].Value.ToString() == "1") BOfficeLog = true;
                else if (dr.Cells["Type"].Value.ToString() == "0") BWerfLog = true;
                // As soon as both types appear, both flags are reset and the loop stops. For
                // example, Types 1, 1, 0 end with both false, so both conversion buttons are
                // disabled.
                if (BOfficeLog && BWerfLog)
                {
                    BOfficeLog = false;
                    BWerfLog = false;
                    break;
                }
            }
            // Read-only and reporter read-only accounts never get these buttons enabled, whatever
            // is selected.
            btnKantoorLogConvertToSite.Enabled = (AccountType != SecurityClearance.ReadOnly && AccountType != SecurityClearance.ReporterReadOnly) && BOfficeLog;
            btnWerfLogConvertToOffice.Enabled = (AccountType != SecurityClearance.ReadOnly && AccountType != SecurityClearance.ReporterReadOnly) && BWerfLog;

            // For example, two rows whose WorkerID values are equal as strings make the button
            // visible. One row, three rows, or two different workers hide it.
            if (dgLocationLog.SelectedRows.Count == 2)
            {
                btnLocationsInsertTrip.Visible = (dgLocationLog.SelectedRows[0].Cells["WorkerID"].Value.ToString() == dgLocationLog.SelectedRows[1].Cells["WorkerID"].Value.ToString());
            }
            else
            {
                btnLocationsInsertTrip.Visible = false;
            }
        }

        /// <summary>
        /// Converts the selected location logs to logs for a chosen site. It runs three steps in
        /// order: pick a site, confirm, then send the selected log IDs to the server and refresh
        /// the activity view.
        /// </summary>
        private void btnKantoorLogConvertToSite_Click(object sender, EventArgs e)
        {
            try
            {
                // ZoekIets is shown modally with FindWhat "Site". Its ID and Description are read
                // only after the user confirms with OK.
                ZoekIets ZI = new ZoekIets(this);
                ZI.FindWhat = "Site";
                if (ZI.ShowDialog() == DialogResult.OK)
                {
                    // An ID that does not parse to a value above 0 ends the action without a
                    // prompt.
                    if (GeneralFunctions.Int64Parse(ZI.ID) > 0)
                    {
                        if (MessageBox.Show("Change all selected Office Logs to Logs for site: " + ZI.Description + "?", "Confirm conversion", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The IDs go to the server as a DataTable with one Int64 "ID" column.
                            // The table is given a name because a DataTable cannot be serialized
                            // without one.
                            DataTable IDs = new DataTable();
                            IDs.Columns.Add("ID", typeof(Int64));
                            IDs.TableName = "IDs";
                            // Every selected row is included. The button itself is only enabled
                            // when the selection has Type "1" rows and no Type "0" rows.
                            for (int i = 0; i < dgLocationLog.SelectedRows.Count; i++)
                            {
                                DataRow dr = IDs.NewRow();
                                dr["ID"] = dgLocationLog.SelectedRows[i].Cells["ID"].Value;
                                IDs.Rows.Add(dr);
                            }
                            // With no selected rows the server is not called and the view is not
                            // refreshed.
                            if (IDs.Rows.Count > 0)
                            {
                                using (LinkToServer.LinkClient LS = new LinkToServer.LinkClient())
                                {
                                    LS.KantoorLogConvertToSiteLog(CustomerID, Password, IDs, GeneralFunctions.Int64Parse(ZI.ID), 1);
                                    // ShowActivity runs only after the conversion call has
                                    // returned, so the refreshed view reflects the change.
                                    ShowActivity();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnKantoorLogConvertToSite_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Toggles the status panel. ResizeCurrentStatus is called after the visibility change, so
        /// it works from the new state.
        /// </summary>
        private void btnGPSHide_Click(object sender, EventArgs e)
        {
            pbCurrentStatus.Visible = !pbCurrentStatus.Visible;
            ResizeCurrentStatus();
            // The button offers "Hide >>" while the panel is visible and "<< Show" while it is
            // hidden.
            btnGPSHide.Text = pbCurrentStatus.Visible ? "Hide >>" : "<< Show";
        }

        private void btnWorkersMessage_Click(object sender, EventArgs e)
        {
        }

        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            // MessageNew opens only when the messages option is on. Otherwise the user is told the
            // option is not enabled.
            if (cbSubOptionMessages.Checked)
            {
                MessageNew MN = new MessageNew(this);
                MN.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("This option is not enabled");
            }
        }

        /// <summary>
        /// Same add pattern: TransportTypesEdit is opened with TransportTypesID 0.
        /// </summary>
        private void btnTransportTypesAdd_Click(object sender, EventArgs e)
        {
            try
            {
                TransportTypesEdit TTE = new TransportTypesEdit(this);
                TTE.TransportTypesID = 0;
                TTE.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnTransportTypesAdd_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same double-click pattern: the ID is read from the "ID" cell, and header clicks are
        /// ignored.
        /// </summary>
        private void dgTransportTypes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            try
            {
                TransportTypesEdit TTE = new TransportTypesEdit(this);
                TTE.TransportTypesID = GeneralFunctions.Int64Parse(dgTransportTypes.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                TTE.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgTransportTypes_CellDoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Writes one QR code bitmap for each selected vehicle. Each code encodes that vehicle's
        /// ID, Code and LicensePlate as DataSet XML, Base64-encoded.
        /// </summary>
        private void btnVehicleQRLabel_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveDialog.Filter = "Bitmap files (*.bmp)|*.bmp"; ;
                saveDialog.RestoreDirectory = true;
                // Only the folder of the chosen file is used. The images are written under their
                // own names, not under the file name picked in the dialog.
                saveDialog.FileName = "BuildApp_QR_XXXXXX.bmp";
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // With no vehicle selected the dialog still shows, but nothing is written.
                    foreach (DataGridViewRow dr in dgVehicles.SelectedRows)
                    {
                        // A fresh one-row table is built for each vehicle, so each QR code holds
                        // only that vehicle's three fields.
                        DataTable dtQRInfo = new DataTable();
                        dtQRInfo.TableName = "beltaro_Vehicle";
                        dtQRInfo.Columns.Add("ID", typeof(long));
                        dtQRInfo.Columns.Add("Code", typeof(string));
                        dtQRInfo.Columns.Add("LicensePlate", typeof(string));
                        DataRow newrowT = dtQRInfo.NewRow();
                        newrowT["ID"] = dr.Cells["ID"].Value;
                        newrowT["Code"] = dr.Cells["Code"].Value;
                        newrowT["LicensePlate"] = dr.Cells["LicensePlate"].Value;
                        dtQRInfo.Rows.Add(newrowT);

                        using (StringWriter SW = new StringWriter())
                        {
                            DataSet dsXMLString = new DataSet();
                            dsXMLString.Tables.Add(dtQRInfo.Copy());
                            dsXMLString.WriteXml(SW);
                            // The XML is encoded as ASCII bytes, then Base64, and drawn into a
                            // 1024 by 1024 image by QRGen.
                            Image QRCodeImage = GeneralFunctions.QRGen(Convert.ToBase64String(Encoding.ASCII.GetBytes(SW.ToString())), 1024, 1024);
                            // The file name is a fixed prefix plus the row's Code. For example,
                            // Code V12 gives a file ending in _QR_V12.bmp in the chosen folder.
                            QRCodeImage.Save(Path.Combine(Path.GetDirectoryName(saveDialog.FileName), "beltaro_QR_" + dr.Cells["Code"].Value.ToString() + ".bmp"), System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnVehicleQRLabel_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, LogApplicationControl.Form1);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Moves the report start picker to the first day of its month at midnight, and sets
        /// ReportsTripWorkMonthEnd to the last day of that month.
        /// </summary>
        private void dtpReportsTripWorkMonthStart_ValueChanged(object sender, EventArgs e)
        {
            // Setting Value below raises ValueChanged again. BlockReportTriggers makes that inner
            // call do nothing instead of running the snap a second time.
            if (!BlockReportTriggers)
            {
                BlockReportTriggers = true;
                // Subtracting Day minus 1 days reaches the 1st, and .Date drops the time. For
                // example, the 17th at 14:30 moves back 16 days to the 1st at 00:00.
                dtpReportsTripWorkMonthStart.Value = dtpReportsTripWorkMonthStart.Value.AddDays((dtpReportsTripWorkMonthStart.Value.Day - 1) * -1).Date;
                // One month after the 1st, minus a day, is the last day of the month. For example,
                // a start on the 1st of a 30-day month gives the 30th at 00:00.
                ReportsTripWorkMonthEnd = dtpReportsTripWorkMonthStart.Value.AddMonths(1).AddDays(-1);
                BlockReportTriggers = false;
            }
        }

        /// <summary>
        /// Builds the monthly trip report off the UI thread, so the form stays responsive while it
        /// runs.
        /// </summary>
        private void btnTripsWorkerMonth_Click(object sender, EventArgs e)
        {
            // A new thread is started on every click. As a foreground thread, it keeps the process
            // running until TripsWorkerMonthCreate returns.
            Thread thrTripsWorkerMonthCreate = new Thread(TripsWorkerMonthCreate);
            thrTripsWorkerMonthCreate.Start();
        }
    }
}
