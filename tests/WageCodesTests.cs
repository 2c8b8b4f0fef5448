/*
 * Drives the Report / Export features through Form1's own handlers and dialogs, then checks the
 * grids, cell colours, messages and exported file they produce. The constructor enters two
 * employers, a site and an office through static fields, so later test instances reuse them, and
 * every name carries the random Tag. Helpers pick tabs, fill dialogs and answer ZoekIets look-ups
 * with PickRow. Run and Reload perform an action while pumping the message loop until the grid has
 * a new DataSource and lblFullScreen is hidden, or until a message box appears. Most steps assert
 * that the messages they collect are empty, so an unexpected box fails the test instead of
 * blocking it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Build_App_Windows_Client;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Missing trips, the month overview of wage codes and the wage-code export, on the
    /// Report / Export tab. The stays, time registrations, workers, places and settings they work
    /// from are entered through the program's own dialogs; the wage codes have the CommSocSecr option paid.
    /// </summary>
    [Collection("Program")]
    public class WageCodesTests : Form1Test
    {
        /// <summary>
        /// Static because xUnit creates a new instance for every test; the null check on Employer
        /// lets only the first instance enter these records.
        /// </summary>
        static string Employer, EmptyEmployer, Site, Office;
        /// <summary>
        /// Six hex characters of a new Guid keep this run's names unique, which WorkerRow's Single
        /// and PickRow's text match depend on.
        /// </summary>
        static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 6);
        const string SiteAddress = "Grote Markt 3 - 2000 Antwerpen", OfficeAddress = "Veldstraat 40 - 9000 Gent";

        public WageCodesTests() : base(() => Stubs.LinkService.MarkOptionPaidForTest(1, "CommSocSecr"))
        {
            if (Employer == null)
            {
                Employer = NewEmployer("Wage employer " + Tag, "456789123");
                EmptyEmployer = NewEmployer("Employer without workers " + Tag, "456789124");
                Site = NewPlace<WervenEdit>("btnWervenNieuw_Click", "Wage site " + Tag, SiteAddress);
                Office = NewPlace<KantorenEdit>("btnOfficesNew_Click", "Wage office " + Tag, OfficeAddress);
            }
        }

        #region The program as the tests drive it

        string NewEmployer(string name, string number)
        {
            // The list Enter returns must be empty, so any message shown while the employer dialog
            // is filled fails the test.
            Assert.Empty(Enter<EmployersEdit>("btnEmployersAdd_Click", e =>
            {
                Text(e, "tbOndernemingsnummer", number);
                Text(e, "tbNaam", name);
                Text(e, "tbAddress", "Kouter 1 - 9000 Gent");
            }));
            return name;
        }

        /// <summary>A worker of the test's employer, entered in WorkerEdit.</summary>
        string NewWorker(string job, string socSecrCode, bool defaultTrips = false)
        {
            // The name holds Tag because WorkerRow later finds the row with Single, which throws
            // on zero or several matches.
            string name = job + " worker " + Tag;
            // The using scope answers the employer look-up that btnZoekEmployer_Click opens inside
            // WorkerEdit, picking this run's Employer; answering stops once the dialog has been
            // entered.
            using (Ui.AnswerModal<ZoekIets>(z => z.FindWhat == "Employer", z => PickRow(z, Employer)))
                Assert.Empty(Enter<WorkerEdit>("btnWorkerNieuw_Click", w =>
                {
                    Text(w, "tbCode", job + Tag);
                    Text(w, "tbName", name);
                    // The house number is job.Length, 3 for "J44", which is the home address whose
                    // point the trip test computes.
                    Text(w, "tbAddress", "Kapelstraat " + job.Length + " - 9300 Aalst");
                    Ui.Control<DateTimePicker>(w, "dtpGeboorteDatum").Value = new DateTime(1985, 3, 12);
                    Text(w, "tbRijksregisterNr", "85031212362");
                    Text(w, "tbSocSecrCode", socSecrCode);
                    Ui.Control<CheckBox>(w, "cbAllowDefaultTrips").Checked = defaultTrips;
                    // The transport type is filled only with default trips; the trip test expects
                    // every proposed trip to carry PASSENGER.
                    if (defaultTrips) Text(w, "cbTransportType", "PASSENGER");
                    Ui.Invoke(w, "btnZoekEmployer_Click");
                }));
            return name;
        }

        /// <summary>Picks the ZoekIets row whose description contains the text (after filtering on it).</summary>
        static void PickRow(ZoekIets z, string text)
        {
            // Setting tbFilter first narrows the grid; First then throws if no Description
            // contains the text.
            Ui.Control<TextBox>(z, "tbFilter").Text = text;
            DataGridView g = Ui.Control<DataGridView>(z, "dgZoek");
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => (r.Cells["Description"].Value?.ToString() ?? "").Contains(text));
            // Double-clicking the chosen row's first cell is how the dialog takes the choice.
            Ui.Invoke(z, "dgZoek_CellDoubleClick", g, new DataGridViewCellEventArgs(0, row.Index));
        }

        /// <summary>
        /// TikklokEdit, PauzesEdit and WerfLogEdit share these control names, so one helper fills
        /// the day and the start and stop times in each.
        /// </summary>
        static void Times(Form dialog, DateTime day, string start, string stop)
        {
            Ui.Control<DateTimePicker>(dialog, "dtpTikklok").Value = day;
            Text(dialog, "tbTikklokStart", start);
            Text(dialog, "tbTikklokStop", stop);
        }

        void AddStay(bool office, string place, DateTime day, string start, string stop)
        {
            // The predicate accepts any ZoekIets, so every look-up the stay dialog opens gets the
            // place; office selects the office button instead of the site button.
            using (Ui.AnswerModal<ZoekIets>(z => true, z => PickRow(z, place)))
                Assert.Empty(Enter<WerfLogEdit>(office ? "btnKantoorLog_Click" : "btnSiteLogAdd_Click", d => { Ui.Invoke(d, "btnZoekLocation_Click"); Times(d, day, start, stop); }));
        }

        /// <summary>Social secretariat and default employer in the global settings, custom button 1 = Feestdag.</summary>
        void SetUpSocialSecretariat()
        {
            Ui.Field<TabControl>(f, "tabControl1").SelectedTab = Ui.Field<TabPage>(f, "tpSettings");
            Ui.Field<TabControl>(f, "tcSettings").SelectedTab = Ui.Field<TabPage>(f, "tpGlobalSettings");
            // Settle runs between choosing the tabs and pressing edit, so whatever the tab change
            // starts can finish first.
            Ui.Settle();
            Ui.Invoke(f, "btnSettingsEdit_Click");
            ComboBox secr = Ui.Field<ComboBox>(f, "cbSettingsSociaalSecretariaat");
            // The DropDown handler runs as it would when a user opens the list; FindIndex gives -1
            // if the name is not among the items then.
            Ui.Invoke(f, "cbSettingsSociaalSecretariaat_DropDown");
            secr.SelectedIndex = secr.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Partena Professional");
            using (Ui.AnswerModal<ZoekIets>(z => z.FindWhat == "Employer", z => PickRow(z, Employer)))
                Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(f, "btnZoekEmployer_Click")));
            // Saving comes after both the secretariat and the employer are set, and it must show
            // no message.
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(f, "btnSettingsSave_Click")));

            // Double-clicking the label of custom button 1 opens a code look-up; choosing Feestdag
            // becomes the text of btnWorkerLoonCodes01, checked below.
            Ui.Field<TabControl>(f, "tcSettings").SelectedTab = Ui.Field<TabPage>(f, "tpCustomizations");
            using (Ui.AnswerModal<ZoekIets>(z => z.FindWhat == "Social Secretary Code", z => PickRow(z, "Feestdag")))
                Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(f, "WLCCustomButtonDoubleClick", Ui.Field<Label>(f, "lblWLCCustomButton01"), EventArgs.Empty)));
            Assert.Equal("Feestdag", Ui.Field<Button>(f, "btnWorkerLoonCodes01").Text);
        }

        /// <summary>
        /// Read anew on each use, so it always follows the grid the form currently holds.
        /// </summary>
        DataGridView MonthGrid => Ui.Field<DataGridView>(f, "dgWorkerLoonCodes");

        /// <summary>Runs the action, then pumps until the month overview has been rebuilt and coloured.</summary>
        void Reload(Action action)
        {
            object before = MonthGrid.DataSource;
            // The old DataSource marks the rebuild: the grid counts as reloaded once it has
            // another source, is visible and the full-screen label is hidden.
            Assert.Empty(Run(action, () => MonthGrid.DataSource != before && MonthGrid.Visible && !Ui.Field<Label>(f, "lblFullScreen").Visible));
        }

        /// <summary>Runs the action and pumps until the condition holds or a message box shows; returns the messages.</summary>
        static List<string> Run(Action action, Func<bool> until)
        {
            List<string> messages = new List<string>();
            // Any form whose type name contains MessageBox is answered with OK and its text
            // recorded.
            using (Ui.AnswerModal<Form>(m => m.GetType().FullName.Contains("MessageBox"), m => { messages.Add(Ui.MessageText(m)); m.DialogResult = DialogResult.OK; }))
            {
                action();
                // The pump also stops at the first message, so a failing action ends as a
                // non-empty list rather than a wait on the condition.
                Ui.Pump(() => until() || messages.Count > 0);
            }
            return messages;
        }

        /// <summary>Report / Export › Month Overview for the month of the date, as the user opens it.</summary>
        void ShowMonthOverview(DateTime month)
        {
            Ui.Field<TabControl>(f, "tabControl1").SelectedTab = Ui.Field<TabPage>(f, "tpReports");
            Ui.Field<TabControl>(f, "tcReportExport").SelectedTab = Ui.Field<TabPage>(f, "tpReportsPDF");
            // The month is set before the tab is chosen, so selecting the tab is what starts the
            // rebuild Reload waits for.
            Ui.Field<DateTimePicker>(f, "dtpLoonCodesMaand").Value = month;
            Reload(() => Ui.Field<TabControl>(f, "tcReportExport").SelectedTab = Ui.Field<TabPage>(f, "tpWorkerLoonCodes"));
        }

        DataGridViewRow WorkerRow(string worker) => MonthGrid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Name"].Value?.ToString() == worker);

        /// <summary>Selects the day cells of a worker (day 0: the name cell) and presses a button of the page.</summary>
        void Press(string handler, object sender, string worker, params int[] days)
        {
            MonthGrid.ClearSelection();
            // Day numbers become invariant column names; for days 0, 4 and 5 the cells Name, "4"
            // and "5" are selected.
            foreach (int d in days) WorkerRow(worker).Cells[d == 0 ? "Name" : d.ToString(CultureInfo.InvariantCulture)].Selected = true;
            // The sender reaches the handler as its first argument: the pressed button for
            // CustomLoonCodeButtonPRessed, null for the other handlers.
            Reload(() => Ui.Invoke(f, handler, sender, EventArgs.Empty));
        }

        /// <summary>
        /// Null values read as "", so empty cells compare equal to "".
        /// </summary>
        static string Cell(DataGridViewRow r, string column) => r.Cells[column].Value?.ToString() ?? "";

        #endregion

        [Fact]
        public void MissingTripsAreProposedBetweenStaysAndHomeAndTheChosenOneIsSaved()
        {
            // This worker has default trips and no secretariat code; the trip detection does not
            // use the code.
            string worker = NewWorker("J44", "", defaultTrips: true);
            DateTime day = DateTime.Today.AddDays(-2);
            ShowWorker(worker);
            AddStay(false, Site, day, "08:00", "10:00");
            AddStay(true, Office, day, "11:00", "12:00");

            Ui.Field<TabControl>(f, "tabControl1").SelectedTab = Ui.Field<TabPage>(f, "tpReports");
            Ui.Field<RadioButton>(f, "rbReportsDaily").Checked = true;
            Ui.Field<DateTimePicker>(f, "dtpReportsTripWorkDay").Value = day;
            DataGridView dg = Ui.Field<DataGridView>(f, "dgGeneratedTrips");
            // Detect keeps only this worker's rows and skips the new row, since other tests'
            // workers can have proposals on the same grid.
            List<DataGridViewRow> Detect()
            {
                object before = dg.DataSource;
                Assert.Empty(Run(() => Ui.Invoke(f, "btnReportsMissingTrips_Click"), () => dg.DataSource != before && dg.Visible && !Ui.Field<Label>(f, "lblFullScreen").Visible));
                return dg.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && Cell(r, "Worker") == worker).ToList();
            }

            List<DataGridViewRow> trips = Detect();
            Assert.Equal(new[] { "HOME>" + Site, Site + ">" + Office, Office + ">HOME" }, trips.Select(r => Cell(r, "StartLocation") + ">" + Cell(r, "StopLocation")));
            Assert.All(trips, r => Assert.Equal("PASSENGER", Cell(r, "StatusCode")));
            // The driving distance and time come from the route look-up between the places.
            double[] home = Stubs.GeoStandIn.PointOf("Kapelstraat 3 - 9300 Aalst"), site = Stubs.GeoStandIn.PointOf(SiteAddress), office = Stubs.GeoStandIn.PointOf(OfficeAddress);
            // Expected road metres are the great-circle distance times RoadFactor, the same
            // calculation GeoStandIn gives for the route look-up.
            double toSite = Stubs.GeoStandIn.GreatCircleMetres(home[0], home[1], site[0], site[1]) * Stubs.GeoStandIn.RoadFactor;
            double between = Stubs.GeoStandIn.GreatCircleMetres(site[0], site[1], office[0], office[1]) * Stubs.GeoStandIn.RoadFactor;
            // The distance cell holds whole metres, so the truncated expectation is allowed one
            // metre either way.
            Assert.InRange(int.Parse(Cell(trips[1], "DistanceTravelled")), (int)between - 1, (int)between + 1);
            // The trip between the stays fills the gap from the site's stop to the office's start.
            Assert.Equal(new[] { "10:00", "11:00" }, new[] { "StartTime", "StopTime" }.Select(c => DateTime.Parse(Cell(trips[1], c)).ToString("HH:mm")));
            Assert.Equal(SiteAddress, Cell(trips[1], "StartStreetLocation"));
            // From home the start is the arrival at the site less the driving time.
            Assert.Equal("08:00", DateTime.Parse(Cell(trips[0], "StopTime")).ToString("HH:mm"));
            // SpeedKmh / 3.6 gives metres per second, and the driving time is metres divided by
            // that; for example 36,000 m at 72 km/h is 20 m/s, 1,800 s, so the trip would start at
            // 07:30. Half a second either way is allowed.
            Assert.InRange((DateTime.Parse(Cell(trips[0], "StopTime")) - DateTime.Parse(Cell(trips[0], "StartTime"))).TotalSeconds,
                toSite / (Stubs.GeoStandIn.SpeedKmh / 3.6) - 1.5, toSite / (Stubs.GeoStandIn.SpeedKmh / 3.6) + 1.5);

            // Save the trip between the site and the office, not the last row: exactly that row leaves
            // the grid, the others stay, and it is not proposed again.
            string Trip(DataGridViewRow r) => Cell(r, "Worker") + ":" + Cell(r, "StartLocation") + ">" + Cell(r, "StopLocation");
            List<string> Shown() => dg.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(Trip).ToList();
            // Shown lists the rows of every worker; Remove takes out only the first row equal to
            // the saved trip, giving what should stay.
            List<string> left = Shown();
            left.Remove(Trip(trips[1]));
            dg.ClearSelection();
            trips[1].Selected = true;
            // The wait ends when the grid has one row fewer and the full-screen label is hidden.
            Assert.Empty(Run(() => Ui.Invoke(f, "btnSaveGeneratedTrips_Click"), () => Shown().Count == left.Count && !Ui.Field<Label>(f, "lblFullScreen").Visible));
            Assert.Equal(left, Shown());
            // Detecting again proposes only the two trips from and to home, so the saved one
            // counts as an existing trip.
            Assert.Equal(new[] { "HOME>" + Site, Office + ">HOME" }, Detect().Select(r => Cell(r, "StartLocation") + ">" + Cell(r, "StopLocation")));

            // A day without stays proposes nothing.
            Ui.Field<DateTimePicker>(f, "dtpReportsTripWorkDay").Value = day.AddYears(-3);
            Assert.Empty(Detect());
            // The whole grid is empty, not just this worker's rows.
            Assert.Equal(0, dg.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }

        [Fact]
        public void WageCodesAreAssignedWithTheButtonsAndOtherAndClearedInTheMonthOverview()
        {
            SetUpSocialSecretariat();
            string worker = NewWorker("J45", "4711");
            // March 2024: Saturday the 2nd, the picker on the 15th.
            ShowMonthOverview(new DateTime(2024, 3, 15));
            // Before any press every day column is empty, and Saturday the 2nd is shaded.
            DataGridViewRow row = WorkerRow(worker);
            Assert.All(Enumerable.Range(1, 31), d => Assert.Equal("", Cell(row, d.ToString(CultureInfo.InvariantCulture))));
            Assert.Equal(Color.LightGray.ToArgb(), row.Cells["2"].Style.BackColor.ToArgb());

            // The name cell in the selection gets no code.
            Press("CustomLoonCodeButtonPRessed", Ui.Field<Button>(f, "btnWorkerLoonCodes01"), worker, 0, 4, 5);
            // btnWorkerLoonCodesAndere_Click asks for the code through ZoekIets; Wettelijke
            // vakantie goes on day 6.
            using (Ui.AnswerModal<ZoekIets>(z => z.FindWhat == "Social Secretary Code", z => PickRow(z, "Wettelijke vakantie")))
                Press("btnWorkerLoonCodesAndere_Click", null, worker, 0, 6);
            // Clearing day 4 removes the Feestdag the first press put there, while day 5 keeps it.
            Press("btnWorkerLoonCodesClear_Click", null, worker, 4);

            // The row is looked up again because each Reload rebuilt the grid from a new source.
            row = WorkerRow(worker);
            // The stand-in numbers a secretariat's codes after its place in its list: 5003 Feestdag, 5002 Wettelijke vakantie.
            Assert.Equal(new[] { "", "5003", "5002", "" }, new[] { "4", "5", "6", "7" }.Select(d => Cell(row, d)));
            Assert.Equal(Color.Plum.ToArgb(), row.Cells["5"].Style.BackColor.ToArgb());
            Assert.Equal("Feestdag", row.Cells["5"].ToolTipText);
            Assert.Equal(Color.LightSkyBlue.ToArgb(), row.Cells["6"].Style.BackColor.ToArgb());
            // Day 4 is a Monday, so after clearing it is white rather than grey.
            Assert.Equal(Color.White.ToArgb(), row.Cells["4"].Style.BackColor.ToArgb());
            Assert.Equal("", Ui.Field<Label>(f, "lblWLCWarning").Text);
            ShowMonthOverview(new DateTime(2024, 2, 15));
            Assert.Equal("", Cell(WorkerRow(worker), "29"));

            // An employer without workers gets the program's message.
            ComboBox employers = Ui.Field<ComboBox>(f, "cbLoonCodesEmployer");
            Ui.Invoke(f, "cbLoonCodesEmployer_DropDown");
            // FindStringExact gives -1 if the employer is not in the list the DropDown handler
            // filled.
            employers.SelectedIndex = employers.FindStringExact(EmptyEmployer);
            Label full = Ui.Field<Label>(f, "lblFullScreen");
            const string none = "You have no employees linked to you as an employer...";
            // The program shows its message on lblFullScreen instead of in a message box.
            Ui.Pump(() => full.Visible && full.Text == none);
            // The message stays five seconds; then the grid is coloured again.
            Ui.Pump(() => full.Text != none && !full.Visible && MonthGrid.Visible, 20000);
        }

        [Fact]
        public void TheExportWritesOneLinePerCodeWithTheHoursAndListsWhatIsMissingFirst()
        {
            SetUpSocialSecretariat();
            // One worker has secretariat code 4712; the other has none, which the export rejects.
            string worker = NewWorker("J46", "4712"), without = NewWorker("J46b", "");
            // The worked day: 07:30-16:30 with a pause of 45 minutes.
            DateTime worked = new DateTime(2024, 5, 6);
            ShowWorker(worker);
            // From 07:30 to 16:30 is 540 minutes; less the 45-minute pause that is 495 minutes,
            // the 8.25 hours exported for 6 May.
            Assert.Empty(Enter<TikklokEdit>("btnTikklokdAdd_Click", d => Times(d, worked, "07:30", "16:30")));
            Assert.Empty(Enter<PauzesEdit>("btnPauzesAdd_Click", d => Times(d, worked, "12:00", "12:45")));

            ShowMonthOverview(new DateTime(2024, 5, 20));
            Press("CustomLoonCodeButtonPRessed", Ui.Field<Button>(f, "btnWorkerLoonCodes01"), worker, 1);
            // Both workers get Feestdag on 1 May, so the export has a worker without a code to
            // reject.
            Press("CustomLoonCodeButtonPRessed", Ui.Field<Button>(f, "btnWorkerLoonCodes01"), without, 1);
            using (Ui.AnswerModal<ZoekIets>(z => z.FindWhat == "Social Secretary Code", z => PickRow(z, "Gewerkte dag")))
                Press("btnWorkerLoonCodesAndere_Click", null, worker, 6);

            // A worker without a number at the social secretariat stops the export.
            Assert.Equal(new[] { "Unable to export because of this error:\nWorker " + without + " has no Soc. Secr. Code\n\nPlease fix this first or the export will be incomplete or wrong" },
                Ui.CollectMessages(() => Ui.Invoke(f, "btnWorkerLoonCodesExport_Click")));
            // With its only code cleared, the worker without a code is left out of the month and
            // the export can run.
            Press("btnWorkerLoonCodesClear_Click", null, without, 1);

            // The file name holds Tag and sits in the temp folder; it is deleted after being read.
            string file = Path.Combine(Path.GetTempPath(), "wagecodes-" + Tag + ".csv");
            // The save dialog is matched by its form type name, and ChooseFile types the path and
            // confirms it.
            using (Ui.AnswerModal<Form>(d => d.GetType().Name == "DialogForm", d => ChooseFile(d, file)))
                Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(f, "btnWorkerLoonCodesExport_Click")));
            // Feestdag on Wednesday 1 May as the week regime plans it (480 minutes), worked hours on 6 May.
            Assert.Equal("456789123;4712;01/05/2024;5003;8.00\r\n456789123;4712;06/05/2024;5001;8.25\r\n", File.ReadAllText(file));
            File.Delete(file);

            // A month without codes has nothing to export.
            Reload(() => Ui.Field<DateTimePicker>(f, "dtpLoonCodesMaand").Value = new DateTime(2024, 6, 20));
            // June has no codes, so the export stops with its message before any file dialog.
            Assert.Equal(new[] { "Nothing to export" }, Ui.CollectMessages(() => Ui.Invoke(f, "btnWorkerLoonCodesExport_Click")));
        }

        /// <summary>Types the file name in Mono's file dialog and presses its Open button.</summary>
        static void ChooseFile(Form dialogForm, string file)
        {
            // The dialog form's non-public owner field holds the FileDialog; GetField returns null
            // if it is absent, and the following call then throws.
            object dialog = dialogForm.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogForm);
            BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", any).GetValue(dialog)).Text = file;
            // Calling the dialog's own Open/Save click handler accepts the typed name as pressing
            // the button would.
            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", any).Invoke(dialog, new object[] { dialogForm, EventArgs.Empty });
        }
    }
}
