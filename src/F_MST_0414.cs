/*
 * Shows a grid editor for mould-material suppliers that loads every supplier row from the service,
 * lets the user edit names, display order, remarks and the enabled flag, and sends the edited
 * table back. The form load fills _dtSourse, and RefreshDataGridViewData binds it with an optional
 * filter that hides disabled rows. Cell and row validation handlers stop duplicate or empty
 * supplier names. The save button and the closing prompt both run Conservation and then SaveData.
 * On success, AcceptChanges clears the pending-change state that SetSaveBtnStatus and the closing
 * prompt test.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using L = Brisalin.LANLEVO.PRD.Basics.BaseResources.LabelText;
using B = Brisalin.LANLEVO.PRD.Basics.BaseResources.ButtonText;
using M = Brisalin.LANLEVO.PRD.Basics.BaseResources.Messages;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    public partial class F_MST_0414 : FormBase
    {
        #region 全局变量
        /// <summary>
        /// Holds the supplier table from the first table of the load result. The grid binds to it,
        /// SaveData sends its owning DataSet, and AcceptChanges is called on it only after a
        /// successful save.
        /// </summary>
        private DataTable _dtSourse;

        /// <summary>
        /// Holds the single open instance handed out by Instance. FormClosed sets it back to null.
        /// </summary>
        private static F_MST_0414 _instance;
        #endregion

        #region Construction
        public F_MST_0414()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the resource texts replace the literal captions
            // the designer assigned.
            btnSave.Text = B.BTN_SAVE;
            btnCancel.Text = B.BTN_CLOSE;
        }
        #endregion

        #region Instance
        public static F_MST_0414 Instance
        {
            get
            {
                // Creates the form lazily on first access. Once FormClosed has cleared the field,
                // the next access builds a fresh form instead of returning a disposed one.
                if (_instance == null)
                {
                    _instance = new F_MST_0414();
                }
                return _instance;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void F_MST_0414_Load(object sender, EventArgs e)
        {
            try
            {

                // Turns off automatic columns so only the designer columns appear, each bound
                // through its DataPropertyName, including the hidden SupplierID.
                this.dgvPrinter.AutoGenerateColumns = false;
                #region 加载数据供应商

                ClientRequestEntity request = new ClientRequestEntity();
                // NameSpace and Name together select the service operation that returns the
                // supplier table.
                request.NameSpace = "MST0414";
                request.Name = "GetAllMouldMaterialSuppliers";
                ServiceResultEntity result = CommonModuleProxy.Service.DoRequest(request);
                // Must be assigned before RefreshDataGridViewData, which filters and binds this
                // table.
                this._dtSourse = result.Data.Tables[0];

                RefreshDataGridViewData();
                this.dgvPrinter.IsSetInputColumnsColor = true;
                #endregion

                #region　权限控制
                // Applied after the data is bound, passing the current user's right and function
                // data for this form name.
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                #endregion

                this.dgvPrinter.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                #region 异常处理
                // Any failure during loading is reported here, and the form still opens.
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
                #endregion
            }
        }

        /// <summary>
        /// 窗体关闭前事件
        /// </summary>
        private void F_MST_0414_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Asks only when DataJudge.IsChange reports unsaved changes in the bound table;
                // otherwise the form closes without a prompt.
                if (DataJudge.IsChange((DataTable)this.dgvPrinter.DataSource))
                {
                    DialogResult result = MessageBox.Show(M.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    // Yes validates and saves, No falls through and lets the form close while
                    // discarding edits, and Cancel keeps the form open.
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (Conservation() == -1)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // SaveData returns only 1, -1 or 0, so "> 0" here matches the "== 1" test
                        // in btnSave_Click.
                        object objResult = this.DoAsync(new BaseAsyncMethod(this.SaveData));

                        if (Convert.ToInt32(objResult) > 0)
                        {
                            // Even a successful save cancels this close, so the user stays on the
                            // form with the saved data and must close it again.
                            e.Cancel = true;
                            MessageBox.Show(string.Format(M.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.btnSave.Enabled = false;
                            this._dtSourse.AcceptChanges();
                        }
                        else if (Convert.ToInt32(objResult) == -1)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(M.MSG_CMN_W006, "供应商名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(M.MSG_CMN_W001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // An error while saving or prompting keeps the form open so edits are not lost
                // silently.
                e.Cancel = true;
                #region 异常处理
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
                #endregion
            }
        }

        /// <summary>
        /// 窗体关闭后时间
        /// </summary>
        private void F_MST_0414_FormClosed(object sender, FormClosedEventArgs e)
        {
            _instance = null;
        }

        #region DataGridView控件
        private void dgvPrinter_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // A new row starts enabled, which matches the column's TrueValue "1" and the
            // "ValueFlag=1" filter, so it stays visible when disabled rows are hidden. Display
            // order is the row position plus one; for example, with three rows already present the
            // new row, at index 3, gets 4.
            e.Row.Cells["ValueFlag"].Value = 1;
            e.Row.Cells["DisplayNo"].Value = e.Row.Index + 1;
        }

        private void dgvPrinter_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                #region 如果是文本框
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    DataGridViewTextBoxEditingControl dgv = (DataGridViewTextBoxEditingControl)e.Control;
                }
                #endregion
            }
            catch (Exception ex)
            {
                #region 异常处理
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
                #endregion
            }

        }

        /// <summary>
        /// 单元格验证事件
        /// </summary>
        private void dgvPrinter_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                #region 是否点击关闭按钮
                // Skips validation while the close button has focus, so the user can leave the
                // form even with an invalid cell.
                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                {
                    return;
                }
                #endregion

                // The placeholder new row is not checked.
                if (!this.dgvPrinter.CurrentRow.IsNewRow)
                {
                    DataGridViewRow dr = this.dgvPrinter.Rows[e.RowIndex];

                    DataGridViewColumn dc = this.dgvPrinter.Columns[e.ColumnIndex];

                    // Reads EditedFormattedValue because the typed text has not been committed to
                    // Value yet during cell validation.
                    object objInput = dr.Cells[dc.Name].EditedFormattedValue;

                    #region 供应商名称必须
                    if ("SupplierName".Equals(dc.Name))
                    {
                        // Only non-empty names are tested for uniqueness; empty names are rejected
                        // later by RowValidating and Conservation.
                        if (objInput != null && !string.IsNullOrEmpty(objInput + string.Empty))
                        {
                            if (!Utility.IsUnique(objInput.ToString(), this.dgvPrinter.CurrentRow.Index, this.dgvPrinter, "SupplierName"))
                            {
                                this.dgvPrinter.CurrentRow.ErrorText = string.Format(M.MSG_CMN_W006, "供应商名");
                                // Cancelling keeps focus in the cell until the duplicate is
                                // changed, and the save button stays disabled meanwhile.
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }
                    }
                    #endregion

                    // Reached for any column that passes, clearing an error left by an earlier
                    // failed check on this row.
                    this.dgvPrinter.CurrentRow.ErrorText = string.Empty;
                }


            }
            catch (Exception ex)
            {
                #region 异常处理
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
                #endregion
            }


        }

        /// <summary>
        /// 单元格验证成功后的事件处理
        /// </summary>
        private void dgvPrinter_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Re-enables saving whenever a change is now pending, which undoes the disabling
                // done by a failed validation.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                #region 异常处理
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
                #endregion
            }
        }

        /// <summary>
        /// 行验证事件
        /// </summary>
        private void dgvPrinter_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                #region 指定行是否有数据改变
                // An unchanged row needs no check; only the input-column coloring is reapplied.
                if (!this.dgvPrinter.IsCurrentRowDirty)
                {
                    this.dgvPrinter.IsSetInputColumnsColor = true;
                    return;
                }
                #endregion

                #region 是否点击关闭按钮
                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                {
                    // Clears the row's error so leaving for the close button does not leave a
                    // stale message.
                    this.dgvPrinter.CurrentRow.ErrorText = string.Empty;
                    return;
                }
                #endregion

                DataGridViewRow dr = this.dgvPrinter.CurrentRow;

                if (!dr.IsNewRow)
                {
                    #region 供应商名称必须
                    // Checks the stored Value, not the edit text, and blocks leaving a committed
                    // row whose supplier name is empty.
                    if (dr.Cells["SupplierName"].Value == null || string.IsNullOrEmpty(dr.Cells["SupplierName"].Value + string.Empty))
                    {
                        this.dgvPrinter.CurrentRow.ErrorText = string.Format(M.MSG_CMN_W005, "供应商名");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }
                    #endregion

                    this.dgvPrinter.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                #region 异常处理
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
                #endregion
            }
        }

        /// <summary>
        /// 行验证成功后的事件处理
        /// </summary>
        private void dgvPrinter_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                #region 异常处理
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
                #endregion
            }
        }
        #endregion

        /// <summary>
        /// 显示停用记录事件处理
        /// </summary>
        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebinding disables the save button unconditionally. SetSaveBtnStatus then
                // re-enables it when edits are pending, because changing the view filter does not
                // discard changes held in the DataTable.
                RefreshDataGridViewData();
                SetSaveBtnStatus();
                this.dgvPrinter.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                #region 异常处理
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
                #endregion
            }
        }

        /// <summary>
        /// 隔行换色事件
        /// </summary>
        private void dgvPrinter_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // A new row or a re-sort changes row positions, so the input-column coloring is
            // reapplied.
            this.dgvPrinter.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// dgv行排序
        /// </summary>
        private void dgvPrinter_Sorted(object sender, EventArgs e)
        {
            this.dgvPrinter.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Any row with an empty name stops the save before the service is called.
                if (Conservation() == -1)
                {
                    return;
                }
                // Both buttons are disabled while SaveData runs through DoAsync and are re-enabled
                // once it returns.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;

                #region 保存数据
                int result = (int)this.DoAsync(new BaseAsyncMethod(this.SaveData));
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                // 1 means success, -1 means the service reported a duplicate key, and any other
                // value is a general failure.
                if (result == 1)
                {
                    MessageBox.Show(string.Format(M.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Accepting the changes marks every row unchanged, so SetSaveBtnStatus and the
                    // closing prompt no longer see pending edits.
                    this._dtSourse.AcceptChanges();
                    this.btnSave.Enabled = false;
                }
                else if (result == -1)
                {
                    MessageBox.Show(string.Format(M.MSG_CMN_W006, "供应商名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(string.Format(M.MSG_CMN_W001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                this.dgvPrinter.IsSetInputColumnsColor = true;
                #endregion

            }
            catch (Exception ex)
            {
                // Restores both buttons so the form stays usable after a failed save.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                #region 异常处理
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
                #endregion
            }
        }

        /// <summary>
        /// 退出按钮
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 自定义逻辑方法

        #region　刷新表格
        /// <summary>
        /// 刷新绑定表格
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {

                if (!this.chkDisplayDisabledData.Checked)
                {
                    // The filter applies to the table's DefaultView, which the grid shows when
                    // bound to the DataTable. It hides rows whose ValueFlag is not 1, and a null
                    // filter shows every row.
                    this._dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    this._dtSourse.DefaultView.RowFilter = null;
                }
                this.dgvPrinter.DataSource = this._dtSourse;
                this.dgvPrinter.AutoResizeColumns();
                // Saving starts disabled after every rebind; SetSaveBtnStatus enables it again
                // when needed.
                this.btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>1：保存成功</returns>
        private object SaveData()
        {
            try
            {
                ClientRequestEntity request = new ClientRequestEntity();
                request.NameSpace = "MST0414";
                request.Name = "SaveMouldMaterialSuppliers";
                // Sends the whole DataSet that owns the table, so the service receives the current
                // row states along with the values.
                request.Data = this._dtSourse.DataSet;
                ServiceResultEntity result = CommonModuleProxy.Service.DoRequest(request);
                // Maps the service status to the codes read by its callers: 1 for success, -1 for
                // a duplicate key, and 0 for anything else. It returns object so it can be wrapped
                // in BaseAsyncMethod.
                if (result.Status == Constant.ServiceResultStatus.Success)
                {
                    return 1;
                }
                else if (result.Status == Constant.ServiceResultStatus.DuplicateKeyError)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置保存按钮状态
        /// </summary>
        private void SetSaveBtnStatus()
        {
            // Enables the save button exactly when DataJudge.IsChange reports changes in the bound
            // table.
            if (DataJudge.IsChange((DataTable)this.dgvPrinter.DataSource))
            {
                this.btnSave.Enabled = true;
            }
            else
            {
                this.btnSave.Enabled = false;
            }
        }

        private int Conservation()
        {
            DataTable dtCheck = (DataTable)this.dgvPrinter.DataSource;

            // DataTable.Select searches the table rather than its DefaultView, so rows hidden by
            // the "ValueFlag=1" filter are checked too; both null and empty names match.
            DataRow[] drNames = dtCheck.Select("SupplierName is null or SupplierName = ''");
            if (drNames != null && drNames.Length > 0)
            {
                MessageBox.Show(string.Format(M.MSG_CMN_W005, "供应商名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnSave.Enabled = false;
                // Returns -1 when the check fails and 0 when it passes. Both callers stop on -1.
                return -1;
            }
            return 0;
        }
        #endregion

        #endregion

    }
}
