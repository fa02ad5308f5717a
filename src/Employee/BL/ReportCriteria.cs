namespace Employee.BL
{
    #region Report criteria
    // The criteria a report may be opened with. The menu passes null and nothing reads a member,
    // so they hold none: each report then shows all its rows.

    /// <summary>Criteria of the Employee Details report.</summary>
    public class MstrReportEmployeDetails
    {
    }

    /// <summary>Criteria of the attendance register reports (day-wise and month-wise).</summary>
    public class EmpAttendance
    {
    }

    /// <summary>Criteria of the Attendance Log report.</summary>
    public class MstrReportEmpAttendanceLog
    {
    }

    /// <summary>Criteria of the Salary Revision and Salary Slip reports.</summary>
    public class MstrReportEmpSalaryRevision
    {
    }

    /// <summary>Criteria of the Expense report.</summary>
    public class MstrReportEmpExpense
    {
    }

    /// <summary>Criteria of the Over Time report.</summary>
    public class MstrReportEmpOverTime
    {
    }

    /// <summary>Criteria of the attendance Machine Log report.</summary>
    public class EmpAttendanceMachineLog
    {
    }
    #endregion Report criteria
}
