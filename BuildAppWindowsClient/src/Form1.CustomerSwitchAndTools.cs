/*
 * A partial of the main form that holds several event handlers. They switch the active linked
 * customer account, fill an employer combo box, remove duplicate values on the server, pre-fill a
 * new trip from two location-log rows, and open the right editor for a double-clicked overview
 * row. The partial also draws a footer on a new PDF page and disposes the form's components. Every
 * server call creates a LinkToServer.LinkClient proxy inside a using block and passes the current
 * CustomerID and Password, so switching customer changes the account used by all later calls. Most
 * handlers catch any exception, log it through SchrijfNaarLog and show the message with its stack
 * trace.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Diagnostics.Eventing.Reader;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;


using Soldaza;


namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        private void lblCurrentCustomer_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                LinkedCustomerAccounts lca = new LinkedCustomerAccounts(this);
                // Only an OK result changes anything. Cancelling the dialog leaves the current
                // customer, credentials and colours as they were.
                if (lca.ShowDialog() == DialogResult.OK)
                {
                    // The new credentials are stored first so that the cleanup and refresh below
                    // already run against the chosen account.
                    this.CustomerID = lca.CustomerID;
                    this.Password = lca.Password;
                    // Each linked account has its own background colour, looked up by the dialog's
                    // CustomerIndex. An index outside LinkedLoginColors throws, and the catch
                    // below reports it.
                    this.BackColor = this.LinkedLoginColors[lca.CustomerIndex];
                    this.lblCurrentCustomer.Text = lca.CustomerName;
                    // The label's text colour is derived from the new background so the customer
                    // name stays readable on any account colour.
                    lblCurrentCustomer.ForeColor = GeneralFunctions.GetForeColorForBackColor(this.BackColor);

                    this.CleanUpForUser();

                    RefreshScreenNow = true;
                    RefreshAllScreens();
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("lblCurrentCustomer_DoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        // maak briefpapier
        private PdfPage BriefPapier(PdfDocument doc)
        {
            // Adds a fresh A4 portrait page to the given document and returns it, so the caller
            // can draw the body on a page that already has the footer. All positions are
            // millimetres passed through mmPDF.
            PdfPage page = doc.AddPage();
            page.Size = PageSize.A4;
            page.Orientation = PdfSharp.PageOrientation.Portrait;

            // get a graphics object for the current page to draw on
            using (XGraphics xgr = XGraphics.FromPdfPage(page))
            {
                // set font options
                XPdfFontOptions options = new XPdfFontOptions(PdfFontEmbedding.Default);
                // create a few fonts for us to use
                XFont fnt7 = new XFont("Tahoma", 7, XFontStyle.Regular, options);
                XFont fnt7b = new XFont("Tahoma", 7, XFontStyle.Bold, options);
                // need text formatter for wrapping text
                XTextFormatter txtfmt = new XTextFormatter(xgr);

                // logo
                XImage xim = XImage.FromFile("logo1024.jpg");
                // On a 297 mm high A4 page, y = 288 mm puts the 4 x 4 mm logo about 9 mm above the
                // bottom edge, 10 mm from the left. A missing image file throws out of this
                // method, because it has no catch.
                xgr.DrawImage(xim, GeneralFunctions.mmPDF(10f), GeneralFunctions.mmPDF(288f), GeneralFunctions.mmPDF(4f), GeneralFunctions.mmPDF(4f));

                // slogan en website
                txtfmt.Alignment = XParagraphAlignment.Left;
                // The slogan starts at x = 16 mm, just right of the logo (10 + 4 mm plus a gap).
                // With a width of 184 mm it ends at 200 mm, leaving a 10 mm right margin.
                txtfmt.DrawString("beltaro - location based timetracking simplified", fnt7, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(16f), GeneralFunctions.mmPDF(288.35f), GeneralFunctions.mmPDF(184f), GeneralFunctions.mmPDF(4f)));
                txtfmt.Alignment = XParagraphAlignment.Right;
                // This box spans 10 to 200 mm and is right-aligned, so the website text ends at
                // the same 200 mm margin as the slogan box. The 0.35 mm offset on both texts
                // lowers them slightly relative to the logo.
                txtfmt.DrawString("http://www.timetracking.example", fnt7, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(10f), GeneralFunctions.mmPDF(288.35f), GeneralFunctions.mmPDF(190f), GeneralFunctions.mmPDF(4f)));
            }
            // The XGraphics has already been disposed by the using block, so the caller receives a
            // page with no open graphics object and can open its own.
            return page;
        }
        
        private void cbLoonCodesEmployer_DropDown(object sender, System.EventArgs e)
        {
            try
            {
                DataTable DT = new DataTable();

                using (LinkToServer.LinkClient Proxy = new LinkToServer.LinkClient())
                {
                    // The employer list is fetched again from the server every time the drop-down
                    // opens, so it reflects the current customer after an account switch.
                    DT = GeneralFunctions.ConvertXMLStringToDataTable(Proxy.ReportEmployers(this.CustomerID, this.Password, 1));
                    // Items show the Name column and carry the ID column as their value, which the
                    // selection handler below parses.
                    GeneralFunctions.ComboBoxItemsFromDataTable(cbLoonCodesEmployer, DT, "Name", "ID");
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("cbLoonCodesEmployer_DropDown Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void cbLoonCodesEmployer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 means nothing is selected and maps to 0. Otherwise the selected
            // item's ID value is parsed as Int64. ShowReports then runs with the new employer.
            CurrentEmployerForSocSecr = cbLoonCodesEmployer.SelectedIndex != -1 ? GeneralFunctions.Int64Parse(GeneralFunctions.ComboBoxGetSelectedValue(cbLoonCodesEmployer).ToString()) : 0;
            ShowReports();
        }

        private void btnCleanDoubles_Click(object sender, EventArgs e)
        {
            try
            {
                using (LinkToServer.LinkClient Proxy = new LinkToServer.LinkClient())
                {
                    Proxy.RemoveAllDoubleValues(this.CustomerID, this.Password);
                }
                // The refresh is reached only when the server call succeeds. An exception jumps
                // straight to the catch.
                RefreshAllScreens();
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnCleanDoubles_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnLocationsInsertTrip_Click(object sender, EventArgs e)
        {
            try
            {
                // Exactly two selected rows for the same worker are required. Any other selection
                // returns silently. WorkerID values are compared as strings.
                if (dgLocationLog.SelectedRows.Count == 2)
                {
                    if (dgLocationLog.SelectedRows[0].Cells["WorkerID"].Value.ToString() == dgLocationLog.SelectedRows[1].Cells["WorkerID"].Value.ToString())
                    {
                        // The trip is assumed to run from where the worker left the first row's
                        // location (its StopTime) to where they arrived at the second (its
                        // StartTime).
                        DateTime StartTime = DateTime.Parse(dgLocationLog.SelectedRows[0].Cells["StopTime"].Value.ToString());
                        DateTime StopTime = DateTime.Parse(dgLocationLog.SelectedRows[1].Cells["StartTime"].Value.ToString());
                        double StartLatitude = GeneralFunctions.DoubleParse(dgLocationLog.SelectedRows[0].Cells["Latitude"].Value.ToString());
                        double StartLongitude = GeneralFunctions.DoubleParse(dgLocationLog.SelectedRows[0].Cells["Longitude"].Value.ToString());
                        double StopLatitude = GeneralFunctions.DoubleParse(dgLocationLog.SelectedRows[1].Cells["Latitude"].Value.ToString());
                        double StopLongitude = GeneralFunctions.DoubleParse(dgLocationLog.SelectedRows[1].Cells["Longitude"].Value.ToString());
                        long WorkerID = GeneralFunctions.Int64Parse(dgLocationLog.SelectedRows[0].Cells["WorkerID"].Value.ToString());
                        string WorkerName = dgLocationLog.SelectedRows[0].Cells["WorkerName"].Value.ToString();
                        // If the second row's stay ended before the first row's stay, the rows
                        // were selected in reverse order and the roles swap. Example: row 0 stays
                        // 11:00-12:00 and row 1 ends at 10:00. Since 10:00 < 12:00, the trip
                        // becomes 10:00 (row 1 stop) to 11:00 (row 0 start). Worker ID and name
                        // stay from row 0, since both rows share the worker.
                        if (DateTime.Parse(dgLocationLog.SelectedRows[1].Cells["StopTime"].Value.ToString()) < StartTime)
                        {
                            StartTime = DateTime.Parse(dgLocationLog.SelectedRows[1].Cells["StopTime"].Value.ToString());
                            StopTime = DateTime.Parse(dgLocationLog.SelectedRows[0].Cells["StartTime"].Value.ToString());
                            StartLatitude = GeneralFunctions.DoubleParse(dgLocationLog.SelectedRows[1].Cells["Latitude"].Value.ToString());
                            StartLongitude = GeneralFunctions.DoubleParse(dgLocationLog.SelectedRows[1].Cells["Longitude"].Value.ToString());
                            StopLatitude = GeneralFunctions.DoubleParse(dgLocationLog.SelectedRows[0].Cells["Latitude"].Value.ToString());
                            StopLongitude = GeneralFunctions.DoubleParse(dgLocationLog.SelectedRows[0].Cells["Longitude"].Value.ToString());
                        }

                        using (LinkToServer.LinkClient Proxy = new LinkToServer.LinkClient())
                        {
                            // Local times are converted to UTC for the server. If any existing
                            // trip falls between the two points, the new one is refused.
                            DataTable DT = GeneralFunctions.ConvertXMLStringToDataTable(Proxy.LocationsCheckExistingInBetween(this.CustomerID, this.Password, WorkerID, StartTime.ToUniversalTime(), StopTime.ToUniversalTime(), 1));
                            if (DT.Rows.Count > 0)
                            {
                                MessageBox.Show("There is already a trip in between these locations, you cannot add another here");
                            }
                            else
                            {
                                // check before, in or after tijd van de medewerker zelf
                                DT = GeneralFunctions.ConvertXMLStringToDataTable(Proxy.TikklokGetWorkerDay(CustomerID, Password, WorkerID, StartTime.ToUniversalTime()));
                                // The worker's day records arrive in UTC and are converted to
                                // local time so they compare correctly with the locally parsed
                                // StartTime and StopTime.
                                GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref DT, new List<string>(new[] { "StartTime", "StopTime" }));

                                Boolean blnBefore = false;
                                Boolean blnDuring = false;
                                Boolean blnAfter = false;

                                if (DT.Rows.Count > 0)
                                {
                                    foreach (DataRow DR in DT.Rows)
                                    {
                                        // Records are checked in the order returned, comparing the
                                        // trip's end minus one minute. Take a record from 08:00 to
                                        // 17:00. A trip ending at 08:00 gives 07:59, before the
                                        // start, so it counts as "before". Ending at 17:00 gives
                                        // 16:59, so it counts as "during". Ending at 17:30 passes
                                        // the record and counts as "after". With no records, no
                                        // flag is set.
                                        if (StopTime.AddMinutes(-1) < DateTime.Parse(DR["StartTime"].ToString()))
                                        {
                                            blnBefore = true;
                                            blnDuring = false;
                                            blnAfter = false;
                                            break;
                                        }
                                        if (StopTime.AddMinutes(-1) < DateTime.Parse(DR["StopTime"].ToString()))
                                        {
                                            blnBefore = false;
                                            blnDuring = true;
                                            blnAfter = false;
                                            break;
                                        }
                                        blnBefore = false;
                                        blnDuring = false;
                                        blnAfter = true;
                                    }
                                }

                                TripsEdit x = new TripsEdit(this);
                                x.WorkerID = WorkerID;
                                x.lblWorker.Text = WorkerName;
                                // TripID is set to 0 here, whereas the overview handler below
                                // passes an existing row ID.
                                x.TripID = 0;
                                x.tbStartLatitude.Text = StartLatitude.ToString();
                                x.tbStartLongitude.Text = StartLongitude.ToString();
                                x.tbStopLatitude.Text = StopLatitude.ToString();
                                x.tbStopLongitude.Text = StopLongitude.ToString();
                                x.dtpDatum.Value = StartTime.Date;
                                x.tbStartTime.Text = StartTime.ToShortTimeString();
                                x.tbStopTime.Text = StopTime.ToShortTimeString();
                                // The same geo lookup fills both street fields, once for the start
                                // coordinates and once for the stop coordinates.
                                x.tbStartStreetLocation.Text = GeneralFunctions.GetAddressForGeoLocation(StartLatitude, StartLongitude, "");
                                x.tbStopStreetLocation.Text = GeneralFunctions.GetAddressForGeoLocation(StopLatitude, StopLongitude, "");
                                x.rbBeforeWork.Checked = blnBefore;
                                x.rbDuringWork.Checked = blnDuring;
                                x.rbAfterWork.Checked = blnAfter;

                                // The distance is used only when exactly two values come back. The
                                // first is divided by 1000 and shown with one decimal, e.g. 12345
                                // becomes 12.3. Otherwise the field stays empty.
                                int[] DrivingDist = GeneralFunctions.GetdrivingDistanceBetweenPoints(StartLatitude, StartLongitude, StopLatitude, StopLongitude);
                                if (DrivingDist.Length == 2)
                                {
                                    x.tbDistanceTravelled.Text = (((double)DrivingDist[0]) / 1000).ToString("N1");
                                }

                                // The editor opens non-modally, so this handler returns at once
                                // and the proxy is disposed while the editor stays open.
                                x.Show();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("btnLocationsInsertTrip_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        
        private void dtpActiveMonth_ValueChanged(object sender, EventArgs e)
        {
            // Changing the month re-runs ShowActivity, so the activity view follows the picker.
            ShowActivity();
        }

        private void dgOverview_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicking the column header gives row index -1, which is ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }

                // The Type column picks the editor as a string: types 3 and 4 share TikklokEdit,
                // and unknown types do nothing. Each editor gets this form and the row's ID
                // column, and opens non-modally.
                switch (dgOverview.Rows[e.RowIndex].Cells["Type"].Value.ToString())
                {
                    case "1":
                        KantoorLogEdit KLE = new KantoorLogEdit(this);
                        KLE.KantoorLogID = GeneralFunctions.Int64Parse(dgOverview.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                        KLE.Show();
                        break;
                    case "2":
                        PauzesEdit PE = new PauzesEdit(this);
                        PE.PauzesID = GeneralFunctions.Int64Parse(dgOverview.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                        PE.Show();
                        break;
                    case "3":
                    case "4":
                        TikklokEdit TKLK = new TikklokEdit(this);
                        TKLK.TikklokID = GeneralFunctions.Int64Parse(dgOverview.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                        TKLK.Show();
                        break;
                    case "5":
                        TripsEdit te = new TripsEdit(this);
                        te.TripID = GeneralFunctions.Int64Parse(dgOverview.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                        te.Show();
                        break;
                    case "6":
                        WerfLogEdit we = new WerfLogEdit(this);
                        we.WerfLogID = GeneralFunctions.Int64Parse(dgOverview.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                        we.Show();
                        break;
                    case "7":
                        ThuisWerkEdit twe = new ThuisWerkEdit(this);
                        twe.ThuisWerkID = GeneralFunctions.Int64Parse(dgOverview.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                        twe.Show();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.SchrijfNaarLog("dgOverview_CellDoubleClick Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container can be null when the form has no designer components.
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
