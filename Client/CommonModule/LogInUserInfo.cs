/*
 * Keeps one LogInUserInfo instance for the whole process, created when the class is first used,
 * whose CurrentUserEntity starts as an empty LogInUserEntity that callers may replace.
 */
using Brisalin.LANLEVO.PRD.Client.DataModels;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 登录用户的信息
    /// </summary>
    public class LogInUserInfo
    {
        private static readonly LogInUserInfo _currentUser = new LogInUserInfo();

        /// <summary>
        /// 当前登录的用户
        /// </summary>
        public static LogInUserInfo CurrentUser
        {
            get { return _currentUser; }
        }

        /// <summary>
        /// 当前登录用户的数据
        /// </summary>
        public LogInUserEntity CurrentUserEntity { get; set; } = new LogInUserEntity();
    }
}
