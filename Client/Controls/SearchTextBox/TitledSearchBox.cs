/*
 * A labelled input box: the title sits on the left and the input fills the rest of the width.
 * Validating the input calls the subclass's Search. OnResize keeps the layout right whenever the
 * size or the title changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox
{
    /// <summary>
    /// 带标题的检索框：标题在左，输入框在右，离开输入框时检索
    /// </summary>
    public abstract class TitledSearchBox : UserControl
    {
        private readonly Label _title = new Label();

        /// <summary>
        /// 输入框
        /// </summary>
        protected readonly TextBox InputBox = new TextBox();

        protected TitledSearchBox()
        {
            this._title.AutoSize = true;
            this._title.Location = new Point(0, 4);
            this.InputBox.Validated += (sender, e) => this.Search();
            this.Controls.Add(this.InputBox);
            this.Controls.Add(this._title);
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return this._title.Text; }
            // A new title changes its preferred width, so the input is laid out again.
            set { this._title.Text = value; this.OnResize(EventArgs.Empty); }
        }

        /// <summary>
        /// 输入的文本
        /// </summary>
        public override string Text
        {
            get { return this.InputBox.Text; }
            set { this.InputBox.Text = value; }
        }

        /// <summary>
        /// 按输入的文本检索
        /// </summary>
        public abstract void Search();

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // For example, a title 60 wide in a control 200 wide puts the input at 64 with width
            // 136. Math.Max keeps the width at 0 when the title is wider than the control.
            int left = this._title.PreferredWidth + 4;
            this.InputBox.SetBounds(left, 0, Math.Max(this.Width - left, 0), this.Height);
        }
    }
}
