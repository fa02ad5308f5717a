/*
 * A fixed, centred dialog with a marquee bar and a wait message, shown during the database update;
 * with no control box, the user cannot close it from the title bar.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Basic.UI.Forms
{
    /// <summary>
    /// Progress shown while the database is updated.
    /// </summary>
    public class frmAppUpdation : XtraForm
    {
        public frmAppUpdation()
        {
            Name = "frmAppUpdation";
            Text = "Database Update";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ClientSize = new System.Drawing.Size(360, 70);
            Controls.Add(new ProgressBar() { Dock = DockStyle.Bottom, Style = ProgressBarStyle.Marquee });
            Controls.Add(new LabelControl() { Dock = DockStyle.Top, Text = "Updating the database, please wait..." });
        }
    }
}
