using System.Data;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.WCF.Proxys
{
    /// <summary>
    /// 系统管理服务的契约
    /// </summary>
    public interface ISystemModuleService
    {
        #region 组织机构
        DataSet SelectOrganizationData(OrganizationEntity organization);
        DataSet GetOrganizationRowData(int organizationID);
        string GetOrganizationCode(string parentOrganizationCode);
        int SaveOrganization(OrganizationEntity organization);
        #endregion

        #region 登录
        DataSet GetLogInUserData(string userCode);
        #endregion
    }

    /// <summary>
    /// 系统管理服务的代理
    /// </summary>
    public static class SystemModuleProxy
    {
        /// <summary>
        /// 连接的服务
        /// </summary>
        public static ISystemModuleService Service { get; set; }
    }
}
