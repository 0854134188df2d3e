/*
 * Shows the defect category list in an editable grid, lets the user add, edit, enable or disable
 * categories, and sends the whole table back through the system module service when saved. On
 * load, every category is fetched once into _dtSourse, and the grid is bound to it. The "show
 * disabled" checkbox only changes the table's default-view filter, so no reload is needed. Cell
 * and row validation keep names non-empty and unique, and they turn the Save button on or off
 * through SetSaveBtnStatus. Saving from the Save button or from the close prompt both call
 * SaveDefectData and then AcceptChanges when the save succeeds. The form is reached through the
 * lazily created Instance, which is cleared again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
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
    /// 缺陷管理
    /// </summary>
    public class F_MST_0411 : FormBase
    {

        #region 字段
        /// <summary>
        /// 窗体实例
        /// </summary>
        private static F_MST_0411 _instance;

        /// <summary>
        /// 缺陷类别信息源
        /// </summary>
        private DataTable _dtSourse;

        private C_DataGridView dgvDataDefect;
        private C_CheckBox chkDisplayDisabledData;
        private C_Button btnSave;
        private C_Button btnCancel;
        /// <summary>
        /// Bound to the DefectTypeName data column; entry is limited to 20 characters, and
        /// validation requires the value to be non-empty and unique.
        /// </summary>
        private DataGridViewTextBoxColumn DefectTypeName;
        private C_DGV_Column_Digital displayno;
        /// <summary>
        /// Display order column, limited by the designer to values from 0 to 99.
        /// </summary>
        private DataGridViewTextBoxColumn Remarks;
        /// <summary>
        /// The check box writes "1" when checked and "0" when cleared; the filter ValueFlag=1 in
        /// RefreshDataGridViewData reads these values.
        /// </summary>
        private DataGridViewCheckBoxColumn ValueFlag;
        /// <summary>
        /// Hidden key column; it stays bound so the ID travels with each row to the service on
        /// save.
        /// </summary>
        private DataGridViewTextBoxColumn DefectTypeID;

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private IContainer components = null;
        #endregion

        #region 属性
        /// <summary>
        /// 获取窗体实例.
        /// </summary>
        /// <value>窗体实例.</value>
        public static F_MST_0411 Instance
        {
            get
            {
                // Created on first access and created again after FormClosed resets the field, so
                // callers never get back a form that has already been closed.
                if (_instance == null)
                {
                    _instance = new F_MST_0411();
                }
                return _instance;
            }
        }

        #endregion

        #region 初始化函数
        /// <summary>
        /// 窗体初始化
        /// </summary>
        public F_MST_0411()
        {
            // Must run first, because the buttons it creates are relabelled on the following
            // lines, replacing the designer's literal texts.
            InitializeComponent();
            Text = FormTitles.F_MST_0411;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        #endregion

        #region "窗体事件"

        /// <summary>
        /// 打开窗体时初始化数据
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void F_MST_0411_Load(object sender, EventArgs e)
        {
            try
            {
                // Set before binding so the grid shows only the designer columns, not one column
                // per data column.
                dgvDataDefect.AutoGenerateColumns = false;
                //获得所有缺陷类别信息
                GetAllDefect();

                //刷新DataGridView数据
                RefreshDataGridViewData();

                //设置列颜色
                dgvDataDefect.IsSetInputColumnsColor = true;

                //设置窗体权限
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                //设置行的选定方式
                dgvDataDefect.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }

        }

        /// <summary>
        /// 关闭窗体他是询问是否保存数据
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void F_MST_0411_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Asks only when the bound table has pending changes; an unchanged form closes
                // with no prompt.
                if (DataJudge.IsChange((DataTable)dgvDataDefect.DataSource ))
                {
                    DialogResult ds = MessageBox.Show(Messages.MSG_CMN_Q001, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    // Yes saves, No closes and throws away the edits, and Cancel keeps the form
                    // open.
                    if (ds == DialogResult.Yes)
                    {
                        DataGridViewRow row = dgvDataDefect.CurrentRow;
                        if (!row.IsNewRow)
                        {
                            // The row being edited may not have passed RowValidating yet, so an
                            // empty name is checked here again, and closing is stopped.
                            if (row.Cells["DefectTypeName"].Value == null || string.IsNullOrEmpty(row.Cells["DefectTypeName"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "类别名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                btnSave.Enabled = false;

                                return;
                            }
                        }

                        // Unlike the Save button, this path does not run Conservation, so only the
                        // current row's name was checked before sending.
                        int result = Convert.ToInt32(DoAsync(new BaseAsyncMethod(SaveDefectData)));
                        if (result > 0)
                        {
                            // The form stays open even after a successful save. AcceptChanges
                            // clears the pending row states, so closing again leaves without a
                            // prompt.
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "缺陷类别管理", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnSave.Enabled = false;
                            _dtSourse.AcceptChanges();
                        }
                        else if (result == -1)
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "类别名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "缺陷类别管理", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (ds == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // An error during the prompt or the save keeps the form open, so the edits are not
                // lost.
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }

        }

        /// <summary>
        /// 关闭程序
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void F_MST_0411_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the singleton so that the next access to Instance builds a new form.
            _instance = null;
        }

        /// <summary>
        /// 打开Dgv添加初值
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void dgvDataDefect_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // New rows start enabled. The display number is the row position plus one, so a new
            // row at index 4 gets 5.
            e.Row.Cells["ValueFlag"].Value = 1;
            e.Row.Cells["DisplayNo"].Value = e.Row.Index + 1;
        }

        /// <summary>
        /// 编辑状态改变时
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void dgvDataDefect_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {

                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    DataGridViewTextBoxEditingControl dataGridViewTextBox = (DataGridViewTextBoxEditingControl)e.Control;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 数据验证
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void dgvDataDefect_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Validation is skipped while focus is on the close button, so the user can leave
                // a bad cell in order to close the form.
                if (ActiveControl != null && "btnCancel".Equals(ActiveControl.Name))
                {
                    return;
                }

                // The new-row placeholder is not validated. Uniqueness is checked only when the
                // current row holds data.
                if (!dgvDataDefect.CurrentRow.IsNewRow)
                {
                    DataGridViewRow row = dgvDataDefect.Rows[e.RowIndex];
                    DataGridViewColumn column = dgvDataDefect.Columns[e.ColumnIndex];

                    // EditedFormattedValue is the text still in the editor, so the name is checked
                    // before it is written to the data source.
                    object value = row.Cells[column.Name].EditedFormattedValue;

                    if ("DefectTypeName".Equals(column.Name))
                    {
                        if (value != null && !string.IsNullOrEmpty(value + string.Empty))
                        {
                            // A duplicate name marks the row, keeps focus in the cell by
                            // cancelling, and blocks Save until the name is changed.
                            if (!Utility.IsUnique(value.ToString(), dgvDataDefect.CurrentRow.Index, dgvDataDefect, "DefectTypeName"))
                            {
                                dgvDataDefect.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W006, "缺陷类别名称");
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }
                    }
                    // Reached for any other column or any valid name, and clears an earlier
                    // duplicate-name marker.
                    dgvDataDefect.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 验证通过以后  保存按钮的状态改变
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void dgvDataDefect_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Runs after every cell that passes validation, so Save becomes available as soon
                // as an edit changes the table.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 验证行
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void dgvDataDefect_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // An untouched row needs no check; only its input colours are applied again.
                if (!dgvDataDefect.IsCurrentRowDirty)
                {
                    dgvDataDefect.IsSetInputColumnsColor = true;
                    return;
                }
                // Lets the user leave a row with an empty name when the next step is closing the
                // form.
                if (ActiveControl != null && "btnCancel".Equals(ActiveControl.Name))
                {
                    dgvDataDefect.CurrentRow.ErrorText = string.Empty;
                    return;
                }

                DataGridViewRow row = dgvDataDefect.CurrentRow;
                if (!row.IsNewRow)
                {
                    // Cancelling keeps the user in a committed row whose name is null, DBNull or
                    // empty, until a name is entered.
                    if (row.Cells["DefectTypeName"].Value == null || string.IsNullOrEmpty(row.Cells["DefectTypeName"].Value + string.Empty))
                    {
                        dgvDataDefect.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "类别名称");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }
                    dgvDataDefect.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 行验证通过以后
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void dgvDataDefect_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 显示停用记录状态改变
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the view filter changes, so edits that are not saved are kept across the
                // toggle, including edits to rows that are now hidden.
                RefreshDataGridViewData();

                // RefreshDataGridViewData always disables Save, so the state is worked out again
                // here from the pending changes.
                SetSaveBtnStatus();

                // 设置列颜色
                dgvDataDefect.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 当添加行时
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void dgvDataDefect_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Colours are applied again after rows are added or sorted, because both change which
            // rows sit where in the grid.
            dgvDataDefect.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 排序后
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void dgvDataDefect_Sorted(object sender, EventArgs e)
        {
            dgvDataDefect.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks every row in the table, including rows hidden by the filter, before
                // anything is sent.
                int result = Conservation();
                if (result == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "类别名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnSave.Enabled = false;
                    return;
                }

                // Both buttons are disabled while the service call runs, so the user can neither
                // save twice nor close in the middle of a save.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                int res = (int)DoAsync(new BaseAsyncMethod(SaveDefectData));
                btnSave.Enabled = true;
                btnCancel.Enabled = true;

                // A result of 1 is success, -1 is the duplicate-name message, and any other value
                // is shown as a general save failure.
                if (res == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "缺陷类别管理", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Accepting the changes clears every row's RowState only after the service has
                    // confirmed the save, so a failed save keeps the edits pending.
                    _dtSourse.AcceptChanges();
                    btnSave.Enabled = false;
                }
                else if (res == -1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "类别名称"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "缺陷类别管理", "保存"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                dgvDataDefect.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                // The buttons disabled before the save are turned on again here, so an error does
                // not leave the form without working buttons.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">消息参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region 私有函数

        /// <summary>
        /// 从Wcf获得缺陷信息
        /// </summary>
        /// <returns>缺陷信息</returns>
        private DataSet GetDefectData()
        {
            try
            {
                // The checkbox state becomes a byte: checked gives 1 and unchecked gives 0.
                byte displayAll = Convert.ToByte(chkDisplayDisabledData.Checked);
                return SystemModuleProxy.Service.GetDefectData(displayAll);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获得所有缺陷种类的数据
        /// </summary>
        private void GetAllDefect()
        {
            try
            {
                // Loads every category, disabled ones too; which rows are shown is decided on the
                // client by RefreshDataGridViewData.
                DataSet ds = (DataSet)DoAsync(new BaseAsyncMethod(() => SystemModuleProxy.Service.GetAllDefectTypeInfo()));
                // Only the first table of the returned DataSet is used, and it becomes the shared
                // source for binding, filtering and saving.
                _dtSourse = ds.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 刷新DataGridView数据
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                if (!chkDisplayDisabledData.Checked)
                {
                    // When the box is unchecked, only enabled rows are shown. Rows with ValueFlag
                    // 0 stay in the table but are filtered out of its default view.
                    _dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    _dtSourse.DefaultView.RowFilter = null;
                }

                // Binding to the table uses its DefaultView, so the RowFilter set above decides
                // which rows appear.
                dgvDataDefect.DataSource = _dtSourse;

                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将修改后的数据返回
        /// </summary>
        /// <returns> 处理状态 </returns>
        private object SaveDefectData()
        {
            try
            {
                // The table itself is sent, not the filtered view, so changes to hidden rows are
                // saved as well.
                DataTable dtbl = (DataTable)dgvDataDefect.DataSource;

                //// 保存缺陷种类
                int res = SystemModuleProxy.Service.SaveDefectTypeData(dtbl);

                // The service's integer is returned unchanged; each caller decides what it means.
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置保存按键的状态
        /// </summary>
        private void SetSaveBtnStatus()
        {
            // Save is available exactly when the bound table reports changes.
            if (DataJudge.IsChange((DataTable)dgvDataDefect.DataSource))
            {
                btnSave.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// 判断类别名称栏是否为空
        /// </summary>
        /// <returns>0:正常 2:类别名称为空</returns>
        private int Conservation()
        {
            int resid = 0;
            DataTable dt = (DataTable)dgvDataDefect.DataSource;
            foreach (DataRow result in dt.Rows)
            {
                // DBNull.ToString() yields an empty string, so a missing name counts as empty too.
                // For example, with three rows and a blank second name, the loop stops at the
                // second row and returns 2.
                if ((result["DefectTypeName"]).ToString() == string.Empty)
                {
                    resid = 2;
                    break;
                }
            }
            return resid;
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container, when there is one, before the base form
            // disposes its controls.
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_MST_0411));
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.dgvDataDefect = new C_DataGridView();
            this.chkDisplayDisabledData = new C_CheckBox();
            this.btnSave = new C_Button();
            this.btnCancel = new C_Button();
            this.DefectTypeName = new DataGridViewTextBoxColumn();
            this.displayno = new C_DGV_Column_Digital();
            this.Remarks = new DataGridViewTextBoxColumn();
            this.ValueFlag = new DataGridViewCheckBoxColumn();
            this.DefectTypeID = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvDataDefect)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDataDefect
            // 
            this.dgvDataDefect.AllowUserToDeleteRows = false;
            this.dgvDataDefect.AllowUserToModifyRows = true;
            this.dgvDataDefect.AllowUserToOrderColumns = true;
            this.dgvDataDefect.AllowUserToResizeRows = false;
            this.dgvDataDefect.AllowUserToSortRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(235, 235, 235);
            this.dgvDataDefect.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDataDefect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvDataDefect.CellBackColorNochanged = Color.FromArgb(255, 255, 255);
            this.dgvDataDefect.CellBackColorReadOnly = SystemColors.Control;
            this.dgvDataDefect.CellHeight = 23;
            this.dgvDataDefect.ChildNodeColumnName = null;
            this.dgvDataDefect.ChildNodeColumnText = null;
            this.dgvDataDefect.ColumnDeep = 1;
            this.dgvDataDefect.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(48, 58, 70);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvDataDefect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDataDefect.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDataDefect.Columns.AddRange(new DataGridViewColumn[] {
            this.DefectTypeName,
            this.displayno,
            this.Remarks,
            this.ValueFlag,
            this.DefectTypeID});
            this.dgvDataDefect.ColumnTreeView = null;
            this.dgvDataDefect.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.ColumnSetting | C_DataGridView.ContextMenuVisibleFlags.ExportExcel;
            this.dgvDataDefect.DynamicColumnName = "";
            this.dgvDataDefect.EnableHeadersVisualStyles = false;
            this.dgvDataDefect.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvDataDefect.IsAutoCountSum = true;
            this.dgvDataDefect.IsAutoResizeColumns = false;
            this.dgvDataDefect.IsClickF12 = false;
            this.dgvDataDefect.IsSubTotalFlag = false;
            this.dgvDataDefect.Location = new Point(12, 12);
            this.dgvDataDefect.MultiSelect = false;
            this.dgvDataDefect.Name = "dgvDataDefect";
            this.dgvDataDefect.RefreshAtHscroll = false;
            this.dgvDataDefect.RowHeadersWidth = 50;
            this.dgvDataDefect.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(159, 39, 39);
            this.dgvDataDefect.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDataDefect.RowTemplate.Height = 21;
            this.dgvDataDefect.Size = new Size(484, 498);
            this.dgvDataDefect.SortOrderColumnName = null;
            this.dgvDataDefect.TabIndex = 0;
            this.dgvDataDefect.Tag = true;
            this.dgvDataDefect.TotalSumColumns = null;
            this.dgvDataDefect.ViewRowFilter = "";
            this.dgvDataDefect.CellValidated += new DataGridViewCellEventHandler(this.dgvDataDefect_CellValidated);
            this.dgvDataDefect.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgvDataDefect_CellValidating);
            this.dgvDataDefect.DefaultValuesNeeded += new DataGridViewRowEventHandler(this.dgvDataDefect_DefaultValuesNeeded);
            this.dgvDataDefect.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvDataDefect_EditingControlShowing);
            this.dgvDataDefect.RowValidated += new DataGridViewCellEventHandler(this.dgvDataDefect_RowValidated);
            this.dgvDataDefect.RowValidating += new DataGridViewCellCancelEventHandler(this.dgvDataDefect_RowValidating);
            this.dgvDataDefect.Sorted += new EventHandler(this.dgvDataDefect_Sorted);
            this.dgvDataDefect.UserAddedRow += new DataGridViewRowEventHandler(this.dgvDataDefect_UserAddedRow);
            // 
            // chkDisplayDisabledData
            // 
            this.chkDisplayDisabledData.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkDisplayDisabledData.AutoSize = true;
            this.chkDisplayDisabledData.BackgroundImage = Resource1.functionbackground;
            this.chkDisplayDisabledData.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.chkDisplayDisabledData.Location = new Point(12, 516);
            this.chkDisplayDisabledData.Name = "chkDisplayDisabledData";
            this.chkDisplayDisabledData.Size = new Size(96, 16);
            this.chkDisplayDisabledData.TabIndex = 1;
            this.chkDisplayDisabledData.Text = "显示停用记录";
            this.chkDisplayDisabledData.UseVisualStyleBackColor = true;
            this.chkDisplayDisabledData.CheckedChanged += new EventHandler(this.chkDisplayDisabledData_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = ((Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(320, 516);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(85, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BackgroundImage = ((Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(411, 516);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // DefectTypeName
            // 
            this.DefectTypeName.DataPropertyName = "DefectTypeName";
            this.DefectTypeName.HeaderText = "类别名称";
            this.DefectTypeName.MaxInputLength = 20;
            this.DefectTypeName.Name = "DefectTypeName";
            this.DefectTypeName.Width = 120;
            // 
            // displayno
            // 
            this.displayno.DataPropertyName = "displayno";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.displayno.DefaultCellStyle = dataGridViewCellStyle4;
            this.displayno.HeaderText = "显示顺序";
            this.displayno.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.displayno.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.displayno.Name = "displayno";
            this.displayno.Number = new Point(2, 0);
            this.displayno.SortMode = DataGridViewColumnSortMode.Automatic;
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
            this.ValueFlag.SortMode = DataGridViewColumnSortMode.Automatic;
            this.ValueFlag.TrueValue = "1";
            this.ValueFlag.Width = 50;
            // 
            // DefectTypeID
            // 
            this.DefectTypeID.DataPropertyName = "DefectTypeID";
            this.DefectTypeID.HeaderText = "缺陷类别ID";
            this.DefectTypeID.Name = "DefectTypeID";
            this.DefectTypeID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DefectTypeID.Visible = false;
            // 
            // F_MST_0411
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(508, 571);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkDisplayDisabledData);
            this.Controls.Add(this.dgvDataDefect);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_MST_0411";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.StatusBackColor = SystemColors.Window;
            this.StatusSizingGrip = false;
            this.Text = "缺陷类别";
            this.FormClosing += new FormClosingEventHandler(this.F_MST_0411_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.F_MST_0411_FormClosed);
            this.Load += new EventHandler(this.F_MST_0411_Load);
            this.Controls.SetChildIndex(this.dgvDataDefect, 0);
            this.Controls.SetChildIndex(this.chkDisplayDisabledData, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((ISupportInitialize)(this.dgvDataDefect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
