/*
 * Hosts one grid over one SELECT and decides from the table name whether the screen is an editor
 * or a report. The constructor builds the grid, adds New and Save buttons only for an editor, then
 * loads rows through RefreshData. Save commits the focused row, hands the DataTable to
 * BusinessBase.SaveDataTable and reloads it. Grid, GridView and Data point at the same table until
 * ReleaseMemory detaches and disposes it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Basic.BL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ExceptionHandle.BL;
using Npgsql;
using SowareControls.Controls;
using SQLConnection.DAL;

namespace Basic.UI.Forms
{
    /// <summary>
    /// The shared screen: a grid over one SELECT. With a table name its rows are editable, New adds a row and Save
    /// writes them back to that table; without one it is a read-only report.
    /// </summary>
    public class frmGridScreen : XtraForm, IReleaseMemory
    {
        #region Variable
        private readonly string m_strTableName;
        private readonly string m_strSelect;
        private readonly NpgsqlParameter[] m_Parameters;
        #endregion Variable

        #region Constructor
        public frmGridScreen(string strFormName, string strTitle, string strTableName, string strSelect, NpgsqlParameter[] parameters)
        {
            Name = strFormName;
            Text = strTitle;
            m_strTableName = strTableName;
            m_strSelect = strSelect;
            m_Parameters = parameters;
            // The grid must exist before GridView is read, because that property casts
            // Grid.MainView.
            Grid = new GridControl() { Dock = DockStyle.Fill };
            Controls.Add(Grid);
            GridView.OptionsBehavior.Editable = IsEditable;
            if (IsEditable)
            {
                FlowLayoutPanel pnlButtons = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true };
                SimpleButton btnNew = new SimpleButton() { Text = "New", AutoSize = true };
                btnNew.Click += (sender, e) => GridView.AddNewRow();
                pnlButtons.Controls.Add(btnNew);
                SimpleButton btnSave = new SimpleButton() { Text = "Save", AutoSize = true };
                btnSave.Click += (sender, e) => Save();
                pnlButtons.Controls.Add(btnSave);
                // Because the panel is added after the grid, docking gives it the top strip and
                // the grid fills the rest.
                Controls.Add(pnlButtons);
                GridView.InvalidRowException += (sender, e) => WindowsOperation.MsgBox(e.ErrorText, MessageBoxIcon.Warning);
            }
            RefreshData();
        }
        #endregion Constructor

        #region Member
        public GridControl Grid { get; private set; }
        public GridView GridView
        {
            get { return (GridView)Grid.MainView; }
        }
        public DataTable Data { get; private set; }
        public bool IsEditable
        {
            get { return m_strTableName != null; }
        }
        #endregion Member

        #region Methods
        /// <summary>
        /// Reads the rows again.
        /// </summary>
        public void RefreshData()
        {
            if (IsEditable)
            {
                // Editors load through GetEditableDataTable and then get the table's column
                // defaults; reports take a plain GetDataTable.
                Data = BusinessBase.GetEditableDataTable(m_strSelect, m_Parameters);
                BusinessBase.SetColumnDefaults(m_strTableName, Data);
            }
            else
            {
                Data = BusinessBase.GetDataTable(m_strSelect, m_Parameters);
            }
            Grid.DataSource = Data;
        }

        /// <summary>
        /// Commits the row being edited and writes the changes to the table; false, with the reason said,
        /// when a row is refused.
        /// </summary>
        public bool Save()
        {
            try
            {
                // UpdateCurrentRow returns false when the focused row fails validation, and
                // nothing is written in that case.
                if (GridView.UpdateCurrentRow() == false)
                {
                    WindowsOperation.MsgBox("Complete or correct the row being edited first.", MessageBoxIcon.Warning);
                    return false;
                }
                BusinessBase.SaveDataTable(m_strTableName, Data);
                // Reloading after the write shows the keys and values the database assigned.
                RefreshData();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("frmGridScreen.Save", ex);
                WindowsOperation.MsgBox("Save :: " + ex.Message, MessageBoxIcon.Error);
                return false;
            }
        }

        public void ReleaseMemory()
        {
            // The grid is detached before the table is disposed. A later RefreshData builds a new
            // table.
            Grid.DataSource = null;
            if (Data != null)
            {
                Data.Dispose();
                Data = null;
            }
        }
        #endregion Methods
    }
}
