/*
 * Builds a PDF report of planned and worked hours and overtime for one selected worker or for
 * every worker the server lists for the chosen day, week or month, then saves it to the temp
 * folder and opens it. ReportOvertimeCreate first collects worker names and social-security codes,
 * then, for each worker, fetches their day rows, location rows and optionally their overtime
 * balances through LinkToServer.LinkClient. It draws those rows onto A4 pages with PdfSharp,
 * adding pages as they fill. Each worker's section ends with a totals box, a summary and an
 * optional legend of codes. YPosition, lineWeek, LinesVertYPosTop, WeekNumber and DateOfWeek are
 * shared by the drawing steps and must be updated in the order the loop uses them, or borders and
 * week bands land in the wrong place.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using System.Data;
using PdfSharp.Drawing;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Reads the report period and options from the form controls, then builds and opens the
        /// PDF in one pass with no return value. Any exception at any stage is caught below, so a
        /// failure for one worker stops the whole report and no file is saved.
        /// </summary>
        private void ReportOvertimeCreate()
        {
            // The whole method sits in one try block so that the full-screen progress text is
            // reset and the error is logged and shown, whatever step fails.
            try
            {
                // One document collects the pages of every worker in WorkersDict; pages are added
                // in the order the dictionary is enumerated.
                PdfSharp.Pdf.PdfDocument PDFdoc = new PdfSharp.Pdf.PdfDocument();
                // Maps worker ID to display name and drives the per-worker loop below; its keys
                // decide which workers get a section.
                Dictionary<long, string> WorkersDict = new Dictionary<long, string>();
                // Maps worker ID to social-security code, used only to append the code in brackets
                // after the worker's name in the page header.
                Dictionary<long, string> SocSecrDict = new Dictionary<long, string>();

                // Both dates default to today, so if none of the three period radio buttons is
                // checked the report covers the current day.
                DateTime startDate = DateTime.Now.Date;
                DateTime endDate = DateTime.Now.Date;

                // The checked radio button decides the period: monthly takes the month start
                // picker and the ReportsTripWorkMonthEnd value, weekly takes its two pickers, and
                // daily uses one picker for both ends so the range is a single day.
                if (rbReportsMonthly.Checked)
                {
                    startDate = dtpReportsTripWorkMonthStart.Value;
                    endDate = ReportsTripWorkMonthEnd;
                }
                else if (rbReportsWeekly.Checked)
                {
                    startDate = dtpReportsTripWorkWeekStart.Value;
                    endDate = dtpReportsTripWorkWeekEnd.Value;
                }
                else if (rbReportsDaily.Checked)
                {
                    startDate = dtpReportsTripWorkDay.Value;
                    endDate = dtpReportsTripWorkDay.Value;
                }

                // With the all-workers box checked the worker list comes from the server for the
                // period; otherwise only the worker already chosen on the form is reported.
                if (cbReportAllWorkers.Checked)
                {
                    using (LinkToServer.LinkClient LTS = new LinkToServer.LinkClient())
                    {
                        // The server returns XML that is turned into a DataTable; the columns ID,
                        // Name and SocSecrCode are read from each row.
                        DataTable tblWorkers = GeneralFunctions.ConvertXMLStringToDataTable(LTS.WorkersGetOvertimePeriodAvailable
(CustomerID, Password, startDate, endDate, 1));

                        foreach (DataRow row in tblWorkers.Rows)
                        {
                            // ContainsKey guards against duplicate IDs in the server table: the
                            // first row for an ID keeps its name and later rows are ignored
                            // instead of making Add throw.
                            if (!WorkersDict.ContainsKey(GeneralFunctions.Int64Parse(row["ID"].ToString())))
                                WorkersDict.Add(GeneralFunctions.Int64Parse(row["ID"].ToString()), row["Name"].ToString());

                            // Same duplicate guard for the social-security code, so for a repeated
                            // ID the code of its first row is kept.
                            if (!SocSecrDict.ContainsKey(GeneralFunctions.Int64Parse(row["ID"].ToString())))
                                SocSecrDict.Add(GeneralFunctions.Int64Parse(row["ID"].ToString()), row["SocSecrCode"].ToString());

                        }
                    }
                }
                else
                {
                    // For a single worker the name is taken from the label text on the form, not
                    // from the server, while the code below still needs a server call.
                    WorkersDict.Add(ReportsWorkerID, lblReportsWorker.Text);

                    using (LinkToServer.LinkClient LTS = new LinkToServer.LinkClient())
                    {
                        // Fetches the worker's details only to read SocSecrCode from the first
                        // row; if the table is empty the worker still gets a section, just without
                        // a code in the header.
                        DataTable tblWorker = GeneralFunctions.ConvertXMLStringToDataTable(LTS.WorkersGetDetails(CustomerID, Password, ReportsWorkerID, 1));

                        if (tblWorker.Rows.Count > 0)
                        {
                            if (!SocSecrDict.ContainsKey(ReportsWorkerID))
                                SocSecrDict.Add(ReportsWorkerID, tblWorker.Rows[0]["SocSecrCode"].ToString());
                        }
                    }

                }

                // Each pass builds one worker's section, starting on a fresh page and possibly
                // spanning several pages when the day rows overflow.
                foreach (KeyValuePair<long, string> worker in WorkersDict)
                {
                    // Shows progress on the full-screen overlay; the page count shown is taken
                    // before this worker's first page is added.
                    SetFullScreenText("Adding worker " + worker.Value + " to the report, total pages: " + PDFdoc.Pages.Count.ToString());

                    // The page is added before it is known whether the worker has data; if the day
                    // table turns out empty the page is removed again further down.
                    PdfSharp.Pdf.PdfPage page = PDFdoc.Pages.Add();
                    page.Size = PdfSharp.PageSize.A4;
                    page.Orientation = PdfSharp.PageOrientation.Portrait;

                    DataTable workerData = new DataTable();
                    DataTable tblLocations = new DataTable();

                    // Taal picks between the two texts in every label ternary below; with the
                    // value set here the second text of each pair is the one drawn.
                    string Taal = "NL";

                    // Both balances stay 0 unless the overtime sub-option is checked, and they are
                    // printed only in that case.
                    double BeginWeekOvertimeSaldo = 0;
                    double EndWeekOvertimeSaldo = 0;


                    // Filled while rows are drawn with the code option on: code to description, so
                    // the legend lists each non-blank code once.
                    Dictionary<string, string> SocSecrCodesUsed = new Dictionary<string, string>();
                    // Parallel to SocSecrCodesUsed: code to the colour of the first row that used
                    // it, so each legend swatch matches the table cells.
                    Dictionary<string, Color> SocSecrColorsUsed = new Dictionary<string, Color>();

                    // One client connection serves all of this worker's fetches and is disposed
                    // when the using block ends, before any drawing starts.
                    using (LinkToServer.LinkClient LTS = new LinkToServer.LinkClient())
                    {
                        // Day rows for one worker and period; the loop below expects them grouped
                        // by Datum, because a new day is detected only when Datum differs from the
                        // previous row's.
                        workerData = GeneralFunctions.ConvertXMLStringToDataTable(LTS.WorkersGetOvertimePeriod
(CustomerID, Password, worker.Key, startDate, endDate, 1));

                        // Planned columns (Datum, WorkShouldStart, WorkShouldEnd) go through one
                        // conversion helper and recorded clock times (WorkStart, WorkEnd) through
                        // another; the DateTime.Parse calls below read whatever text these leave
                        // in the table.
                        GeneralFunctions.ConvertXMLDateTimeAndTimeSpan(ref workerData, new System.Collections.Generic.List<string>()
{ "Datum", "WorkShouldStart", "WorkShouldEnd" });
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref workerData, new System.Collections.Generic.List<string>()
{ "WorkStart", "WorkEnd" });

                        if (cbSubOptionOvertime.Checked)
                        {
                            // The opening balance is asked for the day before startDate and the
                            // closing balance for endDate itself, so for a weekly report starting
                            // on a Monday the first value is the balance at the end of the
                            // previous Sunday.
                            BeginWeekOvertimeSaldo = LTS.WorkersGetOvertimeOnDate
(CustomerID, Password, worker.Key, startDate.AddDays(-1), 1);
                            EndWeekOvertimeSaldo = LTS.WorkersGetOvertimeOnDate
(CustomerID, Password, worker.Key, endDate, 1);
                        }

                        // Location rows for the period are printed in italics under the day they
                        // belong to; they are matched to days by equal Datum and consumed in table
                        // order.
                        tblLocations = GeneralFunctions.ConvertXMLStringToDataTable(LTS.WorkersGetLocationsPeriod(CustomerID, Password, worker.Key, startDate, endDate, 1));

                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref tblLocations, new System.Collections.Generic.List<string>()
{ "StartTime", "Stoptime" });

                    }


                    // A worker with no day rows gets no section at all; the else branch at the end
                    // removes the page added for them.
                    if (workerData.Rows.Count > 0)
                    {
                        // Horizontal layout in the units GeneralFunctions.mmPDF takes:
                        // colPositions are vertical grid lines, headPositions the left edge of
                        // each text cell and txtPositions its right edge. Indices 0 to 8 are the
                        // data columns, 9 and 10 hold the day and week columns, and head/txt index
                        // 11 the code column.
                        List<float> colPositions = new List<float> { 51, 70.5F, 83, 101.5F, 120, 138.5F, 157, 171, 186, /* extra*/ 15, 28 };
                        List<float> headPositions = new List<float> { 52, 71.5F, 84, 102.5F, 121, 139.5F, 158, 172, 187, /* extra*/
                                                                      16, 11, 29};
                        // Text cell width is txtPositions[i] minus headPositions[i]; for the Uren
                        // column that is 69.5 - 52 = 17.5, and for the code column 50 - 29 = 21.
                        List<float> txtPositions = new List<float> { 69.5F, 82, 100.5F, 119, 137.5F, 156, 170, 185, 199, /* extra*/ 27, 14, 50 };


                        // gfx and tf are replaced when a page break starts a new page, so drawing
                        // after a break goes to the new page through the same variable names.
                        XGraphics gfx = XGraphics.FromPdfPage(page);

                        // All fonts share these options, passing PdfFontEmbedding.Default to each
                        // XFont.
                        XPdfFontOptions options = new XPdfFontOptions(PdfSharp.Pdf.PdfFontEmbedding.Default);
                        XFont fontHeader = new XFont("Orbitron", 14, XFontStyle.Regular, options);
                        XFont fontTop = new XFont("Orbitron", 20, XFontStyle.Regular, options);

                        XFont font8 = new XFont("Calibri", 11, XFontStyle.Regular, options);
                        XFont font8b = new XFont("Calibri", 11, XFontStyle.Bold, options);
                        XFont font8r = new XFont("Calibri", 11, XFontStyle.Regular, options);
                        XFont font8i = new XFont("Calibri", 11, XFontStyle.Italic, options);
                        XFont font8bold = new XFont("Calibri", 11, XFontStyle.Bold, options);
                        XFont font6 = new XFont("Calibri", 6, XFontStyle.Regular, options);
                        XFont font6b = new XFont("Calibri", 6, XFontStyle.Bold, options);
                        XFont font7 = new XFont("Calibri", 9, XFontStyle.Regular, options);
                        XFont font7i = new XFont("Calibri", 9, XFontStyle.Italic, options);
                        XFont font7b = new XFont("Calibri", 9, XFontStyle.Bold, options);
                        XFont font10 = new XFont("Calibri", 13, XFontStyle.Regular, options);
                        XFont font10b = new XFont("Calibri", 13, XFontStyle.Bold, options);
                        XFont font12 = new XFont("Calibri", 16, XFontStyle.Regular, options);
                        XFont font12b = new XFont("Calibri", 16, XFontStyle.Bold, options);
                        XFont fontVetTitle = new XFont("Calibri", 22, XFontStyle.Regular, options);
                        XFont fontVetTitleBold = new XFont("Calibri", 22, XFontStyle.Bold, options);
                        XFont fontSuperTitle = new XFont("Orbitron", 150, XFontStyle.Regular, options);
                        // XTextFormatter draws text into a rectangle with the alignment set on it;
                        // that alignment carries over between calls, which is why it is set again
                        // before most groups of DrawString calls.
                        PdfSharp.Drawing.Layout.XTextFormatter tf = new PdfSharp.Drawing.Layout.XTextFormatter(gfx);

                        // Year 1900 marks that no day has been drawn yet; the Year check at the
                        // top of the loop relies on it to skip closing a previous day on the first
                        // row.
                        DateTime DateOfWeek = new DateTime(1900, 1, 1);

                        // Two header boxes side by side, each 95 wide and 10 high: the left one
                        // holds the worker's name, the right one the period title.
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(105), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));

                        tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                        // The code in brackets is added only when the code option is checked and a
                        // non-empty code was found for this worker; otherwise the header is just
                        // the name.
                        tf.DrawString(worker.Value + (cbSubOptionCommSocSecr.Checked && SocSecrDict.ContainsKey(worker.Key) && SocSecrDict[worker.Key] != "" ? " (" + SocSecrDict[worker.Key] + ")" : ""), font12b, PdfSharp.Drawing.XBrushes.Black,
                        new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));

                        // The title follows the same radio button that chose the period; the
                        // weekly title is longer, which is why it uses the 13-point font10b
                        // instead of font12b.
                        if (rbReportsMonthly.Checked)
                            tf.DrawString(dtpReportsTripWorkMonthStart.Value.ToString("MMMM yyyy") + ": " + (Taal == "FR" ? "Prestations" : "Prestaties"), font12b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                        else if (rbReportsWeekly.Checked)
                            tf.DrawString(ShortDateWithoutYear(dtpReportsTripWorkWeekStart.Value) +
                                  " - " + dtpReportsTripWorkWeekEnd.Value.ToShortDateString() + ": " + (Taal == "FR" ? "Prestations" : "Prestaties"), font10b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                        else if (rbReportsDaily.Checked)
                            tf.DrawString(dtpReportsTripWorkDay.Value.ToShortDateString() + ": " + (Taal == "FR" ? "Prestations" : "Prestaties"), font12b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));

                        tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                        // First header band, at height 21: three group titles spanning several
                        // columns each, for example Regime from headPositions[0] = 52 to
                        // txtPositions[1] = 82.
                        tf.DrawString((Taal == "FR" ? "Regime" : "Regime"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[0]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(txtPositions[1] - headPositions[0]), GeneralFunctions.mmPDF(7)));

                        tf.DrawString((Taal == "FR" ? "Localisation" : "Lokatie"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[2]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(txtPositions[3] - headPositions[2]), GeneralFunctions.mmPDF(7)));

                        tf.DrawString((Taal == "FR" ? "Prestation" : "Gepresteerd"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[4]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(txtPositions[8] - headPositions[4]), GeneralFunctions.mmPDF(7)));

                        // Splits the group titles above from the column titles below across the
                        // full table width from 10 to 200.
                        gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(24.5F), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(24.5F));

                        // Column titles start at 25.5; Wk and Dag use the extra positions 10 and 9
                        // on the left edge of the table.
                        tf.DrawString((Taal == "FR" ? "Se" : "Wk"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[10]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[10] - headPositions[10]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((Taal == "FR" ? "Jr" : "Dag"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[9]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[9] - headPositions[9]), GeneralFunctions.mmPDF(7)));

                        // The Code column title appears only with the code option on; without it
                        // that area stays empty until the location references are drawn there.
                        if (cbSubOptionCommSocSecr.Checked)
                            tf.DrawString((Taal == "FR" ? "Code" : "Code"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[11]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11]), GeneralFunctions.mmPDF(7)));

                        // Column titles for the data columns 0 to 8, each centred between its head
                        // and text positions; these calls must stay in step with the copy drawn
                        // after a page break.
                        tf.DrawString((Taal == "FR" ? "Heures" : "Uren"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[0]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[0] - headPositions[0]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((Taal == "FR" ? "Pause" : "Pauze"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[1]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[1] - headPositions[1]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((Taal == "FR" ? "Début" : "Aanvang"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[2]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[2] - headPositions[2]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((Taal == "FR" ? "Fin" : "Einde"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[3]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[3] - headPositions[3]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((Taal == "FR" ? "Arrivée" : "Aankomst"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[4]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[4] - headPositions[4]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((Taal == "FR" ? "Départ" : "Vertrek"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[5]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[5] - headPositions[5]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((Taal == "FR" ? "Pauses" : "Pauzes"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[6]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[6] - headPositions[6]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((Taal == "FR" ? "Total" : "Totaal"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[7]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[7] - headPositions[7]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((Taal == "FR" ? "Hr Récup" : "Overuren"), font6b, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[8]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[8] - headPositions[8]), GeneralFunctions.mmPDF(7)));
                        // Group dividers in the upper band only, at colPositions 0, 2 and 4 (51,
                        // 83, 120), matching the three group titles.
                        gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(colPositions[0]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(colPositions[0]), GeneralFunctions.mmPDF(24.5F));
                        gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(colPositions[2]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(colPositions[2]), GeneralFunctions.mmPDF(24.5F));
                        gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(colPositions[4]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(colPositions[4]), GeneralFunctions.mmPDF(24.5F));
                        // A slightly heavier rule at 29 marks where data rows begin; the same 29
                        // is the starting YPosition and is tested later to pick the pen width of
                        // week lines.
                        gfx.DrawLine(new XPen(XColors.Black, 0.75), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(29), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(29));

                        // YPosition is the current vertical drawing position; it grows by 5 per
                        // day row and by 4 per location line.
                        float YPosition = 29;
                        // Running totals for the worker's section; they are summed from every day
                        // row across all pages, not reset at page breaks.
                        double TotWorkShouldWork = 0;
                        double TotWorkShouldPause = 0;
                        double TotWorkPresent = 0;
                        double TotWorkWorked = 0;
                        double TotWorkPause = 0;
                        double TotWorkOverTime = 0;
                        // lineWeek is where the current week band started; the grey strip and
                        // rotated week number span from it to YPosition when the week is closed.
                        float lineWeek = YPosition;
                        // LinesVertYPosTop is where the current day started; column lines are
                        // drawn from it down to YPosition when the day is closed.
                        float LinesVertYPosTop = YPosition;

                        // 0 means no week is open yet, so the first week change draws no band for
                        // a previous week.
                        int WeekNumber = 0;
                        // Height of one table row; location lines use 0.8 of it, which is 4.
                        float SingleLineCount = 5;
                        int locWeekCount = 0;
                        // Height the current day's location lines will need, 4 each; set when a
                        // day starts and used by the page-break test.
                        float TxtHandlingLines = 0;
                        // Height the current day's rows will need, 5 each, also set when a day
                        // starts and used by the page-break test.
                        float NrOfDayLines = 0;

                        // Page number of the page before this worker's first page, so footers
                        // count from 1 within each worker: if the document holds 3 pages now,
                        // loopStartCount is 2 and the first footer reads 3 - 2 = 1.
                        int loopStartCount = PDFdoc.PageCount - 1;

                        // One iteration per day row. The order of work inside it matters: close
                        // the previous day, test for a page break, open a new day if needed, then
                        // draw this row and advance YPosition.
                        for (int loopCount = 0; loopCount < workerData.Rows.Count; loopCount++)
                        {
                            // A new Datum means the previous day is finished and must be closed
                            // before anything else is drawn for this row.
                            if (DateOfWeek != DateTime.Parse(workerData.Rows[loopCount]["Datum"].ToString()))
                            {
                                // Skipped on the first row, where DateOfWeek still holds the 1900
                                // marker and there is no earlier day to close.
                                if (DateOfWeek.Year != 1900)
                                {
                                    // Draws every column line, including the day and week columns,
                                    // down the height of the day just finished, before its
                                    // location lines are added beneath it.
                                    foreach (var A in colPositions)
                                    {
                                        gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(A), GeneralFunctions.mmPDF(LinesVertYPosTop), GeneralFunctions.mmPDF(A), GeneralFunctions.mmPDF(YPosition));
                                    }

                                    // Guard so the indexer below is not read past the end of the
                                    // location table once every location row has been printed.
                                    if (locWeekCount < tblLocations.Rows.Count)
                                    {
                                        // Prints consecutive location rows whose Datum equals the
                                        // day just finished; it stops at the first row with a
                                        // different date, so locWeekCount only moves forward and
                                        // location rows are assumed to follow the order of the day
                                        // rows.
                                        while (DateOfWeek == DateTime.Parse(tblLocations.Rows[locWeekCount]["Datum"].ToString()))
                                        {
                                            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                                            // The location reference goes into the code column, so
                                            // with the code option on it sits in the same column
                                            // as the day's codes.
                                            tf.DrawString(tblLocations.Rows[locWeekCount]["Referentie"].ToString(), font7i, PdfSharp.Drawing.XBrushes.Black,
                                            new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[11]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11]), GeneralFunctions.mmPDF(SingleLineCount)));

                                            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
                                            // The location name is left-aligned across the first
                                            // four data columns, from headPositions[0] = 52 to
                                            // txtPositions[3] = 100.5.
                                            tf.DrawString(tblLocations.Rows[locWeekCount]["Naam"].ToString(), font7i, PdfSharp.Drawing.XBrushes.Black,
                                            new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[0]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[3] - headPositions[0]), GeneralFunctions.mmPDF(SingleLineCount)));
                                            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                                            // Start and stop times go under the Aankomst and
                                            // Vertrek columns of the recorded times.
                                            tf.DrawString(DateTime.Parse(tblLocations.Rows[locWeekCount]["StartTime"].ToString()).ToShortTimeString(), font7i, PdfSharp.Drawing.XBrushes.Black,
                                            new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[4]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[4] - headPositions[4]), GeneralFunctions.mmPDF(SingleLineCount)));
                                            tf.DrawString(DateTime.Parse(tblLocations.Rows[locWeekCount]["StopTime"].ToString()).ToShortTimeString(), font7i, PdfSharp.Drawing.XBrushes.Black,
                                            new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[5]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[5] - headPositions[5]), GeneralFunctions.mmPDF(SingleLineCount)));
                                            // Location lines are 0.8 of a row, 4 units each, so
                                            // two locations add 8 below the day.
                                            YPosition += (SingleLineCount * 0.8f);

                                            // Advances past the printed location and leaves the
                                            // loop when the table is used up, so the while
                                            // condition never indexes past the last row.
                                            if (++locWeekCount >= tblLocations.Rows.Count)
                                                break;
                                        }
                                    }

                                    // Extends the column lines over the location lines, but skips
                                    // indexes 1 to 3 (70.5, 83, 101.5) because the location name
                                    // spans those columns and would otherwise be crossed.
                                    for (int I = 0; I < colPositions.Count; I++)
                                    {
                                        if (I == 0 || I > 3)
                                            gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(colPositions[I]), GeneralFunctions.mmPDF(LinesVertYPosTop), GeneralFunctions.mmPDF(colPositions[I]), GeneralFunctions.mmPDF(YPosition));
                                    }
                                }
                            }

                            // Reserved room below a day: 4 rows (20) for the totals box and
                            // summary, or 6 rows (30) when the overtime balances add two more
                            // summary lines.
                            float DayLineWithShowExtra = (cbSubOptionOvertime.Checked ? 6 : 4) * SingleLineCount;
                            // The reserve grows to fit the code legend when more codes are in use
                            // than that: 7 codes need 7 × 5 = 35, which replaces 30.
                            DayLineWithShowExtra = DayLineWithShowExtra < SocSecrCodesUsed.Count * SingleLineCount ? SocSecrCodesUsed.Count * SingleLineCount : DayLineWithShowExtra;

                            // Page break test, run for every row. Bottom limit is 287 minus the
                            // current day's rows, its location lines and the reserve; a day of 2
                            // rows (10) with 1 location (4) and no overtime option (20) breaks
                            // once YPosition passes 253. At a day change NrOfDayLines and
                            // TxtHandlingLines still hold the values of the day just closed,
                            // because they are recomputed only further down.
                            if (YPosition > 287 - NrOfDayLines - TxtHandlingLines - DayLineWithShowExtra)
                            {
                                // Closes the open week on this page so its band and number are
                                // drawn here; the week stays open and is drawn again from the top
                                // of the next page.
                                if (WeekNumber != 0)
                                {
                                    // Light grey strip 5 wide at the left edge, from where the
                                    // week started to the current position.
                                    gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(lineWeek), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(YPosition - lineWeek));

                                    // The rotation is applied between Save and Restore so that
                                    // only the week number is drawn turned; later drawing on this
                                    // page uses the normal orientation again.
                                    XGraphicsState state = gfx.Save();
                                    // Rotates by -90 degrees around the centre of the week column
                                    // and of the band's height, so the number reads bottom to top
                                    // in the middle of the band.
                                    gfx.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF((headPositions[10] + (txtPositions[10] - headPositions[10]) / 2)), GeneralFunctions.mmPDF(lineWeek + (YPosition - lineWeek) / 2)));
                                    tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                                    // The rectangle is placed relative to the rotated axes: its
                                    // width is the week column width (3) and its height the band
                                    // height, shifted so the centred text lands on the rotation
                                    // point.
                                    tf.DrawString(WeekNumber.ToString(), font8bold, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[10] - 0.5F), GeneralFunctions.mmPDF(YPosition - (YPosition - lineWeek) / 2 - (txtPositions[10] - headPositions[10]) + 0.5F), GeneralFunctions.mmPDF(txtPositions[10] - headPositions[10]), GeneralFunctions.mmPDF(YPosition - lineWeek)));
                                    gfx.Restore(state);

                                    // The line above the week is slightly heavier (0.75) when the
                                    // week began at the table top, 29, matching the rule drawn
                                    // there; otherwise 0.7.
                                    gfx.DrawLine(new XPen(XColors.Black, (lineWeek == 29 ? 0.75F : 0.7F)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(lineWeek), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(lineWeek));
                                    // Vertical line at colPositions[9] = 15 closes the grey strip
                                    // on its right side for the height of the week.
                                    gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(colPositions[9]), GeneralFunctions.mmPDF(lineWeek), GeneralFunctions.mmPDF(colPositions[9]), GeneralFunctions.mmPDF(YPosition));
                                }

                                // Outer frame of the table from the header top at 20 down to the
                                // last drawn row on this page.
                                gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(YPosition - 20));

                                tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                                // Footer number counts pages within this worker, as
                                // PDFdoc.PageCount minus loopStartCount.
                                tf.DrawString((Taal == "FR" ? "Page " : "Pagina ") + (PDFdoc.PageCount - loopStartCount).ToString(), font7, PdfSharp.Drawing.XBrushes.Black,
                                new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(285), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(5)));

                                // Continues on the page that BriefPapier returns for the document;
                                // it is set to A4, and new gfx and tf objects are created for it
                                // since the old ones belong to the previous page.
                                page = BriefPapier(PDFdoc);
                                page.Size = PdfSharp.PageSize.A4;
                                gfx = XGraphics.FromPdfPage(page);
                                tf = new PdfSharp.Drawing.Layout.XTextFormatter(gfx);

                                // Repeats the page header, with the same boxes, titles and column
                                // heads as on the first page; any change to the first header has
                                // to be made here too.
                                gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
                                gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(105), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));

                                tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                                tf.DrawString(worker.Value + (cbSubOptionCommSocSecr.Checked && SocSecrDict.ContainsKey(worker.Key) && SocSecrDict[worker.Key] != "" ? " (" + SocSecrDict[worker.Key] + ")" : ""), font12b, PdfSharp.Drawing.XBrushes.Black,
                                new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));

                                if (rbReportsMonthly.Checked)
                                    tf.DrawString(dtpReportsTripWorkMonthStart.Value.ToString("MMMM yyyy") + ": " + (Taal == "FR" ? "Prestations" : "Prestaties"), font12b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                                else if (rbReportsWeekly.Checked)
                                    tf.DrawString(ShortDateWithoutYear(dtpReportsTripWorkWeekStart.Value) +
                                          " - " + dtpReportsTripWorkWeekEnd.Value.ToShortDateString() + ": " + (Taal == "FR" ? "Prestations" : "Prestaties"), font10b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                                else if (rbReportsDaily.Checked)
                                    tf.DrawString(dtpReportsTripWorkDay.Value.ToShortDateString() + ": " + (Taal == "FR" ? "Prestations" : "Prestaties"), font12b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));

                                // Alignment is set twice in a row; the second call alone sets the
                                // centred alignment the titles below need.
                                tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;

                                tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                                tf.DrawString((Taal == "FR" ? "Regime" : "Regime"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[0]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(txtPositions[1] - headPositions[0]), GeneralFunctions.mmPDF(7)));

                                tf.DrawString((Taal == "FR" ? "Localisation" : "Lokatie"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[2]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(txtPositions[3] - headPositions[2]), GeneralFunctions.mmPDF(7)));

                                tf.DrawString((Taal == "FR" ? "Prestation" : "Gepresteerd"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[4]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(txtPositions[8] - headPositions[4]), GeneralFunctions.mmPDF(7)));

                                gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(24.5F), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(24.5F));

                                tf.DrawString((Taal == "FR" ? "Se" : "Wk"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[10]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[10] - headPositions[10]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((Taal == "FR" ? "Jr" : "Dag"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[9]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[9] - headPositions[9]), GeneralFunctions.mmPDF(7)));

                                if (cbSubOptionCommSocSecr.Checked)
                                    tf.DrawString((Taal == "FR" ? "Code" : "Code"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[11]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11]), GeneralFunctions.mmPDF(7)));

                                tf.DrawString((Taal == "FR" ? "Heures" : "Uren"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[0]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[0] - headPositions[0]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((Taal == "FR" ? "Pause" : "Pauze"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[1]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[1] - headPositions[1]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((Taal == "FR" ? "Début" : "Aanvang"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[2]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[2] - headPositions[2]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((Taal == "FR" ? "Fin" : "Einde"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[3]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[3] - headPositions[3]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((Taal == "FR" ? "Arrivée" : "Aankomst"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[4]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[4] - headPositions[4]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((Taal == "FR" ? "Départ" : "Vertrek"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[5]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[5] - headPositions[5]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((Taal == "FR" ? "Pauses" : "Pauzes"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[6]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[6] - headPositions[6]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((Taal == "FR" ? "Total" : "Totaal"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[7]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[7] - headPositions[7]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((Taal == "FR" ? "Hr Récup" : "Overuren"), font6b, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[8]), GeneralFunctions.mmPDF(25.5F), GeneralFunctions.mmPDF(txtPositions[8] - headPositions[8]), GeneralFunctions.mmPDF(7)));
                                // Same upper-band dividers and heavier start rule as on the first
                                // page.
                                gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(colPositions[0]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(colPositions[0]), GeneralFunctions.mmPDF(24.5F));
                                gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(colPositions[2]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(colPositions[2]), GeneralFunctions.mmPDF(24.5F));
                                gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(colPositions[4]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(colPositions[4]), GeneralFunctions.mmPDF(24.5F));
                                gfx.DrawLine(new XPen(XColors.Black, 0.75), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(29), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(29));
                                // Resets all three vertical markers to the table top, so the open
                                // week band and the current day's column lines restart on the new
                                // page; if the break fell inside a day, that day gets no new date
                                // label because DateOfWeek is unchanged.
                                YPosition = 29;
                                lineWeek = YPosition;
                                LinesVertYPosTop = YPosition;
                            }

                            //Dag
                            if (DateOfWeek != DateTime.Parse(workerData.Rows[loopCount]["Datum"].ToString()))
                            {
                                // Starts a new day: from here DateOfWeek holds this row's date
                                // until a row with another Datum appears.
                                DateOfWeek = DateTime.Parse(workerData.Rows[loopCount]["Datum"].ToString());
                                // Measures the new day's location lines from locWeekCount,
                                // counting consecutive location rows with this date at 4 each; two
                                // locations give 8.
                                TxtHandlingLines = 0;

                                for (int I = locWeekCount; I < tblLocations.Rows.Count; I++)
                                {
                                    if (DateOfWeek == DateTime.Parse(tblLocations.Rows[I]["Datum"].ToString()))
                                        TxtHandlingLines += SingleLineCount * 0.8F;
                                    else
                                        break;
                                }

                                // Measures how many consecutive day rows share this date, 5 each;
                                // three rows give 15. Both sizes feed the page-break test of the
                                // next rows.
                                NrOfDayLines = 0;
                                for (int I = loopCount; I < workerData.Rows.Count; I++)
                                {
                                    if (DateOfWeek == DateTime.Parse(workerData.Rows[I]["Datum"].ToString()))
                                        NrOfDayLines += SingleLineCount;
                                    else
                                        break;
                                }

                                tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
                                // Day label such as a short weekday name plus day number,
                                // right-aligned in the Dag column; it is drawn only on the day's
                                // first row.
                                tf.DrawString(DateOfWeek.ToString("ddd dd"), font8, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[9]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[9] - headPositions[9]), GeneralFunctions.mmPDF(SingleLineCount)));

                                // Week numbers use Monday as first day and count week 1 as the
                                // first week with at least four days in the new year, read from
                                // the invariant culture's calendar.
                                if (WeekNumber != System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(DateOfWeek, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday))
                                {
                                    // A previous week exists, so its grey band, rotated number,
                                    // top line and right edge are drawn now that its height is
                                    // known.
                                    if (WeekNumber != 0)
                                    {
                                        gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(lineWeek), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(YPosition - lineWeek));

                                        XGraphicsState state = gfx.Save();
                                        gfx.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF((headPositions[10] + (txtPositions[10] - headPositions[10]) / 2)), GeneralFunctions.mmPDF(lineWeek + (YPosition - lineWeek) / 2)));
                                        tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                                        tf.DrawString(WeekNumber.ToString(), font8bold, PdfSharp.Drawing.XBrushes.Black,
                                          new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[10] - 0.5F), GeneralFunctions.mmPDF(YPosition - (YPosition - lineWeek) / 2 - (txtPositions[10] - headPositions[10]) + 0.5F), GeneralFunctions.mmPDF(txtPositions[10] - headPositions[10]), GeneralFunctions.mmPDF(YPosition - lineWeek)));
                                        gfx.Restore(state);

                                        gfx.DrawLine(new XPen(XColors.Black, (lineWeek == 29 ? 0.75F : 0.7F)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(lineWeek), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(lineWeek));
                                        gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(colPositions[9]), GeneralFunctions.mmPDF(lineWeek), GeneralFunctions.mmPDF(colPositions[9]), GeneralFunctions.mmPDF(YPosition));
                                    }
                                    // Opens the new week at the current position; its band is
                                    // drawn when the week changes, at a page break or after the
                                    // last row.
                                    WeekNumber = System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(DateOfWeek, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                                    lineWeek = YPosition;
                                }
                                else
                                    gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(15), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(YPosition));

                                // The new day's column lines will start here when the day is
                                // closed.
                                LinesVertYPosTop = YPosition;
                            }

                            // The code option adds a coloured code cell to each row and records
                            // the code for the legend.
                            if (cbSubOptionCommSocSecr.Checked)
                            {
                                // StatusColor is parsed as an integer ARGB value; the cell reaches
                                // 1 beyond the code column on each side so the colour fills it
                                // edge to edge.
                                gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(
                                        GeneralFunctions.intParse(workerData.Rows[loopCount]["StatusColor"].ToString()))),
                                        new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[11] - 1),
                                        GeneralFunctions.mmPDF(YPosition),
                                        GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11] + 2),
                                        GeneralFunctions.mmPDF(SingleLineCount)));

                                tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                                // Text colour comes from GeneralFunctions.GetForeColorForBackColor
                                // for the same StatusColor, so the code stays readable on its
                                // cell.
                                tf.DrawString(workerData.Rows[loopCount]["SocSecrCode"].ToString(), font8, new PdfSharp.Drawing.XSolidBrush(
                                      XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(Color.FromArgb(
                                      GeneralFunctions.intParse(workerData.Rows[loopCount]["StatusColor"].ToString()))).ToArgb())),
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[11]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11]), GeneralFunctions.mmPDF(SingleLineCount)));

                                // A code is recorded once, with the LoonCodeDescription of its
                                // first row; blank or whitespace codes are not listed.
                                if (!SocSecrCodesUsed.ContainsKey(workerData.Rows[loopCount]["SocSecrCode"].ToString())
                                    && !string.IsNullOrWhiteSpace(workerData.Rows[loopCount]["SocSecrCode"].ToString()))
                                {
                                    SocSecrCodesUsed.Add(workerData.Rows[loopCount]["SocSecrCode"].ToString(), workerData.Rows[loopCount]["LoonCodeDescription"].ToString());
                                }

                                // The colour is recorded under the same conditions, so every
                                // listed code also has its colour from its first row.
                                if (!SocSecrColorsUsed.ContainsKey(workerData.Rows[loopCount]["SocSecrCode"].ToString())
                                    && !string.IsNullOrWhiteSpace(workerData.Rows[loopCount]["SocSecrCode"].ToString()))
                                {
                                    SocSecrColorsUsed.Add(workerData.Rows[loopCount]["SocSecrCode"].ToString()
                                        , Color.FromArgb(GeneralFunctions.intParse(workerData.Rows[loopCount]["StatusColor"].ToString())));
                                }
                            }

                            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                            // A zero ShouldWork value is drawn as an empty cell rather than 0; the
                            // raw text is shown otherwise.
                            tf.DrawString(GeneralFunctions.DoubleParse(workerData.Rows[loopCount]["ShouldWork"].ToString()) == 0 ? "" : workerData.Rows[loopCount]["ShouldWork"].ToString(), font8, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[0]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[0] - headPositions[0]), GeneralFunctions.mmPDF(SingleLineCount)));
                            // Planned pause follows the same rule: 0 shows nothing.
                            tf.DrawString(GeneralFunctions.DoubleParse(workerData.Rows[loopCount]["ShouldPause"].ToString()) == 0 ? "" : workerData.Rows[loopCount]["ShouldPause"].ToString(), font8, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[1]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[1] - headPositions[1]), GeneralFunctions.mmPDF(SingleLineCount)));

                            // An empty time field stays blank; otherwise the value is parsed and
                            // shown as a short time, so a value DateTime.Parse cannot read throws
                            // and ends the report through the catch.
                            tf.DrawString(workerData.Rows[loopCount]["WorkShouldStart"].ToString() == "" ?
                                          "" : DateTime.Parse(workerData.Rows[loopCount]["WorkShouldStart"].ToString()).ToShortTimeString(), font8, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[2]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[2] - headPositions[2]), GeneralFunctions.mmPDF(SingleLineCount)));
                            tf.DrawString(workerData.Rows[loopCount]["WorkShouldEnd"].ToString() == "" ?
                                          "" : DateTime.Parse(workerData.Rows[loopCount]["WorkShouldEnd"].ToString()).ToShortTimeString(), font8, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[3]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[3] - headPositions[3]), GeneralFunctions.mmPDF(SingleLineCount)));

                            // Recorded start and end times, after the conversion done when the
                            // table was loaded, shown the same way.
                            tf.DrawString(workerData.Rows[loopCount]["WorkStart"].ToString() == "" ?
                                          "" : DateTime.Parse(workerData.Rows[loopCount]["WorkStart"].ToString()).ToShortTimeString(), font8, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[4]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[4] - headPositions[4]), GeneralFunctions.mmPDF(SingleLineCount)));
                            tf.DrawString(workerData.Rows[loopCount]["WorkEnd"].ToString() == "" ?
                                          "" : DateTime.Parse(workerData.Rows[loopCount]["WorkEnd"].ToString()).ToShortTimeString(), font8, PdfSharp.Drawing.XBrushes.Black,
                                      new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[5]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[5] - headPositions[5]), GeneralFunctions.mmPDF(SingleLineCount)));

                            // Pause, worked and overtime values are right-aligned as the raw text
                            // from the row, not reformatted.
                            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
                            tf.DrawString(workerData.Rows[loopCount]["Pause"].ToString(), font8, PdfSharp.Drawing.XBrushes.Black,
                                          new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[6]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[6] - headPositions[6]), GeneralFunctions.mmPDF(SingleLineCount)));

                            tf.DrawString(workerData.Rows[loopCount]["Worked"].ToString(), font8, PdfSharp.Drawing.XBrushes.Black,
                                          new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[7]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[7] - headPositions[7]), GeneralFunctions.mmPDF(SingleLineCount)));
                            tf.DrawString(workerData.Rows[loopCount]["OverTime"].ToString(), font8, PdfSharp.Drawing.XBrushes.Black,
                                          new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[8]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[8] - headPositions[8]), GeneralFunctions.mmPDF(SingleLineCount)));

                            // Moves to the next row only after all cells of this row are drawn at
                            // the current YPosition.
                            YPosition += SingleLineCount;

                            // Totals add the parsed values of every row, so several rows on one
                            // day all count; only planned work, worked time and overtime are
                            // printed below.
                            TotWorkShouldWork += GeneralFunctions.DoubleParse(workerData.Rows[loopCount]["ShouldWork"].ToString());
                            TotWorkShouldPause += GeneralFunctions.DoubleParse(workerData.Rows[loopCount]["ShouldPause"].ToString());
                            TotWorkPresent += GeneralFunctions.DoubleParse(workerData.Rows[loopCount]["Present"].ToString());
                            TotWorkWorked += GeneralFunctions.DoubleParse(workerData.Rows[loopCount]["Worked"].ToString());
                            TotWorkPause += GeneralFunctions.DoubleParse(workerData.Rows[loopCount]["Pause"].ToString());
                            TotWorkOverTime += GeneralFunctions.DoubleParse(workerData.Rows[loopCount]["OverTime"].ToString());

                        }

                        // After the last row the final day is closed the same way the loop closes
                        // a day when the date changes.
                        foreach (var A in colPositions)
                        {
                            gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(A), GeneralFunctions.mmPDF(LinesVertYPosTop), GeneralFunctions.mmPDF(A), GeneralFunctions.mmPDF(YPosition));
                        }

                        // Prints the location rows of the last day, with the same guard and stop
                        // conditions as inside the loop.
                        if (locWeekCount < tblLocations.Rows.Count)
                        {
                            while (DateOfWeek == DateTime.Parse(tblLocations.Rows[locWeekCount]["Datum"].ToString()))
                            {
                                tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                                tf.DrawString(tblLocations.Rows[locWeekCount]["Referentie"].ToString(), font7i, PdfSharp.Drawing.XBrushes.Black,
                                new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[11]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11]), GeneralFunctions.mmPDF(SingleLineCount)));

                                tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
                                tf.DrawString(tblLocations.Rows[locWeekCount]["Naam"].ToString(), font7i, PdfSharp.Drawing.XBrushes.Black,
                                new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[0]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[3] - headPositions[0]), GeneralFunctions.mmPDF(SingleLineCount)));
                                tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                                tf.DrawString(DateTime.Parse(tblLocations.Rows[locWeekCount]["StartTime"].ToString()).ToShortTimeString(), font7i, PdfSharp.Drawing.XBrushes.Black,
                                new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[4]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[4] - headPositions[4]), GeneralFunctions.mmPDF(SingleLineCount)));
                                tf.DrawString(DateTime.Parse(tblLocations.Rows[locWeekCount]["StopTime"].ToString()).ToShortTimeString(), font7i, PdfSharp.Drawing.XBrushes.Black,
                                new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[5]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[5] - headPositions[5]), GeneralFunctions.mmPDF(SingleLineCount)));
                                YPosition += (SingleLineCount * 0.8f);

                                if (++locWeekCount >= tblLocations.Rows.Count)
                                    break;
                            }
                        }

                        // Extends the column lines over the final location lines, again leaving
                        // out indexes 1 to 3 under the location names.
                        for (int I = 0; I < colPositions.Count; I++)
                        {
                            if (I == 0 || I > 3)
                                gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(colPositions[I]), GeneralFunctions.mmPDF(LinesVertYPosTop), GeneralFunctions.mmPDF(colPositions[I]), GeneralFunctions.mmPDF(YPosition));
                        }

                        // Closes the last open week band; WeekNumber is 0 only when no day was
                        // drawn, which cannot happen here since there was at least one row.
                        if (WeekNumber != 0)
                        {
                            gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(lineWeek), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(YPosition - lineWeek));

                            XGraphicsState state = gfx.Save();
                            gfx.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF((headPositions[10] + (txtPositions[10] - headPositions[10]) / 2)), GeneralFunctions.mmPDF(lineWeek + (YPosition - lineWeek) / 2)));
                            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                            tf.DrawString(WeekNumber.ToString(), font8bold, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[10] - 0.5F), GeneralFunctions.mmPDF(YPosition - (YPosition - lineWeek) / 2 - (txtPositions[10] - headPositions[10]) + 0.5F), GeneralFunctions.mmPDF(txtPositions[10] - headPositions[10]), GeneralFunctions.mmPDF(YPosition - lineWeek)));
                            gfx.Restore(state);

                            gfx.DrawLine(new XPen(XColors.Black, (lineWeek == 29 ? 0.75F : 0.7F)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(lineWeek), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(lineWeek));
                            gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(colPositions[9]), GeneralFunctions.mmPDF(lineWeek), GeneralFunctions.mmPDF(colPositions[9]), GeneralFunctions.mmPDF(YPosition));
                        }
                        WeekNumber = System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(DateOfWeek, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                        // Outer table frame on the last page, from 20 to the end of the rows.
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(YPosition - 20));
                        // Totals box under the Totaal and Overuren columns, from colPositions[7] =
                        // 171 to 200 and 6 high, with a divider at colPositions[8] = 186.
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(colPositions[7]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(200 - colPositions[7]), GeneralFunctions.mmPDF(6));
                        gfx.DrawLine(new XPen(XColors.Black, 0.75), GeneralFunctions.mmPDF(colPositions[8]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(colPositions[8]), GeneralFunctions.mmPDF(YPosition + 6));

                        // Nudges the total figures 0.5 down inside the box.
                        YPosition += 0.5f;
                        tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
                        // Totals are formatted with N2, giving two decimals with group separators
                        // of the current culture, unlike the raw text shown in the rows.
                        tf.DrawString(TotWorkWorked.ToString("N2"), font8bold, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[7]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[7] - headPositions[7]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString(TotWorkOverTime.ToString("N2"), font8bold, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[8]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[8] - headPositions[8]), GeneralFunctions.mmPDF(7)));

                        // Leaves a gap of 10 below the totals box before the summary block.
                        YPosition += 10;

                        // Remembered so the code legend on the left can start at the same height
                        // as the summary on the right.
                        float TotalsPosition = YPosition;

                        // Summary header: grey fill first, then a border over it, 60 wide from 140
                        // to 200.
                        gfx.DrawRectangle(XBrushes.LightGray, GeneralFunctions.mmPDF(140), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(60), GeneralFunctions.mmPDF(SingleLineCount));
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(140), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(60), GeneralFunctions.mmPDF(SingleLineCount));
                        tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                        tf.DrawString((Taal == "FR" ? "Samenvatting" : "Samenvatting"), font8bold, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(140 + 1), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(58), GeneralFunctions.mmPDF(5)));
                        YPosition += SingleLineCount;

                        // The summary has 3 rows (planned, worked, overtime) or 5 with the two
                        // balance rows; the frame and separators are sized from this count.
                        int HowManyRows = (cbSubOptionOvertime.Checked ? 5 : 3);
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(140), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(60), GeneralFunctions.mmPDF(SingleLineCount * HowManyRows));
                        // Separators between rows, at 1 to HowManyRows - 1 row heights below the
                        // top, so 3 rows get 2 lines.
                        for (int I = 1; I < HowManyRows; I++)
                            gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(140), GeneralFunctions.mmPDF(YPosition + I * SingleLineCount), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(YPosition + I * SingleLineCount));

                        // Vertical divider between label and value at colPositions[8] = 186, where
                        // the values sit in the Overuren column's text cell.
                        gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(colPositions[8]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(colPositions[8]), GeneralFunctions.mmPDF(YPosition + HowManyRows * SingleLineCount));

                        tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
                        // Label cell runs from 141 to txtPositions[7] = 185, so labels end just
                        // before the divider.
                        tf.DrawString((Taal == "FR" ? "Te presteren uren:" : "Te presteren uren:"), font8bold, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(140 + 1), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[7] - 141), GeneralFunctions.mmPDF(5)));
                        tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
                        // Planned hours total, formatted with N2.
                        tf.DrawString(TotWorkShouldWork.ToString("N2"), font8, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[8]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[8] - headPositions[8]), GeneralFunctions.mmPDF(7)));
                        YPosition += SingleLineCount;

                        tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
                        tf.DrawString((Taal == "FR" ? "Gepresteerde uren:" : "Gepresteerde uren:"), font8bold, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(140 + 1), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[7] - 141), GeneralFunctions.mmPDF(5)));
                        tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
                        // Worked total, the same figure shown in the totals box.
                        tf.DrawString(TotWorkWorked.ToString("N2"), font8, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[8]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[8] - headPositions[8]), GeneralFunctions.mmPDF(7)));
                        YPosition += SingleLineCount;

                        tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
                        tf.DrawString((Taal == "FR" ? "Overuren:" : "Overuren:"), font8bold, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(140 + 1), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[7] - 141), GeneralFunctions.mmPDF(5)));
                        tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
                        // Overtime total for the period, also repeated from the totals box.
                        tf.DrawString(TotWorkOverTime.ToString("N2"), font8, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[8]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[8] - headPositions[8]), GeneralFunctions.mmPDF(7)));

                        // The two balance rows appear only when the balances were fetched,
                        // matching the 5-row frame drawn above.
                        if (cbSubOptionOvertime.Checked)
                        {
                            YPosition += SingleLineCount;

                            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
                            tf.DrawString((Taal == "FR" ? "Vorig Saldo Recupuren:" : "Vorig Saldo Recupuren:"), font8bold, PdfSharp.Drawing.XBrushes.Black,
                                  new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(140 + 1), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[7] - 141), GeneralFunctions.mmPDF(5)));
                            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
                            // Balance at the end of the day before startDate.
                            tf.DrawString(BeginWeekOvertimeSaldo.ToString("N2"), font8, PdfSharp.Drawing.XBrushes.Black,
                                  new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[8]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[8] - headPositions[8]), GeneralFunctions.mmPDF(7)));
                            YPosition += SingleLineCount;

                            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
                            tf.DrawString((Taal == "FR" ? "Nieuw Saldo Recupuren:" : "Nieuw Saldo Recupuren:"), font8bold, PdfSharp.Drawing.XBrushes.Black,
                                  new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(140 + 1), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[7] - 141), GeneralFunctions.mmPDF(5)));
                            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
                            // Balance at the end of endDate.
                            tf.DrawString(EndWeekOvertimeSaldo.ToString("N2"), font8, PdfSharp.Drawing.XBrushes.Black,
                                  new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(headPositions[8]), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[8] - headPositions[8]), GeneralFunctions.mmPDF(7)));

                        }

                        //SocSecr codes
                        if (cbSubOptionCommSocSecr.Checked)
                        {
                            // Rewinds to the summary's top so the legend is drawn on the left
                            // beside it instead of below it.
                            YPosition = TotalsPosition;

                            // Legend header width is the code cell (21 + 2) plus 100 for
                            // descriptions, so 123, from 10 to 133.
                            gfx.DrawRectangle(XBrushes.LightGray, GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(YPosition),
                            GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11] + 2 + 100), GeneralFunctions.mmPDF(SingleLineCount));
                            gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(YPosition),
                            GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11] + 2 + 100), GeneralFunctions.mmPDF(SingleLineCount));
                            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                            tf.DrawString((Taal == "FR" ? "Codes utiliser" : "Gebruikte codes"), font8bold, PdfSharp.Drawing.XBrushes.Black,
                                  new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(10 + 1), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11] + 100), GeneralFunctions.mmPDF(SingleLineCount)));
                            YPosition += SingleLineCount;

                            // One legend line per recorded code, with its swatch, code text and
                            // description.
                            foreach (string code in SocSecrCodesUsed.Keys)
                            {
                                // Falls back to white when a code has no recorded colour, for both
                                // the swatch and the text colour.
                                gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb((SocSecrColorsUsed.ContainsKey(code) ? SocSecrColorsUsed[code] : Color.White).ToArgb())), new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(YPosition),
                                GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11] + 2), GeneralFunctions.mmPDF(SingleLineCount)));

                                tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                                tf.DrawString(code, font8, new PdfSharp.Drawing.XSolidBrush(XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(SocSecrColorsUsed.ContainsKey(code) ? SocSecrColorsUsed[code] : Color.White).ToArgb())), new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(10 + 1), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11]), GeneralFunctions.mmPDF(SingleLineCount)));
                                tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
                                // Description starts at 21 + 13 = 34, just right of the colour
                                // cell, and is 98 wide.
                                tf.DrawString(SocSecrCodesUsed[code], font8, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11] + 13), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(98), GeneralFunctions.mmPDF(SingleLineCount)));
                                // Line above each legend entry, across the full legend width from
                                // 10 to 133.
                                gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(YPosition), GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11] + 12 + 100), GeneralFunctions.mmPDF(YPosition));
                                YPosition += SingleLineCount;
                            }

                            // Vertical divider at 21 + 12 = 33, the right edge of the swatch
                            // column, from below the header to the last entry.
                            gfx.DrawLine(new XPen(XColors.Black, 0.5),
                                    GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11] + 12),
                                    GeneralFunctions.mmPDF(TotalsPosition + SingleLineCount),
                                    GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11] + 12),
                                    GeneralFunctions.mmPDF(YPosition));

                            // Frame around the entries only; with no recorded codes its height is
                            // 0, drawn at the header's lower edge.
                            gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(TotalsPosition + SingleLineCount),
                            GeneralFunctions.mmPDF(txtPositions[11] - headPositions[11] + 2 + 100), GeneralFunctions.mmPDF(YPosition - TotalsPosition - SingleLineCount));
                        }

                        //Pagination
                        if (PDFdoc.PageCount - loopStartCount > 1)
                        {
                            // The footer on the last page is drawn only when this worker's section
                            // took more than one page; a single-page section carries no page
                            // number.
                            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
                            tf.DrawString((Taal == "FR" ? "Page " : "Pagina ") + (PDFdoc.PageCount - loopStartCount).ToString(), font7, PdfSharp.Drawing.XBrushes.Black,
                               new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(285), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(5)));

                        }
                    }
                    else
                    {
                        // The worker had no rows, so their empty page is removed and they are left
                        // out of the document.
                        PDFdoc.Pages.Remove(page);
                    }
                }


                // An empty document means no worker had data in the period, which is reported with
                // a message instead of a file.
                if (PDFdoc.Pages.Count > 0)
                {
                    // The file name is made unique by the current time in binary form; if the tmp
                    // variable is unset, Path.Combine gets an empty folder and the file is written
                    // to the working directory.
                    string filename = Path.Combine(Environment.GetEnvironmentVariable("tmp") ?? "", "BuildAppReport" + DateTime.Now.ToBinary().ToString() + ".pdf");
                    PDFdoc.Save(filename);

                    Process process = new Process();
                    // UseShellExecute with the open verb asks the shell to open the file in
                    // whatever program is registered for PDF files.
                    process.StartInfo.Verb = "open";
                    process.StartInfo.UseShellExecute = true;
                    process.StartInfo.FileName = filename;
                    // Without a program for PDF files the open fails; the report stays in the temp folder.
                    try { process.Start(); } catch (System.ComponentModel.Win32Exception) { }
                }
                else
                {
                    MessageBox.Show("No data available");
                }

                // Clears the progress overlay after a normal run; the catch block does the same on
                // failure.
                ResetFullScreenText();
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace as an error entry through
                // GeneralFunctions.SchrijfNaarLog before telling the user.
                GeneralFunctions.SchrijfNaarLog("ReportOvertimeCreate Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                ResetFullScreenText();
                // Shows the same message and stack trace to the user after the overlay is cleared,
                // so the dialog is not hidden behind it.
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }
    }
}
