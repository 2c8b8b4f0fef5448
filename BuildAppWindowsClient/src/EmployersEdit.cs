using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    public partial class EmployersEdit : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// Set by the caller before showing the dialog. 0 opens it empty for a new employer, any
        /// other value loads that employer.
        /// </summary>
        public Int64 EmployersID = 0;

        private Form1 Ouder;
        public EmployersEdit(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        private void EmployersEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // The code at the social secretary only matters with that option on. Without it
                // the box keeps its stored value and is saved unchanged.
                tbSocSecrCode.Enabled = Ouder.cbSubOptionCommSocSecr.Checked;

                if (EmployersID != 0)
                {
                    using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                    {
                        DataTable dtEmployer = AF.ConvertXMLStringToDataTable(LC.EmployersGetDetails(Ouder.CustomerID, Ouder.Password, EmployersID, 1));
                        if (dtEmployer.Rows.Count > 0)
                        {
                            tbOndernemingsnummer.Text = dtEmployer.Rows[0]["Ondernemingsnummer"].ToString();
                            tbNaam.Text = dtEmployer.Rows[0]["Naam"].ToString();
                            tbAddress.Text = dtEmployer.Rows[0]["FullAddress"].ToString();
                            tbLatitude.Text = dtEmployer.Rows[0]["Latitude"].ToString();
                            tbLongitude.Text = dtEmployer.Rows[0]["Longitude"].ToString();
                            tbSocSecrCode.Text = dtEmployer.Rows[0]["SocSecrCode"].ToString();
                        }
                        else
                        {
                            MessageBox.Show("This is not a valid employer");
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("EmployersEdit_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty address nothing is looked up and the coordinates stay as they are.
                if (tbAddress.Text != "")
                {
                    // The result holds latitude at index 0 and longitude at index 1.
                    double[] geo = AF.GetGeoLocationForAddress(tbAddress.Text);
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
        /// Colours a coordinate box salmon when its text is no number. This only colours the box;
        /// it does not block saving.
        /// </summary>
        private void tbCoordinaat_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            Double dbl = 0;
            string tekst = tb.Text.Trim().Replace("°", "");
            if (!Double.TryParse(tekst, NumberStyles.Float, CultureInfo.InvariantCulture, out dbl) && !Double.TryParse(tekst, out dbl))
                tb.BackColor = Color.Salmon;
            else
                tb.BackColor = Color.White;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The company number is sent as an int. Dots and spaces as in "0123.456.789" are
                // skipped; letters, or a number too large for an int, give 0.
                int Ondernemingsnummer = AF.intParse(tbOndernemingsnummer.Text);
                if (Ondernemingsnummer <= 0)
                {
                    MessageBox.Show("Registration Nr is not valid, use only the digits of the company number");
                    return;
                }

                if (string.IsNullOrWhiteSpace(tbNaam.Text))
                {
                    MessageBox.Show("Name cannot be empty");
                    return;
                }

                if (string.IsNullOrWhiteSpace(tbAddress.Text))
                {
                    MessageBox.Show("Please specify an address in the form of 'street number - Postalcode City");
                    return;
                }

                // A coordinate that parses to 0 counts as missing, and both are geocoded again
                // from the address. The workers' commute distances are measured from here.
                if (AF.DoubleParse(tbLatitude.Text) == 0 || AF.DoubleParse(tbLongitude.Text) == 0)
                {
                    double[] geo = AF.GetGeoLocationForAddress(tbAddress.Text);
                    tbLatitude.Text = geo[0].ToString();
                    tbLongitude.Text = geo[1].ToString();
                }

                string ret = "";
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    // Add answers "OK" or an error text; Update only answers true or false.
                    if (EmployersID == 0)
                        ret = LC.EmployersAdd(Ouder.CustomerID, Ouder.Password, Ondernemingsnummer, tbNaam.Text, tbAddress.Text, AF.DoubleParse(tbLatitude.Text), AF.DoubleParse(tbLongitude.Text), tbSocSecrCode.Text, 1);
                    else
                        ret = LC.EmployersUpdate(Ouder.CustomerID, Ouder.Password, EmployersID, Ondernemingsnummer, tbNaam.Text, tbAddress.Text, AF.DoubleParse(tbLatitude.Text), AF.DoubleParse(tbLongitude.Text), tbSocSecrCode.Text, 1) ? "OK" : "Save unsuccessfull";
                }
                // Any other reply is shown to the user, and the dialog stays open.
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
