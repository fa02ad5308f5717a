using System;
using System.Windows.Forms;
using Basic.BL;
using DevExpress.XtraEditors;
using ExceptionHandle.BL;
using Npgsql;

namespace Basic.UI.Forms
{
    /// <summary>
    /// Brings punches in: a field for where they come from (a file, or an attendance machine's address), a
    /// button that runs the transfer and says what it stored, and a read-only grid of the punches stored.
    /// </summary>
    public class frmPunchTransfer : frmGridScreen
    {
        #region Variable
        private readonly Func<string, string> m_Transfer;
        #endregion Variable

        #region Constructor
        /// <summary>
        /// Transfer takes the field's text and returns what to say; blnBrowse adds a Browse button for a file.
        /// </summary>
        public frmPunchTransfer(string strFormName, string strTitle, string strSelect, string strCaption, string strSource, string strButton, bool blnBrowse, Func<string, string> Transfer)
            : base(strFormName, strTitle, null, strSelect, new NpgsqlParameter[0])
        {
            m_Transfer = Transfer;
            FlowLayoutPanel pnlSource = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true };
            Source = new TextEdit() { Text = strSource, Width = 360 };
            pnlSource.Controls.Add(new LabelControl() { Text = strCaption, Anchor = AnchorStyles.Left });
            pnlSource.Controls.Add(Source);
            if (blnBrowse)
            {
                SimpleButton btnBrowse = new SimpleButton() { Text = "Browse", AutoSize = true };
                btnBrowse.Click += (sender, e) => Browse();
                pnlSource.Controls.Add(btnBrowse);
            }
            SimpleButton btnTransfer = new SimpleButton() { Text = strButton, AutoSize = true };
            btnTransfer.Click += (sender, e) => RunTransfer();
            pnlSource.Controls.Add(btnTransfer);
            Controls.Add(pnlSource);
        }
        #endregion Constructor

        #region Member
        /// <summary>
        /// The file path or the machine's address.
        /// </summary>
        public TextEdit Source { get; private set; }
        #endregion Member

        #region Methods
        /// <summary>
        /// Runs the transfer from Source, shows the punches stored and says what was done.
        /// </summary>
        public void RunTransfer()
        {
            try
            {
                string strMessage = m_Transfer(Source.Text.Trim());
                RefreshData();
                WindowsOperation.MsgBox(strMessage, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("frmPunchTransfer.RunTransfer", ex);
                WindowsOperation.MsgBox("RunTransfer :: " + ex.Message, MessageBoxIcon.Error);
            }
        }

        private void Browse()
        {
            using (OpenFileDialog dlgOpen = new OpenFileDialog() { Filter = "Text files (*.txt;*.csv)|*.txt;*.csv|All files (*.*)|*.*" })
            {
                if (dlgOpen.ShowDialog(this) == DialogResult.OK)
                {
                    Source.Text = dlgOpen.FileName;
                }
            }
        }
        #endregion Methods
    }
}
