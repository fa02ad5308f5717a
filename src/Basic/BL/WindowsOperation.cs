using System.IO;
using System.Text;
using System.Windows.Forms;
using Basic.UI.Forms;
using DevExpress.XtraBars.Ribbon;

namespace Basic.BL
{
    /// <summary>
    /// Messages and ribbon layout shared by every screen.
    /// </summary>
    public class WindowsOperation
    {
        /// <summary>
        /// True when the licence is a demo.
        /// </summary>
        public static bool DemoVersion;

        #region Message
        public static DialogResult MsgBox(string strMessage, MessageBoxIcon icon)
        {
            return MsgBox(strMessage, Application.ProductName, MessageBoxButtons.OK, icon);
        }
        public static DialogResult MsgBox(string strMessage, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MsgBox(strMessage, Application.ProductName, buttons, icon);
        }
        /// <summary>
        /// Shows the message with OK, or Yes and No, and returns the answer.
        /// </summary>
        public static DialogResult MsgBox(string strMessage, string strCaption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (frmDialog frmMessage = new frmDialog(strCaption, strMessage))
            {
                if (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
                {
                    frmMessage.AddButton("No", DialogResult.No, null);
                    frmMessage.AddButton("Yes", DialogResult.Yes, null);
                }
                else
                {
                    frmMessage.AddButton("OK", DialogResult.OK, null);
                }
                return frmMessage.ShowDialog();
            }
        }
        #endregion Message

        /// <summary>
        /// The ribbon's layout as the XML its manager saves: each item's name, caption and visibility.
        /// </summary>
        public static string GetRibbonLayout(RibbonBarManager objManager)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                objManager.SaveLayoutToStream(memoryStream);
                return Encoding.UTF8.GetString(memoryStream.ToArray());
            }
        }
    }
}
