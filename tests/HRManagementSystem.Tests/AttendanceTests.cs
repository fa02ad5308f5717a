/*
 * Runs the main form's attendance screens end to end on the UI thread. Each test first adds two
 * employees whose codes share a suffix built from the clock, then writes punch lines to a
 * temporary file. It runs the transfer screen against that file and checks both the summary
 * message and the rows that were stored. Run confirms the summary dialog's text and presses OK,
 * and Report opens a grid report and returns it as the active MDI child. Every query filters on
 * the suffixed codes, so rows left in the database by earlier runs do not change the counts.
 */
using System;
using System.IO;
using Basic.UI.Forms;
using HRManagementSystem.UI.Forms;
using Xunit;

namespace HRManagementSystem.Tests
{
    /// <summary>
    /// Attendance import from a file and transfer from the attendance machine (the ESSL stand-in).
    /// </summary>
    public class AttendanceTests
    {
        /// <summary>
        /// Two new employees, A+suffix and B+suffix; returns the suffix.
        /// </summary>
        private static string MakeEmployees()
        {
            // The tick count gives new employee codes on every run, so the filters in the tests
            // see only this test's rows.
            string strSuffix = DateTime.Now.Ticks.ToString();
            Session.Sql("INSERT INTO MstrEmployee (EmployeeCode, EmployeeName) VALUES (@p0, 'Punch A'), (@p1, 'Punch B')", "A" + strSuffix, "B" + strSuffix);
            return strSuffix;
        }
        private static string WriteFile(params string[] lines)
        {
            string strFileName = Path.Combine(Path.GetTempPath(), "punches" + DateTime.Now.Ticks + ".txt");
            File.WriteAllLines(strFileName, lines);
            return strFileName;
        }
        private static frmPunchTransfer Run(frmPunchTransfer screen, string strSource, string strExpected)
        {
            screen.Source.Text = strSource;
            // The handler is registered before RunTransfer because the summary message appears
            // during that call; a different text fails the test, and otherwise OK is pressed.
            Dialogs.Answer(d =>
            {
                Assert.Equal(strExpected, d.Message);
                Dialogs.Press(d, "OK");
            });
            screen.RunTransfer();
            return screen;
        }
        private static frmGridScreen Report(frmMain frm, Action show)
        {
            show();
            // Pumping lets the report form open and become the active MDI child before it is read.
            Ui.Pump();
            return (frmGridScreen)frm.ActiveMdiChild;
        }

        [Fact]
        public void Import_StoresThePunchesOfKnownEmployees_AndSkipsBadLines()
        {
            Ui.Run(() =>
            {
                Session.Start();
                string s = MakeEmployees();
                // Of the five lines, three are valid punches (two for A, one for B), one has hour
                // 25 and one uses the unknown code X, which gives 3 stored and 2 skipped.
                string strFile = WriteFile("A" + s + ",2024-03-05 09:00", "A" + s + ",2024-03-05 18:00", "B" + s + ",2024-03-05 09:30",
                    "B" + s + ",2024-03-05 25:00", "X" + s + ",2024-03-05 10:00");
                using (frmMain frm = new frmMain())
                {
                    frm.Show();
                    frm.ShowAttendenceImport();
                    frmPunchTransfer screen = Run((frmPunchTransfer)frm.ActiveMdiChild, strFile, "Stored 3 punches, skipped 2 lines.");
                    Assert.Equal(3, screen.Data.Select("employeecode IN ('A" + s + "', 'B" + s + "')").Length);
                    frmGridScreen report = Report(frm, () => frm.ShowReportEmployeeAttendanceLog(null));
                    Assert.Equal(2, report.Data.Select("employeecode = 'A" + s + "'").Length);
                    Assert.Single(report.Data.Select("employeecode = 'B" + s + "'"));
                }
            });
        }

        [Fact]
        public void Transfer_StoresTheMachinesPunchesOfKnownEnrolNumbers_ShownInMachineLogAndTimeWise()
        {
            Ui.Run(() =>
            {
                Session.Start();
                string s = MakeEmployees();
                // The garbled line is not counted as read, so 4 punches are read; the X punch is
                // skipped as an unknown enrol number, which leaves 3 stored.
                string strMemory = WriteFile("A" + s + ",2024-03-06 09:00:00", "A" + s + ",2024-03-06 17:30:00", "B" + s + ",2024-03-06 08:45:00",
                    "garbled record", "X" + s + ",2024-03-06 10:00:00");
                using (frmMain frm = new frmMain())
                {
                    frm.Show();
                    frm.ShowAttendenceTrasfer();
                    Run((frmPunchTransfer)frm.ActiveMdiChild, strMemory, "Read 4 punches, stored 3 new, skipped 1 of an unknown enrol number.");
                    frmGridScreen report = Report(frm, () => frm.ShowAttendanceMachineLog(null));
                    Assert.Equal(2, report.Data.Select("employeecode = 'A" + s + "'").Length);
                    Assert.Empty(report.Data.Select("enrollnumber = 'X" + s + "'"));
                    report = Report(frm, () => frm.ShowAttendenceTimeWise());
                    System.Data.DataRow[] rows = report.Data.Select("employeecode = 'A" + s + "'");
                    Assert.Single(rows);
                    // The time-wise report gives one row per employee and day with the earliest
                    // and latest punch, here 09:00 and 17:30 for A.
                    Assert.Equal(new TimeSpan(9, 0, 0), rows[0]["firstpunch"]);
                    Assert.Equal(new TimeSpan(17, 30, 0), rows[0]["lastpunch"]);
                }
            });
        }
        [Fact]
        public void Transfer_RunTwice_StoresNothingNewTheSecondTime_AndKeepsTheAddress()
        {
            Ui.Run(() =>
            {
                Session.Start();
                string s = MakeEmployees();
                string strMemory = WriteFile("A" + s + ",2024-03-07 09:00:00", "B" + s + ",2024-03-07 09:05:00");
                using (frmMain frm = new frmMain())
                {
                    frm.Show();
                    frm.ShowAttendenceTrasfer();
                    Run((frmPunchTransfer)frm.ActiveMdiChild, strMemory, "Read 2 punches, stored 2 new, skipped 0 of an unknown enrol number.").Close();
                    // Lets the closed screen go before the transfer screen is opened again, so
                    // ActiveMdiChild below is the new screen.
                    Ui.Pump();
                    frm.ShowAttendenceTrasfer();
                    frmPunchTransfer screen = (frmPunchTransfer)frm.ActiveMdiChild;
                    // The new screen shows the source path from the first run again.
                    Assert.Equal(strMemory, screen.Source.Text);
                    Run(screen, strMemory, "Read 2 punches, stored 0 new, skipped 0 of an unknown enrol number.");
                    // After both runs only the two punches of A and B are in the machine log, so
                    // the second run added no duplicate rows.
                    Assert.Equal(2L, Session.Scalar("SELECT COUNT(*) FROM TransAttendanceMachineLog WHERE EnrollNumber IN (@p0, @p1)", "A" + s, "B" + s));
                }
            });
        }
    }
}
