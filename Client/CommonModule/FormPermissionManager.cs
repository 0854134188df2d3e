/*
 * Hides and disables the controls and tool strip items of one form whose functions the user lacks.
 * Each row of functionData names a form, a control and a RightFlag. Rows that belong to this form
 * and have a flag other than 1 hide every control with that name anywhere on the form, then every
 * tool strip item with that name. Tool strip items are reached by a separate recursive walk of the
 * control tree.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 画面操作权限的控制
    /// </summary>
    public static class FormPermissionManager
    {
        /// <summary>
        /// 使画面上用户不拥有的功能（画面名+控件名）不可用
        /// </summary>
        /// <param name="formName">画面名</param>
        /// <param name="form">画面</param>
        /// <param name="userRightData">用户的范围权限</param>
        /// <param name="functionData">全部功能及用户是否拥有（FormName, ControlName, RightFlag）</param>
        public static void FormPermissionControl(string formName, Form form, DataSet userRightData, DataTable functionData)
        {
            // With no function table nothing is hidden, so every control keeps its current state.
            if (functionData == null)
            {
                return;
            }
            foreach (DataRow row in functionData.Rows)
            {
                // A RightFlag of 1 means the user holds the function; for example, the row
                // (formName, btnDelete, 0) hides btnDelete on that form.
                if (Convert.ToString(row["FormName"]) != formName || Convert.ToInt32(row["RightFlag"]) == 1)
                {
                    continue;
                }
                string controlName = Convert.ToString(row["ControlName"]);
                // Searching all children finds controls by Name at any depth, and every match is
                // hidden, not just the first.
                foreach (Control control in form.Controls.Find(controlName, true))
                {
                    control.Enabled = false;
                    control.Visible = false;
                }
                // ToolStripItems are not Controls, so the Find call above never reaches them.
                HideToolStripItems(form, controlName);
            }
        }

        /// <summary>
        /// 使各工具栏上指定名称的按钮不可用
        /// </summary>
        private static void HideToolStripItems(Control parent, string itemName)
        {
            foreach (Control control in parent.Controls)
            {
                ToolStrip strip = control as ToolStrip;
                if (strip != null)
                {
                    // Passing true also searches drop-down items nested under strip items.
                    foreach (ToolStripItem item in strip.Items.Find(itemName, true))
                    {
                        item.Enabled = false;
                        item.Visible = false;
                    }
                }
                // Recursion visits every control, strips included, so strips inside panels are
                // found; the whole tree is walked once for each denied function.
                HideToolStripItems(control, itemName);
            }
        }
    }
}
