using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 用户范围权限管理（设计器部分：范围的页面与持有该范围的用户表格）
    /// </summary>
    public partial class F_MST_0207 : FormBase
    {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            this.Choose = new DataGridViewCheckBoxColumn();
            this.BrandID = new DataGridViewTextBoxColumn();
            this.BrandName = new DataGridViewTextBoxColumn();
            this.UserChoose = new DataGridViewCheckBoxColumn();
            this.UserID = new DataGridViewTextBoxColumn();
            this.UserCode = new DataGridViewTextBoxColumn();
            this.UserName = new DataGridViewTextBoxColumn();
            this.OrganizationName = new DataGridViewTextBoxColumn();
            this.OrganizationFullName = new DataGridViewTextBoxColumn();
            this.ValueFlag = new DataGridViewCheckBoxColumn();
            this.CustomerChoose = new DataGridViewCheckBoxColumn();
            this.CustomerID = new DataGridViewTextBoxColumn();
            this.CustomerCode = new DataGridViewTextBoxColumn();
            this.CustomerName = new DataGridViewTextBoxColumn();
            this.DistrictName = new DataGridViewTextBoxColumn();
            this.CustomerChannelName = new DataGridViewTextBoxColumn();
            this.Contacts = new DataGridViewTextBoxColumn();
            this.Telephone = new DataGridViewTextBoxColumn();
            this.Address = new DataGridViewTextBoxColumn();
            this.SettlementTypeChoose = new DataGridViewCheckBoxColumn();
            this.SettlementTypeID = new DataGridViewTextBoxColumn();
            this.SettlementType = new DataGridViewTextBoxColumn();
            this.SecondSettlementChoose = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.OriginaOrganizationName = new DataGridViewTextBoxColumn();
            this.TargetOrganizationName = new DataGridViewTextBoxColumn();
            this.ChannelChoose = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.ChannelName = new DataGridViewTextBoxColumn();
            this.ControlledFlag = new DataGridViewCheckBoxColumn();
            this.ChannelTactics = new DataGridViewTextBoxColumn();
            this.Remarks = new DataGridViewTextBoxColumn();
            this.StaffChoose = new DataGridViewCheckBoxColumn();
            this.StaffID = new DataGridViewTextBoxColumn();
            this.StaffCode = new DataGridViewTextBoxColumn();
            this.StaffName = new DataGridViewTextBoxColumn();
            this.StaffOrganizationName = new DataGridViewTextBoxColumn();
            this.StaffOrganizationFullName = new DataGridViewTextBoxColumn();
            this.StaffValueFlag = new DataGridViewCheckBoxColumn();
            this.FeeObjectChoose = new DataGridViewCheckBoxColumn();
            this.ObjectTypeID = new DataGridViewTextBoxColumn();
            this.ObjectTypeName = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn5 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn19 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn6 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn21 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn7 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn25 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn8 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn27 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn9 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn29 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn10 = new DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn11 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn34 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new DataGridViewTextBoxColumn();
            this.btnSave = new C_Button();
            this.btnCancel = new C_Button();
            this.tpgGroutingProductionLine = new TabPage();
            this.tvwGroutinProductionLineCK = new TreeView();
            this.tpgViewGroutingProductionLine = new TabPage();
            this.tvwGroutinProductionLine = new TreeView();
            this.tpgGroutingLine = new TabPage();
            this.dgvGroutingLine = new C_DataGridView();
            this.dgGroutingLineRightFlag = new DataGridViewCheckBoxColumn();
            this.dgGroutingLineCode = new DataGridViewTextBoxColumn();
            this.dgGroutingLineName = new DataGridViewTextBoxColumn();
            this.dgGroutingLineValueFlag = new DataGridViewCheckBoxColumn();
            this.dgGroutingLineID = new DataGridViewTextBoxColumn();
            this.tpgViewGroutingLine = new TabPage();
            this.dgvViewGroutingLine = new C_DataGridView();
            this.dgViewGroutingLineRightFlag = new DataGridViewCheckBoxColumn();
            this.dgViewGroutingLineCode = new DataGridViewTextBoxColumn();
            this.dgViewGrNoutingLineName = new DataGridViewTextBoxColumn();
            this.dgViewGroutingLineValueFlag = new DataGridViewCheckBoxColumn();
            this.dgViewGroutingLineID = new DataGridViewTextBoxColumn();
            this.tpgViewUser = new TabPage();
            this.dgvViewUser = new C_DataGridView();
            this.RightFlag = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn36 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new DataGridViewTextBoxColumn();
            this.ValueFlagText = new DataGridViewCheckBoxColumn();
            this.dgvViewUserID = new DataGridViewTextBoxColumn();
            this.tpgUser = new TabPage();
            this.dgvUser = new C_DataGridView();
            this.dgUserRightFlag = new DataGridViewCheckBoxColumn();
            this.dgUserCode = new DataGridViewTextBoxColumn();
            this.dgUserName = new DataGridViewTextBoxColumn();
            this.dgUserOrganizationName = new DataGridViewTextBoxColumn();
            this.dgUserOrganizationFullName = new DataGridViewTextBoxColumn();
            this.dgUserValueFlag = new DataGridViewCheckBoxColumn();
            this.dgUserID = new DataGridViewTextBoxColumn();
            this.tpgViewOrganization = new TabPage();
            this.btnViewOrganizationExpandAll = new Button();
            this.btnViewOrganizationCollapseAll = new Button();
            this.tvwViewOrganization = new TreeView();
            this.tpgOperationOrganization = new TabPage();
            this.tvwOrganization = new TreeView();
            this.btnOrganizationExpandAll = new Button();
            this.btnOrganizationCollapseAll = new Button();
            this.tctlRight = new TabControl();
            this.tpgViewThermometer = new TabPage();
            this.dgvViewThermometer = new C_DataGridView();
            this.dgThermometerSelectV = new DataGridViewCheckBoxColumn();
            this.dgThermometerCodeV = new DataGridViewTextBoxColumn();
            this.dgManagerNameV = new DataGridViewTextBoxColumn();
            this.dgValueFlagV = new DataGridViewCheckBoxColumn();
            this.dgThermometerIDV = new DataGridViewTextBoxColumn();
            this.tpgThermometer = new TabPage();
            this.dgvThermometer = new C_DataGridView();
            this.dgThermometerSelect = new DataGridViewCheckBoxColumn();
            this.dgThermometerCode = new DataGridViewTextBoxColumn();
            this.dgManagerName = new DataGridViewTextBoxColumn();
            this.dgValueFlag = new DataGridViewCheckBoxColumn();
            this.dgThermometerID = new DataGridViewTextBoxColumn();
            this.tpgCancelprocedure = new TabPage();
            this.treeViewCancel = new TreeView();
            this.dgvFunctionUsers = new C_DataGridView();
            this.UserCode1 = new DataGridViewTextBoxColumn();
            this.UserName1 = new DataGridViewTextBoxColumn();
            this.OrganizationName1 = new DataGridViewTextBoxColumn();
            this.UserID1 = new DataGridViewTextBoxColumn();
            this.AddFlag = new DataGridViewTextBoxColumn();
            this.Purviewid = new DataGridViewTextBoxColumn();
            this.PURVIEWTYPE = new DataGridViewTextBoxColumn();
            this.UserCode2 = new DataGridViewTextBoxColumn();
            this.tpgGroutingProductionLine.SuspendLayout();
            this.tpgViewGroutingProductionLine.SuspendLayout();
            this.tpgGroutingLine.SuspendLayout();
            ((ISupportInitialize)(this.dgvGroutingLine)).BeginInit();
            this.tpgViewGroutingLine.SuspendLayout();
            ((ISupportInitialize)(this.dgvViewGroutingLine)).BeginInit();
            this.tpgViewUser.SuspendLayout();
            ((ISupportInitialize)(this.dgvViewUser)).BeginInit();
            this.tpgUser.SuspendLayout();
            ((ISupportInitialize)(this.dgvUser)).BeginInit();
            this.tpgViewOrganization.SuspendLayout();
            this.tpgOperationOrganization.SuspendLayout();
            this.tctlRight.SuspendLayout();
            this.tpgViewThermometer.SuspendLayout();
            ((ISupportInitialize)(this.dgvViewThermometer)).BeginInit();
            this.tpgThermometer.SuspendLayout();
            ((ISupportInitialize)(this.dgvThermometer)).BeginInit();
            this.tpgCancelprocedure.SuspendLayout();
            this.SuspendLayout();
            // 
            // Choose
            // 
            this.Choose.DataPropertyName = "RightFlag";
            this.Choose.HeaderText = "选择";
            this.Choose.Name = "Choose";
            this.Choose.Width = 60;
            // 
            // BrandID
            // 
            this.BrandID.DataPropertyName = "PurviewID";
            this.BrandID.HeaderText = "品牌ID";
            this.BrandID.Name = "BrandID";
            this.BrandID.ReadOnly = true;
            this.BrandID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.BrandID.Visible = false;
            // 
            // BrandName
            // 
            this.BrandName.DataPropertyName = "BrandName";
            this.BrandName.HeaderText = "品牌名称";
            this.BrandName.Name = "BrandName";
            this.BrandName.ReadOnly = true;
            this.BrandName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.BrandName.Width = 200;
            // 
            // UserChoose
            // 
            this.UserChoose.DataPropertyName = "RightFlag";
            this.UserChoose.HeaderText = "选择";
            this.UserChoose.Name = "UserChoose";
            this.UserChoose.Width = 40;
            // 
            // UserID
            // 
            this.UserID.DataPropertyName = "PurviewID";
            this.UserID.HeaderText = "用户ID";
            this.UserID.Name = "UserID";
            this.UserID.ReadOnly = true;
            this.UserID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.UserID.Visible = false;
            // 
            // UserCode
            // 
            this.UserCode.DataPropertyName = "UserCode";
            this.UserCode.HeaderText = "用户代码";
            this.UserCode.Name = "UserCode";
            this.UserCode.ReadOnly = true;
            this.UserCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.UserCode.Width = 70;
            // 
            // UserName
            // 
            this.UserName.DataPropertyName = "UserName";
            this.UserName.HeaderText = "操作员";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.UserName.Width = 80;
            // 
            // OrganizationName
            // 
            this.OrganizationName.DataPropertyName = "OrganizationName";
            this.OrganizationName.HeaderText = "所属组织";
            this.OrganizationName.Name = "OrganizationName";
            this.OrganizationName.ReadOnly = true;
            this.OrganizationName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.OrganizationName.Width = 150;
            // 
            // OrganizationFullName
            // 
            this.OrganizationFullName.DataPropertyName = "OrganizationFullName";
            this.OrganizationFullName.HeaderText = "组织全称";
            this.OrganizationFullName.Name = "OrganizationFullName";
            this.OrganizationFullName.ReadOnly = true;
            // 
            // ValueFlag
            // 
            this.ValueFlag.DataPropertyName = "ValueFlag";
            this.ValueFlag.HeaderText = "有效";
            this.ValueFlag.Name = "ValueFlag";
            this.ValueFlag.ReadOnly = true;
            // 
            // CustomerChoose
            // 
            this.CustomerChoose.DataPropertyName = "RightFlag";
            this.CustomerChoose.HeaderText = "选择";
            this.CustomerChoose.Name = "CustomerChoose";
            this.CustomerChoose.Width = 40;
            // 
            // CustomerID
            // 
            this.CustomerID.DataPropertyName = "PurviewID";
            this.CustomerID.HeaderText = "客户ID";
            this.CustomerID.Name = "CustomerID";
            this.CustomerID.ReadOnly = true;
            this.CustomerID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.CustomerID.Visible = false;
            // 
            // CustomerCode
            // 
            this.CustomerCode.DataPropertyName = "CustomerCode";
            this.CustomerCode.HeaderText = "客户代码";
            this.CustomerCode.Name = "CustomerCode";
            this.CustomerCode.ReadOnly = true;
            this.CustomerCode.Width = 60;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "CustomerName";
            this.CustomerName.HeaderText = "客户名称";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            this.CustomerName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.CustomerName.Width = 80;
            // 
            // DistrictName
            // 
            this.DistrictName.DataPropertyName = "DistrictName";
            this.DistrictName.HeaderText = "客户区域";
            this.DistrictName.Name = "DistrictName";
            this.DistrictName.ReadOnly = true;
            this.DistrictName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DistrictName.Width = 80;
            // 
            // CustomerChannelName
            // 
            this.CustomerChannelName.DataPropertyName = "ChannelName";
            this.CustomerChannelName.HeaderText = "渠道";
            this.CustomerChannelName.Name = "CustomerChannelName";
            this.CustomerChannelName.ReadOnly = true;
            this.CustomerChannelName.Width = 60;
            // 
            // Contacts
            // 
            this.Contacts.DataPropertyName = "Contacts";
            this.Contacts.HeaderText = "联系人";
            this.Contacts.Name = "Contacts";
            this.Contacts.ReadOnly = true;
            this.Contacts.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Contacts.Width = 60;
            // 
            // Telephone
            // 
            this.Telephone.DataPropertyName = "Telephone";
            this.Telephone.HeaderText = "电话";
            this.Telephone.Name = "Telephone";
            this.Telephone.ReadOnly = true;
            this.Telephone.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Telephone.Width = 60;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "地址";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // SettlementTypeChoose
            // 
            this.SettlementTypeChoose.DataPropertyName = "RightFlag";
            this.SettlementTypeChoose.HeaderText = "选择";
            this.SettlementTypeChoose.Name = "SettlementTypeChoose";
            this.SettlementTypeChoose.Width = 60;
            // 
            // SettlementTypeID
            // 
            this.SettlementTypeID.DataPropertyName = "PurviewID";
            this.SettlementTypeID.HeaderText = "结算方式ID";
            this.SettlementTypeID.Name = "SettlementTypeID";
            this.SettlementTypeID.ReadOnly = true;
            this.SettlementTypeID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SettlementTypeID.Visible = false;
            // 
            // SettlementType
            // 
            this.SettlementType.DataPropertyName = "SettlementTypeName";
            this.SettlementType.HeaderText = "结算方式";
            this.SettlementType.Name = "SettlementType";
            this.SettlementType.ReadOnly = true;
            this.SettlementType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SettlementType.Width = 200;
            // 
            // SecondSettlementChoose
            // 
            this.SecondSettlementChoose.DataPropertyName = "RightFlag";
            this.SecondSettlementChoose.HeaderText = "选择";
            this.SecondSettlementChoose.Name = "SecondSettlementChoose";
            this.SecondSettlementChoose.Width = 60;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PurviewID";
            this.dataGridViewTextBoxColumn1.HeaderText = "二级结算策略ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "SecondSettlementName";
            this.dataGridViewTextBoxColumn2.HeaderText = "二级结算策略";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // OriginaOrganizationName
            // 
            this.OriginaOrganizationName.DataPropertyName = "OriginaOrganizationName";
            this.OriginaOrganizationName.HeaderText = "源组织机构";
            this.OriginaOrganizationName.Name = "OriginaOrganizationName";
            this.OriginaOrganizationName.ReadOnly = true;
            this.OriginaOrganizationName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.OriginaOrganizationName.Width = 150;
            // 
            // TargetOrganizationName
            // 
            this.TargetOrganizationName.DataPropertyName = "TargetOrganizationName";
            this.TargetOrganizationName.HeaderText = "目标组织机构";
            this.TargetOrganizationName.Name = "TargetOrganizationName";
            this.TargetOrganizationName.ReadOnly = true;
            this.TargetOrganizationName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TargetOrganizationName.Width = 150;
            // 
            // ChannelChoose
            // 
            this.ChannelChoose.DataPropertyName = "RightFlag";
            this.ChannelChoose.HeaderText = "选择";
            this.ChannelChoose.Name = "ChannelChoose";
            this.ChannelChoose.Width = 40;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "PurviewID";
            this.dataGridViewTextBoxColumn3.HeaderText = "渠道ID";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // ChannelName
            // 
            this.ChannelName.DataPropertyName = "ChannelName";
            this.ChannelName.HeaderText = "渠道名称";
            this.ChannelName.Name = "ChannelName";
            this.ChannelName.ReadOnly = true;
            this.ChannelName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ChannelName.Width = 60;
            // 
            // ControlledFlag
            // 
            this.ControlledFlag.DataPropertyName = "ControlledFlag";
            this.ControlledFlag.HeaderText = "受控标识";
            this.ControlledFlag.Name = "ControlledFlag";
            this.ControlledFlag.ReadOnly = true;
            // 
            // ChannelTactics
            // 
            this.ChannelTactics.DataPropertyName = "ChannelTactics";
            this.ChannelTactics.HeaderText = "渠道策略";
            this.ChannelTactics.Name = "ChannelTactics";
            this.ChannelTactics.ReadOnly = true;
            this.ChannelTactics.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ChannelTactics.Width = 80;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            // 
            // StaffChoose
            // 
            this.StaffChoose.DataPropertyName = "RightFlag";
            this.StaffChoose.HeaderText = "选择";
            this.StaffChoose.Name = "StaffChoose";
            this.StaffChoose.Width = 40;
            // 
            // StaffID
            // 
            this.StaffID.DataPropertyName = "PurviewID";
            this.StaffID.HeaderText = "业务员ID";
            this.StaffID.Name = "StaffID";
            this.StaffID.ReadOnly = true;
            this.StaffID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.StaffID.Visible = false;
            // 
            // StaffCode
            // 
            this.StaffCode.DataPropertyName = "StaffCode";
            this.StaffCode.HeaderText = "员工工号";
            this.StaffCode.Name = "StaffCode";
            this.StaffCode.ReadOnly = true;
            this.StaffCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.StaffCode.Width = 70;
            // 
            // StaffName
            // 
            this.StaffName.DataPropertyName = "StaffName";
            this.StaffName.HeaderText = "员工姓名";
            this.StaffName.Name = "StaffName";
            this.StaffName.ReadOnly = true;
            this.StaffName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.StaffName.Width = 80;
            // 
            // StaffOrganizationName
            // 
            this.StaffOrganizationName.DataPropertyName = "StaffOrganizationName";
            this.StaffOrganizationName.HeaderText = "所属组织";
            this.StaffOrganizationName.Name = "StaffOrganizationName";
            this.StaffOrganizationName.ReadOnly = true;
            this.StaffOrganizationName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.StaffOrganizationName.Width = 150;
            // 
            // StaffOrganizationFullName
            // 
            this.StaffOrganizationFullName.DataPropertyName = "StaffOrganizationFullName";
            this.StaffOrganizationFullName.HeaderText = "组织全称";
            this.StaffOrganizationFullName.Name = "StaffOrganizationFullName";
            this.StaffOrganizationFullName.ReadOnly = true;
            // 
            // StaffValueFlag
            // 
            this.StaffValueFlag.DataPropertyName = "ValueFlag";
            this.StaffValueFlag.HeaderText = "有效";
            this.StaffValueFlag.Name = "StaffValueFlag";
            this.StaffValueFlag.ReadOnly = true;
            // 
            // FeeObjectChoose
            // 
            this.FeeObjectChoose.DataPropertyName = "RightFlag";
            this.FeeObjectChoose.HeaderText = "选择";
            this.FeeObjectChoose.Name = "FeeObjectChoose";
            this.FeeObjectChoose.Width = 60;
            // 
            // ObjectTypeID
            // 
            this.ObjectTypeID.DataPropertyName = "ObjectTypeID";
            this.ObjectTypeID.HeaderText = "账务对象ID";
            this.ObjectTypeID.Name = "ObjectTypeID";
            this.ObjectTypeID.ReadOnly = true;
            this.ObjectTypeID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ObjectTypeID.Visible = false;
            // 
            // ObjectTypeName
            // 
            this.ObjectTypeName.DataPropertyName = "ObjectTypeName";
            this.ObjectTypeName.HeaderText = "账务对象名称";
            this.ObjectTypeName.Name = "ObjectTypeName";
            this.ObjectTypeName.ReadOnly = true;
            this.ObjectTypeName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ObjectTypeName.Width = 200;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "RightFlag";
            this.dataGridViewCheckBoxColumn1.HeaderText = "选择";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "PurviewID";
            this.dataGridViewTextBoxColumn4.HeaderText = "品牌ID";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "BrandName";
            this.dataGridViewTextBoxColumn5.HeaderText = "品牌名称";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 200;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "RightFlag";
            this.dataGridViewCheckBoxColumn2.HeaderText = "选择";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Width = 40;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "PurviewID";
            this.dataGridViewTextBoxColumn6.HeaderText = "用户ID";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "UserCode";
            this.dataGridViewTextBoxColumn7.HeaderText = "用户代码";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 70;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "UserName";
            this.dataGridViewTextBoxColumn8.HeaderText = "操作员";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 80;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "OrganizationName";
            this.dataGridViewTextBoxColumn9.HeaderText = "所属组织";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Width = 150;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "OrganizationFullName";
            this.dataGridViewTextBoxColumn10.HeaderText = "组织全称";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "ValueFlag";
            this.dataGridViewCheckBoxColumn3.HeaderText = "有效";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "RightFlag";
            this.dataGridViewCheckBoxColumn4.HeaderText = "选择";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.Width = 40;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "PurviewID";
            this.dataGridViewTextBoxColumn11.HeaderText = "客户ID";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.Visible = false;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "CustomerCode";
            this.dataGridViewTextBoxColumn12.HeaderText = "客户代码";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 60;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "CustomerName";
            this.dataGridViewTextBoxColumn13.HeaderText = "客户名称";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.Width = 80;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "DistrictName";
            this.dataGridViewTextBoxColumn14.HeaderText = "客户区域";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.Width = 80;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "ChannelName";
            this.dataGridViewTextBoxColumn15.HeaderText = "渠道";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 60;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "Contacts";
            this.dataGridViewTextBoxColumn16.HeaderText = "联系人";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn16.Width = 60;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "Telephone";
            this.dataGridViewTextBoxColumn17.HeaderText = "电话";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn17.Width = 60;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Address";
            this.dataGridViewTextBoxColumn18.HeaderText = "地址";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.DataPropertyName = "RightFlag";
            this.dataGridViewCheckBoxColumn5.HeaderText = "选择";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.Width = 60;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "PurviewID";
            this.dataGridViewTextBoxColumn19.HeaderText = "结算方式ID";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn19.Visible = false;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "SettlementTypeName";
            this.dataGridViewTextBoxColumn20.HeaderText = "结算方式";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn20.Width = 200;
            // 
            // dataGridViewCheckBoxColumn6
            // 
            this.dataGridViewCheckBoxColumn6.DataPropertyName = "RightFlag";
            this.dataGridViewCheckBoxColumn6.HeaderText = "选择";
            this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
            this.dataGridViewCheckBoxColumn6.Width = 60;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "PurviewID";
            this.dataGridViewTextBoxColumn21.HeaderText = "二级结算策略ID";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn21.Visible = false;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "SecondSettlementName";
            this.dataGridViewTextBoxColumn22.HeaderText = "二级结算策略";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn22.Width = 150;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "OriginaOrganizationName";
            this.dataGridViewTextBoxColumn23.HeaderText = "源组织机构";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn23.Width = 150;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "TargetOrganizationName";
            this.dataGridViewTextBoxColumn24.HeaderText = "目标组织机构";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn24.Width = 150;
            // 
            // dataGridViewCheckBoxColumn7
            // 
            this.dataGridViewCheckBoxColumn7.DataPropertyName = "RightFlag";
            this.dataGridViewCheckBoxColumn7.HeaderText = "选择";
            this.dataGridViewCheckBoxColumn7.Name = "dataGridViewCheckBoxColumn7";
            this.dataGridViewCheckBoxColumn7.Width = 40;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "PurviewID";
            this.dataGridViewTextBoxColumn25.HeaderText = "渠道ID";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn25.Visible = false;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "ChannelName";
            this.dataGridViewTextBoxColumn26.HeaderText = "渠道名称";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn26.Width = 60;
            // 
            // dataGridViewCheckBoxColumn8
            // 
            this.dataGridViewCheckBoxColumn8.DataPropertyName = "ControlledFlag";
            this.dataGridViewCheckBoxColumn8.HeaderText = "受控标识";
            this.dataGridViewCheckBoxColumn8.Name = "dataGridViewCheckBoxColumn8";
            this.dataGridViewCheckBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "ChannelTactics";
            this.dataGridViewTextBoxColumn27.HeaderText = "渠道策略";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn27.Width = 80;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.DataPropertyName = "Remarks";
            this.dataGridViewTextBoxColumn28.HeaderText = "备注";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn9
            // 
            this.dataGridViewCheckBoxColumn9.DataPropertyName = "RightFlag";
            this.dataGridViewCheckBoxColumn9.HeaderText = "选择";
            this.dataGridViewCheckBoxColumn9.Name = "dataGridViewCheckBoxColumn9";
            this.dataGridViewCheckBoxColumn9.Width = 40;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "PurviewID";
            this.dataGridViewTextBoxColumn29.HeaderText = "业务员ID";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn29.Visible = false;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.DataPropertyName = "StaffCode";
            this.dataGridViewTextBoxColumn30.HeaderText = "员工工号";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn30.Width = 70;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.DataPropertyName = "StaffName";
            this.dataGridViewTextBoxColumn31.HeaderText = "员工姓名";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            this.dataGridViewTextBoxColumn31.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn31.Width = 80;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.DataPropertyName = "StaffOrganizationName";
            this.dataGridViewTextBoxColumn32.HeaderText = "所属组织";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn32.Width = 150;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.DataPropertyName = "StaffOrganizationFullName";
            this.dataGridViewTextBoxColumn33.HeaderText = "组织全称";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn10
            // 
            this.dataGridViewCheckBoxColumn10.DataPropertyName = "ValueFlag";
            this.dataGridViewCheckBoxColumn10.HeaderText = "有效";
            this.dataGridViewCheckBoxColumn10.Name = "dataGridViewCheckBoxColumn10";
            this.dataGridViewCheckBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn11
            // 
            this.dataGridViewCheckBoxColumn11.DataPropertyName = "RightFlag";
            this.dataGridViewCheckBoxColumn11.HeaderText = "选择";
            this.dataGridViewCheckBoxColumn11.Name = "dataGridViewCheckBoxColumn11";
            this.dataGridViewCheckBoxColumn11.Width = 60;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.DataPropertyName = "ObjectTypeID";
            this.dataGridViewTextBoxColumn34.HeaderText = "账务对象ID";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            this.dataGridViewTextBoxColumn34.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn34.Visible = false;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.DataPropertyName = "ObjectTypeName";
            this.dataGridViewTextBoxColumn35.HeaderText = "账务对象名称";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            this.dataGridViewTextBoxColumn35.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn35.Width = 200;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(472, 475);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(85, 30);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(563, 475);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // tpgGroutingProductionLine
            // 
            this.tpgGroutingProductionLine.BackgroundImage = Resource1.bg;
            this.tpgGroutingProductionLine.Controls.Add(this.tvwGroutinProductionLineCK);
            this.tpgGroutingProductionLine.Location = new Point(4, 50);
            this.tpgGroutingProductionLine.Name = "tpgGroutingProductionLine";
            this.tpgGroutingProductionLine.Padding = new Padding(3);
            this.tpgGroutingProductionLine.Size = new Size(633, 409);
            this.tpgGroutingProductionLine.TabIndex = 15;
            this.tpgGroutingProductionLine.Text = "操作工序范围";
            this.tpgGroutingProductionLine.UseVisualStyleBackColor = true;
            // 
            // tvwGroutinProductionLineCK
            // 
            this.tvwGroutinProductionLineCK.BackColor = SystemColors.Window;
            this.tvwGroutinProductionLineCK.CheckBoxes = true;
            this.tvwGroutinProductionLineCK.Indent = 20;
            this.tvwGroutinProductionLineCK.ItemHeight = 20;
            this.tvwGroutinProductionLineCK.LineColor = Color.Red;
            this.tvwGroutinProductionLineCK.Location = new Point(8, 6);
            this.tvwGroutinProductionLineCK.Name = "tvwGroutinProductionLineCK";
            this.tvwGroutinProductionLineCK.Size = new Size(619, 370);
            this.tvwGroutinProductionLineCK.TabIndex = 28;
            this.tvwGroutinProductionLineCK.AfterCheck += new TreeViewEventHandler(this.tvwGroutinProductionLineCK_AfterCheck);
            // 
            // tpgViewGroutingProductionLine
            // 
            this.tpgViewGroutingProductionLine.BackgroundImage = Resource1.bg;
            this.tpgViewGroutingProductionLine.Controls.Add(this.tvwGroutinProductionLine);
            this.tpgViewGroutingProductionLine.Location = new Point(4, 50);
            this.tpgViewGroutingProductionLine.Name = "tpgViewGroutingProductionLine";
            this.tpgViewGroutingProductionLine.Size = new Size(633, 409);
            this.tpgViewGroutingProductionLine.TabIndex = 14;
            this.tpgViewGroutingProductionLine.Text = "查看工序范围";
            this.tpgViewGroutingProductionLine.UseVisualStyleBackColor = true;
            // 
            // tvwGroutinProductionLine
            // 
            this.tvwGroutinProductionLine.BackColor = SystemColors.Window;
            this.tvwGroutinProductionLine.CheckBoxes = true;
            this.tvwGroutinProductionLine.Indent = 20;
            this.tvwGroutinProductionLine.ItemHeight = 20;
            this.tvwGroutinProductionLine.LineColor = Color.Red;
            this.tvwGroutinProductionLine.Location = new Point(8, 5);
            this.tvwGroutinProductionLine.Name = "tvwGroutinProductionLine";
            this.tvwGroutinProductionLine.Size = new Size(619, 370);
            this.tvwGroutinProductionLine.TabIndex = 16;
            this.tvwGroutinProductionLine.AfterCheck += new TreeViewEventHandler(this.tvwGroutinProductionLine_AfterCheck);
            // 
            // tpgGroutingLine
            // 
            this.tpgGroutingLine.BackgroundImage = Resource1.bg;
            this.tpgGroutingLine.Controls.Add(this.dgvGroutingLine);
            this.tpgGroutingLine.Location = new Point(4, 50);
            this.tpgGroutingLine.Name = "tpgGroutingLine";
            this.tpgGroutingLine.Size = new Size(633, 409);
            this.tpgGroutingLine.TabIndex = 12;
            this.tpgGroutingLine.Text = "操作成型线范围";
            this.tpgGroutingLine.UseVisualStyleBackColor = true;
            // 
            // dgvGroutingLine
            // 
            this.dgvGroutingLine.AllowUserToAddRows = false;
            this.dgvGroutingLine.AllowUserToDeleteRows = false;
            this.dgvGroutingLine.AllowUserToModifyRows = true;
            this.dgvGroutingLine.AllowUserToOrderColumns = true;
            this.dgvGroutingLine.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvGroutingLine.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGroutingLine.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvGroutingLine.CellBackColorNochanged = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvGroutingLine.CellBackColorReadOnly = SystemColors.Control;
            this.dgvGroutingLine.CellHeight = 23;
            this.dgvGroutingLine.ChildNodeColumnName = null;
            this.dgvGroutingLine.ChildNodeColumnText = null;
            this.dgvGroutingLine.ColumnDeep = 1;
            this.dgvGroutingLine.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvGroutingLine.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGroutingLine.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroutingLine.Columns.AddRange(new DataGridViewColumn[] {
            this.dgGroutingLineRightFlag,
            this.dgGroutingLineCode,
            this.dgGroutingLineName,
            this.dgGroutingLineValueFlag,
            this.dgGroutingLineID});
            this.dgvGroutingLine.ColumnTreeView = null;
            this.dgvGroutingLine.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            this.dgvGroutingLine.DynamicColumnName = "";
            this.dgvGroutingLine.EnableHeadersVisualStyles = false;
            this.dgvGroutingLine.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvGroutingLine.HorizontalMergeColumn = null;
            this.dgvGroutingLine.IsAutoCountSum = true;
            this.dgvGroutingLine.IsAutoResizeColumns = false;
            this.dgvGroutingLine.IsClickF12 = false;
            this.dgvGroutingLine.IsOpenMergeCellFlag = false;
            this.dgvGroutingLine.IsSubTotalFlag = false;
            this.dgvGroutingLine.IsTopDeep = false;
            this.dgvGroutingLine.Location = new Point(8, 5);
            this.dgvGroutingLine.Margin = new Padding(3, 2, 3, 2);
            this.dgvGroutingLine.MergeColumnNames = null;
            this.dgvGroutingLine.MergeDetailColumnNames = null;
            this.dgvGroutingLine.MergeDetailOnlyColumn = null;
            this.dgvGroutingLine.MergeOnlyColumn = null;
            this.dgvGroutingLine.MultiSelect = false;
            this.dgvGroutingLine.Name = "dgvGroutingLine";
            this.dgvGroutingLine.RefreshAtHscroll = false;
            this.dgvGroutingLine.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvGroutingLine.RowHeadersWidth = 50;
            this.dgvGroutingLine.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvGroutingLine.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGroutingLine.RowTemplate.Height = 21;
            this.dgvGroutingLine.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroutingLine.Size = new Size(619, 371);
            this.dgvGroutingLine.SortOrderColumnName = null;
            this.dgvGroutingLine.TabIndex = 24;
            this.dgvGroutingLine.Tag = true;
            this.dgvGroutingLine.TotalSumColumns = null;
            this.dgvGroutingLine.ViewRowFilter = "";
            this.dgvGroutingLine.CellValueChanged += new DataGridViewCellEventHandler(this.dgvGroutingLine_CellValueChanged);
            // 
            // dgGroutingLineRightFlag
            // 
            this.dgGroutingLineRightFlag.DataPropertyName = "RightFlag";
            this.dgGroutingLineRightFlag.FalseValue = "0";
            this.dgGroutingLineRightFlag.HeaderText = "选择";
            this.dgGroutingLineRightFlag.Name = "dgGroutingLineRightFlag";
            this.dgGroutingLineRightFlag.Resizable = DataGridViewTriState.True;
            this.dgGroutingLineRightFlag.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgGroutingLineRightFlag.TrueValue = "1";
            // 
            // dgGroutingLineCode
            // 
            this.dgGroutingLineCode.DataPropertyName = "GroutingLineCode";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.White;
            this.dgGroutingLineCode.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgGroutingLineCode.HeaderText = "成型生产线编码";
            this.dgGroutingLineCode.MaxInputLength = 20;
            this.dgGroutingLineCode.Name = "dgGroutingLineCode";
            this.dgGroutingLineCode.ReadOnly = true;
            this.dgGroutingLineCode.Width = 120;
            // 
            // dgGroutingLineName
            // 
            this.dgGroutingLineName.DataPropertyName = "GroutingLineName";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = Color.White;
            this.dgGroutingLineName.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgGroutingLineName.HeaderText = "成型生产线名称";
            this.dgGroutingLineName.MaxInputLength = 20;
            this.dgGroutingLineName.Name = "dgGroutingLineName";
            this.dgGroutingLineName.ReadOnly = true;
            this.dgGroutingLineName.Width = 120;
            // 
            // dgGroutingLineValueFlag
            // 
            this.dgGroutingLineValueFlag.DataPropertyName = "ValueFlag";
            this.dgGroutingLineValueFlag.FalseValue = "0";
            this.dgGroutingLineValueFlag.HeaderText = "有效标识";
            this.dgGroutingLineValueFlag.Name = "dgGroutingLineValueFlag";
            this.dgGroutingLineValueFlag.ReadOnly = true;
            this.dgGroutingLineValueFlag.Resizable = DataGridViewTriState.True;
            this.dgGroutingLineValueFlag.TrueValue = "1";
            // 
            // dgGroutingLineID
            // 
            this.dgGroutingLineID.DataPropertyName = "GroutingLineID";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.White;
            this.dgGroutingLineID.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgGroutingLineID.HeaderText = "成型生产线ID";
            this.dgGroutingLineID.MaxInputLength = 4;
            this.dgGroutingLineID.Name = "dgGroutingLineID";
            this.dgGroutingLineID.Visible = false;
            // 
            // tpgViewGroutingLine
            // 
            this.tpgViewGroutingLine.BackgroundImage = Resource1.bg;
            this.tpgViewGroutingLine.Controls.Add(this.dgvViewGroutingLine);
            this.tpgViewGroutingLine.Location = new Point(4, 50);
            this.tpgViewGroutingLine.Name = "tpgViewGroutingLine";
            this.tpgViewGroutingLine.Size = new Size(633, 409);
            this.tpgViewGroutingLine.TabIndex = 11;
            this.tpgViewGroutingLine.Text = "查看成型线范围";
            this.tpgViewGroutingLine.UseVisualStyleBackColor = true;
            // 
            // dgvViewGroutingLine
            // 
            this.dgvViewGroutingLine.AllowUserToAddRows = false;
            this.dgvViewGroutingLine.AllowUserToDeleteRows = false;
            this.dgvViewGroutingLine.AllowUserToModifyRows = true;
            this.dgvViewGroutingLine.AllowUserToOrderColumns = true;
            this.dgvViewGroutingLine.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvViewGroutingLine.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvViewGroutingLine.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvViewGroutingLine.CellBackColorNochanged = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvViewGroutingLine.CellBackColorReadOnly = SystemColors.Control;
            this.dgvViewGroutingLine.CellHeight = 23;
            this.dgvViewGroutingLine.ChildNodeColumnName = null;
            this.dgvViewGroutingLine.ChildNodeColumnText = null;
            this.dgvViewGroutingLine.ColumnDeep = 1;
            this.dgvViewGroutingLine.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle8.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = Color.White;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dgvViewGroutingLine.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvViewGroutingLine.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvViewGroutingLine.Columns.AddRange(new DataGridViewColumn[] {
            this.dgViewGroutingLineRightFlag,
            this.dgViewGroutingLineCode,
            this.dgViewGrNoutingLineName,
            this.dgViewGroutingLineValueFlag,
            this.dgViewGroutingLineID});
            this.dgvViewGroutingLine.ColumnTreeView = null;
            this.dgvViewGroutingLine.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            this.dgvViewGroutingLine.DynamicColumnName = "";
            this.dgvViewGroutingLine.EnableHeadersVisualStyles = false;
            this.dgvViewGroutingLine.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvViewGroutingLine.HorizontalMergeColumn = null;
            this.dgvViewGroutingLine.IsAutoCountSum = true;
            this.dgvViewGroutingLine.IsAutoResizeColumns = false;
            this.dgvViewGroutingLine.IsClickF12 = false;
            this.dgvViewGroutingLine.IsOpenMergeCellFlag = false;
            this.dgvViewGroutingLine.IsSubTotalFlag = false;
            this.dgvViewGroutingLine.IsTopDeep = false;
            this.dgvViewGroutingLine.Location = new Point(8, 5);
            this.dgvViewGroutingLine.Margin = new Padding(3, 2, 3, 2);
            this.dgvViewGroutingLine.MergeColumnNames = null;
            this.dgvViewGroutingLine.MergeDetailColumnNames = null;
            this.dgvViewGroutingLine.MergeDetailOnlyColumn = null;
            this.dgvViewGroutingLine.MergeOnlyColumn = null;
            this.dgvViewGroutingLine.MultiSelect = false;
            this.dgvViewGroutingLine.Name = "dgvViewGroutingLine";
            this.dgvViewGroutingLine.RefreshAtHscroll = false;
            this.dgvViewGroutingLine.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvViewGroutingLine.RowHeadersWidth = 50;
            this.dgvViewGroutingLine.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle9.SelectionBackColor = Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvViewGroutingLine.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvViewGroutingLine.RowTemplate.Height = 21;
            this.dgvViewGroutingLine.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvViewGroutingLine.Size = new Size(619, 370);
            this.dgvViewGroutingLine.SortOrderColumnName = null;
            this.dgvViewGroutingLine.TabIndex = 23;
            this.dgvViewGroutingLine.Tag = true;
            this.dgvViewGroutingLine.TotalSumColumns = null;
            this.dgvViewGroutingLine.ViewRowFilter = "";
            this.dgvViewGroutingLine.CellValueChanged += new DataGridViewCellEventHandler(this.dgvViewGroutingLine_CellValueChanged);
            // 
            // dgViewGroutingLineRightFlag
            // 
            this.dgViewGroutingLineRightFlag.DataPropertyName = "RightFlag";
            this.dgViewGroutingLineRightFlag.FalseValue = "0";
            this.dgViewGroutingLineRightFlag.HeaderText = "选择";
            this.dgViewGroutingLineRightFlag.Name = "dgViewGroutingLineRightFlag";
            this.dgViewGroutingLineRightFlag.Resizable = DataGridViewTriState.True;
            this.dgViewGroutingLineRightFlag.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgViewGroutingLineRightFlag.TrueValue = "1";
            // 
            // dgViewGroutingLineCode
            // 
            this.dgViewGroutingLineCode.DataPropertyName = "GroutingLineCode";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.White;
            this.dgViewGroutingLineCode.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgViewGroutingLineCode.HeaderText = "成型生产线编码";
            this.dgViewGroutingLineCode.MaxInputLength = 20;
            this.dgViewGroutingLineCode.Name = "dgViewGroutingLineCode";
            this.dgViewGroutingLineCode.ReadOnly = true;
            this.dgViewGroutingLineCode.Width = 120;
            // 
            // dgViewGrNoutingLineName
            // 
            this.dgViewGrNoutingLineName.DataPropertyName = "GroutingLineName";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Color.White;
            this.dgViewGrNoutingLineName.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgViewGrNoutingLineName.HeaderText = "成型生产线名称";
            this.dgViewGrNoutingLineName.MaxInputLength = 20;
            this.dgViewGrNoutingLineName.Name = "dgViewGrNoutingLineName";
            this.dgViewGrNoutingLineName.ReadOnly = true;
            this.dgViewGrNoutingLineName.Width = 120;
            // 
            // dgViewGroutingLineValueFlag
            // 
            this.dgViewGroutingLineValueFlag.DataPropertyName = "ValueFlag";
            this.dgViewGroutingLineValueFlag.FalseValue = "0";
            this.dgViewGroutingLineValueFlag.HeaderText = "有效标识";
            this.dgViewGroutingLineValueFlag.Name = "dgViewGroutingLineValueFlag";
            this.dgViewGroutingLineValueFlag.ReadOnly = true;
            this.dgViewGroutingLineValueFlag.Resizable = DataGridViewTriState.True;
            this.dgViewGroutingLineValueFlag.TrueValue = "1";
            // 
            // dgViewGroutingLineID
            // 
            this.dgViewGroutingLineID.DataPropertyName = "GroutingLineID";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = Color.White;
            this.dgViewGroutingLineID.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgViewGroutingLineID.HeaderText = "成型生产线ID";
            this.dgViewGroutingLineID.MaxInputLength = 4;
            this.dgViewGroutingLineID.Name = "dgViewGroutingLineID";
            this.dgViewGroutingLineID.Visible = false;
            // 
            // tpgViewUser
            // 
            this.tpgViewUser.BackgroundImage = Resource1.bg;
            this.tpgViewUser.Controls.Add(this.dgvViewUser);
            this.tpgViewUser.Location = new Point(4, 50);
            this.tpgViewUser.Name = "tpgViewUser";
            this.tpgViewUser.Size = new Size(633, 409);
            this.tpgViewUser.TabIndex = 9;
            this.tpgViewUser.Text = "查看工号范围";
            this.tpgViewUser.UseVisualStyleBackColor = true;
            // 
            // dgvViewUser
            // 
            this.dgvViewUser.AllowUserToAddRows = false;
            this.dgvViewUser.AllowUserToDeleteRows = false;
            this.dgvViewUser.AllowUserToModifyRows = true;
            this.dgvViewUser.AllowUserToOrderColumns = true;
            this.dgvViewUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvViewUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvViewUser.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvViewUser.CellBackColorNochanged = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvViewUser.CellBackColorReadOnly = SystemColors.Control;
            this.dgvViewUser.CellHeight = 23;
            this.dgvViewUser.ChildNodeColumnName = null;
            this.dgvViewUser.ChildNodeColumnText = null;
            this.dgvViewUser.ColumnDeep = 1;
            this.dgvViewUser.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle14.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = Color.White;
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            this.dgvViewUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvViewUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvViewUser.Columns.AddRange(new DataGridViewColumn[] {
            this.RightFlag,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.ValueFlagText,
            this.dgvViewUserID});
            this.dgvViewUser.ColumnTreeView = null;
            this.dgvViewUser.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            this.dgvViewUser.DynamicColumnName = "";
            this.dgvViewUser.EnableHeadersVisualStyles = false;
            this.dgvViewUser.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvViewUser.HorizontalMergeColumn = null;
            this.dgvViewUser.IsAutoCountSum = true;
            this.dgvViewUser.IsAutoResizeColumns = false;
            this.dgvViewUser.IsClickF12 = false;
            this.dgvViewUser.IsOpenMergeCellFlag = false;
            this.dgvViewUser.IsSubTotalFlag = false;
            this.dgvViewUser.IsTopDeep = false;
            this.dgvViewUser.Location = new Point(8, 5);
            this.dgvViewUser.Margin = new Padding(3, 2, 3, 2);
            this.dgvViewUser.MergeColumnNames = null;
            this.dgvViewUser.MergeDetailColumnNames = null;
            this.dgvViewUser.MergeDetailOnlyColumn = null;
            this.dgvViewUser.MergeOnlyColumn = null;
            this.dgvViewUser.MultiSelect = false;
            this.dgvViewUser.Name = "dgvViewUser";
            this.dgvViewUser.RefreshAtHscroll = false;
            this.dgvViewUser.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvViewUser.RowHeadersWidth = 50;
            this.dgvViewUser.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle15.SelectionBackColor = Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvViewUser.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvViewUser.RowTemplate.Height = 21;
            this.dgvViewUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvViewUser.Size = new Size(619, 370);
            this.dgvViewUser.SortOrderColumnName = null;
            this.dgvViewUser.TabIndex = 22;
            this.dgvViewUser.Tag = true;
            this.dgvViewUser.TotalSumColumns = null;
            this.dgvViewUser.ViewRowFilter = "";
            this.dgvViewUser.CellValueChanged += new DataGridViewCellEventHandler(this.dgvViewUser_CellValueChanged);
            // 
            // RightFlag
            // 
            this.RightFlag.DataPropertyName = "RightFlag";
            this.RightFlag.FalseValue = "0";
            this.RightFlag.HeaderText = "选择";
            this.RightFlag.Name = "RightFlag";
            this.RightFlag.Resizable = DataGridViewTriState.True;
            this.RightFlag.SortMode = DataGridViewColumnSortMode.Automatic;
            this.RightFlag.TrueValue = "1";
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "UserCode";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = Color.White;
            this.dataGridViewTextBoxColumn36.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn36.HeaderText = "用户代码";
            this.dataGridViewTextBoxColumn36.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            this.dataGridViewTextBoxColumn36.Width = 80;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.DataPropertyName = "UserName";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = Color.White;
            this.dataGridViewTextBoxColumn37.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn37.HeaderText = "操作员";
            this.dataGridViewTextBoxColumn37.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            this.dataGridViewTextBoxColumn37.Width = 80;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "OrganizationName";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = Color.White;
            this.dataGridViewTextBoxColumn38.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn38.HeaderText = "组织机构";
            this.dataGridViewTextBoxColumn38.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            this.dataGridViewTextBoxColumn38.Width = 80;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.DataPropertyName = "OrganizationFullName";
            this.dataGridViewTextBoxColumn39.HeaderText = "组织全称";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.ReadOnly = true;
            // 
            // ValueFlagText
            // 
            this.ValueFlagText.DataPropertyName = "ValueFlag";
            this.ValueFlagText.HeaderText = "有效标识";
            this.ValueFlagText.Name = "ValueFlagText";
            this.ValueFlagText.ReadOnly = true;
            this.ValueFlagText.Resizable = DataGridViewTriState.True;
            this.ValueFlagText.TrueValue = "1";
            // 
            // dgvViewUserID
            // 
            this.dgvViewUserID.DataPropertyName = "UserID";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = Color.White;
            this.dgvViewUserID.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvViewUserID.HeaderText = "用户ID";
            this.dgvViewUserID.MaxInputLength = 4;
            this.dgvViewUserID.Name = "dgvViewUserID";
            this.dgvViewUserID.Visible = false;
            // 
            // tpgUser
            // 
            this.tpgUser.BackgroundImage = Resource1.bg;
            this.tpgUser.Controls.Add(this.dgvUser);
            this.tpgUser.Location = new Point(4, 50);
            this.tpgUser.Name = "tpgUser";
            this.tpgUser.Size = new Size(633, 409);
            this.tpgUser.TabIndex = 10;
            this.tpgUser.Text = "操作工号范围";
            this.tpgUser.UseVisualStyleBackColor = true;
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToModifyRows = true;
            this.dgvUser.AllowUserToOrderColumns = true;
            this.dgvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle20.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvUser.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvUser.CellBackColorNochanged = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvUser.CellBackColorReadOnly = SystemColors.Control;
            this.dgvUser.CellHeight = 23;
            this.dgvUser.ChildNodeColumnName = null;
            this.dgvUser.ChildNodeColumnText = null;
            this.dgvUser.ColumnDeep = 1;
            this.dgvUser.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle21.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle21.ForeColor = Color.White;
            dataGridViewCellStyle21.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvUser.Columns.AddRange(new DataGridViewColumn[] {
            this.dgUserRightFlag,
            this.dgUserCode,
            this.dgUserName,
            this.dgUserOrganizationName,
            this.dgUserOrganizationFullName,
            this.dgUserValueFlag,
            this.dgUserID});
            this.dgvUser.ColumnTreeView = null;
            this.dgvUser.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            this.dgvUser.DynamicColumnName = "";
            this.dgvUser.EnableHeadersVisualStyles = false;
            this.dgvUser.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvUser.HorizontalMergeColumn = null;
            this.dgvUser.IsAutoCountSum = true;
            this.dgvUser.IsAutoResizeColumns = false;
            this.dgvUser.IsClickF12 = false;
            this.dgvUser.IsOpenMergeCellFlag = false;
            this.dgvUser.IsSubTotalFlag = false;
            this.dgvUser.IsTopDeep = false;
            this.dgvUser.Location = new Point(8, 5);
            this.dgvUser.Margin = new Padding(3, 2, 3, 2);
            this.dgvUser.MergeColumnNames = null;
            this.dgvUser.MergeDetailColumnNames = null;
            this.dgvUser.MergeDetailOnlyColumn = null;
            this.dgvUser.MergeOnlyColumn = null;
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.RefreshAtHscroll = false;
            this.dgvUser.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvUser.RowHeadersWidth = 50;
            this.dgvUser.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle22.SelectionBackColor = Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvUser.RowsDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvUser.RowTemplate.Height = 21;
            this.dgvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new Size(611, 370);
            this.dgvUser.SortOrderColumnName = null;
            this.dgvUser.TabIndex = 23;
            this.dgvUser.Tag = true;
            this.dgvUser.TotalSumColumns = null;
            this.dgvUser.ViewRowFilter = "";
            this.dgvUser.CellValueChanged += new DataGridViewCellEventHandler(this.dgvUser_CellValueChanged);
            // 
            // dgUserRightFlag
            // 
            this.dgUserRightFlag.DataPropertyName = "RightFlag";
            this.dgUserRightFlag.FalseValue = "0";
            this.dgUserRightFlag.HeaderText = "选择";
            this.dgUserRightFlag.Name = "dgUserRightFlag";
            this.dgUserRightFlag.Resizable = DataGridViewTriState.True;
            this.dgUserRightFlag.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgUserRightFlag.TrueValue = "1";
            // 
            // dgUserCode
            // 
            this.dgUserCode.DataPropertyName = "UserCode";
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = Color.White;
            this.dgUserCode.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgUserCode.HeaderText = "用户代码";
            this.dgUserCode.MaxInputLength = 20;
            this.dgUserCode.Name = "dgUserCode";
            this.dgUserCode.ReadOnly = true;
            this.dgUserCode.Width = 80;
            // 
            // dgUserName
            // 
            this.dgUserName.DataPropertyName = "UserName";
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = Color.White;
            this.dgUserName.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgUserName.HeaderText = "操作员";
            this.dgUserName.MaxInputLength = 20;
            this.dgUserName.Name = "dgUserName";
            this.dgUserName.ReadOnly = true;
            this.dgUserName.Width = 80;
            // 
            // dgUserOrganizationName
            // 
            this.dgUserOrganizationName.DataPropertyName = "OrganizationName";
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = Color.White;
            this.dgUserOrganizationName.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgUserOrganizationName.HeaderText = "组织机构";
            this.dgUserOrganizationName.MaxInputLength = 20;
            this.dgUserOrganizationName.Name = "dgUserOrganizationName";
            this.dgUserOrganizationName.ReadOnly = true;
            this.dgUserOrganizationName.Width = 80;
            // 
            // dgUserOrganizationFullName
            // 
            this.dgUserOrganizationFullName.DataPropertyName = "OrganizationFullName";
            this.dgUserOrganizationFullName.HeaderText = "组织全称";
            this.dgUserOrganizationFullName.Name = "dgUserOrganizationFullName";
            this.dgUserOrganizationFullName.ReadOnly = true;
            // 
            // dgUserValueFlag
            // 
            this.dgUserValueFlag.DataPropertyName = "ValueFlag";
            this.dgUserValueFlag.HeaderText = "有效标识";
            this.dgUserValueFlag.Name = "dgUserValueFlag";
            this.dgUserValueFlag.ReadOnly = true;
            this.dgUserValueFlag.Resizable = DataGridViewTriState.True;
            this.dgUserValueFlag.TrueValue = "1";
            // 
            // dgUserID
            // 
            this.dgUserID.DataPropertyName = "UserID";
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = Color.White;
            this.dgUserID.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgUserID.HeaderText = "用户ID";
            this.dgUserID.MaxInputLength = 4;
            this.dgUserID.Name = "dgUserID";
            this.dgUserID.Visible = false;
            // 
            // tpgViewOrganization
            // 
            this.tpgViewOrganization.BackgroundImage = Resource1.bg;
            this.tpgViewOrganization.Controls.Add(this.btnViewOrganizationExpandAll);
            this.tpgViewOrganization.Controls.Add(this.btnViewOrganizationCollapseAll);
            this.tpgViewOrganization.Controls.Add(this.tvwViewOrganization);
            this.tpgViewOrganization.Location = new Point(4, 50);
            this.tpgViewOrganization.Name = "tpgViewOrganization";
            this.tpgViewOrganization.Padding = new Padding(3);
            this.tpgViewOrganization.Size = new Size(633, 409);
            this.tpgViewOrganization.TabIndex = 8;
            this.tpgViewOrganization.Text = "查看部门范围";
            this.tpgViewOrganization.UseVisualStyleBackColor = true;
            // 
            // btnViewOrganizationExpandAll
            // 
            this.btnViewOrganizationExpandAll.Location = new Point(553, 495);
            this.btnViewOrganizationExpandAll.Name = "btnViewOrganizationExpandAll";
            this.btnViewOrganizationExpandAll.Size = new Size(23, 23);
            this.btnViewOrganizationExpandAll.TabIndex = 15;
            this.btnViewOrganizationExpandAll.Text = "+";
            this.btnViewOrganizationExpandAll.UseVisualStyleBackColor = true;
            // 
            // btnViewOrganizationCollapseAll
            // 
            this.btnViewOrganizationCollapseAll.Location = new Point(582, 495);
            this.btnViewOrganizationCollapseAll.Name = "btnViewOrganizationCollapseAll";
            this.btnViewOrganizationCollapseAll.Size = new Size(23, 23);
            this.btnViewOrganizationCollapseAll.TabIndex = 16;
            this.btnViewOrganizationCollapseAll.Text = "-";
            this.btnViewOrganizationCollapseAll.UseVisualStyleBackColor = true;
            // 
            // tvwViewOrganization
            // 
            this.tvwViewOrganization.BackColor = SystemColors.Window;
            this.tvwViewOrganization.CheckBoxes = true;
            this.tvwViewOrganization.Indent = 20;
            this.tvwViewOrganization.ItemHeight = 20;
            this.tvwViewOrganization.LineColor = Color.Red;
            this.tvwViewOrganization.Location = new Point(8, 5);
            this.tvwViewOrganization.Margin = new Padding(3, 2, 3, 2);
            this.tvwViewOrganization.Name = "tvwViewOrganization";
            this.tvwViewOrganization.Size = new Size(619, 370);
            this.tvwViewOrganization.TabIndex = 12;
            this.tvwViewOrganization.AfterCheck += new TreeViewEventHandler(this.tvwViewOrganization_AfterCheck);
            // 
            // tpgOperationOrganization
            // 
            this.tpgOperationOrganization.BackgroundImage = Resource1.bg;
            this.tpgOperationOrganization.Controls.Add(this.tvwOrganization);
            this.tpgOperationOrganization.Controls.Add(this.btnOrganizationExpandAll);
            this.tpgOperationOrganization.Controls.Add(this.btnOrganizationCollapseAll);
            this.tpgOperationOrganization.Location = new Point(4, 50);
            this.tpgOperationOrganization.Name = "tpgOperationOrganization";
            this.tpgOperationOrganization.Padding = new Padding(3);
            this.tpgOperationOrganization.Size = new Size(633, 409);
            this.tpgOperationOrganization.TabIndex = 4;
            this.tpgOperationOrganization.Text = "操作部门范围";
            this.tpgOperationOrganization.UseVisualStyleBackColor = true;
            // 
            // tvwOrganization
            // 
            this.tvwOrganization.BackColor = SystemColors.Window;
            this.tvwOrganization.CheckBoxes = true;
            this.tvwOrganization.Indent = 20;
            this.tvwOrganization.ItemHeight = 20;
            this.tvwOrganization.LineColor = Color.Red;
            this.tvwOrganization.Location = new Point(8, 5);
            this.tvwOrganization.Margin = new Padding(3, 2, 3, 2);
            this.tvwOrganization.Name = "tvwOrganization";
            this.tvwOrganization.Size = new Size(619, 370);
            this.tvwOrganization.TabIndex = 15;
            this.tvwOrganization.AfterCheck += new TreeViewEventHandler(this.tvwOrganization_AfterCheck);
            // 
            // btnOrganizationExpandAll
            // 
            this.btnOrganizationExpandAll.Location = new Point(553, 495);
            this.btnOrganizationExpandAll.Name = "btnOrganizationExpandAll";
            this.btnOrganizationExpandAll.Size = new Size(23, 23);
            this.btnOrganizationExpandAll.TabIndex = 13;
            this.btnOrganizationExpandAll.Text = "+";
            this.btnOrganizationExpandAll.UseVisualStyleBackColor = true;
            // 
            // btnOrganizationCollapseAll
            // 
            this.btnOrganizationCollapseAll.Location = new Point(582, 495);
            this.btnOrganizationCollapseAll.Name = "btnOrganizationCollapseAll";
            this.btnOrganizationCollapseAll.Size = new Size(23, 23);
            this.btnOrganizationCollapseAll.TabIndex = 14;
            this.btnOrganizationCollapseAll.Text = "-";
            this.btnOrganizationCollapseAll.UseVisualStyleBackColor = true;
            // 
            // tctlRight
            // 
            this.tctlRight.Controls.Add(this.tpgOperationOrganization);
            this.tctlRight.Controls.Add(this.tpgViewOrganization);
            this.tctlRight.Controls.Add(this.tpgUser);
            this.tctlRight.Controls.Add(this.tpgViewUser);
            this.tctlRight.Controls.Add(this.tpgViewGroutingLine);
            this.tctlRight.Controls.Add(this.tpgGroutingLine);
            this.tctlRight.Controls.Add(this.tpgViewGroutingProductionLine);
            this.tctlRight.Controls.Add(this.tpgGroutingProductionLine);
            this.tctlRight.Controls.Add(this.tpgViewThermometer);
            this.tctlRight.Controls.Add(this.tpgThermometer);
            this.tctlRight.Controls.Add(this.tpgCancelprocedure);
            this.tctlRight.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tctlRight.HotTrack = true;
            this.tctlRight.ItemSize = new Size(100, 23);
            this.tctlRight.Location = new Point(6, 6);
            this.tctlRight.Multiline = true;
            this.tctlRight.Name = "tctlRight";
            this.tctlRight.SelectedIndex = 0;
            this.tctlRight.Size = new Size(641, 463);
            this.tctlRight.SizeMode = TabSizeMode.FillToRight;
            this.tctlRight.TabIndex = 2;
            // 
            // tpgViewThermometer
            // 
            this.tpgViewThermometer.BackgroundImage = Resource1.bg;
            this.tpgViewThermometer.Controls.Add(this.dgvViewThermometer);
            this.tpgViewThermometer.Location = new Point(4, 50);
            this.tpgViewThermometer.Name = "tpgViewThermometer";
            this.tpgViewThermometer.Padding = new Padding(3);
            this.tpgViewThermometer.Size = new Size(633, 409);
            this.tpgViewThermometer.TabIndex = 16;
            this.tpgViewThermometer.Text = "查看温湿计范围";
            this.tpgViewThermometer.UseVisualStyleBackColor = true;
            // 
            // dgvViewThermometer
            // 
            this.dgvViewThermometer.AllowUserToAddRows = false;
            this.dgvViewThermometer.AllowUserToDeleteRows = false;
            this.dgvViewThermometer.AllowUserToModifyRows = true;
            this.dgvViewThermometer.AllowUserToOrderColumns = true;
            this.dgvViewThermometer.AllowUserToResizeRows = false;
            dataGridViewCellStyle27.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvViewThermometer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvViewThermometer.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvViewThermometer.CellBackColorNochanged = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvViewThermometer.CellBackColorReadOnly = SystemColors.Control;
            this.dgvViewThermometer.CellHeight = 23;
            this.dgvViewThermometer.ChildNodeColumnName = null;
            this.dgvViewThermometer.ChildNodeColumnText = null;
            this.dgvViewThermometer.ColumnDeep = 1;
            this.dgvViewThermometer.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle28.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle28.ForeColor = Color.White;
            dataGridViewCellStyle28.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = DataGridViewTriState.True;
            this.dgvViewThermometer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvViewThermometer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvViewThermometer.Columns.AddRange(new DataGridViewColumn[] {
            this.dgThermometerSelectV,
            this.dgThermometerCodeV,
            this.dgManagerNameV,
            this.dgValueFlagV,
            this.dgThermometerIDV});
            this.dgvViewThermometer.ColumnTreeView = null;
            this.dgvViewThermometer.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            this.dgvViewThermometer.DynamicColumnName = "";
            this.dgvViewThermometer.EnableHeadersVisualStyles = false;
            this.dgvViewThermometer.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvViewThermometer.HorizontalMergeColumn = null;
            this.dgvViewThermometer.IsAutoCountSum = true;
            this.dgvViewThermometer.IsAutoResizeColumns = false;
            this.dgvViewThermometer.IsClickF12 = false;
            this.dgvViewThermometer.IsOpenMergeCellFlag = false;
            this.dgvViewThermometer.IsSubTotalFlag = false;
            this.dgvViewThermometer.IsTopDeep = false;
            this.dgvViewThermometer.Location = new Point(8, 5);
            this.dgvViewThermometer.Margin = new Padding(3, 2, 3, 2);
            this.dgvViewThermometer.MergeColumnNames = null;
            this.dgvViewThermometer.MergeDetailColumnNames = null;
            this.dgvViewThermometer.MergeDetailOnlyColumn = null;
            this.dgvViewThermometer.MergeOnlyColumn = null;
            this.dgvViewThermometer.MultiSelect = false;
            this.dgvViewThermometer.Name = "dgvViewThermometer";
            this.dgvViewThermometer.RefreshAtHscroll = false;
            this.dgvViewThermometer.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvViewThermometer.RowHeadersWidth = 50;
            this.dgvViewThermometer.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle29.SelectionBackColor = Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvViewThermometer.RowsDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvViewThermometer.RowTemplate.Height = 21;
            this.dgvViewThermometer.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvViewThermometer.Size = new Size(619, 370);
            this.dgvViewThermometer.SortOrderColumnName = null;
            this.dgvViewThermometer.TabIndex = 25;
            this.dgvViewThermometer.Tag = true;
            this.dgvViewThermometer.TotalSumColumns = null;
            this.dgvViewThermometer.ViewRowFilter = "";
            // 
            // dgThermometerSelectV
            // 
            this.dgThermometerSelectV.DataPropertyName = "RightFlag";
            this.dgThermometerSelectV.FalseValue = "0";
            this.dgThermometerSelectV.HeaderText = "选择";
            this.dgThermometerSelectV.Name = "dgThermometerSelectV";
            this.dgThermometerSelectV.Resizable = DataGridViewTriState.True;
            this.dgThermometerSelectV.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgThermometerSelectV.TrueValue = "1";
            // 
            // dgThermometerCodeV
            // 
            this.dgThermometerCodeV.DataPropertyName = "ThermometerCode";
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = Color.White;
            this.dgThermometerCodeV.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgThermometerCodeV.HeaderText = "温湿计编码";
            this.dgThermometerCodeV.MaxInputLength = 20;
            this.dgThermometerCodeV.Name = "dgThermometerCodeV";
            this.dgThermometerCodeV.ReadOnly = true;
            this.dgThermometerCodeV.Width = 120;
            // 
            // dgManagerNameV
            // 
            this.dgManagerNameV.DataPropertyName = "ManagerName";
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = Color.White;
            this.dgManagerNameV.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgManagerNameV.HeaderText = "责任人";
            this.dgManagerNameV.MaxInputLength = 20;
            this.dgManagerNameV.Name = "dgManagerNameV";
            this.dgManagerNameV.ReadOnly = true;
            this.dgManagerNameV.Width = 120;
            // 
            // dgValueFlagV
            // 
            this.dgValueFlagV.DataPropertyName = "ValueFlag";
            this.dgValueFlagV.FalseValue = "0";
            this.dgValueFlagV.HeaderText = "有效标识";
            this.dgValueFlagV.Name = "dgValueFlagV";
            this.dgValueFlagV.ReadOnly = true;
            this.dgValueFlagV.Resizable = DataGridViewTriState.True;
            this.dgValueFlagV.TrueValue = "1";
            // 
            // dgThermometerIDV
            // 
            this.dgThermometerIDV.DataPropertyName = "ThermometerID";
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = Color.White;
            this.dgThermometerIDV.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgThermometerIDV.HeaderText = "温湿计ID";
            this.dgThermometerIDV.MaxInputLength = 4;
            this.dgThermometerIDV.Name = "dgThermometerIDV";
            this.dgThermometerIDV.Visible = false;
            // 
            // tpgThermometer
            // 
            this.tpgThermometer.BackgroundImage = Resource1.bg;
            this.tpgThermometer.Controls.Add(this.dgvThermometer);
            this.tpgThermometer.Location = new Point(4, 50);
            this.tpgThermometer.Name = "tpgThermometer";
            this.tpgThermometer.Padding = new Padding(3);
            this.tpgThermometer.Size = new Size(633, 409);
            this.tpgThermometer.TabIndex = 17;
            this.tpgThermometer.Text = "操作温湿计范围";
            this.tpgThermometer.UseVisualStyleBackColor = true;
            // 
            // dgvThermometer
            // 
            this.dgvThermometer.AllowUserToAddRows = false;
            this.dgvThermometer.AllowUserToDeleteRows = false;
            this.dgvThermometer.AllowUserToModifyRows = true;
            this.dgvThermometer.AllowUserToOrderColumns = true;
            this.dgvThermometer.AllowUserToResizeRows = false;
            dataGridViewCellStyle33.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvThermometer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle33;
            this.dgvThermometer.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvThermometer.CellBackColorNochanged = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvThermometer.CellBackColorReadOnly = SystemColors.Control;
            this.dgvThermometer.CellHeight = 23;
            this.dgvThermometer.ChildNodeColumnName = null;
            this.dgvThermometer.ChildNodeColumnText = null;
            this.dgvThermometer.ColumnDeep = 1;
            this.dgvThermometer.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle34.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle34.ForeColor = Color.White;
            dataGridViewCellStyle34.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = DataGridViewTriState.True;
            this.dgvThermometer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.dgvThermometer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvThermometer.Columns.AddRange(new DataGridViewColumn[] {
            this.dgThermometerSelect,
            this.dgThermometerCode,
            this.dgManagerName,
            this.dgValueFlag,
            this.dgThermometerID});
            this.dgvThermometer.ColumnTreeView = null;
            this.dgvThermometer.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            this.dgvThermometer.DynamicColumnName = "";
            this.dgvThermometer.EnableHeadersVisualStyles = false;
            this.dgvThermometer.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvThermometer.HorizontalMergeColumn = null;
            this.dgvThermometer.IsAutoCountSum = true;
            this.dgvThermometer.IsAutoResizeColumns = false;
            this.dgvThermometer.IsClickF12 = false;
            this.dgvThermometer.IsOpenMergeCellFlag = false;
            this.dgvThermometer.IsSubTotalFlag = false;
            this.dgvThermometer.IsTopDeep = false;
            this.dgvThermometer.Location = new Point(8, 5);
            this.dgvThermometer.Margin = new Padding(3, 2, 3, 2);
            this.dgvThermometer.MergeColumnNames = null;
            this.dgvThermometer.MergeDetailColumnNames = null;
            this.dgvThermometer.MergeDetailOnlyColumn = null;
            this.dgvThermometer.MergeOnlyColumn = null;
            this.dgvThermometer.MultiSelect = false;
            this.dgvThermometer.Name = "dgvThermometer";
            this.dgvThermometer.RefreshAtHscroll = false;
            this.dgvThermometer.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvThermometer.RowHeadersWidth = 50;
            this.dgvThermometer.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle35.SelectionBackColor = Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvThermometer.RowsDefaultCellStyle = dataGridViewCellStyle35;
            this.dgvThermometer.RowTemplate.Height = 21;
            this.dgvThermometer.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvThermometer.Size = new Size(619, 369);
            this.dgvThermometer.SortOrderColumnName = null;
            this.dgvThermometer.TabIndex = 26;
            this.dgvThermometer.Tag = true;
            this.dgvThermometer.TotalSumColumns = null;
            this.dgvThermometer.ViewRowFilter = "";
            this.dgvThermometer.CellValueChanged += new DataGridViewCellEventHandler(this.dgvThermometer_CellValueChanged);
            // 
            // dgThermometerSelect
            // 
            this.dgThermometerSelect.DataPropertyName = "RightFlag";
            this.dgThermometerSelect.FalseValue = "0";
            this.dgThermometerSelect.HeaderText = "选择";
            this.dgThermometerSelect.Name = "dgThermometerSelect";
            this.dgThermometerSelect.Resizable = DataGridViewTriState.True;
            this.dgThermometerSelect.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgThermometerSelect.TrueValue = "1";
            // 
            // dgThermometerCode
            // 
            this.dgThermometerCode.DataPropertyName = "ThermometerCode";
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = Color.White;
            this.dgThermometerCode.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgThermometerCode.HeaderText = "温湿计编码";
            this.dgThermometerCode.MaxInputLength = 20;
            this.dgThermometerCode.Name = "dgThermometerCode";
            this.dgThermometerCode.ReadOnly = true;
            this.dgThermometerCode.Width = 120;
            // 
            // dgManagerName
            // 
            this.dgManagerName.DataPropertyName = "ManagerName";
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = Color.White;
            this.dgManagerName.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgManagerName.HeaderText = "责任人";
            this.dgManagerName.MaxInputLength = 20;
            this.dgManagerName.Name = "dgManagerName";
            this.dgManagerName.ReadOnly = true;
            this.dgManagerName.Width = 120;
            // 
            // dgValueFlag
            // 
            this.dgValueFlag.DataPropertyName = "ValueFlag";
            this.dgValueFlag.FalseValue = "0";
            this.dgValueFlag.HeaderText = "有效标识";
            this.dgValueFlag.Name = "dgValueFlag";
            this.dgValueFlag.ReadOnly = true;
            this.dgValueFlag.Resizable = DataGridViewTriState.True;
            this.dgValueFlag.TrueValue = "1";
            // 
            // dgThermometerID
            // 
            this.dgThermometerID.DataPropertyName = "ThermometerID";
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.BackColor = Color.White;
            this.dgThermometerID.DefaultCellStyle = dataGridViewCellStyle38;
            this.dgThermometerID.HeaderText = "温湿计ID";
            this.dgThermometerID.MaxInputLength = 4;
            this.dgThermometerID.Name = "dgThermometerID";
            this.dgThermometerID.Visible = false;
            // 
            // tpgCancelprocedure
            // 
            this.tpgCancelprocedure.Controls.Add(this.treeViewCancel);
            this.tpgCancelprocedure.Location = new Point(4, 50);
            this.tpgCancelprocedure.Name = "tpgCancelprocedure";
            this.tpgCancelprocedure.Size = new Size(633, 409);
            this.tpgCancelprocedure.TabIndex = 18;
            this.tpgCancelprocedure.Text = "撤销工序范围权限";
            this.tpgCancelprocedure.UseVisualStyleBackColor = true;
            // 
            // treeViewCancel
            // 
            this.treeViewCancel.BackColor = SystemColors.Window;
            this.treeViewCancel.CheckBoxes = true;
            this.treeViewCancel.Indent = 20;
            this.treeViewCancel.ItemHeight = 20;
            this.treeViewCancel.LineColor = Color.Red;
            this.treeViewCancel.Location = new Point(11, 7);
            this.treeViewCancel.Name = "treeViewCancel";
            this.treeViewCancel.Size = new Size(619, 370);
            this.treeViewCancel.TabIndex = 30;
            this.tvwOrganization.AfterSelect += new TreeViewEventHandler(this.tvwOrganization_AfterSelect);
            this.tvwViewOrganization.AfterSelect += new TreeViewEventHandler(this.tvwViewOrganization_AfterSelect);
            this.tvwGroutinProductionLine.AfterSelect += new TreeViewEventHandler(this.tvwGroutinProductionLine_AfterSelect);
            this.tvwGroutinProductionLineCK.AfterSelect += new TreeViewEventHandler(this.tvwGroutinProductionLineCK_AfterSelect);
            this.treeViewCancel.AfterSelect += new TreeViewEventHandler(this.treeViewCancel_AfterSelect);
            this.dgvUser.SelectionChanged += new EventHandler(this.dgvUser_SelectionChanged);
            this.dgvViewUser.SelectionChanged += new EventHandler(this.dgvViewUser_SelectionChanged);
            this.dgvGroutingLine.SelectionChanged += new EventHandler(this.dgvGroutingLine_SelectionChanged);
            this.dgvViewGroutingLine.SelectionChanged += new EventHandler(this.dgvViewGroutingLine_SelectionChanged);
            this.dgvThermometer.SelectionChanged += new EventHandler(this.dgvThermometer_SelectionChanged);
            this.dgvViewThermometer.SelectionChanged += new EventHandler(this.dgvViewThermometer_SelectionChanged);
            this.tctlRight.SelectedIndexChanged += new EventHandler(this.tctlRight_SelectedIndexChanged);
            // 
            // dgvFunctionUsers
            // 
            this.dgvFunctionUsers.AllowUserToAddRows = true;
            this.dgvFunctionUsers.AllowUserToDeleteRows = true;
            this.dgvFunctionUsers.AutoGenerateColumns = false;
            this.dgvFunctionUsers.Columns.AddRange(new DataGridViewColumn[] {
            this.UserCode1,
            this.UserName1,
            this.OrganizationName1,
            this.UserID1,
            this.AddFlag,
            this.Purviewid,
            this.PURVIEWTYPE,
            this.UserCode2});
            this.dgvFunctionUsers.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            this.dgvFunctionUsers.Location = new Point(653, 28);
            this.dgvFunctionUsers.Name = "dgvFunctionUsers";
            this.dgvFunctionUsers.RowHeadersWidth = 30;
            this.dgvFunctionUsers.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            this.dgvFunctionUsers.Size = new Size(360, 441);
            this.dgvFunctionUsers.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgvFunctionUsers_CellBeginEdit);
            this.dgvFunctionUsers.CellValueChanged += new DataGridViewCellEventHandler(this.dgvFunctionUsers_CellValueChanged);
            this.dgvFunctionUsers.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgvFunctionUsers_UserDeletingRow);
            this.dgvFunctionUsers.Sorted += new EventHandler(this.dgvFunctionUsers_Sorted);
            // 
            // UserCode1
            // 
            this.UserCode1.DataPropertyName = "UserCode";
            this.UserCode1.HeaderText = "用户编码";
            this.UserCode1.Name = "UserCode1";
            this.UserCode1.Width = 90;
            // 
            // UserName1
            // 
            this.UserName1.DataPropertyName = "UserName";
            this.UserName1.HeaderText = "用户名称";
            this.UserName1.Name = "UserName1";
            this.UserName1.Width = 100;
            // 
            // OrganizationName1
            // 
            this.OrganizationName1.DataPropertyName = "OrganizationName";
            this.OrganizationName1.HeaderText = "组织机构";
            this.OrganizationName1.Name = "OrganizationName1";
            this.OrganizationName1.Width = 130;
            // 
            // UserID1
            // 
            this.UserID1.DataPropertyName = "UserID";
            this.UserID1.HeaderText = "用户ID";
            this.UserID1.Name = "UserID1";
            this.UserID1.Visible = false;
            // 
            // AddFlag
            // 
            this.AddFlag.DataPropertyName = "AddFlag";
            this.AddFlag.HeaderText = "追加标识";
            this.AddFlag.Name = "AddFlag";
            this.AddFlag.Visible = false;
            // 
            // Purviewid
            // 
            this.Purviewid.DataPropertyName = "Purviewid";
            this.Purviewid.HeaderText = "范围ID";
            this.Purviewid.Name = "Purviewid";
            this.Purviewid.Visible = false;
            // 
            // PURVIEWTYPE
            // 
            this.PURVIEWTYPE.DataPropertyName = "PURVIEWTYPE";
            this.PURVIEWTYPE.HeaderText = "范围种类";
            this.PURVIEWTYPE.Name = "PURVIEWTYPE";
            this.PURVIEWTYPE.Visible = false;
            // 
            // UserCode2
            // 
            this.UserCode2.DataPropertyName = "UserCode";
            this.UserCode2.HeaderText = "用户编码";
            this.UserCode2.Name = "UserCode2";
            this.UserCode2.Visible = false;
            // 
            // F_MST_0207
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(1025, 533);
            this.Controls.Add(this.dgvFunctionUsers);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tctlRight);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.Margin = new Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_MST_0207";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.StatusSizingGrip = false;
            this.Text = "范围权限";
            this.FormClosing += new FormClosingEventHandler(this.F_MST_0207_FormClosing);
            this.Load += new EventHandler(this.F_MST_0207_Load);
            this.Controls.SetChildIndex(this.tctlRight, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.tpgGroutingProductionLine.ResumeLayout(false);
            this.tpgGroutingProductionLine.PerformLayout();
            this.tpgViewGroutingProductionLine.ResumeLayout(false);
            this.tpgViewGroutingProductionLine.PerformLayout();
            this.tpgGroutingLine.ResumeLayout(false);
            this.tpgGroutingLine.PerformLayout();
            ((ISupportInitialize)(this.dgvGroutingLine)).EndInit();
            this.tpgViewGroutingLine.ResumeLayout(false);
            this.tpgViewGroutingLine.PerformLayout();
            ((ISupportInitialize)(this.dgvViewGroutingLine)).EndInit();
            this.tpgViewUser.ResumeLayout(false);
            this.tpgViewUser.PerformLayout();
            ((ISupportInitialize)(this.dgvViewUser)).EndInit();
            this.tpgUser.ResumeLayout(false);
            this.tpgUser.PerformLayout();
            ((ISupportInitialize)(this.dgvUser)).EndInit();
            this.tpgViewOrganization.ResumeLayout(false);
            this.tpgViewOrganization.PerformLayout();
            this.tpgOperationOrganization.ResumeLayout(false);
            this.tpgOperationOrganization.PerformLayout();
            this.tctlRight.ResumeLayout(false);
            this.tpgViewThermometer.ResumeLayout(false);
            this.tpgViewThermometer.PerformLayout();
            ((ISupportInitialize)(this.dgvViewThermometer)).EndInit();
            this.tpgThermometer.ResumeLayout(false);
            this.tpgThermometer.PerformLayout();
            ((ISupportInitialize)(this.dgvThermometer)).EndInit();
            this.tpgCancelprocedure.ResumeLayout(false);
            this.tpgCancelprocedure.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
