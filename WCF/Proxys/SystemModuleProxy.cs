/*
 * Declares the system management service contract that screens call through the static
 * SystemModuleProxy.Service. That property must be assigned before any call, as Program.Connect
 * does. Many master tables follow one pattern: a Get method returns a DataSet, often taking a byte
 * argument, and a Save method takes the edited DataTable and returns an int. Products,
 * thermometers, users and report sources use entity objects instead, and DoRequest routes generic
 * requests by NameSpace and Name. GetLogInUserData and GetUserRightData supply the data for
 * sign-in.
 */
using System.Collections.Generic;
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

        #region 窑车
        DataSet GetKilnData(byte includeDisabled);
        DataSet GetAllKilnCarInfo();
        /// <summary>
        /// kilnID is passed as a string, unlike the int IDs used by most other methods here.
        /// </summary>
        DataSet GetKilnCarData(byte includeDisabled, string kilnID);
        /// <summary>
        /// Save methods take a DataTable, so the edited table, with its row states, is sent in one
        /// call.
        /// </summary>
        int SaveKilnCarData(DataTable kilnCars);
        #endregion

        #region 数据字典
        DataSet GetDataDictionaryTreeData();
        DataSet GetAllDataDictionaryInfo();
        DataSet GetDictionaryData(byte includeDisabled, string dictionaryType);
        int SaveDictionaryData(DataTable dictionary);
        #endregion

        #region 工种
        DataSet GetAllJobsInfo();
        DataSet GetJobsData(byte includeDisabled);
        /// <summary>
        /// SavetJobsData is spelled as declared; renaming it changes the contract that every
        /// implementation and caller must match.
        /// </summary>
        int SavetJobsData(DataTable jobs);
        #endregion

        #region 产品缺陷、缺陷类别
        DataSet GetAllDefectInfo();
        DataSet GetDefectData(byte includeDisabled);
        int SaveDefectData(DataTable defects);
        DataSet GetAllDefectTypeInfo();
        int SaveDefectTypeData(DataTable defectTypes);
        #endregion

        #region 产品分级
        /// <summary>
        /// This method takes a byte named distinguish rather than includeDisabled.
        /// </summary>
        DataSet GetGoodsLevelData(byte distinguish);
        int SaveGoodsLevelData(DataTable goodsLevels);
        #endregion

        #region 缺陷位置
        DataSet GetAllDefectPositionInfo();
        DataSet GetDefectPositionData(byte includeDisabled);
        int SaveDefectPositionData(DataTable defectPositions);
        #endregion

        #region 成型线类型
        DataSet GetAllGMouldTypeInfo();
        DataSet GetGMouldTypeData(byte includeDisabled);
        int SavetGMouldTypeData(DataTable gMouldTypes);
        #endregion

        #region 商标、缺陷扣罚、缺陷扣除数
        DataSet GetAllLogoInfo();
        int SaveLogoData(DataTable logos);
        DataSet GetAllDefectFine();
        int SaveDefectFineData(DataTable defectFines);
        DataSet GetAllDefectDeduction();
        int SaveDefectDeduction(DataTable defectDeductions);
        #endregion

        #region 半成品缺陷、半成品缺陷位置、工艺部门
        DataSet GetAllSemicheckDefect();
        int SaveSemicheckDefect(DataTable defects);
        DataSet GetAllScdefectPosition();
        int SaveScdefectPosition(DataTable defectPositions);
        DataSet GetAllTecDepInfo();
        int SaveTecDepData(DataTable tecDeps);
        #endregion

        #region 报表数据来源、工艺配置
        /// <summary>
        /// Procedures are listed with a SearchProductionLineEntity, which has no condition fields.
        /// </summary>
        DataSet GetProdureList(SearchProductionLineEntity condition);
        DataSet GetRptProcedureModule(RptProcedureEntity rptProcedure);
        DataSet GetRptProcedureIdByProcedureInfo(int rptProcedureId);
        /// <summary>
        /// Add and Update take the report source together with its procedure DataSet, so both are
        /// sent in one call.
        /// </summary>
        int AddRptProcedure(RptProcedureEntity rptProcedure, DataSet procedures);
        int UpdateRptProcedure(RptProcedureEntity rptProcedure, DataSet procedures);
        /// <summary>
        /// GetTransferEditInfo loads a process configuration by PTID for editing, and SaveTransfer
        /// sends back a TecDepEntity holding the configuration and its TransferSetting detail.
        /// </summary>
        DataSet GetTransferEditInfo(int ptid);
        int SaveTransfer(TecDepEntity transfer);
        #endregion

        #region 产品
        DataSet GetGoodsTypeData();
        DataSet SerachGoods(GoodsEntity goods);
        DataTable GetDataDictionaryByType(string dictionaryType, int valueFlag);
        DataSet GetLogoInfo();
        DataSet getImageByGoodsId(int goodsId);
        /// <summary>
        /// AddGoods and UpdateGoods send the product, its image list and its attachment list in one
        /// call.
        /// </summary>
        int AddGoods(GoodsEntity goods, List<GoodsImageEntity> images, List<GoodsAttachmentEntity> attachments);
        int UpdateGoods(GoodsEntity goods, List<GoodsImageEntity> images, List<GoodsAttachmentEntity> attachments);
        DataSet GetGoodsAttachment(int goodsId);
        /// <summary>
        /// Attachments can also be added or removed one at a time without saving the product.
        /// </summary>
        int AddGoodsAttachment(GoodsAttachmentEntity attachment);
        int DeleteGoodsAttachment(int goodsAttachmentId);

        /// <summary>
        /// 按请求的NameSpace与Name执行服务器的处理（MST_Goods：产品的物料编码）
        /// </summary>
        ServiceResultEntity DoRequest(ClientRequestEntity request);
        #endregion

        #region 温湿度计
        /// <summary>
        /// GetThermometer takes the same ThermometerEntity type as the add and update methods, used
        /// here as a search condition.
        /// </summary>
        DataSet GetThermometer(ThermometerEntity thermometer);
        int AddThermometerEntity(ThermometerEntity thermometer);
        int UpdateThermometerEntity(ThermometerEntity thermometer);
        #endregion

        #region 用户、员工关联
        DataSet SearchUserData(SUserEntity user);
        DataSet GetUserRowData(int userID);
        int SaveUser(SUserEntity user);
        /// <summary>
        /// The password change returns a string rather than an int like most save methods.
        /// </summary>
        string SaveUserPassWord(string newPassword, string userCode, string userName);
        int UnlockUserStatus(int userID);
        DataSet GetJobByUserId(int userId);
        DataSet GetUserStaffByUserId(int userId);
        /// <summary>
        /// A user's staff links are sent as one DataTable together with the userId.
        /// </summary>
        int AddUserStaff(int userId, DataTable staffTable);
        DataSet GetStaffByCode(string staffCode);
        #endregion

        #region 范围权限、功能权限
        /// <summary>
        /// Program.SignIn calls this right after reading the login data to fill the user's range
        /// permissions.
        /// </summary>
        DataSet GetUserRightData(int userID);
        /// <summary>
        /// Range permissions are saved as a whole DataSet for one user.
        /// </summary>
        int SaveUserRight(DataSet rights, int userID);
        DataSet GetFunctionUserPurviewList();
        int SaveUserRightList(DataTable rights);
        DataSet GetUserFunctionData(int userID);
        int SaveUserFunction(DataTable functions, int userID);
        #endregion

        #region 登录
        /// <summary>
        /// Program.SignIn reads the User and Function tables from this result, so both must be
        /// present.
        /// </summary>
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
