using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    /// <summary>
    /// Links a new phone to a worker: asks the server for a one-time setup code for the chosen
    /// worker and shows it as text and as a QR code for the phone to scan.
    /// </summary>
    public partial class SetupDevice : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// 0 means no worker chosen, and no code is asked until one is.
        /// </summary>
        Int64 WorkerID = 0;

        private Form1 Ouder;
        public SetupDevice(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        private void btnZoekWorker_Click(object sender, EventArgs e)
        {
            try
            {
                ZoekIets Zoek = new ZoekIets(Ouder);
                Zoek.FindWhat = "Worker ID";
                if (Zoek.ShowDialog() == DialogResult.OK)
                {
                    WorkerID = AF.Int64Parse(Zoek.ID);
                    lblWorker.Text = Zoek.Description;
                    // A code shown for the previous worker does not belong to the new one.
                    lblCode.Text = "";
                    if (pbQRCode.Image != null)
                    {
                        pbQRCode.Image.Dispose();
                        pbQRCode.Image = null;
                    }
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("btnZoekWorker_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (WorkerID <= 0)
                {
                    MessageBox.Show("No worker selected");
                    return;
                }

                long Code = 0;
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    Code = LC.DeviceSetupCodesAdd(Ouder.CustomerID, Ouder.Password, WorkerID);
                }
                // Only a positive code is valid; the dialog stays open either way so the code
                // can be scanned.
                if (Code <= 0)
                {
                    MessageBox.Show("No code could be created for this worker");
                    return;
                }
                lblCode.Text = Code.ToString();
                Image QRCodeImage = AF.QRGen(Code.ToString(), 256, 256);
                if (pbQRCode.Image != null) pbQRCode.Image.Dispose();
                pbQRCode.Image = QRCodeImage;
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("SetupDevice btnOK_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0);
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
