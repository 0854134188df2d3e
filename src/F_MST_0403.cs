/*
 * Loads job records (code, name, remarks and a ValueFlag status) into an editable grid, checks
 * them as the user edits, and saves the whole table back through SystemModuleProxy in one batch
 * call. Data flows from GetAllJobs into the shared _dtSourse table, which RefreshDataGridViewData
 * filters and binds to dgvDataJobs. Cell and row validation handlers mark bad rows and keep the
 * Save button in step with the table's pending changes. Both the Save button and closing the form
 * with unsaved changes run the same Conservation/SavetJobsData path and read the service's integer
 * result. A single form instance is kept in a static field until the form is closed.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    public partial class F_MST_0403 : FormBase
    {
        #region 构造函数/变量/属性
        // 唯一实例变量
        private static F_MST_0403 _instance = null;

        /// <summary>
        /// Holds every job row loaded from the service, including disabled ones; the grid shows it
        /// through its DefaultView, so filtering changes only what is visible, not what is saved.
        /// </summary>
        private DataTable _dtSourse;

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_MST_0403()
        {
            InitializeComponent();
            // These assignments replace the captions set in InitializeComponent, so the texts
            // shown come from the shared resource strings.
            this.Text = FormTitles.F_MST_0403;  // 窗口标题
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static F_MST_0403 Instance
        {
            get
            {
                // The instance is created lazily on first access; F_MST_0403_FormClosed clears the
                // field so the next access builds a new form instead of returning the closed one.
                if (_instance == null)
                {
                    _instance = new F_MST_0403();
                }
                return _instance;
            }
        }
        #endregion

        #region 窗体事件
        private void F_MST_0403_Load(object sender, EventArgs e)
        {
            try
            {
                // Set before binding so the grid keeps only its designer columns, which pick their
                // fields by DataPropertyName, and adds no extra columns for other fields in the
                // table.
                dgvDataJobs.AutoGenerateColumns = false;
                // 绑定DataGridView数据源
                GetAllJobs();
                // GetAllJobs has to fill _dtSourse first, because this call applies the row filter
                // to that table and binds it.
                RefreshDataGridViewData();
                this.dgvDataJobs.IsSetInputColumnsColor = true;
                // Runs after the grid is bound, passing the current user's rights and role
                // function data so the form's controls can be adjusted to them.
                FormPermissionManager.FormPermissionControl(this.Name, this
                                            , LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData //当前用户拥有的权限
                                            , LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);  //当前用户对应角色的权限
                dgvDataJobs.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// The user is asked only when DataJudge.IsChange reports pending changes. Yes validates
        /// the current row and saves, No lets the form close and drops the edits, and Cancel keeps
        /// the form open.
        /// </summary>
        private void F_MST_0403_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // 保存按钮是否可用
                if (DataJudge.IsChange((DataTable)dgvDataJobs.DataSource))
                {
                    DialogResult dialogResult = MessageBox.Show(Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        DataGridViewRow currentRow = dgvDataJobs.CurrentRow;
                        // The new-row placeholder has no data to check, so only a real current row
                        // is tested for an empty code or name, the same checks RowValidating
                        // makes.
                        if (!currentRow.IsNewRow)
                        {
                            if ((currentRow.Cells["JobsCode"].Value == null) || string.IsNullOrEmpty(currentRow.Cells["JobsCode"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工种编码"),
                                                this.Text,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                                e.Cancel = true;
                                this.btnSave.Enabled = false;
                                return;
                            }

                            if ((currentRow.Cells["JobsName"].Value == null) || string.IsNullOrEmpty(currentRow.Cells["JobsName"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工种名称"),
                                                this.Text,
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                                e.Cancel = true;
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }

                        // Saving from here skips Conservation, so only the current row has been
                        // checked for empty fields before the table is sent.
                        object rs = this.DoAsync(new BaseAsyncMethod(this.SavetJobsData));
                        // The boxed int from SavetJobsData is compared with Equals, so only a
                        // result of exactly 1 takes this duplicate-code branch.
                        if (rs.Equals(1))
                        {
                            MessageBox.Show(
                                            string.Format(Messages.MSG_CMN_W006, "工种编码"),
                                            this.Text,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                            e.Cancel = true;
                            this.btnSave.Enabled = false;
                            return;
                        }
                        else if (Convert.ToInt32(rs) > 0)
                        {
                            // Any positive result other than 1 counts as a successful save here,
                            // for example 2. The close is still cancelled, so the form stays open
                            // with the saved data and the user closes it again.
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "工种", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.btnSave.Enabled = false;
                            // AcceptChanges marks every row Unchanged, so the next close finds no
                            // pending changes and does not ask again.
                            _dtSourse.AcceptChanges();
                        }
                        else if (Convert.ToInt32(rs) == -3)
                        {
                            // The form stays open on a duplicate name, and the Save button is left
                            // as it was.
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "工种名称"),
                                            this.Text,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                        }
                        else
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "工种", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (dialogResult == DialogResult.Cancel)
                    {
                        // Cancel keeps the form open and leaves the pending edits untouched.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while asking or saving keeps the form open, so unsaved edits are not
                // lost silently.
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void F_MST_0403_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the static field lets Instance create a fresh form on its next use.
            _instance = null;
        }
        #endregion

        #region 表格事件
        /// <summary>
        /// The value 1 matches the ValueFlag column's TrueValue, so a new row shows as checked and
        /// passes the "ValueFlag=1" filter used when disabled records are hidden.
        /// </summary>
        private void dgvDataJobs_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // 赋默认值
            e.Row.Cells["ValueFlag"].Value = 1;
        }

        private void dgvDataJobs_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox txt = e.Control as TextBox;
                if (txt != null)
                {
                    // 当前正在编辑的列是Key列则将其设为大写
                    if ("JobsCode".Equals(dgvDataJobs.Columns[dgvDataJobs.CurrentCell.ColumnIndex].Name))
                    {
                        // The grid reuses one TextBox editing control across text columns, so
                        // casing set here would carry over unless the else branch resets it for
                        // other columns.
                        txt.CharacterCasing = CharacterCasing.Upper;
                    }
                    else
                    {
                        txt.CharacterCasing = CharacterCasing.Normal;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvDataJobs_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // 关闭
                if ((this.ActiveControl != null) && ("btnCancel".Equals(this.ActiveControl.Name)))
                {
                    // Skipping validation while the Close button has focus lets the user leave the
                    // form even when the current cell holds a duplicate code.
                    return;
                }

                // Validation runs only for a row that already exists. The new-row placeholder is
                // checked once it becomes a real row.
                if (!dgvDataJobs.CurrentRow.IsNewRow)
                {
                    DataGridViewRow row = dgvDataJobs.Rows[e.RowIndex];
                    DataGridViewColumn col = dgvDataJobs.Columns[e.ColumnIndex];

                    // EditedFormattedValue is the text as typed, before it is committed to the
                    // cell, so the duplicate check sees the new value. Empty codes pass this check
                    // and are caught at row level.
                    object val2 = row.Cells[col.Name].EditedFormattedValue;

                    if ("JobsCode".Equals(col.Name))
                    {
                        // 工种编码不能为空
                        if ((null != val2) && (!string.IsNullOrEmpty(val2 + string.Empty)))
                        {
                            // 工种编码不能重复
                            if (!Utility.IsUnique(val2.ToString(), this.dgvDataJobs.CurrentRow.Index, this.dgvDataJobs, "JobsCode"))
                            {
                                this.dgvDataJobs.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W006, "工种编码");
                                e.Cancel = true;
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }
                    }
                    // Reached for any column whose value passed, which clears an earlier
                    // duplicate-code error on the row.
                    this.dgvDataJobs.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvDataJobs_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // 刷新保存按钮
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Checks that both required fields are filled when the user leaves a changed row. Setting
        /// e.Cancel keeps the user on that row until it is corrected.
        /// </summary>
        private void dgvDataJobs_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // A row with no uncommitted edits needs no check. Only the input-column colouring
                // is refreshed.
                if (!this.dgvDataJobs.IsCurrentRowDirty)
                {
                    this.dgvDataJobs.IsSetInputColumnsColor = true;
                    return;
                }

                // 关闭按钮失去焦点后确认框取消按钮变灰问题
                if ((this.ActiveControl != null) && ("btnCancel".Equals(this.ActiveControl.Name)))
                {
                    // Returning without cancelling lets the Close click go through to FormClosing,
                    // which asks about the pending changes.
                    this.dgvDataJobs.CurrentRow.ErrorText = string.Empty;
                    return;
                }

                // 是否是新行
                DataGridViewRow row = dgvDataJobs.CurrentRow;
                if (!row.IsNewRow)
                {
                    // The value is joined with string.Empty so that null and DBNull both become an
                    // empty string and are treated as missing.
                    if ((row.Cells["JobsCode"].Value == null) || string.IsNullOrEmpty(row.Cells["JobsCode"].Value + string.Empty))
                    {
                        this.dgvDataJobs.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "工种编码");
                        e.Cancel = true;
                        this.btnSave.Enabled = false;
                        return;
                    }

                    if ((row.Cells["JobsName"].Value == null) || string.IsNullOrEmpty(row.Cells["JobsName"].Value + string.Empty))
                    {
                        this.dgvDataJobs.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "工种名称");
                        e.Cancel = true;
                        this.btnSave.Enabled = false;
                        return;
                    }
                    this.dgvDataJobs.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvDataJobs_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // 刷新保存按钮
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebinding applies or removes the ValueFlag filter, and RefreshDataGridViewData
                // disables Save. SetSaveBtnStatus then enables it again if the table still holds
                // pending changes.
                RefreshDataGridViewData();
                SetSaveBtnStatus();
                this.dgvDataJobs.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvDataJobs_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            this.dgvDataJobs.IsSetInputColumnsColor = true;
        }
        #endregion

        #region 按钮事件

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // 界面数据构造数据集用作提交参数
                int ds = Conservation();
                // Conservation returns 1 for an empty code, 2 for an empty name and 0 when every
                // row is filled.
                if (ds == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工种编码"),
                                     this.Text,
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning);
                    this.btnSave.Enabled = false;
                    return;
                }
                else if (ds == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工种名称"),
                                     this.Text,
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning);
                    this.btnSave.Enabled = false;
                    return;
                }
                else
                {
                    // Both buttons stay disabled while the service call runs, so a second save or
                    // a close cannot start during it. They are enabled again afterwards and in the
                    // catch block.
                    this.btnSave.Enabled = false;
                    this.btnCancel.Enabled = false;
                    int result = (int)this.DoAsync(new BaseAsyncMethod(this.SavetJobsData));
                    this.btnSave.Enabled = true;
                    this.btnCancel.Enabled = true;
                    // Here 2 means the batch was saved, 1 a duplicate job code and -3 a duplicate
                    // job name. Any other value is shown as a general failure, and the pending
                    // edits are kept.
                    if (result == 2)
                    {
                        // After the message, AcceptChanges marks every row Unchanged and Save is
                        // turned off until the next edit.
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "工种", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // 保存成功
                        _dtSourse.AcceptChanges();
                        this.btnSave.Enabled = false;
                    }
                    else if (result == 1)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "工种编码"),
                                        this.Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        return;
                    }
                    else if (result == -3)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "工种名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "工种", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // Reached after a failed save or a successful one, but not after the duplicate
                // returns, and refreshes the colouring of the input columns.
                this.dgvDataJobs.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                // Undoes the lock set before the service call, so a thrown exception does not
                // leave the form without working buttons.
                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvDataJobs_Sorted(object sender, EventArgs e)
        {
            this.dgvDataJobs.IsSetInputColumnsColor = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 关闭窗体
            this.Close();
        }

        #endregion

        #region 辅助方法
        /// <summary>
        /// 构造工种管理数据集
        /// </summary>
        /// <returns>结果验证</returns>
        private DataSet GetJobsData()
        {
            try
            {
                // Convert.ToByte on the checkbox state gives 1 when checked and 0 when not, and
                // that value is sent to the service as the flag.
                byte displayDisabledDataFlag = Convert.ToByte(this.chkDisplayDisabledData.Checked);
                DataSet ds = SystemModuleProxy.Service.GetJobsData(displayDisabledDataFlag);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 查询
        /// <summary>
        /// 查找所有工种数据
        /// </summary>
        private void GetAllJobs()
        {
            try
            {
                // All jobs, enabled and disabled, are loaded in one call. The "show disabled"
                // checkbox is applied on the client by RefreshDataGridViewData, with no new query.
                DataSet dsResult = this.DoAsync(new BaseAsyncMethod(() =>
                {
                    return SystemModuleProxy.Service.GetAllJobsInfo();
                })) as DataSet;

                // The first table of the returned DataSet becomes the shared source that all later
                // filtering and saving use.
                _dtSourse = dsResult.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 刷新DataGridView
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                if (!this.chkDisplayDisabledData.Checked)
                {
                    // Only rows whose ValueFlag equals 1 stay visible. Unchecking a row's
                    // ValueFlag therefore hides it the next time the filter is applied.
                    _dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    // A null filter shows every row in the table.
                    _dtSourse.DefaultView.RowFilter = null;
                }

                // Binding a DataTable shows it through its DefaultView, so the filter set just
                // above takes effect here.
                this.dgvDataJobs.DataSource = _dtSourse;
                // A fresh binding starts with Save disabled. Callers that may still have pending
                // changes call SetSaveBtnStatus afterwards.
                this.btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 工种管理数据保存
        /// <summary>
        /// 工种管理数据 批量保存
        /// </summary>
        /// <returns>结果验证</returns>
        private object SavetJobsData()
        {
            try
            {
                // 界面数据构造数据集用作提交参数
                DataTable dt = dgvDataJobs.DataSource as DataTable;
                // 工种管理批量保存
                int result = SystemModuleProxy.Service.SavetJobsData(dt);
                // The whole bound table is sent, including rows hidden by the filter and unchanged
                // rows. The int is returned as object to fit the BaseAsyncMethod delegate passed
                // to DoAsync.
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 保存按钮状态
        /// <summary>
        /// 保存按钮状态
        /// </summary>
        private void SetSaveBtnStatus()
        {
            // 可用
            if (DataJudge.IsChange((DataTable)this.dgvDataJobs.DataSource))
            {
                // The button state follows only the pending-change check on the bound table, not
                // whether the rows are valid.
                this.btnSave.Enabled = true;
            }
            // 不可用
            else
            {
                this.btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// 保存前验证数据完整性
        /// </summary>
        /// <returns>验证结果</returns>
        private int Conservation()
        {
            // Rows are scanned in table order, including rows hidden by the filter, and the scan
            // stops at the first problem. A row with both fields empty gives 1, since the code is
            // checked first. If row 1 is complete and row 2 has a code but no name, the result is
            // 2.
            int f = 0;
            DataTable dt = dgvDataJobs.DataSource as DataTable;
            // DBNull.ToString() returns an empty string, so database nulls are caught by the same
            // comparisons below.
            foreach (DataRow rw in dt.Rows)
            {
                if (rw["JobsCode"].ToString() == string.Empty)
                {
                    f = 1;
                    break;
                }
                if (rw["JobsName"].ToString() == string.Empty)
                {
                    f = 2;
                    break;
                }

            }
            return f;
        }
        #endregion
        #endregion
    }
}
