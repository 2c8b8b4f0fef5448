using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Build_App_Windows_Client;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The PDF reports of Report / Export › Reports. One worker's day is
    /// entered once through the program's own dialogs (time clock, pause, a site and an office stay,
    /// three trips); each report is started with Form1's own handlers, written to a temp folder of
    /// the test's own ("tmp", as on Windows) and read back with pdftotext.
    /// </summary>
    [Collection("Program")]
    public class ReportsTests : Form1Test
    {
        static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 6);
        static readonly DateTime Day = DateTime.Today;
        static string Employer, Site, Office, Worker;

        public ReportsTests()
        {
            if (Worker != null) return;

            Employer = "Employer R" + Tag;
            Assert.Empty(Ui.CollectMessages(() => Save<EmployersEdit>("btnEmployersAdd_Click", e =>
            {
                Text(e, "tbOndernemingsnummer", "123456789");
                Text(e, "tbNaam", Employer);
                Text(e, "tbAddress", "Kerkstraat 1 - 9000 Gent");
            })));
            Site = NewPlace<WervenEdit>("btnWervenNieuw_Click", "Site R" + Tag, "Stationsstraat 10 - 2800 Mechelen");
            Office = NewPlace<KantorenEdit>("btnOfficesNew_Click", "Office R" + Tag, "Louizalaan 20 - 1050 Brussel");

            // A worker with 8 hours and a 30-minute pause on every day of the week, so that the
            // figures do not depend on the weekday the tests run on.
            Worker = "Report worker " + Tag;
            using (Pick(Employer))
                Assert.Empty(Ui.CollectMessages(() => Save<WorkerEdit>("btnWorkerNieuw_Click", w =>
                {
                    Text(w, "tbCode", "R" + Tag);
                    Text(w, "tbName", Worker);
                    Text(w, "tbAddress", "Dorpstraat 7 - 9200 Dendermonde");
                    Ui.Control<DateTimePicker>(w, "dtpGeboorteDatum").Value = new DateTime(1985, 3, 12);
                    Text(w, "tbRijksregisterNr", "85031212362");
                    foreach (string day in new[] { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" })
                    {
                        Text(w, "tb" + day + "Work", "480");
                        Text(w, "tb" + day + "Pauze", "30");
                    }
                    Ui.Invoke(w, "btnZoekEmployer_Click");
                })));

            // 07:00-16:30 clocked with a pause 12:00-12:30 (9 hours worked); on the site 08:00-11:00
            // (a pause 10:00-10:30 there), at the office 13:00-15:00; 25.5 km to work, 12.3 km
            // during work and 26.0 km home.
            ShowWorker(Worker);
            Assert.Empty(Enter<TikklokEdit>("btnTikklokdAdd_Click", d => Times(d, "07:00", "16:30")));
            Assert.Empty(Enter<PauzesEdit>("btnPauzesAdd_Click", d => Times(d, "10:00", "10:30")));
            Assert.Empty(AddStay(false, Site, "08:00", "11:00"));
            Assert.Empty(AddStay(true, Office, "13:00", "15:00"));
            Assert.Empty(AddTrip("07:20", "07:55", "Dorpstraat 7 - 9200 Dendermonde", "Stationsstraat 10 - 2800 Mechelen", "25.5", "rbBeforeWork"));
            Assert.Empty(AddTrip("11:10", "11:50", "Stationsstraat 10 - 2800 Mechelen", "Louizalaan 20 - 1050 Brussel", "12.3", "rbDuringWork"));
            Assert.Empty(AddTrip("16:35", "17:10", "Louizalaan 20 - 1050 Brussel", "Dorpstraat 7 - 9200 Dendermonde", "26.0", "rbAfterWork"));
        }

        #region The program as the tests drive it

        static void Times<T>(T dialog, string start, string stop) where T : Form
        {
            Ui.Control<DateTimePicker>(dialog, "dtpTikklok").Value = Day;
            Text(dialog, "tbTikklokStart", start);
            Text(dialog, "tbTikklokStop", stop);
        }

        List<string> AddStay(bool office, string place, string start, string stop)
        {
            using (Pick(place))
                return Enter<WerfLogEdit>(office ? "btnKantoorLog_Click" : "btnSiteLogAdd_Click", d => { Ui.Invoke(d, "btnZoekLocation_Click"); Times(d, start, stop); });
        }

        List<string> AddTrip(string start, string stop, string from, string to, string km, string when) =>
            Enter<TripsEdit>("btnTripsAdd_Click", t =>
            {
                Ui.Control<DateTimePicker>(t, "dtpDatum").Value = Day;
                Text(t, "tbStartTime", start);
                Text(t, "tbStopTime", stop);
                Text(t, "tbStartStreetLocation", from);
                Text(t, "tbStopStreetLocation", to);
                Text(t, "tbDistanceTravelled", km);
                Text(t, "cbTransportType", "PASSENGER");
                Ui.Control<RadioButton>(t, when).Checked = true;
            });

        /// <summary>Report / Export › Reports with a period: "day", "week" or "month" around Day.</summary>
        void Period(string period)
        {
            Ui.Field<TabControl>(f, "tabControl1").SelectedTab = Ui.Field<TabPage>(f, "tpReports");
            Ui.Field<RadioButton>(f, period == "day" ? "rbReportsDaily" : period == "week" ? "rbReportsWeekly" : "rbReportsMonthly").Checked = true;
            DateTimePicker picker = Ui.Field<DateTimePicker>(f, period == "day" ? "dtpReportsTripWorkDay" : period == "week" ? "dtpReportsTripWorkWeekEnd" : "dtpReportsTripWorkMonthStart");
            picker.Value = Day.AddDays(-40);
            picker.Value = Day;
        }

        /// <summary>The one worker (null: all workers), picked as the user picks him.</summary>
        void ForWorker(string name)
        {
            Ui.Field<CheckBox>(f, "cbReportAllWorkers").Checked = name == null;
            if (name != null)
                using (Pick(name)) Ui.Invoke(f, "btnReportsZoekWorker_Click");
        }

        /// <summary>
        /// Starts a report with its button's handler and waits until its PDF is written and the
        /// progress text is gone, or a message shows. Returns the messages and the PDF's pages as text.
        /// </summary>
        (List<string> Messages, List<string> Pages) Report(string handler)
        {
            string dir = Path.Combine(Path.GetTempPath(), "buildapp-reports-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("tmp", dir);
            Label busy = Ui.Field<Label>(f, "lblFullScreen");
            List<string> messages = new List<string>();
            using (Ui.AnswerModal<Form>(b => b.GetType().FullName.Contains("MessageBox"), b => { messages.Add(Ui.MessageText(b)); b.DialogResult = DialogResult.OK; }))
            {
                Ui.Invoke(f, handler);
                Ui.Pump(() => messages.Count > 0 || (Directory.GetFiles(dir, "BuildAppReport*.pdf").Length > 0 && !busy.Visible), 60000);
                Ui.Settle(300);
            }
            List<string> pages = new List<string>();
            foreach (string pdf in Directory.GetFiles(dir, "BuildAppReport*.pdf"))
            {
                Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                pages.AddRange(text.Split('\f').Where(t => t.Trim() != ""));
            }
            Directory.Delete(dir, true);
            return (messages, pages);
        }

        /// <summary>The pages whose header names the worker, site or office.</summary>
        static string PagesOf(List<string> pages, string name) => string.Join("\n", pages.Where(p => p.Contains(name)));

        /// <summary>The line of the text that holds all the parts, in that order.</summary>
        static void HasLine(string text, params string[] parts) =>
            Assert.True(text.Split('\n').Any(l =>
            {
                int at = 0;
                foreach (string part in parts) { at = l.IndexOf(part, at, StringComparison.Ordinal); if (at < 0) return false; at += part.Length; }
                return true;
            }), "no line with " + string.Join(" .. ", parts) + " in:\n" + text);

        /// <summary>Report with a short date that puts the year first, as some machines do.</summary>
        (List<string> Messages, List<string> Pages) ReportYearFirst(string handler)
        {
            CultureInfo yearFirst = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            yearFirst.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            CultureInfo.DefaultThreadCurrentCulture = yearFirst;
            try { return Report(handler); }
            finally { CultureInfo.DefaultThreadCurrentCulture = null; }
        }

        #endregion

        [Fact]
        public void TheTimesheetShowsTheDayAndItsOvertimeAndTheBalancesOnceOvertimeIsPaid()
        {
            Period("day");
            ForWorker(Worker);
            var (messages, pages) = Report("btnReportOvertimeMonthly_Click");
            Assert.Empty(messages);
            string sheet = PagesOf(pages, Worker);
            // Regime 8.00 / 0.50, clocked 07:00-16:30, pause 0.50, worked 9.00, overtime 1.00; the site
            // and office stays under the day.
            HasLine(sheet, "8.00", "0.50", "07:00", "16:30", "0.50", "9.00", "1.00");
            HasLine(sheet, Site.Replace(" ", ""), Site, "08:00", "11:00");
            HasLine(sheet, Office, "13:00", "15:00");
            HasLine(sheet, "Te presteren uren:", "8.00");
            HasLine(sheet, "Gepresteerde uren:", "9.00");
            HasLine(sheet, "Overuren:", "1.00");
            Assert.DoesNotContain("Saldo Recupuren", sheet);

            // A day with nothing in it: the program's own message.
            Ui.Field<DateTimePicker>(f, "dtpReportsTripWorkDay").Value = Day.AddDays(-40);
            Assert.Equal(new[] { "No data available" }, Report("btnReportOvertimeMonthly_Click").Messages);

            // With the Overtime option paid (read at start-up) the recup balances follow: the new
            // worker starts today at 0 and gains the day's hour.
            Stubs.LinkService.MarkOptionPaidForTest(1, "Overtime");
            Form1 paid = null;
            Ui.CollectMessages(() => paid = Ui.Open());
            Assert.True(Ui.Field<CheckBox>(paid, "cbSubOptionOvertime").Checked);
            Ui.Close(f);
            f = paid;
            Period("day");
            ForWorker(Worker);
            (messages, pages) = Report("btnReportOvertimeMonthly_Click");
            Assert.Empty(messages);
            sheet = PagesOf(pages, Worker);
            HasLine(sheet, "Vorig Saldo Recupuren:", "0.00");
            HasLine(sheet, "Nieuw Saldo", "1.00");
        }

        [Fact]
        public void TheTransportSheetOfTheMonthSplitsTheKilometres()
        {
            Period("month");
            ForWorker(null);
            var (messages, pages) = Report("btnTripsWorkerMonth_Click");
            Assert.Empty(messages);
            string sheet = PagesOf(pages, Worker);
            // To work 25.5, home 26.0, commute 51.5, during work 12.3, day total 63.8 km.
            Assert.Contains("PASSENGER", sheet);
            foreach (string km in new[] { "25.5", "26.0", "12.3", "51.5", "63.8" }) Assert.Contains(km, sheet);
        }

        [Fact]
        public void TheOverviewOfTheMonthAndOfTheWeekDrawsTheDay()
        {
            foreach (string period in new[] { "month", "week" })
            {
                Period(period);
                ForWorker(period == "month" ? null : Worker);
                var (messages, pages) = period == "month" ? Report("btnReportOverviewWorker_Click") : ReportYearFirst("btnReportOverviewWorker_Click");
                Assert.Empty(messages);
                string sheet = PagesOf(pages, Worker);
                // The week's head leaves the year out of its first day, also where the year stands first.
                if (period == "week")
                    Assert.Contains(Ui.Field<DateTimePicker>(f, "dtpReportsTripWorkWeekStart").Value.ToString("MM-dd") + " - " + Ui.Field<DateTimePicker>(f, "dtpReportsTripWorkWeekEnd").Value.ToString("yyyy-MM-dd"), sheet);
                // The weekday heads the hour scale; the day's number stands under it.
                Assert.Contains(Day.ToString("ddd"), sheet);
                Assert.Contains(sheet.Split('\n'), l => l.Trim() == Day.Day.ToString());
                Assert.Contains(Site, sheet);
                Assert.Contains(Office, sheet);
                HasLine(sheet, "07:00", "16:30");
            }
        }

        [Fact]
        public void TheSiteHoursOfTheDayTakeThePauseOff()
        {
            Period("day");
            Ui.Field<CheckBox>(f, "cbReportAllSites").Checked = true;
            var (messages, pages) = Report("btnReportSiteHoursMonthly_Click");
            Assert.Empty(messages);
            string sheet = PagesOf(pages, Site);
            // Planned 08:00-17:00, there 08:00-11:00, pause 0.50, worked 2.50.
            HasLine(sheet, Worker, "08:00", "17:00", "08:00", "11:00", "0.50", "2.50");
            HasLine(sheet, "Dagtotaal:", "2.50");
        }

        [Fact]
        public void TheOfficeHoursOfTheChosenOfficeAndAnEmptyWeek()
        {
            Period("day");
            Ui.Field<CheckBox>(f, "cbReportAllOffices").Checked = false;
            using (Pick(Office)) Ui.Invoke(f, "btnReportsZoekOffice_Click");
            var (messages, pages) = Report("btnReportOfficeHoursMonthly_Click");
            Assert.Empty(messages);
            HasLine(PagesOf(pages, Office), Worker, "13:00", "15:00", "0.00", "2.00");

            Period("week");
            Ui.Field<DateTimePicker>(f, "dtpReportsTripWorkWeekEnd").Value = Day.AddDays(-40);
            Assert.Equal(new[] { "No data available" }, Report("btnReportOfficeHoursMonthly_Click").Messages);
        }
    }
}
