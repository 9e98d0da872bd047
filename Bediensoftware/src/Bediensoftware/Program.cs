/*
 * Starts the application: every thread defaults to en-US culture, the process is marked DPI-aware
 * when the Windows major version is 6 or higher, and the main form runs inside a try block. Any
 * exception that escapes the form has its message shown in a box before Main returns.
 */
using System;
using System.Windows.Forms;
using System.Globalization;




namespace Bediensoftware
{
    static class Program
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetProcessDPIAware();

        [STAThread]
        static void Main()
        {
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");
            CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("en-US");

            if (Environment.OSVersion.Version.Major >= 6)
                SetProcessDPIAware();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Catches the unhandled the exception
            try
            {

                Application.Run(new Form1());

            }
            catch (Exception e)
            {
                MessageBox.Show("an error happened:  " + e.Message);
            }

        }
    }
}
