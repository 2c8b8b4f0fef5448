/*
 * Edits one reason to stop for the logged-in customer. Load fills the text box and warning box
 * from the server when ReasonsToStopID is set. Save sends either an add or an update with the
 * parent form's CustomerID and Password and, on an "OK" reply, closes the dialog and has the
 * parent reload its data.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    public partial class ReasonsToStopEdit : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// Set by the caller before showing the dialog. 0 opens it empty for a new reason, any
        /// other value loads that reason.
        /// </summary>
        public Int64 ReasonsToStopID = 0;

        /// <summary>
        /// The parent form: its CustomerID and Password go with every server call here, and its
        /// ShowData runs after a save.
        /// </summary>
        private Form1 Ouder;
        public ReasonsToStopEdit(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        private void ReasonsToStopEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // With ID 0 nothing is fetched, so a new reason starts with empty text and the box
                // unchecked.
                if (ReasonsToStopID != 0)
                {
                    using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                    {
                        DataTable dtReason = AF.ConvertXMLStringToDataTable(LC.ReasonsToStopGetDetails(Ouder.CustomerID, Ouder.Password, ReasonsToStopID, 1));
                        // Only the first row is read; an ID for which the server returns no row
                        // shows a message and closes the dialog.
                        if (dtReason.Rows.Count > 0)
                        {
                            tbReason.Text = dtReason.Rows[0]["Reason"].ToString();
                            // The value is compared as text with lowercase "true", so "True" or
                            // "1" leaves the box unchecked.
                            cbSendWarning.Checked = dtReason.Rows[0]["SendWarning"].ToString() == "true";
                        }
                        else
                        {
                            MessageBox.Show("This is not a valid reason to stop");
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("ReasonsToStopEdit_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace-only text is refused before any server call is made.
                if (string.IsNullOrWhiteSpace(tbReason.Text))
                {
                    MessageBox.Show("Reason cannot be empty");
                    return;
                }

                string ret = "";
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    // ID 0 adds a new reason; any other ID updates that one.
                    if (ReasonsToStopID == 0)
                        ret = LC.ReasonsToStopAdd(Ouder.CustomerID, Ouder.Password, tbReason.Text, cbSendWarning.Checked, 1);
                    else
                        ret = LC.ReasonsToStopUpdate(Ouder.CustomerID, Ouder.Password, ReasonsToStopID, tbReason.Text, cbSendWarning.Checked, 1);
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
            // Closing with Cancel tells the caller that nothing was saved.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
