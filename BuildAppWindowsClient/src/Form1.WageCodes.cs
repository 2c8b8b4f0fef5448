/*
 * Handles the wage-code part of the main form. It assigns a chosen social secretary code to
 * worker/day cells of the grid, binds codes to custom buttons, exports the selected month's codes
 * to a semicolon-separated file, and picks the employer and settings codes. Most handlers open a
 * ZoekIets search dialog, pass the chosen ID to a LinkClient service call together with CustomerID
 * and Password, and then refresh the view through ShowReports or HaalCustomKnoppenLoonCodes.
 * Exceptions are written to the log with SchrijfNaarLog and shown in a message box. Helpers show
 * or hide a centered full-screen label, and the monthly overtime report is started on a separate
 * thread.
 */
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Diagnostics;
using System.Drawing.Imaging;
using Build_App_Windows_Client.LinkToServer;
using Soldaza;
using System.IO;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes one chosen code to every selected cell that belongs to a day column, making one
        /// service call per cell. Nothing happens when no cell is selected or the dialog is
        /// cancelled.
        /// </summary>
        private void btnWorkerLoonCodesAndere_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgWorkerLoonCodes.SelectedCells.Count > 0)
                {
                    ZoekIets zi = new ZoekIets(this);

                    zi.FindWhat = "Social Secretary Code";
                    if (zi.ShowDialog() == DialogResult.OK)
                    {
                        using (LinkClient lc = new LinkClient())
                        {
                            foreach (DataGridViewCell dgvc in dgWorkerLoonCodes.SelectedCells)
                            {
                                // Cells in columns whose name parses to 0 are skipped, so only
                                // columns named by a day number are written.
                                if (GeneralFunctions.intParse(dgvc.OwningColumn.Name) == 0) continue;
                                // Moves the picker's date to the column's day within the same
                                // month by adding the day difference. For example, with the picker
                                // on the 14th and column "3", AddDays(3 - 14 = -11) gives the 3rd
                                // of the same month and year.
                                DateTime dtWLC = dtpLoonCodesMaand.Value.AddDays(GeneralFunctions.intParse(dgvc.OwningColumn.Name) - dtpLoonCodesMaand.Value.Day);

                                // The worker comes from the row's WorkerID cell, and the code
                                // comes from the ID returned by the dialog.
                                lc.WorkerLoonCodeSet(CustomerID, Password, dtWLC, GeneralFunctions.Int64Parse(dgvc.OwningRow.Cells["WorkerID"].Value.ToString()), GeneralFunctions.Int64Parse(zi.ID), 1);
                            }
                        }
                        // The grid is reloaded only once, after all selected cells have been sent.
                        ShowReports();
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnWorkerLoonCodesAndere_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Changing the month reloads the reports so the grid shows the codes for the new month.
        /// </summary>
        private void dtpLoonCodesMaand_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ShowReports();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnWorkerLoonCodesAndere_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        private void dgWorkerLoonCodes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgWorkerLoonCodes_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
        }

        /// <summary>
        /// The sender must be a Label whose Tag holds the button number as text. Any other sender
        /// makes the cast throw, and the catch block below handles it.
        /// </summary>
        private void WLCCustomButtonDoubleClick(object sender, EventArgs e)
        {
            try
            {
                ZoekIets zi = new ZoekIets(this);

                zi.FindWhat = "Social Secretary Code";
                if (zi.ShowDialog() == DialogResult.OK)
                {
                    string res = "";

                    using (LinkClient lc = new LinkClient())
                    {
                        res = lc.LoonCodesCustomButtonsSet(CustomerID, Password, GeneralFunctions.intParse(((Label)sender).Tag.ToString()), GeneralFunctions.Int64Parse(zi.ID), 1);
                    }
                    // The service returns the exact string "OK" on success. The buttons are only
                    // reloaded then; any other reply is shown as it is.
                    if (res == "OK")
                    {
                        HaalCustomKnoppenLoonCodes();
                    }
                    else
                        MessageBox.Show(res);
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnWorkerLoonCodesAndere_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Runs in two steps: a test call first returns a table of problems, and the real export is
        /// requested only when that table is empty.
        /// </summary>
        private void btnWorkerLoonCodesExport_Click(object sender, EventArgs e)
        {
            try
            {
                using (LinkClient lc = new LinkClient())
                {

                    DataTable dt = GeneralFunctions.ConvertXMLStringToDataTable(lc.WorkerLoonCodesExportTest(CustomerID, Password, 1));
                    if (dt.Rows.Count > 0)
                    {
                        // Picks the singular or plural wording from the error count, then lists
                        // each row's Foutmelding on its own line.
                        string Foutmelding = "Unable to export because of " + (dt.Rows.Count == 1 ? "this error:\n" : "these errors:\n");

                        foreach (DataRow dr in dt.Rows)
                        {
                            Foutmelding += dr["Foutmelding"].ToString() + "\n";
                        }
                        Foutmelding += "\nPlease fix this first or the export will be incomplete or wrong";

                        MessageBox.Show(Foutmelding);
                    }
                    else
                    {

                        // The export is limited to the month chosen in the picker.
                        DataTable dtExport = GeneralFunctions.ConvertXMLStringToDataTable(lc.WorkerLoonCodesExport(CustomerID, Password, dtpLoonCodesMaand.Value, 1));
                        if (dtExport.Rows.Count > 0)
                        {
                            string Inhoud = "";
                            OpenFileDialog ofd;

                            // Builds the file text: a row's fields are joined with ";" with no
                            // separator after the last column, and each row ends with CRLF.
                            foreach (DataRow dr in dtExport.Rows)
                            {
                                for (int i = 0; i < dtExport.Columns.Count; i++)
                                {
                                    Inhoud += dr[i].ToString();
                                    if (i < dtExport.Columns.Count - 1)
                                        Inhoud += ";";
                                }
                                Inhoud += "\r\n";
                            }
                            // An open dialog is used with CheckFileExists turned off, so the user
                            // can also type a new file name. WriteAllText creates that file or
                            // overwrites an existing one.
                            ofd = new OpenFileDialog();
                            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                            ofd.Filter = "Partena Export Documents (*.csv)|*.csv|All Files (*.*)|*.*";
                            ofd.RestoreDirectory = true;
                            ofd.CheckFileExists = false;
                            if (ofd.ShowDialog() == DialogResult.OK)
                            {
                                File.WriteAllText(ofd.FileName, Inhoud);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Nothing to export");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnWorkerLoonCodesExport_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                // This handler separates the message and the stack trace with two newlines instead
                // of CRLF.
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Keeps the chosen employer's ID in SettingsEmployersID and shows its description on the
        /// label.
        /// </summary>
        private void btnZoekEmployer_Click(object sender, EventArgs e)
        {
            try
            {
                ZoekIets zi = new ZoekIets(this);

                zi.FindWhat = "Employer";
                if (zi.ShowDialog() == DialogResult.OK)
                {
                    SettingsEmployersID = GeneralFunctions.Int64Parse(zi.ID);
                    lblEmployer.Text = zi.Description;
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnZoekWorker_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Stores the chosen code in SettingsWoonWerkCode and its description on the matching
        /// label. Cancelling leaves both unchanged.
        /// </summary>
        private void btnSettingsZoekWoonWerkLoonCode_Click(object sender, EventArgs e)
        {
            try
            {
                ZoekIets zi = new ZoekIets(this);

                zi.FindWhat = "Social Secretary Code";
                if (zi.ShowDialog() == DialogResult.OK)
                {
                    SettingsWoonWerkCode = GeneralFunctions.Int64Parse(zi.ID);
                    lblSettingsWoonWerkLoonCode.Text = zi.Description;
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnSettingsZoekWoonWerkLoonCode_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Stores the chosen code in SettingsMaaltijdVergoedingID and its description on the
        /// matching label. Cancelling leaves both unchanged.
        /// </summary>
        private void btnSettingsZoekMaaltijdVergoedingLoonCode_Click(object sender, EventArgs e)
        {
            try
            {
                ZoekIets zi = new ZoekIets(this);

                zi.FindWhat = "Social Secretary Code";
                if (zi.ShowDialog() == DialogResult.OK)
                {
                    SettingsMaaltijdVergoedingID = GeneralFunctions.Int64Parse(zi.ID);
                    lblSettingsMaaltijdVergoedingLoonCode.Text = zi.Description;
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnSettingsZoekMaaltijdVergoedingLoonCode_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Sorting reorders the rows, so the grid colouring is applied again afterwards.
        /// </summary>
        private void dgWorkerLoonCodes_Sorted(object sender, EventArgs e)
        {
            KleurWorkerLoonCodes();
        }

        /// <summary>
        /// Sets the text, centers the label on the form and shows it, all through the UI-thread
        /// helpers. For example, on a form 1000 wide with a label 200 wide, the left edge is (1000
        /// - 200) / 2 = 400.
        /// </summary>
        private void SetFullScreenText(string Text)
        {
            try
            {
                GeneralFunctions.SetTextControlonUIThread(lblFullScreen, Text);
                // The label's width and height are read after its text is set, so the centering
                // uses the label's size at that point.
                GeneralFunctions.SetControlLeftonUIThread(lblFullScreen, (Width - lblFullScreen.Width) / 2);
                GeneralFunctions.SetControlToponUIThread(lblFullScreen, (Height - lblFullScreen.Height) / 2);
                GeneralFunctions.SetControlVisibleonUIThread(lblFullScreen, true);
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("SetFullScreenText Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Only hides the label. Its text and position stay as they are until the next
        /// SetFullScreenText call.
        /// </summary>
        private void ResetFullScreenText()
        {
            try
            {
                GeneralFunctions.SetControlVisibleonUIThread(lblFullScreen, false);
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("SetFullScreenText Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Runs ReportOvertimeCreate on a new thread and returns at once. The thread is neither
        /// kept nor joined, and a second click starts another one.
        /// </summary>
        private void btnReportOvertimeMonthly_Click(object sender, EventArgs e)
        {
            Thread thr;

            thr = new System.Threading.Thread(new ThreadStart(ReportOvertimeCreate));
            thr.Start();
        }
    }
}
