/*
 * Provides two helpers for editing screens. One is a duplicate check that compares trimmed values
 * case-insensitively and skips the edited row and the new-row placeholder. The other finds a
 * column maximum, ignoring deleted rows and non-integer values.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client
{
    /// <summary>
    /// 画面共用的判断与计算
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// 表格中其他行没有相同的值时为true（不区分大小写，前后空白不计）
        /// </summary>
        /// <param name="value">输入的值</param>
        /// <param name="currentRowIndex">输入的行（不比较）</param>
        /// <param name="grid">表格</param>
        /// <param name="columnName">列名</param>
        public static bool IsUnique(string value, int currentRowIndex, DataGridView grid, string columnName)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.Index == currentRowIndex || row.IsNewRow)
                {
                    continue;
                }
                // Convert.ToString turns null or DBNull into an empty string, so a blank value
                // matches other blank cells; value itself must not be null.
                if (string.Equals(Convert.ToString(row.Cells[columnName].Value).Trim(), value.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 列的最大值（没有数值时为-1）
        /// </summary>
        public static int GetMaxValue(DataTable table, string columnName)
        {
            int max = -1;
            foreach (DataRow row in table.Rows)
            {
                int value;
                // Deleted rows are skipped because reading their values would throw. For values 3,
                // "x" and 7 the result is 7, and an empty table gives -1.
                if (row.RowState != DataRowState.Deleted && int.TryParse(Convert.ToString(row[columnName]), out value) && value > max)
                {
                    max = value;
                }
            }
            return max;
        }
    }
}
