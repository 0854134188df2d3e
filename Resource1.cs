/*
 * Supplies shared images as blank 16x16 bitmaps, and a second class in the SystemModule namespace
 * forwards to the Client one. Each property read creates a new Bitmap, so each caller gets its own
 * image to dispose.
 */
using System.Drawing;

namespace Brisalin.LANLEVO.PRD.Client
{
    /// <summary>
    /// 画面共用的图片（空白的占位图）
    /// </summary>
    public static class Resource1
    {
        /// <summary>
        /// 功能栏的背景
        /// </summary>
        public static Image functionbackground
        {
            get { return new Bitmap(16, 16); }
        }

        /// <summary>
        /// 画面的背景
        /// </summary>
        public static Image bg
        {
            get { return new Bitmap(16, 16); }
        }
    }
}

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 画面共用的图片（即Client.Resource1）
    /// </summary>
    public static class Resource1
    {
        public static Image functionbackground
        {
            get { return Client.Resource1.functionbackground; }
        }

        public static Image bg
        {
            get { return Client.Resource1.bg; }
        }
    }
}
