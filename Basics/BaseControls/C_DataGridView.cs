using System;
using System.Data;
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
            All = 131071,
            ALL = 131071,
            ALL_MENU = 131071
        }

        /// <summary>
        /// 可输入列的背景色
        /// </summary>
        public static readonly Color InputColumnColor = Color.FromArgb(255, 255, 192);

        private bool _isSetInputColumnsColor;
        private DataRow _addedRow;
        private bool _addedRowEdited;
        private bool _fillingDefaults;
        private bool _validatingRow;
        private Point? _movingTo;
        private bool _addPending;

        #region 设计器设定的属性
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
                foreach (DataGridViewColumn column in this.Columns)
                {
                    column.DefaultCellStyle.BackColor = value && !column.ReadOnly && !this.ReadOnly
                        ? InputColumnColor : Color.Empty;
                }
            }
        }

        /// <summary>
        /// 数值输入列只接受符合位数限制的输入；下拉框列的选择写入单元格
        /// </summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= this.DigitalColumn_KeyPress;
            if (this.CurrentCell != null && this.CurrentCell.OwningColumn is C_DGV_Column_Digital)
            {
                e.Control.KeyPress += this.DigitalColumn_KeyPress;
            }
            ComboBox comboBox = e.Control as ComboBox;
            if (comboBox != null)
            {
                comboBox.SelectedIndexChanged -= this.ComboBox_SelectedIndexChanged;
                if (this.CurrentCell.Value == null || this.CurrentCell.Value == DBNull.Value)
                {
                    comboBox.SelectedIndex = -1;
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
            if (column == null || box == null || char.IsControl(e.KeyChar))
            {
                return;
            }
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
            return (dataSource as DataTable) ?? (dataSource as DataView)?.Table;
        }

        #region 新行与行的验证
        /// <summary>
        /// 绑定的DataView（数据源不是DataTable或DataView时为null）
        /// </summary>
        private DataView BoundView
        {
            get { return (this.DataSource as DataView) ?? this.GetDataTable()?.DefaultView; }
        }

        /// <summary>
        /// 移到其他行时进行行的验证（RowValidating、RowValidated）；
        /// 用户从其他行移到新行时，在数据源中追加一行（CurrencyManager.AddNew）并移到该行，再请求默认值
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            Point target = new Point(columnIndex, rowIndex);
            if (this._movingTo == target)
            {
                return false;
            }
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
        /// 当前单元格的移动（移动到同一单元格的途中再次移动时不进行）；移到新行时改为追加一行
        /// </summary>
        private bool MoveCurrentCellCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            DataGridViewCell current = this.CurrentCell;
            if (current == null || current.RowIndex == rowIndex)
            {
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            this.ValidateRow(current.ColumnIndex, current.RowIndex);
            if (this.BoundView == null || !this.AllowUserToAddRows || rowIndex < 0 || rowIndex != this.NewRowIndex)
            {
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            this.PostAddNewRow(columnIndex);
            return false;
        }

        /// <summary>
        /// 当前单元格已在新行时（如表格为空），开始输入时追加一行
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (this.BoundView != null && e.RowIndex == this.NewRowIndex)
            {
                e.Cancel = true;
                this.PostAddNewRow(e.ColumnIndex);
                return;
            }
            base.OnCellBeginEdit(e);
        }

        /// <summary>
        /// 单击已是当前单元格的新行时（如表格为空），也追加一行
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (this.BoundView != null && this.AllowUserToAddRows && e.RowIndex >= 0 && e.RowIndex == this.NewRowIndex && e.ColumnIndex >= 0)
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
            this.EndAddedRow();
            CurrencyManager manager = (CurrencyManager)this.BindingContext[this.DataSource, this.DataMember];
            manager.AddNew();
            DataRowView added = manager.Current as DataRowView;
            int rowIndex = this.NewRowIndex - 1;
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
            added.EndEdit();
            manager.Refresh();
            this._addedRow = added.Row;
            this._addedRowEdited = false;
            int index = this.IndexOfRow(this._addedRow);
            if (index < 0)
            {
                this._addedRow = null;
                return false;
            }
            this.CurrentCell = this.Rows[index].Cells[Math.Max(columnIndex, 0)];
            return true;
        }

        /// <summary>
        /// 数据行在表格中的行号（不在表格中时为-1）
        /// </summary>
        private int IndexOfRow(DataRow row)
        {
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
        /// 编辑确定时的值变更在Mono结束编辑后通知（画面在通知中删除行时，Mono的结束编辑不会出错）
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (!this._fillingDefaults && this._addedRow != null && e.RowIndex >= 0 && e.RowIndex == this.IndexOfRow(this._addedRow))
            {
                this._addedRowEdited = true;
            }
            if (this.IsCurrentCellInEditMode)
            {
                this.BeginInvoke(new Action(() => base.OnCellValueChanged(e)));
                return;
            }
            base.OnCellValueChanged(e);
        }

        /// <summary>
        /// 失去焦点时重画当前单元格（当前行已被画面删除时，Mono的当前单元格已不在表格中，不重画）
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            if (this.CurrentCell != null && this.CurrentCell.DataGridView != this)
            {
                return;
            }
            base.OnLostFocus(e);
        }

        /// <summary>
        /// 离开表格时进行当前行的验证，并确定行的编辑
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            this.EndEdit();
            if (this.CurrentCell != null)
            {
                this.ValidateRow(this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex);
            }
            this.EndAddedRow();
            if (this.BoundView != null)
            {
                ((CurrencyManager)this.BindingContext[this.DataSource, this.DataMember]).EndCurrentEdit();
            }
            base.OnLeave(e);
        }

        /// <summary>
        /// 行的验证（验证中再次发生的验证不进行）
        /// </summary>
        private void ValidateRow(int columnIndex, int rowIndex)
        {
            if (this._validatingRow)
            {
                return;
            }
            this._validatingRow = true;
            try
            {
                this.ValidateRowCore(columnIndex, rowIndex);
            }
            finally
            {
                this._validatingRow = false;
            }
        }

        /// <summary>
        /// 未输入的追加行取消；其他行发生RowValidating，追加的行确定后发生RowValidated
        /// </summary>
        private void ValidateRowCore(int columnIndex, int rowIndex)
        {
            if (this._addedRow != null && !this._addedRowEdited)
            {
                this.EndAddedRow();
                return;
            }
            if (rowIndex < 0 || rowIndex >= this.Rows.Count || this.Rows[rowIndex].IsNewRow)
            {
                return;
            }
            DataGridViewCellCancelEventArgs args = new DataGridViewCellCancelEventArgs(Math.Max(columnIndex, 0), rowIndex);
            this.OnRowValidating(args);
            this.EndAddedRow();
            if (!args.Cancel)
            {
                this.OnRowValidated(new DataGridViewCellEventArgs(Math.Max(columnIndex, 0), rowIndex));
            }
        }

        /// <summary>
        /// 结束追加中的行：未输入时从数据源中删除
        /// </summary>
        private void EndAddedRow()
        {
            DataRow row = this._addedRow;
            this._addedRow = null;
            if (row != null && !this._addedRowEdited && row.RowState == DataRowState.Added)
            {
                row.Delete();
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
            DataGridViewComboBoxColumn column = e.ColumnIndex < 0 || e.RowIndex < 0 ? null : this.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            DataTable items = column == null ? null : TableOf(column.DataSource);
            if (items == null || e.Value == null || e.Value == DBNull.Value || string.IsNullOrEmpty(column.ValueMember) || string.IsNullOrEmpty(column.DisplayMember))
            {
                return;
            }
            foreach (DataRow item in items.Rows)
            {
                if (Convert.ToString(item[column.ValueMember]) == Convert.ToString(e.Value))
                {
                    e.Value = Convert.ToString(item[column.DisplayMember]);
                    e.FormattingApplied = true;
                    return;
                }
            }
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
            if (e.Handled || cell == null || cell.Value is bool || cell.Value is CheckState)
            {
                return;
            }
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            Rectangle box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(e.Graphics, box, ButtonState.Flat | (IsChecked(cell) ? ButtonState.Checked : ButtonState.Normal));
            e.Handled = true;
        }

        /// <summary>
        /// 单击值不是bool的复选框时，在TrueValue与FalseValue之间切换
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            DataGridViewCheckBoxCell cell = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : this[e.ColumnIndex, e.RowIndex] as DataGridViewCheckBoxCell;
            if (cell != null && !cell.ReadOnly && !(cell.Value is bool) && !(cell.Value is CheckState))
            {
                bool isChecked = IsChecked(cell);
                this.EndEdit();
                cell.Value = isChecked ? (cell.FalseValue ?? 0) : (cell.TrueValue ?? 1);
                this.InvalidateCell(e.ColumnIndex, e.RowIndex);
            }
            base.OnCellContentClick(e);
        }

        /// <summary>
        /// 单元格的值是否表示勾选（与TrueValue按字符串比较；没有TrueValue时为1）
        /// </summary>
        private static bool IsChecked(DataGridViewCheckBoxCell cell)
        {
            return Convert.ToString(cell.Value) == Convert.ToString(cell.TrueValue ?? 1);
        }
        #endregion
    }
}
