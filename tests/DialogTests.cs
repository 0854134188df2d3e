/*
 * Checks that modal dialogs, opened again and again from two forms and closed after saving, leave
 * no layout work for the finalizer thread once they are collected. A Layout handler on each dialog
 * records any layout that runs off the UI thread. After 20 dialogs, a pump and a forced
 * collection, that record must be empty and both parent forms must still be visible.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.SystemModule;
using Xunit;
using static SystemModule.Tests.UiDriver;

namespace SystemModule.Tests
{
    /// <summary>
    /// 模态对话框（关闭后被回收时程序继续运行）
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void ClosedDialogsAreCollectedWithoutLayoutOnTheFinalizerThread()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0101 organization = F_MST_0101.Instance;
                organization.Show();
                F_MST_0601 thermometer = F_MST_0601.Instance;
                thermometer.Show();
                Pump();
                // 测试主机不因终结器线程上的异常而结束，因此记录在界面线程以外进行的画面布局（访问已回收的字体而出错之处）
                int uiThread = Thread.CurrentThread.ManagedThreadId;
                // A concurrent queue is used because the handler may run on the finalizer thread
                // while the test thread reads the queue.
                ConcurrentQueue<string> laidOut = new ConcurrentQueue<string>();
                Action<Form> saveAndClose = dlg =>
                {
                    dlg.Layout += (sender, e) =>
                    {
                        if (Thread.CurrentThread.ManagedThreadId != uiThread)
                        {
                            laidOut.Enqueue(sender.GetType().Name);
                        }
                    };
                    Click(dlg, "btnSave");
                    dlg.Close();
                };
                for (int i = 0; i < 10; i++)
                {
                    ui.OnDialog(saveAndClose);
                    Click(organization, "tsbtnAdd");
                    ui.OnDialog(saveAndClose);
                    Click(thermometer, "tsbtnAdd");
                }
                Pump();
                // Collecting and then waiting for pending finalizers makes the closed dialogs'
                // finalizers run before the asserts.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // 20 is 10 rounds times 2 dialogs, with one message for each save.
                Assert.Equal(20, ui.Messages.Count);
                Assert.Empty(laidOut);
                Assert.True(organization.Visible && thermometer.Visible);
            }
        }
    }
}
