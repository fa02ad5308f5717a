using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Basic.BL;
using Basic.UI.Forms;
using Npgsql;
using SQLConnection.DAL;

namespace Employee.BL
{
    public partial class EmployeeWindowsOperation
    {
        #region Attendance import
        /// <summary>
        /// Attendance Import: the user picks a text file of punches and imports it into the attendance log.
        /// </summary>
        public static frmPunchTransfer ShowAttendenceImport(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return BasicWindowsOperation.ShowScreen(frmParent, intPermissionFxId, "frmAttendenceImport", () => new frmPunchTransfer("frmAttendenceImport", BasicWindowsOperation.GetCaption(CaptionLanguage, "frmAttendenceImport", "Attendance Import"), "SELECT e.EmployeeCode, e.EmployeeName, l.PunchTime FROM TransAttendanceLog l JOIN MstrEmployee e USING (EmployeeNumber) ORDER BY l.AttendanceLogNumber DESC", "File", "", "Import", true, ImportAttendance));
        }

        /// <summary>
        /// Stores in the attendance log each punch of the file, one a line as EmployeeCode,yyyy-MM-dd HH:mm.
        /// A line with an unknown employee code or a bad date is skipped; blank lines are passed over.
        /// Returns what to say: how many punches were stored and how many lines skipped.
        /// </summary>
        public static string ImportAttendance(string strFileName)
        {
            if (strFileName == "")
            {
                return "Choose the file to import.";
            }
            if (File.Exists(strFileName) == false)
            {
                return "The file " + strFileName + " does not exist.";
            }
            int intStored = 0, intSkipped = 0;
            foreach (string strLine in File.ReadAllLines(strFileName))
            {
                if (strLine.Trim() == "")
                {
                    continue;
                }
                string[] strParts = strLine.Split(',');
                DateTime dtPunch;
                if (strParts.Length == 2 && DateTime.TryParseExact(strParts[1].Trim(), "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtPunch)
                    && BusinessBase.ExecuteNonQuery("INSERT INTO TransAttendanceLog (EmployeeNumber, PunchTime) SELECT EmployeeNumber, @Punch FROM MstrEmployee WHERE EmployeeCode = @Code", new NpgsqlParameter("@Code", strParts[0].Trim()), new NpgsqlParameter("@Punch", dtPunch)) == 1)
                {
                    intStored++;
                }
                else
                {
                    intSkipped++;
                }
            }
            return "Stored " + intStored + " punches, skipped " + intSkipped + " lines.";
        }
        #endregion Attendance import
    }
}
