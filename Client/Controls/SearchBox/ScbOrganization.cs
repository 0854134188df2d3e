/*
 * Three search boxes, for organizations, users and goods types, each give SearchBoxBase a
 * candidate table from the service and the names of its ID, code and name columns.
 */
using System.Data;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchBox
{
    /// <summary>
    /// 组织机构的检索框（正常的组织机构）
    /// </summary>
    public class ScbOrganization : SearchBoxBase
    {
        /// <summary>
        /// 是否只显示末级组织机构的名称
        /// </summary>
        public bool IsOnlyDisplayEnd { get; set; }

        protected override DataTable GetCandidates()
        {
            // Runs a service query each time it is called, and the base class calls it on every
            // focus entry and every Search.
            return SystemModuleProxy.Service.SelectOrganizationData(new OrganizationEntity { ValueFlags = new object[] { 1 } }).Tables[0];
        }

        protected override string IDColumn { get { return "OrganizationID"; } }
        protected override string CodeColumn { get { return "OrganizationCode"; } }
        /// <summary>
        /// The chosen column sets both the autocomplete list and the name that Search matches, so
        /// when IsOnlyDisplayEnd is false the full organization name must be typed.
        /// </summary>
        protected override string NameColumn { get { return this.IsOnlyDisplayEnd ? "OrganizationName" : "OrganizationFullName"; } }
    }

    /// <summary>
    /// 用户的检索框
    /// </summary>
    public class ScbUser : SearchBoxBase
    {
        /// <summary>
        /// 是否只检索作业员
        /// </summary>
        public bool IsWorker { get; set; }

        protected override DataTable GetCandidates()
        {
            DataTable users = SystemModuleProxy.Service.SearchUserData(new SUserEntity()).Tables[0];
            if (this.IsWorker)
            {
                // ToTable copies only the matching worker rows; without IsWorker the full user
                // list is returned.
                users.DefaultView.RowFilter = "IsWorker = 1";
                users = users.DefaultView.ToTable();
            }
            return users;
        }

        protected override string IDColumn { get { return "UserID"; } }
        protected override string CodeColumn { get { return "UserCode"; } }
        protected override string NameColumn { get { return "UserName"; } }
    }

    /// <summary>
    /// 产品类别的检索框（正常的产品类别）
    /// </summary>
    public class ScbGoodsType : SearchBoxBase
    {
        /// <summary>
        /// 是否只显示末级类别的名称
        /// </summary>
        public bool IsOnlyDisplayEnd { get; set; }

        protected override DataTable GetCandidates()
        {
            // Goods types are returned from the service as they are, with no filter applied here.
            return SystemModuleProxy.Service.GetGoodsTypeData().Tables[0];
        }

        protected override string IDColumn { get { return "GoodsTypeID"; } }
        protected override string CodeColumn { get { return "GoodsTypeCode"; } }
        protected override string NameColumn { get { return "GoodsTypeName"; } }
    }
}
