/*
 * Handles Form1 events for offices, workers, time-clock entries, site and office logs, pauses,
 * home work, trips and the customer settings tab. Settings travel both ways through LinkClient:
 * GetSettings copies the first row from CustomerSettingsGet into the controls and into the fields
 * SocSecrID, SettingsEmployersID, SettingsMaaltijdVergoedingID and SettingsWoonWerkCode, and
 * btnSettingsSave_Click sends the controls and those same fields back through
 * CustomerSettingsSave. Each service call opens its own LinkClient in a using block and passes
 * CustomerID and Password. The log, pause, home-work and time-clock add buttons read
 * CurrentReportView and ActiveWorker, which rbDate_CheckedChanged sets, to prefill the worker in
 * the editor they open. Every catch block here logs through SchrijfNaarLog and then shows the
 * message and stack trace in a message box.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.ServiceModel;
using System.Threading;

using Build_App_Windows_Client.LinkToServer;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Geocodes the offices selected in dgKantoren and uploads all their coordinates in a
        /// single KantorenUpdateLocations call. Because the try block wraps the whole loop, an
        /// exception on any one row ends the method before the upload, so none of the rows are
        /// sent.
        /// </summary>
        private void btnOfficeFixCoord_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ID", typeof(Int64));
                dt.Columns.Add("Latitude", typeof(double));
                dt.Columns.Add("Longitude", typeof(double));

                // A DataTable must have a name before it can be serialized, so the name is set
                // before the table is passed to the service.
                dt.TableName = "Sites";

                // Each selected office is geocoded one by one from its "FullAddress" cell, and
                // the coordinates are sent to the service together in one "Sites" table. The
                // result is read as latitude at index 0 and longitude at index 1.
                for (int i = 0; i < dgKantoren.SelectedRows.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    row["ID"] = dgKantoren.SelectedRows[i].Cells["ID"].Value;
                    double[] LogOn = new double[2];
                    // The returned array must hold at least two values. A shorter array throws on
                    // the index below, which skips the upload for the whole selection.
                    LogOn = GeneralFunctions.GetGeoLocationForAddress(dgKantoren.SelectedRows[i].Cells["FullAddress"].Value.ToString());
                    row["Latitude"] = LogOn[0];
                    row["Longitude"] = LogOn[1];
                    dt.Rows.Add(row);
                }

                // With no rows selected the table stays empty and no LinkClient is opened.
                if (dt.Rows.Count > 0)
                {
                    using (LinkClient ws = new LinkClient())
                    {
                        ws.KantorenUpdateLocations(CustomerID, Password, dt, 1);
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnOfficeFixCoord_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens an empty KantorenEdit window without blocking. Several editors can be open at the
        /// same time, and this handler returns as soon as the window is shown.
        /// </summary>
        private void btnOfficesNew_Click(object sender, EventArgs e)
        {
            try
            {
                KantorenEdit ke = new KantorenEdit(this);
                // The ID is assigned before Show because Show raises the editor's Load event,
                // which then sees the value already in place.
                ke.WerfID = 0;
                ke.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgKantoren_CellDoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Turns the ID cell of the double-clicked row from text into an Int64 with Int64Parse and
        /// opens TikklokEdit on that entry.
        /// </summary>
        private void dgTikklok_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                TikklokEdit te = new TikklokEdit(this);
                te.TikklokID = GeneralFunctions.Int64Parse(dgTikklok.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                te.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgTikklok_CellDoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// This handler and the five below it only set RefreshScreenNow and reload nothing
        /// themselves. CheckedChanged fires both on the radio button being cleared and on the one
        /// being checked, so one switch sets the flag twice. That does no harm because the flag is
        /// a plain boolean.
        /// </summary>
        private void rbCurrentStatusAll_CheckedChanged(object sender, EventArgs e)
        {
            RefreshScreenNow = true;
        }

        private void rbCurrentStatusToday_CheckedChanged(object sender, EventArgs e)
        {
            RefreshScreenNow = true;
        }

        private void rbCurrentStatusOnSite_CheckedChanged(object sender, EventArgs e)
        {
            RefreshScreenNow = true;
        }

        private void rbCurrentStatusMoving_CheckedChanged(object sender, EventArgs e)
        {
            RefreshScreenNow = true;
        }

        private void cbCurrentStatusRealHours_CheckedChanged(object sender, EventArgs e)
        {
            RefreshScreenNow = true;
        }

        private void cbAllCustomers_CheckedChanged(object sender, EventArgs e)
        {
            RefreshScreenNow = true;
        }

        /// <summary>
        /// Loads the customer's settings from the service and shows them on the settings tab. It
        /// also fills the ID fields that btnSettingsSave_Click sends back unchanged. It catches its
        /// own exceptions, so callers carry on even when loading fails.
        /// </summary>
        private void GetSettings()
        {
            try
            {
                using (LinkClient client = new LinkClient())
                {
                    // Only row 0 is read. If the table is empty, every control and field keeps the
                    // value it already had.
                    DataTable dt = GeneralFunctions.ConvertXMLStringToDataTable(client.CustomerSettingsGet(CustomerID, Password, 1));
                    if (dt.Rows.Count > 0)
                    {
                        tbSettingsWarnAddressReasonsToStop.Text = dt.Rows[0]["WarnAddressReasonsToStop"].ToString();
                        tbSettingsWarnAddressKantoorLog.Text = dt.Rows[0]["WarnAddressKantoorLog"].ToString();
                        tbSettingsWarnAddressWerfLog.Text = dt.Rows[0]["WarnAddressWerfLog"].ToString();
                        tbSettingsWarnAddressTikklok.Text = dt.Rows[0]["WarnAddressTikklok"].ToString();
                        tbSettingsWarnAddressTransport.Text = dt.Rows[0]["WarnAddressTransport"].ToString();
                        tbSettingsWarnAddressPauze.Text = dt.Rows[0]["WarnAddressPauze"].ToString();
                        tbSettingsWarnAddressHome.Text = dt.Rows[0]["WarnAddressHome"].ToString();

                        // Each flag is checked only when its text is exactly "true". The
                        // comparison is case-sensitive, so a value such as "True" leaves the box
                        // unchecked.
                        cbSettingsAgendaC32_Actief.Checked = dt.Rows[0]["AgendaC32_Actief"].ToString() == "true";
                        cbSettingsMaandelijkseControleKMStand.Checked = dt.Rows[0]["MaandelijkseControleKMStand"].ToString() == "true";
                        cbSettingsToonklantInformatie.Checked = dt.Rows[0]["ToonklantInformatie"].ToString() == "true";
                        cbSettingsToonDagOverzicht.Checked = dt.Rows[0]["ToonDagOverzicht"].ToString() == "true";
                        cbSettingsPauzeVerplicht.Checked = dt.Rows[0]["PauzeVerplicht"].ToString() == "true";
                        cbSettingsPauseAutoAdd.Checked = dt.Rows[0]["PauseAutoAdd"].ToString() == "true";
                        tbSettingsMinimumPause.Text = dt.Rows[0]["MinimumPauze"].ToString();
                        cbSettingsPauzeBetaald.Checked = dt.Rows[0]["PauzeBetaald"].ToString() == "true";

                        // Each radio button in a group is set on its own from its column. If the
                        // buttons share a container, a later true clears an earlier one. For
                        // example, Home true followed by Choose true leaves only Choose checked.
                        // If all three values are false, none of them is checked.
                        rbSettingsEndOfDayAlwaysHome.Checked = dt.Rows[0]["EndOfDayAlwaysHome"].ToString() == "true";
                        rbSettingsEndOfDayAlwaysOffice.Checked = dt.Rows[0]["EndOfDayAlwaysOffice"].ToString() == "true";
                        rbSettingsEndOfDayAlwaysChoose.Checked = dt.Rows[0]["EndOfDayAlwaysChoose"].ToString() == "true";

                        rbSettingsSiteNameSite.Checked = dt.Rows[0]["SiteNameSite"].ToString() == "true";
                        rbSettingsSiteNameCustomer.Checked = dt.Rows[0]["SiteNameCustomer"].ToString() == "true";
                        rbSettingsSiteNamePatient.Checked = dt.Rows[0]["SiteNamePatient"].ToString() == "true";

                        rbSettingsOfficeNameOffice.Checked = dt.Rows[0]["OfficeNameOffice"].ToString() == "true";
                        rbSettingsOfficeNamePractice.Checked = dt.Rows[0]["OfficeNamePractice"].ToString() == "true";
                        rbSettingsOfficeNameWareHouse.Checked = dt.Rows[0]["OfficeNameWareHouse"].ToString() == "true";

                        cbSettingsUseOfficeHours.Checked = dt.Rows[0]["UseOfficeHours"].ToString() == "true";
                        cbSettingsUseSiteHours.Checked = dt.Rows[0]["UseSiteHours"].ToString() == "true";

                        tbSettingsOvertimeTresholdStart.Text = dt.Rows[0]["OvertimeTresholdStart"].ToString();
                        tbSettingsOvertimeTresholdStop.Text = dt.Rows[0]["OvertimeTresholdStop"].ToString();
                        tbSettingsPauseThresholdMin.Text = dt.Rows[0]["PauseThresholdMin"].ToString();
                        tbSettingsPauseThresholdMax.Text = dt.Rows[0]["PauseThresholdMax"].ToString();

                        cbWorkFromHomeEnabled.Checked = dt.Rows[0]["WorkFromHomeEnabled"].ToString() == "true";
                        tbWorkFromHomeThreshold.Text = dt.Rows[0]["WorkFromHomeThreshold"].ToString();

                        cbEnablePretendToGoHome.Checked = dt.Rows[0]["EnablePretendToGoHome"].ToString() == "true";
                        cbEnablePretendToComeFromHome.Checked = dt.Rows[0]["EnablePretendToComeFromHome"].ToString() == "true";

                        cbSettingsMobiliteitBouwFirmaEnabled.Checked = dt.Rows[0]["MobiliteitBouwFirmaEnabled"].ToString() == "true";

                        // The IDs go into fields instead of controls. The label and combo box
                        // below only show the matching texts, and the fields are what the save
                        // passes back.
                        SocSecrID = GeneralFunctions.Int64Parse(dt.Rows[0]["SocialSecretaryID"].ToString());
                        // Sets the combo box's displayed text to the name and does not select an
                        // item in its list.
                        cbSettingsSociaalSecretariaat.Text = dt.Rows[0]["SocialSecretary"].ToString();
                        lblEmployer.Text = dt.Rows[0]["Employer"].ToString();

                        SettingsEmployersID = GeneralFunctions.Int64Parse(dt.Rows[0]["EmployerID"].ToString());
                        SettingsMaaltijdVergoedingID = GeneralFunctions.Int64Parse(dt.Rows[0]["MaaltijdVergoedingLoonCode"].ToString());
                        SettingsWoonWerkCode = GeneralFunctions.Int64Parse(dt.Rows[0]["WoonWerkLoonCode"].ToString());
                        lblSettingsMaaltijdVergoedingLoonCode.Text = dt.Rows[0]["MaaltijdvergoedingLoonCodeText"].ToString();
                        lblSettingsWoonWerkLoonCode.Text = dt.Rows[0]["WoonWerkLoonCodeText"].ToString();

                        tbSettingsOverTimeResolutionMinutes.Text = dt.Rows[0]["OverTimeResolutionMinutes"].ToString();

                        cbSettingsDontStartDayAtOffice.Checked = dt.Rows[0]["DontStartDayAtOffice"].ToString() == "true";
                        cbSettingsCountDefaultPauseForSiteReport.Checked = dt.Rows[0]["CountDefaultPauseForSiteReport"].ToString() == "true";
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("GetSettings Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }

        }

        /// <summary>
        /// Enabling the group box unlocks every control inside it. Cancel and a successful save
        /// lock it again.
        /// </summary>
        private void btnSettingsEdit_Click(object sender, EventArgs e)
        {
            gbSettings.Enabled = true;
        }

        private void btnSettingsCancel_Click(object sender, EventArgs e)
        {
            // Reloading first throws away any edits. GetSettings catches its own errors, so the
            // group is locked even when the reload fails, and the edited values then stay on
            // screen.
            GetSettings();

            gbSettings.Enabled = false;
        }

        /// <summary>
        /// Checks the settings form and sends every value to CustomerSettingsSave. The group stays
        /// editable when a check fails or when the service does not reply "SUCCESS", so the user
        /// can correct the values and try again.
        /// </summary>
        private void btnSettingsSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Both overtime thresholds are written back as intParse's result before any check
                // runs. The boxes therefore show the normalised number even when the save is
                // refused further down.
                tbSettingsOvertimeTresholdStart.Text = GeneralFunctions.intParse(tbSettingsOvertimeTresholdStart.Text).ToString();
                tbSettingsOvertimeTresholdStop.Text = GeneralFunctions.intParse(tbSettingsOvertimeTresholdStop.Text).ToString();

                // An empty address is accepted. Any non-empty address that IsValidEmailId rejects
                // blocks the whole save. tbMetEmail_TextChanged colours the boxes by the same
                // rule.
                if ((tbSettingsWarnAddressReasonsToStop.Text != "" && GeneralFunctions.IsValidEmailId(tbSettingsWarnAddressReasonsToStop.Text) == false) ||
                    (tbSettingsWarnAddressKantoorLog.Text != "" && GeneralFunctions.IsValidEmailId(tbSettingsWarnAddressKantoorLog.Text) == false) ||
                    (tbSettingsWarnAddressWerfLog.Text != "" && GeneralFunctions.IsValidEmailId(tbSettingsWarnAddressWerfLog.Text) == false) ||
                    (tbSettingsWarnAddressTikklok.Text != "" && GeneralFunctions.IsValidEmailId(tbSettingsWarnAddressTikklok.Text) == false) ||
                    (tbSettingsWarnAddressTransport.Text != "" && GeneralFunctions.IsValidEmailId(tbSettingsWarnAddressTransport.Text) == false) ||
                    (tbSettingsWarnAddressPauze.Text != "" && GeneralFunctions.IsValidEmailId(tbSettingsWarnAddressPauze.Text) == false) ||
                    (tbSettingsWarnAddressHome.Text != "" && GeneralFunctions.IsValidEmailId(tbSettingsWarnAddressHome.Text) == false))

                {
                    MessageBox.Show("One of the e-mail addresses is malformed");
                }
                else if (GeneralFunctions.intParse(tbSettingsOverTimeResolutionMinutes.Text) < 1)
                {
                    MessageBox.Show("Overtime Threshold cannot be less then 1 minute");
                }
                else
                {

                    using (LinkClient client = new LinkClient())
                    {
                        // The arguments are matched to the service by position, so their order
                        // must follow CustomerSettingsSave's parameter list. The numeric boxes
                        // other than the resolution pass through intParse with no range check. The
                        // four ID fields are the ones GetSettings loaded.
                        string resultaat = client.CustomerSettingsSave(CustomerID, Password, tbSettingsWarnAddressReasonsToStop.Text, tbSettingsWarnAddressKantoorLog.Text, tbSettingsWarnAddressWerfLog.Text,
                                                                        tbSettingsWarnAddressTikklok.Text, tbSettingsWarnAddressTransport.Text, tbSettingsWarnAddressPauze.Text, tbSettingsWarnAddressHome.Text,
                                                                       cbSettingsAgendaC32_Actief.Checked, cbSettingsMaandelijkseControleKMStand.Checked, cbSettingsToonklantInformatie.Checked,
                                                                       cbSettingsToonDagOverzicht.Checked, cbSettingsPauzeVerplicht.Checked,
                                                                       cbSettingsPauseAutoAdd.Checked, GeneralFunctions.intParse(tbSettingsMinimumPause.Text), cbSettingsPauzeBetaald.Checked,
                                                                       rbSettingsEndOfDayAlwaysHome.Checked, rbSettingsEndOfDayAlwaysOffice.Checked, rbSettingsEndOfDayAlwaysChoose.Checked,
                                                                       rbSettingsSiteNameSite.Checked, rbSettingsSiteNameCustomer.Checked, rbSettingsSiteNamePatient.Checked,
                                                                       rbSettingsOfficeNameOffice.Checked, rbSettingsOfficeNamePractice.Checked, rbSettingsOfficeNameWareHouse.Checked,
                                                                       cbSettingsUseOfficeHours.Checked, cbSettingsUseSiteHours.Checked,
                                                                       GeneralFunctions.intParse(tbSettingsOvertimeTresholdStart.Text), GeneralFunctions.intParse(tbSettingsOvertimeTresholdStop.Text), GeneralFunctions.intParse(tbSettingsPauseThresholdMin.Text), GeneralFunctions.intParse(tbSettingsPauseThresholdMax.Text),
                                                                       cbWorkFromHomeEnabled.Checked, GeneralFunctions.intParse(tbWorkFromHomeThreshold.Text),
                                                                       cbEnablePretendToGoHome.Checked, cbEnablePretendToComeFromHome.Checked,
                                                                       cbSettingsMobiliteitBouwFirmaEnabled.Checked, SocSecrID, SettingsEmployersID, SettingsMaaltijdVergoedingID, SettingsWoonWerkCode,
                                                                       (GeneralFunctions.intParse(tbSettingsOverTimeResolutionMinutes.Text)>0? GeneralFunctions.intParse(tbSettingsOverTimeResolutionMinutes.Text): 1),
                                                                       cbSettingsDontStartDayAtOffice.Checked, cbSettingsCountDefaultPauseForSiteReport.Checked, 1);
                        // Only the exact reply "SUCCESS" locks the group. Any other reply is shown
                        // to the user with the group still editable.
                        if (resultaat == "SUCCESS")
                            gbSettings.Enabled = false;
                        else
                            MessageBox.Show("Save unsuccessfull\r\n" + resultaat);
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnSettingsSave_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Shared TextChanged handler for the e-mail boxes. It finds the box through sender, so it
        /// can only be wired to TextBox controls. Non-empty text that IsValidEmailId rejects turns
        /// the box salmon, and empty or valid text turns it white.
        /// </summary>
        private void tbMetEmail_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (GeneralFunctions.IsValidEmailId(((TextBox)sender).Text) == false && ((TextBox)sender).Text != "")
                    ((TextBox)sender).BackColor = Color.Salmon;
                else
                    ((TextBox)sender).BackColor = Color.White;
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("tbMetEmail_TextChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens an empty site-log editor. In worker view it is prefilled with ActiveWorker and the
        /// combo box text. In date view it gets worker 0 and an empty label.
        /// </summary>
        private void btnSiteLogAdd_Click(object sender, EventArgs e)
        {
            try
            {
                WerfLogEdit kle = new WerfLogEdit(this);
                kle.WorkerID = CurrentReportView == "WORKER" ? ActiveWorker : 0;
                kle.lblWorker.Text = CurrentReportView == "WORKER" ? cbWorkers.Text : "";
                kle.WerfLogID = 0;
                kle.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnSiteLogAdd_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens WorkerEdit with WorkerID 0 for a new worker.
        /// </summary>
        private void btnWorkerNieuw_Click(object sender, EventArgs e)
        {
            try
            {
                WorkerEdit we = new WorkerEdit(this);
                we.WorkerID = 0;
                we.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnWorkerNieuw_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens WorkerEdit on the worker whose ID cell was double-clicked, parsed with Int64Parse.
        /// </summary>
        private void dgWorkers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                WorkerEdit we = new WorkerEdit(this);
                we.WorkerID = GeneralFunctions.Int64Parse(dgWorkers.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                we.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgWorkers_CellDoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void dgWervenLog_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Goes through every row of dgTrips, not just the selected ones, and asks
        /// GetdrivingDistanceBetweenPoints for the distance and time between each trip's start and
        /// stop coordinates. The results are uploaded together as one "Corrections" table.
        /// </summary>
        private void btnTripsVerifyDistance_Click(object sender, EventArgs e)
        {

            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ID", typeof(Int64));
                dt.Columns.Add("DistanceTravelled", typeof(Int32));
                dt.Columns.Add("TimeTravelled", typeof(Int32));

                dt.TableName = "Corrections";
                foreach (DataGridViewRow row in dgTrips.Rows)
                {
                    // Only trips whose DistanceVerification parses to 0 are looked up, so trips
                    // already verified are not sent again.
                    if (GeneralFunctions.intParse(row.Cells["DistanceVerification"].Value.ToString()) == 0)
                    {
                        int[] results = GeneralFunctions.GetdrivingDistanceBetweenPoints(GeneralFunctions.DoubleParse(row.Cells["StartLatitude"].Value.ToString()), GeneralFunctions.DoubleParse(row.Cells["Startlongitude"].Value.ToString()),
                                                                            GeneralFunctions.DoubleParse(row.Cells["StopLatitude"].Value.ToString()), GeneralFunctions.DoubleParse(row.Cells["Stoplongitude"].Value.ToString()));
                        // A result is used only when it has exactly two values, distance at index
                        // 0 and time at index 1, and the distance is not 0. A trip that is skipped
                        // keeps its verification at 0 and is looked up again on the next click.
                        if (results.Length == 2)
                        {
                            if (results[0] != 0)
                            {
                                DataRow dtr = dt.NewRow();
                                dtr["ID"] = row.Cells["ID"].Value;
                                dtr["DistanceTravelled"] = results[0];
                                dtr["TimeTravelled"] = results[1];
                                dt.Rows.Add(dtr);
                            }
                        }
                    }
                }
                // ShowActivity runs only when at least one correction was sent, and it runs
                // whatever reply the service gives.
                if (dt.Rows.Count > 0)
                {
                    using (LinkClient ws = new LinkClient())
                    {
                        String resultaat = ws.TripsAddDistanceVerification(CustomerID, Password, dt, 1);
                    }
                    ShowActivity();
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgWervenLog_CellDoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }

        }

        private void wbTrips_Resize(object sender, EventArgs e)
        {
        }

        private void pbTrips_SizeChanged(object sender, EventArgs e)
        {
        }

        private void dgTrips_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The trip map is fetched off the UI thread so the grid stays responsive while the
                // service renders the image. Quick selection changes can start several threads,
                // and whichever finishes last sets the picture. The selected trip is read here,
                // on the grid's thread, because the grid may change while the thread runs.
                string tripID = dgTrips.SelectedRows.Count == 1 ? dgTrips.SelectedRows[0].Cells["ID"].Value.ToString() : "";
                Thread te = new Thread(() => GetTrip(tripID));
                te.Start();

                // The insert-stop button is hidden unless exactly two trips are selected and both
                // have the same WorkerID text. For example, workers 12 and 12 show the button,
                // while 12 and 15 hide it. With two rows selected tripID is "", so the map is
                // cleared.
                btnTripsInsertStop.Visible = false;
                if (dgTrips.SelectedRows.Count == 2)
                {
                    btnTripsInsertStop.Visible = dgTrips.SelectedRows[0].Cells["WorkerID"].Value.ToString() == dgTrips.SelectedRows[1].Cells["WorkerID"].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgTrips_SelectionChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on a worker thread started from dgTrips_SelectionChanged, one thread per selection
        /// change, with the ID of the single selected trip or "" for none or several. Image
        /// assignments are routed through SetPictureBoxImageonUIThread; the size reads are made
        /// from this thread directly.
        /// </summary>
        private void GetTrip(string tripID)
        {
            try
            {
                // The picture is blanked first, so a selection of none or several trips, an empty
                // reply or a failed request leaves an empty map behind.
                GeneralFunctions.SetPictureBoxImageonUIThread(pbTrips, new Bitmap(1, 1));
                if (tripID != "")
                {
                    GeneralFunctions.SetPictureBoxImageonUIThread(pbTrips, new Bitmap(1, 1));
                    using (LinkClient ws = new LinkClient())
                    {
                        // The trip ID is parsed back into an Int64. The image is requested at
                        // pbCurrentStatus's size with the map type "hybrid", and the reply is a
                        // base64 string.
                        string b64Image = ws.GenerateTripImage(CustomerID, Password, GeneralFunctions.Int64Parse(tripID), pbCurrentStatus.Width, pbCurrentStatus.Height, "hybrid", 1);
                        if (!string.IsNullOrEmpty(b64Image))
                        {
                            // A reply that is not valid base64 throws a FormatException here,
                            // which the catch below logs and shows.
                            byte[] imageBytes = Convert.FromBase64String(b64Image);
                            // Image.FromStream needs its stream to stay open for the life of the
                            // image. Here the stream is left open for the image to use.
                            MemoryStream ms = new MemoryStream(imageBytes);
                            GeneralFunctions.SetPictureBoxImageonUIThread(pbTrips, Image.FromStream(ms));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgTrips_SelectionChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Keeps the trip map square at the tab's right edge and lets the grid fill the rest with a
        /// 6-pixel gap. For example, a 1000-wide tab with a map 400 high gives a map 400 wide at
        /// Left 600 and a grid 594 wide.
        /// </summary>
        private void tpTrips_Resize(object sender, EventArgs e)
        {
            try
            {
                pbTrips.Width = pbTrips.Height;
                pbTrips.Left = tpTrips.Width - pbTrips.Width;
                dgTrips.Width = tpTrips.Width - pbTrips.Width - 6;
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("tpTrips_Resize Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void tpCurrentStatus_Resize(object sender, EventArgs e)
        {
            ResizeCurrentStatus();
        }

        /// <summary>
        /// Uses the same square-map layout as tpTrips_Resize while pbCurrentStatus is visible. When
        /// the picture box is hidden, the tab control takes the full width of the page.
        /// </summary>
        private void ResizeCurrentStatus()
        {
            try
            {
                if (pbCurrentStatus.Visible == true)
                {
                    pbCurrentStatus.Width = pbCurrentStatus.Height;
                    pbCurrentStatus.Left = tpCurrentStatus.Width - pbCurrentStatus.Width;
                    tcCurrentStatus.Width = tpCurrentStatus.Width - pbCurrentStatus.Width - 6;
                }
                else
                {
                    tcCurrentStatus.Width = tpCurrentStatus.Width;
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("tpCurrentStatus_Resize Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Switches the activity view between date mode and worker mode. It enables the date picker
        /// or the worker list to match, sets the CurrentReportView string that the add buttons test
        /// for "WORKER", and reloads through ShowActivity. If rbDate and rbWorker share a
        /// container, checking rbWorker clears rbDate and runs this handler too.
        /// </summary>
        private void rbDate_CheckedChanged(object sender, EventArgs e)
        {
            dtpOverview.Enabled = rbDate.Checked;
            cbWorkers.Enabled = rbWorker.Checked;

            dtpActiveMonth.Visible = rbWorker.Checked;
            lblActiveMonth.Visible = rbWorker.Checked;
            if (rbWorker.Checked)
            {
                // With no worker selected in the combo box, ActiveWorker becomes 0.
                ActiveWorker = cbWorkers.SelectedIndex != -1 ? GeneralFunctions.Int64Parse(GeneralFunctions.ComboBoxGetSelectedValue(cbWorkers).ToString()) : 0;
                CurrentReportView = "WORKER";
            }
            else
                CurrentReportView = "DATE";

            ShowActivity();
        }

        /// <summary>
        /// After an edit in the Show column, CurrentStatusSelection is cleared and rebuilt from
        /// every row's checkbox, not only the edited row. GenerateCurrentStatusImageWorkers then
        /// redraws from that list. Edits in other columns do nothing here.
        /// </summary>
        private void dgCurrentStatus_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgCurrentStatus.Columns[e.ColumnIndex].Name == "Show")
            {
                CurrentStatusSelection.Clear();
                for (int i = 0; i < dgCurrentStatus.Rows.Count; i++)
                {
                    if ((Boolean)dgCurrentStatus.Rows[i].Cells["Show"].Value == true)
                    {
                        CurrentStatusSelection.Add(GeneralFunctions.Int64Parse(dgCurrentStatus.Rows[i].Cells["ID"].Value.ToString()));
                    }
                }
                GenerateCurrentStatusImageWorkers();
            }
        }

        /// <summary>
        /// Opens an empty office-log editor, prefilled with the active worker in worker view and
        /// with worker 0 otherwise.
        /// </summary>
        private void btnKantoorLog_Click(object sender, EventArgs e)
        {
            try
            {
                KantoorLogEdit kle = new KantoorLogEdit(this);
                kle.WorkerID = CurrentReportView == "WORKER" ? ActiveWorker : 0;
                kle.lblWorker.Text = CurrentReportView == "WORKER" ? cbWorkers.Text : "";
                kle.KantoorLogID = 0;
                kle.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnKantoorLog_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Reads the double-clicked row from dgLocationLog. A Type of "0" opens the site-log
        /// editor, and any other text, including an empty one, opens the office-log editor on that
        /// ID.
        /// </summary>
        private void dgKantoorLog_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgLocationLog.Rows[e.RowIndex].Cells["Type"].Value.ToString() == "0")
                {
                    WerfLogEdit kle = new WerfLogEdit(this);
                    kle.WerfLogID = GeneralFunctions.Int64Parse(dgLocationLog.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                    kle.Show();
                }
                else
                {
                    KantoorLogEdit kle = new KantoorLogEdit(this);
                    kle.KantoorLogID = GeneralFunctions.Int64Parse(dgLocationLog.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                    kle.Show();
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgWervenLog_CellDoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens an empty pause editor, prefilled with the active worker only in worker view.
        /// </summary>
        private void btnPauzesAdd_Click(object sender, EventArgs e)
        {
            try
            {
                PauzesEdit kle = new PauzesEdit(this);
                kle.WorkerID = CurrentReportView == "WORKER" ? ActiveWorker : 0;
                kle.lblWorker.Text = CurrentReportView == "WORKER" ? cbWorkers.Text : "";
                kle.PauzesID = 0;
                kle.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnPauzes_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens PauzesEdit on the double-clicked row's ID, parsed with Int64Parse.
        /// </summary>
        private void dgPauzes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                PauzesEdit kle = new PauzesEdit(this);
                kle.PauzesID = GeneralFunctions.Int64Parse(dgPauzes.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                kle.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgPauzes_CellDoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Opens an empty home-work editor, prefilled with the active worker only in worker view.
        /// </summary>
        private void btnThuisWerkAdd_Click(object sender, EventArgs e)
        {
            try
            {
                ThuisWerkEdit kle = new ThuisWerkEdit(this);

                kle.WorkerID = CurrentReportView == "WORKER" ? ActiveWorker : 0;
                kle.lblWorker.Text = CurrentReportView == "WORKER" ? cbWorkers.Text : "";
                kle.ThuisWerkID = 0;
                kle.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnThuisWerk_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens ThuisWerkEdit on the double-clicked row's ID, parsed with Int64Parse.
        /// </summary>
        private void dgThuisWerk_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ThuisWerkEdit kle = new ThuisWerkEdit(this);
                kle.ThuisWerkID = GeneralFunctions.Int64Parse(dgThuisWerk.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                kle.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgThuisWerk_CellDoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Opens an empty time-clock editor, prefilled with the active worker only in worker view.
        /// </summary>
        private void btnTikklokdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                TikklokEdit te = new TikklokEdit(this);
                te.WorkerID = CurrentReportView == "WORKER" ? ActiveWorker : 0;
                te.lblWorker.Text = CurrentReportView == "WORKER" ? cbWorkers.Text : "";
                te.TikklokID = 0;
                te.Show();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnTikklok_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// The site filter is applied again on every change to the text, one keystroke at a time.
        /// </summary>
        private void tbWervenFilter_TextChanged(object sender, EventArgs e)
        {
            dgWervenFilter();
        }
    }


}
