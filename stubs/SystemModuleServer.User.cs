// 代替系统服务器的进程内替身：系统管理服务的用户、员工关联、范围权限与功能权限。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class SystemModuleServer
    {
        /// <summary>
        /// 范围权限的种类（1～13）对应的数据：表名、ID列与显示的列
        /// </summary>
        private static readonly string[][] PurviewSources =
        {
            new[] { "Organization", "OrganizationID", "OrganizationCode", "OrganizationName" },
            new[] { "Organization", "OrganizationID", "OrganizationCode", "OrganizationName" },
            new[] { "SUser", "UserID", "UserCode", "UserName", "OrganizationName", "OrganizationFullName", "ValueFlag", "UserID" },
            new[] { "SUser", "UserID", "UserCode", "UserName", "OrganizationName", "OrganizationFullName", "ValueFlag", "UserID" },
            new[] { "GroutingLine", "GroutingLineID", "GroutingLineCode", "GroutingLineName", "ValueFlag", "GroutingLineID" },
            new[] { "GroutingLine", "GroutingLineID", "GroutingLineCode", "GroutingLineName", "ValueFlag", "GroutingLineID" },
            new[] { "ProductionLine", "ProductionLineID", "ProductionLineCode", "ProductionLineName" },
            new[] { "ProductionLine", "ProductionLineID", "ProductionLineCode", "ProductionLineName" },
            new[] { "Procedure", "ProcedureID", "ProductionLineID", "ProcedureCode", "ProcedureName" },
            new[] { "Procedure", "ProcedureID", "ProductionLineID", "ProcedureCode", "ProcedureName" },
            new[] { "Thermometer", "ThermometerID", "ThermometerCode", "ManagerName", "ValueFlag", "ThermometerID" },
            new[] { "Thermometer", "ThermometerID", "ThermometerCode", "ManagerName", "ValueFlag", "ThermometerID" },
            new[] { "Procedure", "ProcedureID", "ProductionLineID", "ProcedureCode", "ProcedureName" },
        };

        #region 用户
        /// <summary>
        /// 用户（含组织机构、条码打印机与PLC的名称）
        /// </summary>
        private DataTable UserTable(IEnumerable<DataRow> users)
        {
            DataTable table = this._data["SUser"].Clone();
            table.Columns.Remove("Password");
            foreach (string column in new[] { "OrganizationName", "OrganizationFullName", "BarcodePrinter", "PLCName" })
            {
                table.Columns.Add(column);
            }
            foreach (DataRow user in users)
            {
                DataRow row = table.NewRow();
                foreach (DataColumn column in this._data["SUser"].Columns)
                {
                    if (table.Columns.Contains(column.ColumnName))
                    {
                        row[column.ColumnName] = user[column];
                    }
                }
                row["OrganizationName"] = this._data.Lookup("Organization", "OrganizationID", user["OrganizationID"], "OrganizationName");
                row["OrganizationFullName"] = this._data.Lookup("Organization", "OrganizationID", user["OrganizationID"], "OrganizationFullName");
                row["BarcodePrinter"] = this._data.Lookup("BarcodePrinter", "PrinterID", user["BarcodePrinterID"], "PrinterName");
                row["PLCName"] = this._data.Lookup("PLC", "PLCID", user["PLCID"], "PLCName");
                table.Rows.Add(row);
            }
            table.AcceptChanges();
            return table;
        }

        /// <summary>
        /// 查询用户（编码、名称、MAC、备注为包含；组织机构为该组织及其下级；标识为一致）
        /// </summary>
        public DataSet SearchUserData(SUserEntity user)
        {
            string organizationCode = user.OrganizationID == 0 ? null : Convert.ToString(this._data.Lookup("Organization", "OrganizationID", user.OrganizationID, "OrganizationCode"));
            var users = this._data["SUser"].AsEnumerable()
                .Where(r => ServerData.Contains(r["UserCode"], user.UserCode)
                    && ServerData.Contains(r["UserName"], user.UserName)
                    && ServerData.Contains(r["LimitMAC"], user.LimitMAC)
                    && ServerData.Contains(r["Remarks"], user.Remarks)
                    && (organizationCode == null || Convert.ToString(this._data.Lookup("Organization", "OrganizationID", r["OrganizationID"], "OrganizationCode")).StartsWith(organizationCode))
                    && (string.IsNullOrEmpty(user.IsValueFlag) || Convert.ToString(r["ValueFlag"]) == user.IsValueFlag)
                    && (string.IsNullOrEmpty(user.IsLocked) || Convert.ToString(r["IsLocked"]) == user.IsLocked))
                .OrderBy(r => r.Field<string>("UserCode"), StringComparer.Ordinal);
            return ServerData.ToDataSet(this.UserTable(users));
        }

        /// <summary>
        /// 一个用户
        /// </summary>
        public DataSet GetUserRowData(int userID)
        {
            return ServerData.ToDataSet(this.UserTable(this._data["SUser"].Select("UserID = " + userID)));
        }

        /// <summary>
        /// 保存用户（UserID为0时新建，密码取送来的值）
        /// </summary>
        /// <returns>用户ID；用户编码重复时为0</returns>
        public int SaveUser(SUserEntity user)
        {
            DataTable table = this._data["SUser"];
            if (table.AsEnumerable().Any(r => string.Equals(r.Field<string>("UserCode"), user.UserCode, StringComparison.OrdinalIgnoreCase) && r.Field<int>("UserID") != user.UserID))
            {
                return 0;
            }
            DataRow row = table.Select("UserID = " + user.UserID).FirstOrDefault();
            if (row == null)
            {
                row = table.NewRow();
                row["UserID"] = this._data.NewID("SUser", "UserID");
                row["Password"] = user.Password;
                row["AccountID"] = 1;
                row["IsLocked"] = 0;
                table.Rows.Add(row);
            }
            row["UserCode"] = user.UserCode;
            row["UserName"] = user.UserName;
            row["OrganizationID"] = user.OrganizationID;
            row["LimitMAC"] = user.LimitMAC;
            row["Telephone"] = user.Telephone;
            row["PostName"] = user.PostName;
            row["Remarks"] = user.Remarks;
            row["CanSmartLogin"] = user.CanSmartLogin;
            row["CanPCLogin"] = user.CanPCLogin;
            row["IsWorker"] = user.IsWorker;
            row["IsPublicBody"] = user.IsPublicBody;
            row["IsGroutingWorker"] = user.IsGroutingWorker;
            row["CanLoginPRD"] = user.CanLoginPRD;
            row["CanLoginMBC"] = user.CanLoginMBC;
            row["ValueFlag"] = user.ValueFlag;
            row["BarcodePrinterID"] = (object)user.BarcodePrinterID ?? DBNull.Value;
            row["PLCID"] = (object)user.PLCID ?? DBNull.Value;
            table.AcceptChanges();
            return row.Field<int>("UserID");
        }

        /// <returns>成功时为用户编码，没有该用户时为空</returns>
        public string SaveUserPassWord(string newPassword, string userCode, string userName)
        {
            DataRow row = this._data["SUser"].AsEnumerable().FirstOrDefault(r => r.Field<string>("UserCode") == userCode && r.Field<string>("UserName") == userName);
            if (row == null)
            {
                return string.Empty;
            }
            row["Password"] = newPassword;
            row.Table.AcceptChanges();
            return userCode;
        }

        /// <returns>1：解锁成功，0：没有该用户</returns>
        public int UnlockUserStatus(int userID)
        {
            DataRow row = this._data["SUser"].Select("UserID = " + userID).FirstOrDefault();
            if (row == null)
            {
                return 0;
            }
            row["IsLocked"] = 0;
            row.Table.AcceptChanges();
            return 1;
        }
        #endregion

        #region 员工关联
        /// <summary>
        /// 可选的工种（正常的工种）
        /// </summary>
        public DataSet GetJobByUserId(int userId)
        {
            DataTable result = new DataTable("UserJobs");
            result.Columns.Add("UserJobsId", typeof(int));
            result.Columns.Add("UserJobsCode");
            result.Columns.Add("UserJobsName");
            foreach (DataRow row in this._data["Jobs"].Select("ValueFlag = 1", "JobsCode"))
            {
                result.Rows.Add(row["JobsID"], row["JobsCode"], row["JobsName"]);
            }
            return ServerData.ToDataSet(result);
        }

        /// <summary>
        /// 用户关联的员工与工种
        /// </summary>
        public DataSet GetUserStaffByUserId(int userId)
        {
            DataTable result = new DataTable("UserStaff");
            result.Columns.Add("UserJobsID", typeof(int));
            result.Columns.Add("UserJobsName");
            result.Columns.Add("StaffCode");
            result.Columns.Add("StaffName");
            result.Columns.Add("JobsName");
            result.Columns.Add("StaffID", typeof(int));
            foreach (DataRow row in this._data["UserStaff"].Select("UserID = " + userId))
            {
                object jobs = this._data.Lookup("Staff", "StaffID", row["StaffID"], "JobsID");
                result.Rows.Add(row["UserJobsID"], this._data.Lookup("Jobs", "JobsID", row["UserJobsID"], "JobsName"),
                    this._data.Lookup("Staff", "StaffID", row["StaffID"], "StaffCode"), this._data.Lookup("Staff", "StaffID", row["StaffID"], "StaffName"),
                    this._data.Lookup("Jobs", "JobsID", jobs, "JobsName"), row["StaffID"]);
            }
            return ServerData.ToDataSet(result);
        }

        /// <summary>
        /// 用户关联的员工按送来的表（删除的行除外）替换
        /// </summary>
        /// <returns>1：成功，0：同一员工关联了两次</returns>
        public int AddUserStaff(int userId, DataTable staffTable)
        {
            var rows = staffTable.AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted && r["StaffID"] != DBNull.Value && Convert.ToString(r["StaffID"]) != string.Empty)
                .Select(r => new object[] { userId, r["UserJobsID"], r["StaffID"] }).ToList();
            if (rows.Select(r => Convert.ToString(r[2])).Distinct().Count() < rows.Count)
            {
                return 0;
            }
            this._data.ReplaceRows("UserStaff", "UserID = " + userId, rows);
            return 1;
        }

        /// <summary>
        /// 员工（按编码，正常的员工）
        /// </summary>
        public DataSet GetStaffByCode(string staffCode)
        {
            DataTable staff = this._data["Staff"];
            DataSet ds = ServerData.ToDataSet(staff, staff.AsEnumerable().Where(r => r.Field<int>("ValueFlag") == 1 && string.Equals(r.Field<string>("StaffCode"), staffCode, StringComparison.OrdinalIgnoreCase)));
            ds.Tables[0].Columns.Add("JobsName");
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                row["JobsName"] = this._data.Lookup("Jobs", "JobsID", row["JobsID"], "JobsName");
            }
            ds.AcceptChanges();
            return ds;
        }
        #endregion

        #region 范围权限
        /// <summary>
        /// 用户的范围权限：种类1～13的项目各一表（RightFlag 1/0），第14表为不限制范围的种类（PurviewID -1）；
        /// userID为-2时全部为0
        /// </summary>
        public DataSet GetUserRightData(int userID)
        {
            DataTable purview = this._data["UserPurview"];
            DataSet ds = new DataSet();
            for (int type = 1; type <= 13; type++)
            {
                string[] source = PurviewSources[type - 1];
                DataTable items = source[0] == "SUser" ? this.UserTable(this._data["SUser"].AsEnumerable()) : this._data[source[0]];
                DataTable table = new DataTable("Purview" + type);
                table.Columns.Add("RightFlag", typeof(int));
                foreach (string column in source.Skip(2).Distinct())
                {
                    table.Columns.Add(column, items.Columns[column].DataType);
                }
                table.Columns.Add("PurviewID", typeof(int));
                table.Columns.Add("PurviewType", typeof(int));
                foreach (DataRow item in items.Select(items.Columns.Contains("ValueFlag") && source[0] != "SUser" && source[0] != "Thermometer" && source[0] != "GroutingLine" ? "ValueFlag = 1" : "", source[2]))
                {
                    DataRow row = table.NewRow();
                    foreach (string column in source.Skip(2).Distinct())
                    {
                        row[column] = item[column];
                    }
                    row["PurviewID"] = item[source[1]];
                    row["PurviewType"] = type;
                    row["RightFlag"] = purview.Select("UserID = " + userID + " AND PurviewType = " + type + " AND PurviewID = " + item[source[1]]).Length > 0 ? 1 : 0;
                    table.Rows.Add(row);
                }
                ds.Tables.Add(table);
            }
            DataTable all = new DataTable("Unrestricted");
            all.Columns.Add("PurviewID", typeof(int));
            all.Columns.Add("PurviewType", typeof(int));
            foreach (DataRow row in purview.Select("UserID = " + userID + " AND PurviewID = -1"))
            {
                all.Rows.Add(-1, row["PurviewType"]);
            }
            ds.Tables.Add(all);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// 用户的范围权限按送来的第1～13表中RightFlag为真的行替换（第14表以后不读）
        /// </summary>
        /// <returns>1：成功</returns>
        public int SaveUserRight(DataSet rights, int userID)
        {
            var rows = new List<object[]>();
            for (int i = 0; i < 13 && i < rights.Tables.Count; i++)
            {
                foreach (DataRow row in rights.Tables[i].Rows)
                {
                    if (row.RowState != DataRowState.Deleted && row["RightFlag"] != DBNull.Value && Convert.ToInt32(row["RightFlag"]) != 0 && row["PurviewID"] != DBNull.Value)
                    {
                        object type = row["PurviewType"] == DBNull.Value ? i + 1 : row["PurviewType"];
                        if (!rows.Any(r => r[1].Equals(Convert.ToInt32(type)) && r[2].Equals(Convert.ToInt32(row["PurviewID"]))))
                        {
                            rows.Add(new object[] { userID, Convert.ToInt32(type), Convert.ToInt32(row["PurviewID"]) });
                        }
                    }
                }
            }
            this._data.ReplaceRows("UserPurview", "UserID = " + userID, rows);
            return 1;
        }

        /// <summary>
        /// 全部用户的范围权限（每个用户、种类、项目一行）
        /// </summary>
        public DataSet GetFunctionUserPurviewList()
        {
            DataTable result = new DataTable("UserPurview");
            result.Columns.Add("UserID", typeof(int));
            result.Columns.Add("UserCode");
            result.Columns.Add("UserName");
            result.Columns.Add("OrganizationName");
            result.Columns.Add("Purviewid", typeof(int));
            result.Columns.Add("PURVIEWTYPE", typeof(int));
            result.Columns.Add("AddFlag", typeof(int));
            DataTable users = this.UserTable(this._data["SUser"].AsEnumerable());
            foreach (DataRow row in this._data["UserPurview"].Rows)
            {
                DataRow user = users.Select("UserID = " + row["UserID"]).FirstOrDefault();
                if (user != null)
                {
                    result.Rows.Add(row["UserID"], user["UserCode"], user["UserName"], user["OrganizationName"], row["PurviewID"], row["PurviewType"], DBNull.Value);
                }
            }
            return ServerData.ToDataSet(result);
        }

        /// <summary>
        /// 追加的行授予权限，删除的行取消权限（按原来的值）
        /// </summary>
        /// <returns>1：成功</returns>
        public int SaveUserRightList(DataTable rights)
        {
            DataTable purview = this._data["UserPurview"];
            foreach (DataRow row in rights.Rows)
            {
                DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                string filter = "UserID = " + row["UserID", version] + " AND PurviewType = " + row["PURVIEWTYPE", version] + " AND PurviewID = " + row["Purviewid", version];
                if (row.RowState == DataRowState.Deleted)
                {
                    foreach (DataRow granted in purview.Select(filter))
                    {
                        granted.Delete();
                    }
                }
                else if (row.RowState == DataRowState.Added && purview.Select(filter).Length == 0)
                {
                    purview.Rows.Add(row["UserID"], row["PURVIEWTYPE"], row["Purviewid"]);
                }
            }
            purview.AcceptChanges();
            return 1;
        }
        #endregion

        #region 功能权限
        /// <summary>
        /// 全部功能及用户是否拥有（RightFlag 1/0），按画面、功能排序
        /// </summary>
        public DataSet GetUserFunctionData(int userID)
        {
            DataTable functions = this._data["Function"];
            DataSet ds = ServerData.ToDataSet(functions, functions.Select("", "FormName, FunctionID"));
            ds.Tables[0].Columns.Add("RightFlag", typeof(int));
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                row["RightFlag"] = this._data["UserFunction"].Select("UserID = " + userID + " AND FunctionID = " + row["FunctionID"]).Length > 0 ? 1 : 0;
            }
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// 用户的功能权限按送来的表中RightFlag为1的行替换
        /// </summary>
        /// <returns>1：成功</returns>
        public int SaveUserFunction(DataTable functions, int userID)
        {
            var rows = functions.AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted && Convert.ToInt32(r["RightFlag"]) == 1)
                .Select(r => new object[] { userID, r["FunctionID"] }).ToList();
            this._data.ReplaceRows("UserFunction", "UserID = " + userID, rows);
            return 1;
        }
        #endregion
    }
}
