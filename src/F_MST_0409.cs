/*
 * Maintains the list of defect positions in an editable grid on a single-instance form. On load,
 * every position is fetched from the service into _dtSourse. The checkbox then decides whether the
 * grid's view of that table hides rows whose ValueFlag is not 1. Cell and row validation handlers
 * keep codes unique and required fields filled, and after each validation the save button is
 * enabled only while the table holds changes. Saving, from the button or from the unsaved-changes
 * prompt on closing, sends the whole bound table to the service, maps its integer result to a
 * message and calls AcceptChanges on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    ///  F_MST_0409 缺陷位置维护画面
    /// </summary>
    public class F_MST_0409 : FormBase
    {
        #region 属性
        /// <summary>
        /// Holds the one open form; FormClosed sets it back to null so the next access to Instance
        /// builds a new form instead of returning the closed one.
        /// </summary>
        private static F_MST_0409 _instance;
        /// <summary>
        /// singleton instance
        /// </summary>
        public static F_MST_0409 Instance
        {
            get
            {
                // Built on first access; later accesses reuse the same form until FormClosed
                // clears the field.
                if (_instance == null)
                {
                    _instance = new F_MST_0409();
                }
                return _instance;
            }
        }
        #endregion

        #region 变量

        /// <summary>
        /// 数据原始集合
        /// </summary>
        private DataTable _dtSourse;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_MST_0409()
        {
            InitializeComponent();

            // These resource texts replace the captions set in InitializeComponent, so they must
            // come after that call.
            this.Text = FormTitles.F_MST_0409;//设定画面显示标题文字
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        #region 窗体事件

        /// <summary>
        /// 加载缺陷位置维护窗口
        /// </summary>
        private void F_MST_0409_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the designer columns appear, each bound through its DataPropertyName;
                // without this, every column of the returned table would be added as well.
                dgvDataDefectPosition.AutoGenerateColumns = false;
                dgvDataDefectPosition.AllowUserToDeleteRows = false;

                //初始化DataGridView
                GetAllDefectPosition();
                // Must follow GetAllDefectPosition, because it filters and binds _dtSourse, which
                // is null until that call sets it.
                RefreshDataGridViewData();

                //重置为系列色
                dgvDataDefectPosition.IsSetInputColumnsColor = true;

                //权限设定
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                dgvDataDefectPosition.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                // The error is reported rather than thrown, so a failed load leaves the form open
                // with a possibly empty grid.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 缺陷位置维护窗口关闭
        /// </summary>
        private void F_MST_0409_FormClosing(object sender, FormClosingEventArgs e)
        {

            try
            {
                // The user is asked only when the bound table reports pending changes; with none,
                // the close goes ahead without a prompt.
                if (DataJudge.IsChange((DataTable)dgvDataDefectPosition.DataSource))
                {
                    DialogResult iResult = MessageBox.Show(Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Yes validates and saves. No falls through with e.Cancel untouched, so the
                    // form closes and the edits are dropped. Cancel keeps the form open.
                    if (iResult == DialogResult.Yes)
                    {
                        DataGridViewRow dr = dgvDataDefectPosition.CurrentRow;
                        // Only the current committed row is checked here, and the new-row
                        // placeholder is skipped.
                        if (!dr.IsNewRow)
                        {
                            if (dr.Cells["DefectPositionCode"].Value == null || string.IsNullOrEmpty(dr.Cells["DefectPositionCode"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷位置编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                //设定保存按钮为不可用状态
                                btnSave.Enabled = false;
                                // Returning after setting e.Cancel keeps the form open and skips
                                // the save.
                                return;
                            }
                            else if (dr.Cells["DefectPositionName"].Value == null || string.IsNullOrEmpty(dr.Cells["DefectPositionName"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷位置名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                //设定保存按钮为不可用状态
                                btnSave.Enabled = false;
                                return;
                            }

                        }
                        //(1)先确认保存完表格里面编辑的东西按钮才不可用
                        object obj = DoAsync(new BaseAsyncMethod(SaveDefectPositionData));                  
                        // obj is the boxed int from SaveDefectPositionData, so Equals(1) matches a
                        // result of 1, which is reported as a duplicate code. This test must come
                        // before the > 0 test below, which 1 would also pass.
                        if (obj.Equals(1))
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "缺陷位置编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                            //设定保存按钮为不可用状态
                            btnSave.Enabled = false;
                            return;
                        }

                        // Any other positive result counts as success here, while btnSave_Click
                        // accepts only 2. The close is still cancelled, so the form stays open
                        // showing the saved data until it is closed again.
                        if (Convert.ToInt32(obj) > 0)
                        {
                            e.Cancel = true;
                            //设定保存按钮为不可用状态
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "缺陷位置", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            btnSave.Enabled = false;
                            // AcceptChanges clears the pending row states of the table, so the
                            // next close no longer finds these edits as changes.
                            _dtSourse.AcceptChanges();                            
                        }
                        else if (Convert.ToInt32(obj) == -3)
                        {
                            // A result of -3 is reported as a duplicate name, and the form stays
                            // open so it can be corrected.
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "位置名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            e.Cancel = true;
                            // Any other result, including 0 and other negatives, is shown as a
                            // failed save and keeps the form open.
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "缺陷位置", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (iResult == System.Windows.Forms.DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }

            }
            catch (Exception ex)
            {
                // Cancelling on any exception keeps unsaved edits from being lost when the save
                // path fails.
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }

        }


        /// <summary>
        /// 退出窗体,从窗体列表删除
        /// </summary>
        private void F_MST_0409_FormClosed(object sender, FormClosedEventArgs e)
        {
            //从窗体列表删除
            _instance = null;
        }


        /// <summary>
        /// 设置数据单元格允许输入范围
        /// </summary>
        private void dgvDataDefectPosition_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox txtbx = (e.Control) as TextBox;
                if (txtbx != null)
                {
                    // The editing TextBox is reused from cell to cell, so the casing is set both
                    // ways. Without the Normal branch, upper-casing from the code column would
                    // carry over into the name and remark cells.
                    if ("DefectPositionCode" == dgvDataDefectPosition.Columns[dgvDataDefectPosition.CurrentCell.ColumnIndex].Name)
                    {
                        txtbx.CharacterCasing = CharacterCasing.Upper;
                    }
                    else
                    {
                        txtbx.CharacterCasing = CharacterCasing.Normal;
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }

        }

        /// <summary>
        /// 新增行时发生
        /// </summary>
        private void dgvDataDefectPosition_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {

            // New rows start active: 1 matches the ValueFlag column's TrueValue and the
            // "ValueFlag=1" view filter, so the row stays visible even when the checkbox is
            // cleared.
            e.Row.Cells["ValueFlag"].Value = 1;
            // Proposes a display order from the row position; for example, a new row at index 4
            // gets 5.
            e.Row.Cells["DisplayNo"].Value = e.Row.Index + 1;
        }


        /// <summary>
        /// 数据Grid行失去焦点时候数据验证
        /// </summary>
        private void dgvDataDefectPosition_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Runs after the row is committed, so the save button follows the table's change
                // state.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        /// <summary>
        /// 数据Grid单元格失去焦点时候数据验证
        /// </summary>
        private void dgvDataDefectPosition_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        /// <summary>
        /// 验证有无重复编码数据
        /// </summary>
        private void dgvDataDefectPosition_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // When focus is moving to the close button, the checks are skipped so that an
                // invalid code cannot block closing.
                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                {
                    return;
                }

                // The new-row placeholder is not checked, so leaving it empty does not trap the
                // cursor.
                if (!dgvDataDefectPosition.CurrentRow.IsNewRow)
                {
                    DataGridViewRow row = dgvDataDefectPosition.Rows[e.RowIndex];
                    DataGridViewColumn col = dgvDataDefectPosition.Columns[e.ColumnIndex];

                    // EditedFormattedValue is the text as typed, before it is committed to the
                    // bound row, so the duplicate test sees the pending value.
                    object currValue = row.Cells[col.Name].EditedFormattedValue;

                    //验证当前单元格
                    if ("DefectPositionCode".Equals(col.Name))
                    {
                        if (currValue != null && !string.IsNullOrEmpty(currValue + string.Empty))
                        {
                            // The current row index is passed so the row is not counted against
                            // itself. An empty code skips this test and is left to RowValidating.
                            if (!Utility.IsUnique(currValue.ToString(), dgvDataDefectPosition.CurrentRow.Index, this.dgvDataDefectPosition, "DefectPositionCode"))
                            {
                                dgvDataDefectPosition.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W006, "位置编码");
                                // Cancelling keeps the cursor in the cell until the code is
                                // changed to a unique one.
                                e.Cancel = true;

                                btnSave.Enabled = false;
                                return;
                            }
                        }
                    }

                    // Reached for any other column or for a unique code, and clears any error text
                    // set earlier on this row.
                    dgvDataDefectPosition.CurrentRow.ErrorText = string.Empty;
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 验证数据行必须输入项目
        /// </summary>
        private void dgvDataDefectPosition_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // An untouched row needs no checks; only the grid colours are reset.
                if (!dgvDataDefectPosition.IsCurrentRowDirty)
                {
                    //恢复单色
                    dgvDataDefectPosition.IsSetInputColumnsColor = true;
                    return;
                }

                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                {
                    dgvDataDefectPosition.CurrentRow.ErrorText = string.Empty;
                    return;
                }

                DataGridViewRow dr = dgvDataDefectPosition.CurrentRow;
                if (!dr.IsNewRow)
                {
                    // Reads the committed Value, not the edit text. DBNull plus an empty string is
                    // empty, so a null code fails here. Because the code is checked first, a row
                    // with both fields empty reports the code.
                    if (dr.Cells["DefectPositionCode"].Value == null || string.IsNullOrEmpty(dr.Cells["DefectPositionCode"].Value + string.Empty))
                    {
                        dgvDataDefectPosition.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "位置编码");
                        // Cancelling holds focus on the row, so a row with a missing field cannot
                        // be left until it is filled.
                        e.Cancel = true;
                        //设定保存按钮为不可用状态
                        btnSave.Enabled = false;
                        return;
                    }
                    else if (dr.Cells["DefectPositionName"].Value == null || string.IsNullOrEmpty(dr.Cells["DefectPositionName"].Value + string.Empty))
                    {
                        dgvDataDefectPosition.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "位置名称");
                        e.Cancel = true;
                        //设定保存按钮为不可用状态
                        btnSave.Enabled = false;
                        return;
                    }


                    //清除错误信息
                    dgvDataDefectPosition.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion


        #region 控件事件

        /// <summary>
        /// 刷新DataGridView数据
        /// </summary>
        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Re-filtering changes only the DataView, so edits in the table survive.
                // RefreshDataGridViewData disables save, and SetSaveBtnStatus then turns it back
                // on if changes are pending, which is why they run in this order.
                RefreshDataGridViewData();
                SetSaveBtnStatus();

                //重置为系列色
                dgvDataDefectPosition.IsSetInputColumnsColor = true;


            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }


        }

        /// <summary>
        /// 行添加后事件
        /// </summary>
        private void dgvDataDefectPosition_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            //重置为系列色
            dgvDataDefectPosition.IsSetInputColumnsColor = true;
        }


        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks every row of the table, not only the visible ones, before any service
                // call is made.
                int save = Conservation();
                if (save == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷位置编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Save stays disabled until a later validation finds changes and enables it
                    // again.
                    btnSave.Enabled = false; 
                    return;
                }
                else if (save == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷位置名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnSave.Enabled = false; 
                    return;
                }

                // Both buttons are disabled so that neither can be used while the save call runs.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                int iRetern = (int)DoAsync(new BaseAsyncMethod(SaveDefectPositionData));
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                // On this path 2 means success and 1 a duplicate code, as in the close handler.
                if (iRetern == 2)
                {                    
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "缺陷位置", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // AcceptChanges clears the table's pending row states, so SetSaveBtnStatus
                    // keeps save disabled until the next edit.
                    _dtSourse.AcceptChanges();
                    btnSave.Enabled = false;
                }
                else if (iRetern == 1)
                {
                    // For a duplicate code the buttons stay enabled and the grid colours are not
                    // reset, unlike the success path.
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "缺陷位置编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }
                else if (iRetern == -3)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "位置名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "缺陷位置", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                //重置为系列色
                dgvDataDefectPosition.IsSetInputColumnsColor = true;

            }
            catch (Exception ex)
            {
                // Re-enables both buttons, because an exception from the save call skips the
                // re-enabling after DoAsync.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }

        }


        /// <summary>
        /// 退出窗口
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 设为单色
        /// </summary>
        private void dgvDataDefectPosition_Sorted(object sender, EventArgs e)
        {
            //重置为系列色
            dgvDataDefectPosition.IsSetInputColumnsColor = true;
        }
        #endregion

        #region 自定义方法

        /// <summary>
        /// 获取所有缺陷位置
        /// </summary>
        /// <returns>缺陷位置数据集</returns>
        private DataSet GetDefectPositionData()
        {
            // Convert.ToByte of the checkbox state sends 1 when disabled rows are to be shown and
            // 0 otherwise; the data set is returned as the service gives it.
            try
            {
                //状态
                Byte nStatus = Convert.ToByte(chkDisplayDisabledData.Checked);

                //手动取数据
                DataSet dsData = SystemModuleProxy.Service.GetDefectPositionData(nStatus);

                return dsData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取所有缺陷位置
        /// </summary>
        private void GetAllDefectPosition()
        {
            // The first table of the returned data set becomes _dtSourse, the one table shared by
            // the grid, the filter and both save paths.
            try
            {
                //数据集合
                DataSet ds = (DataSet)DoAsync(new BaseAsyncMethod(delegate()
                {
                    // Fetches every position whatever its ValueFlag, so the split between active
                    // and disabled rows is done on the client by the view filter.
                    return SystemModuleProxy.Service.GetAllDefectPositionInfo();
                }));

                //获取数据源
                _dtSourse = ds.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                if (!chkDisplayDisabledData.Checked)
                {
                    // Rows are hidden only in the table's DefaultView, which the grid shows when
                    // bound to the table. The rows themselves remain in the table and are still
                    // sent on save.
                    _dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    _dtSourse.DefaultView.RowFilter = null;
                }

                //刷新DataGridView
                dgvDataDefectPosition.DataSource = _dtSourse;

                // Binding resets the button, so a caller that may have pending changes calls
                // SetSaveBtnStatus afterwards.
                btnSave.Enabled = false; 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private object SaveDefectPositionData()
        {
            try
            {
                //保存数据
                DataTable dt = (DataTable)this.dgvDataDefectPosition.DataSource;
                // Sends the whole bound table to the service, including rows hidden by the filter,
                // and returns the service's integer, which both save paths interpret.
                int nResult = SystemModuleProxy.Service.SaveDefectPositionData(dt);
                return nResult;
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
            // Called after each cell and row validation, so the button tracks whether the bound
            // table holds changes.
            if (DataJudge.IsChange((DataTable)this.dgvDataDefectPosition.DataSource))
            {
                btnSave.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
            }
        }
        /// <summary>
        /// 保存前检查必须输入项目
        /// </summary>
        /// <returns>0:正常 1:编码为空 2:名称为空</returns>
        private int Conservation()
        {
            // 0 means every row passed. Rows are read from the table, so rows filtered out of the
            // view are checked too. DBNull.ToString() is empty, so a null code gives 1. The loop
            // stops at the first bad row, and a row missing both fields returns 1.
            int i = 0;     
            DataTable table = (DataTable)this.dgvDataDefectPosition.DataSource;
            foreach (DataRow dr in table.Rows)
            {
                if (dr["DefectPositionCode"].ToString() == string.Empty)
                {
                    i = 1;
                    break;
                }
                else if (dr["DefectPositionName"].ToString() == string.Empty)
                {
                    i = 2;
                    break;
                }
            }
            return i;
        }
        #endregion

        #region 画面设计

        /// <summary>
        /// Grid bound to _dtSourse; its handlers carry all the validation and save-button logic.
        /// </summary>
        private C_DataGridView dgvDataDefectPosition;
        private C_CheckBox chkDisplayDisabledData;
        /// <summary>
        /// Its Name, "btnCancel", is compared with ActiveControl in both validation handlers, so
        /// renaming it would stop the bypass on close. It is also the form's CancelButton, so Esc
        /// runs the same Close.
        /// </summary>
        private C_Button btnCancel;
        private C_Button btnSave;
        /// <summary>
        /// Limited to 6 characters and upper-cased while editing; CellValidating checks its values
        /// for uniqueness.
        /// </summary>
        private DataGridViewTextBoxColumn DefectPositionCode;
        private DataGridViewTextBoxColumn DefectPositionName;
        /// <summary>
        /// Numeric display-order column limited to values from 0 to 999.
        /// </summary>
        private C_DGV_Column_Digital displayno;
        private DataGridViewTextBoxColumn Remarks;
        /// <summary>
        /// Its TrueValue "1" and FalseValue "0" map the checkbox onto the values that the
        /// "ValueFlag=1" filter and the new-row default rely on.
        /// </summary>
        private DataGridViewCheckBoxColumn ValueFlag;
        /// <summary>
        /// Hidden, non-sortable column bound to DefectPositionID, so the value stays in the grid's
        /// rows without being shown.
        /// </summary>
        private DataGridViewTextBoxColumn DefectPositionID;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose; base.Dispose runs in
            // either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MST_0409));
            System.Windows.Forms.DataGridViewCellStyle displaynoStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvDataDefectPosition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.chkDisplayDisabledData = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.DefectPositionCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefectPositionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displayno = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Column_Digital();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DefectPositionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDefectPosition)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDataDefectPosition
            // 
            this.dgvDataDefectPosition.AllowUserToDeleteRows = false;
            this.dgvDataDefectPosition.AllowUserToModifyRows = true;
            this.dgvDataDefectPosition.AllowUserToOrderColumns = true;
            this.dgvDataDefectPosition.AllowUserToResizeRows = false;
            this.dgvDataDefectPosition.AllowUserToSortRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.dgvDataDefectPosition.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgvDataDefectPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDataDefectPosition.CellBackColorNochanged = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvDataDefectPosition.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvDataDefectPosition.CellHeight = 23;
            this.dgvDataDefectPosition.ChildNodeColumnName = null;
            this.dgvDataDefectPosition.ChildNodeColumnText = null;
            this.dgvDataDefectPosition.ColumnDeep = 1;
            this.dgvDataDefectPosition.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(48, 58, 70);
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.Color.White;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDataDefectPosition.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvDataDefectPosition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDataDefectPosition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DefectPositionCode,
            this.DefectPositionName,
            this.displayno,
            this.Remarks,
            this.ValueFlag,
            this.DefectPositionID});
            this.dgvDataDefectPosition.ColumnTreeView = null;
            this.dgvDataDefectPosition.ContextMenuVisible = ((Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags)((Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.ColumnHeader | Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.RowHeader)));
            this.dgvDataDefectPosition.DynamicColumnName = "";
            this.dgvDataDefectPosition.EnableHeadersVisualStyles = false;
            this.dgvDataDefectPosition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvDataDefectPosition.IsAutoCountSum = true;
            this.dgvDataDefectPosition.IsAutoResizeColumns = false;
            this.dgvDataDefectPosition.IsClickF12 = false;
            this.dgvDataDefectPosition.IsSubTotalFlag = false;
            this.dgvDataDefectPosition.Location = new System.Drawing.Point(12, 12);
            this.dgvDataDefectPosition.MultiSelect = false;
            this.dgvDataDefectPosition.Name = "dgvDataDefectPosition";
            this.dgvDataDefectPosition.RefreshAtHscroll = false;
            this.dgvDataDefectPosition.RowHeadersWidth = 50;
            this.dgvDataDefectPosition.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(159, 39, 39);
            this.dgvDataDefectPosition.RowsDefaultCellStyle = rowsStyle;
            this.dgvDataDefectPosition.RowTemplate.Height = 21;
            this.dgvDataDefectPosition.Size = new System.Drawing.Size(484, 498);
            this.dgvDataDefectPosition.SortOrderColumnName = null;
            this.dgvDataDefectPosition.TabIndex = 0;
            this.dgvDataDefectPosition.Tag = true;
            this.dgvDataDefectPosition.TotalSumColumns = null;
            this.dgvDataDefectPosition.ViewRowFilter = "";
            this.dgvDataDefectPosition.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDataDefectPosition_CellValidated);
            this.dgvDataDefectPosition.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDataDefectPosition_CellValidating);
            this.dgvDataDefectPosition.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvDataDefectPosition_DefaultValuesNeeded);
            this.dgvDataDefectPosition.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDataDefectPosition_EditingControlShowing);
            this.dgvDataDefectPosition.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDataDefectPosition_RowValidated);
            this.dgvDataDefectPosition.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDataDefectPosition_RowValidating);
            this.dgvDataDefectPosition.Sorted += new System.EventHandler(this.dgvDataDefectPosition_Sorted);
            this.dgvDataDefectPosition.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvDataDefectPosition_UserAddedRow);
            // 
            // chkDisplayDisabledData
            // 
            this.chkDisplayDisabledData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDisplayDisabledData.AutoSize = true;
            this.chkDisplayDisabledData.BackgroundImage = Resource1.functionbackground;
            this.chkDisplayDisabledData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkDisplayDisabledData.Location = new System.Drawing.Point(12, 516);
            this.chkDisplayDisabledData.Name = "chkDisplayDisabledData";
            this.chkDisplayDisabledData.Size = new System.Drawing.Size(96, 16);
            this.chkDisplayDisabledData.TabIndex = 2;
            this.chkDisplayDisabledData.Text = "显示停用记录";
            this.chkDisplayDisabledData.UseVisualStyleBackColor = true;
            this.chkDisplayDisabledData.CheckedChanged += new System.EventHandler(this.chkDisplayDisabledData_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(411, 516);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(320, 516);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // DefectPositionCode
            // 
            this.DefectPositionCode.DataPropertyName = "DefectPositionCode";
            this.DefectPositionCode.HeaderText = "位置编码";
            this.DefectPositionCode.MaxInputLength = 6;
            this.DefectPositionCode.Name = "DefectPositionCode";
            this.DefectPositionCode.Width = 80;
            // 
            // DefectPositionName
            // 
            this.DefectPositionName.DataPropertyName = "DefectPositionName";
            this.DefectPositionName.HeaderText = "位置名称";
            this.DefectPositionName.MaxInputLength = 20;
            this.DefectPositionName.Name = "DefectPositionName";
            this.DefectPositionName.Width = 120;
            // 
            // displayno
            // 
            this.displayno.DataPropertyName = "displayno";
            displaynoStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.displayno.DefaultCellStyle = displaynoStyle;
            this.displayno.HeaderText = "显示顺序";
            this.displayno.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.displayno.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.displayno.Name = "displayno";
            this.displayno.Number = new System.Drawing.Point(3, 0);
            this.displayno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.MaxInputLength = 500;
            this.Remarks.Name = "Remarks";
            this.Remarks.Width = 150;
            // 
            // ValueFlag
            // 
            this.ValueFlag.DataPropertyName = "ValueFlag";
            this.ValueFlag.FalseValue = "0";
            this.ValueFlag.HeaderText = "正常";
            this.ValueFlag.Name = "ValueFlag";
            this.ValueFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ValueFlag.TrueValue = "1";
            this.ValueFlag.Width = 50;
            // 
            // DefectPositionID
            // 
            this.DefectPositionID.DataPropertyName = "DefectPositionID";
            this.DefectPositionID.HeaderText = "缺陷位置ID";
            this.DefectPositionID.Name = "DefectPositionID";
            this.DefectPositionID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DefectPositionID.Visible = false;
            // 
            // F_MST_0409
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(508, 571);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkDisplayDisabledData);
            this.Controls.Add(this.dgvDataDefectPosition);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_MST_0409";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusSizingGrip = false;
            this.Text = "缺陷位置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_MST_0409_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_MST_0409_FormClosed);
            this.Load += new System.EventHandler(this.F_MST_0409_Load);
            this.Controls.SetChildIndex(this.dgvDataDefectPosition, 0);
            this.Controls.SetChildIndex(this.chkDisplayDisabledData, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDefectPosition)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
