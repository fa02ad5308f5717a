/*
 * Applies a saved layout and the current user's privileges to a ribbon. SetMenuPrivillegeBar walks
 * every item link of every group on every page and hides items the user lacks a privilege for
 * through SetPrivilegeButtons. RefreshRibbonBar then hides any group left with no visible item.
 * The privilege step reads BasicGlobals.User and UserPrivileges, so login must have loaded them
 * first. ShowAllMenuItemsBar makes every item visible again.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Basic.BL;
using ExceptionHandle.BL;
using HRManagementSystem.BL;
using BranefenControls.Controls;
using SQLConnection.BL;

namespace HRManagementSystem.BL
{
    public class WelviTorWindowsOperation
    {
        public static void SetBarMangerLayout(RibbonControl objRibbon, string XML)
        {
            MemoryStream memoryStream = new MemoryStream();
            UTF8Encoding encoding = new UTF8Encoding();
            try
            {
                // The XML is encoded as UTF-8 bytes, and the stream is rewound to 0 so the restore
                // reads from the start.
                byte[] buffer = encoding.GetBytes(XML);
                memoryStream.Write(buffer, 0, buffer.Length);
                memoryStream.Position = 0;
                memoryStream.Flush();
                objRibbon.Toolbar.RestoreLayoutFromStream(memoryStream);
                memoryStream.Close();
                memoryStream.Dispose();
                // Set to null after disposal so the cleanup below runs only when the restore
                // threw. Any exception is swallowed, leaving the previous layout in place.
                memoryStream = null;
            }
            catch
            {
            }
            if (memoryStream != null)
            {
                memoryStream.Close();
                memoryStream.Dispose();
            }
            memoryStream = null;
        }

        public static void SetMenuPrivillegeBar(RibbonControl RibbonCtrl)
        {
            try
            {
                // Users numbered 1 or 2 skip per-item filtering and get only the group refresh;
                // items already hidden stay hidden unless ShowAllMenuItemsBar ran first.
                if (BasicGlobals.User.UserNumber == 1 || BasicGlobals.User.UserNumber == 2)
                {
                    RefreshRibbonBar(RibbonCtrl);
                    return;
                }

                for (int i = 0; i < RibbonCtrl.Pages.Count; i++)
                {
                    foreach (RibbonPageGroup rbPnlGrp in RibbonCtrl.Pages[i].Groups)
                    {
                        RibbonPageGroupItemLinkCollection objItemLinks = rbPnlGrp.ItemLinks;
                        for (int j = 0; j < objItemLinks.Count; j++)
                        {
                            BarItem objitem = objItemLinks[j].Item;

                            SetPrivilegeButtons(objitem);
                        }
                    }
                }

                RefreshRibbonBar(RibbonCtrl);
            }
            catch (Exception ex)
            {
                MessageBox.Show("SetMenuPrivillegeBar - " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Set the privilage to menu item
        public static void SetPrivilegeButtons(BarItem item)
        {
            DataRow[] foundRows;
            long ItemPrivilegeValue = 0L;
            try
            {
                // Items without a Tag are left untouched. A Tag that is not a MenuInformation
                // makes the cast throw, which is caught and shown.
                if (item.Tag != null)
                {
                    ItemPrivilegeValue = 0L;
                    MenuInformation ObjMenuInformation = (MenuInformation)item.Tag;
                    if (ObjMenuInformation.InterfaceNumber > 0)
                    {
                        // Uses DataTable.Select on InterfaceNumber, and only the first matching
                        // row's PrivilegeValue counts.
                        foundRows = BasicGlobals.UserPrivileges.Select("InterfaceNumber=" + ObjMenuInformation.InterfaceNumber);
                        // Interface number 3076 is always given value 1, whatever the privilege
                        // rows hold.
                        if (ObjMenuInformation.InterfaceNumber == 3076)
                        {
                            ItemPrivilegeValue = 1L;
                        }
                        else if (foundRows.Length > 0)
                        {
                            string strValue = Convert.ToString(foundRows[0]["PrivilegeValue"]);
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                ItemPrivilegeValue = Convert.ToInt64(strValue);
                            }
                        }
                    }

                    // Values under 1 hide the item; this covers no matching row, an empty value,
                    // zero, or an interface number of 0 or less. Nothing here makes an item
                    // visible, so a value of 1 or more keeps its current visibility.
                    if (ItemPrivilegeValue < 1)
                    {
                        // Make item invisible
                        item.Visibility = BarItemVisibility.Never;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SetPrivilegeButtons - " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        // Refresh bar
        public static void RefreshRibbonBar(RibbonControl RibbenCtrl)
        {
            int i = 0;
            for (int PageCnt = 0; PageCnt < RibbenCtrl.Pages.Count; PageCnt++)
            {
                foreach (RibbonPageGroup rbPnlGrp in RibbenCtrl.Pages[PageCnt].Groups)
                {
                    i = 0;
                    RibbonPageGroupItemLinkCollection objItemCollection = rbPnlGrp.ItemLinks;
                    for (int j = 0; j < objItemCollection.Count; j++)
                    {
                        // Only items whose visibility is Always are counted toward keeping the
                        // group.
                        if (objItemCollection[j].Item.Visibility == BarItemVisibility.Always)
                        {
                            i += 1;
                        }
                    }

                    // A group with at least one such item is shown, and one with none is hidden.
                    // Example: three items all set to Never gives i = 0, so the group is hidden.
                    if (i >= 1)
                    {
                        rbPnlGrp.Visible = true;
                    }
                    else
                    {
                        rbPnlGrp.Visible = false;
                    }
                }
            }
        }
        // show all menu items
        public static void ShowAllMenuItemsBar(RibbonControl RibbenCtrl)
        {
            try
            {
                for (int i = 0; i < RibbenCtrl.Pages.Count; i++)
                {
                    foreach (RibbonPageGroup rbPnlGrp in RibbenCtrl.Pages[i].Groups)
                    {
                        RibbonPageGroupItemLinkCollection objItemCollection = rbPnlGrp.ItemLinks;
                        for (int j = 0; j < objItemCollection.Count; j++)
                        {
                            objItemCollection[j].Item.Visibility = BarItemVisibility.Always;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ShowAllMenuItemsBar - " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
