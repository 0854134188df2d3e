/*
 * A dialog lists, adds, saves to disk and deletes the attachment files of one product, whose ID is
 * passed to the constructor. Loading the form, and each successful add or delete, reloads the grid
 * through BindAttachment, which binds the first table of the service result. Saving and deleting
 * act on the grid's current row, obtained through CurrentAttachment, which warns and returns null
 * when nothing usable is selected. Each event handler passes any exception to
 * ExceptionManager.HandleEventException with the form and method names. InitializeComponent builds
 * the layout in code and uses SetButton for the row of buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 产品的附件：一览、添加、保存到磁盘、删除
    /// </summary>
    public class F_CMN_0101 : FormBase
    {
        /// <summary>
        /// Set once in the constructor; every service call in this form uses it.
        /// </summary>
        private readonly int _goodsID;
        private C_DataGridView dgvAttachment;
        private C_Button btnAdd;
        private C_Button btnSaveFile;
        private C_Button btnDelete;
        private C_Button btnClose;
        private OpenFileDialog odlgFile;
        private SaveFileDialog sdlgFile;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="goodsID">产品ID</param>
        public F_CMN_0101(int goodsID)
        {
            this.InitializeComponent();
            // The Load handler is only registered here and runs when the form is shown, so the ID
            // is already set by the time the grid first loads.
            this._goodsID = goodsID;
        }

        #region 事件
        private void F_CMN_0101_Load(object sender, EventArgs e)
        {
            try
            {
                this.BindAttachment();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 添加：选择的文件保存为产品的附件
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // A cancelled file dialog ends the click without any service call.
                if (this.odlgFile.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                GoodsAttachmentEntity attachment = new GoodsAttachmentEntity();
                attachment.GoodsID = this._goodsID;
                // Only the bare name, without the folder, is stored; the file's whole content is
                // read into memory on the next line.
                attachment.FileName = Path.GetFileName(this.odlgFile.FileName);
                attachment.FileData = File.ReadAllBytes(this.odlgFile.FileName);
                // A positive return counts as success and reloads the grid; zero or a negative
                // value shows a warning and leaves the grid as it was.
                if (SystemModuleProxy.Service.AddGoodsAttachment(attachment) > 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "附件", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.BindAttachment();
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "附件", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 保存到磁盘：选择的附件写入指定的文件
        /// </summary>
        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow row = this.CurrentAttachment();
                if (row == null)
                {
                    return;
                }
                // The stored file name pre-fills the save dialog.
                this.sdlgFile.FileName = Convert.ToString(row["FileName"]);
                if (this.sdlgFile.ShowDialog() == DialogResult.OK)
                {
                    // The bound table must carry a binary FileData column for this cast, even
                    // though the grid shows only FileName and FileSize because AutoGenerateColumns
                    // is off.
                    File.WriteAllBytes(this.sdlgFile.FileName, (byte[])row["FileData"]);
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "附件", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 删除选择的附件
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow row = this.CurrentAttachment();
                if (row == null)
                {
                    return;
                }
                if (MessageBox.Show(string.Format(Messages.MSG_CMN_Q002, "该附件", "删除"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The attachment is deleted by its GoodsAttachmentID, and the grid is then
                    // reloaded so the removed row disappears.
                    SystemModuleProxy.Service.DeleteGoodsAttachment(Convert.ToInt32(row["GoodsAttachmentID"]));
                    this.BindAttachment();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 产品的附件一览
        /// </summary>
        private void BindAttachment()
        {
            // The result of DoAsync is cast to a DataSet, and replacing the DataSource drops the
            // previous selection.
            DataSet ds = (DataSet)this.DoAsync(() => SystemModuleProxy.Service.GetGoodsAttachment(this._goodsID));
            this.dgvAttachment.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// 选择的附件（没有选择时提示，为null）
        /// </summary>
        private DataRow CurrentAttachment()
        {
            DataGridViewRow row = this.dgvAttachment.CurrentRow;
            // Covers both an empty grid with no current row and a row not backed by a DataRowView;
            // both show the warning before returning null.
            if (row == null || !(row.DataBoundItem is DataRowView))
            {
                MessageBox.Show(Messages.MSG_CMN_W020, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return ((DataRowView)row.DataBoundItem).Row;
        }

        /// <summary>
        /// 画面的布局
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvAttachment = new C_DataGridView();
            this.btnAdd = new C_Button();
            this.btnSaveFile = new C_Button();
            this.btnDelete = new C_Button();
            this.btnClose = new C_Button();
            this.odlgFile = new OpenFileDialog();
            this.sdlgFile = new SaveFileDialog();
            DataGridViewTextBoxColumn fileName = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn fileSize = new DataGridViewTextBoxColumn();
            this.SuspendLayout();
            fileName.DataPropertyName = "FileName";
            fileName.HeaderText = "文件名";
            fileName.Name = "FileName";
            fileName.Width = 300;
            fileSize.DataPropertyName = "FileSize";
            fileSize.HeaderText = "大小（字节）";
            fileSize.Name = "FileSize";
            fileSize.Width = 110;
            this.dgvAttachment.AllowUserToAddRows = false;
            this.dgvAttachment.AllowUserToDeleteRows = false;
            this.dgvAttachment.AutoGenerateColumns = false;
            this.dgvAttachment.Columns.AddRange(new DataGridViewColumn[] { fileName, fileSize });
            this.dgvAttachment.Location = new Point(8, 8);
            this.dgvAttachment.Name = "dgvAttachment";
            this.dgvAttachment.ReadOnly = true;
            this.dgvAttachment.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvAttachment.Size = new Size(464, 260);
            this.SetButton(this.btnAdd, "btnAdd", "添加", 8, this.btnAdd_Click);
            this.SetButton(this.btnSaveFile, "btnSaveFile", "保存到磁盘", 113, this.btnSaveFile_Click);
            this.SetButton(this.btnDelete, "btnDelete", ButtonText.BTN_DELETE, 218, this.btnDelete_Click);
            this.SetButton(this.btnClose, "btnClose", ButtonText.BTN_CLOSE, 377, null);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(480, 316);
            this.Controls.Add(this.dgvAttachment);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_CMN_0101";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "产品附件";
            this.Load += new EventHandler(this.F_CMN_0101_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Places each button on one row at y 276, below the grid, which starts at y 8 and is 260
        /// high and so ends at 268. Buttons are 95 by 30, so they end at 306 inside the 316-high
        /// client area. The Close button gets a null handler: its Cancel DialogResult, together
        /// with CancelButton, closes the dialog when it is shown modally and also lets Esc close
        /// it.
        /// </summary>
        private void SetButton(C_Button button, string name, string text, int left, EventHandler click)
        {
            button.Location = new Point(left, 276);
            button.Name = name;
            button.Size = new Size(95, 30);
            button.Text = text;
            if (click != null)
            {
                button.Click += click;
            }
            this.Controls.Add(button);
        }
        #endregion
    }
}
