/*
 * Renders a list of codes as Code 128 barcodes laid out in a grid on page-sized white bitmaps,
 * using ZXing's BarcodeWriter with the readable text printed below the bars. The number of columns
 * and rows per page comes from the paper size, margin, gap and barcode size, and a new page starts
 * each time the grid fills. The caller receives the page images and owns their disposal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace Brisalin.LANLEVO.PRD.Basics.Library
{
    /// <summary>
    /// 条码的打印用纸：把编码排列成Code 128条码的页面图像
    /// </summary>
    public static class BarcodePrintUtility
    {
        /// <summary>
        /// 用纸
        /// </summary>
        public enum PaperType
        {
            A4横版
        }

        /// <summary>
        /// 页面的余白与条码的间隔（像素）
        /// </summary>
        private const int Margin = 40;
        private const int Gap = 20;

        /// <summary>
        /// 用纸的像素大小（100dpi）
        /// </summary>
        private static Size PaperSize(PaperType paper)
        {
            // The paper argument is not consulted; 1169 by 827 pixels is A4 landscape, 11.69 by
            // 8.27 inches at 100 dpi.
            return new Size(1169, 827);
        }

        /// <summary>
        /// 把编码排列在页面上（每个条码下方印有编码），放不下时换页
        /// </summary>
        /// <param name="codes">编码</param>
        /// <param name="width">条码的宽</param>
        /// <param name="height">条码的高（含编码文字）</param>
        /// <param name="paper">用纸</param>
        /// <returns>各页的图像</returns>
        public static List<Image> BarcodeDrawPaper(List<string> codes, int width, int height, PaperType paper)
        {
            Size size = PaperSize(paper);
            // Adding one Gap accounts for there being no gap after the last column: width 200
            // gives (1169-80+20)/(200+20) = 5 columns, and height 100 gives 767/120 = 6 rows, so
            // 30 codes per page. Math.Max keeps at least one column and one row when a barcode is
            // larger than the page.
            int columns = Math.Max((size.Width - 2 * Margin + Gap) / (width + Gap), 1);
            int rows = Math.Max((size.Height - 2 * Margin + Gap) / (height + Gap), 1);
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_128,
                Options = new EncodingOptions { Width = width, Height = height, Margin = 0, PureBarcode = false }
            };
            List<Image> pages = new List<Image>();
            Graphics graphics = null;
            for (int i = 0; i < codes.Count; i++)
            {
                int position = i % (columns * rows);
                if (position == 0)
                {
                    if (graphics != null)
                    {
                        // Only the Graphics of the finished page is disposed; its bitmap stays in
                        // the list for the caller.
                        graphics.Dispose();
                    }
                    Bitmap page = new Bitmap(size.Width, size.Height);
                    graphics = Graphics.FromImage(page);
                    graphics.Clear(Color.White);
                    pages.Add(page);
                }
                using (Bitmap barcode = writer.Write(codes[i]))
                {
                    graphics.DrawImage(barcode, Margin + (position % columns) * (width + Gap), Margin + (position / columns) * (height + Gap), width, height);
                }
            }
            if (graphics != null)
            {
                graphics.Dispose();
            }
            // An empty code list returns an empty list of pages.
            return pages;
        }
    }
}
