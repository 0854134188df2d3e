/*
 * Provides a dialog base form that hides its backing panel until a control is added, puts each
 * SplitContainer's Panel1 before Panel2 in tab order on load, and detaches owned forms on close.
 * Dispose runs the base cleanup only when called explicitly, and does nothing when called from the
 * finalizer. DoAsync and the shared Run helper run a method synchronously on the calling thread
 * under a wait cursor. The previous cursor is restored even if the method throws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client
{
    /// <summary>
    /// 在界面线程上执行的方法（读取控件的值，并返回结果）
    /// </summary>
    public delegate object BaseAsyncMethod();

    /// <summary>
    /// 对话框窗体的基类
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>
        /// 画面的底板（放入控件后显示）
        /// </summary>
        protected Panel pnlBack;

        public FormBase()
        {
            this.pnlBack = new Panel();
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Visible = false;
            // The panel stays hidden while empty; it becomes visible on the first added control
            // and nothing here hides it again.
            this.pnlBack.ControlAdded += (sender, e) => this.pnlBack.Visible = true;
            this.Controls.Add(this.pnlBack);
        }

        #region 属性
        /// <summary>
        /// 是否保存窗体大小
        /// </summary>
        public bool IsSaveFormSize { get; set; }

        /// <summary>
        /// 状态栏是否显示调整大小手柄
        /// </summary>
        public bool StatusSizingGrip { get; set; }

        /// <summary>
        /// 状态栏背景色
        /// </summary>
        public Color StatusBackColor { get; set; }

        /// <summary>
        /// 画面当前显示的数据
        /// </summary>
        public System.Data.DataSet DataSource { get; set; }
        #endregion

        #region 方法
        /// <summary>
        /// 载入时按Windows的Tab顺序排列分割容器的面板：Mono先加入Panel2，窗体的第一个焦点因而落在Panel2的控件上
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            SetSplitPanelOrder(this);
            base.OnLoad(e);
        }

        /// <summary>
        /// 使各分割容器的Panel1在Tab顺序上先于Panel2（DockPanelBase也使用）
        /// </summary>
        internal static void SetSplitPanelOrder(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                SplitContainer split = control as SplitContainer;
                if (split != null)
                {
                    split.Panel1.TabIndex = 0;
                    split.Panel2.TabIndex = 1;
                }
                // The recursion reaches split containers nested at any depth, including those
                // inside other split panels.
                SetSplitPanelOrder(control);
            }
        }

        /// <summary>
        /// 关闭时解除与所属窗体（提示框等）的关系：关闭后未释放的对话框被回收时，
        /// Mono在终结器线程上解除这些关系并重新布局画面，访问已回收的字体而使程序结束
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // This runs after base.OnFormClosed, so FormClosed handlers still see the owned forms.
            // OwnedForms returns an array copy, so removing entries inside the loop does not
            // disturb the enumeration.
            foreach (Form owned in this.OwnedForms)
            {
                this.RemoveOwnedForm(owned);
            }
        }

        /// <summary>
        /// 未释放而被回收时（终结器线程上）不进行窗体的释放处理，不访问所有者与字体
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// 执行服务调用，期间显示等待光标。
        /// </summary>
        /// <param name="method">调用的方法</param>
        /// <returns>方法的返回值</returns>
        public object DoAsync(BaseAsyncMethod method)
        {
            // Despite the name, the method runs synchronously on the calling thread; the lambda
            // only adapts BaseAsyncMethod to Func<object>.
            return Run(this, () => method());
        }

        /// <summary>
        /// 执行方法，期间在控件上显示等待光标（DockPanelBase也使用）
        /// </summary>
        internal static object Run(Control control, Func<object> method)
        {
            Cursor cursor = control.Cursor;
            control.Cursor = Cursors.WaitCursor;
            try
            {
                return method();
            }
            finally
            {
                control.Cursor = cursor;
            }
        }
        #endregion
    }
}
