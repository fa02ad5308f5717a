/*
 * Keeps the main window's ribbon, tabs and sign-in in step with the current user. Menu setup runs
 * in a fixed order: MenuPrivilage links the items for the current software type, resets
 * visibility, applies privileges and then hides the weekly-off menu and the debug button, while
 * SetMenuInterface gives each ribbon item a Tag holding two numbers and its caption. LogOut signs
 * a user in again, closes or keeps child windows, and then calls MenuPrivilage again for the new
 * user. frmMain_Shown opens Home before menu captions and privileges are set. The tabbed MDI
 * events hook the shared Leave handler onto each new tab and call ReleaseMemory when a tab is
 * removed. The ribbon and nav-bar click handlers each forward to one Show method.
 */
#region ---------------------------------------- gNameSpaces ----------------------------------------
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTabbedMdi;
using ExceptionHandle.BL;
using HRManagementSystem.BL;
using Basic.BL;
using SowareControls.Controls;
using SQLConnection.BL;
using Employee.BL;
using Payroll.BL;
#endregion

namespace HRManagementSystem.UI.Forms
{
    public partial class frmMain
    {
        #region ------------------------------------------ Events -------------------------------------------

        #region ============================== Main Form Events ==============================

        /// <summary>
        /// Each Show method here passes this window, a number and BasicGlobals.CaptionLanguage to a
        /// windows-operation class, which opens the screen. Changing the number changes which entry
        /// the opened screen is tied to.
        /// </summary>
        public void ShowAttendenceImport()
        {
            // The number 3058 is shared with ShowAttendenceTimeWise.
            EmployeeWindowsOperation.ShowAttendenceImport(this, 3058, BasicGlobals.CaptionLanguage);

        }
        /// <summary>
        /// Uses the same number and arguments as ShowAttendenceImport and differs only in the
        /// EmployeeWindowsOperation method it calls, so a change to that shared number affects both
        /// screens.
        /// </summary>
        public void ShowAttendenceTimeWise()
        {
            EmployeeWindowsOperation.ShowAttendenceTimeWise(this, 3058, BasicGlobals.CaptionLanguage);

        }
        /// <summary>
        /// The month and the three account-head values are passed through unchanged after the
        /// caption language, in the order the caller supplied them.
        /// </summary>
        public void ShowReportLeaveAnalysis(int MonthNumber, long AccHeadNumber, string AccHeadCode, string AccHeadName)
        {
            // The number 3115 matches the first number in the bbtnReportLeaveAnalysis tag, so keep
            // the two in step.
            EmployeeWindowsOperation.ShowReportLeaveAnalysis(this, 3115, BasicGlobals.CaptionLanguage, MonthNumber, AccHeadNumber, AccHeadCode, AccHeadName);

        }
        /// <summary>
        /// Rebuilds the ribbon for the current software type and user. It runs on the first Shown
        /// event and again after every successful login, so each step must give the same result
        /// when repeated. Convert.ToInt64 needs BasicGlobals.SoftwareBehaviourType to hold a
        /// numeric value and throws on any other text.
        /// </summary>
        public void MenuPrivilage()
        {
            // Only the first software type returned is used, so the lookup must return at least
            // one row. Menu types other than five and eight add no items here and go straight to
            // the privilege calls.
            MstrSoftwareType objSoftwareType = MstrSoftwareType.GetSoftwareTypes(Convert.ToInt64(BasicGlobals.SoftwareBehaviourType))[0];
            if (objSoftwareType.SoftwareTypeMenu == PmrConstants.SOFTWARETYPE_MENU_TYPE_FIVE)
            {
                // The link goes through _AddItemLinkOnce because this method runs again on every
                // login, and a plain Add would put a second link for the same button into the
                // group each time.
                _ShowMenuItemsFive();
            }
            else if (objSoftwareType.SoftwareTypeMenu == PmrConstants.SOFTWARETYPE_MENU_TYPE_EIGHT)
            {
                // Types five and eight exclude each other here: five is tested first, so each type
                // links only its own button.
                _ShowMenuItemsEight();
            }

            // All items are made visible first and privileges are applied after, so rights from a
            // previous user do not carry over to the next user's menu.
            HRManagementSystem.BL.WelviTorWindowsOperation.ShowAllMenuItemsBar(ribbonControlMain);
            HRManagementSystem.BL.WelviTorWindowsOperation.SetMenuPrivillegeBar(ribbonControlMain);
            //hide the weekly off menu when none of its items is visible
            bool blnShowMenuFlag = false;
            // Each check compares against Always only, so an item in any other visibility state
            // counts as hidden. For example, if the privilege calls leave all five items at Never,
            // the flag stays false and mnuweeklyoff is set to Never; one visible item is enough to
            // keep the menu.
            if (this.btnWeeklyOff.Visibility == BarItemVisibility.Always)
                blnShowMenuFlag = true;

            if (this.btnWeeklyOffSettings.Visibility == BarItemVisibility.Always)
                blnShowMenuFlag = true;

            if (this.btnWeekOffDaysSettings.Visibility == BarItemVisibility.Always)
                blnShowMenuFlag = true;

            if (this.barbtnWOffGen.Visibility == BarItemVisibility.Always)
                blnShowMenuFlag = true;

            if (this.bbtnWeeklyOffInterchange.Visibility == BarItemVisibility.Always)
                blnShowMenuFlag = true;

            // This block only ever sets Never and never sets mnuweeklyoff back to Always, so any
            // new showing of the menu on a later run depends on the calls made before it.
            if (!blnShowMenuFlag)
                this.mnuweeklyoff.Visibility = BarItemVisibility.Never;

            // This runs after the privilege calls so they cannot leave the button showing outside
            // debug mode. In debug mode its visibility is whatever those calls left.
            if (!BasicGlobals.DebugMode)
            {
                btnMenuPrivilage.Visibility = BarItemVisibility.Never;
            }
        }
        /// <summary>
        /// Menu type five: Dept-Designation, which the designer leaves without a link, joins the masters group.
        /// </summary>
        private void _ShowMenuItemsFive()
        {
            // The new link goes after the links the group already holds, because the item-link
            // collection's Add appends.
            _AddItemLinkOnce(ribbonPageGroup1, bbtnDEpDesignation);
        }
        /// <summary>
        /// Menu type eight: Over Time, which the designer leaves without a link, joins the over-time group.
        /// </summary>
        private void _ShowMenuItemsEight()
        {
            _AddItemLinkOnce(ribbonPageGroup20, bbtnOT);
        }
        /// <summary>
        /// Scans the group's links for one whose Item is this exact BarItem and returns early if it
        /// finds one; otherwise it adds a new link. The match is by reference, so a different item
        /// with the same caption still gets its own link. On an empty group the loop does nothing
        /// and the item is added.
        /// </summary>
        private static void _AddItemLinkOnce(DevExpress.XtraBars.Ribbon.RibbonPageGroup group, BarItem item)
        {
            foreach (BarItemLink link in group.ItemLinks)
            {
                if (link.Item == item)
                {
                    return;
                }
            }
            group.ItemLinks.Add(item);
        }
        /// <summary>
        /// The first number of each pair is usually a PermissionFxId member cast to int, but some
        /// items pass a literal number instead. The second number is always an enMenu member. The
        /// arguments after the caption are false, false and 0 on every item except the one marked
        /// below.
        /// </summary>
        private void SetMenuInterface()
        {
            // Each Tag pairs a ribbon item with two numbers and its current caption, so captions
            // must already be set before this runs. Several items share the same number pair, for
            // example mnuweeklyoff and btnWeeklyOff, and bbtAttendenceMachine,
            // barbtnAttendenceImport and bbtnUserPrivilege. If one call throws, the items after it
            // keep their previous Tag.
            try
            {
                // The Tag object replaces whatever the item held before, so running this method
                // again rebuilds every tag from the captions current at that moment.
                bbtnDashBoard.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.EmpDashboard, (int)enMenu.HR_Masters_DashBoard, bbtnDashBoard.Caption, false, false, 0);
                bbtnEmployee.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.Employee, (int)enMenu.HR_Masters_EmployeeDetails, bbtnEmployee.Caption, false, false, 0);
                bbtnSalaryHeads.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.SalaryHead, (int)enMenu.HR_Masters_SalaryHead, bbtnSalaryHeads.Caption, false, false, 0);
                bbtnShift.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.Shift, (int)enMenu.HR_Masters_Shift, bbtnShift.Caption, false, false, 0);
                bbtnLeaveType.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.LeaveType, (int)enMenu.HR_Masters_LeaveType, bbtnLeaveType.Caption, false, false, 0);
                bbtnBranch.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.Branch, (int)enMenu.HR_Masters_Branch, bbtnBranch.Caption, false, false, 0);
                bbtnDepartment.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.Department, (int)enMenu.HR_Masters_Department, bbtnDepartment.Caption, false, false, 0);
                bbtnDesignation.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.Designation, (int)enMenu.HR_Masters_Designation, bbtnDesignation.Caption, false, false, 0);
                bbtnHoliday.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.Holiday, (int)enMenu.HR_Masters_Holidays, bbtnHoliday.Caption, false, false, 0);
                bbtnAttedance.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.Attendence, (int)enMenu.HR_Process_Attendance_Attendance_Entry, bbtnAttedance.Caption, false, false, 0);
                bbtnAttendanceLog.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.AttendenceLog, (int)enMenu.HR_Process_Attendance_Attendance_Log, bbtnAttendanceLog.Caption, false, false, 0);
                bbtnAttendenceList.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.EmpAttendanceList, (int)enMenu.HR_Process_Attendance_Attendance_List, bbtnAttendenceList.Caption, false, false, 0);
                btnLeaveApplication.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.EmpLeaveApplication, (int)enMenu.HR_Process_Employee_Leave_Entry, btnLeaveApplication.Caption, false, false, 0);
                btnPaid.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ExpencePaid, (int)enMenu.HR_Process_Expense_Paid, btnPaid.Caption, false, false, 0);
                btnpayable.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ExpencePayable, (int)enMenu.HR_Process_Expense_Payable, btnpayable.Caption, false, false, 0);
                btnOverTimeEntry.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.OverTimeEntry, (int)enMenu.HR_Process_OverTimeEntry, btnOverTimeEntry.Caption, false, false, 0);
                mnuweeklyoff.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.WeeklyOff, (int)enMenu.HR_Process_Trans_Weekly_Off, mnuweeklyoff.Caption, false, false, 0);
                btnWeeklyOff.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.WeeklyOff, (int)enMenu.HR_Process_Trans_Weekly_Off, btnWeeklyOff.Caption, false, false, 0);
                btnWeeklyOffMultipleEntry.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.WeeklyOffMultipleEntry, (int)enMenu.HR_Process_Weekly_Off_Multiple_Entry, btnWeeklyOffMultipleEntry.Caption, false, false, 0);
                barbtnWOffGen.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.WeeklyOffGeneration, (int)enMenu.HR_Process_Weekly_Off_Multiple_Entry, barbtnWOffGen.Caption, false, false, 0);
                bbtnWeeklyOffInterchange.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.EmpWeekOffInterchange, (int)enMenu.HR_Process_Weekly_Off_Multiple_Entry, bbtnWeeklyOffInterchange.Caption, false, false, 0);
                btnSalaryCal.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.SalaryGeneration, (int)enMenu.HR_Process_Salary_Calculation, btnSalaryCal.Caption, false, false, 0);
                btnSalRevision.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.EmpSalRevision, (int)enMenu.HR_Process_Salary_Revision, btnSalRevision.Caption, false, false, 0);
                btnDesSalLeave.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.EmpDesSalLeave, (int)enMenu.HR_Settings_Employee_EmpDesignation_Salary_And_Leave, btnDesSalLeave.Caption, false, false, 0);
                btnBranchTransfer.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.EmpBranchTransfer, (int)enMenu.HR_Settings_Employee_Branch_Transfer, btnBranchTransfer.Caption, false, false, 0);
                btnChangeDesignation.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.EmpChangeDesignation, (int)enMenu.HR_Settings_Employee_Change_Designation, btnChangeDesignation.Caption, false, false, 0);
                btnShiftSettings.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.EmpShiftSettings, (int)enMenu.HR_Settings_Employee_Employee_Shift, btnShiftSettings.Caption, false, false, 0);
                btnLeaveTypeSettings.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.EmpLeaveTypeSettings, (int)enMenu.HR_SettingsEmployee_Leave_Type, btnLeaveTypeSettings.Caption, false, false, 0);
                btnRptEmpDetails.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportEmpDetails, (int)enMenu.HR_Report_Employee_Details, btnRptEmpDetails.Caption, false, false, 0);
                btnRptAttendenceReg.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportAttendenceRegister, (int)enMenu.HR_Report_Emp_Attendance_Register, btnRptAttendenceReg.Caption, false, false, 0);
                btnRptAttendanceLog.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportAttendenceLog, (int)enMenu.HR_Report_Employee_AttendanceLog_Report, btnRptAttendanceLog.Caption, false, false, 0);
                btnRptAttendenceMonthWise.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportAttendenceMonthWise, (int)enMenu.HR_Report_Employee_Month_wise_Attendance_Register, btnRptAttendenceMonthWise.Caption, false, false, 0);
                btnRptLeaveRegister.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportLeaveEntries, (int)enMenu.HR_Report_Employee_LeaveEntries_Report, btnRptLeaveRegister.Caption, false, false, 0);
                btnRptWeeklyOff.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportWeeklyOffList, (int)enMenu.HR_Report_Employee_WeeklyOff, btnRptWeeklyOff.Caption, false, false, 0);
                btnReportShiftAllotted.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportShiftAllotted, (int)enMenu.HR_Report_Employee_WeeklyOff, btnReportShiftAllotted.Caption, false, false, 0);
                btnRptUnauthorisedAbsence.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportUnauthorisedAbsence, (int)enMenu.HR_Report_Employee_WeeklyOff, btnRptUnauthorisedAbsence.Caption, false, false, 0);
                // btnWeeklyOffSettings is one of the items MenuPrivilage checks for the weekly-off
                // menu. Its first number is the literal 3080, not a PermissionFxId member.
                btnWeeklyOffSettings.Tag = MenuInformation.NewMemberInformation(3080, (int)enMenu.HR_Report_Employee_WeeklyOff, btnWeeklyOffSettings.Caption, false, false, 0);
                btnRptSalRevision.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportEmpSalaryRevision, (int)enMenu.HR_Report_Employee_SalaryRevision_Report, btnRptSalRevision.Caption, false, false, 0);
                btnRptSalSlip.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportEmpSalSlip, (int)enMenu.HR_Report_Employee_SalarySlip, btnRptSalSlip.Caption, false, false, 0);
                bbtnRptExpence.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportEmpExpence, (int)enMenu.HR_Report_Transaction_Employee_Expense_Report, bbtnRptExpence.Caption, false, false, 0);
                bbtnRptOverTime.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportEmpOverTime, (int)enMenu.HR_Report_Transaction_Employee_OverTime_Report, bbtnRptOverTime.Caption, false, false, 0);
                // The 3091 here and the 3092 on the next line must match the numbers passed by
                // ShowReportEmpBranchTransfer and ShowReportEmployeePromotion.
                btnRptBranchTransferLog.Tag = MenuInformation.NewMemberInformation(3091, (int)enMenu.HR_Report_Transaction_Employee_OverTime_Report, btnRptBranchTransferLog.Caption, false, false, 0);
                btnRptPromotionLog.Tag = MenuInformation.NewMemberInformation(3092, (int)enMenu.HR_Report_Transaction_Employee_OverTime_Report, btnRptPromotionLog.Caption, false, false, 0);
                bbtnDepartmentDesignation.Tag = MenuInformation.NewMemberInformation(3013, (int)enMenu.HR_Masters_Department_Designation, bbtnDepartmentDesignation.Caption, false, false, 0);
                bbtnAttendenceMachineESSL.Tag = MenuInformation.NewMemberInformation(3046, (int)enMenu.HR_Attendence_Machine_Transfer, bbtnAttendenceMachineESSL.Caption, false, false, 0);
                bbtnLogoff.Tag = MenuInformation.NewMemberInformation(3076, (int)enMenu.HR_Masters_LogOff, bbtnLogoff.Caption, false, false, 0);
                btnHeadPreview.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.EmpSalaryHeadsPreview, (int)enMenu.HR_Employee_Salary_Head_Preview, btnHeadPreview.Caption, false, false, 0);
                btnSalaryAdvance.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.SalaryAdvance, (int)enMenu.HR_Employee_Salary_Advance, btnSalaryAdvance.Caption, false, false, 0);
                bbtnLoanGiven.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.LoanGiven, (int)enMenu.HR_Employee_Employee_Loan, bbtnLoanGiven.Caption, false, false, 0);
                bbtnEmpLoanEMI.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.LoanEMI, (int)enMenu.HR_Employee_Loan_EMI, bbtnEmpLoanEMI.Caption, false, false, 0);
                batbtnResignation.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.EmpSalaryResignation, (int)enMenu.HR_Employee_Resignation, batbtnResignation.Caption, false, false, 0);
                btnMonthLock.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.WorkingMonthLock, (int)enMenu.HR_Employee_Month_Lock, btnMonthLock.Caption, false, false, 0);
                bbtnMachineLog.Tag = MenuInformation.NewMemberInformation(3045, (int)enMenu.HR_Report_Employee_AttendanceLog_Report, bbtnMachineLog.Caption, false, false, 0);
                barbtnTimeWise.Tag = MenuInformation.NewMemberInformation(3026, (int)enMenu.HR_Report_Employee_AttendanceLog_Report, barbtnTimeWise.Caption, false, false, 0);
                barbtnRptSalaryStatement.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportSalaryStatement, (int)enMenu.HR_Report_Emp_SalaryStatement, barbtnRptSalaryStatement.Caption, false, false, 0);
                barbtnRptEmployerContribution.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportEmployerContribution, (int)enMenu.HR_Report_Emp_SalaryStatement, barbtnRptEmployerContribution.Caption, false, false, 0);
                bbtnReportSalaryAdvance.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportSalaryAdvance, (int)enMenu.HR_Report_Emp_SalaryAdvance, bbtnReportSalaryAdvance.Caption, false, false, 0);
                bbtnLoanReport.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportLoan, (int)enMenu.HR_Report_Emp_Loan, bbtnLoanReport.Caption, false, false, 0);
                bbtnLoanEMIReport.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.ReportLoanEMI, (int)enMenu.HR_Report_Emp_Loan_EMI, bbtnLoanEMIReport.Caption, false, false, 0);
                bbtnUserMapping.Tag = MenuInformation.NewMemberInformation(3109, (int)enMenu.HR_Settings_User_Mapping, bbtnUserMapping.Caption, false, false, 0);
                bbtnUserLevels.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.UserLevel, (int)enMenu.HR_Settings_User_Level, bbtnUserLevels.Caption, false, false, 0);
                bbtnUserCreation.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.User, (int)enMenu.HR_Settings_Create_User, bbtnUserCreation.Caption, false, false, 0);
                // This is the debug-only button that MenuPrivilage and frmMain_Shown hide or show;
                // its tag is built like any other item's.
                btnMenuPrivilage.Tag = MenuInformation.NewMemberInformation(162, (int)enMenu.HR_Settings_Menu_Customization, btnMenuPrivilage.Caption, false, false, 0);
                bbtnUserPrivilege.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.UserPrivilege, (int)enMenu.HR_Settings_User_Privilege, bbtnUserPrivilege.Caption, false, false, 0);
                // Change Password is the only item that passes true as the fifth argument.
                bbtnChangePassword.Tag = MenuInformation.NewMemberInformation(132, (int)enMenu.HR_Settings_User_ChangePassword, bbtnChangePassword.Caption, false, true, 0);
                bbtAttendenceMachine.Tag = MenuInformation.NewMemberInformation(131, (int)enMenu.HR_Settings_User_Privilege, bbtAttendenceMachine.Caption, false, false, 0);
                barbtnAttendenceImport.Tag = MenuInformation.NewMemberInformation(131, (int)enMenu.HR_Settings_User_Privilege, barbtnAttendenceImport.Caption, false, false, 0);
                // mnuInitialise and mnuCompanyCreation receive the same number pair and differ
                // only in caption.
                mnuInitialise.Tag = MenuInformation.NewMemberInformation(156, (int)enMenu.HR_Settings_Create_Company, mnuInitialise.Caption, false, false, 0);
                mnuCompanyCreation.Tag = MenuInformation.NewMemberInformation(156, (int)enMenu.HR_Settings_Create_Company, mnuCompanyCreation.Caption, false, false, 0);
                bbtnGeneralOptions.Tag = MenuInformation.NewMemberInformation((int)PermissionFxId.EmpConfigOptions, (int)enMenu.HR_Settings_General_Options, bbtnGeneralOptions.Caption, false, false, 0);
                bbtnReportLeaveAnalysis.Tag = MenuInformation.NewMemberInformation(3115, (int)enMenu.HR_Report_LeaveAnalysis, bbtnReportLeaveAnalysis.Caption, false, false, 0);
            }
            catch (Exception ex)
            {
                // The log entry and the message use the label "SetMenuInterfaceAdvanced", so
                // search for that text to find errors from this method.
                ExceptionLog.WriteErrorLog("SetMenuInterfaceAdvanced", ex);
                // The catch ends the method, so one failure produces a single log entry and a
                // single message, however many items were still left to tag.
                WindowsOperation.MsgBox("SetMenuInterfaceAdvanced - " + ex.Message, MessageBoxIcon.Hand);
            }
        }
        public void ShowMenuCustomization()
        {
            // A new frmMain instance is passed along with the live ribbon of this window.
            BasicWindowsOperation.ShowMenuCustomizationHR(this, new frmMain(), 258, BasicGlobals.CaptionLanguage, ribbonControlMain);
        }
        /// <summary>
        /// This number comes from the PrivilegeItemMain enum, not from a literal or from
        /// PermissionFxId, as does ShowCompany's below.
        /// </summary>
        public void ShowFinancialYear()
        {
            BasicWindowsOperation.ShowFinancialYearNew(this, (int)PrivilegeItemMain.Financial_Year, BasicGlobals.CaptionLanguage);
        }
        public void ShowCompany()
        {
            BasicWindowsOperation.ShowCompany(this, (int)PrivilegeItemMain.Company_Creation, BasicGlobals.CaptionLanguage);
        }
        /// <summary>
        /// Unlike the other Show methods, this one passes only the window, with no number or
        /// caption language.
        /// </summary>
        public void ShowServerConnection()
        {
            SQLConnectionWindowsOperation.ShowServerConnection(this);
        }
        /// <summary>
        /// BranchNumber is passed on unchanged as the last argument.
        /// </summary>
        public void ShowReportEmpBranchTransfer(long BranchNumber)
        {
            // The number 3091 matches the first number in the btnRptBranchTransferLog tag.
            EmployeeWindowsOperation.ShowReportEmpBranchTransfer(this, 3091, BasicGlobals.CaptionLanguage, BranchNumber);
        }
        public void ShowReportEmployeePromotion(long BranchNumber)
        {
            // The number 3092 matches the first number in the btnRptPromotionLog tag.
            EmployeeWindowsOperation.ShowReportEmployeePromotion(this, 3092, BasicGlobals.CaptionLanguage, BranchNumber);
        }
        /// <summary>
        /// IsHigherUser chooses the path taken after a successful login: false is a normal log-off
        /// and sign-in, and true means a higher user signs in over the current session. The only
        /// part that runs when the login fails is the home refresh at the end.
        /// </summary>
        private void LogOut(bool IsTimeOut, bool IsHigherUser)
        {
            // lngPreviousUser is taken before LoginUserAdv runs, because the user number read
            // afterwards may already belong to the user who has just signed in.
            long lngPreviousUser;
            // lngHigherUser holds the new user's number only while the global is briefly set back
            // to the previous user. It stays 0 on every other path.
            long lngHigherUser = 0;
            lngPreviousUser = BasicGlobals.User.UserNumber;
            // If the login does not succeed, menus and the log-off caption are left unchanged, but
            // the home grid and desktop items below are still refreshed.
            if (WelviTorMain.LoginUserAdv(this, IsHigherUser) == true)
            {
                // On this path a different user number means a new person. For example, if user 5
                // logs off and user 7 signs in, the numbers differ and the child windows are
                // closed; if user 5 signs in again, nothing is closed.
                if (IsHigherUser == false)
                {
                    // A new user number after a normal log-off means a different user signed in,
                    // so their child windows are closed. Logging back in as the same user keeps
                    // them open.
                    if (lngPreviousUser != BasicGlobals.User.UserNumber)
                    {
                        // The global user number is switched back to the previous user while the
                        // windows close, so any close handling that reads it sees the user who
                        // opened them. The new user's number is restored right after.
                        lngHigherUser = BasicGlobals.User.UserNumber;
                        BasicGlobals.User.UserNumber = lngPreviousUser;
                        // MdiChildren returns an array, so closing forms inside this loop does not
                        // change the collection being walked.
                        foreach (Form frm in this.MdiChildren)
                        {
                            // The home form is never closed. It stays as the permanent first tab.
                            if (frm.Name != "frmHRHome")
                            {
                                // Close raises the form's closing events while the previous user's
                                // number is still in the global. Dispose then frees the form in
                                // the same pass, before the next child is handled.
                                frm.Close();
                                frm.Dispose();
                            }
                        }
                        // The new user's number is put back before MenuPrivilage and the caption
                        // below read it.
                        BasicGlobals.User.UserNumber = lngHigherUser;
                    }
                }
                else
                {
                    // While a higher user is active, log-off stays disabled. The caption set here
                    // is replaced below with the m_strLogOff text.
                    bbtnLogoff.Enabled = false;
                    bbtnLogoff.Caption = "Log off " + BasicGlobals.User.UserName;
                    if (IsHigherUser == true)
                    {
                        // The loop walks the pages from last to first, with i one above the index,
                        // so closing a tab never shifts a page that has not yet been visited. With
                        // four pages, i runs 4, 3, 2, 1 and reads Pages[3] down to Pages[0].
                        for (int i = this.xtraTabbedMdiManager.Pages.Count; i >= 1; i--)
                        {
                            // The as cast gives null for a child that is not an XtraForm, and the
                            // null check then skips it.
                            var frm = this.xtraTabbedMdiManager.Pages[i - 1].MdiChild as XtraForm;
                            // Only tabs holding an XtraForm that implements IReleaseMemory are
                            // closed here, and frmTransPOS is kept.
                            if (frm != null && (frm is IReleaseMemory))
                                if (frm.Name != "frmTransPOS")
                                    frm.Close();
                        }
                    }

                }
                // Rights are applied again for whoever is now logged in, before the caption shows
                // their name.
                MenuPrivilage();
                bbtnLogoff.Caption = m_strLogOff + " " + BasicGlobals.User.UserName;
            }
            m_Home.RefreshGrid();
            m_Home.ShowDesktopItem();
        }

        /// <summary>
        /// Shown is raised only the first time the form is displayed, so this setup runs once.
        /// Later changes of user go through LogOut, which calls MenuPrivilage itself.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // The debug-only privilege button is set here, and MenuPrivilage below hides it again
            // outside debug mode.
            if (BasicGlobals.DebugMode)
            {
                btnMenuPrivilage.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnMenuPrivilage.Visibility = BarItemVisibility.Never;
            }
            // Home is opened first, so it becomes the first tab and PageAdded takes its close
            // button away. Captions are set before privileges are applied, and the first ribbon
            // page is selected last, once visibility is final.
            ShowHome();
            SetMenuText();
            MenuPrivilage();
            // Pages[0] needs the ribbon to hold at least one page; with none, the indexer throws.
            ribbonControlMain.SelectedPage = ribbonControlMain.Pages[0];
        }

        /// <summary>
        /// Runs for each tab the tabbed MDI manager adds. Checking by name keeps the home tab's
        /// close button off; every other child form gets the Leave handler attached once when its
        /// tab is added.
        /// </summary>
        private void xtraTabbedMdiManager_PageAdded(object sender, MdiTabPageEventArgs e)
        {
            Form objFrm = null;
            try
            {
                if (e.Page != null)
                {
                    objFrm = e.Page.MdiChild;
                    // The home tab gets no close button, which matches LogOut skipping frmHRHome
                    // when it closes child windows.
                    if (objFrm.Name == "frmHRHome")
                    {
                        e.Page.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
                    }
                    else
                    {
                        // Every child window except home gets the shared Leave handler.
                        objFrm.Leave += new EventHandler(frmMDIChild_Leave);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from this handler are logged and shown under the label
                // xtraTabbedMdiManagerMain_PageAdded, which is not the method's own name, so
                // search for that text. The two handlers below follow the same pattern.
                ExceptionLog.WriteErrorLog("xtraTabbedMdiManagerMain_PageAdded", ex);
                WindowsOperation.MsgBox("xtraTabbedMdiManagerMain_PageAdded - " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Runs when a tab is removed. A form that does not implement IReleaseMemory fails the is
        /// test and is left alone.
        /// </summary>
        private void xtraTabbedMdiManager_PageRemoved(object sender, MdiTabPageEventArgs e)
        {
            Form objFrm = null;
            try
            {
                if (e.Page != null)
                {
                    // The form is read from the removed page itself, so ReleaseMemory goes to the
                    // form whose tab just closed, not to the tab selected after it.
                    objFrm = e.Page.MdiChild;
                    // Only forms that implement IReleaseMemory are asked to free resources when
                    // their tab is removed. Other forms are left alone.
                    if (objFrm is IReleaseMemory)
                    {
                        ((IReleaseMemory)objFrm).ReleaseMemory();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("xtraTabbedMdiManagerMain_PageRemoved", ex);
                WindowsOperation.MsgBox("xtraTabbedMdiManagerMain_PageRemoved - " + ex.Message, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// The early return covers a null SelectedPage, which the manager can report when no tab is
        /// selected. The null check on MdiChild below guards a page that has no child form.
        /// </summary>
        private void xtraTabbedMdiManager_SelectedPageChanged(object sender, EventArgs e)
        {
            Form objFrm = null;
            try
            {
                if (xtraTabbedMdiManager.SelectedPage == null)
                    return;
                if (xtraTabbedMdiManager.SelectedPage.MdiChild != null)
                {
                    objFrm = xtraTabbedMdiManager.SelectedPage.MdiChild;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("xtraTabbedMdiManagerMain_SelectedPageChanged", ex);
                WindowsOperation.MsgBox("xtraTabbedMdiManagerMain_SelectedPageChanged - " + ex.Message, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// The nav-bar link and bbtnEmployee both call ShowEmployee, so both open the same screen.
        /// </summary>
        private void navBarEmployee_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowEmployee();
        }

        #endregion ============================== Main Form Events ==============================

        #region ============================== Menu Click Events Five ==============================
        #region ============================== Masters ==============================
        /// <summary>
        /// Each ribbon click handler below ignores sender and the event arguments and forwards to
        /// one Show method, so what a button opens is decided in that method alone.
        /// </summary>
        private void bbtnEmployee_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowEmployee();
        }
        private void bbtnSalaryHeads_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowSalaryHead();
        }
        private void bbtnShift_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowShift();
        }
        private void bbtnLeaveType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowLeaveType();
        }
        private void bbtnBranch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowBranch();
        }
        private void bbtnDepartment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowDepartment();
        }
        private void bbtnDesignation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowDesignation();
        }
        private void bbtnHoliday_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowHolidays();
        }
        /// <summary>
        /// bbtnDEpDesignation is the button that _ShowMenuItemsFive links into ribbonPageGroup1 for
        /// menu type five.
        /// </summary>
        private void bbtnDEpDesignation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowDeptDesignation();
        }
        #endregion ============================== Masters ==============================

        #region ============================== Transactions ==============================
        /// <summary>
        /// The three attendance buttons each call their own Show method: entry, log and list.
        /// </summary>
        private void bbtnAttedance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowEmployeeAttendence();
        }
        private void bbtnAttendanceLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowEmployeeAttendenceLog();
        }
        private void bbtnAttendenceList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowAttendanceList();
        }
        #endregion ============================== Transactions ==============================

        #endregion ============================== Menu Click Events Five ==============================        


        #endregion ------------------------------------------ Events -------------------------------------------
    }
}
