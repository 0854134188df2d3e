// 制造商的控件库（Brisalin.WinForm.Controls）的替身：只有画面调用的成员，行为按调用处写成最简单的可用形式。
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Brisalin.WinForm.Controls
{
    /// <summary>
    /// 输入错误的提示时机
    /// </summary>
    public enum InputErrorAlert
    {
        None,
        Validated
    }

    /// <summary>
    /// 小数位的显示方式
    /// </summary>
    public enum ShowDigitalKind
    {
        None
    }

    /// <summary>
    /// 标签（必须输入项目以红色显示）
    /// </summary>
    public class LblLabel : Label
    {
        private bool _mustInput;

        public bool MustInput
        {
            get { return this._mustInput; }
            set
            {
                this._mustInput = value;
                if (value)
                {
                    this.ForeColor = Color.Red;
                }
            }
        }
    }

    /// <summary>
    /// 文本框
    /// </summary>
    public class TxtTextBox : TextBox
    {
    }

    /// <summary>
    /// 编码输入框（只允许半角字母、数字、“-”和“_”）
    /// </summary>
    public class TxtCodeNo : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !((e.KeyChar < 128 && char.IsLetterOrDigit(e.KeyChar)) || e.KeyChar == '-' || e.KeyChar == '_'))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// 数值输入框（空白时DataValue为null）
    /// </summary>
    public class TxtNumerical : TextBox
    {
        public bool CanLostFocusOnError { get; set; }
        public InputErrorAlert InputErrorAlert { get; set; }
        public decimal MaxValue { get; set; } = decimal.MaxValue;
        public decimal MinValue { get; set; } = decimal.MinValue;
        public bool MustInput { get; set; }
        public bool ShowMustInputAlert { get; set; }
        public ShowDigitalKind ShowDecimalPlaces { get; set; }
        public Point Number { get; set; }

        /// <summary>
        /// 数值（空白或不是数值时为null）
        /// </summary>
        public decimal? DataValue
        {
            get
            {
                decimal value;
                return decimal.TryParse(this.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : (decimal?)null;
            }
            set { this.Text = value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty; }
        }

        /// <summary>
        /// 离开时把超出范围的数值改为最小值或最大值
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            decimal? value = this.DataValue;
            if (value < this.MinValue || value > this.MaxValue)
            {
                this.DataValue = Math.Min(Math.Max(value.Value, this.MinValue), this.MaxValue);
            }
            base.OnValidating(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// 可输入筛选的下拉框
    /// </summary>
    public class FtcFilterComboBox : ComboBox
    {
        public bool ShowMustInputAlert { get; set; }

        /// <summary>
        /// 选中项目的值（没有选中项目时为空字符串）
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue ?? string.Empty; }
            set { base.SelectedValue = value; }
        }

        /// <summary>
        /// 设定初始的选中项目
        /// </summary>
        public void InitValue(string text, object value)
        {
            this.SelectedValue = value;
            if (base.SelectedValue == null)
            {
                this.Text = text;
            }
        }
    }
}
