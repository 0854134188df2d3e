/*
 * Lets a user edit a table of defect deduction numbers, each with a display order, remarks and an
 * enabled flag, and save it back through SystemModuleProxy.Service. On load, GetAllDefectDeduction
 * fills _dtSourse, and RefreshDataGridViewData binds it to the grid, hiding disabled rows unless
 * the checkbox is ticked. Cell and row validation events block duplicate or empty entries, and
 * SetSaveBtnStatus enables Save only while the bound table reports changes. Saving runs through
 * SaveDefectDeduction, either from the Save button after Conservation passes or from the close
 * prompt, and calls AcceptChanges on success. A static Instance keeps one form at a time, and
 * FormClosed clears it.
 */
using System;
using System.Windows.Forms;

using Brisalin.LANLEVO.PRD.Basics.BaseModel;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.Library;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 缺陷扣除数入力画面
    /// </summary>
    public partial class F_MST_0902 : FormBase
    {
        /// <summary>
        /// Cached form for Instance; F_MST_0902_FormClosed sets it back to null so a closed form is
        /// never handed out again.
        /// </summary>
        private static F_MST_0902 _instance;

        /// <summary>数据源</summary>
        private DataTable _dtSourse;

        /// <summary>
        /// 单例
        /// </summary>
        public static F_MST_0902 Instance
        {
            get
            {
                // Created lazily on first access; after the form closes the field is null again,
                // so the next call builds a fresh form.
                if (_instance == null)
                {
                    _instance = new F_MST_0902();
                }
                return _instance;
            }
        }

        public F_MST_0902()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the resource texts replace the texts set in the
            // designer.
            Text = Basics.BaseResources.FormTitles.F_MST_0902;
            btnSave.Text = Basics.BaseResources.ButtonText.BTN_SAVE;
            btnCancel.Text = Basics.BaseResources.ButtonText.BTN_CLOSE;
        }

        #region 窗体事件
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0902_Load(object sender, EventArgs e)
        {
            try
            {
                // Must be off before binding so only the designer's five columns appear, matched
                // to table columns by their DataPropertyName.
                dgvDefectFineData.AutoGenerateColumns = false;

                // Must come first: RefreshDataGridViewData sets a filter on _dtSourse and would
                // fail if the table were not loaded yet.
                this.GetAllDefectDeduction();
                //表示データ作成
                this.RefreshDataGridViewData();
                // This flag is set again after every rebind, sort, save and added row in this
                // form.
                dgvDefectFineData.IsSetInputColumnsColor = true;

                //「権限制御」
                FormPermissionManager.FormPermissionControl(Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                dgvDefectFineData.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                // A load failure is reported, but the form itself still opens.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void F_MST_0902_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {

                // With no pending changes in the bound table, the form closes without asking.
                if (DataJudge.IsChange((DataTable)dgvDefectFineData.DataSource))
                {
                    //変更あり
                    DialogResult dr = MessageBox.Show(Basics.BaseResources.Messages.MSG_CMN_Q001, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Yes validates and saves. No falls through without cancelling, so the form
                    // closes and the edits are dropped. Cancel keeps the form open.
                    if (dr == DialogResult.Yes)
                    {
                        //第1行が新規かつバグがある場合、更新処理しない。
                        DataGridViewRow firstRow = dgvDefectFineData.CurrentRow;
                        // Only the current row is checked here, and the empty placeholder row for
                        // new input is skipped.
                        if (!firstRow.IsNewRow)
                        {
                            //缺陷扣除数チェック
                            if (firstRow.Cells["DefectDeductionNum"].Value == null || string.IsNullOrEmpty(firstRow.Cells["DefectDeductionNum"].Value + string.Empty))
                            {
                                MessageBox.Show(
                                    string.Format(Basics.BaseResources.Messages.MSG_CMN_W005, "缺陷扣除数"),
                                    Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Cancelling the close keeps the form open so the user can fill in
                                // the missing value.
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }

                            //表示顺序チェック
                            if (firstRow.Cells["DisplayNo"].Value == null || string.IsNullOrEmpty(firstRow.Cells["DisplayNo"].Value + string.Empty))
                            {
                                MessageBox.Show(
                                    string.Format(Basics.BaseResources.Messages.MSG_CMN_W005, "显示顺序"),
                                    Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;

                            }
                        }

                        // SaveDefectDeduction returns a boxed int, so Equals compares it with the
                        // Duplicate status also cast to int.
                        object ret = DoAsync(new BaseAsyncMethod(SaveDefectDeduction));
                        if (ret.Equals((int)SaveResultStatus.Duplicate))
                        {
                            MessageBox.Show(string.Format(Basics.BaseResources.Messages.MSG_CMN_W006, "缺陷扣除数"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                            btnSave.Enabled = false;

                            return;
                        }

                        // Any positive result counts as saved. The close is still cancelled, so
                        // the user sees the message and must close again; by then AcceptChanges
                        // has marked the rows unchanged, so no prompt appears.
                        if (Convert.ToInt32(ret) > 0)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Basics.BaseResources.Messages.MSG_CMN_I001, "缺陷扣除数", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnSave.Enabled = false;

                            _dtSourse.AcceptChanges();
                        }
                        else
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Basics.BaseResources.Messages.MSG_CMN_W001, "缺陷扣除数", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        // Cancel aborts the close and keeps all edits.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error while closing keeps the form open, so unsaved edits are not lost.
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void F_MST_0902_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resets the singleton so Instance builds a new form next time.
            _instance = null;
        }

        #endregion

        #region dgvDataJobs

        /// <summary>
        /// dgvDataJobs DefaultValuesNeeded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDefectFineData_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Fills the new row's defaults. DisplayNo becomes position plus one: a row added at
            // index 4 gets 5.
            e.Row.Cells["ValueFlag"].Value = (int)ValueFlagFlag.Normal;
            e.Row.Cells["DisplayNo"].Value = e.Row.Index + 1;
        }

        private void dgvDefectFineData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only text-box editors are adjusted. The casing is set in both branches because
                // the grid can reuse one editing control across columns, and an Upper setting
                // would otherwise carry over to Remarks.
                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    if ("DefectDeductionNum" == dgvDefectFineData.Columns[dgvDefectFineData.CurrentCell.ColumnIndex].Name)
                    {
                        //大文字
                        tb.CharacterCasing = CharacterCasing.Upper;

                    }
                    else
                    {
                        //英数字
                        tb.CharacterCasing = CharacterCasing.Normal;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvDefectFineData_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // If focus has moved to the close button, validation is skipped so an invalid cell
                // does not block closing.
                if (ActiveControl != null && "btnCancel".Equals(ActiveControl.Name))
                {
                    return;
                }
                // The placeholder row for new input is not validated.
                if (!dgvDefectFineData.CurrentRow.IsNewRow)
                {
                    DataGridViewRow th = dgvDefectFineData.Rows[e.RowIndex];
                    DataGridViewColumn tc = dgvDefectFineData.Columns[e.ColumnIndex];

                    // EditedFormattedValue is the text as typed, before it is committed to the
                    // cell, so the duplicate check sees the new value.
                    object val = th.Cells[tc.Name].EditedFormattedValue;

                    //缺陷扣除数
                    if ("DefectDeductionNum".Equals(tc.Name))
                    {
                        if (val != null && !string.IsNullOrEmpty(val + string.Empty))
                        {
                            // Empty values skip this check; RowValidating reports them instead.
                            // The current row index is passed along with the grid and the column
                            // name.
                            if (!Utility.IsUnique(val.ToString(), dgvDefectFineData.CurrentRow.Index, dgvDefectFineData, "DefectDeductionNum"))
                            {
                                dgvDefectFineData.CurrentRow.ErrorText = string.Format(Basics.BaseResources.Messages.MSG_CMN_W006, "缺陷扣除数");
                                // Cancelling keeps focus in the cell until the duplicate is
                                // changed, and Save stays disabled meanwhile.
                                e.Cancel = true;
                                btnSave.Enabled = false;

                                return;
                            }
                        }
                    }
                    // Reached for valid values and for every other column, clearing any earlier
                    // duplicate message on the row.
                    dgvDefectFineData.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvDefectFineData_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Once each cell is committed, Save is re-enabled if the table now holds changes.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvDefectFineData_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                //行が変更してない場合、チェックしない
                if (!dgvDefectFineData.IsCurrentRowDirty)
                {
                    dgvDefectFineData.IsSetInputColumnsColor = true;
                    return;
                }

                //閉じる場合、チェックしない
                if (ActiveControl != null && "btnCancel".Equals(ActiveControl.Name))
                {
                    dgvDefectFineData.CurrentRow.ErrorText = string.Empty;
                    return;
                }
                //新規データはチェックする。
                DataGridViewRow thr = dgvDefectFineData.CurrentRow;
                // The placeholder row is skipped; only real rows must have both required values.
                if (!thr.IsNewRow)
                {

                    //缺陷扣除数
                    if (thr.Cells["DefectDeductionNum"].Value == null || string.IsNullOrEmpty(thr.Cells["DefectDeductionNum"].Value + string.Empty))
                    {
                        dgvDefectFineData.CurrentRow.ErrorText = string.Format(Basics.BaseResources.Messages.MSG_CMN_W005, "缺陷扣除数");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }

                    //表示顺序
                    if (thr.Cells["DisplayNo"].Value == null || string.IsNullOrEmpty(thr.Cells["DisplayNo"].Value + string.Empty))
                    {
                        dgvDefectFineData.CurrentRow.ErrorText = string.Format(Basics.BaseResources.Messages.MSG_CMN_W005, "显示顺序");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }

                    // Both required values are present, so any earlier row error is cleared.
                    dgvDefectFineData.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvDefectFineData_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Sets Save's state after each row is committed.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // RefreshDataGridViewData only changes the view filter and disables Save. Edits
                // stay in _dtSourse, so SetSaveBtnStatus turns Save back on when changes are still
                // pending.
                RefreshDataGridViewData();
                SetSaveBtnStatus();

                dgvDefectFineData.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        private void dgvDefectFineData_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Re-applied whenever a row is added, as after load, refresh, sort and save.
            dgvDefectFineData.IsSetInputColumnsColor = true;
        }
        #endregion dgvDataJobs

        #region ボタン

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Conservation returns 0 when every row is complete, 1 for the first empty
                // DefectDeductionNum, and 2 for the first empty DisplayNo.
                int ret = Conservation();
                if (ret == 1)
                {
                    MessageBox.Show(
                        string.Format(Basics.BaseResources.Messages.MSG_CMN_W005, "缺陷扣除数"),
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnSave.Enabled = false;
                    return;
                }
                else if (ret == 2)
                {
                    MessageBox.Show(
                        string.Format(Basics.BaseResources.Messages.MSG_CMN_W005, "显示顺序"),
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnSave.Enabled = false;
                    return;
                }
                // Both buttons are disabled during the save so neither can be pressed while it
                // runs.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;

                int flag = (int)DoAsync(new BaseAsyncMethod(SaveDefectDeduction));

                // Both are re-enabled before the result is checked, so each branch below starts
                // from enabled buttons.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;

                if (flag == (int)SaveResultStatus.Success)
                {
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.MSG_CMN_I001, "缺陷扣除数", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Marks all rows Unchanged so later change checks see nothing pending.
                    _dtSourse.AcceptChanges();

                    btnSave.Enabled = false;
                }
                else if (flag == (int)SaveResultStatus.Duplicate)
                {
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.MSG_CMN_W006, "缺陷扣除数"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On a duplicate, Save stays enabled so the user can correct the value and
                    // retry, and the color reset below is skipped.
                    return;
                }
                else
                {
                    MessageBox.Show(string.Format(Basics.BaseResources.Messages.MSG_CMN_W001, "缺陷扣除数", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                dgvDefectFineData.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                // After an exception, both buttons are restored so the form stays usable.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }

        }

        private void dgvDefectFineData_Sorted(object sender, EventArgs e)
        {
            dgvDefectFineData.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which handles any unsaved-changes prompt.
            Close();
        }

        #endregion
        #region private

        /// <summary>
        /// 职务マスター情報を全部取得する。
        /// </summary>
        private DataSet GetJobsData()
        {
            try
            {
                // Convert.ToByte on a bool gives 1 when ticked and 0 when not, passed to the
                // service as the show-disabled switch.
                byte displayDisabledData = Convert.ToByte(chkDisplayDisabledData.Checked);
                return SystemModuleProxy.Service.GetJobsData(displayDisabledData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取缺陷扣除数信息数据
        /// </summary>
        private void GetAllDefectDeduction()
        {
            try
            {
                // The service call runs through DoAsync, which returns the DataSet as an object.
                // The first table becomes the single data source for the grid.
                DataSet ds = (DataSet)DoAsync(new BaseAsyncMethod(delegate()
                {
                    return SystemModuleProxy.Service.GetAllDefectDeduction();
                }));

                _dtSourse = ds.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DataGridViewデータを更新
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                // When unticked, the view shows only rows whose ValueFlag is 1, the TrueValue of
                // the check column. When ticked, the filter is cleared and all rows show.
                if (chkDisplayDisabledData.Checked == false)
                {
                    //表示用DataView
                    _dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    _dtSourse.DefaultView.RowFilter = null;
                }
                // The grid shows the table through its DefaultView, so the filter above applies to
                // what the user sees.
                dgvDefectFineData.DataSource = _dtSourse;

                // Save starts disabled after a rebind; callers that need it re-enabled call
                // SetSaveBtnStatus afterwards.
                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存する
        /// </summary>
        /// <returns></returns>
        private object SaveDefectDeduction()
        {
            try
            {
                // The filter lives on the view, not the table, so rows hidden by it are sent to
                // the service as well.
                DataTable dt = (DataTable)dgvDefectFineData.DataSource;

                // The service's integer result is returned unchanged. btnSave_Click compares it
                // with SaveResultStatus values, and the close path also treats any positive value
                // as success.
                int flag = SystemModuleProxy.Service.SaveDefectDeduction(dt);

                return flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存ボタンの活性非活性制御
        /// </summary>
        private void SetSaveBtnStatus()
        {
            // Save is enabled exactly when the bound table reports changes.
            if (DataJudge.IsChange((DataTable)dgvDefectFineData.DataSource))
            {
                btnSave.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// 「缺陷扣除数」 -非空チェック
        /// 「显示顺序」-非空
        /// </summary>
        private int Conservation()
        {

            // Zero means every row passed.
            int falg = 0;

            DataTable dt = (DataTable)dgvDefectFineData.DataSource;

            // Every row of the table is scanned, including rows hidden by the ValueFlag filter,
            // and the scan stops at the first failure.
            foreach (DataRow drDT in dt.Rows)
            {
                //「缺陷扣除数」-非空
                if (drDT["DefectDeductionNum"].ToString() == string.Empty)
                {
                    falg = 1;
                    break;
                }
                //「显示顺序」-非空
                if (drDT["DisplayNo"].ToString() == string.Empty)
                {
                    falg = 2;
                    break;
                }
            }
            return falg;
        }
        #endregion private

    }
}
