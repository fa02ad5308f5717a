/*
 * Provides test helpers that run window code on one background STA thread, answer the program's
 * dialogs automatically and prepare a logged-in database session. Ui.Run queues an action for that
 * thread and waits for it. It then rethrows any failure on the test thread. Dialog errors and
 * leftover answers are checked inside Run, and dialog state is always cleared afterwards, so no
 * test inherits answers. Dialogs answers through a WinForms timer that ticks only while the STA
 * thread handles messages, so Session.Start and Login must be called inside Ui.Run. All helpers
 * share static state, which is why test parallelization is disabled.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Basic.BL;
using Basic.UI.Forms;
using DevExpress.XtraEditors;
using HRManagementSystem.BL;
using HRManagementSystem.UI.Forms;
using Npgsql;
using SQLConnection.BL;
using SQLConnection.DAL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HRManagementSystem.Tests
{
    /// <summary>
    /// Runs every test's window work on one STA thread, as the program's own UI thread would.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Any test thread may add actions here; the single thread started below runs them one at a
        /// time, in the order they were added.
        /// </summary>
        private static readonly BlockingCollection<Action> s_Work = new BlockingCollection<Action>();

        static Ui()
        {
            // The consuming loop blocks while the queue is empty. IsBackground lets the process
            // exit even though this loop never ends.
            Thread thread = new Thread(() =>
            {
                foreach (Action work in s_Work.GetConsumingEnumerable())
                {
                    work();
                }
            }) { IsBackground = true };
            // The apartment state must be set before Start, because WinForms controls expect an
            // STA thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            // Exceptions are caught inside the queued action so the shared thread survives a
            // failing test. done is set in finally so the waiting test is always released.
            s_Work.Add(() =>
            {
                try
                {
                    action();
                    // Runs after the action so dialog failures and leftover answers fail the same
                    // test.
                    Dialogs.ThrowErrors();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    Dialogs.Clear();
                    done.Set();
                }
            });
            // If the action hangs, the thread stays busy, and later Run calls queue behind it.
            Assert.True(done.Wait(TimeSpan.FromSeconds(120)), "the window work did not end");
            if (error != null)
            {
                // Capture keeps the original stack trace when the exception is rethrown on the
                // test thread.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// A main window, shown as the start shows it.
        /// </summary>
        public static frmMain ShowMain()
        {
            frmMain frm = new frmMain();
            frm.Show();
            // Lets load and show handlers run before the window is returned.
            Pump();
            return frm;
        }
        /// <summary>
        /// A private field of the window, such as a ribbon item.
        /// </summary>
        public static T Member<T>(object obj, string strName)
        {
            // Looks only at instance fields found on the runtime type. A missing name gives a null
            // field and a NullReferenceException, and a wrong T throws InvalidCastException.
            return (T)obj.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        /// <summary>
        /// Lets the windows handle what is waiting, as the message loop would.
        /// </summary>
        public static void Pump()
        {
            // 20 rounds of 5 ms give queued messages, including timer ticks, about 100 ms to be
            // handled.
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
    }

    /// <summary>
    /// Answers the program's dialogs (frmDialog) in turn while they are shown. A dialog with no answer left
    /// is cancelled, and its message is kept in Unexpected.
    /// </summary>
    public static class Dialogs
    {
        private static readonly Queue<Action<frmDialog>> s_Answers = new Queue<Action<frmDialog>>();
        private static readonly List<Exception> s_Errors = new List<Exception>();
        /// <summary>
        /// Created once and never stopped, so it keeps polling across all later tests.
        /// </summary>
        private static System.Windows.Forms.Timer s_Timer;
        public static readonly List<string> Messages = new List<string>();
        public static readonly List<string> Unexpected = new List<string>();

        public static void Answer(params Action<frmDialog>[] answers)
        {
            // The timer is created on the calling thread and ticks only through that thread's
            // message loop.
            if (s_Timer == null)
            {
                s_Timer = new System.Windows.Forms.Timer() { Interval = 50 };
                s_Timer.Tick += (sender, e) => Tick();
                s_Timer.Start();
            }
            foreach (Action<frmDialog> answer in answers)
            {
                s_Answers.Enqueue(answer);
            }
        }

        private static void Tick()
        {
            // Takes the last visible dialog in OpenForms, so with nested dialogs the most recently
            // opened one is answered first.
            frmDialog frm = Application.OpenForms.OfType<frmDialog>().LastOrDefault(f => f.Visible);
            if (frm == null)
            {
                return;
            }
            // Every dialog seen is recorded, including unexpected ones.
            Messages.Add(frm.Message);
            try
            {
                if (s_Answers.Count == 0)
                {
                    Unexpected.Add(frm.Text + ": " + frm.Message);
                    // Setting DialogResult on a modal form closes it and returns that result to
                    // the code that showed it.
                    frm.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    s_Answers.Dequeue()(frm);
                }
            }
            catch (Exception ex)
            {
                // The exception is kept instead of thrown, because a throw here would reach the
                // message loop rather than the test; ThrowErrors reports it later.
                s_Errors.Add(ex);
                frm.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Fills the fields (caption, value, ...) and presses the button.
        /// </summary>
        public static Action<frmDialog> Fill(string strButton, params string[] fields)
        {
            return frm =>
            {
                // Fields come in caption/value pairs. For example, Fill("OK", "User Name",
                // "admin", "Password", "x") sets two fields and then presses OK. An odd count
                // throws on the last caption, and Tick records that as an error.
                for (int i = 0; i < fields.Length; i += 2)
                {
                    frm.Field(fields[i]).Text = fields[i + 1];
                }
                Press(frm, strButton);
            };
        }
        public static Action<frmDialog> Press(string strButton)
        {
            return frm => Press(frm, strButton);
        }
        public static void Press(Control frm, string strButton)
        {
            // The button text must match exactly, or First throws; inside Tick that becomes a
            // recorded error.
            SimpleButton button = AllControls(frm).OfType<SimpleButton>().First(b => b.Text == strButton);
            button.PerformClick();
        }
        public static IEnumerable<Control> AllControls(Control parent)
        {
            // Depth-first: each control comes before its children.
            foreach (Control ctrl in parent.Controls)
            {
                yield return ctrl;
                foreach (Control child in AllControls(ctrl))
                {
                    yield return child;
                }
            }
        }

        internal static void ThrowErrors()
        {
            // Answer errors are reported before leftover answers or unexpected dialogs.
            if (s_Errors.Count > 0)
            {
                throw new AggregateException(s_Errors);
            }
            // Leftover answers mean fewer dialogs appeared than the test expected.
            Assert.True(s_Answers.Count == 0, "a dialog that was answered did not show");
            Assert.True(Unexpected.Count == 0, "unexpected dialog: " + string.Join(" | ", Unexpected));
        }
        internal static void Clear()
        {
            s_Answers.Clear();
            s_Errors.Clear();
            Messages.Clear();
            Unexpected.Clear();
        }
    }

    /// <summary>
    /// The test database and the program's state behind the licence.
    /// </summary>
    public static class Session
    {
        /// <summary>
        /// The environment variable overrides the local default.
        /// </summary>
        public static readonly string ConnectionString = Environment.GetEnvironmentVariable("HR_TEST_CONNECTION") ?? "Server=localhost;Port=5432;User Id=hr;Password=hr;Database=hr_test;";

        /// <summary>
        /// What GetLicenseDetails and the registry steps of the start leave behind, then the company and
        /// the login of that user through the program's own steps.
        /// </summary>
        public static void Start(string strUserName = "admin", string strPassword = "admin")
        {
            SQLConnectionGlobals.PrimaryConnectionString = ConnectionString;
            BasicGlobals.SoftwareBehaviourType = SoftwareType.SOW_HR;
            BasicGlobals.RegistryOptions = new RegistrySettings();
            BasicGlobals.DebugMode = false;
            BasicGlobals.IsDemoVersion = false;
            // Unless the company list call returns exactly one entry, every company is deactivated
            // and a single new one is inserted.
            if (ConfigCompany.GetCompanyList(0, 1).Count != 1)
            {
                Sql("UPDATE ConfigCompany SET Active = false");
                Sql("INSERT INTO ConfigCompany (CompanyName) VALUES ('Test Company')");
            }
            Assert.True(WelviTorMain.ShowCompany(null));
            Login(strUserName, strPassword);
            WelviTorMain.GetSettings();
        }
        public static void Login(string strUserName, string strPassword)
        {
            // The answer must be queued before LoginUserAdv shows its login dialog, which blocks
            // until the timer fills it.
            Dialogs.Answer(Dialogs.Fill("OK", "User Name", strUserName, "Password", strPassword));
            Assert.True(WelviTorMain.LoginUserAdv(null, false));
        }

        public static int Sql(string strSQL, params object[] values)
        {
            SQLConnectionGlobals.PrimaryConnectionString = ConnectionString;
            // Values bind by position, so Sql("... WHERE UserName = @p0", "bob") binds "bob" to
            // @p0. The connection string is set again in case a test changed it.
            return BusinessBase.ExecuteNonQuery(strSQL, values.Select((v, i) => new NpgsqlParameter("@p" + i, v)).ToArray());
        }
        public static object Scalar(string strSQL, params object[] values)
        {
            SQLConnectionGlobals.PrimaryConnectionString = ConnectionString;
            return BusinessBase.ExecuteScalar(strSQL, values.Select((v, i) => new NpgsqlParameter("@p" + i, v)).ToArray());
        }

        /// <summary>
        /// A user of level 1 with the given interface privileges (number, value), made anew.
        /// </summary>
        public static void MakeUser(string strUserName, params int[] privileges)
        {
            // Old privileges are removed first, so the user ends up with only the ones given. The
            // upsert keeps an existing user's row and resets its password.
            Sql("DELETE FROM MstrUserPrivileges WHERE UserNumber IN (SELECT UserNumber FROM MstrUsers WHERE UserName = @p0)", strUserName);
            Sql("INSERT INTO MstrUsers (UserName, Password) VALUES (@p0, 'pw') ON CONFLICT (UserName) DO UPDATE SET Password = 'pw'", strUserName);
            for (int i = 0; i < privileges.Length; i += 2)
            {
                // Privileges come in number/value pairs, and the user's number is looked up by
                // name. An odd count throws IndexOutOfRangeException.
                Sql("INSERT INTO MstrUserPrivileges (UserNumber, SoftwareTypeNumber, InterfaceNumber, PrivilegeValue) SELECT UserNumber, 5, @p1, @p2 FROM MstrUsers WHERE UserName = @p0", strUserName, privileges[i], privileges[i + 1]);
            }
        }
    }
}
