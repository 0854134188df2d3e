using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.SystemModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SystemModule.Tests
{
    /// <summary>
    /// 像用户一样操作画面：答复提示框，按顺序处理弹出的模态对话框。
    /// </summary>
    public sealed class UiDriver : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 30 };
        private readonly Queue<Action<Form>> _dialogSteps = new Queue<Action<Form>>();
        private readonly HashSet<Form> _seen = new HashSet<Form>();

        /// <summary>显示过的提示信息</summary>
        public List<string> Messages { get; } = new List<string>();

        /// <summary>提示框的答复（按顺序；用完后为OK，结束时为No）</summary>
        public Queue<DialogResult> Answers { get; } = new Queue<DialogResult>();

        private DialogResult _defaultAnswer = DialogResult.OK;

        /// <summary>
        /// 连接新的服务器并以系统管理员登录
        /// </summary>
        public UiDriver()
        {
            Program.Connect();
            Program.SignIn(Program.AdministratorCode);
            this._timer.Tick += this.OnTick;
            this._timer.Start();
        }

        /// <summary>
        /// 下一个弹出的模态对话框的操作
        /// </summary>
        public UiDriver OnDialog(Action<Form> step)
        {
            this._dialogSteps.Enqueue(step);
            return this;
        }

        private void OnTick(object sender, EventArgs e)
        {
            this._seen.RemoveWhere(form => !form.Visible);
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || this._seen.Contains(form))
                {
                    continue;
                }
                if (form.GetType().Name == "MessageBoxForm")
                {
                    this._seen.Add(form);
                    this.Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.DialogResult = this.Answers.Count > 0 ? this.Answers.Dequeue() : this._defaultAnswer;
                }
                else if (form.Modal && this._dialogSteps.Count > 0)
                {
                    this._seen.Add(form);
                    Action<Form> step = this._dialogSteps.Dequeue();
                    form.BeginInvoke(new Action(() => step(form)));
                }
            }
        }

        /// <summary>
        /// 处理积压的界面消息
        /// </summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 关闭打开的画面（保存的提问答复No）
        /// </summary>
        public void Dispose()
        {
            this.Answers.Clear();
            this._defaultAnswer = DialogResult.No;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            this._timer.Stop();
        }

        /// <summary>
        /// 服务器替身中的表（确认只写入的数据）
        /// </summary>
        public static System.Data.DataTable ServerTable(string name)
        {
            object data = SystemModuleProxy.Service.GetType().GetField("_data", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(SystemModuleProxy.Service);
            return ((Brisalin.LANLEVO.PRD.Stubs.ServerData)data)[name];
        }

        /// <summary>
        /// 取得画面上的控件或字段（按名称）
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// 按下画面上的按钮
        /// </summary>
        public static void Click(object form, string name)
        {
            object control = Get<object>(form, name);
            if (control is ToolStripItem item)
            {
                item.PerformClick();
            }
            else
            {
                ((Button)control).PerformClick();
            }
            Pump();
        }

        /// <summary>
        /// 在表格的单元格中输入（row为-1时输入到新行）
        /// </summary>
        public static void EditCell(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row < 0 ? grid.NewRowIndex : row].Cells[column];
            Pump();
            grid.BeginEdit(true);
            Pump();
            if (!grid.IsCurrentCellInEditMode)
            {
                grid.BeginEdit(true);
            }
            if (grid.EditingControl is ComboBox combo)
            {
                combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).First(i => combo.GetItemText(combo.Items[i]) == text);
            }
            else
            {
                grid.EditingControl.Text = text;
            }
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            Pump();
        }

        /// <summary>
        /// 单击表格中单元格的内容（如复选框）
        /// </summary>
        public static void ClickCell(DataGridView grid, int row, string column)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
            Pump();
        }

        /// <summary>
        /// 移到另一行（触发行的验证）
        /// </summary>
        public static void MoveTo(DataGridView grid, int row)
        {
            DataGridViewColumn column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible);
            grid.CurrentCell = grid.Rows[row].Cells[column.Index];
            Pump();
        }

        /// <summary>
        /// 焦点离开表格（如单击保存按钮时）
        /// </summary>
        public static void LeaveGrid(DataGridView grid)
        {
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { System.EventArgs.Empty });
            Pump();
        }

        /// <summary>
        /// 输入文本
        /// </summary>
        public static void Type(object form, string name, string text)
        {
            Get<Control>(form, name).Text = text;
        }
    }
}
