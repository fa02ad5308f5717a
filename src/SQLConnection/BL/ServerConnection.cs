/*
 * Holds one PostgreSQL server's settings as public fields with defaults, stores them under an
 * HKEY_CURRENT_USER subkey and probes them with an Npgsql connection. As the connection dialog
 * uses it, the order is: GetServerConnectionFromRegistry fills an instance, the fields are edited,
 * Validate builds ConnectionString and tests the server, and SetRegistry saves. ConnectionString
 * stays null until Validate has run. The two static methods at the end only forward to
 * BusinessBase's exclusive open and close.
 */
using System;
using Microsoft.Win32;
using Npgsql;
using SQLConnection.DAL;

namespace SQLConnection.BL
{
    /// <summary>
    /// The database server's settings, kept in the registry.
    /// </summary>
    public class ServerConnection
    {
        public string ServerName = "localhost";
        public int Port = 5432;
        public string DatabaseName = "HR";
        public int ServerConnectionType;
        public string LoginName = "";
        public string Password = "";
        public bool ShowServerDialog = true;
        public string ConnectionString;

        /// <summary>
        /// Server, port and login, without the database: the caller adds "Database=...;".
        /// </summary>
        public string GenerateConnectionString()
        {
            // With the defaults and no login this gives "Server=localhost;Port=5432;User
            // Id=;Password=;".
            return "Server=" + ServerName + ";Port=" + Port + ";User Id=" + LoginName + ";Password=" + Password + ";";
        }

        /// <summary>
        /// Builds ConnectionString and opens a connection with it; true when the server answers.
        /// </summary>
        public bool Validate()
        {
            // With the defaults this yields "Server=localhost;Port=5432;User
            // Id=;Password=;Database=HR;".
            ConnectionString = GenerateConnectionString() + "Database=" + DatabaseName + ";";
            try
            {
                using (NpgsqlConnection objConnection = new NpgsqlConnection(ConnectionString))
                {
                    // The connection is opened and disposed at once. Any exception (unknown host,
                    // refused port, failed login) gives false, and its details are not kept.
                    objConnection.Open();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the settings under strRegSubKey into objServerConnection; false when the key is missing.
        /// </summary>
        public static bool GetServerConnectionFromRegistry(string strRegSubKey, ServerConnection objServerConnection)
        {
            using (RegistryKey objKey = Registry.CurrentUser.OpenSubKey(strRegSubKey))
            {
                if (objKey == null)
                {
                    return false;
                }
                // Missing values fall back to the instance's current fields, except LoginName and
                // Password, which fall back to "" rather than to their current values.
                objServerConnection.ServerName = Convert.ToString(objKey.GetValue("ServerName", objServerConnection.ServerName));
                // SetRegistry stores Port as an int. A stored value that Convert.ToInt32 cannot
                // parse throws here, after ServerName has already been overwritten.
                objServerConnection.Port = Convert.ToInt32(objKey.GetValue("Port", objServerConnection.Port));
                objServerConnection.DatabaseName = Convert.ToString(objKey.GetValue("DatabaseName", objServerConnection.DatabaseName));
                objServerConnection.LoginName = Convert.ToString(objKey.GetValue("LoginName", ""));
                objServerConnection.Password = Convert.ToString(objKey.GetValue("Password", ""));
                // SetRegistry writes this flag as the string "True" or "False", which
                // Convert.ToBoolean parses back.
                objServerConnection.ShowServerDialog = Convert.ToBoolean(objKey.GetValue("ShowServerDialog", true));
                return true;
            }
        }

        /// <summary>
        /// CreateSubKey opens the key or creates it, so this works on first run. All six values are
        /// overwritten every time.
        /// </summary>
        public void SetRegistry(string strRegSubKey)
        {
            using (RegistryKey objKey = Registry.CurrentUser.CreateSubKey(strRegSubKey))
            {
                objKey.SetValue("ServerName", ServerName);
                objKey.SetValue("Port", Port);
                objKey.SetValue("DatabaseName", DatabaseName);
                objKey.SetValue("LoginName", LoginName);
                objKey.SetValue("Password", Password);
                objKey.SetValue("ShowServerDialog", ShowServerDialog.ToString());
            }
        }

        public static void OpenPrimaryConnection()
        {
            BusinessBase.OpenserverExclusive();
        }
        public static void ClosePrimaryConnection()
        {
            BusinessBase.CloseserverExclusive();
        }
    }
}
