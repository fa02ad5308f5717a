// Stand-in for the InfiLic licence library and its licence server, which cannot be had here.
// It always refuses: no licence is registered, and no key, setting, date or switch changes that.
using System;
using System.Data;

namespace InfiLic.BL
{
    /// <summary>
    /// Licence check. InitialSettings records what the program names; GetLicenseDetails always refuses.
    /// </summary>
    public static class InfiLicBL
    {
        public static void InitialSettings(string FloatDbName, string LicRegistryKey, string DemoRegistryKey, string ProductKey, int DemoDays, string ProductCode, string SQLApplicationName)
        {
            LicGlobals.FloatDbName = FloatDbName;
            LicGlobals.SQLApplicationName = SQLApplicationName;
            LicGlobals.MachineName = Environment.MachineName;
        }

        /// <summary>
        /// Always false: this stand-in holds no licence.
        /// </summary>
        public static bool GetLicenseDetails(out string strError)
        {
            strError = "No licence is registered for WelviTor HR on this machine.";
            return false;
        }
    }

    /// <summary>
    /// Values the licence library publishes. With no licence they keep their empty defaults.
    /// </summary>
    public static class LicGlobals
    {
        public static class LicAppType
        {
            public const int Licensed = 1;
            public const int Demo = 2;
        }
        public static string MachineName = Environment.MachineName;
        public static int LicenseAppType;
        public static string FloatDbName = "";
        public static string SQLApplicationName = "";
        public static LicenseDetails LicenseDetails = new LicenseDetails();
        public static DBSettings DemoDBSettings = new DBSettings();
        public static DBSettings FloatDBSettings = new DBSettings();
        public static DataTable CounterServerList = new DataTable();
        public static DataTable CounterList = new DataTable();
    }

    public class LicenseDetails
    {
        public string licCustCode = "";
        public DateTime licRegDate;
        public DateTime licDemoStart;
        public DateTime licDemoEnd;
        public DateTime licAMCstartDate;
        public DateTime licAMCendDate;
        public DateTime ServerDate;
        public int licClientLicNo;
        public string licCompanyNo = "";
        public string strLicKey = "";
        public string licCustFirmName = "";
        public string licProName = "";
        public string licProductVersionName = "";
        public string licProductCode = "";
        public string RegisteredSQLInstanceName = "";
    }

    public class DBSettings
    {
        public string ServerName = "";
        public string DatabaseName = "";
        public int ServerConnectionType;
        public string LoginName = "";
        public string Password = "";
        public bool IsLicServer;
    }

    /// <summary>
    /// The licence server's connection count. There is no licence server here, so it refuses to connect.
    /// </summary>
    public class LicDetailsBL : IDisposable
    {
        public void Connect()
        {
            throw new InvalidOperationException("No licence server is available.");
        }
        public DataSet GetLiveConnectionCount(ref string strError, string SQLApplicationName, string FloatDbName)
        {
            strError = "No licence server is available.";
            return null;
        }
        public void Dispose()
        {
        }
    }
}
