/*
 * Lists the parent Form1's linked logins in a grid, colors each row from the parent's color list,
 * and lets the user pick, add or delete a login. A double-click on a single row fills CustomerID,
 * Password, CustomerIndex and CustomerName and closes the form with OK, so the caller can read
 * them. Adding and deleting call the server first. The list is then fetched again into
 * Ouder.dtLinkedLogins and rebound through HaalLinkedLogins, so after each change the grid shows
 * the parent's refreshed table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Build_App_Windows_Client.LinkToServer;

namespace Build_App_Windows_Client
{
    public partial class LinkedCustomerAccounts : Form
    {
        #region Globale Variablen
        private Form1 Ouder;
        private Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        public Int64 CustomerID = 0;
        public String Password = "";
        /// <summary>
        /// Row index of the chosen login, the same index KleurLijst uses into
        /// Ouder.LinkedLoginColors.
        /// </summary>
        public Int32 CustomerIndex = 0;
        public String CustomerName = "";
        #endregion

        #region Main
        public LinkedCustomerAccounts(Form1 form1)
        {
            InitializeComponent();
            Ouder = form1;
        }
        #endregion

        #region Form en Table invullen
        private void LinkedCustomerAccounts_Load(object sender, EventArgs e)
        {
            try
            {
                // Adding is offered only when the saved UID setting parses to the parent's current
                // CustomerID. For example, UID "42" shows the button while CustomerID 42 is active
                // and hides it for any other ID.
                this.btnNew.Visible = AF.Int64Parse(Properties.Settings.Default.UID) == Ouder.CustomerID;
                HaalLinkedLogins();
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("LinkedCustomerAccounts_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        #endregion

        #region Linked inlog Gegevens Vullen
        private void HaalLinkedLogins()
        {
            // The grid is bound to the parent's own DataTable, not a copy, so edits made in the
            // grid change Ouder.dtLinkedLogins too.
            DataTable dt = Ouder.dtLinkedLogins;
            
            this.dgLijst.DataSource = dt;

            // 0.Aanpassen beeld
            AF.DGF_HideColumns(this.dgLijst, new List<String> { "CustomerID", "Name" });
            AF.DGF_MakeColumnsWritable(ref dt, ref this.dgLijst);

            // 1. Kleuren Ophalen en Neerzetten
            KleurLijst();

            // 2. Geselecteerde regel goed aangegeven
            AF.DGF_KleurGeselecteerdeRegel(this.dgLijst, Color.Black, Color.LightGray);
        }
        #endregion

        #region Lijst en die van buiten komende kleuren toekennen
        private void KleurLijst()
        {
            try
            {
                AF.SetControlVisibleonUIThread(this.dgLijst, false);

                // Colors are matched by position: row i gets Ouder.LinkedLoginColors[i] as its
                // background and a foreground derived from it. The color list must therefore be at
                // least as long as the row list and in the same order; a shorter list throws here,
                // and the catch logs and shows the error.
                for (Int32 i = 0; i < this.dgLijst.Rows.Count; i++)
                {
                    AF.SetDataGridViewRowBackcoloronUIThread(this.dgLijst.Rows[i], Ouder.LinkedLoginColors[i]);
                    AF.SetDataGridViewRowForecoloronUIThread(this.dgLijst.Rows[i], AF.GetForeColorForBackColor(Ouder.LinkedLoginColors[i]));
                }
                
                AF.SetControlVisibleonUIThread(this.dgLijst, true);
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("KleurLijst Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }
        #endregion

        #region Linked Account Vervanger kiezen
        private void dgLijst_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Exactly one row must be selected; otherwise the double-click does nothing and the
            // dialog stays open.
            if (this.dgLijst.SelectedRows.Count == 1)
            {
                this.CustomerID = AF.Int64Parse(this.dgLijst.SelectedRows[0].Cells["CustomerID"].Value.ToString());
                // Login and password travel in one string joined by a newline, so login "user1"
                // with password "pw1" gives "user1\npw1".
                this.Password = this.dgLijst.SelectedRows[0].Cells["Login"].Value.ToString() + "\n" + this.dgLijst.SelectedRows[0].Cells["Password"].Value.ToString();
                this.CustomerIndex = this.dgLijst.SelectedRows[0].Index;
                this.CustomerName = this.dgLijst.SelectedRows[0].Cells["Name"].Value.ToString();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void dgLijst_SelectionChanged(object sender, EventArgs e)
        {
            // Re-applies the selected-row highlight in black and light gray each time the
            // selection moves.
            AF.DGF_KleurGeselecteerdeRegel(this.dgLijst, Color.Black, Color.LightGray);
        }
        #endregion

        #region Linked Accounts beheren
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                Splash S = new Splash();
                // Splash is shown as a modal dialog with WhileRunning set. Only an OK result sends
                // its UID, login and password text to the server.
                S.WhileRunning = true;
                
                if (S.ShowDialog() == DialogResult.OK)
                {
                    using (LinkClient client = new LinkClient())
                    {
                        client.LinkedLoginsAdd(Ouder.CustomerID, Ouder.Password, AF.Int64Parse(S.tbUID.Text), S.tbLogin.Text, S.tbPWD.Text);
                        // The list is fetched again rather than updated locally, so the grid shows
                        // what the server stored.
                        Ouder.dtLinkedLogins = AF.ConvertXMLStringToDataTable(client.LinkedLoginsGet(Ouder.CustomerID, Ouder.Password));
                    }
                    HaalLinkedLogins();
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("btnNew_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        private void dgLijst_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // A row whose ID cell reads "0" is the main account; its deletion is refused and
                // the row stays.
                if (e.Row.Cells["ID"].Value.ToString() == "0")
                {
                    MessageBox.Show("You cannot delete the main account");
                    e.Cancel = true;
                }
                else
                {
                    using (LinkClient client = new LinkClient())
                    {
                        // The server delete runs before the list is reloaded; if it throws,
                        // the catch reports it and e.Cancel stays false.
                        client.LinkedLoginsDelete(Ouder.CustomerID, Ouder.Password, AF.Int64Parse(e.Row.Cells["CustomerID"].Value.ToString()), e.Row.Cells["Login"].Value.ToString());
                        Ouder.dtLinkedLogins = AF.ConvertXMLStringToDataTable(client.LinkedLoginsGet(Ouder.CustomerID, Ouder.Password));
                    }
                    HaalLinkedLogins();
                    // The grid now shows the server's list without the row; removing it again
                    // would take the row at its place in the new list.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("dgLijst_UserDeletingRow Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        #endregion
    }
}
