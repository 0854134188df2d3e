/*
 * Holds the signed-in user's identity together with the function and range permission data that
 * Program.SignIn copies from the system service at login.
 */
using System.Data;

namespace Brisalin.LANLEVO.PRD.Client.DataModels
{
    /// <summary>
    /// 登录用户的数据
    /// </summary>
    public class LogInUserEntity
    {
        public int UserID { get; set; }
        public int AccountID { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }

        /// <summary>
        /// 用户的范围权限
        /// </summary>
        public DataSet UserRightData { get; set; }

        /// <summary>
        /// 全部功能及用户是否拥有（RightFlag 1/0）
        /// </summary>
        public DataTable FunctionData { get; set; }
    }
}
