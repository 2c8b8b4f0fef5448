/*
 * Builds a monthly overview PDF with one section per worker, where each day that has entries
 * becomes a row holding a small timeline chart, then saves the file to the temp folder and opens
 * it through the shell. ReportOverviewCreateMonth first collects worker IDs with names and
 * SocSecrCode values from LinkClient, then fetches each worker's period rows and walks them in
 * order. A day's entries are gathered in parallel lists, and that day's chart is drawn only when
 * the next date appears or the rows run out. The loop's shared state (topLine, realTopLine,
 * dayHeight, lastWeek, gfx and tf) records where the next row goes, where the current week block
 * began and which page is being drawn, and it is reset when a page overflows. Workers without rows
 * get no page, and the user sees a message when no page remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Build_App_Windows_Client.LinkToServer;
using PdfSharp.Drawing.Layout;
using System.Diagnostics;
using System.IO;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs synchronously on the form. It reads the period from dtpReportsTripWorkMonthStart
        /// and ReportsTripWorkMonthEnd, and reads who to include from cbReportAllWorkers. Every
        /// exception inside, including service, parse and index failures, lands in the single catch
        /// at the end. So a failure for any one worker stops the whole report before anything is
        /// saved.
        /// </summary>
        private void ReportOverviewCreateMonth()
        {
            try
            {
                // One document collects the pages of every worker. It is written to disk only
                // after all workers have been processed, so pages can still be added and removed
                // freely until then.
                PdfDocument doc = new PdfDocument();
                // Keyed by worker ID. The values are the names printed in the left header box of
                // each of the worker's pages.
                Dictionary<long, string> workerDic = new Dictionary<long, string>();
                // Holds the SocSecrCode per worker ID, shown in brackets after the name when
                // cbSubOptionCommSocSecr is checked and the code is not empty.
                Dictionary<long, string> workerSocSecDic = new Dictionary<long, string>();

                //first we determine for which workers we create a report
                DateTime reportStart = dtpReportsTripWorkMonthStart.Value;
                // Both bounds are passed unchanged to the service calls. The month title on every
                // page is formatted from the start picker alone.
                DateTime reportEnd = ReportsTripWorkMonthEnd;
                if (cbReportAllWorkers.Checked)
                {
                    using (LinkClient link = new LinkClient())
                    {
                        // With all workers selected, the service lists the workers available in
                        // the period. Its XML reply becomes a DataTable that is read through its
                        // ID, Name and SocSecrCode columns.
                        DataTable workerDT = GeneralFunctions.ConvertXMLStringToDataTable(link.WorkersGetOverviewPeriodAvailable(CustomerID, Password, reportStart, reportEnd, 1));

                        foreach (DataRow theRow in workerDT.Rows)
                        {

                            // One worker ID can appear in several rows, so only the first Name and
                            // SocSecrCode per ID are kept. Calling Dictionary.Add with a key that
                            // is already present would throw and end the report through the catch.
                            if (!workerDic.ContainsKey(GeneralFunctions.Int64Parse(theRow["ID"].ToString()))) workerDic.Add(GeneralFunctions.Int64Parse(theRow["ID"].ToString()), theRow["Name"].ToString());

                            if (!workerSocSecDic.ContainsKey(GeneralFunctions.Int64Parse(theRow["ID"].ToString()))) workerSocSecDic.Add(GeneralFunctions.Int64Parse(theRow["ID"].ToString()), theRow["SocSecrCode"].ToString());
                        }
                    }
                }
                else
                {
                    // A single worker uses ReportsWorkerID and the name already shown in
                    // lblReportsWorker, so only the SocSecrCode has to be fetched. When the
                    // details reply has no rows, the worker simply gets no code in the header.
                    workerDic.Add(ReportsWorkerID, lblReportsWorker.Text);
                    using (LinkClient link = new LinkClient())
                    {
                        DataTable theDT = GeneralFunctions.ConvertXMLStringToDataTable(link.WorkersGetDetails(CustomerID, Password, ReportsWorkerID, 1));

                        if (theDT.Rows.Count > 0)
                        {
                            if (!workerSocSecDic.ContainsKey(ReportsWorkerID)) workerSocSecDic.Add(ReportsWorkerID, theDT.Rows[0]["SocSecrCode"].ToString());
                        }
                    }
                }

                // Each worker's section starts on a new page. The page is added before the
                // worker's data is fetched and is removed again when the period holds no rows for
                // that worker.
                foreach (KeyValuePair<long, string> worker in workerDic)
                {
                    // The status text shows the page count before this worker's first page is
                    // added. For the first worker it therefore reads 0.
                    SetFullScreenText("Adding worker " + worker.Value + " to the report, total pages: " + doc.Pages.Count.ToString());

                    PdfPage page = doc.Pages.Add();
                    page.Size = PdfSharp.PageSize.A4;
                    page.Orientation = PdfSharp.PageOrientation.Portrait;
                    DataTable periodDT = new DataTable();
                    // UserLang is fixed to NL here. Every language test below therefore picks the
                    // Dutch texts: Overzicht, Pagina and the Dutch band names.
                    string UserLang = "NL";

                    Dictionary<string, string> translationDic = new Dictionary<string, string>();
                    Dictionary<string, Color> colorDic = new Dictionary<string, Color>();
                    using (LinkClient link = new LinkClient())
                    {
                        // Each row is one timed entry with Datum, StartTime, Length, Type and
                        // StatusInfo. A day's chart is closed whenever Datum differs from the
                        // previous row, so rows of one day must be adjacent; a date that reappears
                        // later would start a second day row.
                        periodDT = GeneralFunctions.ConvertXMLStringToDataTable(link.WorkersGetOverviewPeriod(CustomerID, Password, worker.Key, reportStart, reportEnd, 1));
                        // The minute offsets computed in the loop are StartTime minus Datum. They
                        // are only taken after these conversions have run on both columns.
                        GeneralFunctions.ConvertXMLDateTimeAndTimeSpan(ref periodDT, new List<string>() { "Datum" });
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref periodDT, new List<string>() { "StartTime", "Stoptime" });
                    }

                    // A worker with no rows skips all drawing, and the page added above is removed
                    // in the else branch.
                    if (periodDT.Rows.Count > 0)
                    {
                        //defining the horizontal positions where we want lines from the top till the bottom of the table
                        List<float> xPosLineDatePan = new List<float> { 15, 28 };
                        // These x values are layout positions that are passed through
                        // GeneralFunctions.mmPDF before drawing. The date column separators sit at
                        // 15 and 28, and the week strip and date text use indexes 0 and 1. The
                        // chart runs from xPosChartHorText[2] at 30 to xPosChart[2] at 198, which
                        // makes it 168 wide.
                        List<float> xPosChartHorText = new List<float> { 11, 16, 30 };
                        List<float> xPosChart = new List<float> { 14, 27, 198 };

                        //creating gfx
                        XGraphics gfx = XGraphics.FromPdfPage(page);
                        // The drawing below uses fontTitleSmallBold for the headers and
                        // fontContent for dates. It uses fontContentWDN for week numbers,
                        // fontContentWDNSmall for hour labels, fontContentWDNVSmall inside the
                        // chart and fontContentXSmall for page numbers.
                        XPdfFontOptions xfo = new XPdfFontOptions(PdfFontEmbedding.Default);
                        XFont fontTitle = new XFont("Orbitron", 14, XFontStyle.Regular, xfo);
                        XFont fontTitleLarge = new XFont("Orbitron", 20, XFontStyle.Regular, xfo);
                        XFont fontContent = new XFont("Calibri", 11, XFontStyle.Regular, xfo);
                        XFont fontContentBold = new XFont("Calibri", 11, XFontStyle.Bold, xfo);
                        XFont fontContentItalic = new XFont("Calibri", 11, XFontStyle.Regular, xfo);
                        XFont fontContentStrike = new XFont("Calibri", 11, XFontStyle.Italic, xfo);
                        XFont fontContentWDN = new XFont("Calibri", 11, XFontStyle.Bold, xfo);
                        XFont fontContentWDNSmall = new XFont("Calibri", 6, XFontStyle.Regular, xfo);
                        XFont fontContentWDNSmallBold = new XFont("Calibri", 6, XFontStyle.Bold, xfo);
                        XFont fontContentWDNVSmall = new XFont("Calibri", 4, XFontStyle.Regular, xfo);
                        XFont fontContentWDNVSmallBold = new XFont("Calibri", 4, XFontStyle.Bold, xfo);
                        XFont fontContentXSmall = new XFont("Calibri", 9, XFontStyle.Regular, xfo);
                        XFont fontContentXSmallItalic = new XFont("Calibri", 9, XFontStyle.Italic, xfo);
                        XFont fontContentXSmallBold = new XFont("Calibri", 9, XFontStyle.Bold, xfo);
                        XFont fontContentLargeItalic = new XFont("Calibri", 13, XFontStyle.Regular, xfo);
                        XFont fontContentLargeBold = new XFont("Calibri", 13, XFontStyle.Bold, xfo);
                        XFont fontTitleSmall = new XFont("Calibri", 16, XFontStyle.Regular, xfo);
                        XFont fontTitleSmallBold = new XFont("Calibri", 16, XFontStyle.Bold, xfo);
                        XFont fontTitleLargeTitle = new XFont("Calibri", 22, XFontStyle.Regular, xfo);
                        XFont fontTitleLargeTitleBold = new XFont("Calibri", 22, XFontStyle.Bold, xfo);
                        XFont fontTitleWatermark = new XFont("Orbitron", 150, XFontStyle.Regular, xfo);
                        XFont fontContentWDNVSmaller3 = new XFont("Calibri", 5, XFontStyle.Regular, xfo);
                        // tf draws through gfx. Whenever gfx is replaced for a new page, tf must
                        // be rebuilt with it, as the overflow branch does.
                        XTextFormatter tf = new XTextFormatter(gfx);

                        // notSetDate holds the date of the day row being filled. Its start value
                        // in 1900 means no day has been started yet, and the loop tests for that
                        // through its Year.
                        DateTime notSetDate = new DateTime(1900, 01, 01);

                        #region tableFrames
                        // The header is two boxes side by side across the top, with the worker
                        // name on the left and the month title on the right. The overflow branch
                        // repeats these exact calls on every extra page of the worker.
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(105), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));

                        tf.Alignment = XParagraphAlignment.Center;
                        // The SocSecrCode is appended in brackets only when the checkbox is
                        // ticked, the worker has an entry and that entry is not empty.
                        tf.DrawString(worker.Value + ((cbSubOptionCommSocSecr.Checked && workerSocSecDic.ContainsKey(worker.Key) && workerSocSecDic[worker.Key] != "") ? " (" + workerSocSecDic[worker.Key] + ")" : ""), fontTitleSmallBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                        // The month name comes from the current culture's MMMM format of the start
                        // date. It is followed by the Overzicht label because UserLang is NL.
                        tf.DrawString(dtpReportsTripWorkMonthStart.Value.ToString("MMMM yyyy") + ": " + (UserLang == "FR" ? "Resumé" : "Overzicht"), fontTitleSmallBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                        #endregion




                        // topLine is the y position of the day row being filled. It starts just
                        // below the header at 20 and grows by lineHeight each time a day's chart
                        // is finished.
                        float topLine = 20;
                        // realTopLine is the y position where the open week block began. It sets
                        // the height of the grey week strip, and it sets where the rotated week
                        // number is centred when the block is closed.
                        float realTopLine = topLine;
                        // dayHeight is the top of the current day row. It is set each time a date
                        // is printed.
                        float dayHeight = topLine;
                        // lastWeek is the week number of the open week block. A value of 0 means
                        // no block exists yet, so there is nothing to close.
                        int lastWeek = 0;
                        // Each day row is 18 high. Hour labels sit at topLine + 0.5, the four
                        // bands at offsets 5, 8, 11 and 14 are each 2 high and end at 16, and the
                        // grid lines reach 17.
                        float lineHeight = 18;
                        // lastPageNr is the index of this worker's first page, so doc.PageCount -
                        // lastPageNr numbers pages within the worker's section. Example: with 3
                        // earlier pages, lastPageNr is 3, and after one overflow page a count of 5
                        // gives Pagina 2.
                        int lastPageNr = doc.PageCount - 1;

                        // These are parallel lists for the day being collected, and entry k of
                        // every list comes from the same row. The xPos lists hold the start in
                        // minutes after the row's Datum. The width lists hold the end minute
                        // (start plus Length), not a width.
                        List<float> xPosRect = new List<float>();
                        List<float> yPosRect = new List<float>();
                        List<float> widthRect = new List<float>();
                        List<string> infoRect = new List<string>();
                        List<Color> colorRect = new List<Color>();

                        // The TikkLok lists take rows of Type 3 and 7, which are drawn on their
                        // own band at offset 14 with printed start and end times. All other types
                        // go to the Rect lists.
                        List<float> xPosTikkLok = new List<float>();
                        List<float> widthTikkLok = new List<float>();
                        List<string> infoTikkLok = new List<string>();
                        List<Color> colorTikkLok = new List<Color>();

                        // A row's Type is used as the index into this list, so it must parse to a
                        // value from 0 through 8. For example, Type 1 gives Blue and Type 7 gives
                        // the 128 grey. Any other value makes the indexer throw, and the catch
                        // ends the report.
                        List<Color> typeColor = new List<Color> { Color.FromArgb(104, 33, 122), Color.Blue, Color.Beige, Color.FromArgb(192, 192, 192), Color.Beige, Color.Beige, Color.FromArgb(0, 192, 255), Color.FromArgb(128, 128, 128), Color.Green };

                        // Each pass first closes the previous day if this row has a new date, then
                        // adds the row to the day's lists. It then checks for page overflow and
                        // finally prints the date and week marks for a new date. The order matters
                        // because the previous day's chart must be drawn before this row joins the
                        // lists.
                        for (int i = 0; i < periodDT.Rows.Count; i++)
                        {
                            //if we change days and are not on the first line 
                            //we set end of line and determine the line position of the next line depending
                            //on the pauze/trip/tiklok lengths

                            if (notSetDate != DateTime.Parse(periodDT.Rows[i]["Datum"].ToString()))
                            {
                                if (notSetDate.Year != 1900) //on first line no chart drawing is needed 
                                {

                                    //draw all lines till the bottom for the columns defined by xPosLineDatePan
                                    foreach (float item in xPosLineDatePan)
                                    {
                                        gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(item), GeneralFunctions.mmPDF(dayHeight), GeneralFunctions.mmPDF(item), GeneralFunctions.mmPDF(topLine));
                                    }

                                    // A day can hold only TikkLok rows or only other rows, so the
                                    // range is taken from whichever lists have entries. Min and
                                    // Max would throw on an empty list.
                                    if (xPosRect.Count > 0 || xPosTikkLok.Count > 0)
                                    {

                                        // minTime becomes the earliest start and maxTime the
                                        // latest end across both lists.
                                        float minTime = xPosRect.Count > 0 ? xPosRect.Min() : xPosTikkLok.Min();
                                        if (minTime > (xPosTikkLok.Count > 0 ? xPosTikkLok.Min() : minTime)) minTime = xPosTikkLok.Min();

                                        float maxTime = widthRect.Count > 0 ? widthRect.Max() : widthTikkLok.Max();
                                        if (maxTime < (widthTikkLok.Count > 0 ? widthTikkLok.Max() : maxTime)) maxTime = widthTikkLok.Max();

                                        // The range is widened to whole hours so the grid starts
                                        // and ends on an hour. Example: a first start at 440
                                        // (07:20) and a last end at 970 (16:10) become 420 and
                                        // 1020.
                                        minTime = (float)Math.Floor(minTime / 60) * 60;
                                        maxTime = (float)Math.Ceiling(maxTime / 60) * 60;

                                        //calculate space we can use on paper for one hour, minutes are based on that
                                        float hourWidth = (xPosChart[2] - xPosChartHorText[2]) / (maxTime - minTime);

                                        //cycle through all hours bounderies and print those at correct position and draw lines over all chart rows
                                        for (float j = minTime; j <= maxTime; j += 60)
                                        {
                                            tf.Alignment = XParagraphAlignment.Center;
                                            // Each hour label box starts half an hour (30 minutes)
                                            // before its line and is one hour wide, which centres
                                            // the label on the line. (j / 60) % 24 restarts after
                                            // midnight, so j = 1500 prints 1, and the range 420 to
                                            // 1020 prints 7 to 17.
                                            tf.DrawString(((j / 60) % 24).ToString("N0"), fontContentWDNSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (j - 30 - minTime))), GeneralFunctions.mmPDF(topLine + 0.5f), GeneralFunctions.mmPDF((hourWidth * 60)), GeneralFunctions.mmPDF(topLine + 2.5f)));
                                            // Hour lines run from just below the labels at offset
                                            // 4 to past the last band at offset 17.
                                            gfx.DrawLine(new XPen(XColors.Black, 0.35f), GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (j - minTime))), GeneralFunctions.mmPDF((topLine + 4)), GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (j - minTime))), GeneralFunctions.mmPDF((topLine + 17)));
                                        }

                                        //draw lines with phosphor over workspace
                                        for (int j = 5; j <= 14; j = j + 3)
                                        {
                                            // Four translucent grey bands at offsets 5, 8, 11 and
                                            // 14 mark the chart rows. Their width hourWidth *
                                            // (maxTime - minTime) works out to the full 168.
                                            gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(75, XColors.DarkGray)), GeneralFunctions.mmPDF(xPosChartHorText[2]), GeneralFunctions.mmPDF((topLine + j)), GeneralFunctions.mmPDF(hourWidth * (maxTime - minTime)), GeneralFunctions.mmPDF(2));
                                        }

                                        //write column names and colors over all cols
                                        tf.Alignment = XParagraphAlignment.Left;
                                        // Band names are written at both ends of the chart,
                                        // left-aligned from 30.5 and right-aligned in the box
                                        // ending at 198. They use the same offsets as the bars:
                                        // Ter Plaatse at 5, Ritten at 8, Pauzes at 11 and Tikklok
                                        // at 14.
                                        tf.DrawString(UserLang == "NL" ? "Ter Plaatse" : "Sur Place", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + 0.5f), GeneralFunctions.mmPDF(topLine + 5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        tf.DrawString(UserLang == "NL" ? "Ritten" : "Deplacements", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + 0.5f), GeneralFunctions.mmPDF(topLine + 8), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        tf.DrawString(UserLang == "NL" ? "Pauzes" : "Pauses", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + 0.5f), GeneralFunctions.mmPDF(topLine + 11), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        tf.DrawString(UserLang == "NL" ? "Tikklok" : "Pointages", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + 0.5f), GeneralFunctions.mmPDF(topLine + 14), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));


                                        tf.Alignment = XParagraphAlignment.Right;
                                        tf.DrawString(UserLang == "NL" ? "Ter Plaatse" : "Sur Place", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChart[2] - 10.5f), GeneralFunctions.mmPDF(topLine + 5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        tf.DrawString(UserLang == "NL" ? "Ritten" : "Deplacements", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChart[2] - 10.5f), GeneralFunctions.mmPDF(topLine + 8), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        tf.DrawString(UserLang == "NL" ? "Pauzes" : "Pauses", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChart[2] - 10.5f), GeneralFunctions.mmPDF(topLine + 11), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                                        tf.DrawString(UserLang == "NL" ? "Tikklok" : "Pointages", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChart[2] - 10.5f), GeneralFunctions.mmPDF(topLine + 14), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));


                                        // Each TikkLok bar is drawn first as a translucent halo
                                        // that is 0.2 larger on every side. The solid bar is then
                                        // drawn on top of it.
                                        for (int j = 0; j < xPosTikkLok.Count; j++)
                                        {
                                            gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(Color.FromArgb(75, colorTikkLok[j]).ToArgb())), GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (xPosTikkLok[j] - minTime)) - 0.2f), GeneralFunctions.mmPDF(topLine + 13.8f), GeneralFunctions.mmPDF(hourWidth * (widthTikkLok[j] - xPosTikkLok[j]) + 0.4f), GeneralFunctions.mmPDF(2.4f));
                                            gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(colorTikkLok[j].ToArgb())), GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (xPosTikkLok[j] - minTime))), GeneralFunctions.mmPDF(topLine + 14), GeneralFunctions.mmPDF(hourWidth * (widthTikkLok[j] - xPosTikkLok[j])), GeneralFunctions.mmPDF(2));
                                            // Start and end times are printed only when the bar is
                                            // at least 10 wide, which leaves room for two 4.5-wide
                                            // time boxes. At 0.28 per minute, that needs about 36
                                            // minutes or more.
                                            if (hourWidth * (widthTikkLok[j] - xPosTikkLok[j]) >= 10)
                                            { 
                                                // Today's date serves only as a base for formatting
                                                // the minute offsets as HH:mm. An end beyond 1440
                                                // minutes shows the next day's clock time, so 1500
                                                // prints 01:00.
                                                DateTime start = DateTime.Now.Date.AddMinutes(xPosTikkLok[j]);
                                                DateTime end = DateTime.Now.Date.AddMinutes(widthTikkLok[j]);

                                                tf.Alignment = XParagraphAlignment.Left;
                                                // The start time sits just inside the bar's left
                                                // edge and the end time just inside its right edge.
                                                // Both use the colour
                                                // GeneralFunctions.GetForeColorForBackColor returns
                                                // for the bar colour.
                                                tf.DrawString(start.ToString("HH:mm"), fontContentWDNVSmall, new XSolidBrush(XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(colorTikkLok[j]).ToArgb())), new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (xPosTikkLok[j] - minTime)) + 0.5f), GeneralFunctions.mmPDF(topLine + 14), GeneralFunctions.mmPDF(4.5f), GeneralFunctions.mmPDF(2)));

                                                tf.Alignment = XParagraphAlignment.Right;
                                                tf.DrawString(end.ToString("HH:mm"), fontContentWDNVSmall, new XSolidBrush(XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(colorTikkLok[j]).ToArgb())), new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (widthTikkLok[j] - minTime)) - 5.5f), GeneralFunctions.mmPDF(topLine + 14), GeneralFunctions.mmPDF(4.5f), GeneralFunctions.mmPDF(2)));
                                            }
                                        }

                                        // The other bars go on the band stored in yPosRect and get
                                        // the same halo. Their StatusInfo is centred inside the
                                        // bar when it is at least 2 wide, which is about 7 minutes
                                        // at 0.28 per minute.
                                        for (int j = 0; j < xPosRect.Count; j++)
                                        {
                                            gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(Color.FromArgb(75, colorRect[j]).ToArgb())), GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (xPosRect[j] - minTime)) - 0.2f), GeneralFunctions.mmPDF(topLine + yPosRect[j] - 0.2f), GeneralFunctions.mmPDF(hourWidth * (widthRect[j] - xPosRect[j]) + 0.4f), GeneralFunctions.mmPDF(2.4f));
                                            gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(colorRect[j].ToArgb())), GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (xPosRect[j] - minTime))), GeneralFunctions.mmPDF(topLine + yPosRect[j]), GeneralFunctions.mmPDF(hourWidth * (widthRect[j] - xPosRect[j])), GeneralFunctions.mmPDF(2));
                                            if (hourWidth * (widthRect[j] - xPosRect[j]) >= 2)
                                            {
                                                tf.Alignment = XParagraphAlignment.Center;
                                                tf.DrawString(infoRect[j], fontContentWDNVSmall, new XSolidBrush(XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(colorRect[j]).ToArgb())), new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (xPosRect[j] - minTime))), GeneralFunctions.mmPDF(topLine + yPosRect[j]), GeneralFunctions.mmPDF(hourWidth * (widthRect[j] - xPosRect[j])), GeneralFunctions.mmPDF(2)));
                                            }
                                        }
                                    }

                                    //reset all lists to empty every day
                                    xPosRect = new List<float>();
                                    yPosRect = new List<float>();
                                    widthRect = new List<float>();
                                    infoRect = new List<string>();
                                    colorRect = new List<Color>();

                                    xPosTikkLok = new List<float>();
                                    widthTikkLok = new List<float>();
                                    infoTikkLok = new List<string>();
                                    colorTikkLok = new List<Color>();

                                    //increase heiht of line by the size of lineheight
                                    topLine = topLine + lineHeight;
                                }
                            }

                            // Types 3 and 7 are the TikkLok entries. Example: StartTime 08:15 on
                            // its Datum with Length 90 gives a start of 495 and an end of 585.
                            if (periodDT.Rows[i]["Type"].ToString() == "3" || periodDT.Rows[i]["Type"].ToString() == "7")
                            {
                                xPosTikkLok.Add((float)(DateTime.Parse(periodDT.Rows[i]["StartTime"].ToString()) - DateTime.Parse(periodDT.Rows[i]["Datum"].ToString())).TotalMinutes);
                                widthTikkLok.Add((float)(DateTime.Parse(periodDT.Rows[i]["StartTime"].ToString()) - DateTime.Parse(periodDT.Rows[i]["Datum"].ToString())).TotalMinutes + (float)GeneralFunctions.DoubleParse(periodDT.Rows[i]["Length"].ToString()));
                                infoTikkLok.Add(periodDT.Rows[i]["StatusInfo"].ToString());
                                colorTikkLok.Add(typeColor[GeneralFunctions.intParse(periodDT.Rows[i]["Type"].ToString())]);
                            }
                            else
                            {
                                xPosRect.Add((float)(DateTime.Parse(periodDT.Rows[i]["StartTime"].ToString()) - DateTime.Parse(periodDT.Rows[i]["Datum"].ToString())).TotalMinutes);
                                widthRect.Add((float)(DateTime.Parse(periodDT.Rows[i]["StartTime"].ToString()) - DateTime.Parse(periodDT.Rows[i]["Datum"].ToString())).TotalMinutes + (float)GeneralFunctions.DoubleParse(periodDT.Rows[i]["Length"].ToString()));
                                infoRect.Add(periodDT.Rows[i]["StatusInfo"].ToString());
                                // The band depends on the Type: 1 and 6 go to Ter Plaatse at
                                // offset 5, 0 goes to Ritten at 8, and every other type goes to
                                // Pauzes at 11.
                                switch (periodDT.Rows[i]["Type"].ToString())
                                {
                                    case "1":
                                    case "6":
                                        yPosRect.Add(5);
                                        break;
                                    case "0":
                                        yPosRect.Add(8);
                                        break;
                                    default:
                                        yPosRect.Add(11);
                                        break;
                                }
                                colorRect.Add(typeColor[GeneralFunctions.intParse(periodDT.Rows[i]["Type"].ToString())]);
                            }

                            // overWiddDatePanel is 0, so the limit below is 287 - 18 = 269. Rows
                            // start at 20 and step by 18, so the fifteenth day row would reach 272
                            // and moves to a new page, which means a page holds 14 day rows. This
                            // row is already in the lists, so its chart is drawn on the new page.
                            float overWiddDatePanel = 0;

                            //chart page overflow check
                            if (topLine > 287 - lineHeight - overWiddDatePanel)
                            {
                                //draw only if it is not the first line on page
                                if (lastWeek != 0)
                                {
                                    // Before the page is left, the open week block is closed down
                                    // to the last row. That means drawing its grey strip, its
                                    // rotated week number, its top line and the date column
                                    // separators. lastWeek is kept, so the same week carries on
                                    // over the page break.
                                    gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(realTopLine), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(topLine - realTopLine));

                                    // Save and Restore stop the -90 degree turn from affecting
                                    // anything drawn after the week number. The turn is made
                                    // around the middle of the strip between 11 and 14 and the
                                    // block's vertical centre.
                                    XGraphicsState gState = gfx.Save();
                                    gfx.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF(xPosChartHorText[0] + ((xPosChart[0] - xPosChartHorText[0]) / 2)), GeneralFunctions.mmPDF(realTopLine + ((topLine - realTopLine) / 2))));
                                    tf.Alignment = XParagraphAlignment.Center;
                                    tf.DrawString(lastWeek.ToString(), fontContentWDN, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[0] - 0.5f), GeneralFunctions.mmPDF((topLine - ((topLine - realTopLine) / 2)) - (xPosChart[0] - xPosChartHorText[0]) + 0.5f), GeneralFunctions.mmPDF(xPosChart[0] - xPosChartHorText[0]), GeneralFunctions.mmPDF(topLine - realTopLine)));
                                    gfx.Restore(gState);

                                    // A block's top line is drawn at 0.75 when the block starts at
                                    // the table top (20), and at 0.7 anywhere else.
                                    gfx.DrawLine(new XPen(XColors.Black, realTopLine == 20 ? 0.75f : 0.7f), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(realTopLine), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(realTopLine));


                                    //rowlines vertical
                                    foreach (float item in xPosLineDatePan)
                                    { gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(item), GeneralFunctions.mmPDF(realTopLine), GeneralFunctions.mmPDF(item), GeneralFunctions.mmPDF(topLine)); }
                                }

                                // The outer frame runs from the table top at 20 down to topLine.
                                // The page number is centred in a box at 285 near the foot of the
                                // page.
                                gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(topLine - 20));
                                tf.Alignment = XParagraphAlignment.Center;
                                tf.DrawString((UserLang == "FR" ? "Page " : "Pagina ") + (doc.PageCount - lastPageNr).ToString(), fontContentXSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(285), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(5)));


                                //create next page
                                page = BriefPapier(doc);
                                page.Size = PdfSharp.PageSize.A4;
                                gfx = XGraphics.FromPdfPage(page);
                                tf = new XTextFormatter(gfx);

                                //draw titles on new page
                                gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
                                gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(105), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
                                
                                tf.Alignment = XParagraphAlignment.Center;
                                tf.DrawString(worker.Value + ((cbSubOptionCommSocSecr.Checked && workerSocSecDic.ContainsKey(worker.Key) && workerSocSecDic[worker.Key] != "") ? " (" + workerSocSecDic[worker.Key] + ")" : ""), fontTitleSmallBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                                tf.DrawString(dtpReportsTripWorkMonthStart.Value.ToString("MMMM yyyy") + ": " + (UserLang == "FR" ? "Resumé" : "Overzicht"), fontTitleSmallBold, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));

                                // Row positions restart below the header. realTopLine restarts
                                // too, so the open week block continues from the top of the new
                                // page.
                                topLine = 20;
                                realTopLine = topLine;
                                dayHeight = topLine;
                            }



                            // Date table part
                            if (notSetDate != DateTime.Parse(periodDT.Rows[i]["Datum"].ToString()))
                            {
                                // This runs only for the first row of a day. It records the date,
                                // prints the day in the date column and either opens a new week
                                // block or separates the day from the previous one.
                                notSetDate = DateTime.Parse(periodDT.Rows[i]["Datum"].ToString());

                                tf.Alignment = XParagraphAlignment.Right;
                                // The ddd dd format follows the current culture. The text is
                                // right-aligned in the date column between 16 and 27 and is one
                                // row high.
                                tf.DrawString(notSetDate.ToString("ddd dd"), fontContent, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[1]), GeneralFunctions.mmPDF(topLine), GeneralFunctions.mmPDF(xPosChart[1] - xPosChartHorText[1]), GeneralFunctions.mmPDF(lineHeight)));

                                // Week numbers come from the invariant calendar, with weeks
                                // starting on Monday and week 1 being the first week with four
                                // days in the new year. A change of week closes the previous block
                                // before the new one starts at this row.
                                if (lastWeek != System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(notSetDate, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday))
                                {
                                    // On the first date lastWeek is still 0, so no block exists to
                                    // close.
                                    if (lastWeek != 0)
                                    {

                                        //draw shade for week numbers
                                        gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(realTopLine), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(topLine - realTopLine));

                                        //draw linenummers
                                        XGraphicsState gState = gfx.Save();
                                        gfx.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF(xPosChartHorText[0] + ((xPosChart[0] - xPosChartHorText[0]) / 2)), GeneralFunctions.mmPDF(realTopLine + ((topLine - realTopLine) / 2))));
                                        tf.Alignment = XParagraphAlignment.Center;
                                        tf.DrawString(lastWeek.ToString(), fontContentWDN, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[0] - 0.5f), GeneralFunctions.mmPDF((topLine - ((topLine - realTopLine) / 2)) - (xPosChart[0] - xPosChartHorText[0]) + 0.5f), GeneralFunctions.mmPDF(xPosChart[0] - xPosChartHorText[0]), GeneralFunctions.mmPDF(topLine - realTopLine)));
                                        gfx.Restore(gState);


                                        //draw datelines
                                        gfx.DrawLine(new XPen(XColors.Black, realTopLine == 20 ? 0.75f : 0.7f), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(realTopLine), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(realTopLine));

                                        //draw lines vertical to second workspace
                                        foreach (float item in xPosLineDatePan)
                                        { gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(item), GeneralFunctions.mmPDF(realTopLine), GeneralFunctions.mmPDF(item), GeneralFunctions.mmPDF(topLine)); }
                                    }

                                    // The new block begins at this day's row.
                                    lastWeek = System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(notSetDate, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                                    realTopLine = topLine;
                                }
                                else
                                {
                                    // Days within the same week get a thin line that starts at 15.
                                    // This leaves the grey week strip between 10 and 15 unbroken.
                                    gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(15), GeneralFunctions.mmPDF(topLine), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(topLine));
                                }

                                //set position of the next line to be drawn
                                dayHeight = topLine;
                            }
                        }

                        //draw all lines till the bottom for the columns defined by xPosLineDatePan
                        // draw lines on end of chart if datapoints are present
                        foreach (float item in xPosLineDatePan)
                        {
                            gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(item), GeneralFunctions.mmPDF(dayHeight), GeneralFunctions.mmPDF(item), GeneralFunctions.mmPDF(topLine));
                        }

                        // The last day's chart has not been drawn yet because no later date
                        // triggered it. The loop's day-close steps are repeated here with the same
                        // ranges and scale, and then the last week block and the page are closed.
                        if (xPosRect.Count > 0 || xPosTikkLok.Count > 0)
                        {
                            //find min and max time to be charted
                            float minTime = xPosRect.Count > 0 ? xPosRect.Min() : xPosTikkLok.Min();
                            if (minTime > (xPosTikkLok.Count > 0 ? xPosTikkLok.Min() : minTime)) minTime = xPosTikkLok.Min();

                            float maxTime = widthRect.Count > 0 ? widthRect.Max() : widthTikkLok.Max();
                            if (maxTime < (widthTikkLok.Count > 0 ? widthTikkLok.Max() : maxTime)) maxTime = widthTikkLok.Max();

                            // Example: a last day running from 375 (06:15) to 800 (13:20) spans
                            // 360 to 840, so each minute is 168 / 480 = 0.35 wide.
                            minTime = (float)Math.Floor(minTime / 60) * 60;
                            maxTime = (float)Math.Ceiling(maxTime / 60) * 60;

                            //calculate space we can use on paper for one hour, minutes are based on that
                            float hourWidth = (xPosChart[2] - xPosChartHorText[2]) / (maxTime - minTime);

                            //cycle through all hours bounderies and print those at correct position and draw lines over all chart rows
                            for (float j = minTime; j <= maxTime ; j += 60)
                            {
                                tf.Alignment = XParagraphAlignment.Center;
                                // Hour labels and lines follow the same centring and midnight wrap
                                // as in the loop.
                                tf.DrawString(((j / 60) % 24).ToString("N0"), fontContentWDNSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (j - 30 - minTime))), GeneralFunctions.mmPDF(topLine + 0.5f), GeneralFunctions.mmPDF((hourWidth * 60)), GeneralFunctions.mmPDF(topLine + 2.5f)));
                                gfx.DrawLine(new XPen(XColors.Black, 0.35f), GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (j - minTime))), GeneralFunctions.mmPDF((topLine + 4)), GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (j - minTime))), GeneralFunctions.mmPDF((topLine + 17)));
                            }

                            //draw lines with phosphor over workspace
                            for (int j = 5; j <= 14; j = j + 3)
                            {
                                gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(75, XColors.DarkGray)), GeneralFunctions.mmPDF(xPosChartHorText[2]), GeneralFunctions.mmPDF((topLine + j)), GeneralFunctions.mmPDF(hourWidth * (maxTime - minTime)), GeneralFunctions.mmPDF(2));
                            }

                            //write column names and colors over all cols
                            tf.Alignment = XParagraphAlignment.Left;
                            tf.DrawString(UserLang == "NL" ? "Ter Plaatse" : "Sur Place", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + 0.5f), GeneralFunctions.mmPDF(topLine + 5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            tf.DrawString(UserLang == "NL" ? "Ritten" : "Deplacements", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + 0.5f), GeneralFunctions.mmPDF(topLine + 8), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            tf.DrawString(UserLang == "NL" ? "Pauzes" : "Pauses", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + 0.5f), GeneralFunctions.mmPDF(topLine + 11), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            tf.DrawString(UserLang == "NL" ? "Tikklok" : "Pointages", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + 0.5f), GeneralFunctions.mmPDF(topLine + 14), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));


                            tf.Alignment = XParagraphAlignment.Right;
                            tf.DrawString(UserLang == "NL" ? "Ter Plaatse" : "Sur Place", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChart[2] - 10.5f), GeneralFunctions.mmPDF(topLine + 5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            tf.DrawString(UserLang == "NL" ? "Ritten" : "Deplacements", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChart[2] - 10.5f), GeneralFunctions.mmPDF(topLine + 8), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            tf.DrawString(UserLang == "NL" ? "Pauzes" : "Pauses", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChart[2] - 10.5f), GeneralFunctions.mmPDF(topLine + 11), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));
                            tf.DrawString(UserLang == "NL" ? "Tikklok" : "Pointages", fontContentWDNVSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChart[2] - 10.5f), GeneralFunctions.mmPDF(topLine + 14), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(2)));

                            // The same thresholds apply as in the loop: 10 wide for TikkLok times
                            // and 2 wide for StatusInfo text.
                            for (int j = 0; j < xPosTikkLok.Count; j++)
                            {
                                gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(Color.FromArgb(75, colorTikkLok[j]).ToArgb())), GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (xPosTikkLok[j] - minTime)) - 0.2f), GeneralFunctions.mmPDF(topLine + 13.8f), GeneralFunctions.mmPDF(hourWidth * (widthTikkLok[j] - xPosTikkLok[j]) + 0.4f), GeneralFunctions.mmPDF(2.4f));
                                gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(colorTikkLok[j].ToArgb())), GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (xPosTikkLok[j] - minTime))), GeneralFunctions.mmPDF(topLine + 14), GeneralFunctions.mmPDF(hourWidth * (widthTikkLok[j] - xPosTikkLok[j])), GeneralFunctions.mmPDF(2));
                                if (hourWidth * (widthTikkLok[j] - xPosTikkLok[j]) >= 10)
                                {
                                    DateTime start = DateTime.Now.Date.AddMinutes(xPosTikkLok[j]);
                                    DateTime end = DateTime.Now.Date.AddMinutes(widthTikkLok[j]);

                                    tf.Alignment = XParagraphAlignment.Left;
                                    tf.DrawString(start.ToString("HH:mm"), fontContentWDNVSmall, new XSolidBrush(XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(colorTikkLok[j]).ToArgb())), new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (xPosTikkLok[j] - minTime)) + 0.5f), GeneralFunctions.mmPDF(topLine + 14), GeneralFunctions.mmPDF(4.5f), GeneralFunctions.mmPDF(2)));

                                    tf.Alignment = XParagraphAlignment.Right;
                                    tf.DrawString(end.ToString("HH:mm"), fontContentWDNVSmall, new XSolidBrush(XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(colorTikkLok[j]).ToArgb())), new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (widthTikkLok[j] - minTime)) - 5.5f), GeneralFunctions.mmPDF(topLine + 14), GeneralFunctions.mmPDF(4.5f), GeneralFunctions.mmPDF(2)));
                                }
                            }

                            for (int j = 0; j < xPosRect.Count; j++)
                            {
                                gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(Color.FromArgb(75, colorRect[j]).ToArgb())), GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (xPosRect[j] - minTime)) - 0.2f), GeneralFunctions.mmPDF(topLine + yPosRect[j] - 0.2f), GeneralFunctions.mmPDF(hourWidth * (widthRect[j] - xPosRect[j]) + 0.4f), GeneralFunctions.mmPDF(2.4f));
                                gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(colorRect[j].ToArgb())), GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (xPosRect[j] - minTime))), GeneralFunctions.mmPDF(topLine + yPosRect[j]), GeneralFunctions.mmPDF(hourWidth * (widthRect[j] - xPosRect[j])), GeneralFunctions.mmPDF(2));
                                if (hourWidth * (widthRect[j] - xPosRect[j]) >= 2)
                                {
                                    tf.Alignment = XParagraphAlignment.Center;
                                    tf.DrawString(infoRect[j], fontContentWDNVSmall, new XSolidBrush(XColor.FromArgb(GeneralFunctions.GetForeColorForBackColor(colorRect[j]).ToArgb())), new XRect(GeneralFunctions.mmPDF(xPosChartHorText[2] + (hourWidth * (xPosRect[j] - minTime))), GeneralFunctions.mmPDF(topLine + yPosRect[j]), GeneralFunctions.mmPDF(hourWidth * (widthRect[j] - xPosRect[j])), GeneralFunctions.mmPDF(2)));
                                }
                            }
                        }

                        //reset all lists to empty every day
                        xPosRect = new List<float>();
                        yPosRect = new List<float>();
                        widthRect = new List<float>();
                        infoRect = new List<string>();
                        colorRect = new List<Color>();

                        xPosTikkLok = new List<float>();
                        widthTikkLok = new List<float>();
                        infoTikkLok = new List<string>();
                        colorTikkLok = new List<Color>();

                        //set the top position of the next line
                        topLine = topLine + lineHeight;

                        // The final week block is closed down to the bottom of the last row drawn.
                        // Its strip and rotated number cover every day drawn on this page since
                        // realTopLine.
                        if (lastWeek != 0)
                        {
                            //draw shade for week numbers
                            gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(realTopLine), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(topLine - realTopLine));

                            //draw linenummers
                            XGraphicsState gState = gfx.Save();
                            gfx.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF(xPosChartHorText[0] + ((xPosChart[0] - xPosChartHorText[0]) / 2)), GeneralFunctions.mmPDF(realTopLine + ((topLine - realTopLine) / 2))));
                            tf.Alignment = XParagraphAlignment.Center;
                            tf.DrawString(lastWeek.ToString(), fontContentWDN, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(xPosChartHorText[0] - 0.5f), GeneralFunctions.mmPDF((topLine - ((topLine - realTopLine) / 2)) - (xPosChart[0] - xPosChartHorText[0]) + 0.5f), GeneralFunctions.mmPDF(xPosChart[0] - xPosChartHorText[0]), GeneralFunctions.mmPDF(topLine - realTopLine)));
                            gfx.Restore(gState);


                            //draw datelines
                            gfx.DrawLine(new XPen(XColors.Black, realTopLine == 20 ? 0.75f : 0.7f), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(realTopLine), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(realTopLine));

                            //draw lines vertical to second workspace
                            foreach (float item in xPosLineDatePan)
                            { gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(item), GeneralFunctions.mmPDF(realTopLine), GeneralFunctions.mmPDF(item), GeneralFunctions.mmPDF(topLine)); }
                        }

                        lastWeek = System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(notSetDate, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);

                        //draw frame
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(topLine - 20));

                        topLine = topLine + lineHeight;

                        // A worker whose section fits on one page gets no page number. With more
                        // pages, the last one is numbered here, and each earlier page was numbered
                        // when it overflowed.
                        if (doc.PageCount - lastPageNr > 1)
                        {
                            tf.Alignment = XParagraphAlignment.Center;
                            tf.DrawString((UserLang == "FR" ? "Page " : "Pagina ") + (doc.PageCount - lastPageNr).ToString(), fontContentXSmall, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(285), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(5)));
                        }

                    }
                    else
                    {
                        //no data so remove page again
                        doc.Pages.Remove(page);
                    }
                }

                // The file is written only when at least one worker had rows and kept a page.
                if (doc.Pages.Count > 0)
                {
                    //save the document
                    string tempFolder = Environment.GetEnvironmentVariable("tmp");
                    string filename = "BuildAppReport";
                    // The file goes to the folder named by the tmp environment variable. Without
                    // it, Path.Combine gets an empty folder and the file lands in the current
                    // working directory. DateTime.Now.ToBinary() gives each report a different
                    // file name per run.
                    string SourceName = Path.Combine(tempFolder ?? "", filename + DateTime.Now.ToBinary().ToString() + ".pdf");
                    doc.Save(SourceName);

                    //open the document
                    Process p = new Process();
                    // UseShellExecute with the open verb hands the file to the program Windows has
                    // registered for PDF files.
                    p.StartInfo.Verb = "open";
                    p.StartInfo.UseShellExecute = true;
                    p.StartInfo.FileName = SourceName;
                    // Without a program for PDF files the open fails; the report stays in the temp folder.
                    try { p.Start(); } catch (System.ComponentModel.Win32Exception) { }
                }
                else
                {
                    // This is reached when every worker had no rows, or when no worker was found
                    // for the period.
                    MessageBox.Show("No data available");
                }

                // Clears the status text that was set for each worker.
                ResetFullScreenText();
            }
            catch (Exception ex)
            {
                // The error is logged with its stack trace, the status text is cleared and the
                // message is shown to the user. Pages built so far are lost because doc is never
                // saved on this path.
                GeneralFunctions.SchrijfNaarLog("ReportOverviewCreateMonth Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                ResetFullScreenText();
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }
    }
}
