/*
 * Reads and writes the master and configuration rows the application starts from: software types,
 * currencies, financial years, companies, users, privileges and transaction-type visibility, plus
 * the user's registry preferences and menu descriptors. Every query goes through BusinessBase with
 * its values bound as Npgsql parameters. The static getters turn each DataRow into a plain object
 * with Convert, reading columns by position. The Save methods insert a row and take the new key
 * back from RETURNING. The classes share no state except the database and the registry, with
 * SQLConnectionGlobals supplying today's date and the registry root.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Microsoft.Win32;
using Npgsql;
using SQLConnection.BL;
using SQLConnection.DAL;

namespace Basic.BL
{
    public class MstrSoftwareType
    {
        public long SoftwareTypeNumber;
        public string SoftwareTypeName;
        public string SoftwareTypeMenu;

        /// <summary>
        /// Returns the rows whose number equals the argument, in database order, or an empty list
        /// when none match. Columns are read by position, so the SELECT order must stay 0 number, 1
        /// name, 2 menu to match the initializer.
        /// </summary>
        public static BindingList<MstrSoftwareType> GetSoftwareTypes(long SoftwareTypeNumber)
        {
            BindingList<MstrSoftwareType> list = new BindingList<MstrSoftwareType>();
            foreach (DataRow dr in BusinessBase.GetDataTable("SELECT SoftwareTypeNumber, SoftwareTypeName, SoftwareTypeMenu FROM MstrSoftwareType WHERE SoftwareTypeNumber = @Number", new NpgsqlParameter("@Number", SoftwareTypeNumber)).Rows)
            {
                // Convert.ToString turns a NULL name or menu into an empty string, while a NULL
                // number makes Convert.ToInt64 throw.
                list.Add(new MstrSoftwareType() { SoftwareTypeNumber = Convert.ToInt64(dr[0]), SoftwareTypeName = Convert.ToString(dr[1]), SoftwareTypeMenu = Convert.ToString(dr[2]) });
            }
            return list;
        }
        /// <summary>
        /// The software type with its menu text left empty; null when there is none.
        /// </summary>
        public static MstrSoftwareType GetSoftwareTypeWithoutMenu(long SoftwareTypeNumber)
        {
            BindingList<MstrSoftwareType> list = GetSoftwareTypes(SoftwareTypeNumber);
            if (list.Count == 0)
            {
                return null;
            }
            // Only the first row is kept if several share the number. Clearing the menu changes
            // only this freshly built object, never the stored row.
            list[0].SoftwareTypeMenu = "";
            return list[0];
        }
    }

    public class MstrCurrency
    {
        public long CurrencyNumber;
        public string CurrencyName;
        public string CurrencySymbol;
        public int CurrencyDecimals;

        /// <summary>
        /// The currency of that number, or every currency for 0. CompanyNumber is not used: every
        /// company shares the currency list.
        /// </summary>
        public static List<MstrCurrency> GetCurrency(long CurrencyNumber, long CompanyNumber)
        {
            List<MstrCurrency> list = new List<MstrCurrency>();
            // With 0, "@Number = 0" is true for every row, so all currencies come back ordered by
            // number. With 3, only currency 3 comes back, or an empty list if it does not exist.
            foreach (DataRow dr in BusinessBase.GetDataTable("SELECT CurrencyNumber, CurrencyName, CurrencySymbol, CurrencyDecimals FROM MstrCurrency WHERE @Number = 0 OR CurrencyNumber = @Number ORDER BY CurrencyNumber", new NpgsqlParameter("@Number", CurrencyNumber)).Rows)
            {
                list.Add(new MstrCurrency() { CurrencyNumber = Convert.ToInt64(dr[0]), CurrencyName = Convert.ToString(dr[1]), CurrencySymbol = Convert.ToString(dr[2]), CurrencyDecimals = Convert.ToInt32(dr[3]) });
            }
            return list;
        }
    }

    public class MstrFinYear
    {
        public long FinYearNumber;
        public DateTime FromDate;
        public DateTime ToDate;

        /// <summary>
        /// The financial year holding today's date, or null.
        /// </summary>
        public static MstrFinYear GetCurrentFinYear()
        {
            // BETWEEN is inclusive, so the first and last day of a year both match. If years
            // overlap, the one starting earliest wins because only row 0 is read. The time part of
            // DateToday is dropped so the comparison is by day.
            DataTable dtYear = BusinessBase.GetDataTable("SELECT FinYearNumber, FromDate, ToDate FROM MstrFinYear WHERE @Today BETWEEN FromDate AND ToDate ORDER BY FromDate", new NpgsqlParameter("@Today", SQLConnectionGlobals.DateToday.Date));
            if (dtYear.Rows.Count == 0)
            {
                return null;
            }
            return new MstrFinYear() { FinYearNumber = Convert.ToInt64(dtYear.Rows[0][0]), FromDate = Convert.ToDateTime(dtYear.Rows[0][1]), ToDate = Convert.ToDateTime(dtYear.Rows[0][2]) };
        }
        public void Save()
        {
            // Always inserts and never updates, so calling Save twice stores two years. The key
            // the database assigns is written back to FinYearNumber, and both dates lose their
            // time part first.
            FinYearNumber = Convert.ToInt64(BusinessBase.ExecuteScalar("INSERT INTO MstrFinYear (FromDate, ToDate) VALUES (@From, @To) RETURNING FinYearNumber", new NpgsqlParameter("@From", FromDate.Date), new NpgsqlParameter("@To", ToDate.Date)));
        }
    }

    public class ConfigCompany
    {
        public long CompanyNumber;
        public string CompanyName;
        public long CurrencyNumber;

        /// <summary>
        /// The company of that number, or every company for 0; intActive 1 keeps the active ones only.
        /// </summary>
        public static List<ConfigCompany> GetCompanyList(long CompanyNumber, int intActive)
        {
            List<ConfigCompany> list = new List<ConfigCompany>();
            // A zero for either argument switches its test off: (0, 0) lists every company, and
            // (5, 1) returns company 5 only if it is active. Any non-zero intActive applies the
            // Active filter, not just 1.
            foreach (DataRow dr in BusinessBase.GetDataTable("SELECT CompanyNumber, CompanyName, CurrencyNumber FROM ConfigCompany WHERE (@Number = 0 OR CompanyNumber = @Number) AND (@Active = 0 OR Active) ORDER BY CompanyNumber", new NpgsqlParameter("@Number", CompanyNumber), new NpgsqlParameter("@Active", intActive)).Rows)
            {
                list.Add(new ConfigCompany() { CompanyNumber = Convert.ToInt64(dr[0]), CompanyName = Convert.ToString(dr[1]), CurrencyNumber = Convert.ToInt64(dr[2]) });
            }
            return list;
        }
        public void Save()
        {
            // Inserts a new company every call and stores the key from RETURNING in CompanyNumber;
            // an existing company is never updated here.
            CompanyNumber = Convert.ToInt64(BusinessBase.ExecuteScalar("INSERT INTO ConfigCompany (CompanyName, CurrencyNumber) VALUES (@Name, @Currency) RETURNING CompanyNumber", new NpgsqlParameter("@Name", CompanyName), new NpgsqlParameter("@Currency", CurrencyNumber)));
        }
        /// <summary>
        /// Lets list and combo controls that show objects by ToString display the company name.
        /// </summary>
        public override string ToString()
        {
            return CompanyName;
        }
    }

    public class MstrUsers : ICloneable
    {
        public long UserNumber;
        public string UserName;
        public string Password;
        public long UserLevelNumber;
        public long LanguageNumber;

        /// <summary>
        /// The active user of that name, or null.
        /// </summary>
        public static MstrUsers GetUser(string UserName)
        {
            // Inactive users are never returned, so a disabled account looks the same as an
            // unknown name. Only the first matching row is used.
            DataTable dtUser = BusinessBase.GetDataTable("SELECT UserNumber, UserName, Password, UserLevelNumber, LanguageNumber FROM MstrUsers WHERE Active AND UserName = @Name", new NpgsqlParameter("@Name", UserName));
            if (dtUser.Rows.Count == 0)
            {
                return null;
            }
            DataRow dr = dtUser.Rows[0];
            return new MstrUsers() { UserNumber = Convert.ToInt64(dr[0]), UserName = Convert.ToString(dr[1]), Password = Convert.ToString(dr[2]), UserLevelNumber = Convert.ToInt64(dr[3]), LanguageNumber = Convert.ToInt64(dr[4]) };
        }
        public void SavePassword(string strPassword)
        {
            // The field changes only after the UPDATE returns, so if it throws, this object keeps
            // the old password. The string is stored exactly as given.
            BusinessBase.ExecuteNonQuery("UPDATE MstrUsers SET Password = @Password WHERE UserNumber = @Number", new NpgsqlParameter("@Password", strPassword), new NpgsqlParameter("@Number", UserNumber));
            Password = strPassword;
        }
        public object Clone()
        {
            // A shallow copy: every field is a value type or an immutable string, so changing the
            // copy leaves the original unchanged.
            return MemberwiseClone();
        }
        /// <summary>
        /// Remembers this user as the last one logged in.
        /// </summary>
        public void SetRegistry(string strRegSubKey)
        {
            // CreateSubKey opens the key or creates it under HKEY_CURRENT_USER, and the using
            // block closes it. GetRegistrySettings reads UserName only from
            // RootRegistryUser\UserPreference, so it sees this value only when that path is
            // passed.
            using (RegistryKey objKey = Registry.CurrentUser.CreateSubKey(strRegSubKey))
            {
                objKey.SetValue("UserName", UserName);
            }
        }
    }

    public class MstrUserPrivileges
    {
        public static DataTable GetUserPrivileges(long UserNumber, long SoftwareTypeNumber)
        {
            // Returned as a raw DataTable of InterfaceNumber and PrivilegeValue, which is empty
            // when the user has no rows for that software type.
            return BusinessBase.GetDataTable("SELECT InterfaceNumber, PrivilegeValue FROM MstrUserPrivileges WHERE UserNumber = @User AND SoftwareTypeNumber = @Type", new NpgsqlParameter("@User", UserNumber), new NpgsqlParameter("@Type", SoftwareTypeNumber));
        }
    }

    public class MstrTransType
    {
        public static DataTable GetUserTransTypeVisibility(long UserLevelNumber)
        {
            // Returned as a raw DataTable of TransTypeNumber and Visible for the level, which is
            // empty when the level has no rows.
            return BusinessBase.GetDataTable("SELECT TransTypeNumber, Visible FROM MstrTransTypeVisibility WHERE UserLevelNumber = @Level", new NpgsqlParameter("@Level", UserLevelNumber));
        }
    }

    /// <summary>
    /// The user's preferences kept in the registry.
    /// </summary>
    public class RegistrySettings
    {
        public long CompanyNumber;
        public string UserName;

        public static RegistrySettings GetRegistrySettings()
        {
            RegistrySettings objSettings = new RegistrySettings();
            // OpenSubKey returns null when the key does not exist, leaving CompanyNumber at 0 and
            // UserName null. When the key exists but a value does not, the defaults give 0 or an
            // empty string instead.
            using (RegistryKey objKey = Registry.CurrentUser.OpenSubKey(SQLConnectionGlobals.RootRegistryUser + @"\UserPreference"))
            {
                if (objKey != null)
                {
                    objSettings.CompanyNumber = Convert.ToInt64(objKey.GetValue("CompanyNumber", 0));
                    objSettings.UserName = Convert.ToString(objKey.GetValue("UserName", ""));
                }
            }
            return objSettings;
        }
    }

    /// <summary>
    /// What a menu item or page stands for: its interface number, menu number and text.
    /// </summary>
    public class MenuInformation
    {
        public long InterfaceNumber;
        public long MenuNumber;
        public string MenuName;
        public string MenuText;
        public bool BeginGroup;
        public bool AllUsers;
        public int ImageIndex;

        public static MenuInformation NewMemberInformation(long InterfaceNumber, long MenuNumber, string MenuText, bool BeginGroup, bool AllUsers, int ImageIndex)
        {
            // MenuName is not set here and stays null.
            return new MenuInformation() { InterfaceNumber = InterfaceNumber, MenuNumber = MenuNumber, MenuText = MenuText, BeginGroup = BeginGroup, AllUsers = AllUsers, ImageIndex = ImageIndex };
        }
    }
}
