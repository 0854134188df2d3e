/*
 * Lets a user maintain data dictionary values. A tree lists dictionary classes with their types as
 * children, and the grid shows and edits the values of the selected type. On load the tree is
 * built from one service call, all dictionary values are loaded into _dtSourse from another, and
 * the first type is selected; each type selection re-filters _dtSourse's DefaultView by type and
 * by the show-disabled checkbox and binds the grid to it. Cell and row validation keep value names
 * unique and required and the display order numeric, and re-evaluate the save button after each
 * pass. Before the selection changes or the form closes, pending edits are saved, discarded with
 * RejectChanges, or the action is cancelled; the form is one shared instance that is released when
 * it closes.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    public partial class F_MST_0402 : FormBase
    {
        /// <summary>
        /// Shared form; created on the first access of Instance and set back to null in FormClosed,
        /// so the next access builds a new form.
        /// </summary>
        private static F_MST_0402 _instance;

        /// <summary>
        /// 保存树节点的状态
        /// </summary>
        private Hashtable _nodesStatus = new Hashtable();

        /// <summary>
        /// 当前选择的字典类型
        /// </summary>
        private string _dictionaryType;

        /// <summary>
        /// 刷新模式，0：全部字典数据，1：正常的字典数据
        /// </summary>
        private byte _valueFalg;

        /// <summary>
        /// 当前选择的节点路径
        /// </summary>
        private string _selectNodeFullPath;

        /// <summary>
        /// 字典源表信息
        /// </summary>
        private DataTable _dtSourse;

        /// <summary>
        /// 保存树节点的状态
        /// </summary>
        public Hashtable NodesStatus
        {
            // Keys are TreeNode.FullPath strings; a present key means the node was expanded, and
            // presence is all SetTreeNodesStatus checks.
            get { return _nodesStatus; }
            set { _nodesStatus = value; }
        }

        /// <summary>
        /// 当前选择的节点路径
        /// </summary>
        public string SelectNodeFullPath
        {
            // Set by SaveTreeNodesStatus to the FullPath of the selected node and matched by
            // SetTreeNodesStatus to reselect that node after the tree is rebuilt.
            get { return _selectNodeFullPath; }
            set { _selectNodeFullPath = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_MST_0402()
        {
            // Must run first so the controls exist before their designer texts are replaced by the
            // resource strings below.
            InitializeComponent();
            this.Text = FormTitles.F_MST_0402;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// 唯一实例化方法
        /// </summary>
        public static F_MST_0402 Instance
        {
            get
            {
                // Built lazily on first use and reused until FormClosed clears it.
                if (_instance == null)
                {
                    _instance = new F_MST_0402();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 载入事件
        /// </summary>
        private void F_MST_0402_Load(object sender, EventArgs e)
        {
            // The order matters: GetAllDataDictionary must fill _dtSourse before the first type
            // node is selected, because the selection raises AfterSelect, which calls
            // _dtSourse.AcceptChanges and RefreshData. Selecting Nodes[0].Nodes[0] needs at least
            // one class with at least one type; otherwise the indexer throws, the catch below
            // reports it, and the permission and selection-mode steps are skipped.
            try
            {
                //使不面不能自动创建网格列
                dgvDataDictionary.AutoGenerateColumns = false;

                //初始化保存按钮的状态
                btnSave.Enabled = false;

                //加载树
                CreateDataDictionaryTree();

                //得到所有的字典信息
                GetAllDataDictionary();

                //选择树的根节点
                tvwDictionaryType.SelectedNode = tvwDictionaryType.Nodes[0].Nodes[0];

                // Set again after each step that rebinds, sorts or adds grid rows.
                dgvDataDictionary.IsSetInputColumnsColor = true;

                //显示角色模块的权限控制
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                // With RowHeaderSelect, clicking a row header selects the whole row, while
                // clicking a cell selects just that cell.
                dgvDataDictionary.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                // The load helpers rethrow their exceptions, so failures in tree or data loading
                // are all reported here and the form stays open.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 字典维护界面关闭事件
        /// </summary>
        private void FrmDataDictionary_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Prompts only when DataJudge.IsChange reports pending edits in the bound table;
                // otherwise the close goes ahead without asking.
                if (DataJudge.IsChange((DataTable)dgvDataDictionary.DataSource))
                {
                    // Yes saves, No discards the edits, Cancel keeps the form open.
                    DialogResult msgResult = MessageBox.Show( Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (msgResult == DialogResult.Yes)
                    {
                        // Runs SaveDataDictionaryData through DoAsync; the service's integer
                        // result is positive on success.
                        int result = (int)DoAsync(SaveDataDictionaryData);
                        //保存成功则关闭该界面
                        if (result > 0)
                        {
                            MessageBox.Show( string.Format(Messages.MSG_CMN_I001, "数据字典", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // A result of zero or less keeps the form open so the unsaved edits
                            // are not lost.
                            e.Cancel = true;
                            MessageBox.Show( string.Format(Messages.MSG_CMN_W001, "数据字典", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else if (msgResult == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        //不保存关闭
                        ((DataTable)dgvDataDictionary.DataSource).RejectChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception during the prompt or the save also cancels the close.
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 界面关闭之后释放实例
        /// </summary>
        private void FrmDataDictionary_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared reference so the next Instance call creates a new form instead of
            // returning this closed one.
            _instance = null;
        }

        /// <summary>
        /// 树节点折叠完成之后设置树节点的图标
        /// </summary>
        private void tvwDictionaryType_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Index 0 is close.png in imglstNavigation. Both indexes are set so the icon looks the
            // same whether or not the node is selected.
            e.Node.SelectedImageIndex = 0;
            e.Node.ImageIndex = 0;
        }

        /// <summary>
        /// 树节点展开完成之后设置树节点的图标
        /// </summary>
        private void tvwDictionaryType_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Index 2 is open.png; collapsing sets it back to 0. Type nodes have no children, so
            // they keep their image 1.
            e.Node.SelectedImageIndex = 2;
            e.Node.ImageIndex = 2;
        }

        /// <summary>
        /// 选择树节点之前
        /// </summary>
        private void tvwDictionaryType_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Guards leaving the current type: pending edits must be saved or discarded, or the
            // selection change is cancelled.
            try
            {
                // Re-enabled here because AfterSelect turns row adding off when a class node is
                // selected; AfterSelect turns it off again if the new node is a class node.
                dgvDataDictionary.AllowUserToAddRows = true;
                if (DataJudge.IsChange((DataTable)dgvDataDictionary.DataSource))
                {
                    DialogResult msgResult = MessageBox.Show( Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (msgResult == DialogResult.Yes)
                    {
                        // Cancelled before the save, so a failed save or an exception leaves the
                        // current node selected; only a positive result lets the selection go
                        // ahead.
                        e.Cancel = true;
                        int result =(int) DoAsync(SaveDataDictionaryData);
                        if (result > 0)
                        {
                            e.Cancel = false;
                            MessageBox.Show( string.Format(Messages.MSG_CMN_I001, "数据字典", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // After a failed save the button stays disabled until the next cell or
                            // row validation re-evaluates it.
                            btnSave.Enabled = false;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "数据字典", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else if (msgResult == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        ((DataTable)dgvDataDictionary.DataSource).RejectChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 选择树节点之后
        /// </summary>
        private void tvwDictionaryType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Type nodes have a parent class node and load their values; class nodes have none, so
            // the grid is unbound, made read-only and loses its new-row line.
            try
            {
                lblDictionaryType.Text = "当前选择的字典类型：" + e.Node.Text;

                TreeNode nodeParent = tvwDictionaryType.SelectedNode.Parent;
                if (nodeParent != null)
                {
                    dgvDataDictionary.ReadOnly = false;
                    // BeforeSelect has already saved or rejected the edits; this marks every row
                    // of _dtSourse unchanged, so DataJudge.IsChange reports nothing pending for
                    // the newly shown type.
                    _dtSourse.AcceptChanges();
                    RefreshData();
                }
                else
                {
                    dgvDataDictionary.DataSource = null;
                    dgvDataDictionary.ReadOnly = true;
                    dgvDataDictionary.AllowUserToAddRows = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 设置KeyPress事件
        /// </summary>
        private void dgvDataDictionary_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Runs each time a cell editor is shown and hooks the KeyPress filter only onto text
            // box editors. The filter checks the current column itself, so it lets every key
            // through outside DisplayNo.
            try
            {
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    DataGridViewTextBoxEditingControl control = (DataGridViewTextBoxEditingControl)e.Control;
                    control.KeyPress += new KeyPressEventHandler(dgvDataDictionary_KeyPress);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 当添加新行的时候，得到默认值
        /// </summary>
        private void dgvDataDictionary_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Fills the grid's new-row line: the value starts as normal (1 matches the ValueFlag
            // column's TrueValue "1"), belongs to the selected type, and gets an order one past
            // its index, e.g. the row at index 4 gets 5. Table_SelectNewRow also sets DisplayNo
            // and DictionaryType on the underlying DataRow.
            e.Row.Cells["ValueFlag"].Value = 1;
            // Tag holds the DataDictionaryType code that InitTreeView stored on the type node.
            e.Row.Cells["DictionaryType"].Value = tvwDictionaryType.SelectedNode.Tag.ToString();
            e.Row.Cells["DisplayNo"].Value = e.Row.Index + 1;
        }

        /// <summary>
        /// 输入控制，在显示顺序列里面只能输入数据和删除按钮
        /// </summary>
        private void dgvDataDictionary_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key 8 is backspace. Every other non-digit character, including minus and the decimal
            // point, is swallowed in the DisplayNo column, whose MaxInputLength is 3.
            if ("DisplayNo".Equals(dgvDataDictionary.Columns[dgvDataDictionary.CurrentCell.ColumnIndex].Name))
            {
                if (!(e.KeyChar == 8 || Char.IsDigit(e.KeyChar)))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        private void dgvDataDictionary_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Skipped while the current row is the new-row line, so an untouched new row can be
            // left without checks.
            try
            {
                if (!dgvDataDictionary.CurrentRow.IsNewRow)
                {
                    DataGridViewRow dgvRow = dgvDataDictionary.Rows[e.RowIndex];
                    DataGridViewColumn dgvColumn = dgvDataDictionary.Columns[e.ColumnIndex];
                    // EditedFormattedValue is the text as it stands in the editor, before it is
                    // committed to the cell, so the checks see the pending edit.
                    object obj = dgvRow.Cells[dgvColumn.Name].EditedFormattedValue;

                    if ("DictionaryValue".Equals(dgvColumn.Name))
                    {
                        //不为空
                        if ((obj != null) && (!string.IsNullOrEmpty(obj.ToString().Trim())))
                        {
                            //验证唯一性
                            if (!Utility.IsUnique(obj.ToString(), dgvDataDictionary.CurrentRow.Index, dgvDataDictionary, "DictionaryValue"))
                            {
                                // Utility.IsUnique is given the grid, the DictionaryValue column
                                // and the current row index. A duplicate puts an error text on the
                                // row, keeps focus in the cell through Cancel and disables saving.
                                dgvDataDictionary.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W006, "字典名称");
                                e.Cancel = true;
                                btnSave.Enabled = false;
                                return;
                            }
                        }
                    }

                    // Reached when the cell passes, including a blank DictionaryValue, which
                    // RowValidating rejects when the row is left; this clears any earlier
                    // duplicate message.
                    dgvDataDictionary.CurrentRow.ErrorText = string.Empty;
                    dgvDataDictionary.IsSetInputColumnsColor = true;

                    //验证显示顺序
                    if ("DisplayNo".Equals(dgvColumn.Name))
                    {
                        if (string.IsNullOrEmpty(obj.ToString()))
                        {
                            // An emptied display order is stored as 0, and RefreshEdit puts that
                            // value back into the open editor.
                            dgvDataDictionary.CurrentCell.Value = 0;
                            dgvDataDictionary.RefreshEdit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 单元格验证完毕之后
        /// </summary>
        private void dgvDataDictionary_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // After each cell validation, the save button is re-evaluated against the bound
                // table's pending changes.
                SetSaveBtnStatus(); 
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 一行记录验证
        /// </summary>
        private void dgvDataDictionary_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Runs when the user leaves a row; the required-field checks apply only to rows with
            // uncommitted edits.
            try
            {
                // An unchanged row needs no checks, only the input-column colouring.
                if (!dgvDataDictionary.IsCurrentRowDirty)
                {
                    dgvDataDictionary.IsSetInputColumnsColor = true;
                    return;
                }

                DataGridViewRow dgvRow = dgvDataDictionary.CurrentRow;

                //验证非空行
                if (!dgvRow.IsNewRow)
                {
                    //字典名称
                    if ((dgvRow.Cells["DictionaryValue"].Value == null) ||
                        (string.IsNullOrEmpty(dgvRow.Cells["DictionaryValue"].Value.ToString().Trim())))
                    {
                        // Cancelling keeps the user on the row until a name is entered; saving
                        // stays disabled meanwhile.
                        dgvDataDictionary.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "字典名称");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }

                    //显示顺序
                    if ((dgvRow.Cells["DisplayNo"].Value == null) ||
                        string.IsNullOrEmpty(dgvRow.Cells["DisplayNo"].Value.ToString().Trim()))
                    {
                        // The same applies to an empty display order, for example one whose digits
                        // were all deleted.
                        dgvDataDictionary.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "显示顺序");
                        e.Cancel = true;
                        btnSave.Enabled = false;
                        return;
                    }

                    // Trimmed values are written back into the row, and a null remark becomes an
                    // empty string.
                    dgvRow.Cells["DictionaryValue"].Value = dgvRow.Cells["DictionaryValue"].Value.ToString().Trim();
                    dgvRow.Cells["Remarks"].Value = dgvRow.Cells["Remarks"].Value == null ? "" : dgvRow.Cells["Remarks"].Value.ToString().Trim();

                    dgvDataDictionary.CurrentRow.ErrorText = string.Empty;
                } 
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 行验证完毕之后
        /// </summary>
        private void dgvDataDictionary_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Re-evaluated after the row is committed, because row-level changes such as
                // trimming can add pending changes.
                SetSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 选择新增数据的时候
        /// </summary>
        private void Table_SelectNewRow(object sender, DataTableNewRowEventArgs e)
        {
            // Handles TableNewRow on _dtSourse, so it runs whenever a DataRow is created for that
            // table; it fills only DisplayNo and DictionaryType.
            DataTable dataTable = sender as DataTable;
            if (dataTable != null)
            {
                // The maximum comes from the filtered view only: rows of the selected type and,
                // unless disabled rows are shown, only those with ValueFlag 1.
                int newDisplayNo = Utility.GetMaxValue(dataTable.DefaultView.ToTable(), "DisplayNo");
                // A negative result is treated as 0, so the first row of an empty view gets 1.
                if (newDisplayNo < 0)
                {
                    newDisplayNo = 0;
                }

                // The next number is capped at 999, the largest three-digit value: a maximum of 5
                // gives 6, while a maximum of 999 gives 999 again.
                if (999 < newDisplayNo + 1)
                {
                    e.Row["DisplayNo"] = newDisplayNo;
                }
                else
                {
                    e.Row["DisplayNo"] = (newDisplayNo = newDisplayNo + 1);
                }

                // Ties the new row to the type selected in the tree, so it passes the
                // DictionaryType part of the RowFilter.
                e.Row["DictionaryType"] = tvwDictionaryType.SelectedNode.Tag.ToString();
            }
        }

        /// <summary>
        /// 显示停用记录事件
        /// </summary>
        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Re-filtering with the new checkbox state shows or hides ValueFlag 0 rows but
                // keeps pending edits in _dtSourse, so the save button is re-evaluated afterwards.
                RefreshData();
                SetSaveBtnStatus();
                dgvDataDictionary.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Both buttons are disabled while the save runs, so neither a second save nor a
                // close can start, and both are re-enabled whatever the result.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;

                // Result codes: positive is success, -3 is shown as a duplicate dictionary name,
                // and anything else as a generic save failure.
                int result = (int)DoAsync(SaveDataDictionaryData);

                btnSave.Enabled = true;
                btnCancel.Enabled = true;

                if (result > 0)
                {
                    // RefreshData rebinds with the current filter. AcceptChanges then marks every
                    // row unchanged so DataJudge.IsChange reports nothing pending, and the save
                    // button is switched off.
                    RefreshData();
                    _dtSourse.AcceptChanges();
                    
                    btnSave.Enabled = false;
                    MessageBox.Show( string.Format(Messages.MSG_CMN_I001, "数据字典", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (result == -3)
                    {
                        MessageBox.Show( string.Format(Messages.MSG_CMN_W006, "数据字典名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show( string.Format(Messages.MSG_CMN_W001, "数据字典", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                // Re-enables the buttons, since an exception skips the normal re-enable above.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 关闭字典维护界面
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button is also the form's CancelButton, so Esc leads to the same close and to
            // the unsaved-changes prompt in FormClosing.
            this.Close();
        }

        /// <summary>
        /// 新加行事件
        /// </summary>
        private void dgvDataDictionary_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Recolours the input columns once the new-row line has become a real row.
            dgvDataDictionary.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 排序结束事件
        /// </summary>
        private void dgvDataDictionary_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders rows, so the input-column colouring is applied again.
            dgvDataDictionary.IsSetInputColumnsColor = true;
        }

        /// <summary>
        /// 得到字典数据
        /// </summary>
        private DataSet GetDataDictionaryData()
        {
            try
            {
                // CreateDataDictionaryTree reads table 0 of this result as the classes and table 1
                // as their types.
                return SystemModuleProxy.Service.GetDataDictionaryTreeData();
            }
            catch (Exception ex)
            {
                // Rethrown so the calling event handler's catch reports it through
                // ExceptionManager.
                throw ex;
            }
        }

        /// <summary>
        /// 加载树
        /// </summary>
        private void CreateDataDictionaryTree()
        {
            try
            {
                // Fetches the class and type tables through DoAsync and builds the two-level tree
                // from them.
                DataSet ds = (DataSet)DoAsync(GetDataDictionaryData);

                // With no result or no class rows, the method returns before anything is cleared,
                // so the existing tree stays as it is.
                if (ds == null || ds.Tables[0].Rows.Count < 1)
                {
                    return;
                }
                // Before clearing, the expand and selection state of an existing tree is recorded
                // in NodesStatus and SelectNodeFullPath.
                if (tvwDictionaryType.Nodes.Count > 0)
                {
                    SaveTreeNodesStatus(tvwDictionaryType.Nodes);
                }
                tvwDictionaryType.Nodes.Clear();
                
                if (ds != null)
                {
                    // The type table is needed for the children; with fewer than two tables the
                    // tree is left empty after the clear above.
                    if (ds.Tables.Count >= 2)
                    {
                        //根节点
                        foreach (DataRow dataRow in ds.Tables[0].Rows)
                        {
                            TreeNode aNode = new TreeNode();
                            // Name and Tag both hold the trimmed class code and Text holds its
                            // display name; class nodes keep the tree's default image 0.
                            aNode.Name = dataRow["DataDictionaryClass"].ToString().Trim();
                            aNode.Text = dataRow["DataDictionaryClassName"].ToString().Trim();
                            aNode.Tag = dataRow["DataDictionaryClass"].ToString().Trim();

                            //读取子节点信息
                            string strFilter = "DataDictionaryClass ='" + dataRow["DataDictionaryClass"].ToString() + "'";
                            // Selects this class's types sorted by DisplayNo; class code C1, for
                            // example, gives the filter DataDictionaryClass ='C1'.
                            DataRow[] rows = ds.Tables[1].Select(strFilter, "DisplayNo");

                            InitTreeView(ds.Tables[1], rows, aNode);
                            // Each class node is added to the tree only after its type children
                            // are attached.
                            tvwDictionaryType.Nodes.Add(aNode);
                        }
                    }
                }

                dgvDataDictionary.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 加载子节点
        /// </summary>
        private void InitTreeView(DataTable dtTable, DataRow[] rows, TreeNode node)
        {
            try
            {
                // Adds one child per type row, in the order of rows, which the caller sorted by
                // DisplayNo.
                foreach (DataRow row in rows)
                {
                    TreeNode aNode = new TreeNode();

                    aNode = new TreeNode();
                    // Tag carries the type code that DefaultValuesNeeded, Table_SelectNewRow and
                    // RefreshData read back from the selected node.
                    aNode.Text = row["DataDictionaryTypeName"].ToString().Trim();
                    aNode.Name = row["DataDictionaryType"].ToString().Trim();
                    aNode.Tag = row["DataDictionaryType"].ToString().Trim();
                    // Image 1 is list.png, which sets type nodes apart from class nodes.
                    aNode.ImageIndex = 1;
                    aNode.SelectedImageIndex = 1;

                    node.Nodes.Add(aNode);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 加载叶子树节点
        /// </summary>
        private void InitTreeLeafView(DataRow[] rows, TreeNode node)
        {
            try
            {
                // Adds one node per row under node, using untrimmed text, name and tag, unlike
                // InitTreeView.
                foreach (DataRow row in rows)
                {
                    TreeNode aNode = null;

                    //如果父节点删除，则返回
                    if (node == null)
                    {
                        // A null parent ends the method at the first row, so nothing is added.
                        return;
                    }

                    aNode = node.Nodes.Add(row["DataDictionaryTypeName"].ToString());
                    aNode.Name = row["DataDictionaryType"].ToString();
                    aNode.Tag = row["DataDictionaryType"].ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存树节点的状态
        /// </summary>
        private void SaveTreeNodesStatus(TreeNodeCollection nodes)
        {
            try
            {
                // Walks the whole tree depth first; a path such as ClassName\TypeName (with the
                // default backslash separator) identifies each node.
                foreach (TreeNode node in nodes)
                {
                    if (node.IsExpanded)
                    {
                        // Expanded nodes get an entry and collapsed ones lose theirs, so each node
                        // visited ends with an entry exactly when it is expanded.
                        NodesStatus[node.FullPath] = true;
                    }
                    else
                    {
                        NodesStatus.Remove(node.FullPath);
                    }

                    // If no node is selected, SelectNodeFullPath keeps its previous value.
                    if (node.IsSelected)
                    {
                        SelectNodeFullPath = node.FullPath;
                    }

                    SaveTreeNodesStatus(node.Nodes);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置树节点的状态
        /// </summary>
        private void SetTreeNodesStatus(TreeNodeCollection nodes)
        {
            try
            {
                // Applies what SaveTreeNodesStatus recorded to a rebuilt tree, matching nodes by
                // FullPath.
                foreach (TreeNode node in nodes)
                {
                    // Only the presence of the key matters, since SaveTreeNodesStatus stores true
                    // and removes the paths of collapsed nodes.
                    if (NodesStatus[node.FullPath] != null)
                    {
                        node.Expand();
                    }
                    if (node.FullPath == SelectNodeFullPath)
                    {
                        // Setting SelectedNode raises BeforeSelect and AfterSelect just as a click
                        // does, so the unsaved-changes prompt and the data refresh follow.
                        this.tvwDictionaryType.SelectedNode = node;
                    }
                    SetTreeNodesStatus(node.Nodes);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 得到字典值信息
        /// </summary>
        private object RefreshData()
        {
            try
            {
                // Fetches the selected type's values from the service into DataSource, then shows
                // the matching rows of _dtSourse through its DefaultView.RowFilter and binds the
                // grid to _dtSourse.
                _dictionaryType = tvwDictionaryType.SelectedNode.Tag.ToString();
                // Checked gives 1, which keeps disabled rows in the view; unchecked gives 0, which
                // adds the ValueFlag = 1 condition below.
                _valueFalg = Convert.ToByte(chkDisplayDisabledData.Checked);
                // The service result goes to the form's DataSource property; the grid itself is
                // bound to _dtSourse further down.
                DataSource =  (DataSet)DoAsync(GetDictionaryDate); //WCF
                StringBuilder strBuilder = new StringBuilder();

                // Starting with 1=1 lets each condition be appended with a leading and. For
                // example, an unchecked box and type T1 give " 1=1 and ValueFlag = 1 and
                // DictionaryType = 'T1'", and a checked box drops the ValueFlag part.
                strBuilder.Append(" 1=1");

                if (_valueFalg == Convert.ToByte(0))
                {
                    strBuilder.Append(" and ValueFlag = 1");
                }

                // An empty tag skips the type condition, so rows of every type would be shown.
                if (_dictionaryType != "")
                {
                    strBuilder.Append(" and DictionaryType = '" + _dictionaryType + "'");
                }
                // A grid bound to a DataTable displays its DefaultView, so this filter decides
                // which rows the user sees and edits.
                _dtSourse.DefaultView.RowFilter = strBuilder.ToString();

                if (_dtSourse.DefaultView.ToTable().Rows.Count > 0)
                {
                    // Both branches hook TableNewRow and bind the same table; the hook lets
                    // Table_SelectNewRow fill DisplayNo and DictionaryType on new rows.
                    _dtSourse.TableNewRow +=Table_SelectNewRow;
                    dgvDataDictionary.DataSource = _dtSourse;
                    dgvDataDictionary.IsSetInputColumnsColor = true;
                }
                else
                {
                    _dtSourse.TableNewRow += Table_SelectNewRow;
                    dgvDataDictionary.DataSource = _dtSourse;
                    dgvDataDictionary.IsSetInputColumnsColor = true;
                }

                return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置保存按钮的状态
        /// </summary>
        private void SetSaveBtnStatus()
        {
            // Enabled exactly when DataJudge.IsChange reports pending changes in the table the
            // grid is bound to.
            if ((DataJudge.IsChange((DataTable)dgvDataDictionary.DataSource)))
            {
                btnSave.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// 执行保存
        /// </summary>
        private object SaveDataDictionaryData()
        {
            try
            {
                // The whole bound table is sent, including rows hidden by the current RowFilter.
                DataTable dtSave = (DataTable)dgvDataDictionary.DataSource;
                // The callers interpret the integer: a positive value is success, and
                // btnSave_Click treats -3 as a duplicate name.
                int iResult =  SystemModuleProxy.Service.SaveDictionaryData(dtSave); //WCF
                return iResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 得到字典值信息
        /// </summary>
        private object GetDictionaryDate()
        {
            try
            {
                // Reads _valueFalg and _dictionaryType, which RefreshData sets just before it
                // calls this method through DoAsync.
                return SystemModuleProxy.Service.GetDictionaryData(_valueFalg, _dictionaryType); //WCF
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 得到所有的字典信息
        /// </summary>
        private void GetAllDataDictionary()
        {
            try
            {
                // Loads every dictionary value of every type into _dtSourse, which RefreshData
                // then narrows per type with a RowFilter. A null result makes the Tables access
                // throw, which is rethrown to Load's catch.
                DataSet ds = (DataSet)DoAsync(SystemModuleProxy.Service.GetAllDataDictionaryInfo); 
                _dtSourse = ds.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
