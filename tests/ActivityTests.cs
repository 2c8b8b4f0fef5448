/*
 * Checks the Activity tab of Form1 by entering registrations through the program's edit dialogs
 * and reading them back from the six sub-tab grids. The constructor creates one employer, two
 * sites and an office in static fields, guarded by the null check on Employer, and later tests
 * reuse them. Each test calls NewWorker to save a worker and show it, enters clock times, pauses,
 * home work, stays or trips on the shared Day, and then opens, changes, converts or deletes rows
 * through grid handlers and buttons. Tab reloads a grid before each read, and most steps assert
 * that the collected message list is empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Build_App_Windows_Client;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Activity tab. Every registration is entered through the program's own dialogs
    /// (TikklokEdit, PauzesEdit, ThuisWerkEdit, WerfLogEdit, KantoorLogEdit, TripsEdit), and the
    /// employer, workers, sites and offices they need through the Manage Data dialogs. Each test has
    /// its own worker, so the worker view shows only its own registrations.
    /// </summary>
    [Collection("Program")]
    public class ActivityTests : Form1Test
    {
        // Shared master data, entered once through the Manage Data dialogs.
        static string Employer, SiteA, SiteB, OfficeA;
        /// <summary>
        /// Six hex digits shared by every name made in this class during one run, so its rows can
        /// be told apart from data left by earlier runs.
        /// </summary>
        static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// Today's date at midnight, taken once; every registration in these tests falls on this
        /// day.
        /// </summary>
        static readonly DateTime Day = DateTime.Today;

        public ActivityTests()
        {
            // xUnit creates a new instance for each test, but static fields persist, so only the
            // first test creates the master data.
            if (Employer == null)
            {
                Employer = "Employer " + Tag;
                Assert.Empty(Ui.CollectMessages(() => Save<EmployersEdit>("btnEmployersAdd_Click", e =>
                {
                    Text(e, "tbOndernemingsnummer", "123456789");
                    Text(e, "tbNaam", Employer);
                    Text(e, "tbAddress", "Kerkstraat 1 - 9000 Gent");
                })));
                // NewPlace returns the name it saved, which later steps pick in the location
                // search.
                SiteA = NewPlace<WervenEdit>("btnWervenNieuw_Click", "Site A " + Tag, "Stationsstraat 10 - 2800 Mechelen");
                SiteB = NewPlace<WervenEdit>("btnWervenNieuw_Click", "Site B " + Tag, "Markt 5 - 3000 Leuven");
                OfficeA = NewPlace<KantorenEdit>("btnOfficesNew_Click", "Office A " + Tag, "Louizalaan 20 - 1050 Brussel");
            }
        }

        #region The program as the tests drive it

        /// <summary>
        /// The collected messages go into the failure text, so a failed step shows what the program
        /// said.
        /// </summary>
        static void NoMessages(List<string> messages) => Assert.True(messages.Count == 0, string.Join("\n", messages));

        /// <summary>
        /// Reads a control's text by name; the three-argument Text calls set a box's text instead.
        /// </summary>
        static string Text(Control form, string name) => Ui.Control<Control>(form, name).Text;

        /// <summary>A worker of its own for the test, entered in WorkerEdit; shown in the worker view.</summary>
        string NewWorker(string job)
        {
            // The job tag makes the name, code and address distinct per test; the house number is
            // the tag's length, for example "J08" gives 3.
            string name = job + " worker " + Tag;
            // Pick(Employer) answers the employer search that the WorkerEdit step opens with
            // btnZoekEmployer_Click.
            using (Pick(Employer))
                NoMessages(Ui.CollectMessages(() => Save<WorkerEdit>("btnWorkerNieuw_Click", w =>
                {
                    Text(w, "tbCode", job + Tag);
                    Text(w, "tbName", name);
                    Text(w, "tbAddress", "Dorpstraat " + job.Length + " - 9200 Dendermonde");
                    Ui.Control<DateTimePicker>(w, "dtpGeboorteDatum").Value = new DateTime(1985, 3, 12);
                    Text(w, "tbRijksregisterNr", "85031212362");
                    Ui.Invoke(w, "btnZoekEmployer_Click");
                })));
            // Shows the new worker in the worker view, which the add buttons need as their current
            // worker.
            ShowWorker(name);
            return name;
        }

        /// <summary>The Activity tab by date: every worker on that day.</summary>
        void ShowDate(DateTime day)
        {
            // Setting the next day first and then the wanted day makes the picker raise
            // ValueChanged even when it already holds that day, so the overview reloads.
            Ui.Field<RadioButton>(f, "rbDate").Checked = true;
            Ui.Field<DateTimePicker>(f, "dtpOverview").Value = day.AddDays(1);
            Ui.Field<DateTimePicker>(f, "dtpOverview").Value = day;
        }

        /// <summary>The grid of an Activity sub-tab, loaded.</summary>
        DataGridView Tab(string page, string grid)
        {
            TabControl tc = Ui.Field<TabControl>(f, "tcActivity");
            TabPage tp = Ui.Field<TabPage>(f, page);
            // Selecting a page that is already selected raises no change event, so ShowActivity is
            // called directly to reload; otherwise the selection change loads the page. Settle(50)
            // gives the load time to finish.
            if (tc.SelectedTab == tp) f.ShowActivity(); else tc.SelectedTab = tp;
            Ui.Settle(50);
            return Ui.Field<DataGridView>(f, grid);
        }

        static List<DataGridViewRow> Rows(DataGridView dg, string worker = null) =>
            dg.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && (worker == null || Cell(r, "WorkerName") == worker)).ToList();

        /// <summary>
        /// An empty or null cell reads as "", so open registrations can be compared without null
        /// checks.
        /// </summary>
        static string Cell(DataGridViewRow r, string column) => r.Cells[column].Value?.ToString() ?? "";
        /// <summary>
        /// Times are compared as HH:mm after parsing the cell text; an empty cell stays "", such as
        /// the stop of an open stay.
        /// </summary>
        static string Hour(DataGridViewRow r, string column) => Cell(r, column) == "" ? "" : DateTime.Parse(Cell(r, column)).ToString("HH:mm");

        static void Select(DataGridView dg, params DataGridViewRow[] rows)
        {
            dg.ClearSelection();
            foreach (DataGridViewRow r in rows) r.Selected = true;
            Ui.Settle(50);
        }

        /// <summary>Deletes a grid row as the user does (Del), answering the confirmation with Yes.</summary>
        static List<string> Delete(DataGridView dg, DataGridViewRow row)
        {
            Select(dg, row);
            return Ui.CollectMessages(() => Ui.PressDelete(dg), DialogResult.Yes);
        }

        /// <summary>
        /// Clock, pause, home-work and stay dialogs share the dtpTikklok date and start/stop box
        /// names; an empty stop leaves the registration open.
        /// </summary>
        void Times<T>(T dialog, string start, string stop) where T : Form
        {
            Ui.Control<DateTimePicker>(dialog, "dtpTikklok").Value = Day;
            Text(dialog, "tbTikklokStart", start);
            Text(dialog, "tbTikklokStop", stop);
        }

        List<string> AddStay(bool office, string place, string start, string stop)
        {
            // Site and office stays use the same WerfLogEdit dialog and differ only in the button
            // that opens it; Pick(place) answers the location search.
            using (Pick(place))
                return Enter<WerfLogEdit>(office ? "btnKantoorLog_Click" : "btnSiteLogAdd_Click", d => { Ui.Invoke(d, "btnZoekLocation_Click"); Times(d, start, stop); });
        }

        List<string> AddTrip(string start, string stop, string from, string to, string transport) =>
            Enter<TripsEdit>("btnTripsAdd_Click", t =>
            {
                Ui.Control<DateTimePicker>(t, "dtpDatum").Value = Day;
                Text(t, "tbStartTime", start);
                Text(t, "tbStopTime", stop);
                Text(t, "tbStartStreetLocation", from);
                Text(t, "tbStopStreetLocation", to);
                Text(t, "cbTransportType", transport);
            });

        #endregion

        [Fact]
        public void TheSixGridsShowAWorkersMonthAndEveryWorkersDay()
        {
            string worker = NewWorker("J08");
            Assert.Empty(Enter<TikklokEdit>("btnTikklokdAdd_Click", d => Times(d, "07:30", "16:00")));
            Assert.Empty(Enter<PauzesEdit>("btnPauzesAdd_Click", d => Times(d, "12:00", "12:30")));
            Assert.Empty(Enter<ThuisWerkEdit>("btnThuisWerkAdd_Click", d => Times(d, "16:00", "17:00")));
            Assert.Empty(AddStay(false, SiteA, "08:00", "11:00"));
            Assert.Empty(AddStay(true, OfficeA, "13:00", "15:00"));
            Assert.Empty(AddTrip("11:00", "11:45", "Stationsstraat 10 - 2800 Mechelen", "Louizalaan 20 - 1050 Brussel", "PASSENGER"));

            // The same checks run first in the worker view, with every row belonging to this
            // worker, and then in the date view, where rows are filtered by worker name.
            foreach (bool byDate in new[] { false, true })
            {
                if (byDate) ShowDate(Day);
                string only = byDate ? worker : null;
                List<DataGridViewRow> overview = Rows(Tab("tpOverview", "dgOverview"), only);
                Assert.Equal(new[] { "3", "6", "5", "2", "1", "7" }, overview.Select(r => Cell(r, "Type")));
                // Overview rows come in start-time order across all six kinds of registration.
                Assert.Equal(new[] { "07:30", "08:00", "11:00", "12:00", "13:00", "16:00" }, overview.Select(r => Hour(r, "StartTime")));
                // 510 minutes is the clock entry from 07:30 to 16:00, that is 8.5 hours × 60.
                Assert.Equal("510", Cell(overview[0], "Length"));

                List<DataGridViewRow> stays = Rows(Tab("tpLocationLog", "dgLocationLog"), only);
                Assert.Equal(new[] { SiteA, OfficeA }, stays.Select(r => Cell(r, "LocationName")));
                // The site stay has Type 0 and the office stay Type 1, the same codes the
                // conversion test checks.
                Assert.Equal(new[] { "0", "1" }, stays.Select(r => Cell(r, "Type")));
                Assert.Equal("30", Cell(Rows(Tab("tpPauzes", "dgPauzes"), only).Single(), "Length"));
                Assert.Equal("16:00", Hour(Rows(Tab("tpTikklok", "dgTikklok"), only).Single(), "StopTime"));
                Assert.Equal("17:00", Hour(Rows(Tab("tpThuisWerk", "dgThuisWerk"), only).Single(), "StopTime"));
                Assert.Equal("PASSENGER", Cell(Rows(Tab("tpTrips", "dgTrips"), only).Single(), "StatusCode"));
            }
            // Forty days earlier this worker has no rows.
            ShowDate(Day.AddDays(-40));
            Assert.Empty(Rows(Tab("tpOverview", "dgOverview"), worker));
        }

        [Fact]
        public void SiteAndOfficeStaysAreAddedOpenedChangedAndDeleted()
        {
            string worker = NewWorker("J09");
            // Without a Pick the site search chooses nothing, so the save is refused with a
            // message.
            Assert.Contains("No site selected", Enter<WerfLogEdit>("btnSiteLogAdd_Click", d => Times(d, "08:00", "10:00")));
            Assert.Empty(AddStay(false, SiteA, "08:00", "10:00"));
            // An empty stop time saves an open office stay, shown with an empty StopTime.
            Assert.Empty(AddStay(true, OfficeA, "14:00", ""));

            DataGridView dg = Tab("tpLocationLog", "dgLocationLog");
            List<DataGridViewRow> stays = Rows(dg);
            Assert.Equal(new[] { "10:00", "" }, stays.Select(r => Hour(r, "StopTime")));

            // Open the site stay, stop it later.
            Ui.Invoke(f, "dgKantoorLog_CellDoubleClick", dg, new DataGridViewCellEventArgs(0, stays[0].Index));
            WerfLogEdit open = Ui.Find<WerfLogEdit>();
            Assert.Equal(SiteA, Text(open, "lblSite"));
            Assert.Equal(worker, Text(open, "lblWorker"));
            Assert.Equal("08:00", DateTime.Parse(Text(open, "tbTikklokStart")).ToString("HH:mm"));
            Text(open, "tbTikklokStop", "11:00");
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(open, "btnOK_Click")));

            stays = Rows(Tab("tpLocationLog", "dgLocationLog"));
            // The site stay now runs 08:00 to 11:00, which is 180 minutes.
            Assert.Equal("180", Cell(stays[0], "Length"));
            // The open office stay is deleted after the Yes confirmation, leaving only the site
            // stay.
            Assert.Equal(new[] { "Are you sure to delete? " }, Delete(dg, stays[1]));
            Assert.Equal(new[] { SiteA }, Rows(Tab("tpLocationLog", "dgLocationLog")).Select(r => Cell(r, "LocationName")));
        }

        [Fact]
        public void OfficeStaysBecomeSiteStaysAndBack()
        {
            NewWorker("J10");
            Assert.Empty(AddStay(true, OfficeA, "08:00", "12:00"));
            DataGridView dg = Tab("tpLocationLog", "dgLocationLog");
            Select(dg, Rows(dg).Single());
            // With one office stay selected only the conversion to a site is enabled.
            Assert.True(Ui.Field<Button>(f, "btnKantoorLogConvertToSite").Enabled);
            Assert.False(Ui.Field<Button>(f, "btnWerfLogConvertToOffice").Enabled);

            List<string> asked;
            using (Pick(SiteB))
                asked = Ui.CollectMessages(() => Ui.Invoke(f, "btnKantoorLogConvertToSite_Click"), DialogResult.Yes);
            Assert.Equal(new[] { "Change all selected Office Logs to Logs for site: " + SiteB + "?" }, asked);
            DataGridViewRow stay = Rows(dg).Single();
            // Type turns to 0 and the place to SiteB, while both times stay as entered.
            Assert.Equal(new[] { "0", SiteB, "08:00", "12:00" }, new[] { Cell(stay, "Type"), Cell(stay, "LocationName"), Hour(stay, "StartTime"), Hour(stay, "StopTime") });

            Select(dg, stay);
            using (Pick(OfficeA))
                Ui.CollectMessages(() => Ui.Invoke(f, "btnWerfLogConvertToOffice_Click"), DialogResult.Yes);
            stay = Rows(dg).Single();
            Assert.Equal(new[] { "1", OfficeA }, new[] { Cell(stay, "Type"), Cell(stay, "LocationName") });
        }

        [Fact]
        public void ATripIsInsertedBetweenTwoStaysOnce()
        {
            NewWorker("J11");
            // The clock entry from 07:00 to 17:00 covers both stays and the gap between them.
            Assert.Empty(Enter<TikklokEdit>("btnTikklokdAdd_Click", d => Times(d, "07:00", "17:00")));
            Assert.Empty(AddStay(false, SiteA, "08:00", "10:00"));
            Assert.Empty(AddStay(true, OfficeA, "11:00", "12:00"));
            DataGridView dg = Tab("tpLocationLog", "dgLocationLog");
            // With both stays selected the insert-trip button appears.
            Select(dg, Rows(dg).ToArray());
            Assert.True(Ui.Field<Button>(f, "btnLocationsInsertTrip").Visible);

            Ui.Invoke(f, "btnLocationsInsertTrip_Click");
            TripsEdit trip = Ui.Find<TripsEdit>();
            // The trip is filled from the first stay's end (10:00) to the next stay's start
            // (11:00), marked during work, with both places' addresses and a distance already
            // computed.
            Assert.Equal(new[] { "10:00", "11:00" }, new[] { "tbStartTime", "tbStopTime" }.Select(n => DateTime.Parse(Text(trip, n)).ToString("HH:mm")));
            Assert.True(Ui.Control<RadioButton>(trip, "rbDuringWork").Checked);
            Assert.Equal("Stationsstraat 10 - 2800 Mechelen", Text(trip, "tbStartStreetLocation"));
            Assert.Equal("Louizalaan 20 - 1050 Brussel", Text(trip, "tbStopStreetLocation"));
            Assert.NotEqual("", Text(trip, "tbDistanceTravelled"));
            Text(trip, "cbTransportType", "PASSENGER");
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(trip, "btnOK_Click")));

            DataGridViewRow saved = Rows(Tab("tpTrips", "dgTrips")).Single();
            Assert.Equal(new[] { "10:00", "11:00", "true" }, new[] { Hour(saved, "StartTime"), Hour(saved, "StopTime"), Cell(saved, "DuringWork") });

            dg = Tab("tpLocationLog", "dgLocationLog");
            Select(dg, Rows(dg).ToArray());
            // A second insert between the same stays is refused because the gap already holds the
            // saved trip.
            Assert.Equal(new[] { "There is already a trip in between these locations, you cannot add another here" },
                Ui.CollectMessages(() => Ui.Invoke(f, "btnLocationsInsertTrip_Click")));
        }

        [Fact]
        public void PausesAreAddedChangedAndDeletedAndAStopBeforeTheStartIsRefused()
        {
            NewWorker("J12");
            // A stop before the start is refused and nothing is saved, as the single row found
            // later confirms.
            Assert.Equal(new[] { "Stop time cannot be before the start time" }, Enter<PauzesEdit>("btnPauzesAdd_Click", d => Times(d, "12:30", "12:00")));
            Assert.Empty(Enter<PauzesEdit>("btnPauzesAdd_Click", d => Times(d, "12:00", "12:30")));

            DataGridView dg = Tab("tpPauzes", "dgPauzes");
            Ui.Invoke(f, "dgPauzes_CellDoubleClick", dg, new DataGridViewCellEventArgs(0, Rows(dg).Single().Index));
            PauzesEdit open = Ui.Find<PauzesEdit>();
            Assert.Equal("12:30", DateTime.Parse(Text(open, "tbTikklokStop")).ToString("HH:mm"));
            Text(open, "tbTikklokStop", "12:45");
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(open, "btnOK_Click")));

            DataGridViewRow pause = Rows(Tab("tpPauzes", "dgPauzes")).Single();
            // The pause now runs 12:00 to 12:45, which is 45 minutes.
            Assert.Equal("45", Cell(pause, "Length"));
            Delete(dg, pause);
            Assert.Empty(Rows(Tab("tpPauzes", "dgPauzes")));
        }

        [Fact]
        public void TimeRegistrationsKeepTheirScheduleAndAnEmptyStartIsRefused()
        {
            NewWorker("J13");
            Assert.Equal(new[] { "Start time cannot be empty" }, Enter<TikklokEdit>("btnTikklokdAdd_Click", d => Times(d, "", "16:00")));
            // The schedule (08:00 to 16:30) is saved apart from the actual times; Length 470
            // follows the actual times, 08:10 to 16:00, which is 7 h 50 min.
            Assert.Empty(Enter<TikklokEdit>("btnTikklokdAdd_Click", d =>
            {
                Times(d, "08:10", "16:00");
                Text(d, "tbShouldStart", "08:00");
                Text(d, "tbShouldStop", "16:30");
                Text(d, "tbReasonTooShort", "doctor");
            }));
            Assert.Empty(Enter<TikklokEdit>("btnTikklokdAdd_Click", d => Times(d, "17:00", "")));

            DataGridView dg = Tab("tpTikklok", "dgTikklok");
            List<DataGridViewRow> rows = Rows(dg);
            // The grid shows the scheduled times with seconds, while the dialog below shows them
            // as HH:mm.
            Assert.Equal(new[] { "08:00:00", "16:30:00", "doctor", "470" }, new[] { "ShouldStart", "ShouldStop", "ReasonTooShort", "Length" }.Select(c => Cell(rows[0], c)));
            Assert.Equal("", Cell(rows[1], "StopTime"));

            Ui.Invoke(f, "dgTikklok_CellDoubleClick", dg, new DataGridViewCellEventArgs(0, rows[0].Index));
            TikklokEdit open = Ui.Find<TikklokEdit>();
            Assert.Equal(new[] { "08:00", "16:30", "doctor" }, new[] { "tbShouldStart", "tbShouldStop", "tbReasonTooShort" }.Select(n => Text(open, n)));
            // The dialog is closed without saving, and then the open 17:00 entry is deleted.
            Ui.Close(open);
            Delete(dg, rows[1]);
            Assert.Single(Rows(Tab("tpTikklok", "dgTikklok")));
        }

        [Fact]
        public void WorkFromHomeIsAddedAndOpenedAndNeedsAWorker()
        {
            string worker = NewWorker("J14");
            ShowDate(Day);
            // In the date view no worker is current, so home work is refused until the worker is
            // shown again.
            Assert.Equal(new[] { "No worker selected" }, Enter<ThuisWerkEdit>("btnThuisWerkAdd_Click", d => Times(d, "09:00", "12:00")));
            ShowWorker(worker);
            Assert.Empty(Enter<ThuisWerkEdit>("btnThuisWerkAdd_Click", d => Times(d, "09:00", "12:00")));

            DataGridView dg = Tab("tpThuisWerk", "dgThuisWerk");
            DataGridViewRow row = Rows(dg).Single();
            // 09:00 to 12:00 is 180 minutes.
            Assert.Equal("180", Cell(row, "Length"));
            Ui.Invoke(f, "dgThuisWerk_CellDoubleClick", dg, new DataGridViewCellEventArgs(0, row.Index));
            ThuisWerkEdit open = Ui.Find<ThuisWerkEdit>();
            Assert.Equal(worker, Text(open, "lblWorker"));
            Assert.Equal("09:00", DateTime.Parse(Text(open, "tbTikklokStart")).ToString("HH:mm"));
        }

        [Fact]
        public void TripsAreAddedWithTheirDistanceAndOpenedAndNeedAMeansOfTransport()
        {
            NewWorker("J15");
            // An empty transport type is refused and nothing is saved.
            Assert.Equal(new[] { "No means of transport selected" }, AddTrip("07:30", "08:10", "Dorpstraat 3 - 9200 Dendermonde", "Markt 5 - 3000 Leuven", ""));
            Assert.Empty(AddTrip("07:30", "08:10", "Dorpstraat 3 - 9200 Dendermonde", "Markt 5 - 3000 Leuven", "DRIVER"));

            DataGridView dg = Tab("tpTrips", "dgTrips");
            DataGridViewRow trip = Rows(dg).Single();
            // The grid holds the distance in metres, so a trip between these towns exceeds 1000;
            // Length 40 is 07:30 to 08:10.
            Assert.True(int.Parse(Cell(trip, "DistanceTravelled")) > 1000);
            Assert.Equal("40", Cell(trip, "Length"));
            Ui.Invoke(f, "dgTrips_CellDoubleClick", dg, new DataGridViewCellEventArgs(0, trip.Index));
            TripsEdit open = Ui.Find<TripsEdit>();
            Assert.Equal(new[] { "Markt 5 - 3000 Leuven", "DRIVER" }, new[] { "tbStopStreetLocation", "cbTransportType" }.Select(n => Text(open, n)));
            // The dialog shows kilometres with one decimal; for example 45300 metres appears as
            // 45.3 with the current culture's decimal separator.
            Assert.Equal((int.Parse(Cell(trip, "DistanceTravelled")) / 1000.0).ToString("N1"), Text(open, "tbDistanceTravelled"));
        }

        [Fact]
        public void ASelectedTripIsDrawnOnTheMap()
        {
            NewWorker("J16");
            Assert.Empty(AddTrip("07:30", "08:10", "Dorpstraat 3 - 9200 Dendermonde", "Markt 5 - 3000 Leuven", "DRIVER"));
            DataGridView dg = Tab("tpTrips", "dgTrips");
            PictureBox map = Ui.Field<PictureBox>(f, "pbTrips"), status = Ui.Field<PictureBox>(f, "pbCurrentStatus");
            Select(dg, Rows(dg).Single());
            // The map appears after a delay, so Pump waits for an image wider than one pixel; it
            // must match the size of the current-status picture box.
            Ui.Pump(() => map.Image != null && map.Image.Width > 1);
            Assert.Equal(new Size(status.Width, status.Height), map.Image.Size);
        }

        [Fact]
        public void TripDistancesAreVerifiedOnce()
        {
            NewWorker("J17");
            Assert.Empty(AddTrip("07:30", "08:10", "Dorpstraat 3 - 9200 Dendermonde", "Markt 5 - 3000 Leuven", "DRIVER"));
            Assert.Empty(AddTrip("17:00", "17:40", "Markt 5 - 3000 Leuven", "Dorpstraat 3 - 9200 Dendermonde", "DRIVER"));
            DataGridView dg = Tab("tpTrips", "dgTrips");
            // DistanceVerification is 0 until verification is run.
            Assert.All(Rows(dg), r => Assert.Equal("0", Cell(r, "DistanceVerification")));

            Ui.Invoke(f, "btnTripsVerifyDistance_Click");
            List<DataGridViewRow> trips = Rows(Tab("tpTrips", "dgTrips"));
            Assert.All(trips, r => Assert.True(int.Parse(Cell(r, "DistanceVerification")) > 1000));
            // Both trips join the same two addresses in opposite directions, and the check
            // requires their verified distances to be equal.
            Assert.Equal(Cell(trips[0], "DistanceVerification"), Cell(trips[1], "DistanceVerification"));
        }

        [Fact]
        public void AStopIsInsertedBetweenTwoTripsAtANearbySiteOnce()
        {
            NewWorker("J18");
            Assert.Empty(AddTrip("07:30", "08:10", "Dorpstraat 3 - 9200 Dendermonde", "Markt 5 - 3000 Leuven", "DRIVER"));
            Assert.Empty(AddTrip("12:00", "12:40", "Markt 5 - 3000 Leuven", "Dorpstraat 3 - 9200 Dendermonde", "DRIVER"));
            DataGridView dg = Tab("tpTrips", "dgTrips");
            // With both trips selected the insert-stop button appears.
            Select(dg, Rows(dg).ToArray());
            Assert.True(Ui.Field<Button>(f, "btnTripsInsertStop").Visible);

            Ui.Invoke(f, "btnTripsInsertStop_Click");
            KiesKantoorOfWerfCloseby chooser = Ui.Find<KiesKantoorOfWerfCloseby>();
            DataGridView sites = Ui.Control<DataGridView>(chooser, "dgWerven");
            Ui.Pump(() => sites.Rows.Count > 0 && Ui.Control<DataGridView>(chooser, "dgKantoren").Rows.Count > 0);
            DataGridViewRow nearest = sites.Rows[0];
            // The chooser lists nearby sites first; the nearest site is SiteB at 0 km, since its
            // address is where the first trip ends.
            Assert.Equal(new[] { SiteB, "0" }, new[] { Cell(nearest, "Naam"), Cell(nearest, "Distance (km)") });
            Select(sites, nearest);
            Ui.Invoke(chooser, "dgWerven_CellDoubleClick", sites, new DataGridViewCellEventArgs(0, nearest.Index));
            WerfLogEdit stop = Ui.Find<WerfLogEdit>();
            // The stop is filled from the first trip's end (08:10) to the second trip's start
            // (12:00).
            Assert.Equal(new[] { "08:10", "12:00" }, new[] { "tbTikklokStart", "tbTikklokStop" }.Select(n => DateTime.Parse(Text(stop, n)).ToString("HH:mm")));
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(stop, "btnOK_Click")));

            DataGridViewRow stay = Rows(Tab("tpLocationLog", "dgLocationLog")).Single();
            Assert.Equal(new[] { SiteB, "08:10", "12:00", "0" }, new[] { Cell(stay, "LocationName"), Hour(stay, "StartTime"), Hour(stay, "StopTime"), Cell(stay, "Distance") });

            dg = Tab("tpTrips", "dgTrips");
            Select(dg, Rows(dg).ToArray());
            // A second insert between the same trips is refused because the gap already holds the
            // saved stay.
            Assert.Equal(new[] { "There is already a stop in between these trips, either a SiteLog or a OfficeLog, you cannot another here" },
                Ui.CollectMessages(() => Ui.Invoke(f, "btnTripsInsertStop_Click")));
        }

        [Fact]
        public void CleanDoublesKeepsOneOfTwoEqualRegistrations()
        {
            NewWorker("J19");
            Assert.Empty(Enter<PauzesEdit>("btnPauzesAdd_Click", d => Times(d, "12:00", "12:30")));
            // Two identical pauses and one different; the clean-up keeps one of the equal pair and
            // the 15:00 pause.
            Assert.Empty(Enter<PauzesEdit>("btnPauzesAdd_Click", d => Times(d, "12:00", "12:30")));
            Assert.Empty(Enter<PauzesEdit>("btnPauzesAdd_Click", d => Times(d, "15:00", "15:10")));
            Assert.Equal(3, Rows(Tab("tpPauzes", "dgPauzes")).Count);

            Ui.Invoke(f, "btnCleanDoubles_Click");
            // The grid is read directly, without Tab, so what is checked is the grid as the
            // clean-up handler left it.
            Assert.Equal(new[] { "12:00", "15:00" }, Rows(Ui.Field<DataGridView>(f, "dgPauzes")).Select(r => Hour(r, "StartTime")));
        }
    }
}
