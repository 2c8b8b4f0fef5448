/*
 * Drives the Manage Data sub-tabs of Form1 from start to end, using the form's buttons, grid
 * handlers and edit dialogs. Each fact opens the form on one sub-tab and creates its own rows,
 * with references or names that end in Run. It then adds, filters, edits and deletes those rows
 * and checks the grids after each step. Shared helpers find rows by cell text, select them, press
 * Delete and fill the site dialog. Most steps compare the returned list of messages with the exact
 * texts the program must show, and each fact closes its form in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Build_App_Windows_Client;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Manage Data tab (sites, offices, employers, vehicles, reasons
    /// to stop, transport types), driven through Form1's handlers and the dialogs they open.
    /// </summary>
    [Collection("Program")]
    public class ManageDataTests
    {
        /// <summary>
        /// A clock stamp is taken once per test run and appended to every reference and name. This
        /// keeps this run's rows apart from rows left by earlier runs, so exact filters and lookups
        /// find only them.
        /// </summary>
        static readonly string Run = DateTime.Now.ToString("HHmmssfff");

        /// <summary>Form1 logged in as admin, on Manage Data and the given sub-tab.</summary>
        static Form1 OpenOn(string tabPage)
        {
            Form1 f = null;
            // Messages raised while the form opens are collected and ignored. Only the tab
            // switching below is required to produce none.
            Ui.CollectMessages(() => f = Ui.Open());
            Assert.Empty(Ui.CollectMessages(() =>
            {
                Ui.Field<TabControl>(f, "tabControl1").SelectedTab = Ui.Field<TabPage>(f, "tpManage");
                Ui.Settle();
                TabControl tcData = Ui.Field<TabControl>(f, "tcData");
                TabPage page = Ui.Field<TabPage>(f, tabPage);
                // Setting SelectedTab to the tab that is already selected raises no change event.
                // In that case ShowData is called directly, so the sub-tab's grid is loaded either
                // way.
                if (tcData.SelectedTab == page) f.ShowData(); else tcData.SelectedTab = page;
                Ui.Settle();
            }));
            return f;
        }

        static DataGridView Grid(Form1 f, string name) => Ui.Field<DataGridView>(f, name);

        /// <summary>
        /// Rows are matched on the cell's text. Convert.ToString turns null and DBNull into an
        /// empty string, so the new-row placeholder never matches a non-empty value, and a column
        /// name the grid lacks throws.
        /// </summary>
        static List<DataGridViewRow> Rows(Form1 f, string grid, string column, string value) =>
            Grid(f, grid).Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[column].Value) == value).ToList();

        /// <summary>
        /// Single fails when the value is absent or appears more than once, so every lookup through
        /// Row also asserts that it is unique.
        /// </summary>
        static DataGridViewRow Row(Form1 f, string grid, string column, string value) => Rows(f, grid, column, value).Single();

        static string Cell(DataGridViewRow r, string column) => Convert.ToString(r.Cells[column].Value);

        /// <summary>Selects exactly these rows of the grid, as a user's clicks do.</summary>
        static void Select(DataGridView g, params DataGridViewRow[] rows)
        {
            // Clearing first makes the selection exactly the given rows, whatever earlier steps
            // left selected.
            g.ClearSelection();
            foreach (DataGridViewRow r in rows) r.Selected = true;
            Ui.Settle(100);
        }

        /// <summary>Double-clicks a row: the grid's CellDoubleClick handler on that row.</summary>
        static void DoubleClick(Form1 f, string grid, string handler, DataGridViewRow r) =>
            Ui.Invoke(f, handler, Grid(f, grid), new DataGridViewCellEventArgs(1, r.Index));

        /// <summary>
        /// The Delete key on the selected rows of a grid: the program's handler asks "Are you sure
        /// to delete?" and deletes on the server.
        /// </summary>
        static List<string> DeleteSelected(DataGridView g, DialogResult answer = DialogResult.Yes) =>
            Ui.CollectMessages(() => { Ui.PressDelete(g); Ui.Settle(); }, answer);

        /// <summary>A mouse click on a control (a check box steps to its next state).</summary>
        static void UserClick(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>
        /// PerformClick raises the button's Click, which runs the same handler a user's click
        /// would.
        /// </summary>
        static void Click(Form form, string button) => Ui.Control<Button>(form, button).PerformClick();

        /// <summary>
        /// This replaces the whole text of the named box; nothing is appended.
        /// </summary>
        static void Type(Form form, string box, string text) => Ui.Control<TextBox>(form, box).Text = text;

        /// <summary>Fills and saves a site (or office) dialog that is open.</summary>
        static List<string> SaveWerf(WervenEdit we, string reference, string name, string address, string start = "07:30", string stop = "16:00", string distance = "150")
        {
            // Every field is written on each call, so a repeated call on the same open dialog
            // replaces all earlier values. The defaults give valid hours, with the start before
            // the stop, and a distance of 150.
            Type(we, "tbReferentie", reference);
            Type(we, "tbNaam", name);
            Type(we, "tbAddress", address);
            Type(we, "tbWerfAanvangsUur", start);
            Type(we, "tbWerfEindUur", stop);
            Type(we, "tbAfstandToegelaten", distance);
            // KantorenEdit dialogs are passed in here too. After a refused save the dialog stays
            // open, so the next call can retry on it.
            return Ui.CollectMessages(() => { Click(we, "btnOK"); Ui.Settle(); });
        }

        [Fact]
        public void SitesListFilterActiveAddEditDelete()
        {
            Form1 f = OpenOn("tpWerven");
            try
            {
                // Two sites are created, each carrying the run stamp, so the filter and lookups
                // below find only them.
                string a = "S" + Run + "A", b = "S" + Run + "B";
                // Add two sites through "New".
                Click(f, "btnWervenNieuw");
                // An empty message list means the dialog saved without any complaint.
                Assert.Empty(SaveWerf(Ui.Find<WervenEdit>(), a, "Site Alpha " + Run, "Kerkstraat 1 - 9000 Gent"));
                Click(f, "btnWervenNieuw");
                Assert.Empty(SaveWerf(Ui.Find<WervenEdit>(), b, "Site Beta " + Run, "Markt 5 - 2000 Antwerpen"));

                DataGridViewRow ra = Row(f, "dgWerven", "ReferenceID", a);
                Assert.Equal("Kerkstraat 1 - 9000 Gent", Cell(ra, "FullAddress"));
                // A non-zero latitude shows that the save geocoded the typed address. The cell
                // holds invariant text, so it is parsed with the invariant culture.
                Assert.NotEqual(0, double.Parse(Cell(ra, "Latitude"), System.Globalization.CultureInfo.InvariantCulture));

                // Filter on the description.
                Ui.Control<TextBox>(f, "tbWervenFilter").Text = "Beta " + Run;
                Ui.Settle();
                // The filter leaves exactly Beta. It is cleared afterwards so the later steps see
                // the full list again.
                Assert.Equal(new[] { b }, Grid(f, "dgWerven").Rows.Cast<DataGridViewRow>().Select(r => Cell(r, "ReferenceID")).ToArray());
                Ui.Control<TextBox>(f, "tbWervenFilter").Text = "";
                Ui.Settle();

                // Edit: the dialog opens filled from the row; make Beta inactive with new hours.
                DoubleClick(f, "dgWerven", "dgWerven_CellDoubleClick", Row(f, "dgWerven", "ReferenceID", b));
                WervenEdit we = Ui.Find<WervenEdit>();
                Assert.Equal("Markt 5 - 2000 Antwerpen", Ui.Control<TextBox>(we, "tbAddress").Text);
                // Unchecking cbActive before saving stores Beta as inactive. SaveWerf never
                // touches this box, so its state carries into the save.
                Ui.Control<CheckBox>(we, "cbActive").Checked = false;
                Assert.Empty(SaveWerf(we, b, "Site Beta " + Run, "Markt 6 - 2000 Antwerpen", "06:45", "15:15", "250"));

                // Active only (the default) no longer lists Beta. Each click on the three-state box
                // steps to its next state and reloads: Active Only, Inactive Only or All.
                Assert.Empty(Rows(f, "dgWerven", "ReferenceID", b));
                CheckBox active = Ui.Control<CheckBox>(f, "cbSitesActive");
                // The loop does not assume which state comes first. After each click it checks the
                // label and the listed sites for whatever state was reached, so three clicks visit
                // each state once.
                for (int click = 0; click < 3; click++)
                {
                    UserClick(active);
                    Ui.Settle();
                    bool listsA = Rows(f, "dgWerven", "ReferenceID", a).Count == 1, listsB = Rows(f, "dgWerven", "ReferenceID", b).Count == 1;
                    if (active.CheckState == CheckState.Checked) Assert.Equal(("Active Only", true, false), (active.Text, listsA, listsB));
                    if (active.CheckState == CheckState.Unchecked) Assert.Equal(("Inactive Only", false, true), (active.Text, listsA, listsB));
                    if (active.CheckState == CheckState.Indeterminate) Assert.Equal(("All", true, true), (active.Text, listsA, listsB));
                }
                // This steps on to Indeterminate ("All") so the inactive Beta can be looked up. At
                // most two more clicks are needed.
                while (active.CheckState != CheckState.Indeterminate) { UserClick(active); Ui.Settle(); }
                DataGridViewRow rb = Row(f, "dgWerven", "ReferenceID", b);
                Assert.Equal("Markt 6 - 2000 Antwerpen", Cell(rb, "FullAddress"));
                // Hours typed as 06:45 come back with seconds, as 06:45:00.
                Assert.Equal("06:45:00", Cell(rb, "StartHour"));
                Assert.Equal("15:15:00", Cell(rb, "StopHour"));
                Assert.Equal("250", Cell(rb, "MaxDistance"));

                // Delete Beta with the Delete key, after the confirmation.
                Select(Grid(f, "dgWerven"), Row(f, "dgWerven", "ReferenceID", b));
                // A single expected message, with its trailing space, shows one question for the
                // one selected row, answered Yes.
                Assert.Equal(new[] { "Are you sure to delete? " }, DeleteSelected(Grid(f, "dgWerven")));
                // Reloading shows that the delete took effect in the stored data, not only in the
                // grid.
                f.ShowData();
                Assert.Empty(Rows(f, "dgWerven", "ReferenceID", b));
            }
            finally { Ui.Close(f); }
        }

        /// <summary>
        /// A separate AlgemeneFuncties instance is used to parse cell text and to compute the
        /// coordinates an address should get.
        /// </summary>
        static readonly Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();

        /// <summary>
        /// Cell text is parsed the way the program parses it. Either decimal separator is accepted,
        /// and empty or non-numeric text gives 0.
        /// </summary>
        static double Num(string s) => AF.DoubleParse(s);

        /// <summary>The site dialog's own checks, in order: reference, name, address, hours, distance.</summary>
        [Fact]
        public void SiteDialogRefusesEmptyFieldsBadHoursAndTooSmallDistance()
        {
            Form1 f = OpenOn("tpWerven");
            try
            {
                string r = "S" + Run + "R";
                Click(f, "btnWervenNieuw");
                WervenEdit we = Ui.Find<WervenEdit>();
                // Each call refills every field, so only the field named in that call is wrong.
                // First comes an empty reference, then a name of one space (which counts as
                // empty), then an empty address.
                Assert.Equal(new[] { "Reference cannot be empty" }, SaveWerf(we, "", "Rules " + Run, "Dorp 1 - 3000 Leuven"));
                Assert.Equal(new[] { "Name cannot be empty" }, SaveWerf(we, r, " ", "Dorp 1 - 3000 Leuven"));
                Assert.Equal(new[] { "Please specify an address in the form of 'street number - Postalcode City" }, SaveWerf(we, r, "Rules " + Run, ""));
                // "25:70" fails the start-hour check. Next, "x" fails the stop-hour check while
                // the start is a valid 07:00.
                Assert.Equal(new[] { "Start Hour is not valid" }, SaveWerf(we, r, "Rules " + Run, "Dorp 1 - 3000 Leuven", "25:70"));
                Assert.Equal(new[] { "Stop Hour is not valid" }, SaveWerf(we, r, "Rules " + Run, "Dorp 1 - 3000 Leuven", "07:00", "x"));
                // A distance of 9 is refused as too low while every earlier field is valid.
                Assert.Equal(new[] { "Visible Max Distance is set to a value way too low" }, SaveWerf(we, r, "Rules " + Run, "Dorp 1 - 3000 Leuven", "07:00", "16:00", "9"));
                // A start after the stop asks first; No keeps the dialog open and saves nothing.
                Type(we, "tbWerfAanvangsUur", "18:00");
                Type(we, "tbAfstandToegelaten", "100");
                // Only the start and the distance were retyped. The stop is still 16:00 from the
                // last call, and the distance has moved off the refused 9, so the start-after-stop
                // question is the only message, and it is answered No.
                List<string> asked = Ui.CollectMessages(() => { Click(we, "btnOK"); Ui.Settle(); }, DialogResult.No);
                Assert.Equal(new[] { "The start hour is later then the stop hour, this can lead to problems, do you want to continue?" }, asked);
                Assert.False(we.IsDisposed);
                // The test closes the dialog itself. None of the attempts saved a site with
                // reference r.
                Ui.Close(we);
                Assert.Empty(Rows(f, "dgWerven", "ReferenceID", r));
            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void SitesNearAnAddress()
        {
            Form1 f = OpenOn("tpWerven");
            try
            {
                // The new site's own address is searched below, so its distance from the search
                // point is 0.
                string near = "N" + Run;
                string address = "Stationsplein " + Run + " - 8000 Brugge";
                Click(f, "btnWervenNieuw");
                Assert.Empty(SaveWerf(Ui.Find<WervenEdit>(), near, "Near " + Run, address));

                TextBox where = Ui.Control<TextBox>(f, "tbSitesNearAddress"), metres = Ui.Control<TextBox>(f, "tbSitesNearinMeters");
                // An address typed but not searched yet: a reload lists all sites.
                where.Text = "Typed only " + Run;
                // Only the search button applies the address. A reload with text that is typed but
                // not searched still lists every site, the new one included.
                Assert.Empty(Ui.CollectMessages(() => { f.ShowData(); Ui.Settle(); }));
                Assert.Single(Rows(f, "dgWerven", "ReferenceID", near));

                where.Text = address;
                // A radius of 3 m is raised to 10 m before the search, and the raised value is
                // written back into the box.
                metres.Text = "3";
                Assert.Empty(Ui.CollectMessages(() => { Click(f, "btnSitesNearbySearch"); Ui.Settle(); }));
                Assert.Equal("10", metres.Text); // the radius is raised to at least 10 m
                DataGridViewRow r = Row(f, "dgWerven", "ReferenceID", near);
                // The site at the searched address lies 0 m away. The distance column is visible
                // after the search, and every listed site lies within the 10 m radius.
                Assert.Equal("0", Cell(r, "DistanceFromSearch"));
                Assert.True(Grid(f, "dgWerven").Columns["DistanceFromSearch"].Visible);
                Assert.All(Grid(f, "dgWerven").Rows.Cast<DataGridViewRow>(), x => Assert.True(Num(Cell(x, "DistanceFromSearch")) <= 10));

                // The radius is at most 10 km.
                metres.Text = "99999";
                // The messages from this search are not checked; only the clamp of 99999 down to
                // 10000 m is.
                Ui.CollectMessages(() => { Click(f, "btnSitesNearbySearch"); Ui.Settle(); });
                Assert.Equal("10000", metres.Text);

                // An address that is not found gets the program's message; Reset lists every site again.
                where.Text = " ";
                Assert.Equal(new[] { "This address cannot be found, please check and try again" }, Ui.CollectMessages(() => { Click(f, "btnSitesNearbySearch"); Ui.Settle(); }));
                // Reset also empties the address box, and the new site is listed again.
                Assert.Empty(Ui.CollectMessages(() => { Click(f, "btnSitesNerabyReset"); Ui.Settle(); }));
                Assert.Equal("", where.Text);
                Assert.Single(Rows(f, "dgWerven", "ReferenceID", near));

            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void FixSiteCoordinatesGeocodesTheSelectedSites()
        {
            Form1 f = OpenOn("tpWerven");
            try
            {
                string a = "C" + Run + "A", b = "C" + Run + "B";
                foreach (string reference in new[] { a, b })
                {
                    Click(f, "btnWervenNieuw");
                    WervenEdit we = Ui.Find<WervenEdit>();
                    // Coordinates typed by hand (wrong): they are kept as typed.
                    Type(we, "tbLatitude", "1.5");
                    // The hand-typed coordinates 1.5 and 2.5 are set before SaveWerf fills the
                    // other fields. SaveWerf does not touch these boxes.
                    Type(we, "tbLongitude", "2.5");
                    Assert.Empty(SaveWerf(we, reference, "Coord " + reference, "Veldstraat " + reference + " - 9000 Gent"));
                }
                // The typed latitude is stored as typed; saving does not replace it with a
                // geocoded one.
                Assert.Equal("1.5", Cell(Row(f, "dgWerven", "ReferenceID", a), "Latitude"));

                Select(Grid(f, "dgWerven"), Row(f, "dgWerven", "ReferenceID", a));
                // The coordinate button acts only on the selected rows, here site a.
                Assert.Empty(Ui.CollectMessages(() => { Click(f, "btnsitesCoordinates"); Ui.Settle(); }));
                f.ShowData();
                // The expected position comes from the same geocoding call on the same address, so
                // no fixed coordinates are needed. Both values are compared to 5 decimal places.
                double[] expected = AF.GetGeoLocationForAddress("Veldstraat " + a + " - 9000 Gent");
                DataGridViewRow ra = Row(f, "dgWerven", "ReferenceID", a);
                Assert.Equal(expected[0], Num(Cell(ra, "Latitude")), 5);
                Assert.Equal(expected[1], Num(Cell(ra, "Longitude")), 5);
                Assert.Equal("1.5", Cell(Row(f, "dgWerven", "ReferenceID", b), "Latitude")); // not selected
            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void BulkChangeOfSites()
        {
            Form1 f = OpenOn("tpWerven");
            try
            {
                // Two sites share the hours 07:00 to 16:00 but differ in distance, at 100 and 300.
                string a = "B" + Run + "A", b = "B" + Run + "B";
                Click(f, "btnWervenNieuw");
                Assert.Empty(SaveWerf(Ui.Find<WervenEdit>(), a, "Bulk " + a, "Lei 1 - 2000 Antwerpen", "07:00", "16:00", "100"));
                Click(f, "btnWervenNieuw");
                Assert.Empty(SaveWerf(Ui.Find<WervenEdit>(), b, "Bulk " + b, "Lei 2 - 2000 Antwerpen", "07:00", "16:00", "300"));

                // Both rows are selected before the bulk dialog opens, because it works on the
                // selection.
                Select(Grid(f, "dgWerven"), Row(f, "dgWerven", "ReferenceID", a), Row(f, "dgWerven", "ReferenceID", b));
                Click(f, "btnWervenBulkchange");
                BulkChangeWerf bulk = Ui.Find<BulkChangeWerf>();
                Ui.Settle();
                // The most common values of the selection are shown.
                Assert.Equal("07:00:00", bulk.tbWerfAanvangsUur.Text);
                // Both sites share 07:00 and 16:00, so those are the most common start and stop,
                // shown with seconds.
                Assert.Equal("16:00:00", bulk.tbWerfEindUur.Text);

                // Only fields whose cbChange box is ticked are applied; here those are start, stop
                // and distance.
                Ui.Control<CheckBox>(bulk, "cbChangeStartHour").Checked = true;
                Ui.Control<CheckBox>(bulk, "cbChangeStopHour").Checked = true;
                Ui.Control<CheckBox>(bulk, "cbChangeDistance").Checked = true;
                bulk.tbWerfAanvangsUur.Text = "06:30";
                bulk.tbWerfEindUur.Text = "15:30";
                bulk.tbAfstandToegelaten.Text = "500";
                Assert.Empty(Ui.CollectMessages(() => { Click(bulk, "btnOK"); Ui.Settle(); }));
                // A successful OK closes and disposes the dialog.
                Assert.True(bulk.IsDisposed);

                // Each of the two selected sites has received all three new values.
                foreach (string reference in new[] { a, b })
                {
                    DataGridViewRow r = Row(f, "dgWerven", "ReferenceID", reference);
                    Assert.Equal("06:30:00", Cell(r, "StartHour"));
                    Assert.Equal("15:30:00", Cell(r, "StopHour"));
                    Assert.Equal("500", Cell(r, "MaxDistance"));
                }

                // Bulk-inactivate both: they leave the "Active Only" list.
                Select(Grid(f, "dgWerven"), Row(f, "dgWerven", "ReferenceID", a), Row(f, "dgWerven", "ReferenceID", b));
                Click(f, "btnWervenBulkchange");
                bulk = Ui.Find<BulkChangeWerf>();
                Ui.Settle();
                // cbChangeActive must be ticked for the cbActive value to apply. Unticking
                // cbActive then makes both sites inactive.
                Ui.Control<CheckBox>(bulk, "cbChangeActive").Checked = true;
                bulk.cbActive.Checked = false;
                Assert.Empty(Ui.CollectMessages(() => { Click(bulk, "btnOK"); Ui.Settle(); }));
                // The list is still on its Active Only default, so both inactive sites drop out of
                // it.
                Assert.Empty(Rows(f, "dgWerven", "ReferenceID", a));
                Assert.Empty(Rows(f, "dgWerven", "ReferenceID", b));
            }
            finally { Ui.Close(f); }
        }

        /// <summary>BulkChangeWerf's checks: a bad hour, a start not before the stop (asked), a distance below 10.</summary>
        [Fact]
        public void BulkChangeOfSitesRefusesBadHoursAndTooSmallDistance()
        {
            Form1 f = OpenOn("tpWerven");
            try
            {
                string a = "V" + Run;
                Click(f, "btnWervenNieuw");
                // One site has start 08:00, stop 17:00 and distance 100. Every refused attempt
                // below must leave these values unchanged.
                Assert.Empty(SaveWerf(Ui.Find<WervenEdit>(), a, "Bulk rules " + a, "Plein 1 - 1000 Brussel", "08:00", "17:00", "100"));
                Select(Grid(f, "dgWerven"), Row(f, "dgWerven", "ReferenceID", a));
                Click(f, "btnWervenBulkchange");
                BulkChangeWerf bulk = Ui.Find<BulkChangeWerf>();
                Ui.Settle();
                CheckBox start = Ui.Control<CheckBox>(bulk, "cbChangeStartHour"), stop = Ui.Control<CheckBox>(bulk, "cbChangeStopHour"), distance = Ui.Control<CheckBox>(bulk, "cbChangeDistance");
                // Save answers OK by default. The two hour questions are answered No, so nothing
                // is saved.
                List<string> Save(DialogResult answer = DialogResult.OK) => Ui.CollectMessages(() => { Click(bulk, "btnOK"); Ui.Settle(); }, answer);

                // Each group ticks only its own change box and unticks it afterwards, so each
                // expected message comes from that one field.
                start.Checked = true;
                bulk.tbWerfAanvangsUur.Text = "nine";
                Assert.Equal(new[] { "Start Hour is not valid" }, Save());
                bulk.tbWerfAanvangsUur.Text = "18:00"; // after the stop hour 17:00
                // With a single site selected, its 17:00 is the most common stop hour.
                Assert.Equal(new[] { "The start hour is later then the most common stop hour, this can lead to problems, do you want to continue?" }, Save(DialogResult.No));
                start.Checked = false;
                // The start box gets back the value it showed when the dialog opened.
                bulk.tbWerfAanvangsUur.Text = "08:00:00";

                stop.Checked = true;
                // An empty stop hour counts as invalid.
                bulk.tbWerfEindUur.Text = "";
                Assert.Equal(new[] { "Stop Hour is not valid" }, Save());
                bulk.tbWerfEindUur.Text = "07:00"; // before the start hour 08:00
                // With a single site selected, its 08:00 is the most common start hour, and 07:00
                // lies before it.
                Assert.Equal(new[] { "The stop hour is before then the most common start hour, this can lead to problems, do you want to continue?" }, Save(DialogResult.No));
                stop.Checked = false;

                distance.Checked = true;
                bulk.tbAfstandToegelaten.Text = "9";
                // A distance of 9 is refused here as well.
                Assert.Equal(new[] { "Visible Max Distance is set to a value way too low" }, Save());
                // After refusals the dialog stays open, so the test closes it.
                Assert.False(bulk.IsDisposed);
                Ui.Close(bulk);

                // After a reload the site still has its original hours and distance, so no refused
                // save was stored.
                f.ShowData();
                DataGridViewRow r = Row(f, "dgWerven", "ReferenceID", a);
                Assert.Equal("08:00:00", Cell(r, "StartHour"));
                Assert.Equal("17:00:00", Cell(r, "StopHour"));
                Assert.Equal("100", Cell(r, "MaxDistance"));
            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void OfficesListFilterAddEditDelete()
        {
            Form1 f = OpenOn("tpKantoren");
            try
            {
                string a = "K" + Run + "A", b = "K" + Run + "B";
                Click(f, "btnOfficesNew");
                KantorenEdit ke = Ui.Find<KantorenEdit>();
                // When a new office is created, the dialog keeps tbRSZWorkplaceId hidden.
                Assert.False(Ui.Control<TextBox>(ke, "tbRSZWorkplaceId").Visible);
                // Offices are filled through the same SaveWerf helper and give the same
                // empty-reference message as sites.
                Assert.Equal(new[] { "Reference cannot be empty" }, SaveWerf(ke, "", "Office " + a, "Nijverheidslaan 1 - 8500 Kortrijk"));
                Assert.Empty(SaveWerf(ke, a, "Office " + a, "Nijverheidslaan 1 - 8500 Kortrijk"));
                Click(f, "btnOfficesNew");
                Assert.Empty(SaveWerf(Ui.Find<KantorenEdit>(), b, "Depot " + b, "Haven 3 - 8400 Oostende"));

                // Filtering on the description "Depot" plus the run stamp leaves only office b.
                Ui.Control<TextBox>(f, "tbKantorenFilter").Text = "Depot " + b;
                Ui.Settle();
                Assert.Equal(new[] { b }, Grid(f, "dgKantoren").Rows.Cast<DataGridViewRow>().Select(r => Cell(r, "ReferenceID")).ToArray());
                Ui.Control<TextBox>(f, "tbKantorenFilter").Text = "";
                Ui.Settle();

                DoubleClick(f, "dgKantoren", "dgKantoren_CellDoubleClick", Row(f, "dgKantoren", "ReferenceID", a));
                ke = Ui.Find<KantorenEdit>();
                Assert.Equal("Nijverheidslaan 1 - 8500 Kortrijk", Ui.Control<TextBox>(ke, "tbAddress").Text);
                // Saving the edit updates the description, address, hours and distance in the row.
                // The hour 08:30 is shown as 08:30:00.
                Assert.Empty(SaveWerf(ke, a, "Head Office " + a, "Nijverheidslaan 9 - 8500 Kortrijk", "08:30", "17:30", "75"));
                DataGridViewRow ra = Row(f, "dgKantoren", "ReferenceID", a);
                Assert.Equal("Head Office " + a, Cell(ra, "Description"));
                Assert.Equal("Nijverheidslaan 9 - 8500 Kortrijk", Cell(ra, "FullAddress"));
                Assert.Equal("08:30:00", Cell(ra, "StartHour"));
                Assert.Equal("75", Cell(ra, "MaxDistance"));

                Select(Grid(f, "dgKantoren"), Row(f, "dgKantoren", "ReferenceID", b));
                Assert.Equal(new[] { "Are you sure to delete? " }, DeleteSelected(Grid(f, "dgKantoren")));
                f.ShowData();
                Assert.Empty(Rows(f, "dgKantoren", "ReferenceID", b));
                // Deleting b leaves a in place.
                Assert.Single(Rows(f, "dgKantoren", "ReferenceID", a));
            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void FixOfficeCoordinates()
        {
            Form1 f = OpenOn("tpKantoren");
            try
            {
                string a = "O" + Run;
                Click(f, "btnOfficesNew");
                KantorenEdit ke = Ui.Find<KantorenEdit>();
                // Coordinates 3.25 and 4.75 are typed by hand. btnOfficeFixCoord replaces them
                // with the geocoded position of the office's address, compared to 5 decimals.
                Type(ke, "tbLatitude", "3.25");
                Type(ke, "tbLongitude", "4.75");
                Assert.Empty(SaveWerf(ke, a, "Coord office " + a, "Kaai " + a + " - 9000 Gent"));
                Select(Grid(f, "dgKantoren"), Row(f, "dgKantoren", "ReferenceID", a));
                Assert.Empty(Ui.CollectMessages(() => { Click(f, "btnOfficeFixCoord"); Ui.Settle(); }));
                f.ShowData();
                double[] expected = AF.GetGeoLocationForAddress("Kaai " + a + " - 9000 Gent");
                DataGridViewRow r = Row(f, "dgKantoren", "ReferenceID", a);
                Assert.Equal(expected[0], Num(Cell(r, "Latitude")), 5);
                Assert.Equal(expected[1], Num(Cell(r, "Longitude")), 5);
            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void EmployersListFilterAddEditDelete()
        {
            Form1 f = OpenOn("tpEmployers");
            try
            {
                // Employers are looked up by Name, which carries the run stamp.
                string a = "Employer A " + Run, b = "Employer B " + Run;
                Click(f, "btnEmployersAdd");
                EmployersEdit ee = Ui.Find<EmployersEdit>();
                // Save reads ee each time it runs. After ee is reassigned to a newly opened
                // dialog, the same function fills that one, and a refused call leaves the dialog
                // open for the next call.
                List<string> Save(string nr, string name, string address)
                {
                    Type(ee, "tbOndernemingsnummer", nr);
                    Type(ee, "tbNaam", name);
                    Type(ee, "tbAddress", address);
                    return Ui.CollectMessages(() => { Click(ee, "btnOK"); Ui.Settle(); });
                }
                // The checks run in order: the registration number, then the name, then the
                // address.
                Assert.Equal(new[] { "Registration Nr is not valid, use only the digits of the company number" }, Save("", a, "Ring 1 - 1000 Brussel"));
                Assert.Equal(new[] { "Name cannot be empty" }, Save("0123.456.789", "", "Ring 1 - 1000 Brussel"));
                Assert.Equal(new[] { "Please specify an address in the form of 'street number - Postalcode City" }, Save("0123.456.789", a, ""));
                // The number is typed with dots and a leading zero, and the row shows 123456789.
                Assert.Empty(Save("0123.456.789", a, "Ring 1 - 1000 Brussel"));
                Click(f, "btnEmployersAdd");
                ee = Ui.Find<EmployersEdit>();
                Assert.Empty(Save("987654321", b, "Dok 2 - 9000 Gent"));

                DataGridViewRow ra = Row(f, "dgEmployers", "Name", a);
                Assert.Equal("123456789", Cell(ra, "RegistrationNumber"));
                Assert.Equal("Ring 1 - 1000 Brussel", Cell(ra, "FullAddress"));
                // Saving an employer geocodes its address. The latitude must match the same lookup
                // to 5 decimals.
                double[] geo = AF.GetGeoLocationForAddress("Ring 1 - 1000 Brussel");
                Assert.Equal(geo[0], Num(Cell(ra, "Latitude")), 5);

                Ui.Control<TextBox>(f, "tbEmployersFilter").Text = "Employer B " + Run;
                Ui.Settle();
                Assert.Equal(new[] { b }, Grid(f, "dgEmployers").Rows.Cast<DataGridViewRow>().Select(r => Cell(r, "Name")).ToArray());
                Ui.Control<TextBox>(f, "tbEmployersFilter").Text = "";
                Ui.Settle();

                DoubleClick(f, "dgEmployers", "dgEmployers_CellDoubleClick", Row(f, "dgEmployers", "Name", b));
                ee = Ui.Find<EmployersEdit>();
                Ui.Settle();
                Assert.Equal("Dok 2 - 9000 Gent", Ui.Control<TextBox>(ee, "tbAddress").Text);
                // The rename of b to "b NV" is checked by finding the row under its new name.
                Assert.Empty(Save("987654321", b + " NV", "Dok 4 - 9000 Gent"));
                Assert.Equal("Dok 4 - 9000 Gent", Cell(Row(f, "dgEmployers", "Name", b + " NV"), "FullAddress"));

                Select(Grid(f, "dgEmployers"), Row(f, "dgEmployers", "Name", b + " NV"));
                Assert.Equal(new[] { "Are you sure to delete? " }, DeleteSelected(Grid(f, "dgEmployers")));
                f.ShowData();
                Assert.Empty(Rows(f, "dgEmployers", "Name", b + " NV"));
            }
            finally { Ui.Close(f); }
        }

        /// <summary>Adds a vehicle through "Add" in VehiclesEdit.</summary>
        static List<string> SaveVehicle(VehiclesEdit ve, string code, string plate)
        {
            Type(ve, "tbCode", code);
            Type(ve, "tbLicensePlate", plate);
            Type(ve, "tbCO2", "120");
            // The consumption is typed with a decimal comma.
            Type(ve, "tbConsumption", "5,4");
            return Ui.CollectMessages(() => { Click(ve, "btnOK"); Ui.Settle(); });
        }

        [Fact]
        public void VehiclesWithOdometerReadings()
        {
            Form1 f = OpenOn("tpVehicles");
            try
            {
                string a = "VA" + Run, b = "VB" + Run;
                Click(f, "btnVehiclesAdd");
                VehiclesEdit ve = Ui.Find<VehiclesEdit>();
                // A code of one space is refused as empty.
                Assert.Equal(new[] { "Code cannot be empty, use a short reference for the vehicle" }, SaveVehicle(ve, " ", "1-ABC-123"));
                Assert.Empty(SaveVehicle(ve, a, "1-ABC-123"));
                Click(f, "btnVehiclesAdd");
                Assert.Empty(SaveVehicle(Ui.Find<VehiclesEdit>(), b, "2-XYZ-987"));
                Assert.Equal("1-ABC-123", Cell(Row(f, "dgVehicles", "Code", a), "LicensePlate"));

                // Readings come from the phones (OdoMeterAdd); the back office only shows them.
                using (var phone = new Build_App_Windows_Client.LinkToServer.LinkClient())
                {
                    // Two readings for vehicle a, named by its code, are sent through the link
                    // client, and each call must answer "OK".
                    Assert.Equal("OK", phone.OdoMeterAdd(1, "admin\nadmin", 0, a, new DateTime(2024, 3, 1, 8, 0, 0), 10500, 1));
                    Assert.Equal("OK", phone.OdoMeterAdd(1, "admin\nadmin", 0, a, new DateTime(2024, 3, 2, 8, 0, 0), 10750, 1));
                }

                // The filter also matches the licence plate, so "2-XYZ" leaves only b.
                Ui.Control<TextBox>(f, "tbVehiclesFilter").Text = "2-XYZ";
                Ui.Settle();
                Assert.Equal(new[] { b }, Grid(f, "dgVehicles").Rows.Cast<DataGridViewRow>().Select(r => Cell(r, "Code")).ToArray());
                Ui.Control<TextBox>(f, "tbVehiclesFilter").Text = "";
                Ui.Settle();

                DataGridView odo = Grid(f, "dgVehiclesOdometer");
                Select(Grid(f, "dgVehicles"), Row(f, "dgVehicles", "Code", a));
                // Selecting one vehicle lists its readings newest first, 10750 before 10500. The
                // time stamp is shown and the vehicle ID is hidden.
                Assert.Equal(new[] { "10750", "10500" }, odo.Rows.Cast<DataGridViewRow>().Select(r => Cell(r, "Odometer")).ToArray());
                Assert.True(odo.Columns["TimeStamp"].Visible);
                Assert.False(odo.Columns["VehicleID"].Visible);
                Select(Grid(f, "dgVehicles"), Row(f, "dgVehicles", "Code", a), Row(f, "dgVehicles", "Code", b));
                // With two vehicles selected, the odometer grid is unbound and its DataSource is
                // null.
                Assert.Null(odo.DataSource);

                // Edit: the dialog loads the vehicle; a new plate is saved.
                DoubleClick(f, "dgVehicles", "dgVehicles_CellDoubleClick", Row(f, "dgVehicles", "Code", b));
                ve = Ui.Find<VehiclesEdit>();
                Ui.Settle();
                // The edit dialog loads the plate and the CO2 value from the vehicle.
                Assert.Equal("2-XYZ-987", Ui.Control<TextBox>(ve, "tbLicensePlate").Text);
                Assert.Equal("120", Ui.Control<TextBox>(ve, "tbCO2").Text);
                // SaveVehicle retypes the same code, CO2 and consumption, together with the new
                // plate.
                Assert.Empty(SaveVehicle(ve, b, "2-XYZ-988"));
                Assert.Equal("2-XYZ-988", Cell(Row(f, "dgVehicles", "Code", b), "LicensePlate"));

                Select(Grid(f, "dgVehicles"), Row(f, "dgVehicles", "Code", b));
                Assert.Equal(new[] { "Are you sure to delete? " }, DeleteSelected(Grid(f, "dgVehicles")));
                f.ShowData();
                Assert.Empty(Rows(f, "dgVehicles", "Code", b));
            }
            finally { Ui.Close(f); }
        }

        /// <summary>Answers the program's save dialog with this file name and presses Save.</summary>
        static IDisposable AnswerSaveDialog(string fileName) =>
            Ui.AnswerModal<Form>(d => d.GetType().Name == "DialogForm", d =>
            {
                // The file name is typed into the owning FileDialog's name box, and its button is
                // clicked, as a user would finish the dialog.
                FileDialog owner = Ui.Field<FileDialog>(d, "owner");
                Ui.Field<ComboBox>(owner, "fileNameComboBox").Text = fileName;
                Ui.Field<Button>(owner, "openSaveButton").PerformClick();
            });

        [Fact]
        public void QRLabelsOfTheSelectedVehicles()
        {
            Form1 f = OpenOn("tpVehicles");
            // The labels go into a fresh temporary folder named with the run stamp. The folder is
            // removed with its contents in finally.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "qr-" + Run);
            System.IO.Directory.CreateDirectory(folder);
            try
            {
                string a = "QA" + Run, b = "QB" + Run;
                Click(f, "btnVehiclesAdd");
                Assert.Empty(SaveVehicle(Ui.Find<VehiclesEdit>(), a, "3-QRA-001"));
                Click(f, "btnVehiclesAdd");
                Assert.Empty(SaveVehicle(Ui.Find<VehiclesEdit>(), b, "3-QRB-002"));
                Select(Grid(f, "dgVehicles"), Row(f, "dgVehicles", "Code", a), Row(f, "dgVehicles", "Code", b));

                // The save answer only needs to last for the button click inside the using block.
                using (AnswerSaveDialog(System.IO.Path.Combine(folder, "labels.bmp")))
                    Assert.Empty(Ui.CollectMessages(() => { Click(f, "btnVehicleQRLabel"); Ui.Settle(); }));

                // One label per vehicle, named after its code (the typed name only gives the folder).
                string[] files = System.IO.Directory.GetFiles(folder).Select(System.IO.Path.GetFileName).OrderBy(n => n).ToArray();
                // Two selected vehicles give two files, although only one name was typed.
                Assert.Equal(2, files.Length);
                Assert.EndsWith("_QR_" + a + ".bmp", files[0]);
                Assert.EndsWith("_QR_" + b + ".bmp", files[1]);
                using (var bmp = new System.Drawing.Bitmap(System.IO.Path.Combine(folder, files[0])))
                {
                    // Each label is a 1024 by 1024 bitmap whose QR code ZXing must decode.
                    Assert.Equal(1024, bmp.Width);
                    Assert.Equal(1024, bmp.Height);
                    var result = new ZXing.BarcodeReader().Decode(bmp);
                    Assert.NotNull(result);
                    // The QR text is Base64 of ASCII XML, which a DataSet reads. The first row of
                    // its first table holds the vehicle's Code, LicensePlate and ID, and the ID
                    // matches the grid's ID column.
                    string xml = System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(result.Text));
                    var ds = new DataSet();
                    ds.ReadXml(new System.IO.StringReader(xml));
                    Assert.Equal(a, ds.Tables[0].Rows[0]["Code"].ToString());
                    Assert.Equal("3-QRA-001", ds.Tables[0].Rows[0]["LicensePlate"].ToString());
                    Assert.Equal(Cell(Row(f, "dgVehicles", "Code", a), "ID"), ds.Tables[0].Rows[0]["ID"].ToString());
                }
            }
            finally { Ui.Close(f); System.IO.Directory.Delete(folder, true); }
        }

        [Fact]
        public void ReasonsToStopListFilterAddEditDelete()
        {
            Form1 f = OpenOn("tpReasonsToStop");
            try
            {
                string a = "Fuel stop " + Run, b = "Lunch " + Run;
                // Save sets both the reason text and the cbSendWarning box before pressing OK.
                List<string> Save(ReasonsToStopEdit d, string reason, bool warn)
                {
                    Type(d, "tbReason", reason);
                    Ui.Control<CheckBox>(d, "cbSendWarning").Checked = warn;
                    return Ui.CollectMessages(() => { Click(d, "btnOK"); Ui.Settle(); });
                }
                Click(f, "btnReasonsToStopAdd");
                ReasonsToStopEdit rs = Ui.Find<ReasonsToStopEdit>();
                // A reason made only of spaces is refused as empty.
                Assert.Equal(new[] { "Reason cannot be empty" }, Save(rs, "  ", false));
                Assert.Empty(Save(rs, a, true));
                Click(f, "btnReasonsToStopAdd");
                Assert.Empty(Save(Ui.Find<ReasonsToStopEdit>(), b, false));
                // For a reason saved with the box ticked, SendWarning shows as the text "true".
                Assert.Equal("true", Cell(Row(f, "dgReasonsToStop", "Reason", a), "SendWarning"));

                Ui.Control<TextBox>(f, "tbReasonsToStopFilter").Text = "Lunch " + Run;
                Ui.Settle();
                Assert.Equal(new[] { b }, Grid(f, "dgReasonsToStop").Rows.Cast<DataGridViewRow>().Select(r => Cell(r, "Reason")).ToArray());
                Ui.Control<TextBox>(f, "tbReasonsToStopFilter").Text = "";
                Ui.Settle();

                DoubleClick(f, "dgReasonsToStop", "dgReasonsToStop_CellDoubleClick", Row(f, "dgReasonsToStop", "Reason", b));
                rs = Ui.Find<ReasonsToStopEdit>();
                Ui.Settle();
                Assert.Equal(b, Ui.Control<TextBox>(rs, "tbReason").Text);
                // The edit changes the text and ticks the warning, and the row found under the new
                // text shows "true".
                Assert.Empty(Save(rs, b + " break", true));
                Assert.Equal("true", Cell(Row(f, "dgReasonsToStop", "Reason", b + " break"), "SendWarning"));

                Select(Grid(f, "dgReasonsToStop"), Row(f, "dgReasonsToStop", "Reason", a));
                Assert.Equal(new[] { "Are you sure to delete? " }, DeleteSelected(Grid(f, "dgReasonsToStop")));
                f.ShowData();
                Assert.Empty(Rows(f, "dgReasonsToStop", "Reason", a));
            }
            finally { Ui.Close(f); }
        }

        /// <summary>
        /// The Manage grids ask once per reload: No keeps every selected row (asked for each),
        /// Yes deletes all selected rows after one question.
        /// </summary>
        [Fact]
        public void DeletingSeveralRowsAsksOnceAndNoKeepsThem()
        {
            Form1 f = OpenOn("tpReasonsToStop");
            try
            {
                string[] reasons = { "Keep A " + Run, "Keep B " + Run };
                foreach (string reason in reasons)
                {
                    Click(f, "btnReasonsToStopAdd");
                    ReasonsToStopEdit rs = Ui.Find<ReasonsToStopEdit>();
                    Type(rs, "tbReason", reason);
                    Assert.Empty(Ui.CollectMessages(() => { Click(rs, "btnOK"); Ui.Settle(); }));
                }
                DataGridView g = Grid(f, "dgReasonsToStop");
                Select(g, reasons.Select(r => Row(f, "dgReasonsToStop", "Reason", r)).ToArray());
                // The count of 2 matches the two selected rows.
                Assert.Equal(2, DeleteSelected(g, DialogResult.No).Count);
                f.ShowData();
                // After the reload each reason is still listed exactly once.
                Assert.All(reasons, r => Assert.Single(Rows(f, "dgReasonsToStop", "Reason", r)));

                Select(g, reasons.Select(r => Row(f, "dgReasonsToStop", "Reason", r)).ToArray());
                Assert.Equal(new[] { "Are you sure to delete? " }, DeleteSelected(g));
                f.ShowData();
                Assert.All(reasons, r => Assert.Empty(Rows(f, "dgReasonsToStop", "Reason", r)));
            }
            finally { Ui.Close(f); }
        }

        [Fact]
        public void TransportTypesListFilterAddEditDelete()
        {
            Form1 f = OpenOn("tpTransportTypes");
            try
            {
                string a = "BUS" + Run, b = "BIKE" + Run;
                List<string> Save(TransportTypesEdit d, string reference, string description)
                {
                    Type(d, "tbReferentie", reference);
                    Type(d, "tbNaam", description);
                    return Ui.CollectMessages(() => { Click(d, "btnOK"); Ui.Settle(); });
                }
                Click(f, "btnTransportTypesAdd");
                TransportTypesEdit tt = Ui.Find<TransportTypesEdit>();
                Ui.Settle();
                // The checks run in order: an empty reference, a reserved one (the lower-case
                // "driver" is still refused), then an empty description.
                Assert.Equal(new[] { "Reference cannot be empty" }, Save(tt, "", "Company bus"));
                Assert.Equal(new[] { "DRIVER and PASSENGER are reserved, please use another reference" }, Save(tt, "driver", "Company bus"));
                Assert.Equal(new[] { "Description cannot be empty" }, Save(tt, a, ""));
                Assert.Empty(Save(tt, a, "Company bus"));
                Click(f, "btnTransportTypesAdd");
                Assert.Empty(Save(Ui.Find<TransportTypesEdit>(), b, "Bicycle"));

                DataGridViewRow ra = Row(f, "dgTransportTypes", "Reference", a);
                Assert.Equal("Company bus", Cell(ra, "Description"));
                // A type that has not been deleted has an empty Deleted cell.
                Assert.Equal("", Cell(ra, "Deleted"));

                // "Bicycle" carries no run stamp, so rows from earlier runs may match as well. The
                // test only requires b to be listed and a to be absent.
                Ui.Control<TextBox>(f, "tbTransportTypesFilter").Text = "Bicycle";
                Ui.Settle();
                Assert.Contains(b, Grid(f, "dgTransportTypes").Rows.Cast<DataGridViewRow>().Select(r => Cell(r, "Reference")));
                Assert.DoesNotContain(a, Grid(f, "dgTransportTypes").Rows.Cast<DataGridViewRow>().Select(r => Cell(r, "Reference")));
                Ui.Control<TextBox>(f, "tbTransportTypesFilter").Text = "";
                Ui.Settle();

                DoubleClick(f, "dgTransportTypes", "dgTransportTypes_CellDoubleClick", Row(f, "dgTransportTypes", "Reference", a));
                tt = Ui.Find<TransportTypesEdit>();
                Ui.Settle();
                Assert.Equal("Company bus", Ui.Control<TextBox>(tt, "tbNaam").Text);
                Assert.Empty(Save(tt, a, "Company minibus"));
                Assert.Equal("Company minibus", Cell(Row(f, "dgTransportTypes", "Reference", a), "Description"));

                // Delete keeps the type listed with the (local) time it was deleted.
                Select(Grid(f, "dgTransportTypes"), Row(f, "dgTransportTypes", "Reference", b));
                // The window allows one minute on either side of the delete to absorb clock and
                // rounding differences in the stored local time.
                DateTime before = DateTime.Now.AddMinutes(-1);
                Assert.Equal(new[] { "Are you sure to delete? " }, DeleteSelected(Grid(f, "dgTransportTypes")));
                f.ShowData();
                DateTime deleted = DateTime.Parse(Cell(Row(f, "dgTransportTypes", "Reference", b), "Deleted"));
                Assert.InRange(deleted, before, DateTime.Now.AddMinutes(1));
            }
            finally { Ui.Close(f); }
        }
    }
}
