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

        public void ShowAttendenceImport()
        {
            // The number 3058 is shared with ShowAttendenceTimeWise.
            EmployeeWindowsOperation.ShowAttendenceImport(this, 3058, BasicGlobals.CaptionLanguage);

        }
        public void ShowAttendenceTimeWise()
        {
            EmployeeWindowsOperation.ShowAttendenceTimeWise(this, 3058, BasicGlobals.CaptionLanguage);

        }
        public void ShowReportLeaveAnalysis(int MonthNumber, long AccHeadNumber, string AccHeadCode, string AccHeadName)
        {
            // The number 3115 matches the first number in the bbtnReportLeaveAnalysis tag, so keep
            // the two in step.
            EmployeeWindowsOperation.ShowReportLeaveAnalysis(this, 3115, BasicGlobals.CaptionLanguage, MonthNumber, AccHeadNumber, AccHeadCode, AccHeadName);

        }
        public void MenuPrivilage()
        {
            // Only the first software type returned is used, so the lookup must return at least
            // one row. Menu types other than five and eight add no items here and go straight to
            // the privilege calls.
            MstrSoftwareType objSoftwareType = MstrSoftwareType.GetSoftwareTypes(Convert.ToInt64(BasicGlobals.SoftwareBehaviourType))[0];
            if (objSoftwareType.SoftwareTypeMenu == PmrConstants.SOFTWARETYPE_MENU_TYPE_FIVE)
            {
                _ShowMenuItemsFive();
            }
            else if (objSoftwareType.SoftwareTypeMenu == PmrConstants.SOFTWARETYPE_MENU_TYPE_EIGHT)
            {
                _ShowMenuItemsEight();
            }

            // All items are made visible first and privileges are applied after, so rights from a
            // previous user do not carry over to the next user's menu.
            HRManagementSystem.BL.WelviTorWindowsOperation.ShowAllMenuItemsBar(ribbonControlMain);
            HRManagementSystem.BL.WelviTorWindowsOperation.SetMenuPrivillegeBar(ribbonControlMain);
            //hide the weekly off menu when none of its items is visible
            bool blnShowMenuFlag = false;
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
            _AddItemLinkOnce(ribbonPageGroup1, bbtnDEpDesignation);
        }
        /// <summary>
        /// Menu type eight: Over Time, which the designer leaves without a link, joins the over-time group.
        /// </summary>
        private void _ShowMenuItemsEight()
        {
            _AddItemLinkOnce(ribbonPageGroup20, bbtnOT);
        }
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
        private void SetMenuInterface()
        {
            // Each Tag pairs a ribbon item with two numbers and its current caption, so captions
            // must already be set before this runs. Several items share the same number pair, for
            // example mnuweeklyoff and btnWeeklyOff, and bbtAttendenceMachine,
            // barbtnAttendenceImport and bbtnUserPrivilege. If one call throws, the items after it
            // keep their previous Tag.
            try
            {
                bbtnDashBoard.Tag = MenuInformation.NewMemberInformation(3042, 3127, bbtnDashBoard.Caption, false, false, 0);
                bbtnEmployee.Tag = MenuInformation.NewMemberInformation(409, 3128, bbtnEmployee.Caption, false, false, 0);
                bbtnSalaryHeads.Tag = MenuInformation.NewMemberInformation(406, 2390, bbtnSalaryHeads.Caption, false, false, 0);
                bbtnShift.Tag = MenuInformation.NewMemberInformation(3019, 3129, bbtnShift.Caption, false, false, 0);
                bbtnLeaveType.Tag = MenuInformation.NewMemberInformation(405, 2389, bbtnLeaveType.Caption, false, false, 0);
                bbtnBranch.Tag = MenuInformation.NewMemberInformation(397, 2384, bbtnBranch.Caption, false, false, 0);
                bbtnDepartment.Tag = MenuInformation.NewMemberInformation(398, 2385, bbtnDepartment.Caption, false, false, 0);
                bbtnDesignation.Tag = MenuInformation.NewMemberInformation(403, 2387, bbtnDesignation.Caption, false, false, 0);
                bbtnHoliday.Tag = MenuInformation.NewMemberInformation(404, 2388, bbtnHoliday.Caption, false, false, 0);
                bbtnAttedance.Tag = MenuInformation.NewMemberInformation(3020, 3113, bbtnAttedance.Caption, false, false, 0);
                bbtnAttendanceLog.Tag = MenuInformation.NewMemberInformation(3021, 3114, bbtnAttendanceLog.Caption, false, false, 0);
                bbtnAttendenceList.Tag = MenuInformation.NewMemberInformation(3024, 3118, bbtnAttendenceList.Caption, false, false, 0);
                btnLeaveApplication.Tag = MenuInformation.NewMemberInformation(412, 3132, btnLeaveApplication.Caption, false, false, 0);
                btnPaid.Tag = MenuInformation.NewMemberInformation(3017, 3112, btnPaid.Caption, false, false, 0);
                btnpayable.Tag = MenuInformation.NewMemberInformation(3018, 3111, btnpayable.Caption, false, false, 0);
                btnOverTimeEntry.Tag = MenuInformation.NewMemberInformation(3043, 3130, btnOverTimeEntry.Caption, false, false, 0);
                mnuweeklyoff.Tag = MenuInformation.NewMemberInformation(3023, 3117, mnuweeklyoff.Caption, false, false, 0);
                btnWeeklyOff.Tag = MenuInformation.NewMemberInformation(3023, 3117, btnWeeklyOff.Caption, false, false, 0);
                btnWeeklyOffMultipleEntry.Tag = MenuInformation.NewMemberInformation(3048, 3133, btnWeeklyOffMultipleEntry.Caption, false, false, 0);
                barbtnWOffGen.Tag = MenuInformation.NewMemberInformation(3081, 3133, barbtnWOffGen.Caption, false, false, 0);
                bbtnWeeklyOffInterchange.Tag = MenuInformation.NewMemberInformation(3086, 3133, bbtnWeeklyOffInterchange.Caption, false, false, 0);
                btnSalaryCal.Tag = MenuInformation.NewMemberInformation(3034, 3131, btnSalaryCal.Caption, false, false, 0);
                btnSalRevision.Tag = MenuInformation.NewMemberInformation(408, 3102, btnSalRevision.Caption, false, false, 0);
                btnDesSalLeave.Tag = MenuInformation.NewMemberInformation(407, 3107, btnDesSalLeave.Caption, false, false, 0);
                btnBranchTransfer.Tag = MenuInformation.NewMemberInformation(3015, 3108, btnBranchTransfer.Caption, false, false, 0);
                btnChangeDesignation.Tag = MenuInformation.NewMemberInformation(3016, 3109, btnChangeDesignation.Caption, false, false, 0);
                btnShiftSettings.Tag = MenuInformation.NewMemberInformation(3019, 3110, btnShiftSettings.Caption, false, false, 0);
                btnLeaveTypeSettings.Tag = MenuInformation.NewMemberInformation(410, 3104, btnLeaveTypeSettings.Caption, false, false, 0);
                btnRptEmpDetails.Tag = MenuInformation.NewMemberInformation(3030, 3124, btnRptEmpDetails.Caption, false, false, 0);
                btnRptAttendenceReg.Tag = MenuInformation.NewMemberInformation(3025, 3123, btnRptAttendenceReg.Caption, false, false, 0);
                btnRptAttendanceLog.Tag = MenuInformation.NewMemberInformation(3039, 3122, btnRptAttendanceLog.Caption, false, false, 0);
                btnRptAttendenceMonthWise.Tag = MenuInformation.NewMemberInformation(3026, 3121, btnRptAttendenceMonthWise.Caption, false, false, 0);
                btnRptLeaveRegister.Tag = MenuInformation.NewMemberInformation(3040, 3119, btnRptLeaveRegister.Caption, false, false, 0);
                btnRptWeeklyOff.Tag = MenuInformation.NewMemberInformation(3031, 3125, btnRptWeeklyOff.Caption, false, false, 0);
                btnReportShiftAllotted.Tag = MenuInformation.NewMemberInformation(3087, 3125, btnReportShiftAllotted.Caption, false, false, 0);
                btnRptUnauthorisedAbsence.Tag = MenuInformation.NewMemberInformation(3089, 3125, btnRptUnauthorisedAbsence.Caption, false, false, 0);
                btnWeeklyOffSettings.Tag = MenuInformation.NewMemberInformation(3080, 3125, btnWeeklyOffSettings.Caption, false, false, 0);
                btnRptSalRevision.Tag = MenuInformation.NewMemberInformation(3041, 3120, btnRptSalRevision.Caption, false, false, 0);
                btnRptSalSlip.Tag = MenuInformation.NewMemberInformation(3036, 3126, btnRptSalSlip.Caption, false, false, 0);
                bbtnRptExpence.Tag = MenuInformation.NewMemberInformation(416, 3115, bbtnRptExpence.Caption, false, false, 0);
                bbtnRptOverTime.Tag = MenuInformation.NewMemberInformation(417, 3116, bbtnRptOverTime.Caption, false, false, 0);
                btnRptBranchTransferLog.Tag = MenuInformation.NewMemberInformation(3091, 3116, btnRptBranchTransferLog.Caption, false, false, 0);
                btnRptPromotionLog.Tag = MenuInformation.NewMemberInformation(3092, 3116, btnRptPromotionLog.Caption, false, false, 0);
                bbtnDepartmentDesignation.Tag = MenuInformation.NewMemberInformation(3013, 3106, bbtnDepartmentDesignation.Caption, false, false, 0);
                bbtnAttendenceMachineESSL.Tag = MenuInformation.NewMemberInformation(3046, 3117, bbtnAttendenceMachineESSL.Caption, false, false, 0);
                bbtnLogoff.Tag = MenuInformation.NewMemberInformation(3076, 2389, bbtnLogoff.Caption, false, false, 0);
                btnHeadPreview.Tag = MenuInformation.NewMemberInformation(454, 3135, btnHeadPreview.Caption, false, false, 0);
                btnSalaryAdvance.Tag = MenuInformation.NewMemberInformation(477, 3136, btnSalaryAdvance.Caption, false, false, 0);
                bbtnLoanGiven.Tag = MenuInformation.NewMemberInformation(476, 3137, bbtnLoanGiven.Caption, false, false, 0);
                bbtnEmpLoanEMI.Tag = MenuInformation.NewMemberInformation(478, 3138, bbtnEmpLoanEMI.Caption, false, false, 0);
                batbtnResignation.Tag = MenuInformation.NewMemberInformation(455, 3139, batbtnResignation.Caption, false, false, 0);
                btnMonthLock.Tag = MenuInformation.NewMemberInformation(3082, 3140, btnMonthLock.Caption, false, false, 0);
                bbtnMachineLog.Tag = MenuInformation.NewMemberInformation(3045, 3122, bbtnMachineLog.Caption, false, false, 0);
                barbtnTimeWise.Tag = MenuInformation.NewMemberInformation(3026, 3122, barbtnTimeWise.Caption, false, false, 0);
                barbtnRptSalaryStatement.Tag = MenuInformation.NewMemberInformation(3071, 3141, barbtnRptSalaryStatement.Caption, false, false, 0);
                barbtnRptEmployerContribution.Tag = MenuInformation.NewMemberInformation(3071, 3141, barbtnRptEmployerContribution.Caption, false, false, 0);
                bbtnReportSalaryAdvance.Tag = MenuInformation.NewMemberInformation(479, 3142, bbtnReportSalaryAdvance.Caption, false, false, 0);
                bbtnLoanReport.Tag = MenuInformation.NewMemberInformation(480, 3143, bbtnLoanReport.Caption, false, false, 0);
                bbtnLoanEMIReport.Tag = MenuInformation.NewMemberInformation(481, 3144, bbtnLoanEMIReport.Caption, false, false, 0);
                bbtnUserMapping.Tag = MenuInformation.NewMemberInformation(3109, 3145, bbtnUserMapping.Caption, false, false, 0);
                bbtnUserLevels.Tag = MenuInformation.NewMemberInformation(128, 3146, bbtnUserLevels.Caption, false, false, 0);
                bbtnUserCreation.Tag = MenuInformation.NewMemberInformation(129, 3147, bbtnUserCreation.Caption, false, false, 0);
                btnMenuPrivilage.Tag = MenuInformation.NewMemberInformation(162, 3148, btnMenuPrivilage.Caption, false, false, 0);
                bbtnUserPrivilege.Tag = MenuInformation.NewMemberInformation(131, 3149, bbtnUserPrivilege.Caption, false, false, 0);
                // Change Password is the only item that passes true as the fifth argument.
                bbtnChangePassword.Tag = MenuInformation.NewMemberInformation(132, 3153, bbtnChangePassword.Caption, false, true, 0);
                bbtAttendenceMachine.Tag = MenuInformation.NewMemberInformation(131, 3149, bbtAttendenceMachine.Caption, false, false, 0);
                barbtnAttendenceImport.Tag = MenuInformation.NewMemberInformation(131, 3149, barbtnAttendenceImport.Caption, false, false, 0);
                mnuInitialise.Tag = MenuInformation.NewMemberInformation(156, 3151, mnuInitialise.Caption, false, false, 0);
                mnuCompanyCreation.Tag = MenuInformation.NewMemberInformation(156, 3151, mnuCompanyCreation.Caption, false, false, 0);
                bbtnGeneralOptions.Tag = MenuInformation.NewMemberInformation(120601, 3152, bbtnGeneralOptions.Caption, false, false, 0);
                bbtnReportLeaveAnalysis.Tag = MenuInformation.NewMemberInformation(3115, 3146, bbtnReportLeaveAnalysis.Caption, false, false, 0);
            }
            catch (Exception ex)
            {
                // The log entry and the message use the label "SetMenuInterfaceAdvanced", so
                // search for that text to find errors from this method.
                ExceptionLog.WriteErrorLog("SetMenuInterfaceAdvanced", ex);
                WindowsOperation.MsgBox("SetMenuInterfaceAdvanced - " + ex.Message, MessageBoxIcon.Hand);
            }
        }
        public void ShowMenuCustomization()
        {
            // A new frmMain instance is passed along with the live ribbon of this window.
            BasicWindowsOperation.ShowMenuCustomizationHR(this, new frmMain(), 258, BasicGlobals.CaptionLanguage, ribbonControlMain);
        }
        public void ShowFinancialYear()
        {
            BasicWindowsOperation.ShowFinancialYearNew(this, 120706, BasicGlobals.CaptionLanguage);
        }
        public void ShowCompany()
        {
            BasicWindowsOperation.ShowCompany(this, 120703, BasicGlobals.CaptionLanguage);
        }
        public void ShowServerConnection()
        {
            SQLConnectionWindowsOperation.ShowServerConnection(this);
        }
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
        private void LogOut(bool IsTimeOut, bool IsHigherUser)
        {
            long lngPreviousUser;
            long lngHigherUser = 0;
            lngPreviousUser = BasicGlobals.User.UserNumber;
            // If the login does not succeed, menus and the log-off caption are left unchanged, but
            // the home grid and desktop items below are still refreshed.
            if (WelviTorMain.LoginUserAdv(this, IsHigherUser) == true)
            {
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
                                frm.Close();
                                frm.Dispose();
                            }
                        }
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
                        for (int i = this.xtraTabbedMdiManager.Pages.Count; i >= 1; i--)
                        {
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
            ribbonControlMain.SelectedPage = ribbonControlMain.Pages[0];
        }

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
                ExceptionLog.WriteErrorLog("xtraTabbedMdiManagerMain_PageAdded", ex);
                WindowsOperation.MsgBox("xtraTabbedMdiManagerMain_PageAdded - " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void xtraTabbedMdiManager_PageRemoved(object sender, MdiTabPageEventArgs e)
        {
            Form objFrm = null;
            try
            {
                if (e.Page != null)
                {
                    objFrm = e.Page.MdiChild;
                    // Only forms that implement IReleaseMemory are asked to free resources when
                    // their tab is removed. Other forms are left alone.
                    if (objFrm is IReleaseMemory)
                    {
                        IReleaseMemory objFRM = (IReleaseMemory)objFrm;
                        objFRM.ReleaseMemory();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("xtraTabbedMdiManagerMain_PageRemoved", ex);
                WindowsOperation.MsgBox("xtraTabbedMdiManagerMain_PageRemoved - " + ex.Message, MessageBoxIcon.Hand);
            }
        }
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
        private void navBarEmployee_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowEmployee();
        }

        #endregion ============================== Main Form Events ==============================

        #region ============================== Menu Click Events Five ==============================
        #region ============================== Masters ==============================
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
        private void bbtnDEpDesignation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowDeptDesignation();
        }
        #endregion ============================== Masters ==============================

        #region ============================== Transactions ==============================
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
