using System.Data;
using System.Windows.Forms;
using Basic.UI.Forms;

namespace Basic.BL
{
    public partial class BasicWindowsOperation
    {
        #region Screens
        // Each opens the shared grid screen over its table through ShowGridScreen, which checks the
        // permission and keeps one instance a screen.
        public static frmGridScreen ShowBranch(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmBranch", "Branch", "MstrBranch", "SELECT * FROM MstrBranch ORDER BY BranchNumber");
        }
        public static frmGridScreen ShowDepartment(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmDepartment", "Department", "MstrDepartment", "SELECT * FROM MstrDepartment ORDER BY DepartmentNumber");
        }
        public static frmGridScreen ShowDesignation(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmDesignation", "Designation", "MstrDesignation", "SELECT * FROM MstrDesignation ORDER BY DesignationNumber");
        }
        /// <summary>
        /// The designations of each department. ShowDeptDesignation and ShowDepDesignation open the
        /// same screen, so either focuses it when it is open.
        /// </summary>
        public static frmGridScreen ShowDeptDesignation(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmDeptDesignation", "Department Designation", "MstrDeptDesignation", "SELECT * FROM MstrDeptDesignation ORDER BY DeptDesignationNumber");
        }
        public static frmGridScreen ShowDepDesignation(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return ShowDeptDesignation(frmParent, intPermissionFxId, CaptionLanguage);
        }
        /// <summary>
        /// The users. IsFromLedger is kept for the callers (frmMain passes false); the screen does not use it.
        /// </summary>
        public static frmGridScreen ShowUser(Form frmParent, int intPermissionFxId, bool IsFromLedger, DataTable CaptionLanguage)
        {
            return ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmUser", "User Creation", "MstrUsers", "SELECT * FROM MstrUsers ORDER BY UserNumber");
        }
        /// <summary>
        /// User Mapping: the employee each user is. IsFromLedger is not used, as in ShowUser.
        /// </summary>
        public static frmGridScreen ShowLedgerUser(Form frmParent, int intPermissionFxId, bool IsFromLedger, DataTable CaptionLanguage)
        {
            return ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmLedgerUser", "User Mapping", "MstrUserMapping", "SELECT * FROM MstrUserMapping ORDER BY UserMappingNumber");
        }
        public static frmGridScreen ShowUserLevel(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmUserLevel", "User Levels", "MstrUserLevel", "SELECT * FROM MstrUserLevel ORDER BY UserLevelNumber");
        }
        public static frmGridScreen ShowUserPrivilege(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmUserPrivilege", "User Privilege", "MstrUserPrivileges", "SELECT * FROM MstrUserPrivileges ORDER BY UserPrivilegeNumber");
        }
        #endregion Screens
    }
}
