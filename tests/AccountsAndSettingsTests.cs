/*
 * Drives Form1 and its dialogs end to end to check linked customer accounts, global settings,
 * custom wage-code buttons, logins and the subscription page. Each test opens a session with the
 * Ui helpers, sets controls and calls private handlers by name, and captures the message boxes
 * shown with Ui.CollectMessages. For modal dialogs it registers an answer with Ui.AnswerModal
 * before calling the handler that opens them. Names are made distinct per run with Unique, and
 * several tests close the form and open a new session to see saved values read back. The xUnit
 * "Program" collection keeps these tests from running in parallel with the other tests in that
 * collection.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Build_App_Windows_Client;
using Build_App_Windows_Client.LinkToServer;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Linked customer accounts, global settings, custom wage-code buttons, logins and
    /// subscription.
    /// </summary>
    [Collection("Program")]
    public class AccountsAndSettingsTests
    {
        /// <summary>
        /// Login and password of the admin account joined by a newline, the same form
        /// Form1.Password is checked to have in the linked-account test; passed as the credentials
        /// argument of LinkClient calls.
        /// </summary>
        const string Admin = "admin\nadmin";

        /// <summary>
        /// Eight hex digits of a new GUID (format "N" has no hyphens), used so names, logins and
        /// passwords from one run do not clash with data left by earlier runs.
        /// </summary>
        static string Unique() => Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Fails the test if any message box appears while the session opens, so a refused login or
        /// a load error shows up here rather than in a later assertion. Defaults open customer 1 as
        /// admin.
        /// </summary>
        static Form1 OpenForm1(long customerID = 1, string login = "admin", string password = "admin")
        {
            Form1 f = null;
            Assert.Empty(Ui.CollectMessages(() => f = Ui.Open(customerID, login, password)));
            return f;
        }

        /// <summary>
        /// Captions of the main tab pages in display order; which pages exist depends on the
        /// login's access level.
        /// </summary>
        static string[] TabTexts(Form1 f) => Ui.Field<TabControl>(f, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();

        /// <summary>The program's remembered customer number (Program.Main saves it after the login).</summary>
        static void RememberCustomerNumber(string uid)
        {
            // The Settings class is reached by reflection through Form1's assembly and its static
            // Default property; setting the "UID" key changes the loaded settings value, and
            // nothing here calls Save.
            Type settings = typeof(Form1).Assembly.GetType("Build_App_Windows_Client.Properties.Settings");
            ApplicationSettingsBase s = (ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null);
            s["UID"] = uid;
        }

        /// <summary>
        /// Leaves out the placeholder row an editable grid shows at the bottom, so counts and
        /// First/Last refer to real records only.
        /// </summary>
        static DataGridViewRow[] Rows(DataGridView g) => g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();

        /// <summary>
        /// Uses the given form or opens a fresh admin session, then selects the Settings tab and
        /// one of its sub-pages. Ui.Settle lets the selection-change events run before the caller
        /// reads the page's controls.
        /// </summary>
        static Form1 OpenSettings(string page, Form1 f = null)
        {
            f = f ?? OpenForm1();
            Ui.Field<TabControl>(f, "tabControl1").SelectedTab = Ui.Field<TabPage>(f, "tpSettings");
            Ui.Field<TabControl>(f, "tcSettings").SelectedTab = Ui.Field<TabPage>(f, page);
            Ui.Settle();
            return f;
        }

        #region Linked customer accounts

        [Fact]
        public void AnAccountAddedThroughSplashIsSwitchedTo()
        {
            // A second customer with its own login is created, and customer 1 is set as the
            // remembered customer before the form opens.
            string tag = Unique();
            long other = Stubs.LinkService.AddCustomerForTest("Customer " + tag, "boss", "Boss#" + tag);
            RememberCustomerNumber("1");
            Form1 f = OpenForm1();
            // The linked-login colour list is copied before the switch; after it the form's back
            // colour must be the entry at the new row's index. For example, with one row before
            // the add, the new row is index 1 and the form takes colours[1].
            Color[] colours = Ui.Field<System.Collections.Generic.List<Color>>(f, "LinkedLoginColors").ToArray();

            // Set inside the dialog callback and asserted only after the dialog has closed, so a
            // failed assertion does not leave the modal open.
            int rowsBefore = 0, rowsAfterAdd = 0;
            // The dialog: "Add an Account" asks for the account in Splash, then the new row is
            // double-clicked to switch to it.
            using (Ui.AnswerModal<Splash>(s => true, s =>
            {
                // The Splash OK handler runs twice: first with every box empty, which raises the
                // customer-number message collected by the outer call, then with the new
                // customer's number, login and password filled in.
                Ui.Invoke(s, "btnOK_Click");
                s.tbUID.Text = other.ToString(CultureInfo.InvariantCulture);
                s.tbLogin.Text = "boss";
                s.tbPWD.Text = "Boss#" + tag;
                Ui.Invoke(s, "btnOK_Click");
            }))
            using (Ui.AnswerModal<LinkedCustomerAccounts>(d => true, d =>
            {
                // The Add button must be visible for the admin session before it is pressed.
                Assert.True(Ui.Control<Button>(d, "btnNew").Visible);
                DataGridView g = Ui.Control<DataGridView>(d, "dgLijst");
                rowsBefore = Rows(g).Length;
                // btnNew_Click opens the Splash dialog answered above; afterwards the grid must
                // have gained exactly one row, the last one.
                Ui.Invoke(d, "btnNew_Click");
                rowsAfterAdd = Rows(g).Length;
                DataGridViewRow added = Rows(g).Last();
                g.ClearSelection();
                added.Selected = true;
                // Only the new row is selected before the double-click, so the switch goes to that
                // account and not to a row left selected.
                Ui.Invoke(d, "dgLijst_CellDoubleClick", g, new DataGridViewCellEventArgs(0, added.Index));
            }))
                // Add pressed with an empty customer number first: Splash's own message.
                Assert.Equal(new[] { "Please fill in the customer number" }, Ui.CollectMessages(() => Ui.Invoke(f, "lblCurrentCustomer_DoubleClick")));

            // The switch shows up in four places: customer number, stored credentials, the header
            // label and the back colour.
            Assert.Equal(rowsBefore + 1, rowsAfterAdd);
            Assert.Equal(other, f.CustomerID);
            Assert.Equal("boss\nBoss#" + tag, f.Password);
            Assert.Equal("Customer " + tag, Ui.Field<Label>(f, "lblCurrentCustomer").Text);
            Assert.Equal(colours[rowsBefore], f.BackColor);
            // The other customer's data is what the form now shows: its own (empty) workers list.
            Ui.Field<TabControl>(f, "tabControl1").SelectedTab = Ui.Field<TabPage>(f, "tpManage");
            Ui.Field<TabControl>(f, "tcData").SelectedTab = Ui.Field<TabPage>(f, "tpWorkers");
            Ui.Settle();
            // The other customer was created a moment ago and has no workers, so an empty workers
            // grid shows the form reloaded its data for it.
            Assert.Empty(Rows(Ui.Field<DataGridView>(f, "dgWorkers")));
            Ui.Close(f);
        }

        [Fact]
        public void ALinkedAccountIsRemovedButTheMainAccountIsKept()
        {
            string tag = Unique();
            long other = Stubs.LinkService.AddCustomerForTest("Customer " + tag, "clerk", "Clerk#" + tag);
            // The link is made through LinkClient as admin of customer 1 before the form opens, so
            // the dialog lists it when it loads.
            using (LinkClient lc = new LinkClient())
                Assert.True(lc.LinkedLoginsAdd(1, Admin, other, "clerk", "Clerk#" + tag));
            Form1 f = OpenForm1();

            string[] before = null, after = null, messages = null;
            using (Ui.AnswerModal<LinkedCustomerAccounts>(d => true, d =>
            {
                DataGridView g = Ui.Control<DataGridView>(d, "dgLijst");
                before = Rows(g).Select(r => r.Cells["Name"].Value.ToString()).ToArray();
                // The Del key on the main account, then on the linked one.
                g.ClearSelection();
                // Row 0 is the main account; Del on it must show the refusal and leave the row,
                // which after[0] confirms.
                g.Rows[0].Selected = true;
                Ui.PressDelete(g);
                // The linked row is found by its unique name rather than by position, since links
                // made by other tests may also be listed.
                DataGridViewRow linked = Rows(g).First(r => r.Cells["Name"].Value.ToString() == "Customer " + tag);
                g.ClearSelection();
                linked.Selected = true;
                Ui.PressDelete(g);
                // The grid is looked up again after the deletes before its names are read.
                after = Rows(Ui.Control<DataGridView>(d, "dgLijst")).Select(r => r.Cells["Name"].Value.ToString()).ToArray();
                // Closing the dialog lets the double-click handler return, so the outer collection
                // ends.
                d.Close();
            }))
                messages = Ui.CollectMessages(() => Ui.Invoke(f, "lblCurrentCustomer_DoubleClick")).ToArray();

            Assert.Contains("Customer " + tag, before);
            Assert.Equal(new[] { "You cannot delete the main account" }, messages);
            Assert.Equal("Customer 1", after[0]);
            Assert.DoesNotContain("Customer " + tag, after);
            // Nothing was switched, so the form stays on customer 1.
            Assert.Equal(1L, f.CustomerID);
            Ui.Close(f);
        }

        #endregion

        #region Global settings

        [Fact]
        public void GlobalSettingsAreCheckedSavedAndReadBack()
        {
            string tag = Unique();
            string employer = "Settings employer " + tag;
            // An employer with a unique name is created for customer 1 first, so the employer
            // search below can find it.
            using (LinkClient lc = new LinkClient())
                Assert.Equal("OK", lc.EmployersAdd(1, Admin, 987654321, employer, "Markt 1 - 8000 Brugge", 51.21, 3.22, "", 1));
            Form1 f = OpenSettings("tpGlobalSettings");
            GroupBox gb = Ui.Field<GroupBox>(f, "gbSettings");
            // The settings group stays disabled until Edit is pressed.
            Assert.False(gb.Enabled);
            Ui.Invoke(f, "btnSettingsEdit_Click");
            Assert.True(gb.Enabled);

            // A malformed warning address turns salmon and blocks the save.
            TextBox werfLog = Ui.Field<TextBox>(f, "tbSettingsWarnAddressWerfLog");
            // The colour is checked right after the text is set, so the address check runs as the
            // text changes; "planning@" has no domain part and turns salmon.
            werfLog.Text = "planning@";
            Assert.Equal(Color.Salmon, werfLog.BackColor);
            Assert.Equal(new[] { "One of the e-mail addresses is malformed" }, Ui.CollectMessages(() => Ui.Invoke(f, "btnSettingsSave_Click")));
            werfLog.Text = "planning" + tag + "@example.com";
            Assert.Equal(Color.White, werfLog.BackColor);
            // The overtime resolution must be at least a minute.
            Ui.Field<TextBox>(f, "tbSettingsOverTimeResolutionMinutes").Text = "0";
            Assert.Equal(new[] { "Overtime Threshold cannot be less then 1 minute" }, Ui.CollectMessages(() => Ui.Invoke(f, "btnSettingsSave_Click")));
            Ui.Field<TextBox>(f, "tbSettingsOverTimeResolutionMinutes").Text = "15";
            // "ten" is not a number, yet the save goes through and the box reads "0" afterwards.
            Ui.Field<TextBox>(f, "tbSettingsOvertimeTresholdStart").Text = "ten";
            Ui.Field<TextBox>(f, "tbSettingsMinimumPause").Text = "45";
            Ui.Field<CheckBox>(f, "cbSettingsPauzeVerplicht").Checked = true;

            // Social secretary from its drop-down, then an employer and a meal-allowance code of it.
            ComboBox secr = Ui.Field<ComboBox>(f, "cbSettingsSociaalSecretariaat");
            // The DropDown handler is run first, as when the user opens the list; the item is then
            // found by its text, and an index of -1 would clear the selection.
            Ui.Invoke(f, "cbSettingsSociaalSecretariaat_DropDown");
            secr.SelectedIndex = secr.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Securex");
            // Picks the employer created above in the ZoekIets dialog that the employer button
            // opens.
            WorkersTests.PickInZoekIets(f, "btnZoekEmployer_Click", "Employer", employer);
            string mealCode = null;
            // The filter must leave exactly one code; its Description is kept to compare with the
            // label after reloading.
            using (Ui.AnswerModal<ZoekIets>(z => z.FindWhat == "Social Secretary Code", z =>
            {
                Ui.Control<TextBox>(z, "tbFilter").Text = "Maaltijdvergoeding";
                DataGridView g = Ui.Control<DataGridView>(z, "dgZoek");
                Assert.Single(Rows(g));
                mealCode = g.Rows[0].Cells["Description"].Value.ToString();
                g.Rows[0].Selected = true;
                Ui.Invoke(z, "btnOK_Click");
            }))
                Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(f, "btnSettingsZoekMaaltijdVergoedingLoonCode_Click")));

            // A valid save shows no message and locks the group box again.
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(f, "btnSettingsSave_Click")));
            Assert.False(gb.Enabled);
            Assert.Equal("0", Ui.Field<TextBox>(f, "tbSettingsOvertimeTresholdStart").Text);
            Ui.Close(f);

            // A new session reads back what was saved.
            f = OpenSettings("tpGlobalSettings");
            Assert.Equal("planning" + tag + "@example.com", Ui.Field<TextBox>(f, "tbSettingsWarnAddressWerfLog").Text);
            Assert.Equal("15", Ui.Field<TextBox>(f, "tbSettingsOverTimeResolutionMinutes").Text);
            Assert.Equal("45", Ui.Field<TextBox>(f, "tbSettingsMinimumPause").Text);
            Assert.True(Ui.Field<CheckBox>(f, "cbSettingsPauzeVerplicht").Checked);
            Assert.Equal("Securex", Ui.Field<ComboBox>(f, "cbSettingsSociaalSecretariaat").Text);
            Assert.Equal(employer, Ui.Field<Label>(f, "lblEmployer").Text);
            Assert.Equal(mealCode, Ui.Field<Label>(f, "lblSettingsMaaltijdVergoedingLoonCode").Text);
            Ui.Close(f);
        }

        #endregion

        #region Custom wage-code buttons

        [Fact]
        public void ACustomWageCodeButtonTakesTheCodePickedForIt()
        {
            // The label of custom button 3 is passed as the sender of the shared double-click
            // handler, which is how it knows which button to configure.
            Form1 f = OpenSettings("tpCustomizations");
            Label label = Ui.Field<Label>(f, "lblWLCCustomButton03");
            long id = 0;
            // The search dialog is answered with the first code matching "Opleiding"; its ID is
            // kept to compare with the button's Tag.
            using (Ui.AnswerModal<ZoekIets>(z => z.FindWhat == "Social Secretary Code", z =>
            {
                Ui.Control<TextBox>(z, "tbFilter").Text = "Opleiding";
                DataGridView g = Ui.Control<DataGridView>(z, "dgZoek");
                id = long.Parse(g.Rows[0].Cells["ID"].Value.ToString());
                g.Rows[0].Selected = true;
                Ui.Invoke(z, "btnOK_Click");
            }))
                Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(f, "WLCCustomButtonDoubleClick", label, EventArgs.Empty)));

            Assert.Equal("Opleiding", label.Text);
            // Colours are compared by ARGB because a named Color and an equal unnamed Color are
            // not Equal.
            Assert.Equal(Color.Khaki.ToArgb(), label.BackColor.ToArgb());
            // Worker button 03 takes the same text as its label and stores the picked code's ID in
            // Tag.
            Button button = Ui.Field<Button>(f, "btnWorkerLoonCodes03");
            Assert.Equal("Opleiding", button.Text);
            Assert.Equal(id.ToString(CultureInfo.InvariantCulture), button.Tag.ToString());
            Ui.Close(f);

            // The next session shows the button as configured.
            f = OpenForm1();
            Assert.Equal("Opleiding", Ui.Field<Label>(f, "lblWLCCustomButton03").Text);
            Ui.Close(f);
        }

        #endregion

        #region Logins

        [Fact]
        public void LoginsAreAddedWithTheirAccessChangedAndDeleted()
        {
            // Unique login with a fixed password; the same password goes in both boxes so
            // confirmation passes.
            string login = "rep" + Unique();
            const string pwd = "Report#2024x";
            Form1 f = OpenSettings("tpLogins");
            DataGridView grid = Ui.Field<DataGridView>(f, "dgLogins");
            Assert.Contains(Rows(grid), r => r.Cells["Login"].Value.ToString() == "admin");

            // The LoginsEdit dialog is still open when the handler returns, so Ui.Find gets it; OK
            // with an empty login is refused first.
            Ui.Invoke(f, "btnLoginAdd_Click");
            LoginsEdit le = Ui.Find<LoginsEdit>();
            Assert.Equal(new[] { "Login cannot be empty" }, Ui.CollectMessages(() => Ui.Invoke(le, "btnOK_Click")));
            Ui.Control<TextBox>(le, "tbLogin").Text = login;
            Ui.Control<TextBox>(le, "tbLoginPassword").Text = pwd;
            Ui.Control<TextBox>(le, "tbLoginPassword2").Text = pwd;
            ChooseLevel(le, "Reporter");
            Ui.Control<CheckBox>(le, "cbEnabled").Checked = true;
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(le, "btnOK_Click")));
            // Waits until the dialog has saved and disposed before the grid is filtered on the new
            // login.
            Ui.Pump(() => le.IsDisposed);
            Ui.Field<TextBox>(f, "tbLoginsFilter").Text = login;
            Assert.Single(Rows(grid));
            Assert.Equal("Reporter", grid.Rows[0].Cells["Access"].Value.ToString());

            // A Reporter works without the Settings tab.
            Form1 reporter = OpenForm1(1, login, pwd);
            Assert.Equal(new[] { "Current Status", "Activity", "Manage Data", "Report / Export" }, TabTexts(reporter));
            Ui.Close(reporter);

            // Made ReadOnly: only the status and activity tabs stay.
            Ui.Invoke(f, "dgLogins_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
            le = Ui.Find<LoginsEdit>();
            Assert.Equal(login, Ui.Control<TextBox>(le, "tbLogin").Text);
            ChooseLevel(le, "ReadOnly");
            Assert.Empty(Ui.CollectMessages(() => Ui.Invoke(le, "btnOK_Click")));
            Ui.Pump(() => le.IsDisposed);
            Assert.Equal("ReadOnly", grid.Rows[0].Cells["Access"].Value.ToString());
            Form1 readOnly = OpenForm1(1, login, pwd);
            Assert.Equal(new[] { "Current Status", "Activity" }, TabTexts(readOnly));
            // With ReadOnly access the trip add button is disabled.
            Assert.False(Ui.Field<Button>(readOnly, "btnTripsAdd").Enabled);
            Ui.Close(readOnly);

            // Deleted with the Del key: the login no longer opens the program.
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            // The Del key asks for confirmation, answered Yes.
            Assert.Equal(new[] { "Are you sure to delete? " }, Ui.CollectMessages(() => Ui.PressDelete(grid), DialogResult.Yes));
            // The Settings sub-tab handler is run to reload the grid; the filter still holds the
            // deleted login, so no rows remain.
            Ui.Invoke(f, "tcSettings_SelectedIndexChanged");
            Assert.Empty(Rows(grid));
            Form1 gone = null;
            // With no rights the form shows the quitting message and disposes itself; Pump waits
            // until it has.
            var messages = Ui.CollectMessages(() => { gone = Ui.Open(1, login, pwd); Ui.Pump(() => gone.IsDisposed); });
            Assert.Contains("You do not have any rights to use this program, quitting", messages);
            Ui.Close(f);
        }

        /// <summary>
        /// Selects the access level by its text; a level not in the list gives index -1 and clears
        /// the selection.
        /// </summary>
        static void ChooseLevel(LoginsEdit le, string level)
        {
            ComboBox cb = Ui.Control<ComboBox>(le, "cbSecurityLevel");
            cb.SelectedIndex = cb.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == level);
        }

        #endregion

        #region Subscription

        [Fact]
        public void SubscriptionShowsThePriceAndSavingAnOptionIsRefused()
        {
            Form1 f = OpenSettings("tpSubscription");
            // Label values are parsed with the program's own DoubleParse and expected values are
            // formatted with "N2" in the current culture, so both sides use the same text form.
            var af = new Soldaza.AlgemeneFuncties();
            double Value(string label) => af.DoubleParse(Ui.Field<Label>(f, label).Text);
            string Money(double d) => d.ToString("N2");

            double devices = Value("lblSubscriptionDevices"), logins = Value("lblSubscriptionLogins");
            Assert.True(logins >= 1);
            Assert.Equal(Money(2.50), Ui.Field<Label>(f, "lblSubscriptionPriceDevice").Text);
            Assert.Equal(Money(5.00), Ui.Field<Label>(f, "lblSubscriptionPriceLogin").Text);
            // Package total is 2.50 per device plus 5.00 per login plus 40; for example 3 devices
            // and 2 logins give 7.50 + 10.00 + 40 = 57.50.
            double package = devices * 2.50 + logins * 5.00 + 40;
            Assert.Equal(Money(package), Ui.Field<Label>(f, "lblSubscriptionTotalPackage").Text);
            CheckBox mobility = Ui.Field<CheckBox>(f, "cbSubOptionMobility");
            double selectedBefore = Value("lblSubscriptionSelectedTotal");

            GroupBox gb = Ui.Field<GroupBox>(f, "gbSubscription");
            Ui.Invoke(f, "btnSubscriptionEdit_Click");
            Assert.True(gb.Enabled);
            // Flipping mobility adds or removes 1.00 per device from the selected total; with 3
            // devices, ticking it adds 3.00 and unticking removes 3.00.
            bool mobilityStored = mobility.Checked;
            mobility.Checked = !mobilityStored;
            Assert.Equal(Money(selectedBefore + (mobilityStored ? -1 : 1) * devices * 1.00), Ui.Field<Label>(f, "lblSubscriptionSelectedTotal").Text);

            // C3/2 follows the social secretary option; unticking Messages asks first.
            CheckBox comm = Ui.Field<CheckBox>(f, "cbSubOptionCommSocSecr"), c32 = Ui.Field<CheckBox>(f, "cbSubOptionC32Agenda"), messages = Ui.Field<CheckBox>(f, "cbSubOptionMessages");
            // Ticking the social secretary option allows C3/2 to be ticked; unticking it again
            // must untick and disable C3/2.
            comm.Checked = true;
            c32.Checked = true;
            comm.Checked = false;
            Assert.False(c32.Checked);
            Assert.False(c32.Enabled);
            messages.Checked = true;
            Assert.Equal(new[] { "Disabling Messages will remove all messages in the system, are you sure?" },
                Ui.CollectMessages(() => messages.Checked = false, DialogResult.No));
            Assert.True(messages.Checked);

            // The stand-in's billing answers "not saved": the program says so and stays in edit.
            Assert.Equal(new[] { "Save unsuccessfull" }, Ui.CollectMessages(() => Ui.Invoke(f, "btnSubscriptionSave_Click")));
            Assert.True(gb.Enabled);
            // Cancel leaves edit mode and restores the stored options, so mobility returns to its
            // earlier state.
            Ui.Invoke(f, "btnSubscriptionCancel_Click");
            Assert.False(gb.Enabled);
            Assert.Equal(mobilityStored, mobility.Checked);
            Ui.Close(f);
        }

        #endregion
    }
}
