/*
 * Provides text boxes for data-entry screens: a base box that tints itself when input is required
 * and filters typed characters through an overridable check, and subclasses that narrow what a
 * code, phone or numeric field accepts. OnKeyPress asks IsAllowedChar about every non-control key
 * and swallows the key when it is refused, so each subclass only has to judge one character. The
 * numeric box also reads its text as an invariant-culture decimal and clamps it between MinValue
 * and MaxValue when focus leaves.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 文本框（必须输入项目以背景色标识）
    /// </summary>
    public class C_TextBox : TextBox
    {
        /// <summary>
        /// 必须输入项目的背景色
        /// </summary>
        public static readonly Color MustInputColor = Color.FromArgb(255, 255, 192);

        private bool _isMustInput;
        /// <summary>
        /// Holds the non-required colour even while the required tint is shown, so clearing
        /// IsMustInput restores it; assigning BackColor directly does not update it.
        /// </summary>
        private Color _backgroundColor = SystemColors.Window;

        /// <summary>
        /// 是否为必须输入项目
        /// </summary>
        public bool IsMustInput
        {
            get { return this._isMustInput; }
            set
            {
                this._isMustInput = value;
                this.BackColor = value ? MustInputColor : this._backgroundColor;
            }
        }

        /// <summary>
        /// 非必须输入时的背景色
        /// </summary>
        public Color BackgroundColor
        {
            get { return this._backgroundColor; }
            set
            {
                this._backgroundColor = value;
                // While the field is required the tint keeps priority, so the new colour is stored
                // now and only shown once IsMustInput becomes false.
                if (!this._isMustInput)
                {
                    this.BackColor = value;
                }
            }
        }

        /// <summary>
        /// 输入错误时的提示信息
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 是否有输入错误
        /// </summary>
        public bool HasError { get; set; }

        /// <summary>
        /// 文本的值
        /// </summary>
        public string TextValue
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// 判断输入的字符是否允许（控制字符总是允许）
        /// </summary>
        /// <param name="c">输入的字符</param>
        /// <returns>允许时为true</returns>
        protected virtual bool IsAllowedChar(char c)
        {
            return true;
        }

        /// <summary>
        /// 拒绝不允许的字符
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters such as Backspace skip the check so editing keys keep working;
            // setting Handled stops the TextBox from inserting a refused character.
            if (!char.IsControl(e.KeyChar) && !this.IsAllowedChar(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// 编码输入框（只允许半角字母、数字、“-”和“_”）
    /// </summary>
    public class C_TXT_Code : C_TextBox
    {
        protected override bool IsAllowedChar(char c)
        {
            // The c < 128 test limits letters and digits to ASCII, so full-width or accented
            // letters that char.IsLetterOrDigit accepts are refused.
            return (c < 128 && char.IsLetterOrDigit(c)) || c == '-' || c == '_';
        }
    }

    /// <summary>
    /// 电话输入框（只允许数字、“-”、“(”、“)”和空格）
    /// </summary>
    public class C_TXT_Tel : C_TextBox
    {
        protected override bool IsAllowedChar(char c)
        {
            return (c >= '0' && c <= '9') || c == '-' || c == '(' || c == ')' || c == ' ';
        }
    }

    /// <summary>
    /// 数值输入框（Number.X：整数位数，Number.Y：小数位数，0为不限）
    /// </summary>
    public class C_TXT_Digital : C_TextBox
    {
        /// <summary>
        /// 整数位数与小数位数
        /// </summary>
        public Point Number { get; set; }

        /// <summary>
        /// 是否允许负数
        /// </summary>
        public bool AllowNegative { get; set; }

        /// <summary>
        /// 最大值
        /// </summary>
        public decimal MaxValue { get; set; } = decimal.MaxValue;

        /// <summary>
        /// 最小值
        /// </summary>
        public decimal MinValue { get; set; } = decimal.MinValue;

        /// <summary>
        /// 数值（空白时为null）
        /// </summary>
        public decimal? DataValue
        {
            get
            {
                decimal value;
                // Blank or unparseable text yields null; NumberStyles.Number accepts a leading
                // sign, a decimal point and thousands separators, with '.' as the decimal mark in
                // every locale.
                return decimal.TryParse(this.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : (decimal?)null;
            }
            set { this.Text = value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty; }
        }

        protected override bool IsAllowedChar(char c)
        {
            // Builds the text as it would look once the key replaces the current selection, so the
            // whole result is checked: with Number (3,2) and text "123", typing "4" at the end
            // gives "1234" and is refused.
            string text = this.Text.Remove(this.SelectionStart, this.SelectionLength).Insert(this.SelectionStart, c.ToString());
            return IsAllowedText(text, this.Number, this.AllowNegative);
        }

        /// <summary>
        /// 判断输入中的文本是否符合位数的限制
        /// </summary>
        public static bool IsAllowedText(string text, Point number, bool allowNegative)
        {
            if (allowNegative && text.StartsWith("-"))
            {
                // A single leading minus is dropped only when negatives are allowed; otherwise the
                // character loop below rejects it.
                text = text.Substring(1);
            }
            string[] parts = text.Split('.');
            // More than one dot is refused, and so is any dot when an integer limit is set with no
            // decimal places: Number (5,0) rejects "12.". With both limits at 0 a dot is allowed.
            if (parts.Length > 2 || (parts.Length == 2 && number.Y == 0 && number.X > 0))
            {
                return false;
            }
            foreach (char c in text)
            {
                if (c != '.' && (c < '0' || c > '9'))
                {
                    return false;
                }
            }
            // A limit of 0 or less means unlimited; with Number (3,2), "123.45" passes and
            // "12.345" fails on the decimal part.
            return (number.X <= 0 || parts[0].Length <= number.X)
                && (parts.Length < 2 || number.Y <= 0 || parts[1].Length <= number.Y);
        }

        /// <summary>
        /// 离开时把超出范围的值限制在最小值与最大值之间
        /// </summary>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            if (this.Text.Trim().Length > 0)
            {
                // Non-empty text that does not parse counts as 0 here, so it is only rewritten if
                // 0 lies outside the range.
                decimal value = this.DataValue ?? 0;
                if (value > this.MaxValue)
                {
                    this.DataValue = this.MaxValue;
                }
                else if (value < this.MinValue)
                {
                    this.DataValue = this.MinValue;
                }
            }
            base.OnValidating(e);
        }
    }

    /// <summary>
    /// 数值输入框（也作为表格的编辑控件的值使用）
    /// </summary>
    public class C_DGV_Digital : C_TXT_Digital
    {
        /// <summary>
        /// 编辑中的值
        /// </summary>
        public object EditingControlFormattedValue
        {
            get { return this.Text; }
            // Convert.ToString turns null into an empty string, so clearing the cell value empties
            // the box.
            set { this.Text = System.Convert.ToString(value); }
        }
    }
}
