/*
 * Declares a text-box grid column that carries numeric input limits (sign, zero, comma separator,
 * decimals, value bounds, and digit counts in Number) and an empty combo-box column subclass.
 * C_DataGridView's key filter reads Number and AllowNegative from the owning column of the current
 * cell.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Basics.BaseControls
{
    /// <summary>
    /// 数值输入列（Number.X：整数位数，Number.Y：小数位数；输入的限制由C_DataGridView进行）
    /// </summary>
    public class C_DGV_Column_Digital : DataGridViewTextBoxColumn
    {
        public bool AllowNegative { get; set; }
        public bool AllowZero { get; set; }
        public bool HasComma { get; set; }
        public bool ShowDecimal { get; set; }
        /// <summary>
        /// MaxValue and MinValue default to the full decimal range, so no bound applies unless one
        /// is set.
        /// </summary>
        public decimal MaxValue { get; set; } = decimal.MaxValue;
        public decimal MinValue { get; set; } = decimal.MinValue;
        public Point Number { get; set; }

        /// <summary>
        /// DataGridView creates columns by cloning, so every added property must be copied here or
        /// clones lose it. base.Clone builds an instance of the runtime type, which makes the cast
        /// valid.
        /// </summary>
        public override object Clone()
        {
            C_DGV_Column_Digital column = (C_DGV_Column_Digital)base.Clone();
            column.AllowNegative = this.AllowNegative;
            column.AllowZero = this.AllowZero;
            column.HasComma = this.HasComma;
            column.ShowDecimal = this.ShowDecimal;
            column.MaxValue = this.MaxValue;
            column.MinValue = this.MinValue;
            column.Number = this.Number;
            return column;
        }
    }

    /// <summary>
    /// 从列表中选择的列
    /// </summary>
    public class C_DGV_Column_ListBoxComboBox : DataGridViewComboBoxColumn
    {
    }
}
