/*
 * Event handlers for the report options: a checkbox toggles picking one worker, two buttons open a
 * ZoekIets search dialog for a worker or site, and a third button starts ReportSiteHoursCreate on
 * a new thread. A picked ID is parsed to a 64-bit integer and stored in ReportsWorkerID or
 * ReportsWerfID, and its description is shown in a label.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        private void cbReportAllWorkers_CheckedChanged(object sender, EventArgs e)
        {
            // The worker picker and its label are enabled only while the all-workers box is
            // unchecked.
            btnReportsZoekWorker.Enabled = !cbReportAllWorkers.Checked;
            lblReportsWorker.Enabled = !cbReportAllWorkers.Checked;
        }

        private void btnReportsZoekWorker_Click(object sender, EventArgs e)
        {
            try
            {
                ZoekIets zi = new ZoekIets(this);
                zi.FindWhat = "Worker ID";
                // If the dialog is cancelled, the stored ID and the label keep their previous
                // values.
                if (zi.ShowDialog() == DialogResult.OK)
                {
                    ReportsWorkerID = GeneralFunctions.Int64Parse(zi.ID);
                    lblReportsWorker.Text = zi.Description;
                }
            }
            catch (Exception ex)
            {
                // Errors, including those from parsing the ID, are logged and shown to the user
                // instead of propagating.
                GeneralFunctions.SchrijfNaarLog("btnReportsZoekWorker_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnReportsZoekSite_Click(object sender, EventArgs e)
        {
            try
            {
                ZoekIets zi = new ZoekIets(this);
                zi.FindWhat = "Site";
                if (zi.ShowDialog() == DialogResult.OK)
                {
                    ReportsWerfID = GeneralFunctions.Int64Parse(zi.ID);
                    lblReportSite.Text = zi.Description;
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnReportsZoekSite_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnReportSiteHoursMonthly_Click(object sender, EventArgs e)
        {
            // The click returns at once, and nothing here waits for the thread or catches its
            // exceptions.
            Thread t1 = new Thread(new ThreadStart(ReportSiteHoursCreate));
            t1.Start();
        }
    }
}
