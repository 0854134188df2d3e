using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 标签（必须输入项目的标签以红色显示）
    /// </summary>
    public class C_Label : Label
    {
        private bool _isMustInput;

        /// <summary>
        /// 是否为必须输入项目的标签
        /// </summary>
        public bool IsMustInput
        {
            get { return this._isMustInput; }
            set
            {
                this._isMustInput = value;
                if (value)
                {
                    this.ForeColor = Color.Red;
                }
            }
        }
    }

    /// <summary>
    /// 按钮
    /// </summary>
    public class C_Button : Button
    {
    }

    /// <summary>
    /// 复选框
    /// </summary>
    public class C_CheckBox : CheckBox
    {
    }

    /// <summary>
    /// 工具栏
    /// </summary>
    public class C_ToolStrip : ToolStrip
    {
    }

    /// <summary>
    /// 分组框
    /// </summary>
    public class C_GroupBox : GroupBox
    {
        /// <summary>
        /// 是否为必须输入项目
        /// </summary>
        public bool IsMustInput { get; set; }

        /// <summary>
        /// 展开时的原始高度（-1：未设定）
        /// </summary>
        public int OriginalHeight { get; set; }

        /// <summary>
        /// 是否可以折叠展开
        /// </summary>
        public bool CanExpand { get; set; }

        /// <summary>
        /// 展开状态的标记文本
        /// </summary>
        public string OpeningMark { get; set; }
    }

    /// <summary>
    /// 下拉框
    /// </summary>
    public class C_ComboBox : ComboBox
    {
        /// <summary>
        /// 非必须输入时的背景色
        /// </summary>
        public Color BackgroundColor { get; set; }

        /// <summary>
        /// 是否为必须输入项目
        /// </summary>
        public bool IsMustInput { get; set; }
    }

    /// <summary>
    /// 日期选择框
    /// </summary>
    public class C_DateTimePicker : DateTimePicker
    {
    }

    /// <summary>
    /// 列表下拉框（Text设为空时不选择任何项目）
    /// </summary>
    public class DKListBoxComboBox : ComboBox
    {
        private readonly ListBox _listBox = new ListBox();

        /// <summary>
        /// 非必须输入时的背景色
        /// </summary>
        public Color BackgroundColor { get; set; }

        /// <summary>
        /// 下拉的列表
        /// </summary>
        public ListBox ListBox
        {
            get { return this._listBox; }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (string.IsNullOrEmpty(value))
                {
                    // 绑定数据源时，Mono把第一次的-1按数据源的当前位置改回，因此设定两次
                    this.SelectedIndex = -1;
                    this.SelectedIndex = -1;
                }
            }
        }
    }
}
