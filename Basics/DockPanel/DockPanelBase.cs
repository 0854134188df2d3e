/*
 * Serves as the base form for function screens opened in the main window: it holds the DataSet on
 * display and routes service calls through FormBase.Run.
 */
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client;

namespace Brisalin.LANLEVO.PRD.Basics.DockPanel
{
    /// <summary>
    /// 在界面线程上执行的方法（读取控件的值，并返回结果）
    /// </summary>
    public delegate object AsyncMethod();

    /// <summary>
    /// 主窗体中打开的功能画面的基类
    /// </summary>
    public class DockPanelBase : Form
    {
        #region 属性
        /// <summary>
        /// 画面当前显示的数据
        /// </summary>
        public DataSet DataSource { get; set; }
        #endregion

        #region 方法
        /// <summary>
        /// 载入时按Windows的Tab顺序排列分割容器的面板（Mono中Panel2在前）
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            // Reorders the panels before base.OnLoad, so Load event handlers already see them in
            // their final order.
            FormBase.SetSplitPanelOrder(this);
            base.OnLoad(e);
        }

        /// <summary>
        /// 执行服务调用，期间显示等待光标。
        /// </summary>
        /// <param name="method">调用的方法</param>
        /// <returns>方法的返回值</returns>
        public object DoAsync(AsyncMethod method)
        {
            // Wraps the AsyncMethod in a lambda because Run takes its own delegate type, and
            // returns whatever Run returns.
            return FormBase.Run(this, () => method());
        }
        #endregion
    }
}
