/*
 * Builds a PDF week overview of timed items and opens it with the shell. It covers either the
 * worker chosen on the form or every worker the server lists for the period, with one or more A4
 * pages per worker. For each worker the overview rows are read in order and collected per day into
 * two sets of parallel lists: punch items (Type 3 and 7) and all other items. When the date
 * changes, the finished day is drawn as an 18 mm band with an hour grid scaled to that day's
 * earliest start and latest end. Week numbers appear as turned labels in a grey strip on the left.
 * Before a new day whose band would start past 269 mm, the page is closed and a new one gets the
 * same header; any exception ends the whole report and is logged and shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Diagnostics;

using Build_App_Windows_Client.LinkToServer;

using PdfSharp.Pdf;
using PdfSharp.Drawing.Layout;
using PdfSharp.Drawing;
using PdfSharp;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs the whole report in one pass on the form's own state: the two week date pickers,
        /// the all-workers checkbox, ReportsWorkerID with its label, and the social security
        /// option. Progress text is shown full screen until the end, where it is reset on every
        /// path, including the catch.
        /// </summary>
        private void ReportOverviewCreateWeek()
        {
            // Server calls, parsing, drawing and saving all sit inside this try, and saving is the
            // last step, so a failure anywhere before it writes no file at all.
            try
            {
                //Pdf:
                PdfDocument fpdf = new PdfDocument();
                // Maps worker ID to the name printed in the page header; workers get their pages
                // in the order this dictionary enumerates them.
                Dictionary<long, string> vlWorkers = new Dictionary<long, string>();
                // Maps worker ID to a social security code; it is read only when the page header
                // is built and cbSubOptionCommSocSecr is checked.
                Dictionary<long, string> vl_SocSecCodes = new Dictionary<long, string>();
                //Find data:
                DateTime vlStart = dtpReportsTripWorkWeekStart.Value;
                // The same start and end bound both the list of workers and each worker's overview
                // rows.
                DateTime vlEnd = dtpReportsTripWorkWeekEnd.Value;
                //First find all workers, when needed:
                if (cbReportAllWorkers.Checked)
                {
                    // A LinkClient is created and disposed for each server call, and every call
                    // passes CustomerID and Password.
                    using (LinkClient client = new LinkClient())
                    {
                        // The XML answer is turned into a DataTable whose rows must carry ID, Name
                        // and SocSecrCode columns, because all three are read below.
                        DataTable dtWorkers = GeneralFunctions.ConvertXMLStringToDataTable(client.WorkersGetOverviewPeriodAvailable(CustomerID, Password, vlStart, vlEnd, 1));
                        foreach (DataRow drWorker in dtWorkers.Rows)
                        {
                            // A worker ID that comes back twice keeps the name of its first row
                            // and still gets only one page.
                            if (!vlWorkers.ContainsKey(GeneralFunctions.Int64Parse(drWorker["ID"].ToString()))) { vlWorkers.Add(GeneralFunctions.Int64Parse(drWorker["ID"].ToString()), drWorker["Name"].ToString()); }
                            if (!vl_SocSecCodes.ContainsKey(GeneralFunctions.Int64Parse(drWorker["ID"].ToString()))) { vl_SocSecCodes.Add(GeneralFunctions.Int64Parse(drWorker["ID"].ToString()), drWorker["SocSecrCode"].ToString()); }
                        }
                    }
                }
                else
                {
                    // In single-worker mode the name comes from the form label, not from the
                    // server.
                    vlWorkers.Add(ReportsWorkerID, lblReportsWorker.Text);
                    using (LinkClient client = new LinkClient())
                    {
                        // Only the social security code is taken from the details; with no rows
                        // returned the worker has no code and the header shows the bare name.
                        DataTable dtWorker = GeneralFunctions.ConvertXMLStringToDataTable(client.WorkersGetDetails(CustomerID, Password, ReportsWorkerID, 1));
                        if (dtWorker.Rows.Count > 0)
                        {
                            if (!vl_SocSecCodes.ContainsKey(ReportsWorkerID)) { vl_SocSecCodes.Add(ReportsWorkerID, dtWorker.Rows[0]["SocSecrCode"].ToString()); }
                        }
                    }
                }
                //Now find data per worker:
                foreach (KeyValuePair<long, string> kpWorker in vlWorkers)
                {
                    // The page count in the progress text is taken before this worker's page is
                    // added.
                    SetFullScreenText("Adding worker " + kpWorker.Value + " to the report, total pages: " + fpdf.Pages.Count.ToString());
                    // Every worker gets a first page up front; it is taken out again further down
                    // when the worker has no overview rows.
                    PdfPage fPageTmp = fpdf.Pages.Add();
                    fPageTmp.Size = PageSize.A4;
                    fPageTmp.Orientation = PdfSharp.PageOrientation.Portrait;
                    DataTable dtOverview = new DataTable();
                    string vlLanguage = "NL";
                    Dictionary<string, string> vlTranslate = new Dictionary<string, string>();
                    Dictionary<string, System.Drawing.Color> vlcolorTranslate = new Dictionary<string, System.Drawing.Color>();
                    using (LinkClient client = new LinkClient())
                    {
                        // Datum is converted as a date. StartTime and Stoptime are converted from
                        // UTC to local time, so the minute offsets drawn below are in local time.
                        dtOverview = GeneralFunctions.ConvertXMLStringToDataTable(client.WorkersGetOverviewPeriod(CustomerID, Password, kpWorker.Key, vlStart, vlEnd, 1));
                        GeneralFunctions.ConvertXMLDateTimeAndTimeSpan(ref dtOverview, new List<string>() { "Datum" });
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dtOverview, new List<string>() { "StartTime", "Stoptime" });
                    }
                    // Only a worker with at least one row in the period is drawn; all drawing
                    // state below lives inside this block and so starts fresh for each worker.
                    if (dtOverview.Rows.Count > 0)
                    {
                        // Layout values in millimetres, as handed to GeneralFunctions.mmPDF.
                        // vlDaysInCM holds the x of the two vertical column lines, at 15 and 28.
                        List<float> vlDaysInCM = new List<float>() { 15f, 28f };
                        // Left edges: 11 for the week-number cell, 16 for the day label and 30 for
                        // the timeline.
                        List<float> vlGridInCM = new List<float>() { 11f, 16f, 30f };
                        // Right edges that match vlGridInCM: the week cell ends at 14 and the day
                        // label at 27. The timeline ends at 198, so it is 198 - 30 = 168 mm wide.
                        List<float> vlGraphInCM = new List<float>() { 14f, 27f, 198f };
                        //Set up graphics and fonts:
                        XGraphics xGraph = XGraphics.FromPdfPage(fPageTmp);
                        XPdfFontOptions fPdfOptions = new XPdfFontOptions(PdfFontEmbedding.Default);
                        XFont fOrbitron = new XFont("Orbitron", 14, XFontStyle.Regular, fPdfOptions);
                        XFont fOrbitron_Heading = new XFont("Orbitron", 20, XFontStyle.Regular, fPdfOptions);
                        XFont fCalibri = new XFont("Calibri", 11, XFontStyle.Regular, fPdfOptions);
                        XFont fCalibriBoldTable = new XFont("Calibri", 11, XFontStyle.Bold, fPdfOptions);
                        XFont fCalibriTable = new XFont("Calibri", 11, XFontStyle.Regular, fPdfOptions);
                        XFont fCalibriItalicTable = new XFont("Calibri", 11, XFontStyle.Italic, fPdfOptions);
                        XFont fCalibriBoldHeaderTable = new XFont("Calibri", 11, XFontStyle.Bold, fPdfOptions);
                        XFont fCalibriBoldTinyTable = new XFont("Calibri", 6, XFontStyle.Regular, fPdfOptions);
                        XFont fCalibriTinyTable = new XFont("Calibri", 6, XFontStyle.Bold, fPdfOptions);
                        XFont fCalibriBoldMiniTable = new XFont("Calibri", 4, XFontStyle.Regular, fPdfOptions);
                        XFont fCalibriMiniTable = new XFont("Calibri", 4, XFontStyle.Bold, fPdfOptions);
                        XFont fCalibriBoldSmallTable = new XFont("Calibri", 9, XFontStyle.Regular, fPdfOptions);
                        XFont fCalibriSmallTable = new XFont("Calibri", 9, XFontStyle.Italic, fPdfOptions);
                        XFont fCalibriHeadingSmallTable = new XFont("Calibri", 9, XFontStyle.Bold, fPdfOptions);
                        XFont fCalibriBoldMediumTable = new XFont("Calibri", 13, XFontStyle.Regular, fPdfOptions);
                        XFont fCalibriMediumTable = new XFont("Calibri", 13, XFontStyle.Bold, fPdfOptions);
                        XFont fCalibriBoldLargeTable = new XFont("Calibri", 16, XFontStyle.Regular, fPdfOptions);
                        XFont fCalibriLargeTable = new XFont("Calibri", 16, XFontStyle.Bold, fPdfOptions);
                        XFont fCalibriBoldSuperLargeTable = new XFont("Calibri", 22, XFontStyle.Regular, fPdfOptions);
                        XFont fCalibriSuperLargeTable = new XFont("Calibri", 22, XFontStyle.Bold, fPdfOptions);
                        XFont fOrbitronHuge = new XFont("Orbitron", 150, XFontStyle.Regular, fPdfOptions);
                        XFont fCalibriMiniTableTimes = new XFont("Calibri", 5, XFontStyle.Regular, fPdfOptions);
                        XTextFormatter tfTmp = new XTextFormatter(xGraph);
                        // Sentinel meaning "no day seen yet". Its year 1900 is what the day check
                        // below tests, so the first row starts a day without flushing an empty one.
                        DateTime vlMilestone = new DateTime(1900, 01, 01);
                        // Header row of two boxes, each 95 mm wide and 10 mm high, at x 10 and x
                        // 105, so together they span 10 to 200 mm like the body frame.
                        xGraph.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
                        xGraph.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(105), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
                        //Upper part:
                        tfTmp.Alignment = XParagraphAlignment.Center;
                        // The worker's name fills the left box. With the option checked and a
                        // non-empty code, a name N with code C is printed as "N (C)".
                        tfTmp.DrawString(kpWorker.Value + (cbSubOptionCommSocSecr.Checked && vl_SocSecCodes.ContainsKey(kpWorker.Key) && vl_SocSecCodes[kpWorker.Key] != "" ? " (" + vl_SocSecCodes[kpWorker.Key] + ")" : ""), fCalibriLargeTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(10 + 2), GeneralFunctions.mmPDF(10 + 2), GeneralFunctions.mmPDF(95 - 2 - 2), GeneralFunctions.mmPDF(10)));
                        // The start date is shown without its year. The year and its separator
                        // are cut off. Example: "15-01-2024" becomes "15-01".
                        tfTmp.DrawString(ShortDateWithoutYear(dtpReportsTripWorkWeekStart.Value) + " - " + dtpReportsTripWorkWeekEnd.Value.ToShortDateString() + ": " + (vlLanguage == "FR" ? "Resumé" : "Overzicht"), fCalibriLargeTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(10 + 95 + 2), GeneralFunctions.mmPDF(10 + 2), GeneralFunctions.mmPDF(95 - 2 - 2), GeneralFunctions.mmPDF(10)));
                        // vlTop is the y, in mm, of the day band being built. The body starts at
                        // 20 mm, right under the header boxes that run from 10 to 20 mm.
                        float vlTop = 20;
                        float vlTopDayRectangleInMM = vlTop;
                        // Top of the open week; the grey strip, the turned week number, the week's
                        // top line and the column lines are drawn from here down to vlTop when
                        // that week closes.
                        float vlTopStatusRectangleInMM = vlTop;
                        // Week number of the open week; 0 means no week has been opened for this
                        // worker, which keeps the first week change from closing a week that does
                        // not exist.
                        int vlHoeveelsteWeek = 0;
                        // Height of each day band. It is also the room that must stay free below
                        // the 287 mm limit for a new band to start on the same page.
                        float vlHoogteVanRegelTekst = 18;
                        // Pages that exist before this worker's first page, so the page numbers
                        // printed below restart at 1 for each worker.
                        int vlCountNrPages = fpdf.PageCount - 1;
                        // These five lists run in step, one entry per non-punch item of the
                        // current day: start minute, end minute, row offset in mm, StatusInfo text
                        // and colour. Minutes count from the start of the Datum day.
                        List<float> vlTempStartTouringInMinutesAfter6 = new List<float>();
                        List<float> vlTempEndTouringInMinutesAfter6 = new List<float>();
                        List<float> vlTempTopInMMForKleuraantalWorkDelen = new List<float>();
                        List<string> vlTempTextInKleurWorkDeel = new List<string>();
                        List<System.Drawing.Color> vlTempColorKleurWorkDeline = new List<System.Drawing.Color>();
                        // These lists run in step for the punch items (Type 3 and 7) of the
                        // current day. They get no row offset because all of them go on the fourth
                        // row.
                        List<float> vlTempStartTouringInMinutesAfter6Alkleuraantal = new List<float>();
                        List<float> vlTempEndTouringInMinutesAfter6Alkleuraantal = new List<float>();
                        List<string> vlTempTextInKleurWorkDeelAlkleuraantal = new List<string>();
                        List<System.Drawing.Color> vlTempColorKleurWorkDelineAlkleuraantal = new List<System.Drawing.Color>();
                        // Colours are looked up by the Type number itself, so Type must lie
                        // between 0 and 8. For example Type 1 is Color.Blue and Type 3 is RGB
                        // 192,192,192. Any other Type makes the list index throw, and the catch
                        // then ends the whole report.
                        List<System.Drawing.Color> vlTempColorTranslationsInWorkDeelKleuraantal = new List<System.Drawing.Color>() { Color.FromArgb(104, 33, 122), Color.Blue, Color.Beige, Color.FromArgb(192, 192, 192), Color.Beige, Color.Beige, Color.FromArgb(0, 192, 255), Color.FromArgb(128, 128, 128), Color.Green };
                        // Rows are taken in the order received and a day closes only when Datum
                        // changes. Rows must therefore come grouped by date; a date that comes
                        // back after another one starts a second band for the same day.
                        for (int iPos = 0; iPos < dtOverview.Rows.Count; iPos++)
                        {
                            // A change of date first draws the day collected so far. The same test
                            // is made again further down, after the page-break check, to start the
                            // new day.
                            if (vlMilestone != DateTime.Parse(dtOverview.Rows[iPos]["Datum"].ToString()))
                            {
                                if (vlMilestone.Year != 1900)
                                {
                                    foreach (float fPosN in vlDaysInCM) { xGraph.DrawLine(new XPen(XColors.Black, 0.50), GeneralFunctions.mmPDF(fPosN), GeneralFunctions.mmPDF(vlTopDayRectangleInMM), GeneralFunctions.mmPDF(fPosN), GeneralFunctions.mmPDF(vlTop)); }
                                    // The scale below is built from both lists, so on each day the
                                    // punch row and the other three rows share one time axis.
                                    if ((vlTempStartTouringInMinutesAfter6.Count > 0) || (vlTempStartTouringInMinutesAfter6Alkleuraantal.Count > 0))
                                    {
                                        //Draw grid:
                                        //Always all available range
                                        float vlMin = (vlTempStartTouringInMinutesAfter6.Count > 0 ? vlTempStartTouringInMinutesAfter6.Min() : vlTempStartTouringInMinutesAfter6Alkleuraantal.Min());
                                        // vlMin becomes the smaller of the two lists' earliest
                                        // starts and vlMax the larger of their latest ends; an
                                        // empty list takes no part in either.
                                        if (vlMin > (vlTempStartTouringInMinutesAfter6Alkleuraantal.Count > 0 ? vlTempStartTouringInMinutesAfter6Alkleuraantal.Min() : vlMin)) { vlMin = vlTempStartTouringInMinutesAfter6Alkleuraantal.Min(); }
                                        float vlMax = (vlTempEndTouringInMinutesAfter6.Count > 0 ? vlTempEndTouringInMinutesAfter6.Max() : vlTempEndTouringInMinutesAfter6Alkleuraantal.Max());
                                        if (vlMax < (vlTempEndTouringInMinutesAfter6Alkleuraantal.Count > 0 ? vlTempEndTouringInMinutesAfter6Alkleuraantal.Max() : vlMax)) { vlMax = vlTempEndTouringInMinutesAfter6Alkleuraantal.Max(); }

                                        // Both ends are widened to whole hours. Example: earliest
                                        // start 370 (06:10) and latest end 1000 (16:40) become 360
                                        // and 1020, so the axis runs from 06:00 to 17:00 with 12
                                        // hour lines.
                                        vlMin = (float)(Math.Floor(vlMin / 60) * 60);
                                        vlMax = (float)(Math.Ceiling(vlMax / 60) * 60);
                                        // Millimetres per minute: 168 mm over the range. For 360
                                        // to 1020 that is 168 / 660 ≈ 0.2545 mm per minute, about
                                        // 15.3 mm per hour. Each day is scaled on its own range,
                                        // so hours on different bands need not line up.
                                        float vlInMinutes = (vlGraphInCM[2] - vlGridInCM[2]) / (vlMax - vlMin);
                                        // One label and one line per whole hour, with both ends of
                                        // the range included.
                                        for (float fPos = vlMin; fPos <= vlMax; fPos += 60)
                                        {
                                            tfTmp.Alignment = XParagraphAlignment.Center;
                                            // The label box starts 30 minutes before the hour and
                                            // is one hour wide, so the centred number sits over
                                            // its line. The % 24 wraps items that run past
                                            // midnight: minute 1500 is labelled 1.
                                            tfTmp.DrawString(((fPos / 60) % 24).ToString("N0"), fCalibriBoldTinyTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (fPos - 30 - vlMin))), GeneralFunctions.mmPDF(vlTop + 0.5f), GeneralFunctions.mmPDF(vlInMinutes * 60), GeneralFunctions.mmPDF(vlTop + 2.5f)));
                                            // Each hour line runs from 4 mm to 17 mm below the
                                            // band top, under the label row and through all four
                                            // item rows.
                                            xGraph.DrawLine(new XPen(XColors.Black, 0.35f), GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (fPos - vlMin))), GeneralFunctions.mmPDF(vlTop + 4), GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (fPos - vlMin))), GeneralFunctions.mmPDF(vlTop + 17));
                                        }
                                        // Shaded bands at 5, 8, 11 and 14 mm below the day top.
                                        // They match the row offsets chosen below and the
                                        // punch row at 13.8/14 mm.
                                        for (int iPosMore = 5; iPosMore <= 14; iPosMore += 3)
                                        {
                                            // These bands are drawn after the hour lines, and
                                            // their alpha of 75 out of 255 lets those lines show
                                            // through.
                                            xGraph.DrawRectangle(new XSolidBrush(XColor.FromArgb(75, XColors.DarkGray)), GeneralFunctions.mmPDF(vlGridInCM[2]), GeneralFunctions.mmPDF(vlTop + iPosMore), GeneralFunctions.mmPDF(vlInMinutes * (vlMax - vlMin)), GeneralFunctions.mmPDF(2));
                                        }
                                        tfTmp.Alignment = XParagraphAlignment.Left;
                                        // The row names sit inside the timeline at its left end,
                                        // 0.5 mm from the 30 mm edge, on the same offsets as the
                                        // bands: 5, 8, 11 and 14 mm.
                                        tfTmp.DrawString((vlLanguage == "NL" ? "Ter Plaatse" : "Sur Place"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + 0.5f), GeneralFunctions.mmPDF(vlTop + 5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        tfTmp.DrawString((vlLanguage == "NL" ? "Ritten" : "Deplacements"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + 0.5f), GeneralFunctions.mmPDF(vlTop + 8), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        tfTmp.DrawString((vlLanguage == "NL" ? "Pauzes" : "Pauses"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + 0.5f), GeneralFunctions.mmPDF(vlTop + 11), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        tfTmp.DrawString((vlLanguage == "NL" ? "Tikklok" : "Pointages"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + 0.5f), GeneralFunctions.mmPDF(vlTop + 14), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        tfTmp.Alignment = XParagraphAlignment.Right;
                                        // The same names again at the right end, in right-aligned
                                        // 10 mm boxes from 187.5 to 197.5 mm, just inside the 198
                                        // mm edge.
                                        tfTmp.DrawString((vlLanguage == "NL" ? "Ter Plaatse" : "Sur Place"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGraphInCM[2] - 10.5f), GeneralFunctions.mmPDF(vlTop + 5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        tfTmp.DrawString((vlLanguage == "NL" ? "Ritten" : "Deplacements"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGraphInCM[2] - 10.5f), GeneralFunctions.mmPDF(vlTop + 8), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        tfTmp.DrawString((vlLanguage == "NL" ? "Pauzes" : "Pauses"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGraphInCM[2] - 10.5f), GeneralFunctions.mmPDF(vlTop + 11), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        tfTmp.DrawString((vlLanguage == "NL" ? "Tikklok" : "Pointages"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGraphInCM[2] - 10.5f), GeneralFunctions.mmPDF(vlTop + 14), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        // Punch items go on the fourth row at 14 mm and are
                                        // labelled with their own start and end clock times rather
                                        // than with StatusInfo.
                                        for (int iLijn = 0; iLijn < vlTempStartTouringInMinutesAfter6Alkleuraantal.Count; iLijn++)
                                        {
                                            // A translucent rectangle 0.2 mm larger on each side
                                            // is drawn first as a halo. The solid bar drawn after
                                            // is then painted over it.
                                            xGraph.DrawRectangle(new XSolidBrush(XColor.FromArgb(Color.FromArgb(75, vlTempColorKleurWorkDelineAlkleuraantal[iLijn]).ToArgb())), GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn] - vlMin)) - 0.20f), GeneralFunctions.mmPDF(vlTop + 13.8f), GeneralFunctions.mmPDF((vlInMinutes * (vlTempEndTouringInMinutesAfter6Alkleuraantal[iLijn] - vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn])) + 0.40f), GeneralFunctions.mmPDF(2.4f));
                                            // The bar's x is 30 + mm-per-minute × (start - vlMin).
                                            // Example on the 360 to 1020 axis: start 450 lands at
                                            // 30 + 0.2545 × 90 ≈ 52.9 mm.
                                            xGraph.DrawRectangle(new XSolidBrush(XColor.FromArgb(vlTempColorKleurWorkDelineAlkleuraantal[iLijn].ToArgb())), GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn] - vlMin))), GeneralFunctions.mmPDF(vlTop + 14), GeneralFunctions.mmPDF(vlInMinutes * (vlTempEndTouringInMinutesAfter6Alkleuraantal[iLijn] - vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn])), GeneralFunctions.mmPDF(2));
                                            // Times are written only inside bars at least 10 mm
                                            // long, so that both 4.5 mm time boxes fit; at 0.2545
                                            // mm per minute that takes about 40 minutes.
                                            if (vlInMinutes * (vlTempEndTouringInMinutesAfter6Alkleuraantal[iLijn] - vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn]) >= 10)
                                            {
                                                // Minutes become a clock time by adding them to
                                                // today's midnight; only HH:mm is printed, so the
                                                // date used has no effect. 450 gives "07:30", and
                                                // 1500 prints as "01:00".
                                                DateTime vlX = DateTime.Now.Date.AddMinutes(vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn]);
                                                DateTime vlY = DateTime.Now.Date.AddMinutes(vlTempEndTouringInMinutesAfter6Alkleuraantal[iLijn]);
                                                tfTmp.Alignment = XParagraphAlignment.Left;
                                                // The start time is left-aligned 0.5 mm inside the
                                                // bar's left end. Its colour comes from
                                                // GeneralFunctions.GetForeColorForBackColor for the
                                                // bar's colour.
                                                tfTmp.DrawString(vlX.ToString("HH:mm"), fCalibriBoldMiniTable, new XSolidBrush(XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(vlTempColorKleurWorkDelineAlkleuraantal[iLijn]).ToArgb())), new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn] - vlMin)) + 0.5f), GeneralFunctions.mmPDF(vlTop + 14), GeneralFunctions.mmPDF(4.5f), GeneralFunctions.mmPDF(2)));
                                                tfTmp.Alignment = XParagraphAlignment.Right;
                                                // The end time is right-aligned in a box that stops
                                                // 1 mm before the bar's right end (end - 5.5 + 4.5).
                                                tfTmp.DrawString(vlY.ToString("HH:mm"), fCalibriBoldMiniTable, new XSolidBrush(XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(vlTempColorKleurWorkDelineAlkleuraantal[iLijn]).ToArgb())), new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempEndTouringInMinutesAfter6Alkleuraantal[iLijn] - vlMin)) - 5.5f), GeneralFunctions.mmPDF(vlTop + 14), GeneralFunctions.mmPDF(4.5f), GeneralFunctions.mmPDF(2)));
                                            }
                                        }
                                        // Non-punch bars go on the row offset stored for each of
                                        // them when its row was read.
                                        for (int iLijn = 0; iLijn < vlTempStartTouringInMinutesAfter6.Count; iLijn++)
                                        {
                                            xGraph.DrawRectangle(new XSolidBrush(XColor.FromArgb(Color.FromArgb(75, vlTempColorKleurWorkDeline[iLijn]).ToArgb())), GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempStartTouringInMinutesAfter6[iLijn] - vlMin)) - 0.20f), GeneralFunctions.mmPDF(vlTop + vlTempTopInMMForKleuraantalWorkDelen[iLijn] - 0.20f), GeneralFunctions.mmPDF((vlInMinutes * (vlTempEndTouringInMinutesAfter6[iLijn] - vlTempStartTouringInMinutesAfter6[iLijn])) + 0.40f), GeneralFunctions.mmPDF(2.4f));
                                            xGraph.DrawRectangle(new XSolidBrush(XColor.FromArgb(vlTempColorKleurWorkDeline[iLijn].ToArgb())), GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempStartTouringInMinutesAfter6[iLijn] - vlMin))), GeneralFunctions.mmPDF(vlTop + vlTempTopInMMForKleuraantalWorkDelen[iLijn]), GeneralFunctions.mmPDF(vlInMinutes * (vlTempEndTouringInMinutesAfter6[iLijn] - vlTempStartTouringInMinutesAfter6[iLijn])), GeneralFunctions.mmPDF(2));
                                            // StatusInfo is written only in bars at least 2 mm
                                            // wide, which is about 8 minutes at 0.2545 mm per
                                            // minute; narrower bars show only their colour.
                                            if (vlInMinutes * (vlTempEndTouringInMinutesAfter6[iLijn] - vlTempStartTouringInMinutesAfter6[iLijn]) >= 2)
                                            {
                                                tfTmp.Alignment = XParagraphAlignment.Center;
                                                tfTmp.DrawString(vlTempTextInKleurWorkDeel[iLijn], fCalibriBoldMiniTable, new XSolidBrush(XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(vlTempColorKleurWorkDeline[iLijn]).ToArgb())), new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempStartTouringInMinutesAfter6[iLijn] - vlMin))), GeneralFunctions.mmPDF(vlTop + vlTempTopInMMForKleuraantalWorkDelen[iLijn]), GeneralFunctions.mmPDF(vlInMinutes * (vlTempEndTouringInMinutesAfter6[iLijn] - vlTempStartTouringInMinutesAfter6[iLijn])), GeneralFunctions.mmPDF(2)));
                                            }
                                        }
                                    }
                                    // Fresh lists for the next day. The row that caused the date
                                    // change is added to them right after this block.
                                    vlTempStartTouringInMinutesAfter6 = new List<float>();
                                    vlTempEndTouringInMinutesAfter6 = new List<float>();
                                    vlTempTextInKleurWorkDeel = new List<string>();
                                    vlTempTopInMMForKleuraantalWorkDelen = new List<float>(); vlTempColorKleurWorkDeline = new List<System.Drawing.Color>();
                                    vlTempStartTouringInMinutesAfter6Alkleuraantal = new List<float>();
                                    vlTempEndTouringInMinutesAfter6Alkleuraantal = new List<float>();
                                    vlTempTextInKleurWorkDeelAlkleuraantal = new List<string>();
                                    vlTempColorKleurWorkDelineAlkleuraantal = new List<System.Drawing.Color>();
                                    // Only this step, run when a day closes, moves vlTop down; the
                                    // next band starts 18 mm lower.
                                    vlTop += vlHoogteVanRegelTekst;
                                }
                            }
                            // Types 3 and 7 are punch items on the fourth row; every other Type
                            // goes to one of the upper three rows.
                            if ((dtOverview.Rows[iPos]["Type"].ToString() == "3") || (dtOverview.Rows[iPos]["Type"].ToString() == "7"))
                            {
                                // Start minute is StartTime minus Datum, and the end adds Length
                                // as minutes. Example: StartTime 07:30 on that date with Length 45
                                // gives 450 and 495.
                                vlTempStartTouringInMinutesAfter6Alkleuraantal.Add((float)(DateTime.Parse(dtOverview.Rows[iPos]["StartTime"].ToString()) - DateTime.Parse(dtOverview.Rows[iPos]["Datum"].ToString())).TotalMinutes);
                                vlTempEndTouringInMinutesAfter6Alkleuraantal.Add((float)(DateTime.Parse(dtOverview.Rows[iPos]["StartTime"].ToString()) - DateTime.Parse(dtOverview.Rows[iPos]["Datum"].ToString())).TotalMinutes + (float)GeneralFunctions.DoubleParse(dtOverview.Rows[iPos]["Length"].ToString()));
                                vlTempTextInKleurWorkDeelAlkleuraantal.Add(dtOverview.Rows[iPos]["StatusInfo"].ToString());
                                vlTempColorKleurWorkDelineAlkleuraantal.Add(vlTempColorTranslationsInWorkDeelKleuraantal[GeneralFunctions.intParse(dtOverview.Rows[iPos]["Type"].ToString())]);
                            }
                            else
                            {
                                vlTempStartTouringInMinutesAfter6.Add((float)(DateTime.Parse(dtOverview.Rows[iPos]["StartTime"].ToString()) - DateTime.Parse(dtOverview.Rows[iPos]["Datum"].ToString())).TotalMinutes);
                                vlTempEndTouringInMinutesAfter6.Add((float)(DateTime.Parse(dtOverview.Rows[iPos]["StartTime"].ToString()) - DateTime.Parse(dtOverview.Rows[iPos]["Datum"].ToString())).TotalMinutes + (float)GeneralFunctions.DoubleParse(dtOverview.Rows[iPos]["Length"].ToString()));
                                vlTempTextInKleurWorkDeel.Add(dtOverview.Rows[iPos]["StatusInfo"].ToString());
                                // Row offsets: Types 1 and 6 go on the first row (5 mm), Type 0 on
                                // the second (8 mm), and every other non-punch Type, such as 2, 4
                                // or 5, on the third (11 mm).
                                switch (dtOverview.Rows[iPos]["Type"].ToString())
                                {
                                    case "1":
                                    case "6":
                                        vlTempTopInMMForKleuraantalWorkDelen.Add(5);
                                        break;
                                    case "0":
                                        vlTempTopInMMForKleuraantalWorkDelen.Add(8);
                                        break;
                                    default:
                                        vlTempTopInMMForKleuraantalWorkDelen.Add(11);
                                        break;
                                }
                                vlTempColorKleurWorkDeline.Add(vlTempColorTranslationsInWorkDeelKleuraantal[GeneralFunctions.intParse(dtOverview.Rows[iPos]["Type"].ToString())]);
                            }
                            // The extra height is 0, so the test below is in effect vlTop > 269.
                            float vlHoogteVanDezeRegel = 0;
                            // vlTop only grows when a day closes, so a break is taken only on the
                            // first row of a new day, and that day is then drawn on the next page.
                            // Bands start at 20, 38, … 254, so 14 bands fit on a page before 272
                            // triggers the break.
                            if (vlTop > 287 - vlHoogteVanRegelTekst - vlHoogteVanDezeRegel)
                            {
                                // Closes the open week at the page bottom. vlHoeveelsteWeek is
                                // kept, so the same week carries on from 20 mm on the next page
                                // without a new week number being chosen.
                                if (vlHoeveelsteWeek != 0)
                                {
                                    // Grey strip 5 mm wide, from x 10 to 15, covering the week's
                                    // days on this page, to the left of the first column line.
                                    xGraph.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(vlTop - vlTopStatusRectangleInMM));
                                    // Save and Restore keep the rotation below from affecting any
                                    // later drawing.
                                    XGraphicsState gState3 = xGraph.Save();
                                    // Rotates by -90 degrees about the centre of the week cell (x
                                    // 11 + 3/2 = 12.5 mm) at half the strip's height, so the week
                                    // number is drawn turned a quarter turn along the strip.
                                    xGraph.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF(vlGridInCM[0] + ((vlGraphInCM[0] - vlGridInCM[0]) / 2)), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM + ((vlTop - vlTopStatusRectangleInMM) / 2))));
                                    tfTmp.Alignment = XParagraphAlignment.Center;
                                    tfTmp.DrawString(vlHoeveelsteWeek.ToString(), fCalibriBoldHeaderTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[0] - 0.5f), GeneralFunctions.mmPDF(vlTop - ((vlTop - vlTopStatusRectangleInMM) / 2) - (vlGraphInCM[0] - vlGridInCM[0]) + 0.5f), GeneralFunctions.mmPDF(vlGraphInCM[0] - vlGridInCM[0]), GeneralFunctions.mmPDF(vlTop - vlTopStatusRectangleInMM)));
                                    xGraph.Restore(gState3);
                                    // Line at the week's top across the full width, 10 to 200 mm.
                                    // It is 0.75 wide when the week starts at the body top (20 mm)
                                    // and 0.7 otherwise.
                                    xGraph.DrawLine(new XPen(XColors.Black, (vlTopStatusRectangleInMM == 20 ? 0.75f : 0.7f)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM));
                                    // Both column lines run down the whole week span in single
                                    // strokes, from the week's top to vlTop.
                                    foreach (float fPosN in vlDaysInCM) { xGraph.DrawLine(new XPen(XColors.Black, 0.50), GeneralFunctions.mmPDF(fPosN), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM), GeneralFunctions.mmPDF(fPosN), GeneralFunctions.mmPDF(vlTop)); }
                                }
                                // Frame around the body, 190 mm wide, from 20 mm down to the
                                // bottom of the last band on this page.
                                xGraph.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(vlTop - 20));
                                tfTmp.Alignment = XParagraphAlignment.Center;
                                // The number counts from this worker's first page. Every page
                                // closed by a break gets one, while the worker's last page gets
                                // one only when the worker has two or more pages.
                                tfTmp.DrawString((vlLanguage == "FR" ? "Page " : "Pagina ") + (fpdf.PageCount - vlCountNrPages).ToString(), fCalibriBoldSmallTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(285), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(5)));
                                // The next page comes from BriefPapier(fpdf), and PageCount is
                                // read again from fpdf when the next page number is printed.
                                fPageTmp = BriefPapier(fpdf);
                                fPageTmp.Size = PageSize.A4;
                                // A new XGraphics and text formatter for the new page; nothing
                                // more is drawn on the old one.
                                xGraph = XGraphics.FromPdfPage(fPageTmp);
                                tfTmp = new XTextFormatter(xGraph);
                                xGraph.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
                                xGraph.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(105), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
                                //Upper part:
                                tfTmp.Alignment = XParagraphAlignment.Center;
                                // The header is repeated on each continuation page, with the same
                                // name, optional code and period as on the first.
                                tfTmp.DrawString(kpWorker.Value + (cbSubOptionCommSocSecr.Checked && vl_SocSecCodes.ContainsKey(kpWorker.Key) && vl_SocSecCodes[kpWorker.Key] != "" ? " (" + vl_SocSecCodes[kpWorker.Key] + ")" : ""), fCalibriLargeTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(10 + 2), GeneralFunctions.mmPDF(10 + 2), GeneralFunctions.mmPDF(95 - 2 - 2), GeneralFunctions.mmPDF(10)));
                                tfTmp.DrawString(ShortDateWithoutYear(dtpReportsTripWorkWeekStart.Value) + " - " + dtpReportsTripWorkWeekEnd.Value.ToShortDateString() + ": " + (vlLanguage == "FR" ? "Resumé" : "Overzicht"), fCalibriLargeTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(10 + 95 + 2), GeneralFunctions.mmPDF(10 + 2), GeneralFunctions.mmPDF(95 - 2 - 2), GeneralFunctions.mmPDF(10)));
                                // The new page starts again at 20 mm, and the open week's strip
                                // and the current day both restart there.
                                vlTop = 20;
                                vlTopDayRectangleInMM = vlTop;
                                vlTopStatusRectangleInMM = vlTop;
                            }
                            // The new day is started only after any page break, so its label and
                            // separator land on the page where its band will be drawn.
                            if (vlMilestone != DateTime.Parse(dtOverview.Rows[iPos]["Datum"].ToString()))
                            {
                                vlMilestone = DateTime.Parse(dtOverview.Rows[iPos]["Datum"].ToString());
                                tfTmp.Alignment = XParagraphAlignment.Right;
                                // Day label right-aligned between 16 and 27 mm: the current
                                // culture's short weekday name and a two-digit day, for example 05
                                // for the fifth.
                                tfTmp.DrawString(vlMilestone.ToString("ddd dd"), fCalibriTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[1]), GeneralFunctions.mmPDF(vlTop), GeneralFunctions.mmPDF(vlGraphInCM[1] - vlGridInCM[1]), GeneralFunctions.mmPDF(vlHoogteVanRegelTekst)));
                                // The week uses the first-four-day rule with Monday as first day.
                                // This .NET calendar rule does not give ISO 8601 week numbers for
                                // every date near the turn of the year. A change of week closes
                                // the previous one before opening the new one.
                                if (vlHoeveelsteWeek != CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(vlMilestone, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday))
                                {
                                    if (vlHoeveelsteWeek != 0)
                                    {
                                        xGraph.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(vlTop - vlTopStatusRectangleInMM));
                                        XGraphicsState gState3 = xGraph.Save();
                                        xGraph.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF(vlGridInCM[0] + ((vlGraphInCM[0] - vlGridInCM[0]) / 2)), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM + ((vlTop - vlTopStatusRectangleInMM) / 2))));
                                        tfTmp.Alignment = XParagraphAlignment.Center;
                                        tfTmp.DrawString(vlHoeveelsteWeek.ToString(), fCalibriBoldHeaderTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[0] - 0.5f), GeneralFunctions.mmPDF(vlTop - ((vlTop - vlTopStatusRectangleInMM) / 2) - (vlGraphInCM[0] - vlGridInCM[0]) + 0.5f), GeneralFunctions.mmPDF(vlGraphInCM[0] - vlGridInCM[0]), GeneralFunctions.mmPDF(vlTop - vlTopStatusRectangleInMM)));
                                        xGraph.Restore(gState3);
                                        xGraph.DrawLine(new XPen(XColors.Black, (vlTopStatusRectangleInMM == 20 ? 0.75f : 0.7f)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM));
                                        foreach (float fPosN in vlDaysInCM) { xGraph.DrawLine(new XPen(XColors.Black, 0.50), GeneralFunctions.mmPDF(fPosN), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM), GeneralFunctions.mmPDF(fPosN), GeneralFunctions.mmPDF(vlTop)); }
                                    }
                                    vlHoeveelsteWeek = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(vlMilestone, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                                    // The new week's strip, number and top line will start at this
                                    // day's top.
                                    vlTopStatusRectangleInMM = vlTop;
                                }
                                else
                                {
                                    // Inside a week, days are split by a 0.5 line that starts at
                                    // 15 mm and leaves the grey strip uncut; the full-width line
                                    // at a week's top is drawn only when that week closes.
                                    xGraph.DrawLine(new XPen(XColors.Black, 0.50), GeneralFunctions.mmPDF(15), GeneralFunctions.mmPDF(vlTop), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(vlTop));
                                }
                                vlTopDayRectangleInMM = vlTop;
                            }
                        }
                        // After the last row the final day is still pending. This repeats the
                        // per-day drawing in the row loop above, so changes there must be mirrored
                        // here.
                        foreach (float fPosN in vlDaysInCM) { xGraph.DrawLine(new XPen(XColors.Black, 0.50), GeneralFunctions.mmPDF(fPosN), GeneralFunctions.mmPDF(vlTopDayRectangleInMM), GeneralFunctions.mmPDF(fPosN), GeneralFunctions.mmPDF(vlTop)); }
                        // The final day gets the same timeline as the days drawn inside the loop:
                        // one shared axis for the punch row and the other rows.
                        if ((vlTempStartTouringInMinutesAfter6.Count > 0) || (vlTempStartTouringInMinutesAfter6Alkleuraantal.Count > 0))
                        {
                            //Draw grid:
                            //Always all available range
                            float vlMin = (vlTempStartTouringInMinutesAfter6.Count > 0 ? vlTempStartTouringInMinutesAfter6.Min() : vlTempStartTouringInMinutesAfter6Alkleuraantal.Min());
                            // As in the loop, the range spans both lists and ignores whichever one
                            // is empty.
                            if (vlMin > (vlTempStartTouringInMinutesAfter6Alkleuraantal.Count > 0 ? vlTempStartTouringInMinutesAfter6Alkleuraantal.Min() : vlMin)) { vlMin = vlTempStartTouringInMinutesAfter6Alkleuraantal.Min(); }
                            float vlMax = (vlTempEndTouringInMinutesAfter6.Count > 0 ? vlTempEndTouringInMinutesAfter6.Max() : vlTempEndTouringInMinutesAfter6Alkleuraantal.Max());
                            if (vlMax < (vlTempEndTouringInMinutesAfter6Alkleuraantal.Count > 0 ? vlTempEndTouringInMinutesAfter6Alkleuraantal.Max() : vlMax)) { vlMax = vlTempEndTouringInMinutesAfter6Alkleuraantal.Max(); }

                            // Widened to whole hours; ends that already fall on a whole hour, such
                            // as 360 or 1020, stay as they are.
                            vlMin = (float)(Math.Floor(vlMin / 60) * 60);
                            vlMax = (float)(Math.Ceiling(vlMax / 60) * 60);
                            // Scaled from this last day's own range onto the same 168 mm timeline.
                            float vlInMinutes = (vlGraphInCM[2] - vlGridInCM[2]) / (vlMax - vlMin);
                            for (float fPos = vlMin; fPos <= vlMax; fPos += 60)
                            {
                                tfTmp.Alignment = XParagraphAlignment.Center;
                                // Hour labels are centred over their lines and wrapped past 24,
                                // exactly as for earlier days.
                                tfTmp.DrawString(((fPos / 60) % 24).ToString("N0"), fCalibriBoldTinyTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (fPos - 30 - vlMin))), GeneralFunctions.mmPDF(vlTop + 0.5f), GeneralFunctions.mmPDF(vlInMinutes * 60), GeneralFunctions.mmPDF(vlTop + 2.5f)));
                                xGraph.DrawLine(new XPen(XColors.Black, 0.35f), GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (fPos - vlMin))), GeneralFunctions.mmPDF(vlTop + 4), GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (fPos - vlMin))), GeneralFunctions.mmPDF(vlTop + 17));
                            }
                            for (int iPosMore = 5; iPosMore <= 14; iPosMore += 3)
                            {
                                // The four translucent row bands at 5, 8, 11 and 14 mm, drawn over
                                // the hour lines.
                                xGraph.DrawRectangle(new XSolidBrush(XColor.FromArgb(75, XColors.DarkGray)), GeneralFunctions.mmPDF(vlGridInCM[2]), GeneralFunctions.mmPDF(vlTop + iPosMore), GeneralFunctions.mmPDF(vlInMinutes * (vlMax - vlMin)), GeneralFunctions.mmPDF(2));
                            }
                            tfTmp.Alignment = XParagraphAlignment.Left;
                            tfTmp.DrawString((vlLanguage == "NL" ? "Ter Plaatse" : "Sur Place"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + 0.5f), GeneralFunctions.mmPDF(vlTop + 5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            tfTmp.DrawString((vlLanguage == "NL" ? "Ritten" : "Deplacements"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + 0.5f), GeneralFunctions.mmPDF(vlTop + 8), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            tfTmp.DrawString((vlLanguage == "NL" ? "Pauzes" : "Pauses"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + 0.5f), GeneralFunctions.mmPDF(vlTop + 11), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            tfTmp.DrawString((vlLanguage == "NL" ? "Tikklok" : "Pointages"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + 0.5f), GeneralFunctions.mmPDF(vlTop + 14), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            tfTmp.Alignment = XParagraphAlignment.Right;
                            tfTmp.DrawString((vlLanguage == "NL" ? "Ter Plaatse" : "Sur Place"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGraphInCM[2] - 10.5f), GeneralFunctions.mmPDF(vlTop + 5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            tfTmp.DrawString((vlLanguage == "NL" ? "Ritten" : "Deplacements"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGraphInCM[2] - 10.5f), GeneralFunctions.mmPDF(vlTop + 8), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            tfTmp.DrawString((vlLanguage == "NL" ? "Pauzes" : "Pauses"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGraphInCM[2] - 10.5f), GeneralFunctions.mmPDF(vlTop + 11), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            tfTmp.DrawString((vlLanguage == "NL" ? "Tikklok" : "Pointages"), fCalibriBoldMiniTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGraphInCM[2] - 10.5f), GeneralFunctions.mmPDF(vlTop + 14), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            // The last day's punch items, with a halo, a solid bar and their clock
                            // times when the bar is at least 10 mm long.
                            for (int iLijn = 0; iLijn < vlTempStartTouringInMinutesAfter6Alkleuraantal.Count; iLijn++)
                            {
                                xGraph.DrawRectangle(new XSolidBrush(XColor.FromArgb(Color.FromArgb(75, vlTempColorKleurWorkDelineAlkleuraantal[iLijn]).ToArgb())), GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn] - vlMin)) - 0.20f), GeneralFunctions.mmPDF(vlTop + 13.8f), GeneralFunctions.mmPDF((vlInMinutes * (vlTempEndTouringInMinutesAfter6Alkleuraantal[iLijn] - vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn])) + 0.40f), GeneralFunctions.mmPDF(2.4f));
                                xGraph.DrawRectangle(new XSolidBrush(XColor.FromArgb(vlTempColorKleurWorkDelineAlkleuraantal[iLijn].ToArgb())), GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn] - vlMin))), GeneralFunctions.mmPDF(vlTop + 14), GeneralFunctions.mmPDF(vlInMinutes * (vlTempEndTouringInMinutesAfter6Alkleuraantal[iLijn] - vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn])), GeneralFunctions.mmPDF(2));
                                if (vlInMinutes * (vlTempEndTouringInMinutesAfter6Alkleuraantal[iLijn] - vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn]) >= 10)
                                {
                                    DateTime vlX = DateTime.Now.Date.AddMinutes(vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn]);
                                    DateTime vlY = DateTime.Now.Date.AddMinutes(vlTempEndTouringInMinutesAfter6Alkleuraantal[iLijn]);
                                    tfTmp.Alignment = XParagraphAlignment.Left;
                                    tfTmp.DrawString(vlX.ToString("HH:mm"), fCalibriBoldMiniTable, new XSolidBrush(XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(vlTempColorKleurWorkDelineAlkleuraantal[iLijn]).ToArgb())), new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempStartTouringInMinutesAfter6Alkleuraantal[iLijn] - vlMin)) + 0.5f), GeneralFunctions.mmPDF(vlTop + 14), GeneralFunctions.mmPDF(4.5f), GeneralFunctions.mmPDF(2)));
                                    tfTmp.Alignment = XParagraphAlignment.Right;
                                    tfTmp.DrawString(vlY.ToString("HH:mm"), fCalibriBoldMiniTable, new XSolidBrush(XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(vlTempColorKleurWorkDelineAlkleuraantal[iLijn]).ToArgb())), new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempEndTouringInMinutesAfter6Alkleuraantal[iLijn] - vlMin)) - 5.5f), GeneralFunctions.mmPDF(vlTop + 14), GeneralFunctions.mmPDF(4.5f), GeneralFunctions.mmPDF(2)));
                                }
                            }
                            // The last day's other items, each on its stored row offset, with
                            // StatusInfo when the bar is at least 2 mm wide.
                            for (int iLijn = 0; iLijn < vlTempStartTouringInMinutesAfter6.Count; iLijn++)
                            {
                                xGraph.DrawRectangle(new XSolidBrush(XColor.FromArgb(Color.FromArgb(75, vlTempColorKleurWorkDeline[iLijn]).ToArgb())), GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempStartTouringInMinutesAfter6[iLijn] - vlMin)) - 0.20f), GeneralFunctions.mmPDF(vlTop + vlTempTopInMMForKleuraantalWorkDelen[iLijn] - 0.20f), GeneralFunctions.mmPDF((vlInMinutes * (vlTempEndTouringInMinutesAfter6[iLijn] - vlTempStartTouringInMinutesAfter6[iLijn])) + 0.40f), GeneralFunctions.mmPDF(2.4f));
                                xGraph.DrawRectangle(new XSolidBrush(XColor.FromArgb(vlTempColorKleurWorkDeline[iLijn].ToArgb())), GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempStartTouringInMinutesAfter6[iLijn] - vlMin))), GeneralFunctions.mmPDF(vlTop + vlTempTopInMMForKleuraantalWorkDelen[iLijn]), GeneralFunctions.mmPDF(vlInMinutes * (vlTempEndTouringInMinutesAfter6[iLijn] - vlTempStartTouringInMinutesAfter6[iLijn])), GeneralFunctions.mmPDF(2));
                                if (vlInMinutes * (vlTempEndTouringInMinutesAfter6[iLijn] - vlTempStartTouringInMinutesAfter6[iLijn]) >= 2)
                                {
                                    tfTmp.Alignment = XParagraphAlignment.Center;
                                    tfTmp.DrawString(vlTempTextInKleurWorkDeel[iLijn], fCalibriBoldMiniTable, new XSolidBrush(XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(vlTempColorKleurWorkDeline[iLijn]).ToArgb())), new XRect(GeneralFunctions.mmPDF(vlGridInCM[2] + (vlInMinutes * (vlTempStartTouringInMinutesAfter6[iLijn] - vlMin))), GeneralFunctions.mmPDF(vlTop + vlTempTopInMMForKleuraantalWorkDelen[iLijn]), GeneralFunctions.mmPDF(vlInMinutes * (vlTempEndTouringInMinutesAfter6[iLijn] - vlTempStartTouringInMinutesAfter6[iLijn])), GeneralFunctions.mmPDF(2)));
                                }
                            }
                        }

                        // The lists are emptied just as at a day change, although no further row
                        // follows for this worker.
                        vlTempStartTouringInMinutesAfter6 = new List<float>();
                        vlTempEndTouringInMinutesAfter6 = new List<float>();
                        vlTempTextInKleurWorkDeel = new List<string>();
                        vlTempTopInMMForKleuraantalWorkDelen = new List<float>(); vlTempColorKleurWorkDeline = new List<System.Drawing.Color>();
                        vlTempStartTouringInMinutesAfter6Alkleuraantal = new List<float>();
                        vlTempEndTouringInMinutesAfter6Alkleuraantal = new List<float>();
                        vlTempTextInKleurWorkDeelAlkleuraantal = new List<string>();
                        vlTempColorKleurWorkDelineAlkleuraantal = new List<System.Drawing.Color>();
                        // Moves past the last band so that the week strip and the frame below
                        // reach its bottom.
                        vlTop += vlHoogteVanRegelTekst;
                        // Closes the last week down to the end of the final band.
                        if (vlHoeveelsteWeek != 0)
                        {
                            xGraph.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(vlTop - vlTopStatusRectangleInMM));
                            XGraphicsState gState3 = xGraph.Save();
                            xGraph.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF(vlGridInCM[0] + ((vlGraphInCM[0] - vlGridInCM[0]) / 2)), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM + ((vlTop - vlTopStatusRectangleInMM) / 2))));
                            tfTmp.Alignment = XParagraphAlignment.Center;
                            tfTmp.DrawString(vlHoeveelsteWeek.ToString(), fCalibriBoldHeaderTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(vlGridInCM[0] - 0.5f), GeneralFunctions.mmPDF(vlTop - ((vlTop - vlTopStatusRectangleInMM) / 2) - (vlGraphInCM[0] - vlGridInCM[0]) + 0.5f), GeneralFunctions.mmPDF(vlGraphInCM[0] - vlGridInCM[0]), GeneralFunctions.mmPDF(vlTop - vlTopStatusRectangleInMM)));
                            xGraph.Restore(gState3);
                            xGraph.DrawLine(new XPen(XColors.Black, (vlTopStatusRectangleInMM == 20 ? 0.75f : 0.7f)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM));
                            foreach (float fPosN in vlDaysInCM) { xGraph.DrawLine(new XPen(XColors.Black, 0.50), GeneralFunctions.mmPDF(fPosN), GeneralFunctions.mmPDF(vlTopStatusRectangleInMM), GeneralFunctions.mmPDF(fPosN), GeneralFunctions.mmPDF(vlTop)); }
                        }
                        vlHoeveelsteWeek = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(vlMilestone, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                        // Frame around the body from 20 mm to the bottom of the final band.
                        xGraph.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(vlTop - 20));
                        vlTop += vlHoogteVanRegelTekst;
                        // A worker who fits on one page gets no page number; a worker with several
                        // pages gets one on every page, including this last one.
                        if (fpdf.PageCount - vlCountNrPages > 1)
                        {
                            tfTmp.Alignment = XParagraphAlignment.Center;
                            tfTmp.DrawString((vlLanguage == "FR" ? "Page " : "Pagina ") + (fpdf.PageCount - vlCountNrPages).ToString(), fCalibriBoldSmallTable, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(285), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(5)));
                        }
                    }
                    else
                    {
                        // A worker without overview rows gets no page. The page added for the worker
                        // is taken out again.
                        fpdf.Pages.Remove(fPageTmp);
                    }
                }
                // Pages remain only for workers with rows. When none has any, nothing is written
                // and a message is shown instead.
                if (fpdf.Pages.Count > 0)
                {
                    // The folder comes from the tmp environment variable. If it is not set,
                    // Path.Combine with an empty folder leaves just the file name, which then
                    // resolves against the current directory.
                    string vlTempFileDir = Environment.GetEnvironmentVariable("tmp");
                    // DateTime.Now.ToBinary changes with the clock, so each report gets its own
                    // name; for a local time the value is negative, so the name contains a minus
                    // sign.
                    string vlTempFileName = "BuildAppReport" + DateTime.Now.ToBinary().ToString() + ".pdf";
                    fpdf.Save(Path.Combine(vlTempFileDir ?? string.Empty, vlTempFileName));
                    // Shell execute with the open verb hands the saved file to whatever program is
                    // registered for .pdf files; the report does not wait for it.
                    Process pr = new Process();
                    pr.StartInfo.Verb = "open";
                    pr.StartInfo.UseShellExecute = true;
                    pr.StartInfo.FileName = Path.Combine(vlTempFileDir ?? string.Empty, vlTempFileName);
                    // Without a program for PDF files the open fails; the report stays in the temp folder.
                    try { pr.Start(); } catch (System.ComponentModel.Win32Exception) { }
                }
                else
                {
                    // Shown when no worker had any overview rows in the period, which includes an
                    // all-workers call that returned no workers.
                    MessageBox.Show("No data available");
                }
                ResetFullScreenText();
            }
            catch (Exception ex)
            {
                // The message and stack trace go to the log as an error before the user is shown
                // the same text, and any pages built so far are dropped.
                GeneralFunctions.SchrijfNaarLog("ReportOverviewCreateWeek Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                ResetFullScreenText();
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Examples: the pattern "yyyy-MM-dd" becomes "-MM-dd" and then "MM-dd"; "M/d/yyyy" becomes
        /// "M/d"; "dd.MM.yy" becomes "dd.MM".
        /// </summary>
        private static string ShortDateWithoutYear(DateTime vlDate)
        {
            // The year and the separators beside it leave the short date pattern, so a year that
            // stands first, or has two digits, goes too.
            return vlDate.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("y", "").Trim(' ', '.', '/', '-'));
        }
    }
}
