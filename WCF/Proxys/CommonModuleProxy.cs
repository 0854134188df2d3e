namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 共通服务的契约
    /// </summary>
    public interface ICommonModuleService
    {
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
