/*
 * Builds one PDF of transport sheets for the chosen period and opens it. The sheets cover either
 * every worker the server reports trips for, or only the worker selected on the form. For each
 * worker a trips table and a per-day summary table are fetched through LinkClient, and a table is
 * drawn with PdfSharp. In that table trips are grouped by day, by status-and-vehicle segment and
 * by week, and a total row from the summary table follows each day. Running totals, the current
 * row position and the current page with its XGraphics are state shared by the whole row loop, and
 * a new page starts once the row position passes a limit that keeps room for the monthly
 * vehicle-usage blocks. Period totals, an optional footnote and the vehicle blocks follow the
 * rows, a worker without data loses the page made for them, and the finished file is saved to the
 * temp folder and handed to the shell.
 */
using Build_App_Windows_Client.LinkToServer;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Reads all of its input from form controls and members: the period radio buttons and date
        /// pickers, the all-workers checkbox, the selected worker, CustomerID and Password. It
        /// returns nothing, and its result is an opened PDF file or a message box. Progress text
        /// set through SetFullScreenText is cleared through ResetFullScreenText on both the normal
        /// path and the exception path.
        /// </summary>
        private void TripsWorkerMonthCreate()
        {
            try
            {
                // One document collects the pages of every worker, so each worker's page numbers
                // are counted from markerPageFirst and not from the start of the document.
                PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();

                // Maps worker ID to display name; enumerating this dictionary drives the
                // per-worker loop below.
                Dictionary<Int64, string> workerDictionary = new Dictionary<long, string>();
                // Maps worker ID to social security code, which is only read when the header
                // appends the code. A worker missing here simply gets no code.
                Dictionary<Int64, string> workerSocSecrDictionary = new Dictionary<long, string>();

                // Both bounds default to today. If none of the three period radio buttons is
                // checked, the server is asked about today only, and the period title in the
                // header is left empty because none of its branches runs.
                DateTime reportPeriodStart = DateTime.Now.Date;
                DateTime reportPeriodEnd = DateTime.Now.Date;

                if (rbReportsMonthly.Checked)
                {
                    reportPeriodStart = dtpReportsTripWorkMonthStart.Value;
                    // The monthly end date comes from the ReportsTripWorkMonthEnd member and not
                    // from a date picker.
                    reportPeriodEnd = ReportsTripWorkMonthEnd;
                }
                else if (rbReportsWeekly.Checked)
                {
                    reportPeriodStart = dtpReportsTripWorkWeekStart.Value;
                    reportPeriodEnd = dtpReportsTripWorkWeekEnd.Value;
                }
                else if (rbReportsDaily.Checked)
                {
                    // A daily report passes the same date as start and end.
                    reportPeriodStart = dtpReportsTripWorkDay.Value;
                    reportPeriodEnd = dtpReportsTripWorkDay.Value;
                }

                // In all-workers mode the server decides which workers appear. Otherwise exactly
                // one worker is reported.
                if (cbReportAllWorkers.Checked)
                {
                    using (LinkClient link = new LinkClient())
                    {
                        // The XML reply is turned into a table whose rows carry at least the
                        // columns ID, Name and SocSecrCode.
                        DataTable available = GeneralFunctions.ConvertXMLStringToDataTable(link.ReportTripsPeriodAvailable(CustomerID, Password, reportPeriodStart, reportPeriodEnd, 1));

                        foreach (DataRow dr in available.Rows)
                        {
                            // The ContainsKey guards make repeated IDs harmless. Only the first
                            // row of each ID is kept, and a later row for the same ID is ignored
                            // instead of making Add throw.
                            if (!workerDictionary.ContainsKey(GeneralFunctions.Int64Parse(dr["ID"].ToString()))) workerDictionary.Add(GeneralFunctions.Int64Parse(dr["ID"].ToString()), dr["Name"].ToString());
                            if (!workerSocSecrDictionary.ContainsKey(GeneralFunctions.Int64Parse(dr["ID"].ToString()))) workerSocSecrDictionary.Add(GeneralFunctions.Int64Parse(dr["ID"].ToString()), dr["SocSecrCode"].ToString());
                        }
                    }
                }
                else
                {
                    // The single worker's name is taken from the label text, not from the server.
                    workerDictionary.Add(ReportsWorkerID, lblReportsWorker.Text);

                    using (LinkClient link = new LinkClient())
                    {
                        // Only the social security code is read from the worker details. If the
                        // server returns no row, the worker stays without a code.
                        DataTable workersRow = GeneralFunctions.ConvertXMLStringToDataTable(link.WorkersGetDetails(CustomerID, Password, ReportsWorkerID, 1));

                        if (workersRow.Rows.Count > 0)
                        {
                            if (!workerSocSecrDictionary.ContainsKey(ReportsWorkerID)) workerSocSecrDictionary.Add(ReportsWorkerID, workersRow.Rows[0]["SocSecrCode"].ToString());
                        }
                    }
                }

                // Each worker gets at least one page of their own. Workers with no trips or no day
                // summaries have that page removed again at the end of this loop body.
                foreach (KeyValuePair<Int64, string> item in workerDictionary)
                {
                    // The page count shown is the number of pages made for earlier workers, since
                    // this worker's first page is created on the next line.
                    SetFullScreenText("Adding worker " + item.Value + " to the report, total pages: " + document.Pages.Count.ToString());

                    // BriefPapier supplies this worker's first page out of document. The same page
                    // object is later removed from document.Pages when the worker has nothing to
                    // show.
                    PdfSharp.Pdf.PdfPage page = BriefPapier(document);

                    // Portrait orientation is set only on this first page; continuation pages only
                    // get the A4 size.
                    page.Size = PdfSharp.PageSize.A4;
                    page.Orientation = PdfSharp.PageOrientation.Portrait;

                    DataSet dsWorker = new DataSet();

                    DataTable dtWorkerTrips = new DataTable();
                    DataTable dtWorkerEnterprise = new DataTable();

                    DataTable dtWorkerVehicle = new DataTable();

                    // This is the default language. Only the exact value "FR" switches labels to
                    // French, and any other value, including this default, gives Dutch labels.
                    String workerLanguage = "NL";

                    using (LinkClient link = new LinkClient())
                    {
                        // The reply is turned into a data set whose first table holds the trips
                        // and whose second holds the per-day summaries. Rows of the two tables are
                        // paired by their Date value further on.
                        dsWorker = GeneralFunctions.ConvertXMLStringToDataSet(link.ReportTripsPeriod(CustomerID, Password, item.Key, reportPeriodStart, reportPeriodEnd, 1));
                        // With fewer than two tables both stay as the empty tables made above.
                        // Their zero row counts then lead to the page removal at the end.
                        if (!(dsWorker.Tables.Count < 2))
                        {
                            dtWorkerTrips = dsWorker.Tables[0];
                            dtWorkerEnterprise = dsWorker.Tables[1];
                        }
                        // The listed date columns are converted from UTC to local time before any
                        // Date is parsed, so day boundaries and week numbers follow local dates.
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtWorkerTrips, new List<string>(new string[3] { "StartTime", "StopTime", "Date" }));
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtWorkerEnterprise, new List<string>(new string[1] { "Date" }));

                        // Vehicle usage is only fetched in monthly mode, keyed by the month start.
                        // In weekly and daily mode this table stays empty, so the page-break limit
                        // keeps no extra room and no vehicle blocks are drawn.
                        if (rbReportsMonthly.Checked) dtWorkerVehicle = GeneralFunctions.ConvertXMLStringToDataTable(link.VehiclesGetUsage(CustomerID, Password, item.Key, dtpReportsTripWorkMonthStart.Value, 1));
                    }

                    // Drawing needs both trip rows and at least one summary row, because the
                    // summary row at index 0 supplies the language and the layout switch.
                    if (dtWorkerTrips.Rows.Count > 0 && dtWorkerEnterprise.Rows.Count > 0)
                    {
                        // The language is read once from the first summary row and holds for all
                        // pages of this worker.
                        workerLanguage = dtWorkerEnterprise.Rows[0]["Taal"].ToString();

                        // These are the x positions of the table's vertical grid lines. Only the
                        // exact text "true" selects the mobility layout, which inserts one more
                        // column and moves the earlier lines left, giving ten lines instead of
                        // nine; 15 is the right edge of the week strip. Index 3 is the line left
                        // of the home-work total column in both layouts (118 or 98), and index 4
                        // is the next line (132 or 112). The two total rows at the bottom split on
                        // these two lines.
                        List<float> xListStandard = new List<float>();
                        if (dtWorkerEnterprise.Rows[0]["MobiliteitBouwFirmaEnabled"].ToString() != "true")
                        {
                            xListStandard.Add(28);
                            xListStandard.Add(90);
                            xListStandard.Add(104);
                            xListStandard.Add(118);
                            xListStandard.Add(132);
                            xListStandard.Add(146);
                            xListStandard.Add(160);
                            xListStandard.Add(180);
                            xListStandard.Add(15);
                        }
                        else
                        {
                            xListStandard.Add(28);
                            xListStandard.Add(70);
                            xListStandard.Add(84);
                            xListStandard.Add(98);
                            xListStandard.Add(112);
                            xListStandard.Add(132);
                            xListStandard.Add(146);
                            xListStandard.Add(160);
                            xListStandard.Add(180);
                            xListStandard.Add(15);
                        }

                        // This is the left edge of each of the eleven cells. The cells by index
                        // are: 0 Dag, 1 Transport Type, 2 Woon-Werk, 3 Werk-Woon, 4 Totaal
                        // Woon-Werk, 5 Mobiliteit, 6 Tijdens Werk, 7 Dagtotaal, 8 Verplaatsing, 9
                        // Totaal Vergoeding, 10 week. Each edge sits 1 right of the grid line
                        // before it. Without mobility, cell 5 gets the same bounds as cell 4 (119
                        // to 131), and nothing is drawn in it in that layout.
                        List<float> xListFirst = new List<float>();
                        if (dtWorkerEnterprise.Rows[0]["MobiliteitBouwFirmaEnabled"].ToString() != "true")
                        {
                            xListFirst.Add(16);
                            xListFirst.Add(29);
                            xListFirst.Add(91);
                            xListFirst.Add(105);
                            xListFirst.Add(119);
                            xListFirst.Add(119);
                            xListFirst.Add(133);
                            xListFirst.Add(147);
                            xListFirst.Add(161);
                            xListFirst.Add(181);
                            xListFirst.Add(11);
                        }
                        else
                        {
                            xListFirst.Add(16);
                            xListFirst.Add(29);
                            xListFirst.Add(71);
                            xListFirst.Add(85);
                            xListFirst.Add(99);
                            xListFirst.Add(113);
                            xListFirst.Add(133);
                            xListFirst.Add(147);
                            xListFirst.Add(161);
                            xListFirst.Add(181);
                            xListFirst.Add(11);
                        }

                        // This is the right edge of each cell, with the same indices, 1 left of
                        // the next grid line. A cell's width is xListNotLast[k] - xListFirst[k];
                        // for example, without mobility cell 2 spans 91 to 103, which is 12 wide.
                        // Moving a column means editing all three lists together.
                        List<float> xListNotLast = new List<float>();
                        if (dtWorkerEnterprise.Rows[0]["MobiliteitBouwFirmaEnabled"].ToString() != "true")
                        {
                            xListNotLast.Add(27);
                            xListNotLast.Add(89);
                            xListNotLast.Add(103);
                            xListNotLast.Add(117);
                            xListNotLast.Add(131);
                            xListNotLast.Add(131);
                            xListNotLast.Add(145);
                            xListNotLast.Add(159);
                            xListNotLast.Add(179);
                            xListNotLast.Add(199);
                            xListNotLast.Add(14);
                        }
                        else
                        {
                            xListNotLast.Add(27);
                            xListNotLast.Add(69);
                            xListNotLast.Add(83);
                            xListNotLast.Add(97);
                            xListNotLast.Add(111);
                            xListNotLast.Add(131);
                            xListNotLast.Add(145);
                            xListNotLast.Add(159);
                            xListNotLast.Add(179);
                            xListNotLast.Add(199);
                            xListNotLast.Add(14);
                        }

                        // gfx and tf are replaced at each page break, so every draw call below
                        // goes to whichever page is current at that moment.
                        XGraphics gfx = XGraphics.FromPdfPage(page);

                        XPdfFontOptions fontOptions = new XPdfFontOptions(PdfSharp.Pdf.PdfFontEmbedding.Default);

                        XFont fontKlein = new XFont("Calibri", 11, XFontStyle.Regular, fontOptions);
                        XFont fontKleinBold = new XFont("Calibri", 11, XFontStyle.Bold, fontOptions);

                        XFont fontTabel = new XFont("Calibri", 11, XFontStyle.Regular, fontOptions);
                        XFont fontTabelBold = new XFont("Calibri", 11, XFontStyle.Bold, fontOptions);

                        XFont fontSubTabel = new XFont("Calibri", 6, XFontStyle.Regular, fontOptions);
                        XFont fontSubTabelBold = new XFont("Calibri", 6, XFontStyle.Bold, fontOptions);

                        XFont fontSubKlein = new XFont("Calibri", 9, XFontStyle.Regular, fontOptions);
                        XFont fontSubKleinBold = new XFont("Calibri", 9, XFontStyle.Bold, fontOptions);

                        XFont font13 = new XFont("Calibri", 13, XFontStyle.Regular, fontOptions);
                        XFont font13Bold = new XFont("Calibri", 13, XFontStyle.Bold, fontOptions);

                        XFont font16 = new XFont("Calibri", 16, XFontStyle.Regular, fontOptions);
                        XFont font16Bold = new XFont("Calibri", 16, XFontStyle.Bold, fontOptions);

                        XFont font22 = new XFont("Calibri", 22, XFontStyle.Regular, fontOptions);
                        XFont font22Bold = new XFont("Calibri", 22, XFontStyle.Bold, fontOptions);

                        XFont wattermerkFont = new XFont("Orbitron", 150, XFontStyle.Regular, fontOptions);

                        // The formatter places text inside a rectangle according to its Alignment
                        // property. Alignment is set before each group of DrawString calls and
                        // stays in effect until it is changed again.
                        XTextFormatter tf = new XTextFormatter(gfx);

                        // The year 1900 marks that no trip date has been seen yet, and the checks
                        // for year 1900 below rely on it.
                        DateTime lastTripDate = new DateTime(1900, 1, 1);
                        // Holds the status and vehicle of the segment being drawn. An empty value
                        // means the current day has no segment yet.
                        String lastTripVehicle = "";

                        // Header boxes: two 95-wide boxes side by side from 10 to 200, between y
                        // 10 and 20. The name goes on the left and the period title on the right.
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(105), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));

                        tf.Alignment = XParagraphAlignment.Center;
                        // The social security code is appended in parentheses only when the option
                        // is checked and a non-empty code is known for this worker.
                        tf.DrawString(item.Value + (((cbSubOptionCommSocSecr.Checked && workerSocSecrDictionary.ContainsKey(item.Key) && workerSocSecrDictionary[item.Key] != "")) ? " (" + workerSocSecrDictionary[item.Key] + ")" : ""), font16Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                        // Monthly and daily titles use the 16-point font, while the longer weekly
                        // range uses 13 points. In the weekly title the start date goes through
                        // ShortDateWithoutYear and the end date uses the short date format.
                        if (rbReportsMonthly.Checked) tf.DrawString(dtpReportsTripWorkMonthStart.Value.ToString("MMMM yyyy") + ": " + (workerLanguage == "FR" ? "Fiche de Transport" : "Transportfiche"), font16Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                        else if (rbReportsWeekly.Checked) tf.DrawString(ShortDateWithoutYear(dtpReportsTripWorkWeekStart.Value) + " - " + dtpReportsTripWorkWeekEnd.Value.ToShortDateString() + ": " + (workerLanguage == "FR" ? "Fiche de Transport" : "Transportfiche"), font13Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                        else if (rbReportsDaily.Checked) tf.DrawString(dtpReportsTripWorkDay.Value.ToShortDateString() + ": " + (workerLanguage == "FR" ? "Fiche de Transport" : "Transportfiche"), font16Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));

                        tf.Alignment = XParagraphAlignment.Center;
                        // Column labels sit in the band from 21 to 28 and use each cell's bounds
                        // from the two edge lists. The week and day labels are centred and the
                        // transport type label is left aligned.
                        tf.DrawString(workerLanguage == "FR" ? "Se" : "Wk", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[10]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[10] - xListFirst[10]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString(workerLanguage == "FR" ? "Jour" : "Dag", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[0] - xListFirst[0]), GeneralFunctions.mmPDF(7)));
                        tf.Alignment = XParagraphAlignment.Left;
                        tf.DrawString(workerLanguage == "FR" ? "Type Transport" : "Transport Type", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[1]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[1] - xListFirst[1]), GeneralFunctions.mmPDF(7)));
                        tf.Alignment = XParagraphAlignment.Center;
                        tf.DrawString(workerLanguage == "FR" ? "Dom.-Trav." : "Woon-Werk", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[2]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[2] - xListFirst[2]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString(workerLanguage == "FR" ? "Trav.-Dom." : "Werk-Woon", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[3]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[3] - xListFirst[3]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((workerLanguage == "FR" ? "Total Dom.-Trav." : "Totaal Woon-Werk"), fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[4]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[4] - xListFirst[4]), GeneralFunctions.mmPDF(7)));
                        // The mobility label is only drawn in the mobility layout. In the other
                        // layout cell 5 overlaps cell 4.
                        if (dtWorkerEnterprise.Rows[0]["MobiliteitBouwFirmaEnabled"].ToString() == "true") tf.DrawString((workerLanguage == "FR" ? "Mobilité" : "Mobiliteit"), fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[5]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[5] - xListFirst[5]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((workerLanguage == "FR" ? "Pendant Travaille" : "Tijdens Werk"), fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[6]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[6] - xListFirst[6]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString(workerLanguage == "FR" ? "Total du Jour" : "Dagtotaal", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[7]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[7] - xListFirst[7]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString(workerLanguage == "FR" ? "Déplacement" : "Verplaatsing", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[8]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[8] - xListFirst[8]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString(workerLanguage == "FR" ? "Total Frais" : "Totaal Vergoeding", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[9]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[9] - xListFirst[9]), GeneralFunctions.mmPDF(7)));

                        // This line at 27 closes the header band. The first data row also starts
                        // at 27, because yStandard begins at 22 and the first new date adds 5.
                        gfx.DrawLine(new XPen(XColors.Black, 0.75), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(27), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(27));

                        // This is the y of the current row, and each row is 5 high. A new date, a
                        // new segment within the same day and a day-total row each add 5.
                        float yStandard = 22;

                        // This index into the summary table only moves forward, pairing each
                        // finished day with its summary row.
                        int employerCounter = 0;

                        // These are the period figures for the total rows. The work figure comes
                        // from trip types 0, 1, 3 and 4 and the private figure from types 2 and 5.
                        // totalAddition sums each day's compensation plus both mobility amounts.
                        double totalDistanceWorkPeriod = 0;
                        double totalDistancePrivatePeriod = 0;
                        double totalAddition = 0;

                        // These hold the period sums of the daily mobility amounts (driver plus
                        // non-driver) and of the daily compensation, each printed in its own
                        // column of the compensation total row.
                        double totalMobilityDays = 0;
                        double totalCompensationDays = 0;

                        // The first two are segment totals. They are reset each time a segment's
                        // totals are written at markerLine. totalDistanceTotal is instead the
                        // period sum of the summaries' DistanceTotal.
                        double totalDistanceWork = 0;
                        double totalDistancePrivate = 0;
                        double totalDistanceTotal = 0;

                        // Holds the y where the current week's strip began. The strip is filled
                        // and labelled when the week ends, when a page ends, or after the last
                        // trip.
                        float yLastDateStart = yStandard;

                        // Holds the week number of the open strip. The value 0 means no strip is
                        // open yet, so nothing is closed before the first date.
                        int weekLast = 0;

                        // Becomes true once any trip of type 0, 3 or 5 is shown with an asterisk.
                        // It decides whether the footnote is printed.
                        bool usedCommuteDefaultDistance = false;

                        // Holds the y of the first row of the current segment, where that
                        // segment's totals are written once it ends.
                        float markerLine = 0;

                        // Holds the index of the page just before this worker's first page, so
                        // PageCount - markerPageFirst is the worker's own page number. For
                        // example, with 3 pages made for earlier workers, the new page brings
                        // PageCount to 4, markerPageFirst is 3, and the first page is numbered 1.
                        int markerPageFirst = document.PageCount - 1;

                        // Trips are taken in table order. Days, segments and weeks are only
                        // detected by comparing each row with the one before it, so a date or
                        // segment that reappears after other rows starts a new group.
                        for (int i = 0; i < dtWorkerTrips.Rows.Count; i++)
                        {
                            // A new date first finishes the previous day: its summary row is drawn
                            // if one exists, and then the row position moves down for the new
                            // date.
                            if (lastTripDate != DateTime.Parse(dtWorkerTrips.Rows[i]["Date"].ToString()))
                            {
                                // This is skipped for the very first trip, since no day comes
                                // before it.
                                if (lastTripDate.Year != 1900)
                                {
                                    // Steps past summary rows dated before the finished day. The
                                    // counter never goes back, so a summary is only found when
                                    // both tables are in ascending date order.
                                    while (employerCounter < dtWorkerEnterprise.Rows.Count && DateTime.Parse(dtWorkerEnterprise.Rows[employerCounter]["Date"].ToString()) < lastTripDate)
                                    {
                                        employerCounter++;
                                    }

                                    // Only a summary whose date equals the finished day is drawn.
                                    // A day without one gets no total row, and its amounts are not
                                    // counted.
                                    if (employerCounter < dtWorkerEnterprise.Rows.Count && DateTime.Parse(dtWorkerEnterprise.Rows[employerCounter]["Date"].ToString()) == lastTripDate)
                                    {
                                        // The total row goes one row below the day's last segment
                                        // row, under a thin line running from the home-work
                                        // columns' right edge to 200.
                                        yStandard += 5;

                                        gfx.DrawLine(new XPen(XColors.Black, 0.35f), GeneralFunctions.mmPDF(xListStandard[3]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(yStandard));

                                        tf.Alignment = XParagraphAlignment.Right;
                                        // DistanceOutsideHours is divided by 1000 and shown with
                                        // one decimal. For example, 12345 is shown as 12.3, using
                                        // the culture's decimal separator.
                                        tf.DrawString((GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["DistanceOutsideHours"].ToString()) / 1000).ToString("N1"), fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[4]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[4] - xListFirst[4]), GeneralFunctions.mmPDF(5)));

                                        // cbGeenBedragen hides every euro amount in the report,
                                        // while distances are still shown.
                                        if (!cbGeenBedragen.Checked) tf.DrawString("€ " + dtWorkerEnterprise.Rows[employerCounter]["Compensation"].ToString(), fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[8]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[8] - xListFirst[8]), GeneralFunctions.mmPDF(5)));

                                        // The day's DistanceTotal goes in the Dagtotaal column,
                                        // converted the same way.
                                        tf.DrawString((GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["DistanceTotal"].ToString()) / 1000).ToString("N1"), fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[7]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[7] - xListFirst[7]), GeneralFunctions.mmPDF(7)));

                                        // The layout switch is always read from the first summary
                                        // row, not from the row at employerCounter.
                                        if (dtWorkerEnterprise.Rows[0]["MobiliteitBouwFirmaEnabled"].ToString() == "true")
                                        {
                                            if (!cbGeenBedragen.Checked) tf.DrawString("€ " + (GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityNonDriver"].ToString()) + GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityDriver"].ToString())).ToString("N2"), fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[5]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[5] - xListFirst[5]), GeneralFunctions.mmPDF(5)));
                                        }
                                        // The day's total is Compensation + MobilityNonDriver +
                                        // MobilityDriver, shown with two decimals. For example,
                                        // 10, 2.5 and 0 give "€ 12.50".
                                        if (!cbGeenBedragen.Checked) tf.DrawString("€ " + (GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["Compensation"].ToString()) + GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityNonDriver"].ToString()) + GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityDriver"].ToString())).ToString("N2"), fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[9]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[9] - xListFirst[9]), GeneralFunctions.mmPDF(5)));

                                        // The same three values also feed the three period totals,
                                        // and they are counted even when amounts are hidden.
                                        totalMobilityDays += GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityNonDriver"].ToString()) + GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityDriver"].ToString());
                                        totalCompensationDays += GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["Compensation"].ToString());
                                        totalAddition += GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["Compensation"].ToString()) + GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityNonDriver"].ToString()) + GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityDriver"].ToString());

                                        // The kilometres are formatted with one decimal and parsed
                                        // back, so what is summed is the rounded figure as
                                        // printed. For example, 12345 and 6789 add 12.3 + 6.8 =
                                        // 19.1 rather than 19.134.
                                        totalDistanceTotal += GeneralFunctions.DoubleParse((GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["DistanceTotal"].ToString()) / 1000).ToString("N1"));
                                    }
                                }

                                // Moves down to the row where the new date will be written.
                                yStandard += 5;
                            }

                            // Page-break test. The bottom limit 270 is lowered by 17 per
                            // vehicle-usage row, which is the same 17 that each vehicle block
                            // below advances (10.5 + 0.5 + 6). For example, 2 vehicles lower the
                            // limit to 236 and no vehicles keep it at 270.
                            if (yStandard > (270 - (dtWorkerVehicle.Rows.Count * 17)))
                            {
                                // Closes the open week strip on this page, so a week that spans a
                                // page break is labelled on both pages.
                                if (weekLast != 0)
                                {
                                    // Draws a grey strip 5 wide at the table's left edge, from the
                                    // week's first row down to the current row.
                                    gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(yLastDateStart), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(yStandard - yLastDateStart));

                                    // Save the current graphics state.
                                    XGraphicsState state = gfx.Save();

                                    // Rotate.
                                    gfx.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF(xListFirst[10] + ((xListNotLast[10] - xListFirst[10]) / 2)), GeneralFunctions.mmPDF(yLastDateStart + ((yStandard - yLastDateStart + 5) / 2))));

                                    tf.Alignment = XParagraphAlignment.Center;
                                    // After rotating by -90 degrees about the strip's centre, this
                                    // rectangle places the week number along the strip. The state
                                    // saved before the rotation is restored so later drawing is
                                    // not rotated.
                                    tf.DrawString(weekLast.ToString(), fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[10]), GeneralFunctions.mmPDF(yStandard - ((yStandard - yLastDateStart - 5) / 2) - (xListNotLast[10] - xListFirst[10]) + 0.5f), GeneralFunctions.mmPDF(xListNotLast[10] - xListFirst[10]), GeneralFunctions.mmPDF(yStandard - yLastDateStart + 5)));

                                    // Restore the graphics state.
                                    gfx.Restore(state);
                                    // This line at the week's first row separates the week from
                                    // the one above.
                                    gfx.DrawLine(new XPen(XColors.Black, 0.7f), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(yLastDateStart), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(yLastDateStart));
                                }


                                // Writes the open segment's totals at its first row before the
                                // page is left. The totals are then reset, so a segment that
                                // continues on the next page shows its own totals there.
                                tf.Alignment = XParagraphAlignment.Right;
                                if (totalDistanceWork > 0) tf.DrawString(totalDistanceWork.ToString("N1"), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[4]), GeneralFunctions.mmPDF(markerLine), GeneralFunctions.mmPDF(xListNotLast[4] - xListFirst[4]), GeneralFunctions.mmPDF(5)));
                                if (totalDistancePrivate > 0) tf.DrawString(totalDistancePrivate.ToString("N1"), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[6]), GeneralFunctions.mmPDF(markerLine), GeneralFunctions.mmPDF(xListNotLast[6] - xListFirst[6]), GeneralFunctions.mmPDF(5)));
                                if (totalDistancePrivate + totalDistanceWork > 0) tf.DrawString((totalDistancePrivate + totalDistanceWork).ToString("N1"), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[7]), GeneralFunctions.mmPDF(markerLine), GeneralFunctions.mmPDF(xListNotLast[7] - xListFirst[7]), GeneralFunctions.mmPDF(5)));

                                totalDistancePrivate = 0;
                                totalDistanceWork = 0;

                                // Outer frame of the table, from the header top at 20 down to the
                                // current row.
                                gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(yStandard - 20));

                                // Vertical grid lines from 20 down to the current row, one per
                                // entry of xListStandard.
                                foreach (float x in xListStandard)
                                {
                                    gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(x), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(x), GeneralFunctions.mmPDF(yStandard));
                                }

                                tf.Alignment = XParagraphAlignment.Center;
                                // The page number at y 285 is counted from this worker's first
                                // page, and the French or Dutch word is chosen by workerLanguage.
                                tf.DrawString((workerLanguage == "FR" ? "Page " : "Pagina ") + (document.PageCount - markerPageFirst).ToString(), fontSubKlein, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(285), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(5)));

                                // A new page from BriefPapier; nothing is drawn on the old page
                                // after this.
                                page = BriefPapier(document);
                                page.Size = PdfSharp.PageSize.A4;


                                // A new XGraphics and a new formatter are needed because both are
                                // bound to a single page.
                                gfx = XGraphics.FromPdfPage(page);

                                tf = new XTextFormatter(gfx);

                                gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
                                gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(105), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));

                                // Continuation pages get the image from logo1024.jpg at 50, 280, 7
                                // wide and high. The worker's first page is not given it in this
                                // method.
                                gfx.DrawImage(XImage.FromFile("logo1024.jpg"), GeneralFunctions.mmPDF(50), GeneralFunctions.mmPDF(280), GeneralFunctions.mmPDF(7), GeneralFunctions.mmPDF(7));

                                tf.Alignment = XParagraphAlignment.Center;
                                // Repeats the header and column labels exactly as on the first
                                // page, so a change to one copy needs the same change in the
                                // other.
                                tf.DrawString(item.Value + (((cbSubOptionCommSocSecr.Checked && workerSocSecrDictionary.ContainsKey(item.Key) && workerSocSecrDictionary[item.Key] != "")) ? " (" + workerSocSecrDictionary[item.Key] + ")" : ""), font16Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                                if (rbReportsMonthly.Checked) tf.DrawString(dtpReportsTripWorkMonthStart.Value.ToString("MMMM yyyy") + ": " + (workerLanguage == "FR" ? "Fiche de Transport" : "Transportfiche"), font16Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                                else if (rbReportsWeekly.Checked) tf.DrawString(ShortDateWithoutYear(dtpReportsTripWorkWeekStart.Value) + " - " + dtpReportsTripWorkWeekEnd.Value.ToShortDateString() + ": " + (workerLanguage == "FR" ? "Fiche de Transport" : "Transportfiche"), font13Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                                else if (rbReportsDaily.Checked) tf.DrawString(dtpReportsTripWorkDay.Value.ToShortDateString() + ": " + (workerLanguage == "FR" ? "Fiche de Transport" : "Transportfiche"), font16Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));

                                tf.Alignment = XParagraphAlignment.Center;
                                tf.DrawString(workerLanguage == "FR" ? "Se" : "Wk", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[10]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[10] - xListFirst[10]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString(workerLanguage == "FR" ? "Jour" : "Dag", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[0] - xListFirst[0]), GeneralFunctions.mmPDF(7)));
                                tf.Alignment = XParagraphAlignment.Left;
                                tf.DrawString(workerLanguage == "FR" ? "Type Transport" : "Transport Type", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[1]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[1] - xListFirst[1]), GeneralFunctions.mmPDF(7)));
                                tf.Alignment = XParagraphAlignment.Center;
                                tf.DrawString(workerLanguage == "FR" ? "Dom.-Trav." : "Woon-Werk", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[2]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[2] - xListFirst[2]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString(workerLanguage == "FR" ? "Trav.-Dom." : "Werk-Woon", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[3]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[3] - xListFirst[3]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString(workerLanguage == "FR" ? "Total Dom.-Trav." : "Totaal Woon-Werk", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[4]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[4] - xListFirst[4]), GeneralFunctions.mmPDF(7)));
                                if (dtWorkerEnterprise.Rows[0]["MobiliteitBouwFirmaEnabled"].ToString() == "true") tf.DrawString((workerLanguage == "FR" ? "Mobilité" : "Mobiliteit"), fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[5]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[5] - xListFirst[5]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((workerLanguage == "FR" ? "Pendant Travaille" : "Tijdens Werk"), fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[6]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[6] - xListFirst[6]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString(workerLanguage == "FR" ? "Total du Jour" : "Dagtotaal", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[7]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[7] - xListFirst[7]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString(workerLanguage == "FR" ? "Déplacement" : "Verplaatsing", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[8]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[8] - xListFirst[8]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString(workerLanguage == "FR" ? "Total Frais" : "Totaal Vergoeding", fontSubTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[9]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(xListNotLast[9] - xListFirst[9]), GeneralFunctions.mmPDF(7)));

                                gfx.DrawLine(new XPen(XColors.Black, 0.75), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(27), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(27));

                                // Rows on a continuation page start right below the header line at
                                // 27, and the week strip and the segment marker restart there too.
                                yStandard = 27;

                                yLastDateStart = yStandard;
                                markerLine = yStandard;
                            }

                            // Same test as above: lastTripDate still holds the previous day here,
                            // and any page break has already happened, so the date label lands on
                            // the page that holds the row.
                            if (lastTripDate != DateTime.Parse(dtWorkerTrips.Rows[i]["Date"].ToString()))
                            {
                                // Records the new day and writes its short weekday name and
                                // two-digit day of month, for example "Mon 03" in an English
                                // culture.
                                lastTripDate = DateTime.Parse(dtWorkerTrips.Rows[i]["Date"].ToString()); tf.Alignment = XParagraphAlignment.Right;
                                tf.DrawString(lastTripDate.ToString("ddd dd"), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[0] - xListFirst[0]), GeneralFunctions.mmPDF(10)));
                                // Clearing the segment forces the segment label onto the new day's
                                // first row, without the extra row step a second segment gets.
                                lastTripVehicle = "";

                                // Week numbers come from the invariant calendar, with weeks
                                // starting on Monday and week 1 being the first week with four
                                // days in the new year.
                                if (weekLast != CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(lastTripDate, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday))
                                {
                                    // On the first date weekLast is still 0 and there is no strip
                                    // to close.
                                    if (weekLast != 0)
                                    {
                                        gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(yLastDateStart), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(yStandard - yLastDateStart));

                                        // Save the current graphics state.
                                        XGraphicsState state = gfx.Save();

                                        // Rotate.
                                        gfx.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF(xListFirst[10] + ((xListNotLast[10] - xListFirst[10]) / 2)), GeneralFunctions.mmPDF(yLastDateStart + ((yStandard - yLastDateStart) / 2))));

                                        tf.Alignment = XParagraphAlignment.Center;

                                        // Places the week number along the rotated strip; unlike
                                        // the page-break and final strips, this strip ends at the
                                        // current row without the extra 5.
                                        tf.DrawString(weekLast.ToString(), fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[10] - 0.5f), GeneralFunctions.mmPDF(yStandard - ((yStandard - yLastDateStart) / 2) - (xListNotLast[10] - xListFirst[10]) + 0.5f), GeneralFunctions.mmPDF(xListNotLast[10] - xListFirst[10]), GeneralFunctions.mmPDF(yStandard - yLastDateStart)));

                                        // Restore the graphics state.
                                        gfx.Restore(state);
                                        // The line at the old week's first row is 0.75 thick when
                                        // that week began at row 27, matching the header line, and
                                        // 0.7 otherwise.
                                        gfx.DrawLine(new XPen(XColors.Black, (yLastDateStart == 27 ? 0.75f : 0.7f)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(yLastDateStart), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(yLastDateStart));
                                    }

                                    // lastTripDate was set to this row's date just above, so both
                                    // branches give this row's week number.
                                    weekLast = lastTripDate.Year == 1900 ? CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(DateTime.Parse(dtWorkerTrips.Rows[i]["Date"].ToString()), CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday) : CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(lastTripDate, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);

                                    // The new week's strip begins at this row.
                                    yLastDateStart = yStandard;
                                }
                                else
                                {
                                    // Within the same week, a thin line starting at the strip edge
                                    // 15 separates the days.
                                    gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(15), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(yStandard));
                                }
                            }

                            // A segment is a run of trips with the same StatusCode and Vehicle
                            // text. A change writes the old segment's totals at markerLine and
                            // starts a new label.
                            if (lastTripVehicle != dtWorkerTrips.Rows[i]["StatusCode"].ToString() + " " + dtWorkerTrips.Rows[i]["Vehicle"].ToString())
                            {
                                tf.Alignment = XParagraphAlignment.Right;
                                // The work, private and combined totals are only written when they
                                // are above zero, so a segment without distance leaves its cells
                                // blank.
                                if (totalDistanceWork > 0) tf.DrawString(totalDistanceWork.ToString("N1"), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[4]), GeneralFunctions.mmPDF(markerLine), GeneralFunctions.mmPDF(xListNotLast[4] - xListFirst[4]), GeneralFunctions.mmPDF(5)));
                                if (totalDistancePrivate > 0) tf.DrawString(totalDistancePrivate.ToString("N1"), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[6]), GeneralFunctions.mmPDF(markerLine), GeneralFunctions.mmPDF(xListNotLast[6] - xListFirst[6]), GeneralFunctions.mmPDF(5)));
                                if (totalDistancePrivate + totalDistanceWork > 0) tf.DrawString((totalDistancePrivate + totalDistanceWork).ToString("N1"), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[7]), GeneralFunctions.mmPDF(markerLine), GeneralFunctions.mmPDF(xListNotLast[7] - xListFirst[7]), GeneralFunctions.mmPDF(5)));

                                totalDistancePrivate = 0;
                                totalDistanceWork = 0;

                                // A new segment within the same day needs its own row. The day's
                                // first segment shares the date's row.
                                if (lastTripVehicle != "") yStandard += 5;

                                lastTripVehicle = dtWorkerTrips.Rows[i]["StatusCode"].ToString() + " " + dtWorkerTrips.Rows[i]["Vehicle"].ToString();
                                tf.Alignment = XParagraphAlignment.Left;
                                tf.DrawString(dtWorkerTrips.Rows[i]["StatusCode"].ToString() + " " + dtWorkerTrips.Rows[i]["Vehicle"].ToString(), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[1]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[1] - xListFirst[1]), GeneralFunctions.mmPDF(7)));
                                // The totals for this segment will be written on this row once the
                                // segment ends.
                                markerLine = yStandard;
                            }

                            // Trip Type picks the column: 0 and 1 go to Woon-Werk, 3 and 4 to
                            // Werk-Woon, 2 and 5 to Tijdens Werk. Other values are neither drawn
                            // nor counted. Types 0, 3 and 5 also get an asterisk that points to
                            // the footnote.
                            if (dtWorkerTrips.Rows[i]["Type"].ToString() == "0" || dtWorkerTrips.Rows[i]["Type"].ToString() == "1")
                            {
                                tf.Alignment = XParagraphAlignment.Right;
                                tf.DrawString((GeneralFunctions.DoubleParse(dtWorkerTrips.Rows[i]["DistanceTravelled"].ToString()) / 1000).ToString("N1"), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[2]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[2] - xListFirst[2]), GeneralFunctions.mmPDF(7)));
                                // The asterisk is placed just right of the cell, in the 1-wide gap
                                // before the next grid line.
                                if (dtWorkerTrips.Rows[i]["Type"].ToString() == "0")
                                {
                                    tf.DrawString("*", fontSubTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListNotLast[2]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(1), GeneralFunctions.mmPDF(7)));
                                    usedCommuteDefaultDistance = true;
                                }

                                // Home-work and work-home trips both count towards the work
                                // totals. Each one is rounded to one decimal first, so the sums
                                // match the printed values.
                                totalDistanceWorkPeriod += GeneralFunctions.DoubleParse((GeneralFunctions.DoubleParse(dtWorkerTrips.Rows[i]["DistanceTravelled"].ToString()) / 1000).ToString("N1"));
                                totalDistanceWork += GeneralFunctions.DoubleParse((GeneralFunctions.DoubleParse(dtWorkerTrips.Rows[i]["DistanceTravelled"].ToString()) / 1000).ToString("N1"));
                            }

                            // Same handling as above for the Werk-Woon column.
                            if (dtWorkerTrips.Rows[i]["Type"].ToString() == "3" || dtWorkerTrips.Rows[i]["Type"].ToString() == "4")
                            {
                                tf.Alignment = XParagraphAlignment.Right;
                                tf.DrawString((GeneralFunctions.DoubleParse(dtWorkerTrips.Rows[i]["DistanceTravelled"].ToString()) / 1000).ToString("N1"), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[3]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[3] - xListFirst[3]), GeneralFunctions.mmPDF(7)));
                                if (dtWorkerTrips.Rows[i]["Type"].ToString() == "3")
                                {
                                    tf.DrawString("*", fontSubTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListNotLast[3]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(1), GeneralFunctions.mmPDF(7)));
                                    usedCommuteDefaultDistance = true;
                                }
                                totalDistanceWorkPeriod += GeneralFunctions.DoubleParse((GeneralFunctions.DoubleParse(dtWorkerTrips.Rows[i]["DistanceTravelled"].ToString()) / 1000).ToString("N1"));
                                totalDistanceWork += GeneralFunctions.DoubleParse((GeneralFunctions.DoubleParse(dtWorkerTrips.Rows[i]["DistanceTravelled"].ToString()) / 1000).ToString("N1"));
                            }

                            // Same handling for the Tijdens Werk column. These distances add to
                            // the totals named Private.
                            if (dtWorkerTrips.Rows[i]["Type"].ToString() == "2" || dtWorkerTrips.Rows[i]["Type"].ToString() == "5")
                            {
                                tf.Alignment = XParagraphAlignment.Right;
                                tf.DrawString((GeneralFunctions.DoubleParse(dtWorkerTrips.Rows[i]["DistanceTravelled"].ToString()) / 1000).ToString("N1"), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[6]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[6] - xListFirst[6]), GeneralFunctions.mmPDF(7)));
                                if (dtWorkerTrips.Rows[i]["Type"].ToString() == "5")
                                {
                                    tf.DrawString("*", fontSubTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListNotLast[6]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(1), GeneralFunctions.mmPDF(7)));
                                    usedCommuteDefaultDistance = true;
                                }

                                totalDistancePrivate += GeneralFunctions.DoubleParse((GeneralFunctions.DoubleParse(dtWorkerTrips.Rows[i]["DistanceTravelled"].ToString()) / 1000).ToString("N1"));
                                totalDistancePrivatePeriod += GeneralFunctions.DoubleParse((GeneralFunctions.DoubleParse(dtWorkerTrips.Rows[i]["DistanceTravelled"].ToString()) / 1000).ToString("N1"));
                            }
                        }

                        // After the last trip the final day has not been finished yet, so its
                        // summary row is looked up and drawn here in the same way as inside the
                        // loop.
                        while (employerCounter < dtWorkerEnterprise.Rows.Count && DateTime.Parse(dtWorkerEnterprise.Rows[employerCounter]["Date"].ToString()) < lastTripDate)
                        {
                            employerCounter++;
                        }

                        if (employerCounter < dtWorkerEnterprise.Rows.Count && DateTime.Parse(dtWorkerEnterprise.Rows[employerCounter]["Date"].ToString()) == lastTripDate)
                        {
                            yStandard += 5;

                            gfx.DrawLine(new XPen(XColors.Black, 0.35f), GeneralFunctions.mmPDF(xListStandard[3]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(yStandard));

                            tf.Alignment = XParagraphAlignment.Right;
                            tf.DrawString((GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["DistanceOutsideHours"].ToString()) / 1000).ToString("N1"), fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[4]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[4] - xListFirst[4]), GeneralFunctions.mmPDF(5)));

                            if (!cbGeenBedragen.Checked) tf.DrawString("€ " + dtWorkerEnterprise.Rows[employerCounter]["Compensation"].ToString(), fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[8]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[8] - xListFirst[8]), GeneralFunctions.mmPDF(5)));

                            tf.DrawString((GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["DistanceTotal"].ToString()) / 1000).ToString("N1"), fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[7]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[7] - xListFirst[7]), GeneralFunctions.mmPDF(7)));

                            if (dtWorkerEnterprise.Rows[0]["MobiliteitBouwFirmaEnabled"].ToString() == "true")
                            {
                                if (!cbGeenBedragen.Checked) tf.DrawString("€ " + (GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityNonDriver"].ToString()) + GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityDriver"].ToString())).ToString("N2"), fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[5]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[5] - xListFirst[5]), GeneralFunctions.mmPDF(5)));
                            }
                            if (!cbGeenBedragen.Checked) tf.DrawString("€ " + (GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["Compensation"].ToString()) + GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityNonDriver"].ToString()) + GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityDriver"].ToString())).ToString("N2"), fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[9]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[9] - xListFirst[9]), GeneralFunctions.mmPDF(5)));

                            totalMobilityDays += GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityNonDriver"].ToString()) + GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityDriver"].ToString());
                            totalCompensationDays += GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["Compensation"].ToString());
                            totalAddition += GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["Compensation"].ToString()) + GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityNonDriver"].ToString()) + GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["MobilityDriver"].ToString());


                            totalDistanceTotal += GeneralFunctions.DoubleParse((GeneralFunctions.DoubleParse(dtWorkerEnterprise.Rows[employerCounter]["DistanceTotal"].ToString()) / 1000).ToString("N1"));

                        }

                        // Closes the last week strip. The height adds 5 so the strip also covers
                        // the last row, whose top is still at yStandard.
                        if (weekLast != 0)
                        {
                            gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(yLastDateStart), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(yStandard - yLastDateStart + 5));

                            // Save the current graphics state.
                            XGraphicsState state = gfx.Save();

                            // Rotate.
                            gfx.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF(xListFirst[10] + ((xListNotLast[10] - xListFirst[10]) / 2)), GeneralFunctions.mmPDF(yLastDateStart + ((yStandard - yLastDateStart + 5) / 2))));

                            tf.Alignment = XParagraphAlignment.Center;
                            tf.DrawString(weekLast.ToString(), fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[10]), GeneralFunctions.mmPDF(yStandard - ((yStandard - yLastDateStart - 5) / 2) - (xListNotLast[10] - xListFirst[10]) + 0.5f), GeneralFunctions.mmPDF(xListNotLast[10] - xListFirst[10]), GeneralFunctions.mmPDF(yStandard - yLastDateStart + 5)));

                            // Restore the graphics state.
                            gfx.Restore(state);
                            gfx.DrawLine(new XPen(XColors.Black, 0.7f), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(yLastDateStart), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(yLastDateStart));
                        }

                        // Recomputes the week of the last trip date after the final strip is
                        // drawn.
                        weekLast = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(lastTripDate, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);


                        // The outer frame and grid lines reach yStandard + 5, the bottom of the
                        // last row drawn.
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(yStandard - 20 + 5));

                        foreach (float x in xListStandard)
                        {
                            gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(x), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(x), GeneralFunctions.mmPDF(yStandard + 5));
                        }


                        // Writes the last segment's totals, since no later segment change
                        // triggered them.
                        tf.Alignment = XParagraphAlignment.Right;
                        if (totalDistanceWork > 0) tf.DrawString(totalDistanceWork.ToString("N1"), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[4]), GeneralFunctions.mmPDF(markerLine), GeneralFunctions.mmPDF(xListNotLast[4] - xListFirst[4]), GeneralFunctions.mmPDF(5)));
                        if (totalDistancePrivate > 0) tf.DrawString(totalDistancePrivate.ToString("N1"), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[6]), GeneralFunctions.mmPDF(markerLine), GeneralFunctions.mmPDF(xListNotLast[6] - xListFirst[6]), GeneralFunctions.mmPDF(5)));
                        if (totalDistancePrivate + totalDistanceWork > 0) tf.DrawString((totalDistancePrivate + totalDistanceWork).ToString("N1"), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[7]), GeneralFunctions.mmPDF(markerLine), GeneralFunctions.mmPDF(xListNotLast[7] - xListFirst[7]), GeneralFunctions.mmPDF(5)));

                        totalDistancePrivate = 0;
                        totalDistanceWork = 0;

                        // The total rows start right under the table.
                        yStandard += 5;

                        // Total km row: a frame 6.5 high, a vertical line at grid index 3, and
                        // only the grid lines right of it. This leaves one wide label cell on the
                        // left.
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(6.5f));
                        gfx.DrawLine(new XPen(XColors.Black, 0.75), GeneralFunctions.mmPDF(xListStandard[3]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListStandard[3]), GeneralFunctions.mmPDF(yStandard + 6));

                        foreach (float x in xListStandard)
                        {
                            if (x > xListStandard[3]) gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(x), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(x), GeneralFunctions.mmPDF(yStandard + 6.5f));
                        }

                        yStandard += 0.5f;

                        tf.Alignment = XParagraphAlignment.Left;
                        // The label spans from the day column to the end of the Werk-Woon column.
                        tf.DrawString(workerLanguage == "FR" ? "Total KM:" : "Totaal KM:", font13Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[3] - xListFirst[0]), GeneralFunctions.mmPDF(5)));
                        tf.Alignment = XParagraphAlignment.Right;
                        // Shows the period work total from the trips with no decimals. The
                        // Dagtotaal cell shows the sum of the summaries' DistanceTotal, so it need
                        // not equal work plus private.
                        tf.DrawString(totalDistanceWorkPeriod.ToString("N0"), font13Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[4]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[4] - xListFirst[4]), GeneralFunctions.mmPDF(5)));

                        tf.DrawString(totalDistancePrivatePeriod.ToString("N0"), font13Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[6]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[6] - xListFirst[6]), GeneralFunctions.mmPDF(7)));

                        tf.DrawString(totalDistanceTotal.ToString("N0"), font13Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[7]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[7] - xListFirst[7]), GeneralFunctions.mmPDF(7)));


                        // The compensation total row sits directly below, split at grid index 4.
                        yStandard += 6;

                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(6.5f));
                        gfx.DrawLine(new XPen(XColors.Black, 0.75), GeneralFunctions.mmPDF(xListStandard[4]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListStandard[4]), GeneralFunctions.mmPDF(yStandard + 6.5f));

                        foreach (float x in xListStandard)
                        {
                            if (x > xListStandard[4]) gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(x), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(x), GeneralFunctions.mmPDF(yStandard + 6.5f));
                        }

                        yStandard += 0.5f;

                        tf.Alignment = XParagraphAlignment.Left;
                        // The label spans from the day column to the end of the home-work total
                        // column.
                        tf.DrawString(workerLanguage == "FR" ? "Total Frais:" : "Totaal Vergoeding:", font13Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[4] - xListFirst[0]), GeneralFunctions.mmPDF(5)));
                        tf.Alignment = XParagraphAlignment.Right;
                        // The Verplaatsing cell holds the sum of daily Compensation only. Mobility
                        // gets its own cell when enabled, and the last cell holds both together.
                        if (!cbGeenBedragen.Checked) tf.DrawString("€ " + totalCompensationDays.ToString("N2"), font13Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[8]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[8] - xListFirst[8]), GeneralFunctions.mmPDF(5)));

                        if (dtWorkerEnterprise.Rows[0]["MobiliteitBouwFirmaEnabled"].ToString() == "true")
                        {
                            if (!cbGeenBedragen.Checked) tf.DrawString("€ " + totalMobilityDays.ToString("N2"), font13Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[5]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[5] - xListFirst[5]), GeneralFunctions.mmPDF(5)));
                        }

                        if (!cbGeenBedragen.Checked) tf.DrawString("€ " + totalAddition.ToString("N2"), font13Bold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[9]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(xListNotLast[9] - xListFirst[9]), GeneralFunctions.mmPDF(5)));

                        // The footnote appears only when at least one trip carried an asterisk.
                        if (usedCommuteDefaultDistance)
                        {
                            tf.Alignment = XParagraphAlignment.Left;
                            // Printed under the compensation row at yStandard + 6.5, and the same
                            // Dutch sentence is used for both languages.
                            tf.DrawString(workerLanguage == "FR" ? "* Standaard afstand woon-werk genomen aangezien er geen registratie is geweest" : "* Standaard afstand woon-werk genomen aangezien er geen registratie is geweest", fontSubTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0]), GeneralFunctions.mmPDF(yStandard + 6.5f), GeneralFunctions.mmPDF(200 - xListFirst[0]), GeneralFunctions.mmPDF(5)));
                        }

                        yStandard += 0.5f;

                        // One block follows per vehicle-usage row; in weekly and daily mode the
                        // table is empty and nothing is drawn.
                        if (dtWorkerVehicle.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtWorkerVehicle.Rows)
                            {
                                // Each block: a 10.5 step, a grey title band 6 high inside a frame
                                // 12 high, a line between title and figures, then the 0.5 and 6
                                // steps. Together these make 17, the height the page-break test
                                // keeps free per vehicle.
                                yStandard += 10.5f;
                                gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(6));
                                gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(12));
                                gfx.DrawLine(new XPen(XColors.Black, 0.75), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(yStandard + 6), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(yStandard + 6));

                                yStandard += 0.5f;

                                tf.Alignment = XParagraphAlignment.Left;
                                // The title is followed by the Voertuig value, placed 50 right of
                                // the day column's left edge.
                                tf.DrawString(workerLanguage == "FR" ? "Utilisation privé du mois" : "Prive gebruik firma voertuig:", fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(50), GeneralFunctions.mmPDF(5)));
                                tf.DrawString(dr["Voertuig"].ToString(), fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0] + 50), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(5)));

                                yStandard += 6;

                                tf.Alignment = XParagraphAlignment.Left;
                                // Label and value pairs sit at fixed offsets from xListFirst[0],
                                // with each label 15 wide and each value 20 wide. Pairs start
                                // every 35 (0, 35, 70, 105, 140). Server values are printed as
                                // received, with "km" appended.
                                tf.DrawString(workerLanguage == "FR" ? "Debut:" : "Begin: ", fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0]), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(15), GeneralFunctions.mmPDF(5)));
                                tf.DrawString(dr["OdometerStart"].ToString() + "km", fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0] + 15), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(5)));
                                tf.DrawString(workerLanguage == "FR" ? "Fin:" : "Einde: ", fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0] + 35), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(15), GeneralFunctions.mmPDF(5)));
                                tf.DrawString(dr["OdometerEnd"].ToString() + "km", fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0] + 50), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(5)));
                                tf.DrawString(workerLanguage == "FR" ? "Total:" : "Totaal: ", fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0] + 70), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(15), GeneralFunctions.mmPDF(5)));
                                tf.DrawString(dr["DistanceTotal"].ToString() + "km", fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0] + 85), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(5)));
                                tf.DrawString(workerLanguage == "FR" ? "Travaille:" : "Werk: ", fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0] + 105), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(15), GeneralFunctions.mmPDF(5)));
                                tf.DrawString(dr["DistanceWork"].ToString() + "km", fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0] + 120), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(5)));
                                tf.DrawString(workerLanguage == "FR" ? "Privé" : "Prive: ", fontTabelBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0] + 140), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(15), GeneralFunctions.mmPDF(5)));
                                tf.DrawString(dr["DistancePrivate"].ToString() + "km", fontTabel, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xListFirst[0] + 155), GeneralFunctions.mmPDF(yStandard), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(5)));
                            }
                        }

                        // The last page is numbered only when the worker needed more than one
                        // page; a single-page worker gets no number.
                        if ((document.PageCount - markerPageFirst) > 1)
                        {
                            tf.Alignment = XParagraphAlignment.Center;
                            tf.DrawString((workerLanguage == "FR" ? "Page " : "Pagina ") + (document.PageCount - markerPageFirst).ToString(), fontSubKlein, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(285), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(5)));
                        }
                    }
                    else
                    {
                        // The page made at the start for this worker is taken out again, so a
                        // worker without data leaves no blank page.
                        document.Pages.Remove(page);
                    }
                }

                // An empty document means no worker had data. In that case only a message is shown
                // and nothing is saved.
                if (document.Pages.Count > 0)
                {
                    // The file goes to the folder named by the tmp environment variable; if that
                    // is unset, the empty string makes the path relative to the current directory.
                    // DateTime.Now.ToBinary() in the name gives each run its own file name.
                    string resultPDF = Path.Combine(Environment.GetEnvironmentVariable("tmp") ?? "", "BuildAppReport" + DateTime.Now.ToBinary().ToString() + ".pdf");
                    document.Save(resultPDF);

                    //Uitvoeren resultPDF
                    Process doc = new Process();
                    // With UseShellExecute and the open verb, the file is handed to whatever
                    // program is registered for PDF files.
                    doc.StartInfo.Verb = "open";
                    doc.StartInfo.UseShellExecute = true;
                    doc.StartInfo.FileName = resultPDF;
                    // Without a program for PDF files the open fails; the report stays in the temp folder.
                    try { doc.Start(); } catch (System.ComponentModel.Win32Exception) { }
                }
                else
                {
                    MessageBox.Show("No data available");
                }

                // The progress text is cleared once the viewer has been started or the message has
                // been shown.
                this.ResetFullScreenText();
            }
            catch (Exception ex)
            {
                // Any failure, whether from the server, from parsing or from writing the file,
                // ends here: it is logged with its stack trace and the partly built document is
                // dropped.
                GeneralFunctions.SchrijfNaarLog("TripsWorkerMonthCreate Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                this.ResetFullScreenText();
                // The user sees the message and the stack trace after the progress text has been
                // cleared.
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }

        }
    }
}
