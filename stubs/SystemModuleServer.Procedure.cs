// 代替系统服务器的进程内替身：系统管理服务的报表数据来源与工艺配置。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class SystemModuleServer
    {
        #region 报表数据来源
        /// <summary>
        /// 全部正常的工序
        /// </summary>
        public DataSet GetProdureList(SearchProductionLineEntity condition)
        {
            return this._data.Rows("Procedure", 0);
        }

        /// <summary>
        /// 报表数据来源：给出编码时按编码（不区分大小写），否则按ID
        /// </summary>
        public DataSet GetRptProcedureModule(RptProcedureEntity rptProcedure)
        {
            DataTable table = this._data["RptProcedure"];
            string code = (rptProcedure.RptProcedureCode ?? string.Empty).Trim();
            return ServerData.ToDataSet(table, table.AsEnumerable().Where(r => code.Length > 0
                ? string.Equals(r.Field<string>("RptProcedureCode"), code, StringComparison.OrdinalIgnoreCase)
                : r.Field<int>("RptProcedureID") == rptProcedure.RptProcedureID));
        }

        /// <summary>
        /// 报表数据来源的来源工序（Tables[0]）与统计工序（Tables[1]）
        /// </summary>
        public DataSet GetRptProcedureIdByProcedureInfo(int rptProcedureId)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(this.RptProcedures("RptSProcedure", "RptSProcedureID", rptProcedureId));
            ds.Tables.Add(this.RptProcedures("RptTProcedure", "RptTProcedureID", rptProcedureId));
            return ds;
        }

        private DataTable RptProcedures(string tableName, string idColumn, int rptProcedureId)
        {
            DataTable result = new DataTable(tableName);
            result.Columns.Add("ProcedureID", typeof(int));
            result.Columns.Add(idColumn, typeof(int));
            result.Columns.Add("ProcedureCode");
            result.Columns.Add("ProcedureName");
            foreach (DataRow row in this._data[tableName].Select("RptProcedureID = " + rptProcedureId, idColumn))
            {
                result.Rows.Add(row["ProcedureID"], row[idColumn],
                    this._data.Lookup("Procedure", "ProcedureID", row["ProcedureID"], "ProcedureCode"),
                    this._data.Lookup("Procedure", "ProcedureID", row["ProcedureID"], "ProcedureName"));
            }
            result.AcceptChanges();
            return result;
        }

        /// <returns>新的报表数据来源ID；编码重复时为0</returns>
        public int AddRptProcedure(RptProcedureEntity rptProcedure, DataSet procedures)
        {
            if (this.GetRptProcedureModule(new RptProcedureEntity { RptProcedureCode = rptProcedure.RptProcedureCode }).Tables[0].Rows.Count > 0)
            {
                return 0;
            }
            DataTable table = this._data["RptProcedure"];
            DataRow row = table.NewRow();
            row["RptProcedureID"] = this._data.NewID("RptProcedure", "RptProcedureID");
            table.Rows.Add(row);
            return this.SetRptProcedure(row, rptProcedure, procedures);
        }

        /// <returns>报表数据来源ID；编码重复或数据已被他人修改时为0</returns>
        public int UpdateRptProcedure(RptProcedureEntity rptProcedure, DataSet procedures)
        {
            DataRow row = this._data["RptProcedure"].Select("RptProcedureID = " + rptProcedure.RptProcedureID).FirstOrDefault();
            if (row == null || row.Field<DateTime>("OPTimeStamp") != rptProcedure.OPTimeStamp
                || this.GetRptProcedureModule(new RptProcedureEntity { RptProcedureCode = rptProcedure.RptProcedureCode }).Tables[0].AsEnumerable().Any(r => r.Field<int>("RptProcedureID") != rptProcedure.RptProcedureID))
            {
                return 0;
            }
            return this.SetRptProcedure(row, rptProcedure, procedures);
        }

        /// <summary>
        /// 保存报表数据来源与其工序（工序按送来的表的内容替换）
        /// </summary>
        private int SetRptProcedure(DataRow row, RptProcedureEntity rptProcedure, DataSet procedures)
        {
            int id = row.Field<int>("RptProcedureID");
            row["RptProcedureCode"] = rptProcedure.RptProcedureCode;
            row["RptProcedureName"] = rptProcedure.RptProcedureName;
            row["RptProcedureType"] = rptProcedure.RptProcedureTpye;
            row["DisplayNo"] = rptProcedure.DisplayNo;
            row["OPTimeStamp"] = DateTime.Now;
            row.Table.AcceptChanges();
            this.ReplaceRptProcedures("RptSProcedure", "RptSProcedureID", id, procedures.Tables[0]);
            this.ReplaceRptProcedures("RptTProcedure", "RptTProcedureID", id, procedures.Tables[1]);
            return id;
        }

        private void ReplaceRptProcedures(string tableName, string idColumn, int rptProcedureId, DataTable sent)
        {
            int newID = this._data.NewID(tableName, idColumn);
            var rows = sent.AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted && r["ProcedureID"] != DBNull.Value)
                .Select(r => new object[] { newID++, rptProcedureId, r["ProcedureID"] }).ToList();
            this._data.ReplaceRows(tableName, "RptProcedureID = " + rptProcedureId, rows);
        }
        #endregion

        #region 工艺配置
        /// <summary>
        /// 工艺配置（Tables[0]）与其明细（Tables[1]）
        /// </summary>
        public DataSet GetTransferEditInfo(int ptid)
        {
            DataTable header = this._data["Transfer"];
            DataSet ds = ServerData.ToDataSet(header, header.Select("PTID = " + ptid));
            ds.Tables[0].Columns.Add("ProductionLineName");
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                row["ProductionLineName"] = this._data.Lookup("ProductionLine", "ProductionLineID", row["LineID"], "ProductionLineName");
            }
            DataTable details = new DataTable("dtTransferSetting");
            foreach (string column in new[] { "PROCEDUREID", "PERPROCEDUREID", "OUTTECDEPID", "INTECDEPID", "DisplayNo" })
            {
                details.Columns.Add(column, typeof(int));
            }
            foreach (string column in new[] { "ProcedureName", "PerProcedureName", "outName", "InName" })
            {
                details.Columns.Add(column);
            }
            foreach (DataRow row in this._data["TransferSetting"].Select("PTID = " + ptid, "DisplayNo"))
            {
                details.Rows.Add(row["PROCEDUREID"], row["PERPROCEDUREID"], row["OUTTECDEPID"], row["INTECDEPID"], row["DisplayNo"],
                    this._data.Lookup("Procedure", "ProcedureID", row["PROCEDUREID"], "ProcedureName"),
                    this._data.Lookup("Procedure", "ProcedureID", row["PERPROCEDUREID"], "ProcedureName"),
                    this._data.Lookup("TecDep", "ID", row["OUTTECDEPID"], "Name"),
                    this._data.Lookup("TecDep", "ID", row["INTECDEPID"], "Name"));
            }
            details.AcceptChanges();
            ds.AcceptChanges();
            ds.Tables.Add(details);
            return ds;
        }

        /// <summary>
        /// 保存工艺配置（PTID为0时新建），明细按送来的表替换
        /// </summary>
        /// <returns>工艺配置ID；名称重复时为0</returns>
        public int SaveTransfer(TecDepEntity transfer)
        {
            DataTable table = this._data["Transfer"];
            if (table.AsEnumerable().Any(r => r.Field<string>("Name") == transfer.Name && r.Field<int>("PTID") != transfer.PTID))
            {
                return 0;
            }
            DataRow row = transfer.PTID == 0 ? null : table.Select("PTID = " + transfer.PTID).FirstOrDefault();
            if (row == null)
            {
                row = table.NewRow();
                row["PTID"] = this._data.NewID("Transfer", "PTID");
                table.Rows.Add(row);
            }
            row["Name"] = transfer.Name;
            row["LineID"] = transfer.LineID;
            row["DisplayNo"] = transfer.DisplayNo;
            row["ValueFlag"] = transfer.ValueFlag;
            row["Remarks"] = transfer.Remarks;
            row["GroutingDateBegin"] = (object)transfer.GroutingDateBegin ?? DBNull.Value;
            table.AcceptChanges();
            int ptid = row.Field<int>("PTID");
            int newID = this._data.NewID("TransferSetting", "ID");
            var details = transfer.TransferSetting.Tables["dtTransferSetting"].AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted)
                .Select(r => new object[] { newID++, ptid, r["PROCEDUREID"], r["PERPROCEDUREID"], r["OUTTECDEPID"], r["INTECDEPID"], r["DisplayNo"] }).ToList();
            this._data.ReplaceRows("TransferSetting", "PTID = " + ptid, details);
            return ptid;
        }
        #endregion
    }
}
