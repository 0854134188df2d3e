/*
 * Shows the defect-fine records in an editable grid and saves the whole table back through
 * SystemModuleProxy.Service. Load fetches every record once into _dtSourse, and
 * RefreshDataGridViewData filters that cached table's default view and binds the grid to it. Cell
 * and row validation require a code and a display order and reject duplicate codes; after each
 * commit, SetSaveBtnStatus enables Save only while DataJudge.IsChange reports pending edits. A
 * successful save calls AcceptChanges, so later change checks see a clean table. The Instance
 * singleton is cleared in FormClosed, so the next read builds a new form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// [缺陷扣罚]界面
    /// </summary>
    public class F_MST_0901 : FormBase
    {
        #region 成员变量

        /// <summary>
        /// 缓存的数据源
        /// </summary>
        private DataTable _dtSourse;

        /// <summary>
        /// [缺陷扣罚]界面
        /// </summary>
        private static F_MST_0901 _instance;
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_MST_0901()
        {
            // InitializeComponent must run first because it creates btnSave and btnCancel; these
            // resource texts then replace the designer's literal captions.
            InitializeComponent();
            Text = FormTitles.F_MST_0901;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// 单例取得方法
        /// </summary>
        public static F_MST_0901 Instance
        {
            // Created lazily on first read; FormClosed sets the field back to null, so a closed
            // form is never handed out again.
            get
            {
                if (_instance == null)
                {
                    _instance = new F_MST_0901();
                }
                return _instance;
            }
        }
        #endregion

        #region 事件定义

        /// <summary>
        /// [缺陷扣罚]界面Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0901_Load(object sender, EventArgs e)
        {
            try
            {
                // Turned off so the grid shows only the five designer columns, each bound through
                // its DataPropertyName.
                dgvDefectFineData.AutoGenerateColumns = false;
                // Order matters: GetAllDefectFine fills _dtSourse, which RefreshDataGridViewData
                // filters and binds; swapped, the refresh would read a null table.
                GetAllDefectFine();
                RefreshDataGridViewData();
                dgvDefectFineData.IsSetInputColumnsColor = true;

                //功能权限设定
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                dgvDefectFineData.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                // Any failure while loading is reported through ExceptionManager, and the form
                // still opens.
                ExceptionManager.HandleEventException(ToString(), MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// [缺陷扣罚]界面FormClosing事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0901_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //有更新数据时 ，出现提示框
                if (DataJudge.IsChange((DataTable)dgvDefectFineData.DataSource))
                {
                    DialogResult _dialogResult = MessageBox.Show(Messages.MSG_CMN_Q001, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (_dialogResult == DialogResult.Yes)
                    {
                        // The current row may hold edits that never went through RowValidating
                        // (for example when focus left it for the close button), so the same
                        // required-field checks are repeated here before saving.
                        DataGridViewRow _currentRow = dgvDefectFineData.CurrentRow;
                        if (!_currentRow.IsNewRow)
                        {
                            if (_currentRow.Cells["DefectFineCode"].Value == null || string.IsNullOrEmpty((_currentRow.Cells["DefectFineCode"].Value) + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷扣罚编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                // Cancelling the close keeps the form open so the user can fill in
                                // the missing value.
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                            if (_currentRow.Cells["DisplayNo"].Value == null || string.IsNullOrEmpty((_currentRow.Cells["DisplayNo"].Value) + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "显示顺序"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }

                        // Runs the save through DoAsync; the result is a boxed int, so Equals(1)
                        // matches only the duplicate-code result.
                        object _saveResult = DoAsync(new BaseAsyncMethod(SaveDefectFineData));
                        if (_saveResult.Equals(1))
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "缺陷扣罚编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Cancel = true;
                            btnSave.Enabled = false;
                        }
                        else if (Convert.ToInt32(_saveResult) > 0)
                        {
                            // The close is cancelled even on success, so the form stays open; a
                            // second close finds no changes because AcceptChanges has cleared
                            // them.
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "缺陷扣罚", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnSave.Enabled = false;
                            _dtSourse.AcceptChanges();
                        }
                        else
                        {
                            // A result of zero or less is treated as a failed save, and the form
                            // stays open with the edits kept.
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "缺陷扣罚", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else if (_dialogResult == DialogResult.Cancel)
                    {
                        // Cancel keeps the form open; answering No falls through and the form
                        // closes, discarding the unsaved edits.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during the prompt or save keeps the form open rather than losing
                // edits.
                e.Cancel = true;
                ExceptionManager.HandleEventException(ToString(), MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// [缺陷扣罚]界面FormClosed事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0901_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the singleton so Instance creates a new form next time.
            _instance = null;
        }

        /// <summary>
        /// 新追加行DefauleValue设定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDefectFineData_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            //可参数化的列
            e.Row.Cells["ValueFlag"].Value = 1; //状态
            // The new row's display order follows its grid position: with four rows shown, the new
            // row has index 4 and gets DisplayNo 5. ValueFlag 1 keeps the row visible under the
            // ValueFlag=1 filter.
            e.Row.Cells["DisplayNo"].Value = e.Row.Index + 1; //显示顺序
        }

        /// <summary>
        /// DataGridView编辑操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDefectFineData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                //编辑处理
                var _jobsCellTextBox = e.Control as TextBox;
                // Only text-box editors are adjusted; other editor types are left as they are.
                if (_jobsCellTextBox != null)
                {
                    //设定缺陷扣罚编码输入格式
                    if ("DefectFineCode" == dgvDefectFineData.Columns[this.dgvDefectFineData.CurrentCell.ColumnIndex].Name)
                    {
                        // Codes are typed in upper case, so stored codes are upper-case.
                        _jobsCellTextBox.CharacterCasing = CharacterCasing.Upper;
                    }
                    else
                    {
                        // The grid reuses one editing control across cells, so without this reset
                        // a Remarks cell edited after a code cell would stay upper-case.
                        _jobsCellTextBox.CharacterCasing = CharacterCasing.Normal;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 可编辑单元格CellValidating事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDefectFineData_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Skipped when focus is on the close button, btnCancel, so that a close click is
                // not blocked by a cell that fails validation.
                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                {
                    return;
                }

                // The uncommitted new-row placeholder is not checked.
                if (!dgvDefectFineData.CurrentRow.IsNewRow)
                {
                    DataGridViewRow _row = dgvDefectFineData.Rows[e.RowIndex];
                    DataGridViewColumn _column = dgvDefectFineData.Columns[e.ColumnIndex];
                    // EditedFormattedValue is the text being typed, which is not yet committed to
                    // the cell's Value.
                    object _changeValue = _row.Cells[_column.Name].EditedFormattedValue; //编辑过后的值

                    if ("DefectFineCode".Equals(_column.Name)) //缺陷扣罚编码
                    {
                        // Empty codes pass here; emptiness is checked when the row is validated.
                        if (_changeValue != null && !string.IsNullOrEmpty(_changeValue + string.Empty))
                        {
                            // Passes the current row index along with the grid and column name; a
                            // false result blocks the edit.
                            if (!Utility.IsUnique(_changeValue.ToString(), dgvDefectFineData.CurrentRow.Index, dgvDefectFineData, "DefectFineCode"))
                            {
                                dgvDefectFineData.CurrentRow.ErrorText = String.Format(Messages.MSG_CMN_W006, "缺陷扣罚编码");
                                // Cancelling keeps focus in the cell until the code is changed.
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }
                    }
                    // Any cell that passes clears the row's earlier error marker.
                    dgvDefectFineData.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 可编辑单元格CellValidated事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDefectFineData_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Recomputes Save after every committed cell, so the button follows the table's
                // real change state.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 可编辑单元格RowValidating事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDefectFineData_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Rows with no uncommitted edits skip the required-field checks.
                if (!dgvDefectFineData.IsCurrentRowDirty) //当前行是否有圈定
                {
                    dgvDefectFineData.IsSetInputColumnsColor = true; //行切换颜色变动
                    return;
                }

                // When leaving the row for the close button, the error is cleared and the row is
                // let go; FormClosing runs its own checks.
                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                {
                    dgvDefectFineData.CurrentRow.ErrorText = string.Empty;
                    return;
                }

                DataGridViewRow _currentRow = dgvDefectFineData.CurrentRow;

                // The blank new-row placeholder is exempt, so a user can leave it without filling
                // it in.
                if (!_currentRow.IsNewRow)
                {
                    //必须验证的列
                    if (_currentRow.Cells["DefectFineCode"].Value == null || string.IsNullOrEmpty((_currentRow.Cells["DefectFineCode"].Value) + string.Empty))
                    {
                        // The error icon marks the row, and cancelling keeps the user on it until
                        // a code is entered.
                        dgvDefectFineData.CurrentRow.ErrorText = String.Format(Messages.MSG_CMN_W005, "缺陷扣罚编码");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }
                    // Display order is required as well; it is checked only after the code passes,
                    // so one error shows at a time.
                    if (_currentRow.Cells["DisplayNo"].Value == null || string.IsNullOrEmpty((_currentRow.Cells["DisplayNo"].Value) + string.Empty))
                    {
                        dgvDefectFineData.CurrentRow.ErrorText = String.Format(Messages.MSG_CMN_W005, "显示顺序");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }

                    // Both required values are present, so any earlier row error is removed.
                    dgvDefectFineData.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 可编辑单元格RowValidated事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDefectFineData_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Re-evaluates Save once a row has been committed to the table.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 画面里 显示停用记录 checkbox 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The refresh disables Save, so the next line recomputes it; swapped, Save would
                // stay disabled even with pending edits.
                RefreshDataGridViewData(); //刷新数据
                SetSaveBtnStatus(); //保存按钮状态
                dgvDefectFineData.IsSetInputColumnsColor = true; //行切换变动
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 画面里 添加行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDefectFineData_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            dgvDefectFineData.IsSetInputColumnsColor = true; //颜色不变
        }

        /// <summary>
        /// 底部保存按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // 判断是否输入字符为空
                int _saveResult = Conservation();
                if (_saveResult == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷扣罚编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnSave.Enabled = false;
                    return;
                }
                else if (_saveResult == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "显示顺序"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnSave.Enabled = false;
                    return;
                }

                //保存按钮处理
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                int _result = (int)DoAsync(new BaseAsyncMethod(SaveDefectFineData));
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                // Here 2 is treated as success and 1 as a duplicate code; any other value is
                // reported as a failed save.
                if (_result == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "缺陷扣罚", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // AcceptChanges marks all rows unchanged, so DataJudge.IsChange and the
                    // closing prompt see no pending edits.
                    _dtSourse.AcceptChanges();
                    btnSave.Enabled = false;
                }
                else if (_result == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "缺陷扣罚编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Returns with Save still enabled so the user can correct the code and retry.
                    return;
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "缺陷扣罚", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                dgvDefectFineData.IsSetInputColumnsColor = true; //颜色不变
            }
            catch (Exception ex)
            {
                //异常捕获时弹出提示框，保存按钮可点击
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodInfo.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// dgv数据集排序事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDefectFineData_Sorted(object sender, EventArgs e)
        {
            dgvDefectFineData.IsSetInputColumnsColor = true; //颜色不变
        }

        /// <summary>
        /// 底部取消按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which prompts for unsaved changes; the designer also makes
            // this the form's CancelButton, so Esc gets here too.
            this.Close();
        }

        #endregion

        #region 方法定义

        /// <summary>
        /// DB获取检索数据
        /// </summary>
        /// <returns><see cref="DataSet"/></returns>
        private DataSet GetJobsData()
        {
            try
            {
                //画面参数
                byte _displayNA = Convert.ToByte(chkDisplayDisabledData.Checked);

                DataSet _dsResult = SystemModuleProxy.Service.GetJobsData(_displayNA);

                return _dsResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取得缺陷扣罚信息
        /// </summary>
        private void GetAllDefectFine()
        {
            try
            {
                // Runs the service call through DoAsync; the first table of the result becomes the
                // cache that the grid, the filter and the save all share.
                DataSet _dsResult = (DataSet)DoAsync(new BaseAsyncMethod(() => SystemModuleProxy.Service.GetAllDefectFine()));
                _dtSourse = _dsResult.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 刷新dgv数据，根据条件赋值
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                if (!chkDisplayDisabledData.Checked) //不需显示 停用数据 时
                {
                    // Setting the filter on DefaultView is enough because a DataGridView bound to
                    // a DataTable shows that view; rows with ValueFlag 0 are only hidden and stay
                    // in the table.
                    _dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    // A null filter shows every row, both active and disabled.
                    _dtSourse.DefaultView.RowFilter = null;
                }
                dgvDefectFineData.DataSource = _dtSourse;

                // Save starts disabled after each refresh; callers that need the real state call
                // SetSaveBtnStatus afterwards.
                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存[缺陷扣罚]数据
        /// </summary>
        /// <returns><see cref="int"/></returns>
        private object SaveDefectFineData()
        {
            try
            {
                //保存数据
                DataTable _dtResult = (DataTable)dgvDefectFineData.DataSource;
                int _exeResult = SystemModuleProxy.Service.SaveDefectFineData(_dtResult);


                return _exeResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设定操作界面保存按钮状态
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
        /// 判断输入是否为空
        /// </summary>
        /// <returns><see cref="int"/></returns>
        private int Conservation()
        {
            // Stays 0 when every row has both values, including when the table is empty.
            int _checkResult = 0;
            DataTable _dtResult = (DataTable)dgvDefectFineData.DataSource;
            foreach (DataRow row in _dtResult.Rows)
            {
                // ToString on a DBNull value gives an empty string, so null cells count as empty
                // too; the code is checked before the display order, so a row missing both returns
                // 1.
                if (row["DefectFineCode"].ToString() == string.Empty)
                {
                    _checkResult = 1;
                    // Stops at the first failing row, so only one problem is reported per click.
                    break;
                }
                else if (row["DisplayNo"].ToString() == string.Empty)
                {
                    _checkResult = 2;
                    break;
                }
            }
            return _checkResult;
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only during an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MST_0901));
            this.dgvDefectFineData = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.DefectFineCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayNo = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Column_Digital();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DefectFineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.chkDisplayDisabledData = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefectFineData)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDefectFineData
            // 
            this.dgvDefectFineData.AllowUserToDeleteRows = false;
            this.dgvDefectFineData.AllowUserToModifyRows = true;
            this.dgvDefectFineData.AllowUserToOrderColumns = true;
            this.dgvDefectFineData.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvDefectFineData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDefectFineData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dgvDefectFineData.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDefectFineData.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvDefectFineData.CellHeight = 23;
            this.dgvDefectFineData.ChildNodeColumnName = null;
            this.dgvDefectFineData.ChildNodeColumnText = null;
            this.dgvDefectFineData.ColumnDeep = 1;
            this.dgvDefectFineData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDefectFineData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDefectFineData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDefectFineData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DefectFineCode,
            this.DisplayNo,
            this.Remarks,
            this.ValueFlag,
            this.DefectFineID});
            this.dgvDefectFineData.ColumnTreeView = null;
            this.dgvDefectFineData.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.ALL_MENU;
            this.dgvDefectFineData.DynamicColumnName = "";
            this.dgvDefectFineData.EnableHeadersVisualStyles = false;
            this.dgvDefectFineData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvDefectFineData.HorizontalMergeColumn = null;
            this.dgvDefectFineData.IsAutoCountSum = true;
            this.dgvDefectFineData.IsAutoResizeColumns = false;
            this.dgvDefectFineData.IsClickF12 = false;
            this.dgvDefectFineData.IsOpenMergeCellFlag = false;
            this.dgvDefectFineData.IsSubTotalFlag = false;
            this.dgvDefectFineData.IsTopDeep = false;
            this.dgvDefectFineData.Location = new System.Drawing.Point(12, 12);
            this.dgvDefectFineData.MergeColumnNames = null;
            this.dgvDefectFineData.MergeDetailColumnNames = null;
            this.dgvDefectFineData.MergeDetailOnlyColumn = null;
            this.dgvDefectFineData.MergeOnlyColumn = null;
            this.dgvDefectFineData.MultiSelect = false;
            this.dgvDefectFineData.Name = "dgvDefectFineData";
            this.dgvDefectFineData.RefreshAtHscroll = false;
            this.dgvDefectFineData.RowHeadersWidth = 50;
            this.dgvDefectFineData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvDefectFineData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDefectFineData.RowTemplate.Height = 21;
            this.dgvDefectFineData.Size = new System.Drawing.Size(484, 500);
            this.dgvDefectFineData.SortOrderColumnName = null;
            this.dgvDefectFineData.TabIndex = 0;
            this.dgvDefectFineData.Tag = true;
            this.dgvDefectFineData.TotalSumColumns = null;
            this.dgvDefectFineData.ViewRowFilter = "";
            this.dgvDefectFineData.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDefectFineData_CellValidated);
            this.dgvDefectFineData.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDefectFineData_CellValidating);
            this.dgvDefectFineData.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvDefectFineData_DefaultValuesNeeded);
            this.dgvDefectFineData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDefectFineData_EditingControlShowing);
            this.dgvDefectFineData.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDefectFineData_RowValidated);
            this.dgvDefectFineData.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDefectFineData_RowValidating);
            this.dgvDefectFineData.Sorted += new System.EventHandler(this.dgvDefectFineData_Sorted);
            this.dgvDefectFineData.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvDefectFineData_UserAddedRow);
            // 
            // DefectFineCode
            // 
            this.DefectFineCode.DataPropertyName = "DefectFineCode";
            this.DefectFineCode.HeaderText = "缺陷扣罚编码";
            this.DefectFineCode.MaxInputLength = 10;
            this.DefectFineCode.Name = "DefectFineCode";
            // 
            // DisplayNo
            // 
            this.DisplayNo.DataPropertyName = "DisplayNo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DisplayNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.DisplayNo.HeaderText = "显示顺序";
            this.DisplayNo.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DisplayNo.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DisplayNo.Name = "DisplayNo";
            this.DisplayNo.Number = new System.Drawing.Point(0, 0);
            this.DisplayNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DisplayNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DisplayNo.Width = 120;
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
            this.ValueFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ValueFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ValueFlag.TrueValue = "1";
            this.ValueFlag.Width = 50;
            // 
            // DefectFineID
            // 
            this.DefectFineID.DataPropertyName = "DefectFineID";
            this.DefectFineID.HeaderText = "DefectFineID";
            this.DefectFineID.Name = "DefectFineID";
            this.DefectFineID.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(411, 517);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 3;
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
            this.btnSave.Location = new System.Drawing.Point(320, 517);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkDisplayDisabledData
            // 
            this.chkDisplayDisabledData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDisplayDisabledData.AutoSize = true;
            this.chkDisplayDisabledData.BackgroundImage = Resource1.functionbackground;
            this.chkDisplayDisabledData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkDisplayDisabledData.Location = new System.Drawing.Point(12, 517);
            this.chkDisplayDisabledData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkDisplayDisabledData.Name = "chkDisplayDisabledData";
            this.chkDisplayDisabledData.Size = new System.Drawing.Size(96, 16);
            this.chkDisplayDisabledData.TabIndex = 1;
            this.chkDisplayDisabledData.Text = "显示停用记录";
            this.chkDisplayDisabledData.UseVisualStyleBackColor = true;
            this.chkDisplayDisabledData.CheckedChanged += new System.EventHandler(this.chkDisplayDisabledData_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(106, 518);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(215, 24);
            this.label1.TabIndex = 4;
            this.label1.Text = "非成品扣罚的显示顺序需要设置为【0】\r\n*【整体质量分析表】中使用\r\n";
            // 
            // F_MST_0901
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(508, 571);
            this.Controls.Add(this.chkDisplayDisabledData);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvDefectFineData);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_MST_0901";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBackColor = System.Drawing.SystemColors.Window;
            this.StatusSizingGrip = false;
            this.Text = "缺陷扣罚";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_MST_0901_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_MST_0901_FormClosed);
            this.Load += new System.EventHandler(this.F_MST_0901_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dgvDefectFineData, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.chkDisplayDisabledData, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefectFineData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Grid whose columns are bound by name to the cached table.
        /// </summary>
        private C_DataGridView dgvDefectFineData;
        private C_Button btnCancel;
        private C_Button btnSave;
        private C_CheckBox chkDisplayDisabledData;
        /// <summary>
        /// The column names must match the strings used in the handlers ("DefectFineCode",
        /// "DisplayNo", "ValueFlag"); renaming a column breaks those lookups.
        /// </summary>
        private DataGridViewTextBoxColumn DefectFineCode;
        /// <summary>
        /// The designer limits values in this column to the range 0 to 100.
        /// </summary>
        private C_DGV_Column_Digital DisplayNo;
        private DataGridViewTextBoxColumn Remarks;
        /// <summary>
        /// The designer stores "1" or "0" for checked or unchecked, which the ValueFlag=1 filter
        /// relies on.
        /// </summary>
        private DataGridViewCheckBoxColumn ValueFlag;
        private DataGridViewTextBoxColumn DefectFineID;
        private Label label1;
    }
}
