/*
 * Completes a grid row after a code or name is typed into a cell. Each public method picks a
 * candidate table, either passed in or fetched from the service, plus the columns to match and the
 * target/source column pairs, then calls FillRow. FillRow finds the first candidate whose match
 * column equals the trimmed cell text, ignoring case, and copies the paired values into the row's
 * DataRowView. When nothing matches, those columns are set to DBNull. It returns the grid's bound
 * table.
 */
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 画面共用的处理：表格中输入编码或名称后，从候补表中取得对应的数据填入该行
    /// </summary>
    public static class FormUtility
    {
        /// <summary>
        /// 工序：按输入的工序编码或名称填入ProcedureID、ProcedureCode、ProcedureName
        /// </summary>
        /// <param name="grid">表格</param>
        /// <param name="rowIndex">输入的行</param>
        /// <param name="columnName">输入的列</param>
        /// <param name="oldValue">输入前的值</param>
        /// <param name="procedureType">数据来源的种类（0：来源工序，1：统计工序）</param>
        /// <param name="procedures">候补的工序（ProcedureID、ProcedureCode、ProcedureName）</param>
        /// <returns>表格绑定的表</returns>
        public static DataTable BindtProcedureRowDataSource(C_DataGridView grid, int rowIndex, string columnName, string oldValue, int procedureType, DataTable procedures)
        {
            // A typed code or a typed name both select the procedure; the three ID, code and name
            // columns are copied under the same names.
            return FillRow(grid, rowIndex, columnName, procedures, new[] { "ProcedureCode", "ProcedureName" },
                "ProcedureID", "ProcedureID", "ProcedureCode", "ProcedureCode", "ProcedureName", "ProcedureName");
        }

        /// <summary>
        /// 工艺配置的工序：flag为1时填入PROCEDUREID、ProcedureName，为0时填入前工序PERPROCEDUREID、PerProcedureName
        /// </summary>
        public static DataTable BindtTransferProcedureRowDataSource(C_DataGridView grid, int rowIndex, string columnName, string oldValue, int flag, DataTable procedures)
        {
            // A flag of 1 fills the row's own procedure columns; any other value fills the
            // previous-procedure columns. Both copy from the candidates' ProcedureID and
            // ProcedureName.
            return flag == 1
                ? FillRow(grid, rowIndex, columnName, procedures, new[] { "ProcedureName", "ProcedureCode" }, "PROCEDUREID", "ProcedureID", "ProcedureName", "ProcedureName")
                : FillRow(grid, rowIndex, columnName, procedures, new[] { "ProcedureName", "ProcedureCode" }, "PERPROCEDUREID", "ProcedureID", "PerProcedureName", "ProcedureName");
        }

        /// <summary>
        /// 工艺配置的转出工艺部门：填入OUTTECDEPID、outName
        /// </summary>
        public static DataTable BindtTransferOutOrganizationRowDataSource(C_DataGridView grid, int rowIndex, string columnName, string oldValue, int flag, DataTable tecDeps)
        {
            // The candidate's ID and Name go into the row's outgoing department columns.
            return FillRow(grid, rowIndex, columnName, tecDeps, new[] { "Name" }, "OUTTECDEPID", "ID", "outName", "Name");
        }

        /// <summary>
        /// 工艺配置的转入工艺部门：填入INTECDEPID、InName
        /// </summary>
        public static DataTable BindtTransferInOrganizationRowDataSource(C_DataGridView grid, int rowIndex, string columnName, string oldValue, int flag, DataTable tecDeps)
        {
            // The same lookup as above, written into the incoming department columns.
            return FillRow(grid, rowIndex, columnName, tecDeps, new[] { "Name" }, "INTECDEPID", "ID", "InName", "Name");
        }

        /// <summary>
        /// 员工：按输入的员工编码填入StaffID、StaffCode、StaffName、JobsName（没有该员工时清除）
        /// </summary>
        /// <param name="userId">关联的用户</param>
        public static void BindStaffRowDataSource(C_DataGridView grid, int rowIndex, string columnName, string oldStaffCode, int userId, bool isStaffCode)
        {
            // The service is queried with the trimmed code, and FillRow then checks StaffCode
            // again, so a returned staff member whose code differs from the input clears the four
            // columns.
            string code = Convert.ToString(grid.Rows[rowIndex].Cells[columnName].Value).Trim();
            FillRow(grid, rowIndex, columnName, SystemModuleProxy.Service.GetStaffByCode(code).Tables[0], new[] { "StaffCode" },
                "StaffID", "StaffID", "StaffCode", "StaffCode", "StaffName", "StaffName", "JobsName", "JobsName");
        }

        /// <summary>
        /// 用户：按输入的用户编码查找用户，填入行的UserID、UserName、OrganizationName
        /// </summary>
        /// <returns>一致的用户（UserID、UserCode、UserName、OrganizationName）</returns>
        public static DataTable BindUserRowDataSource_FunctionCode(C_DataGridView grid, int rowIndex, string columnName, string oldUserCode)
        {
            string code = Convert.ToString(grid.Rows[rowIndex].Cells[columnName].Value).Trim();
            DataTable users = SystemModuleProxy.Service.SearchUserData(new SUserEntity { UserCode = code }).Tables[0];
            // Keeps only rows whose UserCode equals the input; doubling single quotes keeps a code
            // such as a'b a literal in the filter, written as 'a''b'.
            users.DefaultView.RowFilter = "UserCode = '" + code.Replace("'", "''") + "'";
            // ToTable copies the filtered rows into a new table, which is both used for filling
            // and returned to the caller.
            DataTable matched = users.DefaultView.ToTable();
            FillRow(grid, rowIndex, columnName, matched, new[] { "UserCode" }, "UserID", "UserID", "UserName", "UserName", "OrganizationName", "OrganizationName");
            return matched;
        }

        /// <summary>
        /// 按输入的值在候补表中查找（matchColumns任一列一致），把找到的行的值填入表格的行；
        /// 没有一致的行时清除这些列
        /// </summary>
        /// <param name="targetsAndSources">填入的列与候补表的列，成对排列</param>
        private static DataTable FillRow(C_DataGridView grid, int rowIndex, string columnName, DataTable candidates, string[] matchColumns, params string[] targetsAndSources)
        {
            DataTable table = grid.GetDataTable();
            // A row index outside the grid, or a row not backed by a DataRowView, leaves the grid
            // untouched and returns the table as it is.
            DataRowView row = rowIndex < 0 || rowIndex >= grid.Rows.Count ? null : grid.Rows[rowIndex].DataBoundItem as DataRowView;
            if (table == null || row == null)
            {
                return table;
            }
            string value = Convert.ToString(grid.Rows[rowIndex].Cells[columnName].Value).Trim();
            // Empty input or a null candidate table gives no match, which clears all target
            // columns. Otherwise the first candidate in table order where any match column agrees
            // wins.
            DataRow found = value.Length == 0 || candidates == null ? null : candidates.AsEnumerable()
                .FirstOrDefault(r => matchColumns.Any(c => string.Equals(Convert.ToString(r[c]).Trim(), value, StringComparison.OrdinalIgnoreCase)));
            // The pairs must hold an even number of names: for (StaffID, StaffID, StaffCode,
            // StaffCode), i = 0 copies StaffID and i = 2 copies StaffCode.
            for (int i = 0; i < targetsAndSources.Length; i += 2)
            {
                row[targetsAndSources[i]] = found == null ? DBNull.Value : found[targetsAndSources[i + 1]];
            }
            return table;
        }
    }
}
