using System;
using System.Data;

namespace SQLConnection.BL
{
    public enum SqlConnectionType
    {
        Primary
    }

    /// <summary>
    /// Connection settings shared by the whole program.
    /// </summary>
    public class SQLConnectionGlobals
    {
        public static ServerConnection ServerConnectionPrimary;
        public static string PrimaryConnectionString;
        public static string RootRegistryUser = @"Software\WelviTor";
        public static string MachineName;
        public static DateTime DateToday = DateTime.Today;
        public static DataTable ServerDetails;
        public static DataTable CouterDetails;
        public static string LocationCodeDefault;
    }

    /// <summary>
    /// The licensed servers' list.
    /// </summary>
    public class ServerDetails
    {
        /// <summary>
        /// The LocationCode of the first licensed server, or an empty string when there is none.
        /// </summary>
        public static string GetDefaultLocationCode()
        {
            DataTable dtServers = SQLConnectionGlobals.ServerDetails;
            if (dtServers == null || dtServers.Rows.Count == 0 || dtServers.Columns.Contains("LocationCode") == false)
            {
                return "";
            }
            return Convert.ToString(dtServers.Rows[0]["LocationCode"]);
        }
    }
}
