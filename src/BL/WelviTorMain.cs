/*
 * Drives application startup: license check, database connection, company and financial-year
 * choice, user login, loading settings from the database, and an optional database script update.
 * Results go into shared static globals (BasicGlobals, SQLConnectionGlobals, ControlsGlobals)
 * rather than return values, so the order of calls matters. For example, GetSettings reads
 * BasicGlobals.Company, which ShowCompany sets, and LoginUserAdv reads the SoftwareBehaviourType
 * that GetLicenseDetails sets. Several methods catch exceptions, write them to the error log and
 * show a message box, then return false or leave the globals as they were. PrivilegeItemMain
 * supplies the numeric privilege ids passed to the shared first-time forms.
 */
using Basic.BL;
using Basic.UI.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ExceptionHandle.BL;
using InfiLic.BL;
using BranefenControls.BL;
using BranefenControls.Controls;
using SQLConnection.BL;
using SQLConnection.DAL;
namespace HRManagementSystem.BL
{
    /// <summary>
    /// Class for managing general settings of an application
    /// </summary>
    public class WelviTorMain
    {
        private static BackgroundWorker backgroundWorkerConnection;
        public static void GetSoftwareType()
        {
            // Software type records are looked up by the current SoftwareBehaviourType, and only
            // the first is kept. An empty list leaves SoftwareVersion unchanged.
            BindingList<MstrSoftwareType> softwareTypeList = MstrSoftwareType.GetSoftwareTypes((long)BasicGlobals.SoftwareBehaviourType);
            if (softwareTypeList.Count > 0)
            {
                BasicGlobals.SoftwareVersion = softwareTypeList[0];
                // The menu text is cleared on the stored object after it has been assigned.
                BasicGlobals.SoftwareVersion.SoftwareTypeMenu = "";
            }
        }
        /// <summary>
        /// Function for getting server connection registry
        /// </summary>
        /// <returns>bool</returns>
        private static bool GetRegistryServerConnection()
        {
            // Returns true only when three things hold: the registry read succeeds, the stored
            // settings turn the server dialog off, and the connection validates. Only then is
            // PrimaryConnectionString set. This relies on SetGeneralSettings having set
            // RootRegistryUser, which prefixes the ServerConnection subkey.
            bool success = false;
            try
            {
                SQLConnectionGlobals.ServerConnectionPrimary = new ServerConnection();
                // Because ShowServerDialog starts as true, the check below passes only if the
                // registry read changes it to false.
                SQLConnectionGlobals.ServerConnectionPrimary.ShowServerDialog = true;
                success = ServerConnection.GetServerConnectionFromRegistry(SQLConnectionGlobals.RootRegistryUser + @"\ServerConnection", SQLConnectionGlobals.ServerConnectionPrimary);

                if (success)
                {
                    // Reset so that a successful registry read alone does not count; the dialog
                    // flag and validation decide the result.
                    success = false;
                    if (SQLConnectionGlobals.ServerConnectionPrimary.ShowServerDialog == false)
                    {
                        success = SQLConnectionGlobals.ServerConnectionPrimary.Validate();

                        if (success)
                        {
                            SQLConnectionGlobals.PrimaryConnectionString = SQLConnectionGlobals.ServerConnectionPrimary.ConnectionString;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("GetRegistryServerConnection", ex);
                WindowsOperation.MsgBox("GetRegistryServerConnection :: " + ex.Message, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return success;
        }
        /// <summary>
        /// Function for getting general settings
        /// </summary>
        /// <returns>bool</returns>
        private static bool GetGeneralSettings()
        {
            // Starts as true and is never changed, so the method returns true even when the
            // machine name lookup throws, after logging and showing the error.
            bool success = true;
            try
            {
                SQLConnectionGlobals.MachineName = SQLConnectionWindowsOperation.GetMachineName();
                
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("GetGeneralSettings", ex);
                WindowsOperation.MsgBox("GetGeneralSettings :: " + ex.Message, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return success;
        }
        /// <summary>
        /// Function for setting general settings
        /// </summary>
        public static void SetGeneralSettings()
        {
            try
            {
                // The version list is built before DatabaseVersion is set. RootRegistryUser must
                // be set before GetRegistryServerConnection and LoginUserAdv, because both append
                // subkeys to it. GetLicenseDetails calls this method during startup.
                GenerateDatabaseVersionList();
                SQLConnectionGlobals.RootRegistryUser = @"Software\WelviTor";
                // The current version matches the single entry that GenerateDatabaseVersionList
                // adds.
                BasicGlobals.DatabaseVersion = "2.1";
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("SetGeneralSettings", ex);
                WindowsOperation.MsgBox("SetGeneralSettings :: " + ex.Message, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        public static void GenerateDatabaseVersionList()
        {
            try
            {
                // A new list is created on each call, so calling this method again does not add a
                // duplicate "2.1".
                BasicGlobals.DatabaseVersionList = new List<string>();
                BasicGlobals.DatabaseVersionList.Add("2.1");
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("SetGeneralSettings", ex);
                WindowsOperation.MsgBox("SetGeneralSettings :: " + ex.Message, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Function for getting application settings which are stored in database
        /// </summary>
        public static void GetSettings()
        {
            // One exclusive server session wraps all the reads below, and the finally block closes
            // it even if a read throws. Exceptions are not caught here, so they reach the caller.
            BusinessBase.OpenserverExclusive();
            try
            {
                BasicGlobals.RegistryOptions = RegistrySettings.GetRegistrySettings();
                // Takes element [0], so BasicGlobals.Company must already be set by ShowCompany
                // and the currency lookup must return at least one row; an empty result throws.
                BasicGlobals.Currency = MstrCurrency.GetCurrency(BasicGlobals.Company.CurrencyNumber, 0)[0];
                // Currency decimals and symbol are copied into the controls globals so that shared
                // controls pick up this company's currency format.
                ControlsGlobals.DecimalPlaces = BasicGlobals.Currency.CurrencyDecimals;
                ControlsGlobals.CurrencySymbol = BasicGlobals.Currency.CurrencySymbol;

                BasicWindowsOperation.GetInventoryOptions();
                BasicWindowsOperation.GetGeneralOptionsSettingUserLevelHierarchyOrderNumber(BasicGlobals.GeneralOptions);
            }
            finally
            {
                BusinessBase.CloseserverExclusive();
            }
        }
        /// <summary>
        /// Returns the current financial year. When none exists, the first-time financial year form
        /// is shown and its result is returned.
        /// </summary>
        public static MstrFinYear ShowFinancialYear()
        {
            MstrFinYear finyear = null;
            // Today's date is refreshed from the primary server before the current year is looked
            // up. If the first-time form also yields null, null is returned.
            SQLConnectionGlobals.DateToday = BusinessBase.GetToday(SqlConnectionType.Primary);
            finyear = MstrFinYear.GetCurrentFinYear();
            if (finyear == null)
            {
                finyear = BasicWindowsOperation.ShowFinancialYearFirstTime(null, (int)PrivilegeItemMain.Financial_Year, true);
            }
            return finyear;
        }
        public static bool ShowCompany(Form frmParent)
        {
            bool success = false;
            List<ConfigCompany> companyList = null;
            ConfigCompany company;

            try
            {
                // The report date range is reset to a single day, today as read from the server.
                SQLConnectionGlobals.DateToday = BusinessBase.GetToday(SqlConnectionType.Primary);
                BasicGlobals.ReportFromDate = SQLConnectionGlobals.DateToday;
                BasicGlobals.ReportToDate = SQLConnectionGlobals.DateToday;

                // All companies are fetched first. If the registry holds a company number above
                // zero and that lookup returns rows, the shorter list replaces the full one.
                // Example: registry company 3 found gives a list of one, which is selected below
                // without showing the selection form; company 3 not found keeps the full list.
                companyList = ConfigCompany.GetCompanyList(0, 1);
                if (BasicGlobals.RegistryOptions.CompanyNumber > 0)
                {
                    List<ConfigCompany> lstCompanyList = null;
                    lstCompanyList = ConfigCompany.GetCompanyList(BasicGlobals.RegistryOptions.CompanyNumber, 1);
                    if (lstCompanyList.Count != 0)
                    {
                        companyList = lstCompanyList;
                    }
                }
                if (companyList == null || companyList.Count == 0)
                {
                    // With no company, the first-time company form is shown. If the form still
                    // yields none, the method returns false.
                    companyList = BasicWindowsOperation.ShowCompanyFirstTime(null, (int)PrivilegeItemMain.Company_Creation, BasicGlobals.CaptionLanguage, true);
                    if (companyList.Count == 0)
                    {
                        return success;
                    }
                }
                // With exactly one company, it is set directly and its currency is loaded. With
                // more than one, MultipleCompany is flagged and the user picks from the selection
                // form; a null choice (no selection) leaves success false. In that branch the
                // currency is left for GetSettings to load.
                if (companyList.Count == 1)
                {
                    BasicGlobals.Company = companyList[0];
                    BasicGlobals.Currency = MstrCurrency.GetCurrency(BasicGlobals.Company.CurrencyNumber, 0)[0];
                    success = true;
                }
                else
                {
                    BasicGlobals.MultipleCompany = true;
                    company = BasicWindowsOperation.ShowCompanySelect(frmParent, companyList);
                    if (company != null)
                    {
                        BasicGlobals.Company = company;
                        success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("ShowCompany", ex);
                WindowsOperation.MsgBox("ShowCompany - " + ex.Message, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return success;
        }
        public static bool LoginUserAdv(Form frmOwner, bool IsHigherUser)
        {
            bool success = false;
            MstrUsers user = null;
            try
            {
                // HigherUser is cleared on every call before the result is checked, so a cancelled
                // login (null user) also leaves it null.
                user = BasicWindowsOperation.ShowUserLoginAdv(frmOwner);
                BasicGlobals.HigherUser = null;
                if (user != null)
                {
                    success = true;
                    if (IsHigherUser)
                    {
                        // Each global gets its own object from Clone, so HigherUser, LocalUser and
                        // User can later differ from one another.
                        BasicGlobals.HigherUser = (MstrUsers)user.Clone();
                    }
                    BasicGlobals.LocalUser = (MstrUsers)user.Clone();
                    BasicGlobals.User = (MstrUsers)user.Clone();
                    // Privilege rows are loaded for this user and software type.
                    // WelviTorWindowsOperation.SetPrivilegeButtons later filters menu items
                    // against these rows.
                    BasicGlobals.UserPrivileges = MstrUserPrivileges.GetUserPrivileges(BasicGlobals.User.UserNumber, (long)BasicGlobals.SoftwareBehaviourType);
                    BasicGlobals.UserTransTypeVisibility = MstrTransType.GetUserTransTypeVisibility(BasicGlobals.User.UserLevelNumber);

                    // On an elevated (higher-user) login, registry preferences, language and
                    // report dates stay unchanged, so only the user objects, privileges and
                    // transaction visibility are swapped.
                    if (IsHigherUser == false)
                    {
                        user.SetRegistry(SQLConnectionGlobals.RootRegistryUser + @"\UserPreference");
                        BasicGlobals.CaptionLanguage = BasicWindowsOperation.GetLanguageCaption(BasicGlobals.User.LanguageNumber);
                        SQLConnectionGlobals.DateToday = BusinessBase.GetToday(SqlConnectionType.Primary);
                        BasicGlobals.ReportFromDate = SQLConnectionGlobals.DateToday;
                        BasicGlobals.ReportToDate = SQLConnectionGlobals.DateToday;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("LoginUserAdv", ex);
                WindowsOperation.MsgBox("LoginUserAdv - " + ex.Message, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return success;
        }
        /// <summary>
        /// Function for reading license file and validate the license
        /// </summary>
        /// <param name="strError">Retuens error message if license is invalid</param>
        /// <returns>bool</returns>
        public static bool GetLicenseDetails(out string strError)
        {
            bool success = false;
            // Starts as HR. The demo branch changes it to SOW_Demo, and the licensed branch lets
            // AssignLicenseDetails replace it with the license's product code.
            BasicGlobals.SoftwareBehaviourType = SoftwareType.SOW_HR;

            // The license library is configured with its fixed registry keys and settings before
            // any license data is read.
            InfiLicBL.InitialSettings("FloatDBHR", @"Software\VB and VBA Program Settings\LicManagerHR", @"Software\Branefen\DemoManagerHR", "B22927", 30, "HRMC", "SowHR");
            SQLConnectionGlobals.MachineName = LicGlobals.MachineName;
            // Runs after the license setup, so the registry root and database version are in place
            // before any connection step below.
            WelviTorMain.SetGeneralSettings();
            success = InfiLicBL.GetLicenseDetails(out strError);

            if (!success)
            {
                return false;
            }

            // A demo license connects straight to the demo database given in the license, with no
            // server dialog. The connection string is the generated string with "Database=<name>;"
            // appended, and the company limit is set to 1.
            if (LicGlobals.LicenseAppType == LicGlobals.LicAppType.Demo)
            {
                BasicGlobals.IsDemoVersion = true;
                BasicGlobals.LicenseAppType = 2;
                SQLConnectionGlobals.ServerConnectionPrimary = new ServerConnection();
                SQLConnectionGlobals.ServerConnectionPrimary.ServerName = LicGlobals.DemoDBSettings.ServerName;
                SQLConnectionGlobals.ServerConnectionPrimary.DatabaseName = LicGlobals.DemoDBSettings.DatabaseName;
                SQLConnectionGlobals.ServerConnectionPrimary.ServerConnectionType = LicGlobals.DemoDBSettings.ServerConnectionType;
                SQLConnectionGlobals.ServerConnectionPrimary.LoginName = LicGlobals.DemoDBSettings.LoginName;
                SQLConnectionGlobals.ServerConnectionPrimary.Password = LicGlobals.DemoDBSettings.Password;
                SQLConnectionGlobals.PrimaryConnectionString = SQLConnectionGlobals.ServerConnectionPrimary.GenerateConnectionString() + "Database=" + SQLConnectionGlobals.ServerConnectionPrimary.DatabaseName + ";";
                BasicGlobals.SoftwareBehaviourType = SoftwareType.SOW_Demo;
                BasicGlobals.LicenseNoCompany = 1;
            }
            else
            {
                AssignLicenseDetails();

                SQLConnectionGlobals.ServerDetails = LicGlobals.CounterServerList;
                SQLConnectionGlobals.CouterDetails = LicGlobals.CounterList;
                SQLConnectionGlobals.LocationCodeDefault = ServerDetails.GetDefaultLocationCode();
                // A licensed copy shows the server connection dialog; any result other than OK
                // returns false.
                if (SQLConnectionWindowsOperation.ShowServerConnection(null) == DialogResult.OK)
                {
                    success = true;
                }
                else
                {
                    return false;
                }
            }
            if (!success)
            {
                return false;
            }
            // Reloaded here because SoftwareBehaviourType may have changed in either branch above.
            BasicGlobals.SoftwareVersion = MstrSoftwareType.GetSoftwareTypeWithoutMenu((long)BasicGlobals.SoftwareBehaviourType);
            WindowsOperation.DemoVersion = BasicGlobals.IsDemoVersion;
            return success;
        }
        public static void AssignLicenseDetails()
        {
            // Copies license fields into BasicGlobals for the rest of the program; all values come
            // from LicGlobals as filled by the license library.
            BasicGlobals.LicenseCustCode = LicGlobals.LicenseDetails.licCustCode;
            BasicGlobals.LicenseRegDate = LicGlobals.LicenseDetails.licRegDate;
            BasicGlobals.LicenseDemoRegStartDate = LicGlobals.LicenseDetails.licDemoStart;
            BasicGlobals.LicenseDemoRegEndDate = LicGlobals.LicenseDetails.licDemoEnd;
            BasicGlobals.LicenseAmcStart = LicGlobals.LicenseDetails.licAMCstartDate;
            BasicGlobals.LicenseAmcEnd = LicGlobals.LicenseDetails.licAMCendDate;
            BasicGlobals.LicenseServerDate = LicGlobals.LicenseDetails.ServerDate.ToString("dd-MMM-yyyy");
            BasicGlobals.LicenseNoClients = LicGlobals.LicenseDetails.licClientLicNo;
            // The company limit is overwritten only when the field is non-empty. Convert.ToInt32
            // throws on non-numeric text, and nothing here catches it.
            if (!string.IsNullOrEmpty(LicGlobals.LicenseDetails.licCompanyNo))
            {
                BasicGlobals.LicenseNoCompany = Convert.ToInt32(LicGlobals.LicenseDetails.licCompanyNo);
            }
            BasicGlobals.LicenseLicKey = LicGlobals.LicenseDetails.strLicKey;
            BasicGlobals.LicenseFirmName = LicGlobals.LicenseDetails.licCustFirmName;
            BasicGlobals.LicenseAppType = LicGlobals.LicenseAppType;
            BasicGlobals.LicenseProductName = LicGlobals.LicenseDetails.licProName;
            BasicGlobals.LicenseProductTypeName = LicGlobals.LicenseDetails.licProductVersionName;
            BasicGlobals.RegisteredServerName = LicGlobals.LicenseDetails.RegisteredSQLInstanceName;
            // The product code is converted to an integer and cast to SoftwareType, replacing the
            // HR value set at the start of GetLicenseDetails.
            BasicGlobals.SoftwareBehaviourType = (SoftwareType)Convert.ToInt32(LicGlobals.LicenseDetails.licProductCode);
            BasicGlobals.FloatDBName = LicGlobals.FloatDbName;
            BasicGlobals.RegisteredUserName = LicGlobals.FloatDBSettings.LoginName;
            BasicGlobals.RegisteredPassword = LicGlobals.FloatDBSettings.Password;
        }
        /// <summary>
        /// If we need to run a DB update based on a version change, add the file to the root directory 
        /// and set the filename in this function
        /// </summary>
        public static void DatabaseUpdate()
        {
            // The file name must be set before validation, which checks that the file exists. The
            // relative name is resolved against the current working directory.
            BasicGlobals.FileName = "DatabaseUpdate.sql";
            if (DatabaseUpdateValidaion() == false)
            {
                return;
            }
            // The progress form is shown modally while the worker runs; ShowDialog blocks until
            // RunWorkerCompleted closes it, and only then are both objects disposed.
            var backgroundWorkerDB = new BackgroundWorker();
            frmAppUpdation frmProgress = new frmAppUpdation();
            backgroundWorkerDB.DoWork += (object sender, DoWorkEventArgs e) =>
            {
                // Tables are updated first, then procedures, views and functions are applied from
                // the script file.
                BasicWindowsOperation.UpdateTable();
                BasicWindowsOperation.UpdateSPViewFunctions(BasicGlobals.FileName);

            };
            backgroundWorkerDB.RunWorkerCompleted += (object sender, RunWorkerCompletedEventArgs e) =>
            {
                // RunWorkerCompleted is raised whether DoWork finished or threw, so the form
                // closes in both cases, and an error from DoWork is shown.
                frmProgress.Close();
                if (e.Error != null)
                {
                    WindowsOperation.MsgBox("DatabaseUpdate :: " + e.Error.Message, System.Windows.Forms.MessageBoxIcon.Error);
                }
            };
            // The form is passed as e.Argument, but DoWork does not read it.
            backgroundWorkerDB.RunWorkerAsync(frmProgress);
            frmProgress.ShowDialog();
            frmProgress.Dispose();
            backgroundWorkerDB.Dispose();
        }

        public static bool DatabaseUpdateValidaion()
        {
            // Returns false, which skips the update, in any of these cases: debug mode, a missing
            // script file, or, for non-demo copies, no license-server flag or live connections. A
            // demo copy skips the license checks.
            if (BasicGlobals.DebugMode)
            {
                return false;
            }
            if (System.IO.File.Exists(BasicGlobals.FileName) == false)
            {
                return false;
            }
            string strError = null;
            if(BasicGlobals.IsDemoVersion == false)
            {
                if (LicGlobals.FloatDBSettings.IsLicServer == false)
                {
                    return false;
                }
                LicDetailsBL pObj = new LicDetailsBL();
                pObj.Connect();
                // The live connection count is read from the LIVECOUNT column of the first row of
                // the first table. Any value above zero shows a warning and skips the update.
                DataSet ds = pObj.GetLiveConnectionCount(ref strError, LicGlobals.SQLApplicationName, LicGlobals.FloatDbName);
                pObj.Dispose();
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["LIVECOUNT"]) > 0)
                {
                    MessageBox.Show("Infi is running in one or  more clients system. Please close the running HR to update", Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Function for opening the primary database connection
        /// </summary>
        /// <param name="sender">Object which invokes the event</param>
        /// <param name="e">Parameter which holds the event data</param>
        private static void backgroundWorkerConnection_DoWork(object sender, DoWorkEventArgs e)
        {
            ServerConnection.OpenPrimaryConnection();
        }

        /// <summary>
        /// Function for closing the primary database connection
        /// </summary>
        /// <param name="sender">Object which invokes the event</param>
        /// <param name="e">Parameter which holds the event data</param>
        private static void backgroundWorkerConnection_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ServerConnection.ClosePrimaryConnection();
        }
    }
    /// <summary>
    /// Privilege item ids passed to shared forms such as the first-time company and financial year
    /// forms. Most child ids append two digits to their parent's id: for example, Cheque_Passed
    /// 51501 sits under Bank_Reconciliation 515, and Invoice_Field_Settings 12050101 sits under
    /// Inventory_Settings 120501.
    /// </summary>
    public enum PrivilegeItemMain
    {
        File = 1,
        Item = 2,
        Create_Item = 201,
        Item_Codes = 202,
        Define_Price = 203,
        Item_Batches = 204,
        Item_Grouping = 205,
        Group_Memebers = 206,
        Group_Types = 207,
        mnuLedger = 3,
        Create_Ledger = 301,
        Account_Groups = 302,
        Cost_Centre = 303,
        Ledger_Opening = 304,
        Show_Ledger = 305,
        Masters = 4,
        Unit = 401,
        Area = 402,
        Volume = 403,
        Stock_Point = 404,
        Manufacturer = 405,
        Item_Type = 406,
        Price_Type = 407,
        Price_Group = 408,
        Tax_Group = 409,
        Commodity = 410,
        Location = 411,
        Accounts = 5,
        Receipt = 501,
        Payment = 502,
        Journal_Entry = 503,
        Multiple_Entry = 504,
        Book_Entry = 50401,
        Ledger_Entry = 50402,
        Contra_Entry = 505,
        Credit_Note = 506,
        Debit_Note = 507,
        Day_Book = 508,
        Ledger = 509,
        Account_Books = 510,
        Trial_Balance = 511,
        Profit_and_Loss = 512,
        Balance_Sheet = 513,
        Cheque_Report = 514,
        Bank_Reconciliation = 515,
        Cheque_Passed = 51501,
        Cheque_Present = 51502,
        Cheque_Issue = 51503,
        mnuSales = 6,
        Counter_Submission = 603,
        mnuPurchase = 7,
        Reports = 703,
        Transacion = 8,
        Purchase = 801,
        Sales_Return = 802,
        Transfer_In = 803,
        Physical_Stock = 804,
        Good_Receive_Note = 805,
        Sales = 806,
        Purchase_Return = 807,
        Transfer_Out = 808,
        Damage_Stock = 809,
        Stock_Adjust = 810,
        Delivery_Chelan = 811,
        Quotation = 812,
        Sales_Order = 813,
        Purchase_Order = 814,
        Damage_Stock_Out = 815,
        Damage_Stock_Return = 816,
        Damage_Stock_Dispose = 817,
        Damage_Stock_Credit_Note = 818,
        mnuReports = 9,
        Invoice_Wise = 901,
        Invoice_Report = 90101,
        Invoice_Grouping = 90102,
        Previous_Transactions = 90103,
        Item_Wise = 902,
        Invoice_Item = 90201,
        Item_Summary = 90202,
        Item_Customer_Wise = 90203,
        Item_Quantity = 90204,
        Sales_Analysis = 903,
        Report_Purchase_Order = 90301,
        Profit_Calculation = 90302,
        Item_Group_Profit = 90303,
        Transaction_Profit = 90304,
        Sales_Promotion = 904,
        Stock_Reports = 905,
        Stock_Ledger = 90501,
        Stock_Register = 90502,
        Stock_Valuation = 90503,
        Stock_Ledger_Summary = 90504,
        Stock_Ledger_Group_Wise = 90505,
        Stock_Unit_Wise = 90506,
        Tax_Wise_Reports = 906,
        Tax_Wise_Report = 90601,
        Tax_Wise_E_Filling = 90602,
        Tax_Wise_Form52 = 90603,
        Tax_Report_Validation = 90604,
        Tax_Report_Form8E = 90605,
        Report_Loyalty = 907,
        Report_Member_Details = 90701,
        Report_Member_Activation = 90702,
        Report_Member_Point_Redemption = 90703,
        Report_Member_Points = 90704,
        Database_Location_Company = 90706,
        Report_Member_Redemption_Summary = 90705,
        Report_Member_Points_Month_Wise = 90707,
        Report_Production = 908,
        Report_Production_Items = 90801,
        Report_Production_Raw_Materials = 90802,
        Report_Payroll = 909,
        Counter_Reports = 910,
        Counter_Transaction = 91001,
        Counter_Details = 91002,
        Sales_and_Sales_Return = 91003,
        Counter_Summary = 91004,
        Authorization_Reports = 911,
        Pending_Transactions = 91101,
        Pending_Transaction_User_wise = 91102,
        Transaction_Authorization = 91103,
        Transaction_Changes = 912,
        Account_Changes = 91201,
        Report_Attendance_MachineLog = 91202,
        View = 10,
        Price_List = 1001,
        Accessories = 11,
        Barcode = 1101,
        Scheme = 1102,
        Loyalty = 1103,
        Member_Type = 110301,
        Member_Class = 110302,
        Member = 110303,
        Member_Activation = 110304,
        Member_Point_Redemption = 110305,
        Member_Point_Opening = 110306,
        Member_Settings = 110307,
        Member_Synchronization = 110308,
        Member_Merge = 110310,
        Discount_Coupon = 110311,
        mnuProduction = 1104,
        Define_Ingradient = 110401,
        Store_Issue = 110402,
        Production = 110403,
        Payroll = 1105,
        Bill_Print = 1106,
        Tools = 12,
        Series = 1201,
        Series_Type = 120101,
        Create_Series = 120102,
        Transaction_Series = 120103,
        User = 1202,
        User_Levels = 120201,
        User_Creation = 120202,
        User_Hierarchy = 120203,
        User_Privileges = 120204,
        Change_Password = 120205,
        Lock_Transaction = 1203,
        Features = 1204,
        Language_List = 120401,
        Language_Caption = 120402,
        Create_Currency = 120403,
        Currency_Value = 120404,
        Settings = 1205,
        Inventory_Settings = 120501,
        Invoice_Field_Settings = 12050101,
        Invoice_Column_Settings = 12050102,
        Account_Type = 120502,
        Account_Settings = 120503,
        Print_Settings = 120504,
        Print_Design = 12050401,
        System_Wise_Print = 12050402,
        Transaction_Number_Settings = 120505,
        Define_Tax_Wise_Posting = 120506,
        Extra_Head = 120507,
        Desktop_Settings = 120508,
        Data_Server_Settings = 120509,
        Options = 1206,
        General_Options = 120601,
        Inventor_Options = 120602,
        Initialise = 1207,
        Company_Type = 120701,
        Company_Location = 120702,
        Company_Creation = 120703,
        Database_Location = 120704,
        Server_Connection = 120705,
        Financial_Year = 120706,
        Denomination = 120707,
        Service_Tools = 1208,
        Error_Log = 120801,
        Data = 13,
        Backup_Database = 1301,
        Update_Database = 1302,
        Preview_Database = 1303,
        Help = 14,
        Help_Topics = 1401,
        Online_Help = 1402,
        About = 1403,
    }
}
