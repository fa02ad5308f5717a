/*
 * Maps each HR menu entry to the shared grid screen. Every method passes the caller's parent form,
 * permission id and caption table unchanged to BasicWindowsOperation.ShowGridScreen, together with
 * a form name, a title, a table name and a SELECT. A table name makes the screen an editor over
 * SELECT * of that table. A null table name makes it a read-only report whose SQL joins employees
 * with branches, shifts, designations, leave, attendance, loan and salary rows. Several screens
 * open the same table, so rows saved in one appear in another only when that one reloads.
 */
using System.Data;
using System.Windows.Forms;
using Npgsql;
using Basic.BL;
using Basic.UI.Forms;

namespace Employee.BL
{
    /// <summary>
    /// Opens the HR screens. Each opens the shared grid screen through
    /// BasicWindowsOperation.ShowGridScreen, which checks the permission and keeps one instance a
    /// screen: masters and entries edit their table, reports are read-only.
    /// </summary>
    public partial class EmployeeWindowsOperation
    {
        #region Masters
        /// <summary>
        /// Edits every employee column. ShowEmployeeWeeklyOffDays and ShowEmpWeekOffDays open the
        /// same rows, and each screen keeps the copy it read when opened or at its own last save.
        /// </summary>
        public static frmGridScreen ShowEmployee(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmployee", "Employee", "MstrEmployee", "SELECT * FROM MstrEmployee ORDER BY EmployeeNumber");
        }
        /// <summary>
        /// Salary heads supply the names and the IsDeduction flag that the salary head preview and
        /// the revision report join on SalaryHeadNumber.
        /// </summary>
        public static frmGridScreen ShowSalaryHead(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmSalaryHead", "Salary Head", "MstrSalaryHead", "SELECT * FROM MstrSalaryHead ORDER BY SalaryHeadNumber");
        }
        /// <summary>
        /// Plain editor over MstrSalaryFormula; no other query in this class reads that table.
        /// </summary>
        public static frmGridScreen ShowEmployeeSalaryFormula(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmployeeSalaryFormula", "Salary Formula", "MstrSalaryFormula", "SELECT * FROM MstrSalaryFormula ORDER BY SalaryFormulaNumber");
        }
        /// <summary>
        /// The opening balance of each employee's leave types; shares MstrEmployeeLeaveType with ShowEmployeeLeaveType.
        /// </summary>
        public static frmGridScreen ShowEmployeeLeaveTypeOpening(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Only the form name and title differ from ShowEmployeeLeaveType; the query is the
            // same.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmployeeLeaveTypeOpening", "Leave Type Opening", "MstrEmployeeLeaveType", "SELECT * FROM MstrEmployeeLeaveType ORDER BY EmployeeLeaveTypeNumber");
        }
        public static frmGridScreen ShowShift(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Shift rows give the names and times that the weekly off and shift allotted reports
            // join in; ShowShiftSettings edits the same table.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmShift", "Shift", "MstrShift", "SELECT * FROM MstrShift ORDER BY ShiftNumber");
        }
        public static frmGridScreen ShowLeaveType(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // The leave register and leave analysis join leave types by LeaveTypeNumber with inner
            // joins, so an application whose type has no row here drops out of both.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmLeaveType", "Leave Type", "MstrLeaveType", "SELECT * FROM MstrLeaveType ORDER BY LeaveTypeNumber");
        }
        public static frmGridScreen ShowHolidays(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Plain editor over MstrHoliday; none of the reports in this class read it.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmHolidays", "Holidays", "MstrHoliday", "SELECT * FROM MstrHoliday ORDER BY HolidayNumber");
        }
        /// <summary>
        /// Active employees per branch.
        /// </summary>
        public static frmGridScreen ShowDashboard(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // A null table name makes this screen read-only. The LEFT JOIN keeps employees without
            // a branch, and COALESCE labels them. Grouping is by branch name, so two branches with
            // the same name give one row. For example, 4 active employees in one branch and 2 with
            // no branch give two rows, counting 4 and 2.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmDashboard", "Dashboard", null, "SELECT COALESCE(b.BranchName, '(No branch)') AS BranchName, COUNT(*) AS ActiveEmployees FROM MstrEmployee e LEFT JOIN MstrBranch b USING (BranchNumber) WHERE e.Active GROUP BY b.BranchName ORDER BY 1");
        }
        #endregion Masters

        #region Entries
        public static frmGridScreen ShowEmployeeAttendence(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // The status letters typed here drive the reports: P, A and L are counted month by
            // month, and only A is checked for unauthorised absence.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmployeeAttendence", "Attendance Entry", "TransAttendance", "SELECT * FROM TransAttendance ORDER BY AttendanceNumber");
        }
        public static frmGridScreen ShowEmployeeAttendenceLog(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Punches stored here are merged with the machine log's punches in the time-wise
            // report, which takes the first and last punch of each day.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmployeeAttendenceLog", "Attendance Log", "TransAttendanceLog", "SELECT * FROM TransAttendanceLog ORDER BY AttendanceLogNumber");
        }
        /// <summary>
        /// The attendance marked in the current month.
        /// </summary>
        public static frmGridScreen ShowEmployeeAttendenceRegister(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // date_trunc gives midnight on the 1st of this month, so on the 17th the rows from the
            // 1st onward show, including any dated after today. The inner join drops attendance
            // rows that have no matching employee.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmployeeAttendenceRegister", "Attendance Register", null, "SELECT e.EmployeeCode, e.EmployeeName, a.AttendanceDate, a.InTime, a.OutTime, a.Status FROM TransAttendance a JOIN MstrEmployee e USING (EmployeeNumber) WHERE a.AttendanceDate >= date_trunc('month', CURRENT_DATE) ORDER BY e.EmployeeCode, a.AttendanceDate");
        }
        /// <summary>
        /// Every active employee with today's attendance.
        /// </summary>
        public static frmGridScreen ShowAttendanceList(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // The date test sits in the ON clause, so active employees with no row for today still
            // appear, with null times and an empty status; in the WHERE clause it would remove
            // them. An employee with two rows for today appears twice.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmAttendanceList", "Attendance List", null, "SELECT e.EmployeeCode, e.EmployeeName, CURRENT_DATE AS AttendanceDate, a.InTime, a.OutTime, COALESCE(a.Status, '') AS Status FROM MstrEmployee e LEFT JOIN TransAttendance a ON a.EmployeeNumber = e.EmployeeNumber AND a.AttendanceDate = CURRENT_DATE WHERE e.Active ORDER BY e.EmployeeCode");
        }
        public static frmGridScreen ShowEmployeeLeaveApplication(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Only rows with Approved set excuse an absence in the unauthorised absence report.
            // Both that report and the leave register treat FromDate and ToDate as inclusive.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmployeeLeaveApplication", "Leave Application", "TransLeaveApplication", "SELECT * FROM TransLeaveApplication ORDER BY LeaveApplicationNumber");
        }
        /// <summary>
        /// Expense Paid and Expense Payable share TransExpense; IsPaid tells them apart.
        /// </summary>
        public static frmGridScreen ShowExpensePaid(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmExpensePaid", "Expense Paid", "TransExpense", "SELECT * FROM TransExpense ORDER BY ExpenseNumber");
        }
        public static frmGridScreen ShowExpensePayable(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Same query as ShowExpensePaid; the expense report shows IsPaid beside each row.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmExpensePayable", "Expense Payable", "TransExpense", "SELECT * FROM TransExpense ORDER BY ExpenseNumber");
        }
        public static frmGridScreen ShowSalaryAdvance(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Advances entered here are listed by date in ShowReportSalaryAdvance.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmSalaryAdvance", "Salary Advance", "TransSalaryAdvance", "SELECT * FROM TransSalaryAdvance ORDER BY SalaryAdvanceNumber");
        }
        public static frmGridScreen ShowEmpOverTime(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Hours and Amount entered here appear unchanged in the over time report, which adds
            // no totals.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmpOverTime", "Over Time Entry", "TransOverTime", "SELECT * FROM TransOverTime ORDER BY OverTimeNumber");
        }
        /// <summary>
        /// Weekly Off, Weekly Off Entry, Weekly Off Interchange and the rows of Weekly Off Generation share TransWeeklyOff.
        /// </summary>
        public static frmGridScreen ShowWeeklyOff(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmWeeklyOff", "Weekly Off", "TransWeeklyOff", "SELECT * FROM TransWeeklyOff ORDER BY WeeklyOffNumber");
        }
        public static frmGridScreen ShowWeeklyOffMultipleEntry(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Same table and query as ShowWeeklyOff; the weekly off report lists these rows by
            // WeeklyOffDate.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmWeeklyOffMultipleEntry", "Weekly Off Entry", "TransWeeklyOff", "SELECT * FROM TransWeeklyOff ORDER BY WeeklyOffNumber");
        }
        public static frmGridScreen ShowEmpWeekOffDaysInterchange(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Same table and query as ShowWeeklyOff, so a change saved here shows in the other
            // weekly off screens only after they reload.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmpWeekOffDaysInterchange", "Weekly Off Interchange", "TransWeeklyOff", "SELECT * FROM TransWeeklyOff ORDER BY WeeklyOffNumber");
        }
        /// <summary>
        /// Weekly Off Settings and Week Off Days Settings set each employee's WeeklyOffDay (0 = Sunday .. 6) in MstrEmployee.
        /// </summary>
        public static frmGridScreen ShowEmployeeWeeklyOffDays(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Opens the full employee row, not just WeeklyOffDay, so any column can be changed and
            // saved from this screen.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmployeeWeeklyOffDays", "Weekly Off Settings", "MstrEmployee", "SELECT * FROM MstrEmployee ORDER BY EmployeeNumber");
        }
        public static frmGridScreen ShowEmpWeekOffDays(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Same table and query as ShowEmployeeWeeklyOffDays and ShowEmployee; each of the
            // three holds its own copy of the rows.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmpWeekOffDays", "Week Off Days Settings", "MstrEmployee", "SELECT * FROM MstrEmployee ORDER BY EmployeeNumber");
        }
        public static frmGridScreen ShowEmployeeSalaryRevision(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Every revision is kept. The preview picks the latest one in force for each employee
            // and head, and the revision report lists them all, including future ones.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmployeeSalaryRevision", "Salary Revision", "TransSalaryRevision", "SELECT * FROM TransSalaryRevision ORDER BY SalaryRevisionNumber");
        }
        /// <summary>
        /// The amount in force of each employee's heads: the latest revision that has taken effect.
        /// </summary>
        public static frmGridScreen ShowEmployeeSalaryHeadPreview(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // DISTINCT ON keeps the first row of each employee and head in the inner ORDER BY,
            // which is the latest EffectiveDate not after today. Ties on the same date go to the
            // higher SalaryRevisionNumber. For example, revisions of 1000 last year, 1200 this
            // year and 1500 next month show 1200. In the outer sort IsDeduction false comes before
            // true, so earnings list before deductions.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmployeeSalaryHeadPreview", "Salary Head Preview", null, "SELECT e.EmployeeCode, e.EmployeeName, h.SalaryHeadName, h.IsDeduction, r.Amount, r.EffectiveDate FROM (SELECT DISTINCT ON (EmployeeNumber, SalaryHeadNumber) EmployeeNumber, SalaryHeadNumber, Amount, EffectiveDate FROM TransSalaryRevision WHERE EffectiveDate <= CURRENT_DATE ORDER BY EmployeeNumber, SalaryHeadNumber, EffectiveDate DESC, SalaryRevisionNumber DESC) r JOIN MstrEmployee e USING (EmployeeNumber) JOIN MstrSalaryHead h USING (SalaryHeadNumber) ORDER BY e.EmployeeCode, h.IsDeduction, h.SalaryHeadName");
        }
        public static frmGridScreen ShowEmployeeResignation(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Plain editor over TransResignation; no other query in this class reads it, and
            // reports that filter on Active go by MstrEmployee alone.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmployeeResignation", "Employee Resignation", "TransResignation", "SELECT * FROM TransResignation ORDER BY ResignationNumber");
        }
        public static frmGridScreen ShowEmpLoanGiven(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // The loan report subtracts the EMIs recorded against each loan from its LoanAmount to
            // get the balance.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmpLoanGiven", "Loan Given", "TransLoan", "SELECT * FROM TransLoan ORDER BY LoanNumber");
        }
        public static frmGridScreen ShowEmployeeLoanEMI(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // EMIs join back to their loan by LoanNumber, and the EMI report's joins are inner, so
            // an EMI with no matching loan drops out of it.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmployeeLoanEMI", "Loan EMI", "TransLoanEMI", "SELECT * FROM TransLoanEMI ORDER BY LoanEMINumber");
        }
        #endregion Entries

        #region Settings
        /// <summary>
        /// Salary head amounts and leave days that go with each designation.
        /// </summary>
        public static frmGridScreen ShowEmpDesignationSalaryAndLeave(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Plain editor over MstrDesignationSalaryLeave; no other query in this class reads
            // that table.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmpDesignationSalaryAndLeave", "Designation-Salary-Leave", "MstrDesignationSalaryLeave", "SELECT * FROM MstrDesignationSalaryLeave ORDER BY DesignationSalaryLeaveNumber");
        }
        public static frmGridScreen ShowEmpBranchTransfer(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Rows here feed the branch transfer log, which matches a branch against both
            // FromBranchNumber and ToBranchNumber.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmpBranchTransfer", "Branch Transfer", "TransBranchTransfer", "SELECT * FROM TransBranchTransfer ORDER BY BranchTransferNumber");
        }
        public static frmGridScreen ShowChangeDesignation(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Rows here feed the promotion log, which looks up both FromDesignationNumber and
            // ToDesignationNumber in MstrDesignation.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmChangeDesignation", "Change Designation", "TransDesignationChange", "SELECT * FROM TransDesignationChange ORDER BY DesignationChangeNumber");
        }
        /// <summary>
        /// The shifts and their times; the same interface number as the Shift master.
        /// </summary>
        public static frmGridScreen ShowShiftSettings(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Same table and query as ShowShift, so shift times saved in either screen are what
            // the shift allotted report shows.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmShiftSettings", "Shift Settings", "MstrShift", "SELECT * FROM MstrShift ORDER BY ShiftNumber");
        }
        /// <summary>
        /// The leave types each employee is allowed, with their days.
        /// </summary>
        public static frmGridScreen ShowEmployeeLeaveType(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Same rows as ShowEmployeeLeaveTypeOpening; each screen reloads only when it opens or
            // saves.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmployeeLeaveType", "Employee Leave Type", "MstrEmployeeLeaveType", "SELECT * FROM MstrEmployeeLeaveType ORDER BY EmployeeLeaveTypeNumber");
        }
        public static frmGridScreen ShowConfigGeneralOptionsHR(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Edits every row of ConfigGeneralOptions in GeneralOptionNumber order.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmConfigGeneralOptionsHR", "General Options", "ConfigGeneralOptions", "SELECT * FROM ConfigGeneralOptions ORDER BY GeneralOptionNumber");
        }
        #endregion Settings

        #region Reports
        // Criteria objects come in null from the menu and narrow nothing; a branch or month of 0 means all.
        public static frmGridScreen ShowReportEmployeeDetails(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, MstrReportEmployeDetails objCriteria)
        {
            // The LEFT JOINs keep employees that lack a branch, department, designation or shift,
            // with nulls in those columns. Inactive employees are included, with Active shown.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportEmployeeDetails", "Employee Details", null, "SELECT e.EmployeeCode, e.EmployeeName, b.BranchName, d.DepartmentName, g.DesignationName, s.ShiftName, e.JoinDate, e.Active FROM MstrEmployee e LEFT JOIN MstrBranch b USING (BranchNumber) LEFT JOIN MstrDepartment d USING (DepartmentNumber) LEFT JOIN MstrDesignation g USING (DesignationNumber) LEFT JOIN MstrShift s USING (ShiftNumber) ORDER BY e.EmployeeCode");
        }
        public static frmGridScreen ShowEmpAttendanceRegister(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, EmpAttendance objCriteria)
        {
            // Unlike ShowEmployeeAttendenceRegister, this has no month bound: every attendance row
            // is listed, oldest date first.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmEmpAttendanceRegister", "Attendance Register", null, "SELECT e.EmployeeCode, e.EmployeeName, a.AttendanceDate, a.InTime, a.OutTime, a.Status FROM TransAttendance a JOIN MstrEmployee e USING (EmployeeNumber) ORDER BY a.AttendanceDate");
        }
        public static frmGridScreen ShowReportEmployeeAttendanceLog(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, MstrReportEmpAttendanceLog objCriteria)
        {
            // The LEFT JOIN keeps punches whose employee is unknown, with a null code and name.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportEmployeeAttendanceLog", "Attendance Log", null, "SELECT e.EmployeeCode, e.EmployeeName, l.PunchTime FROM TransAttendanceLog l LEFT JOIN MstrEmployee e USING (EmployeeNumber) ORDER BY l.PunchTime");
        }
        public static frmGridScreen ShowMonthwiseAttendanceRegister(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, EmpAttendance objCriteria)
        {
            // to_char groups by calendar month, and each FILTER counts one status. MarkedDays
            // counts every row, so any status other than P, A or L is counted only there. For
            // example, 20 P, 2 A, 1 L and 1 other row give 20, 2, 1 and 24.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmMonthwiseAttendanceRegister", "Month Wise Attendance", null, "SELECT to_char(a.AttendanceDate, 'YYYY-MM') AS AttendanceMonth, e.EmployeeCode, e.EmployeeName, COUNT(*) FILTER (WHERE a.Status = 'P') AS PresentDays, COUNT(*) FILTER (WHERE a.Status = 'A') AS AbsentDays, COUNT(*) FILTER (WHERE a.Status = 'L') AS LeaveDays, COUNT(*) AS MarkedDays FROM TransAttendance a JOIN MstrEmployee e USING (EmployeeNumber) GROUP BY 1, e.EmployeeCode, e.EmployeeName ORDER BY 1");
        }
        public static frmGridScreen ShowAttendanceMachineLog(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, EmpAttendanceMachineLog objCriteria)
        {
            // Ties on PunchTime sort by EnrollNumber. Punches with no matching employee are kept,
            // with a null code and name.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmAttendanceMachineLog", "Machine Log", null, "SELECT m.EnrollNumber, e.EmployeeCode, e.EmployeeName, m.PunchTime FROM TransAttendanceMachineLog m LEFT JOIN MstrEmployee e USING (EmployeeNumber) ORDER BY m.PunchTime, m.EnrollNumber");
        }
        /// <summary>
        /// First and last punch of each employee's day, from the imported and the machine's punches.
        /// </summary>
        public static frmGridScreen ShowAttendenceTimeWise(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // UNION ALL keeps punches found in both logs, and the inner join drops punches of
            // unknown employees. WorkedTime is the span from the first to the last punch of the
            // day: punches at 09:00 and 17:30 give 08:30:00, and a single punch gives zero.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmAttendenceTimeWise", "Time Wise Attendance", null, "SELECT l.PunchTime::date AS PunchDate, e.EmployeeCode, e.EmployeeName, MIN(l.PunchTime)::time AS FirstPunch, MAX(l.PunchTime)::time AS LastPunch, MAX(l.PunchTime) - MIN(l.PunchTime) AS WorkedTime FROM (SELECT EmployeeNumber, PunchTime FROM TransAttendanceLog UNION ALL SELECT EmployeeNumber, PunchTime FROM TransAttendanceMachineLog) l JOIN MstrEmployee e USING (EmployeeNumber) GROUP BY 1, e.EmployeeCode, e.EmployeeName ORDER BY 1");
        }
        public static frmGridScreen ShowReportEmployeeLeaveEntries(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, long BranchNumber)
        {
            // Subtracting one date from another gives whole days in PostgreSQL, so + 1 counts both
            // ends: a leave from the 3rd to the 5th is 3 days, and a one-day leave is 1. A branch
            // of 0 lists every branch; otherwise the test uses the employee's branch in
            // MstrEmployee.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportEmployeeLeaveEntries", "Leave Register", null, "SELECT e.EmployeeCode, e.EmployeeName, t.LeaveTypeName, l.FromDate, l.ToDate, l.ToDate - l.FromDate + 1 AS Days, l.Reason, l.Approved FROM TransLeaveApplication l JOIN MstrEmployee e USING (EmployeeNumber) JOIN MstrLeaveType t USING (LeaveTypeNumber) WHERE (@Branch = 0 OR e.BranchNumber = @Branch) ORDER BY l.FromDate", new NpgsqlParameter("@Branch", BranchNumber));
        }
        /// <summary>
        /// Days marked absent that no approved leave application covers.
        /// </summary>
        public static frmGridScreen ShowReportEmployeeUnauthorisedAbsence(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, long BranchNumber)
        {
            // An absence is left out only when an approved application covers its date. For
            // example, an absence on the 5th with approved leave from the 4th to the 6th is
            // hidden, but the same leave still unapproved does not hide it.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportEmployeeUnauthorisedAbsence", "Unauthorised Absence", null, "SELECT e.EmployeeCode, e.EmployeeName, a.AttendanceDate FROM TransAttendance a JOIN MstrEmployee e USING (EmployeeNumber) WHERE a.Status = 'A' AND NOT EXISTS (SELECT 1 FROM TransLeaveApplication l WHERE l.EmployeeNumber = a.EmployeeNumber AND l.Approved AND a.AttendanceDate BETWEEN l.FromDate AND l.ToDate) AND (@Branch = 0 OR e.BranchNumber = @Branch) ORDER BY a.AttendanceDate", new NpgsqlParameter("@Branch", BranchNumber));
        }
        public static frmGridScreen ShowReportWeeklyOff(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, long BranchNumber)
        {
            // A branch of 0 lists every weekly off; otherwise only employees whose branch in
            // MstrEmployee matches. The shift join is LEFT, so a weekly off with no matching shift
            // shows a null ShiftName.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportWeeklyOff", "Weekly Off", null, "SELECT e.EmployeeCode, e.EmployeeName, w.WeeklyOffDate, s.ShiftName FROM TransWeeklyOff w JOIN MstrEmployee e USING (EmployeeNumber) LEFT JOIN MstrShift s USING (ShiftNumber) WHERE (@Branch = 0 OR e.BranchNumber = @Branch) ORDER BY w.WeeklyOffDate", new NpgsqlParameter("@Branch", BranchNumber));
        }
        public static frmGridScreen ShowReportShiftAllotted(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, long BranchNumber)
        {
            // Lists active employees only, ordered by shift name; PostgreSQL sorts employees with
            // no shift, whose ShiftName is null, last.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportShiftAllotted", "Shift Allotted", null, "SELECT e.EmployeeCode, e.EmployeeName, b.BranchName, s.ShiftName, s.StartTime, s.EndTime FROM MstrEmployee e LEFT JOIN MstrBranch b USING (BranchNumber) LEFT JOIN MstrShift s USING (ShiftNumber) WHERE e.Active AND (@Branch = 0 OR e.BranchNumber = @Branch) ORDER BY s.ShiftName", new NpgsqlParameter("@Branch", BranchNumber));
        }
        /// <summary>
        /// Leave days applied for and approved by employee and leave type. AccHeadNumber, AccHeadCode and AccHeadName narrow nothing.
        /// </summary>
        public static frmGridScreen ShowReportLeaveAnalysis(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, int MonthNumber, long AccHeadNumber, string AccHeadCode, string AccHeadName)
        {
            // A month of 0 lists all months. Any other value matches FromDate's month in every
            // year, and a leave that spans months counts in the month it starts. For example, an
            // approved 3-day leave and an unapproved 2-day leave give 2 applications, 5 leave days
            // and 3 approved days.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportLeaveAnalysis", "Leave Analysis", null, "SELECT e.EmployeeCode, e.EmployeeName, t.LeaveTypeName, COUNT(*) AS Applications, SUM(l.ToDate - l.FromDate + 1) AS LeaveDays, SUM(CASE WHEN l.Approved THEN l.ToDate - l.FromDate + 1 ELSE 0 END) AS ApprovedDays FROM TransLeaveApplication l JOIN MstrEmployee e USING (EmployeeNumber) JOIN MstrLeaveType t USING (LeaveTypeNumber) WHERE (@Month = 0 OR EXTRACT(MONTH FROM l.FromDate) = @Month) GROUP BY e.EmployeeCode, e.EmployeeName, t.LeaveTypeName ORDER BY e.EmployeeCode, t.LeaveTypeName", new NpgsqlParameter("@Month", MonthNumber));
        }
        public static frmGridScreen ShowReportEmployeeSalaryRevision(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, MstrReportEmpSalaryRevision objCriteria)
        {
            // Lists every revision, including future-dated ones, per employee in effective-date
            // order; the preview screen shows only the one in force.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportEmployeeSalaryRevision", "Salary Revision", null, "SELECT e.EmployeeCode, e.EmployeeName, h.SalaryHeadName, h.IsDeduction, r.Amount, r.EffectiveDate FROM TransSalaryRevision r JOIN MstrEmployee e USING (EmployeeNumber) JOIN MstrSalaryHead h USING (SalaryHeadNumber) ORDER BY e.EmployeeCode, r.EffectiveDate, h.SalaryHeadName");
        }
        public static frmGridScreen ShowReportEmployeeSalarySlip(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, MstrReportEmpSalaryRevision objCriteria)
        {
            // The LEFT JOIN keeps salary rows whose designation has no match, while the inner join
            // to MstrEmployee drops rows for an unknown employee.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportEmployeeSalarySlip", "Salary Slip", null, "SELECT e.EmployeeCode, e.EmployeeName, g.DesignationName, s.SalaryMonth, s.Earnings, s.Deductions, s.NetSalary FROM TransSalary s JOIN MstrEmployee e USING (EmployeeNumber) LEFT JOIN MstrDesignation g USING (DesignationNumber) ORDER BY e.EmployeeCode, s.SalaryMonth");
        }
        public static frmGridScreen ShowReportEmployeeSalaryStatement(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Ordered by month, then branch name, then employee code; no totals are computed here.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportEmployeeSalaryStatement", "Salary Statement", null, "SELECT s.SalaryMonth, b.BranchName, e.EmployeeCode, e.EmployeeName, s.Earnings, s.Deductions, s.NetSalary FROM TransSalary s JOIN MstrEmployee e USING (EmployeeNumber) LEFT JOIN MstrBranch b USING (BranchNumber) ORDER BY s.SalaryMonth, b.BranchName, e.EmployeeCode");
        }
        /// <summary>
        /// What the employer pays by month and branch: the salaries' earnings, deductions and net.
        /// </summary>
        public static frmGridScreen ShowReportEmployerContribution(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // COUNT(*) counts salary rows in each month and branch, so an employee with two rows
            // in one month counts twice. ORDER BY 2 sorts by the branch label.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportEmployerContribution", "Employer Contribution", null, "SELECT s.SalaryMonth, COALESCE(b.BranchName, '(No branch)') AS BranchName, COUNT(*) AS Employees, SUM(s.Earnings) AS Earnings, SUM(s.Deductions) AS Deductions, SUM(s.NetSalary) AS NetSalary FROM TransSalary s JOIN MstrEmployee e USING (EmployeeNumber) LEFT JOIN MstrBranch b USING (BranchNumber) GROUP BY s.SalaryMonth, b.BranchName ORDER BY s.SalaryMonth, 2");
        }
        public static frmGridScreen ShowReportSalaryAdvance(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // Lists advances by date, with no branch or month filter.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportSalaryAdvance", "Salary Advance", null, "SELECT e.EmployeeCode, e.EmployeeName, a.AdvanceDate, a.Amount, a.Remarks FROM TransSalaryAdvance a JOIN MstrEmployee e USING (EmployeeNumber) ORDER BY a.AdvanceDate");
        }
        public static frmGridScreen ShowReportLoan(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // The LEFT JOIN keeps loans with no EMIs, and COALESCE turns their empty sum into 0.
            // For example, a loan of 10000 with EMIs of 1000 and 1500 shows 2500 paid and a
            // balance of 7500.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportLoan", "Loan Report", null, "SELECT e.EmployeeCode, e.EmployeeName, l.LoanDate, l.LoanAmount, l.EMIAmount, COALESCE(SUM(m.Amount), 0) AS PaidAmount, l.LoanAmount - COALESCE(SUM(m.Amount), 0) AS Balance FROM TransLoan l JOIN MstrEmployee e USING (EmployeeNumber) LEFT JOIN TransLoanEMI m USING (LoanNumber) GROUP BY l.LoanNumber, e.EmployeeNumber ORDER BY l.LoanDate");
        }
        public static frmGridScreen ShowReportLoanEMI(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            // One row per EMI, with its loan's date and amount repeated on each row.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportLoanEMI", "Loan EMI Report", null, "SELECT e.EmployeeCode, e.EmployeeName, l.LoanDate, l.LoanAmount, m.EMIDate, m.Amount FROM TransLoanEMI m JOIN TransLoan l USING (LoanNumber) JOIN MstrEmployee e USING (EmployeeNumber) ORDER BY m.EMIDate");
        }
        public static frmGridScreen ShowReportEmployeeExpense(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, MstrReportEmpExpense objCriteria)
        {
            // IsPaid is the only column here that separates paid expense rows from payable ones.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportEmployeeExpense", "Expense", null, "SELECT e.EmployeeCode, e.EmployeeName, x.ExpenseDate, x.Description, x.Amount, x.IsPaid FROM TransExpense x JOIN MstrEmployee e USING (EmployeeNumber) ORDER BY x.ExpenseDate");
        }
        public static frmGridScreen ShowReportEmployeeOverTime(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, MstrReportEmpOverTime objCriteria)
        {
            // Lists over time rows by date, without totals.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportEmployeeOverTime", "Over Time", null, "SELECT e.EmployeeCode, e.EmployeeName, o.OverTimeDate, o.Hours, o.Amount FROM TransOverTime o JOIN MstrEmployee e USING (EmployeeNumber) ORDER BY o.OverTimeDate");
        }
        /// <summary>
        /// Transfers into or out of the branch.
        /// </summary>
        public static frmGridScreen ShowReportEmpBranchTransfer(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, long BranchNumber)
        {
            // A transfer shows once when either end matches the branch. Two aliases of MstrBranch
            // give the from and to names, and the LEFT JOINs keep a transfer whose branch has no
            // matching row.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportEmpBranchTransfer", "Branch Transfer Log", null, "SELECT e.EmployeeCode, e.EmployeeName, t.TransferDate, f.BranchName AS FromBranch, b.BranchName AS ToBranch FROM TransBranchTransfer t JOIN MstrEmployee e USING (EmployeeNumber) LEFT JOIN MstrBranch f ON f.BranchNumber = t.FromBranchNumber LEFT JOIN MstrBranch b ON b.BranchNumber = t.ToBranchNumber WHERE (@Branch = 0 OR t.FromBranchNumber = @Branch OR t.ToBranchNumber = @Branch) ORDER BY t.TransferDate", new NpgsqlParameter("@Branch", BranchNumber));
        }
        public static frmGridScreen ShowReportEmployeePromotion(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, long BranchNumber)
        {
            // The branch test uses the employee's branch in MstrEmployee, not a branch stored on
            // the change. Two aliases of MstrDesignation give the old and new names.
            return BasicWindowsOperation.ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmReportEmployeePromotion", "Promotion Log", null, "SELECT e.EmployeeCode, e.EmployeeName, c.ChangeDate, f.DesignationName AS FromDesignation, g.DesignationName AS ToDesignation FROM TransDesignationChange c JOIN MstrEmployee e USING (EmployeeNumber) LEFT JOIN MstrDesignation f ON f.DesignationNumber = c.FromDesignationNumber LEFT JOIN MstrDesignation g ON g.DesignationNumber = c.ToDesignationNumber WHERE (@Branch = 0 OR e.BranchNumber = @Branch) ORDER BY c.ChangeDate", new NpgsqlParameter("@Branch", BranchNumber));
        }
        #endregion Reports
    }
}
