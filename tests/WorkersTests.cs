/*
 * Drives Manage Data › Workers in a logged-in Form1 and checks the results both on screen and on
 * the server. Employers and workers that a test only needs as data go straight to the server
 * through LinkClient; the worker dialog, the bulk-change dialog and the pick list are driven
 * through their own handlers. Each test makes its names unique with a random tag, so runs and
 * tests do not see each other's rows. The nested Workers class selects the tab and reads the grid
 * that every test checks against.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Build_App_Windows_Client;
using Build_App_Windows_Client.LinkToServer;
using Xunit;

namespace Tests
{
    /// <summary>Workers and the bulk change of workers, through Manage Data › Workers.</summary>
    [Collection("Program")]
    public class WorkersTests
    {
        /// <summary>
        /// Login argument of every LinkClient call for customer 1: user and password joined by a
        /// newline, as in "boss\nBoss#" + tag further down.
        /// </summary>
        const string Admin = "admin\nadmin";

        /// <summary>A valid national number for someone born on 17-05-1990 (mod-97 check digits).</summary>
        const string RRN1990 = "90.05.17-123.31";

        /// <summary>Form1 logged in as admin; the start-up shows no message.</summary>
        internal static Form1 OpenForm1()
        {
            Form1 f = null;
            // Ui.CollectMessages returns the message texts shown while the lambda runs, so an
            // empty list means the start-up raised no message box.
            Assert.Empty(Ui.CollectMessages(() => f = Ui.Open()));
            return f;
        }

        /// <summary>
        /// The first 8 hex characters of a new GUID, added to codes and names so the filter and the
        /// lookups only match this test's rows.
        /// </summary>
        static string Unique() => Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>An employer for the workers of a test (the employers job has its own test; here it is only needed data).</summary>
        static string AddEmployer(string name)
        {
            using (LinkClient lc = new LinkClient())
                Assert.Equal("OK", lc.EmployersAdd(1, Admin, 123456789, name, "Kerkstraat 1 - 9000 Gent", 51.05, 3.72, "", 1));
            // The name is returned so a call can stand inline where the employer's name is needed.
            return name;
        }

        /// <summary>A worker stored straight on the server, as another device or an earlier option would store him.</summary>
        static void AddWorker(string code, string name, string employer, int woonWerkAfstand = 0, int woonWerkTijd = 0, int werkWoonAfstand = 0, int werkWoonTijd = 0)
        {
            using (LinkClient lc = new LinkClient())
            {
                // Looks up the employer's ID by name in the employers list. The first matching row
                // is taken, and if no row matches, the [0] index throws and the test fails here.
                long employerId = long.Parse(new Soldaza.AlgemeneFuncties().ConvertXMLStringToDataTable(lc.ReportEmployers(1, Admin, 1))
                    .Select("Name = '" + employer + "'")[0]["ID"].ToString());
                // The national number is passed as a number whose digits are those of RRN1990. The
                // four commute arguments default to 0 and are stored as given.
                Assert.Equal("OK", lc.WorkersAdd(1, Admin, code, name, employerId, 90051712331, new DateTime(1990, 5, 17), "", "Veldstraat 10 - 9000 Gent",
                    51.05, 3.72, DateTime.Today, new DateTime(2100, 12, 31), 0, DateTime.Today, "", woonWerkAfstand, woonWerkTijd, werkWoonAfstand, werkWoonTijd, 0, "NL", "", 0, null, false, "", "", 1));
            }
        }

        [Fact]
        public void WorkerIsAddedFoundEditedWithItsWeekRegimeAndDeleted()
        {
            string tag = Unique();
            string employer = AddEmployer("Employer " + tag);
            Workers w = new Workers(OpenForm1());

            // Add: an empty code gets the dialog's own message, then the worker is entered.
            Ui.Invoke(w.Form, "btnWorkerNieuw_Click");
            WorkerEdit we = Ui.Find<WorkerEdit>();
            // Pressing OK with an empty code returns this message, and the dialog stays open for
            // the next step.
            Assert.Equal(new[] { "Code cannot be empty, use a short reference like the firstname" }, Ui.CollectMessages(() => Ui.Invoke(we, "btnOK_Click")));
            Ui.Control<TextBox>(we, "tbCode").Text = "C" + tag;
            Ui.Control<TextBox>(we, "tbName").Text = "Jan " + tag;
            Ui.Control<TextBox>(we, "tbAddress").Text = "Veldstraat 10 - 9000 Gent";
            Ui.Control<DateTimePicker>(we, "dtpGeboorteDatum").Value = new DateTime(1990, 5, 17);
            Ui.Control<TextBox>(we, "tbRijksregisterNr").Text = RRN1990;
            // With the code, name, address, birth date and national number filled in, the employer
            // is the next check that fails.
            Assert.Equal(new[] { "No employer selected" }, Ui.CollectMessages(() => Ui.Invoke(we, "btnOK_Click")));
            PickInZoekIets(we, "btnZoekEmployer_Click", "Employer", employer);
            Assert.Equal(employer, Ui.Control<Label>(we, "lblEmployer").Text);
            // Monday typed in hours: leaving the box turns it into minutes.
            TextBox monday = Ui.Control<TextBox>(we, "tbMondayWork");
            monday.Text = "7.5";
            // Setting Text moves no focus, so the Leave handler is invoked directly. It turns 7.5
            // hours into 7.5 × 60 = 450 minutes.
            Ui.Invoke(we, "dgDagWorkLeave", monday, EventArgs.Empty);
            Assert.Equal("450", monday.Text);
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(we, "btnOK_Click")));
            // The dialog is disposed only once the save has finished, so waiting here keeps the
            // list check below from racing the save.
            Ui.Pump(() => we.IsDisposed);

            // The list shows the new worker; the filter finds it by code.
            Ui.Pump(() => w.Names.Contains("Jan " + tag));
            // Filtering on the unique code leaves this one worker as row 0, which the
            // double-clicks below rely on.
            Ui.Field<TextBox>(w.Form, "tbWorkersFilter").Text = "C" + tag;
            Assert.Equal(new[] { "Jan " + tag }, w.Names);
            Assert.Equal(employer, w.Cell(0, "Employer"));

            // Edit: the stored data comes back; only a pause is changed, and it is kept.
            Ui.Invoke(w.Form, "dgWorkers_CellDoubleClick", w.Grid, new DataGridViewCellEventArgs(0, 0));
            we = Ui.Find<WorkerEdit>();
            Assert.Equal("450", Ui.Control<TextBox>(we, "tbMondayWork").Text);
            // A non-zero latitude shows that the address was given coordinates when the worker was
            // saved.
            Assert.NotEqual(0, new Soldaza.AlgemeneFuncties().DoubleParse(Ui.Control<TextBox>(we, "tbLatitude").Text));
            // On an existing worker the code box is disabled, so the code can't be changed after
            // creation.
            Assert.False(Ui.Control<TextBox>(we, "tbCode").Enabled);
            Ui.Control<TextBox>(we, "tbTuesdayPauze").Text = "45";
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(we, "btnOK_Click")));
            Ui.Pump(() => we.IsDisposed);
            Ui.Invoke(w.Form, "dgWorkers_CellDoubleClick", w.Grid, new DataGridViewCellEventArgs(0, 0));
            we = Ui.Find<WorkerEdit>();
            Assert.Equal("45", Ui.Control<TextBox>(we, "tbTuesdayPauze").Text);
            Assert.Equal("450", Ui.Control<TextBox>(we, "tbMondayWork").Text);
            Ui.Close(we);

            // Delete: the Del key on the selected row, confirmed with Yes.
            w.Grid.ClearSelection();
            w.Grid.Rows[0].Selected = true;
            // Yes answers the confirmation, and the expected text keeps its trailing space.
            Assert.Equal(new[] { "Are you sure to delete? " }, Ui.CollectMessages(() => Ui.PressDelete(w.Grid), DialogResult.Yes));
            // Switching the data tab reloads the grid. The filter still holds the code, so the
            // list is empty once the worker is gone.
            Ui.Invoke(w.Form, "tcData_SelectedIndexChanged");
            Assert.Empty(w.Names);
            Ui.Close(w.Form);
        }

        [Fact]
        public void WithoutMobilityAnEditKeepsTheStoredCommute()
        {
            // Customer 1 has no Mobility; the commute was stored while the option was on.
            string tag = Unique();
            // The commute values 12000, 900, 12500 and 950 are stored directly, as if written
            // while Mobility was on.
            AddWorker("K" + tag, "Kees " + tag, AddEmployer("Employer " + tag), 12000, 900, 12500, 950);
            Soldaza.AlgemeneFuncties af = new Soldaza.AlgemeneFuncties();
            Workers w = new Workers(OpenForm1());
            Ui.Field<TextBox>(w.Form, "tbWorkersFilter").Text = "K" + tag;
            Ui.Invoke(w.Form, "dgWorkers_CellDoubleClick", w.Grid, new DataGridViewCellEventArgs(0, 0));
            WorkerEdit we = Ui.Find<WorkerEdit>();
            // Without Mobility the commute box is disabled. OK is pressed without touching it, and
            // the server values are then read back by the row's ID.
            Assert.False(Ui.Control<TextBox>(we, "tbWoonWerkAfstand").Enabled);
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(we, "btnOK_Click")));
            Ui.Pump(() => we.IsDisposed);
            using (LinkClient lc = new LinkClient())
            {
                System.Data.DataRow stored = af.ConvertXMLStringToDataTable(lc.WorkersGetDetails(1, Admin, af.Int64Parse(w.Cell(0, "ID")), 1)).Rows[0];
                Assert.Equal(new[] { "12000", "900", "12500", "950" }, new[] { "WoonWerkAfstand", "WoonWerkTijd", "WerkWoonAfstand", "WerkWoonTijd" }.Select(c => stored[c].ToString()));
            }
            Ui.Close(w.Form);
        }

        [Fact]
        public void WithMobilityTheCommuteToTheEmployerIsWorkedOutAndListed()
        {
            // A customer of its own with the Mobility option paid, so no other test sees the option.
            string tag = Unique();
            // A fresh customer is needed because a paid option would otherwise change the dialogs
            // of every other test that uses customer 1.
            long customer = Stubs.LinkService.AddCustomerForTest("Mobility " + tag, "boss", "Boss#" + tag);
            Stubs.LinkService.MarkOptionPaidForTest(customer, "Mobility");
            using (LinkClient lc = new LinkClient())
                Assert.Equal("OK", lc.EmployersAdd(customer, "boss\nBoss#" + tag, 123456789, "Bouw " + tag, "Industrieweg 5 - 2000 Antwerpen", 51.22, 4.40, "", 1));
            Form1 f = null;
            // Form1 is opened as the new customer with the same user and password as the employer
            // call above.
            Assert.Empty(Ui.CollectMessages(() => f = Ui.Open(customer, "boss", "Boss#" + tag)));
            Workers w = new Workers(f);

            Ui.Invoke(f, "btnWorkerNieuw_Click");
            WorkerEdit we = Ui.Find<WorkerEdit>();
            // With Mobility paid, the commute box is enabled.
            Assert.True(Ui.Control<TextBox>(we, "tbWoonWerkAfstand").Enabled);
            Ui.Control<TextBox>(we, "tbCode").Text = "M" + tag;
            Ui.Control<TextBox>(we, "tbName").Text = "Mobiel " + tag;
            Ui.Control<TextBox>(we, "tbAddress").Text = "Veldstraat 10 - 9000 Gent";
            Ui.Control<DateTimePicker>(we, "dtpGeboorteDatum").Value = new DateTime(1990, 5, 17);
            Ui.Control<TextBox>(we, "tbRijksregisterNr").Text = RRN1990;
            PickInZoekIets(we, "btnZoekEmployer_Click", "Employer", "Bouw " + tag);
            // Saving geocodes the home address and works out both commutes.
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(we, "btnOK_Click")));
            Ui.Pump(() => we.IsDisposed);

            // The customer is new, so its list holds only the worker just saved.
            Ui.Pump(() => w.Names.Length == 1);
            Assert.True(w.Grid.Columns["WoonWerk"].Visible);
            // Each column's visibility follows the options of this customer, and Overtime is not
            // paid for it.
            Assert.False(w.Grid.Columns["Overtime"].Visible);
            double km = new Soldaza.AlgemeneFuncties().DoubleParse(w.Cell(0, "WoonWerk"));
            Assert.True(km > 0);
            Ui.Invoke(f, "dgWorkers_CellDoubleClick", w.Grid, new DataGridViewCellEventArgs(0, 0));
            we = Ui.Find<WorkerEdit>();
            int there = int.Parse(Ui.Control<TextBox>(we, "tbWoonWerkAfstand").Text), back = int.Parse(Ui.Control<TextBox>(we, "tbWerkWoonAfstand").Text);
            // The grid shows kilometres to one decimal, and the dialog holds metres. For example,
            // 12345 m gives Math.Round(12.345, 1) = 12.3.
            Assert.Equal(km, Math.Round(there / 1000.0, 1));
            // Both directions are worked out to the same distance.
            Assert.Equal(there, back);
            Assert.True(int.Parse(Ui.Control<TextBox>(we, "tbWoonWerkTijd").Text) > 0);
            Ui.Close(we);
            Ui.Close(f);
        }

        [Fact]
        public void BulkChangeSetsLanguageMealAllowanceAndWeekRegimeOfTheSelectedWorkers()
        {
            string tag = Unique();
            string employer = AddEmployer("Employer " + tag);
            // Two workers, A and B, share the tag, so filtering on the tag lists exactly these
            // two.
            foreach (string n in new[] { "A", "B" })
                AddWorker(n + tag, "Bulk " + n + " " + tag, employer);
            Workers w = new Workers(OpenForm1());
            Ui.Field<TextBox>(w.Form, "tbWorkersFilter").Text = tag;
            Assert.Equal(2, w.Names.Length);
            w.Grid.SelectAll();

            Ui.Invoke(w.Form, "btnWorkersBulkChange_Click");
            BulkChangeWorker b = Ui.Find<BulkChangeWorker>();
            // With nothing changed yet, the dialog shows values common to the selected workers:
            // "NL" as AddWorker stored it, and 480 on Monday.
            Assert.Equal("NL", Ui.Control<ComboBox>(b, "cbTaal").Text);
            Assert.Equal("480", Ui.Control<TextBox>(b, "tbMondayWork").Text);
            // Each Change box opts its group into the update.
            Ui.Control<CheckBox>(b, "cbChangeLanguage").Checked = true;
            Ui.Control<ComboBox>(b, "cbTaal").Text = "FR";
            Ui.Control<CheckBox>(b, "cbChangeMeal").Checked = true;
            Ui.Control<TextBox>(b, "tbMaaltijdVergoeding").Text = "8.5";
            Ui.Control<CheckBox>(b, "cbChangeSchedule").Checked = true;
            Ui.Control<TextBox>(b, "tbMondayWork").Text = "360";
            Ui.Control<TextBox>(b, "tbMondayPauze").Text = "20";
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(b, "btnOK_Click")));
            Ui.Pump(() => b.IsDisposed);

            // The grid is reloaded; the dialog opened again shows the common values now stored.
            Assert.Equal(new[] { "FR", "FR" }, Enumerable.Range(0, 2).Select(i => w.Cell(i, "Language")).ToArray());
            w.Grid.SelectAll();
            Ui.Invoke(w.Form, "btnWorkersBulkChange_Click");
            b = Ui.Find<BulkChangeWorker>();
            Assert.Equal("8.5", Ui.Control<TextBox>(b, "tbMaaltijdVergoeding").Text);
            Assert.Equal("360", Ui.Control<TextBox>(b, "tbMondayWork").Text);
            Assert.Equal("20", Ui.Control<TextBox>(b, "tbMondayPauze").Text);
            Ui.Close(b);
            // Here the first argument is the column index and the second is the row, so this opens
            // the second worker.
            Ui.Invoke(w.Form, "dgWorkers_CellDoubleClick", w.Grid, new DataGridViewCellEventArgs(0, 1));
            WorkerEdit we = Ui.Find<WorkerEdit>();
            Assert.Equal("360", Ui.Control<TextBox>(we, "tbMondayWork").Text);
            Assert.Equal("FR", Ui.Control<ComboBox>(we, "cbTaal").Text);
            Ui.Close(we);
            Ui.Close(w.Form);
        }

        /// <summary>Opens the pick list through the handler and chooses the row with this description.</summary>
        internal static void PickInZoekIets(Form owner, string handler, string findWhat, string description)
        {
            // AnswerModal handles the ZoekIets dialog whose FindWhat matches while the using block
            // is open. The handler opens the dialog inside the block so that it gets answered
            // there.
            using (Ui.AnswerModal<ZoekIets>(z => z.FindWhat == findWhat, z =>
            {
                Ui.Control<TextBox>(z, "tbFilter").Text = description;
                DataGridView g = Ui.Control<DataGridView>(z, "dgZoek");
                // First needs an exact Description match and throws if the filter left no such
                // row.
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Description"].Value?.ToString() == description);
                // Double-clicking the row chooses it and closes the pick list, returning to the
                // owner's handler.
                Ui.Invoke(z, "dgZoek_CellDoubleClick", g, new DataGridViewCellEventArgs(0, row.Index));
            }))
                Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(owner, handler)));
        }

        /// <summary>What the tests read of Manage Data › Workers.</summary>
        class Workers
        {
            public readonly Form1 Form;
            public Workers(Form1 f)
            {
                Form = f;
                // Both tabs are selected so the workers grid is shown and loaded, and Settle gives
                // the load time to finish before anything reads the grid.
                Ui.Field<TabControl>(f, "tabControl1").SelectedTab = Ui.Field<TabPage>(f, "tpManage");
                Ui.Field<TabControl>(f, "tcData").SelectedTab = Ui.Field<TabPage>(f, "tpWorkers");
                Ui.Settle();
            }
            public DataGridView Grid => Ui.Field<DataGridView>(Form, "dgWorkers");
            /// <summary>
            /// Skips the placeholder new row at the bottom of an editable grid, so an empty list
            /// gives no names.
            /// </summary>
            public string[] Names => Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Name"].Value?.ToString()).ToArray();
            /// <summary>
            /// Null when the cell holds no value.
            /// </summary>
            public string Cell(int row, string column) => Grid.Rows[row].Cells[column].Value?.ToString();
        }
    }
}
