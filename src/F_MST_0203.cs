/*
 * Loads a table of functions for the user ID passed in, binds it to a grid where checkboxes edit
 * its rows in place, and sends the whole table back through the service. The save button and the
 * closing handler both commit pending cell edits before calling SaveFunction. That method marks
 * the rows unchanged after a positive result, which the closing check relies on. Exceptions in
 * each handler are passed to ExceptionManager instead of escaping.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 功能权限：用户对各画面的功能是否拥有
    /// </summary>
    public partial class F_MST_0203 : FormBase
    {
        #region 字段
        /// <summary>
        /// 用户ID
        /// </summary>
        private readonly int _userID;

        /// <summary>
        /// 全部功能及用户是否拥有
        /// </summary>
        private DataTable _functionData;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="userID">用户ID</param>
        /// <param name="userCode">用户编码</param>
        public F_MST_0203(int userID, string userCode)
        {
            this.InitializeComponent();
            this._userID = userID;
            this.Text = FormTitles.F_MST_0203;
            // Appends to the label text set in the designer, so the user code follows the existing
            // caption.
            this.lblUserCode.Text += userCode;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 画面加载：按画面排列全部功能
        /// </summary>
        private void F_MST_0203_Load(object sender, EventArgs e)
        {
            try
            {
                // Turned off so only the designer's columns show, not every column the service
                // returns.
                this.dgvFunction.AutoGenerateColumns = false;
                DataSet ds = (DataSet)this.DoAsync(() => SystemModuleProxy.Service.GetUserFunctionData(this._userID));
                // Only the first table is used; a data set with no tables throws here and is
                // caught below.
                this._functionData = ds.Tables[0];
                // Binding straight to the field means grid edits change the same rows that
                // IsChange and SaveFunction read.
                this.dgvFunction.DataSource = this._functionData;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 关闭前：有未保存的变更时询问是否保存
        /// </summary>
        private void F_MST_0203_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Commits a checkbox still in edit mode; without it the last click would be
                // missing from the change check.
                this.dgvFunction.EndEdit();
                if (DataJudge.IsChange(this._functionData))
                {
                    DialogResult result = MessageBox.Show(Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // On Yes, a failed save cancels the close so the edits stay on screen; No
                        // falls through and the form closes unsaved.
                        e.Cancel = !this.SaveFunction();
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 保存后关闭
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Same commit as when closing, so a click made just before pressing Save is
                // included.
                this.dgvFunction.EndEdit();
                // The form closes only when saving succeeded; otherwise the warning is shown and
                // it stays open.
                if (this.SaveFunction())
                {
                    this.Close();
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
        /// 保存用户的功能权限
        /// </summary>
        /// <returns>保存成功时为true</returns>
        private bool SaveFunction()
        {
            int result = (int)this.DoAsync(() => SystemModuleProxy.Service.SaveUserFunction(this._functionData, this._userID));
            // Any result above zero counts as success; zero or a negative value is treated as
            // failure.
            if (result > 0)
            {
                // Marks all rows unchanged, so the closing handler finds no change and does not
                // ask again.
                this._functionData.AcceptChanges();
                MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "功能权限", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "功能权限", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
        #endregion
    }
}
