using System;
using System.Windows.Forms;
using Basic.BL;
using DevExpress.XtraEditors;
using ExceptionHandle.BL;
using Npgsql;
using NpgsqlTypes;

namespace Basic.UI.Forms
{
    /// <summary>
    /// A process run for one month: a month picker, the action buttons and the shared read-only grid over
    /// one SELECT that reads the month as @Month (its first day). Salary calculation, weekly-off generation
    /// and month lock open it.
    /// </summary>
    public class frmMonthProcess : frmGridScreen
    {
        #region Variable
        private readonly NpgsqlParameter m_Month;
        private readonly Action<string, DateTime> m_Action;
        private readonly DateTimePicker dtpMonth;
        #endregion Variable

        #region Constructor
        /// <summary>
        /// Each of strActions is a button; pressing it runs action with the button's text and the month.
        /// </summary>
        public frmMonthProcess(string strFormName, string strTitle, string strSelect, Action<string, DateTime> action, params string[] strActions)
            : this(strFormName, strTitle, strSelect, new NpgsqlParameter("@Month", NpgsqlDbType.Date) { Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) }, action, strActions)
        {
        }
        private frmMonthProcess(string strFormName, string strTitle, string strSelect, NpgsqlParameter prmMonth, Action<string, DateTime> action, string[] strActions)
            : base(strFormName, strTitle, null, strSelect, new[] { prmMonth })
        {
            m_Month = prmMonth;
            m_Action = action;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true };
            pnlButtons.Controls.Add(new LabelControl() { Text = "Month", AutoSize = true, Anchor = AnchorStyles.Left });
            dtpMonth = new DateTimePicker() { Format = DateTimePickerFormat.Custom, CustomFormat = "MMMM yyyy", ShowUpDown = true, Width = 140, Value = (DateTime)prmMonth.Value };
            dtpMonth.ValueChanged += (sender, e) => Month = dtpMonth.Value;
            pnlButtons.Controls.Add(dtpMonth);
            foreach (string strAction in strActions)
            {
                SimpleButton btnAction = new SimpleButton() { Text = strAction, AutoSize = true };
                btnAction.Click += (sender, e) => RunAction(strAction);
                pnlButtons.Controls.Add(btnAction);
            }
            Controls.Add(pnlButtons);
        }
        #endregion Constructor

        #region Member
        /// <summary>
        /// The month picked, as its first day; setting it shows that month's rows.
        /// </summary>
        public DateTime Month
        {
            get { return (DateTime)m_Month.Value; }
            set
            {
                DateTime dtMonth = new DateTime(value.Year, value.Month, 1);
                if (dtMonth != Month)
                {
                    m_Month.Value = dtMonth;
                    dtpMonth.Value = dtMonth;
                    RefreshData();
                }
            }
        }
        #endregion Member

        #region Methods
        /// <summary>
        /// Runs the action of that button for the month, then shows the rows again.
        /// </summary>
        public void RunAction(string strAction)
        {
            try
            {
                m_Action(strAction, Month);
                RefreshData();
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("frmMonthProcess.RunAction", ex);
                WindowsOperation.MsgBox("RunAction :: " + ex.Message, MessageBoxIcon.Error);
            }
        }
        #endregion Methods
    }
}
