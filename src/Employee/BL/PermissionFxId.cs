namespace Employee.BL
{
    /// <summary>
    /// The interface number each HR screen checks before it opens. A value is the first number of
    /// the Tag that frmMain.SetMenuInterface gives the menu item opening that screen, so a user
    /// privilege row shows and opens the same item. Members whose item has no Tag have numbers of
    /// their own (3200 on). Equal values share one privilege.
    /// </summary>
    public enum PermissionFxId
    {
        #region Masters
        EmpDashboard = 3042,
        Employee = 409,
        SalaryHead = 406,
        Shift = 3019,
        LeaveType = 405,
        Branch = 397,
        Department = 398,
        Designation = 403,
        Holiday = 404,
        /// <summary>
        /// bbtnDEpDesignation has no Tag.
        /// </summary>
        DeptDesignation = 3201,
        #endregion Masters

        #region Process
        Attendence = 3020,
        AttendenceLog = 3021,
        EmpAttendanceList = 3024,
        EmpLeaveApplication = 412,
        ExpencePaid = 3017,
        ExpencePayable = 3018,
        OverTimeEntry = 3043,
        WeeklyOff = 3023,
        WeeklyOffMultipleEntry = 3048,
        WeeklyOffGeneration = 3081,
        EmpWeekOffInterchange = 3086,
        /// <summary>
        /// btnWeekOffDaysSettings has no Tag.
        /// </summary>
        EmpWeekOffDays = 3200,
        SalaryGeneration = 3034,
        EmpSalRevision = 408,
        EmpSalaryHeadsPreview = 454,
        SalaryAdvance = 477,
        LoanGiven = 476,
        LoanEMI = 478,
        EmpSalaryResignation = 455,
        WorkingMonthLock = 3082,
        #endregion Process

        #region Settings
        EmpDesSalLeave = 407,
        EmpBranchTransfer = 3015,
        EmpChangeDesignation = 3016,
        EmpShiftSettings = 3019,
        EmpLeaveTypeSettings = 410,
        UserLevel = 128,
        User = 129,
        UserPrivilege = 131,
        EmpConfigOptions = 120601,
        #endregion Settings

        #region Reports
        ReportEmpDetails = 3030,
        ReportAttendenceRegister = 3025,
        ReportAttendenceLog = 3039,
        ReportAttendenceMonthWise = 3026,
        ReportLeaveEntries = 3040,
        ReportWeeklyOffList = 3031,
        ReportShiftAllotted = 3087,
        ReportUnauthorisedAbsence = 3089,
        ReportEmpSalaryRevision = 3041,
        ReportEmpSalSlip = 3036,
        ReportSalaryStatement = 3071,
        ReportEmployerContribution = 3071,
        ReportSalaryAdvance = 479,
        ReportLoan = 480,
        ReportLoanEMI = 481,
        ReportEmpExpence = 416,
        ReportEmpOverTime = 417
        #endregion Reports
    }
}
