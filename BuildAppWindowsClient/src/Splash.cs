using System;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    /// <summary>
    /// Asks for customer number, login and password: at the start to log in, and while the program
    /// runs (WhileRunning) for a linked account to add.
    /// </summary>
    public partial class Splash : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// True when the program already runs and the dialog asks for an account to add.
        /// </summary>
        public bool WhileRunning = false;

        public Splash()
        {
            InitializeComponent();
        }

        private void Splash_Load(object sender, EventArgs e)
        {
            if (WhileRunning)
            {
                this.Text = "Add an Account";
                this.btnOK.Text = "Add";
            }
            if (tbUID.Text != "")
                this.ActiveControl = tbLogin;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (AF.Int64Parse(tbUID.Text) <= 0)
            {
                MessageBox.Show("Please fill in the customer number");
                tbUID.Focus();
                return;
            }
            if (tbLogin.Text.Trim() == "")
            {
                MessageBox.Show("Please fill in the login");
                tbLogin.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
