using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PdfSharp.Fonts;

namespace Build_App_Windows_Client
{
    static class Program
    {
        /// <summary>
        /// Logs in with Splash, then opens Form1 for that customer. Form1_Load asks the server for
        /// the login's clearance and closes when it has none.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Under Mono, WCF's HTTP client goes on with parts of a call through the synchronization
            // context the call began under; WinForms' context waits for the window thread, which
            // waits for the call. The program posts nothing through that context.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The PDF reports draw text with PDFsharp, which needs a font resolver where no system
            // fonts are known to it.
            GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            if (Type.GetType("Mono.Runtime") != null)
                Application.AddMessageFilter(new DeleteKeyFilter());

            Splash S = new Splash();
            S.tbUID.Text = Properties.Settings.Default.UID;
            if (S.ShowDialog() != DialogResult.OK)
                return;
            Properties.Settings.Default.UID = S.tbUID.Text;
            Properties.Settings.Default.Save();

            Form1 f = new Form1();
            f.CustomerID = new Soldaza.AlgemeneFuncties().Int64Parse(S.tbUID.Text);
            // Login and password are joined by a newline, as LinkedCustomerAccounts does.
            f.Password = S.tbLogin.Text + "\n" + S.tbPWD.Text;
            // Mono creates a control's window on the thread that first shows it and marshals every
            // later Invoke to that thread; the report threads show this label, so its window is made
            // here, on the UI thread, where .NET marshals their calls.
            f.Shown += (s, e) => f.Controls.Find("lblFullScreen", true)[0].Handle.ToString();
            try
            {
                Application.Run(f);
            }
            catch (ObjectDisposedException) when (f.IsDisposed)
            {
                // Form1_Load closed the form (no rights); under Mono Run then finds it disposed.
            }
        }
    }

    /// <summary>
    /// Del on a grid as .NET's grid does it, for Mono, whose grid removes the selected rows without
    /// raising UserDeletingRow: the program's handlers ask, delete on the server or cancel.
    /// </summary>
    public sealed class DeleteKeyFilter : IMessageFilter
    {
        const int WM_KEYDOWN = 0x100;
        static readonly MethodInfo OnUserDeletingRow = typeof(DataGridView).GetMethod("OnUserDeletingRow", BindingFlags.Instance | BindingFlags.NonPublic);

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN || (Keys)(int)m.WParam != Keys.Delete)
                return false;
            DataGridView grid = Control.FromHandle(m.HWnd) as DataGridView;
            if (grid == null || !grid.AllowUserToDeleteRows || grid.IsCurrentCellInEditMode)
                return false;
            foreach (DataGridViewRow row in grid.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList())
            {
                DataGridViewRowCancelEventArgs e = new DataGridViewRowCancelEventArgs(row);
                OnUserDeletingRow.Invoke(grid, new object[] { e });
                // A handler that binds the grid anew leaves the row out of it: nothing to remove.
                if (e.Cancel || grid.Rows.IndexOf(row) < 0)
                    continue;
                if (row.DataBoundItem is DataRowView view)
                    view.Delete();
                else
                    grid.Rows.Remove(row);
            }
            return true;
        }
    }
}
