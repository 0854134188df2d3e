/*
 * Maintains kiln cars for one kiln at a time: a tree lists the kilns, and a grid edits the cars of
 * the selected kiln. Every kiln car is loaded into one DataTable (_dtSourse) by GetAllKilnCar, and
 * RefreshDataGridViewData filters its DefaultView by kiln and active flag, so changing the kiln or
 * the checkbox only refilters, while a save or a new kiln reloads the table from the service. Cell
 * and row validation check for duplicate codes and empty names, and the save button is enabled
 * only while the bound table has pending changes. Leaving with unsaved changes, by selecting
 * another kiln or by closing, asks whether to save, and SaveKilnCarData sends the whole table,
 * returning 2 for success and 1 for a duplicate code.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Data;

using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    public partial class F_MST_0302 : FormBase
    {
        #region constructor

        /// <summary>
        /// InitializeComponent must run first, so that the controls exist before the designer's
        /// literal texts are replaced with the shared strings from FormTitles and ButtonText.
        /// </summary>
        public F_MST_0302()
        {
            this.InitializeComponent();

            //初始化窗体名称
            this.Text = FormTitles.F_MST_0302;

            //初始化按钮名称
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        #endregion constructor

        #region public property

        /// <summary>
        /// 获取窗体唯一句柄
        /// </summary>
        private static F_MST_0302 _instance;
        /// <summary>
        /// The form is created lazily on first access and reused after that. F_MST_0302_FormClosed
        /// clears _instance, so the first access after a close builds a new form instead of
        /// returning the closed one.
        /// </summary>
        public static F_MST_0302 Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new F_MST_0302();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 节点展开状态
        /// </summary>
        private Hashtable _nodesStatus = new Hashtable();
        /// <summary>
        /// Keys are node FullPath strings, and a key that is present means the node was expanded.
        /// SaveTreeNodesStatus writes the keys and SetTreeNodesStatus reads them.
        /// </summary>
        public Hashtable NodesStatus
        {
            get { return _nodesStatus; }
            set { _nodesStatus = value; }
        }

        /// <summary>
        /// 上次选择的节点的全路径
        /// </summary>
        private string _selectNodeFullPath;
        /// <summary>
        /// Holds the FullPath of the node that was selected when SaveTreeNodesStatus last ran.
        /// SetTreeNodesStatus reselects the node whose path matches.
        /// </summary>
        public string SelectNodeFullPath
        {
            get { return _selectNodeFullPath; }
            set { _selectNodeFullPath = value; }
        }

        /// <summary>
        /// 选择的节点的ID
        /// </summary>
        private string _selectNode;
        /// <summary>
        /// Holds every kiln car from GetAllKilnCar, and the grid is bound to this table through a
        /// filtered view. The field is replaced on each reload, so edits that were not saved are
        /// dropped at that point.
        /// </summary>
        private DataTable _dtSourse;

        #endregion

        #region public method

        #endregion public method

        #region Event

        #region 窗体

        /// <summary>
        /// The order matters: the tree is built first, then the table is fetched, because
        /// RefreshDataGridViewData filters _dtSourse and would fail if it were still unset. Save
        /// stays disabled until an edit changes the table.
        /// </summary>
        private void F_MST_0302_Load(object sender, EventArgs e)
        {
            try
            {
                //设置权限
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
                btnSave.Enabled = false;
                CreateKilnTree();
                GetAllKilnCar();
                RefreshDataGridViewData();
                dgvKilnCar.IsSetInputColumnsColor = true;
                dgvKilnCar.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tvwKiln_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Image index 0 is used for a collapsed node and index 2 for an expanded one, so both
            // the normal and the selected image are switched together.
            e.Node.SelectedImageIndex = 0;
            e.Node.ImageIndex = 0;
        }

        private void tvwKiln_AfterExpand(object sender, TreeViewEventArgs e)
        {
            e.Node.SelectedImageIndex = 2;
            e.Node.ImageIndex = 2;
        }

        private void dgvKiln_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                // A new row starts active (ValueFlag 1) and takes its KilnID from the selected
                // node's Tag, which InitTreeView fills with the KilnID. If no node is selected,
                // the dereference throws, and the catch below reports the error.
                e.Row.Cells["ValueFlag"].Value = 1;
                e.Row.Cells["KilnID"].Value = tvwkiln.SelectedNode.Tag.ToString();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tvwKiln_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // This runs before the selection moves, so pending edits to the current kiln's
                // rows can still be saved or the move can be stopped.
                if (DataJudge.IsChange(dgvKilnCar.DataSource as DataTable))
                {
                    // Answering No lets the selection proceed, and tvwkiln_AfterSelect then
                    // reloads the table, which drops the edits. Answering Cancel stops the move.
                    DialogResult result = MessageBox.Show(Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // The result is read as btnSave_Click reads it: 2 is success and 1 a
                        // duplicate code.
                        int saveResult = (int)DoAsync(new BaseAsyncMethod(SaveKilnCarData));
                        if (saveResult == 2)
                        {
                            btnSave.Enabled = false;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "窑车", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // The node is reassigned to itself, and SetTreeNodesStatus then
                            // restores the expansion and selection recorded by the last
                            // SaveTreeNodesStatus call.
                            this.tvwkiln.SelectedNode = this.tvwkiln.SelectedNode;
                            this.SetTreeNodesStatus(tvwkiln.Nodes);
                        }
                        else if (saveResult == 1)
                        {
                            // A duplicate code keeps the kiln selected, so the edits stay in the
                            // grid for correction as they do after the save button.
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "窑车编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Cancel = true;
                        }
                        else
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "窑车", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Cancel = true;
                        }
                    }
                    else if (result == DialogResult.Cancel)
                        e.Cancel = true;//终止当前操作
                }
            }
            catch (Exception ex)
            {
                // Any exception also blocks the selection change, so the grid keeps showing the
                // kiln whose data is still unsaved.
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tvwkiln_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The data is fetched again from the service rather than only refiltered, so the
                // new kiln shows current rows and any earlier unsaved edits are dropped.
                GetAllKilnCar();
                RefreshDataGridViewData();
                dgvKilnCar.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvKilnCar_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Validation is skipped when the active control is named "btnCancel".
                if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name)) return;
                #region 行导航

                // The placeholder new row is skipped, so clicking through an empty new row never
                // triggers the duplicate check.
                if (!dgvKilnCar.CurrentRow.IsNewRow)
                {
                    DataGridViewRow currRow = dgvKilnCar.Rows[e.RowIndex];
                    DataGridViewColumn currCol = dgvKilnCar.Columns[e.ColumnIndex];

                    // EditedFormattedValue returns the text being typed before it is committed to
                    // Value, so the check sees the code the user just entered.
                    object vCell = currRow.Cells[currCol.Name].EditedFormattedValue;

                    if ("KilnCarCode".Equals(currCol.Name))//编码
                    {
                        if (vCell != null && !string.IsNullOrEmpty(vCell.ToString().Trim()))//非空
                        {
                            // IsUnique compares against every other displayed row. For example,
                            // typing "AB1" while another visible row holds "AB1 " is a duplicate,
                            // because trailing spaces are ignored.
                            if (!IsUnique(vCell.ToString(), dgvKilnCar.CurrentRow.Index))
                            {
                                dgvKilnCar.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W006, "窑车编码");
                                // Cancelling keeps focus in the cell until the code is changed,
                                // and the row's ErrorText shows why.
                                e.Cancel = true;
                                return;
                            }
                        }
                    }


                    // Reaching this line means the cell passed, so any error text left by an
                    // earlier failed check is cleared.
                    dgvKilnCar.CurrentRow.ErrorText = string.Empty;
                }
                dgvKilnCar.IsSetInputColumnsColor = true;

                #endregion 行导航
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvKilnCar_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // A row that was not edited needs no checks. Only its styling flag is set again.
                if (!dgvKilnCar.IsCurrentRowDirty)//判断编辑后是否有更改
                {
                    dgvKilnCar.IsSetInputColumnsColor = true;
                    return;
                }

                DataGridViewRow currRow = dgvKilnCar.CurrentRow;
                if (!currRow.IsNewRow)
                {
                    // A non-new edited row must have a KilnCarName that is not blank. If it is
                    // blank, the row cannot be left until it is filled in.
                    if (currRow.Cells["KilnCarName"].Value == null
                        || string.IsNullOrEmpty(currRow.Cells["KilnCarName"].Value.ToString().Trim()))//非空判断
                    {
                        dgvKilnCar.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "窑车名称");
                        e.Cancel = true;
                        return;
                    }

                    // Trimmed values are written back to the cells. A DBNull Remarks value becomes
                    // "" here, because DBNull.ToString() returns an empty string.
                    currRow.Cells["KilnCarName"].Value = currRow.Cells["KilnCarName"].Value.ToString().Trim();//两端去空格
                    currRow.Cells["Remarks"].Value = currRow.Cells["Remarks"].Value.ToString().Trim();//两端去空格

                    dgvKilnCar.CurrentRow.ErrorText = string.Empty;

                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvKilnCar_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // After each committed cell, the save button is recomputed from the bound table's
                // change state.
                RefreshSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvKilnCar_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The save button is recomputed again once a whole row is committed, which covers
                // rows that were added or changed.
                RefreshSaveBtnStatus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the view filter is changed and the table is not reloaded, so pending edits
                // survive when inactive rows are shown or hidden.
                RefreshDataGridViewData();
                RefreshSaveBtnStatus();
                dgvKilnCar.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvKilnCar_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            dgvKilnCar.IsSetInputColumnsColor = true;
        }

        private void Table_SelectNewRow(object sender, DataTableNewRowEventArgs e)
        {
            try
            {
                DataTable dtSource = sender as DataTable;
                // This handler is attached to the table in RefreshData. A row created in a table
                // that already has rows gets its KilnID from the selected node's Name, which holds
                // the same KilnID as the Tag.
                if (dtSource != null && dtSource.Rows.Count > 0)
                {
                    e.Row["KilnID"] = tvwkiln.SelectedNode.Name;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        #endregion 窗体

        #region 按钮

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // This check runs before anything is sent, and it blocks the save when any row has
                // an empty code (1) or an empty name (2).
                int iState = Conservation();
                if (iState == 1)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "窑车编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnSave.Enabled = false;
                    return;
                }
                else if (iState == 2)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "窑车名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    btnSave.Enabled = false;
                    return;
                }
                else
                {
                    // Both buttons stay disabled while the asynchronous save runs, so neither can
                    // be pressed again mid-save. The cast unboxes the int that SaveKilnCarData
                    // returns.
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                    int saveResult = (int)DoAsync(new BaseAsyncMethod(SaveKilnCarData));//保存
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;
                    if (saveResult == 2)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "窑车", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // AcceptChanges marks every row as unchanged, so the table no longer holds
                        // pending changes after a successful save.
                        _dtSourse.AcceptChanges();
                        btnSave.Enabled = false;
                    }
                    else if (saveResult == 1)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "窑车编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // On a duplicate code the method returns before reloading, so the user's
                        // edits stay in the grid for correction.
                        return;
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "窑车", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    // After a success or a general failure, the table is fetched again and
                    // refiltered. This also discards the edits that failed to save.
                    this.GetAllKilnCar();
                    RefreshDataGridViewData();
                    dgvKilnCar.IsSetInputColumnsColor = true;
                }
            }
            catch (Exception ex)
            {
                // On an exception both buttons are re-enabled, because the code that re-enables
                // them after the save was skipped.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion 按钮

        #region 窗体

        private void F_MST_0302_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The form asks about saving only when the bound table holds changes, so a form
                // with no edits closes without a prompt.
                if (DataJudge.IsChange(dgvKilnCar.DataSource as DataTable))
                {
                    DialogResult result = MessageBox.Show(Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // Only the current row is checked here, and other rows go to the service
                        // unchecked. Adding "" turns both null and DBNull into an empty string.
                        DataGridViewRow currRow = dgvKilnCar.CurrentRow;
                        if (!currRow.IsNewRow)
                        {
                            if (currRow.Cells["KilnCarCode"].Value == null ||
                                string.IsNullOrEmpty(currRow.Cells["KilnCarCode"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "窑车编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true;
                                this.btnSave.Enabled = false;
                                return;
                            }
                            else if(currRow.Cells["KilnCarName"].Value == null ||
                                string.IsNullOrEmpty(currRow.Cells["KilnCarName"].Value + string.Empty))
                            {
                                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "窑车名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true;
                                this.btnSave.Enabled = false;
                                return;
                            }
                        }

                        // The whole table is saved. A result of 1 is a duplicate code and keeps
                        // the form open.
                        int saveResult = (int)DoAsync(new BaseAsyncMethod(SaveKilnCarData));
                        if (saveResult.Equals(1))
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "窑车编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Cancel = true;
                            this.btnSave.Enabled = false;
                            return;
                        }
                        else if (saveResult > 0)
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "窑车", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (Convert.ToInt16(result).Equals(-3))
                        {
                            e.Cancel = true;
                            this.btnSave.Enabled = false;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "窑车编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        else
                        {
                            // Any other result keeps the form open after the failure message, so
                            // the edits are not lost.
                            e.Cancel = true;
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "窑车", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else if (result == DialogResult.Cancel)
                        e.Cancel = true;//终止当前操作
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void F_MST_0302_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the singleton here makes the next Instance access build a new form.
            _instance = null;
        }

        #endregion 窗体

        #region 导航

        private void dgvKilnCar_Sorted(object sender, EventArgs e)
        {
            dgvKilnCar.IsSetInputColumnsColor = true;
        }
        #endregion 导航 

        #endregion 

        #region private method

        #region 数据操作

        /// <summary>
        /// 获取树状结构数据
        /// </summary>
        /// <returns></returns>
        private DataSet GetKilnData()
        {
            try
            {
                // The kiln list is requested with a flag built from false through the ToByte
                // extension.
                return SystemModuleProxy.Service.GetKilnData(false.ToByte());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据树状结构节点获取数据
        /// </summary>
        /// <returns></returns>
        private DataSet GetKilnCarByKilnID()
        {
            try
            {
                // Convert.ToByte maps a checked box to 1 and an unchecked box to 0, and this value
                // is sent together with the kiln held in _selectNode.
                byte isViewDisable = Convert.ToByte(chkDisplayDisabledData.Checked);

                return SystemModuleProxy.Service.GetKilnCarData(isViewDisable, _selectNode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取全部窑车编码
        /// </summary>
        private void GetAllKilnCar() {
            try {
                // All kiln cars for every kiln arrive in one call, and later filtering happens on
                // the client. A null result throws at the Tables access, and the exception is
                // rethrown.
                DataSet dsSource = DoAsync(new BaseAsyncMethod(() => { return SystemModuleProxy.Service.GetAllKilnCarInfo(); })) as DataSet;
                _dtSourse = dsSource.Tables[0];
            } catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// 刷新数据表格
        /// </summary>
        private void RefreshDataGridViewData()
        {
            try
            {
                StringBuilder sint = new StringBuilder();
                // The " 1=1" seed lets each optional condition be appended with " and".
                sint.Append(" 1=1");
                //是否显示停用记录
                if (!this.chkDisplayDisabledData.Checked)
                    sint.Append(" and ValueFlag=1");
                // Example: with the box unchecked and node Name "5", the filter becomes " 1=1 and
                // ValueFlag=1 and KilnId=5". The node name is inserted unquoted, so it is compared
                // as a number.
                if (this.tvwkiln.SelectedNode != null)
                    sint.Append(" and KilnId=" + this.tvwkiln.SelectedNode.Name);

                // The grid displays the table's DefaultView, so setting RowFilter before binding
                // decides which rows appear and which rows IsUnique compares against.
                this._dtSourse.DefaultView.RowFilter = sint.ToString();
                this.dgvKilnCar.DataSource = _dtSourse;
                // Binding or refiltering leaves no pending edits in view, so the save button
                // starts disabled.
                this.btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private object SaveKilnCarData()
        {
            try
            {
                // The whole bound table is sent, including rows hidden by the current filter. The
                // int result is returned as object because BaseAsyncMethod returns object, and
                // callers unbox it.
                DataTable dtSource = dgvKilnCar.DataSource as DataTable;
                int returninfo = SystemModuleProxy.Service.SaveKilnCarData(dtSource);

                return returninfo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region tree控件操作

        /// <summary>
        /// 创建窑炉树
        /// </summary>
        private void CreateKilnTree()
        {
            try
            {
                // The selection handlers are detached while nodes are cleared and refilled.
                // Otherwise each automatic selection change would prompt to save and reload the
                // grid.
                this.tvwkiln.BeforeSelect -= new TreeViewCancelEventHandler(this.tvwKiln_BeforeSelect);
                this.tvwkiln.AfterSelect -= new TreeViewEventHandler(this.tvwkiln_AfterSelect);
                DataSet dsCustomerType = DoAsync(new BaseAsyncMethod(this.GetKilnData)) as DataSet;
                if (dsCustomerType == null || dsCustomerType.Tables[0].Rows.Count < 1)
                {
                    return;
                }
                // A snapshot of the expansion and selection is taken only when an earlier tree
                // exists, so that state can be restored later.
                if (this.tvwkiln.Nodes.Count > 0)
                    SaveTreeNodesStatus(this.tvwkiln.Nodes);

                this.tvwkiln.Nodes.Clear();//清除树形结构
                TreeNode node = null;
                //数据绑定
                DataRow[] rows = dsCustomerType.Tables[0].Select();
                // Passing a null parent makes every kiln row a top-level node.
                InitTreeView(dsCustomerType.Tables[0], rows, node);//初始化树形控制
                dgvKilnCar.IsSetInputColumnsColor = true;

                this.tvwkiln.BeforeSelect += new TreeViewCancelEventHandler(this.tvwKiln_BeforeSelect);
                this.tvwkiln.AfterSelect += new TreeViewEventHandler(this.tvwkiln_AfterSelect);
            }
            catch (Exception ex)
            {
                // The handlers are reattached before rethrowing, so a failed rebuild does not
                // leave the tree deaf to selection.
                this.tvwkiln.BeforeSelect += new TreeViewCancelEventHandler(this.tvwKiln_BeforeSelect);
                this.tvwkiln.AfterSelect += new TreeViewEventHandler(this.tvwkiln_AfterSelect);
                throw ex;
            }
        }

        /// <summary>
        /// 初始化TreeView树
        /// </summary>
        /// <param name="kilnData"></param>
        /// <param name="rows"></param>
        /// <param name="node"></param>
        private void InitTreeView(DataTable kilnData, DataRow[] rows, TreeNode node)
        {
            try
            {
                foreach (DataRow dr in rows)
                {
                    TreeNode thisNode = null;
                    // With no parent node the row becomes a root in tvwkiln. Otherwise it is added
                    // as a child of node. Both Name and Tag hold the KilnID.
                    if (node == null)
                    {
                        thisNode = new TreeNode();
                        thisNode.Text = dr["KilnName"].ToString();
                        thisNode.Name = dr["KilnID"].ToString();
                        thisNode.Tag = dr["KilnID"].ToString();
                        tvwkiln.Nodes.Add(thisNode);
                    }
                    else
                    {
                        thisNode = node.Nodes.Add(dr["KilnName"].ToString());
                        thisNode.Name = dr["KilnID"].ToString();
                        thisNode.Tag= dr["KilnID"].ToString();

                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存节点状态值
        /// </summary>
        /// <param name="nodes"></param>
        private void SaveTreeNodesStatus(TreeNodeCollection nodes)
        {
            try
            {
                foreach (TreeNode node in nodes)
                {
                    // A collapsed node's key is removed so that a stale entry cannot expand it on
                    // the next restore. The method recurses through all descendants.
                    if (node.IsExpanded)
                        this.NodesStatus[node.FullPath] = true;
                    else
                        this.NodesStatus.Remove(node.FullPath);
                    if (node.IsSelected)
                        SelectNodeFullPath = node.FullPath;

                    this.SaveTreeNodesStatus(node.Nodes);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置节点展开状态
        /// </summary>
        /// <param name="nodes"></param>
        private void SetTreeNodesStatus(TreeNodeCollection nodes)
        {
            try
            {
                foreach (TreeNode node in nodes)
                {
                    // Any non-null entry counts as expanded, because SaveTreeNodesStatus stores
                    // only true.
                    if (this.NodesStatus[node.FullPath] != null)
                        node.Expand();

                    // Assigning SelectedNode raises BeforeSelect and AfterSelect, because the
                    // handlers are attached, and those handlers can prompt and reload.
                    if (node.FullPath == SelectNodeFullPath)
                        this.tvwkiln.SelectedNode = node;

                    this.SetTreeNodesStatus(node.Nodes);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 其他公共方法

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData()
        {
            try
            {

                // Data is loaded only when a node with a non-blank Name is selected. _selectNode
                // must be set before GetKilnCarByKilnID runs, because that method reads it.
                if (this.tvwkiln.SelectedNode != null && !string.IsNullOrEmpty(tvwkiln.SelectedNode.Name.Trim()))
                {
                    _selectNode = tvwkiln.SelectedNode.Name.Trim();
                    this.DataSource = DoAsync(new BaseAsyncMethod(GetKilnCarByKilnID)) as DataSet;//根据选择节点获取数据
                    dgvKilnCar.AllowUserToAddRows = true;
                    if (this.DataSource != null && this.DataSource.Tables.Count > 0)
                    {
                        // Hooking TableNewRow lets Table_SelectNewRow stamp the kiln on rows
                        // created in this table.
                        this.DataSource.Tables[0].TableNewRow += new DataTableNewRowEventHandler(Table_SelectNewRow);
                        dgvKilnCar.DataSource = DataSource.Tables[0];
                        dgvKilnCar.IsSetInputColumnsColor = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 检查窑车编码是否唯一
        /// </summary>
        /// <param name="curCellValue"></param>
        /// <param name="curRow"></param>
        /// <returns></returns>
        private bool IsUnique(string curCellValue, int curRow)
        {
            foreach (DataGridViewRow row in this.dgvKilnCar.Rows)
            {
                // The row being edited is skipped so that its own stored value is not counted as a
                // duplicate.
                if (row.Index == curRow) { continue; }

                if (row.Cells["KilnCarCode"].Value != null)
                {
                    // Trailing spaces on both sides are ignored and the comparison is
                    // case-sensitive. Rows whose Value is null are skipped, and a DBNull value
                    // compares as "".
                    if (row.Cells["KilnCarCode"].Value.ToString().TrimEnd().Equals(curCellValue.TrimEnd()))//编码
                    {
                        return false;
                    }
                }

            }
            return true;
        }
        /// <summary>
        /// 刷新保存按钮状态
        /// </summary>
        private void RefreshSaveBtnStatus()
        {
            // The button follows the table's change state both ways, so undoing every change
            // disables it again.
            if (DataJudge.IsChange(this.dgvKilnCar.DataSource as DataTable))
                this.btnSave.Enabled = true;
            else
                this.btnSave.Enabled = false;
        }

        private int Conservation()
        {
            // The method returns 0 when all rows pass, 1 for an empty code and 2 for an empty
            // name, stopping at the first offending row, where the code is checked before the
            // name. For example, row 1 with code "A" and no name followed by row 2 with no code
            // gives 2. DBNull counts as empty, but whitespace does not. All table rows are
            // checked, whatever the filter.
            int num = 0;
            DataTable dtSource = dgvKilnCar.DataSource as DataTable;
            foreach (DataRow dr in dtSource.Rows)
            {
                if (dr["KilnCarCode"].ToString() == string.Empty)
                {
                    num = 1;
                    break;
                }
                else if (dr["KilnCarName"].ToString() == string.Empty)
                {
                    num = 2;
                    break;
                }
            }
            return num;           
        }

        #endregion

        #endregion 

        /// <summary>
        /// 窑车编码转换为大写
        /// </summary>
        void dgvKilnCar_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one TextBox editing control across columns, so its casing must be
            // set every time editing starts.
            TextBox txt = e.Control as TextBox;
            if (txt != null)
            {
                //编码转大写
                if ("KilnCarCode" == this.dgvKilnCar.Columns[this.dgvKilnCar.CurrentCell.ColumnIndex].Name)
                {
                    txt.CharacterCasing = CharacterCasing.Upper;
                }
                else
                {
                    // Resetting to Normal stops the upper-case setting from the code column
                    // carrying over into the name and remarks cells.
                    txt.CharacterCasing = CharacterCasing.Normal;
                }
            }
        }
    }
}
