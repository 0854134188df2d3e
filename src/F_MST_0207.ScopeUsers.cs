/*
 * Edits which users belong to each permission scope, keeping the assignments for every scope in
 * one shared table. Selecting a tree node or a grid row sets the current purview ID and purview
 * type, filters the shared table's default view by both, and binds a copy of the result to the
 * users grid. Typing a user code looks up users and adds master rows to the shared table under the
 * current pair. Deleting a grid row deletes the matching master row. The grid is therefore only a
 * view, and the shared table is what gets saved, so a selection must set the pair before any grid
 * edit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Reflection;
using Brisalin.LANLEVO.PRD.Client.Controls;


namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    public partial class F_MST_0207 : FormBase
    {
        #region 常量
        /// <summary>
        /// Each value goes in the purview type column and is paired with a purview ID to pick one
        /// scope's rows out of the shared table. The handlers below also write types 3, 5, 9 and 11
        /// as literals.
        /// </summary>
        private const int PURVIEWTYPE_VIEWTYPE = 1;        //查看自己输入数据部门范围PURVIEWTYPE=1
        private const int PURVIEWTYPE_OPTYPE = 2;      //操作自己输入数据部门范围 PURVIEWTYPE=2
        private const int PURVIEWTYPE_OPUSER = 4;           //操作工号范围 PURVIEWTYPE=4
        private const int PURVIEWTYPE_OPGROUTINGLINE = 6;    //操作成型线范围 PURVIEWTYPE=6 
        private const int PURVIEWTYPE_VIEWPRODUCTIONLINE = 7;     //PURVIEWTYPE=7 
        private const int PURVIEWTYPE_OPPRODUCTIONLINECK = 8;    //操作出库生产线范围 PURVIEWTYPE=8 
        private const int PURVIEWTYPE_OPPRODUCTIONLINE = 10;    //操作生产线范围 PURVIEWTYPE=10 
        private const int PURVIEWTYPE_OPTHERMOMETER = 12;    //操作温湿计范围 PURVIEWTYPE=12 
        private const int PURVIEWTYPE_CANCELPROCEDURE = 13;     //PURVIEWTYPE=13
        #endregion

        #region 初始化
        /// <summary>
        /// Adds one top-level node per row of the first table to tvwGroutinProductionLineCK, then
        /// attaches that row's child nodes from the second table. Nodes are only added, so calling
        /// this again without clearing the tree duplicates them.
        /// </summary>
        private void InitGroutingLineTreeCKView(DataTable GroutingLineTable, DataTable ProductionLineTable)
        {
            //遍历每一个生产版次并将数据添加到生产版次对应的节点
            foreach (DataRow dr in GroutingLineTable.Rows)
            {
                //创建一个树形菜单节点
                TreeNode rNode = new TreeNode();
                // The caption shows the code in brackets before the name, for example "[L01]Line
                // A" for code L01 and name "Line A".
                rNode.Text = "[" + dr["ProductionLineCode"] + "]" + dr["ProductionLinename"];
                // The "ProductionLine_" prefix is what the AfterSelect handlers test to tell line
                // nodes from procedure nodes. A change to it must be matched there.
                rNode.Name = "ProductionLine_" + dr["ProductionLineCode"];
                // The tag holds the purview ID. Handlers convert it to an integer as the scope
                // key, and the child lookup uses it as the production line id.
                rNode.Tag = dr["PurviewID"];
                // RightFlag must convert to a boolean. A true value starts the node checked.
                if (Convert.ToBoolean(dr["RightFlag"]))
                {
                    rNode.Checked = true;
                }
                tvwGroutinProductionLineCK.Nodes.Add(rNode);
                InitGroutingProductionTreeView(rNode, ProductionLineTable);
            }
        }

        /// <summary>
        /// Child rows are those whose ProductionLineid equals the parent node's tag. A parent
        /// tagged 5 gives the filter "ProductionLineid=5". A parent with no matching rows simply
        /// gets no children.
        /// </summary>
        private void InitGroutingProductionTreeView(TreeNode sNode, DataTable ProductionLineTable)
        {
            //遍历每一个生产版次节点并将数据添加到其子节点
            DataRow[] rows = ProductionLineTable.Select("ProductionLineid=" + sNode.Tag.ToString());
            foreach (DataRow dr in rows)
            {
                //创建一个子节点并在树上添加此子节点对像
                TreeNode cNode = sNode.Nodes.Add("[" + dr["ProcedureCode"] + "]" + dr["Procedurename"]);
                // The "Procedure_" prefix leaves these names without "ProductionLine_", so
                // selecting one takes the procedure branch in the AfterSelect handlers.
                cNode.Name = "Procedure_" + dr["ProcedureCode"];
                // As with line nodes, the tag is the purview ID that becomes the scope key when
                // the node is selected.
                cNode.Tag = dr["PurviewID"];
                if (Convert.ToBoolean(dr["RightFlag"]))
                {
                    cNode.Checked = true;
                }
            }
        }

        /// <summary>
        /// Locks the user code cell on every grid row whose AddFlag cell holds a value, including
        /// rows added through the user code lookup, which sets AddFlag to 1. It runs after each
        /// rebind and each sort, because those rebuild or reorder the rows and the locks must match
        /// them.
        /// </summary>
        private void BindReadOnly()
        {
            foreach (DataGridViewRow row in dgvFunctionUsers.Rows)
            {
                if (row.Cells["AddFlag"].Value != null)
                {
                    row.Cells["UserCode1"].ReadOnly = true;
                }
            }
            // The grid's input-column colour flag is set again after the locks change.
            dgvFunctionUsers.IsSetInputColumnsColor = true;
        }
        #endregion

        #region 事件
        private void tvwOrganization_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Convert.ToInt32 turns a null tag into 0, which would filter for purview ID 0.
                _purviewID = Convert.ToInt32(e.Node.Tag);
                //操作部门范围 PURVIEWTYPE=2
                _purviewType = PURVIEWTYPE_OPTYPE;
                // The filter is set on the shared table's default view, so it persists there until
                // the next selection replaces it.
                DataView dv = _dtDataGird.DefaultView;
                // For a node tagged 15, the filter becomes "purviewID=15 and purviewType=2".
                dv.RowFilter = "purviewID=" + _purviewID + " and purviewType=" + _purviewType;
                // ToTable hands the grid a detached copy. Edits in the grid do not reach
                // _dtDataGird except through the value-change and deleting handlers, which write
                // to it explicitly.
                dgvFunctionUsers.DataSource = dv.ToTable();
                BindReadOnly();
            }
            catch (Exception ex)
            {
                // Re-enables Cancel before the error is reported, so the form can still be left
                // after a failed selection.
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void tvwViewOrganization_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Same flow as the operate-department tree but with type 1, so the same node ID
                // can hold a separate user list for viewing.
                _purviewID = Convert.ToInt32(e.Node.Tag);
                //查看部门范围 PURVIEWTYPE=1
                _purviewType = PURVIEWTYPE_VIEWTYPE;
                DataView dv = _dtDataGird.DefaultView;
                dv.RowFilter = "purviewID=" + _purviewID + " and purviewType=" + _purviewType;
                dgvFunctionUsers.DataSource = dv.ToTable();
                BindReadOnly();
            }
            catch (Exception ex)
            {
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void tvwGroutinProductionLineCK_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The ID is taken from the tag before the node kind is checked, since line and
                // procedure nodes both carry their purview ID there.
                _purviewID = Convert.ToInt32(e.Node.Tag);

                // Line nodes are keyed by type 8 and procedure nodes by type 10. A line and a
                // procedure that share an ID therefore still keep separate lists.
                if (e.Node.Name.Contains("ProductionLine_"))
                {
                    //PURVIEWTYPE=8
                    _purviewType = PURVIEWTYPE_OPPRODUCTIONLINECK;
                }
                else
                {
                    //PURVIEWTYPE=10
                    _purviewType = PURVIEWTYPE_OPPRODUCTIONLINE;
                }
                DataView dv = _dtDataGird.DefaultView;
                dv.RowFilter = "purviewID=" + _purviewID + " and purviewType=" + _purviewType;
                dgvFunctionUsers.DataSource = dv.ToTable();
                BindReadOnly();
            }
            catch (Exception ex)
            {
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void tvwGroutinProductionLine_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Uses the same line/procedure naming test as the CK tree, choosing type 7 for
                // line nodes and 9 for the rest.
                _purviewID = Convert.ToInt32(e.Node.Tag);

                if (e.Node.Name.Contains("ProductionLine_"))
                {
                    //PURVIEWTYPE=7
                    _purviewType = PURVIEWTYPE_VIEWPRODUCTIONLINE;
                }
                else
                {
                    //PURVIEWTYPE=9
                    _purviewType = 9;
                }
                DataView dv = _dtDataGird.DefaultView;
                dv.RowFilter = "purviewID=" + _purviewID + " and purviewType=" + _purviewType;
                dgvFunctionUsers.DataSource = dv.ToTable();
                BindReadOnly();
            }
            catch (Exception ex)
            {
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvUser_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentCell is null when the grid is empty or has no selection. The grid then
                // keeps the rows from the previous scope.
                if (dgvUser.CurrentCell != null)
                {
                    // The selected row's ID cell becomes the purview ID, and type 4 marks it as an
                    // operate-user scope.
                    _purviewID = Convert.ToInt32(dgvUser.Rows[dgvUser.CurrentCell.RowIndex].Cells["dgUserID"].Value);
                    _purviewType = PURVIEWTYPE_OPUSER;
                    DataView dv = _dtDataGird.DefaultView;
                    dv.RowFilter = "purviewID=" + _purviewID + " and purviewType=" + _purviewType;
                    dgvFunctionUsers.DataSource = dv.ToTable();
                    BindReadOnly();
                }
            }
            catch (Exception ex)
            {
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvViewUser_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvViewUser.CurrentCell != null)
                {
                    // Type 3 pairs the view-user grid's selected ID with its own list, separate
                    // from type 4 for the same ID.
                    _purviewID = Convert.ToInt32(dgvViewUser.Rows[dgvViewUser.CurrentCell.RowIndex].Cells["dgvViewUserID"].Value);
                    _purviewType = 3;
                    DataView dv = _dtDataGird.DefaultView;
                    dv.RowFilter = "purviewID=" + _purviewID + " and purviewType=" + _purviewType;
                    dgvFunctionUsers.DataSource = dv.ToTable();
                    BindReadOnly();
                }
            }
            catch (Exception ex)
            {
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvGroutingLine_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvGroutingLine.CurrentCell != null)
                {
                    // Type 6 keys the operate list for the selected grouting line ID.
                    _purviewID = Convert.ToInt32(dgvGroutingLine.Rows[dgvGroutingLine.CurrentCell.RowIndex].Cells["dgGroutingLineID"].Value);
                    _purviewType = PURVIEWTYPE_OPGROUTINGLINE;
                    DataView dv = _dtDataGird.DefaultView;
                    dv.RowFilter = "purviewID=" + _purviewID + " and purviewType=" + _purviewType;
                    dgvFunctionUsers.DataSource = dv.ToTable();
                    BindReadOnly();
                }
            }
            catch (Exception ex)
            {
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvViewGroutingLine_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvViewGroutingLine.CurrentCell != null)
                {
                    // Type 5 keys the view list for the same grouting line IDs used with type 6.
                    _purviewID = Convert.ToInt32(dgvViewGroutingLine.Rows[dgvViewGroutingLine.CurrentCell.RowIndex].Cells["dgViewGroutingLineID"].Value);
                    _purviewType = 5;
                    DataView dv = _dtDataGird.DefaultView;
                    dv.RowFilter = "purviewID=" + _purviewID + " and purviewType=" + _purviewType;
                    dgvFunctionUsers.DataSource = dv.ToTable();
                    BindReadOnly();
                }
            }
            catch (Exception ex)
            {
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvThermometer_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvThermometer.CurrentCell != null)
                {
                    // Type 12 keys the operate list for the selected thermometer ID.
                    _purviewID = Convert.ToInt32(dgvThermometer.Rows[dgvThermometer.CurrentCell.RowIndex].Cells["dgThermometerID"].Value);
                    _purviewType = PURVIEWTYPE_OPTHERMOMETER;
                    DataView dv = _dtDataGird.DefaultView;
                    dv.RowFilter = "purviewID=" + _purviewID + " and purviewType=" + _purviewType;
                    dgvFunctionUsers.DataSource = dv.ToTable();
                    BindReadOnly();
                }
            }
            catch (Exception ex)
            {
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvViewThermometer_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvViewThermometer.CurrentCell != null)
                {
                    // Type 11 keys the view list for thermometers. This grid's ID cell is named
                    // dgThermometerIDV.
                    _purviewID = Convert.ToInt32(dgvViewThermometer.Rows[dgvViewThermometer.CurrentCell.RowIndex].Cells["dgThermometerIDV"].Value);
                    _purviewType = 11;
                    DataView dv = _dtDataGird.DefaultView;
                    dv.RowFilter = "purviewID=" + _purviewID + " and purviewType=" + _purviewType;
                    dgvFunctionUsers.DataSource = dv.ToTable();
                    BindReadOnly();
                }
            }
            catch (Exception ex)
            {
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvFunctionUsers_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // With one row or fewer the earlier value is not recorded, and the value-change
                // handler returns early under the same condition.
                if (dgvFunctionUsers.Rows.Count <= 1)
                {
                    return;
                }
                DataGridViewColumn dataGridViewColumn = dgvFunctionUsers.Columns[e.ColumnIndex];
                ////保存编辑前值以供校验使用
                if ("UserCode1".Equals(dataGridViewColumn.Name))
                {
                    // The earlier user code is kept as a string, an empty one when the cell was
                    // null. It is later passed to the lookup so the lookup has the previous value.
                    _userCodeValue = dgvFunctionUsers.Rows[e.RowIndex].Cells[dataGridViewColumn.Name].Value + "";
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private void dgvFunctionUsers_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The _ShowFlag check stops re-entry. While a lookup runs the flag is false, so
                // any value changes raised during it return here instead of starting another
                // lookup.
                if (dgvFunctionUsers.Rows.Count <= 1 || !_ShowFlag)
                {
                    return;
                }
                string strOrganizationName;
                DataGridViewRow row = dgvFunctionUsers.Rows[e.RowIndex];
                DataGridViewColumn dataGridViewColumn = dgvFunctionUsers.Columns[e.ColumnIndex];
                strOrganizationName = dgvFunctionUsers.Rows[e.RowIndex].Cells["OrganizationName1"].Value.ToString();
                ////当工号输入后联动生成工号绑定行
                if ("UserCode1".Equals(dataGridViewColumn.Name))
                {
                    _ShowFlag = false;
                    // The lookup returns the users found for the typed code. A null or empty
                    // result adds nothing to the shared table.
                    DataTable dtView = FormUtility.BindUserRowDataSource_FunctionCode(dgvFunctionUsers, e.RowIndex, dataGridViewColumn.Name, _userCodeValue);
                    if (dtView != null && dtView.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtView.Rows)
                        {
                            DataRow[] drs;
                            // Matches on purview ID, user and type, so a user already in this
                            // scope is not added twice. For ID 15, type 2 and user 301, the filter
                            // is "Purviewid='15' and UserID=301 and PURVIEWTYPE=2".
                            drs = _dtDataGird.Select("Purviewid='" + _purviewID + "' and UserID=" + dr["UserID"] + " and PURVIEWTYPE=" + _purviewType);
                            if (drs.Length == 0)
                            {
                                DataRow row2 = _dtDataGird.NewRow();
                                row2["UserID"] = dr["UserID"];
                                row2["UserCode"] = dr["UserCode"];
                                row2["UserName"] = dr["UserName"];
                                row2["OrganizationName"] = dr["OrganizationName"];
                                row2["Purviewid"] = _purviewID;
                                row2["PURVIEWTYPE"] = _purviewType;
                                // AddFlag marks the row as added here. BindReadOnly relies on it
                                // to keep the user code locked after rebinds.
                                row2["AddFlag"] = 1;
                                _dtDataGird.Rows.Add(row2);
                                // The typed row's code is locked once a master row exists for it,
                                // so the code and the master row cannot drift apart.
                                dgvFunctionUsers.Rows[e.RowIndex].Cells["UserCode1"].ReadOnly = true;
                            }
                        }
                    }
                    // Save is enabled after any user code edit, even when no user was found or
                    // every user was already present.
                    btnSave.Enabled = true;
                    dgvFunctionUsers.IsSetInputColumnsColor = true;
                }
                // Also runs for edits in other columns, which leaves the guard open for the next
                // change.
                _ShowFlag = true;
            }
            catch (Exception ex)
            {
                // A failed lookup must not leave later edits blocked.
                _ShowFlag = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        private object SaveUserRightInfo()
        {
            try
            {
                // Sends the whole shared table, covering every scope's added and deleted rows, not
                // just the rows the grid shows.
                return SystemModuleProxy.Service.SaveUserRightList(_dtDataGird);
            }
            catch (Exception ex)
            {
                // Errors are passed on to the caller rather than handled here.
                throw ex;
            }
        }

        private void dgvFunctionUsers_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // An index of -1 means the row is not part of the grid's row collection, so there is
            // nothing to match.
            if (e.Row.Index != -1)
            {
                DataTable dtNew = dgvFunctionUsers.DataSource as DataTable;
                DataRowView rowView = e.Row.DataBoundItem as DataRowView;
                // Prefers the bound DataRowView. If there is none, it falls back to the row at the
                // same index in the grid's data source table.
                DataRow rowNew = rowView != null ? rowView.Row : dtNew.Rows[e.Row.Index];
                // A row typed in this visit holds only the user, so the scope comes from the
                // current selection, which is also what the grid's rows were filtered by.
                string Purviewid = _purviewID.ToString();
                string PURVIEWTYPE = _purviewType.ToString();
                string userID = rowNew["userID"].ToString();
                // The matching master row is found by the same three keys used when adding. Delete
                // marks it for removal in the save; a row added since the last load is dropped
                // outright. A code that found no user added no master row.
                DataRow[] drsNew = userID.Length == 0 ? new DataRow[0] : _dtDataGird.Select("Purviewid='" + Purviewid + "' and UserID=" + userID + " and PURVIEWTYPE=" + PURVIEWTYPE);
                // Only the first match is deleted. The duplicate check when adding leaves at most
                // one row per user in a scope.
                if (drsNew.Length > 0)
                {
                    drsNew[0].Delete();
                }
                // Save is enabled even when no master row matched.
                btnSave.Enabled = true;
            }
        }

        private void tctlRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Branches are chosen by the tab's caption, so renaming a tab must be matched here
                // or switching to it does nothing.
                if (tctlRight.SelectedTab.Text == "查看工号范围")
                {
                    // Calls the grid's selection handler directly, so the users grid switches to
                    // that grid's current row and type without a new click.
                    dgvViewUser_SelectionChanged(sender, e);
                    // Clearing every tree means a later tree tab assigning its first node is a
                    // real change. AfterSelect then fires and refilters the grid instead of
                    // leaving the previous tab's rows.
                    tvwViewOrganization.SelectedNode = null;
                    tvwGroutinProductionLineCK.SelectedNode = null;
                    tvwGroutinProductionLine.SelectedNode = null;
                    tvwOrganization.SelectedNode = null;
                }
                else if (tctlRight.SelectedTab.Text == "操作工号范围")
                {
                    dgvUser_SelectionChanged(sender, e);
                    tvwViewOrganization.SelectedNode = null;
                    tvwGroutinProductionLineCK.SelectedNode = null;
                    tvwGroutinProductionLine.SelectedNode = null;
                    tvwOrganization.SelectedNode = null;
                }
                else if (tctlRight.SelectedTab.Text == "查看成型线范围")
                {
                    dgvViewGroutingLine_SelectionChanged(sender, e);
                    tvwViewOrganization.SelectedNode = null;
                    tvwGroutinProductionLineCK.SelectedNode = null;
                    tvwGroutinProductionLine.SelectedNode = null;
                    tvwOrganization.SelectedNode = null;
                }
                else if (tctlRight.SelectedTab.Text == "操作成型线范围")
                {
                    dgvGroutingLine_SelectionChanged(sender, e);
                    tvwViewOrganization.SelectedNode = null;
                    tvwGroutinProductionLineCK.SelectedNode = null;
                    tvwGroutinProductionLine.SelectedNode = null;
                    tvwOrganization.SelectedNode = null;
                }
                else if (tctlRight.SelectedTab.Text == "查看温湿计范围")
                {
                    dgvViewThermometer_SelectionChanged(sender, e);
                    tvwViewOrganization.SelectedNode = null;
                    tvwGroutinProductionLineCK.SelectedNode = null;
                    tvwGroutinProductionLine.SelectedNode = null;
                    tvwOrganization.SelectedNode = null;
                }
                else if (tctlRight.SelectedTab.Text == "操作温湿计范围")
                {
                    dgvThermometer_SelectionChanged(sender, e);
                    tvwViewOrganization.SelectedNode = null;
                    tvwGroutinProductionLineCK.SelectedNode = null;
                    tvwGroutinProductionLine.SelectedNode = null;
                    tvwOrganization.SelectedNode = null;
                }
                else if (tctlRight.SelectedTab.Text == "操作部门范围")
                {
                    // Assigning the first node raises AfterSelect, which sets type 2 and binds
                    // that node's users. An empty tree throws here, and the catch reports it.
                    tvwOrganization.SelectedNode = tvwOrganization.Nodes[0];
                    tvwViewOrganization.SelectedNode = null ;
                    tvwGroutinProductionLineCK.SelectedNode = null;
                    tvwGroutinProductionLine.SelectedNode = null;
                }
                else if (tctlRight.SelectedTab.Text == "查看部门范围")
                {
                    // Selects the view tree's first node so its AfterSelect binds type 1 users,
                    // and clears the other trees for the same reason as above.
                    tvwViewOrganization.SelectedNode = tvwViewOrganization.Nodes[0];
                    tvwGroutinProductionLineCK.SelectedNode = null;
                    tvwGroutinProductionLine.SelectedNode = null;
                    tvwOrganization.SelectedNode = null;
                }
                else if (tctlRight.SelectedTab.Text == "操作工序范围")
                {
                    // The first node here is a line node, so AfterSelect binds its type 8 list.
                    tvwGroutinProductionLineCK.SelectedNode = tvwGroutinProductionLineCK.Nodes[0];
                    tvwViewOrganization.SelectedNode = null;
                    tvwGroutinProductionLine.SelectedNode = null;
                    tvwOrganization.SelectedNode = null;
                }
                else if (tctlRight.SelectedTab.Text == "查看工序范围")
                {
                    // The first node is taken as a line node, so AfterSelect binds its type 7
                    // list.
                    tvwGroutinProductionLine.SelectedNode = tvwGroutinProductionLine.Nodes[0];
                    tvwViewOrganization.SelectedNode = null;
                    tvwGroutinProductionLineCK.SelectedNode = null;
                    tvwOrganization.SelectedNode = null;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        private void dgvFunctionUsers_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders the rows, so the user code locks are reapplied to match.
            BindReadOnly();
        }

        private void treeViewCancel_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                _purviewID = Convert.ToInt32(e.Node.Tag);
                // Only procedure nodes rebind, under type 13. Selecting a line node leaves the
                // grid and purview type as they were.
                if (!e.Node.Name.Contains("ProductionLine_"))
                {
                    //PURVIEWTYPE=13
                    _purviewType = PURVIEWTYPE_CANCELPROCEDURE;
                    DataView dv = _dtDataGird.DefaultView;
                    dv.RowFilter = "purviewID=" + _purviewID + " and purviewType=" + _purviewType;
                    dgvFunctionUsers.DataSource = dv.ToTable();
                    BindReadOnly();
                }

            }
            catch (Exception ex)
            {
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(ToString(), MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose. Finalizer calls skip
            // managed cleanup and go straight to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
