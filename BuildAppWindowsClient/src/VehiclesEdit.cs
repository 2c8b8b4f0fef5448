/*
 * A dialog for adding a new vehicle or editing an existing one. The caller sets VehiclesID before
 * showing it. On load it fills the fuel type list from the server and, for an existing vehicle,
 * copies its stored details into the controls. Save checks the code and the two dates, turns the
 * text boxes into numbers and sends either an add or an update. If the server answers "OK", the
 * dialog closes and the parent form refreshes its data. Every server call passes the parent's
 * CustomerID and Password.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    public partial class VehiclesEdit : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// Set by the caller before showing the dialog. 0 opens it empty for a new vehicle, any
        /// other value loads that vehicle.
        /// </summary>
        public Int64 VehiclesID = 0;

        /// <summary>
        /// The parent form supplies the credentials for each server call and is asked to refresh
        /// with ShowData after a successful save.
        /// </summary>
        private Form1 Ouder;
        public VehiclesEdit(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        private void VehiclesEdit_Load(object sender, EventArgs e)
        {
            try
            {
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    // The fuel types are loaded before the vehicle so that the loop further down
                    // can select the vehicle's fuel type among the items.
                    DataTable dtFuelTypes = AF.ConvertXMLStringToDataTable(LC.FuelTypesGetAll(Ouder.CustomerID, Ouder.Password, 1));
                    // The list is filled only when the reply has both an ID and a Description
                    // column. Otherwise the combo box stays empty and saving sends fuel type 0.
                    if (dtFuelTypes.Columns.Contains("ID") && dtFuelTypes.Columns.Contains("Description"))
                        AF.ComboBoxItemsFromDataTable(cbFuelType, dtFuelTypes, "Description", "ID");

                    if (VehiclesID != 0)
                    {
                        // The operation names its argument WorkerID, but it takes the vehicle's ID.
                        DataTable dtVehicle = AF.ConvertXMLStringToDataTable(LC.VehiclesGetDetails(Ouder.CustomerID, Ouder.Password, VehiclesID, 1));
                        if (dtVehicle.Rows.Count > 0)
                        {
                            DateTime Datum;
                            // Only the first row of the reply is used.
                            tbCode.Text = dtVehicle.Rows[0]["Code"].ToString();
                            tbLicensePlate.Text = dtVehicle.Rows[0]["LicensePlate"].ToString();
                            // Calendar dates, sent and read without a time zone like the worker's
                            // birth date. An empty or odd value keeps today's date.
                            if (DateTime.TryParse(dtVehicle.Rows[0]["RegistrationDate"].ToString(), out Datum))
                                dtpRegistrationDate.Value = Datum;
                            if (DateTime.TryParse(dtVehicle.Rows[0]["FirstRegistrationDate"].ToString(), out Datum))
                                dtpFirstRegistrationDate.Value = Datum;
                            tbCO2.Text = dtVehicle.Rows[0]["CO2"].ToString();
                            tbMaxAllowedMass.Text = dtVehicle.Rows[0]["MaxAllowedMass"].ToString();
                            tbEuronorm.Text = dtVehicle.Rows[0]["Euronorm"].ToString();
                            tbFiscalHP.Text = dtVehicle.Rows[0]["FiscalHP"].ToString();
                            tbConsumption.Text = dtVehicle.Rows[0]["Consumption"].ToString();
                            tbPowerKW.Text = dtVehicle.Rows[0]["PowerKW"].ToString();
                            // Finds the item whose Value, as text, equals the stored FuelType, so
                            // a stored "3" selects the item with value 3. With no match the
                            // selection stays at none.
                            for (int teller = 0; teller < cbFuelType.Items.Count; teller++)
                            {
                                if (((Soldaza.ComboboxItem)cbFuelType.Items[teller]).Value.ToString() == dtVehicle.Rows[0]["FuelType"].ToString())
                                {
                                    cbFuelType.SelectedIndex = teller;
                                    break;
                                }
                            }
                            // Exactly one of the three kinds is meant to be set; with none, the
                            // designer's passenger car stays checked.
                            if (dtVehicle.Rows[0]["IsLichteVracht"].ToString() == "true")
                                rbLichteVracht.Checked = true;
                            else if (dtVehicle.Rows[0]["IsVrachtwagen"].ToString() == "true")
                                rbVrachtwagen.Checked = true;
                            else
                                rbPersonenWagen.Checked = true;
                        }
                        else
                        {
                            // An ID that returns no rows closes the dialog during Load, before the
                            // user can edit anything.
                            MessageBox.Show("This is not a valid vehicle");
                            this.Close();
                        }
                    }
                    else
                    {
                        // A new vehicle starts with both dates set to today, so the date order
                        // check on save passes until the user changes one of them.
                        dtpRegistrationDate.Value = DateTime.Today;
                        dtpFirstRegistrationDate.Value = DateTime.Today;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and shown, and the dialog stays open with whatever controls
                // were already filled.
                AF.SchrijfNaarLog("VehiclesEdit_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The code names the vehicle's QR label file and is what workers store as their
                // default vehicle.
                if (string.IsNullOrWhiteSpace(tbCode.Text))
                {
                    MessageBox.Show("Code cannot be empty, use a short reference for the vehicle");
                    return;
                }

                // Only the date parts are compared, so equal dates pass the check.
                if (dtpFirstRegistrationDate.Value.Date > dtpRegistrationDate.Value.Date)
                {
                    MessageBox.Show("The first registration cannot be later than the registration date");
                    return;
                }

                // With no fuel type selected, 0 is sent.
                int FuelType = cbFuelType.SelectedIndex == -1 ? 0 : AF.intParse(AF.ComboBoxGetSelectedValue(cbFuelType).ToString());

                string ret = "";
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    // VehiclesID 0 adds a new vehicle; any other value updates that vehicle with
                    // the same fields. The three vehicle kinds go as separate booleans, taken from
                    // the radio buttons.
                    if (VehiclesID == 0)
                        ret = LC.VehiclesAdd(Ouder.CustomerID, Ouder.Password, tbCode.Text.Trim(), tbLicensePlate.Text.Trim(), dtpRegistrationDate.Value.Date, dtpFirstRegistrationDate.Value.Date,
                                             AF.intParse(tbCO2.Text), AF.intParse(tbMaxAllowedMass.Text), AF.intParse(tbEuronorm.Text), AF.intParse(tbFiscalHP.Text), FuelType,
                                             AF.DoubleParse(tbConsumption.Text), AF.intParse(tbPowerKW.Text), rbLichteVracht.Checked, rbPersonenWagen.Checked, rbVrachtwagen.Checked, 1);
                    else
                        ret = LC.VehiclesUpdate(Ouder.CustomerID, Ouder.Password, VehiclesID, tbCode.Text.Trim(), tbLicensePlate.Text.Trim(), dtpRegistrationDate.Value.Date, dtpFirstRegistrationDate.Value.Date,
                                                AF.intParse(tbCO2.Text), AF.intParse(tbMaxAllowedMass.Text), AF.intParse(tbEuronorm.Text), AF.intParse(tbFiscalHP.Text), FuelType,
                                                AF.DoubleParse(tbConsumption.Text), AF.intParse(tbPowerKW.Text), rbLichteVracht.Checked, rbPersonenWagen.Checked, rbVrachtwagen.Checked, 1);
                }
                // Any reply other than "OK" is shown to the user, and the dialog stays open.
                if (ret == "OK")
                {
                    // DialogResult is set before Close so that the caller's ShowDialog returns OK.
                    // The parent's list is refreshed only after the dialog has closed.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    Ouder.ShowData();
                }
                else
                    MessageBox.Show(ret);
            }
            catch (Exception ex)
            {
                // The error is logged and shown, and the dialog stays open so the user can retry.
                AF.SchrijfNaarLog("btnOK_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is sent to the server; the caller's ShowDialog returns Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
