using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    public partial class TransportTypesEdit : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// Set by the caller before showing the dialog. 0 opens it empty for a new transport type,
        /// any other value loads that type.
        /// </summary>
        public Int64 TransportTypesID = 0;

        private Form1 Ouder;
        public TransportTypesEdit(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        private void TransportTypesEdit_Load(object sender, EventArgs e)
        {
            try
            {
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    // The compensation schemes valid today, plus an entry 0 for a type without
                    // compensation.
                    DataTable dtCompensation = AF.ConvertXMLStringToDataTable(LC.TransportCompensationGet(Ouder.CustomerID, Ouder.Password, DateTime.Today, 1));
                    if (!dtCompensation.Columns.Contains("ID")) dtCompensation.Columns.Add("ID");
                    if (!dtCompensation.Columns.Contains("Description")) dtCompensation.Columns.Add("Description");
                    DataRow dr = dtCompensation.NewRow();
                    dr["ID"] = "0";
                    dr["Description"] = "No Compensation";
                    dtCompensation.Rows.InsertAt(dr, 0);
                    AF.ComboBoxItemsFromDataTable(cbCompensation, dtCompensation, "Description", "ID");
                    cbCompensation.SelectedIndex = 0;

                    if (TransportTypesID != 0)
                    {
                        DataTable dtType = AF.ConvertXMLStringToDataTable(LC.TransportTypesGetDetails(Ouder.CustomerID, Ouder.Password, TransportTypesID, 1));
                        if (dtType.Rows.Count > 0)
                        {
                            tbReferentie.Text = dtType.Rows[0]["Referentie"].ToString();
                            tbNaam.Text = dtType.Rows[0]["Naam"].ToString();
                            // The stored scheme is looked up by its ID; one that is no longer
                            // valid today leaves "No Compensation" selected.
                            for (int teller = 0; teller < cbCompensation.Items.Count; teller++)
                            {
                                if (((Soldaza.ComboboxItem)cbCompensation.Items[teller]).Value.ToString() == dtType.Rows[0]["CompensationID"].ToString())
                                {
                                    cbCompensation.SelectedIndex = teller;
                                    break;
                                }
                            }
                            // Deleted is a UTC time; 1900-01-01 means the type is not deleted and
                            // becomes "" in the conversion.
                            if (dtType.Columns.Contains("Deleted") && dtType.Rows[0]["Deleted"].ToString() != "")
                            {
                                AF.ConvertXMLUTCDateToLocalDate(ref dtType, new List<string> { "Deleted" });
                                if (dtType.Rows[0]["Deleted"].ToString() != "")
                                {
                                    lblDeleted.Text = "Deleted on " + dtType.Rows[0]["Deleted"].ToString();
                                    lblDeleted.Visible = true;
                                    cbUndelete.Visible = true;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("This is not a valid transport type");
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("TransportTypesEdit_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(tbReferentie.Text))
                {
                    MessageBox.Show("Reference cannot be empty");
                    return;
                }

                // WorkerEdit adds DRIVER and PASSENGER to the server's types itself, so a stored
                // type with either reference would show up twice there.
                if (tbReferentie.Text.Trim().ToUpper() == "DRIVER" || tbReferentie.Text.Trim().ToUpper() == "PASSENGER")
                {
                    MessageBox.Show("DRIVER and PASSENGER are reserved, please use another reference");
                    return;
                }

                if (string.IsNullOrWhiteSpace(tbNaam.Text))
                {
                    MessageBox.Show("Description cannot be empty");
                    return;
                }

                Int64 CompensationID = cbCompensation.SelectedIndex == -1 ? 0 : AF.Int64Parse(AF.ComboBoxGetSelectedValue(cbCompensation).ToString());

                string ret = "";
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    if (TransportTypesID == 0)
                        ret = LC.TransportTypesAdd(Ouder.CustomerID, Ouder.Password, tbReferentie.Text.Trim(), tbNaam.Text, CompensationID, 1);
                    else
                    {
                        ret = LC.TransportTypesUpdate(Ouder.CustomerID, Ouder.Password, TransportTypesID, tbReferentie.Text.Trim(), tbNaam.Text, CompensationID, 1);
                        // A deleted type is only restored after its update replied "OK".
                        if (ret == "OK" && cbUndelete.Checked)
                        {
                            if (!LC.TransportTypesUndelete(Ouder.CustomerID, Ouder.Password, TransportTypesID, 1))
                                ret = "Undelete unsuccessfull";
                        }
                    }
                }
                // Any reply other than "OK" is shown to the user, and the dialog stays open.
                if (ret == "OK")
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    Ouder.ShowData();
                }
                else
                    MessageBox.Show(ret);
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("btnOK_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
