using System;
using System.Data;
using System.Windows.Forms;
using Basic.UI.Forms;
using ESSL;
using Npgsql;
using SQLConnection.DAL;

namespace Basic.BL
{
    public partial class BasicWindowsOperation
    {
        #region Attendance machine
        /// <summary>
        /// Attendance machine transfer: the user types the ESSL machine's address (kept as the company's
        /// option AttendanceMachineAddress for the next time) and transfers its punches into the machine log.
        /// </summary>
        public static frmPunchTransfer ShowAttendenceTrasfer(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return ShowScreen(frmParent, intPermissionFxId, "frmAttendenceTrasfer", () =>
            {
                string strAddress = Convert.ToString(BusinessBase.ExecuteScalar("SELECT OptionValue FROM ConfigGeneralOptions WHERE CompanyNumber = @Company AND OptionName = 'AttendanceMachineAddress'", new NpgsqlParameter("@Company", BasicGlobals.Company.CompanyNumber)));
                return new frmPunchTransfer("frmAttendenceTrasfer", GetCaption(CaptionLanguage, "frmAttendenceTrasfer", "Attendance Machine Transfer"), "SELECT m.EnrollNumber, e.EmployeeName, m.PunchTime FROM TransAttendanceMachineLog m LEFT JOIN MstrEmployee e USING (EmployeeNumber) ORDER BY m.MachineLogNumber DESC", "Machine Address", strAddress, "Transfer", false, TransferAttendance);
            });
        }

        /// <summary>
        /// Connects to the attendance machine at strAddress and stores in the machine log each punch not stored
        /// before, with the employee whose code is the enrol number. A punch of an unknown enrol number is
        /// skipped, so a later transfer stores it once that employee exists. Returns what to say.
        /// </summary>
        public static string TransferAttendance(string strAddress)
        {
            if (strAddress == "")
            {
                return "Enter the attendance machine's address.";
            }
            AttendanceMachine objMachine = new AttendanceMachine();
            if (objMachine.Connect(strAddress) == false)
            {
                return "No attendance machine answers at " + strAddress + ".";
            }
            NpgsqlParameter paraCompany = new NpgsqlParameter("@Company", BasicGlobals.Company.CompanyNumber);
            NpgsqlParameter paraAddress = new NpgsqlParameter("@Address", strAddress);
            if (BusinessBase.ExecuteNonQuery("UPDATE ConfigGeneralOptions SET OptionValue = @Address WHERE CompanyNumber = @Company AND OptionName = 'AttendanceMachineAddress'", paraCompany, paraAddress) == 0)
            {
                BusinessBase.ExecuteNonQuery("INSERT INTO ConfigGeneralOptions (CompanyNumber, OptionName, OptionValue) VALUES (@Company, 'AttendanceMachineAddress', @Address)", paraCompany, paraAddress);
            }
            int intRead = 0, intStored = 0, intUnknown = 0;
            try
            {
                foreach ((string EnrollNumber, DateTime PunchTime) punch in objMachine.ReadPunches())
                {
                    intRead++;
                    object objEmployee = BusinessBase.ExecuteScalar("SELECT EmployeeNumber FROM MstrEmployee WHERE EmployeeCode = @Enroll", new NpgsqlParameter("@Enroll", punch.EnrollNumber));
                    if (objEmployee == null)
                    {
                        intUnknown++;
                        continue;
                    }
                    intStored += BusinessBase.ExecuteNonQuery("INSERT INTO TransAttendanceMachineLog (EmployeeNumber, EnrollNumber, PunchTime) SELECT @Employee, @Enroll, @Punch WHERE NOT EXISTS (SELECT 1 FROM TransAttendanceMachineLog WHERE EnrollNumber = @Enroll AND PunchTime = @Punch)", new NpgsqlParameter("@Employee", objEmployee), new NpgsqlParameter("@Enroll", punch.EnrollNumber), new NpgsqlParameter("@Punch", punch.PunchTime));
                }
            }
            finally
            {
                objMachine.Disconnect();
            }
            return "Read " + intRead + " punches, stored " + intStored + " new, skipped " + intUnknown + " of an unknown enrol number.";
        }
        #endregion Attendance machine
    }
}
