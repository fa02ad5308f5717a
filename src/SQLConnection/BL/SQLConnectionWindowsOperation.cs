/*
 * Shows two modal dialogs built on frmDialog: a form for the database server's settings and a
 * small expression calculator. The server form is prefilled from the current user's registry. Its
 * validation callback returns null to accept or a message to show. Each attempt copies the fields
 * into one ServerConnection and opens a test connection with it. On OK that same object is written
 * back to the registry and published through SQLConnectionGlobals. The calculator evaluates the
 * typed text with DataTable.Compute and shows either the result or the error text as the dialog's
 * message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Basic.UI.Forms;

namespace SQLConnection.BL
{
    /// <summary>
    /// The server connection dialog and the calculator.
    /// </summary>
    public class SQLConnectionWindowsOperation
    {
        public static string GetMachineName()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// Asks for the server's settings, starting from those in the registry. OK is refused until the
        /// server answers; then the settings are saved to the registry and become the primary connection.
        /// </summary>
        public static DialogResult ShowServerConnection(Form frmParent)
        {
            string strRegSubKey = SQLConnectionGlobals.RootRegistryUser + @"\ServerConnection";
            ServerConnection objConnection = new ServerConnection();
            // The return value is ignored: when the key is missing, the field defaults stay in
            // place (localhost, 5432, HR, empty login and password).
            ServerConnection.GetServerConnectionFromRegistry(strRegSubKey, objConnection);
            using (frmDialog frmServer = new frmDialog("Server Connection", "Enter the database server's settings."))
            {
                frmServer.AddField("Server", objConnection.ServerName, false);
                frmServer.AddField("Port", objConnection.Port.ToString(), false);
                frmServer.AddField("Database", objConnection.DatabaseName, false);
                frmServer.AddField("Login", objConnection.LoginName, false);
                frmServer.AddField("Password", objConnection.Password, true);
                frmServer.AddOkCancel();
                frmServer.Validation = frm =>
                {
                    int intPort;
                    // Login and password may be empty, but the server and database may not, and
                    // the port must parse as an int; "5432x" gives this message.
                    if (frm.FieldText("Server") == "" || frm.FieldText("Database") == "" || int.TryParse(frm.FieldText("Port"), out intPort) == false)
                    {
                        return "Enter the server, a port number and the database.";
                    }
                    // These fields are copied on every attempt, including failed ones, but nothing
                    // is saved unless the dialog ends with OK.
                    objConnection.ServerName = frm.FieldText("Server");
                    objConnection.Port = intPort;
                    objConnection.DatabaseName = frm.FieldText("Database");
                    objConnection.LoginName = frm.FieldText("Login");
                    objConnection.Password = frm.Field("Password").Text;
                    // Validate also fills objConnection.ConnectionString, which is what gets
                    // published after OK.
                    return objConnection.Validate() ? null : "The server does not answer with these settings.";
                };
                DialogResult result = frmServer.ShowDialog(frmParent);
                if (result == DialogResult.OK)
                {
                    // Saved as false together with the settings, so later registry reads get
                    // ShowServerDialog = false.
                    objConnection.ShowServerDialog = false;
                    objConnection.SetRegistry(strRegSubKey);
                    SQLConnectionGlobals.ServerConnectionPrimary = objConnection;
                    SQLConnectionGlobals.PrimaryConnectionString = objConnection.ConnectionString;
                }
                return result;
            }
        }

        /// <summary>
        /// A calculator: "=" evaluates the arithmetic typed in the expression field.
        /// </summary>
        public static void ShowCalculator(Form frmParent, int intMode)
        {
            using (frmDialog frmCalculator = new frmDialog("Calculator", "Type an expression and press =."))
            {
                frmCalculator.AddField("Expression", "", false);
                frmCalculator.AddButton("Close", DialogResult.Cancel, null);
                // DialogResult.None is the WinForms value that does not close a modal form, so "="
                // can be pressed repeatedly while Close ends the dialog.
                frmCalculator.AddButton("=", DialogResult.None, (sender, e) =>
                {
                    try
                    {
                        // With a null filter, Compute evaluates the text as a DataColumn
                        // expression: "2+3*4" gives 14. A syntax error or an unknown name throws,
                        // and the catch below shows that exception's message instead.
                        frmCalculator.Message = Convert.ToString(new DataTable().Compute(frmCalculator.FieldText("Expression"), null));
                    }
                    catch (Exception ex)
                    {
                        frmCalculator.Message = ex.Message;
                    }
                });
                frmCalculator.ShowDialog(frmParent);
            }
        }
    }
}
