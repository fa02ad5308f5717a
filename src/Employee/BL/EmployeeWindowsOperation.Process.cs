using System;
using System.Data;
using System.Windows.Forms;
using Basic.BL;
using Basic.UI.Forms;
using Npgsql;
using NpgsqlTypes;
using SQLConnection.DAL;

namespace Employee.BL
{
    /// <summary>
    /// The Process screens that do work for a month: salary calculation, weekly-off generation and month lock.
    /// Each opens the month form (frmMonthProcess); a locked month is refused by both generations.
    /// </summary>
    public partial class EmployeeWindowsOperation
    {
        #region Process
        /// <summary>
        /// Salary Calculation: Generate writes the month's salary rows; the grid shows them.
        /// </summary>
        public static frmMonthProcess ShowSalaryGeneration(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return ShowMonthProcess(frmParent, intPermissionFxId, CaptionLanguage, "frmSalaryGeneration", "Salary Calculation", "SELECT e.EmployeeCode, e.EmployeeName, s.SalaryMonth, s.Earnings, s.Deductions, s.NetSalary FROM TransSalary s JOIN MstrEmployee e USING (EmployeeNumber) WHERE s.SalaryMonth = @Month ORDER BY e.EmployeeCode", (strAction, dtMonth) => Generate(dtMonth, "salary", SalaryGenerationSQL), "Generate");
        }
        /// <summary>
        /// Weekly Off Generation: Generate writes the month's weekly-off rows; the grid shows the month's weekly offs.
        /// </summary>
        public static frmMonthProcess ShowWeeklyOffGeneration(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return ShowMonthProcess(frmParent, intPermissionFxId, CaptionLanguage, "frmWeeklyOffGeneration", "Weekly Off Generation", "SELECT e.EmployeeCode, e.EmployeeName, w.WeeklyOffDate, w.Generated FROM TransWeeklyOff w JOIN MstrEmployee e USING (EmployeeNumber) WHERE date_trunc('month', w.WeeklyOffDate) = @Month ORDER BY w.WeeklyOffDate, e.EmployeeCode", (strAction, dtMonth) => Generate(dtMonth, "weekly-off", WeeklyOffGenerationSQL), "Generate");
        }
        /// <summary>
        /// Month Lock: Lock and Unlock set the month's lock flag; the grid shows the flag of every month.
        /// </summary>
        public static frmMonthProcess ShowWorkingMonthLock(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return ShowMonthProcess(frmParent, intPermissionFxId, CaptionLanguage, "frmWorkingMonthLock", "Month Lock", "SELECT LockMonth, Locked FROM TransMonthLock ORDER BY LockMonth", (strAction, dtMonth) => SetMonthLock(dtMonth, strAction == "Lock"), "Lock", "Unlock");
        }

        /// <summary>
        /// Opens the month form as an MDI child of frmParent once (a second call focuses it); null when the
        /// permission is refused.
        /// </summary>
        private static frmMonthProcess ShowMonthProcess(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, string strFormName, string strTitle, string strSelect, Action<string, DateTime> action, params string[] strActions)
        {
            return BasicWindowsOperation.ShowScreen(frmParent, intPermissionFxId, strFormName, () => new frmMonthProcess(strFormName, BasicWindowsOperation.GetCaption(CaptionLanguage, strFormName, strTitle), strSelect, action, strActions));
        }
        #endregion Process

        #region Generation
        /// <summary>
        /// Replaces the month's salary rows with one row for each active employee: earnings and deductions are
        /// the sums of the earning and deduction heads at the amounts in force on the month's first day (the
        /// latest revision that has taken effect by then), net = earnings - deductions. Gives the rows written.
        /// </summary>
        private const string SalaryGenerationSQL = "DELETE FROM TransSalary WHERE SalaryMonth = @Month; " +
            "WITH i AS (INSERT INTO TransSalary (EmployeeNumber, SalaryMonth, Earnings, Deductions, NetSalary) SELECT EmployeeNumber, @Month, Earnings, Deductions, Earnings - Deductions FROM " +
            "(SELECT e.EmployeeNumber, COALESCE(SUM(r.Amount) FILTER (WHERE h.IsDeduction = false), 0) AS Earnings, COALESCE(SUM(r.Amount) FILTER (WHERE h.IsDeduction), 0) AS Deductions FROM MstrEmployee e " +
            "LEFT JOIN LATERAL (SELECT DISTINCT ON (SalaryHeadNumber) SalaryHeadNumber, Amount FROM TransSalaryRevision WHERE EmployeeNumber = e.EmployeeNumber AND EffectiveDate <= @Month ORDER BY SalaryHeadNumber, EffectiveDate DESC, SalaryRevisionNumber DESC) r ON true " +
            "LEFT JOIN MstrSalaryHead h USING (SalaryHeadNumber) WHERE e.Active GROUP BY e.EmployeeNumber) s RETURNING 1) SELECT COUNT(*) FROM i";
        /// <summary>
        /// Replaces the month's generated weekly-off rows with a row for each active employee on each date of
        /// the month that falls on the employee's WeeklyOffDay (0 = Sunday); a row entered by hand is kept.
        /// Gives the rows written.
        /// </summary>
        private const string WeeklyOffGenerationSQL = "DELETE FROM TransWeeklyOff WHERE Generated AND date_trunc('month', WeeklyOffDate) = @Month; " +
            "WITH i AS (INSERT INTO TransWeeklyOff (EmployeeNumber, WeeklyOffDate, Generated) SELECT e.EmployeeNumber, d::date, true FROM MstrEmployee e " +
            "CROSS JOIN generate_series(@Month, @Month + interval '1 month - 1 day', interval '1 day') d WHERE e.Active AND EXTRACT(DOW FROM d) = e.WeeklyOffDay " +
            "ON CONFLICT (EmployeeNumber, WeeklyOffDate) DO NOTHING RETURNING 1) SELECT COUNT(*) FROM i";

        private static NpgsqlParameter MonthParameter(DateTime dtMonth)
        {
            return new NpgsqlParameter("@Month", NpgsqlDbType.Date) { Value = dtMonth };
        }

        /// <summary>
        /// Runs the generation strSQL for the month and says how many strWhat rows it wrote; a locked month
        /// is refused, said and left as it is.
        /// </summary>
        private static void Generate(DateTime dtMonth, string strWhat, string strSQL)
        {
            if (Convert.ToBoolean(BusinessBase.ExecuteScalar("SELECT EXISTS (SELECT 1 FROM TransMonthLock WHERE LockMonth = @Month AND Locked)", MonthParameter(dtMonth))))
            {
                WindowsOperation.MsgBox("Month is locked: " + dtMonth.ToString("MMMM yyyy") + ".", MessageBoxIcon.Warning);
                return;
            }
            object objRows = BusinessBase.ExecuteScalar(strSQL, MonthParameter(dtMonth));
            WindowsOperation.MsgBox(objRows + " " + strWhat + " rows generated.", MessageBoxIcon.Information);
        }

        /// <summary>
        /// Sets the month's lock flag.
        /// </summary>
        private static void SetMonthLock(DateTime dtMonth, bool blnLocked)
        {
            BusinessBase.ExecuteNonQuery("INSERT INTO TransMonthLock (LockMonth, Locked) VALUES (@Month, @Locked) ON CONFLICT (LockMonth) DO UPDATE SET Locked = EXCLUDED.Locked", MonthParameter(dtMonth), new NpgsqlParameter("@Locked", blnLocked));
        }
        #endregion Generation
    }
}
