/*
 * Builds the main window with one menu whose items each open a maintenance screen. A
 * name-to-opener map lets the same screens be opened by name, including the start screen passed to
 * the constructor. Registered screens either show a shared Instance window non-modally, or create
 * a new dialog that is shown modally and disposed once closed. All opening goes through
 * OpenScreen, which reports any exception, including an unknown name, through ExceptionManager
 * instead of letting it escape.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 主画面：每个画面一个菜单项
    /// </summary>
    public class MainForm : Form
    {
        private readonly MenuStrip _menu = new MenuStrip();
        private readonly ToolStripMenuItem _screenMenu = new ToolStripMenuItem("基础数据");
        /// <summary>
        /// Keys are screen names; Dictionary.Add in AddScreen throws on a repeated name, so each
        /// name can be registered only once.
        /// </summary>
        private readonly Dictionary<string, Action> _screens = new Dictionary<string, Action>();
        private readonly string _startScreen;

        /// <param name="startScreen">启动时打开的画面名（null：不打开）</param>
        public MainForm(string startScreen)
        {
            this._startScreen = startScreen;
            // The current user entity must already be filled, as Program.SignIn does before this
            // form is created.
            this.Text = "基础数据管理 - " + LogInUserInfo.CurrentUser.CurrentUserEntity.UserName;
            this.Width = 1024;
            this.Height = 700;
            this.IsMdiContainer = false;
            this._menu.Items.Add(this._screenMenu);
            this.MainMenuStrip = this._menu;
            this.Controls.Add(this._menu);

            this.AddScreen("F_MST_0101", FormTitles.F_MST_0101, () => F_MST_0101.Instance.Show());
            this.AddScreen("F_MST_0201", FormTitles.F_MST_0201, () => F_MST_0201.Instance.Show());
            // Dialog screens build a new instance on each click, while Instance screens reuse one
            // window.
            this.AddScreen("F_MST_0207", "用户范围权限管理", () => OpenDialog(new F_MST_0207()));
            this.AddScreen("F_MST_0211", FormTitles.F_MST_0211_ADD, () => OpenDialog(new F_MST_0211(null, null)));
            this.AddScreen("F_MST_0302", FormTitles.F_MST_0302, () => F_MST_0302.Instance.Show());
            this.AddScreen("F_MST_0402", FormTitles.F_MST_0402, () => F_MST_0402.Instance.Show());
            this.AddScreen("F_MST_0403", FormTitles.F_MST_0403, () => F_MST_0403.Instance.Show());
            this.AddScreen("F_MST_0407", FormTitles.F_MST_0407, () => F_MST_0407.Instance.Show());
            this.AddScreen("F_MST_0408", FormTitles.F_MST_0408, () => F_MST_0408.Instance.Show());
            this.AddScreen("F_MST_0409", FormTitles.F_MST_0409, () => F_MST_0409.Instance.Show());
            this.AddScreen("F_MST_0410", FormTitles.F_MST_0410, () => F_MST_0410.Instance.Show());
            this.AddScreen("F_MST_0411", FormTitles.F_MST_0411, () => F_MST_0411.Instance.Show());
            this.AddScreen("F_MST_0412", "条码打印机(PDA用)", () => F_MST_0412.Instance.Show());
            this.AddScreen("F_MST_0413", "PLC参数", () => F_MST_0413.Instance.Show());
            this.AddScreen("F_MST_0414", "模具材料供应商", () => F_MST_0414.Instance.Show());
            this.AddScreen("F_MST_0501", FormTitles.F_MST_0501, () => F_MST_0501.Instance.Show());
            this.AddScreen("F_MST_0601", FormTitles.F_MST_0601, () => F_MST_0601.Instance.Show());
            this.AddScreen("F_MST_0702", FormTitles.F_MST_0702_ADD, () => OpenDialog(new F_MST_0702(FormMode.Add, 0)));
            this.AddScreen("F_MST_0801", FormTitles.F_MST_0801, () => F_MST_0801.Instance.Show());
            this.AddScreen("F_MST_0901", FormTitles.F_MST_0901, () => F_MST_0901.Instance.Show());
            this.AddScreen("F_MST_0902", FormTitles.F_MST_0902, () => F_MST_0902.Instance.Show());
            this.AddScreen("F_MST_1001", FormTitles.F_MST_1001, () => F_MST_1001.Instance.Show());
            this.AddScreen("F_MST_1002", FormTitles.F_MST_1002, () => F_MST_1002.Instance.Show());
            this.AddScreen("F_MST_1101", FormTitles.F_MST_1101, () => F_MST_1101.Instance.Show());
            this.AddScreen("F_MST_1103", "新建工艺配置", () => OpenDialog(new F_MST_1103(0)));
        }

        /// <summary>
        /// 画面的打开方法（按画面名）
        /// </summary>
        public IDictionary<string, Action> Screens
        {
            get { return this._screens; }
        }

        /// <summary>
        /// 追加画面的菜单项
        /// </summary>
        private void AddScreen(string name, string title, Action open)
        {
            this._screens.Add(name, open);
            ToolStripMenuItem item = new ToolStripMenuItem(name + " " + title);
            item.Name = name;
            // The lambda captures name, so a menu click goes through the same error handling as
            // opening by name.
            item.Click += (sender, e) => this.OpenScreen(name);
            this._screenMenu.DropDownItems.Add(item);
        }

        /// <summary>
        /// 显示对话框，关闭后释放
        /// </summary>
        private static void OpenDialog(Form dialog)
        {
            using (dialog)
            {
                // The using block disposes the dialog even if ShowDialog throws.
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// 打开画面
        /// </summary>
        public void OpenScreen(string name)
        {
            try
            {
                // An unknown name throws KeyNotFoundException here, which is handled like any
                // failure of the opener.
                this._screens[name]();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), "OpenScreen", this.Text, ex);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Opening in OnShown means the main window is already visible when the start screen
            // opens; null or an empty string opens nothing.
            if (!string.IsNullOrEmpty(this._startScreen))
            {
                this.OpenScreen(this._startScreen);
            }
        }
    }
}
