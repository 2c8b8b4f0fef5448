/*
 * Drives the add/edit dialog for one worker. A caller creates the form with its parent Form1, sets
 * WorkerID (0 for a new worker) and shows it. Load then either fills every control from the server
 * through LinkToServer.LinkClient or puts in defaults for a new worker. While the form is open,
 * the employer and vehicle search dialogs and the combo drop-downs update the shared fields
 * EmployersID, VehiclesID and WorkRegimeChanged. GetWoonWerkDistance fills both commute directions
 * from the home and employer coordinates. Save checks the input, builds a seven-row week table,
 * calls WorkersAdd or WorkersUpdate, and closes the form and refreshes the parent only on the
 * reply "OK".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    public partial class WorkerEdit : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// 0 means a new worker. Any other value is the ID to load and update. Load reads it, so
        /// the caller must set it before the form is shown.
        /// </summary>
        public Int64 WorkerID = 0;
        /// <summary>
        /// Comes from the server in Load or from the employer search dialog. Save refuses to run
        /// while it is 0, and GetWoonWerkDistance uses it to find the employer's row in
        /// dtEmployers.
        /// </summary>
        Int64 EmployersID = 0;
        /// <summary>
        /// Filled from ReportEmployers on the first GetWoonWerkDistance call that finds it empty.
        /// Later calls reuse it for the life of the form.
        /// </summary>
        DataTable dtEmployers = new DataTable();
        /// <summary>
        /// 0 means no company vehicle. It is set by Load or the vehicle search, and reset to 0 when
        /// cbVehicle is unchecked.
        /// </summary>
        Int64 VehiclesID = 0;
        /// <summary>
        /// Set by the TextChanged handler of each of the fourteen day boxes. It only matters on the
        /// update path, where it decides whether the week table is sent.
        /// </summary>
        bool WorkRegimeChanged = false;

        /// <summary>
        /// The parent form supplies CustomerID and Password for every server call, the sub-option
        /// checkboxes that gate controls, and ShowData for the refresh after a save. The
        /// constructor replaces the initial instance with the real parent.
        /// </summary>
        Form1 Ouder = new Form1();
        public WorkerEdit(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        /// <summary>
        /// Does nothing for an empty address. Otherwise element 0 of the returned array goes to
        /// latitude and element 1 to longitude. Setting those texts raises their TextChanged
        /// handlers, which recolour the boxes.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                if (tbAddress.Text != "")
                {
                    double[] geo = new double[2];
                    geo = AF.GetGeoLocationForAddress(tbAddress.Text);
                    tbLatitude.Text = geo[0].ToString();
                    tbLongitude.Text = geo[1].ToString();
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("btnGet_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Only recolours the box; the text itself is never changed. The degree sign is dropped and
        /// dots become commas before parsing with the current culture, so "50.85°" is tested as
        /// "50,85". Salmon marks text that fails to parse.
        /// </summary>
        private void tbLatitude_TextChanged(object sender, EventArgs e)
        {
            Double dbl = 0;
            if (!Double.TryParse(tbLatitude.Text.Trim().Replace("°", "").Replace(".", ","), out dbl))
                tbLatitude.BackColor = Color.Salmon;
            else
                tbLatitude.BackColor = Color.White;
        }

        /// <summary>
        /// Same rule as tbLatitude_TextChanged, applied to the longitude box.
        /// </summary>
        private void tbLongitude_TextChanged(object sender, EventArgs e)
        {
            Double dbl = 0;
            if (!Double.TryParse(tbLongitude.Text.Trim().Replace("°", "").Replace(".", ","), out dbl))
                tbLongitude.BackColor = Color.Salmon;
            else
                tbLongitude.BackColor = Color.White;
        }

        /// <summary>
        /// The checks run in the order shown. The first one that fails shows its message and
        /// returns before any server call, and the form stays open for correction.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(tbCode.Text))
                {
                    MessageBox.Show("Code cannot be empty, use a short reference like the firstname");
                    return;
                }

                if (string.IsNullOrWhiteSpace(tbName.Text))
                {
                    MessageBox.Show("Name cannot be empty");
                    return;
                }

                if (string.IsNullOrWhiteSpace(tbAddress.Text))
                {
                    MessageBox.Show("Please specify an address in the form of 'street number - Postalcode City");
                    return;
                }

                // The social security number is checked together with the birth year from the date
                // picker. A mismatch of either one blocks the save.
                if (!AF.CheckRRNValid(tbRijksregisterNr.Text, dtpGeboorteDatum.Value.Year))
                {
                    MessageBox.Show("Birth date and/or Social Security Nr are incorrect");
                    return;
                }

                if (EmployersID == 0)
                {
                    MessageBox.Show("No employer selected");
                    return;
                }

                // A checked Company Vehicle box needs a vehicle picked through the search button.
                // Unchecking the box resets VehiclesID, which also clears this check.
                if (cbVehicle.Checked && VehiclesID == 0)
                {
                    MessageBox.Show("No vehicle specified, please specify one or uncheck the Company Vehicle checkbox");
                    return;
                }

                // If either coordinate reads as 0, the address is looked up again before saving
                // and the commute fields are recomputed from the new coordinates.
                // GetWoonWerkDistance only acts when the mobility sub-option is on, so otherwise
                // the commute boxes keep what they hold.
                if (AF.DoubleParse(tbLatitude.Text) == 0 || AF.DoubleParse(tbLongitude.Text) == 0)
                {
                    double[] geo = new double[2];
                    geo = AF.GetGeoLocationForAddress(tbAddress.Text);
                    tbLatitude.Text = geo[0].ToString();
                    tbLongitude.Text = geo[1].ToString();
                    GetWoonWerkDistance();
                }

                string ret = "";
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    // Holds one row per weekday, with Dag 1 for Sunday through 7 for Saturday, the
                    // same numbering the switch in Load reads back. Minutes and pause come from
                    // the day boxes through AF.intParse.
                    DataTable dtWorkRegime = new DataTable();
                    dtWorkRegime.Columns.Add("Dag", typeof(int));
                    dtWorkRegime.Columns.Add("Uren", typeof(int));
                    dtWorkRegime.Columns.Add("Pauze", typeof(int));
                    dtWorkRegime.TableName = "WorkRegime";
                    DataRow NewRow = dtWorkRegime.NewRow();
                    NewRow["Dag"] = 1;
                    NewRow["Uren"] = AF.intParse(tbSundayWork.Text);
                    NewRow["Pauze"] = AF.intParse(tbSundayPauze.Text);
                    dtWorkRegime.Rows.Add(NewRow);
                    NewRow = dtWorkRegime.NewRow();
                    NewRow["Dag"] = 2;
                    NewRow["Uren"] = AF.intParse(tbMondayWork.Text);
                    NewRow["Pauze"] = AF.intParse(tbMondayPauze.Text);
                    dtWorkRegime.Rows.Add(NewRow);
                    NewRow = dtWorkRegime.NewRow();
                    NewRow["Dag"] = 3;
                    NewRow["Uren"] = AF.intParse(tbTuesdayWork.Text);
                    NewRow["Pauze"] = AF.intParse(tbTuesdayPauze.Text);
                    dtWorkRegime.Rows.Add(NewRow);
                    NewRow = dtWorkRegime.NewRow();
                    NewRow["Dag"] = 4;
                    NewRow["Uren"] = AF.intParse(tbWednesdayWork.Text);
                    NewRow["Pauze"] = AF.intParse(tbWednesdayPauze.Text);
                    dtWorkRegime.Rows.Add(NewRow);
                    NewRow = dtWorkRegime.NewRow();
                    NewRow["Dag"] = 5;
                    NewRow["Uren"] = AF.intParse(tbThursdayWork.Text);
                    NewRow["Pauze"] = AF.intParse(tbThursdayPauze.Text);
                    dtWorkRegime.Rows.Add(NewRow);
                    NewRow = dtWorkRegime.NewRow();
                    NewRow["Dag"] = 6;
                    NewRow["Uren"] = AF.intParse(tbFridayWork.Text);
                    NewRow["Pauze"] = AF.intParse(tbFridayPauze.Text);
                    dtWorkRegime.Rows.Add(NewRow);
                    NewRow = dtWorkRegime.NewRow();
                    NewRow["Dag"] = 7;
                    NewRow["Uren"] = AF.intParse(tbSaturdayWork.Text);
                    NewRow["Pauze"] = AF.intParse(tbSaturdayPauze.Text);
                    dtWorkRegime.Rows.Add(NewRow);

                    // A new worker is created in one call that carries the week table directly,
                    // whether or not WorkRegimeChanged is set.
                    if (WorkerID == 0)
                    {
                        ret = LC.WorkersAdd(Ouder.CustomerID, Ouder.Password, tbCode.Text, tbName.Text, EmployersID, AF.Int64Parse(tbRijksregisterNr.Text), dtpGeboorteDatum.Value.Date,
                                            tbEmail.Text, tbAddress.Text, AF.DoubleParse(tbLatitude.Text), AF.DoubleParse(tbLongitude.Text), dtpHireDate.Value.Date, dtpFireDate.Value.Date,
                                            AF.DoubleParse(tbRecupUren.Text), dtpRecupUrenDatum.Value.Date, tbInformation.Text, AF.intParse(tbWoonWerkAfstand.Text), AF.intParse(tbWoonWerkTijd.Text),
                                            AF.intParse(tbWerkWoonAfstand.Text), AF.intParse(tbWerkWoonTijd.Text), VehiclesID, cbTaal.Text, tbSocSecrCode.Text, AF.DoubleParse(tbMaaltijdVergoeding.Text),
                                            dtWorkRegime, cbAllowDefaultTrips.Checked, cbTransportType.Text, cbVoertuig.Text, 1);
                    }
                    else
                    {
                        // The update call has no week-table argument, so the schedule is sent
                        // through a second call below.
                        ret = LC.WorkersUpdate(Ouder.CustomerID, Ouder.Password, WorkerID, tbCode.Text, tbName.Text, EmployersID, AF.Int64Parse(tbRijksregisterNr.Text), dtpGeboorteDatum.Value.Date,
                                             tbEmail.Text, tbAddress.Text, AF.DoubleParse(tbLatitude.Text), AF.DoubleParse(tbLongitude.Text), dtpHireDate.Value.Date, dtpFireDate.Value.Date,
                                             AF.DoubleParse(tbRecupUren.Text), dtpRecupUrenDatum.Value.Date, tbInformation.Text, AF.intParse(tbWoonWerkAfstand.Text), AF.intParse(tbWoonWerkTijd.Text),
                                             AF.intParse(tbWerkWoonAfstand.Text), AF.intParse(tbWerkWoonTijd.Text), VehiclesID, cbTaal.Text, tbSocSecrCode.Text, AF.DoubleParse(tbMaaltijdVergoeding.Text),
                                             cbAllowDefaultTrips.Checked, cbTransportType.Text, cbVoertuig.Text, 1);
                        // The schedule is written only after the worker update returned "OK" and
                        // at least one day box raised TextChanged. Its reply replaces ret, so a
                        // failure there is shown instead of closing the form.
                        if (ret=="OK" && WorkRegimeChanged)
                            ret = LC.WorkersWeekRegimeSetForWorker(Ouder.CustomerID, Ouder.Password, WorkerID, dtWorkRegime, 1);
                    }
                }
                // Only the exact string "OK" counts as success. Any other reply is shown as the
                // error text, and the form stays open.
                if (ret == "OK")
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    // Runs after Close so that the parent's view reflects the saved worker.
                    Ouder.ShowData();
                }
                else
                    MessageBox.Show(ret);
            }
            catch (Exception ex)
            {
                // Any exception is logged with its stack trace and shown. The dialog stays open
                // and DialogResult is not set.
                AF.SchrijfNaarLog("btnOK_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Gating runs before the data is filled in, so a disabled box still receives and keeps its
        /// stored value.
        /// </summary>
        private void WorkerEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // Social security code and meal compensation follow the CommSocSecr sub-option,
                // overtime fields follow Overtime, and all commute and default-transport controls
                // follow Mobility.
                tbSocSecrCode.Enabled = Ouder.cbSubOptionCommSocSecr.Checked;
                tbRecupUren.Enabled = Ouder.cbSubOptionOvertime.Checked;
                dtpRecupUrenDatum.Enabled = Ouder.cbSubOptionOvertime.Checked;
                tbWoonWerkAfstand.Enabled = Ouder.cbSubOptionMobility.Checked;
                tbWoonWerkTijd.Enabled = Ouder.cbSubOptionMobility.Checked;
                tbWerkWoonAfstand.Enabled = Ouder.cbSubOptionMobility.Checked;
                tbWerkWoonTijd.Enabled = Ouder.cbSubOptionMobility.Checked;
                btnGetWW.Enabled = Ouder.cbSubOptionMobility.Checked;
                tbMaaltijdVergoeding.Enabled = Ouder.cbSubOptionCommSocSecr.Checked;
                groupBox2.Enabled = Ouder.cbSubOptionMobility.Checked;

                if (WorkerID != 0)
                {
                    using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                    {
                        // The reply string is turned into a table, and only its first row is read.
                        // An empty table means the ID was not found.
                        string wrks = LC.WorkersGetDetails(Ouder.CustomerID, Ouder.Password, WorkerID, 1);
                        DataTable dtWorker = AF.ConvertXMLStringToDataTable(wrks);
                        if (dtWorker.Rows.Count > 0)
                        {
                            tbCode.Text = dtWorker.Rows[0]["Code"].ToString();
                            tbName.Text = dtWorker.Rows[0]["Name"].ToString();
                            EmployersID = AF.Int64Parse(dtWorker.Rows[0]["WerkgeverID"].ToString());
                            lblEmployer.Text = dtWorker.Rows[0]["Werkgever"].ToString();
                            tbRijksregisterNr.Text = dtWorker.Rows[0]["RijksregisterNr"].ToString();
                            dtpGeboorteDatum.Value = DateTime.Parse(dtWorker.Rows[0]["GeboorteDatum"].ToString());
                            tbEmail.Text = dtWorker.Rows[0]["Email"].ToString();
                            tbAddress.Text = dtWorker.Rows[0]["HomeAddress"].ToString();
                            tbLatitude.Text = dtWorker.Rows[0]["HomeLatitude"].ToString();
                            tbLongitude.Text = dtWorker.Rows[0]["HomeLongitude"].ToString();
                            dtpHireDate.Value = DateTime.Parse(dtWorker.Rows[0]["InDienst"].ToString());
                            dtpFireDate.Value = DateTime.Parse(dtWorker.Rows[0]["UitDienst"].ToString());
                            // When a sub-option is off, its boxes are disabled but keep the stored
                            // value, so it is saved unchanged.
                            tbRecupUren.Text = dtWorker.Rows[0]["RecupUren"].ToString();
                            dtpRecupUrenDatum.Value = DateTime.Parse(dtWorker.Rows[0]["RecupUrenDatum"].ToString());
                            tbInformation.Text = dtWorker.Rows[0]["Commentaar"].ToString();
                            tbWoonWerkAfstand.Text = dtWorker.Rows[0]["WoonWerkAfstand"].ToString();
                            tbWoonWerkTijd.Text = dtWorker.Rows[0]["WoonWerkTijd"].ToString();
                            tbWerkWoonAfstand.Text = dtWorker.Rows[0]["WerkWoonAfstand"].ToString();
                            tbWerkWoonTijd.Text = dtWorker.Rows[0]["WerkWoonTijd"].ToString();
                            VehiclesID = AF.Int64Parse(dtWorker.Rows[0]["VehicleID"].ToString());
                            // Setting Checked raises cbVehicle_CheckedChanged, which enables the
                            // search button, or clears VehiclesID and lblVehicle when unchecked.
                            // The label is assigned on the next line, so the stored vehicle text
                            // is shown either way.
                            cbVehicle.Checked = VehiclesID!=0;
                            lblVehicle.Text = dtWorker.Rows[0]["Vehicle"].ToString();
                            cbTaal.Text = dtWorker.Rows[0]["Language"].ToString();
                            tbSocSecrCode.Text = dtWorker.Rows[0]["SocSecrCode"].ToString();
                            // The code cannot be edited once the worker exists.
                            tbCode.Enabled = false;
                            tbMaaltijdVergoeding.Text = dtWorker.Rows[0]["MaaltijdVergoeding"].ToString();
                            // Only the exact lowercase string "true" checks the box; for example,
                            // "True" leaves it unchecked. The change raises
                            // cbAllowDefaultTrips_CheckedChanged, which enables or disables the
                            // transport combos.
                            cbAllowDefaultTrips.Checked = dtWorker.Rows[0]["AllowDefaultTrips"].ToString() == "true";
                            // Setting this text raises cbTransportType_TextChanged, which clears
                            // cbVoertuig unless the type is DRIVER or PASSENGER. The vehicle is
                            // assigned afterwards, so the stored vehicle survives for those two
                            // types.
                            cbTransportType.Text = dtWorker.Rows[0]["DefaultStatusCode"].ToString();
                            cbVoertuig.Text = dtWorker.Rows[0]["DefaultVoertuig"].ToString();
                            // Rows are keyed by DayOfWeek, from 1 for Sunday to 7 for Saturday.
                            // Any other value is ignored, and a missing day keeps the designer
                            // default: 480/30 on weekdays and 0/0 on weekends. A filled value that
                            // differs from the current text raises TextChanged and so sets
                            // WorkRegimeChanged.
                            DataTable dtWorkRegime = AF.ConvertXMLStringToDataTable(LC.WorkersWeekRegimeGetForWorker(Ouder.CustomerID, Ouder.Password, WorkerID, 1));
                            if(dtWorkRegime.Rows.Count>0)
                            {
                                foreach(DataRow dr in dtWorkRegime.Rows)
                                {
                                    switch (AF.intParse(dr["DayOfWeek"].ToString()))
                                    {
                                        case 1:
                                            tbSundayWork.Text = dr["WorkMinutes"].ToString();
                                            tbSundayPauze.Text = dr["PauzeMinutes"].ToString();
                                            break;
                                        case 2:
                                            tbMondayWork.Text = dr["WorkMinutes"].ToString();
                                            tbMondayPauze.Text = dr["PauzeMinutes"].ToString();
                                            break;
                                        case 3:
                                            tbTuesdayWork.Text = dr["WorkMinutes"].ToString();
                                            tbTuesdayPauze.Text = dr["PauzeMinutes"].ToString();
                                            break;
                                        case 4:
                                            tbWednesdayWork.Text = dr["WorkMinutes"].ToString();
                                            tbWednesdayPauze.Text = dr["PauzeMinutes"].ToString();
                                            break;
                                        case 5:
                                            tbThursdayWork.Text = dr["WorkMinutes"].ToString();
                                            tbThursdayPauze.Text = dr["PauzeMinutes"].ToString();
                                            break;
                                        case 6:
                                            tbFridayWork.Text = dr["WorkMinutes"].ToString();
                                            tbFridayPauze.Text = dr["PauzeMinutes"].ToString();
                                            break;
                                        case 7:
                                            tbSaturdayWork.Text = dr["WorkMinutes"].ToString();
                                            tbSaturdayPauze.Text = dr["PauzeMinutes"].ToString();
                                            break;
                                    }

                                }
                            }
                        }
                        else
                        {
                            // An ID with no matching details closes the dialog straight after the
                            // message.
                            MessageBox.Show("This is not a valid worker");
                            this.Close();
                        }
                    }
                }
                else
                {
                    // Defaults for a new worker: hire date today, fire date 31 December 2100 (the
                    // designer's value), birth date twenty years ago and overtime 0 as of today.
                    dtpHireDate.Value = DateTime.Today;
                    dtpFireDate.Value = new DateTime(2100, 12, 31);
                    dtpGeboorteDatum.Value = DateTime.Today.AddYears(-20);
                    tbRecupUren.Text = "0";
                    dtpRecupUrenDatum.Value = DateTime.Today;
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("WorkerEdit_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills both commute directions, home to employer and employer to home, into the distance
        /// (m) and travel-time (min.) boxes. It does nothing unless the parent's mobility
        /// sub-option is checked. The employer's coordinates come from the cached dtEmployers row
        /// whose ID equals EmployersID.
        /// </summary>
        private void GetWoonWerkDistance()
        {
            try
            {
                if (Ouder.cbSubOptionMobility.Checked)
                {
                    double lat1 = 0;
                    double longi1 = 0;

                    if (dtEmployers.Rows.Count == 0)
                    {
                        using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                        {
                            dtEmployers = AF.ConvertXMLStringToDataTable(LC.ReportEmployers(Ouder.CustomerID, Ouder.Password, 1));
                        }
                    }
                    for (int x = 0; x < dtEmployers.Rows.Count; x++)
                    {
                        if (AF.Int64Parse(dtEmployers.Rows[x]["ID"].ToString()) == EmployersID)
                        {
                            lat1 = AF.DoubleParse(dtEmployers.Rows[x]["Latitude"].ToString());
                            longi1 = AF.DoubleParse(dtEmployers.Rows[x]["Longitude"].ToString());
                            break;
                        }
                    }
                    // Returns when no employer row matched (both values stay 0) or when its
                    // coordinates add up to 0. For example, 50.8 + 4.3 = 55.1 goes on.
                    if (lat1 + longi1 == 0)
                        return;
                    Double lat0 = AF.DoubleParse(tbLatitude.Text);
                    Double longi0 = AF.DoubleParse(tbLongitude.Text);
                    // The same zero-sum test is applied to the home coordinates in the form's
                    // boxes.
                    if (lat0 + longi0 == 0)
                        return;

                    int afstand = 0;
                    int reistijd = 0;
                    int[] ar = AF.GetdrivingDistanceBetweenPoints(lat0, longi0, lat1, longi1);
                    // Only a two-element reply is used, with distance first and time second.
                    // Otherwise both boxes get the initial 0.
                    if (ar.Length == 2)
                    {
                        afstand = ar[0];
                        reistijd = ar[1];
                    }
                    tbWoonWerkAfstand.Text = afstand.ToString();
                    tbWoonWerkTijd.Text = reistijd.ToString();

                    // This is the reverse trip. The else branch resets both values because they
                    // may still hold the first trip's figures.
                    ar = AF.GetdrivingDistanceBetweenPoints(lat1, longi1, lat0, longi0);
                    if (ar.Length == 2)
                    {
                        afstand = ar[0];
                        reistijd = ar[1];
                    }
                    else
                    {
                        afstand = 0;
                        reistijd = 0;
                    }
                    tbWerkWoonAfstand.Text = afstand.ToString();
                    tbWerkWoonTijd.Text = reistijd.ToString();
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("cbEmployers_DropDown Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Recomputes the commute fields on demand using the current coordinates and employer.
        /// </summary>
        private void btnGetWW_Click(object sender, EventArgs e)
        {
            GetWoonWerkDistance();
        }

        /// <summary>
        /// The search button is only usable while the box is checked. Unchecking it drops the
        /// chosen vehicle, so Save no longer asks for one.
        /// </summary>
        private void cbVehicle_CheckedChanged(object sender, EventArgs e)
        {
            btnZoekVehicle.Enabled = cbVehicle.Checked;
            if (!cbVehicle.Checked)
            {
                VehiclesID = 0;
                lblVehicle.Text = "";
            }
        }

        /// <summary>
        /// On OK, the chosen ID and description replace the employer, and the commute is recomputed
        /// for the new employer. Cancel keeps the previous one.
        /// </summary>
        private void btnZoekEmployer_Click(object sender, EventArgs e)
        {
            try
            {
                Build_App_Windows_Client.ZoekIets Zoek = new Build_App_Windows_Client.ZoekIets(Ouder);
                Zoek.FindWhat = "Employer";
                if (Zoek.ShowDialog() == DialogResult.OK)
                {
                    EmployersID = AF.Int64Parse(Zoek.ID);
                    lblEmployer.Text = Zoek.Description;
                    GetWoonWerkDistance();
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("btnZoekWorker_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// On OK, stores the chosen vehicle. It also fills the default transport type and default
        /// vehicle, but only where those are still empty.
        /// </summary>
        private void btnZoekVehicle_Click(object sender, EventArgs e)
        {
            try
            {
                Build_App_Windows_Client.ZoekIets Zoek = new Build_App_Windows_Client.ZoekIets(Ouder);
                Zoek.FindWhat = "Vehicle";
                if (Zoek.ShowDialog() == DialogResult.OK)
                {
                    VehiclesID = AF.Int64Parse(Zoek.ID);
                    lblVehicle.Text = Zoek.Description;


                    // Setting DRIVER raises cbTransportType_TextChanged, which enables cbVoertuig
                    // before it is filled on the next line.
                    if (cbTransportType.Text == "")
                        cbTransportType.Text = "DRIVER";
                    if (cbVoertuig.Text == "")
                        cbVoertuig.Text = Zoek.Description;
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("btnZoekWorker_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Marks the week schedule for sending on update.
        /// </summary>
        private void tbDagWorkChanged(object sender, EventArgs e)
        {
            WorkRegimeChanged = true;
        }

        /// <summary>
        /// Same flag for the pause boxes.
        /// </summary>
        private void dgDayPauzeChanged(object sender, EventArgs e)
        {
            WorkRegimeChanged = true;
        }

        /// <summary>
        /// A value below 10 is taken as hours and converted to minutes. For example, "8" becomes
        /// 480, and 7.5 becomes 450 if AF.DoubleParse reads the decimal. "N0" rounds to a whole
        /// number. The new text raises TextChanged, which sets WorkRegimeChanged.
        /// </summary>
        private void dgDagWorkLeave(object sender, EventArgs e)
        {
            try
            {
                if (AF.DoubleParse(((TextBox)sender).Text) < 10)
                {
                    ((TextBox)sender).Text = (AF.DoubleParse(((TextBox)sender).Text) * 60).ToString("N0");
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("tbDagWorkChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// A value of 1 or less is taken as a fraction of an hour: 0.5 becomes 30, 1 becomes 60,
        /// and 0 stays "0". A value of 2 stays 2 minutes.
        /// </summary>
        private void dgDagPauzeLeave(object sender, EventArgs e)
        {
            try
            {
                if (AF.DoubleParse(((TextBox)sender).Text) <= 1)
                {
                    ((TextBox)sender).Text = (AF.DoubleParse(((TextBox)sender).Text) * 60).ToString("N0");
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("tbDagWorkChanged Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// This test looks only at the text. cbAllowDefaultTrips_CheckedChanged also takes the
        /// Enabled checkbox into account. Any other type empties the vehicle combo.
        /// </summary>
        private void cbTransportType_TextChanged(object sender, EventArgs e)
        {
            cbVoertuig.Enabled = cbTransportType.Text == "DRIVER" || cbTransportType.Text == "PASSENGER";
            if (!cbVoertuig.Enabled) cbVoertuig.Text = "";
        }

        /// <summary>
        /// Re-fetches the list on every opening. The server's transport types get two fixed rows,
        /// DRIVER and PASSENGER, appended. Reference is used for both display and value, so the
        /// saved text is the reference.
        /// </summary>
        private void cbTransportType_DropDown(object sender, EventArgs e)
        {
            try
            {
                DataTable dtTransportTypes = new DataTable();
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    dtTransportTypes = AF.ConvertXMLStringToDataTable(LC.TransportTypesGet(Ouder.CustomerID, Ouder.Password, 1));
                    // The returned table must already have Reference and Description columns.
                    // Otherwise setting them throws, and the catch below shows the error.
                    DataRow dr = dtTransportTypes.NewRow();
                    dr["Reference"] = "DRIVER";
                    dr["Description"] = "Driver";
                    dtTransportTypes.Rows.Add(dr);
                    dr = dtTransportTypes.NewRow();
                    dr["Reference"] = "PASSENGER";
                    dr["Description"] = "Passenger";
                    dtTransportTypes.Rows.Add(dr);
                    AF.ComboBoxItemsFromDataTable(cbTransportType, dtTransportTypes, "Reference", "Reference");
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("dgKantoren_CellDoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Re-fetches the vehicles on every opening and lists them by Code, so the saved default
        /// vehicle is a code.
        /// </summary>
        private void cbVoertuig_DropDown(object sender, EventArgs e)
        {
            try
            {
                DataTable dtVehicles = new DataTable();
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    dtVehicles = AF.ConvertXMLStringToDataTable(LC.ReportVehicles(Ouder.CustomerID, Ouder.Password, 1));
                    AF.ComboBoxItemsFromDataTable(cbVoertuig, dtVehicles, "Code", "Code");
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("cbVehicles_DropDown Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }

        }

        /// <summary>
        /// The transport type combo follows the checkbox. The vehicle combo also needs a DRIVER or
        /// PASSENGER type, the same rule as cbTransportType_TextChanged.
        /// </summary>
        private void cbAllowDefaultTrips_CheckedChanged(object sender, EventArgs e)
        {
            cbTransportType.Enabled = cbAllowDefaultTrips.Checked;
            cbVoertuig.Enabled = (cbTransportType.Text == "DRIVER" || cbTransportType.Text == "PASSENGER") && cbAllowDefaultTrips.Checked;
        }
    }
}
