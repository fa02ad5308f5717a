using System;
using System.Data;
using Npgsql;
using SQLConnection.BL;

namespace SQLConnection.DAL
{
    /// <summary>
    /// The one place that opens connections and runs SQL, on the primary connection string.
    /// Between OpenserverExclusive and CloseserverExclusive every call shares one open connection.
    /// </summary>
    public class BusinessBase
    {
        private static NpgsqlConnection m_ExclusiveConnection;

        #region Connection
        public static void OpenserverExclusive()
        {
            if (m_ExclusiveConnection == null)
            {
                m_ExclusiveConnection = new NpgsqlConnection(SQLConnectionGlobals.PrimaryConnectionString);
                m_ExclusiveConnection.Open();
            }
        }
        public static void CloseserverExclusive()
        {
            if (m_ExclusiveConnection != null)
            {
                m_ExclusiveConnection.Dispose();
                m_ExclusiveConnection = null;
            }
        }
        /// <summary>
        /// Runs the work on the exclusive connection when it is open, else on a connection of its own.
        /// </summary>
        private static T Run<T>(Func<NpgsqlConnection, T> work)
        {
            if (m_ExclusiveConnection != null)
            {
                return work(m_ExclusiveConnection);
            }
            using (NpgsqlConnection objConnection = new NpgsqlConnection(SQLConnectionGlobals.PrimaryConnectionString))
            {
                objConnection.Open();
                return work(objConnection);
            }
        }
        private static NpgsqlCommand NewCommand(NpgsqlConnection objConnection, string strSQL, NpgsqlParameter[] parameters)
        {
            NpgsqlCommand objCommand = new NpgsqlCommand(strSQL, objConnection);
            // Copies, so that a caller may run the same parameters again.
            foreach (NpgsqlParameter parameter in parameters)
            {
                objCommand.Parameters.Add(parameter.Clone());
            }
            return objCommand;
        }
        #endregion Connection

        #region Commands
        /// <summary>
        /// Returns the database server's date.
        /// </summary>
        public static DateTime GetToday(SqlConnectionType ConnectionType)
        {
            return Convert.ToDateTime(ExecuteScalar("SELECT CURRENT_DATE"));
        }
        public static DataTable GetDataTable(string strSQL, params NpgsqlParameter[] parameters)
        {
            return Fill(MissingSchemaAction.Add, strSQL, parameters);
        }
        /// <summary>
        /// The rows of one table with its key and column rules (not null, unique, length), for editing.
        /// </summary>
        public static DataTable GetEditableDataTable(string strSQL, params NpgsqlParameter[] parameters)
        {
            return Fill(MissingSchemaAction.AddWithKey, strSQL, parameters);
        }
        private static DataTable Fill(MissingSchemaAction schemaAction, string strSQL, NpgsqlParameter[] parameters)
        {
            return Run(objConnection =>
            {
                DataTable dtData = new DataTable();
                using (NpgsqlDataAdapter objAdapter = new NpgsqlDataAdapter(NewCommand(objConnection, strSQL, parameters)))
                {
                    objAdapter.MissingSchemaAction = schemaAction;
                    objAdapter.Fill(dtData);
                }
                return dtData;
            });
        }
        public static int ExecuteNonQuery(string strSQL, params NpgsqlParameter[] parameters)
        {
            return Run(objConnection => NewCommand(objConnection, strSQL, parameters).ExecuteNonQuery());
        }
        public static object ExecuteScalar(string strSQL, params NpgsqlParameter[] parameters)
        {
            return Run(objConnection => NewCommand(objConnection, strSQL, parameters).ExecuteScalar());
        }
        /// <summary>
        /// Gives the columns of dtData the defaults that the table's columns have in the database, so that a
        /// new row starts with them (key sequences aside).
        /// </summary>
        public static void SetColumnDefaults(string strTableName, DataTable dtData)
        {
            DataTable dtDefaults = GetDataTable("SELECT column_name, column_default FROM information_schema.columns WHERE table_name = lower(@Table) AND column_default IS NOT NULL AND column_default NOT LIKE 'nextval%'", new NpgsqlParameter("@Table", strTableName));
            foreach (DataRow dr in dtDefaults.Rows)
            {
                DataColumn column = dtData.Columns[Convert.ToString(dr[0])];
                if (column != null)
                {
                    // The default is the catalogue's own expression, such as true or 0.
                    column.DefaultValue = ExecuteScalar("SELECT " + Convert.ToString(dr[1]));
                }
            }
        }
        /// <summary>
        /// Writes the added, changed and deleted rows of dtData back to the table it was read from.
        /// </summary>
        public static int SaveDataTable(string strTableName, DataTable dtData)
        {
            return Run(objConnection =>
            {
                using (NpgsqlDataAdapter objAdapter = new NpgsqlDataAdapter("SELECT * FROM " + strTableName, objConnection))
                using (NpgsqlCommandBuilder objBuilder = new NpgsqlCommandBuilder(objAdapter))
                {
                    return objAdapter.Update(dtData);
                }
            });
        }
        #endregion Commands
    }
}
