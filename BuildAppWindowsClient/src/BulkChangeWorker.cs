/*
 * Lets the user apply a language, a meal compensation amount and a weekly work and pause schedule
 * to several workers at once. The caller fills dtIDs with the selected workers before the form
 * loads. On load the form asks the server for current values for those workers and shows them. On
 * Save it sends one bulk request per ticked checkbox, reusing dtIDs and the parent form's
 * CustomerID and Password, then refreshes the parent.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Build_App_Windows_Client
{
    public partial class BulkChangeWorker : Form
    {
        /// <summary>
        /// Shared helper used here for XML-to-table conversion, number parsing and error logging.
        /// </summary>
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// Replaced in the constructor by the form passed in; its credentials go with every server
        /// call, and its ShowData refreshes the worker list after a save.
        /// </summary>
        private Form1 Ouder = new Form1();
        /// <summary>
        /// Public so the opening form can fill it before Show; with no rows, both Load and Save
        /// show a message and close the form.
        /// </summary>
        public DataTable dtIDs = new DataTable();
        private long EmployersID = 0;

        public BulkChangeWorker(Form1 parent)
        {
            InitializeComponent();

            Ouder = parent;
        }

        /// <summary>
        /// Single handler for all three checkboxes that recomputes every enabled state each time,
        /// so the order of toggling does not matter; the designer starts the three inputs disabled
        /// to match the unchecked boxes.
        /// </summary>
        private void ChangeVisibility(object sender, EventArgs e)
        {
            cbTaal.Enabled = cbChangeLanguage.Checked;
            tbMaaltijdVergoeding.Enabled = cbChangeMeal.Checked;

            groupBox1.Enabled = cbChangeSchedule.Checked;
        }

        private void BulkChangeWorker_Load(object sender, EventArgs e)
        {
            try
            {
                if (dtIDs.Rows.Count > 0)
                {
                    // A DataTable needs a non-empty TableName before it can be serialized for the
                    // server call.
                    dtIDs.TableName = "Import";

                    using (LinkToServer.LinkClient LinkClient = new LinkToServer.LinkClient())
                    {
                        string cDataset = LinkClient.WorkersGetCommonValues(Ouder.CustomerID, Ouder.Password, dtIDs, 1);

                        // Vertaal dit naar een dataset
                        DataTable dt = AF.ConvertXMLStringToDataTable(cDataset);

                        // Only the first row is read, and its values overwrite the designer
                        // defaults such as 480 work and 30 pause minutes; an empty result shows a
                        // message and closes the form.
                        if (dt.Rows.Count > 0)
                        {
                            //Set all controls
                            cbTaal.Text = dt.Rows[0]["Language"].ToString();
                            tbMaaltijdVergoeding.Text = dt.Rows[0]["MaaltijdVergoeding"].ToString();
                            tbMondayWork.Text = dt.Rows[0]["MondayWork"].ToString();
                            tbMondayPauze.Text = dt.Rows[0]["MondayPause"].ToString();
                            tbTuesdayWork.Text = dt.Rows[0]["TuesdayWork"].ToString();
                            tbTuesdayPauze.Text = dt.Rows[0]["TuesdayPause"].ToString();
                            tbWednesdayWork.Text = dt.Rows[0]["WednesdayWork"].ToString();
                            tbWednesdayPauze.Text = dt.Rows[0]["WednesdayPause"].ToString();
                            tbThursdayWork.Text = dt.Rows[0]["ThursdayWork"].ToString();
                            tbThursdayPauze.Text = dt.Rows[0]["ThursdayPause"].ToString();
                            tbFridayWork.Text = dt.Rows[0]["FridayWork"].ToString();
                            tbFridayPauze.Text = dt.Rows[0]["FridayPause"].ToString();
                            tbSaturdayWork.Text = dt.Rows[0]["SaturdayWork"].ToString();
                            tbSaturdayPauze.Text = dt.Rows[0]["SaturdayPause"].ToString();
                            tbSundayWork.Text = dt.Rows[0]["SundayWork"].ToString();
                            tbSundayPauze.Text = dt.Rows[0]["SundayPause"].ToString();
                                }
                        else
                            {
                            MessageBox.Show("Something went wrong in getting standard values");
                                Close();
                        }


                    }

                        }
                else
                {
                    MessageBox.Show("No workers selected, please select at least one");
                    Close();
                                }

                            }
            catch (Exception ex)
            {

                // Any failure during loading is logged and shown with its stack trace, but the
                // form stays open with whatever values were already filled in.
                AF.SchrijfNaarLog("BulkChangeWorker_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, System.Diagnostics.EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
                            }
                    }

        /// <summary>
        /// Each ticked option is sent as a separate request, in the order language, meal, schedule,
        /// so if a later request throws, the earlier ones have already been applied and the form
        /// stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtIDs.Rows.Count > 0)
                {
                    using (LinkToServer.LinkClient LinkClient = new LinkToServer.LinkClient())
                    {
                        // Stays false when no checkbox is ticked, in which case Save sends
                        // nothing, does not refresh the parent and leaves the form open.
                        bool Changed = false;

                        if (cbChangeLanguage.Checked)
                        {
                            LinkClient.WorkersBulkUpdateLanguage(Ouder.CustomerID, Ouder.Password, dtIDs, cbTaal.Text, 1);
                            Changed = true;
                                }

                        if (cbChangeMeal.Checked)
                            {
                            LinkClient.WorkersBulkUpdateMaaltijdVergoeding(Ouder.CustomerID, Ouder.Password, dtIDs, AF.DoubleParse(tbMaaltijdVergoeding.Text), 1);
                            Changed = true;
                            }

                        if (cbChangeSchedule.Checked)
                            {
                            // create datatable for upload
                            DataTable dt = new DataTable();
                            // vast
                            dt.Columns.Add("Dag", typeof(int));
                            // One row per weekday: Dag runs from 1 for Sunday to 7 for Saturday,
                            // and Uren and Pauze hold the minutes typed in the boxes. With the
                            // Monday defaults, the row is Dag 2, Uren 480, Pauze 30.
                            dt.Columns.Add("Uren", typeof(int));
                            dt.Columns.Add("Pauze", typeof(int));
                            // Named for the same serialization reason as dtIDs on load.
                            dt.TableName = "WorkRegime";

                            DataRow dr;
                            // Zondag
                            dr = dt.NewRow();
                            dr["Dag"] = 1; // zondag
                            dr["Uren"] = AF.intParse(tbSundayWork.Text);
                            dr["Pauze"] = AF.intParse(tbSundayPauze.Text);
                            dt.Rows.Add(dr);

                            dr = dt.NewRow();
                            dr["Dag"] = 2; // maandag
                            dr["Uren"] = AF.intParse(tbMondayWork.Text);
                            dr["Pauze"] = AF.intParse(tbMondayPauze.Text);
                            dt.Rows.Add(dr);

                            // Dinsdag
                            dr = dt.NewRow();
                            dr["Dag"] = 3; // dinsdag
                            dr["Uren"] = AF.intParse(tbTuesdayWork.Text);
                            dr["Pauze"] = AF.intParse(tbTuesdayPauze.Text);
                            dt.Rows.Add(dr);

                            // Woensdag
                            dr = dt.NewRow();
                            dr["Dag"] = 4; // woensdag
                            dr["Uren"] = AF.intParse(tbWednesdayWork.Text);
                            dr["Pauze"] = AF.intParse(tbWednesdayPauze.Text);
                            dt.Rows.Add(dr);

                            // Donderdag
                            dr = dt.NewRow();
                            dr["Dag"] = 5; // donderdag
                            dr["Uren"] = AF.intParse(tbThursdayWork.Text);
                            dr["Pauze"] = AF.intParse(tbThursdayPauze.Text);
                            dt.Rows.Add(dr);

                            // Vrijdag
                            dr = dt.NewRow();
                            dr["Dag"] = 6; // vrijdag
                            dr["Uren"] = AF.intParse(tbFridayWork.Text);
                            dr["Pauze"] = AF.intParse(tbFridayPauze.Text);
                            dt.Rows.Add(dr);

                            // Zaterdag
                            dr = dt.NewRow();
                            dr["Dag"] = 7; // zaterdag
                            dr["Uren"] = AF.intParse(tbSaturdayWork.Text);
                            dr["Pauze"] = AF.intParse(tbSaturdayPauze.Text);
                            dt.Rows.Add(dr);

                            // The whole week is sent in one request together with the full list of
                            // selected workers.
                            LinkClient.WorkersWeekRegimeBulkUpdate(Ouder.CustomerID, Ouder.Password, dtIDs, dt, 1);
                            Changed = true;
                                }
                        // The parent is refreshed only after every requested update has returned
                        // without an exception.
                        if (Changed)
                            {
                            // refresh
                            Ouder.ShowData();
                            Close();
                        }
                }
                    }
                else
                {
                    MessageBox.Show("No workers selected, please select at least one");
                    Close();
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("btnOK_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, System.Diagnostics.EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
        }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without sending anything; values the user edited are simply discarded.
            Close();
        }
    }
}
