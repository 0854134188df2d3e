/*
 * Edits one user's rights by keeping a shared DataSet, _userRightData, in step with the form's
 * check trees and grids, then sends that DataSet back to the service together with _userID. Its
 * tables are reached by fixed index, one per right area; for example, index 1 is the organization
 * tree and indexes 6 to 9 are the production-line and procedure trees. Tree builders create nodes
 * whose Tag holds the row's PurviewID and whose Name prefix marks the node kind. AfterCheck
 * handlers use these to write RightFlag back, while the "choose all" boxes set every node or grid
 * row at once. _userRightData must be loaded before any tree is built or checked, because every
 * handler indexes it directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;


namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    public partial class F_MST_0204 : FormBase
    {
        #region 组织权限设置

        /// <summary>
        /// Uses the node's Tag as a PurviewID and scans Tables[1] for the first row with that
        /// PurviewID, then copies the node's Checked state into RightFlag as a bool. A node with no
        /// matching row changes nothing. Exceptions go to ExceptionManager with the form name,
        /// method name and caption, so they do not leave the event.
        /// </summary>
        private void tvwOrganization_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                int purviewID = Convert.ToInt32(e.Node.Tag);
                // The break after the first match means that if two rows share one PurviewID, only
                // the earlier one follows the tree.
                foreach (DataRow row in _userRightData.Tables[1].Rows)
                {
                    if (purviewID == Convert.ToInt32(row["PurviewID"]))
                    {
                        row["RightFlag"] = e.Node.Checked;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// Setting a TreeNode's Checked raises AfterCheck, so ticking every node here also runs
        /// tvwOrganization_AfterCheck once per node, and Tables[1] follows the tree.
        /// </summary>
        private void chkOrganizationChooseAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckTreeview(tvwOrganization, chkOrganizationChooseAll.Checked);
        }

        private void btnOrganizationExpand_Click(object sender, EventArgs e)
        {
            tvwOrganization.ExpandAll();
        }

        private void btnOrganizationCollapse_Click(object sender, EventArgs e)
        {
            tvwOrganization.CollapseAll();
        }

        #endregion
        #region 用户权限设置
        
        private void dgvViewUser_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {}

        /// <summary>
        /// Sets RightFlag on every row of the DataTable bound to dgvViewUser, so the grid shows the
        /// change through its binding. A null DataSource does nothing, but a DataSource that is not
        /// a DataTable makes the cast throw.
        /// </summary>
        private void chkUserChooseAll_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)dgvViewUser.DataSource;
            if (dt != null)
            {
                // Convert.ToInt16 turns true into 1 and false into 0. The grid paths therefore
                // store integers, while the tree handlers store bools in RightFlag.
                int flag = Convert.ToInt16(chkUserChooseAll.Checked);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["RightFlag"] = flag;
                }
            }
        }

        private void dgvUser_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {}

        /// <summary>
        /// Works like chkUserChooseAll_CheckedChanged but on the table bound to dgvUser.
        /// </summary>
        private void chkUserChoose_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)dgvUser.DataSource;
            if (dt != null)
            {
                int flag = Convert.ToInt16(chkUserChoose.Checked);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["RightFlag"] = flag;
                }
            }
        }

        #endregion
        #region 煮浆流量计权限设置
       
        private void dgvViewGroutingLine_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {}

        /// <summary>
        /// Writes 1 or 0 into RightFlag for every row bound to dgvViewGroutingLine, and skips the
        /// loop when nothing is bound.
        /// </summary>
        private void chkViewGroutingLineChooseAll_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)dgvViewGroutingLine.DataSource;
            if (dt != null)
            {
                int flag = Convert.ToInt16(chkViewGroutingLineChooseAll.Checked);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["RightFlag"] = flag;
                }
            }
        }

        private void dgvGroutingLine_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {}

        /// <summary>
        /// Writes 1 or 0 into RightFlag for every row bound to dgvGroutingLine, and skips the loop
        /// when nothing is bound.
        /// </summary>
        private void chkGroutingLineChooseAll_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)dgvGroutingLine.DataSource;
            if (dt != null)
            {
                int flag = Convert.ToInt16(chkGroutingLineChooseAll.Checked);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["RightFlag"] = flag;
                }
            }
        }
        #endregion 

        #region 生产线权限设置

        private void dgvProductionLine_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {}

        /// <summary>
        /// The Name prefix chooses the table. Line nodes, named "ProductionLine_" plus a code,
        /// update Tables[6], and all other nodes, the procedure children, update Tables[8]; the row
        /// whose PurviewID equals the node's Tag gets the Checked state. Inside the scan, each row
        /// passed before the match, when the node is checked and has a parent, sets the parent's
        /// Checked to true, which can raise this handler again for the parent line. Unchecking a
        /// child never clears its parent.
        /// </summary>
        private void tvwGroutinProductionLine_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                int purviewID = Convert.ToInt32(e.Node.Tag);
                // For example, a node named "ProductionLine_01" searches Tables[6], and one named
                // "Procedure_A3" searches Tables[8].
                foreach (DataRow row in e.Node.Name.StartsWith("ProductionLine_") ? _userRightData.Tables[6].Rows : _userRightData.Tables[8].Rows)
                {
                    if (purviewID == Convert.ToInt32(row["PurviewID"]))
                    {
                        row["RightFlag"] = e.Node.Checked;
                        break;
                    }
                    if (e.Node.Parent != null)
                    {
                        if (e.Node.Checked)
                            e.Node.Parent.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// Ticks or clears every node of tvwGroutinProductionLine; each change goes through
        /// tvwGroutinProductionLine_AfterCheck into Tables[6] or Tables[8].
        /// </summary>
        private void chkProductionProceduceChooseAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckTreeview(tvwGroutinProductionLine, chkProductionProceduceChooseAll.Checked);
        }

        private void btnViewProductionLineExpand_Click(object sender, EventArgs e)
        {
            tvwGroutinProductionLine.ExpandAll();
        }

        private void btnProductionCollapse_Click(object sender, EventArgs e)
        {
            tvwGroutinProductionLine.CollapseAll();
        }
        #endregion

        #region 工序权限设置
        
        private void dgvProcedure_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {}
        #endregion

        #region 温度设置权限
        
        private void dgvViewThermometer_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvThermometer_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Same scheme as tvwGroutinProductionLine_AfterCheck, but line nodes update Tables[7] and
        /// procedure nodes update Tables[9], including the same parent ticking during the scan.
        /// </summary>
        private void tvwGroutinProductionLineCK_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                int purviewID = Convert.ToInt32(e.Node.Tag);
                foreach (DataRow row in e.Node.Name.StartsWith("ProductionLine_") ? _userRightData.Tables[7].Rows : _userRightData.Tables[9].Rows)
                {
                    if (purviewID == Convert.ToInt32(row["PurviewID"]))
                    {
                        row["RightFlag"] = e.Node.Checked;
                        break;
                    }
                    if (e.Node.Parent != null)
                    {
                        if (e.Node.Checked)
                            e.Node.Parent.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        /// <summary>
        /// Sets every node of tvwGroutinProductionLineCK at once; its AfterCheck handler writes the
        /// results into Tables[7] and Tables[9].
        /// </summary>
        private void chkProcedureChooseAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckTreeview(tvwGroutinProductionLineCK, chkProcedureChooseAll.Checked);
        }

        private void btnCKOpen_Click(object sender, EventArgs e)
        {
            tvwGroutinProductionLineCK.ExpandAll();
        }

        private void btnCKClose_Click(object sender, EventArgs e)
        {
            tvwGroutinProductionLineCK.CollapseAll();
        }

        /// <summary>
        /// Writes 1 or 0 into RightFlag for every row bound to dgvViewThermometer; nothing happens
        /// when DataSource is null.
        /// </summary>
        private void cbThermometerVAll_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)dgvViewThermometer.DataSource;
            if (dt != null)
            {
                int flag = Convert.ToInt16(cbThermometerVAll.Checked);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["RightFlag"] = flag;
                }
            }
        }

        /// <summary>
        /// Writes 1 or 0 into RightFlag for every row bound to dgvThermometer; nothing happens when
        /// DataSource is null.
        /// </summary>
        private void cbThermometerAll_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)dgvThermometer.DataSource;
            if (dt != null)
            {
                int flag = Convert.ToInt16(cbThermometerAll.Checked);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["RightFlag"] = flag;
                }
            }
        }
        #endregion

        #region --逻辑方法

        /// <summary>
        /// Asks the service for the rights of _userID. The returned DataSet's table order is the
        /// index layout that every handler and SaveUserRightInfo rely on.
        /// </summary>
        private DataSet GetUserRightData()
        {
            return SystemModuleProxy.Service.GetUserRightData(_userID);
        }

        /// <summary>
        /// Root rows are those whose OrganizationCode starts with '0' and is exactly three
        /// characters long. Passing a null parent makes InitTreeView add them as root nodes of the
        /// tree chosen by isViewOrganization. Exceptions are thrown on to the caller.
        /// </summary>
        private void InitOrganizationTreeView(DataTable treeTable,bool isViewOrganization)
        {
            try
            {
                TreeNode topTreeNode = null;
                DataRow[] rows = treeTable.Select("OrganizationCode LIKE '0%' AND LEN(OrganizationCode) = 3");

                InitTreeView(treeTable, rows, topTreeNode, isViewOrganization);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the organization tree depth-first by code prefix, where each level adds three
        /// characters to its parent's code. For example, row "001" becomes a node and then recurses
        /// on rows matching "001%" with length 6, such as "001002". The recursion stops at a row
        /// with no longer codes below it.
        /// </summary>
        private void InitTreeView(DataTable treeTable, DataRow[] rows, TreeNode node, bool isViewOrganization)
        {
            foreach (DataRow row in rows)
            {
                TreeNode treeNode;
                // A null parent means the root level, and only there does isViewOrganization
                // decide between tvwViewOrganization and tvwOrganization. Deeper nodes go under
                // their parent, which already sits in the chosen tree.
                if (node == null)
                {
                    treeNode = new TreeNode();
                    treeNode.Text = "[" + row["OrganizationCode"].ToString() + "]" + row["OrganizationName"].ToString();
                    treeNode.Name = row["OrganizationCode"].ToString();
                    treeNode.Tag = row["PurviewID"];
                    // RightFlag must convert to a bool; a DBNull value makes Convert.ToBoolean
                    // throw, which ends the whole build.
                    if (Convert.ToBoolean(row["RightFlag"]))
                    {
                        treeNode.Checked = true;
                    }

                    if (isViewOrganization)
                    {
                        tvwViewOrganization.Nodes.Add(treeNode);
                    }
                    else
                    {
                        tvwOrganization.Nodes.Add(treeNode);
                    }
                }
                else
                {
                    treeNode = node.Nodes.Add("[" + row["OrganizationCode"].ToString() + "]" + row["OrganizationName"].ToString());
                    treeNode.Name = row["OrganizationCode"].ToString();
                    treeNode.Tag = row["PurviewID"];
                    if (Convert.ToBoolean(row["RightFlag"]))
                    {
                        treeNode.Checked = true;
                    }
                }

                // For a row with code "001", this gives "OrganizationCode LIKE '001%' AND
                // LEN(OrganizationCode) = 6", so only direct children are selected and
                // grandchildren wait for the next call.
                string filterCode = "OrganizationCode LIKE '" + row["OrganizationCode"].ToString() + "%' AND LEN(OrganizationCode) = "
                    + (row["OrganizationCode"].ToString().Length + 3);
                DataRow[] subRows = treeTable.Select(filterCode);
                InitTreeView(treeTable, subRows, treeNode, isViewOrganization);
            }
        }
        /// <summary>
        /// Walks every root node of the given tree and hands it to CheckSubNodes, so the whole tree
        /// ends up with one Checked value.
        /// </summary>
        private void CheckTreeview(TreeView treeView, bool flag)
        {
            TreeNodeCollection tnc = treeView.Nodes;

            foreach (TreeNode tn in tnc)
            {
                CheckSubNodes(tn, flag);
            }
        }

        /// <summary>
        /// Sets the node before recursing into its children, so a parent's AfterCheck runs before
        /// its children's.
        /// </summary>
        private void CheckSubNodes(TreeNode treeNode, bool flag)
        {
            treeNode.Checked = flag;

            foreach (TreeNode subTreeNode in treeNode.Nodes)
            {
                CheckSubNodes(subTreeNode, flag);
            }
        }

        /// <summary>
        /// For each right area, when that area's "all" box or chkAll is ticked and the area's table
        /// has no marker row yet, adds a row with PurviewID -1, PurviewType equal to the table
        /// index plus one, and RightFlag 1. For example, Tables[10] gets type 11 and Tables[12]
        /// gets type 13. The whole _userRightData is then sent with _userID, and the service's
        /// result is returned. Exceptions are thrown on to the caller.
        /// </summary>
        private object SaveUserRightInfo()
        {
            try
            {
                //功能权限
                if (chkViewOrganizationFunctionCodeAll.Checked || chkAll.Checked)
                {

                    // The Select check stops repeated saves from adding a second marker row of the
                    // same type to a table.
                    if (_userRightData.Tables[0].Select("PurviewID=-1 and PurviewType=1").Length == 0)
                    {
                        //查看组织机构
                        DataRow newRow = _userRightData.Tables[0].NewRow();
                        newRow["PurviewID"] = -1;
                        newRow["PurviewType"] = 1;
                        // Like every other block, this one always writes 1.
                        newRow["RightFlag"] = 1;
                        _userRightData.Tables[0].Rows.Add(newRow);
                        // AcceptChanges marks the new row, and any pending edits in that table, as
                        // Unchanged, so DataSet change tracking no longer reports them as added or
                        // modified.
                        _userRightData.Tables[0].AcceptChanges();
                    }
                }

                if (chkOrganizationFunctionCodeAll.Checked || chkAll.Checked)
                {
                    if (_userRightData.Tables[1].Select("PurviewID=-1 and PurviewType=2").Length == 0)
                    {
                        //编辑组织机构
                        DataRow newRow = _userRightData.Tables[1].NewRow();
                        newRow["PurviewID"] = -1;
                        newRow["PurviewType"] = 2;
                        newRow["RightFlag"] = 1;
                        _userRightData.Tables[1].Rows.Add(newRow);
                        _userRightData.Tables[1].AcceptChanges();
                    }
                }

                if (chkViewUserFunctionCodeAll.Checked || chkAll.Checked)
                {
                    if (_userRightData.Tables[2].Select("PurviewID=-1 and PurviewType=3").Length == 0)
                    {
                        //查看用户
                        DataRow newRow = _userRightData.Tables[2].NewRow();
                        newRow["PurviewID"] = -1;
                        newRow["PurviewType"] = 3;
                        newRow["RightFlag"] = 1;
                        _userRightData.Tables[2].Rows.Add(newRow);
                        _userRightData.Tables[2].AcceptChanges();
                    }
                }
                if (chkUserFunctionCodeAll1.Checked || chkAll.Checked)
                {
                    if (_userRightData.Tables[3].Select("PurviewID=-1 and PurviewType=4").Length == 0)
                    {
                        //编辑用户
                        DataRow newRow = _userRightData.Tables[3].NewRow();
                        newRow["PurviewID"] = -1;
                        newRow["PurviewType"] = 4;
                        newRow["RightFlag"] = 1;
                        _userRightData.Tables[3].Rows.Add(newRow);
                        _userRightData.Tables[3].AcceptChanges();
                    }
                }
                if (chkViewGroutingLinerFunctionCodeAll.Checked || chkAll.Checked)
                {
                    if (_userRightData.Tables[4].Select("PurviewID=-1 and PurviewType=5").Length == 0)
                    {
                        //查看煮浆流量计
                        DataRow newRow = _userRightData.Tables[4].NewRow();
                        newRow["PurviewID"] = -1;
                        newRow["PurviewType"] = 5;
                        newRow["RightFlag"] = 1;
                        _userRightData.Tables[4].Rows.Add(newRow);
                        _userRightData.Tables[4].AcceptChanges();
                    }
                }
                if (chkGroutingLinerFunctionCodeAll.Checked || chkAll.Checked)
                {
                    if (_userRightData.Tables[5].Select("PurviewID=-1 and PurviewType=6").Length == 0)
                    {
                        //编辑煮浆流量计
                        DataRow newRow = _userRightData.Tables[5].NewRow();
                        newRow["PurviewID"] = -1;
                        newRow["PurviewType"] = 6;
                        newRow["RightFlag"] = 1;
                        _userRightData.Tables[5].Rows.Add(newRow);
                        _userRightData.Tables[5].AcceptChanges();
                    }
                }

                if (chkViewThermometerFunctionCodeAll.Checked || chkAll.Checked)
                {
                    if (_userRightData.Tables[10].Select("PurviewID=-1 and PurviewType=11").Length == 0)
                    {
                        //查看温度设置
                        DataRow newRow = _userRightData.Tables[10].NewRow();
                        newRow["PurviewID"] = -1;
                        newRow["PurviewType"] = 11;
                        newRow["RightFlag"] = 1;
                        _userRightData.Tables[10].Rows.Add(newRow);
                        _userRightData.Tables[10].AcceptChanges();
                    }
                }
                if (chkThermometerFunctionCodeAll.Checked || chkAll.Checked)
                {
                    if (_userRightData.Tables[11].Select("PurviewID=-1 and PurviewType=12").Length == 0)
                    {
                        //编辑温度设置
                        DataRow newRow = _userRightData.Tables[11].NewRow();
                        newRow["PurviewID"] = -1;
                        newRow["PurviewType"] = 12;
                        newRow["RightFlag"] = 1;
                        _userRightData.Tables[11].Rows.Add(newRow);
                        _userRightData.Tables[11].AcceptChanges();
                    }
                }

                // The production-line and procedure blocks use table pairs 6 and 7, and 8 and 9.
                // Types follow the index plus one, not the order of these blocks.
                if (chkViewProductionlineFunctionCodeAll.Checked || chkAll.Checked)
                {
                    if (_userRightData.Tables[6].Select("PurviewID=-1 and PurviewType=7").Length == 0)
                    {
                        // 查看生产线
                        DataRow newRow = _userRightData.Tables[6].NewRow();
                        newRow["PurviewID"] = -1;
                        newRow["PurviewType"] = 7;
                        newRow["RightFlag"] = 1;
                        _userRightData.Tables[6].Rows.Add(newRow);
                        _userRightData.Tables[6].AcceptChanges();
                    }
                }

                if (chkViewProceduceFunctionCodeAll.Checked || chkAll.Checked)
                {
                    if (_userRightData.Tables[8].Select("PurviewID=-1 and PurviewType=9").Length == 0)
                    {
                        // 查看工序 
                        DataRow newRow = _userRightData.Tables[8].NewRow();
                        newRow["PurviewID"] = -1;
                        newRow["PurviewType"] = 9;
                        newRow["RightFlag"] = 1;
                        _userRightData.Tables[8].Rows.Add(newRow);
                        _userRightData.Tables[8].AcceptChanges();
                    }
                }

                if (chkProductionlineFunctionCodeAll.Checked || chkAll.Checked)
                {
                    if (_userRightData.Tables[7].Select("PurviewID=-1 and PurviewType=8").Length == 0)
                    {
                        // 编辑生产线
                        DataRow newRow = _userRightData.Tables[7].NewRow();
                        newRow["PurviewID"] = -1;
                        newRow["PurviewType"] = 8;
                        newRow["RightFlag"] = 1;
                        _userRightData.Tables[7].Rows.Add(newRow);
                        _userRightData.Tables[7].AcceptChanges();
                    }
                }

                if (chkProceduceFunctionCodeAll.Checked || chkAll.Checked)
                {
                    if (_userRightData.Tables[9].Select("PurviewID=-1 and PurviewType=10").Length == 0)
                    {
                        // 编辑工序
                        DataRow newRow = _userRightData.Tables[9].NewRow();
                        newRow["PurviewID"] = -1;
                        newRow["PurviewType"] = 10;
                        newRow["RightFlag"] = 1;
                        _userRightData.Tables[9].Rows.Add(newRow);
                        _userRightData.Tables[9].AcceptChanges();
                    }
                }

                if (chkCancelProceduceFunctionCodeAll.Checked || chkAll.Checked)
                {
                    if (_userRightData.Tables[12].Select("PurviewID=-1 and PurviewType=13").Length == 0)
                    {
                        // 作废工序
                        DataRow newRow = _userRightData.Tables[12].NewRow();
                        newRow["PurviewID"] = -1;
                        newRow["PurviewType"] = 13;
                        newRow["RightFlag"] = 1;
                        _userRightData.Tables[12].Rows.Add(newRow);
                        _userRightData.Tables[12].AcceptChanges();
                    }
                }

                // The service receives the complete DataSet, holding both the marker rows added
                // above and every RightFlag changed by the trees and grids.
                return SystemModuleProxy.Service.SaveUserRight(_userRightData, _userID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //生产线查看权限
        private void InitGroutingLineTreeView(DataTable GroutingLineTable, DataTable ProductionLineTable)
        {
            // Each row of GroutingLineTable becomes a root of tvwGroutinProductionLine, named
            // "ProductionLine_" plus its code, with its PurviewID as Tag. Its procedures are then
            // attached by InitGroutingProductionTreeView using that Tag.
            foreach (DataRow row in GroutingLineTable.Rows)
            {
                TreeNode GroutinglineNode;
                GroutinglineNode = new TreeNode();
                GroutinglineNode.Text = "[" + row["ProductionLineCode"].ToString() + "]" + row["ProductionLinename"].ToString();
                // The "ProductionLine_" prefix is what tvwGroutinProductionLine_AfterCheck reads
                // to tell a line node from a procedure node.
                GroutinglineNode.Name = "ProductionLine_" + row["ProductionLineCode"].ToString();
                GroutinglineNode.Tag = row["PurviewID"];
                if (Convert.ToBoolean(row["RightFlag"]))
                {
                    GroutinglineNode.Checked = true;
                }

                tvwGroutinProductionLine.Nodes.Add(GroutinglineNode);
                
                InitGroutingProductionTreeView(GroutinglineNode, ProductionLineTable);
            }
        }
        //生产线编辑权限
        private void InitGroutingLineTreeCKView(DataTable GroutingLineTable, DataTable ProductionLineTable)
        {
            // Builds the same line-and-procedure tree as InitGroutingLineTreeView, but in
            // tvwGroutinProductionLineCK, whose check changes go to Tables[7] and Tables[9].
            foreach (DataRow row in GroutingLineTable.Rows)
            {
                TreeNode GroutinglineNode;
                GroutinglineNode = new TreeNode();
                GroutinglineNode.Text = "[" + row["ProductionLineCode"].ToString() + "]" + row["ProductionLinename"].ToString();
                GroutinglineNode.Name = "ProductionLine_" + row["ProductionLineCode"].ToString();
                GroutinglineNode.Tag = row["PurviewID"];
                if (Convert.ToBoolean(row["RightFlag"]))
                {
                    GroutinglineNode.Checked = true;
                }

                tvwGroutinProductionLineCK.Nodes.Add(GroutinglineNode);

                InitGroutingProductionTreeView(GroutinglineNode, ProductionLineTable);
            }
        }
        //作废修改权限
        private void InitCancelTreeCKView(DataTable GroutingLineTable, DataTable ProductionLineTable)
        {
            // Builds the line-and-procedure tree in treeViewCancel, keeping the same
            // "ProductionLine_" naming that treeViewCancel_AfterCheck relies on.
            foreach (DataRow row in GroutingLineTable.Rows)
            {
                TreeNode GroutinglineNode;
                GroutinglineNode = new TreeNode();
                GroutinglineNode.Text = "[" + row["ProductionLineCode"].ToString() + "]" + row["ProductionLinename"].ToString();
                GroutinglineNode.Name = "ProductionLine_" + row["ProductionLineCode"].ToString();
                GroutinglineNode.Tag = row["PurviewID"];
                if (Convert.ToBoolean(row["RightFlag"]))
                {
                    GroutinglineNode.Checked = true;
                }

                treeViewCancel.Nodes.Add(GroutinglineNode);

                InitCancelProcedureTreeView(GroutinglineNode, ProductionLineTable);
            }
        }

        /// <summary>
        /// Adds under sNode every procedure row whose ProductionLineid equals the line node's Tag.
        /// Each child is named "Procedure_" plus its code and tagged with its own PurviewID.
        /// </summary>
        private void InitCancelProcedureTreeView(TreeNode sNode, DataTable ProductionLineTable)
        {
            // For a line node tagged 5, the filter is "ProductionLineid=5". A DBNull Tag turns
            // into an empty string, which leaves the filter without a value and makes Select
            // throw.
            DataRow[] rows = ProductionLineTable.Select("ProductionLineid=" + sNode.Tag.ToString());

            foreach (DataRow row in rows)
            {
                TreeNode productionTreeNode;
                productionTreeNode = sNode.Nodes.Add("[" + row["ProcedureCode"].ToString() + "]" + row["Procedurename"].ToString());
                productionTreeNode.Name = "Procedure_" + row["ProcedureCode"].ToString();
                productionTreeNode.Tag = row["PurviewID"];
                if (Convert.ToBoolean(row["RightFlag"]))
                {
                    productionTreeNode.Checked = true;
                }
            }
        }

        /// <summary>
        /// Attaches the procedures of one line, matched by ProductionLineid against the line node's
        /// Tag. Both the view tree and the edit tree use this method, and it is the same logic as
        /// InitCancelProcedureTreeView.
        /// </summary>
        private void InitGroutingProductionTreeView(TreeNode sNode, DataTable ProductionLineTable)
        {
            DataRow[] rows = ProductionLineTable.Select("ProductionLineid=" + sNode.Tag.ToString());

            foreach (DataRow row in rows)
            {
                TreeNode productionTreeNode;
                productionTreeNode = sNode.Nodes.Add("[" + row["ProcedureCode"].ToString() + "]" + row["Procedurename"].ToString());
                productionTreeNode.Name = "Procedure_" + row["ProcedureCode"].ToString();
                productionTreeNode.Tag = row["PurviewID"];
                if (Convert.ToBoolean(row["RightFlag"]))
                {
                    productionTreeNode.Checked = true;
                }
            }
        }
        
        #endregion

        #region endregion
        
        private void chkViewOrganizationFunctionCodeAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkOrganizationFunctionCodeAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkViewUserFunctionCodeAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkUserFunctionCodeAll1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkViewGroutingLinerFunctionCodeAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkGroutingLinerFunctionCodeAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkViewProceduceFunctionCodeAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkProceduceFunctionCodeAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkViewThermometerFunctionCodeAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkThermometerFunctionCodeAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dgvUser_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {

        }

        private void chkViewProductionlineFunctionCodeAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkProductionlineFunctionCodeAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ticks or clears every node of treeViewCancel; each change then goes through
        /// treeViewCancel_AfterCheck.
        /// </summary>
        private void chkCancelProceduceChooseAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckTreeview(treeViewCancel, chkCancelProceduceChooseAll.Checked);
        }

        private void chkCancelProceduceFunctionCodeAll_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnCancelProductionLineExpand_Click(object sender, EventArgs e)
        {
            treeViewCancel.ExpandAll();
        }

        private void btnCancelProductionCollapse_Click(object sender, EventArgs e)
        {
            treeViewCancel.CollapseAll();
        }

        /// <summary>
        /// Line nodes, whose Name starts with "ProductionLine_", update Tables[14]; every other
        /// node updates Tables[12], on the first row whose PurviewID matches the Tag. During the
        /// scan, a checked node with a parent sets the parent to checked before the match is
        /// reached, as in the other line trees.
        /// </summary>
        private void treeViewCancel_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                int purviewID = Convert.ToInt32(e.Node.Tag);
                foreach (DataRow row in e.Node.Name.StartsWith("ProductionLine_") ? _userRightData.Tables[14].Rows : _userRightData.Tables[12].Rows)
                {
                    if (purviewID == Convert.ToInt32(row["PurviewID"]))
                    {
                        row["RightFlag"] = e.Node.Checked;
                        break;
                    }
                    if (e.Node.Parent != null)
                    {
                        if (e.Node.Checked)
                            e.Node.Parent.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, Text, ex);
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose and then lets
        /// FormBase release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
