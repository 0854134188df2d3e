using System.Data;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 生产管理服务的契约
    /// </summary>
    public interface IPCModuleService
    {
        /// <summary>
        /// 生产线（Tables[0]）与其工序（Tables[1]）
        /// </summary>
        DataSet SearchProductionLine(ProductionLineEntity productionLine);
    }

    /// <summary>
    /// 生产管理服务的代理
    /// </summary>
    public static class PCModuleProxy
    {
        /// <summary>
        /// 连接的服务
        /// </summary>
        public static IPCModuleService Service { get; set; }
    }
}
