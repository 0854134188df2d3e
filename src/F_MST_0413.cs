/*
 * Maintains a grid of PLC connection records (name, IP, port, description, display order, remarks,
 * active flag) backed by one DataTable. On load the table is fetched through CommonModuleProxy
 * with the GetAllPLC request and bound to the grid, and a check box switches a row filter between
 * active rows and all rows. Cell and row validation events check for duplicate names and required
 * fields. They turn the Save button on only while DataJudge reports pending changes. Both Save and
 * the closing prompt run Conservation first, then SaveData through DoAsync, which sends the whole
 * DataSet with SetPLC and maps the service status to 1, -1 or 0. Instance hands out one shared
 * form, and FormClosed clears it so the next access builds a new one.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 功  能： PLC参数
    /// </summary>
    public class F_MST_0413 : FormBase
    {
        #region 字段

        /// <summary>
        /// Shared form returned by Instance; FormClosed sets it back to null so a closed form is
        /// not handed out again.
        /// </summary>
        private static F_MST_0413 _instance;
        /// <summary>
        /// Table loaded by GetAllPLC; the grid binds to it, SaveData sends its DataSet, and
        /// AcceptChanges is called on it after a successful save.
        /// </summary>
        private System.Data.DataTable _dtSourse;

        private C_DataGridView dgvPrinter;
        private C_CheckBox chkDisplayDisabledData;
        private C_Button btnSave;
        private C_Button btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn PLCName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IP;
        private C_DGV_Column_Digital Port;
        /// <summary>
        /// Bound to the PLCDescription data column; RowValidating looks the cell up by the name
        /// dec, while Conservation queries PLCDescription.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dec;
        private C_DGV_Column_Digital displayno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        /// <summary>
        /// Stores "1" when ticked and "0" when not; RefreshDataGridViewData filters on ValueFlag=1
        /// to hide disabled rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ValueFlag;
        /// <summary>
        /// Hidden, unsortable column bound to PLCID, so the key travels with each row without being
        /// shown.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PrinterID;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_MST_0413()
        {
            InitializeComponent();
            Button btn = null;
            // 保存
            btn = btnSave as Button;
            // Captions come from the shared ButtonText resources and replace the text set in
            // InitializeComponent.
            btn.Text = ButtonText.BTN_SAVE;
            // 关闭
            btn = this.btnCancel as Button;
            btn.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// 单例模式
        /// </summary>
        public static F_MST_0413 Instance
        {
            get
            {
                // Lazily creates the form on first access or after FormClosed has cleared the
                // field.
                if (_instance == null)
                {
                    _instance = new F_MST_0413();
                }
                return _instance;
            }
        }

        #endregion

        #region 画面载入
        /// <summary>
        /// 画面载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0413_Load(object sender, EventArgs e)
        {
            try
            {
                //不自动生成列
                dgvPrinter.AutoGenerateColumns = false;
            
            //读取PLC列表
            ClientRequestEntity systemParameter = new ClientRequestEntity();
            // The service dispatches on the NameSpace and Name pair; SaveData uses the same
            // namespace with SetPLC.
            systemParameter.NameSpace = "MST0413";
            systemParameter.Name = "GetAllPLC";
            ServiceResultEntity re = CommonModuleProxy.Service.DoRequest(systemParameter);
            // Takes the first table of the result; an empty or failed result throws here and lands
            // in the catch below.
            _dtSourse = re.Data.Tables[0];
            // Applies the active-only filter from the check box, binds the table and disables
            // Save.
            RefreshDataGridViewData();
            // Set again after sorting, adding a row, changing the filter and saving, each time the
            // rows shown in the grid change.
            dgvPrinter.IsSetInputColumnsColor = true;

            dgvPrinter.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 关闭画面

        /// <summary>
        /// 关闭画面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0413_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Nothing changed means no prompt and the form closes normally.
                if (DataJudge.IsChange((DataTable)dgvPrinter.DataSource))
                {
                    // Yes saves first, No closes and drops the edits, Cancel keeps the form open.
                    DialogResult mesResult = MessageBox.Show(Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (mesResult == DialogResult.Yes)
                    {
                        // 数据验证
                        if (Conservation() == -1)
                        {
                            // A blank required field keeps the form open so the user can fill it
                            // in; Conservation has already shown the warning.
                            e.Cancel = true;
                            return;
                        }
                        // DoAsync runs SaveData and hands back its boxed result of 1, -1 or 0.
                        object resultNum = DoAsync(new BaseAsyncMethod(SaveData));
                        //保存成功
                        if (Convert.ToInt32(resultNum) > 0)
                        {
                            // The close is cancelled even after a successful save. After
                            // AcceptChanges, a second close finds no changes and closes without
                            // prompting.
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnSave.Enabled = false;
                            _dtSourse.AcceptChanges();
                        }
                        //存在相同编号
                        else if (Convert.ToInt32(resultNum) == -1)
                        {
                            // -1 comes from SaveData when the service reports the status it maps
                            // for a duplicate PLC name; the form stays open for correction.
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "PLC名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        //更新失败
                        else
                        {
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }
                    //点击取消，取消动作
                    else if (mesResult == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception during the prompt or save keeps the form open rather than losing
                // edits.
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 确认画面关闭
        /// <summary>
        /// 确认画面关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0413_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets the next Instance access build a fresh form.
            _instance = null;
        }
        #endregion

        #region 画面的各单元格控制

        /// <summary>
        /// 新行默认值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // New rows start as active; the check box column maps "1" to ticked.
            e.Row.Cells["ValueFlag"].Value = 1;
            // Display order defaults to the row position plus one, e.g. a new row at index 4 gets
            // 5.
            e.Row.Cells["DisplayNo"].Value = e.Row.Index + 1;
        }

        /// <summary>
        /// 正准备修改单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    DataGridViewTextBoxEditingControl cl = (DataGridViewTextBoxEditingControl)e.Control;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 正在修改单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // When the close button holds focus, the user is leaving, so cell checks are
                // skipped and the user is not trapped in an invalid cell.
                if (this.ActiveControl != null && btnCancel.Name.Equals(this.ActiveControl.Name))
                {
                    return;
                }

                // The placeholder new row is not checked until it becomes a real row.
                if (dgvPrinter.CurrentRow.IsNewRow == false)
                {
                    //获取行对象
                    DataGridViewRow row = dgvPrinter.Rows[e.RowIndex];
                    //获取单元格列对象
                    DataGridViewColumn column = dgvPrinter.Columns[e.ColumnIndex];

                    if ("PLCName".Equals(column.Name))
                    {
                        // EditedFormattedValue is the text still being typed, before it is
                        // committed to Value, so the check sees the pending input.
                        if (row.Cells["PLCName"].EditedFormattedValue != null && !string.IsNullOrEmpty(row.Cells["PLCName"].EditedFormattedValue + string.Empty))
                        {
                            // IsUnique gets the typed name, the current row index and the column
                            // name; a false result rejects the edit.
                            if (Utility.IsUnique(row.Cells["PLCName"].EditedFormattedValue.ToString(), dgvPrinter.CurrentRow.Index, dgvPrinter, "PLCName") == false)
                            {
                                this.dgvPrinter.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W006, "PLC名");
                                // Cancelling keeps focus in the cell until the name changes, and
                                // Save stays off meanwhile.
                                e.Cancel = true;
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }
                    }
                    // Reached when the cell passes or is not the name column, clearing any earlier
                    // duplicate message.
                    this.dgvPrinter.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 已修改单元格或鼠标，PageUp / PageDown等移动到其他单元格。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 行Validate事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // A row the user has not edited skips the checks.
                if (this.dgvPrinter.IsCurrentRowDirty == false)
                {
                    dgvPrinter.IsSetInputColumnsColor = true;
                    return;
                }

                // Clicking close clears the row error and skips the checks, so FormClosing can ask
                // whether to save.
                if (this.ActiveControl != null && btnCancel.Name.Equals(this.ActiveControl.Name))
                {
                    this.dgvPrinter.CurrentRow.ErrorText = string.Empty;
                    return;
                }

                DataGridViewRow dgvRow = this.dgvPrinter.CurrentRow;
                if (dgvRow.IsNewRow == false)
                {
                    // Fields are checked in the order PLCName, IP, Port, dec, and the first empty
                    // one sets the error and cancels. Adding string.Empty turns DBNull into "", so
                    // an unset cell counts as empty. For example, a row with a name and an IP but
                    // no port gets the 端口 message, and dec is not checked.
                    if (dgvRow.Cells["PLCName"].Value == null || string.IsNullOrEmpty(dgvRow.Cells["PLCName"].Value + string.Empty))
                    {
                        this.dgvPrinter.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "PLC名");
                        e.Cancel = true;
                        // Save stays off while the current row is invalid.
                        this.btnSave.Enabled = false;
                        return;
                    }

                    if (dgvRow.Cells["IP"].Value == null || string.IsNullOrEmpty(dgvRow.Cells["IP"].Value + string.Empty))
                    {
                        this.dgvPrinter.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "IP");
                        e.Cancel = true;
                        this.btnSave.Enabled = false;
                        return;
                    }

                    if (dgvRow.Cells["Port"].Value == null || string.IsNullOrEmpty(dgvRow.Cells["Port"].Value + string.Empty))
                    {
                        this.dgvPrinter.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "端口");
                        e.Cancel = true;
                        this.btnSave.Enabled = false;
                        return;
                    }

                    if (dgvRow.Cells["dec"].Value == null || string.IsNullOrEmpty(dgvRow.Cells["dec"].Value + string.Empty))
                    {
                        this.dgvPrinter.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "软元件描述");
                        e.Cancel = true;
                        this.btnSave.Enabled = false;
                        return;
                    }

                    // Every required field is filled, so any earlier message is cleared.
                    this.dgvPrinter.CurrentRow.ErrorText = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 行已经Validated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Once the row is accepted, Save follows the table's change state again.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 刷新表格
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件源</param>
        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebinding disables Save, so SetSaveBtnStatus must run after it to restore the
                // button when edits are still pending.
                RefreshDataGridViewData();
                SetSaveBtnStatus();
                dgvPrinter.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        
        /// <summary>
        /// 用户追加新行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            dgvPrinter.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 排序事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_Sorted(object sender, EventArgs e)
        {
            dgvPrinter.IsSetInputColumnsColor = true;
        }
        #endregion

        #region 保存事件
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks blanks across the whole table before the buttons are disabled; -1 means a
                // warning was already shown.
                int  validation = Conservation();
                if (validation == -1)
                {
                    return;
                }
                // Both buttons are off while the request runs, so a second save or a close cannot
                // start.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;

                // SaveData returns 1 for success, -1 for the duplicate-name status, and 0 for any
                // other status.
                int resultNum = (int)DoAsync(new BaseAsyncMethod(SaveData));
                // Buttons come back before the result is shown; a success then turns Save off
                // again.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                //保存成功
                if (resultNum == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Marks all rows unchanged so the pending edits are treated as saved.
                    _dtSourse.AcceptChanges();
                    btnSave.Enabled = false;
                }
                //存在相同编号
                else if(resultNum == -1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "PLC名"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                //更新失败
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                dgvPrinter.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                // Buttons are restored so the form stays usable after a failure.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 关闭事件
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which prompts to save when changes are pending.
            this.Close();
        }
        #endregion

        /// <summary>
        /// 增加行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPrinter_NewRowNeeded(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                // Applies the same display-order rule as DefaultValuesNeeded: row index plus one.
                e.Row.Cells["DispalyNo"].Value = e.Row.Index + 1;
          
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        #region 表格数据刷新
        /// <summary>
        /// 表格数据刷新
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                //是否显示失效的数据
                if (chkDisplayDisabledData.Checked == false)
                {
                    // The filter works on DefaultView only; hidden rows stay in the table and are
                    // still saved and checked.
                    _dtSourse.DefaultView.RowFilter = "ValueFlag=1";
                }
                else
                {
                    // A null filter shows disabled rows as well.
                    _dtSourse.DefaultView.RowFilter = null;
                }

                // A bound DataTable is shown through its DefaultView, so the filter above takes
                // effect here.
                dgvPrinter.DataSource = _dtSourse;
                dgvPrinter.AutoResizeColumns();
                // Save always starts disabled after a refresh; callers that need the real state
                // call SetSaveBtnStatus afterwards.
                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                // Rethrown so the calling event handler's catch reports it.
                throw ex;
            }
        }
        #endregion

        #region 保存数据--thread
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>检验结果</returns>
        private object SaveData()
        {
            try
            {
                ClientRequestEntity systemParameter = new ClientRequestEntity();
                systemParameter.NameSpace = "MST0413";
                systemParameter.Name = "SetPLC";
                // Sends the table's whole DataSet, including rows hidden by the display filter.
                systemParameter.Data = _dtSourse.DataSet;

                ServiceResultEntity re = CommonModuleProxy.Service.DoRequest(systemParameter);
                // Other status values are folded into 0, which callers report as a failed save.
                if (re.Status == Constant.ServiceResultStatus.Success)
                {
                    return 1;
                }
                else if ((int)re.Status == -103)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                // Rethrown so the exception reaches the caller of DoAsync.
                throw ex;
            }
        }
        #endregion

        #region 保存按钮有效
        /// <summary>
        /// 保存按钮有效
        /// </summary>
        private void SetSaveBtnStatus()
        {
            // Save is enabled exactly when DataJudge finds changes in the bound table.
            if (DataJudge.IsChange((DataTable)dgvPrinter.DataSource))
            {
                btnSave.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
            }
        }
        #endregion

        #region 保存点检验
        /// <summary>
        /// 保存点检验
        /// </summary>
        /// <returns></returns>
        private int Conservation()
        {
            // Same table object as _dtSourse, taken from the grid binding.
            DataTable _dtPrinter = (DataTable)dgvPrinter.DataSource;

            //若PLC名、IP、端口或描述为空，弹出警告信息
            DataRow[] rows = _dtPrinter.Select("PLCName is null or PLCName = '' or IP is null or IP = '' or Port is null or PLCDescription is null or PLCDescription = ''");
            // Select runs on the table, not the filtered view, so a hidden disabled row with an
            // empty IP also blocks saving. Port is tested for null only, while the text fields are
            // also tested for "".
            if (rows != null && rows.Length != 0)
            {
                // One combined warning names all four required fields instead of the offending
                // row.
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "PLC名、IP、端口、描述"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.btnSave.Enabled = false;
                // -1 tells btnSave_Click and FormClosing to stop before calling SaveData.
                return -1;
            }
            return 0;
        }
        #endregion

        #region 画面布局

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts; the grid and buttons are disposed through
            // the form's control collection in base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MST_0413));
            this.dgvPrinter = new C_DataGridView();
            this.PLCName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Port = new C_DGV_Column_Digital();
            this.dec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displayno = new C_DGV_Column_Digital();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PrinterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkDisplayDisabledData = new C_CheckBox();
            this.btnSave = new C_Button();
            this.btnCancel = new C_Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrinter)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPrinter
            // 
            this.dgvPrinter.AllowUserToDeleteRows = false;
            this.dgvPrinter.AllowUserToModifyRows = true;
            this.dgvPrinter.AllowUserToOrderColumns = true;
            this.dgvPrinter.AllowUserToResizeRows = false;
            this.dgvPrinter.AllowUserToSortRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvPrinter.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPrinter.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvPrinter.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvPrinter.CellHeight = 23;
            this.dgvPrinter.ChildNodeColumnName = null;
            this.dgvPrinter.ChildNodeColumnText = null;
            this.dgvPrinter.ColumnDeep = 1;
            this.dgvPrinter.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrinter.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPrinter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPrinter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PLCName,
            this.IP,
            this.Port,
            this.dec,
            this.displayno,
            this.Remarks,
            this.ValueFlag,
            this.PrinterID});
            this.dgvPrinter.ColumnTreeView = null;
            this.dgvPrinter.ContextMenuVisible = ((C_DataGridView.ContextMenuVisibleFlags)((C_DataGridView.ContextMenuVisibleFlags.ColumnSetting | C_DataGridView.ContextMenuVisibleFlags.DataExport)));
            this.dgvPrinter.DynamicColumnName = "";
            this.dgvPrinter.EnableHeadersVisualStyles = false;
            this.dgvPrinter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvPrinter.FormatQuantityColumns = null;
            this.dgvPrinter.HorizontalMergeColumn = null;
            this.dgvPrinter.IsAutoCountSum = false;
            this.dgvPrinter.IsAutoResizeColumns = false;
            this.dgvPrinter.IsClickF12 = false;
            this.dgvPrinter.IsOpenMergeCellFlag = false;
            this.dgvPrinter.IsProcessRightFlag = false;
            this.dgvPrinter.IsSubTotalFlag = false;
            this.dgvPrinter.IsTopDeep = false;
            this.dgvPrinter.Location = new System.Drawing.Point(13, 12);
            this.dgvPrinter.MergeColumnNames = null;
            this.dgvPrinter.MergeDetailColumnNames = null;
            this.dgvPrinter.MergeDetailOnlyColumn = null;
            this.dgvPrinter.MergeOnlyColumn = null;
            this.dgvPrinter.MultiSelect = false;
            this.dgvPrinter.Name = "dgvPrinter";
            this.dgvPrinter.RefreshAtHscroll = false;
            this.dgvPrinter.RowHeadersWidth = 50;
            this.dgvPrinter.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvPrinter.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPrinter.RowTemplate.Height = 21;
            this.dgvPrinter.Size = new System.Drawing.Size(762, 498);
            this.dgvPrinter.SortOrderColumnName = null;
            this.dgvPrinter.TabIndex = 0;
            this.dgvPrinter.Tag = true;
            this.dgvPrinter.TotalSumColumns = null;
            this.dgvPrinter.ViewRowFilter = "";
            this.dgvPrinter.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrinter_CellValidated);
            this.dgvPrinter.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvPrinter_CellValidating);
            this.dgvPrinter.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvPrinter_DefaultValuesNeeded);
            this.dgvPrinter.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvPrinter_EditingControlShowing);
            this.dgvPrinter.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrinter_RowValidated);
            this.dgvPrinter.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvPrinter_RowValidating);
            this.dgvPrinter.Sorted += new System.EventHandler(this.dgvPrinter_Sorted);
            this.dgvPrinter.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvPrinter_UserAddedRow);
            // 
            // PLCName
            // 
            this.PLCName.DataPropertyName = "PLCName";
            this.PLCName.HeaderText = "PLC名";
            this.PLCName.MaxInputLength = 100;
            this.PLCName.Name = "PLCName";
            this.PLCName.Width = 120;
            // 
            // IP
            // 
            this.IP.DataPropertyName = "IP";
            this.IP.HeaderText = "IP";
            this.IP.MaxInputLength = 20;
            this.IP.Name = "IP";
            // 
            // Port
            // 
            this.Port.AllowNegative = false;
            this.Port.AllowZero = false;
            this.Port.DataPropertyName = "Port";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Port.DefaultCellStyle = dataGridViewCellStyle4;
            this.Port.HasComma = false;
            this.Port.HeaderText = "端口";
            this.Port.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.Port.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Port.Name = "Port";
            this.Port.Number = new System.Drawing.Point(0, 0);
            this.Port.ShowDecimal = false;
            this.Port.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dec
            // 
            this.dec.DataPropertyName = "PLCDescription";
            this.dec.HeaderText = "软元件描述";
            this.dec.MaxInputLength = 100;
            this.dec.Name = "dec";
            // 
            // displayno
            // 
            this.displayno.DataPropertyName = "displayno";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.displayno.DefaultCellStyle = dataGridViewCellStyle5;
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
            this.displayno.Number = new System.Drawing.Point(2, 0);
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
            // PrinterID
            // 
            this.PrinterID.DataPropertyName = "PLCID";
            this.PrinterID.HeaderText = "PLCID";
            this.PrinterID.Name = "PrinterID";
            this.PrinterID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PrinterID.Visible = false;
            // 
            // chkDisplayDisabledData
            // 
            this.chkDisplayDisabledData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDisplayDisabledData.AutoSize = true;
            this.chkDisplayDisabledData.BackgroundImage = Resource1.functionbackground;
            this.chkDisplayDisabledData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkDisplayDisabledData.Location = new System.Drawing.Point(12, 516);
            this.chkDisplayDisabledData.Name = "chkDisplayDisabledData";
            this.chkDisplayDisabledData.Size = new System.Drawing.Size(96, 16);
            this.chkDisplayDisabledData.TabIndex = 1;
            this.chkDisplayDisabledData.Text = "显示停用记录";
            this.chkDisplayDisabledData.UseVisualStyleBackColor = true;
            this.chkDisplayDisabledData.CheckedChanged += new System.EventHandler(this.chkDisplayDisabledData_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(598, 516);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(689, 516);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // F_MST_0413
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(786, 571);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkDisplayDisabledData);
            this.Controls.Add(this.dgvPrinter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_MST_0413";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBackColor = System.Drawing.SystemColors.Window;
            this.StatusSizingGrip = false;
            this.Text = "PLC参数";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_MST_0413_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_MST_0413_FormClosed);
            this.Load += new System.EventHandler(this.F_MST_0413_Load);
            this.Controls.SetChildIndex(this.dgvPrinter, 0);
            this.Controls.SetChildIndex(this.chkDisplayDisabledData, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrinter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
