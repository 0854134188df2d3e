// 代替系统服务器的进程内替身：共通服务（DoRequest按NameSpace与Name分派）。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 共通服务
    /// </summary>
    public partial class CommonModuleServer : ICommonModuleService
    {
        private readonly ServerData _data;
        private readonly Dictionary<string, Func<ClientRequestEntity, ServiceResultEntity>> _handlers;

        public CommonModuleServer(ServerData data)
        {
            this._data = data;
            this._handlers = new Dictionary<string, Func<ClientRequestEntity, ServiceResultEntity>>
            {
                { "MST0412/GetAllBarcodePrinter", r => this.GetAll("BarcodePrinter") },
                { "MST0412/SetBarcodePrinter", r => this.SaveAll(r, "BarcodePrinter", "PrinterID", "PrinterName") },
                { "MST0413/GetAllPLC", r => this.GetAll("PLC") },
                { "MST0413/SetPLC", r => this.SaveAll(r, "PLC", "PLCID", "PLCName") },
                { "MST0414/GetAllMouldMaterialSuppliers", r => this.GetAll("MouldMaterialSupplier") },
                { "MST0414/SaveMouldMaterialSuppliers", r => this.SaveAll(r, "MouldMaterialSupplier", "SupplierID", "SupplierName") },
                { "MST05/SetGoodsToProcedure", this.SetGoodsToProcedure },
            };
        }

        /// <summary>
        /// 按请求的NameSpace与Name执行处理（没有对应的处理时为Error）
        /// </summary>
        public ServiceResultEntity DoRequest(ClientRequestEntity request)
        {
            Func<ClientRequestEntity, ServiceResultEntity> handler;
            if (!this._handlers.TryGetValue(request.NameSpace + "/" + request.Name, out handler))
            {
                return new ServiceResultEntity { Status = ServiceResultStatus.Error };
            }
            return handler(request);
        }

        /// <summary>
        /// 系统设定（Tables[0]的SettingValue，没有时为0行）
        /// </summary>
        public DataSet GetSysSettingBySettingType(string settingType)
        {
            DataTable table = this._data["SysSetting"];
            return ServerData.ToDataSet(table, table.Select("SettingType = '" + settingType.Replace("'", "''") + "'"));
        }

        /// <summary>
        /// 产品配置到工序（Type 1）或从工序撤销（Type 2）：工序为ProcedureIDs，未给出时为生产线ProductionLineID的全部工序，
        /// 都未给出时为全部工序
        /// </summary>
        private ServiceResultEntity SetGoodsToProcedure(ClientRequestEntity request)
        {
            int type = Convert.ToInt32(request.Properties["Type"]);
            var goodsIDs = Convert.ToString(request.Properties["GoodsIDs"]).Split(',').Where(id => id.Length > 0).Select(int.Parse).ToList();
            object line = request.Properties.ContainsKey("ProductionLineID") ? request.Properties["ProductionLineID"] : null;
            string procedureIDs = request.Properties.ContainsKey("ProcedureIDs") ? Convert.ToString(request.Properties["ProcedureIDs"]) : null;
            var procedures = this._data["Procedure"].AsEnumerable().Where(r => r.Field<int>("ValueFlag") == 1
                && (!string.IsNullOrWhiteSpace(procedureIDs) ? procedureIDs.Split(',').Contains(Convert.ToString(r["ProcedureID"]))
                    : line == null || r["ProductionLineID"].Equals(line))).ToList();
            DataTable table = this._data["GoodsProcedure"];
            foreach (int goodsID in goodsIDs)
            {
                foreach (DataRow procedure in procedures)
                {
                    DataRow[] assigned = table.Select("GoodsID = " + goodsID + " AND ProcedureID = " + procedure["ProcedureID"]);
                    if (type == 1 && assigned.Length == 0)
                    {
                        table.Rows.Add(goodsID, procedure["ProductionLineID"], procedure["ProcedureID"]);
                    }
                    else if (type == 2)
                    {
                        foreach (DataRow row in assigned)
                        {
                            row.Delete();
                        }
                    }
                }
            }
            table.AcceptChanges();
            return new ServiceResultEntity { Status = ServiceResultStatus.Success };
        }

        /// <summary>
        /// 表的全部行
        /// </summary>
        private ServiceResultEntity GetAll(string tableName)
        {
            return new ServiceResultEntity { Status = ServiceResultStatus.Success, Data = this._data.Rows(tableName, 1) };
        }

        /// <summary>
        /// 保存送来的DataSet的第一个表（名称重复时为DuplicateKeyError）
        /// </summary>
        private ServiceResultEntity SaveAll(ClientRequestEntity request, string tableName, string idColumn, string nameColumn)
        {
            string duplicate = this._data.Save(tableName, idColumn, request.Data.Tables[0], null, nameColumn);
            return new ServiceResultEntity { Status = duplicate == null ? ServiceResultStatus.Success : ServiceResultStatus.DuplicateKeyError };
        }
    }
}
