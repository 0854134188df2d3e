/*
 * Reports an exception caught in a screen event handler: it writes the class, method and whole
 * exception to standard error, then shows only the exception's message to the user in an error box
 * titled with the screen's text.
 */
using System;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 异常处理
    /// </summary>
    public static class ExceptionManager
    {
        /// <summary>
        /// 处理画面事件中发生的异常：把错误显示给用户
        /// </summary>
        /// <param name="typeName">发生异常的类</param>
        /// <param name="methodName">发生异常的方法</param>
        /// <param name="formText">画面的标题</param>
        /// <param name="ex">异常</param>
        public static void HandleEventException(string typeName, string methodName, string formText, Exception ex)
        {
            Console.Error.WriteLine("{0}.{1}: {2}", typeName, methodName, ex);
            // MessageBox.Show blocks until the user presses OK, so the calling event handler waits
            // here.
            MessageBox.Show("系统错误：" + ex.Message, formText, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
