/*
 * Lets the user edit logo records in a grid bound to one DataTable that is fetched once from the
 * service and sent back whole to be saved. Load fetches the table, applies a local filter that
 * hides inactive rows, applies user permissions, and locks the code cell on rows already stored.
 * Cell and row validation keep code and name non-empty and the code unique. The save button is
 * enabled only while the table has changes. Both the save button and the close prompt run
 * Conservation() before calling SaveLogoData through DoAsync, then read its integer result code.
 * Instance hands out one shared form, and FormClosed clears it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Reflection;
using Brisalin.LANLEVO.PRD.Basics.Library;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 商标管理　窗体类
    /// </summary>
    public partial class F_MST_0801 : FormBase
    {
        #region 变量、常量定义
        /// <summary>
        /// 本窗体实例
        /// </summary>
        static F_MST_0801 _instance;
        /// <summary>
        /// 数据源
        /// </summary>
        private DataTable _dtSourse;
        #endregion

        #region 窗体初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_MST_0801()
        {
            // InitializeComponent must run first because it creates btnSave and btnCancel. The
            // captions it sets are then replaced by the shared resource strings.
            InitializeComponent();
            this.Text = FormTitles.F_MST_0801;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// 获取窗体的实例
        /// </summary>
        public static F_MST_0801 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_MST_0801();
                }

                return _instance;
            }
        }
        #endregion

        #region 事件定义

        #region 窗体事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0801_Load(object sender, EventArgs e)
        {
            try
            {
                // With auto-generation off, the grid shows only its predefined columns, matched to
                // table columns by DataPropertyName. Any extra columns in the service table stay
                // hidden.
                dgvDataLogo.AutoGenerateColumns = false;

                //检索数据，绑定GRID
                GetAllLogo();

                //画面显示设定
                RefreshDataGridViewData();
                // GetAllLogo must run before RefreshDataGridViewData, which sets a filter on
                // _dtSourse. If the fetch fails, _dtSourse stays null and the exception goes to
                // the catch below.
                dgvDataLogo.IsSetInputColumnsColor = true;

                //设定各权限按钮 
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                dgvDataLogo.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                // Runs after binding so that the grid rows exist when AddFlag is read.
                BindReadOnly();
            }
            catch (Exception ex)
            {
                // Any failure during load, including a service error, is reported here. The form
                // stays open with whatever was bound.
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name,
                    this.Text, ex);
            }
        }


        /// <summary>
        /// 绑定只读性
        /// </summary>
        private void BindReadOnly()
        {
            // Cells are only ever set read-only here, never made editable again. A row added in
            // the grid has no AddFlag value, so its code stays editable until a save through
            // btnSave_Click sets AddFlag to 0.
            foreach (DataGridViewRow row in dgvDataLogo.Rows)
            {
                // Comparing the string form works whether the column holds the number 0 or the
                // text "0". The null test skips the placeholder new row.
                if (row.Cells["AddFlag"].Value!=null&&row.Cells["AddFlag"].Value.ToString() == "0")
                {
                    row.Cells["LogoCode"].ReadOnly = true;
                }
               
            }
            dgvDataLogo.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 窗体关闭中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0801_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //如果数据有变化
                if (DataJudge.IsChange((DataTable)dgvDataLogo.DataSource))
                {
                    //查询保存
                    DialogResult result = MessageBox.Show(Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Every outcome of the Yes branch sets e.Cancel, so the form stays open after
                    // saving. If the save succeeded, AcceptChanges leaves the table unchanged, and
                    // the next close should not ask again.
                    if (result == DialogResult.Yes)
                    {
                        //验证当前编辑行数据
                        DataGridViewRow row = dgvDataLogo.CurrentRow;
                        // The current row is checked for empty code or name here. All rows are
                        // then run through Conservation() on this path before saving.
                        if (!row.IsNewRow)
                        {
                            // Appending string.Empty turns DBNull into "", so a bound but empty
                            // cell also counts as missing. The null test alone would miss that
                            // case.
                            if (row.Cells["LogoCode"].Value == null || string.IsNullOrEmpty(row.Cells["LogoCode"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "商标编码"), this.Text,
                                                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }

                            if (row.Cells["LogoName"].Value == null || string.IsNullOrEmpty(row.Cells["LogoName"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "商标名称"), this.Text,
                                                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }

                        // Closing is cancelled, and btnSave_Click runs Conservation() again to
                        // show the specific message for the failing code (1 to 5). It then
                        // disables the save button.
                        if (Conservation() != 0)
                        {
                            e.Cancel = true;
                            btnSave_Click(btnSave, EventArgs.Empty);
                            return;
                        }

                        // SaveLogoData returns a boxed int, so Equals(1) is true only for the
                        // duplicate-code result.
                        object retVal = DoAsync(new BaseAsyncMethod(this.SaveLogoData));
                        if (retVal.Equals(1))
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "商标编码"), this.Text,
                                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            //保存失败取消事件
                            e.Cancel = true;
                            btnSave.Enabled = false;
                            return;
                        }
                        // Unlike btnSave_Click, this path does not reset AddFlag. Rows added
                        // before this save keep an editable code.
                        if (Convert.ToInt32(retVal) > 0)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "商标", "保存"), this.Text,
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            btnSave.Enabled = false;
                            // Marks every row Unchanged and removes deleted rows, so the saved
                            // table becomes the new baseline for change detection.
                            _dtSourse.AcceptChanges();
                        }
                        //商标名称重复
                        else if (Convert.ToInt32(retVal) == -3)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "商标名称"),
                                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            //保存失败取消事件
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "商标", "保存"), this.Text,
                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        // Cancel keeps the form open with its edits. No falls through and the form
                        // closes without saving.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while saving cancels the close, so edits are kept and not lost
                // unseen.
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name,
                   this.Text, ex);
            }

        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0801_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The next access to Instance then builds a new form instead of returning this closed
            // one.
            _instance = null;
        }
        #endregion

        /// <summary>
        /// 添加时，默认值设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataLogo_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // New rows start active (1), so they still pass the ValueFlag=1 filter. No default is
            // set for isdefault.
            e.Row.Cells["ValueFlag"].Value = 1;
            // The display order follows the row position. For example, with four data rows the new
            // row has index 4 and gets 5.
            e.Row.Cells["DisplayNo"].Value = e.Row.Index + 1;
        }

        /// <summary>
        /// 输入字母转成大写
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataLogo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only text editors are handled. Checkbox cells produce no TextBox, so they are
                // skipped.
                TextBox tb = e.Control as TextBox;

                if (tb != null)
                {
                    string name = dgvDataLogo.Columns[dgvDataLogo.CurrentCell.ColumnIndex].Name;
                    // Removing a handler that was never attached does nothing. Detaching first
                    // leaves at most one subscription for the next column.
                    tb.KeyPress -= tb_KeyPress;
                    //编码输入限制
                    if ("LogoCode" == name)
                    {
                        // Letters typed in the code column are converted to upper case. No
                        // characters are filtered here, unlike TagCode.
                        tb.CharacterCasing = CharacterCasing.Upper;
                    }
                    else if ("TagCode" == name)
                    {
                        // This handler is attached each time a TagCode editor is shown. The grid
                        // reuses its TextBox, so it is detached above before each column's setup.
                        tb.KeyPress += tb_KeyPress;
                       tb.CharacterCasing = CharacterCasing.Upper;
                    }
                    else
                    {
                        // The shared TextBox keeps its last casing setting. Resetting it stops
                        // upper case from carrying into name or remark cells.
                        tb.CharacterCasing = CharacterCasing.Normal;
                    }
                }


            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text,
                                                      ex);
            }

        }

        /// <summary>
        /// 标记码限制由字母和数字组成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only ASCII letters, ASCII digits and control characters such as backspace.
            // Anything else, such as '-', a space or a full-width character, is discarded.
            // Lowercase letters that pass are then shown in upper case by CharacterCasing.
            if ((e.KeyChar < 'a' || e.KeyChar > 'z') && (e.KeyChar < 'A' || e.KeyChar > 'Z')&&(e.KeyChar < '0' || e.KeyChar > '9'  )&&!char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 检验重复编码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataLogo_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // When the close button has focus, validation is skipped so the user can leave
                // without fixing an invalid cell.
                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                    return;

                // An untouched placeholder row is skipped. Once the user types into it, the grid
                // makes it a data row and it is checked.
                if (!dgvDataLogo.CurrentRow.IsNewRow)
                {
                    DataGridViewRow dr = dgvDataLogo.Rows[e.RowIndex];
                    DataGridViewColumn dgvcol = dgvDataLogo.Columns[e.ColumnIndex];
                    // EditedFormattedValue is the text still in the editor, so the pending value
                    // is checked before it is committed.
                    object val = dr.Cells[dgvcol.Name].EditedFormattedValue;
                    //输入编码后验证编号重复
                    if ("LogoCode".Equals(dgvcol.Name))
                    {
                        if (val != null && !string.IsNullOrEmpty(val + string.Empty))
                        {
                            bool unique = Utility.IsUnique(val.ToString(), dgvDataLogo.CurrentRow.Index, dgvDataLogo,
                                                   "LogoCode");
                            if (!unique)
                            {   
                                // Cancelling keeps focus in the code cell until the value is
                                // changed. The row header shows the message, and saving stays
                                // disabled meanwhile.
                                dgvDataLogo.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W006, "商标编码");
                                    e.Cancel = true;
                                    btnSave.Enabled = false;
                                    return;
                            }

                        }
                    }
                    // Reached for every column that passes, so a valid edit in any cell clears the
                    // row's earlier error text.
                    dgvDataLogo.CurrentRow.ErrorText = string.Empty;
                    BindReadOnly();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name,
                     this.Text, ex);
            }
        }

        /// <summary>
        /// 更新保存按钮的状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataLogo_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Runs after each committed cell, so the save button follows IsChange on the bound
                // table. Code locks are then reapplied.
                SetSaveBtnStatus();
                BindReadOnly();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name,
                   this.Text, ex);
            }
        }

        /// <summary>
        /// 输入验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataLogo_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                //当前记录没有被修改过 可以不用做数据验证
                if (!dgvDataLogo.IsCurrentRowDirty)
                {
                    dgvDataLogo.IsSetInputColumnsColor = true;
                    return;
                }

                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                {
                    dgvDataLogo.CurrentRow.ErrorText = string.Empty;
                    return;
                }

                //验证当前编辑行数据
                DataGridViewRow row = dgvDataLogo.CurrentRow;
                // These are the same non-empty checks as in the close handler. Here the message
                // goes to the row header, and e.Cancel keeps the user in the row.
                if (!row.IsNewRow)
                {
                    if (row.Cells["LogoCode"].Value == null || string.IsNullOrEmpty(row.Cells["LogoCode"].Value + string.Empty))
                    {
                        dgvDataLogo.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "商标编码");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }

                    if (row.Cells["LogoName"].Value == null || string.IsNullOrEmpty(row.Cells["LogoName"].Value + string.Empty))
                    {
                        dgvDataLogo.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "商标名称");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }
                    dgvDataLogo.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name,
                   this.Text, ex);
            }

        }

        /// <summary>
        /// 检证结束后，设定保存按钮状态<br />
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataLogo_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name,
                   this.Text, ex);
            }
        }

        /// <summary>
        /// 显示停用记录的复选框，点击事件<br />
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            // The order matters. RefreshDataGridViewData always disables saving, and
            // SetSaveBtnStatus then turns it back on if edits are pending.
            try
            {
                //公共代码数据的刷新和绑定
                RefreshDataGridViewData();

                //保存按钮的设定
                SetSaveBtnStatus();
                BindReadOnly();


                dgvDataLogo.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name,
                   this.Text, ex);
            }
        }

        /// <summary>
        /// 控制单元格的只读性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataLogo_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Reapplies input colours so the newly added row matches the others.
            dgvDataLogo.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 保存按钮的点击事件<br />
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Conservation() checks every table row, including those hidden by the filter. A
                // blank field in a hidden inactive record can therefore block saving.
                int result = Conservation();
                if (result==1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "商标编码"), this.Text,
                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnSave.Enabled = false; 
                    return;
                }
                else if (result == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "商标名称"), this.Text,
                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnSave.Enabled = false;
                    return;
                }
                else if (result == 5)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "显示顺序"), this.Text,
                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnSave.Enabled = false;
                    return;
                }
                else if (result == 3)
                {
                    MessageBox.Show("只能允许有一个默认商标", this.Text,
                                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnSave.Enabled = false;
                    return;
                }
                else if (result == 4)
                {
                    MessageBox.Show("请选择一个默认商标", this.Text,
                                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnSave.Enabled = false;
                    return;
                }
                
                // Both buttons stay disabled while DoAsync runs, so no second save or close can
                // start. They are re-enabled below and in the catch.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                //保存商标信息
                int outResult = (int)DoAsync(new BaseAsyncMethod(this.SaveLogoData));
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                // In this handler a return of 2 means success, 1 a duplicate code and -3 a
                // duplicate name. The close handler instead treats any positive value other than
                // 1 as success, so the two must be kept consistent.
                if (outResult == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "商标", "保存"), this.Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The first AcceptChanges removes deleted rows, because reading or writing a
                    // deleted row would throw. Setting AddFlag marks every row Modified, and the
                    // second AcceptChanges clears that again so the flag change does not count as
                    // an edit.
                    _dtSourse.AcceptChanges();
                    foreach (DataRow row in _dtSourse.Rows)
                    {
                        row["AddFlag"] = 0;
                    }
                    _dtSourse.AcceptChanges();
                   
                    btnSave.Enabled = false;
                }
                else if (outResult == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "商标编码"), this.Text,
                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                   
                    return;
                }
                else if (outResult == -3)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "商标名称"), this.Text,
                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    // Any other result leaves the data unaccepted, so the save button stays
                    // enabled for a retry.
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "商标", "保存"), this.Text,
                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                //当前编辑行数据编码设为只读
                foreach (DataGridViewRow row in this.dgvDataLogo.Rows)
                {
                    if (row.Cells["LogoCode"].Value != null)
                    {
                        row.Cells["LogoCode"].ReadOnly = true;
                    }
                }
                dgvDataLogo.IsSetInputColumnsColor = true;

            }
            catch (Exception ex)
            {
                btnSave.Enabled = true;
                 btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name,
                    this.Text, ex);
            }

        }

        /// <summary>
        /// 重新加载GRID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataLogo_Sorted(object sender, EventArgs e)
        {
            // Sorting can rebuild the bound grid rows, and read-only state belongs to grid cells
            // rather than data rows. The code locks are therefore reapplied from AddFlag.
            BindReadOnly();
            dgvDataLogo.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 关闭按钮的点击事件<br />
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so unsaved changes still trigger the save prompt. The same
            // button is the form's CancelButton, so Esc also ends up here.
            this.Close();
        }
        #endregion

        #region 自定义方法

        /// <summary>
        /// 检索数据
        /// </summary>
        private DataSet GetJobsData()
        {
            // The checkbox state is passed as a byte: 1 when checked, 0 when not.
            try
            {
                // 数据库处理
                byte displayDelayData = Convert.ToByte(chkDisplayDisabledData.Checked);

                return SystemModuleProxy.Service.GetJobsData(displayDelayData);

            }
            catch (Exception wcfEx)
            {
                // 抛出异常
                throw wcfEx;
            }
        }

        /// <summary>
        /// 检索数据
        /// </summary>
        private void GetAllLogo()
        {
            // All records, active and inactive, are fetched once. The checkbox only changes a
            // local filter and never fetches again. Errors are rethrown to the calling handler.
            try
            {
                // 数据库处理
                DataSet ds = (DataSet)DoAsync(new BaseAsyncMethod(
               () =>
               {
                   return SystemModuleProxy.Service.GetAllLogoInfo();
               }
                 )); _dtSourse = ds.Tables[0];
            }
            catch (Exception wcfEx)
            {
                // 抛出异常
                throw wcfEx;
            }
        }

        /// <summary>
        /// 检索数据刷新GRIDVIEW
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                //获得需要显示记录的条件
                if (!chkDisplayDisabledData.Checked)
                {
                    // A bound DataTable supplies its DefaultView, so this filter hides rows whose
                    // ValueFlag is not 1. With the filter on, a row whose active box is cleared
                    // leaves the grid once the edit is committed, but it stays in the table and is
                    // still saved.
                    _dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    _dtSourse.DefaultView.RowFilter = null;
                }

                //添加了RowFilter语句的GridView的绑定数值不是Datatable而应该是RowFilter后的DefaultView
                dgvDataLogo.DataSource = _dtSourse;


                // Saving is disabled here. Callers re-enable it through SetSaveBtnStatus when the
                // table has changes.
                btnSave.Enabled = false;
            }
            catch (Exception wcfEx)
            {
                // 抛出异常
                throw wcfEx;
            }
        }

        /// <summary>
        /// 保存GRIDVIEW中有变更的数据
        /// </summary>
        private object SaveLogoData()
        {
            try
            {
                // The cast works because DataSource is set to _dtSourse itself, not to a DataView.
                // The whole table, hidden rows included, is passed to the service.
                DataTable dt = (DataTable)dgvDataLogo.DataSource;
                int resultState = SystemModuleProxy.Service.SaveLogoData(dt);

                return resultState;
            }
            catch (Exception wcfEx)
            {
                // 抛出异常
                throw wcfEx;
            }
        }

        /// <summary>
        /// 根据GRIDVIEW中数据是否有变更设定保存按钮的状态
        /// </summary>
        private void SetSaveBtnStatus()
        {
            //没有数据变更时按纽不可用，有数据变更时按纽可用
            if (DataJudge.IsChange((DataTable)dgvDataLogo.DataSource))
            {
                // IsChange is checked against the bound table, so undoing an edit by hand may
                // still count as a change.
                btnSave.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// 保存前对数据的检查
        /// </summary>
        private int Conservation()
        {
            // The grid does not let users delete rows, so no Deleted row is read here, where it
            // would throw.
            int temp = 0;//0正确1商标编码不能为空2商标名称不能为空3重复默认商标4没有选择默认商标5显示顺序不能为空
            DataTable dt = (DataTable)dgvDataLogo.DataSource;
            // The first failing row decides the result, with checks in the order code, name,
            // display order. For example, if row 1 lacks a name and row 2 lacks a code, the result
            // is 2. DBNull gives "" and counts as empty.
            foreach (DataRow row in dt.Rows)
            {
                if (row["LogoCode"].ToString() == string.Empty)
                {
                    temp = 1;
                    break;
                }
                if (row["LogoName"].ToString() == string.Empty)
                {
                    temp = 2;
                    break;
                }

                if (row["displayno"].ToString() == string.Empty)
                {
                    temp = 5;
                    break;
                }

            }
            if (temp == 0)
            {
                //--检查只能有一个默认商标
                DataRow[] rows = dt.Select("valueflag=1 and isdefault=1");
                if (rows.Length > 1)
                {
                    temp = 3;
                }
                else if (rows.Length == 0)
                {
                    temp = 4;
                }
            }
            return temp;
        }


        #endregion

        /// <summary>
        /// 取默认商标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataLogo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header row (index -1) is ignored.
            if (e.RowIndex != -1)
            {
                if (dgvDataLogo.CurrentCell != null)
                {
                    DataGridViewRow dr = dgvDataLogo.Rows[e.RowIndex];
                    DataGridViewColumn dgvcol = dgvDataLogo.Columns[e.ColumnIndex];
                    object val = dr.Cells[dgvcol.Name].EditedFormattedValue;
                    // Reads the default box on a content click in any column of the row. A
                    // checkbox's edited value is a boolean, which converts to 1 or 0. After a
                    // click on the box it already holds the new state.
                    int checkValue = Convert.ToInt32(dgvDataLogo.Rows[e.RowIndex].Cells["isdefault"].EditedFormattedValue);

                    if (checkValue == 1)
                    {
                        // Checking a box makes it the only default among the grid rows. Clicking
                        // content in a row that is already default just rewrites the same values.
                        SetCheckBoxSelected(checkValue, e.RowIndex);
                    }
                    else
                    {
                        // Writes 0 when unchecked, so a cleared box never leaves a stale 1 in the
                        // value.
                        dgvDataLogo.Rows[e.RowIndex].Cells["isdefault"].Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// 设置为默认商标是索引行为1，其他行为0
        /// </summary>
        /// <param name="checkValue"></param>
        /// <param name="rowIndex"></param>
        private void SetCheckBoxSelected(int checkValue, int rowIndex)
        {
            foreach (DataGridViewRow Drow in dgvDataLogo.Rows)
            {
                // Every data row in the grid is reset; the placeholder new row holds no data.
                // Rows hidden by the filter are not in the grid and keep their old flag, which
                // the check in Conservation() still catches.
                if (Drow.Index == rowIndex)
                {
                    Drow.Cells["isdefault"].Value = 1;
                }
                else if (!Drow.IsNewRow)
                {
                    Drow.Cells["isdefault"].Value = 0;
                }
            }
            // Reapplies input colours after the default values change.
            dgvDataLogo.IsSetInputColumnsColor = true;
        }


    }
}
