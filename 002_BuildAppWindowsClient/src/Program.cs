using System;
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
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The PDF reports draw text with PDFsharp, which needs a font resolver where no system
            // fonts are known to it.
            GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();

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
}
