/*
 * Lets the user edit the barcode printer list (for PDA use) in a grid and save it through the
 * common service proxy. Load asks the service for the printer rows, keeps the first returned table
 * in _dtSourse and binds it to the grid, filtered by ValueFlag unless the checkbox asks for
 * disabled rows too. Cell and row validation keep printer names non-empty and unique, and the
 * validated events then switch the Save button on or off by whether the table has changes. Saving,
 * from the button or from the close prompt, sends the table's DataSet in one request and maps the
 * service status to 1, -1 or 0. Only one form is kept at a time: Instance creates it on demand,
 * and FormClosed clears it.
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
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 条码打印机(PDA用)
    /// </summary>
    public partial class F_MST_0412 : FormBase
    {
        #region "字段"
        /// <summary>
        /// Set by Instance and reset to null in FormClosed, so at most one live form is handed out.
        /// </summary>
        private static F_MST_0412 _instance; //Form类的唯一实例

        /// <summary>
        /// 数据集
        /// </summary>
        private DataTable _dtSourse;
        #endregion

        #region "构造函数"
        public F_MST_0412()
        {
            InitializeComponent();
            // The captions come from ButtonText after InitializeComponent, so they replace the
            // texts the designer sets.
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }
        #endregion

        #region "属性"
        /// <summary>
        /// Creates the form on first access and returns that same object until FormClosed clears
        /// _instance; after a close, the next access builds a new form.
        /// </summary>
        public static F_MST_0412 Instance //单例模式的标准实现方式，以保证Form类只有一个实例
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_MST_0412();
                }
                return _instance;
            }
        }
        #endregion

        #region "事件"

        /// <summary>
        /// Form的Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0412_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the designer's columns are shown; they bind to table columns through their
                // DataPropertyName, and any other table columns stay hidden.
                this.dgvPrinter.AutoGenerateColumns = false;
                // 访问后台数据库，获得表数据
                ClientRequestEntity clientRequestEntity = new ClientRequestEntity();
                clientRequestEntity.NameSpace = "MST0412";
                clientRequestEntity.Name = "GetAllBarcodePrinter";

                // Only the first table of the result is kept. _dtSourse must be set before
                // RefreshDataGridViewData, because that method applies its row filter to this
                // table.
                ServiceResultEntity serviceResultEntity = CommonModuleProxy.Service.DoRequest(clientRequestEntity);
                _dtSourse = serviceResultEntity.Data.Tables[0];


                //获取DataGridView中的绑定数据
                RefreshDataGridViewData();

                // 权限检查
                dgvPrinter.IsSetInputColumnsColor = true;
                FormPermissionManager.FormPermissionControl(this.Name, this,
                                                            LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                                                            LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                //整行选中
                this.dgvPrinter.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            
            }
            catch (Exception ex)
            {
                // Any failure while loading is reported through ExceptionManager, and the form
                // stays open in whatever state it reached.
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void F_MST_0412_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The prompt appears only when DataJudge.IsChange reports edits in the bound
                // table; answering No falls through and the form closes without saving.
                if (DataJudge.IsChange((DataTable)dgvPrinter.DataSource))
                {
                    DialogResult reDialogResult = MessageBox.Show(Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (reDialogResult == DialogResult.Yes)
                    {
                        DataGridViewRow newRow = this.dgvPrinter.CurrentRow;
                        // The uncommitted placeholder row holds no data, so only a real current
                        // row is checked for a blank name before saving.
                        if (!newRow.IsNewRow)
                        {
                            if (newRow.Cells["PrinterName"].Value == null || string.IsNullOrEmpty(newRow.Cells["PrinterName"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005,"打印机名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }
                        // Every outcome below cancels the close, success included: after a
                        // successful save the form stays open and the user closes it again.
                        int saveResult = Convert.ToInt32(DoAsync(new BaseAsyncMethod(SaveData))); //如果有更改则保存
                        if (saveResult > 0)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnSave.Enabled = false;
                            // Commits the saved edits locally, so the table's rows return to the
                            // Unchanged state.
                            _dtSourse.AcceptChanges();
                        }
                        else if (saveResult == -1)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006,"打印机名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (reDialogResult == DialogResult.Cancel) //如果询问窗口选择“取消”
                    {
                        e.Cancel = true; //关闭窗口事件的取消
                    }
                    //选择否的情况是不保存，直接关闭，所以这里不用处理
                }
            }
            catch (Exception ex)
            {
                // If anything fails during the close, the close is cancelled so that unsaved edits
                // stay on screen.
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void F_MST_0412_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets the next Instance access create a fresh form instead of returning this closed
            // one.
            _instance = null;
        }

        /// <summary>
        /// 创建单元格值自动填充
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // ValueFlag 1 matches the column's TrueValue "1", so a new printer starts as enabled.
            e.Row.Cells["ValueFlag"].Value = 1;
            // The order defaults to the grid position plus one: with three visible rows, the new
            // row at index 3 gets 4. While disabled rows are filtered out, only the visible rows
            // are counted.
            e.Row.Cells["DisplayNo"].Value = e.Row.Index + 1;
        }
        /// <summary>
        /// 创建单元格取值方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    DataGridViewTextBoxEditingControl textBox = (DataGridViewTextBoxEditingControl)e.Control;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// DataGridView校验单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // When the control named btnCancel has focus, validation is skipped so the user can
                // leave without fixing the cell.
                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                {
                    return;
                }


                // The placeholder new row is skipped; it is checked once it becomes a real row.
                if (!this.dgvPrinter.CurrentRow.IsNewRow)
                {
                    DataGridViewRow curRow = dgvPrinter.Rows[e.RowIndex];
                    DataGridViewColumn col = this.dgvPrinter.Columns[e.ColumnIndex];
                    // EditedFormattedValue holds the text still in the editor, not yet committed
                    // to Value, so the check sees what the user has just typed.
                    object newValue = curRow.Cells[col.Name].EditedFormattedValue;

                    // 检查打印机名
                    if ("PrinterName".Equals(col.Name))
                    {
                        // A blank name passes here; RowValidating rejects a blank name when the
                        // row is left.
                        if ((newValue != null) && (!string.IsNullOrEmpty(newValue + string.Empty)))
                        {
                            // Utility.IsUnique is given the typed name, the current row index and
                            // the column name. On a duplicate, the row shows the error, e.Cancel
                            // keeps the user in the cell, and Save is disabled.
                            if (!Utility.IsUnique(newValue.ToString(), this.dgvPrinter.CurrentRow.Index,
                                     this.dgvPrinter, "PrinterName"))
                            {
                                this.dgvPrinter.CurrentRow.ErrorText =
                                    string.Format(Messages.MSG_CMN_W006, "打印机名");
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }
                    }
                    // Any cell of the row that passes validation clears the row's error text,
                    // including cells outside the name column.
                    this.dgvPrinter.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 单元格校验完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Runs after each committed cell, so the Save button follows the table's change
                // state as the user edits.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 行失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // A row with no uncommitted edits skips the checks and only has its input colour
                // flag set again.
                if (!this.dgvPrinter.IsCurrentRowDirty)
                {
                    // 如果用户没有正式输入，则将输入框归色
                    this.dgvPrinter.IsSetInputColumnsColor = true;
                    return;
                }

                // When the user leaves for the close button, the row error is cleared and no check
                // is made; FormClosing repeats the blank-name check if the user then chooses to
                // save.
                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                {
                    this.dgvPrinter.CurrentRow.ErrorText = string.Empty;
                    return;
                }
                DataGridViewRow newRow = this.dgvPrinter.CurrentRow;
                if (!newRow.IsNewRow)
                {
                    // Value is the committed cell value, and appending string.Empty turns null or
                    // DBNull into "", so both count as a missing name.
                    if (newRow.Cells["PrinterName"].Value == null || string.IsNullOrEmpty(newRow.Cells["PrinterName"].Value + string.Empty))
                    {
                        this.dgvPrinter.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "打印机名");
                        // Cancelling keeps focus on the row until a name is entered.
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }
                    this.dgvPrinter.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 行校验完成方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Recomputes Save after the row commits, including rows just added through the
                // placeholder row.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        /// <summary>
        /// 显示停用资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //获取DataGridView中的绑定数据
                RefreshDataGridViewData();
                // RefreshDataGridViewData always disables Save, so this call re-enables it when
                // the table still holds edits, including edits to rows the new filter hides.
                SetSaveBtnStatus();
                this.dgvPrinter.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 重新刷新时绘制背景颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            this.dgvPrinter.IsSetInputColumnsColor = true;           
        }
        private void dgvPrinter_Sorted(object sender, EventArgs e)
        {
            this.dgvPrinter.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Conservation scans every row of the bound table, including rows hidden by the
                // filter. A disabled row with a blank name therefore blocks saving even when it is
                // not shown.
                int blindConservation = Conservation();
                if (blindConservation == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005,"打印机名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnSave.Enabled = false;
                    return;
                }

                // Both buttons stay disabled while DoAsync runs SaveData, so no second save or
                // close can start, and they are re-enabled before the result is shown.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;

                object saveResult = DoAsync(new BaseAsyncMethod(SaveData));
                btnSave.Enabled = true;
                btnCancel.Enabled = true;

                // SaveData returns a boxed int, so the cast reads 1, -1 or 0. Save stays enabled
                // after -1 or 0 so the user can correct the data and try again.
                if ((int)saveResult == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _dtSourse.AcceptChanges();
                    btnSave.Enabled = false;
                }
                else if ((int)saveResult == -1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "打印机名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                this.dgvPrinter.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                // The buttons were disabled before the save, so they are re-enabled here, or the
                // form would be left with no way to save or close.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which prompts the user to save when there are unsaved
            // changes.
            this.Close();
        }
        #endregion        

        #region "方法"

        /// <summary>
        /// 获取DataGridView中的绑定数据
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                if (!chkDisplayDisabledData.Checked)
                {
                    // Hides disabled printers; ValueFlag holds "1"/"0", the same values the check
                    // box column uses for true and false.
                    _dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    _dtSourse.DefaultView.RowFilter = null;
                }
                // Binding a DataTable shows its DefaultView, so the filter set above takes effect.
                dgvPrinter.DataSource = _dtSourse;

                // Leaves Save disabled; callers that must show the real change state call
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
        /// <returns></returns>
        private object SaveData()
        {
            try
            {
                ClientRequestEntity clientRequestEntity = new ClientRequestEntity();
                clientRequestEntity.NameSpace = "MST0412";
                clientRequestEntity.Name = "SetBarcodePrinter";
                // The table's owning DataSet is the request payload, so all of its rows are sent,
                // hidden ones included.
                clientRequestEntity.Data = _dtSourse.DataSet;

                ServiceResultEntity serviceResultEntity = CommonModuleProxy.Service.DoRequest(clientRequestEntity);

                // Normal status maps to 1, IsNotEqNull to -1, which callers report as a duplicate
                // printer name, and any other status to 0, which callers report as a failed save.
                if (serviceResultEntity.Status == Constant.ServiceResultStatus.Normal)
                {
                    return 1;
                }
                else
                {
                    if (serviceResultEntity.Status == Constant.ServiceResultStatus.IsNotEqNull)
                    {
                        return -1;
                    }

                    return 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 保存按钮判断
        /// </summary>
        private void SetSaveBtnStatus()
        {
            // 如果发生过更改，则发生过更改按钮为可用
            if (DataJudge.IsChange((DataTable)dgvPrinter.DataSource))
            {
                btnSave.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
            }
        }
        /// <summary>
        /// 保存方法
        /// </summary>
        /// <returns></returns>
        private int Conservation()
        {
            // 0 means every row has a name; 2 means a blank name was found, and the loop stops at
            // the first one.
            int i = 0;

            // 取得当前绑定的数据
            DataTable dt = (DataTable)dgvPrinter.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                // ToString on a DBNull value gives an empty string, so a null name also counts as
                // blank.
                if (dr["PrinterName"].ToString() == string.Empty)
                {
                    i = 2;
                    break;
                }
            }
            return i;
        }
        #endregion
    }
}
