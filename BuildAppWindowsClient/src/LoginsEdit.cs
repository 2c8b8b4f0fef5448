using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    public partial class LoginsEdit : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// Set by the caller before showing the dialog. 0 opens it empty for a new login, any
        /// other value loads that login.
        /// </summary>
        public Int64 LoginID = 0;
        /// <summary>
        /// The login name as loaded, to recognise the login this program is using.
        /// </summary>
        string OudeLogin = "";

        private Form1 Ouder;
        public LoginsEdit(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        /// <summary>
        /// The login part of the parent's password, which is sent as login + "\n" + password.
        /// </summary>
        private string HuidigeLogin()
        {
            return Ouder.Password.Split('\n')[0];
        }

        private void LoginsEdit_Load(object sender, EventArgs e)
        {
            try
            {
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    DataTable dtSecurityLevels = AF.ConvertXMLStringToDataTable(LC.SecurityLevelsGet(Ouder.CustomerID, Ouder.Password, 1));
                    if (dtSecurityLevels.Columns.Contains("ID") && dtSecurityLevels.Columns.Contains("Description"))
                        AF.ComboBoxItemsFromDataTable(cbSecurityLevel, dtSecurityLevels, "Description", "ID");

                    if (LoginID != 0)
                    {
                        DataTable dtLogin = AF.ConvertXMLStringToDataTable(LC.CustomerLoginsGetDetails(Ouder.CustomerID, Ouder.Password, LoginID, 1));
                        if (dtLogin.Rows.Count > 0)
                        {
                            OudeLogin = dtLogin.Rows[0]["Login"].ToString();
                            tbLogin.Text = OudeLogin;
                            cbEnabled.Checked = dtLogin.Rows[0]["Enabled"].ToString() == "true";
                            for (int teller = 0; teller < cbSecurityLevel.Items.Count; teller++)
                            {
                                if (((Soldaza.ComboboxItem)cbSecurityLevel.Items[teller]).Value.ToString() == dtLogin.Rows[0]["SecurityLevel"].ToString())
                                {
                                    cbSecurityLevel.SelectedIndex = teller;
                                    break;
                                }
                            }
                            // The password is not shown. Left empty, an update keeps the current one.
                            label2.Text = "New Password";
                        }
                        else
                        {
                            MessageBox.Show("This is not a valid login");
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("LoginsEdit_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(tbLogin.Text))
                {
                    MessageBox.Show("Login cannot be empty");
                    return;
                }

                // The login travels joined to the password by a newline, so it cannot hold one.
                if (tbLogin.Text.Contains("\n"))
                {
                    MessageBox.Show("Login is not valid");
                    return;
                }

                // A new login needs a password; on update an empty box keeps the current one.
                if (LoginID == 0 && tbLoginPassword.Text == "")
                {
                    MessageBox.Show("Password cannot be empty");
                    return;
                }

                if (tbLoginPassword.Text != tbLoginPassword2.Text)
                {
                    MessageBox.Show("The passwords do not match");
                    return;
                }

                if (tbLoginPassword.Text != "" && !AF.CheckPasswordStrength(tbLoginPassword.Text))
                {
                    MessageBox.Show("The password is too weak, use at least 8 characters with upper and lower case letters, a digit and a special character");
                    return;
                }

                if (cbSecurityLevel.SelectedIndex == -1)
                {
                    MessageBox.Show("No access level selected");
                    return;
                }

                // Disabling the login in use would lock this program out at its next call.
                bool EigenLogin = LoginID != 0 && OudeLogin == HuidigeLogin();
                if (EigenLogin && !cbEnabled.Checked)
                {
                    MessageBox.Show("You cannot disable the login you are using");
                    return;
                }

                Int64 SecurityLevel = AF.Int64Parse(AF.ComboBoxGetSelectedValue(cbSecurityLevel).ToString());

                string ret = "";
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    if (LoginID == 0)
                        ret = LC.CustomerLoginsAdd(Ouder.CustomerID, Ouder.Password, tbLogin.Text.Trim(), tbLoginPassword.Text, SecurityLevel, cbEnabled.Checked, 1);
                    else
                        ret = LC.CustomerLoginsUpdate(Ouder.CustomerID, Ouder.Password, LoginID, tbLogin.Text.Trim(), tbLoginPassword.Text, SecurityLevel, cbEnabled.Checked, 1);
                }
                // Any reply other than "OK" is shown to the user, and the dialog stays open.
                if (ret == "OK")
                {
                    // A changed name or password of the login in use must also change the
                    // credentials the program sends from now on.
                    if (EigenLogin)
                    {
                        string Wachtwoord = Ouder.Password.Substring(Ouder.Password.IndexOf('\n') + 1);
                        Ouder.Password = tbLogin.Text.Trim() + "\n" + (tbLoginPassword.Text != "" ? tbLoginPassword.Text : Wachtwoord);
                    }
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    Ouder.ShowSettings();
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
