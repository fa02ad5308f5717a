using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Basic.UI.Forms;
using BranefenControls.Controls;
using DevExpress.XtraBars.Ribbon;
using ExceptionHandle.BL;
using Npgsql;
using SQLConnection.BL;
using SQLConnection.DAL;

namespace Basic.BL
{
    /// <summary>
    /// Opens the Basic screens and dialogs and loads the settings they share.
    /// </summary>
    public partial class BasicWindowsOperation
    {
        #region Screens
        /// <summary>
        /// True when the user may open the interface: user numbers 1 and 2, or a privilege row for it with
        /// PrivilegeValue of 1 or more. Says so when refused.
        /// </summary>
        public static bool CheckPermission(int intPermissionFxId)
        {
            if (BasicGlobals.User.UserNumber == 1 || BasicGlobals.User.UserNumber == 2)
            {
                return true;
            }
            foreach (DataRow dr in BasicGlobals.UserPrivileges.Select("InterfaceNumber=" + intPermissionFxId))
            {
                if (Convert.ToInt64(dr["PrivilegeValue"]) >= 1)
                {
                    return true;
                }
            }
            WindowsOperation.MsgBox("You have no permission to open this screen.", MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// The caption of strName in the user's language, else strDefault.
        /// </summary>
        public static string GetCaption(DataTable CaptionLanguage, string strName, string strDefault)
        {
            if (CaptionLanguage != null)
            {
                foreach (DataRow dr in CaptionLanguage.Select("CaptionName='" + strName.Replace("'", "''") + "'"))
                {
                    return Convert.ToString(dr["CaptionText"]);
                }
            }
            return strDefault;
        }

        /// <summary>
        /// Opens the shared grid screen as an MDI child of frmParent, once: a second call focuses it. Rows of
        /// strTableName are editable and saved back to it; without a table the screen is a read-only report.
        /// Returns null when the permission is refused.
        /// </summary>
        public static frmGridScreen ShowGridScreen(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, string strFormName, string strTitle, string strTableName, string strSelect, params NpgsqlParameter[] parameters)
        {
            return ShowScreen(frmParent, intPermissionFxId, strFormName, () => new frmGridScreen(strFormName, GetCaption(CaptionLanguage, strFormName, strTitle), strTableName, strSelect, parameters));
        }

        /// <summary>
        /// Opens the screen that NewScreen makes as an MDI child of frmParent, once: a second call focuses the
        /// open screen named strFormName. Returns null when the permission is refused.
        /// </summary>
        public static T ShowScreen<T>(Form frmParent, int intPermissionFxId, string strFormName, Func<T> NewScreen) where T : Form
        {
            T objFrm = null;
            try
            {
                if (CheckPermission(intPermissionFxId) == false)
                {
                    return null;
                }
                objFrm = FocusMdiChild(frmParent, strFormName) as T;
                if (objFrm != null)
                {
                    return objFrm;
                }
                objFrm = NewScreen();
                objFrm.MdiParent = frmParent;
                objFrm.Show();
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("ShowScreen", ex);
                WindowsOperation.MsgBox("ShowScreen :: " + ex.Message, MessageBoxIcon.Error);
            }
            return objFrm;
        }
        /// <summary>
        /// The open MDI child of frmParent of that name, activated and focused; null when it is not open.
        /// </summary>
        public static Form FocusMdiChild(Form frmParent, string strFormName)
        {
            foreach (Form frmChild in frmParent.MdiChildren)
            {
                if (frmChild.Name == strFormName)
                {
                    frmChild.Activate();
                    frmChild.Focus();
                    return frmChild;
                }
            }
            return null;
        }
        public static frmGridScreen ShowFinancialYearNew(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmFinancialYear", "Financial Year", "MstrFinYear", "SELECT * FROM MstrFinYear ORDER BY FromDate");
        }
        public static frmGridScreen ShowCompany(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage)
        {
            return ShowGridScreen(frmParent, intPermissionFxId, CaptionLanguage, "frmCompany", "Company Creation", "ConfigCompany", "SELECT * FROM ConfigCompany ORDER BY CompanyNumber");
        }
        /// <summary>
        /// Menu customization of the live ribbon objRibbon, previewed in frmPreview (a main window not shown
        /// yet). Opens once: a second call focuses it and frees the unused frmPreview.
        /// </summary>
        public static void ShowMenuCustomizationHR(Form frmParent, IMDIFormLite frmPreview, int intPermissionFxId, DataTable CaptionLanguage, RibbonControl objRibbon)
        {
            bool blnOpened = false;
            ShowScreen(frmParent, intPermissionFxId, "frmMenuCustomization", () =>
            {
                frmMenuCustomization objFrm = new frmMenuCustomization(GetCaption(CaptionLanguage, "frmMenuCustomization", "Menu Customization"), frmPreview, objRibbon);
                blnOpened = true;
                return objFrm;
            });
            if (blnOpened == false)
            {
                ((Form)frmPreview).Dispose();
            }
        }
        #endregion Screens

        #region Start-up
        /// <summary>
        /// Asks for the first company; returns it in a list, or an empty list when cancelled.
        /// </summary>
        public static List<ConfigCompany> ShowCompanyFirstTime(Form frmParent, int intPermissionFxId, DataTable CaptionLanguage, bool IsFirstTime)
        {
            List<ConfigCompany> companyList = new List<ConfigCompany>();
            using (frmDialog frmCompany = new frmDialog(GetCaption(CaptionLanguage, "frmCompanyFirstTime", "Company Creation"), "No company exists yet. Enter the first company."))
            {
                frmCompany.AddField("Company Name", "", false);
                frmCompany.AddOkCancel();
                frmCompany.Validation = frm => frm.FieldText("Company Name") == "" ? "Enter the company name." : null;
                if (frmCompany.ShowDialog(frmParent) == DialogResult.OK)
                {
                    ConfigCompany company = new ConfigCompany() { CompanyName = frmCompany.FieldText("Company Name"), CurrencyNumber = MstrCurrency.GetCurrency(0, 0)[0].CurrencyNumber };
                    company.Save();
                    companyList.Add(company);
                }
            }
            return companyList;
        }

        /// <summary>
        /// Lets the user pick one of the companies; null when cancelled.
        /// </summary>
        public static ConfigCompany ShowCompanySelect(Form frmParent, List<ConfigCompany> companyList)
        {
            using (frmDialog frmSelect = new frmDialog("Select Company", "Select the company to work with."))
            {
                ListBox lstCompany = new ListBox() { Width = 260, Height = 120 };
                lstCompany.Items.AddRange(companyList.ToArray());
                lstCompany.SelectedIndex = 0;
                frmSelect.AddControl("Company", lstCompany);
                frmSelect.AddOkCancel();
                if (frmSelect.ShowDialog(frmParent) == DialogResult.OK)
                {
                    return (ConfigCompany)lstCompany.SelectedItem;
                }
            }
            return null;
        }

        /// <summary>
        /// Asks for the first financial year (dates as yyyy-MM-dd), saves and returns it; null when cancelled.
        /// </summary>
        public static MstrFinYear ShowFinancialYearFirstTime(Form frmParent, int intPermissionFxId, bool IsFirstTime)
        {
            DateTime dtFrom = new DateTime(SQLConnectionGlobals.DateToday.Month >= 4 ? SQLConnectionGlobals.DateToday.Year : SQLConnectionGlobals.DateToday.Year - 1, 4, 1);
            DateTime dtParsedFrom = dtFrom, dtParsedTo = dtFrom;
            using (frmDialog frmYear = new frmDialog("Financial Year", "No financial year holds today's date. Enter the financial year."))
            {
                frmYear.AddField("From", dtFrom.ToString("yyyy-MM-dd"), false);
                frmYear.AddField("To", dtFrom.AddYears(1).AddDays(-1).ToString("yyyy-MM-dd"), false);
                frmYear.AddOkCancel();
                frmYear.Validation = frm =>
                {
                    if (DateTime.TryParse(frm.FieldText("From"), out dtParsedFrom) == false || DateTime.TryParse(frm.FieldText("To"), out dtParsedTo) == false)
                    {
                        return "Enter both dates as yyyy-MM-dd.";
                    }
                    return dtParsedTo < dtParsedFrom ? "The year must end after it starts." : null;
                };
                if (frmYear.ShowDialog(frmParent) != DialogResult.OK)
                {
                    return null;
                }
            }
            MstrFinYear finYear = new MstrFinYear() { FromDate = dtParsedFrom, ToDate = dtParsedTo };
            finYear.Save();
            return finYear;
        }

        /// <summary>
        /// Asks for the user name and password; returns the user, or null when cancelled. A wrong password,
        /// an unknown user or an empty field is refused and said.
        /// </summary>
        public static MstrUsers ShowUserLoginAdv(Form frmOwner)
        {
            MstrUsers user = null;
            string strUserName = BasicGlobals.RegistryOptions == null ? "" : BasicGlobals.RegistryOptions.UserName;
            using (frmDialog frmLogin = new frmDialog("Login", "Enter your user name and password."))
            {
                frmLogin.AddField("User Name", strUserName, false);
                frmLogin.AddField("Password", "", true);
                frmLogin.AddOkCancel();
                frmLogin.Validation = frm =>
                {
                    if (frm.FieldText("User Name") == "" || frm.Field("Password").Text == "")
                    {
                        return "Enter the user name and the password.";
                    }
                    user = MstrUsers.GetUser(frm.FieldText("User Name"));
                    if (user == null || user.Password != frm.Field("Password").Text)
                    {
                        user = null;
                        return "The user name or the password is wrong.";
                    }
                    return null;
                };
                if (frmLogin.ShowDialog(frmOwner) != DialogResult.OK)
                {
                    return null;
                }
            }
            return user;
        }

        /// <summary>
        /// Changes the logged-in user's password: the old one must match, the new one must not be empty
        /// and the confirmation must agree. The other arguments are kept for the callers.
        /// </summary>
        public static bool ChangePassword(Form frmParent, bool IsFirstLogin, string strUserName, int intUserNumber, DataTable CaptionLanguage)
        {
            using (frmDialog frmPassword = new frmDialog(GetCaption(CaptionLanguage, "frmChangePassword", "Change Password"), "Change the password of " + BasicGlobals.User.UserName + "."))
            {
                frmPassword.AddField("Old Password", "", true);
                frmPassword.AddField("New Password", "", true);
                frmPassword.AddField("Confirm Password", "", true);
                frmPassword.AddOkCancel();
                frmPassword.Validation = frm =>
                {
                    if (frm.Field("Old Password").Text != BasicGlobals.User.Password)
                    {
                        return "The old password is wrong.";
                    }
                    if (frm.Field("New Password").Text == "")
                    {
                        return "Enter the new password.";
                    }
                    return frm.Field("New Password").Text != frm.Field("Confirm Password").Text ? "The new password and its confirmation differ." : null;
                };
                if (frmPassword.ShowDialog(frmParent) != DialogResult.OK)
                {
                    return false;
                }
                BasicGlobals.User.SavePassword(frmPassword.Field("New Password").Text);
            }
            return true;
        }
        #endregion Start-up

        #region Settings
        /// <summary>
        /// CaptionName and CaptionText of each caption in that language.
        /// </summary>
        public static DataTable GetLanguageCaption(long LanguageNumber)
        {
            return BusinessBase.GetDataTable("SELECT CaptionName, CaptionText FROM MstrLanguageCaption WHERE LanguageNumber = @Language", new NpgsqlParameter("@Language", LanguageNumber));
        }
        /// <summary>
        /// Loads the company's options into BasicGlobals.GeneralOptions.
        /// </summary>
        public static void GetInventoryOptions()
        {
            BasicGlobals.GeneralOptions = BusinessBase.GetDataTable("SELECT OptionName, OptionValue FROM ConfigGeneralOptions WHERE CompanyNumber = @Company", new NpgsqlParameter("@Company", BasicGlobals.Company.CompanyNumber));
        }
        /// <summary>
        /// Sets the option UserLevelHierarchyOrderNumber to the hierarchy order of the user's level.
        /// </summary>
        public static void GetGeneralOptionsSettingUserLevelHierarchyOrderNumber(DataTable GeneralOptions)
        {
            object objOrder = BusinessBase.ExecuteScalar("SELECT HierarchyOrderNumber FROM MstrUserLevel WHERE UserLevelNumber = @Level", new NpgsqlParameter("@Level", BasicGlobals.User.UserLevelNumber));
            GeneralOptions.Rows.Add("UserLevelHierarchyOrderNumber", Convert.ToString(objOrder));
        }
        #endregion Settings

        #region Database update
        /// <summary>
        /// Applies the schema shipped with the program (Database\HR.sql) to the database.
        /// </summary>
        public static void UpdateTable()
        {
            UpdateSPViewFunctions(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "HR.sql"));
        }
        /// <summary>
        /// Runs the SQL script of that name when it exists.
        /// </summary>
        public static void UpdateSPViewFunctions(string strFileName)
        {
            if (File.Exists(strFileName))
            {
                BusinessBase.ExecuteNonQuery(File.ReadAllText(strFileName));
            }
        }
        #endregion Database update
    }
}
