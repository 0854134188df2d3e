/*
 * Drives Windows Forms screens from tests the way a user would, on the UI thread. A 30 ms timer
 * keeps checking the open forms. Message boxes are answered from the Answers queue and their text
 * goes into Messages. Other modal dialogs get the next step queued with OnDialog. Queue steps and
 * answers before the action that opens the dialog, because the timer reads them while that
 * dialog's modal loop is running. The static helpers reach controls through private fields by
 * reflection, and they feed mouse and keyboard messages straight to WndProc, with a Pump after
 * each step.
 */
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
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread from the message loop, so it also fires
        /// inside the modal loops of MessageBox and ShowDialog, which is how blocking dialogs still
        /// get answered.
        /// </summary>
        private readonly Timer _timer = new Timer { Interval = 30 };
        /// <summary>
        /// Steps are used in FIFO order, one for each newly visible modal form that is not a
        /// message box; a modal form that appears when the queue is empty is left alone.
        /// </summary>
        private readonly Queue<Action<Form>> _dialogSteps = new Queue<Action<Form>>();
        /// <summary>
        /// Holds the forms already handled so that a dialog that stays open across several ticks
        /// gets only one answer or step.
        /// </summary>
        private readonly HashSet<Form> _seen = new HashSet<Form>();

        /// <summary>显示过的提示信息</summary>
        public List<string> Messages { get; } = new List<string>();

        /// <summary>提示框的答复（按顺序；用完后为OK，结束时为No）</summary>
        public Queue<DialogResult> Answers { get; } = new Queue<DialogResult>();

        /// <summary>
        /// Used once Answers is empty. Dispose sets it to No so that prompts raised while forms
        /// close are declined.
        /// </summary>
        private DialogResult _defaultAnswer = DialogResult.OK;

        /// <summary>
        /// 连接新的服务器并以系统管理员登录
        /// </summary>
        public UiDriver()
        {
            // The connection and admin sign-in come before the timer starts, so no dialog is
            // handled before the session exists.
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
            // Hidden forms are dropped, so a form instance that is hidden and later shown again is
            // handled again.
            this._seen.RemoveWhere(form => !form.Visible);
            // The snapshot is needed because answering a box closes it, which changes
            // Application.OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || this._seen.Contains(form))
                {
                    continue;
                }
                if (form.GetType().Name == "MessageBoxForm")
                {
                    this._seen.Add(form);
                    // The box's text is read from the private msgbox_text field; GetField returns
                    // null if that field does not exist, and the call then throws.
                    this.Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    // Setting DialogResult on a modal form ends its modal loop, so the blocked
                    // caller gets this value back.
                    form.DialogResult = this.Answers.Count > 0 ? this.Answers.Dequeue() : this._defaultAnswer;
                }
                else if (form.Modal && this._dialogSteps.Count > 0)
                {
                    this._seen.Add(form);
                    Action<Form> step = this._dialogSteps.Dequeue();
                    // BeginInvoke defers the step until the current tick returns, so the step runs
                    // inside the dialog's own message loop and may itself click buttons that raise
                    // further boxes.
                    form.BeginInvoke(new Action(() => step(form)));
                }
            }
        }

        /// <summary>
        /// 显示画面
        /// </summary>
        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Pump();
            return form;
        }

        /// <summary>
        /// 处理积压的界面消息
        /// </summary>
        public static void Pump()
        {
            // Five rounds of DoEvents also run the messages posted while earlier rounds were
            // processed, such as BeginInvoke callbacks and focus changes.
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
            // The queued answers are dropped first, so answers left over from the test do not
            // reach the close prompts.
            this.Answers.Clear();
            this._defaultAnswer = DialogResult.No;
            // The snapshot is taken because each Close removes its form from OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            // The timer stops only after the forms are closed, so prompts raised while closing are
            // still answered.
            this._timer.Stop();
        }

        /// <summary>
        /// 服务器替身中的表（确认只写入的数据）
        /// </summary>
        public static System.Data.DataTable ServerTable(string name)
        {
            // Reads the private _data field of the current service object and indexes it by table
            // name, so a test can check values that the service API does not return.
            object data = SystemModuleProxy.Service.GetType().GetField("_data", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(SystemModuleProxy.Service);
            return ((Brisalin.LANLEVO.PRD.Stubs.ServerData)data)[name];
        }

        /// <summary>
        /// 取得画面上的控件或字段（按名称）
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            // Public and non-public instance fields are both searched. A wrong name gives null
            // from GetField and then a NullReferenceException, and a wrong T gives an
            // InvalidCastException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// 按下画面上的按钮
        /// </summary>
        public static void Click(object form, string name)
        {
            // Only ToolStripItem and Button are accepted; any other control type fails at the cast
            // to Button.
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
            // A row of -1 means the grid's new row; for example, EditCell(grid, -1, "StaffCode",
            // text) edits the row at NewRowIndex.
            grid.CurrentCell = grid.Rows[row < 0 ? grid.NewRowIndex : row].Cells[column];
            Pump();
            grid.BeginEdit(true);
            Pump();
            // If the first BeginEdit has not put the cell into edit mode after the messages are
            // pumped, it is called once more.
            if (!grid.IsCurrentCellInEditMode)
            {
                grid.BeginEdit(true);
            }
            if (grid.EditingControl is ComboBox combo)
            {
                // Picks the first item whose display text equals text; First throws if no item
                // matches.
                combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).First(i => combo.GetItemText(combo.Items[i]) == text);
            }
            else
            {
                grid.EditingControl.Text = text;
            }
            // The cell is marked dirty before EndEdit so the new value is committed to the cell
            // and the grid's cell events run.
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            Pump();
        }

        #region 鼠标与键盘（与Mono的消息循环相同的路径）
        /// <summary>
        /// These are the standard Win32 message codes for key down, key up, character, left button
        /// down, left button up and left double-click.
        /// </summary>
        private const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102, WM_LBUTTONDOWN = 0x201, WM_LBUTTONUP = 0x202, WM_LBUTTONDBLCLK = 0x203;

        private static void Send(Control control, int msg, int wParam, int lParam)
        {
            Message message = Message.Create(control.Handle, msg, (IntPtr)wParam, (IntPtr)lParam);
            // WndProc is called through reflection on the control, so the message runs at once and
            // bypasses the message queue and any message filters.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { message });
        }

        /// <summary>
        /// 在控件上的位置单击（clicks为2时双击）
        /// </summary>
        public static void MouseClick(Control control, System.Drawing.Point at, int clicks = 1)
        {
            // lParam packs client coordinates as Y in the high word and X in the low word; for
            // example, the point (10, 3) gives (3 << 16) | 10 = 196618.
            int position = (at.Y << 16) | at.X;
            for (int i = 0; i < clicks; i++)
            {
                // When clicks is 2, the second press is sent as a double-click message, and each
                // press gets its own button-up. The wParam of 1 marks the left button as held.
                Send(control, i == 0 ? WM_LBUTTONDOWN : WM_LBUTTONDBLCLK, 1, position);
                Pump();
                Send(control, WM_LBUTTONUP, 0, position);
                Pump();
            }
        }

        /// <summary>
        /// 单击表格的单元格的中央（复选框单元格时单击复选框）
        /// </summary>
        public static void ClickCell(DataGridView grid, int row, string column, int clicks = 1)
        {
            // With cutOverflow false the rectangle covers the whole cell. If the cell is not
            // displayed, the rectangle is empty and the click lands at (0, 0).
            ClickCenter(grid, grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false), clicks);
        }

        /// <summary>
        /// 单击表格的行头（选中该行）
        /// </summary>
        public static void ClickRowHeader(DataGridView grid, int row)
        {
            // Column index -1 gives the row header's rectangle.
            ClickCenter(grid, grid.GetCellDisplayRectangle(-1, row, false), 1);
        }

        private static void ClickCenter(DataGridView grid, System.Drawing.Rectangle area, int clicks)
        {
            // For example, a rectangle at (40, 20) that is 100 by 22 is clicked at (90, 31).
            MouseClick(grid, new System.Drawing.Point(area.X + area.Width / 2, area.Y + area.Height / 2), clicks);
        }

        /// <summary>
        /// 单击画面上的按钮等控件（焦点移到该控件）
        /// </summary>
        public static void ClickOn(object form, string name)
        {
            Control control = Get<Control>(form, name);
            // The point is in the control's own client coordinates, so the click goes to the named
            // control itself.
            MouseClick(control, new System.Drawing.Point(control.Width / 2, control.Height / 2));
        }

        /// <summary>
        /// 在有焦点的控件上按键（可以同时按Ctrl）：先进行预处理（对话框键等），未处理时送到该控件
        /// </summary>
        public static void Press(Form form, Keys key, char character = '\0')
        {
            // Reads the static Keyboard object of the XplatUIX11 type in the Windows Forms
            // assembly, and from it the private key_state_table array.
            object keyboard = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            byte[] keyState = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(keyboard);
            // Setting the high bit of the ControlKey entry makes Ctrl count as held while this key
            // is handled; without Control in key, the entry is cleared.
            keyState[(int)Keys.ControlKey] = (byte)((key & Keys.Control) != 0 ? 0x80 : 0);
            int code = (int)(key & Keys.KeyCode);
            try
            {
                // The key goes to the deepest focused child control, or to the form if no control
                // has focus.
                Control target = Focused(form) ?? form;
                Message down = Message.Create(target.Handle, WM_KEYDOWN, (IntPtr)code, IntPtr.Zero);
                // The message first goes through preprocessing, where dialog keys and command keys
                // are handled. The raw key-down and the character are sent only when preprocessing
                // leaves the message unprocessed.
                if (target.PreProcessControlMessage(ref down) != PreProcessControlState.MessageProcessed)
                {
                    Send(target, WM_KEYDOWN, code, 0);
                    if (character != '\0')
                    {
                        // The focused control is looked up again, because the key-down may have
                        // moved focus, for example into a grid's new editing control.
                        Send(Focused(form) ?? form, WM_CHAR, character, 0);
                    }
                }
                Pump();
                // A key-up is sent whether or not the key-down was handled during preprocessing.
                Send(Focused(form) ?? form, WM_KEYUP, code, 0);
                Pump();
            }
            finally
            {
                // The finally block releases Ctrl even if handling the key throws, so later
                // presses do not see Ctrl as held.
                keyState[(int)Keys.ControlKey] = 0;
            }
        }

        /// <summary>
        /// 键入文字（半角字母、数字）
        /// </summary>
        public static void TypeKeys(Form form, string text)
        {
            foreach (char c in text)
            {
                // Digits map to D0–D9 and any other character is taken as a letter offset from A;
                // for example, '7' gives D7 and 's' gives 'S' - 'A' = 18, which is Keys.S. The
                // character itself is also sent, as WM_CHAR.
                Press(form, char.IsDigit(c) ? Keys.D0 + (c - '0') : Keys.A + (char.ToUpperInvariant(c) - 'A'), c);
            }
        }

        private static Control Focused(Control parent)
        {
            // The search is depth-first in Controls order and returns the first focused control it
            // finds; it returns null when no control has focus.
            foreach (Control child in parent.Controls)
            {
                if (child.Focused)
                {
                    return child;
                }
                Control focused = Focused(child);
                if (focused != null)
                {
                    return focused;
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// 移到另一行（单击该行，触发行的验证）
        /// </summary>
        public static void MoveTo(DataGridView grid, int row)
        {
            // The first visible column is clicked, so the click lands on a real cell; First throws
            // if no column is visible.
            ClickCell(grid, row, grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Name);
        }

        /// <summary>
        /// 焦点离开表格（移到下一个控件，如单击保存按钮时）
        /// </summary>
        public static void LeaveGrid(DataGridView grid)
        {
            // SelectNextControl moves focus forward to the next tab stop, looking into nested
            // containers and wrapping at the end, so the grid loses focus and ends any open edit.
            grid.FindForm().SelectNextControl(grid, true, true, true, true);
            Pump();
        }

        /// <summary>
        /// 输入文本
        /// </summary>
        public static void Type(object form, string name, string text)
        {
            // Only Text is set, so no key events are raised; handlers that watch for TextChanged
            // still run.
            Get<Control>(form, name).Text = text;
        }
    }
}
