/*
 * Keeps the semi-finished defect master list in an editable grid bound to one DataTable loaded
 * from the SystemModuleProxy service. On load the whole table is fetched through DoAsync.
 * RefreshDataGridViewData then filters its DefaultView to rows with ValueFlag 1, unless the
 * disabled-data checkbox is ticked, and binds the grid. Cell and row validation require a unique
 * code and a non-empty name on edited rows, and the validated events turn the save button on or
 * off from DataJudge.IsChange. Saving, from the button or on closing with pending changes, sends
 * the whole bound table to the service and calls AcceptChanges on success.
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
    public partial class F_MST_1001:FormBase
    {
        #region ========== 私有变量 ==========

        /// <summary>
        /// Single open instance handed out by Instance; cleared in FormClosed so the closed form is
        /// not reused.
        /// </summary>
        private static F_MST_1001 _instance;
        /// <summary>
        /// Full table returned by the service, disabled rows included; the checkbox only changes
        /// its DefaultView filter, so toggling never reloads from the server.
        /// </summary>
        private DataTable _dtSourse;        //数据集

        #endregion ========== 私有变量 ==========

        #region ========== 构造函数 ==========

        /// <summary>
        /// Captions are set after InitializeComponent so the resource strings replace the texts the
        /// designer code assigns.
        /// </summary>
        public F_MST_1001()
        {
            InitializeComponent();

            Text = FormTitles.F_MST_1001;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;           
        }

        #endregion ========== 构造函数 ==========

        #region ========== 开启唯一窗口 ==========

        /// <summary>
        /// Creates the form on first access and returns the same object until FormClosed sets the
        /// field back to null, after which the next access builds a new form.
        /// </summary>
        public static F_MST_1001 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_MST_1001();
                }
                return _instance;
            }
        }

        #endregion ========== 开启唯一窗口 ==========

        #region ========== 画面初始化 ==========

        private void F_MST_1001_Load(object sender, EventArgs e)
        {
            try
            {
                // With column generation off, only the designer columns appear, each bound through
                // its DataPropertyName.
                dgvDataDefect.AutoGenerateColumns = false;
                dgvDataDefect.AllowUserToDeleteRows = false;
                //获取半成品缺陷数据
                GetAllSemicheckDefect();
                //刷新显示数据
                RefreshDataGridViewData();
                // Set to true again after each operation that changes the grid rows (binding,
                // sorting, adding a row, saving, toggling the filter).
                dgvDataDefect.IsSetInputColumnsColor = true;

                //set user permission and system permission
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                dgvDataDefect.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                // Load errors are reported through ExceptionManager rather than thrown, so the
                // form still opens.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        #endregion ========== 画面初始化 ==========

        #region ========== 窗口关闭 ==========

        /// <summary>
        /// 画面关闭事件前
        /// </summary>
        /// <param name="sender">时间源</param>
        /// <param name="e">事件参数</param>
        private void F_MST_1001_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The prompt appears only when DataJudge.IsChange returns true for the bound
                // table; otherwise the form closes without asking.
                if (DataJudge.IsChange((DataTable)dgvDataDefect.DataSource))
                {
                    DialogResult dr = MessageBox.Show(Messages.MSG_CMN_Q001, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        //判断有无新增行
                        DataGridViewRow dr0 = dgvDataDefect.CurrentRow;
                        // Only the current row is checked here, and the empty new-row placeholder
                        // is skipped because it holds no data.
                        if (!dr0.IsNewRow)
                        {
                            //判断缺陷编码
                            if (dr0.Cells["DefectCode"].Value == null || string.IsNullOrEmpty(dr0.Cells["DefectCode"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }

                            //判断缺陷名称
                            if (dr0.Cells["DefectName"].Value == null || string.IsNullOrEmpty(dr0.Cells["DefectName"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }

                        // 执行保存处理
                        object count = DoAsync(SaveSemicheckDefect);
                        // The service result comes back boxed, so Equals(1) is true only for an
                        // int 1, which is treated as a duplicate defect code.
                        if (count.Equals(1))
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "缺陷编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                            btnSave.Enabled = false;
                            return;
                        }

                        // Any other positive result counts as success. The close is still
                        // cancelled, so after a result of 2 the form stays open with its changes
                        // accepted, and closing again finds no changes and skips the prompt.
                        if (Convert.ToInt32(count) > 0)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "半成品缺陷", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnSave.Enabled = false;
                            _dtSourse.AcceptChanges();
                        }
                        else if (Convert.ToInt32(count) == -3)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "半成品缺陷名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "半成品缺陷", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        // Cancel keeps the form open; No falls through and the form closes,
                        // discarding the unsaved edits.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception during the closing checks the close is cancelled, so edits are
                // not lost silently.
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void F_MST_1001_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets Instance create a new form the next time it is requested.
            _instance = null;
        }

        #endregion ========== 窗口关闭 ==========

        #region ========== 表格编辑事件 ==========
        
        /// <summary>
        /// 文本编辑控件显示中事件，根据权限进行编辑控制
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void dgvDataDefect_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The cast yields null for editors that are not text boxes, such as the ValueFlag
                // checkbox column, and then nothing is changed.
                TextBox txtBox = e.Control as TextBox;
                if (txtBox != null)
                {
                    // The grid reuses one text box editor across columns, so casing is reset to
                    // Normal for every column other than DefectCode; otherwise upper-casing would
                    // carry over.
                    if ("DefectCode" == dgvDataDefect.Columns[dgvDataDefect.CurrentCell.ColumnIndex].Name)
                    {
                        txtBox.CharacterCasing = CharacterCasing.Upper;
                    }
                    else
                    {
                        txtBox.CharacterCasing = CharacterCasing.Normal;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        // 设置新增行的默认值
        private void dgvDataDefect_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            //设置状态为有效
            e.Row.Cells["ValueFlag"].Value = 1;
            //设置显示顺序的默认值为行索引+1
            e.Row.Cells["DisplayNo"].Value = e.Row.Index + 1;
        }

        // 设置保存按钮是否有效
        private void dgvDataDefect_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after a row is left so the save button follows whether the table now has
            // pending changes.
            try
            {
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        // 设置保存按钮是否有效
        private void dgvDataDefect_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Same check after each cell commit, so the button can turn on before the row is left.
            try
            {
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        // 列验证。
        private void dgvDataDefect_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Validation is skipped while the close button has focus, so clicking it is not
            // blocked by an invalid cell and the closing prompt handles the data instead.
            try
            {
                //当关闭画面时
                if (ActiveControl != null && "btnCancel".Equals(ActiveControl.Name))
                    return;

                //判断有无新增行
                if (!dgvDataDefect.CurrentRow.IsNewRow)
                {
                    DataGridViewRow dr = dgvDataDefect.Rows[e.RowIndex];
                    DataGridViewColumn dc = dgvDataDefect.Columns[e.ColumnIndex];

                    // EditedFormattedValue is the text still being typed, so the duplicate check
                    // sees the new code before it is committed.
                    object objValue = dr.Cells[dc.Name].EditedFormattedValue;

                    if ("DefectCode".Equals(dc.Name))
                    {
                        // Empty codes are not rejected here; RowValidating reports them when the
                        // row is left.
                        if (objValue != null && !string.IsNullOrEmpty(objValue + string.Empty))
                        {
                            //判断画面编辑记录缺陷编码是否重复
                            if (!Utility.IsUnique(objValue.ToString(), dgvDataDefect.CurrentRow.Index, dgvDataDefect, "DefectCode"))
                            {
                                // Cancelling keeps focus in the cell until the code is unique, and
                                // the save button stays off meanwhile.
                                dgvDataDefect.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W006, "缺陷编码");
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }
                    }

                    // A value that passes clears any earlier duplicate message on the row.
                    dgvDataDefect.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        
        
        // 验证新增行。
        private void dgvDataDefect_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Rows with no edits pass without checks, which lets the user move through
                // unchanged rows freely.
                if (!dgvDataDefect.IsCurrentRowDirty)
                {
                    dgvDataDefect.IsSetInputColumnsColor = true;
                    return;
                }
                
                // Same close-button bypass as in cell validation, clearing the row error so it
                // does not remain after closing.
                if (ActiveControl != null && "btnCancel".Equals(ActiveControl.Name))
                {
                    dgvDataDefect.CurrentRow.ErrorText = string.Empty;
                    return;
                }

                DataGridViewRow dr = dgvDataDefect.CurrentRow;
                // The placeholder new row is skipped; once the user types into it the row is no
                // longer IsNewRow and is checked.
                if (!dr.IsNewRow)
                {
                    //判断缺陷编码
                    if (dr.Cells["DefectCode"].Value == null || string.IsNullOrEmpty(dr.Cells["DefectCode"].Value + string.Empty))
                    {
                        // Cancelling RowValidating keeps the selection on this row until a code is
                        // entered.
                        dgvDataDefect.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "缺陷编码");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }

                    //判断缺陷名称
                    if (dr.Cells["DefectName"].Value == null || string.IsNullOrEmpty(dr.Cells["DefectName"].Value + string.Empty))
                    {
                        dgvDataDefect.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "缺陷名称");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }
                    // Both required cells are filled, so the row's earlier error is removed.
                    dgvDataDefect.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        #endregion ========== 表格编辑事件 ==========

        #region ========== 工具条事件 ==========

        /// <summary>
        /// 显示禁用数据选取框事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void chkDisplayDisabledData_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                //刷新显示数据
                RefreshDataGridViewData();
                // Must follow the refresh, which always disables the save button; this re-enables
                // it when edits are still pending.
                SetSaveBtnStatus();
                dgvDataDefect.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        
        #endregion ========== 工具条事件 ==========

        #region ========== 发布单位内容事件 ==========

        private void dgvDataDefect_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // A newly typed row changes the row set, so the input colour setting is applied again.
            dgvDataDefect.IsSetInputColumnsColor = true;
        }

        #endregion ========== 发布单位内容事件 ==========
        
        #region ========== 按钮事件 ==========

        /// <summary>
        /// 保存按钮单击时事件【数据保存】
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //检查必须输入项
                int i = Conservation();

                //返回保存操作的处理结果状态
                if (i == 1)
                {
                    //输入编码错误
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnSave.Enabled = false;
                    return;
                }
                else if (i == 2)
                {
                    //输入名称错误
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnSave.Enabled = false;
                    return;
                }
                else
                {
                    // Both buttons are disabled while the service call runs so the user cannot
                    // save twice or close mid-save.
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;

                    // SaveSemicheckDefect returns an int boxed as object, which is unboxed here.
                    int result =(int) DoAsync(SaveSemicheckDefect);

                    // Buttons come back before the result is checked; a success then turns the
                    // save button off again.
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;

                    // Here only 2 counts as success; 1 means a duplicate code, -3 a duplicate
                    // name, and any other value a general failure.
                    if (result == 2)
                    {
                        //保存成功
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "半成品缺陷", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Accepting the changes makes the table look unchanged, so later IsChange
                        // checks return false and the close prompt is skipped.
                        _dtSourse.AcceptChanges();
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        // Duplicate-code and duplicate-name results return before the colour
                        // reset, leaving the edits pending so the user can correct them.
                        if (result == 1)
                        {
                            //主键重复
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "缺陷编码"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else if (result == -3)
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "半成品缺陷名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            //保存失败
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "缺陷", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                // Reached after success or a general failure, but not after a validation warning
                // or a duplicate result.
                dgvDataDefect.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                // Re-enables both buttons if the save threw, since the lines that restore them
                // were skipped.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 取消按钮单击时事件【关闭】
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // 关闭窗口
            this.Close();
        }

        #endregion ========== 按钮事件 ==========

        #region ========== 排序事件 ==========

        private void dgvDataDefect_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders the displayed rows, so the input colour setting is applied again.
            dgvDataDefect.IsSetInputColumnsColor = true;
        }

        #endregion ========== 排序事件 ==========

        #region ========== 私有方法 ==========

        /// <summary>
        /// 查询类型数据
        /// </summary>
        private DataSet GetDefectPositionData()
        {
            // The checkbox state becomes the flag sent to the service: Convert.ToByte(true) gives
            // 1 and false gives 0.
            try
            {
                //数据删除功能，取得显示禁用数据是否选中的状态
                byte ManageFlag = Convert.ToByte(chkDisplayDisabledData.Checked);

                // 检索操作
                DataSet dsSemicheckDefectType = SystemModuleProxy.Service.GetDefectPositionData(ManageFlag);
                // Returns the service DataSet unchanged; nothing in this form binds it to a
                // control.
                return dsSemicheckDefectType;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// 获取半成品缺陷数据
        /// </summary>
        private void GetAllSemicheckDefect()
        {
            // The query runs through DoAsync, and the boxed result is cast back to the DataSet the
            // service returned.
            try
            {
                //调用多线程执行查询操作
                DataSet dsSourse = (DataSet)DoAsync(() =>
                                 {
                                     return SystemModuleProxy.Service.GetAllSemicheckDefect();
                                 });

                // Only the first table of the returned set is kept as the form's data source.
                _dtSourse = dsSourse.Tables[0];
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// 刷新显示数据
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                //根据显示禁用数据是否选中来设置查询条件
                if (!chkDisplayDisabledData.Checked)
                {
                    // Unticked shows only rows whose ValueFlag equals 1, the value the checkbox
                    // column stores as true.
                    _dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    // Clearing the filter shows every row, including disabled ones.
                    _dtSourse.DefaultView.RowFilter = null;
                }

                //设置显示数据
                dgvDataDefect.DataSource = _dtSourse;

                // Disabled after every rebind; callers that may still have pending edits call
                // SetSaveBtnStatus afterwards.
                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// 数据保存【半成品缺陷数据】
        /// </summary>
        private object SaveSemicheckDefect()
        {
            try
            {
                // The bound table is sent as a whole, including unchanged rows and rows hidden by
                // the current filter.
                DataTable dtSaveData = (DataTable)dgvDataDefect.DataSource;
                // The service's integer result is passed back unchanged, and each caller maps it
                // to its own messages.
                int result = SystemModuleProxy.Service.SaveSemicheckDefect(dtSaveData);
                return result;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// 设置保存按钮状态
        /// </summary>
        private void SetSaveBtnStatus()
        {
            //判断是否有数据变更
            if (DataJudge.IsChange((DataTable)dgvDataDefect.DataSource))
            {
                // Enabled only while the bound table has changes according to DataJudge.IsChange.
                btnSave.Enabled = true;
            }
            else
            {
                // Off when nothing has changed.
                btnSave.Enabled = false;
            }
        }


        //名称、编码不能为空
        private int Conservation()
        {
            // Result codes: 0 every row has both fields, 1 a row lacks a code, 2 a row lacks a
            // name.
            int count = 0;
            DataTable dtSaveData = (DataTable)dgvDataDefect.DataSource;
            // Walks the table's Rows rather than its DefaultView, so rows hidden by the filter are
            // checked too.
            foreach (DataRow dr in dtSaveData.Rows)
            {
                // A DBNull value also turns into an empty string here, so null cells fail the
                // check.
                if (dr["DefectCode"].ToString() == string.Empty)
                {
                    count = 1;
                    break;
                }
                // Code is tested first, so a row missing both fields returns 1; for example, if
                // row 1 lacks only a name and row 2 lacks both, the loop stops at row 1 and
                // returns 2.
                if (dr["DefectName"].ToString() == string.Empty)
                {
                    count = 2;
                    break;
                }
            }

            // The first failing row decides the result; later rows are not examined.
            return count;

        }

        #endregion ========= 私有方法 ==========
    }
}
