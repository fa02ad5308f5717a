namespace HRManagementSystem.UI.Forms
{
    partial class frmMain
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.PageSettings = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.btnSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnDesSalLeave = new DevExpress.XtraBars.BarButtonItem();
            this.btnBranchTransfer = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangeDesignation = new DevExpress.XtraBars.BarButtonItem();
            this.btnShiftSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnLeaveTypeSettings = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbtnUserLevels = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnUserCreation = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnUserMapping = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnMenuPrivilage = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnUserPrivilege = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbtAttendenceMachine = new DevExpress.XtraBars.BarSubItem();
            this.bbtnAttendenceMachineESSL = new DevExpress.XtraBars.BarButtonItem();
            this.btnBioReader = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnAttendenceImport = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuInitialise = new DevExpress.XtraBars.BarSubItem();
            this.mnuInlsFinancialYearNew = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCompanyCreation = new DevExpress.XtraBars.BarButtonItem();
            this.mnuServerConnection = new DevExpress.XtraBars.BarButtonItem();
            this.rbnGeneralOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbtnGeneralOptions = new DevExpress.XtraBars.BarButtonItem();
            this.PageReport = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnRptEmpDetails = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnRptAttendenceReg = new DevExpress.XtraBars.BarButtonItem();
            this.btnRptAttendanceLog = new DevExpress.XtraBars.BarButtonItem();
            this.btnRptAttendenceMonthWise = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnMachineLog = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnTimeWise = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnRptLeaveRegister = new DevExpress.XtraBars.BarButtonItem();
            this.btnRptWeeklyOff = new DevExpress.XtraBars.BarButtonItem();
            this.btnReportShiftAllotted = new DevExpress.XtraBars.BarButtonItem();
            this.btnRptUnauthorisedAbsence = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnReportLeaveAnalysis = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnRptSalRevision = new DevExpress.XtraBars.BarButtonItem();
            this.btnRptSalSlip = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnRptSalaryStatement = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnRptEmployerContribution = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnReportSalaryAdvance = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbtnLoanReport = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnLoanEMIReport = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbtnRptExpence = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnRptOverTime = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnRptBranchTransferLog = new DevExpress.XtraBars.BarButtonItem();
            this.btnRptPromotionLog = new DevExpress.XtraBars.BarButtonItem();
            this.PageProcess = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbtnAttedance = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAttendanceRegister = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAttendanceLog = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAttendenceList = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnLeaveApplication = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnOverTimeEntry = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnPaid = new DevExpress.XtraBars.BarButtonItem();
            this.btnpayable = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mnuweeklyoff = new DevExpress.XtraBars.BarSubItem();
            this.btnWeeklyOff = new DevExpress.XtraBars.BarButtonItem();
            this.btnWeeklyOffMultipleEntry = new DevExpress.XtraBars.BarButtonItem();
            this.btnWeeklyOffSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnWeekOffDaysSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnWOffGen = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnWeeklyOffInterchange = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnSalaryCal = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalRevision = new DevExpress.XtraBars.BarButtonItem();
            this.btnHeadPreview = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalaryAdvance = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbtnLoanGiven = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEmpLoanEMI = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.batbtnResignation = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnMonthLock = new DevExpress.XtraBars.BarButtonItem();
            this.PageMaster = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbtnDashBoard = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageEmployee = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbtnEmployee = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageSalHead = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbtnSalaryHeads = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSalaryFormula = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEmployeeLeaveTypeOpening = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbtnShift = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnLeaveType = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnBranch = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDepartment = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDesignation = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDepartmentDesignation = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnHoliday = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonLogOut = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbtnLogoff = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSalaryHead = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDEpDesignation = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnOT = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnLoanEMI = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControlMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnChangePassword = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabbedMdiManager
            // 
            this.xtraTabbedMdiManager.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xtraTabbedMdiManager.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManager.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabbedMdiManager.MdiParent = this;
            this.xtraTabbedMdiManager.SelectedPageChanged += new System.EventHandler(this.xtraTabbedMdiManager_SelectedPageChanged);
            this.xtraTabbedMdiManager.PageAdded += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager_PageAdded);
            this.xtraTabbedMdiManager.PageRemoved += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager_PageRemoved);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "Infi.ico");
            this.imageCollection.Images.SetKeyName(1, "splash6.png");
            this.imageCollection.Images.SetKeyName(2, "Employee.png");
            this.imageCollection.Images.SetKeyName(3, "if_User_22743.png");
            this.imageCollection.Images.SetKeyName(4, "LoggOut.png");
            this.imageCollection.Images.SetKeyName(5, "resizeimage (2).png");
            // 
            // PageSettings
            // 
            this.PageSettings.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.btnSettings,
            this.ribbonPageGroup14,
            this.ribbonPageGroup13,
            this.ribbonPageGroup15,
            this.ribbonPageGroup19,
            this.rbnGeneralOptions});
            this.PageSettings.Name = "PageSettings";
            this.PageSettings.Text = "Settings";
            // 
            // btnSettings
            // 
            this.btnSettings.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.btnSettings.ItemLinks.Add(this.btnDesSalLeave);
            this.btnSettings.ItemLinks.Add(this.btnBranchTransfer);
            this.btnSettings.ItemLinks.Add(this.btnChangeDesignation);
            this.btnSettings.ItemLinks.Add(this.btnShiftSettings);
            this.btnSettings.ItemLinks.Add(this.btnLeaveTypeSettings);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Text = "Settings";
            // 
            // btnDesSalLeave
            // 
            this.btnDesSalLeave.Caption = "Designation-Salary-Leave";
            this.btnDesSalLeave.Id = 36;
            this.btnDesSalLeave.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnDesSalLeave.ItemAppearance.Normal.Options.UseFont = true;
            this.btnDesSalLeave.Name = "btnDesSalLeave";
            this.btnDesSalLeave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDesSalLeave_ItemClick);
            // 
            // btnBranchTransfer
            // 
            this.btnBranchTransfer.Caption = "Branch Transfer";
            this.btnBranchTransfer.Id = 37;
            this.btnBranchTransfer.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.Branch2;
            this.btnBranchTransfer.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnBranchTransfer.ItemAppearance.Normal.Options.UseFont = true;
            this.btnBranchTransfer.Name = "btnBranchTransfer";
            this.btnBranchTransfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBranchTransfer_ItemClick);
            // 
            // btnChangeDesignation
            // 
            this.btnChangeDesignation.Caption = "Change Designation";
            this.btnChangeDesignation.Id = 40;
            this.btnChangeDesignation.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnChangeDesignation.ItemAppearance.Normal.Options.UseFont = true;
            this.btnChangeDesignation.Name = "btnChangeDesignation";
            this.btnChangeDesignation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangeDesignation_ItemClick);
            // 
            // btnShiftSettings
            // 
            this.btnShiftSettings.Caption = "Shift Settings";
            this.btnShiftSettings.Id = 41;
            this.btnShiftSettings.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnShiftSettings.ItemAppearance.Normal.Options.UseFont = true;
            this.btnShiftSettings.Name = "btnShiftSettings";
            this.btnShiftSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShiftSettings_ItemClick);
            // 
            // btnLeaveTypeSettings
            // 
            this.btnLeaveTypeSettings.Caption = "Leave Type";
            this.btnLeaveTypeSettings.Id = 52;
            this.btnLeaveTypeSettings.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnLeaveTypeSettings.ItemAppearance.Normal.Options.UseFont = true;
            this.btnLeaveTypeSettings.Name = "btnLeaveTypeSettings";
            this.btnLeaveTypeSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLeaveTypeSettings_ItemClick);
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup14.ItemLinks.Add(this.bbtnUserLevels);
            this.ribbonPageGroup14.ItemLinks.Add(this.bbtnUserCreation);
            this.ribbonPageGroup14.ItemLinks.Add(this.bbtnUserMapping);
            this.ribbonPageGroup14.ItemLinks.Add(this.bbtnChangePassword);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "User";
            // 
            // bbtnUserLevels
            // 
            this.bbtnUserLevels.Caption = "User Levels";
            this.bbtnUserLevels.Id = 61;
            this.bbtnUserLevels.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnUserLevels.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnUserLevels.Name = "bbtnUserLevels";
            this.bbtnUserLevels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnUserLevels_ItemClick);
            // 
            // bbtnUserCreation
            // 
            this.bbtnUserCreation.Caption = "User Creation";
            this.bbtnUserCreation.Id = 60;
            this.bbtnUserCreation.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnUserCreation.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnUserCreation.Name = "bbtnUserCreation";
            this.bbtnUserCreation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnUserCreation_ItemClick_1);
            // 
            // bbtnUserMapping
            // 
            this.bbtnUserMapping.Caption = "User Mapping";
            this.bbtnUserMapping.Id = 90;
            this.bbtnUserMapping.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnUserMapping.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnUserMapping.Name = "bbtnUserMapping";
            this.bbtnUserMapping.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnUserMapping_ItemClick);
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup13.ItemLinks.Add(this.btnMenuPrivilage);
            this.ribbonPageGroup13.ItemLinks.Add(this.bbtnUserPrivilege);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Privilege";
            // 
            // btnMenuPrivilage
            // 
            this.btnMenuPrivilage.Caption = "Menu Privilage";
            this.btnMenuPrivilage.Id = 56;
            this.btnMenuPrivilage.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnMenuPrivilage.ItemAppearance.Normal.Options.UseFont = true;
            this.btnMenuPrivilage.Name = "btnMenuPrivilage";
            this.btnMenuPrivilage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnMenuPrivilage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuPrivilage_ItemClick);
            // 
            // bbtnUserPrivilege
            // 
            this.bbtnUserPrivilege.Caption = "User Privilege";
            this.bbtnUserPrivilege.Id = 58;
            this.bbtnUserPrivilege.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnUserPrivilege.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnUserPrivilege.Name = "bbtnUserPrivilege";
            this.bbtnUserPrivilege.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnUserPrivilege_ItemClick);
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup15.ItemLinks.Add(this.bbtAttendenceMachine);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "Configurations";
            // 
            // bbtAttendenceMachine
            // 
            this.bbtAttendenceMachine.Caption = "Attendence Machines";
            this.bbtAttendenceMachine.Id = 65;
            this.bbtAttendenceMachine.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtAttendenceMachine.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtAttendenceMachine.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnAttendenceMachineESSL),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBioReader),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnAttendenceImport)});
            this.bbtAttendenceMachine.Name = "bbtAttendenceMachine";
            // 
            // bbtnAttendenceMachineESSL
            // 
            this.bbtnAttendenceMachineESSL.Caption = "ESSL";
            this.bbtnAttendenceMachineESSL.Id = 66;
            this.bbtnAttendenceMachineESSL.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnAttendenceMachineESSL.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnAttendenceMachineESSL.Name = "bbtnAttendenceMachineESSL";
            this.bbtnAttendenceMachineESSL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAttendenceMachineESSL_ItemClick);
            // 
            // btnBioReader
            // 
            this.btnBioReader.Caption = "BioReader";
            this.btnBioReader.Id = 73;
            this.btnBioReader.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnBioReader.ItemAppearance.Normal.Options.UseFont = true;
            this.btnBioReader.Name = "btnBioReader";
            this.btnBioReader.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBioReader_ItemClick);
            // 
            // barbtnAttendenceImport
            // 
            this.barbtnAttendenceImport.Caption = "Attandence Import";
            this.barbtnAttendenceImport.Id = 79;
            this.barbtnAttendenceImport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barbtnAttendenceImport.ItemAppearance.Normal.Options.UseFont = true;
            this.barbtnAttendenceImport.Name = "barbtnAttendenceImport";
            this.barbtnAttendenceImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnAttendenceImport_ItemClick);
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup19.ItemLinks.Add(this.mnuInitialise);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.Text = "Initia&lise";
            // 
            // mnuInitialise
            // 
            this.mnuInitialise.Caption = "Initia&lise";
            this.mnuInitialise.Id = 85;
            this.mnuInitialise.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.mnuInitialise.ItemAppearance.Normal.Options.UseFont = true;
            this.mnuInitialise.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuInlsFinancialYearNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCompanyCreation),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuServerConnection)});
            this.mnuInitialise.Name = "mnuInitialise";
            // 
            // mnuInlsFinancialYearNew
            // 
            this.mnuInlsFinancialYearNew.Caption = "Financial Year";
            this.mnuInlsFinancialYearNew.Id = 86;
            this.mnuInlsFinancialYearNew.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.mnuInlsFinancialYearNew.ItemAppearance.Normal.Options.UseFont = true;
            this.mnuInlsFinancialYearNew.Name = "mnuInlsFinancialYearNew";
            this.mnuInlsFinancialYearNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuInlsFinancialYearNew_ItemClick);
            // 
            // mnuCompanyCreation
            // 
            this.mnuCompanyCreation.Caption = "Company Creation";
            this.mnuCompanyCreation.Id = 87;
            this.mnuCompanyCreation.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.mnuCompanyCreation.ItemAppearance.Normal.Options.UseFont = true;
            this.mnuCompanyCreation.Name = "mnuCompanyCreation";
            this.mnuCompanyCreation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCompanyCreation_ItemClick);
            // 
            // mnuServerConnection
            // 
            this.mnuServerConnection.Caption = "Server Connection";
            this.mnuServerConnection.Id = 108;
            this.mnuServerConnection.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.mnuServerConnection.ItemAppearance.Normal.Options.UseFont = true;
            this.mnuServerConnection.Name = "mnuServerConnection";
            this.mnuServerConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuServerConnection_ItemClick);
            // 
            // rbnGeneralOptions
            // 
            this.rbnGeneralOptions.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rbnGeneralOptions.ItemLinks.Add(this.bbtnGeneralOptions);
            this.rbnGeneralOptions.Name = "rbnGeneralOptions";
            this.rbnGeneralOptions.Text = "General Options";
            // 
            // bbtnGeneralOptions
            // 
            this.bbtnGeneralOptions.Caption = "General Options";
            this.bbtnGeneralOptions.Id = 105;
            this.bbtnGeneralOptions.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnGeneralOptions.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnGeneralOptions.Name = "bbtnGeneralOptions";
            this.bbtnGeneralOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnGeneralOptions_ItemClick);
            // 
            // PageReport
            // 
            this.PageReport.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup9,
            this.ribbonPageGroup10,
            this.ribbonPageGroup11,
            this.ribbonPageGroup21,
            this.ribbonPageGroup12,
            this.ribbonPageGroup22});
            this.PageReport.Name = "PageReport";
            this.PageReport.Text = "Reports";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup8.ItemLinks.Add(this.btnRptEmpDetails);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Employee";
            // 
            // btnRptEmpDetails
            // 
            this.btnRptEmpDetails.Caption = "Employee Details";
            this.btnRptEmpDetails.Id = 44;
            this.btnRptEmpDetails.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.EmpDetails;
            this.btnRptEmpDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRptEmpDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRptEmpDetails.Name = "btnRptEmpDetails";
            this.btnRptEmpDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRptEmpDetails_ItemClick);
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup9.ItemLinks.Add(this.btnRptAttendenceReg);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnRptAttendanceLog);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnRptAttendenceMonthWise);
            this.ribbonPageGroup9.ItemLinks.Add(this.bbtnMachineLog);
            this.ribbonPageGroup9.ItemLinks.Add(this.barbtnTimeWise);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "Attendence";
            // 
            // btnRptAttendenceReg
            // 
            this.btnRptAttendenceReg.Caption = "Register";
            this.btnRptAttendenceReg.Id = 45;
            this.btnRptAttendenceReg.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.Attendance1;
            this.btnRptAttendenceReg.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRptAttendenceReg.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRptAttendenceReg.LargeWidth = 55;
            this.btnRptAttendenceReg.Name = "btnRptAttendenceReg";
            this.btnRptAttendenceReg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRptAttendenceReg_ItemClick);
            // 
            // btnRptAttendanceLog
            // 
            this.btnRptAttendanceLog.Caption = "Log";
            this.btnRptAttendanceLog.Id = 46;
            this.btnRptAttendanceLog.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.Log;
            this.btnRptAttendanceLog.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRptAttendanceLog.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRptAttendanceLog.LargeWidth = 40;
            this.btnRptAttendanceLog.Name = "btnRptAttendanceLog";
            this.btnRptAttendanceLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRptAttendanceLog_ItemClick);
            // 
            // btnRptAttendenceMonthWise
            // 
            this.btnRptAttendenceMonthWise.Caption = "Month Wise";
            this.btnRptAttendenceMonthWise.Id = 47;
            this.btnRptAttendenceMonthWise.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.MonthRegister;
            this.btnRptAttendenceMonthWise.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRptAttendenceMonthWise.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRptAttendenceMonthWise.LargeWidth = 50;
            this.btnRptAttendenceMonthWise.Name = "btnRptAttendenceMonthWise";
            this.btnRptAttendenceMonthWise.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRptAttendenceMonthWise_ItemClick);
            // 
            // bbtnMachineLog
            // 
            this.bbtnMachineLog.Caption = "Machine Log";
            this.bbtnMachineLog.Id = 67;
            this.bbtnMachineLog.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnMachineLog.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnMachineLog.Name = "bbtnMachineLog";
            this.bbtnMachineLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMachineLog_ItemClick);
            // 
            // barbtnTimeWise
            // 
            this.barbtnTimeWise.Caption = "Time Wise";
            this.barbtnTimeWise.Id = 80;
            this.barbtnTimeWise.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barbtnTimeWise.ItemAppearance.Normal.Options.UseFont = true;
            this.barbtnTimeWise.Name = "barbtnTimeWise";
            this.barbtnTimeWise.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnTimeWise_ItemClick);
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup10.ItemLinks.Add(this.btnRptLeaveRegister);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnRptWeeklyOff);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnReportShiftAllotted);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnRptUnauthorisedAbsence);
            this.ribbonPageGroup10.ItemLinks.Add(this.bbtnReportLeaveAnalysis);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "Employee Leaves";
            // 
            // btnRptLeaveRegister
            // 
            this.btnRptLeaveRegister.Caption = "Leave Register";
            this.btnRptLeaveRegister.Id = 59;
            this.btnRptLeaveRegister.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRptLeaveRegister.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRptLeaveRegister.Name = "btnRptLeaveRegister";
            this.btnRptLeaveRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRptLeaveRegister_ItemClick);
            // 
            // btnRptWeeklyOff
            // 
            this.btnRptWeeklyOff.Caption = "Weekly Off";
            this.btnRptWeeklyOff.Id = 49;
            this.btnRptWeeklyOff.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRptWeeklyOff.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRptWeeklyOff.LargeWidth = 50;
            this.btnRptWeeklyOff.Name = "btnRptWeeklyOff";
            this.btnRptWeeklyOff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRptWeeklyOff_ItemClick);
            // 
            // btnReportShiftAllotted
            // 
            this.btnReportShiftAllotted.Caption = "Shift Allotted";
            this.btnReportShiftAllotted.Id = 104;
            this.btnReportShiftAllotted.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnReportShiftAllotted.ItemAppearance.Normal.Options.UseFont = true;
            this.btnReportShiftAllotted.Name = "btnReportShiftAllotted";
            this.btnReportShiftAllotted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportShiftAllotted_ItemClick);
            // 
            // btnRptUnauthorisedAbsence
            // 
            this.btnRptUnauthorisedAbsence.Caption = "Unauthorised Absence";
            this.btnRptUnauthorisedAbsence.Id = 106;
            this.btnRptUnauthorisedAbsence.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRptUnauthorisedAbsence.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRptUnauthorisedAbsence.LargeWidth = 50;
            this.btnRptUnauthorisedAbsence.Name = "btnRptUnauthorisedAbsence";
            this.btnRptUnauthorisedAbsence.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRptUnauthorisedAbsence_ItemClick);
            // 
            // bbtnReportLeaveAnalysis
            // 
            this.bbtnReportLeaveAnalysis.Caption = "Leave Analysis";
            this.bbtnReportLeaveAnalysis.Id = 124;
            this.bbtnReportLeaveAnalysis.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnReportLeaveAnalysis.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnReportLeaveAnalysis.Name = "bbtnReportLeaveAnalysis";
            this.bbtnReportLeaveAnalysis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnReportLeaveAnalysis_ItemClick);
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup11.ItemLinks.Add(this.btnRptSalRevision);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnRptSalSlip);
            this.ribbonPageGroup11.ItemLinks.Add(this.barbtnRptSalaryStatement);
            this.ribbonPageGroup11.ItemLinks.Add(this.barbtnRptEmployerContribution);
            this.ribbonPageGroup11.ItemLinks.Add(this.bbtnReportSalaryAdvance);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Salary";
            // 
            // btnRptSalRevision
            // 
            this.btnRptSalRevision.Caption = "Salary Revision";
            this.btnRptSalRevision.Id = 50;
            this.btnRptSalRevision.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRptSalRevision.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRptSalRevision.Name = "btnRptSalRevision";
            this.btnRptSalRevision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRptSalRevision_ItemClick);
            // 
            // btnRptSalSlip
            // 
            this.btnRptSalSlip.Caption = "Salary Slip";
            this.btnRptSalSlip.Id = 51;
            this.btnRptSalSlip.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.SalSlip;
            this.btnRptSalSlip.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRptSalSlip.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRptSalSlip.LargeWidth = 50;
            this.btnRptSalSlip.Name = "btnRptSalSlip";
            this.btnRptSalSlip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRptSalSlip_ItemClick);
            // 
            // barbtnRptSalaryStatement
            // 
            this.barbtnRptSalaryStatement.Caption = "Salary Statement";
            this.barbtnRptSalaryStatement.Id = 84;
            this.barbtnRptSalaryStatement.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barbtnRptSalaryStatement.ItemAppearance.Normal.Options.UseFont = true;
            this.barbtnRptSalaryStatement.Name = "barbtnRptSalaryStatement";
            this.barbtnRptSalaryStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnRptSalaryStatement_ItemClick);
            // 
            // barbtnRptEmployerContribution
            // 
            this.barbtnRptEmployerContribution.Caption = "Employer Contribution";
            this.barbtnRptEmployerContribution.Id = 89;
            this.barbtnRptEmployerContribution.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barbtnRptEmployerContribution.ItemAppearance.Normal.Options.UseFont = true;
            this.barbtnRptEmployerContribution.Name = "barbtnRptEmployerContribution";
            this.barbtnRptEmployerContribution.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnRptEmployerContribution_ItemClick);
            // 
            // bbtnReportSalaryAdvance
            // 
            this.bbtnReportSalaryAdvance.Caption = "Salary Advance";
            this.bbtnReportSalaryAdvance.Id = 98;
            this.bbtnReportSalaryAdvance.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnReportSalaryAdvance.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnReportSalaryAdvance.Name = "bbtnReportSalaryAdvance";
            this.bbtnReportSalaryAdvance.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbtnReportSalaryAdvance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnReportSalaryAdvance_ItemClick);
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup21.ItemLinks.Add(this.bbtnLoanReport);
            this.ribbonPageGroup21.ItemLinks.Add(this.bbtnLoanEMIReport);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.Text = "Loan";
            // 
            // bbtnLoanReport
            // 
            this.bbtnLoanReport.Caption = "Loan Report";
            this.bbtnLoanReport.Id = 99;
            this.bbtnLoanReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnLoanReport.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnLoanReport.Name = "bbtnLoanReport";
            this.bbtnLoanReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnLoanReport_ItemClick);
            // 
            // bbtnLoanEMIReport
            // 
            this.bbtnLoanEMIReport.Caption = "Loan EMI Report";
            this.bbtnLoanEMIReport.Id = 100;
            this.bbtnLoanEMIReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnLoanEMIReport.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnLoanEMIReport.Name = "bbtnLoanEMIReport";
            this.bbtnLoanEMIReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnLoanEMIReport_ItemClick);
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup12.ItemLinks.Add(this.bbtnRptExpence);
            this.ribbonPageGroup12.ItemLinks.Add(this.bbtnRptOverTime);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Expence";
            // 
            // bbtnRptExpence
            // 
            this.bbtnRptExpence.Caption = "Expence";
            this.bbtnRptExpence.Id = 54;
            this.bbtnRptExpence.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnRptExpence.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnRptExpence.Name = "bbtnRptExpence";
            this.bbtnRptExpence.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnRptExpence_ItemClick);
            // 
            // bbtnRptOverTime
            // 
            this.bbtnRptOverTime.Caption = "Over Time";
            this.bbtnRptOverTime.Id = 55;
            this.bbtnRptOverTime.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.OT;
            this.bbtnRptOverTime.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnRptOverTime.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnRptOverTime.Name = "bbtnRptOverTime";
            this.bbtnRptOverTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnRptOverTime_ItemClick);
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup22.ItemLinks.Add(this.btnRptBranchTransferLog);
            this.ribbonPageGroup22.ItemLinks.Add(this.btnRptPromotionLog);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.Text = "Employee Transfer/Promotion Log";
            // 
            // btnRptBranchTransferLog
            // 
            this.btnRptBranchTransferLog.Caption = "Branch Transfer Log";
            this.btnRptBranchTransferLog.Id = 112;
            this.btnRptBranchTransferLog.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRptBranchTransferLog.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRptBranchTransferLog.Name = "btnRptBranchTransferLog";
            this.btnRptBranchTransferLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRptBranchTransferLog_ItemClick);
            // 
            // btnRptPromotionLog
            // 
            this.btnRptPromotionLog.Caption = "Promotion Log";
            this.btnRptPromotionLog.Id = 113;
            this.btnRptPromotionLog.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRptPromotionLog.ItemAppearance.Normal.Options.UseFont = true;
            this.btnRptPromotionLog.Name = "btnRptPromotionLog";
            this.btnRptPromotionLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRptPromotionLog_ItemClick);
            // 
            // PageProcess
            // 
            this.PageProcess.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup7,
            this.ribbonPageGroup20,
            this.ribbonPageGroup3,
            this.ribbonPageGroup5,
            this.ribbonPageGroup4,
            this.ribbonPageGroup16,
            this.ribbonPageGroup17,
            this.ribbonPageGroup18});
            this.PageProcess.Name = "PageProcess";
            this.PageProcess.Text = "Process";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.bbtnAttedance);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbtnAttendanceRegister);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbtnAttendanceLog);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbtnAttendenceList);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Attendance";
            // 
            // bbtnAttedance
            // 
            this.bbtnAttedance.Caption = "Entry";
            this.bbtnAttedance.Id = 20;
            this.bbtnAttedance.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.Attendance1;
            this.bbtnAttedance.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnAttedance.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnAttedance.Name = "bbtnAttedance";
            this.bbtnAttedance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAttedance_ItemClick);
            // 
            // bbtnAttendanceRegister
            // 
            this.bbtnAttendanceRegister.Caption = "Register";
            this.bbtnAttendanceRegister.Id = 123;
            this.bbtnAttendanceRegister.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.desig;
            this.bbtnAttendanceRegister.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnAttendanceRegister.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnAttendanceRegister.Name = "bbtnAttendanceRegister";
            this.bbtnAttendanceRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAttendanceRegister_ItemClick);
            // 
            // bbtnAttendanceLog
            // 
            this.bbtnAttendanceLog.Caption = "Log";
            this.bbtnAttendanceLog.Id = 21;
            this.bbtnAttendanceLog.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.Log;
            this.bbtnAttendanceLog.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnAttendanceLog.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnAttendanceLog.Name = "bbtnAttendanceLog";
            this.bbtnAttendanceLog.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbtnAttendanceLog.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbtnAttendanceLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAttendanceLog_ItemClick);
            // 
            // bbtnAttendenceList
            // 
            this.bbtnAttendenceList.Caption = "List";
            this.bbtnAttendenceList.Id = 22;
            this.bbtnAttendenceList.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.List;
            this.bbtnAttendenceList.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnAttendenceList.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnAttendenceList.Name = "bbtnAttendenceList";
            this.bbtnAttendenceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAttendenceList_ItemClick);
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup7.ItemLinks.Add(this.btnLeaveApplication);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Leave";
            // 
            // btnLeaveApplication
            // 
            this.btnLeaveApplication.Caption = "Leave Application";
            this.btnLeaveApplication.Id = 43;
            this.btnLeaveApplication.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.LeaveLetter;
            this.btnLeaveApplication.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnLeaveApplication.ItemAppearance.Normal.Options.UseFont = true;
            this.btnLeaveApplication.Name = "btnLeaveApplication";
            this.btnLeaveApplication.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLeaveApplication_ItemClick);
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup20.ItemLinks.Add(this.btnOverTimeEntry);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            this.ribbonPageGroup20.Text = "Over Time";
            // 
            // btnOverTimeEntry
            // 
            this.btnOverTimeEntry.Caption = "Over Time";
            this.btnOverTimeEntry.Id = 88;
            this.btnOverTimeEntry.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOverTimeEntry.ImageOptions.LargeImage")));
            this.btnOverTimeEntry.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnOverTimeEntry.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOverTimeEntry.Name = "btnOverTimeEntry";
            this.btnOverTimeEntry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOverTimeEntry_ItemClick);
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnPaid);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnpayable);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Expense";
            // 
            // btnPaid
            // 
            this.btnPaid.Caption = "Paid";
            this.btnPaid.Id = 32;
            this.btnPaid.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.Payed;
            this.btnPaid.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnPaid.ItemAppearance.Normal.Options.UseFont = true;
            this.btnPaid.Name = "btnPaid";
            this.btnPaid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaid_ItemClick);
            // 
            // btnpayable
            // 
            this.btnpayable.Caption = "Payable";
            this.btnpayable.Id = 31;
            this.btnpayable.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.Payable;
            this.btnpayable.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnpayable.ItemAppearance.Normal.Options.UseFont = true;
            this.btnpayable.Name = "btnpayable";
            this.btnpayable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnpayable_ItemClick);
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup5.ItemLinks.Add(this.mnuweeklyoff);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Weekly Off";
            // 
            // mnuweeklyoff
            // 
            this.mnuweeklyoff.Caption = "Weekly Off";
            this.mnuweeklyoff.Id = 68;
            this.mnuweeklyoff.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.mnuweeklyoff.ItemAppearance.Normal.Options.UseFont = true;
            this.mnuweeklyoff.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnWeeklyOff),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnWeeklyOffMultipleEntry),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnWeeklyOffSettings, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnWeekOffDaysSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnWOffGen),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnWeeklyOffInterchange)});
            this.mnuweeklyoff.Name = "mnuweeklyoff";
            // 
            // btnWeeklyOff
            // 
            this.btnWeeklyOff.Caption = "Weekly Off ";
            this.btnWeeklyOff.Id = 69;
            this.btnWeeklyOff.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnWeeklyOff.ItemAppearance.Normal.Options.UseFont = true;
            this.btnWeeklyOff.Name = "btnWeeklyOff";
            this.btnWeeklyOff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWeeklyOff_ItemClick_1);
            // 
            // btnWeeklyOffMultipleEntry
            // 
            this.btnWeeklyOffMultipleEntry.Caption = "Weekly Off Entry";
            this.btnWeeklyOffMultipleEntry.Id = 70;
            this.btnWeeklyOffMultipleEntry.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnWeeklyOffMultipleEntry.ItemAppearance.Normal.Options.UseFont = true;
            this.btnWeeklyOffMultipleEntry.Name = "btnWeeklyOffMultipleEntry";
            this.btnWeeklyOffMultipleEntry.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnWeeklyOffMultipleEntry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWeeklyOffMultipleEntry_ItemClick);
            // 
            // btnWeeklyOffSettings
            // 
            this.btnWeeklyOffSettings.Caption = "Weekly Off Settings";
            this.btnWeeklyOffSettings.Id = 78;
            this.btnWeeklyOffSettings.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnWeeklyOffSettings.ItemAppearance.Normal.Options.UseFont = true;
            this.btnWeeklyOffSettings.Name = "btnWeeklyOffSettings";
            this.btnWeeklyOffSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWeeklyOffSettings_ItemClick);
            // 
            // btnWeekOffDaysSettings
            // 
            this.btnWeekOffDaysSettings.Caption = "Week Off Days Settings";
            this.btnWeekOffDaysSettings.Id = 102;
            this.btnWeekOffDaysSettings.Name = "btnWeekOffDaysSettings";
            this.btnWeekOffDaysSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWeekOffDaysSettings_ItemClick);
            // 
            // barbtnWOffGen
            // 
            this.barbtnWOffGen.Caption = "Weekly Off Generation";
            this.barbtnWOffGen.Id = 83;
            this.barbtnWOffGen.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.barbtnWOffGen.ItemAppearance.Normal.Options.UseFont = true;
            this.barbtnWOffGen.Name = "barbtnWOffGen";
            this.barbtnWOffGen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnWOffGen_ItemClick);
            // 
            // bbtnWeeklyOffInterchange
            // 
            this.bbtnWeeklyOffInterchange.Caption = "Weekly Off Interchange";
            this.bbtnWeeklyOffInterchange.Id = 103;
            this.bbtnWeeklyOffInterchange.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnWeeklyOffInterchange.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnWeeklyOffInterchange.Name = "bbtnWeeklyOffInterchange";
            this.bbtnWeeklyOffInterchange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnWeeklyOffInterchange_ItemClick);
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSalaryCal);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSalRevision);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnHeadPreview);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSalaryAdvance);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Salary";
            // 
            // btnSalaryCal
            // 
            this.btnSalaryCal.Caption = "Salary Calculation";
            this.btnSalaryCal.Id = 33;
            this.btnSalaryCal.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.Salary4;
            this.btnSalaryCal.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnSalaryCal.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSalaryCal.Name = "btnSalaryCal";
            this.btnSalaryCal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalaryCal_ItemClick);
            // 
            // btnSalRevision
            // 
            this.btnSalRevision.Caption = "Salary Revision";
            this.btnSalRevision.Id = 35;
            this.btnSalRevision.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnSalRevision.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSalRevision.Name = "btnSalRevision";
            this.btnSalRevision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalRevision_ItemClick);
            // 
            // btnHeadPreview
            // 
            this.btnHeadPreview.Caption = "Salary Head Preview";
            this.btnHeadPreview.Id = 72;
            this.btnHeadPreview.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnHeadPreview.ItemAppearance.Normal.Options.UseFont = true;
            this.btnHeadPreview.Name = "btnHeadPreview";
            this.btnHeadPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHeadPreview_ItemClick);
            // 
            // btnSalaryAdvance
            // 
            this.btnSalaryAdvance.Caption = "Salary Advance";
            this.btnSalaryAdvance.Id = 95;
            this.btnSalaryAdvance.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSalaryAdvance.ImageOptions.LargeImage")));
            this.btnSalaryAdvance.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnSalaryAdvance.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSalaryAdvance.Name = "btnSalaryAdvance";
            this.btnSalaryAdvance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalaryAdvance_ItemClick);
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup16.ItemLinks.Add(this.bbtnLoanGiven);
            this.ribbonPageGroup16.ItemLinks.Add(this.bbtnEmpLoanEMI);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "Loan";
            // 
            // bbtnLoanGiven
            // 
            this.bbtnLoanGiven.Caption = "Loan Given";
            this.bbtnLoanGiven.Id = 93;
            this.bbtnLoanGiven.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnLoanGiven.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnLoanGiven.Name = "bbtnLoanGiven";
            this.bbtnLoanGiven.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnLoanGiven_ItemClick);
            // 
            // bbtnEmpLoanEMI
            // 
            this.bbtnEmpLoanEMI.Caption = "Loan EMI";
            this.bbtnEmpLoanEMI.Id = 97;
            this.bbtnEmpLoanEMI.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnEmpLoanEMI.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnEmpLoanEMI.Name = "bbtnEmpLoanEMI";
            this.bbtnEmpLoanEMI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnEmpLoanEMI_ItemClick);
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup17.ItemLinks.Add(this.batbtnResignation);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.Text = "Resignation";
            // 
            // batbtnResignation
            // 
            this.batbtnResignation.Caption = "Employee Resignation";
            this.batbtnResignation.Id = 74;
            this.batbtnResignation.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.Resignation;
            this.batbtnResignation.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.batbtnResignation.ItemAppearance.Normal.Options.UseFont = true;
            this.batbtnResignation.Name = "batbtnResignation";
            this.batbtnResignation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.batbtnResignation_ItemClick);
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup18.ItemLinks.Add(this.btnMonthLock);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.Text = "Month Lock";
            // 
            // btnMonthLock
            // 
            this.btnMonthLock.Caption = "Month Lock";
            this.btnMonthLock.Id = 82;
            this.btnMonthLock.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnMonthLock.ItemAppearance.Normal.Options.UseFont = true;
            this.btnMonthLock.Name = "btnMonthLock";
            this.btnMonthLock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMonthLock_ItemClick);
            // 
            // PageMaster
            // 
            this.PageMaster.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6,
            this.ribbonPageEmployee,
            this.ribbonPageSalHead,
            this.ribbonPageGroup1,
            this.ribbonLogOut});
            this.PageMaster.Name = "PageMaster";
            this.PageMaster.Text = "Master";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup6.ItemLinks.Add(this.bbtnDashBoard);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Dash Board";
            // 
            // bbtnDashBoard
            // 
            this.bbtnDashBoard.Caption = "Dashboard";
            this.bbtnDashBoard.Id = 53;
            this.bbtnDashBoard.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.DB;
            this.bbtnDashBoard.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnDashBoard.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnDashBoard.Name = "bbtnDashBoard";
            this.bbtnDashBoard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDashBoard_ItemClick);
            // 
            // ribbonPageEmployee
            // 
            this.ribbonPageEmployee.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageEmployee.ImageOptions.ImageIndex = 3;
            this.ribbonPageEmployee.ItemLinks.Add(this.bbtnEmployee);
            this.ribbonPageEmployee.Name = "ribbonPageEmployee";
            this.ribbonPageEmployee.Text = "Employee";
            // 
            // bbtnEmployee
            // 
            this.bbtnEmployee.Caption = "Create Employee";
            this.bbtnEmployee.Id = 4;
            this.bbtnEmployee.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.if_User_22743;
            this.bbtnEmployee.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnEmployee.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnEmployee.LargeWidth = 75;
            this.bbtnEmployee.Name = "bbtnEmployee";
            this.bbtnEmployee.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbtnEmployee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnEmployee_ItemClick);
            // 
            // ribbonPageSalHead
            // 
            this.ribbonPageSalHead.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageSalHead.ItemLinks.Add(this.bbtnSalaryHeads);
            this.ribbonPageSalHead.ItemLinks.Add(this.bbtnSalaryFormula);
            this.ribbonPageSalHead.ItemLinks.Add(this.bbtnEmployeeLeaveTypeOpening);
            this.ribbonPageSalHead.Name = "ribbonPageSalHead";
            this.ribbonPageSalHead.Text = "Salary Heads";
            // 
            // bbtnSalaryHeads
            // 
            this.bbtnSalaryHeads.Caption = "Salary Heads";
            this.bbtnSalaryHeads.Id = 7;
            this.bbtnSalaryHeads.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.SalHeads1;
            this.bbtnSalaryHeads.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnSalaryHeads.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnSalaryHeads.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.bbtnSalaryHeads.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bbtnSalaryHeads.LargeWidth = 70;
            this.bbtnSalaryHeads.Name = "bbtnSalaryHeads";
            this.bbtnSalaryHeads.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbtnSalaryHeads.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSalaryHeads_ItemClick);
            // 
            // bbtnSalaryFormula
            // 
            this.bbtnSalaryFormula.Caption = "Salary Formula";
            this.bbtnSalaryFormula.Id = 122;
            this.bbtnSalaryFormula.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnSalaryFormula.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnSalaryFormula.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.bbtnSalaryFormula.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bbtnSalaryFormula.Name = "bbtnSalaryFormula";
            this.bbtnSalaryFormula.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSalaryFormula_ItemClick);
            // 
            // bbtnEmployeeLeaveTypeOpening
            // 
            this.bbtnEmployeeLeaveTypeOpening.Caption = "Leave Type Opening";
            this.bbtnEmployeeLeaveTypeOpening.Id = 125;
            this.bbtnEmployeeLeaveTypeOpening.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnEmployeeLeaveTypeOpening.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnEmployeeLeaveTypeOpening.Name = "bbtnEmployeeLeaveTypeOpening";
            this.bbtnEmployeeLeaveTypeOpening.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnEmployeeLeaveTypeOpening_ItemClick);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnShift);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnLeaveType, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnBranch, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnDepartment);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnDesignation);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnDepartmentDesignation);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnHoliday, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Masters";
            // 
            // bbtnShift
            // 
            this.bbtnShift.Caption = "Shift";
            this.bbtnShift.Id = 8;
            this.bbtnShift.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.Shift1;
            this.bbtnShift.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnShift.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnShift.LargeWidth = 55;
            this.bbtnShift.Name = "bbtnShift";
            this.bbtnShift.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnShift_ItemClick);
            // 
            // bbtnLeaveType
            // 
            this.bbtnLeaveType.Caption = "Leave Type";
            this.bbtnLeaveType.Id = 10;
            this.bbtnLeaveType.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnLeaveType.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnLeaveType.Name = "bbtnLeaveType";
            this.bbtnLeaveType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnLeaveType_ItemClick);
            // 
            // bbtnBranch
            // 
            this.bbtnBranch.Caption = "Branch";
            this.bbtnBranch.Id = 14;
            this.bbtnBranch.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.Branch2;
            this.bbtnBranch.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnBranch.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnBranch.Name = "bbtnBranch";
            this.bbtnBranch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnBranch_ItemClick);
            // 
            // bbtnDepartment
            // 
            this.bbtnDepartment.Caption = "Department";
            this.bbtnDepartment.Id = 15;
            this.bbtnDepartment.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.Department;
            this.bbtnDepartment.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnDepartment.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnDepartment.Name = "bbtnDepartment";
            this.bbtnDepartment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDepartment_ItemClick);
            // 
            // bbtnDesignation
            // 
            this.bbtnDesignation.Caption = "Designation";
            this.bbtnDesignation.Id = 16;
            this.bbtnDesignation.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.Designation;
            this.bbtnDesignation.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnDesignation.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnDesignation.Name = "bbtnDesignation";
            this.bbtnDesignation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDesignation_ItemClick);
            // 
            // bbtnDepartmentDesignation
            // 
            this.bbtnDepartmentDesignation.Caption = "Department Designation";
            this.bbtnDepartmentDesignation.Id = 62;
            this.bbtnDepartmentDesignation.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.desig;
            this.bbtnDepartmentDesignation.Name = "bbtnDepartmentDesignation";
            this.bbtnDepartmentDesignation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDepartmentDesignation_ItemClick);
            // 
            // bbtnHoliday
            // 
            this.bbtnHoliday.Caption = "Holiday";
            this.bbtnHoliday.Id = 19;
            this.bbtnHoliday.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.holiday1;
            this.bbtnHoliday.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnHoliday.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnHoliday.Name = "bbtnHoliday";
            this.bbtnHoliday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnHoliday_ItemClick);
            // 
            // ribbonLogOut
            // 
            this.ribbonLogOut.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonLogOut.ItemLinks.Add(this.bbtnLogoff);
            this.ribbonLogOut.Name = "ribbonLogOut";
            this.ribbonLogOut.Text = "Logout";
            // 
            // bbtnLogoff
            // 
            this.bbtnLogoff.Caption = "Log Out";
            this.bbtnLogoff.Id = 71;
            this.bbtnLogoff.ImageOptions.ImageIndex = 4;
            this.bbtnLogoff.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnLogoff.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnLogoff.Name = "bbtnLogoff";
            this.bbtnLogoff.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbtnLogoff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnLogoff_ItemClick);
            // 
            // bbtnSalaryHead
            // 
            this.bbtnSalaryHead.Caption = "Salary Head";
            this.bbtnSalaryHead.Id = 5;
            this.bbtnSalaryHead.Name = "bbtnSalaryHead";
            // 
            // bbtnDEpDesignation
            // 
            this.bbtnDEpDesignation.Caption = "Dept-Designation";
            this.bbtnDEpDesignation.Id = 18;
            this.bbtnDEpDesignation.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnDEpDesignation.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnDEpDesignation.Name = "bbtnDEpDesignation";
            this.bbtnDEpDesignation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDEpDesignation_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 25;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 26;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // bbtnOT
            // 
            this.bbtnOT.Caption = "Over Time";
            this.bbtnOT.Id = 30;
            this.bbtnOT.ImageOptions.LargeImage = global::HRManagementSystem.Properties.Resources.OT;
            this.bbtnOT.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnOT.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnOT.Name = "bbtnOT";
            this.bbtnOT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnOT_ItemClick);
            // 
            // bbtnLoanEMI
            // 
            this.bbtnLoanEMI.Caption = "Loan EMI";
            this.bbtnLoanEMI.Id = 94;
            this.bbtnLoanEMI.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnLoanEMI.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnLoanEMI.Name = "bbtnLoanEMI";
            // 
            // ribbonControlMain
            // 
            this.ribbonControlMain.ApplicationButtonText = null;
            this.ribbonControlMain.ExpandCollapseItem.Id = 0;
            this.ribbonControlMain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ribbonControlMain.Images = this.imageCollection;
            this.ribbonControlMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControlMain.ExpandCollapseItem,
            this.ribbonControlMain.SearchEditItem,
            this.bbtnEmployee,
            this.bbtnSalaryHead,
            this.bbtnSalaryHeads,
            this.bbtnShift,
            this.bbtnLeaveType,
            this.bbtnBranch,
            this.bbtnDepartment,
            this.bbtnDesignation,
            this.bbtnDEpDesignation,
            this.bbtnHoliday,
            this.bbtnAttedance,
            this.bbtnAttendanceLog,
            this.bbtnAttendenceList,
            this.barButtonItem1,
            this.barButtonItem2,
            this.bbtnOT,
            this.btnpayable,
            this.btnPaid,
            this.btnSalaryCal,
            this.btnSalRevision,
            this.btnDesSalLeave,
            this.btnBranchTransfer,
            this.btnChangeDesignation,
            this.btnShiftSettings,
            this.btnLeaveApplication,
            this.btnRptEmpDetails,
            this.btnRptAttendenceReg,
            this.btnRptAttendanceLog,
            this.btnRptAttendenceMonthWise,
            this.btnRptWeeklyOff,
            this.btnRptSalRevision,
            this.btnRptSalSlip,
            this.btnLeaveTypeSettings,
            this.bbtnDashBoard,
            this.bbtnRptExpence,
            this.bbtnRptOverTime,
            this.btnMenuPrivilage,
            this.bbtnUserPrivilege,
            this.btnRptLeaveRegister,
            this.bbtnUserCreation,
            this.bbtnUserLevels,
            this.bbtnDepartmentDesignation,
            this.bbtAttendenceMachine,
            this.bbtnAttendenceMachineESSL,
            this.bbtnMachineLog,
            this.mnuweeklyoff,
            this.btnWeeklyOff,
            this.btnWeeklyOffMultipleEntry,
            this.bbtnLogoff,
            this.btnHeadPreview,
            this.btnBioReader,
            this.batbtnResignation,
            this.btnWeeklyOffSettings,
            this.barbtnAttendenceImport,
            this.barbtnTimeWise,
            this.btnMonthLock,
            this.barbtnWOffGen,
            this.barbtnRptSalaryStatement,
            this.mnuInitialise,
            this.mnuInlsFinancialYearNew,
            this.mnuCompanyCreation,
            this.btnOverTimeEntry,
            this.barbtnRptEmployerContribution,
            this.bbtnUserMapping,
            this.bbtnLoanGiven,
            this.bbtnLoanEMI,
            this.btnSalaryAdvance,
            this.bbtnEmpLoanEMI,
            this.bbtnReportSalaryAdvance,
            this.bbtnLoanReport,
            this.bbtnLoanEMIReport,
            this.barButtonItem3,
            this.btnWeekOffDaysSettings,
            this.bbtnWeeklyOffInterchange,
            this.btnReportShiftAllotted,
            this.bbtnGeneralOptions,
            this.btnRptUnauthorisedAbsence,
            this.barButtonItem5,
            this.mnuServerConnection,
            this.btnRptBranchTransferLog,
            this.btnRptPromotionLog,
            this.bbtnSalaryFormula,
            this.bbtnAttendanceRegister,
            this.bbtnReportLeaveAnalysis,
            this.bbtnEmployeeLeaveTypeOpening,
            this.bbtnChangePassword});
            this.ribbonControlMain.ItemsVertAlign = DevExpress.Utils.VertAlignment.Center;
            this.ribbonControlMain.Location = new System.Drawing.Point(0, 0);
            this.ribbonControlMain.MaxItemId = 127;
            this.ribbonControlMain.Name = "ribbonControlMain";
            this.ribbonControlMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.PageMaster,
            this.PageProcess,
            this.PageReport,
            this.PageSettings});
            this.ribbonControlMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            this.ribbonControlMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ribbonControlMain.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControlMain.ShowToolbarCustomizeItem = false;
            this.ribbonControlMain.Size = new System.Drawing.Size(987, 126);
            this.ribbonControlMain.Toolbar.ShowCustomizeItem = false;
            this.ribbonControlMain.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 101;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 107;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // bbtnChangePassword
            // 
            this.bbtnChangePassword.Caption = "Chan&ge Password";
            this.bbtnChangePassword.Id = 126;
            this.bbtnChangePassword.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.bbtnChangePassword.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnChangePassword.Name = "bbtnChangePassword";
            this.bbtnChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnChangePassword_ItemClick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 437);
            this.Controls.Add(this.ribbonControlMain);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMain.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmMain";
            this.Text = "WelviTor Management System";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
