/*
 * Builds a composite control that pairs a caption label with a multi-column CheckedListBox and
 * lets the caption sit either left of the list or above it. Items live in two parallel lists:
 * display texts in the CheckedListBox and their values in _values, filled together by AddItem,
 * either from a DataTable data source or by subclasses. Checked values are read and set as an
 * array and matched by their string form. LayoutItems recomputes positions whenever the caption
 * text, its position or the control size changes. The status subclass fixes the list to an item
 * valued 1 and an item valued 0 whose captions can be renamed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 带标题的复选列表
    /// </summary>
    public class CheckedBoxListEx : UserControl
    {
        /// <summary>
        /// 标题的位置
        /// </summary>
        public enum LablePosition
        {
            Left = 0,
            Top = 1
        }

        private readonly Label _title = new Label();
        private readonly CheckedListBox _list = new CheckedListBox();
        private LablePosition _lablePosition;
        private object _dataSource;
        /// <summary>
        /// Index-aligned with _list.Items: ClearItems and AddItem always change both together, so
        /// list position i maps to value i.
        /// </summary>
        private readonly List<object> _values = new List<object>();

        public CheckedBoxListEx()
        {
            this._title.AutoSize = true;
            this._title.BackColor = Color.Transparent;
            this._list.CheckOnClick = true;
            this._list.BorderStyle = BorderStyle.None;
            // Items flow into 60-pixel columns, and CheckOnClick makes a single click toggle the
            // check instead of first selecting the row.
            this._list.MultiColumn = true;
            this._list.ColumnWidth = 60;
            this.Controls.Add(this._list);
            this.Controls.Add(this._title);
            this.LayoutItems();
        }

        /// <summary>
        /// 列表的项目
        /// </summary>
        public CheckedListBox.ObjectCollection Items
        {
            get { return this._list.Items; }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return this._title.Text; }
            // Layout is redone because the caption's preferred size decides where the list starts.
            set { this._title.Text = value; this.LayoutItems(); }
        }

        /// <summary>
        /// 标题的对齐方式
        /// </summary>
        public ContentAlignment TitleAlign
        {
            get { return this._title.TextAlign; }
            set { this._title.TextAlign = value; }
        }

        /// <summary>
        /// 标题的位置
        /// </summary>
        public LablePosition LablePositionValue
        {
            get { return this._lablePosition; }
            set { this._lablePosition = value; this.LayoutItems(); }
        }

        /// <summary>
        /// 列表的最小大小
        /// </summary>
        public Size CheckedListBoxMinSize { get; set; }

        /// <summary>
        /// 显示的列名
        /// </summary>
        public string DisplayMember { get; set; }

        /// <summary>
        /// 值的列名
        /// </summary>
        public string ValueMember { get; set; }

        /// <summary>
        /// 选中项目的索引
        /// </summary>
        public int SelectedIndex
        {
            get { return this._list.SelectedIndex; }
            set { this._list.SelectedIndex = value; }
        }

        /// <summary>
        /// 数据源（DataTable），项目按DisplayMember显示，按ValueMember取值
        /// </summary>
        public object DataSource
        {
            get { return this._dataSource; }
            set
            {
                this._dataSource = value;
                DataTable table = value as DataTable;
                // A value that is not a DataTable is stored but leaves the current items
                // untouched.
                if (table == null)
                {
                    return;
                }
                this.ClearItems();
                foreach (DataRow row in table.Rows)
                {
                    // DisplayMember and ValueMember must be set before DataSource is assigned,
                    // because the rows are read only once, here.
                    this.AddItem(row[this.DisplayMember].ToString(), row[this.ValueMember]);
                }
            }
        }

        /// <summary>
        /// 清除全部项目
        /// </summary>
        protected void ClearItems()
        {
            this._list.Items.Clear();
            this._values.Clear();
        }

        /// <summary>
        /// 追加项目
        /// </summary>
        /// <param name="text">显示的文本</param>
        /// <param name="value">值</param>
        protected void AddItem(string text, object value)
        {
            this._list.Items.Add(text);
            this._values.Add(value);
        }

        /// <summary>
        /// 勾选全部项目
        /// </summary>
        public void AllItemCheck()
        {
            for (int i = 0; i < this._list.Items.Count; i++)
            {
                this._list.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// 勾选项目的值（按字符串比较）
        /// </summary>
        public object[] SelectedValues
        {
            get
            {
                List<object> values = new List<object>();
                // CheckedIndices lists checked positions in item order, so the returned values
                // follow item order, not the order in which boxes were checked.
                foreach (int index in this._list.CheckedIndices)
                {
                    values.Add(this.GetValue(index));
                }
                return values.ToArray();
            }
            set
            {
                List<string> values = new List<string>();
                // A null array unchecks every item.
                foreach (object v in value ?? new object[0])
                {
                    values.Add(Convert.ToString(v));
                }
                for (int i = 0; i < this._list.Items.Count; i++)
                {
                    // Comparing by Convert.ToString lets values of different types match: an int 1
                    // stored by AddItem is checked whether 1 or "1" is passed in.
                    this._list.SetItemChecked(i, values.Contains(Convert.ToString(this.GetValue(i))));
                }
            }
        }

        /// <summary>
        /// 各项目的值（无数据源时为显示的文本）
        /// </summary>
        private object GetValue(int index)
        {
            // Items added straight through the Items property have no entry in _values, so their
            // display text serves as their value.
            return index < this._values.Count ? this._values[index] : this._list.Items[index];
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.LayoutItems();
        }

        /// <summary>
        /// 标题与列表的布局
        /// </summary>
        private void LayoutItems()
        {
            if (this._lablePosition == LablePosition.Left)
            {
                this._title.Location = new Point(0, 2);
                int left = this._title.PreferredWidth + 2;
                // The list starts 2 pixels to the right of the caption's preferred width; Math.Max
                // keeps the width from going negative when the control is narrower than the
                // caption.
                this._list.SetBounds(left, 0, Math.Max(this.Width - left, 0), this.Height);
            }
            else
            {
                this._title.Location = new Point(0, 0);
                int top = this._title.PreferredHeight + 2;
                // Same rule vertically: the list starts 2 pixels below the caption's preferred
                // height, and its height is kept at 0 or more.
                this._list.SetBounds(0, top, this.Width, Math.Max(this.Height - top, 0));
            }
        }
    }

    /// <summary>
    /// 正常/停用等标识的复选列表
    /// </summary>
    public class C_ValidCheckedBoxList : CheckedBoxListEx
    {
    }

    /// <summary>
    /// 是/否两项的复选列表（值为1和0）
    /// </summary>
    public class C_StatusCheckBox : CheckedBoxListEx
    {
        private string _trueText = "是";
        private string _falseText = "否";

        public C_StatusCheckBox()
        {
            // Seeds the two fixed items at construction, so the control never starts out empty.
            this.ResetItems();
        }

        /// <summary>
        /// 值为1的项目的文本
        /// </summary>
        public string TrueText
        {
            get { return this._trueText; }
            set { this._trueText = value; this.ResetItems(); }
        }

        /// <summary>
        /// 值为0的项目的文本
        /// </summary>
        public string FalseText
        {
            get { return this._falseText; }
            set { this._falseText = value; this.ResetItems(); }
        }

        private void ResetItems()
        {
            // Rebuilding clears every check, so renaming TrueText or FalseText also drops the
            // current selection.
            this.ClearItems();
            this.AddItem(this._trueText, 1);
            this.AddItem(this._falseText, 0);
        }
    }
}
