/*
 * Extends DataGridView so that, when it is bound to a DataTable or DataView, current-cell moves,
 * row validation, new-row appending, Delete, Escape and cell parsing follow a buffered, per-row
 * edit model. A move enters through SetCurrentCellAddressCore, which calls MoveCurrentCellCore,
 * then ValidateCurrentCell and ValidateRow. Moving onto the placeholder row becomes PostAddNewRow,
 * then a deferred AddNewRow that appends through the CurrencyManager and records the row in
 * _addedRow. Row validation commits DataRowView edits begun in OnCellBeginEdit or
 * OnCellContentClick, and deletes an added row that was never edited. OnColumnAdded swaps the
 * stock cell templates for nested subclasses that change parsing and unchanged-value writes. The
 * _refreshedEdit flag is set in OnCellValidating and consumed once by TextBoxCell.SetValue.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数据表格
    /// </summary>
    public class C_DataGridView : DataGridView
    {
        /// <summary>
        /// 右键菜单显示的项目
        /// </summary>
        [Flags]
        public enum ContextMenuVisibleFlags
        {
            None = 0,
            CellCopy = 1,
            /// <summary>
            /// Several names share one bit. Copy and CellCopy are both 1, and five export names are
            /// all 2, so testing any alias tests the same flag.
            /// </summary>
            Copy = 1,
            ExportExcel = 2,
            CanExprotExcel = 2,
            ExportData = 2,
            DataExport = 2,
            ExportDataTable = 2,
            SearchBox = 4,
            SearchVisible = 4,
            CanDel = 8,
            CellClear = 16,
            ColumnHeader = 32,
            ColumnHide = 64,
            ColumnSetting = 128,
            SetColumn = 128,
            SaveColumnSetting = 256,
            CopyExpansionAdjoiningCell = 512,
            CutToNewRow = 1024,
            DataGridViewSelect = 2048,
            DataGridViewZero = 4096,
            PostVisible = 8192,
            RowHeader = 16384,
            AllowNew = 32768,
            AllowListChange = 65536,
            /// <summary>
            /// 131071 is 2^17−1, so All, ALL and ALL_MENU set all seventeen single bits from 1 to
            /// 65536.
            /// </summary>
            All = 131071,
            ALL = 131071,
            ALL_MENU = 131071
        }

        /// <summary>
        /// 可输入列的背景色
        /// </summary>
        public static readonly Color InputColumnColor = Color.FromArgb(255, 255, 192);

        private bool _isSetInputColumnsColor;
        /// <summary>
        /// Data row appended by AddNewRow that has not yet been left. Row validation, CancelRowEdit
        /// and EndAddedRow clear it.
        /// </summary>
        private DataRow _addedRow;
        /// <summary>
        /// Set by OnCellValueChanged when a cell of _addedRow changes outside default filling. An
        /// added row that is still unedited when left is deleted.
        /// </summary>
        private bool _addedRowEdited;
        /// <summary>
        /// True only while AddNewRow raises DefaultValuesNeeded, so values written there neither
        /// mark the added row as edited nor make the current row dirty.
        /// </summary>
        private bool _fillingDefaults;
        /// <summary>
        /// Reentrancy guard, so that validation triggered inside a row validation does not run a
        /// second time.
        /// </summary>
        private bool _validatingRow;
        /// <summary>
        /// Target cell of the move in progress. A nested request for the same cell while it is set
        /// returns false instead of validating again.
        /// </summary>
        private Point? _movingTo;
        /// <summary>
        /// True while OnMouseDown moves after it has already validated the cell, so
        /// ValidateCurrentCell only ends the edit.
        /// </summary>
        private bool _cellValidated;
        /// <summary>
        /// Keeps PostAddNewRow from queuing a second append before the first one has run.
        /// </summary>
        private bool _addPending;
        /// <summary>
        /// Row whose cells changed since it became current. It makes IsCurrentRowDirty true, and
        /// row validation or Escape resets it.
        /// </summary>
        private DataGridViewRow _editedRow;
        /// <summary>
        /// Cell value when editing began, updated to each value reported since. It lets
        /// OnCellValueChanged drop notifications that repeat it.
        /// </summary>
        private object _editValue;
        private bool _refreshedEdit;

        #region 设计器设定的属性
        /// <summary>
        /// This class only stores these designer values; none of its own logic reads them.
        /// </summary>
        public bool AllowUserToModifyRows { get; set; }
        public bool AllowUserToSortRows { get; set; }
        public Color CellBackColorNochanged { get; set; }
        public Color CellBackColorReadOnly { get; set; }
        public int CellHeight { get; set; }
        public int ColumnDeep { get; set; }
        public string ChildNodeColumnName { get; set; }
        public string ChildNodeColumnText { get; set; }
        public string SortOrderColumnName { get; set; }
        public string DynamicColumnName { get; set; }
        public string ViewRowFilter { get; set; }
        public object ColumnTreeView { get; set; }
        public object HorizontalMergeColumn { get; set; }
        public object MergeColumnNames { get; set; }
        public object MergeDetailColumnNames { get; set; }
        public object MergeDetailOnlyColumn { get; set; }
        public object MergeOnlyColumn { get; set; }
        public object TotalSumColumns { get; set; }
        public object FormatQuantityColumns { get; set; }
        public bool IsAutoCountSum { get; set; }
        public bool IsAutoResizeColumns { get; set; }
        public bool IsClickF12 { get; set; }
        public bool IsOpenMergeCellFlag { get; set; }
        public bool IsSubTotalFlag { get; set; }
        public bool IsTopDeep { get; set; }
        public bool IsProcessRightFlag { get; set; }
        public bool RefreshAtHscroll { get; set; }
        public ContextMenuVisibleFlags ContextMenuVisible { get; set; }
        #endregion

        /// <summary>
        /// 是否以背景色标识可输入的列
        /// </summary>
        public bool IsSetInputColumnsColor
        {
            get { return this._isSetInputColumnsColor; }
            set
            {
                this._isSetInputColumnsColor = value;
                // Only the columns present now are coloured, so columns added later keep their
                // style until the property is set again. When the grid itself is ReadOnly, every
                // column gets Color.Empty even if the value is true.
                foreach (DataGridViewColumn column in this.Columns)
                {
                    column.DefaultCellStyle.BackColor = value && !column.ReadOnly && !this.ReadOnly
                        ? InputColumnColor : Color.Empty;
                }
            }
        }

        /// <summary>
        /// 数值输入列只接受符合位数限制的输入；下拉框选中单元格的值（Mono按数据源的当前位置选择），选择写入单元格。
        /// 下拉框使用自己的绑定上下文：Mono为不同的列类型另建编辑控件，共用数据源位置的旧编辑控件会随之选择并写入当前单元格，
        /// 而未选择（-1）的位置被改为0时又选中第一项
        /// </summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            // Editing controls are reused across cells. The handler is removed first and re-added
            // only for digital columns, so it never stacks up or stays attached while a plain text
            // column is edited.
            e.Control.KeyPress -= this.DigitalColumn_KeyPress;
            if (this.CurrentCell != null && this.CurrentCell.OwningColumn is C_DGV_Column_Digital)
            {
                e.Control.KeyPress += this.DigitalColumn_KeyPress;
            }
            ComboBox comboBox = e.Control as ComboBox;
            if (comboBox != null)
            {
                // The selection handler is detached while the initial selection is set, so
                // positioning the editor does not write back into the cell.
                comboBox.SelectedIndexChanged -= this.ComboBox_SelectedIndexChanged;
                comboBox.BindingContext = new BindingContext();
                // Null or DBNull clears the selection. Any other value is matched through
                // SelectedValue, which is attempted only when the combo has a DataSource.
                if (this.CurrentCell.Value == null || this.CurrentCell.Value == DBNull.Value)
                {
                    comboBox.SelectedIndex = -1;
                }
                else if (comboBox.DataSource != null)
                {
                    comboBox.SelectedValue = this.CurrentCell.Value;
                }
                comboBox.SelectedIndexChanged += this.ComboBox_SelectedIndexChanged;
            }
            base.OnEditingControlShowing(e);
        }

        /// <summary>
        /// 下拉框列中选择的值直接写入单元格（Mono的下拉框编辑不会确定绑定的值）
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            // Writes only for combo-box cells, only when something is selected, and only when the
            // value differs. Reselecting the current item therefore does not raise a value change
            // or mark the row edited.
            if (this.CurrentCell is DataGridViewComboBoxCell && comboBox.SelectedValue != null
                && !object.Equals(this.CurrentCell.Value, comboBox.SelectedValue))
            {
                this.CurrentCell.Value = comboBox.SelectedValue;
            }
        }

        private void DigitalColumn_KeyPress(object sender, KeyPressEventArgs e)
        {
            C_DGV_Column_Digital column = this.CurrentCell == null ? null : this.CurrentCell.OwningColumn as C_DGV_Column_Digital;
            TextBox box = sender as TextBox;
            // Control characters such as Backspace bypass the check, so deletions are never
            // blocked here.
            if (column == null || box == null || char.IsControl(e.KeyChar))
            {
                return;
            }
            // Builds the text as it would read after the key, with the selection replaced by the
            // typed character. Example: "12.5" with the "2" at index 1 selected becomes "1.5", and
            // inserting '9' gives "19.5". IsAllowedText checks that result against Number and
            // AllowNegative.
            string text = box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.KeyChar.ToString());
            if (!C_TXT_Digital.IsAllowedText(text, column.Number, column.AllowNegative))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 绑定的DataTable（数据源不是DataTable或DataView时为null）
        /// </summary>
        public DataTable GetDataTable()
        {
            return TableOf(this.DataSource);
        }

        /// <summary>
        /// 数据源（DataTable或DataView）的DataTable（其他数据源时为null）
        /// </summary>
        private static DataTable TableOf(object dataSource)
        {
            // A DataView yields its underlying Table. Any other source, including null, gives
            // null.
            return (dataSource as DataTable) ?? (dataSource as DataView)?.Table;
        }

        #region 新行与行的验证
        /// <summary>
        /// 绑定的DataView（数据源不是DataTable或DataView时为null）
        /// </summary>
        private DataView BoundView
        {
            // A DataTable source is viewed through its DefaultView. A non-null BoundView is what
            // enables the custom append and removal handling throughout the class.
            get { return (this.DataSource as DataView) ?? this.GetDataTable()?.DefaultView; }
        }

        /// <summary>
        /// 移到其他行时进行行的验证（RowValidating、RowValidated）；
        /// 用户从其他行移到新行时，在数据源中追加一行（CurrencyManager.AddNew）并移到该行，再请求默认值
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // Mono从表格中删除当前行途中的移动直接进行
            if (this.IsRemovingRow)
            {
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            Point target = new Point(columnIndex, rowIndex);
            // A repeat request for the cell already being moved to is refused. This happens when a
            // handler or the base class sets the same address again during the move.
            if (this._movingTo == target)
            {
                return false;
            }
            // The previous target is restored in finally, so nested moves to different cells
            // unwind in order even when an exception is thrown.
            Point? moving = this._movingTo;
            this._movingTo = target;
            try
            {
                return this.MoveCurrentCellCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            finally
            {
                this._movingTo = moving;
            }
        }

        /// <summary>
        /// 当前单元格的移动：先进行单元格的验证，移到其他行时再进行行的验证，取消时不移动（与Windows的顺序相同）；
        /// 移到新行时改为追加一行
        /// </summary>
        private bool MoveCurrentCellCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            DataGridViewCell current = this.CurrentCell;
            // With no current cell, a header row index, or the same cell, there is nothing to
            // validate, so the base handles the move as is.
            if (current == null || rowIndex < 0 || (current.RowIndex == rowIndex && current.ColumnIndex == columnIndex))
            {
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            bool toNewRow = rowIndex == this.NewRowIndex;
            // The bound item is captured before validation, because committing the old row can
            // filter it out of the view and shift every index below it.
            DataRowView target = this.Rows[rowIndex].DataBoundItem as DataRowView;
            // Cell validation comes first. Row validation runs only when the move leaves the row,
            // and a cancel by either refuses the move.
            if (!this.ValidateCurrentCell() || (current.RowIndex != rowIndex && !this.ValidateRow(current.ColumnIndex, current.RowIndex)))
            {
                this.KeepCurrentSelected();
                return false;
            }
            if (current.RowIndex == rowIndex)
            {
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            // Moving onto the placeholder row becomes a queued append. Returning false keeps the
            // current cell in place until AddNewRow moves it to the real row.
            if (toNewRow && this.BoundView != null)
            {
                this.PostAddNewRow(columnIndex);
                return false;
            }
            // 行的确定中离开表格的行（如筛选掉的行）使移动目标的行号变化
            rowIndex = toNewRow ? this.NewRowIndex : target == null ? rowIndex : this.IndexOfRow(target.Row);
            return rowIndex >= 0 && base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        /// <summary>
        /// 单击其他行的单元格时先移动（确定编辑与行的验证），再按单击的行现在的位置进行Mono的单击处理：
        /// 验证中离开表格的行（未输入的追加行、筛选掉的行）使单击的行的行号变化（Mono按原来的行号继续处理，超出范围时出错）
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = this.HitTest(e.X, e.Y);
            // Clicks on headers, on empty space or within the current row go straight to the base
            // handling.
            if (hit.Type != DataGridViewHitTestType.Cell || this.CurrentCell == null || hit.RowIndex == this.CurrentCell.RowIndex)
            {
                base.OnMouseDown(e);
                return;
            }
            // If the current cell fails validation, the whole click is swallowed.
            if (!this.ValidateCurrentCell())
            {
                return;
            }
            DataGridViewRow row = this.Rows[hit.RowIndex];
            DataRowView item = row.IsNewRow ? null : row.DataBoundItem as DataRowView;
            // The clicked row's top edge is recorded so the click point can be shifted if
            // validation moves that row.
            int top = this.GetRowDisplayRectangle(hit.RowIndex, false).Top;
            this._cellValidated = true;
            try
            {
                this.SetCurrentCellAddressCore(hit.ColumnIndex, hit.RowIndex, false, true, true);
            }
            finally
            {
                this._cellValidated = false;
            }
            // The clicked row is looked up again after the move. A placeholder row maps to the
            // current NewRowIndex, and a row that has left the grid ends processing.
            int rowIndex = row.IsNewRow ? this.NewRowIndex : item == null ? hit.RowIndex : this.IndexOfRow(item.Row);
            if (rowIndex < 0)
            {
                return;
            }
            // Mono的单击处理中的移动已经进行（不再验证）
            Point? moving = this._movingTo;
            this._movingTo = new Point(hit.ColumnIndex, rowIndex);
            try
            {
                // Example: the clicked row's top goes from 100 to 78 after one row of height 22
                // above it is removed, so Y is shifted by −22 and the base hit-tests the same row.
                // With _movingTo set to that cell, the base's own move request returns false at
                // once.
                base.OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y + this.GetRowDisplayRectangle(rowIndex, false).Top - top, e.Delta));
            }
            finally
            {
                this._movingTo = moving;
            }
        }

        /// <summary>
        /// 离开当前单元格时的验证：编辑中时确定编辑；不在编辑中时也发生CellValidating、CellValidated（与Windows相同；Mono只在确定编辑时发生）。
        /// 单击中已经验证过时不再验证；验证取消时为false
        /// </summary>
        private bool ValidateCurrentCell()
        {
            DataGridViewCell cell = this.CurrentCell;
            // While editing, or after validation already done during this click, EndEdit commits
            // and raises the events. A cell detached from the grid, or one past the last row, also
            // falls back to EndEdit.
            if (this.IsCurrentCellInEditMode || this._cellValidated || cell == null || cell.DataGridView != this || cell.RowIndex >= this.Rows.Count)
            {
                return this.EndEdit();
            }
            // The validating event args are built through reflection with a non-public
            // constructor, passing column, row and the edited formatted value.
            DataGridViewCellValidatingEventArgs args = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { cell.ColumnIndex, cell.RowIndex, cell.EditedFormattedValue }, null);
            this.OnCellValidating(args);
            if (args.Cancel)
            {
                return false;
            }
            this.OnCellValidated(new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
            return true;
        }

        /// <summary>
        /// 编辑中的单元格的验证中画面改变了编辑框的值（如RefreshEdit）时，确定的是编辑框的新值（与Windows相同；Mono确定验证前解析的值）
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            // The editor value is captured before handlers run. If validation passes and a handler
            // changed it, _refreshedEdit tells TextBoxCell.SetValue to parse the editor's new text
            // instead.
            object edited = this.IsCurrentCellInEditMode ? this.CurrentCell.EditedFormattedValue : null;
            base.OnCellValidating(e);
            this._refreshedEdit = edited != null && !e.Cancel && this.IsCurrentCellInEditMode && !object.Equals(edited, this.CurrentCell.EditedFormattedValue);
        }

        /// <summary>
        /// 数据源的行比表格的数据行少：行已被删除或离开筛选，Mono正在从表格中删除该行
        /// </summary>
        private bool IsRemovingRow
        {
            get
            {
                DataView view = this.BoundView;
                // Example: the view holds 4 rows while the grid has 6 rows, one of them the
                // placeholder at NewRowIndex 5. Since 4 < 6 − 1, a row is being removed.
                return view != null && view.Count < this.Rows.Count - (this.NewRowIndex >= 0 ? 1 : 0);
            }
        }

        /// <summary>
        /// 移动被拒绝时，Mono处理完当前的操作后恢复当前单元格（行）的选择（Mono选择单击的行或清除选择）
        /// </summary>
        private void KeepCurrentSelected()
        {
            // Deferred with BeginInvoke so it runs after the base finishes the mouse or key
            // handling that changed the selection.
            this.BeginInvoke(new Action(() =>
            {
                DataGridViewCell cell = this.CurrentCell;
                // Skipped when the current cell has been detached from the grid in the meantime.
                if (cell != null && cell.DataGridView == this)
                {
                    this.ClearSelection();
                    if (this.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                    {
                        cell.OwningRow.Selected = true;
                    }
                    else
                    {
                        cell.Selected = true;
                    }
                }
            }));
        }

        /// <summary>
        /// 值不是bool的复选框不进入Mono的编辑（Mono写入bool，由OnCellContentClick切换）；
        /// 当前单元格已在新行时（如表格为空），开始输入时追加一行；
        /// 开始编辑时开始行的编辑，值写入行的编辑中，离开该行时确定、Esc时取消（与Windows相同；Mono直接写入数据行）
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            // Checkboxes whose value is not a bool never enter edit mode; OnCellContentClick
            // toggles them instead.
            if (IsNonBoolCheckCell(this[e.ColumnIndex, e.RowIndex]))
            {
                e.Cancel = true;
                return;
            }
            // Editing the placeholder row is cancelled and replaced by a queued real append, which
            // starts editing once the row exists.
            if (this.BoundView != null && e.RowIndex == this.NewRowIndex)
            {
                e.Cancel = true;
                this.PostAddNewRow(e.ColumnIndex);
                return;
            }
            base.OnCellBeginEdit(e);
            // The start value lets OnCellValueChanged skip notifications that leave the value
            // unchanged.
            this._editValue = this[e.ColumnIndex, e.RowIndex].Value;
            DataRowView view = e.Cancel ? null : this.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (view != null)
            {
                // DataRowView.BeginEdit buffers changes as a proposed version. ValidateRowCore's
                // EndEdit commits them, and CancelRowEdit's CancelEdit discards them.
                view.BeginEdit();
            }
        }

        /// <summary>
        /// 单击已是当前单元格的新行时（如表格为空），也追加一行
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            // Covers the case where the placeholder row is already current, such as an empty
            // table, so no move happens that could trigger the append.
            if (this.BoundView != null && e.RowIndex >= 0 && e.RowIndex == this.NewRowIndex && e.RowIndex == this.CurrentCellAddress.Y && e.ColumnIndex >= 0)
            {
                this.PostAddNewRow(e.ColumnIndex);
            }
        }

        /// <summary>
        /// Mono处理完当前的鼠标、键盘操作后，追加一行并开始输入
        /// </summary>
        private void PostAddNewRow(int columnIndex)
        {
            if (this._addPending)
            {
                return;
            }
            this._addPending = true;
            // Deferred so the append runs after the current input event completes. BeginEdit(true)
            // then opens the editor with its text selected.
            this.BeginInvoke(new Action(() =>
            {
                this._addPending = false;
                if (this.AddNewRow(columnIndex))
                {
                    this.BeginEdit(true);
                }
            }));
        }

        /// <summary>
        /// 在数据源中追加一行（CurrencyManager.AddNew），请求默认值后确定，重新绑定后移到该行
        /// </summary>
        private bool AddNewRow(int columnIndex)
        {
            // Any earlier unedited append is removed first, so at most one pending added row
            // exists.
            this.EndAddedRow();
            CurrencyManager manager = (CurrencyManager)this.BindingContext[this.DataSource, this.DataMember];
            // AddNew creates a DataRowView and makes it current. The grid shows it directly above
            // the placeholder row, hence the index NewRowIndex − 1.
            manager.AddNew();
            DataRowView added = manager.Current as DataRowView;
            int rowIndex = this.NewRowIndex - 1;
            // If the grid did not place the new item there, no defaults are filled, and false
            // stops PostAddNewRow from starting an edit.
            if (added == null || rowIndex < 0 || this.Rows[rowIndex].DataBoundItem != added)
            {
                return false;
            }
            this._fillingDefaults = true;
            try
            {
                this.OnDefaultValuesNeeded(new DataGridViewRowEventArgs(this.Rows[rowIndex]));
            }
            finally
            {
                this._fillingDefaults = false;
            }
            // EndEdit commits the row into the table while it stays in Added state, which
            // EndAddedRow checks before deleting it.
            added.EndEdit();
            // After the refresh the row may sit elsewhere, for example under a sort, so its index
            // is looked up again.
            manager.Refresh();
            this._addedRow = added.Row;
            this._addedRowEdited = false;
            int index = this.IndexOfRow(this._addedRow);
            if (index < 0)
            {
                this._addedRow = null;
                return false;
            }
            // Math.Max turns a column index of −1 into column 0.
            this.CurrentCell = this.Rows[index].Cells[Math.Max(columnIndex, 0)];
            return true;
        }

        /// <summary>
        /// 数据行在表格中的行号（不在表格中时为-1）
        /// </summary>
        private int IndexOfRow(DataRow row)
        {
            // A linear scan over all grid rows that skips the placeholder, so its cost grows with
            // the row count.
            for (int i = 0; i < this.Rows.Count; i++)
            {
                DataRowView view = this.Rows[i].IsNewRow ? null : this.Rows[i].DataBoundItem as DataRowView;
                if (view != null && view.Row == row)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 绑定数据时新行由SetCurrentCellAddressCore追加（不进行Mono的追加处理）
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (this.BoundView == null)
            {
                base.OnUserAddedRow(e);
            }
        }

        /// <summary>
        /// 当前行是否有未确定的变更：进入该行后编辑过单元格，或当前单元格正在编辑（与Windows相同；Mono只看当前单元格）
        /// </summary>
        public new bool IsCurrentRowDirty
        {
            // Declared with new, so only callers that hold the grid as C_DataGridView see this
            // version; the base property is still used through base-typed references.
            get { return (this._editedRow != null && this._editedRow == this.CurrentRow) || this.IsCurrentCellDirty; }
        }

        /// <summary>
        /// 编辑中的单元格的值未变时不通知（与Windows相同；Mono在确定未变更的值时也通知）；记录编辑过的行；
        /// 编辑确定时的值变更在Mono结束编辑后通知（画面在通知中删除行时，Mono的结束编辑不会出错）
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // Deduplication applies only to the cell being edited; changes to other cells are
            // always processed.
            if (this.IsCurrentCellInEditMode && e.ColumnIndex == this.CurrentCellAddress.X && e.RowIndex == this.CurrentCellAddress.Y)
            {
                object value = this[e.ColumnIndex, e.RowIndex].Value;
                // Example: a cell edited from 5 and committed as 5 again equals _editValue, so it
                // returns with no notification and no dirty mark.
                if (object.Equals(this._editValue, value))
                {
                    return;
                }
                this._editValue = value;
            }
            // Values written while defaults are filled do not count as user input on the added
            // row.
            if (!this._fillingDefaults && this._addedRow != null && e.RowIndex >= 0 && e.RowIndex == this.IndexOfRow(this._addedRow))
            {
                this._addedRowEdited = true;
            }
            if (!this._fillingDefaults && e.RowIndex >= 0 && e.RowIndex == this.CurrentCellAddress.Y)
            {
                this._editedRow = this.Rows[e.RowIndex];
            }
            if (this.IsCurrentCellInEditMode)
            {
                // While the editor is active the base notification is queued, so handlers run
                // after the edit has ended.
                this.BeginInvoke(new Action(() => base.OnCellValueChanged(e)));
                return;
            }
            base.OnCellValueChanged(e);
        }

        /// <summary>
        /// 得到、失去焦点时重画当前单元格（当前行已被画面删除时，Mono的当前单元格已不在表格中，不重画）
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (this.CurrentCell == null || this.CurrentCell.DataGridView == this)
            {
                base.OnGotFocus(e);
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (this.CurrentCell == null || this.CurrentCell.DataGridView == this)
            {
                base.OnLostFocus(e);
            }
        }

        /// <summary>
        /// 焦点离开表格时进行当前单元格（确定编辑）与当前行的验证，取消时焦点留在表格（与Windows相同）
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            DataGridViewCell current = this.CurrentCell;
            // The current cell is validated first. Row validation follows only if that cell still
            // belongs to the grid, and a cancel by either keeps focus in the grid.
            if (!this.ValidateCurrentCell() || (current != null && current.DataGridView == this && !this.ValidateRow(current.ColumnIndex, current.RowIndex)))
            {
                e.Cancel = true;
            }
            base.OnValidating(e);
        }

        /// <summary>
        /// 行的验证（验证中再次发生的验证不进行）；验证取消时为false
        /// </summary>
        private bool ValidateRow(int columnIndex, int rowIndex)
        {
            // A validation reached from inside another row validation, for example a handler
            // moving the current cell, counts as passed.
            if (this._validatingRow)
            {
                return true;
            }
            this._validatingRow = true;
            try
            {
                return this.ValidateRowCore(columnIndex, rowIndex);
            }
            finally
            {
                this._validatingRow = false;
            }
        }

        /// <summary>
        /// 未输入的追加行取消（与Windows离开新行时相同，发生新行的RowValidated）；
        /// 其他行发生RowValidating，通过后确定行的编辑（这时行可能离开筛选），再发生RowValidated
        /// </summary>
        private bool ValidateRowCore(int columnIndex, int rowIndex)
        {
            // An unedited append is removed whatever row index is passed. RowValidated then
            // reports the placeholder index, as when leaving a new row.
            if (this._addedRow != null && !this._addedRowEdited)
            {
                this.EndAddedRow();
                this.OnRowValidated(new DataGridViewCellEventArgs(Math.Max(columnIndex, 0), this.NewRowIndex));
                return true;
            }
            // Out-of-range indexes and the placeholder row have nothing to validate.
            if (rowIndex < 0 || rowIndex >= this.Rows.Count || this.Rows[rowIndex].IsNewRow)
            {
                return true;
            }
            DataGridViewCellCancelEventArgs args = new DataGridViewCellCancelEventArgs(Math.Max(columnIndex, 0), rowIndex);
            this.OnRowValidating(args);
            if (args.Cancel)
            {
                return false;
            }
            // Tracking state is cleared only after RowValidating passes, so a cancelled validation
            // keeps the row dirty and any added row pending.
            this._addedRow = null;
            this._editedRow = null;
            DataRowView view = this.Rows[rowIndex].DataBoundItem as DataRowView;
            if (view != null)
            {
                // Commits the proposed values begun in OnCellBeginEdit or OnCellContentClick.
                view.EndEdit();
            }
            this.OnRowValidated(new DataGridViewCellEventArgs(Math.Max(columnIndex, 0), rowIndex));
            return true;
        }

        /// <summary>
        /// 结束追加中的行：未输入时从数据源中删除
        /// </summary>
        private void EndAddedRow()
        {
            DataRow row = this._addedRow;
            this._addedRow = null;
            // Only an unedited row still in Added state is deleted; DataRow.Delete on an Added row
            // removes it from the table entirely. Edited rows stay.
            if (row != null && !this._addedRowEdited && row.RowState == DataRowState.Added)
            {
                row.Delete();
            }
        }
        #endregion

        #region 删除行
        /// <summary>
        /// 行的集合（删除绑定数据的行时从数据源中删除）
        /// </summary>
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new RowCollection(this);
        }

        /// <summary>
        /// Delete键删除选中的行时，发生UserDeletingRow（可以取消）与UserDeletedRow（与Windows相同；Mono不发生）；
        /// 不在编辑中时Esc取消当前行的变更（与Windows相同；Mono只取消单元格的编辑）
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Escape outside edit mode cancels the row's changes. When there is nothing to cancel,
            // the key falls through to the normal handling.
            if (e.KeyData == Keys.Escape && !this.IsCurrentCellInEditMode && this.CancelRowEdit())
            {
                return true;
            }
            Keys key = e.KeyData & Keys.KeyCode;
            // Navigation keys with a visible current cell are handled entirely here. A false
            // result means the key was not handled.
            if ((key == Keys.Tab || key == Keys.Home || key == Keys.End || key == Keys.Left || key == Keys.Right) && this.CurrentCell != null && this.CurrentCell.Visible)
            {
                return this.ProcessVisibleColumnKey(e.KeyData);
            }
            // Delete is taken over only when row deletion is allowed and at least one row is
            // selected.
            if (e.KeyData != Keys.Delete || !this.AllowUserToDeleteRows || this.SelectedRows.Count == 0)
            {
                return base.ProcessDataGridViewKey(e);
            }
            // The selection is copied to a list first, because removing rows changes SelectedRows
            // during the loop. The placeholder row is skipped.
            foreach (DataGridViewRow row in this.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList())
            {
                DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(row);
                this.OnUserDeletingRow(args);
                if (!args.Cancel)
                {
                    // Goes through RowCollection.Remove, so a bound row is deleted from its
                    // DataView.
                    this.Rows.Remove(row);
                    this.OnUserDeletedRow(new DataGridViewRowEventArgs(row));
                }
            }
            return true;
        }

        /// <summary>
        /// Tab、Shift+Tab、Home、End、左右键只移到显示的列（与Windows相同；Mono按显示顺序移到隐藏的列时清除当前单元格），
        /// Tab从行的最后一列移到下一行的第一列（新行时追加一行）；经过当前单元格的设定进行单元格与行的验证。没有可移到的单元格时为false
        /// </summary>
        private bool ProcessVisibleColumnKey(Keys keyData)
        {
            // Indexes of the visible columns, sorted by display order.
            int[] columns = this.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Index).ToArray();
            // Example: the visible columns in display order are [0, 2, 3] and the current column
            // is 2, so position is 1.
            int position = Array.IndexOf(columns, this.CurrentCellAddress.X);
            int rowIndex = this.CurrentCellAddress.Y;
            bool control = (keyData & Keys.Control) == Keys.Control;
            bool back = (keyData & Keys.Shift) == Keys.Shift;
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Tab:
                    // Tab past the last column wraps to the first column of the next row.
                    // Shift+Tab before the first column wraps to the last column of the previous
                    // row.
                    position += back ? -1 : 1;
                    if (position < 0 || position >= columns.Length)
                    {
                        rowIndex += back ? -1 : 1;
                        position = back ? columns.Length - 1 : 0;
                    }
                    break;
                case Keys.Home:
                    position = 0;
                    rowIndex = control ? 0 : rowIndex;
                    break;
                case Keys.End:
                    position = columns.Length - 1;
                    rowIndex = control ? this.Rows.Count - 1 : rowIndex;
                    break;
                case Keys.Left:
                    position = control ? 0 : position - 1;
                    break;
                // Right arrow; with Ctrl it jumps to the last visible column.
                default:
                    position = control ? columns.Length - 1 : position + 1;
                    break;
            }
            // A target out of range, or equal to the current cell, returns false. Example: Tab on
            // the last cell of the last row.
            if (position < 0 || position >= columns.Length || rowIndex < 0 || rowIndex >= this.Rows.Count || this.CurrentCellAddress == new Point(columns[position], rowIndex))
            {
                return false;
            }
            // Setting CurrentCell goes through SetCurrentCellAddressCore, so validation and the
            // new-row append apply to key moves too.
            this.CurrentCell = this[columns[position], rowIndex];
            return true;
        }

        /// <summary>
        /// 取消当前行的变更：追加中的行从数据源中删除，其他行恢复原来的值；没有变更时为false
        /// </summary>
        private bool CancelRowEdit()
        {
            DataRowView view = this.CurrentRow == null ? null : this.CurrentRow.DataBoundItem as DataRowView;
            // There is nothing to cancel unless the row is dirty or is the pending added row.
            if (view == null || (!this.IsCurrentRowDirty && view.Row != this._addedRow))
            {
                return false;
            }
            this._editedRow = null;
            if (view.Row == this._addedRow)
            {
                // Clearing _addedRowEdited makes EndAddedRow delete the added row even after
                // input.
                this._addedRowEdited = false;
                this.EndAddedRow();
            }
            else
            {
                // Discards the proposed values from DataRowView.BeginEdit, and the repaint shows
                // the restored values.
                view.CancelEdit();
                this.InvalidateRow(this.CurrentRow.Index);
            }
            return true;
        }

        /// <summary>
        /// 行的集合：删除绑定数据的行时从数据源中删除，表格随之删除该行（与Windows相同；Mono只从表格中删除）
        /// </summary>
        private class RowCollection : DataGridViewRowCollection
        {
            public RowCollection(DataGridView dataGridView)
                : base(dataGridView)
            {
            }

            public override void Remove(DataGridViewRow dataGridViewRow)
            {
                // Unbound rows and the placeholder row use the base removal.
                DataRowView view = dataGridViewRow.IsNewRow ? null : dataGridViewRow.DataBoundItem as DataRowView;
                if (view == null)
                {
                    base.Remove(dataGridViewRow);
                    return;
                }
                // Bound rows are deleted only through the view; base.Remove is not called for
                // them.
                view.Delete();
            }
        }
        #endregion

        #region 单元格的值的解析
        /// <summary>
        /// 文本、下拉框与复选框列使用与Windows相同地解析、格式化值的单元格
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            DataGridViewComboBoxCell combo = e.Column.CellTemplate as DataGridViewComboBoxCell;
            DataGridViewCheckBoxCell check = e.Column.CellTemplate as DataGridViewCheckBoxCell;
            // Exact type checks leave custom cell subclasses alone; only the stock templates are
            // replaced.
            if (e.Column.CellTemplate != null && e.Column.CellTemplate.GetType() == typeof(DataGridViewTextBoxCell))
            {
                e.Column.CellTemplate = new TextBoxCell();
            }
            else if (combo != null && combo.GetType() == typeof(DataGridViewComboBoxCell))
            {
                // The data source and members are copied, so the replacement template lists the
                // same items.
                e.Column.CellTemplate = new ComboBoxCell { DataSource = combo.DataSource, DisplayMember = combo.DisplayMember, ValueMember = combo.ValueMember };
            }
            else if (check != null && check.GetType() == typeof(DataGridViewCheckBoxCell))
            {
                e.Column.CellTemplate = new CheckBoxCell { TrueValue = check.TrueValue, FalseValue = check.FalseValue, IndeterminateValue = check.IndeterminateValue, ThreeState = check.ThreeState };
            }
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// 空的输入（NullValue）为DataSourceNullValue（DBNull），与Windows相同（Mono按列的类型转换空字符串，数值列出错）
        /// </summary>
        private static bool IsNullInput(object formattedValue, DataGridViewCellStyle cellStyle)
        {
            // Example: when NullValue is null or "", Convert.ToString gives "", so clearing the
            // text matches and the cell stores DataSourceNullValue.
            return cellStyle != null && formattedValue is string && (string)formattedValue == Convert.ToString(cellStyle.NullValue);
        }

        /// <summary>
        /// 编辑的确定中值未变时不写入（与Windows相同，行保持未变更；Mono总是写入数据源）
        /// </summary>
        private static bool IsUnchangedEdit(DataGridViewCell cell, object current, object value)
        {
            // Compared as text, so an int 5 stored in the cell and a parsed 5 match. A true result
            // counts as a successful write without touching the source.
            return cell.IsInEditMode && Convert.ToString(current) == Convert.ToString(value);
        }

        /// <summary>
        /// 文本单元格：空的输入为DBNull，值未变的编辑不写入，验证中改变了编辑框的值时写入编辑框的新值
        /// </summary>
        private class TextBoxCell : DataGridViewTextBoxCell
        {
            protected override bool SetValue(int rowIndex, object value)
            {
                C_DataGridView grid = this.DataGridView as C_DataGridView;
                // The flag is consumed once, then the editor's current text is parsed again with
                // the inherited style.
                if (grid != null && grid._refreshedEdit && this.IsInEditMode)
                {
                    grid._refreshedEdit = false;
                    value = this.ParseFormattedValue(this.EditedFormattedValue, this.InheritedStyle, null, null);
                }
                return IsUnchangedEdit(this, this.GetValue(rowIndex), value) || base.SetValue(rowIndex, value);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return IsNullInput(formattedValue, cellStyle) ? cellStyle.DataSourceNullValue : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        /// <summary>
        /// 下拉框单元格：显示的文字解析为对应项目的值（Mono把显示的文字作为值），空的输入为DBNull，值未变的编辑不写入
        /// </summary>
        private class ComboBoxCell : DataGridViewComboBoxCell
        {
            protected override bool SetValue(int rowIndex, object value)
            {
                return IsUnchangedEdit(this, this.GetValue(rowIndex), value) || base.SetValue(rowIndex, value);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                if (IsNullInput(formattedValue, cellStyle))
                {
                    return cellStyle.DataSourceNullValue;
                }
                // Display text is mapped to its ValueMember through the data source. When no item
                // matches, the base parsing applies.
                return ItemMember(this.DataSource, this.DisplayMember, formattedValue, this.ValueMember)
                    ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            /// <summary>
            /// 列设定数据源之前已有的单元格，编辑时使用列的项目（Windows设定列的数据源时也设定已有的单元格；Mono只设定新的单元格）
            /// </summary>
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                DataGridViewComboBoxColumn column = this.OwningColumn as DataGridViewComboBoxColumn;
                // Only cells with no DataSource of their own take the column's source and members.
                if (this.DataSource == null && column != null && column.DataSource != null)
                {
                    this.DataSource = column.DataSource;
                    this.DisplayMember = column.DisplayMember;
                    this.ValueMember = column.ValueMember;
                }
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }
        }

        /// <summary>
        /// 复选框单元格：值为DBNull时格式化为未勾选（与Windows相同，如画面上添加的行；Mono原样返回DBNull）
        /// </summary>
        private class CheckBoxCell : DataGridViewCheckBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                // DBNull is passed on as null, so the base formats it as unchecked.
                return base.GetFormattedValue(value == DBNull.Value ? null : value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
        }
        #endregion

        #region 下拉框列
        /// <summary>
        /// 下拉框列按ValueMember找到的项目显示DisplayMember（Mono只显示值本身）
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            // Header cells and columns that are not combo-box columns are skipped.
            DataGridViewComboBoxColumn column = e.ColumnIndex < 0 || e.RowIndex < 0 ? null : this.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            // The reverse of the lookup in ParseFormattedValue: ValueMember is the key and
            // DisplayMember the result. Example: value 3 with an item row of Id 3, Name "A"
            // displays "A".
            object display = column == null ? null : ItemMember(column.DataSource, column.ValueMember, e.Value, column.DisplayMember);
            if (display != null)
            {
                e.Value = Convert.ToString(display);
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// 下拉框的数据源中keyMember列的文字与key相同的项目的valueMember列（没有时为null）
        /// </summary>
        private static object ItemMember(object dataSource, string keyMember, object key, string valueMember)
        {
            DataTable items = TableOf(dataSource);
            if (items == null || key == null || key == DBNull.Value || string.IsNullOrEmpty(keyMember) || string.IsNullOrEmpty(valueMember))
            {
                return null;
            }
            // Keys are compared as text, so an int 3 matches "3". When keys repeat, the first row
            // wins, and every call scans the table.
            DataRow item = items.AsEnumerable().FirstOrDefault(r => Convert.ToString(r[keyMember]) == Convert.ToString(key));
            return item == null ? null : item[valueMember];
        }
        #endregion

        #region 复选框列
        /// <summary>
        /// 复选框列的值不是bool时（如TrueValue为"1"的整数列），按TrueValue描画勾选状态
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            DataGridViewCheckBoxCell cell = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : this[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell;
            // Acts only on non-bool checkbox cells that no handler has painted already.
            if (e.Handled || !IsNonBoolCheckCell(cell))
            {
                return;
            }
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            // Centres a 13 by 13 box in the cell. Example: a 40 by 22 cell at (0, 0) places it at
            // (13, 4).
            Rectangle box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(e.Graphics, box, ButtonState.Flat | (IsChecked(cell) ? ButtonState.Checked : ButtonState.Normal));
            e.Handled = true;
        }

        /// <summary>
        /// 单击值不是bool的复选框时，在TrueValue与FalseValue之间切换（画面的CellBeginEdit可以拒绝）。
        /// 值写入行的编辑中，离开该行时确定（与Windows相同，筛选掉的行那时才离开表格）。
        /// 抬起鼠标的单元格不是当前单元格时（移动被拒绝、行已离开等）不作为单击
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            // A content click on a cell other than the current one is ignored, because the move to
            // it was refused or its row has left the grid.
            if (e.ColumnIndex != this.CurrentCellAddress.X || e.RowIndex != this.CurrentCellAddress.Y)
            {
                return;
            }
            DataGridViewCheckBoxCell cell = this[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell;
            if (IsNonBoolCheckCell(cell) && !cell.ReadOnly)
            {
                DataGridViewCellCancelEventArgs args = new DataGridViewCellCancelEventArgs(e.ColumnIndex, e.RowIndex);
                // Calls the base directly so the CellBeginEdit event fires, skipping this class's
                // override that cancels non-bool checkboxes.
                base.OnCellBeginEdit(args);
                if (!args.Cancel)
                {
                    DataRowView view = this.Rows[e.RowIndex].DataBoundItem as DataRowView;
                    if (view != null)
                    {
                        view.BeginEdit();
                    }
                    // Without a FalseValue or TrueValue, 0 or 1 is written. Example: TrueValue "1"
                    // with a value of 1 counts as checked, so FalseValue is written.
                    cell.Value = IsChecked(cell) ? (cell.FalseValue ?? 0) : (cell.TrueValue ?? 1);
                    this.InvalidateCell(e.ColumnIndex, e.RowIndex);
                }
            }
            base.OnCellContentClick(e);
        }

        /// <summary>
        /// 值不是bool的复选框单元格（如TrueValue为"1"的整数列）
        /// </summary>
        private static bool IsNonBoolCheckCell(DataGridViewCell cell)
        {
            // Null and DBNull values also count as non-bool, so empty checkboxes use the custom
            // toggle and painting.
            return cell is DataGridViewCheckBoxCell && !(cell.Value is bool) && !(cell.Value is CheckState);
        }

        /// <summary>
        /// 单元格的值是否表示勾选（与TrueValue按字符串比较；没有TrueValue时为1）
        /// </summary>
        private static bool IsChecked(DataGridViewCheckBoxCell cell)
        {
            // Example: a value of 1 and a TrueValue of "1" both give "1", so the cell counts as
            // checked.
            return Convert.ToString(cell.Value) == Convert.ToString(cell.TrueValue ?? 1);
        }
        #endregion
    }
}
