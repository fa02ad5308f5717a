/*
 * Acts as the main MDI shell window of the HR application. It hosts a DevExpress ribbon and opens
 * the program's child windows. The constructor builds the designer controls, keeps the log-off
 * button's caption and then calls SetMenuInterface. Properties expose the ribbon, the form's
 * controls and an image list to the code that receives this form. The menu-preview flags feed
 * ApplyMenuPreview. ShowHome keeps one home window in a static field. frmMDIChild_Leave posts a
 * child's pending edit before focus leaves it. The Show* methods pass this form and
 * BasicGlobals.CaptionLanguage to EmployeeWindowsOperation or BasicWindowsOperation, usually with
 * a PermissionFxId value cast to int.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BranefenControls.Controls;
using Basic.BL;
using SQLConnection.BL;
using Employee.BL;


namespace HRManagementSystem.UI.Forms
{
    public partial class frmMain : XtraForm, IMDIFormLite
    {       
        #region Variable
        /// <summary>
        /// Holds the single home child window. Because the field is static, all frmMain instances
        /// share it. ShowHome rebuilds it only when it is null or has been disposed.
        /// </summary>
        private static frmHRHome m_Home;
        /// <summary>
        /// Keeps the log-off button's caption as it was right after InitializeComponent. The
        /// constructor fills it before SetMenuInterface runs.
        /// </summary>
        private string m_strLogOff;
        #endregion Variable

        #region Controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// DevExpress manager for showing MDI child forms as tabs. It is built with the other
        /// designer fields.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        /// <summary>
        /// Public and also reachable through MainRibbon. ApplyMenuPreview and SetMenuText work on
        /// whatever control this field holds when they run.
        /// </summary>
        public RibbonControl ribbonControlMain;
        private DevExpress.Utils.ImageCollection imageCollection;
        private BarButtonItem bbtnEmployee;
        private BarButtonItem bbtnSalaryHead;
        private BarButtonItem bbtnSalaryHeads;
        private BarButtonItem bbtnShift;
        private BarButtonItem bbtnLeaveType;
        private BarButtonItem bbtnBranch;
        private BarButtonItem bbtnDepartment;
        private BarButtonItem bbtnDesignation;
        private BarButtonItem bbtnDEpDesignation;
        private BarButtonItem bbtnHoliday;
        private BarButtonItem bbtnAttedance;
        private BarButtonItem bbtnAttendanceLog;
        private BarButtonItem bbtnAttendenceList;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem bbtnOT;
        private BarButtonItem btnpayable;
        private BarButtonItem btnPaid;
        private BarButtonItem btnSalaryCal;
        private BarButtonItem btnSalRevision;
        private BarButtonItem btnDesSalLeave;
        private BarButtonItem btnBranchTransfer;
        private BarButtonItem btnChangeDesignation;
        private BarButtonItem btnShiftSettings;
        private BarButtonItem btnLeaveApplication;
        private BarButtonItem btnRptEmpDetails;
        private BarButtonItem btnRptAttendenceReg;
        private BarButtonItem btnRptAttendanceLog;
        private BarButtonItem btnRptAttendenceMonthWise;
        private BarButtonItem btnRptWeeklyOff;
        private BarButtonItem btnRptSalRevision;
        private BarButtonItem btnRptSalSlip;
        private BarButtonItem btnLeaveTypeSettings;
        private BarButtonItem bbtnDashBoard;
        private BarButtonItem bbtnRptExpence;
        private BarButtonItem bbtnRptOverTime;
        private BarButtonItem btnMenuPrivilage;
        private BarButtonItem bbtnUserPrivilege;
        private BarButtonItem btnRptLeaveRegister;
        private BarButtonItem bbtnUserCreation;
        private BarButtonItem bbtnUserLevels;
        private BarButtonItem bbtnDepartmentDesignation;
        private BarSubItem bbtAttendenceMachine;
        private BarButtonItem bbtnAttendenceMachineESSL;
        private BarButtonItem btnBioReader;
        private BarButtonItem barbtnAttendenceImport;
        private BarButtonItem bbtnMachineLog;
        private BarSubItem mnuweeklyoff;
        private BarButtonItem btnWeeklyOff;
        private BarButtonItem btnWeeklyOffMultipleEntry;
        private BarButtonItem btnWeeklyOffSettings;
        private BarButtonItem barbtnWOffGen;
        private BarButtonItem bbtnLogoff;
        private BarButtonItem btnHeadPreview;
        private BarButtonItem batbtnResignation;
        private BarButtonItem barbtnTimeWise;
        private BarButtonItem btnMonthLock;
        private BarButtonItem barbtnRptSalaryStatement;
        private BarSubItem mnuInitialise;
        private BarButtonItem mnuInlsFinancialYearNew;
        private BarButtonItem mnuCompanyCreation;
        private BarButtonItem btnOverTimeEntry;
        private BarButtonItem barbtnRptEmployerContribution;
        private BarButtonItem bbtnUserMapping;
        private BarButtonItem bbtnLoanGiven;
        private BarButtonItem bbtnLoanEMI;
        private BarButtonItem btnSalaryAdvance;
        /// <summary>
        /// The Name of this page, and of PageProcess, PageReport and PageSettings, is the key
        /// SetMenuText pairs with display text.
        /// </summary>
        private RibbonPage PageMaster;
        private RibbonPageGroup ribbonPageGroup6;
        private RibbonPageGroup ribbonPageEmployee;
        private RibbonPageGroup ribbonPageSalHead;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonLogOut;
        private RibbonPage PageProcess;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPageGroup ribbonPageGroup7;
        private RibbonPageGroup ribbonPageGroup20;
        private RibbonPageGroup ribbonPageGroup3;
        private RibbonPageGroup ribbonPageGroup5;
        private RibbonPageGroup ribbonPageGroup4;
        private RibbonPageGroup ribbonPageGroup16;
        private RibbonPageGroup ribbonPageGroup17;
        private RibbonPageGroup ribbonPageGroup18;
        private RibbonPage PageReport;
        private RibbonPageGroup ribbonPageGroup8;
        private RibbonPageGroup ribbonPageGroup9;
        private RibbonPageGroup ribbonPageGroup10;
        private RibbonPageGroup ribbonPageGroup11;
        private RibbonPageGroup ribbonPageGroup12;
        private RibbonPage PageSettings;
        private RibbonPageGroup btnSettings;
        private RibbonPageGroup ribbonPageGroup14;
        private RibbonPageGroup ribbonPageGroup13;
        private RibbonPageGroup ribbonPageGroup15;
        private RibbonPageGroup ribbonPageGroup19;
        private BarButtonItem bbtnEmpLoanEMI;
        private BarButtonItem bbtnReportSalaryAdvance;
        private BarButtonItem bbtnLoanReport;
        private RibbonPageGroup ribbonPageGroup21;
        private BarButtonItem bbtnLoanEMIReport;
        private BarButtonItem btnWeekOffDaysSettings;
        private BarButtonItem barButtonItem3;
        private BarButtonItem bbtnWeeklyOffInterchange;
        private BarButtonItem btnReportShiftAllotted;
        private BarButtonItem bbtnGeneralOptions;
        private RibbonPageGroup rbnGeneralOptions;
        private BarButtonItem btnRptUnauthorisedAbsence;
        private BarButtonItem mnuServerConnection;
        private BarButtonItem barButtonItem5;
        private BarButtonItem btnRptBranchTransferLog;
        private BarButtonItem btnRptPromotionLog;
        private RibbonPageGroup ribbonPageGroup22;
        private BarButtonItem bbtnSalaryFormula;
        private BarButtonItem bbtnAttendanceRegister;
        private BarButtonItem bbtnReportLeaveAnalysis;
        private BarButtonItem bbtnEmployeeLeaveTypeOpening;
        private BarButtonItem bbtnChangePassword;
        #endregion Controls

        #region Constructor
        /// <summary>
        /// The order matters. InitializeComponent must run first, because the next line reads
        /// bbtnLogoff. Before that call the field is null, and reading Caption would throw a
        /// NullReferenceException.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            // The caption is read before SetMenuInterface runs. The stored text is therefore
            // whatever the designer assigned, whatever that call does to the button later.
            m_strLogOff = bbtnLogoff.Caption;
            this.SetMenuInterface();
        }
        #endregion Constructor

        #region Member
        /// <summary>
        /// Gives holders of this form the ribbon through its interface. The setter only swaps the
        /// field reference. The control the designer built stays in the form's Controls collection.
        /// </summary>
        public RibbonControl MainRibbon
        {
            get
            {
                return this.ribbonControlMain;
            }
            set
            {
                this.ribbonControlMain = value;
            }
        }
        /// <summary>
        /// Returns the form's own live Controls collection, so adding or removing through it
        /// changes this form directly.
        /// </summary>
        public System.Windows.Forms.Control.ControlCollection MainControls
        {
            get
            {
                return this.Controls;
            }
        }
        /// <summary>
        /// An auto-property with no default. It stays null until a caller assigns an ImageList.
        /// </summary>
        public System.Windows.Forms.ImageList MainImageMenu
        {
            get;
            set;
        }
        #endregion Member

        #region Menu - Interface
        /// <summary>
        /// Read only by ApplyMenuPreview, and only when MenuPreview is true. A null or empty value
        /// makes that method do nothing.
        /// </summary>
        public string MenuPreviewXml
        {
            get;
            set;
        }
        public bool MenuPreview
        {
            get;
            set;
        }
        /// <summary>
        /// Plain stored flags with no logic here. Setting them has no effect inside this form's
        /// shown members.
        /// </summary>
        public bool MenuCustomization
        {
            get;
            set;
        }
        public string MenuCustomizationXml
        {
            get;
            set;
        }
        /// <summary>
        /// Applies the preview layout only when both conditions hold: the flag is true and the XML
        /// is non-empty. In every other case the ribbon is left exactly as it is, and nothing is
        /// reset.
        /// </summary>
        public void ApplyMenuPreview()
        {
            if (MenuPreview == true)
            {
                if (string.IsNullOrEmpty(MenuPreviewXml) == false)
                {
                    // Passes the ribbon itself together with the XML. The layout change is made on
                    // the live control that users see.
                    HRManagementSystem.BL.WelviTorWindowsOperation.SetBarMangerLayout(ribbonControlMain, MenuPreviewXml);
                }
            }
        }
        /// <summary>
        /// Builds a fresh list of four entries each time. Each entry pairs a ribbon page's Name
        /// with an English display text. Only the four pages get entries; groups and buttons do
        /// not.
        /// </summary>
        private void SetMenuText()
        {

            List<MenuInformation> list = new List<MenuInformation>();

            list.Add(new MenuInformation() { MenuName = PageMaster.Name, MenuText = "Master" });
            list.Add(new MenuInformation() { MenuName = PageProcess.Name, MenuText = "Process" });
            list.Add(new MenuInformation() { MenuName = PageReport.Name, MenuText = "Report" });
            list.Add(new MenuInformation() { MenuName = PageSettings.Name, MenuText = "Settings" });

            // Replaces any earlier Tag value. Code that reads the Tag must cast it back to
            // List<MenuInformation>.
            this.ribbonControlMain.Tag = list;
        }
        #endregion Menu - Interface

        #region Method-Form
        /// <summary>
        /// Keeps at most one home window alive through the static field. Once the user closes it,
        /// IsDisposed turns true, so the next call creates a new one. While it is open, the call
        /// only focuses it.
        /// </summary>
        private void ShowHome()
        {
            if (m_Home == null || m_Home.IsDisposed)
            {
                m_Home = new frmHRHome();
                // The back-reference and MdiParent are set before Show. The window therefore opens
                // as a child of this form and can already reach it when it first appears.
                m_Home.frmMain = this;
                m_Home.MdiParent = this;
                m_Home.Show();
            }
            else
            {
                m_Home.Focus();
            }

        }

        /// <summary>
        /// Runs when a child form loses focus. It finds the control that was active there and
        /// resolves it to a standalone editor or a grid. It then validates or posts the pending
        /// value. On failure it focuses the child again so the user stays on the bad input. The
        /// sender is cast straight to Form, so the handler must only be attached to forms.
        /// </summary>
        private void frmMDIChild_Leave(object sender, EventArgs e)
        {
            Form frm = (Form)sender;
            Control ctrl = frm.ActiveControl;
            BaseEdit editor = null;
            GridView view;
            GridControl grid = null;
            if (ctrl is TextEdit)
            {
                editor = (BaseEdit)ctrl;
            }
            else if (ctrl is ButtonEdit)
            {
                editor = (BaseEdit)ctrl;
            }
            else if (ctrl is DevExpress.XtraEditors.TextBoxMaskBox)
            {
                DevExpress.XtraEditors.TextBoxMaskBox txt = (DevExpress.XtraEditors.TextBoxMaskBox)ctrl;
                if (txt.Parent.Parent is GridControl)
                {
                    grid = (GridControl)txt.Parent.Parent;
                }
                else if (txt.Parent is ButtonEdit)
                {
                    editor = (BaseEdit)txt.Parent;
                }
                else if (txt.Parent is TextEdit)
                {
                    editor = (BaseEdit)txt.Parent;
                }
            }

            // A resolved editor takes precedence over a grid. If DoValidate fails, the method
            // focuses the form and returns before any grid or row work.
            if (editor != null)
            {
                if (editor.DoValidate() == false)
                {
                    frm.Focus();
                    return;
                }
            }
            else if (grid != null)
            {
                // The open cell editor is validated before the row is posted. This way a cell
                // value that fails validation stops the method before UpdateCurrentRow could
                // commit a half-checked row.
                if (grid.MainView.ValidateEditor() == false)
                {
                    frm.Focus();
                    return;
                }

                // Row posting applies only when the main view is a GridView. For other view types,
                // the cell validation above is the only check.
                if (grid.MainView is GridView)
                {
                    view = (GridView)grid.MainView;
                    // Only a row that the user has changed is posted. An unchanged focused row is
                    // left alone, so simply leaving a grid does not trigger a save.
                    if (view.FocusedRowModified == true)
                    {
                        if (view.UpdateCurrentRow() == false)
                        {
                            // The form is focused first and then the grid. Focus ends on the grid
                            // holding the row that would not post, not just on the child window.
                            frm.Focus();
                            grid.Focus();
                            return;
                        }
                    }
                }
            }
            else if (ctrl is GridControl)
            {
                grid = (GridControl)ctrl;
                if (grid.MainView is GridView)
                {
                    view = (GridView)grid.MainView;
                    if (view.FocusedRowModified == true)
                    {
                        if (view.UpdateCurrentRow() == false)
                        {
                            // This is the last branch, so no return is needed. On failure, focus
                            // goes back to the form and then the grid, as in the branch above.
                            frm.Focus();
                            grid.Focus();
                        }
                    }
                }
            }
        }

       

        #endregion Method-Form


        #region Methods-Employee
        /// <summary>
        /// Each method in this region passes this form, an int id and BasicGlobals.CaptionLanguage
        /// to a static helper. What opens, and how the id and language are used, is decided in
        /// EmployeeWindowsOperation or BasicWindowsOperation.
        /// </summary>
        private void ShowEmployee()
        {
            EmployeeWindowsOperation.ShowEmployee(this, (int)PermissionFxId.Employee, BasicGlobals.CaptionLanguage);
        }
        private void ShowSalaryHead()
        {
            EmployeeWindowsOperation.ShowSalaryHead(this, (int)PermissionFxId.SalaryHead, BasicGlobals.CaptionLanguage);
        }
        private void ShowEmployeeSalaryFormula()
        {
            // Passes the integer literal as the id instead of a PermissionFxId member.
            // ShowEmployeeLeaveTypeOpening below passes the same literal.
            EmployeeWindowsOperation.ShowEmployeeSalaryFormula(this, 589, BasicGlobals.CaptionLanguage);
        }
        private void ShowEmployeeLeaveTypeOpening()
        {
            EmployeeWindowsOperation.ShowEmployeeLeaveTypeOpening(this, 589, BasicGlobals.CaptionLanguage);
        }
        private void ShowShift()
        {
            EmployeeWindowsOperation.ShowShift(this, (int)PermissionFxId.Shift, BasicGlobals.CaptionLanguage);
        }
        private void ShowLeaveType()
        {
            EmployeeWindowsOperation.ShowLeaveType(this, (int)PermissionFxId.LeaveType, BasicGlobals.CaptionLanguage);
        }
        private void ShowBranch()
        {
            // Branch, department and designation windows come from BasicWindowsOperation rather
            // than EmployeeWindowsOperation.
            BasicWindowsOperation.ShowBranch(this, (int)PermissionFxId.Branch, BasicGlobals.CaptionLanguage);
        }
        private void ShowDepartment()
        {
            BasicWindowsOperation.ShowDepartment(this, (int)PermissionFxId.Department, BasicGlobals.CaptionLanguage);
        }
        private void ShowDesignation()
        {
            BasicWindowsOperation.ShowDesignation(this, (int)PermissionFxId.Designation, BasicGlobals.CaptionLanguage);
        }
        private void ShowHolidays()
        {
            EmployeeWindowsOperation.ShowHolidays(this, (int)PermissionFxId.Holiday, BasicGlobals.CaptionLanguage);
        }
        private void ShowDeptDesignation()
        {
            BasicWindowsOperation.ShowDeptDesignation(this, (int)PermissionFxId.DeptDesignation, BasicGlobals.CaptionLanguage);
        }
        private void ShowEmployeeAttendence()
        {
            EmployeeWindowsOperation.ShowEmployeeAttendence(this, (int)PermissionFxId.Attendence, BasicGlobals.CaptionLanguage);
        }
        private void ShowEmployeeAttendenceLog()
        {
            EmployeeWindowsOperation.ShowEmployeeAttendenceLog(this, (int)PermissionFxId.AttendenceLog, BasicGlobals.CaptionLanguage);
        }
        private void ShowEmployeeAttendenceRegister()
        {
            EmployeeWindowsOperation.ShowEmployeeAttendenceRegister(this, (int)PermissionFxId.AttendenceLog, BasicGlobals.CaptionLanguage);
        }
        private void ShowAttendanceList()
        {
            EmployeeWindowsOperation.ShowAttendanceList(this, (int)PermissionFxId.EmpAttendanceList, BasicGlobals.CaptionLanguage);
        }
        private void ShowEmployeeLeaveApplication()
        {
            EmployeeWindowsOperation.ShowEmployeeLeaveApplication(this, (int)PermissionFxId.EmpLeaveApplication, BasicGlobals.CaptionLanguage);
        }
        private void ShowExpensePaid()
        {
            EmployeeWindowsOperation.ShowExpensePaid(this, (int)PermissionFxId.ExpencePaid, BasicGlobals.CaptionLanguage);
        }
        private void ShowExpensePayable()
        {
            EmployeeWindowsOperation.ShowExpensePayable(this, (int)PermissionFxId.ExpencePayable, BasicGlobals.CaptionLanguage);
        }
        private void ShowSalaryAdvance()
        {
            EmployeeWindowsOperation.ShowSalaryAdvance(this, (int)PermissionFxId.SalaryAdvance, BasicGlobals.CaptionLanguage);
        }
        /// <summary>
        /// This and the methods after it are public. Code holding a reference to this form can open
        /// these windows directly; for example, ShowHome gives frmHRHome such a reference.
        /// </summary>
        public void ShowOverTimeEntry()
        {
            // The method name differs from the helper it calls, ShowEmpOverTime. Search by the
            // helper's name when tracing the window.
            EmployeeWindowsOperation.ShowEmpOverTime(this, (int)PermissionFxId.OverTimeEntry, BasicGlobals.CaptionLanguage);
        }
        public void ShowWeeklyOff()
        {
            EmployeeWindowsOperation.ShowWeeklyOff(this, (int)PermissionFxId.WeeklyOff, BasicGlobals.CaptionLanguage);
        }
        public void ShowWeeklyOffMultipleEntry()
        {
            EmployeeWindowsOperation.ShowWeeklyOffMultipleEntry(this, (int)PermissionFxId.WeeklyOffMultipleEntry, BasicGlobals.CaptionLanguage);
        }

        public void ShowSalaryGeneration()
        {
            // Opens the salary generation window under the SalaryGeneration id. No month or branch
            // is passed from here, so any selection happens in the helper or its window.
            EmployeeWindowsOperation.ShowSalaryGeneration(this, (int)PermissionFxId.SalaryGeneration, BasicGlobals.CaptionLanguage);
        }
        public void ShowWeeklyOffGeneration()
        {
            EmployeeWindowsOperation.ShowWeeklyOffGeneration(this, (int)PermissionFxId.WeeklyOffGeneration, BasicGlobals.CaptionLanguage);
        }
        public void ShowWorkingMonthLock()
        {
            EmployeeWindowsOperation.ShowWorkingMonthLock(this, (int)PermissionFxId.WorkingMonthLock, BasicGlobals.CaptionLanguage);
        }
        public void ShowEmployeeSalaryRevision()
        {
            EmployeeWindowsOperation.ShowEmployeeSalaryRevision(this, (int)PermissionFxId.EmpSalRevision, BasicGlobals.CaptionLanguage);
        }
        public void ShowEmployeeSalaryHeadPreview()
        {
            EmployeeWindowsOperation.ShowEmployeeSalaryHeadPreview(this, (int)PermissionFxId.EmpSalaryHeadsPreview, BasicGlobals.CaptionLanguage);
        }
        public void ShowEmployeeResignation()
        {
            EmployeeWindowsOperation.ShowEmployeeResignation(this, (int)PermissionFxId.EmpSalaryResignation, BasicGlobals.CaptionLanguage);
        }
        public void ShowEmpLoanGiven()
        {
            EmployeeWindowsOperation.ShowEmpLoanGiven(this, (int)PermissionFxId.LoanGiven, BasicGlobals.CaptionLanguage);
        }
        public void ShowEmployeeLoanEMI()
        {
            EmployeeWindowsOperation.ShowEmployeeLoanEMI(this, (int)PermissionFxId.LoanEMI, BasicGlobals.CaptionLanguage);
        }

        public void ShowEmployeeWeeklyOffDays()
        {
            EmployeeWindowsOperation.ShowEmployeeWeeklyOffDays(this, (int)PermissionFxId.EmpSalaryResignation, BasicGlobals.CaptionLanguage);
        }
        public void ShowEmpWeekOffDays()
        {
            EmployeeWindowsOperation.ShowEmpWeekOffDays(this, (int)PermissionFxId.EmpWeekOffDays, BasicGlobals.CaptionLanguage);
        }
        public void ShowEmpWeekOffDaysInterchange()
        {
            EmployeeWindowsOperation.ShowEmpWeekOffDaysInterchange(this, (int)PermissionFxId.EmpWeekOffInterchange, BasicGlobals.CaptionLanguage);
        }


        /// <summary>
        /// The report methods with a parameter forward the caller's object unchanged as the last
        /// argument. Filters or selections built by the caller reach the helper as they are.
        /// </summary>
        public void ShowReportEmployeeDetails(MstrReportEmployeDetails MstrReportEmployeDetails)
        {
            EmployeeWindowsOperation.ShowReportEmployeeDetails(this, (int)PermissionFxId.ReportEmpDetails, BasicGlobals.CaptionLanguage, MstrReportEmployeDetails);
        }
        public void ShowEmpAttendanceRegister(EmpAttendance EmpAttendance)
        {
            EmployeeWindowsOperation.ShowEmpAttendanceRegister(this, (int)PermissionFxId.ReportAttendenceRegister, BasicGlobals.CaptionLanguage, EmpAttendance);
        }
        public void ShowReportEmployeeAttendanceLog(MstrReportEmpAttendanceLog MstrReportEmpAttendanceLog)
        {
            EmployeeWindowsOperation.ShowReportEmployeeAttendanceLog(this, (int)PermissionFxId.ReportAttendenceLog, BasicGlobals.CaptionLanguage, MstrReportEmpAttendanceLog);
        }
        public void ShowMonthwiseAttendanceRegister(EmpAttendance EmpAttendance)
        {
            EmployeeWindowsOperation.ShowMonthwiseAttendanceRegister(this, (int)PermissionFxId.ReportAttendenceMonthWise, BasicGlobals.CaptionLanguage, EmpAttendance);
        }
        /// <summary>
        /// Passes the branch number through untouched as an Int64. This method checks no range and
        /// has no default.
        /// </summary>
        public void ShowReportEmployeeLeaveEntries(Int64 BranchNumber)
        {
            EmployeeWindowsOperation.ShowReportEmployeeLeaveEntries(this, (int)PermissionFxId.ReportLeaveEntries, BasicGlobals.CaptionLanguage, BranchNumber);
        }
        public void ShowReportEmployeeUnauthorisedAbsence(Int64 BranchNumber)
        {
            EmployeeWindowsOperation.ShowReportEmployeeUnauthorisedAbsence(this, (int)PermissionFxId.ReportUnauthorisedAbsence, BasicGlobals.CaptionLanguage, BranchNumber);
        }
        public void ShowReportWeeklyOff(Int64 BranchNumber)
        {
            EmployeeWindowsOperation.ShowReportWeeklyOff(this, (int)PermissionFxId.ReportWeeklyOffList, BasicGlobals.CaptionLanguage, BranchNumber);
        }
        public void ShowReportShiftAllotted(Int64 BranchNumber)
        {
            EmployeeWindowsOperation.ShowReportShiftAllotted(this, (int)PermissionFxId.ReportShiftAllotted, BasicGlobals.CaptionLanguage, BranchNumber);
        }
        /// <summary>
        /// Calls the HR-specific general options helper, ShowConfigGeneralOptionsHR, under the
        /// EmpConfigOptions id.
        /// </summary>
        public void ShowConfigGeneralOptions()
        {
            EmployeeWindowsOperation.ShowConfigGeneralOptionsHR(this, (int)PermissionFxId.EmpConfigOptions, BasicGlobals.CaptionLanguage);
        }
        public void ShowReportEmployeeSalaryRevision(MstrReportEmpSalaryRevision MstrReportEmpSalaryRevision)
        {
            EmployeeWindowsOperation.ShowReportEmployeeSalaryRevision(this, (int)PermissionFxId.ReportEmpSalaryRevision, BasicGlobals.CaptionLanguage, MstrReportEmpSalaryRevision);
        }
        /// <summary>
        /// Takes the same parameter type as ShowReportEmployeeSalaryRevision but uses a different
        /// helper and the ReportEmpSalSlip id.
        /// </summary>
        public void ShowReportEmployeeSalarySlip(MstrReportEmpSalaryRevision MstrReportEmpSalaryRevision)
        {
            EmployeeWindowsOperation.ShowReportEmployeeSalarySlip(this, (int)PermissionFxId.ReportEmpSalSlip, BasicGlobals.CaptionLanguage, MstrReportEmpSalaryRevision);
        }
        public void ShowReportEmployerContribution()
        {
            EmployeeWindowsOperation.ShowReportEmployerContribution(this, (int)PermissionFxId.ReportEmployerContribution, BasicGlobals.CaptionLanguage);
        }
        public void ShowReportSalaryAdvance()
        {
            EmployeeWindowsOperation.ShowReportSalaryAdvance(this, (int)PermissionFxId.ReportSalaryAdvance, BasicGlobals.CaptionLanguage);
        }
        /// <summary>
        /// Loan EMI and loan reports take no parameter object. The helper receives only the host,
        /// the id and the language.
        /// </summary>
        public void ShowReportLoanEMI()
        {
            EmployeeWindowsOperation.ShowReportLoanEMI(this, (int)PermissionFxId.ReportLoanEMI, BasicGlobals.CaptionLanguage);

        }
        public void ShowReportLoan()
        {
            EmployeeWindowsOperation.ShowReportLoan(this, (int)PermissionFxId.ReportLoan, BasicGlobals.CaptionLanguage);

        }
        public void ShowReportEmployeeSalaryStatement()
        {
            EmployeeWindowsOperation.ShowReportEmployeeSalaryStatement(this, (int)PermissionFxId.ReportSalaryStatement, BasicGlobals.CaptionLanguage);
        }
        public void ShowDashboard()
        {
            EmployeeWindowsOperation.ShowDashboard(this, (int)PermissionFxId.EmpDashboard, BasicGlobals.CaptionLanguage);
        }
        public void ShowEmpDesignationSalaryAndLeave()
        {
            EmployeeWindowsOperation.ShowEmpDesignationSalaryAndLeave(this, (int)PermissionFxId.EmpDesSalLeave, BasicGlobals.CaptionLanguage);
        }
        public void ShowEmpBranchTransfer()
        {
            EmployeeWindowsOperation.ShowEmpBranchTransfer(this, (int)PermissionFxId.EmpBranchTransfer, BasicGlobals.CaptionLanguage);
        }
        public void ShowChangeDesignation()
        {
            EmployeeWindowsOperation.ShowChangeDesignation(this, (int)PermissionFxId.EmpChangeDesignation, BasicGlobals.CaptionLanguage);
        }
        public void ShowShiftSettings()
        {
            EmployeeWindowsOperation.ShowShiftSettings(this, (int)PermissionFxId.EmpShiftSettings, BasicGlobals.CaptionLanguage);
        }
        public void ShowEmployeeLeaveType()
        {
            EmployeeWindowsOperation.ShowEmployeeLeaveType(this, (int)PermissionFxId.EmpLeaveTypeSettings, BasicGlobals.CaptionLanguage);
        }
        public void ShowReportEmployeeExpense(MstrReportEmpExpense MstrReportEmpExpense)
        {
            EmployeeWindowsOperation.ShowReportEmployeeExpense(this, (int)PermissionFxId.ReportEmpExpence, BasicGlobals.CaptionLanguage, MstrReportEmpExpense);
        }
        public void ShowReportEmployeeOverTime(MstrReportEmpOverTime MstrReportEmpOverTime)
        {
            EmployeeWindowsOperation.ShowReportEmployeeOverTime(this, (int)PermissionFxId.ReportEmpOverTime, BasicGlobals.CaptionLanguage, MstrReportEmpOverTime);
        }
        /// <summary>
        /// User privilege, attendance transfer, users and user levels go through
        /// BasicWindowsOperation.
        /// </summary>
        public void ShowUserPrivilege()
        {
            BasicWindowsOperation.ShowUserPrivilege(this, (int)PermissionFxId.UserPrivilege, BasicGlobals.CaptionLanguage);
        }
        public void ShowAttendenceTrasfer()
        {
            BasicWindowsOperation.ShowAttendenceTrasfer(this, (int)PermissionFxId.UserPrivilege, BasicGlobals.CaptionLanguage);
        }
        /// <summary>
        /// Forwards the machine-log object unchanged to the helper, with the ReportAttendenceLog
        /// id.
        /// </summary>
        public void ShowAttendanceMachineLog(EmpAttendanceMachineLog EmpAttendanceMachineLog)
        {
            EmployeeWindowsOperation.ShowAttendanceMachineLog(this, (int)PermissionFxId.ReportAttendenceLog, BasicGlobals.CaptionLanguage, EmpAttendanceMachineLog);
            
        }
        /// <summary>
        /// Passes false as an extra third argument before the language. Its meaning is set by
        /// BasicWindowsOperation.ShowUser. ShowLedgerUser passes the same value.
        /// </summary>
        public void ShowUsers()
        {
            BasicWindowsOperation.ShowUser(this, (int)PermissionFxId.User, false, BasicGlobals.CaptionLanguage);
        }
        public void ShowLedgerUser()
        {
            BasicWindowsOperation.ShowLedgerUser(this, (int)PermissionFxId.User, false, BasicGlobals.CaptionLanguage);
        }

        /// <summary>
        /// The lower-case name stands as written. Callers must use showUserLevels exactly.
        /// </summary>
        public void showUserLevels()
        {
            BasicWindowsOperation.ShowUserLevel(this, (int)PermissionFxId.UserLevel, BasicGlobals.CaptionLanguage);
        }

        public void ShowDepDesignation()
        {
            BasicWindowsOperation.ShowDepDesignation(this, (int)PermissionFxId.UserLevel, BasicGlobals.CaptionLanguage);
        }
        #endregion Methods-Employee
    }
}
