/*
 * Checks the tabs shown when Form1 opens, and that a wrong password for user admin ends with the
 * no-rights message. Form1Access reads the form's private tabControl1 through Ui.Field.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Opening the back office for a customer.</summary>
    [Collection("Program")]
    public class SessionTests
    {
        [Fact]
        public void OwnerGetsEveryTabAndAWrongPasswordEndsInTheNoRightsMessage()
        {
            Form1Access owner = null;
            // CollectMessages wraps the opening, and the messages it gathers here are not checked.
            Ui.CollectMessages(() => owner = new Form1Access(Ui.Open()));
            Assert.Equal(new[] { "Current Status", "Activity", "Manage Data", "Report / Export", "Settings" }, owner.TabTexts);
            Ui.Close(owner.Form);

            Build_App_Windows_Client.Form1 intruder = null;
            // Pump keeps the message loop running until the form has disposed itself, so messages
            // shown on the way out are among those collected.
            var messages = Ui.CollectMessages(() => { intruder = Ui.Open(1, "admin", "wrong"); Ui.Pump(() => intruder.IsDisposed); });
            Assert.Contains("You do not have any rights to use this program, quitting", messages);
        }

        /// <summary>What the tests read of Form1's own controls.</summary>
        public class Form1Access
        {
            public readonly Build_App_Windows_Client.Form1 Form;
            public Form1Access(Build_App_Windows_Client.Form1 f) { Form = f; }
            /// <summary>
            /// Captions are read in tab order, the order the assertion above compares.
            /// </summary>
            public string[] TabTexts => Ui.Field<TabControl>(Form, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
        }
    }
}
