/*
 * Edits the list of forming-line types (成型线类型) in one grid. The grid is bound to a DataTable that
 * is loaded once from the SystemModuleProxy service and sent back whole when saving. Load fetches
 * every row into _dtSourse. After that, the "show disabled records" checkbox only changes the
 * table's DefaultView filter, so toggling it never calls the service again. Cell and row
 * validation check the code column for duplicates and require both code and name, and the save
 * button is enabled only while DataJudge.IsChange reports pending changes. Saving runs through
 * DoAsync from either the save button or the close prompt, and each maps the service's integer
 * result to a message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 成型线类型
    /// </summary>
    public partial class F_MST_0410 : FormBase
    {
        /// <summary>
        /// F_MST_0410单例模式
        /// </summary>
        private static F_MST_0410 _instance;

        /// <summary>
        /// GMouldType数据集
        /// </summary>
        private DataTable _dtSourse;

        /// <summary>
        /// F_MST_0410构造函数
        /// </summary>
        public F_MST_0410()
        {
            // InitializeComponent must run first, so the title and button texts set below from
            // resource classes replace the designer's literal texts instead of being overwritten
            // by them.
            InitializeComponent();
            Text = FormTitles.F_MST_0410;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// 获得F_MST_0410单例模式变量
        /// </summary>
        /// <returns></returns>
        public static F_MST_0410 Instance
        {
            get
            {
                // Creates the form on first access. Because FormClosed resets the field, the next
                // access after a close builds a fresh form instead of returning the closed one.
                if (_instance == null)
                {
                    _instance = new F_MST_0410();
                }

                return _instance;
            }
        }

        /// <summary>
        /// F_MST_0410 窗体的load事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void F_MST_0410_Load(object sender, EventArgs e)
        {
            try
            {
                // Turning off column generation keeps only the six designer columns, matched to
                // table fields through their DataPropertyName, even if the service returns more
                // fields.
                dgvDataGMouldType.AutoGenerateColumns = false;

                // 获得所有GMouldType数据、接到dataGridView中
                GetAllGMouldType();

                // 更新DataGridView内容
                RefreshDataGridViewData();

                // Set after binding, and set again after each later event that rebinds, sorts,
                // adds or saves rows.
                dgvDataGMouldType.IsSetInputColumnsColor = true;

                // 权限检查
                FormPermissionManager.FormPermissionControl(Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                // 数据集仅可以按行选择
                dgvDataGMouldType.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                // 捕获异常
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// F_MST_0410 窗体的FormClosing事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void F_MST_0410_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when the bound table has changes. Answering No lets the
            // close go ahead and drops the edits, while Cancel keeps the form open.
            try
            {
                // 判断页面内容是否有改动
                if (DataJudge.IsChange(dgvDataGMouldType.DataSource as DataTable))
                {
                    // 提示是否保存
                    DialogResult result = MessageBox.Show(Messages.MSG_CMN_Q001, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // Only the current row is checked here for required code and name, and the
                        // new-row placeholder is skipped; other rows go to the service unchecked.
                        DataGridViewRow dgvRow = dgvDataGMouldType.CurrentRow;
                        if (!dgvRow.IsNewRow)
                        {
                            // Appending string.Empty turns a DBNull cell into "", so both null and
                            // DBNull count as missing.
                            if (dgvRow.Cells["GMouldTypeCode"].Value == null || string.IsNullOrEmpty(dgvRow.Cells["GMouldTypeCode"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "成型线类型编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }

                            if (dgvRow.Cells["GMouldTypeName"].Value == null || string.IsNullOrEmpty(dgvRow.Cells["GMouldTypeName"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "成型线类型名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }

                        // DoAsync returns object, so the boxed int from SavetGMouldTypeData is
                        // compared with Equals(1) and then converted with Convert.ToInt32.
                        object returnValue = DoAsync(SavetGMouldTypeData);

                        // Branch order matters: 1 is tested before "> 0", so 1 means a duplicate
                        // code and only other positive values, such as 2, count as success. A
                        // result of -3 means a duplicate name, and anything else is a failure.
                        if (returnValue.Equals(1))
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "成型线类型编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                            btnSave.Enabled = false;
                        }
                        else if (Convert.ToInt32(returnValue) > 0)
                        {
                            // Even after a successful save the close is cancelled, so the form
                            // stays open and the user closes again; AcceptChanges below clears the
                            // table's pending row states first.
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "成型线类型", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnSave.Enabled = false;
                            _dtSourse.AcceptChanges();
                        }
                        else if (Convert.ToInt32(returnValue) == -3)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "成型线类型名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "成型线类型", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during the prompt or the save keeps the form open rather than
                // closing with unsaved edits.
                e.Cancel = true;

                // 捕获异常
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// F_MST_0410 窗体的FormClosed事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void F_MST_0410_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the singleton so Instance builds a new form next time.
            _instance = null;
        }

        /// <summary>
        /// DataGridView的DefaultValuesNeeded事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgvDataGMouldType_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // These values match the check-box columns' TrueValue "1" and FalseValue "0" from the
            // designer, so a new row starts checked in 正常 and unchecked in 能否多次注浆.
            e.Row.Cells["ValueFlag"].Value = 1;
            e.Row.Cells["CanManyTimes"].Value = 0;
        }

        /// <summary>
        /// DataGridView的EditingControlShowing事件（文本框输入控制）
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgvDataGMouldType_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The 'as' cast yields null for check-box columns, whose editing control is not a
                // TextBox, so only text cells are touched.
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    // The grid reuses one TextBox editing control across text columns. Casing must
                    // therefore be reset to Normal for the other columns, or upper-casing from the
                    // code column would carry over into name and remarks.
                    if ("GMouldTypeCode" == dgvDataGMouldType.Columns[dgvDataGMouldType.CurrentCell.ColumnIndex].Name)
                    {
                        tb.CharacterCasing = CharacterCasing.Upper;
                    }
                    else
                    {
                        tb.CharacterCasing = CharacterCasing.Normal;
                    }
                }
            }
            catch (Exception ex)
            {
                // 捕获异常
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// DataGridView的CellValidating事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgvDataGMouldType_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // When focus has moved to the close button, validation is skipped so an invalid
                // cell cannot block closing; FormClosing does its own checks.
                if (ActiveControl != null && "btnCancel".Equals(ActiveControl.Name))
                {
                    return;
                }

                // Only existing rows are checked; the new-row placeholder is left alone.
                if (!dgvDataGMouldType.CurrentRow.IsNewRow)
                {
                    // 获得grid的当前行
                    DataGridViewRow row = dgvDataGMouldType.Rows[e.RowIndex];

                    // 获得grid的当前列
                    DataGridViewColumn col = dgvDataGMouldType.Columns[e.ColumnIndex];

                    // 当前列值
                    object cellValue = row.Cells[col.Name].EditedFormattedValue;

                    // 判断是否成型线类型编码是否重复
                    if ("GMouldTypeCode".Equals(col.Name))
                    {
                        // cellValue comes from EditedFormattedValue, the text still in the editor
                        // and not yet committed to Value, so the duplicate check sees what was
                        // just typed. Empty codes pass here and are caught by RowValidating.
                        if (cellValue != null && !string.IsNullOrEmpty(cellValue + string.Empty))
                        {
                            // Utility.IsUnique gets the typed code, the current row index, the
                            // grid and the column name. When it returns false, the edit is
                            // cancelled, which keeps focus in the cell, and the row shows the
                            // duplicate-code error.
                            if (!Utility.IsUnique(cellValue.ToString(), dgvDataGMouldType.CurrentRow.Index, dgvDataGMouldType, "GMouldTypeCode"))
                            {
                                dgvDataGMouldType.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W006, "成型线类型编码");
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }
                    }

                    // Reached for any other column and for an accepted code, so an earlier
                    // duplicate error on the row is cleared.
                    dgvDataGMouldType.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // 捕获异常
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// DataGridView的CellValidated事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgvDataGMouldType_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // 根据grid比较结果设置“保存”按钮状态
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                // 捕获异常
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// DataGridView的RowValidating事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgvDataGMouldType_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // An unchanged row needs no checks, so only the coloring flag is set again.
                if (dgvDataGMouldType.IsCurrentRowDirty == false)
                {
                    dgvDataGMouldType.IsSetInputColumnsColor = true;
                    return;
                }

                // Leaving the row toward the close button is allowed and its error cleared, so
                // unsaved data is handled by the FormClosing prompt.
                if (ActiveControl != null && "btnCancel".Equals(ActiveControl.Name))
                {
                    dgvDataGMouldType.CurrentRow.ErrorText = string.Empty;
                    return;
                }

                // 判断必须项目
                DataGridViewRow dgvRow = dgvDataGMouldType.CurrentRow;
                // Unlike CellValidating, these checks read Value, because by row validation the
                // cell edits have been committed.
                if (!dgvRow.IsNewRow)
                {
                    if (dgvRow.Cells["GMouldTypeCode"].Value == null || string.IsNullOrEmpty(dgvRow.Cells["GMouldTypeCode"].Value + string.Empty))
                    {
                        dgvDataGMouldType.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "成型线类型编码");
                        // Cancelling keeps the current row selected until both required cells are
                        // filled, and the save button is disabled meanwhile.
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }

                    if (dgvRow.Cells["GMouldTypeName"].Value == null || string.IsNullOrEmpty(dgvRow.Cells["GMouldTypeName"].Value + string.Empty))
                    {
                        dgvDataGMouldType.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "成型线类型名称");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }

                    // Cleared only when both the code and the name are present.
                    dgvDataGMouldType.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // 捕获异常
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// DataGridView的RowValidated事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgvDataGMouldType_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // 根据grid比较结果设置“保存”按钮状态
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                // 捕获异常
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 显示停用记录（checkBox）的CheckedChanged事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            // RefreshDataGridViewData disables the save button, so SetSaveBtnStatus must run after
            // it to re-enable the button when edits are still pending. The edits survive because
            // only the view filter changes, not the table.
            try
            {
                // 更新dataGridView内容
                RefreshDataGridViewData();

                // 根据是否显示失效数据设置保存按钮状态
                SetSaveBtnStatus();

                dgvDataGMouldType.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                // 捕获异常
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 增加新行事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgvDataGMouldType_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // The added row gets the same coloring treatment as the loaded rows.
            dgvDataGMouldType.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 保存按钮点击事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the close path, which checks only the current row, Conservation checks
                // every row of the bound table before any service call.
                int isRegular = Conservation();

                // Codes 1 and 2 name the missing field of the first bad row, and the save is not
                // attempted.
                if (isRegular == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "成型线类型编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnSave.Enabled = false;
                    return;
                }
                else if (isRegular == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "成型线类型名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnSave.Enabled = false;
                    return;
                }

                // Both buttons stay disabled while DoAsync runs, so a second save or a close
                // cannot start mid-save.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;

                // Here a result of 2 means success, 1 a duplicate code and -3 a duplicate name.
                // Every other value falls to the generic failure message.
                int result = (int)DoAsync(SavetGMouldTypeData);

                // Re-enabled before the result is examined; the success branch disables save
                // again.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;

                if (result == 2)
                {
                    // 给出提示
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "成型线类型", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Marks every row Unchanged, committing the edits locally once the service has
                    // accepted them.
                    _dtSourse.AcceptChanges();

                    // 将保存按钮设置为不可用
                    btnSave.Enabled = false;
                }
                else if (result == 1)
                {
                    // The duplicate branches return with the edits still pending and skip the
                    // color reset at the end.
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "成型线类型编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (result == -3)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "成型线类型名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "成型线类型", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Reached after success or after a general failure.
                dgvDataGMouldType.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                // Re-enables both buttons so an exception during the save cannot leave them stuck
                // disabled.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;

                // 捕获异常
                ExceptionManager.HandleEventException(ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 退出按钮点击事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which prompts about unsaved changes.
            Close();
        }

        /// <summary>
        /// DataGridView排序事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dgvDataGMouldType_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders the rows, so the coloring flag is set again.
            dgvDataGMouldType.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 获得GMouldType
        /// </summary>
        /// <returns>包含GMouldType的DataSet</returns>
        private DataSet GetGMouldTypeData()
        {
            try
            {
                return SystemModuleProxy.Service.GetGMouldTypeData(Convert.ToByte(chkDisplayDisabledData.Checked));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获得所有GMouldType数据
        /// </summary>
        private void GetAllGMouldType()
        {
            // Loads every row, enabled or not, so the checkbox can filter locally; only the first
            // table of the returned DataSet is used.
            try
            {
                DataSet ds = (DataSet)DoAsync(delegate
                {
                    return SystemModuleProxy.Service.GetAllGMouldTypeInfo();
                });
                _dtSourse = ds.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新DataGridView内容
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                if (!chkDisplayDisabledData.Checked)
                {
                    // For example, with the box unchecked, a row whose ValueFlag is 0 is hidden
                    // from the grid but stays in _dtSourse, so it is still saved and still checked
                    // by Conservation.
                    _dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    _dtSourse.DefaultView.RowFilter = null;
                }

                // A DataTable binds through its DefaultView, so the filter just set decides which
                // rows are shown.
                dgvDataGMouldType.DataSource = _dtSourse;

                // 将保存按钮设置为不可用
                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存GMouldType
        /// </summary>
        /// <returns>执行结果</returns>
        private object SavetGMouldTypeData()
        {
            try
            {
                // The whole bound table, including rows hidden by the filter, goes to the service.
                // The int result is returned as object so the method can be passed to DoAsync.
                DataTable saveData = dgvDataGMouldType.DataSource as DataTable;
                int result = SystemModuleProxy.Service.SavetGMouldTypeData(saveData);

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据grid比较结果设置“保存”按钮状态
        /// </summary>
        private void SetSaveBtnStatus()
        {
            // Runs after every cell and row validation and after each filter change.
            if (DataJudge.IsChange(dgvDataGMouldType.DataSource as DataTable))
            {
                btnSave.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// 检查GMouldTypeCode和GMouldTypeName
        /// </summary>
        /// <returns>检查结果</returns>
        private int Conservation()
        {
            // Returns 0 when every row has both fields, 1 when the first bad row lacks a code and
            // 2 when it has a code but no name, stopping at the first bad row. Example: rows
            // ("A1","X") then ("","") give 1, and a row ("A1","") gives 2.
            int rtn = 0;
            DataTable dt = dgvDataGMouldType.DataSource as DataTable;

            // Iterates the table itself rather than the filtered view, so hidden disabled rows are
            // checked too.
            foreach (DataRow dr in dt.Rows)
            {
                // DBNull.ToString() is empty, so database nulls count as missing, while
                // whitespace-only text passes.
                if (dr["GMouldTypeCode"].ToString() == string.Empty)
                {
                    rtn = 1;
                    break;
                }
                else if (dr["GMouldTypeName"].ToString() == string.Empty)
                {
                    rtn = 2;
                    break;
                }
            }

            return rtn;
        }
    }
}
