// Stand-in for the DevExpress WinForms grid (not available here), written for this program only: a GridControl
// hosting a DataGridView, and a GridView that edits and commits rows through the binding's CurrencyManager. Like the
// real grid, it does not leave a row that cannot be committed: it raises InvalidRowException and stays on the row.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>A grid of rows of a DataTable (or any list), shown by a DataGridView.</summary>
    public class GridControl : UserControl
    {
        private object dataSource;
        internal readonly DataGridView Grid;
        /// <summary>Why the DataGridView refused a value since the last ValidateEditor.</summary>
        internal Exception DataError;

        public GridControl()
        {
            Grid = new RowGrid(this)
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false
            };
            Grid.DataError += delegate (object s, DataGridViewDataErrorEventArgs e)
            {
                DataError = e.Exception;
                e.ThrowException = false;
                e.Cancel = true;
            };
            Controls.Add(Grid);
            MainView = new GridView(this);
        }

        /// <summary>The rows; a DataTable is bound through its default view.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                DataTable table = value as DataTable;
                Grid.DataSource = table != null ? table.DefaultView : value;
            }
        }

        public BaseView MainView { get; private set; }
    }

    /// <summary>The DataGridView of a GridControl: moving to another row first commits the focused row.</summary>
    internal class RowGrid : DataGridView
    {
        private readonly GridControl owner;
        internal RowGrid(GridControl owner) { this.owner = owner; }

        private GridView View { get { return (GridView)owner.MainView; } }

        /// <summary>A click on another row's cell; Mono's own handler would select that cell even when the move is refused.
        /// The click first gives the grid the keyboard, which Mono leaves elsewhere after a button closed a cell editor.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!ContainsFocus) Focus();
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.Cell || hit.RowIndex == View.FocusedRowHandle || View.LeaveRow()) base.OnMouseDown(e);
        }

        /// <summary>A move by key or by CurrentCell; one that follows the binding's position is let through.</summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (rowIndex >= 0 && rowIndex != View.FocusedRowHandle && !View.LeaveRow()) return false;
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        /// <summary>Text-box columns get cells that give an emptied value to the row as DBNull.</summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column is DataGridViewTextBoxColumn) e.Column.CellTemplate = new EmptiableCell();
            base.OnColumnAdded(e);
        }
    }

    /// <summary>A text-box cell whose emptied value, in a column that is not text, is DBNull (Mono's cell converts "" to the column's type).</summary>
    internal class EmptiableCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if ("".Equals(formattedValue) && ValueType != typeof(string)) return DBNull.Value;
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView
    {
        internal BaseView(GridControl grid) { GridControl = grid; }

        public GridControl GridControl { get; private set; }

        /// <summary>Commits the open cell editor to the row; false (editor kept open) when the value is refused.</summary>
        public virtual bool ValidateEditor()
        {
            DataGridView g = GridControl.Grid;
            if (!g.IsCurrentCellInEditMode) return true;
            GridControl.DataError = null;
            bool ok;
            try { ok = g.EndEdit(); }
            catch (Exception ex) { ok = false; GridControl.DataError = ex; }
            return ok && GridControl.DataError == null;
        }

        internal CurrencyManager Binding
        {
            get
            {
                DataGridView g = GridControl.Grid;
                if (g.DataSource == null || g.BindingContext == null) return null;
                return g.BindingContext[g.DataSource] as CurrencyManager;
            }
        }
    }

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        internal InvalidRowExceptionEventArgs(Exception exception) { ErrorText = exception.Message; }

        /// <summary>The rule that the row breaks.</summary>
        public string ErrorText { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        private readonly DataGridView grid;
        internal GridOptionsBehavior(DataGridView grid) { this.grid = grid; }

        /// <summary>False makes the grid read-only.</summary>
        public bool Editable { get { return !grid.ReadOnly; } set { grid.ReadOnly = !value; } }
    }

    public class GridView : BaseView
    {
        internal GridView(GridControl grid) : base(grid) { OptionsBehavior = new GridOptionsBehavior(grid.Grid); }

        public GridOptionsBehavior OptionsBehavior { get; private set; }

        /// <summary>Raised when the focused row cannot be committed as it is left; the grid stays on the row.</summary>
        public event EventHandler<InvalidRowExceptionEventArgs> InvalidRowException;

        public int RowCount { get { CurrencyManager cm = Binding; return cm == null ? 0 : cm.Count; } }

        public int FocusedRowHandle
        {
            get { CurrencyManager cm = Binding; return cm == null || cm.Count == 0 ? -1 : cm.Position; }
            set { CurrencyManager cm = Binding; if (cm != null && value >= 0 && value < cm.Count) cm.Position = value; }
        }

        /// <summary>The focused row has changes not committed yet (in the cell editor or in the row's edit).</summary>
        public bool FocusedRowModified
        {
            get
            {
                DataGridView g = GridControl.Grid;
                if (g.IsCurrentCellDirty || g.IsCurrentRowDirty) return true;
                IDataGridViewEditingControl editor = g.EditingControl as IDataGridViewEditingControl;
                if (g.IsCurrentCellInEditMode && editor != null && editor.EditingControlValueChanged) return true;
                DataRowView row = FocusedRowView;
                return row != null && (row.IsNew || row.IsEdit) && HasChanges(row);
            }
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            CurrencyManager cm = Binding;
            if (cm == null || rowHandle < 0 || rowHandle >= cm.Count) return null;
            PropertyDescriptor field = cm.GetItemProperties().Find(fieldName, true);
            return field == null ? null : field.GetValue(cm.List[rowHandle]);
        }

        /// <summary>Commits the focused row, then adds a row, focuses it and leaves it in edit.</summary>
        public void AddNewRow()
        {
            CurrencyManager cm = Binding;
            if (cm == null || !LeaveRow()) return;
            cm.AddNew();
            Resync(cm);
            GridControl.Grid.Focus();
        }

        /// <summary>Sets a value in the focused row as an edit: the row stays modified until committed.</summary>
        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            CurrencyManager cm = Binding;
            if (cm == null || cm.Count == 0 || cm.Position < 0) return;
            ValidateEditor();
            PropertyDescriptor field = cm.GetItemProperties().Find(fieldName, true);
            if (field == null) return;
            object current = cm.Current;
            // Put an existing row in edit first, so its column rules are checked on commit, not now.
            DataRowView row = current as DataRowView;
            IEditableObject editable = current as IEditableObject;
            if (editable != null && (row == null || !row.IsNew)) editable.BeginEdit();
            field.SetValue(current, value ?? DBNull.Value);
            GridControl.Grid.Invalidate();
        }

        /// <summary>Commits the focused row; false, leaving it in edit, when the row breaks a column rule.</summary>
        public bool UpdateCurrentRow()
        {
            return CommitRow() == null;
        }

        /// <summary>Commits the focused row before it is left; false, with InvalidRowException raised, when it cannot be.</summary>
        internal bool LeaveRow()
        {
            Exception error = CommitRow();
            if (error == null) return true;
            if (InvalidRowException != null) InvalidRowException(this, new InvalidRowExceptionEventArgs(error));
            GridControl.Grid.Focus();
            return false;
        }

        /// <summary>Commits the cell editor and the focused row; the reason when either is refused.</summary>
        private Exception CommitRow()
        {
            if (!ValidateEditor()) return GridControl.DataError;
            CurrencyManager cm = Binding;
            if (cm == null || cm.Count == 0 || cm.Position < 0) return null;
            try
            {
                DataRowView row = cm.Current as DataRowView;
                if (row == null) cm.EndCurrentEdit();
                else if (row.IsNew || row.IsEdit) row.EndEdit();
            }
            catch (Exception ex) { return ex; }
            Resync(cm);
            return null;
        }

        /// <summary>Rebinds the grid's rows when they no longer match the list (Mono's grid doubles a committed new row).</summary>
        private void Resync(CurrencyManager cm)
        {
            DataGridView g = GridControl.Grid;
            if (g.Rows.Count == cm.Count) { g.Invalidate(); return; }
            int position = cm.Position;
            cm.Refresh();
            if (position >= 0 && position < cm.Count) cm.Position = position;
        }

        private DataRowView FocusedRowView
        {
            get
            {
                CurrencyManager cm = Binding;
                return cm == null || cm.Count == 0 || cm.Position < 0 ? null : cm.Current as DataRowView;
            }
        }

        /// <summary>Whether the row's proposed values differ from its current ones (or, for a new row, the defaults).</summary>
        private static bool HasChanges(DataRowView view)
        {
            DataRow row = view.Row;
            if (!row.HasVersion(DataRowVersion.Proposed)) return view.IsNew;
            bool hasCurrent = row.HasVersion(DataRowVersion.Current);
            foreach (DataColumn c in row.Table.Columns)
            {
                if (c.AutoIncrement || c.Expression.Length > 0) continue;
                object before = hasCurrent ? row[c, DataRowVersion.Current] : c.DefaultValue;
                if (!Equals(row[c, DataRowVersion.Proposed], before)) return true;
            }
            return false;
        }
    }
}
