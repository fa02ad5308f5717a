/*
 * Maps the main window's ribbon bar-item clicks to the frmMain methods that open each entry,
 * report or settings screen, and handles the form's keyboard shortcuts, load, closing and
 * disposal. Each ItemClick handler makes one call and has no logic of its own. Most report
 * handlers pass null or 0 as their single argument, so they open without a value from the caller.
 * Closing behaves in one of two ways: in menu customization or preview mode it stores the ribbon
 * layout and closes without asking, otherwise it asks the user to confirm exit.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using SQLConnection.BL;
using Basic.BL;
using BranefenControls.Controls;
namespace HRManagementSystem.UI.Forms
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm, BranefenControls.Controls.IMDIFormLite
    {
        /// <summary>
        /// Employee Leave Application
        /// </summary>
        private void btnLeaveApplication_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This handler does no check of its own before opening the screen; it passes no
            // arguments and simply forwards the click.
            ShowEmployeeLeaveApplication();
        }

        /// <summary>
        /// Employee Expense Paid
        /// </summary>
        private void btnPaid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Paid and payable are separate handlers calling separate methods, so a change to one
            // expense screen does not reach the other.
            ShowExpensePaid();
        }

        /// <summary>
        /// Employee Expense Payable
        /// </summary>
        private void btnpayable_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowExpensePayable();
        }

        /// <summary>
        /// Over Time Entry
        /// </summary>
        private void bbtnOT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both bbtnOT and btnOverTimeEntry call ShowOverTimeEntry, so the two menu entries
            // open the same screen and must be changed together to stay in step.
            ShowOverTimeEntry();
        }

        /// <summary>
        /// Salary Calculation
        /// </summary>
        private void btnSalaryCal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Salary generation is opened from here with no argument, unlike the salary reports
            // further down, which take null.
            ShowSalaryGeneration();
        }

        /// <summary>
        /// Salary Revision
        /// </summary>
        private void btnSalRevision_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEmployeeSalaryRevision();
        }

        /// <summary>
        /// Report-->Employee --> Employee Details
        /// </summary>
        private void btnRptEmpDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes null as the only argument, so the report opens with no value from the menu;
            // the other report handlers below that take null follow the same pattern.
            ShowReportEmployeeDetails(null);
        }

        /// <summary>
        /// Report Attendence Register
        /// </summary>
        private void btnRptAttendenceReg_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEmpAttendanceRegister(null);
        }

        /// <summary>
        /// Report Attendence Log
        /// </summary>
        private void btnRptAttendanceLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowReportEmployeeAttendanceLog(null);
        }

        /// <summary>
        /// Report Month Wise Attendance Register
        /// </summary>
        private void btnRptAttendenceMonthWise_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowMonthwiseAttendanceRegister(null);
        }

        /// <summary>
        /// Report Leave REgister
        /// </summary>
        private void btnRptLeaveRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Called with 0 rather than null, like the weekly off, shift allotted, unauthorised
            // absence, branch transfer log and promotion log reports.
            ShowReportEmployeeLeaveEntries(0);
        }

        /// <summary>
        /// Report Weekly Off and Shift
        /// </summary>
        private void btnRptWeeklyOff_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same 0 argument as the leave register report above.
            ShowReportWeeklyOff(0);
        }

        /// <summary>
        /// Report Salary Revision
        /// </summary>
        private void btnRptSalRevision_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowReportEmployeeSalaryRevision(null);
        }

        /// <summary>
        /// Report Salary Slip
        /// </summary>
        private void btnRptSalSlip_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Salary slip and salary revision reports both take null from the menu.
            ShowReportEmployeeSalarySlip(null);
        }

        /// <summary>
        /// Menu To Show Dashboard
        /// </summary>
        private void bbtnDashBoard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dashboard has its own ribbon button and opens with no argument.
            ShowDashboard();
        }

        /// <summary>
        /// Menu-->Employees-->Designtion Salary and Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDesSalLeave_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEmpDesignationSalaryAndLeave();
        }

        /// <summary>
        /// Menu-->Employees-->Branch Transfer
        /// </summary>
        private void btnBranchTransfer_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEmpBranchTransfer();
        }

        /// <summary>
        /// Menu-->Employees-->Change Designation
        /// </summary>
        private void btnChangeDesignation_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowChangeDesignation();
        }

        /// <summary>
        /// Menu-->Attendance-->Shift Settings-->Shift
        /// </summary>
        private void btnShiftSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowShiftSettings();
        }

        /// <summary>
        /// Menu-->Attendance-->Leave Settings-->Leave Type
        /// </summary>
        private void btnLeaveTypeSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEmployeeLeaveType();
        }

        /// <summary>
        /// Menu-->Report-->Employee-->Expense
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbtnRptExpence_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Expense and overtime reports take null, matching the other employee reports.
            ShowReportEmployeeExpense(null);
        }

        /// <summary>
        /// Menu-->Report-->Employee-->Overtime
        /// </summary>
        private void bbtnRptOverTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowReportEmployeeOverTime(null);
        }

        /// <summary>
        /// Menu-->Administration-->Set User Permission
        /// </summary>
        private void btnMenuPrivilage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Calls ShowMenuCustomization, which is a different screen from the one
            // ShowUserPrivilege opens from bbtnUserPrivilege below.
            ShowMenuCustomization();
        }

        /// <summary>
        /// Menu-->Administration-->Set User Previlege
        /// </summary>
        private void bbtnUserPrivilege_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowUserPrivilege();
        }

        /// <summary>
        /// Menu-->Administration-->User Creation
        /// </summary>
        private void bbtnUserCreation_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            ShowUsers();
        }

        /// <summary>
        /// Menu-->Administration-->User Levels
        /// </summary>
        private void bbtnUserLevels_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The callee is showUserLevels with a lower-case s, unlike the other Show methods; C#
            // is case sensitive, so a rename must keep both names matching.
            showUserLevels();
        }

        /// <summary>
        /// Menu-->Organisations-->Department/Designation
        /// </summary>
        private void bbtnDepartmentDesignation_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDepDesignation();
        }

        /// <summary>
        /// Menu-->Attendance-->Settings-->Machine ESSL Attendence
        /// </summary>
        private void bbtnAttendenceMachineESSL_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ShowAttendenceTrasfer is also called by btnBioReader, so the ESSL settings item and
            // the bio reader item open the same screen.
            ShowAttendenceTrasfer();
        }

        /// <summary>
        /// Menu-->Attendence-->Machine Log
        /// </summary>
        private void bbtnMachineLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The machine log opens with null, so no log selection is supplied from this menu
            // item.
            ShowAttendanceMachineLog(null);
        }

        /// <summary>
        /// Menu-->Employee-->Weekly Off/Shift
        /// </summary>
        private void btnWeeklyOff_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // Single entry and multiple entry for weekly off are separate methods, ShowWeeklyOff
            // here and ShowWeeklyOffMultipleEntry in the next handler.
            ShowWeeklyOff();
        }

        /// <summary>
        /// Menu-->Employee-->Weekly Off--Multiple Entry
        /// </summary>
        private void btnWeeklyOffMultipleEntry_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowWeeklyOffMultipleEntry();
        }

        /// <summary>
        /// Logout User
        /// </summary>
        private void bbtnLogoff_ItemClick(object sender, ItemClickEventArgs e)
        {
            // LogOut gets false for both boolean arguments; this is the only LogOut call among
            // these handlers.
            LogOut(false, false);
        }

        /// <summary>
        /// Calculator Function
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // The currently active MDI child is passed, which is null when no child window is
            // open, so the calculator receives whichever child has focus when F12 is pressed.
            if (e.KeyCode == Keys.F12)
                SQLConnectionWindowsOperation.ShowCalculator(ActiveMdiChild, 0);
            // This is a separate if rather than an else, though KeyCode cannot be both F12 and Q
            // at once. Close raises FormClosing, so Ctrl+Q still goes through the customization
            // branch or the exit prompt.
            if (e.KeyCode == Keys.Q && e.Control)
                Close();
        }

        /// <summary>
        /// Runs on every close attempt, whether it comes from Ctrl+Q or the window's close button.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While menu customization or preview mode is on, the ribbon layout is read from the
            // ribbon's bar manager into MenuCustomizationXml. The method then returns before the
            // prompt, so the form closes without asking and e.Cancel is left untouched.
            if (MenuCustomization || MenuPreview)
            {
                MenuCustomizationXml = WindowsOperation.GetRibbonLayout(ribbonControlMain.Manager);
                return;
            }
            // Answering No sets e.Cancel and the form stays open; Yes leaves e.Cancel unchanged.
            if (WindowsOperation.MsgBox("Are you sure to exit WelviTor?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void btnHeadPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the salary head preview with no argument.
            ShowEmployeeSalaryHeadPreview();
        }

        /// <summary>
        /// Menu-->Attendence-->Machine ESSL Attendence
        /// </summary>
        private void btnBioReader_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same call as bbtnAttendenceMachineESSL, so both items lead to one screen.
            ShowAttendenceTrasfer();
        }

        private void batbtnResignation_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Resignation entry opens with no argument.
            ShowEmployeeResignation();
        }

        /// <summary>
        /// Menu-->Employees-->Weekly Off Settings
        /// </summary>
        private void btnWeeklyOffSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEmployeeWeeklyOffDays();
        }

        /// <summary>
        /// Menu-->Attendance-->Import-->Attendence-ESSL
        /// </summary>
        private void barbtnAttendenceImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Import and time-wise attendance are separate screens with separate methods.
            ShowAttendenceImport();
        }

        private void barbtnTimeWise_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowAttendenceTimeWise();
        }

        private void btnMonthLock_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Working month lock opens directly from this item with no argument.
            ShowWorkingMonthLock();
        }

        /// <summary>
        /// Menu-->Attendance-->Attendance Regsiter Generation
        /// </summary>
        private void barbtnWOffGen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Calls ShowWeeklyOffGeneration, whatever the summary text names.
            ShowWeeklyOffGeneration();
        }

        /// <summary>
        /// Menu-->Report-->Employee-->Salary Statement
        /// </summary>
        private void barbtnRptSalaryStatement_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Takes no argument, unlike most report openers here, which receive null or 0.
            ShowReportEmployeeSalaryStatement();
        }

        private void mnuInlsFinancialYearNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Financial year and company creation both open from the menu with no argument.
            ShowFinancialYear();
        }

        private void mnuCompanyCreation_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowCompany();
        }

        private void btnOverTimeEntry_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Second caller of ShowOverTimeEntry, alongside bbtnOT.
            ShowOverTimeEntry();
        }

        private void barbtnRptEmployerContribution_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The employer contribution report takes no argument, like the salary statement.
            ShowReportEmployerContribution();
        }

        private void bbtnUserMapping_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Calls ShowLedgerUser for the user mapping item.
            ShowLedgerUser();
        }

        /// <summary>
        /// Menu-->employee-->Loan-->Loan
        /// </summary>
        private void bbtnLoanGiven_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Loan given, salary advance and loan EMI each have their own method, and so do their
            // three reports below.
            ShowEmpLoanGiven();
        }

        /// <summary>
        /// Menu-->Employee-->Loan-->Salary Advance
        /// </summary>
        private void btnSalaryAdvance_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowSalaryAdvance();
        }

        /// <summary>
        /// Menu-->Employee-->Loan-->EMI Given
        /// </summary>
        private void bbtnEmpLoanEMI_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEmployeeLoanEMI();
        }

        /// <summary>
        /// Menu-->Employee-->Loan-->Report Salary Advance
        /// </summary>
        private void bbtnReportSalaryAdvance_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowReportSalaryAdvance();
        }

        /// <summary>
        /// Menu-->Employee-->Loan-->Report Loan
        /// </summary>
        private void bbtnLoanReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Loan report and loan EMI report are separate calls with no arguments.
            ShowReportLoan();
        }

        /// <summary>
        /// Menu-->Employee-->Loan-->Report Loan EMI
        /// </summary>
        private void bbtnLoanEMIReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowReportLoanEMI();
        }

        /// <summary>
        /// Menu-->Employee-->Weekly Off/Shift-->Multiple Entry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWeekOffDaysSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The summary text matches btnWeeklyOffMultipleEntry, but this handler calls
            // ShowEmpWeekOffDays, a different method from ShowWeeklyOffMultipleEntry.
            ShowEmpWeekOffDays();
        }

        /// <summary>
        /// Menu-->Employee-->Weekly Off/Shift-->Weekly Off Interchange
        /// </summary>
        private void bbtnWeeklyOffInterchange_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Interchange uses its own method, separate from the week off days setting above.
            ShowEmpWeekOffDaysInterchange();
        }

        /// <summary>
        /// Menu-->Report-->Employee-->Shift Alloted
        /// </summary>
        private void btnReportShiftAllotted_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shift allotted report takes 0, like the other reports in the weekly off group.
            ShowReportShiftAllotted(0);
        }

        /// <summary>
        /// Menu-->Administration-->General Options
        /// </summary>
        private void bbtnGeneralOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            // General options open from this item with no argument.
            ShowConfigGeneralOptions();
        }

        /// <summary>
        /// Menu-->Reports-->Employee-->Unauthorised Absence
        /// </summary>
        private void btnRptUnauthorisedAbsence_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unauthorised absence report takes 0, not null.
            ShowReportEmployeeUnauthorisedAbsence(0);
        }

        private void mnuServerConnection_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The server connection screen opens directly from this menu item.
            ShowServerConnection();
        }

        private void btnRptBranchTransferLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Branch transfer log and promotion log both take 0, matching the other
            // integer-argument reports.
            ShowReportEmpBranchTransfer(0);
        }

        private void btnRptPromotionLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowReportEmployeePromotion(0);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Collapses the ribbon when the form loads, so the items above show only after the
            // user opens a ribbon page.
            ribbonControlMain.Minimized = true;
        }

        /// <summary>
        /// Menu-->Salary-->Salary Formula
        /// </summary>
        private void bbtnSalaryFormula_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The salary formula screen opens with no argument.
            ShowEmployeeSalaryFormula();
        }

        /// <summary>
        /// Menu-->Employees-->Attendenc Register
        /// </summary>
        private void bbtnAttendanceRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Distinct from the attendance register report, which calls ShowEmpAttendanceRegister
            // with null.
            ShowEmployeeAttendenceRegister();
        }

        /// <summary>
        /// Menu-->Employees-->Leave-->Report-->Leave Anlysis Report
        /// </summary>

        private void bbtnReportLeaveAnalysis_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The only handler here with four arguments: two zeros and two empty strings, passed
            // as they stand into ShowReportLeaveAnalysis.
            ShowReportLeaveAnalysis(0, 0, "", "");
        }

        private void bbtnEmployeeLeaveTypeOpening_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Leave type opening balances have their own screen, separate from leave type
            // settings.
            ShowEmployeeLeaveTypeOpening();
        }

        private void bbtnChangePassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Instead of a frmMain Show method, this calls the shared BasicWindowsOperation
            // routine with this form as the first argument. BasicGlobals.CaptionLanguage is read
            // at click time.
            BasicWindowsOperation.ChangePassword(this, false, "", 0, BasicGlobals.CaptionLanguage);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when no designer container was created, so the check prevents a
            // NullReferenceException. It is disposed only when disposing is true, that is, on an
            // explicit Dispose rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called whatever disposing is, so the XtraForm base can release its own handles and
            // child controls.
            base.Dispose(disposing);
        }
    }
}
