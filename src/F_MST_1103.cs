/*
 * Edits one process configuration in a dialog: a header (name, production line, display order,
 * valid flag, remarks, optional start date) plus a grid of detail rows, each pairing a procedure
 * with its preceding procedure and an outgoing and incoming department. The constructor's ptid
 * picks the mode, and Load fills the header and grid from SystemModuleProxy or binds an empty
 * table with the grid's columns. During editing, CellBeginEdit loads and caches the procedure list
 * for the chosen line and remembers the old text of a name cell. CellValueChanged passes that text
 * to FormUtility to fill the row. Save checks the header, then the rows, then sends both in one
 * SaveTransfer call.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 配置管理（新增编辑）
    /// </summary>
    public partial class F_MST_1103 : FormBase
    {
        /// <summary>
        /// Mode key set by the constructor: positive is the ID being edited, negative is the ID
        /// being copied, zero is a new record. Load turns a copy into zero, so a copy is saved with
        /// PTID 0, as a new one is.
        /// </summary>
        private int _ptid = 0;
        /// <summary>
        /// 新增/编辑数据
        /// </summary>
        public List<GroutingLineDetailEntity> _addDetailList = new List<GroutingLineDetailEntity>();
        /// <summary>
        /// 新增/编辑数据(用户)
        /// </summary>
        public List<GroutingLineUserEntity> _addDetailUserList = new List<GroutingLineUserEntity>();
        /// <summary>
        /// Text of the ProcedureName cell as it was when its edit began, captured in CellBeginEdit
        /// and passed to FormUtility in CellValueChanged; the next three fields do the same for
        /// their columns.
        /// </summary>
        private string _procedureNameValue;
        private string _perProcedureNameValue;
        private string _inNameValue;
        private string _outNameValue;
        /// <summary>
        /// Procedure list for the line in _procedureLineID, loaded lazily by CellBeginEdit; it
        /// stays empty until a cell is first edited with a line chosen.
        /// </summary>
        DataTable _dtProcedure = new DataTable();
        //工序列表对应的生产线
        private int? _procedureLineID;
        /// <summary>
        /// Departments with ValueFlag=1, filled once in Load and used to resolve the outName and
        /// InName cells.
        /// </summary>
        DataTable _dtOrganization = new DataTable();
        //是否显示
        bool _ShowFlag = true;

        /// <summary>
        /// The title reflects the mode from ptid's sign; e.g. 7 edits record 7, -7 copies record 7
        /// and 0 starts blank.
        /// </summary>
        public F_MST_1103(int ptid)
        {
            InitializeComponent();
            if (ptid > 0)
            {
                this.Text = "编辑工艺配置";
            }
            else if (ptid < 0)
            {
                this.Text = "复制工艺配置";
            }
            else
            {
                this.Text = "新建工艺配置";
            }
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
            // Columns are declared in the designer with DataPropertyName bindings, so
            // auto-generation is turned off to keep the bound tables from adding extra visible
            // columns.
            this.dgvTransferSetting.AutoGenerateColumns = false;
            this._ptid = ptid;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender">btnCancel_Click </param>
        /// <param name="e">EventArgs</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender">btnSave_Click</param>
        /// <param name="e">EventArgs</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidationText returns 0 when the header is complete, otherwise the code of the
                // first missing field, which the switch maps to the control to focus and the name
                // used in the warning.
                int verificationResult = this.ValidationText();
                if (verificationResult != 0)
                {
                    string itemName = "";
                    switch (verificationResult)
                    {
                        case 1:
                            this.txtName.Focus();
                            itemName = "配置名称";
                            break;
                        case 2:
                            this.dkproductionLineSearchBox1.Focus();
                            itemName = "生产线";
                            break;
                        case 3:
                            this.txtDisplayNo.Focus();
                            itemName = "显示顺序";
                            break;
                    }
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, itemName),
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return;
                }
                // The grid is always bound to a DataTable by Load, either the server's detail
                // table or the empty local one.
                DataTable dtT = dgvTransferSetting.DataSource as DataTable;
                dtT.TableName = "dtTransferSetting";
                // Commits pending edits so every remaining row is Unchanged; rows marked Deleted
                // are removed here, so the count below reflects only the rows still kept.
                dtT.AcceptChanges();
                if (dtT.Rows.Count == 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "配置明细"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.dgvTransferSetting.IsSetInputColumnsColor = true;
                    return;
                }
                bool flag = false;
                // Checks run row by row, and the first failing rule shows one warning and stops
                // the loop; only one problem is reported per save attempt.
                for (int i = 0; i < dtT.Rows.Count; i++)
                {
                    if (dtT.Rows[i]["PROCEDUREID"].ToString() == "")
                    {
                        flag = true;
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工序名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.dgvTransferSetting.IsSetInputColumnsColor = true;
                        break;
                    }
                    else if (dtT.Rows[i]["INTECDEPID"].ToString() == "")
                    {
                        flag = true;
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "工艺部门（入）"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.dgvTransferSetting.IsSetInputColumnsColor = true;
                        break;
                    }
                    else if (dtT.Rows[i]["DisplayNo"].ToString() == "")
                    {
                        flag = true;
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "显示顺序"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.dgvTransferSetting.IsSetInputColumnsColor = true;
                        break;
                    }

                    // Collects every row that has the same procedure as row i; the empty-ID case
                    // was already rejected above, so the filter always has a value.
                    DataRow[] drs = dtT.Select("PROCEDUREID=" + dtT.Rows[i]["PROCEDUREID"]);
                    // A procedure that appears once must have no preceding procedure.
                    if (drs.Length == 1)
                    {
                        if (dtT.Rows[i]["PERPROCEDUREID"].ToString() != string.Empty)
                        {
                            flag = true;
                            MessageBox.Show("【" + dtT.Rows[i]["PROCEDURENAME"].ToString() + "】工序唯一,前置工序必须为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.dgvTransferSetting.IsSetInputColumnsColor = true;
                            break;
                        }
                    }
                    else if (drs.Length > 1)
                    {
                        //判断是否为空
                        foreach (DataRow dr in drs)
                        {
                            if (dr["PERPROCEDUREID"].ToString() == string.Empty)
                            {
                                flag = true;
                                MessageBox.Show("【" + dr["PROCEDURENAME"].ToString() + "】工序不唯一,前置工序必须不为空", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.dgvTransferSetting.IsSetInputColumnsColor = true;
                                // This break leaves only the foreach; the flag then skips the
                                // department check, and the outer check below leaves the for loop.
                                break;
                            }
                        }
                        if (!flag)
                        {
                            //工艺部门（入）是否一致
                            DataTable dt = drs.CopyToDataTable();
                            DataView view = dt.DefaultView;
                            // Distinct INTECDEPID values among the rows for this procedure; more
                            // than one means the incoming departments differ.
                            DataTable dtview = view.ToTable(true, "INTECDEPID");
                            if (dtview.Rows.Count > 1)
                            {
                                flag = true;
                                MessageBox.Show("多来源工序【" + dtT.Rows[i]["PROCEDURENAME"].ToString() + "】的工艺部门（入）必须一致。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.dgvTransferSetting.IsSetInputColumnsColor = true;
                                break;
                            }
                        }
                    }
                    if (flag)
                    {
                        break;
                    }
                }
                if (flag)
                {
                    return;
                }
                TecDepEntity transf = new TecDepEntity();
                transf.PTID = this._ptid;
                transf.Name = this.txtName.Text.Trim();
                // ValidationText has already confirmed that the production line ID has a value.
                transf.LineID = Convert.ToInt32(this.dkproductionLineSearchBox1.ProductionLineID);
                // Non-empty by ValidationText, and the numeric box limits entry to at most 3
                // digits in the range 0–999.
                transf.DisplayNo = Convert.ToInt32(this.txtDisplayNo.Text);
                transf.ValueFlag = this.chkVYes.Checked ? 1 : 0;
                transf.Remarks = this.txtRemarks.Text.Trim();
                // The start date is set only when its checkbox is ticked, and only the date part
                // is kept.
                if (chkGdate.Checked)
                {
                    transf.GroutingDateBegin = dtpGdate.Value.Date;
                }
                if (transf.TransferSetting == null)
                {
                    transf.TransferSetting = new DataSet();
                }
                // A copy is added because a DataTable can belong to only one DataSet, and in edit
                // mode the grid's table is still part of the DataSet returned by
                // GetTransferEditInfo.
                transf.TransferSetting.Tables.Add(dtT.Copy());

                int result = (int)DoAsync(delegate { return SystemModuleProxy.Service.SaveTransfer(transf); });
                if (result > 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "工艺配置", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting DialogResult closes a modal form and reports OK to the caller; on
                    // failure the form stays open with the user's input.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "工艺配置", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        void dgvTransferSetting_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Rows cannot be edited until a production line is chosen, because the procedure
                // list depends on it.
                if (!dkproductionLineSearchBox1.ProductionLineID.HasValue)
                {
                    this.dkproductionLineSearchBox1.Focus();
                    e.Cancel = true;
                    return;
                }
                // The procedure list is fetched the first time a cell is edited, and is then
                // reused. It is reloaded if the production line changes afterwards.
                if (_dtProcedure.Rows.Count == 0 || _procedureLineID != dkproductionLineSearchBox1.ProductionLineID)
                {
                    ProductionLineEntity entity = new ProductionLineEntity();
                    entity.ProductionLineID = Convert.ToInt32(dkproductionLineSearchBox1.ProductionLineID);
                    // The procedure list comes from the second table that SearchProductionLine
                    // returns for the line.
                    DataTable dt = PCModuleProxy.Service.SearchProductionLine(entity).Tables[1];
                    // An int "Sel" column defaulting to 0 is added when the result does not have
                    // one.
                    if (!dt.Columns.Contains("Sel"))
                    {
                        DataColumn dSel = new DataColumn();
                        dSel.ColumnName = "Sel";
                        dSel.DefaultValue = 0;
                        dSel.DataType = typeof(int);
                        dt.Columns.Add(dSel);
                    }
                    if (dt.Columns.Contains("displayno"))
                    {
                        dt.Columns.Remove("displayno");
                    }
                    _dtProcedure = dt;
                    _procedureLineID = dkproductionLineSearchBox1.ProductionLineID;
                }
                // The cell's current text is saved only when the grid has more than one row, and
                // null becomes an empty string through the string concatenation.
                if (dgvTransferSetting.Rows.Count > 1)
                {
                    DataGridViewColumn column = this.dgvTransferSetting.Columns[e.ColumnIndex];
                    if ("ProcedureName".Equals(column.Name))
                    {
                        _procedureNameValue = dgvTransferSetting.Rows[e.RowIndex].Cells[column.Name].Value + "";
                    }
                    else if ("PerProcedureName".Equals(column.Name))
                    {
                        _perProcedureNameValue = dgvTransferSetting.Rows[e.RowIndex].Cells[column.Name].Value + "";
                    }
                    else if ("InName".Equals(column.Name))
                    {
                        _inNameValue = dgvTransferSetting.Rows[e.RowIndex].Cells[column.Name].Value + "";
                    }
                    else if ("outName".Equals(column.Name))
                    {
                        _outNameValue = dgvTransferSetting.Rows[e.RowIndex].Cells[column.Name].Value + "";
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 自定义Name控件修改时触发事件（自动联动显示控件文本）
        /// </summary>
        /// <param name="sender">dgvTransferSetting_CellValueChanged</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        void dgvTransferSetting_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Mirrors the row-count condition in CellBeginEdit, so the old text captured there
                // always belongs to the edit handled here.
                if (dgvTransferSetting.Rows.Count <= 1)
                {
                    return;
                }
                // Reentry guard: while a FormUtility call below runs, any CellValueChanged raised
                // in the grid returns at once.
                if (!_ShowFlag)
                {
                    return;
                }
                DataGridViewRow row = dgvTransferSetting.Rows[e.RowIndex];
                DataGridViewColumn column = this.dgvTransferSetting.Columns[e.ColumnIndex];

                if ("ProcedureName".Equals(column.Name))
                {
                    _ShowFlag = false;
                    // Fills the row from the edited name cell, using the text from before the edit
                    // and the cached procedure list.
                    FormUtility.BindtTransferProcedureRowDataSource(this.dgvTransferSetting, e.RowIndex, column.Name, _procedureNameValue, 1, _dtProcedure);
                    this.dgvTransferSetting.IsSetInputColumnsColor = true;
                }
                else if ("PerProcedureName".Equals(column.Name))
                {
                    _ShowFlag = false;
                    FormUtility.BindtTransferProcedureRowDataSource(this.dgvTransferSetting, e.RowIndex, column.Name, _perProcedureNameValue, 0, _dtProcedure);
                    this.dgvTransferSetting.IsSetInputColumnsColor = true;
                }
                else if ("outName".Equals(column.Name))
                {
                    _ShowFlag = false;
                    FormUtility.BindtTransferOutOrganizationRowDataSource(this.dgvTransferSetting, e.RowIndex, column.Name, _outNameValue, 0, _dtOrganization);
                    this.dgvTransferSetting.IsSetInputColumnsColor = true;
                }
                else if ("InName".Equals(column.Name))
                {
                    _ShowFlag = false;
                    FormUtility.BindtTransferInOrganizationRowDataSource(this.dgvTransferSetting, e.RowIndex, column.Name, _inNameValue, 0, _dtOrganization);
                    this.dgvTransferSetting.IsSetInputColumnsColor = true;
                }
                // Turns the guard off again after any column, including columns that need no
                // lookup.
                _ShowFlag = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 页面载入
        /// </summary>
        /// <param name="sender">F_MST_1103_Load</param>
        /// <param name="e">EventArgs</param>
        private void F_MST_1103_Load(object sender, EventArgs e)
        {
            try
            {
                // For a copy, the source record is loaded with the positive ID while _ptid becomes
                // 0; e.g. _ptid -7 loads 7 and saves with PTID 0.
                bool isCopy = _ptid < 0;
                int ptid = _ptid;
                if (isCopy)
                {
                    ptid = 0 - ptid;
                    _ptid = 0;
                }
                this.dgvTransferSetting.IsSetInputColumnsColor = true;
                this.txtName.BackColor = SystemColors.Window;
                if (ptid > 0)
                {
                    DataSet ds = (DataSet)DoAsync(delegate { return SystemModuleProxy.Service.GetTransferEditInfo(ptid); });
                    if (ds != null)
                    {
                        // Table 1 holds the detail rows bound to the grid, and table 0 has one
                        // header row read into the controls.
                        dgvTransferSetting.DataSource = ds.Tables[1];
                        this.txtName.Text = ds.Tables[0].Rows[0]["Name"].ToString();
                        this.txtDisplayNo.Text = ds.Tables[0].Rows[0]["DisplayNo"].ToString();
                        // ValueFlag is stored as an integer; any non-zero value ticks the valid
                        // checkbox.
                        this.chkVYes.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["ValueFlag"]));
                        this.txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                        this.dkproductionLineSearchBox1.ProductionLineID = Convert.ToInt32(ds.Tables[0].Rows[0]["LineID"]);
                        this.dkproductionLineSearchBox1.Text = ds.Tables[0].Rows[0]["ProductionLineName"].ToString();
                        object gdate =  ds.Tables[0].Rows[0]["GroutingDateBegin"];
                        // With no stored start date, the checkbox stays unticked and the date
                        // picker stays disabled.
                        if (gdate != null && gdate != DBNull.Value)
                        {
                            dtpGdate.Value = Convert.ToDateTime(gdate);
                            this.chkGdate.Checked = true;
                        }
                    }
                }
                else
                {
                    // An empty detail table whose column names and types match the grid columns'
                    // DataPropertyName values, so new rows bind the same way as loaded ones.
                    DataTable dt = new DataTable("table1");
                    dt.Columns.Add("PROCEDUREID", typeof(int));
                    dt.Columns.Add("PERPROCEDUREID", typeof(int));
                    dt.Columns.Add("OUTTECDEPID", typeof(int));
                    dt.Columns.Add("INTECDEPID", typeof(int));
                    dt.Columns.Add("ProcedureName");
                    dt.Columns.Add("PerProcedureName");
                    dt.Columns.Add("outName");
                    dt.Columns.Add("InName");
                    dt.Columns.Add("DisplayNo", typeof(int));
                    dgvTransferSetting.DataSource = dt;
                }

                //获取工艺部门
                DataTable AllTecDepInfo = SystemModuleProxy.Service.GetAllTecDepInfo().Tables[0];
                DataView view = AllTecDepInfo.DefaultView;
                // Only departments with ValueFlag=1 can be picked in the outName and InName cells.
                view.RowFilter = "ValueFlag=1";
                _dtOrganization = view.ToTable();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 页面加载完成事件
        /// </summary>
        /// <param name="sender">F_MST_1103_Shown</param>
        /// <param name="e">e</param>
        private void F_MST_1103_Shown(object sender, EventArgs e)
        {
            // Applies the grid's input-column colouring again once the form is visible; Load and
            // Sorted do the same.
            dgvTransferSetting.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 排序事件
        /// </summary>
        /// <param name="sender">dgvTransferSetting_Sorted</param>
        /// <param name="e">EventArgs</param>
        private void dgvTransferSetting_Sorted(object sender, EventArgs e)
        {
            dgvTransferSetting.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 选项卡修改事件
        /// </summary>
        /// <param name="sender">tabControl1_SelectedIndexChanged</param>
        /// <param name="e">EventArgs</param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvTransferSetting.IsSetInputColumnsColor = true;
        }

        private void chkGdate_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is enabled only while its checkbox is ticked, and it starts
            // disabled.
            this.dtpGdate.Enabled = chkGdate.Checked;
        }

        private void dgvTransferSetting_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // A new row gets a display number one past its index, e.g. the row at index 3 gets 4,
            // which meets the column's minimum of 1.
            e.Row.Cells["DisplayNo"].Value = e.Row.Index + 1;
        }

        #region 辅助功能
        /// <summary>
        /// 输入检查
        /// </summary>
        protected int ValidationText()
        {
            // Checks run in the order name, production line, display number, and the first failure
            // returns 1, 2 or 3; a name made only of spaces counts as empty.
            int validateResult = 0;
            if (this.txtName.Text.Trim() == String.Empty)
            {
                validateResult = 1;
                return validateResult;
            }
            if (!this.dkproductionLineSearchBox1.ProductionLineID.HasValue)
            {
                validateResult = 2;
                return validateResult;
            }
            if (this.txtDisplayNo.Text.Trim() == string.Empty)
            {
                validateResult = 3;
                return validateResult;
            }
            return validateResult;
        }

        #endregion
    }
}
