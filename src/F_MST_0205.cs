/*
 * Turns the barcode strings in BarcodeList into A4 landscape page images with
 * BarcodePrintUtility.BarcodeDrawPaper, using the width and height typed into txtWidth and
 * txtHeight. It then shows one page at a time in picboxBarcode. DrawImg runs on load and on
 * regenerate, and replaces _imgList and the page state. Paging works by reading and writing
 * lblCurrentPaper, whose text is the 1-based number of the page shown. Print sends each image as
 * its own print job. Save writes every image as a JPEG into the folder the user picks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 条码打印画面
    /// </summary>
    public class F_MST_0205 : FormBase
    {
        #region 全局
        /// <summary>
        /// 条码集合
        /// </summary>
        public List<string> BarcodeList { get; set; }

        /// <summary>
        /// 共几页
        /// </summary>
        private string _txtTotal = "共{0}张";

        /// <summary>
        /// 图片集合
        /// </summary>
        private List<System.Drawing.Image> _imgList = new List<System.Drawing.Image>();

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 初期化
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_MST_0205()
        {
            // The controls are created here, so the text assignments below must follow this call
            // or they would hit null fields.
            InitializeComponent();

            //设置字眼
            this.Text = FormTitles.F_MST_0205;
            // These resource texts replace the designer captions such as "打印(&P)" and "前页(&<)".
            btnPreviousPage.Text = ButtonText.BTN_PREVIOUSPAGE;
            btnAfterPage.Text = ButtonText.BTN_AFTERPAGE;
            btnResetPage.Text = ButtonText.BTN_RESETPAGE;
            btnPrint.Text = ButtonText.BTN_PRINT;
            btnSaveImage.Text = ButtonText.BTN_SAVEIMAGE;
            btnCancel.Text = ButtonText.BTN_CANCEL;
        }

        #endregion

        #region 画面ロード
        /// <summary>
        /// The first build uses the designer defaults in the size boxes, width 190 and height 50,
        /// so BarcodeList must be set before the form is shown.
        /// </summary>
        private void F_MST_0205_Load(object sender, EventArgs e)
        {
            try
            {
                //按照传过来的条码的明细做成画像
                this.DrawImg();
            }
            catch (Exception ex)
            {
                // Errors from building the images are reported through ExceptionManager and are
                // not rethrown, so the form stays open.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region イベント
        /// <summary>
        /// 单击“前页”按钮：跳转到前一页
        /// </summary>
        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            // The page label is 1-based and the list is 0-based, so page n's image is at index
            // n-1. Going back from page 3 shows _imgList[1] and sets the label to 2.
            try
            {
                //获得当前页数
                int curPage = int.Parse(lblCurrentPaper.Text);
                //画像的更新
                this.picboxBarcode.Image = _imgList[(curPage - 2)];
                //当前页数减1
                this.lblCurrentPaper.Text = (curPage - 1).ToString();
                //更新之后当前页是第一页，这时前页是不可用的
                if ((curPage - 1) == 1)
                {
                    // Disabling the button here keeps the user from ever asking for index -1.
                    this.btnPreviousPage.Enabled = false;
                }
                //后页标记为可用
                this.btnAfterPage.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 单击“后页”按钮：跳转到后一页
        /// </summary>
        private void btnAfterPage_Click(object sender, EventArgs e)
        {
            // Because the label is 1-based, the next page's image is at index curPage. On page 2
            // of 3 this shows _imgList[2], sets the label to 3, and since 3 equals Count, disables
            // the next button.
            try
            {
                //获得当前页
                int curPage = int.Parse(lblCurrentPaper.Text);
                //画像的更新
                this.picboxBarcode.Image = _imgList[curPage];
                //当前页数加1
                this.lblCurrentPaper.Text = (curPage + 1).ToString();
                //更新之后当前页是最后一页，这时后页置为不可用
                if ((curPage + 1) == this._imgList.Count)
                {
                    this.btnAfterPage.Enabled = false;
                }
                //前页标记为可用
                this.btnPreviousPage.Enabled = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 单击“重置页”按钮：按照条码的宽、高重新生成画像 
        /// </summary>
        private void btnResetPage_Click(object sender, EventArgs e)
        {
            // Regenerating reads the size boxes again with int.Parse, so text that is not a number
            // throws and is reported by the catch below. A successful run resets the view to page
            // 1.
            try
            {
                //按照传过来的条码的明细做成画像
                this.DrawImg();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 单击“保存图片”按钮:弹出保存图片的框，保存所有图片到电脑中
        /// </summary>
        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            try
            {
                //弹出保存文件框
                saveFileDialog.Filter = "所有文件(*.*)|*.*";
                //设置对话框在关闭前是否恢复当前目录
                saveFileDialog.RestoreDirectory = true;
                //设置默认文件名
                saveFileDialog.FileName = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                //判断是否点击了保存按钮
                DialogResult result = saveFileDialog.ShowDialog();
                // Nothing is written unless the user confirms the dialog.
                if (result == DialogResult.OK)
                {
                    // Only the folder of the chosen path is used, and the typed file name is
                    // discarded. The files are named from a fresh timestamp instead, such as
                    // <timestamp>_1.jpg and <timestamp>_2.jpg.
                    string filePath = saveFileDialog.FileName.ToString();
                    //获得文件路径
                    string fileName = System.IO.Path.GetDirectoryName(filePath);

                    //文件名的时间部分和序号
                    string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                    // index starts at 0 and is raised before each save, so numbering begins at 1
                    // and follows list order.
                    int index = 0;
                    //循环保存图片到用户指定的目录下
                    foreach (System.Drawing.Image img in _imgList)
                    {
                        index++;
                        img.Save(System.IO.Path.Combine(fileName, timeStamp + "_" + index.ToString() + ".jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                    }

                    //提示保存成功
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "图片", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 单击“打印”按钮：打印已经生成的Image图片，用户可以选择自己的打印机型号
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Print is called once per image, so three pages make three print jobs. Each page is
            // drawn at the top-left origin, with the image's own size.
            try
            {
                //加载所有图片
                foreach (System.Drawing.Image img in this._imgList)
                {
                    //打印页的绘制处理
                    System.Drawing.Printing.PrintPageEventHandler handler = (object obj, System.Drawing.Printing.PrintPageEventArgs printPageEventArgs) =>
                    {
                        //绘制当前图片
                        printPageEventArgs.Graphics.DrawImage(img, 0, 0);
                    };
                    // The handler captures this iteration's img, so each job draws only its own
                    // page.
                    printDocument.PrintPage += handler;
                    //调用打印事件进行打印。
                    printDocument.Print();
                    // Detaching the handler after each Print stops the next job from also drawing
                    // the pages printed before it.
                    printDocument.PrintPage -= handler;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 单击“关闭”按钮：关闭当前条码打印画面
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton, so pressing Esc closes the form through
            // the same path.
            this.Close();
        }

        #endregion

        #region 私有方法
        /// <summary>
        /// 画像的生成
        /// </summary>
        private void DrawImg()
        {
            //按照传过来的条码的明细做成画像
            this._imgList = BarcodePrintUtility.BarcodeDrawPaper(BarcodeList, int.Parse(this.txtWidth.Text), int.Parse(this.txtHeight.Text), BarcodePrintUtility.PaperType.A4横版);
            //将当前显示的界面的图片改为集合中的第一张图片（新生成的）
            this.picboxBarcode.Image = this._imgList[0];
            //设置图片正中显示
            this.picboxBarcode.SizeMode = PictureBoxSizeMode.CenterImage;
            //显示当前生成的画像的总计
            this.lblTotal.Text = string.Format(_txtTotal, this._imgList.Count);
            //更新当前页
            this.lblCurrentPaper.Text = "1";
            //将前页这个按钮设置为灰掉状态
            this.btnPreviousPage.Enabled = false;
            //如果画像就只有一个
            if (this._imgList.Count == 1)
            {
                //将后页这个按钮设置为灰掉按钮
                this.btnAfterPage.Enabled = false;
            }
            else
            {
                // A list built earlier may have left this button disabled, so a regenerated list
                // with several pages must enable it again.
                this.btnAfterPage.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only container-registered parts; the controls are disposed by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MST_0205));
            this.picboxBarcode = new System.Windows.Forms.PictureBox();
            this.c_GroupBox1 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox();
            this.btnPrint = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSaveImage = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnResetPage = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.txtHeight = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Digital();
            this.c_Label2 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtWidth = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Digital();
            this.c_Label4 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.c_Label3 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.c_Label1 = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblTotal = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblCurrentPaper = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.btnPreviousPage = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnAfterPage = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.picboxBarcode)).BeginInit();
            this.c_GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picboxBarcode
            // 
            this.picboxBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picboxBarcode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picboxBarcode.Location = new System.Drawing.Point(12, 12);
            this.picboxBarcode.Name = "picboxBarcode";
            this.picboxBarcode.Size = new System.Drawing.Size(1054, 231);
            this.picboxBarcode.TabIndex = 1;
            this.picboxBarcode.TabStop = false;
            // 
            // c_GroupBox1
            // 
            this.c_GroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c_GroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.c_GroupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("c_GroupBox1.BackgroundImage")));
            this.c_GroupBox1.Controls.Add(this.btnPrint);
            this.c_GroupBox1.Controls.Add(this.btnSaveImage);
            this.c_GroupBox1.Controls.Add(this.btnCancel);
            this.c_GroupBox1.Controls.Add(this.btnResetPage);
            this.c_GroupBox1.Controls.Add(this.txtHeight);
            this.c_GroupBox1.Controls.Add(this.c_Label2);
            this.c_GroupBox1.Controls.Add(this.txtWidth);
            this.c_GroupBox1.Controls.Add(this.c_Label4);
            this.c_GroupBox1.Controls.Add(this.c_Label3);
            this.c_GroupBox1.Controls.Add(this.c_Label1);
            this.c_GroupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_GroupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.c_GroupBox1.IsMustInput = false;
            this.c_GroupBox1.Location = new System.Drawing.Point(12, 303);
            this.c_GroupBox1.Name = "c_GroupBox1";
            this.c_GroupBox1.OriginalHeight = -1;
            this.c_GroupBox1.Size = new System.Drawing.Size(1054, 59);
            this.c_GroupBox1.TabIndex = 2;
            this.c_GroupBox1.TabStop = false;
            this.c_GroupBox1.Text = "条码设置 ▼";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(781, 13);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(85, 33);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveImage.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveImage.BackgroundImage")));
            this.btnSaveImage.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveImage.ForeColor = System.Drawing.Color.White;
            this.btnSaveImage.Location = new System.Drawing.Point(872, 13);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(85, 33);
            this.btnSaveImage.TabIndex = 2;
            this.btnSaveImage.Text = "保存图片(&S)";
            this.btnSaveImage.UseVisualStyleBackColor = false;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(963, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 33);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&X)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnResetPage
            // 
            this.btnResetPage.BackColor = System.Drawing.Color.Transparent;
            this.btnResetPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnResetPage.BackgroundImage")));
            this.btnResetPage.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnResetPage.ForeColor = System.Drawing.Color.White;
            this.btnResetPage.Location = new System.Drawing.Point(427, 13);
            this.btnResetPage.Name = "btnResetPage";
            this.btnResetPage.Size = new System.Drawing.Size(85, 33);
            this.btnResetPage.TabIndex = 2;
            this.btnResetPage.Text = "重新生成(&R)";
            this.btnResetPage.UseVisualStyleBackColor = false;
            this.btnResetPage.Click += new System.EventHandler(this.btnResetPage_Click);
            // 
            // txtHeight
            // 
            this.txtHeight.BackColor = System.Drawing.SystemColors.Window;
            this.txtHeight.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtHeight.DataValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtHeight.ErrorMessage = "";
            this.txtHeight.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHeight.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtHeight.Location = new System.Drawing.Point(286, 20);
            this.txtHeight.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtHeight.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Number = new System.Drawing.Point(0, 0);
            this.txtHeight.Size = new System.Drawing.Size(100, 21);
            this.txtHeight.TabIndex = 1;
            this.txtHeight.Text = "50";
            this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHeight.TextValue = "50";
            // 
            // c_Label2
            // 
            this.c_Label2.AutoSize = true;
            this.c_Label2.BackColor = System.Drawing.Color.Transparent;
            this.c_Label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label2.Location = new System.Drawing.Point(227, 23);
            this.c_Label2.Name = "c_Label2";
            this.c_Label2.Size = new System.Drawing.Size(53, 12);
            this.c_Label2.TabIndex = 0;
            this.c_Label2.Text = "条码高度";
            // 
            // txtWidth
            // 
            this.txtWidth.BackColor = System.Drawing.SystemColors.Window;
            this.txtWidth.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtWidth.DataValue = new decimal(new int[] {
            190,
            0,
            0,
            0});
            this.txtWidth.ErrorMessage = "";
            this.txtWidth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWidth.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtWidth.Location = new System.Drawing.Point(69, 20);
            this.txtWidth.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtWidth.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Number = new System.Drawing.Point(0, 0);
            this.txtWidth.Size = new System.Drawing.Size(100, 21);
            this.txtWidth.TabIndex = 1;
            this.txtWidth.Text = "190";
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWidth.TextValue = "190";
            // 
            // c_Label4
            // 
            this.c_Label4.AutoSize = true;
            this.c_Label4.BackColor = System.Drawing.Color.Transparent;
            this.c_Label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label4.Location = new System.Drawing.Point(392, 23);
            this.c_Label4.Name = "c_Label4";
            this.c_Label4.Size = new System.Drawing.Size(29, 12);
            this.c_Label4.TabIndex = 0;
            this.c_Label4.Text = "像素";
            // 
            // c_Label3
            // 
            this.c_Label3.AutoSize = true;
            this.c_Label3.BackColor = System.Drawing.Color.Transparent;
            this.c_Label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label3.Location = new System.Drawing.Point(175, 23);
            this.c_Label3.Name = "c_Label3";
            this.c_Label3.Size = new System.Drawing.Size(29, 12);
            this.c_Label3.TabIndex = 0;
            this.c_Label3.Text = "像素";
            // 
            // c_Label1
            // 
            this.c_Label1.AutoSize = true;
            this.c_Label1.BackColor = System.Drawing.Color.Transparent;
            this.c_Label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.c_Label1.Location = new System.Drawing.Point(10, 23);
            this.c_Label1.Name = "c_Label1";
            this.c_Label1.Size = new System.Drawing.Size(53, 12);
            this.c_Label1.TabIndex = 0;
            this.c_Label1.Text = "条码宽度";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotal.Location = new System.Drawing.Point(333, 266);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(35, 12);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "共1张";
            // 
            // lblCurrentPaper
            // 
            this.lblCurrentPaper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrentPaper.AutoSize = true;
            this.lblCurrentPaper.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentPaper.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCurrentPaper.Location = new System.Drawing.Point(506, 266);
            this.lblCurrentPaper.Name = "lblCurrentPaper";
            this.lblCurrentPaper.Size = new System.Drawing.Size(11, 12);
            this.lblCurrentPaper.TabIndex = 0;
            this.lblCurrentPaper.Text = "1";
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPreviousPage.BackColor = System.Drawing.Color.Transparent;
            this.btnPreviousPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreviousPage.BackgroundImage")));
            this.btnPreviousPage.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPreviousPage.ForeColor = System.Drawing.Color.White;
            this.btnPreviousPage.Location = new System.Drawing.Point(392, 256);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(85, 33);
            this.btnPreviousPage.TabIndex = 2;
            this.btnPreviousPage.Text = "前页(&<)";
            this.btnPreviousPage.UseVisualStyleBackColor = false;
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // btnAfterPage
            // 
            this.btnAfterPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAfterPage.BackColor = System.Drawing.Color.Transparent;
            this.btnAfterPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAfterPage.BackgroundImage")));
            this.btnAfterPage.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAfterPage.ForeColor = System.Drawing.Color.White;
            this.btnAfterPage.Location = new System.Drawing.Point(543, 256);
            this.btnAfterPage.Name = "btnAfterPage";
            this.btnAfterPage.Size = new System.Drawing.Size(85, 33);
            this.btnAfterPage.TabIndex = 2;
            this.btnAfterPage.Text = "后页(&>)";
            this.btnAfterPage.UseVisualStyleBackColor = false;
            this.btnAfterPage.Click += new System.EventHandler(this.btnAfterPage_Click);
            // 
            // F_MST_0205
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1078, 387);
            this.Controls.Add(this.btnAfterPage);
            this.Controls.Add(this.btnPreviousPage);
            this.Controls.Add(this.c_GroupBox1);
            this.Controls.Add(this.picboxBarcode);
            this.Controls.Add(this.lblCurrentPaper);
            this.Controls.Add(this.lblTotal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_MST_0205";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_MST_0205";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.F_MST_0205_Load);
            this.Controls.SetChildIndex(this.lblTotal, 0);
            this.Controls.SetChildIndex(this.lblCurrentPaper, 0);
            this.Controls.SetChildIndex(this.picboxBarcode, 0);
            this.Controls.SetChildIndex(this.c_GroupBox1, 0);
            this.Controls.SetChildIndex(this.btnPreviousPage, 0);
            this.Controls.SetChildIndex(this.btnAfterPage, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picboxBarcode)).EndInit();
            this.c_GroupBox1.ResumeLayout(false);
            this.c_GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 控件声明
        /// <summary>
        /// These fields are assigned only in InitializeComponent and are used by the handlers
        /// above.
        /// </summary>
        private PictureBox picboxBarcode;
        private C_GroupBox c_GroupBox1;
        /// <summary>
        /// Designer range is 0 to 1000 with a default of 190; DrawImg passes the value as the
        /// barcode width in pixels.
        /// </summary>
        private C_TXT_Digital txtWidth;
        private C_Label c_Label1;
        /// <summary>
        /// Same range as txtWidth, with a default of 50; DrawImg passes it as the barcode height in
        /// pixels.
        /// </summary>
        private C_TXT_Digital txtHeight;
        private C_Label c_Label2;
        private C_Button btnResetPage;
        private C_Button btnCancel;
        private C_Button btnSaveImage;
        private C_Button btnPrint;
        /// <summary>
        /// lblTotal is filled from _txtTotal, e.g. 共3张 for three pages.
        /// </summary>
        private C_Label lblTotal;
        /// <summary>
        /// This label's text is the only record of the current page; both paging handlers parse it.
        /// </summary>
        private C_Label lblCurrentPaper;
        private C_Button btnPreviousPage;
        private C_Button btnAfterPage;
        private C_Label c_Label3;
        private C_Label c_Label4;
        /// <summary>
        /// The dialog serves only to choose a target folder for the saved images.
        /// </summary>
        private SaveFileDialog saveFileDialog;
        /// <summary>
        /// This one document is reused for every page job, with a fresh PrintPage handler attached
        /// each time.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument;
        #endregion
    }
}
