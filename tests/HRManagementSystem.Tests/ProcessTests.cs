/*
 * Drives the three month-process screens, salary generation, weekly-off generation and month lock,
 * each opened through EmployeeWindowsOperation with frmMain as parent. Tests seed employees,
 * salary revisions and existing rows with SQL. Run then sets the screen's month, queues an answer
 * that checks the result message and triggers the action, and Rows reads the screen's data back by
 * employee code. Codes carry the tick count so that rows from earlier runs on the shared database
 * stay apart.
 */
using System;
using System.Data;
using System.Linq;
using Basic.BL;
using Basic.UI.Forms;
using Employee.BL;
using HRManagementSystem.UI.Forms;
using Xunit;

namespace HRManagementSystem.Tests
{
    /// <summary>
    /// Salary calculation, weekly-off generation and month lock, opened as frmMain opens them.
    /// </summary>
    public class ProcessTests
    {
        /// <summary>
        /// First day of March 2030, the month most tests process.
        /// </summary>
        private static readonly DateTime s_March = new DateTime(2030, 3, 1);

        private static frmMain ShowMain()
        {
            Session.Start();
            return Ui.ShowMain();
        }
        /// <summary>
        /// Returns the first value the statement yields, as from RETURNING, converted to int.
        /// </summary>
        private static int Insert(string strSQL, params object[] values)
        {
            return Convert.ToInt32(Session.Scalar(strSQL, values));
        }
        private static int MakeEmployee(string strCode, int intWeeklyOffDay, bool blnActive)
        {
            // The code serves as both the employee code and the name.
            return Insert("INSERT INTO MstrEmployee (EmployeeCode, EmployeeName, WeeklyOffDay, Active) VALUES (@p0, @p0, @p1, @p2) RETURNING EmployeeNumber", strCode, intWeeklyOffDay, blnActive);
        }
        private static void Revise(int intEmployee, int intHead, decimal decAmount, string strEffective)
        {
            // The effective date is passed as text and cast to a date in SQL.
            Session.Sql("INSERT INTO TransSalaryRevision (EmployeeNumber, SalaryHeadNumber, Amount, EffectiveDate) VALUES (@p0, @p1, @p2, @p3::date)", intEmployee, intHead, decAmount, strEffective);
        }
        /// <summary>
        /// Picks the month and presses the action, answering the message that matches strPattern.
        /// </summary>
        private static void Run(frmMonthProcess objFrm, DateTime dtMonth, string strAction, string strPattern)
        {
            // Setting Month picks the month to process. The answer is queued before RunAction
            // because the result message appears during it.
            objFrm.Month = dtMonth;
            Dialogs.Answer(d =>
            {
                Assert.Matches(strPattern, d.Message);
                Dialogs.Press(d, "OK");
            });
            objFrm.RunAction(strAction);
        }
        private static DataRow[] Rows(frmMonthProcess objFrm, string strCode)
        {
            // The code is put straight into the filter, so it must contain no quote; the
            // tick-based codes used here have none.
            return objFrm.Data.Select("employeecode = '" + strCode + "'");
        }

        [Fact]
        public void SalaryCalculation_WritesEachActiveEmployeeAtTheAmountsInForce_AndAgainReplacesTheMonth()
        {
            Ui.Run(() =>
            {
                using (frmMain frm = ShowMain())
                {
                    string strCode = "S" + DateTime.Now.Ticks;
                    int intA = MakeEmployee(strCode + "A", 0, true), intB = MakeEmployee(strCode + "B", 0, true), intOff = MakeEmployee(strCode + "C", 0, false);
                    // Two heads are inserted in one statement; the first number returned is Basic,
                    // and PF is expected to be the next one.
                    int intBasic = Insert("INSERT INTO MstrSalaryHead (SalaryHeadName, IsDeduction) VALUES ('Basic', false), ('PF', true) RETURNING SalaryHeadNumber"), intPF = intBasic + 1;
                    // A's Basic changes to 1200 on 1 March 2030 and to 5000 on 2 March. Only the
                    // amount in force on the first of the month counts, so March pays 1200, less
                    // PF 100 from 2029, giving 1100.
                    Revise(intA, intBasic, 1000, "2029-01-01");
                    Revise(intA, intBasic, 1200, "2030-03-01");
                    Revise(intA, intBasic, 5000, "2030-03-02");
                    Revise(intA, intPF, 100, "2029-06-01");
                    Revise(intB, intBasic, 800, "2030-01-01");
                    // Inactive employee C has a revision but must get no salary row.
                    Revise(intOff, intBasic, 500, "2029-01-01");

                    frmMonthProcess objFrm = EmployeeWindowsOperation.ShowSalaryGeneration(frm, (int)PermissionFxId.SalaryGeneration, BasicGlobals.CaptionLanguage);
                    // Any day in March selects March. The message must start with the count of all
                    // active employees, each of whom gets a row.
                    Run(objFrm, s_March.AddDays(9), "Generate", "^" + Session.Scalar("SELECT COUNT(*) FROM MstrEmployee WHERE Active") + " salary rows generated");
                    Func<string, decimal[]> salary = strEmp =>
                    {
                        DataRow dr = Assert.Single(Rows(objFrm, strCode + strEmp));
                        return new[] { (decimal)dr["earnings"], (decimal)dr["deductions"], (decimal)dr["netsalary"] };
                    };
                    Assert.Equal(new[] { 1200m, 100m, 1100m }, salary("A"));
                    Assert.Equal(new[] { 800m, 0m, 800m }, salary("B"));
                    Assert.Empty(Rows(objFrm, strCode + "C"));

                    // A PF revision from February 2030 replaces the 100. Generating March again
                    // replaces the month's row rather than adding one, so A still has a single
                    // row: 1200 - 150 = 1050.
                    Revise(intA, intPF, 150, "2030-02-01");
                    Run(objFrm, s_March, "Generate", "salary rows generated");
                    Assert.Equal(new[] { 1200m, 150m, 1050m }, salary("A"));
                }
            });
        }

        [Fact]
        public void WeeklyOffGeneration_WritesEachEmployeesWeeklyOffDates_ReplacingGeneratedRowsOnly()
        {
            Ui.Run(() =>
            {
                using (frmMain frm = ShowMain())
                {
                    string strCode = "W" + DateTime.Now.Ticks;
                    int intA = MakeEmployee(strCode + "A", 0, true);
                    MakeEmployee(strCode + "B", 5, true);
                    MakeEmployee(strCode + "C", 0, false);
                    // A has a generated weekly off on 4 March and a hand-entered one (Generated
                    // false) on 5 March.
                    Session.Sql("INSERT INTO TransWeeklyOff (EmployeeNumber, WeeklyOffDate, Generated) VALUES (@p0, '2030-03-04', true), (@p0, '2030-03-05', false)", intA);

                    frmMonthProcess objFrm = EmployeeWindowsOperation.ShowWeeklyOffGeneration(frm, (int)PermissionFxId.WeeklyOffGeneration, BasicGlobals.CaptionLanguage);
                    Run(objFrm, s_March, "Generate", @"^\d+ weekly-off rows generated");
                    Func<string, int[]> days = strEmp => Rows(objFrm, strCode + strEmp).Select(dr => ((DateTime)dr["weeklyoffdate"]).Day).OrderBy(d => d).ToArray();
                    // Weekly-off day 0 gives the Sundays of March 2030 (3, 10, 17, 24, 31), and 5
                    // gives the Fridays (1, 8, 15, 22, 29). A's generated 4 March is replaced
                    // while the hand-entered 5 March is kept, and inactive C gets nothing.
                    Assert.Equal(new[] { 3, 5, 10, 17, 24, 31 }, days("A"));
                    Assert.Equal(new[] { 1, 8, 15, 22, 29 }, days("B"));
                    Assert.Empty(days("C"));
                }
            });
        }

        [Fact]
        public void MonthLock_LocksAndUnlocksTheMonth_OneScreen()
        {
            Ui.Run(() =>
            {
                using (frmMain frm = ShowMain())
                {
                    frmMonthProcess objFrm = EmployeeWindowsOperation.ShowWorkingMonthLock(frm, (int)PermissionFxId.WorkingMonthLock, BasicGlobals.CaptionLanguage);
                    // Any day selects its month; the lock rows are keyed by the month's first day,
                    // read here as the row for 1 May.
                    objFrm.Month = new DateTime(2030, 5, 20);
                    Func<object> locked = () => objFrm.Data.Rows.Cast<DataRow>().Single(dr => (DateTime)dr["lockmonth"] == new DateTime(2030, 5, 1))["locked"];
                    objFrm.RunAction("Lock");
                    Assert.Equal(true, locked());
                    objFrm.RunAction("Unlock");
                    Assert.Equal(false, locked());
                    // Asking for the lock screen again returns the instance already open.
                    Assert.Same(objFrm, EmployeeWindowsOperation.ShowWorkingMonthLock(frm, (int)PermissionFxId.WorkingMonthLock, BasicGlobals.CaptionLanguage));
                }
            });
        }

        [Fact]
        public void LockedMonth_IsRefusedByBothGenerations_WhichWriteNothing()
        {
            Ui.Run(() =>
            {
                using (frmMain frm = ShowMain())
                {
                    DateTime dtJuly = new DateTime(2030, 7, 1);
                    string strCode = "L" + DateTime.Now.Ticks;
                    int intA = MakeEmployee(strCode + "A", 0, true);
                    // July already holds one salary row and one generated weekly off for A before
                    // the month is locked.
                    Session.Sql("INSERT INTO TransSalary (EmployeeNumber, SalaryMonth, Earnings) VALUES (@p0, '2030-07-01', 1)", intA);
                    Session.Sql("INSERT INTO TransWeeklyOff (EmployeeNumber, WeeklyOffDate, Generated) VALUES (@p0, '2030-07-02', true)", intA);
                    frmMonthProcess objFrm = EmployeeWindowsOperation.ShowWorkingMonthLock(frm, (int)PermissionFxId.WorkingMonthLock, BasicGlobals.CaptionLanguage);
                    objFrm.Month = dtJuly;
                    objFrm.RunAction("Lock");
                    // Both generators refuse the locked month with a message starting "Month is
                    // locked".
                    Run(EmployeeWindowsOperation.ShowSalaryGeneration(frm, (int)PermissionFxId.SalaryGeneration, BasicGlobals.CaptionLanguage), dtJuly, "Generate", "^Month is locked");
                    Run(EmployeeWindowsOperation.ShowWeeklyOffGeneration(frm, (int)PermissionFxId.WeeklyOffGeneration, BasicGlobals.CaptionLanguage), dtJuly, "Generate", "^Month is locked");
                    // The join still yields exactly the seeded pair, so neither generator deleted
                    // or added a row for A.
                    Assert.Equal("1.00 2030-07-02", Session.Scalar("SELECT string_agg(s.Earnings || ' ' || w.WeeklyOffDate, ',') FROM TransSalary s JOIN TransWeeklyOff w USING (EmployeeNumber) WHERE EmployeeNumber = @p0", intA));
                }
            });
        }
    }
}
