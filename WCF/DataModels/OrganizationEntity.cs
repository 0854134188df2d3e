/*
 * Serves as both the search condition and the saved record for an organization unit, which is
 * linked to its parent by ID and by code. Searches can be narrowed to a set of ValueFlags or
 * IDList values.
 */
namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 组织机构（查询条件与保存的数据）
    /// </summary>
    public class OrganizationEntity
    {
        public int OrganizationID { get; set; }
        public string OrganizationCode { get; set; }
        public string OrganizationName { get; set; }
        public string OrganizationFullName { get; set; }
        public string Leader { get; set; }
        public int ParentOrganizationID { get; set; }
        public string ParentOrganizationCode { get; set; }
        public string LetterMarket { get; set; }
        public string Telephone { get; set; }
        public string Address { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// ValueFlag is the single saved value; searches use the ValueFlags array instead.
        /// </summary>
        public byte ValueFlag { get; set; }

        /// <summary>
        /// 查询的正常标识（null：不限）
        /// </summary>
        public object[] ValueFlags { get; set; }

        /// <summary>
        /// 查询的组织机构ID（null或空：不限）
        /// </summary>
        public int[] IDList { get; set; }

        public int AccountID { get; set; }
        public int in_UserID { get; set; }
        public int in_AccountID { get; set; }
    }
}
