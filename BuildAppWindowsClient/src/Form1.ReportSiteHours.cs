/*
 * Builds a PDF of hours worked per building site for a chosen month, week or day, saves it to the
 * temp folder and opens it through the shell. It first gets site IDs and names from the LinkClient
 * service, or takes the one site picked on the form. For each site a second service call returns
 * its hour rows. These are drawn as a table with one line per entry, a subtotal row after each
 * date, a grey band with the week number down the left edge and a grand total under the last row.
 * When a page fills, a new page comes from BriefPapier with the same header, and a progress text
 * is shown while the report is built.
 */
using Build_App_Windows_Client.LinkToServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Drawing.Imaging;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf.IO;
using System.Diagnostics;
namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the period from the report radio buttons and date pickers, and the single-site
        /// choice from ReportsWerfID and lblReportSite, so these must be set before it runs. Any
        /// exception ends the whole report: nothing is saved, and the error is logged and shown
        /// with its stack trace. Sites whose hour query returns no rows get no page. If no site has
        /// rows, the user sees "No data available".
        /// </summary>
        private void ReportSiteHoursCreate()
        {
            try
            {
                PdfDocument document = new PdfDocument();

                Dictionary<long, string> dicSites = new Dictionary<long, string>();
                // With none of the three period buttons checked, both ends stay at today's date.
                // The daily choice sends the same date as both begin and end.
                DateTime dtBegin = DateTime.Now.Date;
                DateTime dtEnd = DateTime.Now.Date;
                if (rbReportsMonthly.Checked) { dtBegin = dtpReportsTripWorkMonthStart.Value; dtEnd = ReportsTripWorkMonthEnd; }
                else if (rbReportsWeekly.Checked) { dtBegin = dtpReportsTripWorkWeekStart.Value; dtEnd = dtpReportsTripWorkWeekEnd.Value; }
                else if (rbReportsDaily.Checked) { dtBegin = dtpReportsTripWorkDay.Value; dtEnd = dtpReportsTripWorkDay.Value; }

                //create a dictionary of sites

                if (cbReportAllSites.Checked)
                {
                    using (LinkClient client = new LinkClient())
                    {
                        // The site list is requested for the same period as the hours, so only
                        // sites the service returns for that period appear. A repeated ID is
                        // skipped and the first name seen is kept, because Dictionary.Add would
                        // throw on a duplicate key.
                        DataTable dt = GeneralFunctions.ConvertXMLStringToDataTable(client.WervenGetHoursPeriodAvailable(CustomerID, Password, dtBegin, dtEnd, 1));
                        foreach (DataRow dR in dt.Rows)
                            if (!dicSites.ContainsKey(GeneralFunctions.Int64Parse(dR["ID"].ToString())))
                                dicSites.Add(GeneralFunctions.Int64Parse(dR["ID"].ToString()), dR["Naam"].ToString());
                    }
                }
                else //must be a site
                { dicSites.Add(ReportsWerfID, lblReportSite.Text); }
                //add a page for each site in the dictionary
                foreach (KeyValuePair<long, string> k in dicSites)
                {
                    // The page count in the progress text is the count before this site's first
                    // page is added.
                    SetFullScreenText("Adding site " + k.Value + " to the report, total pages: " + document.Pages.Count.ToString());
                    PdfPage page = document.Pages.Add();
                    page.Size = PdfSharp.PageSize.A4;
                    page.Orientation = PdfSharp.PageOrientation.Portrait;
                    // The page is added before it is known whether the site has rows. The else
                    // branch after the table code removes it again when the query comes back
                    // empty.
                    DataTable dt = new DataTable();
                    string language = "NL";
                    using (LinkClient client = new LinkClient())
                    {
                        // Datum, WorkShouldStart and WorkShouldEnd go through one helper, and
                        // WorkStart and WorkEnd through another whose name speaks of UTC to local
                        // time. The drawing loop later tests all five for an empty string or reads
                        // them with DateTime.Parse, so they must end up as parseable text.
                        dt = GeneralFunctions.ConvertXMLStringToDataTable(client.WervenGetHoursPeriod(CustomerID, Password, k.Key, dtBegin, dtEnd, 1));
                        GeneralFunctions.ConvertXMLDateTimeAndTimeSpan(ref dt, new List<string>() { "Datum", "WorkShouldStart", "WorkShouldEnd" });
                        GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref dt, new List<string>() { "WorkStart", "WorkEnd" });
                    }
                    if (dt.Rows.Count > 0)
                    {
                        // All layout numbers are millimetres on an A4 page, and the table runs
                        // from 10 to 200 across. columsBeginMMT holds the x positions of the
                        // vertical rules. columsBeginMMP and columsEndMMP hold the left and right
                        // edges of the nine text cells: week, day, worker, planned start, planned
                        // end, arrival, departure, pauses, total. Each cell sits 1 mm inside its
                        // rules; for example, the worker cell runs from 29 to 95 between the rules
                        // at 28 and 96.
                        List<float> columsBeginMMT = new List<float>() { 15, 28, 96, 114, 132, 150, 168, 180 };
                        List<float> columsBeginMMP = new List<float>() { 11, 16, 29, 97, 115, 133, 151, 169, 181 };
                        List<float> columsEndMMP = new List<float>() { 14, 27, 95, 113, 131, 149, 167, 179, 199 };
                        XGraphics gfx = XGraphics.FromPdfPage(page);
                        XPdfFontOptions xOptions = new XPdfFontOptions(PdfFontEmbedding.Default);

                        XFont headingFontVeryLarge = new XFont("Orbitron", 20, XFontStyle.Regular, xOptions);

                        XFont normalTahomaFont = new XFont("Calibri", 11, XFontStyle.Regular, xOptions);
                        XFont normalTahomaBoldFont = new XFont("Calibri", 11, XFontStyle.Bold, xOptions);

                        XFont normalTahomaFont2 = new XFont("Calibri", 11, XFontStyle.Regular, xOptions);
                        XFont normalTahomaBoldFont2 = new XFont("Calibri", 11, XFontStyle.Bold, xOptions);

                        XFont normalTahomaFont3 = new XFont("Calibri", 6, XFontStyle.Regular, xOptions);
                        XFont normalTahomaBoldFont3 = new XFont("Calibri", 6, XFontStyle.Bold, xOptions);

                        XFont normalTahomaFont4 = new XFont("Calibri", 9, XFontStyle.Regular, xOptions);
                        XFont normalTahomaBoldFont4 = new XFont("Calibri", 9, XFontStyle.Bold, xOptions);

                        XFont normalTahomaFont5 = new XFont("Calibri", 13, XFontStyle.Regular, xOptions);
                        XFont normalTahomaBoldFont5 = new XFont("Calibri", 13, XFontStyle.Bold, xOptions);

                        XFont normalTahomaFont6 = new XFont("Calibri", 16, XFontStyle.Regular, xOptions);
                        XFont normalTahomaBoldFont6 = new XFont("Calibri", 16, XFontStyle.Bold, xOptions);

                        XFont normalTahomaFont7 = new XFont("Calibri", 22, XFontStyle.Regular, xOptions);
                        XFont normalTahomaBoldFont7 = new XFont("Calibri", 22, XFontStyle.Bold, xOptions);

                        XFont bigGomFont1 = new XFont("Orbitron", 150, XFontStyle.Regular, xOptions);


                        XFont normalOortjeTafelFont = new XFont("Calibri", 5, XFontStyle.Regular, xOptions);

                        // tf keeps its Alignment between calls, so the code sets it before each
                        // group of strings. DrawString wraps the text inside the rectangle it is
                        // given.
                        XTextFormatter tf = new XTextFormatter(gfx);

                        // 1 January 1900 stands for "no date yet". It makes the first row always
                        // count as a new date, and the Year check below stops a day footer from
                        // being drawn before any row exists.
                        DateTime dtTempDateLine = new DateTime(1900, 1, 1);

                        // The header of every page is two framed boxes of 95 by 10 mm: the site
                        // name goes in the left box and the period in the right. The weekly period
                        // text is longer, so it uses the 13-point font instead of the 16-point
                        // one.
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(105), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));

                        tf.Alignment = XParagraphAlignment.Center;
                        tf.DrawString(k.Value, normalTahomaBoldFont6, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                        if (rbReportsMonthly.Checked)
                            tf.DrawString(dtpReportsTripWorkMonthStart.Value.ToString("MMMM yyyy") + ": " + (language == "FR" ? "Prestations" : "Prestaties"), normalTahomaBoldFont6, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                        else if (rbReportsWeekly.Checked)
                            tf.DrawString(ShortDateWithoutYear(dtpReportsTripWorkWeekStart.Value)
                                         + " - " + dtpReportsTripWorkWeekEnd.Value.ToShortDateString() + ": " + (language == "FR" ? "Prestations" : "Prestaties"), normalTahomaBoldFont5, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                        else if (rbReportsDaily.Checked)
                            tf.DrawString(dtpReportsTripWorkDay.Value.ToShortDateString() + ": " + (language == "FR" ? "Prestations" : "Prestaties"), normalTahomaBoldFont6, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));

                        tf.Alignment = XParagraphAlignment.Center;
                        // The group labels sit above the column labels. The first group spans the
                        // planned start and end cells (97 to 131); the second spans arrival
                        // through total (133 to 199). The short rules at x 96 and 132, from y 20
                        // to 24.5, separate the groups.
                        tf.DrawString((language == "FR" ? "Localisation" : "Lokatie"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[3]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(columsEndMMP[4] - columsBeginMMP[3]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((language == "FR" ? "Prestation" : "Gepresteerd"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[5]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(columsEndMMP[8] - columsBeginMMP[5]), GeneralFunctions.mmPDF(7)));

                        // This rule at 24.5 divides the group labels from the column labels, and
                        // the thicker rule at 29 closes the header.
                        gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(24.5f), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(24.5f));

                        tf.DrawString((language == "FR" ? "Se" : "Wk"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[0]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[0] - columsBeginMMP[0]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((language == "FR" ? "Jr" : "Dag"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[1]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[1] - columsBeginMMP[1]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((language == "FR" ? "Ouvrier" : "Arbeider"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[2]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[2] - columsBeginMMP[2]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((language == "FR" ? "Début" : "Aanvang"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[3]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[3] - columsBeginMMP[3]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((language == "FR" ? "Fin" : "Einde"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[4]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[4] - columsBeginMMP[4]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((language == "FR" ? "Arrivée" : "Aankomst"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[5]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[5] - columsBeginMMP[5]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((language == "FR" ? "Départ" : "Vertrek"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[6]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[6] - columsBeginMMP[6]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((language == "FR" ? "Pauses" : "Pauzes"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[7]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[7] - columsBeginMMP[7]), GeneralFunctions.mmPDF(7)));
                        tf.DrawString((language == "FR" ? "Total" : "Totaal"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[8]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[8] - columsBeginMMP[8]), GeneralFunctions.mmPDF(7)));

                        gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(columsBeginMMT[2]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(columsBeginMMT[2]), GeneralFunctions.mmPDF(24.5f));
                        gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(columsBeginMMT[4]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(columsBeginMMT[4]), GeneralFunctions.mmPDF(24.5f));

                        gfx.DrawLine(new XPen(XColors.Black, 0.75), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(29), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(29));

                        // iPage is the y position of the top of the next row, starting under the
                        // header rule at 29. dateBegin is where the current week band starts, and
                        // week is that band's number (0 before the first date). lastDayLine is
                        // where the current day's vertical rules begin, with 24.5 being the column
                        // label row. dblDayTotal sums Worked for the current date, and
                        // dblHoursWork sums it for the whole site.
                        float iPage = 29;
                        double dblPresence = 0;
                        double dblHoursWork = 0;
                        double dblHoursPause = 0;

                        double dblDayTotal = 0;
                        double dblTotalInTileskensperpage = 0;

                        float dateBegin = iPage;
                        int week = 0;
                        float rowHeight = 5;

                        float lastDayLine = 24.5f;

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // A new date first closes the previous date, then labels the first row
                            // of the new one. Rows must arrive sorted by Datum: a date that comes
                            // back after another date is treated as a new day and gets its own
                            // footer and label.
                            if (dtTempDateLine != DateTime.Parse(dt.Rows[i]["Datum"].ToString()))
                            {
                                if (dtTempDateLine.Year != 1900)
                                {
                                    //draw vertical lines between days
                                    foreach (float fLeft in columsBeginMMT)
                                    {
                                        // The column rules run from where this day began down to
                                        // one row below iPage, so they also cross the day footer
                                        // drawn next.
                                        gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(fLeft), GeneralFunctions.mmPDF(lastDayLine), GeneralFunctions.mmPDF(fLeft), GeneralFunctions.mmPDF(iPage + rowHeight));
                                    }

                                    //Footer of the day
                                    gfx.DrawRectangle(XBrushes.WhiteSmoke, GeneralFunctions.mmPDF(columsBeginMMT[1]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(200 - columsBeginMMT[1]), GeneralFunctions.mmPDF(rowHeight));
                                    gfx.DrawRectangle(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(columsBeginMMT[1]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(200 - columsBeginMMT[1]), GeneralFunctions.mmPDF(rowHeight));
                                    tf.Alignment = XParagraphAlignment.Left;
                                    tf.DrawString((language == "FR" ? "Total du jour:" : "Dagtotaal:"), normalTahomaFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[2]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(columsEndMMP[2] - columsBeginMMP[2]), GeneralFunctions.mmPDF(rowHeight)));
                                    tf.Alignment = XParagraphAlignment.Right;
                                    // The footer shows "Dagtotaal:" and the sum of Worked for
                                    // every row of the previous date with two decimals. A page
                                    // break does not reset this sum, so a day that spans pages is
                                    // totalled as a whole. For example, rows of 4.00 and 3.50
                                    // print 7.50, and the sum then restarts at 0.
                                    tf.DrawString((dblDayTotal.ToString("N2")), normalTahomaBoldFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[8]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(columsEndMMP[8] - columsBeginMMP[8]), GeneralFunctions.mmPDF(rowHeight)));
                                    dblDayTotal = 0;

                                    // The footer takes one full row, and the next day's rules
                                    // start at its lower edge.
                                    iPage += rowHeight;
                                    lastDayLine = iPage;

                                }

                                dtTempDateLine = DateTime.Parse(dt.Rows[i]["Datum"].ToString());
                                //Workday
                                tf.Alignment = XParagraphAlignment.Right;
                                // Only the first row of each date gets the day label,
                                // right-aligned in the day cell from 16 to 27.
                                tf.DrawString(dtTempDateLine.ToString("ddd dd"), normalTahomaFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[1]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(columsEndMMP[1] - columsBeginMMP[1]), GeneralFunctions.mmPDF(rowHeight)));
                                //line at the end of the week
                                if (week != CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(dtTempDateLine, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday))
                                {
                                    if (week != 0)
                                    {
                                        //teken grijs vakje
                                        gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(dateBegin), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(iPage - dateBegin));
                                        // The week number is drawn turned a quarter turn about the
                                        // centre of the band, so it runs along the 5 mm wide
                                        // column. Save and Restore confine the rotation to this
                                        // one string, so later drawing is not turned.
                                        XGraphicsState gfxState = gfx.Save();
                                        gfx.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF(columsBeginMMP[0] + (columsEndMMP[0] - columsBeginMMP[0]) / 2), GeneralFunctions.mmPDF(dateBegin + (iPage - dateBegin) / 2)));
                                        tf.Alignment = XParagraphAlignment.Center;
                                        tf.DrawString(week.ToString(), normalTahomaBoldFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[0] - 0.5f), GeneralFunctions.mmPDF(iPage - (iPage - dateBegin) / 2 - (columsEndMMP[0] - columsBeginMMP[0]) + 0.5f), GeneralFunctions.mmPDF(columsEndMMP[0] - columsBeginMMP[0]), GeneralFunctions.mmPDF(iPage - dateBegin)));
                                        gfx.Restore(gfxState);

                                        // The rule at the top of the ended band is 0.75 wide when
                                        // the band began at the header rule (y 29), matching that
                                        // rule, and 0.7 elsewhere. The rule at x 15, running down
                                        // from the label row, closes the week column on its right.
                                        gfx.DrawLine(new XPen(XColors.Black, (dateBegin == 29 ? 0.75f : 0.7f)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(dateBegin), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(dateBegin));
                                        gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(columsBeginMMT[0]), GeneralFunctions.mmPDF(24.5f), GeneralFunctions.mmPDF(columsBeginMMT[0]), GeneralFunctions.mmPDF(iPage + rowHeight));

                                    }
                                    week = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(dtTempDateLine, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                                    dateBegin = iPage;
                                }
                                else
                                {
                                    //do not draw a new line but create a long line for easy reading
                                    gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(15), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(iPage));
                                }
                            }

                            //Name
                            tf.Alignment = XParagraphAlignment.Left;
                            // The worker name is left-aligned in the 66 mm wide worker cell.
                            tf.DrawString(dt.Rows[i]["Name"].ToString(), normalTahomaFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[2]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(columsEndMMP[2] - columsBeginMMP[2]), GeneralFunctions.mmPDF(rowHeight)));

                            tf.Alignment = XParagraphAlignment.Center;
                            // An empty time leaves the cell blank; any other value is parsed and
                            // printed as a short time in the current culture. Planned start and
                            // end fill the first group, and actual arrival and departure fill the
                            // second.
                            tf.DrawString(dt.Rows[i]["WorkShouldStart"].ToString() == "" ? "" : DateTime.Parse(dt.Rows[i]["WorkShouldStart"].ToString()).ToShortTimeString(), normalTahomaFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[3]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(columsEndMMP[3] - columsBeginMMP[3]), GeneralFunctions.mmPDF(rowHeight)));
                            tf.DrawString(dt.Rows[i]["WorkShouldEnd"].ToString() == "" ? "" : DateTime.Parse(dt.Rows[i]["WorkShouldEnd"].ToString()).ToShortTimeString(), normalTahomaFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[4]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(columsEndMMP[4] - columsBeginMMP[4]), GeneralFunctions.mmPDF(rowHeight)));
                            tf.DrawString(dt.Rows[i]["WorkStart"].ToString() == "" ? "" : DateTime.Parse(dt.Rows[i]["WorkStart"].ToString()).ToShortTimeString(), normalTahomaFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[5]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(columsEndMMP[5] - columsBeginMMP[5]), GeneralFunctions.mmPDF(rowHeight)));
                            tf.DrawString(dt.Rows[i]["WorkEnd"].ToString() == "" ? "" : DateTime.Parse(dt.Rows[i]["WorkEnd"].ToString()).ToShortTimeString(), normalTahomaFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[6]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(columsEndMMP[6] - columsBeginMMP[6]), GeneralFunctions.mmPDF(rowHeight)));

                            tf.Alignment = XParagraphAlignment.Right;
                            // Pause and Worked are printed exactly as the service returned them,
                            // while the totals use GeneralFunctions.DoubleParse on the same text.
                            tf.DrawString(dt.Rows[i]["Pause"].ToString(), normalTahomaFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[7]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(columsEndMMP[7] - columsBeginMMP[7]), GeneralFunctions.mmPDF(rowHeight)));
                            tf.DrawString(dt.Rows[i]["Worked"].ToString(), normalTahomaFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[8]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(columsEndMMP[8] - columsBeginMMP[8]), GeneralFunctions.mmPDF(rowHeight)));
                            // Each data row moves down 5 mm, and its values are added to the
                            // running sums after it is drawn.
                            iPage += rowHeight;
                            dblPresence += GeneralFunctions.DoubleParse(dt.Rows[i]["Present"].ToString());
                            dblHoursWork += GeneralFunctions.DoubleParse(dt.Rows[i]["Worked"].ToString());
                            dblHoursPause += GeneralFunctions.DoubleParse(dt.Rows[i]["Pause"].ToString());
                            dblDayTotal += GeneralFunctions.DoubleParse(dt.Rows[i]["Worked"].ToString());

                            // A page is full once another 5 mm row would pass y 280. From the
                            // start at 29, data rows alone fill a page after 50: the 50th leaves
                            // iPage at 279, and 279 plus 5 is 284, which is over 280. Day footers
                            // are added without this check, so a footer plus a row can reach 284,
                            // just above the page number at 285.
                            if (iPage + rowHeight > 280)
                            {
                                // Before the break, the open week band is closed at the bottom of
                                // this page. week keeps its value, so the same week starts a new
                                // band at the top of the next page without a week change.
                                if (week != 0)
                                {
                                    //teken grijs vakje
                                    gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(dateBegin), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(iPage - dateBegin));
                                    XGraphicsState gfxState = gfx.Save();
                                    gfx.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF(columsBeginMMP[0] + (columsEndMMP[0] - columsBeginMMP[0]) / 2), GeneralFunctions.mmPDF(dateBegin + (iPage - dateBegin) / 2)));
                                    tf.Alignment = XParagraphAlignment.Center;
                                    tf.DrawString(week.ToString(), normalTahomaBoldFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[0] - 0.5f), GeneralFunctions.mmPDF(iPage - (iPage - dateBegin) / 2 - (columsEndMMP[0] - columsBeginMMP[0]) + 0.5f), GeneralFunctions.mmPDF(columsEndMMP[0] - columsBeginMMP[0]), GeneralFunctions.mmPDF(iPage - dateBegin)));
                                    gfx.Restore(gfxState);

                                    gfx.DrawLine(new XPen(XColors.Black, (dateBegin == 29 ? 0.75f : 0.7f)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(dateBegin), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(dateBegin));
                                    gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(columsBeginMMT[0]), GeneralFunctions.mmPDF(24.5f), GeneralFunctions.mmPDF(columsBeginMMT[0]), GeneralFunctions.mmPDF(iPage));
                                }
                                // The thick frame from y 20 to the last row encloses this page's
                                // table, and the column rules finish the current day down to the
                                // same point.
                                gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(iPage - 20));
                                foreach (float fLeft in columsBeginMMT)
                                {
                                    gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(fLeft), GeneralFunctions.mmPDF(lastDayLine), GeneralFunctions.mmPDF(fLeft), GeneralFunctions.mmPDF(iPage));
                                }
                                // On the next page, the day's rules start again from the column
                                // label row at 24.5.
                                lastDayLine = 24.5f;

                                tf.Alignment = XParagraphAlignment.Center;
                                // document.PageCount includes the pages of every site already
                                // drawn, so the number is the page's place in the whole document
                                // rather than within this site.
                                tf.DrawString((language == "FR" ? "Page " : "Pagina ") + document.PageCount.ToString(), normalTahomaFont4, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(285), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(5)));

                                // A new XGraphics and XTextFormatter are created for the page from
                                // BriefPapier, since each is built from one page. The header below
                                // repeats the first page's header with the same coordinates.
                                page = BriefPapier(document);
                                page.Size = PdfSharp.PageSize.A4;
                                gfx = XGraphics.FromPdfPage(page);
                                tf = new XTextFormatter(gfx);

                                gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
                                gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(105), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));

                                tf.Alignment = XParagraphAlignment.Center;
                                tf.DrawString(k.Value, normalTahomaBoldFont6, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                                if (rbReportsMonthly.Checked)
                                    tf.DrawString(dtpReportsTripWorkMonthStart.Value.ToString("MMMM yyyy") + ": " + (language == "FR" ? "Prestations" : "Prestaties"), normalTahomaBoldFont6, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                                else if (rbReportsWeekly.Checked)
                                    tf.DrawString(ShortDateWithoutYear(dtpReportsTripWorkWeekStart.Value)
                                                 + " - " + dtpReportsTripWorkWeekEnd.Value.ToShortDateString() + ": " + (language == "FR" ? "Prestations" : "Prestaties"), normalTahomaBoldFont5, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
                                else if (rbReportsDaily.Checked)
                                    tf.DrawString(dtpReportsTripWorkDay.Value.ToShortDateString() + ": " + (language == "FR" ? "Prestations" : "Prestaties"), normalTahomaBoldFont6, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));

                                tf.Alignment = XParagraphAlignment.Center;
                                tf.DrawString((language == "FR" ? "Localisation" : "Lokatie"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[3]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(columsEndMMP[4] - columsBeginMMP[3]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((language == "FR" ? "Prestation" : "Gepresteerd"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[5]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(columsEndMMP[8] - columsBeginMMP[5]), GeneralFunctions.mmPDF(7)));

                                gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(24.5f), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(24.5f));

                                tf.DrawString((language == "FR" ? "Se" : "Wk"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[0]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[0] - columsBeginMMP[0]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((language == "FR" ? "Jr" : "Dag"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[1]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[1] - columsBeginMMP[1]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((language == "FR" ? "Ouvrier" : "Arbeider"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[2]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[2] - columsBeginMMP[2]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((language == "FR" ? "Début" : "Aanvang"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[3]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[3] - columsBeginMMP[3]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((language == "FR" ? "Fin" : "Einde"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[4]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[4] - columsBeginMMP[4]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((language == "FR" ? "Arrivée" : "Aankomst"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[5]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[5] - columsBeginMMP[5]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((language == "FR" ? "Départ" : "Vertrek"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[6]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[6] - columsBeginMMP[6]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((language == "FR" ? "Pauses" : "Pauzes"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[7]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[7] - columsBeginMMP[7]), GeneralFunctions.mmPDF(7)));
                                tf.DrawString((language == "FR" ? "Total" : "Totaal"), normalTahomaBoldFont3, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[8]), GeneralFunctions.mmPDF(25.5f), GeneralFunctions.mmPDF(columsEndMMP[8] - columsBeginMMP[8]), GeneralFunctions.mmPDF(7)));

                                gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(columsBeginMMT[2]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(columsBeginMMT[2]), GeneralFunctions.mmPDF(24.5f));
                                gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(columsBeginMMT[4]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(columsBeginMMT[4]), GeneralFunctions.mmPDF(24.5f));

                                gfx.DrawLine(new XPen(XColors.Black, 0.75), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(29), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(29));

                                // Rows continue at the top of the table, and the week band
                                // restarts there, while dblDayTotal and dblHoursWork carry on
                                // across the break.
                                iPage = 29;
                                dateBegin = iPage;
                            }
                        }
                        // After the last row, the final week band and the last day footer are
                        // drawn. The band and its number are measured to iPage plus one row, so
                        // they also cover the footer that follows, which iPage does not yet
                        // include.
                        if (week != 0)
                        {
                            //teken grijs vakje
                            gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(dateBegin), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(iPage - dateBegin + rowHeight));
                            XGraphicsState gfxState = gfx.Save();
                            gfx.RotateAtTransform(-90, new XPoint(GeneralFunctions.mmPDF(columsBeginMMP[0] + (columsEndMMP[0] - columsBeginMMP[0]) / 2), GeneralFunctions.mmPDF(dateBegin + (iPage - dateBegin + rowHeight) / 2)));
                            tf.Alignment = XParagraphAlignment.Center;
                            tf.DrawString(week.ToString(), normalTahomaBoldFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[0]), GeneralFunctions.mmPDF(iPage - (iPage - dateBegin - rowHeight) / 2 - (columsEndMMP[0] - columsBeginMMP[0]) + 0.5f), GeneralFunctions.mmPDF(columsEndMMP[0] - columsBeginMMP[0]), GeneralFunctions.mmPDF(iPage - dateBegin + rowHeight)));
                            gfx.Restore(gfxState);

                            gfx.DrawLine(new XPen(XColors.Black, 0.7f), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(dateBegin), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(dateBegin));
                            gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(columsBeginMMT[0]), GeneralFunctions.mmPDF(24.5f), GeneralFunctions.mmPDF(columsBeginMMT[0]), GeneralFunctions.mmPDF(iPage));

                        }
                        week = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(dtTempDateLine, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);

                        //draw vertical lines between days
                        foreach (float fLeft in columsBeginMMT)
                        {
                            // This closes the last date of the site the same way a date change
                            // closes a day.
                            gfx.DrawLine(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(fLeft), GeneralFunctions.mmPDF(lastDayLine), GeneralFunctions.mmPDF(fLeft), GeneralFunctions.mmPDF(iPage + rowHeight));
                        }

                        //Footer of the day
                        gfx.DrawRectangle(XBrushes.WhiteSmoke, GeneralFunctions.mmPDF(columsBeginMMT[1]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(200 - columsBeginMMT[1]), GeneralFunctions.mmPDF(rowHeight));
                        gfx.DrawRectangle(new XPen(XColors.Black, 0.5), GeneralFunctions.mmPDF(columsBeginMMT[1]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(200 - columsBeginMMT[1]), GeneralFunctions.mmPDF(rowHeight));
                        tf.Alignment = XParagraphAlignment.Left;
                        tf.DrawString((language == "FR" ? "Total du jour:" : "Dagtotaal:"), normalTahomaFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[2]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(columsEndMMP[2] - columsBeginMMP[2]), GeneralFunctions.mmPDF(rowHeight)));
                        tf.Alignment = XParagraphAlignment.Right;
                        tf.DrawString((dblDayTotal.ToString("N2")), normalTahomaBoldFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[8]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(columsEndMMP[8] - columsBeginMMP[8]), GeneralFunctions.mmPDF(rowHeight)));

                        // The outer frame includes the final footer row, and iPage then moves
                        // below it.
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(iPage - 20 + rowHeight));
                        iPage += rowHeight;
                        lastDayLine = iPage;

                        // A 6 mm framed box under the last two columns (x 180 to 200) holds
                        // dblHoursWork, the sum of Worked over every row of the site across all
                        // its pages. The 0.5 mm step places the text just inside the box.
                        gfx.DrawRectangle(new XPen(XColors.Black, 1.5), GeneralFunctions.mmPDF(columsBeginMMT[7]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(200 - columsBeginMMT[7]), GeneralFunctions.mmPDF(6));
                        iPage += 0.5f;
                        tf.Alignment = XParagraphAlignment.Right;
                        tf.DrawString(dblHoursWork.ToString("N2"), normalTahomaBoldFont2, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(columsBeginMMP[8]), GeneralFunctions.mmPDF(iPage), GeneralFunctions.mmPDF(columsEndMMP[8] - columsBeginMMP[8]), GeneralFunctions.mmPDF(7)));

                        // While the document has a single page, that page gets no number. Once
                        // there is more than one page, each site's last page is numbered,
                        // including a site that fits on one page.
                        if (document.PageCount > 1)
                        {
                            tf.Alignment = XParagraphAlignment.Center;
                            tf.DrawString((language == "FR" ? "Page " : "Pagina ") + document.PageCount.ToString(), normalTahomaFont4, XBrushes.Black, new XRect(GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(285), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(5)));
                        }

                    }
                    else { document.Pages.Remove(page); }
                }
                // Pages remain only for sites that had rows, so an empty document means no site
                // had hours in the period.
                if (document.Pages.Count > 0)
                {

                    // The file goes to the folder named by the tmp environment variable. If that
                    // variable is not set, Path.Combine with an empty folder leaves the bare file
                    // name, which is saved relative to the current directory.
                    // DateTime.Now.ToBinary makes the name differ between reports made at
                    // different moments.
                    string fileName = Path.Combine(Environment.GetEnvironmentVariable("tmp") ?? "", "BuildAppReport" + DateTime.Now.ToBinary().ToString() + ".pdf");
                    document.Save(fileName);
                    // The "open" verb needs UseShellExecute, and the shell hands the file to the
                    // program registered for PDF files.
                    Process proc = new Process();
                    proc.StartInfo.Verb = "open";
                    proc.StartInfo.UseShellExecute = true;
                    proc.StartInfo.FileName = fileName;
                    // Without a program for PDF files the open fails; the report stays in the temp folder.
                    try { proc.Start(); } catch (System.ComponentModel.Win32Exception) { }
                }
                else { MessageBox.Show("No data available"); }
                // This clears the progress text set for each site.
                ResetFullScreenText();
            }
            catch (Exception ex)
            {
                // The error is written to the log with its stack trace, the progress text is
                // cleared and the same details are shown to the user. The PDF built so far is not
                // saved.
                GeneralFunctions.SchrijfNaarLog("ReportSiteHoursCreate Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                ResetFullScreenText();
                MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
            }
        }
    }
}
