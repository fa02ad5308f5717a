using System;
using System.Diagnostics;
using System.Windows.Forms;
using Basic.BL;
using HRManagementSystem.BL;
using HRManagementSystem.UI.Forms;

namespace HRManagementSystem
{
    static class Program
    {
        /// <summary>
        /// Licence, company, financial year, login, settings and database update, then the main window.
        /// Each step that fails ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Debug mode is running under a debugger.
            BasicGlobals.DebugMode = Debugger.IsAttached;
            string strError;
            if (WelviTorMain.GetLicenseDetails(out strError) == false)
            {
                Console.Error.WriteLine(strError);
                WindowsOperation.MsgBox(strError, MessageBoxIcon.Stop);
                return;
            }
            BasicGlobals.RegistryOptions = RegistrySettings.GetRegistrySettings();
            if (WelviTorMain.ShowCompany(null) == false || WelviTorMain.ShowFinancialYear() == null || WelviTorMain.LoginUserAdv(null, false) == false)
            {
                return;
            }
            WelviTorMain.GetSettings();
            WelviTorMain.DatabaseUpdate();
            Application.Run(new frmMain());
        }
    }
}
