/*
 * Drives the main form and its dialogs to check the Current Status tab, phone linking, and
 * messaging. The Scene class first creates an employer, a site and a vehicle through LinkClient,
 * then adds three workers and their registrations through the same dialogs a user fills in.
 * PumpGrid waits for a grid to reach an expected state, and Shown compares only this run's names,
 * so rows left by other tests do not matter. Each test opens its own Form1 and closes it at the
 * end.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Build_App_Windows_Client;
using Build_App_Windows_Client.LinkToServer;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Workers' current status, vehicles' current status, link a new phone, send a message with
    /// the message history. The status comes from registrations entered through
    /// the Activity dialogs.
    /// </summary>
    [Collection("Program")]
    public class CurrentStatusTests
    {
        /// <summary>
        /// Passed as the second argument of every LinkClient call in this file.
        /// </summary>
        const string Admin = "admin\nadmin";
        /// <summary>
        /// Entered as the register number for every worker, next to the birth date of 17 May 1990
        /// that AddWorker sets.
        /// </summary>
        const string RRN1990 = "90.05.17-123.31";

        /// <summary>
        /// Takes the first 8 of the 32 hex digits of a new GUID, so each run's names, codes and
        /// message texts are distinct in data shared with other tests.
        /// </summary>
        static string Unique() => Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>A moment of today, not before midnight and not after 23:59, to the minute.</summary>
        static DateTime Today(double minutesFromNow)
        {
            // Clamps to today, so a run near midnight still enters a valid time for the day picked
            // in the dialogs: at 00:10, Today(-30) gives 23:40 of yesterday and becomes 00:00, and
            // at 23:50, Today(30) gives 00:20 of tomorrow and becomes 23:59.
            DateTime t = DateTime.Now.AddMinutes(minutesFromNow);
            if (t < DateTime.Today) t = DateTime.Today;
            if (t >= DateTime.Today.AddDays(1)) t = DateTime.Today.AddMinutes(1439);
            // Seconds are dropped because the dialogs take HH:mm text. A value such as T0 can then
            // be compared with a time parsed back from the grid.
            return new DateTime(t.Year, t.Month, t.Day, t.Hour, t.Minute, 0);
        }

        static string Hm(DateTime t) => t.ToString("HH:mm");

        /// <summary>A worker entered through WorkerEdit (the employer is only needed data).</summary>
        static string AddWorker(Form1 f, string name, string employer)
        {
            Ui.Invoke(f, "btnWorkerNieuw_Click");
            WorkerEdit we = Ui.Find<WorkerEdit>();
            // The code gets a unique suffix, while the name stays as given, so the dialogs can
            // search for the worker by name.
            Ui.Control<TextBox>(we, "tbCode").Text = "C" + Unique();
            Ui.Control<TextBox>(we, "tbName").Text = name;
            Ui.Control<TextBox>(we, "tbAddress").Text = "Veldstraat 10 - 9000 Gent";
            Ui.Control<DateTimePicker>(we, "dtpGeboorteDatum").Value = new DateTime(1990, 5, 17);
            Ui.Control<TextBox>(we, "tbRijksregisterNr").Text = RRN1990;
            WorkersTests.PickInZoekIets(we, "btnZoekEmployer_Click", "Employer", employer);
            // The handler must show no message box at all, and the form must then close before the
            // next dialog is opened.
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(we, "btnOK_Click")));
            Ui.Pump(() => we.IsDisposed);
            return name;
        }

        /// <summary>Activity › Time registrations › Add New, for a worker chosen in the dialog.</summary>
        static void AddTikklok(Form1 f, string worker, DateTime day, string start, string stop, string shouldStart)
        {
            Ui.Invoke(f, "btnTikklokdAdd_Click");
            TikklokEdit te = Ui.Find<TikklokEdit>();
            // The worker is picked through the search dialog by the "Worker ID" column, using the
            // name that AddWorker returned.
            WorkersTests.PickInZoekIets(te, "btnZoekWorker_Click", "Worker ID", worker);
            Ui.Control<DateTimePicker>(te, "dtpTikklok").Value = day;
            Ui.Control<TextBox>(te, "tbTikklokStart").Text = start;
            Ui.Control<TextBox>(te, "tbTikklokStop").Text = stop;
            // shouldStart is the scheduled start. An empty string leaves it blank, as for C's
            // registration of yesterday.
            Ui.Control<TextBox>(te, "tbShouldStart").Text = shouldStart;
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(te, "btnOK_Click")));
            Ui.Pump(() => te.IsDisposed);
        }

        /// <summary>Data of the Current Status tests: A on a site since t0 (punched in at t0, due at t0+10'), B driving vehicle V now, C punched yesterday.</summary>
        sealed class Scene
        {
            /// <summary>
            /// All names share one Tag, so the three workers sort as Anna, Bert, Cas in the
            /// SequenceEqual checks.
            /// </summary>
            public string Tag = Unique(), A, B, C, Site, Vehicle;
            /// <summary>
            /// Thirty minutes before the test runs, clamped to today. A is punched in at this time,
            /// and the checks compare grid cells with it.
            /// </summary>
            public DateTime T0 = Today(-30);

            public Scene(Form1 f)
            {
                string employer = "Employer " + Tag;
                Site = "Site " + Tag;
                Vehicle = "V" + Tag;
                using (LinkClient lc = new LinkClient())
                {
                    // Each setup call must answer "OK". Otherwise the test stops here, before any
                    // dialog is opened.
                    Assert.Equal("OK", lc.EmployersAdd(1, Admin, 123456789, employer, "Kerkstraat 1 - 9000 Gent", 51.05, 3.72, "", 1));
                    // Site coordinates 51.054, 3.725 come back as A's Latitude in the status grid
                    // once A is logged on this site.
                    Assert.Equal("OK", lc.WervenAdd(1, Admin, "S" + Tag, Site, "Markt 1 - 9000 Gent", 51.054, 3.725, "", true, TimeSpan.FromHours(7), TimeSpan.FromHours(16), "", false, 200, 1));
                    // The plate "1-ABC-123" is checked later in the Vehicles grid.
                    Assert.Equal("OK", lc.VehiclesAdd(1, Admin, Vehicle, "1-ABC-123", DateTime.Today, DateTime.Today, 120, 2000, 6, 8, 0, 5.5, 90, false, true, false, 1));
                }
                A = AddWorker(f, "Anna " + Tag, employer);
                B = AddWorker(f, "Bert " + Tag, employer);
                C = AddWorker(f, "Cas " + Tag, employer);

                // A is punched in at T0 with no stop, and due at T0+10'. For example, T0 09:20
                // gives start "09:20" and should-start "09:30".
                AddTikklok(f, A, DateTime.Today, Hm(T0), "", Hm(T0.AddMinutes(10)));
                Ui.Invoke(f, "btnSiteLogAdd_Click");
                WerfLogEdit wl = Ui.Find<WerfLogEdit>();
                WorkersTests.PickInZoekIets(wl, "btnZoekWorker_Click", "Worker ID", A);
                WorkersTests.PickInZoekIets(wl, "btnZoekLocation_Click", "Site", Site);
                // The site log uses the same day and start as A's time registration, so the status
                // change shows at T0.
                Ui.Control<DateTimePicker>(wl, "dtpTikklok").Value = DateTime.Today;
                Ui.Control<TextBox>(wl, "tbTikklokStart").Text = Hm(T0);
                Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(wl, "btnOK_Click")));
                Ui.Pump(() => wl.IsDisposed);

                Ui.Invoke(f, "btnTripsAdd_Click");
                TripsEdit tr = Ui.Find<TripsEdit>();
                WorkersTests.PickInZoekIets(tr, "btnZoekWorker_Click", "Worker ID", B);
                Ui.Control<DateTimePicker>(tr, "dtpDatum").Value = DateTime.Today;
                // The trip runs from five minutes ago to thirty minutes ahead, so B counts as
                // moving while the test runs.
                Ui.Control<TextBox>(tr, "tbStartTime").Text = Hm(Today(-5));
                Ui.Control<TextBox>(tr, "tbStopTime").Text = Hm(Today(30));
                Ui.Control<TextBox>(tr, "tbStartLatitude").Text = "51.1";
                Ui.Control<TextBox>(tr, "tbStartLongitude").Text = "3.8";
                Ui.Control<TextBox>(tr, "tbStopLatitude").Text = "51.2";
                Ui.Control<TextBox>(tr, "tbStopLongitude").Text = "3.9";
                Ui.Control<TextBox>(tr, "tbDistanceTravelled").Text = "15";
                // B is the driver of V, which is what puts the vehicle and B together in the
                // Vehicles sub-tab.
                Ui.Control<ComboBox>(tr, "cbTransportType").Text = "DRIVER";
                WorkersTests.PickInZoekIets(tr, "btnZoekVehicle_Click", "Vehicle", Vehicle);
                Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(tr, "btnOK_Click")));
                Ui.Pump(() => tr.IsDisposed);

                // C's only registration is of yesterday, so the Today filter leaves C out.
                AddTikklok(f, C, DateTime.Today.AddDays(-1), "08:00", "16:00", "");
            }
        }

        /// <summary>Pumps until the status grid shows what is expected; on a time-out, says what it shows.</summary>
        static void PumpGrid(DataGridView g, Func<bool> until)
        {
            // If the wait ends in a TimeoutException, the failure lists every row as column=value
            // pairs, with rows separated by " | ", instead of a bare time-out.
            try { Ui.Pump(until); }
            catch (TimeoutException)
            {
                Assert.Fail("The grid shows: " + string.Join(" | ", GridRows(g).Select(r => string.Join(";", r.Cells.Cast<DataGridViewCell>().Select(c => c.OwningColumn.Name + "=" + c.Value)))));
            }
        }

        /// <summary>
        /// The editable placeholder row at the bottom is left out, so it is never counted or read.
        /// </summary>
        static DataGridViewRow[] GridRows(DataGridView g) => g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
        /// <summary>
        /// A null cell reads as "". A missing PunchedOut then compares equal to "", and Shown never
        /// meets a null.
        /// </summary>
        static string Cell(DataGridViewRow r, string column) => r.Cells[column].Value?.ToString() ?? "";

        /// <summary>The names shown in the status grid, among those asked about.</summary>
        static string[] Shown(DataGridView g, string column, params string[] names) =>
            GridRows(g).Select(r => Cell(r, column)).Where(names.Contains).OrderBy(n => n).ToArray();

        /// <summary>Unticks Show on every row but the one named, as the user does, and returns the map's centre colour.</summary>
        static Color ShowOnly(Form1 f, DataGridView g, string handler, string column, string name)
        {
            // row stays 0 if the name is not in the grid.
            int showCol = g.Columns["Show"].Index, row = 0;
            foreach (DataGridViewRow r in GridRows(g))
            {
                // Sets Show on every row at once, with true only on the named row, before the
                // single end-edit call below.
                r.Cells["Show"].Value = Cell(r, column) == name;
                if (Cell(r, column) == name) row = r.Index;
            }
            // Raises the handler as if the user had ended an edit in the Show cell of the named
            // row.
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(f, handler, g, new DataGridViewCellEventArgs(showCol, row))));
            PictureBox map = Ui.Field<PictureBox>(f, "pbCurrentStatus");
            // Waits for an image as wide as the picture box. The map is then read only after it
            // has been redrawn at full size.
            Ui.Pump(() => map.Image != null && map.Image.Width == map.Width);
            // The centre pixel is read from a copy of the map image.
            Bitmap bmp = new Bitmap(map.Image);
            return bmp.GetPixel(bmp.Width / 2, bmp.Height / 2);
        }

        [Fact]
        public void WorkersStatusFollowsTheRegistrationsFiltersHoursShowColumnAndMap()
        {
            Form1 f = WorkersTests.OpenForm1();
            Scene s = new Scene(f);
            DataGridView g = Ui.Field<DataGridView>(f, "dgCurrentStatus");
            // Shown is always asked about these three names only.
            string[] ours = { s.A, s.B, s.C };

            // All, then Today: C's last registration is of yesterday.
            Ui.Field<RadioButton>(f, "rbCurrentStatusAll").Checked = true;
            PumpGrid(g, () => Shown(g, "WorkerName", ours).Length == 3);
            // A and B are read from the All view, where all three are present.
            DataGridViewRow a = GridRows(g).First(r => Cell(r, "WorkerName") == s.A), b = GridRows(g).First(r => Cell(r, "WorkerName") == s.B);
            Assert.Equal("false", Cell(a, "Moving"));
            Assert.Equal("true", Cell(b, "Moving"));
            Assert.Equal("DRIVER", Cell(b, "StatusCode"));
            Assert.Equal(s.Vehicle, Cell(b, "Voertuig"));
            // T0 has no seconds, so equality holds when the grid shows the time to the minute.
            Assert.Equal(s.T0, DateTime.Parse(Cell(a, "StatusChanged")));
            Assert.Equal("", Cell(a, "PunchedOut"));
            Assert.Equal(51.054, double.Parse(Cell(a, "Latitude"), System.Globalization.CultureInfo.InvariantCulture), 6);
            // Not real hours (the default): punched in counts from the scheduled start.
            Assert.Equal(s.T0.AddMinutes(10), DateTime.Parse(Cell(a, "PunchedIn")));
            // Latitude is hidden in the view but still read above through its cell value.
            Assert.True(g.Columns["PunchedIn"].Visible && g.Columns["Show"].Visible && !g.Columns["Latitude"].Visible);
            Ui.Field<RadioButton>(f, "rbCurrentStatusToday").Checked = true;
            // With Today only A and B remain, because C's last registration is of yesterday.
            PumpGrid(g, () => Shown(g, "WorkerName", ours).SequenceEqual(new[] { s.A, s.B }));

            Ui.Field<CheckBox>(f, "cbCurrentStatusRealHours").Checked = true;
            // With real hours on, A's PunchedIn drops from T0+10' to the actual punch at T0.
            PumpGrid(g, () => GridRows(g).Any(r => Cell(r, "WorkerName") == s.A && Cell(r, "PunchedIn") != "" && DateTime.Parse(Cell(r, "PunchedIn")) == s.T0));
            Ui.Field<RadioButton>(f, "rbCurrentStatusOnSite").Checked = true;
            // On Site must show A and C but not B, who is on a trip.
            PumpGrid(g, () => Shown(g, "WorkerName", ours).SequenceEqual(new[] { s.A, s.C }));
            Ui.Field<RadioButton>(f, "rbCurrentStatusMoving").Checked = true;
            PumpGrid(g, () => Shown(g, "WorkerName", ours).SequenceEqual(new[] { s.B }));

            // The map shows the ticked workers only: A standing (blue), B moving (red).
            Ui.Field<RadioButton>(f, "rbCurrentStatusAll").Checked = true;
            // The All view is restored, so each worker's row exists before its Show is ticked.
            PumpGrid(g, () => Shown(g, "WorkerName", ours).Length == 3);
            Assert.Equal(Color.Blue.ToArgb(), ShowOnly(f, g, "dgCurrentStatus_CellEndEdit", "WorkerName", s.A).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), ShowOnly(f, g, "dgCurrentStatus_CellEndEdit", "WorkerName", s.B).ToArgb());

            // Hide >> and << Show fold the map away and back.
            Ui.Invoke(f, "btnGPSHide_Click");
            Assert.False(Ui.Field<PictureBox>(f, "pbCurrentStatus").Visible);
            Assert.Equal("<< Show", Ui.Field<Button>(f, "btnGPSHide").Text);
            Ui.Invoke(f, "btnGPSHide_Click");
            Assert.Equal("Hide >>", Ui.Field<Button>(f, "btnGPSHide").Text);

            // The Vehicles sub-tab shows the vehicle where its driver is, moving.
            TabControl tc = Ui.Field<TabControl>(f, "tcCurrentStatus");
            // Switching to the Vehicles sub-tab fills its own grid, which is waited for like the
            // workers grid.
            tc.SelectedTab = Ui.Field<TabPage>(f, "tpCurrentStatusVehicles");
            DataGridView gv = Ui.Field<DataGridView>(f, "dgCurrentStatusVehicles");
            PumpGrid(gv, () => Shown(gv, "Vehicle", s.Vehicle).Length == 1);
            DataGridViewRow v = GridRows(gv).First(r => Cell(r, "Vehicle") == s.Vehicle);
            Assert.Equal(s.B, Cell(v, "WorkerName"));
            Assert.Equal("1-ABC-123", Cell(v, "LicensePlate"));
            // The vehicle is expected at zero distance from its driver B.
            Assert.Equal("0", Cell(v, "DistanceToWorker"));
            Assert.Equal("true", Cell(v, "Moving"));
            Ui.Field<RadioButton>(f, "rbCurrentStatusOnSite").Checked = true;
            // The filter set on the workers tab also applies to the vehicles grid: On Site hides
            // V, and Moving shows it again.
            PumpGrid(gv, () => Shown(gv, "Vehicle", s.Vehicle).Length == 0);
            Ui.Field<RadioButton>(f, "rbCurrentStatusMoving").Checked = true;
            PumpGrid(gv, () => Shown(gv, "Vehicle", s.Vehicle).Length == 1);
            // The vehicle is drawn red, like its moving driver B.
            Assert.Equal(Color.Red.ToArgb(), ShowOnly(f, gv, "dgCurrentStatusVehicles_CellEndEdit", "Vehicle", s.Vehicle).ToArgb());
            Ui.Close(f);
        }

        [Fact]
        public void LinkingAPhoneGivesANewCodeWithItsQRCodeForTheChosenWorker()
        {
            Form1 f = WorkersTests.OpenForm1();
            string tag = Unique();
            using (LinkClient lc = new LinkClient())
                Assert.Equal("OK", lc.EmployersAdd(1, Admin, 123456789, "Employer " + tag, "Kerkstraat 1 - 9000 Gent", 51.05, 3.72, "", 1));
            string worker = AddWorker(f, "Dirk " + tag, "Employer " + tag);

            Ui.Invoke(f, "btnSetupDevice_Click");
            SetupDevice sd = Ui.Find<SetupDevice>();
            // Without a worker, OK only shows the message and produces no code.
            Assert.Equal(new[] { "No worker selected" }, Ui.CollectMessages(() => Ui.Invoke(sd, "btnOK_Click")));
            WorkersTests.PickInZoekIets(sd, "btnZoekWorker_Click", "Worker ID", worker);
            Assert.Equal(worker, Ui.Control<Label>(sd, "lblWorker").Text);
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(sd, "btnOK_Click")));
            string first = Ui.Control<Label>(sd, "lblCode").Text;
            // The code must be eight digits with no leading zero.
            Assert.Matches("^[1-9][0-9]{7}$", first);
            Assert.NotNull(Ui.Control<PictureBox>(sd, "pbQRCode").Image);
            // Every request gives a new code.
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(sd, "btnOK_Click")));
            // A second OK for the same worker must give a different code.
            Assert.NotEqual(first, Ui.Control<Label>(sd, "lblCode").Text);
            Ui.Close(sd);
            Ui.Close(f);
        }

        [Fact]
        public void MessageNeedsItsOptionIsSentToTheTickedWorkersAndShowsInTheHistory()
        {
            // Without the Messages option the dialog does not open.
            Form1 f = WorkersTests.OpenForm1();
            // The handler shows the message and opens no MessageNew form, as checked next.
            Assert.Equal(new[] { "This option is not enabled" }, Ui.CollectMessages(() => Ui.Invoke(f, "btnSendMessage_Click")));
            Assert.Empty(Application.OpenForms.OfType<MessageNew>());
            string tag = Unique();
            using (LinkClient lc = new LinkClient())
                Assert.Equal("OK", lc.EmployersAdd(1, Admin, 123456789, "Employer " + tag, "Kerkstraat 1 - 9000 Gent", 51.05, 3.72, "", 1));
            string worker = AddWorker(f, "Els " + tag, "Employer " + tag);
            // The worker is made before the options are marked. This form was opened before the
            // options were marked, so a new one is opened after.
            Ui.Close(f);

            // Messages with the option paid (it stays paid for the rest of the run: the stand-in has no unmark).
            Stubs.LinkService.MarkOptionPaidForTest(1, "Messages");
            Stubs.LinkService.MarkOptionPaidForTest(1, "CommSocSecr");
            f = WorkersTests.OpenForm1();
            Ui.Invoke(f, "btnSendMessage_Click");
            MessageNew mn = Ui.Find<MessageNew>();
            Assert.Equal("admin", Ui.Control<TextBox>(mn, "tbFrom").Text);
            DataGridView to = Ui.Control<DataGridView>(mn, "dgOntvangers");
            // Only this run's worker is ticked in Send.
            GridRows(to).First(r => Cell(r, "Name") == worker).Cells["Send"].Value = true;
            // With a recipient ticked but no text, OK is refused with this message.
            Assert.Equal(new[] { "Message cannot be empty" }, Ui.CollectMessages(() => Ui.Invoke(mn, "btnOK_Click")));
            Ui.Control<TextBox>(mn, "tbMessage").Text = "Bring the ladder " + tag;
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(mn, "btnOK_Click")));
            // Sending closes the dialog, which is waited for before the history is read.
            Ui.Pump(() => mn.IsDisposed);

            // Report / Export › Message History lists it; the filter finds it by its text.
            Ui.Field<TabControl>(f, "tcReportExport").SelectedTab = Ui.Field<TabPage>(f, "tpMessageHistory");
            // Both the inner and outer tabs are selected before the history grid is waited on.
            Ui.Field<TabControl>(f, "tabControl1").SelectedTab = Ui.Field<TabPage>(f, "tpReports");
            DataGridView h = Ui.Field<DataGridView>(f, "dgMessageHistory");
            Ui.Pump(() => GridRows(h).Any(r => Cell(r, "Message") == "Bring the ladder " + tag));
            // The filter is applied before the next line reads the grid without waiting. Single
            // then requires exactly one row containing the tag.
            Ui.Field<TextBox>(f, "tbMessageHistoryFilter").Text = tag;
            DataGridViewRow m = GridRows(h).Single();
            Assert.Equal(worker, Cell(m, "To"));
            Assert.Equal("admin", Cell(m, "From"));
            Assert.Equal("false", Cell(m, "Read"));
            // Duration gives the absolute difference, so the sent time may be up to five minutes
            // before or after now.
            Assert.True((DateTime.Now - DateTime.Parse(Cell(m, "Datum"))).Duration() < TimeSpan.FromMinutes(5));
            Ui.Close(f);
        }
    }
}
