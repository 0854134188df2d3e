/*
 * Manages an organization hierarchy in a docked window. A tree on the left lists organizations
 * flagged 1, a grid on the right shows query results, and the toolbar opens F_MST_0102 in add or
 * update mode. Organization codes grow by three characters per level, so tree building and the add
 * checks work out parent, child and depth purely from code prefixes and lengths. Query methods
 * share the _organization field: each caller fills it and then runs SelectOrganixationData through
 * DoAsync, or calls GetOrganization, which fills it itself. Because of this, the field must be set
 * right before each call. After an add or edit returns OK, the grid is re-queried and the tree
 * rebuilt so both views show the saved data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// F_MST_0101（组织机构管理）
    /// </summary>
    /// <example>
    /// <para>使用唯一的static变量保存当前窗体的实例，通过该实例可以访问该窗体。</para>
    /// <para>如F_MST_0101.Instance.Show()</para>
    /// </example>
    public partial class F_MST_0101 : DockPanelBase
    {
        #region 字段
        private int _newId;

        /// <summary>
        /// Code of the node to select when the tree is next rebuilt; set from the add dialog and
        /// compared with every row's code in InitTreeView.
        /// </summary>
        private string _CodeTimp;//作用于当前新子节点

        /// <summary>
        /// Criteria object that SelectOrganixationData sends to the service. Each query path
        /// replaces it just before querying, so the last assignment decides what the service
        /// receives.
        /// </summary>
        private OrganizationEntity _organization = new OrganizationEntity();

        private Hashtable _nodesStatus = new Hashtable();
        #endregion

        #region 属性
        /// <summary>
        /// Single cached window, cleared in FrmOrganization_FormClosed so that a closed form is not
        /// handed out again.
        /// </summary>
        private static F_MST_0101 _instance;

        /// <summary>
        /// 获取类的实例
        /// </summary>
        public static F_MST_0101 Instance
        {
            get
            {
                // Creates the form on first access, and again after a close has reset the field to
                // null.
                if (_instance == null)
                {
                    _instance = new F_MST_0101();
                }

                return F_MST_0101._instance;
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化 组织机构管理 窗口的新实例
        /// </summary>
        public F_MST_0101()
        {
            // Must run first, because every following line uses controls that it creates.
            this.InitializeComponent();
            //生效标识：单选框
            this.chkValueFlag.Items.Add("正常", true);//
            // These two entries come before Load binds chkValueFlag to a table that carries the
            // same two labels with their values.
            this.chkValueFlag.Items.Add("停用");


            #region 修改画面的标题栏和画面内的按钮、分组框控件上的文本。
            //Title
            this.Text = FormTitles.F_MST_0101;

            //ToolStripButton
            this.tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            this.tsbtnEdit.Text = ButtonText.TSBTN_EDIT;

            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;

            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;

            //Button
            this.btnSearch.Text = ButtonText.BTN_SEARCH;
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;

            //GroupBox
            this.gbxCondition.Text = "查询条件";

            #endregion
        }
        #endregion
        #region 事件处理

        #region Load事件
        /// <summary>
        /// 当控件加载时，发生 Load 事件。
        /// </summary>
        /// <remarks>
        /// <para>进行下列初始化工作：</para>
        /// <para>1、按照《界面操作权限数据》，限制本窗体上当前操作员对控件的访问</para>
        /// <para>2、初始化生效标识下拉框。</para>
        /// <para>3、创建组织机构树</para>
        /// </remarks>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">与事件一起维护的数据</param>
        private void FrmOrganization_Load(object sender, EventArgs e)
        {
            // Any failure below, including in the tree query, is reported through ExceptionManager
            // rather than escaping the Load event.
            try
            {
                //设置权限
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                // With column generation off, only the designer-defined columns appear, each bound
                // by its DataPropertyName. Extra fields returned by the service stay hidden.
                this.dgvOrganization.AutoGenerateColumns = false;

                #region 初始化生效标识下拉框
                System.Data.DataTable dt = new DataTable();
                // These column names match the ValueMember (ValidFlagID) and DisplayMember
                // (ValidFlagName) that the designer sets on chkValueFlag.
                dt.Columns.Add("ValidFlagID");
                dt.Columns.Add("ValidFlagName");

                DataRow r1 = dt.NewRow();
                // "1" marks normal and "0" marks stopped, the same values that the grid's
                // ValueFlag check column uses as TrueValue and FalseValue.
                r1[0] = "1";
                r1[1] = "正常";
                dt.Rows.Add(r1);

                r1 = dt.NewRow();
                r1[0] = "0";
                r1[1] = "停用";
                dt.Rows.Add(r1);

                this.chkValueFlag.DataSource = dt;
                // Preselects normal, so a search run without changing the flags returns normal
                // organizations.
                this.chkValueFlag.SelectedValues = new object[] { 1 };
                #endregion
                // Runs after permissions and the flag list are set up, so a failing tree query
                // still leaves those steps done.
                this.CreateOrganizationTree();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region FormClosed事件
        /// <summary>
        /// 在关闭该窗体后发生 FormClosed 事件。
        /// </summary>
        /// <remarks>
        /// <para>还原静态对象</para>
        /// </remarks>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">与事件一起维护的数据</param>
        private void FrmOrganization_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dropping the static reference makes the next Instance access build a new window
            // instead of returning the closed one.
            _instance = null;
        }
        #endregion

        #region tsbtnClose_Click事件
        /// <summary>
        /// 当单击控件时，发生 Click 事件。
        /// </summary>
        /// <remarks>
        /// <para>Close</para>
        /// </remarks>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">与事件一起维护的数据</param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region tsbtnAdaptive_Click事件
        /// <summary>
        /// 当单击控件时，发生 Click 事件。
        /// </summary>
        /// <remarks>
        /// <para>自适应列宽</para>
        /// </remarks>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">与事件一起维护的数据</param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Sizes every column to fit its header and all cells, including rows scrolled out of
            // view.
            this.dgvOrganization.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        #endregion

        #region tsbtnEdit_Click事件
        /// <summary>
        /// 当单击控件时，发生 Click 事件。
        /// </summary>
        /// <remarks>
        /// <para>在表格中选择要修改的一行，按<修改操作>按钮则弹出一个"详细维护界面"，该界面处于"修改状态"。</para>
        /// </remarks>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">与事件一起维护的数据</param>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid is empty, and then the click does nothing.
                DataGridViewRow currentDgvctrl = this.dgvOrganization.CurrentRow;
                if (currentDgvctrl != null)
                {
                    //弹出模态窗口
                    F_MST_0102 frmDtl = new F_MST_0102(Constant.FormMode.Updata, Convert.ToInt32(currentDgvctrl.Cells["OrganizationID"].Value));
                    // Only a dialog closed with OK triggers the refresh; any other result leaves
                    // the grid and tree untouched.
                    if (frmDtl.ShowDialog().Equals(DialogResult.OK))
                    {
                        //刷新
                        this.btnSearch_Click(sender, e);
                        //刷新组织机构
                        this.CreateOrganizationTree();
                        this.SetTreeNodesStatus(this.tvwOrganization.Nodes);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region tsbtnAdd_Click事件
        /// <summary>
        /// 当单击控件时，发生 Click 事件。
        /// </summary>
        /// <remarks>
        /// <para>按<添加操作>按钮则弹出一个"详细维护界面"，该界面处于"添加状态"。</para>
        /// 最多7级，每个节点下最多创建999个子节点
        /// </remarks>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">与事件一起维护的数据</param>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is created before the checks below; if any check fails, it is never
                // shown.
                F_MST_0102 frmDtl = new F_MST_0102(Constant.FormMode.Add);

                if (this.tvwOrganization.SelectedNode != null)
                {
                    // InitTreeView stores the organization code in the node's Name and its ID, as
                    // a string, in the node's Tag.
                    string parentCode = this.tvwOrganization.SelectedNode.Name.Trim();
                    frmDtl.ParentOrganizationID = Convert.ToInt32(this.tvwOrganization.SelectedNode.Tag);
                    this._newId = Convert.ToInt32(this.tvwOrganization.SelectedNode.Tag);
                    frmDtl.ParentOrganizationCode = this.tvwOrganization.SelectedNode.Name.Trim();
                    frmDtl.ParentOrganizationName = this.tvwOrganization.SelectedNode.Text.Trim();

                    //判断层数
                    if (parentCode.Length / 3 >= 7)
                    {
                        // Reached when the parent code is 21 or more characters, which is seven
                        // 3-character levels. For example, '001002003004005006007' gives 21 / 3 =
                        // 7, and a child would need an eighth level.
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W013, "组织机构", "级数", 7), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;//该组织结构最大级数为7
                    }

                    //本组织节点下已建999后，不允许再增加
                    if (999 <= this.GetOrgLevelMax(parentCode))
                    {
                        // GetOrgLevelMax returns the highest 3-digit serial among direct children,
                        // not how many there are. A parent whose last child ends in '999' is
                        // refused even if lower serials are free.
                        MessageBox.Show("组织机构已达到极限（999），无法再增加！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    //判断叶子节点下有没有人员
                    if (this.IsExistStaff(frmDtl.ParentOrganizationID))
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W007, "选择的组织机构存在员工"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;//选择的组织机构存在员工
                    }

                    if (frmDtl.ShowDialog().Equals(DialogResult.OK))
                    {
                        // Remembered so that InitTreeView can select the newly created node when
                        // the tree is rebuilt below.
                        this._CodeTimp = frmDtl.ParentOrganizationCodeTemp;
                        // Clears the text criteria so the refresh below is not narrowed by
                        // leftover search text; the value-flag selection is kept.
                        this.txtLetterMarket.Text =
                       this.txtOrganizationCode.Text =
                       this.txtOrganizationName.Text =
                       this.txtTelephone.Text =
                       this.txtAddress.Text =
                       this.txtRemarks.Text = string.Empty;

                        List<int> listOrgID = frmDtl.OrganizationIDList;
                        int[] idList = new int[listOrgID.Count];
                        for (int i = 0; i < listOrgID.Count; i++)
                        {
                            idList[i] = listOrgID[i];
                        }

                        this._organization = new OrganizationEntity();

                        this._organization.IDList = idList;
                        // Detaching first leaves the grid empty rather than showing old rows if
                        // the query returns null or no tables.
                        this.dgvOrganization.DataSource = null;
                        DataSet ds = (DataSet)this.DoAsync(new AsyncMethod(this.GetOrganization));
                        this.dgvOrganization.ReadOnly = true;
                        if (ds != null && ds.Tables.Count > 0)
                        {
                            this.dgvOrganization.DataSource = ds.Tables[0];
                        }

                        // _CodeTimp now holds the new code, so InitTreeView selects the new node.
                        // Setting SelectedNode raises AfterSelect, which reloads the grid for that
                        // node.
                        this.CreateOrganizationTree();
                        // Expands every level so that the newly selected node is visible.
                        this.tvwOrganization.ExpandAll();
                        this.SetTreeNodesStatus(this.tvwOrganization.Nodes);
                    }
                }
                else
                {
                    // Adding always needs a parent node; this form has no path for creating a
                    // top-level organization.
                    MessageBox.Show("请先在左侧树型列表中，选择一个根节点作为上级部门！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region dgvOrganization_CellEnter事件
        /// <summary>
        /// 当进入单元格时，发生 CellEnter 事件。
        /// </summary>
        /// <remarks>
        /// <para>存在当前行时，使编辑按钮可用。</para>
        /// </remarks>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">与事件一起维护的数据</param>
        private void dgvOrganization_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Edit stays enabled only while the grid has a current row; the designer starts
                // the button disabled.
                DataGridViewRow dgvr = this.dgvOrganization.CurrentRow;
                if (dgvr != null)
                {
                    this.tsbtnEdit.Enabled = true;
                }
                else
                {
                    this.tsbtnEdit.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region dgvOrganization_CellMouseDoubleClick
        /// <summary>
        /// 表格双击控件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void dgvOrganization_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // An index of -1 means a header was double-clicked, and such clicks are ignored. A
                // disabled or hidden Edit button also blocks the action, so a double-click cannot
                // get past the button's state.
                if (e.RowIndex > -1 && e.ColumnIndex > -1 && this.tsbtnEdit.Enabled && this.tsbtnEdit.Visible)
                {
                    this.tsbtnEdit_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region KeyDown事件
        /// <summary>
        /// 当在控件上按下键时，发生 KeyDown 事件。
        /// </summary>
        /// <remarks>
        /// <para>如果按下Ctrl + C组合键则复制表格单元格中的数据。</para>
        /// </remarks>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">与事件一起维护的数据</param>
        private void dgvOrganization_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData includes modifiers, so only Ctrl+C exactly matches; Ctrl+Shift+C does
                // not.
                if (e.KeyData == (Keys.Control | Keys.C))
                {
                    // Appending string.Empty turns a null value into "". Empty text is skipped
                    // because Clipboard.SetText rejects an empty string.
                    if (this.dgvOrganization.CurrentRow != null &&
                        !string.IsNullOrEmpty(this.dgvOrganization.CurrentRow.Cells[this.dgvOrganization.CurrentCell.ColumnIndex].EditedFormattedValue + string.Empty))
                    {
                        // Clipboard access can fail while another process holds the clipboard. The
                        // error is ignored so copying never interrupts the user.
                        try
                        {
                            Clipboard.SetText(this.dgvOrganization.CurrentRow.Cells[this.dgvOrganization.CurrentCell.ColumnIndex].EditedFormattedValue + string.Empty);
                        }
                        catch
                        {
                            //Nothing to do
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion
        #endregion

        #region 方法

        #region GetOrgnazationData方法
        /// <summary>
        /// 取得Orgnazation数据
        /// </summary>
        /// <remarks>得到数据库里Orgnazation数据</remarks>
        /// <returns>Orgnazation数据</returns>
        private DataSet GetOrganization()
        {
            try
            {
                // Builds the criteria from the query panel. Code, name, letter and phone are
                // trimmed; address and remarks are passed as typed.
                OrganizationEntity org = new OrganizationEntity();
                org.OrganizationCode = this.txtOrganizationCode.Text.Trim();
                org.OrganizationName = this.txtOrganizationName.Text.Trim();
                org.LetterMarket = this.txtLetterMarket.Text.Trim();
                org.Telephone = this.txtTelephone.Text.Trim();
                org.Address = this.txtAddress.Text;
                org.Remarks = this.txtRemarks.Text;
                org.ValueFlags = this.chkValueFlag.SelectedValues;
                // The current login's user and account IDs go with every query.
                org.in_UserID = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
                org.in_AccountID = LogInUserInfo.CurrentUser.CurrentUserEntity.AccountID;

                // Storing the criteria leaves _organization holding the last search run through
                // this method.
                this._organization = org;
                // Unlike SelectOrganixationData, this call has no handler that reports errors, so
                // exceptions reach the caller's catch.
                return SystemModuleProxy.Service.SelectOrganizationData(org);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 取得节点层数
        /// <summary>
        /// 取得节点层数
        /// </summary>
        /// <remarks>
        /// 计算节点层数，节点层数比传入的参数层数多一级
        /// </remarks>
        /// <param name="parentCode">编码</param>
        /// <returns>层数</returns>
        private int GetLevel(string parentCode)
        {
            try
            {
                // Stays 0 when the query returns no rows.
                int iLevel = 0;

                this._organization = new OrganizationEntity();
                this._organization.OrganizationCode = parentCode;
                DataSet ods = (DataSet)this.DoAsync(new AsyncMethod(this.GetOrganization));
                this.dgvOrganization.ReadOnly = true;

                if (ods != null && ods.Tables.Count > 0 && ods.Tables[0].Rows.Count > 0)
                {
                    // Takes the largest code in the result; every three extra characters are one
                    // level. Parent "001" with max "001002003" gives (9 − 3) / 3 = 2.
                    string maxCode = Convert.ToString(ods.Tables[0].Compute("MAX(OrganizationCode)", string.Empty));

                    //计算节点层数，节点层数比传入的参数层数多一级
                    iLevel += (maxCode.Length - parentCode.Length) / 3;
                }

                return iLevel;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 节点状态存储方法
        /// <summary>
        /// 节点状态存储
        /// </summary>
        /// <remarks>
        /// 节点状态存储相关方法
        /// </remarks>
        /// <param name="nodes">节点</param>
        private void SetTreeNodesStatus(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                this.SetTreeNodesStatus(node.Nodes);
            }
        }
        #endregion

        #region 创建类型管理树方法
        /// <summary>
        /// 创建组织机构树方法
        /// </summary>
        /// <remarks>
        /// 查询组织机构数据，并生成树形结构
        /// </remarks>
        private void CreateOrganizationTree()
        {
            try
            {
                this._organization = new OrganizationEntity();
                // Only rows flagged 1 (normal) are requested, so organizations flagged otherwise
                // do not appear in the tree.
                this._organization.ValueFlags = new object[] { 1 };
                this._organization.in_UserID = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
                this._organization.in_AccountID = LogInUserInfo.CurrentUser.CurrentUserEntity.AccountID;
                // SelectOrganixationData reports its own errors and returns null. A failed query
                // therefore skips the rebuild and leaves the existing tree as it is.
                DataSet ds = (DataSet)this.DoAsync(new AsyncMethod(this.SelectOrganixationData));
                this.dgvOrganization.ReadOnly = true;
                if (ds != null && ds.Tables.Count > 0)
                {
                    // An empty result returns before Clear, keeping the current tree rather than
                    // showing an empty one.
                    if (ds.Tables[0].Rows.Count < 1)
                    {
                        return;
                    }

                    if (this.tvwOrganization.Nodes.Count > 0)
                    {
                        // Called before Clear, while the old nodes still exist.
                        this.SaveTreeNodesStatus(this.tvwOrganization.Nodes);
                    }

                    this.tvwOrganization.Nodes.Clear();
                    TreeNode node = null;

                    // Roots are 3-character codes starting with "00": "001" qualifies, while
                    // "001002" and "100" do not.
                    DataRow[] rows = ds.Tables[0].Select("OrganizationCode LIKE '00%' AND LEN(OrganizationCode) = 3");
                    // A null node tells InitTreeView to add these rows at the top level of the
                    // tree.
                    this.InitTreeView(ds.Tables[0], rows, node);
                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 创建机种类别树调用方法
        /// <summary>
        /// 创建组织机构树调用方法
        /// </summary>
        /// <remarks>
        /// 递归添加子节点，并将新增的节点选中
        /// </remarks>
        /// <param name="orgData">数据</param>
        /// <param name="rows">行集合</param>
        /// <param name="node">树节点</param>
        private void InitTreeView(DataTable orgData, DataRow[] rows, TreeNode node)
        {
            try
            {
                foreach (DataRow row in rows)
                {
                    TreeNode tn = null;

                    //根节点
                    if (node == null)
                    {
                        //增加节点
                        tn = new TreeNode();
                        // Top-level rows go straight into the TreeView's own node collection.
                        tn.Text = row["OrganizationName"].ToString();
                        tn.Name = row["OrganizationCode"].ToString();
                        tn.Tag = row["OrganizationID"].ToString();
                        this.tvwOrganization.Nodes.Add(tn);
                    }
                    else
                    {
                        // Child rows are added beneath the parent node passed in by the previous
                        // recursion level.
                        tn = node.Nodes.Add(row["OrganizationName"].ToString());
                        tn.Name = row["OrganizationCode"].ToString();
                        // Name carries the code and Tag the ID string; tsbtnAdd reads both back,
                        // and AfterSelect reads Name.
                        tn.Tag = row["OrganizationID"].ToString();
                    }

                    //将新节点选中
                    if (this._CodeTimp == row["OrganizationCode"].ToString())
                    {
                        // Setting SelectedNode while building raises AfterSelect, so the grid
                        // reloads for that node before the build finishes.
                        this.tvwOrganization.SelectedNode = tn;
                    }

                    //下一级节点
                    string childFilter = "OrganizationCode LIKE '" + row["OrganizationCode"].ToString() + "%' AND LEN(OrganizationCode) = " + (row["OrganizationCode"].ToString().Length + 3);
                    // Selects direct children only: codes that start with this code and are
                    // exactly 3 characters longer. For "001" the filter is "OrganizationCode LIKE
                    // '001%' AND LEN(OrganizationCode) = 6", which matches "001004" but not
                    // "001004002".
                    DataRow[] newRows = orgData.Select(childFilter);
                    // Recursion stops at rows with no children, so its depth equals the longest
                    // code length divided by 3. Each call rescans the whole table.
                    this.InitTreeView(orgData, newRows, tn);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion

        #region SaveTreeNodesStatus方法
        /// <summary>
        /// 节点状态存储
        /// </summary>
        /// <remarks>
        /// 节点状态存储相关方法
        /// </remarks>
        /// <param name="nodes">节点</param>
        private void SaveTreeNodesStatus(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                this.SaveTreeNodesStatus(node.Nodes);
            }
        }
        #endregion

        #region 组织机构下存在员工
        /// <summary>
        /// 组织机构下存在员工
        /// </summary>
        /// <remarks>
        /// 判断组织机构下是否存在员工
        /// </remarks>
        /// <param name="organizationID">ID</param>
        /// <returns>判断结果</returns>
        private bool IsExistStaff(int organizationID)
        {
            try
            {
                // IDs of zero or below return false without touching _organization.
                if (organizationID <= 0)
                {
                    return false;
                }

                this._organization = new OrganizationEntity();
                this._organization.OrganizationID = organizationID;

                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region GetOrgLevelMax方法
        /// <summary>
        /// 取得节点编码最大流水号
        /// </summary>
        /// <remarks>
        /// 取得节点编码最大流水号
        /// </remarks>
        /// <param name="parentCode">编码</param>
        /// <returns>节点编码最大流水号</returns>
        private int GetOrgLevelMax(string parentCode)
        {
            try
            {
                // The criteria hold only the parent code; the rows are filtered locally below, so
                // any row that is not a direct child is ignored.
                this._organization = new OrganizationEntity();
                this._organization.OrganizationCode = parentCode;
                DataSet ods = (DataSet)this.DoAsync(new AsyncMethod(this.SelectOrganixationData));
                this.dgvOrganization.ReadOnly = true;
                if (ods != null && ods.Tables.Count > 0)
                {
                    // A result of a single row returns 0, the same as an empty result.
                    if (ods.Tables[0].Rows.Count > 1)
                    {
                        //根据 组织编码 进行过滤出当前节点下一级的所有节点，并排序
                        string childFilter = "OrganizationCode LIKE '" + parentCode + "%' AND LEN(OrganizationCode) = " + (parentCode.Length + 3);

                        // Clone copies only the schema, giving an empty table with the same
                        // columns to receive the sorted children.
                        System.Data.DataTable dtOrg = ods.Tables[0].Clone();

                        // Children all have the same length, so a descending string sort puts the
                        // highest serial first.
                        DataRow[] newRows = ods.Tables[0].Select(childFilter, "OrganizationCode DESC");

                        foreach (DataRow r in newRows)
                        {
                            dtOrg.Rows.Add(r.ItemArray);
                        }

                        //如已有999个节点，返回999
                        if (0 < dtOrg.Rows.Count)
                        {
                            string strOrgCode = dtOrg.Rows[0]["OrganizationCode"].ToString();//组织编码
                            // Example: children "001002005" and "001002012" sort with "001002012"
                            // first, whose last three characters "012" give 12.
                            strOrgCode = strOrgCode.Substring(strOrgCode.Length - 3);//取后3位数字
                            return Convert.ToInt32(strOrgCode);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion

        private void tvwOrganization_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Image index 0 is used while a node is collapsed.
            e.Node.SelectedImageIndex = 0;
            e.Node.ImageIndex = 0;
        }

        private void tvwOrganization_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (this.tvwOrganization.SelectedNode != null)
                {
                    // The node's Name is the organization code set in InitTreeView.
                    string t = this.tvwOrganization.SelectedNode.Name.Trim();
                    OrganizationEntity org = new OrganizationEntity();
                    // The node's code is combined with the panel criteria, so the search filters
                    // also narrow what a tree selection shows.
                    org.OrganizationCode = t;
                    org.LetterMarket = this.txtLetterMarket.Text.Trim();
                    org.Telephone = this.txtTelephone.Text.Trim();
                    org.Address = this.txtAddress.Text.Trim();
                    org.Remarks = this.txtRemarks.Text.Trim();
                    org.ValueFlags = this.chkValueFlag.SelectedValues;
                    org.OrganizationName = this.txtOrganizationName.Text.Trim();
                    org.in_UserID = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;
                    org.in_AccountID = LogInUserInfo.CurrentUser.CurrentUserEntity.AccountID;

                    // Must be assigned before DoAsync, because SelectOrganixationData reads this
                    // field instead of taking a parameter.
                    this._organization = org;

                    DataSet ds = (DataSet)this.DoAsync(new AsyncMethod(this.SelectOrganixationData));
                    this.dgvOrganization.ReadOnly = true;

                    if (ds != null && ds.Tables.Count > 0)
                    {
                        this.dgvOrganization.DataSource = ds.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 公用查询数据的方法
        /// </summary>
        /// <returns>得到的数据集</returns>
        private DataSet SelectOrganixationData()
        {
            DataSet ds = null;
            try
            {
                // Sends whatever _organization holds at this moment; callers set it just before
                // running this method.
                ds = SystemModuleProxy.Service.SelectOrganizationData(this._organization);
            }
            catch (Exception e)
            {
                // Errors are reported here and null is returned, which every caller checks for
                // before using the result.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, e);
            }

            return ds;
        }

        private void tvwOrganization_AfterExpand(object sender, TreeViewEventArgs e)//进行展开时树图片的设置
        {
            // Image index 2 is used while a node is expanded.
            e.Node.SelectedImageIndex = 2;
            e.Node.ImageIndex = 2;
        }

        //查询条件面板中的“清空条件”按钮操作
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            this.txtOrganizationCode.Clear();
            this.txtOrganizationName.Clear();
            this.txtLetterMarket.Clear();
            this.txtTelephone.Clear();
            this.txtAddress.Clear();
            this.txtRemarks.Clear();
            // Restores the same default as Load: normal only.
            this.chkValueFlag.SelectedValues = new object[] { 1 };
        }

        /// <summary>
        /// 点击查询按钮
        /// </summary>
        /// <remarks>
        /// 按照查询条件面板中的条件进行查询,并将查询的数据显示在表格中
        /// </remarks>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">与事件一起维护的数据</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // With no status selected, the search is refused. Existing rows are cleared from
                // the bound table, the no-data message is shown, and Edit is disabled because no
                // row remains.
                if (this.chkValueFlag.SelectedValues.Length == 0 || this.chkValueFlag.SelectedValues.Length == 0)
                {
                    // The grid is bound to a DataTable elsewhere in this form; the value is null
                    // when nothing has been bound yet.
                    DataTable dataTable = (DataTable)this.dgvOrganization.DataSource;
                    if (dataTable != null && dataTable.Rows.Count > 0)
                    {
                        dataTable.Rows.Clear();
                        this.dgvOrganization.DataSource = dataTable;
                    }

                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.tsbtnEdit.Enabled = false;
                    return;
                }

                // Both buttons are disabled during the query so that a second click cannot start
                // another search. They are re-enabled afterwards and also in the catch.
                this.btnSearch.Enabled = false;
                this.btnClearCondition.Enabled = false;
                object ds = this.DoAsync(new AsyncMethod(this.GetOrganization));
                this.btnSearch.Enabled = true;
                this.btnClearCondition.Enabled = true;
                this.dgvOrganization.ReadOnly = true;

                if (ds != null)
                {
                    // The result is kept in the base class's DataSource property before being
                    // bound to the grid.
                    this.DataSource = (DataSet)ds;

                    if (this.DataSource != null && this.DataSource.Tables.Count > 0)
                    {
                        this.dgvOrganization.DataSource = this.DataSource.Tables[0];
                        // An empty table is still bound, which clears the grid, and then the user
                        // is told that no data was found.
                        if (this.DataSource.Tables[0].Rows.Count <= 0)
                        {
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception skips the re-enable lines after DoAsync, so the buttons are
                // restored here.
                this.btnSearch.Enabled = true;
                this.btnClearCondition.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #region Dispose方法

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <remarks>
        /// 释放资源
        /// </remarks>
        /// <param name="disposing">bool类型</param>
        protected override void Dispose(bool disposing)
        {
            // components is the container created in InitializeComponent; it owns the navigation
            // image list.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
