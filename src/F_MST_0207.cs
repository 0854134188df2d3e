/*
 * Loads one set of scope-permission data from SystemModuleProxy.Service and shows it on a tabbed
 * form: organization trees, grids of users, production lines and thermometers, production-line
 * trees with child nodes, and a grid of function users. The Load handler fetches the DataSet
 * through DoAsync and binds its tables by position to fixed controls, so the order of tables the
 * service returns must match the indexes used here. Save runs SaveUserRightInfo through DoAsync
 * and, on a positive count, accepts the pending changes of _dtDataGird and closes. FormClosing
 * checks that same table to decide whether to ask about unsaved edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 用户范围权限管理
    /// </summary>
    public partial class F_MST_0207 : FormBase
    {
        /// <summary>
        /// Set by the constructors that take a user id; the parameterless constructor leaves it at
        /// 0.
        /// </summary>
        private int _userID;                                            //用户ID
        /// <summary>
        /// Filled once in Load from GetUserRightData; Load reads its tables by index (0 to 12) and
        /// appends one extra copied table, so it holds one more table after a successful load than
        /// the service returned.
        /// </summary>
        private DataSet _userRightData = null;
        /// <summary>
        /// Starts true and is set to false at the end of the Load try block, whether or not any
        /// data was returned; if Load throws before that point it stays true.
        /// </summary>
        private bool _isFirstLoad = true;                               //是否第一次进入画面
        private string _userCodeValue;

        //Begin 表格重要性MapX标识：ｘ
        private bool _viewUser = false;
        private bool _user = false;
        private bool _viewGroutingLine = false;
        private bool _groutingLine = false;
        private bool _thermometer = false;
        private bool _viewThermometer = false;
        private bool _organization = false;
        private bool _viewOrganization = false;
        private bool _proceduce = false;
        private bool _viewProceduce = false;
        /// <summary>
        /// Refers to the first table of the function-user DataSet; FormClosing calls
        /// DataJudge.IsChange on it to decide whether to prompt, and btnSave_Click calls
        /// AcceptChanges on it after a successful save so the close that follows does not prompt
        /// again.
        /// </summary>
        private DataTable _dtDataGird = null; //ｘ
        //End 表格重要性MapX标识：ｘ
        private bool _ShowFlag = true;

        private int? _purviewID = null;
        private int? _purviewType = null;                                          //此参数用于保存时,Ｄｔｏ里传过去的权限类别 

        /// <summary>
        /// Column and control fields used by the grids and tabs; Load refers to some columns by
        /// name (UserName1, OrganizationName1) and to others by index (3 and 5), so renaming or
        /// reordering columns changes which one becomes read-only.
        /// </summary>
        private DataGridViewCheckBoxColumn Choose;
        private DataGridViewTextBoxColumn BrandID;
        private DataGridViewTextBoxColumn BrandName;
        private DataGridViewCheckBoxColumn UserChoose;
        private DataGridViewTextBoxColumn UserID;
        private DataGridViewTextBoxColumn UserCode;
        private DataGridViewTextBoxColumn UserName;
        private DataGridViewTextBoxColumn OrganizationName;
        private DataGridViewTextBoxColumn OrganizationFullName;
        private DataGridViewCheckBoxColumn ValueFlag;
        private DataGridViewCheckBoxColumn CustomerChoose;
        private DataGridViewTextBoxColumn CustomerID;
        private DataGridViewTextBoxColumn CustomerCode;
        private DataGridViewTextBoxColumn CustomerName;
        private DataGridViewTextBoxColumn DistrictName;
        private DataGridViewTextBoxColumn CustomerChannelName;
        private DataGridViewTextBoxColumn Contacts;
        private DataGridViewTextBoxColumn Telephone;
        private DataGridViewTextBoxColumn Address;
        private DataGridViewCheckBoxColumn SettlementTypeChoose;
        private DataGridViewTextBoxColumn SettlementTypeID;
        private DataGridViewTextBoxColumn SettlementType;
        private DataGridViewCheckBoxColumn SecondSettlementChoose;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn OriginaOrganizationName;
        private DataGridViewTextBoxColumn TargetOrganizationName;
        private DataGridViewCheckBoxColumn ChannelChoose;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn ChannelName;
        private DataGridViewCheckBoxColumn ControlledFlag;
        private DataGridViewTextBoxColumn ChannelTactics;
        private DataGridViewTextBoxColumn Remarks;
        private DataGridViewCheckBoxColumn StaffChoose;
        private DataGridViewTextBoxColumn StaffID;
        private DataGridViewTextBoxColumn StaffCode;
        private DataGridViewTextBoxColumn StaffName;
        private DataGridViewTextBoxColumn StaffOrganizationName;
        private DataGridViewTextBoxColumn StaffOrganizationFullName;
        private DataGridViewCheckBoxColumn StaffValueFlag;
        private DataGridViewCheckBoxColumn FeeObjectChoose;
        private DataGridViewTextBoxColumn ObjectTypeID;
        private DataGridViewTextBoxColumn ObjectTypeName;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn10;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private C_Button btnSave;
        private C_Button btnCancel;
        private TabPage tpgGroutingProductionLine;
        private TreeView tvwGroutinProductionLineCK;
        private TabPage tpgViewGroutingProductionLine;
        private TreeView tvwGroutinProductionLine;
        private TabPage tpgGroutingLine;
        private C_DataGridView dgvGroutingLine;
        private TabPage tpgViewGroutingLine;
        private C_DataGridView dgvViewGroutingLine;
        private TabPage tpgViewUser;
        private C_DataGridView dgvViewUser;
        private TabPage tpgUser;
        private C_DataGridView dgvUser;
        private TabPage tpgViewOrganization;
        private Button btnViewOrganizationExpandAll;
        private Button btnViewOrganizationCollapseAll;
        private TreeView tvwViewOrganization;
        private TabPage tpgOperationOrganization;
        private TreeView tvwOrganization;
        private Button btnOrganizationExpandAll;
        private Button btnOrganizationCollapseAll;
        private TabControl tctlRight;
        private TabPage tpgViewThermometer;
        private C_DataGridView dgvViewThermometer;
        private TabPage tpgThermometer;
        private C_DataGridView dgvThermometer;
        private C_DataGridView dgvFunctionUsers;
        private DataGridViewCheckBoxColumn dgUserRightFlag;
        private DataGridViewTextBoxColumn dgUserCode;
        private DataGridViewTextBoxColumn dgUserName;
        private DataGridViewTextBoxColumn dgUserOrganizationName;
        private DataGridViewTextBoxColumn dgUserOrganizationFullName;
        private DataGridViewCheckBoxColumn dgUserValueFlag;
        private DataGridViewTextBoxColumn dgUserID;
        private DataGridViewCheckBoxColumn RightFlag;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private DataGridViewCheckBoxColumn ValueFlagText;
        private DataGridViewTextBoxColumn dgvViewUserID;
        private DataGridViewCheckBoxColumn dgViewGroutingLineRightFlag;
        private DataGridViewTextBoxColumn dgViewGroutingLineCode;
        private DataGridViewTextBoxColumn dgViewGrNoutingLineName;
        private DataGridViewCheckBoxColumn dgViewGroutingLineValueFlag;
        private DataGridViewTextBoxColumn dgViewGroutingLineID;
        private DataGridViewCheckBoxColumn dgGroutingLineRightFlag;
        private DataGridViewTextBoxColumn dgGroutingLineCode;
        private DataGridViewTextBoxColumn dgGroutingLineName;
        private DataGridViewCheckBoxColumn dgGroutingLineValueFlag;
        private DataGridViewTextBoxColumn dgGroutingLineID;
        private DataGridViewCheckBoxColumn dgThermometerSelectV;
        private DataGridViewTextBoxColumn dgThermometerCodeV;
        private DataGridViewTextBoxColumn dgManagerNameV;
        private DataGridViewCheckBoxColumn dgValueFlagV;
        private DataGridViewTextBoxColumn dgThermometerIDV;
        private DataGridViewCheckBoxColumn dgThermometerSelect;
        private DataGridViewTextBoxColumn dgThermometerCode;
        private DataGridViewTextBoxColumn dgManagerName;
        private DataGridViewCheckBoxColumn dgValueFlag;
        private DataGridViewTextBoxColumn dgThermometerID;
        private DataGridViewTextBoxColumn UserCode2;
        private TabPage tpgCancelprocedure;
        private TreeView treeViewCancel;
        private DataGridViewTextBoxColumn UserCode1;
        private DataGridViewTextBoxColumn UserName1;
        private DataGridViewTextBoxColumn OrganizationName1;
        private DataGridViewTextBoxColumn UserID1;
        private DataGridViewTextBoxColumn AddFlag;
        private DataGridViewTextBoxColumn Purviewid;
        private DataGridViewTextBoxColumn PURVIEWTYPE;

        private IContainer components = null;

        /// <summary>
        /// Leaves _userID at 0 and does not set the title or button captions, unlike the other two
        /// constructors.
        /// </summary>
        public F_MST_0207()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the user id and sets the window title to FormTitles.F_MST_0204 and the two button
        /// captions from ButtonText.
        /// </summary>
        public F_MST_0207(int userID)
        {
            InitializeComponent();
            _userID = userID;

            this.Text = FormTitles.F_MST_0204;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// Sets the user id, title and button captions the same way as the one-argument
        /// constructor.
        /// </summary>
        public F_MST_0207(int userID, string userCode)
        {
            InitializeComponent();
            _userID = userID;
            this.Text = FormTitles.F_MST_0204;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }
       
        /// <summary>
        /// 画面加载处理
        /// </summary>
        private void F_MST_0207_Load(object sender, EventArgs e)
        {
            try
            {
                // DoAsync runs GetUserRightData and returns its result as object, so the cast
                // assumes the service call yields a DataSet or null.
                _userRightData = (DataSet)DoAsync(new BaseAsyncMethod(GetUserRightData));   //用户权限数据
                                                                             
                
                //加载用户权限数据                                                                                  
                if (_userRightData != null && !(_userRightData.Tables.Count < 0))
                {
                    

                    //功能用户
                    DataSet InfoDataSet = (DataSet)this.DoAsync(new BaseAsyncMethod(GetFunctionUsers));
                    // When the function-user call returns null, the function-user grid stays
                    // unbound and _dtDataGird stays null.
                    if (InfoDataSet != null)
                    {
                        // With AutoGenerateColumns off, only the predefined columns are shown and
                        // each takes its value from the column its DataPropertyName names, so
                        // extra columns in the table stay hidden.
                        this.dgvFunctionUsers.AutoGenerateColumns = false;
                        this.dgvFunctionUsers.DataSource = InfoDataSet.Tables[0];
                        this.dgvFunctionUsers.Columns["UserName1"].ReadOnly = true;
                        this.dgvFunctionUsers.Columns["OrganizationName1"].ReadOnly = true;

                        //Begin 表格重要性MapX标识：ｘ
                        _dtDataGird = InfoDataSet.Tables[0];
                        //End 表格重要性MapX标识：ｘ
                    }
                    //范围权限－查询组织树
                    InitOrganizationTreeView(_userRightData.Tables[0], true);
                    tvwViewOrganization.ExpandAll();
                    //范围权限－操作组织树
                    InitOrganizationTreeView(_userRightData.Tables[1], false);
                    tvwOrganization.ExpandAll();
                    //范围权限－查看用户
                    this.dgvViewUser.AutoGenerateColumns = false;
                    // Column 5 is made read-only before the DataSource is assigned; with
                    // AutoGenerateColumns off the predefined columns and their ReadOnly setting
                    // are kept when the binding is set.
                    this.dgvViewUser.Columns[5].ReadOnly = true;
                    this.dgvViewUser.DataSource = _userRightData.Tables[2];
                    //范围权限－操作用户
                    this.dgvUser.AutoGenerateColumns = false;
                    this.dgvUser.Columns[5].ReadOnly = true;
                    this.dgvUser.DataSource = _userRightData.Tables[3];
                    //范围权限－查看生产线
                    this.dgvViewGroutingLine.AutoGenerateColumns = false;
                    // The production-line grids use column 3 as read-only, where the user grids
                    // use column 5.
                    this.dgvViewGroutingLine.Columns[3].ReadOnly = true;
                    this.dgvViewGroutingLine.DataSource = _userRightData.Tables[4];
                    //范围权限－变更生产线
                    this.dgvGroutingLine.AutoGenerateColumns = false;
                    this.dgvGroutingLine.Columns[3].ReadOnly = true;
                    this.dgvGroutingLine.DataSource = _userRightData.Tables[5];
                    //范围权限－查看巡检点
                    InitGroutingLineTreeView(_userRightData.Tables[6],_userRightData.Tables[8]);
                    tvwGroutinProductionLine.ExpandAll();
                    //范围权限－变更巡检点
                    InitGroutingLineTreeCKView(_userRightData.Tables[7], _userRightData.Tables[9]);
                    tvwGroutinProductionLineCK.ExpandAll();
                    // Copy duplicates the schema and rows of table 6, so the changes below leave
                    // the table behind the view tree unchanged.
                    DataTable tbCancel = _userRightData.Tables[6].Copy();
                    // The copy keeps the source table name, and adding a second table with the
                    // same name to one DataSet throws, so it is renamed before Add.
                    tbCancel.TableName = "newtable";
                    foreach(DataRow cancelRow in tbCancel.Rows)
                    {
                        // Every row of the copy gets purviewtype -99; the original table 6 keeps
                        // its own values.
                        cancelRow["purviewtype"] = -99;
                    }
                    // AcceptChanges marks the -99 edits as the rows' original state, so the copy
                    // has no pending changes once it is added to the DataSet.
                    tbCancel.AcceptChanges();
                    _userRightData.Tables.Add( tbCancel);
                    // The copied table supplies the top-level nodes and Tables[12] the rows used
                    // for their child nodes in treeViewCancel.
                    InitCancelTreeCKView(tbCancel, _userRightData.Tables[12]);
                    treeViewCancel.ExpandAll();


                    //范围权限－查看先导温度计
                    this.dgvViewThermometer.AutoGenerateColumns = false;
                    this.dgvViewThermometer.Columns[3].ReadOnly = true;
                    // Table 10 feeds the view thermometer grid and table 11 the change thermometer
                    // grid, each with column 3 read-only.
                    this.dgvViewThermometer.DataSource = _userRightData.Tables[10];
                    //范围权限－变更先导温度计
                    this.dgvThermometer.AutoGenerateColumns = false;
                    this.dgvThermometer.Columns[3].ReadOnly = true;
                    this.dgvThermometer.DataSource = _userRightData.Tables[11];

                    // RowFilter compares Purviewid with the string '-100'; ToTable then builds a
                    // new table from the rows the view passes, and that new table replaces the
                    // grid's DataSource.
                    System.Data.DataView dv = InfoDataSet.Tables[0].DefaultView;
                    dv.RowFilter = "Purviewid='-100'";
                    // After this the grid is bound to the filtered copy rather than to
                    // _dtDataGird, so later cell edits change rows of the copy.
                    this.dgvFunctionUsers.DataSource = dv.ToTable();

                }
                _isFirstLoad = false;
            }
            catch (Exception ex)
            {
                // Any exception in loading or binding is passed to ExceptionManager and the form
                // stays open with whatever controls were bound before the failure.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex); ;
            }
        }

        /// <summary>
        /// 功能用户信息检索
        /// </summary>
        /// <returns>功能用户信息</returns>
        private DataSet GetFunctionUsers()
        {
            // Exceptions from the service call are rethrown, so they reach Load through DoAsync
            // and end in its catch block.
            try
            {
                return SystemModuleProxy.Service.GetFunctionUserPurviewList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void F_MST_0207_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //Begin 表格重要性MapX标识：MapX_CMN_W001
                if (DataJudge.IsChange(_dtDataGird))
                //End 表格重要性MapX标识：MapX_CMN_W001
                {
                    // Yes saves and lets the close go on only if the save succeeded; Cancel keeps
                    // the form open; No closes and drops the edits. Whether to ask depends only on
                    // pending changes in _dtDataGird.
                    DialogResult result = MessageBox.Show(Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        btnSave_Click(sender, e);
                        // btnSave_Click accepts changes on _dtDataGird only when the save count is
                        // positive, so a failed or refused save leaves changes pending and this
                        // check keeps the form open.
                        if (DataJudge.IsChange(_dtDataGird))
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        // Cancel keeps the form open without saving; with No neither branch runs
                        // and the close goes ahead.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception while asking or saving is reported, and e.Cancel keeps whatever
                // value it had at that point.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex); ;
            }
        }

        /// <summary>
        /// 查看组织树的选择框选择变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvwViewOrganization_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex); ;
            }
        }

        /// <summary>
        /// 取消按钮单击处理
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which asks about unsaved changes when _dtDataGird has any.
            this.Close();
        }

        /// <summary>
        /// 保存按钮单击处理
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Both buttons are disabled while the save runs through DoAsync so the save cannot
                // start a second time and the form cannot be closed from its own button in the
                // meantime.
                this.btnSave.Enabled = false;
                this.btnCancel.Enabled = false;

                //保存用户的范围权限

                int count = (int)DoAsync(new BaseAsyncMethod(SaveUserRightInfo));
                // Buttons are enabled again before any message box appears, in both the success
                // and the warning path.
                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = true;
                // A count of 0 or less is treated as a failed save: a warning is shown, changes
                // stay pending and the form stays open.
                if (count > 0)
                {
                    // Accepting changes before Close means FormClosing finds no pending changes in
                    // _dtDataGird and closes without asking.
                    _dtDataGird.AcceptChanges();
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "修改用户范围权限", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "修改用户范围权限", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Re-enables the buttons so the user can retry or close after an exception in the
                // save.
                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = true;

                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex); ;
            }
        }
       

        /// <summary>
        /// 操作组织树的选择框选择变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvwOrganization_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex); ;
            }
        }

        /// <summary>
        /// 组织树全部折叠按钮的单击处理
        /// </summary>
        private void btnOrganizationCollapse_Click(object sender, EventArgs e)
        {
            // Collapses only the operation organization tree; the view tree has its own buttons.
            tvwOrganization.CollapseAll();
        }

        private void dgvViewUser_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }
       
        private void dgvUser_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvViewGroutingLine_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void dgvGroutingLine_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        /// <summary>
        /// 巡检点查看的选择框选择变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvwGroutinProductionLine_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex); ;
            }
        }

        private void dgvThermometer_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void tvwGroutinProductionLineCK_AfterCheck(object sender, TreeViewEventArgs e)
        {

        }

        private void btnCKOpen_Click(object sender, EventArgs e)
        {
            // Expands every node of the checkable production-line tree.
            tvwGroutinProductionLineCK.ExpandAll();
        }

        private void btnCKClose_Click(object sender, EventArgs e)
        {
            // Collapses every node of the checkable production-line tree.
            tvwGroutinProductionLineCK.CollapseAll();
        }

        /// <summary>
        /// 初始化树控件
        /// </summary>
        /// <param name="treeTable">组织数据</param>
        /// <param name="isViewOrganization">是查看组织树还是操作组织树</param>
        private void InitOrganizationTreeView(DataTable treeTable, bool isViewOrganization)
        {
            try
            {
                // A null parent tells InitTreeView to add the matching rows as top-level nodes of
                // the chosen TreeView.
                TreeNode rootNode = null;  
                // Root organizations are those whose code starts with 0 and is exactly three
                // characters long, for example "001"; deeper levels are found by InitTreeView.
                DataRow[] rows = treeTable.Select("OrganizationCode LIKE '0%' AND LEN(OrganizationCode) = 3");

                this.InitTreeView(treeTable, rows, rootNode, isViewOrganization);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region cancel
        
        /// <summary>
        /// 初始化生产线工序工位树控件
        /// </summary>
        /// <param name="GroutingLineTable">线槽数据</param>
        /// <param name="ProductionLineTable">产线数据数据</param>
        private void InitCancelTreeCKView(DataTable GroutingLineTable, DataTable ProductionLineTable)
        {
            // Each row becomes one top-level node of treeViewCancel; Text shows "[code]name", Name
            // is "ProductionLine_" plus the code, and Tag holds the row's PurviewID.
            foreach (DataRow dr in GroutingLineTable.Rows)
            {
                TreeNode parentNode = new TreeNode();
                parentNode.Text = "[" + dr["ProductionLineCode"].ToString() + "]" + dr["ProductionLinename"].ToString();
                parentNode.Name = "ProductionLine_" + dr["ProductionLineCode"].ToString();
                parentNode.Tag = dr["PurviewID"];

                
                // Convert.ToBoolean throws on DBNull, so every row needs a RightFlag value.
                if (Convert.ToBoolean(dr["RightFlag"]))
                {
                    parentNode.Checked = true;              
                }
                this.treeViewCancel.Nodes.Add(parentNode);

                

                // Children are added after the parent is placed in the tree, and they are looked
                // up by the parent's Tag.
                this.InitCancelProcedureTreeView(parentNode, ProductionLineTable);
            }
        }
        private void InitCancelProcedureTreeView(TreeNode sNode, DataTable ProductionLineTable)
        {
            // The filter is built from the parent's Tag, for example a Tag of 12 gives
            // "ProductionLineid=12", so only rows of that production line become children.
            DataRow[] dr2 = ProductionLineTable.Select("ProductionLineid=" + sNode.Tag.ToString() );
            foreach (DataRow dr in dr2)
            {
                // Nodes.Add with a text returns the created node, which is then named "Procedure_"
                // plus the procedure code and tagged with its own PurviewID.
                TreeNode childNode = sNode.Nodes.Add("[" + dr["ProcedureCode"].ToString() + "]" + dr["Procedurename"].ToString());
                childNode.Name = "Procedure_" + dr["ProcedureCode"].ToString();
                childNode.Tag = dr["PurviewID"];
                
                // Checked is taken from RightFlag, the same rule as for the parent nodes.
                if (Convert.ToBoolean(dr["RightFlag"]))
                {
                    childNode.Checked = true;
                }
            }
        }
        #endregion cancel

        private DataSet GetUserRightData()
        {
            // The service is called with -2 as its argument; the stored _userID is not passed
            // here.
            return SystemModuleProxy.Service.GetUserRightData(-2);
        }
        /// <summary>
        /// 初始化树形控件结构
        /// </summary>
        private void InitTreeView(DataTable treeTable, DataRow[] rows, TreeNode node, bool isViewOrganization)
        {
            // Builds one level of the organization tree per call and recurses into each new node,
            // so the depth of the tree follows the length of the codes.
            foreach (DataRow dr in rows)
            {
                TreeNode newNode;

                // At the root level the node is created here and added to the view or operation
                // tree according to isViewOrganization.
                if (node == null)
                {
                    newNode = new TreeNode();
                    newNode.Text = "[" + dr["OrganizationCode"].ToString() + "]" + dr["OrganizationName"].ToString();
                    newNode.Name = dr["OrganizationCode"].ToString();
                    newNode.Tag = dr["PurviewID"];
                    if (Convert.ToBoolean(dr["RightFlag"]))
                    {
                        // Checked is set only when RightFlag is true, so unchecked is the default
                        // for every node.
                        newNode.Checked = true;
                    }

                    if (isViewOrganization)
                    {
                        this.tvwViewOrganization.Nodes.Add(newNode);
                    }
                    else
                    {
                        this.tvwOrganization.Nodes.Add(newNode);
                    }
                }
                else
                {
                    // Below the root, Nodes.Add on the parent creates and returns the child, so
                    // the TreeView choice made at the root carries down through the parent.
                    newNode = node.Nodes.Add("[" + dr["OrganizationCode"].ToString() + "]" + dr["OrganizationName"].ToString());
                    newNode.Name = dr["OrganizationCode"].ToString();
                    newNode.Tag = dr["PurviewID"];
                    if (Convert.ToBoolean(dr["RightFlag"]))
                    {
                        newNode.Checked = true;
                    }
                }

                // Children of a node are the codes that start with its code and are exactly three
                // characters longer; for "001" the filter is OrganizationCode LIKE '001%' AND
                // LEN(OrganizationCode) = 6, which matches "001002" but not "001" or "001002003".
                string parentCode = "OrganizationCode LIKE '" + dr["OrganizationCode"].ToString() + "%' AND LEN(OrganizationCode) = " + (dr["OrganizationCode"].ToString().Length + 3);
                DataRow[] childRows = treeTable.Select(parentCode);

                // Recursion stops when a code has no three-character-longer extensions, because
                // the loop then runs zero times.
                this.InitTreeView(treeTable, childRows, newNode, isViewOrganization);
            }
        }

        /// <summary>
        /// Sets every node of the given tree to the same checked state by walking each top-level
        /// node and its whole subtree.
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
        /// Depth-first: the node itself is set before its children, and each assignment of Checked
        /// to a node in a TreeView raises AfterCheck on that tree.
        /// </summary>
        private void CheckSubNodes(TreeNode treeNode, bool flag)
        {
            treeNode.Checked = flag;
            foreach (TreeNode tn in treeNode.Nodes)
            {
                CheckSubNodes(tn, flag);
            }
        }

        /// <summary>
        /// 初始化生产线工序工位树控件
        /// </summary>
        /// <param name="GroutingLineTable">线槽数据</param>
        /// <param name="ProductionLineTable">产线数据数据</param>
        private void InitGroutingLineTreeView(DataTable GroutingLineTable, DataTable ProductionLineTable)
        {
            // Builds the view production-line tree the same way as treeViewCancel is built: one
            // top-level node per row with "[code]name" text, a "ProductionLine_" name and
            // PurviewID as Tag.
            foreach (DataRow dr in GroutingLineTable.Rows)
            {
                TreeNode parentNode = new TreeNode();
                parentNode.Text = "[" + dr["ProductionLineCode"].ToString() + "]" + dr["ProductionLinename"].ToString();
                parentNode.Name = "ProductionLine_" + dr["ProductionLineCode"].ToString();
                parentNode.Tag = dr["PurviewID"];
              
                // RightFlag must be present in every row, since Convert.ToBoolean throws on
                // DBNull.
                if (Convert.ToBoolean(dr["RightFlag"]))
                {
                    parentNode.Checked = true;                    
                }
                tvwGroutinProductionLine.Nodes.Add(parentNode);

                

                // The parent node and the second table are passed on to
                // InitGroutingProductionTreeView to add the child nodes for this line.
                InitGroutingProductionTreeView(parentNode, ProductionLineTable);
            }
        }

    }
}
