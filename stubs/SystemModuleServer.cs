// 代替系统服务器的进程内替身：系统管理服务。
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 系统管理服务
    /// </summary>
    public partial class SystemModuleServer : ISystemModuleService
    {
        private readonly ServerData _data;

        public SystemModuleServer(ServerData data)
        {
            this._data = data;
        }

        #region 组织机构
        /// <summary>
        /// 查询组织机构（编码为前方一致，其余文本为包含，按编码排序）
        /// </summary>
        public DataSet SelectOrganizationData(OrganizationEntity organization)
        {
            DataTable table = this._data["Organization"];
            var rows = table.AsEnumerable()
                .Where(r => string.IsNullOrEmpty(organization.OrganizationCode) || r.Field<string>("OrganizationCode").StartsWith(organization.OrganizationCode))
                .Where(r => ServerData.Contains(r["OrganizationName"], organization.OrganizationName)
                    && ServerData.Contains(r["LetterMarket"], organization.LetterMarket)
                    && ServerData.Contains(r["Telephone"], organization.Telephone)
                    && ServerData.Contains(r["Address"], organization.Address)
                    && ServerData.Contains(r["Remarks"], organization.Remarks)
                    && ServerData.In(r["ValueFlag"], organization.ValueFlags)
                    && (organization.IDList == null || organization.IDList.Length == 0 || organization.IDList.Contains(r.Field<int>("OrganizationID"))))
                .OrderBy(r => r.Field<string>("OrganizationCode"), StringComparer.Ordinal);
            return ServerData.ToDataSet(table, rows);
        }

        /// <summary>
        /// 取得一个组织机构
        /// </summary>
        public DataSet GetOrganizationRowData(int organizationID)
        {
            DataTable table = this._data["Organization"];
            return ServerData.ToDataSet(table, table.Select("OrganizationID = " + organizationID));
        }

        /// <summary>
        /// 下级组织机构的下一个编码（上级编码+3位流水号）
        /// </summary>
        public string GetOrganizationCode(string parentOrganizationCode)
        {
            string parent = parentOrganizationCode ?? string.Empty;
            int max = this._data["Organization"].AsEnumerable()
                .Select(r => r.Field<string>("OrganizationCode"))
                .Where(c => c.Length == parent.Length + 3 && c.StartsWith(parent))
                .Select(c => Convert.ToInt32(c.Substring(parent.Length)))
                .DefaultIfEmpty(0).Max();
            return parent + (max + 1).ToString("000");
        }

        /// <summary>
        /// 保存组织机构
        /// </summary>
        /// <returns>组织机构ID；名称重复时为0；停用存在有效下级的组织机构时为-5，存在用户时为-8</returns>
        public int SaveOrganization(OrganizationEntity organization)
        {
            DataTable table = this._data["Organization"];
            string name = (organization.OrganizationName ?? string.Empty).Trim();
            if (table.AsEnumerable().Any(r => r.Field<string>("OrganizationName") == name && r.Field<int>("OrganizationID") != organization.OrganizationID))
            {
                return 0;
            }
            DataRow row;
            if (organization.OrganizationID == 0)
            {
                DataRow parent = table.Select("OrganizationID = " + organization.ParentOrganizationID).FirstOrDefault();
                row = table.NewRow();
                row["OrganizationID"] = this._data.NewID("Organization", "OrganizationID");
                row["OrganizationCode"] = this.GetOrganizationCode(parent == null ? null : parent.Field<string>("OrganizationCode"));
                row["ParentOrganizationID"] = parent == null ? 0 : parent.Field<int>("OrganizationID");
                row["AccountID"] = organization.in_AccountID;
                table.Rows.Add(row);
            }
            else
            {
                row = table.Select("OrganizationID = " + organization.OrganizationID).FirstOrDefault();
                if (row == null)
                {
                    return -1;
                }
                if (organization.ValueFlag == 0)
                {
                    string code = row.Field<string>("OrganizationCode");
                    if (table.AsEnumerable().Any(r => r.Field<string>("OrganizationCode").StartsWith(code) && r.Field<string>("OrganizationCode") != code && r.Field<int>("ValueFlag") == 1))
                    {
                        return -5;
                    }
                    if (this._data["SUser"].AsEnumerable().Any(u => u.Field<int>("OrganizationID") == organization.OrganizationID && u.Field<int>("ValueFlag") == 1))
                    {
                        return -8;
                    }
                }
            }
            row["OrganizationName"] = name;
            row["Leader"] = organization.Leader;
            row["LetterMarket"] = organization.LetterMarket;
            row["Telephone"] = organization.Telephone;
            row["Address"] = organization.Address;
            row["Remarks"] = organization.Remarks;
            row["ValueFlag"] = organization.ValueFlag;
            this.SetFullName(table, row);
            table.AcceptChanges();
            return row.Field<int>("OrganizationID");
        }

        /// <summary>
        /// 全称（上级的全称→名称），下级的全称一并更新
        /// </summary>
        private void SetFullName(DataTable table, DataRow row)
        {
            DataRow parent = table.Select("OrganizationID = " + row["ParentOrganizationID"]).FirstOrDefault();
            row["OrganizationFullName"] = parent == null ? row["OrganizationName"] : parent["OrganizationFullName"] + "→" + row["OrganizationName"];
            foreach (DataRow child in table.Select("ParentOrganizationID = " + row["OrganizationID"]))
            {
                this.SetFullName(table, child);
            }
        }
        #endregion

        #region 登录
        /// <summary>
        /// 登录用户的数据：User（用户）与Function（全部功能及RightFlag）
        /// </summary>
        public DataSet GetLogInUserData(string userCode)
        {
            DataTable users = this._data["SUser"];
            DataSet ds = ServerData.ToDataSet(users, users.AsEnumerable().Where(r => r.Field<string>("UserCode") == userCode));
            ds.Tables[0].TableName = "User";
            int userID = ds.Tables[0].Rows.Count == 0 ? 0 : ds.Tables[0].Rows[0].Field<int>("UserID");
            DataTable functions = this.GetUserFunctionData(userID).Tables[0];
            functions.TableName = "Function";
            functions.DataSet.Tables.Remove(functions);
            ds.Tables.Add(functions);
            return ds;
        }
        #endregion
    }
}
