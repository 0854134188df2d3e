/*
 * Starts the client by connecting the three service proxies to in-process servers that share one
 * ServerData, signing in as the built-in administrator, and showing the main window. Connect must
 * run before SignIn, because SignIn calls through SystemModuleProxy.Service. SignIn must run
 * before MainForm is created, because the window title reads the signed-in user. A message filter
 * gives a clicked window keyboard focus.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 程序的入口
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 初始数据中的系统管理员
        /// </summary>
        public const string AdministratorCode = "admin";

        /// <summary>
        /// 连接服务器，以系统管理员登录，显示主画面（参数为画面名时打开该画面）
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Connect();
            SignIn(AdministratorCode);
            Application.AddMessageFilter(new ClickFocus());
            // The first command-line argument, if any, names the screen that MainForm opens once
            // shown.
            Application.Run(new MainForm(args.Length > 0 ? args[0] : null));
        }

        /// <summary>
        /// 把各服务的代理连接到服务器（代替系统服务器的进程内替身）
        /// </summary>
        public static void Connect()
        {
            ServerData data = new ServerData();
            SystemModuleProxy.Service = new SystemModuleServer(data);
            CommonModuleProxy.Service = new CommonModuleServer(data);
            PCModuleProxy.Service = new PCModuleServer(data);
        }

        /// <summary>
        /// 以指定的用户登录：从服务器取得用户与其功能权限、范围权限
        /// </summary>
        /// <param name="userCode">用户编码</param>
        public static void SignIn(string userCode)
        {
            DataSet ds = SystemModuleProxy.Service.GetLogInUserData(userCode);
            // Rows[0] requires the user code to exist; an empty User table makes this line throw
            // and stops startup.
            DataRow user = ds.Tables["User"].Rows[0];
            var entity = LogInUserInfo.CurrentUser.CurrentUserEntity;
            entity.UserID = Convert.ToInt32(user["UserID"]);
            entity.AccountID = Convert.ToInt32(user["AccountID"]);
            entity.UserCode = Convert.ToString(user["UserCode"]);
            entity.UserName = Convert.ToString(user["UserName"]);
            entity.FunctionData = ds.Tables["Function"];
            // Range permissions come from a second call keyed by the UserID just read, so the user
            // fields must be set first.
            entity.UserRightData = SystemModuleProxy.Service.GetUserRightData(entity.UserID);
        }

        /// <summary>
        /// 单击窗口时使该窗口取得键盘焦点。通常由窗口管理器完成；没有窗口管理器时（Xvfb），
        /// Mono不激活用Show打开的画面，单击后的按键仍送到主画面
        /// </summary>
        private sealed class ClickFocus : IMessageFilter
        {
            private const int WM_LBUTTONDOWN = 0x0201;

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == WM_LBUTTONDOWN)
                {
                    Control control = Control.FromHandle(m.HWnd);
                    Form form = control == null ? null : control.FindForm();
                    // Only forms that do not already hold focus are focused, so clicks inside the
                    // active form are left alone.
                    if (form != null && !form.ContainsFocus)
                    {
                        form.Focus();
                    }
                }
                // Returning false passes every message on, so the click still reaches its control.
                return false;
            }
        }
    }
}
