/*
 * Edits the list of semi-finished product defect positions in a grid bound to a single DataTable
 * held in _dtSourse. On load the whole list is fetched from the service, then
 * RefreshDataGridViewData filters it on ValueFlag according to the checkbox and binds it to the
 * grid. The cell and row validation handlers check code uniqueness and required code and name, set
 * ErrorText and disable Save; the validated handlers and the checkbox call SetSaveBtnStatus, which
 * enables Save only while DataJudge.IsChange reports changes. Both the Save button and FormClosing
 * send the bound table through SaveScdefectPosition inside DoAsync and read its integer result; on
 * success AcceptChanges clears the pending changes.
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
    /// <summary>
    ///  Semi-finished product  -- defect positon
    /// </summary>
    public partial class F_MST_1002 : FormBase
    {
        #region 常量、事件、变量..
        /// <summary>
        /// Backing field for Instance, so at most one form is held here at a time; FormClosed
        /// resets it to null.
        /// </summary>
        private static F_MST_1002 _instance;
        /// <summary>
        /// Current DataTable
        /// </summary>
        private DataTable _dtSourse = null;
        #endregion

        #region SingleInstance
        /// <summary>
        /// Lazily creates the shared form on first access and returns that same object until the
        /// form is closed.
        /// </summary>
        public static F_MST_1002 Instance
        {
            get
            {
                if (_instance == null)
                {
                   // Created only when no live instance is held; after FormClosed clears the
                   // field, the next access builds a fresh form instead of returning the closed
                   // one.
                   _instance = new F_MST_1002();
                }
                return _instance; 
            }
         }
        #endregion

        #region ChileForm Constructor
        public F_MST_1002()
        {
            // Must run first, because the designer also sets these texts and the resource strings
            // below overwrite them.
            InitializeComponent();
            //设置文字（资源文件）
            Text = FormTitles.F_MST_1002;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        } 
        #endregion

        #region 事件
        /// <summary>
        /// Load事件
        /// </summary>
        private void F_MST_1002_Load(object sender, EventArgs e)
        {
            try
            {
                // With auto-generation off, the grid shows only the designer columns, matched to
                // table columns by DataPropertyName, so extra columns returned by the service stay
                // hidden.
                dgvDataDefectPosition.AutoGenerateColumns = false;
                dgvDataDefectPosition.AllowUserToDeleteRows = false;
                // Loads _dtSourse; this must come before RefreshDataGridViewData, which
                // dereferences _dtSourse to set its row filter.
                GetAllScdefectPosition();
                RefreshDataGridViewData();

                //设置DataGridView的列是否为必填字段
                dgvDataDefectPosition.IsSetInputColumnsColor = true;
                //检查权限
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                //设置Grid选择模式
                dgvDataDefectPosition.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                // Any failure during loading, including the service call, is reported here and the
                // form stays open with whatever was bound so far.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        //==================================================================================

        /// <summary>
        /// FormClosing事件
        /// </summary>
        private void F_MST_1002_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The user is prompted only when the bound table has pending changes; without them
                // the form closes silently.
                if (DataJudge.IsChange((DataTable)dgvDataDefectPosition.DataSource))
                {
                    DialogResult dr = MessageBox.Show(Messages.MSG_CMN_Q001, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {

                        // Only the current row is checked on this path, unlike btnSave_Click,
                        // which runs Conservation over every table row.
                        DataGridViewRow row = dgvDataDefectPosition.CurrentRow;

                        // The grid's placeholder new row has no DataRow behind it yet, so it is
                        // skipped rather than reported as missing a code.
                        if (!row.IsNewRow)
                        {
                            if (row.Cells["DefectPositionCode"].Value == null || string.IsNullOrEmpty(row.Cells["DefectPositionCode"].Value + string.Empty))
                            {
                                // Cancelling the close keeps the form open so the user can fill in
                                // the missing code.
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷位置编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }

                            if (row.Cells["DefectPositionName"].Value == null || string.IsNullOrEmpty(row.Cells["DefectPositionName"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷Position名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }

                        // Result codes from the service: 1 is a duplicate code, -3 a duplicate
                        // name, any other positive value is treated as success, and zero or other
                        // negatives as failure.
                        object result = DoAsync(new BaseAsyncMethod(SaveScdefectPosition));
                        // result is the boxed int returned by SaveScdefectPosition, so Equals(1)
                        // is true only when the service returned exactly 1.
                        if (result.Equals(1))
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "缺陷位置编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                            btnSave.Enabled = false;
                            return;
                        }
                        else if (Convert.ToInt32(result) > 0)
                        {
                            // Even after a successful save the close is cancelled; AcceptChanges
                            // below clears the changes, so the next close attempt finds none and
                            // closes without asking.
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "半成品缺陷位置", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnSave.Enabled = false;
                            _dtSourse.AcceptChanges();
                        }
                        else if (Convert.ToInt32(result) == -3)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "半成品缺陷位置名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "半成品缺陷位置", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        // Cancel keeps the form open; No falls through and the form closes without
                        // saving.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while saving also keeps the form open, so unsaved edits are not
                // lost silently.
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        //==================================================================================

        /// <summary>
        /// FormClosed事件
        /// </summary>
        private void F_MST_1002_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared instance so Instance does not hand out a closed form.
            _instance = null;
        }

        //==================================================================================

        /// <summary>
        /// EditingControlShowing事件
        /// </summary>
        private void dgvDataDefectPosition_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Convert the e.Control to a TextBox. 
                TextBox tb = e.Control as TextBox;

                // The cast yields null for non-text editors such as the ValueFlag check box, and
                // those are left alone.
                if (tb != null)
                {
                    if ("DefectPositionCode".Equals(dgvDataDefectPosition.Columns[dgvDataDefectPosition.CurrentCell.ColumnIndex].Name))
                    {
                        // Codes are typed in upper case, so a code of "ab12" is entered as "AB12";
                        // the uniqueness check then compares the upper-case text.
                        tb.CharacterCasing = CharacterCasing.Upper;
                    }
                    else
                    {
                        // The grid reuses one editing TextBox across columns, so the casing must
                        // be reset here or upper case would carry over into name and remarks.
                        tb.CharacterCasing = CharacterCasing.Normal;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        //==================================================================================

        /// <summary>
        /// DefaultValuesNeeded事件
        /// </summary>
        private void dgvDataDefectPosition_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // New rows start as enabled (1), so they stay visible under the "ValueFlag=1" filter
            // applied when disabled rows are hidden.
            e.Row.Cells["ValueFlag"].Value = 1;
            // Default display order is the row position plus one: a new row at index 4 gets 5.
            e.Row.Cells["DisplayNo"].Value = e.Row.Index + 1;
        }

        //==================================================================================

        /// <summary>
        /// 行RowValidated事件
        /// </summary>
        private void dgvDataDefectPosition_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Re-evaluates Save after each committed row, enabling it once the table holds
                // changes.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        //==================================================================================

        /// <summary>
        /// 验证单元格CellValidated事件
        /// </summary>
        private void dgvDataDefectPosition_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Runs after every cell commit so Save reflects edits as soon as the user leaves a
                // cell.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        //==================================================================================

        /// <summary>
        /// 验证单元格CellValidating事件
        /// </summary>
        private void dgvDataDefectPosition_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Skips validation while the Cancel button has focus, so an invalid cell does not
                // block closing the form.
                if (ActiveControl != null && "btnCancel".Equals(ActiveControl.Name))
                {
                    return;
                }

                // The placeholder new row is not checked; a new row is validated once it is
                // committed.
                if (!dgvDataDefectPosition.CurrentRow.IsNewRow)
                {
                    DataGridViewRow row = dgvDataDefectPosition.Rows[e.RowIndex];
                    DataGridViewColumn col = dgvDataDefectPosition.Columns[e.ColumnIndex];

                    // EditedFormattedValue is the text still in the editor; Value is not yet
                    // updated while the cell is being validated.
                    object cobj = row.Cells[col.Name].EditedFormattedValue;

                    if ("DefectPositionCode".Equals(col.Name))
                    {
                        if (cobj != null && !string.IsNullOrEmpty(cobj + string.Empty))
                        {

                            // The current row index is passed so Utility.IsUnique can exclude the
                            // row being edited when comparing codes in the DefectPositionCode
                            // column.
                            if (!Utility.IsUnique(cobj.ToString(), dgvDataDefectPosition.CurrentRow.Index, dgvDataDefectPosition, "DefectPositionCode"))
                            {
                                // Cancelling keeps focus in the cell until the code is changed,
                                // and Save stays disabled meanwhile.
                                dgvDataDefectPosition.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W006, "缺陷位置编码");
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }
                    }

                    // Reached for columns other than the code column and for a code that passes
                    // the check, clearing an earlier duplicate warning.
                    dgvDataDefectPosition.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        //==================================================================================

        /// <summary>
        /// 行RowValidating事件
        /// </summary>
        private void dgvDataDefectPosition_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {

                // An unedited row needs no checks; the input colours are reapplied because leaving
                // the row can reset the cell styling.
                if (!dgvDataDefectPosition.IsCurrentRowDirty)
                {
                    dgvDataDefectPosition.IsSetInputColumnsColor = true;
                    return;
                }

                // Leaving the row to press Cancel clears the error mark and skips the
                // required-field checks so the form can close.
                if (ActiveControl != null && "btnCancel".Equals(ActiveControl.Name))
                {
                    dgvDataDefectPosition.CurrentRow.ErrorText = string.Empty;
                    return;
                }

                DataGridViewRow dgRow = dgvDataDefectPosition.CurrentRow;

                if (!dgRow.IsNewRow)
                {

                    // Required fields are read from committed Value here, since the row has
                    // already passed cell validation; code is checked before name, so a row
                    // missing both reports the code.
                    if (dgRow.Cells["DefectPositionCode"].Value == null || string.IsNullOrEmpty(dgRow.Cells["DefectPositionCode"].Value + string.Empty))
                    {
                        dgvDataDefectPosition.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "缺陷位置编码");
                        // Cancelling stops the user from leaving the row until the field is
                        // filled.
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }
                    if (dgRow.Cells["DefectPositionName"].Value == null || string.IsNullOrEmpty(dgRow.Cells["DefectPositionName"].Value + string.Empty))
                    {
                        dgvDataDefectPosition.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "缺陷位置名称");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }

                    // Both required fields are present, so any earlier error mark on the row is
                    // removed.
                    dgvDataDefectPosition.CurrentRow.ErrorText = string.Empty;
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        //==================================================================================

        /// <summary>
        /// 设置是否显示有效/失效记录
        /// 该控件选中状态改变时数据GRID变化
        /// </summary>
        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only refilters the table already in memory; it does not fetch again, so unsaved
                // edits survive toggling the checkbox.
                RefreshDataGridViewData();
                // Needed after RefreshDataGridViewData, which always disables Save, so Save comes
                // back on if changes are still pending.
                SetSaveBtnStatus();

                //设置DataGridView的列是否为必填字段
                dgvDataDefectPosition.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        //==================================================================================
        //处理新增行
        private void dgvDataDefectPosition_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Reapplies the required-column colours to the row the user just started.
            dgvDataDefectPosition.IsSetInputColumnsColor = true;
        }

        //==================================================================================

        /// <summary>
        /// 保存(btn事件)
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Conservation returns validation codes (1 empty code, 2 empty name) that differ
                // from the service's save codes used further down.
                int result = Conservation();
                if (result == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷位置编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnSave.Enabled = false;
                    return;
                }

                if (result == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷位置名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnSave.Enabled = false;
                    return;
                }
              
                //变更按钮状态
                btnSave.Enabled = false;
                // Both buttons are disabled while the save runs so neither a second save nor a
                // close can start meanwhile.
                btnCancel.Enabled = false;

                // SaveScdefectPosition runs inside DoAsync and its boxed int result is unboxed
                // here.
                int saveResult = (int)DoAsync(new BaseAsyncMethod(SaveScdefectPosition));

                //变更按钮状态
                btnSave.Enabled = true;
                // Re-enabled before the result is inspected so the form is usable whatever the
                // service returned.
                btnCancel.Enabled = true;

                // On this path 2 is success, 1 a duplicate code and -3 a duplicate name. All other
                // results are shown as a save failure.
                if (saveResult == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "半成品缺陷位置", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Marks all rows unchanged so DataJudge.IsChange reports no changes and
                    // closing does not prompt again.
                    _dtSourse.AcceptChanges();
                    btnSave.Enabled = false;
                }
                else if (saveResult == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "缺陷位置编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returns early so Save stays enabled and the user can correct the duplicate
                    // and save again.
                    return;
                }
                else if (saveResult == -3)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "半成品缺陷位置名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // A failed save leaves the table's changes pending, so they can be retried.
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "缺陷位置", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                //设置DataGridView的列是否为必填字段
                dgvDataDefectPosition.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                //变更按钮状态
                btnSave.Enabled = true;
                // Restores the buttons disabled before the save so the form is not left locked
                // after an error.
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        //==================================================================================

        /// <summary>
        /// 关闭(btn事件)
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, where unsaved changes are handled.
            Close();
        }


        //==================================================================================
        //处理Sort事件
        private void dgvDataDefectPosition_Sorted(object sender, EventArgs e)
        {
            // Sorting rebuilds row display, so the required-column colours are reapplied.
            dgvDataDefectPosition.IsSetInputColumnsColor = true;
        }

        #endregion

        #region 私有method
        /// <summary>
        /// 取得Working DataSet
        /// </summary>
        private DataSet GetDefectPositionData()
        {
            try
            {
                byte displayDisabledData = Convert.ToByte(chkDisplayDisabledData.Checked);

                DataSet dsResult = SystemModuleProxy.Service.GetDefectPositionData(displayDisabledData);

                return dsResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取Scdefect信息
        /// </summary>
        private void GetAllScdefectPosition()
        {
            try
            {
                // The service call runs through DoAsync; the returned object is cast back to the
                // DataSet it produced.
                DataSet dsResult = (DataSet)DoAsync(new BaseAsyncMethod(() => { return SystemModuleProxy.Service.GetAllScdefectPosition(); }));
                // Only the first table of the result is used; it becomes the single table that the
                // grid, filter and save all share.
                _dtSourse = dsResult.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //==================================================================================

        /// <summary>
        /// 刷新GRID数据
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                // Unchecked means hide disabled rows: only rows whose ValueFlag equals 1 are
                // shown.
                if (!chkDisplayDisabledData.Checked)
                {
                    _dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    // A null filter removes filtering, so disabled rows appear too.
                    _dtSourse.DefaultView.RowFilter = null;
                }
                // Binding the table shows its DefaultView, so the row filter set above takes
                // effect in the grid.
                dgvDataDefectPosition.DataSource = _dtSourse;
                // Save is disabled after each rebind; callers that may have pending changes call
                // SetSaveBtnStatus afterwards.
                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //==================================================================================

        /// <summary>
        /// Scdefect信息
        /// </summary>
        private object SaveScdefectPosition()
        {
            try
            {
                // The whole bound table is sent, including rows hidden by the filter; the service
                // decides which rows to write and returns the result code read by its callers.
                DataTable dtSource = (DataTable)dgvDataDefectPosition.DataSource;
                int result = SystemModuleProxy.Service.SaveScdefectPosition(dtSource);


                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按钮状态控制
        /// </summary>
        private void SetSaveBtnStatus()
        {
            // Save state follows the table's change state alone, not whether the current row is
            // valid; validation handlers disable Save separately.
            if (DataJudge.IsChange((DataTable)dgvDataDefectPosition.DataSource))
            {
                btnSave.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// 保存检查
        /// </summary>
        private int Conservation()
        {
            // Zero means every row passed.
            int result = 0;
            DataTable dt = (DataTable)dgvDataDefectPosition.DataSource;
            // Iterates the table's Rows, not the filtered view, so rows hidden by the filter are
            // checked as well.
            foreach (DataRow dr in dt.Rows)
            {
                // A DBNull value converts to an empty string, so a missing code counts as empty.
                if (dr["DefectPositionCode"].ToString() == string.Empty)
                {
                    // The first failing row decides the result; within a row, code is checked
                    // before name, so a row lacking both returns 1.
                    result = 1;
                    break;
                }

                if (dr["DefectPositionName"].ToString() == string.Empty)
                {
                    // An empty name returns 2 only if every earlier row and this row's code
                    // passed.
                    result = 2;
                    break;
                }
            }
            return result;
        }

        #endregion
    }
}
