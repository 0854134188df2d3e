/*
 * Shows image bytes zoomed on a black background in a resizable dialog whose Close button is also
 * the Cancel button.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule.FormCommon
{
    /// <summary>
    /// 图片的查看
    /// </summary>
    public class F_CMN_0102 : FormBase
    {
        private PictureBox picImage;
        private Button btnClose;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="image">图片的数据</param>
        public F_CMN_0102(byte[] image)
        {
            this.InitializeComponent();
            // The MemoryStream is left open because a GDI+ image built from a stream needs that
            // stream for its whole lifetime; null or non-image bytes make the constructor throw.
            this.picImage.Image = Image.FromStream(new MemoryStream(image));
        }

        /// <summary>
        /// 画面的布局
        /// </summary>
        private void InitializeComponent()
        {
            this.picImage = new PictureBox();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.picImage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.picImage.BackColor = Color.Black;
            this.picImage.Location = new Point(8, 8);
            this.picImage.Name = "picImage";
            this.picImage.Size = new Size(624, 420);
            this.picImage.SizeMode = PictureBoxSizeMode.Zoom;
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(537, 436);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(95, 30);
            this.btnClose.Text = ButtonText.BTN_CLOSE;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(640, 474);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.btnClose);
            this.Name = "F_CMN_0102";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "查看图片";
            this.ResumeLayout(false);
        }
    }
}
