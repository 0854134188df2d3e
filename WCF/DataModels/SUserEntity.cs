/*
 * Serves as both the user search condition and the saved user record. Login permissions and roles
 * are stored as int flags, and the optional printer and PLC links as nullable IDs. The status
 * filters used only for searching are strings holding "1", "0" or null.
 */
namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 用户（查询条件与保存的数据；null或空的查询条件为不限）
    /// </summary>
    public class SUserEntity
    {
        public int UserID { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public string OrganizationCode { get; set; }
        public int OrganizationID { get; set; }
        public string LimitMAC { get; set; }
        public string Telephone { get; set; }
        public string PostName { get; set; }
        public string Remarks { get; set; }

        /// <summary>
        /// 新用户的初始密码
        /// </summary>
        public string Password { get; set; }

        public int CanSmartLogin { get; set; }
        public int CanPCLogin { get; set; }
        public int IsWorker { get; set; }
        public int IsPublicBody { get; set; }
        public int IsGroutingWorker { get; set; }
        public int CanLoginPRD { get; set; }
        public int CanLoginMBC { get; set; }
        /// <summary>
        /// ValueFlag is the saved status, while IsValueFlag is the string filter used when
        /// searching.
        /// </summary>
        public int ValueFlag { get; set; }

        /// <summary>
        /// 条码打印机（null：不设定）
        /// </summary>
        public int? BarcodePrinterID { get; set; }

        /// <summary>
        /// PLC（null：不设定）
        /// </summary>
        public int? PLCID { get; set; }

        /// <summary>
        /// 查询的正常标识（"1"、"0"，null为不限）
        /// </summary>
        public string IsValueFlag { get; set; }

        /// <summary>
        /// 查询的锁定标识（"1"、"0"，null为不限）
        /// </summary>
        public string IsLocked { get; set; }
    }
}
