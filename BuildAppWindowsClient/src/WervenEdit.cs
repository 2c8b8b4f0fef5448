using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    /// <summary>
    /// Adds or edits a site. KantorenEdit is this same dialog in office mode: offices have the same
    /// fields except the RSZ workplace and Checkin@Work, and take their record ID in WerfID too.
    /// </summary>
    public partial class WervenEdit : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// Set by the caller before showing the dialog. 0 adds a new record, any other value
        /// updates that record. There is no GetDetails operation: the caller fills the controls
        /// from the grid row, and they are saved as they stand.
        /// </summary>
        public Int64 WerfID = 0;
        /// <summary>
        /// False for a site, true for an office (set by KantorenEdit). Decides which Add/Update
        /// pair is called and whether the RSZ fields are shown.
        /// </summary>
        protected bool IsKantoor = false;

        private Form1 Ouder;
        public WervenEdit(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        private void WervenEdit_Load(object sender, EventArgs e)
        {
            try
            {
                if (IsKantoor)
                {
                    this.Text = "Add / Edit Office";
                    label9.Visible = false;
                    tbRSZWorkplaceId.Visible = false;
                    cbCheckInAtWork.Visible = false;
                }
                else
                {
                    // The RSZ fields only mean something with the Checkin@Work option. Without it
                    // they keep what the caller filled in and are saved unchanged.
                    tbRSZWorkplaceId.Enabled = Ouder.cbSubOptionCheckinAtWork.Checked;
                    cbCheckInAtWork.Enabled = Ouder.cbSubOptionCheckinAtWork.Checked;
                }
                // Nothing is loaded or reset here: for an existing record the caller has filled the
                // controls from the grid, and a new record starts from the designer defaults.
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("WervenEdit_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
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

        /// <summary>
        /// Reads a time of day such as "7:30" or "07:30:00". A bare number such as "8" would parse
        /// as days, so anything outside one day is refused.
        /// </summary>
        private bool UurParse(string Tekst, out TimeSpan Uur)
        {
            return TimeSpan.TryParse(Tekst.Trim(), out Uur) && Uur >= TimeSpan.Zero && Uur < TimeSpan.FromDays(1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                TimeSpan tsStart;
                TimeSpan tsStop;

                if (string.IsNullOrWhiteSpace(tbReferentie.Text))
                {
                    MessageBox.Show("Reference cannot be empty");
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

                if (!UurParse(tbWerfAanvangsUur.Text, out tsStart))
                {
                    MessageBox.Show("Start Hour is not valid");
                    return;
                }

                if (!UurParse(tbWerfEindUur.Text, out tsStop))
                {
                    MessageBox.Show("Stop Hour is not valid");
                    return;
                }

                // As in BulkChangeWerf, a start at or after the stop is allowed only after the
                // user confirms it.
                if (tsStart >= tsStop)
                {
                    if (MessageBox.Show("The start hour is later then the stop hour, this can lead to problems, do you want to continue?", "Checking start-stop", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
                }

                // The distance is in metres, with the same lower limit as BulkChangeWerf.
                if (AF.DoubleParse(tbAfstandToegelaten.Text) < 10)
                {
                    MessageBox.Show("Visible Max Distance is set to a value way too low");
                    return;
                }

                // Checking in on the spot registers the presence under the site's RSZ workplace,
                // so it needs one.
                if (!IsKantoor && Ouder.cbSubOptionCheckinAtWork.Checked && cbCheckInAtWork.Checked && string.IsNullOrWhiteSpace(tbRSZWorkplaceId.Text))
                {
                    MessageBox.Show("No RSZ Workplace Id specified, please specify one or uncheck the Check In At Work checkbox");
                    return;
                }

                // A coordinate that parses to 0 counts as missing, and both are geocoded again
                // from the address.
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
                    if (IsKantoor)
                    {
                        if (WerfID == 0)
                            ret = LC.KantorenAdd(Ouder.CustomerID, Ouder.Password, tbReferentie.Text, tbNaam.Text, tbAddress.Text, AF.DoubleParse(tbLatitude.Text), AF.DoubleParse(tbLongitude.Text),
                                                 tbInformation.Text, cbActive.Checked, tsStart, tsStop, AF.DoubleParse(tbAfstandToegelaten.Text), 1);
                        else
                            ret = LC.KantorenUpdate(Ouder.CustomerID, Ouder.Password, WerfID, tbReferentie.Text, tbNaam.Text, tbAddress.Text, AF.DoubleParse(tbLatitude.Text), AF.DoubleParse(tbLongitude.Text),
                                                    tbInformation.Text, cbActive.Checked, tsStart, tsStop, AF.DoubleParse(tbAfstandToegelaten.Text), 1) ? "OK" : "Save unsuccessfull";
                    }
                    else
                    {
                        if (WerfID == 0)
                            ret = LC.WervenAdd(Ouder.CustomerID, Ouder.Password, tbReferentie.Text, tbNaam.Text, tbAddress.Text, AF.DoubleParse(tbLatitude.Text), AF.DoubleParse(tbLongitude.Text),
                                               tbInformation.Text, cbActive.Checked, tsStart, tsStop, tbRSZWorkplaceId.Text, cbCheckInAtWork.Checked, AF.DoubleParse(tbAfstandToegelaten.Text), 1);
                        else
                            ret = LC.WervenUpdate(Ouder.CustomerID, Ouder.Password, WerfID, tbReferentie.Text, tbNaam.Text, tbAddress.Text, AF.DoubleParse(tbLatitude.Text), AF.DoubleParse(tbLongitude.Text),
                                                  tbInformation.Text, cbActive.Checked, tsStart, tsStop, tbRSZWorkplaceId.Text, cbCheckInAtWork.Checked, AF.DoubleParse(tbAfstandToegelaten.Text), 1) ? "OK" : "Save unsuccessfull";
                    }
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
