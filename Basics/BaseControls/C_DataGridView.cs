using System;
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
            ALL = 131071
        }

        /// <summary>
        /// 可输入列的背景色
        /// </summary>
        public static readonly Color InputColumnColor = Color.FromArgb(255, 255, 192);

        private bool _isSetInputColumnsColor;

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
        /// 复选框列按TrueValue显示勾选状态
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            DataGridViewCheckBoxColumn column = this.Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn;
            if (column != null && column.TrueValue != null && e.Value != null && !(e.Value is bool))
            {
                e.Value = Convert.ToString(e.Value) == Convert.ToString(column.TrueValue);
                e.FormattingApplied = true;
            }
        }
    }
}
