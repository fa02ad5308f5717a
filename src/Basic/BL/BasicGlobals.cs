using System;
using System.Collections.Generic;
using System.Data;

namespace Basic.BL
{
    /// <summary>
    /// Product codes of the licence; each has a row in MstrSoftwareType.
    /// </summary>
    public enum SoftwareType
    {
        SOW_Demo = 1,
        SOW_HR = 5
    }

    /// <summary>
    /// State shared by the whole program: licence, company, user and settings.
    /// </summary>
    public class BasicGlobals
    {
        #region Licence
        public static SoftwareType SoftwareBehaviourType;
        public static MstrSoftwareType SoftwareVersion;
        public static bool IsDemoVersion;
        public static string LicenseCustCode;
        public static DateTime LicenseRegDate;
        public static DateTime LicenseDemoRegStartDate;
        public static DateTime LicenseDemoRegEndDate;
        public static DateTime LicenseAmcStart;
        public static DateTime LicenseAmcEnd;
        public static string LicenseServerDate;
        public static int LicenseNoClients;
        public static int LicenseNoCompany;
        public static string LicenseLicKey;
        public static string LicenseFirmName;
        public static int LicenseAppType;
        public static string LicenseProductName;
        public static string LicenseProductTypeName;
        public static string RegisteredServerName;
        public static string FloatDBName;
        public static string RegisteredUserName;
        public static string RegisteredPassword;
        #endregion Licence

        #region Settings
        /// <summary>
        /// Running under a debugger: the database update is skipped and Menu Privilage shows.
        /// </summary>
        public static bool DebugMode;
        public static string DatabaseVersion;
        public static List<string> DatabaseVersionList;
        /// <summary>
        /// The database update script looked for in the working directory.
        /// </summary>
        public static string FileName;
        public static RegistrySettings RegistryOptions;
        public static DataTable GeneralOptions;
        #endregion Settings

        #region Company and user
        public static ConfigCompany Company;
        public static bool MultipleCompany;
        public static MstrCurrency Currency;
        public static MstrUsers User;
        public static MstrUsers LocalUser;
        public static MstrUsers HigherUser;
        /// <summary>
        /// InterfaceNumber and PrivilegeValue of each interface the user may open.
        /// </summary>
        public static DataTable UserPrivileges;
        public static DataTable UserTransTypeVisibility;
        /// <summary>
        /// CaptionName and CaptionText of the user's language.
        /// </summary>
        public static DataTable CaptionLanguage;
        public static DateTime ReportFromDate;
        public static DateTime ReportToDate;
        #endregion Company and user
    }
}
