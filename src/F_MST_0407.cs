/*
 * Maintains a list of product defects in an editable grid bound to one DataTable fetched at load;
 * the "show disabled" checkbox only changes that table's view filter and never reloads it. Edits
 * are checked at two levels: cell validation rejects a defect code already used in the grid, and
 * row validation requires code, name and type before the user leaves a changed row. The save
 * button follows the table's change state, saving sends the whole table to the service and reads
 * an integer result code, and success accepts the changes so the table counts as unchanged.
 * Closing with pending changes offers to save through the same checks, and one instance is kept in
 * a static field until the form is closed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 缺陷管理画面
    /// </summary>
    public partial class F_MST_0407 : FormBase
    {
        #region 成员定义
        /// <summary>
        /// 当前画面实例
        /// </summary>
        private static F_MST_0407 _instance;            

        /// <summary>
        /// 缺陷数据
        /// </summary>
        private DataTable _dtSourse;

        /// <summary>
        /// 缺陷类型Id
        /// </summary>
        private int _DefectTypeId = 0;
        #endregion

        #region Form事件

        /// <summary>
        /// 构造方法
        /// </summary>
        public F_MST_0407()
        {
            // The designer build must come first, because the following lines overwrite the title
            // and button texts it sets.
            InitializeComponent();

            //设定画面标题
            this.Text = FormTitles.F_MST_0407; 

            //设定指定按钮的文本内容
            this.btnSave.Text = ButtonText.BTN_SAVE;
            // Only the form title and the two button captions are replaced here; the checkbox and
            // column headers keep their designer text.
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        ///  画面加载时执行的初始化方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0407_Load(object sender, EventArgs e)
        {
            // The order matters: automatic column generation is turned off before binding, so only
            // the designer's seven columns appear and hidden DefectID stays hidden. The table is
            // then fetched and bound before the type list is loaded.
            try
            {
                //是否自动生成列
                this.dgvDataDefect.AutoGenerateColumns = false;
                //获取全部的缺陷数据
                GetAllDefect();
                //刷新数据表格显示
                RefreshDataGridViewData();
                //设置输入颜色                            
                this.dgvDataDefect.IsSetInputColumnsColor = true;
                // The defect type list is fetched separately from the defect table and feeds only
                // the DefectTypeID combo column.
                DataSet dsDefectTypeInfo = (DataSet)DoAsync(new BaseAsyncMethod(() => SystemModuleProxy.Service.GetAllDefectTypeInfo()));
                DataView dv = dsDefectTypeInfo.Tables[0].DefaultView;
                // Only enabled types are offered, so a new or edited row can pick only from types
                // whose valueflag is 1.
                dv.RowFilter = "valueflag=1";
                // ToTable copies just the filtered rows into a new table, so the combo's source no
                // longer depends on the filter.
                DataTable dtDefectTypeInfoTable = dv.ToTable();
                DefectTypeID.ValueMember = "DefectTypeID";
                DefectTypeID.DisplayMember = "DefectTypeName";
                DefectTypeID.DataSource = dtDefectTypeInfoTable;
                // If no enabled type exists, _DefectTypeId stays 0 and new rows get no default
                // type, leaving row validation to demand one.
                if (dtDefectTypeInfoTable != null && dtDefectTypeInfoTable.Rows.Count > 0)
                {
                    // The first enabled type becomes the default for rows the user adds; for
                    // example, if the first row's ID is 4, each new row starts with type 4.
                    _DefectTypeId = Convert.ToInt32(dtDefectTypeInfoTable.Rows[0]["DefectTypeID"]);
                }

                //按钮的权限设定
                FormPermissionManager.FormPermissionControl(this.Name,
                    this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData,
                    LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                //设定DataGridView的选择模式为RowHeaderSelect
                this.dgvDataDefect.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                // Any failure while loading is passed to the shared handler, and the form stays
                // open with whatever was bound before the error.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name,
                    this.Text, ex);
            }
        }

        /// <summary>
        /// 画面关闭时询问是否保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0407_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when the bound table reports changes; otherwise the close
            // goes ahead without asking.
            try
            {
                //数据修改了
                if (DataJudge.IsChange((DataTable)this.dgvDataDefect.DataSource))
                {
                    // Yes saves before closing, No lets the close go ahead and drops the edits,
                    // and Cancel keeps the form open.
                    DialogResult result = MessageBox.Show(Messages.MSG_CMN_Q001
                    , this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Only the current row is checked for required values here, because it may not
                    // have passed row validation yet.
                    if (result == DialogResult.Yes)
                    {
                        //检查当前行的必填项
                        DataGridViewRow dgvRow = dgvDataDefect.CurrentRow;
                        // The grid's empty placeholder row for new entries is skipped, since it
                        // holds no data to save.
                        if (!dgvRow.IsNewRow)
                        {
                            // Adding string.Empty turns a DBNull or other value into text, so
                            // DBNull counts as empty as well as null and "".
                            if (dgvRow.Cells["DefectCode"].Value == null || string.IsNullOrEmpty(dgvRow.Cells[
                                "DefectCode"].Value + string.Empty))
                            {
                               MessageBox.Show(string.Format(Messages.MSG_CMN_W005,"产品缺陷编码"), this.Text,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Cancelling the close keeps the form open so the user can fill in
                                // the missing value.
                                e.Cancel = true;
                                // The save button is turned off here; a later cell or row
                                // validation calls SetSaveBtnStatus and turns it back on once
                                // changes remain.
                                btnSave.Enabled = false;
                                return;
                            }

                            // The checks run in a fixed order (code, then name, then type), so
                            // only the first missing field is reported.
                            if (dgvRow.Cells["DefectName"].Value == null || string.IsNullOrEmpty(dgvRow.Cells[
                                "DefectName"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005,"产品缺陷名称"), this.Text,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                            // A type cell with no value appears when no default type was available
                            // or the user cleared it.
                            if (dgvRow.Cells["DefectTypeID"].Value == null || string.IsNullOrEmpty(dgvRow.Cells[
                               "DefectTypeID"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷类别"), this.Text,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }
                        // The whole bound table is sent to the service; the integer result comes
                        // back boxed as an object.
                        object objResult = DoAsync(new BaseAsyncMethod(this.SaveDefectData));
                        //缺陷编码重复
                        if (objResult.Equals(1))
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "产品缺陷编码"), this.Text,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                            btnSave.Enabled = false;
                            return;
                        }

                        // Any other positive result counts as success here, so 2 and larger values
                        // all take this branch.
                        if (Convert.ToInt32(objResult) > 0)
                        {                            
                            //取消关闭
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "产品缺陷管理","保存"), this.Text,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnSave.Enabled = false;
                            // AcceptChanges marks every row unchanged, so the next change check
                            // finds nothing and a second close does not prompt again.
                            this._dtSourse.AcceptChanges();
                        }
                        else if (Convert.ToInt32(objResult) == -3)
                        {
                            // A result of -3 is reported as a duplicate defect name, and the form
                            // stays open with the edits kept.
                            e.Cancel = true;
                            //名称重复
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "产品缺陷名称"), this.Text,
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // Zero and any negative result other than -3 count as a failed save,
                            // and the form stays open.
                            e.Cancel = true;
                            //保存失败
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "产品缺陷管理","保存"), this.Text,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        // 取消关闭
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // If anything fails while checking or saving, the close is cancelled so unsaved
                // edits are not lost.
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    this.Text, ex);
            }
        }

        /// <summary>
        /// 画面关闭时销毁实例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0407_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the static field lets the next Instance access build a new form instead of
            // returning this closed one.
            _instance = null;
        }

        /// <summary>
        /// 获取画面实例
        /// </summary>
        public static F_MST_0407 Instance
        {
            // The form is created on first access and the same object is returned until FormClosed
            // clears the field.
            get
            {
                //若实例不存在则创建实例
                if (_instance == null)
                {
                    _instance = new F_MST_0407();
                }
                return _instance;
            }
        }
        #endregion

        #region DataGirdView事件
        /// <summary>
        /// 新增行时设定默认值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataDefect_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            //设定是否可用初始值
            e.Row.Cells["ValueFlag"].Value = 1;
            // A new row gets a default type only if the load found at least one enabled type.
            if (this._DefectTypeId > 0)
            {
                // The value set here must be one of the combo source's DefectTypeID values, which
                // _DefectTypeId is, since it was read from that table.
                e.Row.Cells["DefectTypeID"].Value = _DefectTypeId;
            }
            // The suggested display order follows the row position; a new row at index 4 starts
            // with 5. The column limits the value to 0 to 999.
            e.Row.Cells["DisplayNo"].Value = e.Row.Index +1;
        }

        /// <summary>
        /// 显示编辑框事件，缺陷编码列输入转为大写
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataDefect_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The as cast gives null for editing controls that are not text boxes, such as the
                // type combo, and those are left alone.
                TextBox txt = e.Control as TextBox;
                if (txt != null)
                {
                    // The column is taken from the current cell because the editing control is
                    // shared, so its casing must be set each time editing starts.
                    if ("DefectCode" == this.dgvDataDefect.Columns[this.dgvDataDefect.CurrentCell.
                        ColumnIndex].Name)
                    {
                        // Typed defect codes are turned into upper case as they are entered, so
                        // later uniqueness checks compare upper-case text.
                        txt.CharacterCasing = CharacterCasing.Upper;
                    }
                    else
                    {
                        // Casing is reset for other columns because the text box reused from the
                        // code column would otherwise keep upper case.
                        txt.CharacterCasing = CharacterCasing.Normal;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    this.Text, ex);
            }
        }

        /// <summary>
        /// 单元格输入值检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataDefect_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // When the close button has focus the check is skipped, so a pending invalid cell
                // cannot block closing; FormClosing then does its own checks.
                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                {
                    return;
                }
                // The placeholder new row is not validated; it gets checked once it becomes a real
                // row.
                if (!this.dgvDataDefect.CurrentRow.IsNewRow)
                {
                    //获取当前填写的单元格
                    DataGridViewRow currentRow = dgvDataDefect.Rows[e.RowIndex];
                    //获取当前填写的列
                    DataGridViewColumn currentColumn = dgvDataDefect.Columns[e.ColumnIndex];
                    //获取单元格填写的值
                    object obValue = currentRow.Cells[currentColumn.Name].EditedFormattedValue;

                    // Only the code column gets a cell-level check; empty codes pass here and are
                    // caught by row validation.
                    if ("DefectCode".Equals(currentColumn.Name))
                    {
                        //判断缺陷编码是否为null或者长度为0
                        if (obValue != null && !string.IsNullOrEmpty(obValue + string.Empty))
                        {
                            //判断当前行的缺陷编码在整个表格中是否是唯一
                            if (!Utility.IsUnique(obValue.ToString(), this.dgvDataDefect.CurrentRow.Index,
                                this.dgvDataDefect, "DefectCode"))
                            {
                                 // The message shows on the row header, and Cancel keeps the
                                 // cursor in the cell until the code is changed.
                                 this.dgvDataDefect.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W006,"产品缺陷编码");
                                 e.Cancel = true;
                                 // The save button is turned off while a duplicate code is
                                 // pending, so a duplicate cannot be sent from this state.
                                 btnSave.Enabled = false;
                                 return;
                            }
                        }
                    }
                    //重置当前行的错误信息
                    this.dgvDataDefect.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    this.Text, ex);
            }
        }

        /// <summary>
        /// 单元格输入值后检查保存按钮是否可用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataDefect_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Runs after each committed cell edit, so the save button turns on as soon as the
                // table differs from its accepted state.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    this.Text, ex);
            }
        }

        /// <summary>
        /// 行输入值后检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataDefect_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Row validation requires all three key fields before the user leaves a row that was
            // edited.
            try
            {
                //根据IsCurrentRowDirty判断当前行是否改变
                if (!this.dgvDataDefect.IsCurrentRowDirty)
                {
                    // An unedited row needs no checks, so only the grid flag is reset before
                    // returning.
                    this.dgvDataDefect.IsSetInputColumnsColor = true;
                    return;
                }

                //当前行未填满，直接关画面时不进行检查
                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
                {
                    //重置错误信息
                    this.dgvDataDefect.CurrentRow.ErrorText = string.Empty;
                    return ;
                }

                //检查缺陷编码、缺陷名称和缺陷类别是否已经全部录入
                DataGridViewRow currentRow = dgvDataDefect.CurrentRow;
                // The placeholder new row is skipped; a row the user has started typing in is no
                // longer the placeholder and is checked.
                if (!currentRow.IsNewRow)
                {
                    //检查缺陷编码
                    if (currentRow.Cells["DefectCode"].Value == null || string.IsNullOrEmpty(
                        currentRow.Cells["DefectCode"].Value + string.Empty))
                    {
                        this.dgvDataDefect.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005,"产品缺陷编码");
                        // Cancelling keeps the user on this row until the missing field is filled
                        // in.
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }

                    //检查缺陷名称
                    if (currentRow.Cells["DefectName"].Value == null || string.IsNullOrEmpty(
                        currentRow.Cells["DefectName"].Value + string.Empty))
                    {
                        // Checked only after the code is present, so the row header shows one
                        // missing field at a time.
                        this.dgvDataDefect.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005,"产品缺陷名称");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }

                    //检查缺陷类别
                    if (currentRow.Cells["DefectTypeID"].Value == null || string.IsNullOrEmpty(
                        currentRow.Cells["DefectTypeID"].Value + string.Empty))
                    {
                        // Type is checked last; with a default type set by DefaultValuesNeeded
                        // this fails only if the user cleared the cell.
                        this.dgvDataDefect.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "缺陷类别");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }
                    //重置当前行的错误信息
                    this.dgvDataDefect.CurrentRow.ErrorText = string.Empty;
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    this.Text, ex);
            }
        }

        /// <summary>
        /// 行输入值后检查保存按钮是否可用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataDefect_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Re-evaluating after a row passes validation covers rows whose last cell edit
                // left the button off.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    this.Text, ex);
            }
        }
        #endregion 

        #region 控件事件

        /// <summary>
        /// 显示停用数据复选框改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the filter keeps every unsaved edit, because the same table stays bound
            // and only its view filter changes.
            try
            {
                //刷新数据
                RefreshDataGridViewData();
                //根据数据变化设定保存按钮的状态
                SetSaveBtnStatus();
                //设置输入颜色
                this.dgvDataDefect.IsSetInputColumnsColor = true;

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    this.Text, ex);
            }
        }

        /// <summary>
        /// 用户新增一空行时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataDefect_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Runs when the user starts a new row, so the new row gets the same input setup as the
            // others.
            this.dgvDataDefect.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 排完序时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataDefect_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders the displayed rows, so the grid flag is set again afterwards.
            this.dgvDataDefect.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 保存按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //检查缺陷编码、缺陷名称和缺陷类别是否已经全部录入
                int downFlag = Conservation();
                //缺陷编码
                if (downFlag == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005,"产品缺陷编码"), this.Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The save button stays off after a missing-field warning until a later cell
                    // or row validation turns it back on.
                    btnSave.Enabled = false;
                    return;
                }
                else if (downFlag == 2)
                {
                    //缺陷名称
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "产品缺陷名称"), this.Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnSave.Enabled = false;
                    return;
                }
                else if (downFlag == 3)
                {
                    //缺陷类别
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "缺陷类别"), this.Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnSave.Enabled = false;
                    return;
                }
                // Both buttons are disabled during the service call so that neither a second save
                // nor a close can start while it runs.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                //保存缺陷数据
                int result = (int)DoAsync(new BaseAsyncMethod(this.SaveDefectData));
                // The buttons are turned back on before the result is read, so every outcome
                // starts with both enabled.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                // Only 2 counts as success on this path; 1 is reported as a duplicate code and -3
                // as a duplicate name.
                if (result == 2)
                {
                    //保存成功                    
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "产品缺陷管理","保存"), this.Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Accepting the changes makes the table count as unchanged, so the following
                    // line and later change checks leave save disabled.
                    this._dtSourse.AcceptChanges();
                    btnSave.Enabled = false;
                }
                else if (result == 1)
                {
                    //缺陷编码重复
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "产品缺陷编码"), this.Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On a duplicate code the edits are kept and save stays enabled so the user
                    // can correct the data and retry.
                    return;
                }
                else if (result == -3)
                {
                    //名称重复
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "产品缺陷名称"), this.Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The duplicate-name case also returns early and skips the grid flag reset
                    // below.
                    return;
                }
                else
                {
                    //保存失败
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "产品缺陷管理","保存"), this.Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Reached after success or a general failure; the two duplicate cases return
                // before this line.
                this.dgvDataDefect.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                // The buttons are turned back on here too, because an exception during the save
                // would otherwise leave both disabled.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    this.Text, ex);
            }
        }

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing goes through FormClosing, which may prompt to save or keep the form open.
            this.Close();
        }
        #endregion

        #region 私有数据处理方法
        /// <summary>
        /// 获取缺陷数据
        /// </summary>
        /// <returns>缺陷数据</returns>
        private DataSet GetDefectData()
        {
            try
            {
                //是否显示停用数据
                byte displayDisabledData = Convert.ToByte(this.chkDisplayDisabledData.Checked);

                return SystemModuleProxy.Service.GetDefectData(displayDisabledData);
            }
            catch (Exception ex)
            {
                // The exception is thrown on to the caller, whose event handler logs it.
                throw ex;
            }
        }

        /// <summary>
        /// 获取所有的缺陷数据
        /// </summary>
        private void GetAllDefect()
        {
            try
            {
                // All defects are fetched, including disabled ones; which of them are shown is
                // decided later by the view filter.
                DataSet dsResult = (DataSet)DoAsync(new BaseAsyncMethod(() => SystemModuleProxy.Service.GetAllDefectInfo()));
                //存储获取的数据，对数据进行回滚操作时使用
                this._dtSourse = dsResult.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 刷新数据表格显示
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {                
                // Unchecked shows only rows with ValueFlag 1; checked removes the filter and shows
                // every row.
                if (!this.chkDisplayDisabledData.Checked)
                {
                    this._dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    // A null filter shows every row in the table.
                    this._dtSourse.DefaultView.RowFilter = null;
                }

                //显示实体类数据
                this.dgvDataDefect.DataSource = this._dtSourse;
                //重置保存按钮可用状态
                this.btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存缺陷数据
        /// </summary>
        /// <returns>保存结果</returns>
        private object SaveDefectData()
        {
            try
            {
                //缺陷数据
                DataTable dtDefect = (DataTable)this.dgvDataDefect.DataSource;
                // The whole table goes to the service, not only the changed rows; the service's
                // integer result is passed back to the caller unchanged.
                int intResult = SystemModuleProxy.Service.SaveDefectData(dtDefect);

                return intResult;
            }
            catch (Exception ex)
            {
                // Exceptions from the service call are thrown on to the save or close handler that
                // called this method.
                throw ex;
            }
        }

        /// <summary>
        /// 设置保存按钮的状态
        /// </summary>
        private void SetSaveBtnStatus()
        {
            //判断在datagridview中录入的数据与数据源里的数据是否相同，来设置保存按钮的状态
            if (DataJudge.IsChange((DataTable)this.dgvDataDefect.DataSource))
            {
                this.btnSave.Enabled = true;
            }
            else
            {
                this.btnSave.Enabled = false;
            }                
        }

        /// <summary>
        /// 判断缺陷编码、缺陷名称和缺陷类别是否为空
        /// </summary>
        /// <returns>非空判断结果</returns>
        private int Conservation()
        {
            //非空判断
            int result = 0;
            // Rows are read from the table itself, not from the view, so rows hidden by the
            // disabled filter are checked too.
            DataTable dt = (DataTable)this.dgvDataDefect.DataSource;

            foreach (DataRow row in dt.Rows)
            {
                //缺陷编码是否为空
                if (row["DefectCode"].ToString() == string.Empty)
                {
                    // The loop stops at the first problem: for a row with code "A1" but an empty
                    // name, 2 is returned and later rows are not checked.
                    result = 1;
                    break;
                }
                //缺陷名称是否为空
                if (row["DefectName"].ToString() == string.Empty)
                {
                    result = 2;
                    break;
                }
                //缺陷类别是否为空
                if (row["DefectTypeID"].ToString() == string.Empty)
                {
                    result = 3;
                    break;
                }                
            }

            // 0 means every row has code, name and type; 1, 2 or 3 names the first empty field
            // found.
            return result;
        }
        #endregion 
    }
}
