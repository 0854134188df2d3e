using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 共通服务的契约
    /// </summary>
    public interface ICommonModuleService
    {
        /// <summary>
        /// 按请求的NameSpace与Name执行服务器的处理
        /// </summary>
        ServiceResultEntity DoRequest(ClientRequestEntity request);

        /// <summary>
        /// 系统设定（Tables[0]的SETTINGVALUE）
        /// </summary>
        System.Data.DataSet GetSysSettingBySettingType(string settingType);
    }

    /// <summary>
    /// 共通服务的代理
    /// </summary>
    public static class CommonModuleProxy
    {
        /// <summary>
        /// 连接的服务
        /// </summary>
        public static ICommonModuleService Service { get; set; }
    }
}
