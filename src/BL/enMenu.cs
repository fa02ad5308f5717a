/*
 * Names the HR menu entries (masters, processing, settings and reports) and ties each one to an
 * explicit integer, so code can refer to an entry by name while storing or comparing its number.
 */
namespace HRManagementSystem.BL
{
    /// <summary>
    /// Every member has an explicit value, so adding, removing or reordering members leaves the
    /// other numbers unchanged. The values don't follow declaration order: HR_Masters_SalaryHead is
    /// 2390 while the entries around it are above 3100.
    /// </summary>
    public enum enMenu
    {
        HR = 3101,
        HR_Masters_DashBoard = 3127,
        HR_Masters_EmployeeDetails = 3128,
        HR_Masters_SalaryHead = 2390,
        HR_Masters_Shift = 3129,
        HR_Masters_LeaveType = 2389,
        HR_Masters_Branch = 2384,
        HR_Masters_Department = 2385,
        HR_Masters_Designation = 2387,
        HR_Masters_Department_Designation = 3106,
        HR_Masters_Holidays = 2388,
        /// <summary>
        /// This shares 2389 with HR_Masters_LeaveType, so the two compare equal. A cast of 2389
        /// matches both, and ToString on that value returns one of the two names without saying
        /// which.
        /// </summary>
        HR_Masters_LogOff = 2389,
        HR_Process_Attendance_Attendance_Entry = 3113,
        HR_Process_Attendance_Attendance_Log = 3114,
        HR_Process_Attendance_Attendance_List = 3118,
        HR_Process_Employee_Leave_Entry = 3132,
        HR_Process_Expense_Payable = 3111,
        HR_Process_Expense_Paid = 3112,
        HR_Process_OverTimeEntry = 3130,
        HR_Process_Trans_Weekly_Off = 3117,
        HR_Process_Weekly_Off_Multiple_Entry = 3133,
        HR_Employee_WeeklyOff_Generation = 3134,
        HR_Process_Salary_Calculation = 3131,
        HR_Process_Salary_Revision = 3102,
        HR_Process_Employee_Details = 3105,
        HR_Employee_Salary_Head_Preview = 3135,
        HR_Employee_Salary_Advance = 3136,
        HR_Employee_Employee_Loan = 3137,
        HR_Employee_Loan_EMI = 3138,
        HR_Employee_Resignation = 3139,
        HR_Employee_Month_Lock = 3140,
        HR_Settings_Salary_and_Leave_Settings = 3103,
        HR_Settings_Employee_EmpDesignation_Salary_And_Leave = 3107,
        HR_Settings_Employee_Branch_Transfer = 3108,
        HR_Settings_Employee_Change_Designation = 3109,
        HR_Settings_Employee_Employee_Shift = 3110,
        HR_SettingsEmployee_Leave_Type = 3104,
        HR_Settings_User_Level = 3146,
        HR_Settings_Create_User = 3147,
        HR_Report_Employee_Details = 3124,
        HR_Report_Emp_Attendance_Register = 3123,
        HR_Report_Employee_AttendanceLog_Report = 3122,
        HR_Report_Employee_Month_wise_Attendance_Register = 3121,
        HR_Report_Employee_LeaveEntries_Report = 3119,
        HR_Report_Employee_WeeklyOff = 3125,
        HR_Report_Employee_SalaryRevision_Report = 3120,
        HR_Report_Employee_SalarySlip = 3126,
        HR_Report_Transaction_Employee_Expense_Report = 3115,
        HR_Report_Transaction_Employee_OverTime_Report = 3116,
        /// <summary>
        /// This has the same value, 3117, as HR_Process_Trans_Weekly_Off, so the two can't appear
        /// as separate case labels in one switch.
        /// </summary>
        HR_Attendence_Machine_Transfer = 3117,
        HR_Report_Emp_SalaryStatement = 3141,
        HR_Report_Emp_SalaryAdvance = 3142,
        HR_Report_Emp_Loan = 3143,
        HR_Report_Emp_Loan_EMI = 3144,
        HR_Settings_User_Mapping = 3145,
        /// <summary>
        /// This shares 3146 with HR_Settings_User_Level, so a value read back as 3146 can't tell
        /// these two entries apart.
        /// </summary>
        HR_Report_LeaveAnalysis = 3146,
        HR_Settings_Menu_Customization = 3148,
        HR_Settings_User_Privilege = 3149,
        HR_Settings_Financial_Year = 3150,
        HR_Settings_Create_Company = 3151,
        HR_Settings_General_Options = 3152,
        HR_Settings_User_ChangePassword = 3153
    }
}
