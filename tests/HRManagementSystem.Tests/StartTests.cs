/*
 * Checks the steps the program runs at start-up, each called on its own: the entry point's licence
 * refusal, the server connection dialog, company and financial-year selection, login, settings,
 * and the database update script. Dialogs.Answer queues the replies to each modal prompt in order.
 * The tests then read the globals in BasicGlobals, ControlsGlobals and SQLConnectionGlobals that
 * the step filled. Registry roots, flags, rows and files a test changes are set back before it
 * ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Basic.BL;
using BranefenControls.BL;
using HRManagementSystem.BL;
using HRManagementSystem.UI.Forms;
using Npgsql;
using SQLConnection.BL;
using Xunit;

namespace HRManagementSystem.Tests
{
    /// <summary>
    /// The program's start: the licence refusal, then the steps behind it.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void Start_LicenceRefused_SaysWhyAndEnds()
        {
            Ui.Run(() =>
            {
                // With no licence registered, the program shows this message; the handler confirms
                // it and presses OK.
                Dialogs.Answer(d =>
                {
                    Assert.Contains("No licence is registered", d.Message);
                    Dialogs.Press(d, "OK");
                });
                // Runs the program's real entry point; after the refusal it returns with no main
                // window open.
                typeof(frmMain).Assembly.EntryPoint.Invoke(null, new object[0]);
                Assert.Empty(Application.OpenForms.OfType<frmMain>());
            });
        }

        [Fact]
        public void ServerConnection_RefusesAServerThatDoesNotAnswer_ThenSavesToTheRegistry()
        {
            Ui.Run(() =>
            {
                NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(Session.ConnectionString);
                // Points the registry root at a test key so that saving does not touch the
                // program's own settings; it is restored at the end.
                SQLConnectionGlobals.RootRegistryUser = @"Software\WelviTorTest";
                // The first attempt uses the real host, port, database and login with a wrong
                // password. The second handler checks the refusal and resubmits with only the
                // password changed.
                Dialogs.Answer(Dialogs.Fill("OK", "Server", builder.Host, "Port", builder.Port.ToString(), "Database", builder.Database, "Login", builder.Username, "Password", "wrong"),
                    d =>
                    {
                        Assert.Contains("does not answer", d.Message);
                        Dialogs.Fill("OK", "Password", builder.Password)(d);
                    });
                Assert.Equal(DialogResult.OK, SQLConnectionWindowsOperation.ShowServerConnection(null));
                ServerConnection saved = new ServerConnection();
                // Reads back what the dialog saved under the test key; after a successful save the
                // dialog is no longer set to show at start.
                Assert.True(ServerConnection.GetServerConnectionFromRegistry(@"Software\WelviTorTest\ServerConnection", saved));
                Assert.Equal(builder.Database, saved.DatabaseName);
                Assert.False(saved.ShowServerDialog);
                // The primary connection string now names the chosen database.
                Assert.Contains("Database=" + builder.Database, SQLConnectionGlobals.PrimaryConnectionString);
                SQLConnectionGlobals.RootRegistryUser = @"Software\WelviTor";
            });
        }

        [Fact]
        public void ShowCompany_TakesOnePicksOneRefusesCancelAndCreatesTheFirst()
        {
            Ui.Run(() =>
            {
                Session.Start();
                // With every company inactive, ShowCompany asks for a name and creates the first
                // company, which gets "Rs" as its currency symbol.
                Session.Sql("UPDATE ConfigCompany SET Active = false");
                Dialogs.Answer(Dialogs.Fill("OK", "Company Name", "First Company"));
                Assert.True(WelviTorMain.ShowCompany(null));
                Assert.Equal("First Company", BasicGlobals.Company.CompanyName);
                Assert.Equal("Rs", BasicGlobals.Currency.CurrencySymbol);

                Session.Sql("INSERT INTO ConfigCompany (CompanyName) VALUES ('Second Company')");
                // With two active companies a list is shown, and picking index 1 selects the
                // second. The next call is answered with Cancel, which returns false and keeps the
                // company already chosen.
                Dialogs.Answer(d =>
                {
                    ((ListBox)d.Field("Company")).SelectedIndex = 1;
                    Dialogs.Press(d, "OK");
                }, Dialogs.Press("Cancel"));
                Assert.True(WelviTorMain.ShowCompany(null));
                Assert.Equal("Second Company", BasicGlobals.Company.CompanyName);
                Assert.False(WelviTorMain.ShowCompany(null));
                Assert.Equal("Second Company", BasicGlobals.Company.CompanyName);

                // When the registry option names a company, ShowCompany selects it without a
                // dialog; no answer is left queued for one.
                long lngFirst = ConfigCompany.GetCompanyList(0, 1)[0].CompanyNumber;
                BasicGlobals.RegistryOptions.CompanyNumber = lngFirst;
                Assert.True(WelviTorMain.ShowCompany(null));
                Assert.Equal(lngFirst, BasicGlobals.Company.CompanyNumber);
                // Clears the option and deactivates the second company so that later runs start
                // from one active company.
                BasicGlobals.RegistryOptions.CompanyNumber = 0;
                Session.Sql("UPDATE ConfigCompany SET Active = false WHERE CompanyName = 'Second Company'");
            });
        }

        [Fact]
        public void ShowFinancialYear_CreatesTheFirstThenFindsTheCurrent()
        {
            Ui.Run(() =>
            {
                Session.Start();
                // With no financial year stored, the dialog asks for one. A To value that is not a
                // date is refused with a message naming the yyyy-MM-dd format.
                Session.Sql("DELETE FROM MstrFinYear");
                Dialogs.Answer(Dialogs.Fill("OK", "To", "not a date"), d =>
                {
                    Assert.Contains("yyyy-MM-dd", d.Message);
                    Dialogs.Fill("OK", "To", DateTime.Today.AddMonths(6).ToString("yyyy-MM-dd"))(d);
                });
                // The created year spans today, and a second call finds that year without a
                // dialog.
                MstrFinYear created = WelviTorMain.ShowFinancialYear();
                Assert.True(created.FromDate <= DateTime.Today && created.ToDate >= DateTime.Today);
                Assert.Equal(created.FinYearNumber, WelviTorMain.ShowFinancialYear().FinYearNumber);
            });
        }

        [Fact]
        public void Login_RefusesWrongPasswordAndEmptyFields_CancelEnds_RightOneLoadsTheUser()
        {
            Ui.Run(() =>
            {
                Session.Start();
                Session.Sql("DELETE FROM MstrLanguageCaption WHERE CaptionName = 'frmLoginCheck'");
                // A caption for language 1 lets the check below see that login reloads the caption
                // table.
                Session.Sql("INSERT INTO MstrLanguageCaption (LanguageNumber, CaptionName, CaptionText) VALUES (1, 'frmLoginCheck', 'Checked')");
                // A wrong password is refused, then a blank one is refused as incomplete, and
                // Cancel makes LoginUserAdv return false.
                Dialogs.Answer(Dialogs.Fill("OK", "User Name", "admin", "Password", "bad"), d =>
                {
                    Assert.Contains("wrong", d.Message);
                    Dialogs.Fill("OK", "Password", "")(d);
                }, d =>
                {
                    Assert.Contains("Enter the user name and the password", d.Message);
                    Dialogs.Press(d, "Cancel");
                });
                Assert.False(WelviTorMain.LoginUserAdv(null, false));

                Session.MakeUser("clerk", 409, 1);
                // Set to MinValue so the check below shows login replacing it with the server's
                // current date.
                BasicGlobals.ReportFromDate = DateTime.MinValue;
                Session.Login("clerk", "pw");
                Assert.Equal("clerk", BasicGlobals.User.UserName);
                // The clerk's privilege rows are loaded; the first carries 409, the number given
                // to MakeUser.
                Assert.Equal(409L, Convert.ToInt64(BasicGlobals.UserPrivileges.Rows[0]["InterfaceNumber"]));
                Assert.NotNull(BasicGlobals.UserTransTypeVisibility);
                Assert.Single(BasicGlobals.CaptionLanguage.Select("CaptionName = 'frmLoginCheck'"));
                Assert.Equal(SQLConnectionGlobals.DateToday, BasicGlobals.ReportFromDate);
                // The user name is remembered in the registry settings.
                Assert.Equal("clerk", RegistrySettings.GetRegistrySettings().UserName);
            });
        }

        [Fact]
        public void GetSettings_PutsTheCompanyCurrencyIntoTheControls()
        {
            Ui.Run(() =>
            {
                Session.Start();
                // Emptied first, so the check shows GetSettings copying the company's currency
                // symbol and two decimal places into the controls.
                ControlsGlobals.CurrencySymbol = "";
                WelviTorMain.GetSettings();
                Assert.Equal("Rs", ControlsGlobals.CurrencySymbol);
                Assert.Equal(2, ControlsGlobals.DecimalPlaces);
            });
        }

        [Fact]
        public void DatabaseUpdate_RunsTheScriptBehindAProgressForm_UnlessSkipped()
        {
            Ui.Run(() =>
            {
                Session.Start();
                Session.Sql("DROP TABLE IF EXISTS UpdateMarker");
                // The script is read from DatabaseUpdate.sql in the working folder.
                File.WriteAllText("DatabaseUpdate.sql", "CREATE TABLE IF NOT EXISTS UpdateMarker (MarkerNumber int);");
                try
                {
                    // The update is skipped in debug mode, and also outside demo mode; after both
                    // calls to_regclass still returns null for the table.
                    BasicGlobals.DebugMode = true;
                    BasicGlobals.IsDemoVersion = true;
                    WelviTorMain.DatabaseUpdate();
                    BasicGlobals.DebugMode = false;
                    BasicGlobals.IsDemoVersion = false;
                    WelviTorMain.DatabaseUpdate();
                    Assert.Equal(DBNull.Value, Session.Scalar("SELECT to_regclass('updatemarker')::text"));

                    // Demo mode without debug mode runs the script, creating the table.
                    BasicGlobals.IsDemoVersion = true;
                    WelviTorMain.DatabaseUpdate();
                    Assert.Equal("updatemarker", Session.Scalar("SELECT to_regclass('updatemarker')::text"));
                    // A script that fails when the table already exists shows the database error,
                    // which is answered with OK.
                    File.WriteAllText("DatabaseUpdate.sql", "CREATE TABLE UpdateMarker (MarkerNumber int);");
                    Dialogs.Answer(Dialogs.Press("OK"));
                    WelviTorMain.DatabaseUpdate();
                    Assert.Contains(Dialogs.Messages, m => m.Contains("\"updatemarker\" already exists"));
                    // Without the script file, the validation returns false.
                    File.Delete("DatabaseUpdate.sql");
                    Assert.False(WelviTorMain.DatabaseUpdateValidaion());
                }
                finally
                {
                    // Clears demo mode and the script file even when a check fails.
                    BasicGlobals.IsDemoVersion = false;
                    File.Delete("DatabaseUpdate.sql");
                }
            });
        }
    }
}
