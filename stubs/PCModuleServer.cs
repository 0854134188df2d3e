// 代替系统服务器的进程内替身：生产管理服务。
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 生产管理服务
    /// </summary>
    public partial class PCModuleServer : IPCModuleService
    {
        private readonly ServerData _data;

        public PCModuleServer(ServerData data)
        {
            this._data = data;
        }

        /// <summary>
        /// 生产线（ID为0时为全部正常的生产线）与其工序（按显示顺序）
        /// </summary>
        public DataSet SearchProductionLine(ProductionLineEntity productionLine)
        {
            DataTable lines = this._data["ProductionLine"];
            var selected = lines.AsEnumerable().Where(r => r.Field<int>("ValueFlag") == 1
                && (productionLine.ProductionLineID == 0 || r.Field<int>("ProductionLineID") == productionLine.ProductionLineID)).ToList();
            DataSet ds = ServerData.ToDataSet(lines, selected);
            var ids = selected.Select(r => r.Field<int>("ProductionLineID")).ToList();
            DataTable procedures = this._data["Procedure"];
            ds.Tables.Add(ServerData.ToDataSet(procedures, procedures.AsEnumerable()
                .Where(r => r.Field<int>("ValueFlag") == 1 && ids.Contains(r.Field<int>("ProductionLineID")))
                .OrderBy(r => r.Field<int>("ProductionLineID")).ThenBy(r => r.Field<int>("DisplayNo"))).Tables[0].Copy());
            return ds;
        }
    }
}
