/*
 * Exercises frmMenuCustomization, which lists the live ribbon's items with their page, visibility
 * and caption in a table keyed by item name. It previews edits in a separate frmMain and applies
 * them to the main window on save. Each test opens it from a freshly started main window and edits
 * the table through Edit, which hides branches and renames the employee item.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Basic.UI.Forms;
using DevExpress.XtraBars;
using HRManagementSystem.BL;
using HRManagementSystem.UI.Forms;
using Xunit;

namespace HRManagementSystem.Tests
{
    /// <summary>
    /// Menu customization: the screen over the live ribbon, its preview and its save.
    /// </summary>
    public class MenuCustomizationTests
    {
        /// <summary>
        /// Starts a session first, as the ribbon's items and captions depend on it.
        /// </summary>
        private static frmMain ShowMain()
        {
            Session.Start();
            return Ui.ShowMain();
        }
        /// <summary>
        /// Single fails if the customization screen opened twice, so a second Open also proves the
        /// open screen is reused.
        /// </summary>
        private static frmMenuCustomization Open(frmMain frm)
        {
            frm.ShowMenuCustomization();
            Ui.Pump();
            return frm.MdiChildren.OfType<frmMenuCustomization>().Single();
        }
        private static void Edit(DataTable dtData)
        {
            // Rows.Find relies on the table's primary key being the item name; a name not listed
            // gives null, and the indexer then throws.
            dtData.Rows.Find("bbtnBranch")["Visible"] = false;
            dtData.Rows.Find("bbtnEmployee")["Caption"] = "Staff";
        }

        [Fact]
        public void MenuCustomization_ListsTheItems_PreviewsAndSavesTheEditedLayout()
        {
            Ui.Run(() =>
            {
                using (frmMain frm = ShowMain())
                {
                    frmMenuCustomization screen = Open(frm);
                    Assert.Equal("Report", screen.Data.Rows.Find("btnRptBranchTransferLog")["Page"]);
                    Assert.Equal("Process", screen.Data.Rows.Find("btnWeeklyOff")["Page"]);
                    Assert.Equal(false, screen.Data.Rows.Find("btnMenuPrivilage")["Visible"]);
                    Assert.Equal("Create Employee", screen.Data.Rows.Find("bbtnEmployee")["Caption"]);
                    Edit(screen.Data);

                    // The preview is a second frmMain built from the edited layout; the live
                    // window keeps its caption until Save.
                    frmMain frmPreview = (frmMain)screen.Preview();
                    Ui.Pump();
                    Assert.Equal(BarItemVisibility.Never, Ui.Member<BarItem>(frmPreview, "bbtnBranch").Visibility);
                    Assert.Equal("Staff", Ui.Member<BarItem>(frmPreview, "bbtnEmployee").Caption);
                    Assert.Equal("Create Employee", Ui.Member<BarItem>(frm, "bbtnEmployee").Caption);
                    frmPreview.Close();
                    Ui.Pump();
                    // After the preview is closed and disposed, its layout XML is still readable
                    // and carries the edited caption.
                    Assert.True(frmPreview.IsDisposed);
                    Assert.Contains("Caption=\"Staff\"", frmPreview.MenuCustomizationXml);

                    screen.Data.Rows.Find("bbtnShift")["Visible"] = false;
                    frmPreview = (frmMain)screen.Preview();
                    Ui.Pump();
                    Assert.Equal(BarItemVisibility.Never, Ui.Member<BarItem>(frmPreview, "bbtnShift").Visibility);

                    // Save applies the edited layout to the live ribbon; items left untouched,
                    // such as bbtnDepartment, stay visible.
                    screen.Save();
                    Assert.Equal(BarItemVisibility.Never, Ui.Member<BarItem>(frm, "bbtnBranch").Visibility);
                    Assert.Equal("Staff", Ui.Member<BarItem>(frm, "bbtnEmployee").Caption);
                    Assert.Equal(BarItemVisibility.Always, Ui.Member<BarItem>(frm, "bbtnDepartment").Visibility);
                    Assert.Same(screen, Open(frm));
                    // Closing the customization screen also disposes the preview it opened last.
                    screen.Close();
                    Ui.Pump();
                    Assert.True(frmPreview.IsDisposed);
                }
            });
        }

        [Fact]
        public void MenuCustomization_ABrokenLayoutLeavesTheRibbonAsItWas()
        {
            Ui.Run(() =>
            {
                using (frmMain frm = ShowMain())
                {
                    frmMenuCustomization screen = Open(frm);
                    Edit(screen.Data);
                    string strLayout = screen.GetLayoutXml();
                    // A layout cut short by 12 characters and one with a visibility value the
                    // ribbon does not accept are both rejected whole. Neither the hidden branch
                    // item nor the new caption reaches the ribbon.
                    WelviTorWindowsOperation.SetBarMangerLayout(frm.MainRibbon, strLayout.Substring(0, strLayout.Length - 12));
                    WelviTorWindowsOperation.SetBarMangerLayout(frm.MainRibbon, strLayout.Replace("Visibility=\"Never\"", "Visibility=\"Hidden\""));
                    Assert.Equal(BarItemVisibility.Always, Ui.Member<BarItem>(frm, "bbtnBranch").Visibility);
                    Assert.Equal("Create Employee", Ui.Member<BarItem>(frm, "bbtnEmployee").Caption);
                }
            });
        }
    }
}
