/*
 * Wraps a TextBox whose autocomplete list is reloaded from GetCandidates each time it gains focus.
 * When the text is validated, Search finds a candidate by code or name, and SetSearched stores the
 * selection's ID, row and code, rewrites the text and raises SearchedItemChanged when the ID
 * changed. Subclasses supply only the candidate table and its three column names. CheckedData and
 * InitValue set a selection without raising the event.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>
    /// 检索框：输入编码或名称（可从候补中选择），离开时按候补表确定选中的项目
    /// </summary>
    public abstract class SearchBoxBase : UserControl
    {
        private readonly TextBox _text = new TextBox();

        protected SearchBoxBase()
        {
            this._text.Dock = DockStyle.Fill;
            this._text.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this._text.AutoCompleteSource = AutoCompleteSource.CustomSource;
            // Reloading on every entry keeps the list current, at the cost of one GetCandidates
            // call each time.
            this._text.Enter += (sender, e) => this.LoadCandidates();
            this._text.Validated += (sender, e) => this.Search(this._text.Text);
            this.Controls.Add(this._text);
        }

        /// <summary>
        /// 选中的项目改变时发生
        /// </summary>
        public event EventHandler SearchedItemChanged;

        /// <summary>
        /// 选中的项目的ID（未选中时为0）
        /// </summary>
        public int SearchedPKMember { get; set; }

        /// <summary>
        /// 选中的项目的编码（未选中时为null）
        /// </summary>
        public object SearchedValue { get; private set; }

        /// <summary>
        /// 显示的列（编码或名称）
        /// </summary>
        public string DisplayMember { get; set; }

        /// <summary>
        /// 选中的项目（未选中时为null）
        /// </summary>
        public DataRow SearchedItem { get; private set; }

        /// <summary>
        /// 勾选的数据（设定含ID列的表时，其第一行为选中的项目）
        /// </summary>
        public object CheckedData
        {
            get { return this._checkedData; }
            set
            {
                this._checkedData = value;
                DataTable table = value as DataTable;
                // Only a non-empty table with the ID column changes the selection; any other value
                // is just stored, and neither the text nor the event is updated.
                if (table != null && table.Rows.Count > 0 && table.Columns.Contains(this.IDColumn))
                {
                    DataRow row = table.Rows[0];
                    this.SearchedItem = row;
                    this.SearchedPKMember = Convert.ToInt32(row[this.IDColumn]);
                    this.SearchedValue = table.Columns.Contains(this.CodeColumn) ? row[this.CodeColumn] : null;
                }
            }
        }

        private object _checkedData;

        /// <summary>
        /// 显示的文本
        /// </summary>
        public override string Text
        {
            get { return this._text.Text; }
            set { this._text.Text = value; }
        }

        /// <summary>
        /// 是否只能从候补中选择（不能直接编辑）
        /// </summary>
        public bool EditReadOnly { get; set; }

        /// <summary>
        /// 候补表（ID、编码、名称列）
        /// </summary>
        protected abstract DataTable GetCandidates();

        protected abstract string IDColumn { get; }
        protected abstract string CodeColumn { get; }
        protected abstract string NameColumn { get; }

        /// <summary>
        /// 设定初始的选中项目（SearchedPKMember另外设定）
        /// </summary>
        public void InitValue(string value, string text)
        {
            // SearchedPKMember and SearchedItem are left as they are, so a later SetSearched
            // compares against whatever ID was set before.
            this.SearchedValue = value;
            this._text.Text = text;
        }

        /// <summary>
        /// 清除选中的项目
        /// </summary>
        public void ClearValue()
        {
            this._text.Text = string.Empty;
            // Sets the ID to 0, so SearchedItemChanged fires only if something was selected
            // before.
            this.SetSearched(null);
        }

        private void LoadCandidates()
        {
            this._text.AutoCompleteCustomSource.Clear();
            // DBNull values come out as empty strings in the list.
            this._text.AutoCompleteCustomSource.AddRange(this.GetCandidates().AsEnumerable().Select(r => Convert.ToString(r[this.ShownColumn])).ToArray());
        }

        private string ShownColumn
        {
            // A DisplayMember equal to the code column shows codes; any other value, null
            // included, shows names.
            get { return this.DisplayMember == this.CodeColumn ? this.CodeColumn : this.NameColumn; }
        }

        /// <summary>
        /// 按编码或名称确定选中的项目；没有一致的项目时清除
        /// </summary>
        public void Search(string text)
        {
            text = (text ?? string.Empty).Trim();
            // Codes match ignoring case and names only exactly, and only the input is trimmed. For
            // example, "abc" finds code "ABC", but "abc" does not find a name spelled "Abc".
            DataRow found = text.Length == 0 ? null : this.GetCandidates().AsEnumerable()
                .FirstOrDefault(r => string.Equals(Convert.ToString(r[this.CodeColumn]), text, StringComparison.OrdinalIgnoreCase) || Convert.ToString(r[this.NameColumn]) == text);
            this.SetSearched(found);
        }

        private void SetSearched(DataRow found)
        {
            int id = found == null ? 0 : Convert.ToInt32(found[this.IDColumn]);
            // Only the ID is compared, so picking a different row with the same ID raises no
            // event.
            bool changed = id != this.SearchedPKMember;
            this.SearchedPKMember = id;
            this.SearchedItem = found;
            this.SearchedValue = found == null ? null : found[this.CodeColumn];
            // The text becomes the shown column's value, so a typed code turns into the name when
            // names are shown, and no match empties the box.
            this._text.Text = found == null ? string.Empty : Convert.ToString(found[this.ShownColumn]);
            if (changed && this.SearchedItemChanged != null)
            {
                this.SearchedItemChanged(this, EventArgs.Empty);
            }
        }
    }
}
