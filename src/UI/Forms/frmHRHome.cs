using System;
using System.Windows.Forms;
using Basic.BL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SQLConnection.BL;
using SQLConnection.DAL;

namespace HRManagementSystem.UI.Forms
{
    /// <summary>
    /// The home tab: who is logged in, the company and the date, and the active employees.
    /// </summary>
    public class frmHRHome : XtraForm
    {
        #region Variable
        /// <summary>
        /// The main window this home tab belongs to.
        /// </summary>
        public frmMain frmMain;
        private readonly LabelControl lblDesktop;
        private readonly GridControl gridEmployee;
        #endregion Variable

        #region Constructor
        public frmHRHome()
        {
            Name = "frmHRHome";
            Text = "Home";
            gridEmployee = new GridControl() { Dock = DockStyle.Fill };
            ((GridView)gridEmployee.MainView).OptionsBehavior.Editable = false;
            lblDesktop = new LabelControl() { Dock = DockStyle.Top, Padding = new Padding(6) };
            Controls.Add(gridEmployee);
            Controls.Add(lblDesktop);
            Load += (sender, e) =>
            {
                RefreshGrid();
                ShowDesktopItem();
            };
        }
        #endregion Constructor

        #region Methods
        /// <summary>
        /// Reloads the active employees.
        /// </summary>
        public void RefreshGrid()
        {
            gridEmployee.DataSource = BusinessBase.GetDataTable("SELECT EmployeeCode, EmployeeName FROM MstrEmployee WHERE Active ORDER BY EmployeeName");
        }
        /// <summary>
        /// Shows the user, the company and the date.
        /// </summary>
        public void ShowDesktopItem()
        {
            lblDesktop.Text = "User: " + BasicGlobals.User.UserName + "    Company: " + BasicGlobals.Company.CompanyName + "    Date: " + SQLConnectionGlobals.DateToday.ToString("dd-MMM-yyyy");
        }
        #endregion Methods
    }
}
