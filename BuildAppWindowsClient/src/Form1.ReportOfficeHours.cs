/*
 * Builds a PDF report of worked hours per office for a chosen day, week or month, and opens it
 * with the program registered for PDF files. ReportOfficeHoursCreate reads the period from the
 * report radio buttons and date pickers. It then either asks the server through
 * LinkToServer.LinkClient for every office with hours in that period, or uses the single office
 * shown on the form, and fetches each office's hour rows. For each office it draws a table on A4
 * pages with PdfSharp, grouping rows by date with a day total and by week with a grey band that
 * holds the week number, and it moves to a new page when the table nears the bottom. The finished
 * document is saved under a new name in the temp folder and opened, or a message says there is no
 * data.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Net.Mail;
using System.Windows.Forms;
using System.ServiceModel;
using System.Net.Security;
using System.Net.NetworkInformation;
using System.Diagnostics.Contracts;
using System.Security.Cryptography;
using System.Security.Principal;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// Works in one pass: choose the period, collect the offices as id/title pairs, then add a
		/// page for each office and draw its table. Running drawing state (current y, week band
		/// top, column-line start) and running totals are kept in locals. An office without rows
		/// has its page removed again, so when no office has rows the document has zero pages and
		/// only a message is shown.
		/// </summary>
		private void ReportOfficeHoursCreate()
		{
			// Any exception ends the whole report in the catch below and nothing is saved. This
			// includes failures in the server calls, the XML conversion, DateTime.Parse on a row
			// value and PdfSharp.
			try
			{
				//Initialiseren pdf document
				PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
				// The key is the office id and the value is the title drawn in the page header.
				// Pages follow the dictionary's enumeration order.
				Dictionary<Int64, string> report = new Dictionary<long, string>();

				// Periode vinden
				DateTime start = DateTime.Now.Date;
				// When no period radio button is checked, start and end both stay at today's date.
				DateTime end = DateTime.Now.Date;
				if (rbReportsMonthly.Checked)
				{
					start = dtpReportsTripWorkMonthStart.Value;
					// The monthly end comes from ReportsTripWorkMonthEnd, not from a date picker
					// like the other bounds.
					end = ReportsTripWorkMonthEnd;
				}
				else if (rbReportsWeekly.Checked)
				{
					start = dtpReportsTripWorkWeekStart.Value;
					end = dtpReportsTripWorkWeekEnd.Value;
				}
				else if (rbReportsDaily.Checked)
				{
					start = dtpReportsTripWorkDay.Value;
					// A daily report asks for a period whose start and end are the same date.
					end = dtpReportsTripWorkDay.Value;
				}

				// With the all-offices box checked, the offices come from the server for the
				// period; otherwise only the office shown on the form is reported.
				if (cbReportAllOffices.Checked)
				{ // Rapport met alle kantoren (pdf document aanmaken met bestemming)
					DataTable listOfOffices = new DataTable();
					using (LinkToServer.LinkClient link = new LinkToServer.LinkClient())
					{
						// The server returns XML text that is turned into a table, whose ID and
						// Naam columns are read below. The trailing 1 is passed on as given.
						listOfOffices = GeneralFunctions.ConvertXMLStringToDataTable(link.KantorenGetHoursPeriodAvailable(CustomerID, Password, start, end, 1));
						foreach (DataRow rw in listOfOffices.Rows)
						{
							// An id can appear in more than one row. The check keeps the first
							// name, because Dictionary.Add would throw on a duplicate key and end
							// the report in the catch.
							if (!report.ContainsKey(GeneralFunctions.Int64Parse(rw["ID"].ToString())))
								report.Add(GeneralFunctions.Int64Parse(rw["ID"].ToString()), rw["Naam"].ToString());
						}
					}
				}
				else
				{ // 1 Rapport (pdf document aanmaken met bestemming)
					// The single-office title is whatever text lblReportOffice shows at that
					// moment, keyed by ReportsKantoorID.
					report.Add(ReportsKantoorID, lblReportOffice.Text);
				}

				foreach (KeyValuePair<Int64, string> choice in report)
				{
					// The page count shown is read before this office's page is added, so for the
					// first office it reads 0.
					SetFullScreenText("Adding Office " + choice.Value + " to the report, total pages: " + document.Pages.Count.ToString());

					// Voeg nieuwe pagina toe
					PdfSharp.Pdf.PdfPage page = document.Pages.Add();
					// A4 portrait is set on the first page of each office.
					page.Size = PdfSharp.PageSize.A4;
					page.Orientation = PdfSharp.PageOrientation.Portrait;

					DataTable dtHours = new DataTable();
					// With lang fixed to "NL", every label below takes its Dutch text; the French
					// texts are chosen only where lang equals "FR".
					string lang = "NL";
					{
						// A fresh client is opened and disposed for each office, so a failure for
						// one office ends the whole report through the outer catch.
						using (LinkToServer.LinkClient link = new LinkToServer.LinkClient())
						{
							// choice.Key is the office id; the hour rows come back as XML for the
							// same period and are converted to a table.
							DataTable tmp = GeneralFunctions.ConvertXMLStringToDataTable(link.KantorenGetHoursPeriod(CustomerID, Password, choice.Key, start, end, 1));
							// The date and planned-time columns go through one helper and the
							// actual start and end columns through the UTC-to-local helper, both
							// changing tmp by reference. The printing below parses these cells
							// again with DateTime.Parse.
							GeneralFunctions.ConvertXMLDateTimeAndTimeSpan(ref tmp, new List<string>() { "Datum", "WorkShouldStart", "WorkShouldEnd" });
							GeneralFunctions.ConvertXMLUTCDateToLocalDate(ref tmp, new List<string>() { "WorkStart", "WorkEnd" });

							dtHours = tmp;
						}
					}

					// With no rows nothing is drawn, and the page added above is removed in the
					// else branch.
					if (dtHours.Rows.Count > 0)
					{
						// Dimensies kolommen a4
						List<float> pdfResA4Width = new List<float> { 15, 28, 96, 114, 132, 150, 168, 180 };
						// pdfResA4Width holds the x positions of the eight vertical column
						// separators. pdfResA4X and pdfResA4XW are matched left and right edges of
						// the nine text cells, so cell i spans X[i] to XW[i]. Every value goes
						// through GeneralFunctions.mmPDF like the other coordinates here.
						List<float> pdfResA4X = new List<float> { 11, 16, 29, 97, 115, 133, 151, 169, 181 };
						// For example, cell 2 (worker) runs from 29 to 95, a width of 66, just
						// inside the separators at 28 and 96. Cell 8 (total) runs from 181 to 199,
						// inside the separator at 180 and the frame at 200.
						List<float> pdfResA4XW = new List<float> { 14, 27, 95, 113, 131, 149, 167, 179, 199 };

						// Graphics
						PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page);
						// This one font option object is shared by every font below.
						PdfSharp.Drawing.XPdfFontOptions unicode = new PdfSharp.Drawing.XPdfFontOptions(PdfSharp.Pdf.PdfFontEmbedding.Default);

						// Fonts
						PdfSharp.Drawing.XFont fontOrbitron14 = new PdfSharp.Drawing.XFont("Orbitron", 14, PdfSharp.Drawing.XFontStyleEx.Regular, unicode);
						PdfSharp.Drawing.XFont fontOrbitron20 = new PdfSharp.Drawing.XFont("Orbitron", 20, PdfSharp.Drawing.XFontStyleEx.Regular, unicode);
						PdfSharp.Drawing.XFont fontCalibri11 = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyleEx.Regular, unicode);
						PdfSharp.Drawing.XFont fontCalibri11B = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyleEx.Bold, unicode);
						PdfSharp.Drawing.XFont fontCalibri11R = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyleEx.Regular, unicode);
						PdfSharp.Drawing.XFont fontCalibri11RB = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyleEx.Bold, unicode);
						PdfSharp.Drawing.XFont fontCalibri6 = new PdfSharp.Drawing.XFont("Calibri", 6, PdfSharp.Drawing.XFontStyleEx.Regular, unicode);
						PdfSharp.Drawing.XFont fontCalibri6B = new PdfSharp.Drawing.XFont("Calibri", 6, PdfSharp.Drawing.XFontStyleEx.Bold, unicode);
						PdfSharp.Drawing.XFont fontCalibri9 = new PdfSharp.Drawing.XFont("Calibri", 9, PdfSharp.Drawing.XFontStyleEx.Regular, unicode);
						PdfSharp.Drawing.XFont fontCalibri9B = new PdfSharp.Drawing.XFont("Calibri", 9, PdfSharp.Drawing.XFontStyleEx.Bold, unicode);

						PdfSharp.Drawing.XFont fontCalibri13 = new PdfSharp.Drawing.XFont("Calibri", 13, PdfSharp.Drawing.XFontStyleEx.Regular, unicode);
						PdfSharp.Drawing.XFont fontCalibri13B = new PdfSharp.Drawing.XFont("Calibri", 13, PdfSharp.Drawing.XFontStyleEx.Bold, unicode);

						PdfSharp.Drawing.XFont fontCalibri16 = new PdfSharp.Drawing.XFont("Calibri", 16, PdfSharp.Drawing.XFontStyleEx.Regular, unicode);
						PdfSharp.Drawing.XFont fontCalibri16B = new PdfSharp.Drawing.XFont("Calibri", 16, PdfSharp.Drawing.XFontStyleEx.Bold, unicode);

						PdfSharp.Drawing.XFont fontCalibri22 = new PdfSharp.Drawing.XFont("Calibri", 22, PdfSharp.Drawing.XFontStyleEx.Regular, unicode);
						PdfSharp.Drawing.XFont fontCalibri22B = new PdfSharp.Drawing.XFont("Calibri", 22, PdfSharp.Drawing.XFontStyleEx.Bold, unicode);

						PdfSharp.Drawing.XFont fontOrbitron150 = new PdfSharp.Drawing.XFont("Orbitron", 150, PdfSharp.Drawing.XFontStyleEx.Regular, unicode);

						//Other
						PdfSharp.Drawing.XFont fontCalibri5 = new PdfSharp.Drawing.XFont("Calibri", 5, PdfSharp.Drawing.XFontStyleEx.Regular, unicode);

						// The formatter keeps its Alignment between calls, so each DrawString uses
						// whatever alignment was set last. That is why the code sets the alignment
						// before every group of cells.
						PdfSharp.Drawing.Layout.XTextFormatter tf = new PdfSharp.Drawing.Layout.XTextFormatter(gfx);

						// Draw
						DateTime last = new DateTime(1900, 1, 1);

						// Two framed header boxes sit side by side, each 95 wide, starting at x 10
						// and 105. The left box gets the office title and the right box the
						// period.
						gfx.DrawRectangle(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
						gfx.DrawRectangle(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 1.5), GeneralFunctions.mmPDF(105), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));

						tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
						tf.DrawString(choice.Value, fontCalibri16B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
						// The period title depends on the radio button. The weekly title uses the
						// 13-point font since it carries two dates: the start without year, " - ",
						// then the full end date.
						if (rbReportsMonthly.Checked) tf.DrawString(dtpReportsTripWorkMonthStart.Value.ToString("MMMM yyyy") + ": " + (lang == "FR" ? "Prestations" : "Prestaties"), fontCalibri16B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
						else if (rbReportsWeekly.Checked) tf.DrawString(ShortDateWithoutYear(dtpReportsTripWorkWeekStart.Value) + " - " + dtpReportsTripWorkWeekEnd.Value.ToShortDateString() + ": " + (lang == "FR" ? "Prestations" : "Prestaties"), fontCalibri13B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
						else if (rbReportsDaily.Checked) tf.DrawString(dtpReportsTripWorkDay.Value.ToShortDateString() + ": " + (lang == "FR" ? "Prestations" : "Prestaties"), fontCalibri16B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));

						tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
						// Group headings on the upper band: "Lokatie" spans cells 3 to 4 (97 to
						// 131) and "Gepresteerd" spans cells 5 to 8 (133 to 199).
						tf.DrawString(lang == "FR" ? "Localisation" : "Lokatie", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[3]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(pdfResA4XW[4] - pdfResA4X[3]), GeneralFunctions.mmPDF(7))); //Locatie
						tf.DrawString(lang == "FR" ? "Prestation" : "Gepresteerd", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[5]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(pdfResA4XW[8] - pdfResA4X[5]), GeneralFunctions.mmPDF(7))); //Prestation

						// This line separates the group headings, which start at 20, from the
						// column headings, which start at 25.5.
						gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(24.5), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(24.5));

						// Column headings, one per cell from 0 to 8, each placed in its own X to
						// XW span.
						tf.DrawString(lang == "FR" ? "Se" : "Wk", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[0]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[0] - pdfResA4X[0]), GeneralFunctions.mmPDF(7)));
						tf.DrawString(lang == "FR" ? "Jr" : "Dag", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[1]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[1] - pdfResA4X[1]), GeneralFunctions.mmPDF(7)));
						tf.DrawString(lang == "FR" ? "Ouvrier" : "Arbeider", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[2]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[2] - pdfResA4X[2]), GeneralFunctions.mmPDF(7)));
						tf.DrawString(lang == "FR" ? "Début" : "Aanvang", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[3]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[3] - pdfResA4X[3]), GeneralFunctions.mmPDF(7)));
						tf.DrawString(lang == "FR" ? "Fin" : "Einde", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[4]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[4] - pdfResA4X[4]), GeneralFunctions.mmPDF(7)));
						tf.DrawString(lang == "FR" ? "Arrivée" : "Aankomst", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[5]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[5] - pdfResA4X[5]), GeneralFunctions.mmPDF(7)));
						tf.DrawString(lang == "FR" ? "Départ" : "Vertrek", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[6]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[6] - pdfResA4X[6]), GeneralFunctions.mmPDF(7)));
						tf.DrawString(lang == "FR" ? "Pauses" : "Pauzes", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[7]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[7] - pdfResA4X[7]), GeneralFunctions.mmPDF(7)));
						tf.DrawString(lang == "FR" ? "Total" : "Totaal", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[8]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[8] - pdfResA4X[8]), GeneralFunctions.mmPDF(7)));

						// Short separators between 20 and 24.5, at 96 and 132, mark off the
						// "Lokatie" group. The full-height column lines are drawn later, per day.
						gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(pdfResA4Width[2]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(pdfResA4Width[2]), GeneralFunctions.mmPDF(24.5));
						gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(pdfResA4Width[4]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(pdfResA4Width[4]), GeneralFunctions.mmPDF(24.5));

						// The table body starts at 29, which is also the starting value of height
						// below.
						gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.75), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(29), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(29));

						float height = 29;//All text cells are pdf.TextFormatter so they don't need a boxsize, but we need to keep track of the current height here
						double totPresent = 0;
						// totWorked sums Worked over all rows of this office, across pages, and
						// becomes the grand total. totWorkedDay sums only the current date and is
						// reset after each day total.
						double totWorked = 0;
						double totPause = 0;
						double totWorkedDay = 0;

						// line is the y where the current week band starts. It is set to height
						// when a new week begins and reset to 29 on each new page.
						float line = height;
						// 0 means no week has started yet; GetWeekOfYear returns 1 or more, so 0
						// never clashes with a real week.
						int lastWeek = 0;
						float lineHeight = 5;
						// lineBegin is the y from which the next set of vertical column lines is
						// drawn. It starts at 24.5 so the first day's lines reach up into the
						// column heading row.
						float lineBegin = 24.5f;

						// Rows are expected to be grouped by Datum. Grouping only compares each
						// row with the one before it, so a date that returns after another date
						// gets a second label and a second total.
						for (int i = 0; i < dtHours.Rows.Count; i++)
						{
							// last starts at 1 January 1900, so the first row always counts as a
							// new date.
							if (last != DateTime.Parse(dtHours.Rows[i]["Datum"].ToString()))
							{
								// The year check skips a day total before the first date, when no
								// day has been drawn yet.
								if (last.Year != 1900)
								{
									//Dagtotaal
									foreach (float lineWith in pdfResA4Width)
									{
										// Column lines run from lineBegin down to the bottom of
										// the total row about to be drawn, that is, height +
										// lineHeight.
										gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(lineWith), GeneralFunctions.mmPDF(lineBegin), GeneralFunctions.mmPDF(lineWith), GeneralFunctions.mmPDF(height + lineHeight));
									}

									// The fill is drawn before the outline so it does not cover
									// the border. The row starts at separator 28, leaving the week
									// and day columns free, and is 200 - 28 = 172 wide.
									gfx.DrawRectangle(PdfSharp.Drawing.XBrushes.WhiteSmoke, GeneralFunctions.mmPDF(pdfResA4Width[1]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(200 - pdfResA4Width[1]), GeneralFunctions.mmPDF(lineHeight));
									gfx.DrawRectangle(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(pdfResA4Width[1]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(200 - pdfResA4Width[1]), GeneralFunctions.mmPDF(lineHeight));
									tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
									tf.DrawString(lang == "FR" ? "Total du jour:" : "Dagtotaal:", fontCalibri11, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[2]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(pdfResA4XW[2] - pdfResA4X[2]), GeneralFunctions.mmPDF(lineHeight)));
									tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
									// N2 gives two decimals in the current culture; for example,
									// 7.5 hours worked prints as 7.50, or 7,50 with a comma
									// culture.
									tf.DrawString(totWorkedDay.ToString("N2"), fontCalibri11B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[8]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(pdfResA4XW[8] - pdfResA4X[8]), GeneralFunctions.mmPDF(lineHeight)));

									totWorkedDay = 0;
									// The total row takes one line. lineBegin moves below it so
									// the next day's column lines start under the grey row.
									height += lineHeight;
									lineBegin = height;
								}

								last = DateTime.Parse(dtHours.Rows[i]["Datum"].ToString());
								tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
								// The date label goes only on the first row of each date, as the
								// abbreviated weekday plus a two-digit day in the current culture,
								// e.g. "Mon 03".
								tf.DrawString(last.ToString("ddd dd"), fontCalibri11, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[1]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(pdfResA4XW[1] - pdfResA4X[1]), GeneralFunctions.mmPDF(lineHeight)));

								// Weeks start on Monday, and week 1 is the first week with at
								// least four days in the new year. The number comes from the
								// invariant calendar.
								if (lastWeek != CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(last, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday))
								{
									// The previous week's band is closed before the new one
									// starts; before the first week there is none to close.
									if (lastWeek != 0)
									{
										// The grey band covers the week column from line to
										// height. At this point height already includes the
										// previous day's total row.
										gfx.DrawRectangle(new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(line), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(height - line));
										// Save and Restore bracket the rotation so that only the
										// week number is drawn rotated; without Restore every
										// later cell would be turned too.
										PdfSharp.Drawing.XGraphicsState state = gfx.Save();
										// The -90 degree rotation turns around the band's centre:
										// x is 11 + (14 - 11) / 2 = 12.5, and y is halfway between
										// line and height.
										gfx.RotateAtTransform(-90, new PdfSharp.Drawing.XPoint(GeneralFunctions.mmPDF(pdfResA4X[0] + (pdfResA4XW[0] - pdfResA4X[0]) / 2), GeneralFunctions.mmPDF(line + (height - line) / 2)));
										tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
										// The rectangle is given in rotated space so the number
										// ends up centred along the band. The 0.5 shifts nudge it
										// inside the narrow column.
										tf.DrawString(lastWeek.ToString(), fontCalibri11B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[0] - 0.5), GeneralFunctions.mmPDF(height - (height - line) / 2 - (pdfResA4XW[0] - pdfResA4X[0]) + 0.5), GeneralFunctions.mmPDF(pdfResA4XW[0] - pdfResA4X[0]), GeneralFunctions.mmPDF(height - line)));
										gfx.Restore(state);

										// The line at the top of the band uses width 0.75 when it
										// coincides with the header line at 29, and 0.7 otherwise.
										gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, line == 29 ? 0.75 : 0.7), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(line), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(line));
										// Redraws the separator at 15 over the full table height,
										// down to the bottom of the row being started.
										gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(pdfResA4Width[0]), GeneralFunctions.mmPDF(24.5), GeneralFunctions.mmPDF(pdfResA4Width[0]), GeneralFunctions.mmPDF(height + lineHeight));
									}

									lastWeek = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(last, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
									// The new week's band starts at the current row.
									line = height;
								}
								else // lijn weer doortrekken
								{
									// Same week, new date: a thin line from 15 to 200 separates
									// the days without crossing the week column.
									gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(15), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(height));
								}
							}

							//Gegevens
							tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
							// Per-row cells start here. The Name value goes into cell 2, under the
							// worker heading.
							tf.DrawString(dtHours.Rows[i]["Name"].ToString(), fontCalibri11, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[2]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(pdfResA4XW[2] - pdfResA4X[2]), GeneralFunctions.mmPDF(lineHeight))); //Locatie

							tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
							// An empty cell stays blank; any other value is parsed and printed as
							// a short time in the current culture, e.g. 08:00.
							tf.DrawString(dtHours.Rows[i]["WorkShouldStart"].ToString() == "" ? "" : DateTime.Parse(dtHours.Rows[i]["WorkShouldStart"].ToString()).ToShortTimeString(), fontCalibri11, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[3]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(pdfResA4XW[3] - pdfResA4X[3]), GeneralFunctions.mmPDF(lineHeight))); //Aanvang
							tf.DrawString(dtHours.Rows[i]["WorkShouldEnd"].ToString() == "" ? "" : DateTime.Parse(dtHours.Rows[i]["WorkShouldEnd"].ToString()).ToShortTimeString(), fontCalibri11, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[4]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(pdfResA4XW[4] - pdfResA4X[4]), GeneralFunctions.mmPDF(lineHeight))); //Einde
							tf.DrawString(dtHours.Rows[i]["WorkStart"].ToString() == "" ? "" : DateTime.Parse(dtHours.Rows[i]["WorkStart"].ToString()).ToShortTimeString(), fontCalibri11, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[5]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(pdfResA4XW[5] - pdfResA4X[5]), GeneralFunctions.mmPDF(lineHeight))); //Aankomst
							tf.DrawString(dtHours.Rows[i]["WorkEnd"].ToString() == "" ? "" : DateTime.Parse(dtHours.Rows[i]["WorkEnd"].ToString()).ToShortTimeString(), fontCalibri11, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[6]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(pdfResA4XW[6] - pdfResA4X[6]), GeneralFunctions.mmPDF(lineHeight))); //Vertrek

							tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
							// Pause and Worked are printed as the strings found in the table,
							// while the totals are parsed and formatted with N2.
							tf.DrawString(dtHours.Rows[i]["Pause"].ToString(), fontCalibri11, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[7]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(pdfResA4XW[7] - pdfResA4X[7]), GeneralFunctions.mmPDF(lineHeight))); //Pauses
							tf.DrawString(dtHours.Rows[i]["Worked"].ToString(), fontCalibri11, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[8]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(pdfResA4XW[8] - pdfResA4X[8]), GeneralFunctions.mmPDF(lineHeight))); //Total

							// Every data row takes lineHeight, which is 5.
							height += lineHeight;

							totPresent += GeneralFunctions.DoubleParse(dtHours.Rows[i]["Present"].ToString());
							totWorked += GeneralFunctions.DoubleParse(dtHours.Rows[i]["Worked"].ToString());
							totPause += GeneralFunctions.DoubleParse(dtHours.Rows[i]["Pause"].ToString());

							// The day sum keeps running across a page break, so a day total drawn
							// after a break counts the rows on both pages.
							totWorkedDay += GeneralFunctions.DoubleParse(dtHours.Rows[i]["Worked"].ToString());

							// A break happens once the next row would pass 280. Starting at 29
							// with 5 per line, after 50 lines height is 279, and 279 + 5 = 284
							// triggers the break, while 274 + 5 = 279 does not.
							if (height + lineHeight > 280)
							{ // Regel kleuring weks aanpassen, nieuwe pagina, dagtotaal = begin pagina
								// Closes the open week band at the page bottom. The same week
								// carries on on the next page because lastWeek is kept.
								if (lastWeek != 0)
								{
									gfx.DrawRectangle(new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(line), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(height - line));
									PdfSharp.Drawing.XGraphicsState state = gfx.Save();
									gfx.RotateAtTransform(-90, new PdfSharp.Drawing.XPoint(GeneralFunctions.mmPDF(pdfResA4X[0] + (pdfResA4XW[0] - pdfResA4X[0]) / 2), GeneralFunctions.mmPDF(line + (height - line) / 2)));
									tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
									tf.DrawString(lastWeek.ToString(), fontCalibri11B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[0] - 0.5), GeneralFunctions.mmPDF(height - (height - line) / 2 - (pdfResA4XW[0] - pdfResA4X[0]) + 0.5), GeneralFunctions.mmPDF(pdfResA4XW[0] - pdfResA4X[0]), GeneralFunctions.mmPDF(height - line)));
									gfx.Restore(state);

									gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, line == 29 ? 0.75 : 0.7), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(line), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(line));
									// On a break the separator at 15 stops at height, since no
									// total row follows on this page.
									gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(pdfResA4Width[0]), GeneralFunctions.mmPDF(24.5), GeneralFunctions.mmPDF(pdfResA4Width[0]), GeneralFunctions.mmPDF(height));
								}
								// A thick frame goes around the whole table on this page, from 20
								// down to the last row.
								gfx.DrawRectangle(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(height - 20));
								foreach (float lineWith in pdfResA4Width)
								{
									// Column lines for the rows since the last day total, ending
									// at the page's last row.
									gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(lineWith), GeneralFunctions.mmPDF(lineBegin), GeneralFunctions.mmPDF(lineWith), GeneralFunctions.mmPDF(height));
								}
								// The next page's first column lines start again at the heading
								// row.
								lineBegin = 24.5f;
								tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
								// The page number is document.PageCount before the next page is
								// made. In an all-offices report it therefore counts the pages of
								// earlier offices too.
								tf.DrawString((lang == "FR" ? "Page " : "Pagina ") + document.PageCount.ToString(), fontCalibri9, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(285), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(5)));
								// BriefPapier supplies the follow-on page, which is sized to A4
								// here.
								page = BriefPapier(document);
								page.Size = PdfSharp.PageSize.A4;

								// A new XGraphics and a new formatter are needed because the
								// previous ones draw on the old page.
								gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page);
								tf = new PdfSharp.Drawing.Layout.XTextFormatter(gfx);

								//Koptekst tabel
								gfx.DrawRectangle(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));
								gfx.DrawRectangle(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 1.5), GeneralFunctions.mmPDF(105), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(95), GeneralFunctions.mmPDF(10));

								tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
								tf.DrawString(choice.Value, fontCalibri16B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
								if (rbReportsMonthly.Checked) tf.DrawString(dtpReportsTripWorkMonthStart.Value.ToString("MMMM yyyy") + ": " + (lang == "FR" ? "Prestations" : "Prestaties"), fontCalibri16B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
								else if (rbReportsWeekly.Checked) tf.DrawString(ShortDateWithoutYear(dtpReportsTripWorkWeekStart.Value) + " - " + dtpReportsTripWorkWeekEnd.Value.ToShortDateString() + ": " + (lang == "FR" ? "Prestations" : "Prestaties"), fontCalibri13B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));
								else if (rbReportsDaily.Checked) tf.DrawString(dtpReportsTripWorkDay.Value.ToShortDateString() + ": " + (lang == "FR" ? "Prestations" : "Prestaties"), fontCalibri16B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(107), GeneralFunctions.mmPDF(12), GeneralFunctions.mmPDF(91), GeneralFunctions.mmPDF(10)));

								//kolommen tabel
								tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
								tf.DrawString(lang == "FR" ? "Localisation" : "Lokatie", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[3]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(pdfResA4XW[4] - pdfResA4X[3]), GeneralFunctions.mmPDF(7))); //Locatie
								tf.DrawString(lang == "FR" ? "Prestation" : "Gepresteerd", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[5]), GeneralFunctions.mmPDF(21), GeneralFunctions.mmPDF(pdfResA4XW[8] - pdfResA4X[5]), GeneralFunctions.mmPDF(7))); //Prestation

								gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(24.5), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(24.5));

								tf.DrawString(lang == "FR" ? "Se" : "Wk", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[0]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[0] - pdfResA4X[0]), GeneralFunctions.mmPDF(7)));
								tf.DrawString(lang == "FR" ? "Jr" : "Dag", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[1]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[1] - pdfResA4X[1]), GeneralFunctions.mmPDF(7)));
								tf.DrawString(lang == "FR" ? "Ouvrier" : "Arbeider", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[2]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[2] - pdfResA4X[2]), GeneralFunctions.mmPDF(7)));
								tf.DrawString(lang == "FR" ? "Début" : "Aanvang", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[3]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[3] - pdfResA4X[3]), GeneralFunctions.mmPDF(7)));
								tf.DrawString(lang == "FR" ? "Fin" : "Einde", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[4]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[4] - pdfResA4X[4]), GeneralFunctions.mmPDF(7)));
								tf.DrawString(lang == "FR" ? "Arrivée" : "Aankomst", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[5]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[5] - pdfResA4X[5]), GeneralFunctions.mmPDF(7)));
								tf.DrawString(lang == "FR" ? "Départ" : "Vertrek", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[6]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[6] - pdfResA4X[6]), GeneralFunctions.mmPDF(7)));
								tf.DrawString(lang == "FR" ? "Pauses" : "Pauzes", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[7]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[7] - pdfResA4X[7]), GeneralFunctions.mmPDF(7)));
								tf.DrawString(lang == "FR" ? "Total" : "Totaal", fontCalibri6B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[8]), GeneralFunctions.mmPDF(25.5), GeneralFunctions.mmPDF(pdfResA4XW[8] - pdfResA4X[8]), GeneralFunctions.mmPDF(7)));

								gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(pdfResA4Width[2]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(pdfResA4Width[2]), GeneralFunctions.mmPDF(24.5));
								gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(pdfResA4Width[4]), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(pdfResA4Width[4]), GeneralFunctions.mmPDF(24.5));

								gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.75), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(29), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(29));

								// height and line restart at 29. last, lastWeek and totWorkedDay
								// are kept, so a date split across pages gets no new label, and
								// its total still counts the rows on both pages.
								height = 29;
								line = height;
							} // einde nieuwe pagina
						}//einde foreach hour


						//Laatste regel tekenen als nog een week actief is
						if (lastWeek != 0)
						{
							// Closing band of the last week. Unlike the in-loop version it adds
							// lineHeight, because the last day's total row, drawn just below, is
							// still pending.
							gfx.DrawRectangle(new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColor.FromArgb(230, 230, 230)), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(line), GeneralFunctions.mmPDF(5), GeneralFunctions.mmPDF(height - line + lineHeight));
							PdfSharp.Drawing.XGraphicsState state = gfx.Save();
							gfx.RotateAtTransform(-90, new PdfSharp.Drawing.XPoint(GeneralFunctions.mmPDF(pdfResA4X[0] + (pdfResA4XW[0] - pdfResA4X[0]) / 2), GeneralFunctions.mmPDF(line + (height - line + lineHeight) / 2)));
							tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
							// Same centring as in the loop, with the band height extended by the
							// pending total row.
							tf.DrawString(lastWeek.ToString(), fontCalibri11B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[0]), GeneralFunctions.mmPDF(height - (height - line - lineHeight) / 2 - (pdfResA4XW[0] - pdfResA4X[0]) + 0.5), GeneralFunctions.mmPDF(pdfResA4XW[0] - pdfResA4X[0]), GeneralFunctions.mmPDF(height - line + lineHeight)));
							gfx.Restore(state);

							gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.70), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(line), GeneralFunctions.mmPDF(200), GeneralFunctions.mmPDF(line));
							gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(pdfResA4Width[0]), GeneralFunctions.mmPDF(24.5), GeneralFunctions.mmPDF(pdfResA4Width[0]), GeneralFunctions.mmPDF(height));
						}
						lastWeek = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(last, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);

						//Total
						//Dagtotaal
						foreach (float lineWith in pdfResA4Width)
						{
							// The last day's total is drawn here with the same layout, because no
							// following date triggers it inside the loop.
							gfx.DrawLine(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(lineWith), GeneralFunctions.mmPDF(lineBegin), GeneralFunctions.mmPDF(lineWith), GeneralFunctions.mmPDF(height + lineHeight));
						}
						gfx.DrawRectangle(PdfSharp.Drawing.XBrushes.WhiteSmoke, GeneralFunctions.mmPDF(pdfResA4Width[1]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(200 - pdfResA4Width[1]), GeneralFunctions.mmPDF(lineHeight));
						gfx.DrawRectangle(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 0.5), GeneralFunctions.mmPDF(pdfResA4Width[1]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(200 - pdfResA4Width[1]), GeneralFunctions.mmPDF(lineHeight));
						tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
						tf.DrawString(lang == "FR" ? "Total du jour:" : "Dagtotaal:", fontCalibri11, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[2]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(pdfResA4XW[2] - pdfResA4X[2]), GeneralFunctions.mmPDF(lineHeight)));
						tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
						tf.DrawString(totWorkedDay.ToString("N2"), fontCalibri11B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[8]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(pdfResA4XW[8] - pdfResA4X[8]), GeneralFunctions.mmPDF(lineHeight)));
						// The final frame includes the last day's total row.
						gfx.DrawRectangle(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 1.5), GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(20), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(height - 20 + lineHeight));

						height += lineHeight;
						lineBegin = height;
						// A grand total box below the table, from separator 180 to the frame edge
						// at 200, 6 high.
						gfx.DrawRectangle(new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 1.5), GeneralFunctions.mmPDF(pdfResA4Width[7]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(200 - pdfResA4Width[7]), GeneralFunctions.mmPDF(6));

						// Moves the text half a unit down so it sits inside the box.
						height += 0.5f;
						tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Right;
						// Grand total of Worked for this office, summed over every row on every
						// page.
						tf.DrawString(totWorked.ToString("N2"), fontCalibri11B, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(pdfResA4X[8]), GeneralFunctions.mmPDF(height), GeneralFunctions.mmPDF(pdfResA4XW[8] - pdfResA4X[8]), GeneralFunctions.mmPDF(7)));

						// A one-page document gets no page number. In an all-offices report,
						// earlier offices already push PageCount above 1, so the last page is
						// numbered.
						if (document.PageCount > 1)
						{
							tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Center;
							tf.DrawString((lang == "FR" ? "Page " : "Pagina ") + document.PageCount.ToString(), fontCalibri9, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(GeneralFunctions.mmPDF(10), GeneralFunctions.mmPDF(285), GeneralFunctions.mmPDF(190), GeneralFunctions.mmPDF(5)));
						}
					}
					else // geen gegevens
					{
						// Removing the empty page keeps offices without rows out of the PDF.
						document.Pages.Remove(page);
					}
				}//einde foreach location/user

				 // open document
				if (document.Pages.Count > 0)
				{
					// The tmp environment variable gives the folder; if it is unset, Path.Combine
					// with "" leaves a bare file name, relative to the current directory.
					// DateTime.Now.ToBinary() makes the name differ between runs.
					string fileName = Path.Combine(System.Environment.GetEnvironmentVariable("tmp") ?? "", "BuildAppReport" + DateTime.Now.ToBinary().ToString() + ".pdf");
					document.Save(fileName);

					Process myProcess = new Process();
					// Shell execute with the open verb hands the file to whatever program is
					// registered for .pdf files.
					myProcess.StartInfo.Verb = "open";
					myProcess.StartInfo.UseShellExecute = true;
					myProcess.StartInfo.FileName = fileName;
					// Without a program for PDF files the open fails; the report stays in the temp folder.
					try { myProcess.Start(); } catch (System.ComponentModel.Win32Exception) { }
				}
				else
				{
					// Also reached when every office had no rows, since their pages were all
					// removed.
					MessageBox.Show("No data available");
				}

				// Clears the progress text that was set for each office.
				ResetFullScreenText();
			}
			catch (Exception ex)
			{
				// Any failure is logged with its stack trace and also shown to the user.
				GeneralFunctions.SchrijfNaarLog("ReportOfficeHoursCreate Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
				// The reset is repeated here because the one at the end of the try is skipped when
				// an exception jumps out.
				ResetFullScreenText();
				MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
			}
		}
    }
}
