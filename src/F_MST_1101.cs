/*
 * Edits process department records in a grid. The form loads every record from the service into
 * _dtSourse, binds it to the grid filtered on ValueFlag, checks required fields as rows are left,
 * and sends the whole bound table back through the service to save. Instance hands out one shared
 * form, and FormClosed clears it. The save button is enabled only while DataJudge.IsChange returns
 * true for the bound table. Loading, refreshing and a successful save all disable it, and a save
 * also calls AcceptChanges. Closing with pending edits asks whether to save, and several outcomes
 * keep the form open.
 */
using System;
using System.Data;
using System.Windows.Forms;


using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.Library;


namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 部门输入 类 设定适用于客户机的基本处理
    /// </summary>
    public partial class F_MST_1101 : FormBase
    {


        #region 成员变量、属性 定义

        /// <summary>
        /// 实体
        /// </summary>
        private static F_MST_1101 _instance;

        /// <summary>
        /// 初始值保存用
        /// </summary>
        private DataTable _dtSourse;

        /// <summary>
        /// 正在追加的数据ID
        /// </summary>
        private int _TypeFlagId = 0;



        #endregion

        #region 构造函数、窗口Load事件

        /// <summary>
        /// 构造
        /// </summary>
        public F_MST_1101()
        {
            //初始化组件
            this.InitializeComponent();
            //显示画面标题
            this.Text = FormTitles.F_MST_1101;

            //修改按钮的显示文本
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static F_MST_1101 Instance
        {
            get
            {
                // A form is created only when none is held. FormClosed sets the field back to
                // null, so after a close the next access builds a fresh form instead of returning
                // the closed one.
                if (_instance == null)
                {
                    _instance = new F_MST_1101();
                }
                return _instance;
            }
        }

        #endregion

        #region 窗体相关事件
        /// <summary>
        /// 窗口初始化
        /// </summary>
        /// <param name="sender">砂眼当事者</param>
        /// <param name="e">路由事件参数</param>
        private void F_MST_1101_Load(object sender, EventArgs e)
        {
            // Order matters here: RefreshDataGridViewData works on _dtSourse, so the data must be
            // loaded first. If loading throws, control jumps to the catch, the rest of the setup
            // is skipped and _dtSourse stays null.
            try
            {
                //禁止自动生成列
                dgvTecDep.AutoGenerateColumns = false;
                //加载全部工艺部门对应信息
                this.GetAllTecDepInfo();
                //刷新表格显示信息
                this.RefreshDataGridViewData();

                //form类型下拉框
                DataTable dtFlag = new DataTable();
                // The type combo column gets a three-row lookup table built here. It maps the
                // stored values "0", "1" and "2" to their display names, and through ValueMember
                // and DisplayMember the cells bound to TypeFlag show the matching name.
                dtFlag.Columns.Add("TypeFlag");
                dtFlag.Columns.Add("TypeFlagName");
                DataRow NewRowType = dtFlag.NewRow();
                NewRowType["TypeFlag"] = "0";
                NewRowType["TypeFlagName"] = "中间工艺";
                dtFlag.Rows.Add(NewRowType);
                NewRowType = dtFlag.NewRow();
                NewRowType["TypeFlag"] = "1";
                NewRowType["TypeFlagName"] = "开始工艺";
                dtFlag.Rows.Add(NewRowType);
                NewRowType = dtFlag.NewRow();
                NewRowType["TypeFlag"] = "2";
                NewRowType["TypeFlagName"] = "结束工艺";
                dtFlag.Rows.Add(NewRowType);
                this.TypeFlag.ValueMember = "TypeFlag";
                this.TypeFlag.DisplayMember = "TypeFlagName";
                this.TypeFlag.DataSource = dtFlag;
                //form类型默认新增类型
                _TypeFlagId = 0;

                // The save button starts disabled because nothing has been edited yet;
                // RefreshDataGridViewData has already done the same.
                this.btnSave.Enabled = false;
                dgvTecDep.IsSetInputColumnsColor = true;
                this.dgvTecDep.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                // Errors during load go to the shared handler, and the form still opens with
                // whatever setup finished before the failure.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);


            }
        }

        /// <summary>
        /// 检测窗口关闭的时候是否有未保存的数据（关闭方式：1.关闭按钮 2.直接关闭任务栏）
        /// </summary>
        /// <param name="sender">砂眼当事者</param>
        /// <param name="e">窗口关闭时触发事件</param>
        private void F_MST_1101_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //判断数据表是否修改过（这种判断方法比较局限，不具有普遍性，但效率高）
                if (DataJudge.IsChange((DataTable)this.dgvTecDep.DataSource))
                {

                    // Yes saves before closing, No falls through and lets the form close without
                    // saving, and Cancel keeps the form open.
                    DialogResult QResult = MessageBox.Show(Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (QResult == DialogResult.Yes)
                    {
                        //判断当前行必填项是否输入
                        DataGridViewRow curRow = this.dgvTecDep.CurrentRow;
                        // The placeholder row for adding records is skipped. Only a real current
                        // row is checked for required fields before saving.
                        if (!curRow.IsNewRow)
                        {
                            // Required fields are checked in a fixed order: name, type, display
                            // order. The first empty one warns, cancels the close and stops.
                            // Appending string.Empty turns a DBNull cell into "", so such a cell
                            // also counts as empty.
                            if (curRow.Cells["Name1"].Value == null || string.IsNullOrEmpty(curRow.Cells["Name1"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工艺名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                this.btnSave.Enabled = false;
                                return;
                            }
                            else if (curRow.Cells["TypeFlag"].Value == null || string.IsNullOrEmpty(curRow.Cells["TypeFlag"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工艺类型"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                this.btnSave.Enabled = false;
                                return;
                            }
                            else if (curRow.Cells["DisplayNo"].Value == null || string.IsNullOrEmpty(curRow.Cells["DisplayNo"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "显示顺序"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }

                        //异步保存工艺数据
                        object intResult = this.DoAsync(new BaseAsyncMethod(this.SaveTecDepData));
                        // On this path any positive service result counts as saved. Even then the
                        // close is cancelled, so the form stays open and the user closes it again
                        // after the confirmation.
                        if (Convert.ToInt32(intResult) > 0)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "工艺", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.btnSave.Enabled = false;
                            this._dtSourse.AcceptChanges();
                        }
                        else if (Convert.ToInt32(intResult) == -3)
                        {
                            // -3 means a duplicate name. The form stays open so the user can
                            // correct it.
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "工艺名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "工艺", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (QResult == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during the close check cancels the close, so pending edits are not
                // discarded along with the form.
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);

            }
        }

        /// <summary>
        /// 销毁资源（手动按关闭按钮、直接关闭菜单栏）
        /// </summary>
        /// <param name="sender">事件驱动源</param>
        /// <param name="e">窗口关闭事件参数</param>
        private void F_MST_1101_FormClosed(object sender, FormClosedEventArgs e)
        {
            //将实例清空
            _instance = null;
        }

        #endregion

        #region DataGridView相关事件

        /// <summary>
        /// 表格新增行默认值
        /// </summary>
        /// <param name="sender">砂眼当事人</param>
        /// <param name="e">事件参数</param>
        private void dgvTecDep_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // New rows start as enabled (ValueFlag 1, so they pass the "ValueFlag=1" filter) and
            // with the type from _TypeFlagId, which Load sets to 0. The display order is the row
            // index plus one, so a new row at index 4 gets 5. TECHNOLOGYFLAG "1" equals the
            // column's FalseValue, so the box starts unchecked.
            e.Row.Cells["ValueFlag"].Value = 1;
            e.Row.Cells["TypeFlag"].Value = _TypeFlagId;
            e.Row.Cells["DisplayNo"].Value = e.Row.Index + 1;
            e.Row.Cells["TECHNOLOGYFLAG"].Value = "1";
        }

        /// <summary>
        /// 表格单元格进行校验
        /// </summary>
        /// <param name="sender">砂眼当事人</param>
        /// <param name="e">事件参数</param>
        private void dgvTecDep_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // When the close button has focus, cell checks are skipped so clicking it is never
                // blocked by a half-edited cell.
                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                {
                    return;
                }
                // For existing rows, any error text on the current row is cleared as a cell is
                // left. Required fields are checked later, in RowValidating.
                if (!this.dgvTecDep.CurrentRow.IsNewRow)
                {
                    DataGridViewRow row = this.dgvTecDep.Rows[e.RowIndex];
                    DataGridViewColumn column = this.dgvTecDep.Columns[e.ColumnIndex];

                    //获取已编辑后的数据
                    object cellValue = row.Cells[column.Name].EditedFormattedValue;

                    //清空DataGridView某一行的错误信息
                    this.dgvTecDep.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);

            }
        }

        /// <summary>
        /// 表格单元格校验后判断保存按钮状态
        /// </summary>
        /// <param name="sender">砂眼当事人</param>
        /// <param name="e">事件参数</param>
        private void dgvTecDep_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Each committed cell edit recomputes whether the save button should be enabled.
                this.SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);

            }
        }

        /// <summary>
        /// 行校验（这是相对最后的一次验证）
        /// </summary>
        /// <param name="sender">砂眼当事人</param>
        /// <param name="e">事件参数</param>
        private void dgvTecDep_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                //若当前行没有进行修改则不进行校验
                if (!this.dgvTecDep.IsCurrentRowDirty)
                {
                    // A row with no uncommitted edits needs no checks and may be left freely.
                    this.dgvTecDep.IsSetInputColumnsColor = true;
                    return;
                }

                // With the close button focused, the row's error is cleared and focus may leave
                // without checks. FormClosing then repeats the required-field checks when the user
                // chooses to save.
                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                {
                    //清除错误信息
                    this.dgvTecDep.CurrentRow.ErrorText = string.Empty;
                    return;
                }

                // These are the same three required-field checks as in FormClosing. The first two
                // put the message in the row's ErrorText, and the display order check shows a
                // message box instead. Each failure sets e.Cancel, which keeps focus on the row,
                // and disables saving.
                DataGridViewRow curRow = this.dgvTecDep.CurrentRow;

                if (curRow.Cells["Name1"].Value == null || string.IsNullOrEmpty(curRow.Cells["Name1"].Value + string.Empty))
                {
                    //设置错误信息
                    this.dgvTecDep.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "工艺名称");
                    e.Cancel = true;
                    this.btnSave.Enabled = false;
                    return;
                }
                else if (curRow.Cells["TypeFlag"].Value == null || string.IsNullOrEmpty(curRow.Cells["TypeFlag"].Value + string.Empty))
                {
                    this.dgvTecDep.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "工艺类别");
                    e.Cancel = true;
                    this.btnSave.Enabled = false;
                    return;
                }
                else if (curRow.Cells["DisplayNo"].Value == null || string.IsNullOrEmpty(curRow.Cells["DisplayNo"].Value + string.Empty))
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "显示顺序"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    this.btnSave.Enabled = false;
                    return;
                }
                else
                {
                    //清除错误信息
                    this.dgvTecDep.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);

            }
        }

        /// <summary>
        /// 行校验（这是相对最后的一次验证）
        /// </summary>
        /// <param name="sender">砂眼当事人</param>
        /// <param name="e">事件参数</param>
        private void dgvTecDep_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // After a row passes validation, the save button state is recomputed from the
                // table's change state.
                this.SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);

            }
        }

        /// <summary>
        /// 显示停用按钮状态发生改变
        /// </summary>
        /// <param name="sender">砂眼当事人</param>
        /// <param name="e">事件参数</param>
        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Refreshing always disables the save button. SetSaveBtnStatus runs afterwards so
                // that edits still pending in the table re-enable it.
                this.RefreshDataGridViewData();
                this.SetSaveBtnStatus();
                this.dgvTecDep.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);

            }
        }

        /// <summary>
        /// 新增行事件
        /// </summary>
        /// <param name="sender">砂眼当事人</param>
        /// <param name="e">事件参数</param>
        private void dgvTecDep_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            this.dgvTecDep.IsSetInputColumnsColor = true;
        }

        #endregion

        #region 按钮相关事件

        /// <summary>
        /// 保存当前修改信息
        /// </summary>
        /// <param name="sender">砂眼当事人</param>
        /// <param name="e">事件参数</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Conservation scans every row of the bound table, including rows hidden by the
                // filter. A result of 2 means some name is empty, and the save is not attempted.
                int result1 = this.Conservation();
                if (result1 == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工艺名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.btnSave.Enabled = false;
                    return;
                }
                // Both buttons are disabled while the service call runs, so the user cannot start
                // a second save or close the form mid-save.
                this.btnSave.Enabled = false;
                this.btnCancel.Enabled = false;
                // In this path 2 counts as saved and -3 shows the duplicate-name warning, as in
                // the close path. Every other value shows the general save failure.
                int result = (int)this.DoAsync(new BaseAsyncMethod(this.SaveTecDepData));
                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = true;
                //保存成功后更新原始数据
                if (result == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "工艺", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // AcceptChanges marks every row as unchanged, so later edits are measured
                    // against the data just saved.
                    this._dtSourse.AcceptChanges();
                    this.btnSave.Enabled = false;
                }
                else if (result == -3)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "工艺名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The early return leaves both buttons enabled so the user can fix the
                    // duplicate name and save again.
                    return;
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "工艺", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                this.dgvTecDep.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                // Both buttons are re-enabled because an exception may come after they were
                // disabled for the save.
                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);

            }
        }

        /// <summary>
        /// 取消当前修改信息
        /// </summary>
        /// <param name="sender">砂眼当事人</param>
        /// <param name="e">事件参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which runs the unsaved-change prompt.
            this.Close();
        }

        #endregion

        #region 排序
        /// <summary>
        /// 排序完成时
        /// </summary>
        /// <param name="sender">砂眼当事人</param>
        /// <param name="e">事件参数</param>
        private void dgvTecDep_Sorted(object sender, EventArgs e)
        {
            this.dgvTecDep.IsSetInputColumnsColor = true;
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// 加载全部工艺部门
        /// </summary>
        private void GetAllTecDepInfo()
        {
            try
            {
                //调用后台异步取得全部工艺部门初始化数据
                DataSet ds = (DataSet)this.DoAsync(new BaseAsyncMethod(() => SystemModuleProxy.Service.GetAllTecDepInfo()));
                this._dtSourse = ds.Tables[0];
            }
            catch (Exception ex)
            {
                // Errors are rethrown to the caller, whose catch passes them to ExceptionManager.
                throw ex;
            }
        }

        /// <summary>
        /// 刷新DataGridView显示数据
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                //根据是否显示停用记录按表格中的数据
                if (!this.chkDisplayDisabledData.Checked)
                {
                    // Only the view is filtered: _dtSourse still holds the disabled rows, and they
                    // are still sent when saving.
                    this._dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    //获取视图时将源数据视图的过滤规则先清空，这样防止当满足某种过滤规则时，
                    //将数据新增行后DefaultView行数不会增多的问题
                    this._dtSourse.DefaultView.RowFilter = null;
                }
                // Binding a DataTable makes the grid show its DefaultView, so the filter set just
                // above takes effect.
                this.dgvTecDep.DataSource = this._dtSourse;
                this.btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private object SaveTecDepData()
        {
            try
            {
                int intResult = 0;
                // The whole bound table is sent, not just the visible rows. The service decides
                // what to write from it.
                DataTable dtImportData = (DataTable)this.dgvTecDep.DataSource;
                intResult = SystemModuleProxy.Service.SaveTecDepData(dtImportData);

                // The service's integer comes back boxed as an object. Both callers read 2 or
                // positive values as success and -3 as a duplicate name.
                return intResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 判断是否要将保存按钮设为可用
        /// </summary>
        private void SetSaveBtnStatus()
        {
            //判断数据表是否修改过（这种判断方法比较局限，不具有普遍性，但效率高）
            if (DataJudge.IsChange((DataTable)this.dgvTecDep.DataSource))
            {
                // Saving is enabled only while the bound table reports changes.
                this.btnSave.Enabled = true;
            }
            else
            {
                this.btnSave.Enabled = false;
            }
        }
        /// <summary>
        /// Returns 0 when every row has a name and 2 at the first row whose Name is empty. A DBNull
        /// name's ToString() gives "", so it counts as empty too.
        /// </summary>
        private int Conservation()
        {

            int dr = 0;
            DataTable dt = (DataTable)this.dgvTecDep.DataSource;
            foreach (DataRow row in dt.Rows)
            {
                if (row["Name"].ToString() == string.Empty)
                {

                    dr = 2;
                    break;

                }
            }
            return dr;
        }
        #endregion
    }
}
