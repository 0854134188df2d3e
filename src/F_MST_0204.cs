/*
 * Shows and edits one user's scope rights over organizations, users, grouting lines, production
 * lines and procedures, procedure cancelling, and thermometers, with separate view and operation
 * tabs for most of these. On load, one DataSet is fetched through DoAsync. Its tables, picked by
 * fixed index, feed tree views and grids; the grids are bound straight to their tables, and the
 * organization view tree copies each check back into its row, so edits collect in that one
 * DataSet. Rows with PurviewID -1 in table 13 preset the per-tab "all functions" checkboxes and
 * their matching flags. Saving sends the DataSet through DoAsync, and on a positive result commits
 * the changes and closes; closing with pending changes first asks whether to save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 用户范围权限设定
    /// </summary>
    public partial class F_MST_0204 : FormBase
    {
        #region 变量定义

        // 用户ID
        private int _userID;
        // 用户范围内权限一览数据集
        private DataSet _userRightData;
        // 从用户第一次查看切换到第二次查看是否需要查询数据库相标记
        private bool _viewUser = false;
        // 从用户第一次操作切换到第二次操作是否需要查询数据库相标记
        private bool _user = false;
        // 从灌浆线第一次查看切换到第二次查看是否需要查询数据库相标记
        private bool _viewGroutingLine = false;
        // 从灌浆线第一次操作切换到第二次操作是否需要查询数据库相标记
        private bool _groutingLine = false;
        //温度计标定操作第一次加载标记
        private bool _thermometer = false;
        //温度计标定查看第一次加载标记
        private bool _viewThermometer = false;

        // 从机构第一次操作切换到第二次操作是否需要查询数据库相标记
        private bool _organization = false;
        // 从机构第一次查看切换到第二次查看是否需要查询数据库相标记
        private bool _viewOrganization = false;

        //从工序第一次操作切换到第二次操作是否需要查询数据库相标记
        private bool _proceduce = false;
        //从生产线第一次操作切换到第二次操作是否需要查询数据库相标记
        private bool _productionline = false;

        //从工序第一次查看切换到第二次查看是否需要查询数据库相标记
        private bool _viewProceduce = false;
        //从撤销工序第一次操作切换到第二次操作是否需要查询数据库相标记
        private bool _cancelProceduce = false;


        //撤销生产线第一次操作切换到第二次操作是否需要查询数据库相标记
        private bool _cancelProductionline = false;
        //生产线第一次查看切换到第二次查看是否需要查询数据库相标记
        private bool _viewProductionline = false;

        //首次加载标记
        private bool _isFirstLoad = true;
        #endregion

        #region 控件定义

        /// <summary>
        /// Columns and controls created by InitializeComponent. The column order of each grid comes
        /// from there, and the load handler makes columns read-only by position, so reordering
        /// columns in the designer changes which column gets locked.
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
        private C_CheckBox chkProcedureChooseAll;
        private TabPage tpgViewGroutingProductionLine;
        private C_Button btnViewProductionLineExpand;
        private C_Button btnProductionCollapse;
        private C_CheckBox chkProductionProceduceChooseAll;
        private TreeView tvwGroutinProductionLine;
        private TabPage tpgGroutingLine;
        private C_CheckBox chkGroutingLineChooseAll;
        private C_DataGridView dgvGroutingLine;
        private TabPage tpgViewGroutingLine;
        private C_CheckBox chkViewGroutingLineChooseAll;
        private C_DataGridView dgvViewGroutingLine;
        private TabPage tpgViewUser;
        private C_CheckBox chkUserChooseAll;
        private C_DataGridView dgvViewUser;
        private TabPage tpgUser;
        private C_CheckBox chkUserChoose;
        private C_DataGridView dgvUser;
        private TabPage tpgViewOrganization;
        private C_Button btnViewOrganizationCollapse;
        private C_Button btnViewOrganizationExpand;
        private Button btnViewOrganizationExpandAll;
        private Button btnViewOrganizationCollapseAll;
        private C_CheckBox chkViewOrganizationChooseAll;
        private TreeView tvwViewOrganization;
        private TabPage tpgOperationOrganization;
        private C_Button btnOrganizationExpand;
        private C_Button btnOrganizationCollapse;
        private C_CheckBox chkOrganizationChooseAll;
        private TreeView tvwOrganization;
        private Button btnOrganizationExpandAll;
        private Button btnOrganizationCollapseAll;
        /// <summary>
        /// Tab control holding the view and operation pages declared above, one page per kind of
        /// scope.
        /// </summary>
        private TabControl tctlRight;
        private C_Button btnCKClose;
        private C_Button btnCKOpen;
        private TabPage tpgViewThermometer;
        private C_CheckBox cbThermometerVAll;
        private C_DataGridView dgvViewThermometer;
        private TabPage tpgThermometer;
        private C_CheckBox cbThermometerAll;
        private C_DataGridView dgvThermometer;
        private DataGridViewCheckBoxColumn RightFlag;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private DataGridViewCheckBoxColumn ValueFlagText;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private DataGridViewCheckBoxColumn dgUserRightFlag;
        private DataGridViewTextBoxColumn dgUserCode;
        private DataGridViewTextBoxColumn dgUserName;
        private DataGridViewTextBoxColumn dgUserOrganizationName;
        private DataGridViewTextBoxColumn dgUserOrganizationFullName;
        private DataGridViewCheckBoxColumn dgUserValueFlag;
        private DataGridViewTextBoxColumn dgUserID;
        private DataGridViewCheckBoxColumn dgViewGroutingLineRightFlag;
        private DataGridViewTextBoxColumn dgViewGroutingLineCode;
        private DataGridViewTextBoxColumn dgViewGrNoutingLineName;
        private DataGridViewCheckBoxColumn dgViewGroutingLineValueFlag;
        private DataGridViewTextBoxColumn dgViewGroutingLineID;
        private DataGridViewCheckBoxColumn dgThermometerSelect;
        private DataGridViewTextBoxColumn dgThermometerCode;
        private DataGridViewTextBoxColumn dgManagerName;
        private DataGridViewCheckBoxColumn dgValueFlag;
        private DataGridViewTextBoxColumn dgThermometerID;
        private DataGridViewCheckBoxColumn dgThermometerSelectV;
        private DataGridViewTextBoxColumn dgThermometerCodeV;
        private DataGridViewTextBoxColumn dgManagerNameV;
        private DataGridViewCheckBoxColumn dgValueFlagV;
        private DataGridViewTextBoxColumn dgThermometerIDV;
        private DataGridViewCheckBoxColumn dgGroutingLineRightFlag;
        private DataGridViewTextBoxColumn dgGroutingLineCode;
        private DataGridViewTextBoxColumn dgGroutingLineName;
        private DataGridViewCheckBoxColumn dgGroutingLineValueFlag;
        private DataGridViewTextBoxColumn dgGroutingLineID;
        private C_Label lblUserCode;
        private C_CheckBox chkOrganizationFunctionCodeAll;
        private C_CheckBox chkViewOrganizationFunctionCodeAll;
        private C_CheckBox chkUserFunctionCodeAll1;
        private C_CheckBox chkViewUserFunctionCodeAll;
        private C_CheckBox chkViewGroutingLinerFunctionCodeAll;
        private C_CheckBox chkGroutingLinerFunctionCodeAll;
        private C_CheckBox chkViewProceduceFunctionCodeAll;
        private C_CheckBox chkProceduceFunctionCodeAll;
        private C_CheckBox chkViewThermometerFunctionCodeAll;
        private C_CheckBox chkThermometerFunctionCodeAll;
        private C_CheckBox chkViewProductionlineFunctionCodeAll;
        private C_CheckBox chkProductionlineFunctionCodeAll;
        private TabPage tpgCancelprocedure;
        private C_CheckBox chkCancelProceduceFunctionCodeAll;
        private C_Button btnCancelProductionLineExpand;
        private C_Button btnCancelProductionCollapse;
        private C_CheckBox chkCancelProceduceChooseAll;
        private TreeView treeViewCancel;
        private C_CheckBox chkAll;
        /// <summary>
        /// Designer container for components that need disposing with the form.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region 初始化

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public F_MST_0204()
        {
            // Parameterless form used by the designer: _userID keeps its default of 0, and the
            // title and button texts keep their designer values.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="userID">ユーザＩＤ</param>
        public F_MST_0204(int userID)
        {
            // Builds the controls first, because the title and button texts below overwrite what
            // InitializeComponent set.
            InitializeComponent();
            _userID = userID;
            this.Text = FormTitles.F_MST_0204;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="userID">ユーザＩＤ</param>
        public F_MST_0204(int userID, string userCode)
        {
            // Same as the one-argument constructor, but it also shows the user's code on the
            // label.
            InitializeComponent();
            _userID = userID;
            this.Text = FormTitles.F_MST_0204;
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
            // Appends rather than assigns, so the label's designer text stays as a prefix in front
            // of the code.
            lblUserCode.Text += userCode;
        }
        /// <summary>
        /// フォームロード処理です。
        /// </summary>
        private void F_MST_0204_Load(object sender, EventArgs e)
        {
            // Any exception while filling the controls goes to the shared handler in the catch,
            // which also skips the two statements at the end of the try.
            try
            {
                // GetUserRightData runs through DoAsync and its object result is cast to DataSet;
                // the code below reads tables 0 to 13 by position, so the query's table order is a
                // fixed contract.
                _userRightData = (DataSet)DoAsync(GetUserRightData);
                // Only the null test can fail here, because a table count is never negative; a set
                // with fewer than 14 tables makes one of the indexed reads below throw into the
                // catch.
                if (_userRightData != null && _userRightData.Tables.Count >= 0)
                {
                    //机构查看表格填充
                    this.InitOrganizationTreeView(_userRightData.Tables[0], true);
                    // Tables 0 and 1 fill the view and operation organization trees; the boolean
                    // argument tells InitOrganizationTreeView which of the two trees to build.
                    this.tvwViewOrganization.ExpandAll();
                    //机构操作表格填充
                    this.InitOrganizationTreeView(_userRightData.Tables[1], false);
                    this.tvwOrganization.ExpandAll();
                    //用户查看表格填充
                    this.dgvViewUser.AutoGenerateColumns = false;
                    // AutoGenerateColumns is turned off before binding, so only the designer
                    // columns show, and the column at position 5 is locked against editing before
                    // the table is attached.
                    this.dgvViewUser.Columns[5].ReadOnly = true;
                    // Binding the table itself means that ticking a grid cell writes straight into
                    // the row and marks it Modified in _userRightData.
                    this.dgvViewUser.DataSource = _userRightData.Tables[2];
                    //用户操作表格填充
                    this.dgvUser.AutoGenerateColumns = false;
                    this.dgvUser.Columns[5].ReadOnly = true; 
                    this.dgvUser.DataSource = _userRightData.Tables[3];
                    //灌浆线查看表格填充
                    this.dgvViewGroutingLine.AutoGenerateColumns = false;
                    // The grouting line grids, and the thermometer grids further down, lock the
                    // column at position 3 instead of 5.
                    this.dgvViewGroutingLine.Columns[3].ReadOnly = true;
                    this.dgvViewGroutingLine.DataSource = _userRightData.Tables[4];
                    //灌浆线操作表格填充
                    this.dgvGroutingLine.AutoGenerateColumns = false;
                    this.dgvGroutingLine.Columns[3].ReadOnly = true;
                    this.dgvGroutingLine.DataSource = _userRightData.Tables[5];

                    // The production line view tree is built from tables 6 and 8, and the
                    // operation tree (the CK tree) from tables 7 and 9.
                    this.InitGroutingLineTreeView(_userRightData.Tables[6], _userRightData.Tables[8]);
                    this.tvwGroutinProductionLine.ExpandAll();
                    this.InitGroutingLineTreeCKView(_userRightData.Tables[7], _userRightData.Tables[9]);
                    this.tvwGroutinProductionLineCK.ExpandAll();

                    // The cancel-procedure tree gets its own copy of table 6, so edits in that
                    // tree never touch the rows behind the view tree.
                    DataTable temu = _userRightData.Tables[6].Copy();
                    temu.TableName = "newtable";
                    foreach (DataRow et in temu.Rows)
                    {
                        // Every copied row gets purviewtype -99 and RightFlag 0, so every row of
                        // the copy starts with the same values no matter what table 6 held.
                        et["purviewtype"] = -99;
                        et["RightFlag"] = 0;
                    }
                    // AcceptChanges sets the rows just overwritten back to Unchanged, so this
                    // preparation does not count as a user edit when the save and close logic
                    // checks for changes.
                    temu.AcceptChanges();
                    // The copy is appended after the existing tables, so tables 0 to 13 keep their
                    // positions; Add throws if the set already holds a table named "newtable".
                    _userRightData.Tables.Add(temu);
                    // Together with table 12, the appended copy builds the cancel-procedure tree.
                    this.InitCancelTreeCKView(temu, _userRightData.Tables[12]);
                    this.treeViewCancel.ExpandAll();

                    //温度计查看表格填充
                    this.dgvViewThermometer.AutoGenerateColumns = false;
                    this.dgvViewThermometer.Columns[3].ReadOnly = true;
                    // Tables 10 and 11 back the thermometer view and operation grids.
                    this.dgvViewThermometer.DataSource = _userRightData.Tables[10];
                    //温度计操作表格填充
                    this.dgvThermometer.AutoGenerateColumns = false;
                    this.dgvThermometer.Columns[3].ReadOnly = true;
                    this.dgvThermometer.DataSource = _userRightData.Tables[11];
                    //全部功能的勾选状态
                    this.BindFunctionCodeAll(_userRightData);

                }
                // These two statements run whenever the try finishes without an exception, even if
                // no data set came back.
                _isFirstLoad = false;
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                // The shared handler receives the form, the method name and the title, so failures
                // are reported with their context.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 绑定选中功能
        /// </summary>
        /// <param name="dsRightData"></param>
        private void BindFunctionCodeAll(DataSet dsRightData)
        {
            // Table 13 rows with PurviewID -1 mean that one whole kind of scope is granted. Each
            // PurviewType number is queried once: a match sets that type's flag and ticks its
            // "all" checkbox, and no match leaves both unchanged. For example, one row with
            // PurviewID -1 and PurviewType 2 checks chkOrganizationFunctionCodeAll and sets
            // _organization.
            DataRow[] dOrgView = dsRightData.Tables[13].Select("PurviewID=-1 and PurviewType=1");
            if (dOrgView.Length != 0)
            {
                this._viewOrganization = true;
                this.chkViewOrganizationFunctionCodeAll.Checked = true;
            }
            DataRow[] dOrg = dsRightData.Tables[13].Select("PurviewID=-1 and PurviewType=2");
            if (dOrg.Length != 0)
            {
                this._organization = true;
                this.chkOrganizationFunctionCodeAll.Checked = true;
            }
            DataRow[] dUserView = dsRightData.Tables[13].Select("PurviewID=-1 and PurviewType=3");
            if (dUserView.Length != 0)
            {
                this._viewUser = true;
                this.chkViewUserFunctionCodeAll.Checked = true;
            }
            DataRow[] dUser = dsRightData.Tables[13].Select("PurviewID=-1 and PurviewType=4");
            if (dUser.Length != 0)
            {
                this._user = true;
                this.chkUserFunctionCodeAll1.Checked = true;
            }
            DataRow[] dGroutingLineView = dsRightData.Tables[13].Select("PurviewID=-1 and PurviewType=5");
            if (dGroutingLineView.Length != 0)
            {
                this._viewGroutingLine = true;
                this.chkViewGroutingLinerFunctionCodeAll.Checked = true;
            }
            DataRow[] dGroutingLine = dsRightData.Tables[13].Select("PurviewID=-1 and PurviewType=6");
            if (dGroutingLine.Length != 0)
            {
                this._groutingLine = true;
                this.chkGroutingLinerFunctionCodeAll.Checked = true;
            }
            // Go by the type numbers, not the local names: type 7 sets the view production line
            // flag and checkbox, and type 9 sets the view procedure pair.
            DataRow[] dProceduceView = dsRightData.Tables[13].Select("PurviewID=-1 and PurviewType=7");
            if (dProceduceView.Length != 0)
            {
                this._viewProductionline = true;
                this.chkViewProductionlineFunctionCodeAll.Checked = true;
            }
            DataRow[] dProductionLineView = dsRightData.Tables[13].Select("PurviewID=-1 and PurviewType=9");
            if (dProductionLineView.Length != 0)
            {
                this._viewProceduce = true;
                this.chkViewProceduceFunctionCodeAll.Checked = true;
            }
            // Type 8 is the operation production line pair and type 10 the operation procedure
            // pair.
            DataRow[] dProductionLine = dsRightData.Tables[13].Select("PurviewID=-1 and PurviewType=8");
            if (dProductionLine.Length != 0)
            {
                this._productionline = true;
                this.chkProductionlineFunctionCodeAll.Checked = true;
            }
            DataRow[] dProceduce = dsRightData.Tables[13].Select("PurviewID=-1 and PurviewType=10");
            if (dProceduce.Length != 0)
            {
                this._proceduce = true;
                this.chkProceduceFunctionCodeAll.Checked = true;
            }
            DataRow[] dThermometerView = dsRightData.Tables[13].Select("PurviewID=-1 and PurviewType=11");
            if (dThermometerView.Length != 0)
            {
                this._viewThermometer = true;
                this.chkViewThermometerFunctionCodeAll.Checked = true;
            }
            DataRow[] dThermometer = dsRightData.Tables[13].Select("PurviewID=-1 and PurviewType=12");
            if (dThermometer.Length != 0)
            {
                this._thermometer = true;
                this.chkThermometerFunctionCodeAll.Checked = true;
            }
            // Type 13 drives the cancel-procedure tab's "all" checkbox and its flag.
            DataRow[] dProductionLineCancel = dsRightData.Tables[13].Select("PurviewID=-1 and PurviewType=13");
            if (dProductionLineCancel.Length != 0)
            {
                this._cancelProceduce = true;
                this.chkCancelProceduceFunctionCodeAll.Checked = true;
            }
           
        }


        /// <summary>
        /// 页面关闭判断是否需要保存
        /// </summary>
        private void F_MST_0204_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The prompt only appears when DataJudge.IsChange finds edits in the shared set;
                // with none, the form closes without asking.
                if (DataJudge.IsChange(_userRightData))
                {
                    // Yes saves first, No falls through and lets the form close, dropping the
                    // edits, and Cancel keeps the form open.
                    DialogResult msgResult = MessageBox.Show(Messages.MSG_CMN_Q001, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (msgResult == DialogResult.Yes)
                    {
                        // Answering Yes saves first. If that save fails, the edits remain, so
                        // e.Cancel is set and the form stays open after the warning.
                        btnSave_Click(sender, e);
                        if (DataJudge.IsChange(_userRightData))
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (msgResult == DialogResult.Cancel)
                    {
                        // Setting Cancel on the event args stops this close, so the user stays on
                        // the form with the edits intact.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // If anything above throws, the exception is reported and the close goes ahead
                // unless e.Cancel was already set.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 画面事件

        /// <summary>
        /// 权限范围授权机构
        /// </summary>
        private void chkViewOrganizationChooseAll_CheckedChanged(object sender, EventArgs e)
        {
           // Passes the tree and the new state of the "choose all" checkbox to CheckTreeview; any
           // node whose Checked value that changes raises tvwViewOrganization_AfterCheck, which
           // copies it into table 0.
           this.CheckTreeview(this.tvwViewOrganization, this.chkViewOrganizationChooseAll.Checked);
        }

        /// <summary>
        /// 权限范围授权机构展开
        /// </summary>
        private void btnViewOrganizationExpand_Click(object sender, EventArgs e)
        {
            // ExpandAll and CollapseAll change only what is visible; no check state or data is
            // touched.
            this.tvwViewOrganization.ExpandAll();
        }
       
        /// <summary>
        /// 权限范围授权机构折叠
        /// </summary>
        private void btnViewOrganizationCollapse_Click(object sender, EventArgs e)
        {
            this.tvwViewOrganization.CollapseAll();
        }

        /// <summary>
        /// 权限范围授权机构勾选节点
        /// </summary>
        private void tvwViewOrganization_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // A node's Tag holds the PurviewID of its row; Convert.ToInt32 turns a null Tag
                // into 0, and a Tag that is not numeric throws into the catch.
                int purviewID = Convert.ToInt32(e.Node.Tag);
                DataTable dt1 = _userRightData.Tables[0];

                // Linear scan of table 0 that stops at the first row with the same PurviewID, so
                // only that row is updated and a node with no matching row changes nothing.
                // Example: checking a node tagged 15 sets RightFlag to true on the row whose
                // PurviewID is 15.
                foreach (DataRow dr in dt1.Rows)
                {
                    if (purviewID == Convert.ToInt32(dr["PurviewID"]))
                    {
                        // Writing RightFlag leaves the row Modified until AcceptChanges, and that
                        // pending edit is what the save and close logic looks at.
                        dr["RightFlag"] = e.Node.Checked;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises F_MST_0204_FormClosing, so closing with unsaved edits still asks
            // whether to save.
            this.Close();
        }

        /// <summary>
        /// 保存按钮点击事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Both buttons are disabled while the save runs, so neither a second save nor a
                // close can start.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                // The object from DoAsync is unboxed to int; a null result throws here and the
                // catch turns the buttons back on.
                int iRet = (int)DoAsync(SaveUserRightInfo);

                btnSave.Enabled = true;
                btnCancel.Enabled = true;

                // Only a positive result counts as saved; zero or a negative value shows the
                // warning, and the edits stay pending with the form open.
                if (iRet > 0)
                {
                    // Committing the changes before Close means the FormClosing check finds
                    // nothing left to save and does not ask again.
                    _userRightData.AcceptChanges();
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "修改用户范围权限", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Closing here also ends the form when the save was started by answering Yes
                    // in the closing prompt.
                    this.Close();
                }
                else
                {
                    // The form stays open with the unsaved rows, so the user can retry or close
                    // and be asked again.
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "修改用户范围权限", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // The buttons are turned back on here because the exception skipped the lines that
                // normally do it.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion
    }
}
