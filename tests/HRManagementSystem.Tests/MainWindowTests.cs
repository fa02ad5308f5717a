/*
 * Drives the real frmMain on a UI thread through Ui.Run. Each test starts a session against the
 * shared database and shows the main window. It then acts through ribbon clicks, reflected
 * protected events or direct calls, and checks the form's state or the rows written.
 * Dialogs.Answer queues handlers that answer modal dialogs in the order they appear, so the queue
 * is filled before the action that raises them. Member reaches the form's private ribbon fields by
 * name. Globals and rows a test changes, such as DebugMode, the software-type menu and language
 * captions, are set back before it ends, because later tests share them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Basic.BL;
using Basic.UI.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTabbedMdi;
using HRManagementSystem.UI.Forms;
using Xunit;
using static HRManagementSystem.Tests.Ui;

namespace HRManagementSystem.Tests
{
    /// <summary>
    /// The main window behind the licence: its ribbon, screens, log out, tabs and keys.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Invokes a protected Control method such as OnLeave or OnKeyDown by name, standing in for
        /// real focus or keyboard input. The reflected call dispatches virtually, so the form's own
        /// overrides run. A name that Control does not declare gives a null MethodInfo, and the
        /// call throws.
        /// </summary>
        private static void Raise(object obj, string strMethod, EventArgs e)
        {
            typeof(Control).GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, new object[] { e });
        }
        /// <summary>
        /// Clicks the ribbon item held in the named field, then pumps messages so the screen it
        /// opens becomes the active MDI child. The result is null when the active child is not a
        /// frmGridScreen, as when a refusal leaves the home tab active.
        /// </summary>
        private static frmGridScreen Click(frmMain frm, string strItem)
        {
            Member<BarItem>(frm, strItem).PerformClick();
            Ui.Pump();
            return frm.ActiveMdiChild as frmGridScreen;
        }

        [Fact]
        public void MainWindow_ShowsPagesAHomeTabWithoutCloseButtonAndAMinimizedRibbon()
        {
            Ui.Run(() =>
            {
                Session.Start();
                using (frmMain frm = ShowMain())
                {
                    // The four ribbon pages, in display order.
                    Assert.Equal(new[] { "Master", "Process", "Reports", "Settings" }, frm.MainRibbon.Pages.Cast<RibbonPage>().Select(p => p.Text));
                    Assert.True(frm.MainRibbon.Minimized);
                    // The first tab is the home screen, and it offers no close button.
                    XtraMdiTabPage home = Member<XtraTabbedMdiManager>(frm, "xtraTabbedMdiManager").Pages[0];
                    Assert.Equal("frmHRHome", home.MdiChild.Name);
                    Assert.Equal(DevExpress.Utils.DefaultBoolean.False, home.ShowCloseButton);
                    // Outside debug mode the privilege editor item stays hidden; the second test
                    // shows it appearing once DebugMode is on.
                    Assert.Equal(BarItemVisibility.Never, Member<BarItem>(frm, "btnMenuPrivilage").Visibility);
                    // Running MenuPrivilage again on an open window must not add a second link for
                    // an item already placed, which the single-match check proves.
                    frm.MenuPrivilage();
                    Assert.Single(Member<RibbonPageGroup>(frm, "ribbonPageGroup1").ItemLinks.Cast<BarItemLink>(), l => l.Item == Member<BarItem>(frm, "bbtnDEpDesignation"));
                    Assert.DoesNotContain(Member<RibbonPageGroup>(frm, "ribbonPageGroup20").ItemLinks.Cast<BarItemLink>(), l => l.Item == Member<BarItem>(frm, "bbtnOT"));
                    // Switching software type 5 to menu '8' brings bbtnOT into ribbonPageGroup20;
                    // calling MenuPrivilage twice checks that its link is not doubled.
                    Session.Sql("UPDATE MstrSoftwareType SET SoftwareTypeMenu = '8' WHERE SoftwareTypeNumber = 5");
                    try
                    {
                        frm.MenuPrivilage();
                        frm.MenuPrivilage();
                    }
                    finally
                    {
                        // Restored in finally so later tests see the original menu even if the
                        // calls throw. The ribbon keeps the added link because MenuPrivilage is
                        // not run again.
                        Session.Sql("UPDATE MstrSoftwareType SET SoftwareTypeMenu = '5' WHERE SoftwareTypeNumber = 5");
                    }
                    Assert.Single(Member<RibbonPageGroup>(frm, "ribbonPageGroup20").ItemLinks.Cast<BarItemLink>(), l => l.Item == Member<BarItem>(frm, "bbtnOT"));
                }
            });
        }

        [Fact]
        public void MainWindow_HidesItemsWithoutPrivilege_EmptyGroups_AndAnEmptyWeeklyOffMenu()
        {
            Ui.Run(() =>
            {
                // The checks below show what this clerk may use: the employee screen and log out,
                // but not branches.
                Session.MakeUser("clerk", 409, 1, 397, 0);
                Session.Start("clerk", "pw");
                using (frmMain frm = ShowMain())
                {
                    Assert.Equal(BarItemVisibility.Always, Member<BarItem>(frm, "bbtnEmployee").Visibility);
                    Assert.Equal(BarItemVisibility.Always, Member<BarItem>(frm, "bbtnLogoff").Visibility);
                    Assert.Equal(BarItemVisibility.Never, Member<BarItem>(frm, "bbtnBranch").Visibility);
                    // Groups follow the user's items: the employee group stays visible while
                    // ribbonPageGroup6 is hidden for this user.
                    Assert.True(Member<RibbonPageGroup>(frm, "ribbonPageEmployee").Visible);
                    Assert.False(Member<RibbonPageGroup>(frm, "ribbonPageGroup6").Visible);

                    // Switches to admin so every item is allowed, then hides all five weekly-off
                    // items by hand. MenuPrivilage must then hide their parent menu mnuweeklyoff
                    // as well.
                    Session.Login("admin", "admin");
                    foreach (string strItem in new[] { "btnWeeklyOff", "btnWeeklyOffSettings", "btnWeekOffDaysSettings", "barbtnWOffGen", "bbtnWeeklyOffInterchange" })
                    {
                        Member<BarItem>(frm, strItem).Visibility = BarItemVisibility.Never;
                    }
                    frm.MenuPrivilage();
                    Assert.Equal(BarItemVisibility.Never, Member<BarItem>(frm, "mnuweeklyoff").Visibility);
                    // With DebugMode on, the privilege editor appears; the flag is global, so it
                    // is turned off again before the window closes.
                    BasicGlobals.DebugMode = true;
                    frm.MenuPrivilage();
                    Assert.Equal(BarItemVisibility.Always, Member<BarItem>(frm, "btnMenuPrivilage").Visibility);
                    BasicGlobals.DebugMode = false;
                }
            });
        }

        [Fact]
        public void Screens_EveryRibbonItemOpensItsScreenOnce()
        {
            Ui.Run(() =>
            {
                Session.Start();
                using (frmMain frm = ShowMain())
                {
                    // A set, so a screen reached from several items counts once.
                    HashSet<string> screens = new HashSet<string>();
                    // Items that open modal dialogs instead of screens are left out, since nothing
                    // is queued to answer them.
                    string[] dialogs = { "bbtnLogoff", "bbtnChangePassword", "mnuServerConnection", "btnMenuPrivilage" };
                    foreach (BarItem item in frm.MainRibbon.Items.Cast<BarItem>().Where(i => dialogs.Contains(i.Name) == false))
                    {
                        // Reads BarItem's private ItemClick delegate. Null means no handler is
                        // attached, so clicking would open nothing and the item is skipped.
                        if (typeof(BarItem).GetField("ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item) == null)
                        {
                            continue;
                        }
                        frmGridScreen screen = Click(frm, item.Name);
                        Assert.True(screen != null, item.Name + " opened no screen");
                        // Each screen must have loaded a table with at least one column.
                        Assert.True(screen.Data.Columns.Count > 0, item.Name);
                        screens.Add(screen.Name);
                    }
                    // At least 55 distinct screen names must have been opened by the loop.
                    Assert.True(screens.Count >= 55, "screens: " + screens.Count);
                    // Clicking an item whose screen is already open activates that screen instead
                    // of adding another MDI child, so the child count stays the same.
                    int intOpen = frm.MdiChildren.Length;
                    Click(frm, "bbtnEmployee");
                    Assert.Equal(intOpen, frm.MdiChildren.Length);
                }
            });
        }

        [Fact]
        public void EmployeeScreen_SavesARowAndReadsItBack_WithTheTitleOfTheUsersLanguage()
        {
            Ui.Run(() =>
            {
                // Replaces any existing caption so the title comes from this row. Session.Start
                // runs after the insert so that the captions it loads include "Staff" for
                // frmEmployee in language 1.
                Session.Sql("DELETE FROM MstrLanguageCaption WHERE CaptionName = 'frmEmployee'");
                Session.Sql("INSERT INTO MstrLanguageCaption (LanguageNumber, CaptionName, CaptionText) VALUES (1, 'frmEmployee', 'Staff')");
                Session.Start();
                // The tick count makes the employee code unique across runs on the shared
                // database.
                string strCode = "E" + DateTime.Now.Ticks;
                using (frmMain frm = ShowMain())
                {
                    frmGridScreen screen = Click(frm, "bbtnEmployee");
                    Assert.Equal("Staff", screen.Text);
                    // New adds an empty row; filling the code and name is enough for Save to write
                    // it.
                    Dialogs.Press(screen, "New");
                    screen.GridView.SetFocusedRowCellValue("employeecode", strCode);
                    screen.GridView.SetFocusedRowCellValue("employeename", "Asha Menon");
                    Dialogs.Press(screen, "Save");
                    Assert.Equal("Asha Menon", Session.Scalar("SELECT EmployeeName FROM MstrEmployee WHERE EmployeeCode = @p0", strCode));
                }
                // Removes the caption again so other tests see the default title.
                Session.Sql("DELETE FROM MstrLanguageCaption WHERE CaptionName = 'frmEmployee'");
            });
        }

        [Fact]
        public void EmployeeScreen_StaysOnARowThatBreaksARuleWithAMessage_AndSavesItOnceComplete()
        {
            Ui.Run(() =>
            {
                Session.Start();
                string strCode = "R" + DateTime.Now.Ticks;
                // An extra saved employee gives the grid a row other than the new one for the
                // focus check below.
                Session.Sql("INSERT INTO MstrEmployee (EmployeeCode, EmployeeName) VALUES (@p0, 'Kept')", strCode + "K");
                using (frmMain frm = ShowMain())
                {
                    frmGridScreen screen = Click(frm, "bbtnEmployee");
                    Dialogs.Press(screen, "New");
                    int intRows = screen.GridView.RowCount;
                    // Only the name is filled, leaving employeecode empty; two messages naming
                    // employeecode are expected, and two OK answers are queued for them.
                    screen.GridView.SetFocusedRowCellValue("employeename", "Ravi Kumar");
                    Dialogs.Answer(Dialogs.Press("OK"), Dialogs.Press("OK"));
                    Dialogs.Press(screen, "New");
                    // New is refused while the broken row is open, so the row count stays the
                    // same.
                    Assert.Equal(intRows, screen.GridView.RowCount);
                    // The WinForms DataGridView is the grid control's first child. Moving its
                    // current cell to row 0 is snapped back to the new row, at index intRows - 1.
                    DataGridView grid = (DataGridView)screen.Grid.Controls[0];
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Assert.Equal(intRows - 1, grid.CurrentCell.RowIndex);
                    Assert.Equal(2, Dialogs.Messages.Count(m => m.Contains("employeecode")));
                    // Once the code is filled the row is complete, and Save writes it.
                    screen.GridView.SetFocusedRowCellValue("employeecode", strCode);
                    Dialogs.Press(screen, "Save");
                    Assert.Equal("Ravi Kumar", Session.Scalar("SELECT EmployeeName FROM MstrEmployee WHERE EmployeeCode = @p0", strCode));
                }
            });
        }

        [Fact]
        public void Reports_ShowTheirRowsNarrowedByTheBranchGiven()
        {
            Ui.Run(() =>
            {
                Session.Start();
                // RETURNING gives each new branch number, and one employee is placed in each
                // branch.
                long lngNorth = Convert.ToInt64(Session.Scalar("INSERT INTO MstrBranch (BranchName) VALUES ('North') RETURNING BranchNumber"));
                long lngSouth = Convert.ToInt64(Session.Scalar("INSERT INTO MstrBranch (BranchName) VALUES ('South') RETURNING BranchNumber"));
                Session.Sql("INSERT INTO MstrEmployee (EmployeeCode, EmployeeName, BranchNumber) VALUES (@p0, 'In North', @p1), (@p2, 'In South', @p3)", "N" + lngNorth, (int)lngNorth, "S" + lngSouth, (int)lngSouth);
                using (frmMain frm = ShowMain())
                {
                    // Opens the report for the North branch as the active MDI child; it must be
                    // read-only.
                    frm.ShowReportShiftAllotted(lngNorth);
                    frmGridScreen screen = (frmGridScreen)frm.ActiveMdiChild;
                    Assert.False(screen.IsEditable);
                    // Only rows named "In ..." are checked, since earlier runs may have left other
                    // employees. Exactly one of them, the North one, passes the filter.
                    Assert.Single(screen.Data.Select("employeename LIKE 'In %'"));
                    Assert.Equal("In North", screen.Data.Select("employeename LIKE 'In %'")[0]["employeename"]);
                    screen.Close();
                    Ui.Pump();
                    // With 0 as the branch both new employees appear; the check is at least two
                    // because earlier runs leave their own.
                    frm.ShowReportShiftAllotted(0);
                    Assert.True(((frmGridScreen)frm.ActiveMdiChild).Data.Select("employeename LIKE 'In %'").Length >= 2);
                }
            });
        }

        [Fact]
        public void Screens_RefusedPermission_SaysSoAndOpensNothing()
        {
            Ui.Run(() =>
            {
                // Made with arguments under which the branch screen is refused and the employee
                // screen allowed.
                Session.MakeUser("clerk", 409, 1);
                Session.Start("clerk", "pw");
                using (frmMain frm = ShowMain())
                {
                    // The refusal comes as a modal message that must mention "no permission"; the
                    // handler checks it and presses OK.
                    Dialogs.Answer(d =>
                    {
                        Assert.Contains("no permission", d.Message);
                        Dialogs.Press(d, "OK");
                    });
                    // Nothing opens: Click returns null, and the home screen stays the only MDI
                    // child.
                    Assert.Null(Click(frm, "bbtnBranch"));
                    Assert.Single(frm.MdiChildren);
                    Assert.NotNull(Click(frm, "bbtnEmployee"));
                }
            });
        }

        [Fact]
        public void LogOut_AnotherUserClosesTheWindowsButHome_AndMenusFollowTheUser()
        {
            Ui.Run(() =>
            {
                // The clerk is made before the window opens, while the session itself starts as
                // the default user.
                Session.MakeUser("clerk", 409, 1);
                Session.Start();
                using (frmMain frm = ShowMain())
                {
                    // A branch screen is opened so that there is a second child for log out to
                    // keep or close.
                    Click(frm, "bbtnBranch");
                    // Logging back in as the same user keeps the open windows, home plus branch.
                    Dialogs.Answer(Dialogs.Fill("OK", "User Name", "admin", "Password", "admin"));
                    Click(frm, "bbtnLogoff");
                    Assert.Equal(2, frm.MdiChildren.Length);

                    // Logging in as a different user closes every window except home and renames
                    // the log-out item after that user. It also re-applies that user's menus,
                    // which hides branches.
                    Dialogs.Answer(Dialogs.Fill("OK", "User Name", "clerk", "Password", "pw"));
                    Click(frm, "bbtnLogoff");
                    Assert.Equal(new[] { "frmHRHome" }, frm.MdiChildren.Select(f => f.Name));
                    Assert.Equal("Log Out clerk", Member<BarItem>(frm, "bbtnLogoff").Caption);
                    Assert.Equal(BarItemVisibility.Never, Member<BarItem>(frm, "bbtnBranch").Visibility);
                }
            });
        }

        [Fact]
        public void Tabs_LeavingWithABrokenRowKeepsIt_AValidRowIsCommitted_ClosingReleasesMemory()
        {
            Ui.Run(() =>
            {
                Session.Start();
                using (frmMain frm = ShowMain())
                {
                    frmGridScreen screen = Click(frm, "bbtnEmployee");
                    int intRows = screen.Data.Rows.Count;
                    // Focus is put on the grid so that leaving the screen acts on the row being
                    // edited.
                    screen.ActiveControl = screen.Grid;
                    // A new row with only a name is kept in edit when the screen is left, so
                    // FocusedRowModified stays true and the table gains nothing.
                    screen.GridView.AddNewRow();
                    screen.GridView.SetFocusedRowCellValue("employeename", "Ravi Nair");
                    Raise(screen, "OnLeave", EventArgs.Empty);
                    Assert.True(screen.GridView.FocusedRowModified);
                    Assert.Equal(intRows, screen.Data.Rows.Count);

                    // With the code filled, leaving commits the row: it is no longer modified and
                    // the table grows by one.
                    screen.GridView.SetFocusedRowCellValue("employeecode", "T" + DateTime.Now.Ticks);
                    Raise(screen, "OnLeave", EventArgs.Empty);
                    Assert.False(screen.GridView.FocusedRowModified);
                    Assert.Equal(intRows + 1, screen.Data.Rows.Count);

                    // Closing the tab disposes the screen and drops its table, so Data reads null.
                    screen.Close();
                    Ui.Pump();
                    Assert.Null(screen.Data);
                }
            });
        }

        [Fact]
        public void ChangePassword_NeedsTheOldOneAndAMatchingNewOne()
        {
            Ui.Run(() =>
            {
                Session.MakeUser("clerk", 409, 1);
                Session.Start("clerk", "pw");
                using (frmMain frm = ShowMain())
                {
                    // Four answers are queued for the successive attempts: a wrong old password,
                    // the right old one with a mismatched confirm, both new fields blank, and
                    // finally a matching pair. Fields a Fill call leaves out keep their earlier
                    // values, so the second attempt still has n1 as the new password against n2.
                    Dialogs.Answer(Dialogs.Fill("OK", "Old Password", "bad", "New Password", "n1", "Confirm Password", "n1"), d =>
                    {
                        Assert.Contains("old password is wrong", d.Message);
                        Dialogs.Fill("OK", "Old Password", "pw", "Confirm Password", "n2")(d);
                    }, d =>
                    {
                        Assert.Contains("differ", d.Message);
                        Dialogs.Fill("OK", "New Password", "", "Confirm Password", "")(d);
                    }, d =>
                    {
                        Assert.Contains("Enter the new password", d.Message);
                        Dialogs.Fill("OK", "New Password", "n2", "Confirm Password", "n2")(d);
                    });
                    Click(frm, "bbtnChangePassword");
                    // The stored password is the last pair entered.
                    Assert.Equal("n2", Session.Scalar("SELECT Password FROM MstrUsers WHERE UserName = 'clerk'"));
                }
            });
        }

        [Fact]
        public void Keys_F12OpensTheCalculator_CtrlQAsksFirst_ButNotInCustomization()
        {
            Ui.Run(() =>
            {
                Session.Start();
                // Not wrapped in using, because the second Ctrl+Q closes and disposes the form
                // itself.
                frmMain frm = ShowMain();
                // The first handler answers the calculator that F12 opens: 2+3*4 is evaluated with
                // multiplication first, 2+12 = 14. The second answers the confirmation Ctrl+Q
                // raises with No, so the window stays open.
                Dialogs.Answer(d =>
                {
                    d.Field("Expression").Text = "2+3*4";
                    Dialogs.Press(d, "=");
                    Assert.Equal("14", d.Message);
                    Dialogs.Press(d, "Close");
                }, d =>
                {
                    Assert.Contains("Are you sure", d.Message);
                    Dialogs.Press(d, "No");
                });
                Raise(frm, "OnKeyDown", new KeyEventArgs(Keys.F12));
                Raise(frm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Q));
                Assert.False(frm.IsDisposed);

                // In customization mode Ctrl+Q closes the window at once, with no further answer
                // queued. The layout XML is still readable after disposal and lists items such as
                // bbtnEmployee.
                frm.MenuCustomization = true;
                Raise(frm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Q));
                Assert.True(frm.IsDisposed);
                Assert.Contains("bbtnEmployee", frm.MenuCustomizationXml);
            });
        }
    }
}
