namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    partial class F_MST_0501
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MST_0501));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsrOperate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip();
            this.tsbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnAttachment = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnSet = new System.Windows.Forms.ToolStripButton();
            this.tsbtnUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAdaptive = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.lblGoodsCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtGoodsCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblGoodsName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtGoodsName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblGoodsSpecification = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtGoodsSpecification = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblGoodsModel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtGoodsModel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.btnSearch = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnClearCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.dgvGoods = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.lblGlazeTypeID = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.chkCeaseFlag = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_StatusCheckBox();
            this.chkValueFlag = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_StatusCheckBox();
            this.lblRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.gbxCondition = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox();
            this.lblGoodsType = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.scbGoodsType = new Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGoodsType();
            this.ddlGlazeTypeID = new Brisalin.LANLEVO.PRD.Basics.BaseControls.DKListBoxComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvGoodsSap = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.logoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lmaterialcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lmaterialremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lWaterLabelCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSpecification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.glazeTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MudWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GlazeWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LusterwareWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductionCycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScrapSumFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.goods_line_type = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colStartingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlateLimitNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AutoLossCycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeliverLimitCycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReservedDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackageNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutletDistance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaterialCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaterialRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printcopies = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MouldWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MouldCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CeaseFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.WaterLabelCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEATCOVERCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandardGroutingNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandardGroutingSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MouldMaterialCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MouldOutputCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLogoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valueFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tsrOperate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.gbxCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsSap)).BeginInit();
            this.SuspendLayout();
            // 
            // tsrOperate
            // 
            this.tsrOperate.AutoSize = false;
            this.tsrOperate.BackColor = System.Drawing.SystemColors.Control;
            this.tsrOperate.BackgroundImage = Resource1.functionbackground;
            this.tsrOperate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsrOperate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAdd,
            this.tsbtnEdit,
            this.tsbtnAttachment,
            this.toolStripSeparator1,
            this.tsbtnSet,
            this.tsbtnUndo,
            this.toolStripSeparator3,
            this.tsbtnAdaptive,
            this.tsbtnClose});
            this.tsrOperate.Location = new System.Drawing.Point(0, 0);
            this.tsrOperate.Name = "tsrOperate";
            this.tsrOperate.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsrOperate.ShowItemToolTips = false;
            this.tsrOperate.Size = new System.Drawing.Size(1037, 35);
            this.tsrOperate.TabIndex = 1;
            // 
            // tsbtnAdd
            // 
            this.tsbtnAdd.AutoSize = false;
            this.tsbtnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Size = new System.Drawing.Size(60, 25);
            this.tsbtnAdd.Text = "新建(&N)";
            this.tsbtnAdd.Click += new System.EventHandler(this.tsbtnAddGoods_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.AutoSize = false;
            this.tsbtnEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(60, 25);
            this.tsbtnEdit.Text = "编辑(&E)";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEditGoods_Click);
            // 
            // tsbtnAttachment
            // 
            this.tsbtnAttachment.AutoSize = false;
            this.tsbtnAttachment.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAttachment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAttachment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAttachment.Name = "tsbtnAttachment";
            this.tsbtnAttachment.Size = new System.Drawing.Size(60, 25);
            this.tsbtnAttachment.Text = "附件(&F)";
            this.tsbtnAttachment.Click += new System.EventHandler(this.tsbtnAttachment_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnSet
            // 
            this.tsbtnSet.AutoSize = false;
            this.tsbtnSet.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnSet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSet.Name = "tsbtnSet";
            this.tsbtnSet.Size = new System.Drawing.Size(90, 25);
            this.tsbtnSet.Text = "配置到工序(&S)";
            this.tsbtnSet.Click += new System.EventHandler(this.tsbtnSet_Click);
            // 
            // tsbtnUndo
            // 
            this.tsbtnUndo.AutoSize = false;
            this.tsbtnUndo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUndo.Name = "tsbtnUndo";
            this.tsbtnUndo.Size = new System.Drawing.Size(90, 25);
            this.tsbtnUndo.Text = "从工序撤销(&U)";
            this.tsbtnUndo.Click += new System.EventHandler(this.tsbtnUndo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnAdaptive
            // 
            this.tsbtnAdaptive.AutoSize = false;
            this.tsbtnAdaptive.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnAdaptive.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAdaptive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAdaptive.Name = "tsbtnAdaptive";
            this.tsbtnAdaptive.Size = new System.Drawing.Size(90, 25);
            this.tsbtnAdaptive.Text = "自适应列宽(&A)";
            this.tsbtnAdaptive.Click += new System.EventHandler(this.tsbtnAdaptive_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.AutoSize = false;
            this.tsbtnClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(60, 25);
            this.tsbtnClose.Text = "关闭(&X)";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // lblGoodsCode
            // 
            this.lblGoodsCode.AutoSize = true;
            this.lblGoodsCode.BackColor = System.Drawing.SystemColors.Control;
            this.lblGoodsCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGoodsCode.Location = new System.Drawing.Point(16, 24);
            this.lblGoodsCode.Name = "lblGoodsCode";
            this.lblGoodsCode.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsCode.TabIndex = 3;
            this.lblGoodsCode.Text = "产品编码";
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtGoodsCode.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtGoodsCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGoodsCode.ErrorMessage = "";
            this.txtGoodsCode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtGoodsCode.Location = new System.Drawing.Point(75, 20);
            this.txtGoodsCode.MaxLength = 10;
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(120, 21);
            this.txtGoodsCode.TabIndex = 1;
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.BackColor = System.Drawing.SystemColors.Control;
            this.lblGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGoodsName.Location = new System.Drawing.Point(198, 24);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsName.TabIndex = 5;
            this.lblGoodsName.Text = "产品名称";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.BackColor = System.Drawing.SystemColors.Window;
            this.txtGoodsName.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtGoodsName.ErrorMessage = "";
            this.txtGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsName.Location = new System.Drawing.Point(256, 20);
            this.txtGoodsName.MaxLength = 20;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(120, 21);
            this.txtGoodsName.TabIndex = 2;
            // 
            // lblGoodsSpecification
            // 
            this.lblGoodsSpecification.AutoSize = true;
            this.lblGoodsSpecification.BackColor = System.Drawing.SystemColors.Control;
            this.lblGoodsSpecification.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsSpecification.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGoodsSpecification.Location = new System.Drawing.Point(384, 24);
            this.lblGoodsSpecification.Name = "lblGoodsSpecification";
            this.lblGoodsSpecification.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsSpecification.TabIndex = 7;
            this.lblGoodsSpecification.Text = "产品规格";
            // 
            // txtGoodsSpecification
            // 
            this.txtGoodsSpecification.BackColor = System.Drawing.SystemColors.Window;
            this.txtGoodsSpecification.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtGoodsSpecification.ErrorMessage = "";
            this.txtGoodsSpecification.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsSpecification.Location = new System.Drawing.Point(441, 20);
            this.txtGoodsSpecification.MaxLength = 50;
            this.txtGoodsSpecification.Name = "txtGoodsSpecification";
            this.txtGoodsSpecification.Size = new System.Drawing.Size(120, 21);
            this.txtGoodsSpecification.TabIndex = 3;
            // 
            // lblGoodsModel
            // 
            this.lblGoodsModel.AutoSize = true;
            this.lblGoodsModel.BackColor = System.Drawing.SystemColors.Control;
            this.lblGoodsModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsModel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGoodsModel.Location = new System.Drawing.Point(568, 24);
            this.lblGoodsModel.Name = "lblGoodsModel";
            this.lblGoodsModel.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsModel.TabIndex = 9;
            this.lblGoodsModel.Text = "产品型号";
            // 
            // txtGoodsModel
            // 
            this.txtGoodsModel.BackColor = System.Drawing.SystemColors.Window;
            this.txtGoodsModel.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtGoodsModel.ErrorMessage = "";
            this.txtGoodsModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsModel.Location = new System.Drawing.Point(626, 20);
            this.txtGoodsModel.MaxLength = 50;
            this.txtGoodsModel.Name = "txtGoodsModel";
            this.txtGoodsModel.Size = new System.Drawing.Size(120, 21);
            this.txtGoodsModel.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.Gray;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(843, 41);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 30);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查询(&Q)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClearCondition
            // 
            this.btnClearCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCondition.BackColor = System.Drawing.Color.Gray;
            this.btnClearCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearCondition.BackgroundImage")));
            this.btnClearCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearCondition.ForeColor = System.Drawing.Color.White;
            this.btnClearCondition.Location = new System.Drawing.Point(934, 41);
            this.btnClearCondition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClearCondition.Name = "btnClearCondition";
            this.btnClearCondition.Size = new System.Drawing.Size(85, 30);
            this.btnClearCondition.TabIndex = 11;
            this.btnClearCondition.Text = "清空条件(&C)";
            this.btnClearCondition.UseVisualStyleBackColor = false;
            this.btnClearCondition.Click += new System.EventHandler(this.btnClearCondition_Click);
            // 
            // dgvGoods
            // 
            this.dgvGoods.AllowUserToAddRows = false;
            this.dgvGoods.AllowUserToDeleteRows = false;
            this.dgvGoods.AllowUserToModifyRows = true;
            this.dgvGoods.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvGoods.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGoods.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvGoods.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvGoods.CellHeight = 23;
            this.dgvGoods.ChildNodeColumnName = null;
            this.dgvGoods.ChildNodeColumnText = null;
            this.dgvGoods.ColumnDeep = 1;
            this.dgvGoods.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodsID,
            this.GoodsCode,
            this.GoodsName,
            this.GoodsSpecification,
            this.GoodsModel,
            this.GoodsTypeName,
            this.glazeTypeName,
            this.MudWeight,
            this.GlazeWeight,
            this.LusterwareWeight,
            this.ProductionCycle,
            this.UnitPrice,
            this.ScrapSumFlag,
            this.goods_line_type,
            this.colStartingDate,
            this.PlateLimitNum,
            this.AutoLossCycle,
            this.DeliverLimitCycle,
            this.ReservedDays,
            this.PackageNum,
            this.OutletDistance,
            this.MaterialCode,
            this.MaterialRemark,
            this.printcopies,
            this.MouldWeight,
            this.MouldCost,
            this.CeaseFlag,
            this.WaterLabelCode,
            this.SEATCOVERCODE,
            this.StandardGroutingNum,
            this.StandardGroutingSum,
            this.MouldMaterialCode,
            this.MouldOutputCount,
            this.Remarks,
            this.colLogoName,
            this.AccountID,
            this.valueFlag});
            this.dgvGoods.ColumnTreeView = null;
            this.dgvGoods.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.All;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGoods.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoods.DynamicColumnName = "";
            this.dgvGoods.EnableHeadersVisualStyles = false;
            this.dgvGoods.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvGoods.FormatQuantityColumns = null;
            this.dgvGoods.HorizontalMergeColumn = null;
            this.dgvGoods.IsAutoCountSum = true;
            this.dgvGoods.IsAutoResizeColumns = false;
            this.dgvGoods.IsClickF12 = false;
            this.dgvGoods.IsOpenMergeCellFlag = false;
            this.dgvGoods.IsSubTotalFlag = false;
            this.dgvGoods.IsTopDeep = false;
            this.dgvGoods.Location = new System.Drawing.Point(0, 0);
            this.dgvGoods.MergeColumnNames = null;
            this.dgvGoods.MergeDetailColumnNames = null;
            this.dgvGoods.MergeDetailOnlyColumn = null;
            this.dgvGoods.MergeOnlyColumn = null;
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.ReadOnly = true;
            this.dgvGoods.RefreshAtHscroll = false;
            this.dgvGoods.RowHeadersWidth = 50;
            this.dgvGoods.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvGoods.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGoods.RowTemplate.Height = 21;
            this.dgvGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoods.Size = new System.Drawing.Size(659, 335);
            this.dgvGoods.SortOrderColumnName = null;
            this.dgvGoods.TabIndex = 12;
            this.dgvGoods.Tag = true;
            this.dgvGoods.TotalSumColumns = null;
            this.dgvGoods.ViewRowFilter = "";
            this.dgvGoods.VirtualMode = true;
            this.dgvGoods.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGoods_CellDoubleClick);
            this.dgvGoods.SelectionChanged += new System.EventHandler(this.dgvGoods_SelectionChanged);
            // 
            // lblGlazeTypeID
            // 
            this.lblGlazeTypeID.AutoSize = true;
            this.lblGlazeTypeID.BackColor = System.Drawing.SystemColors.Control;
            this.lblGlazeTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGlazeTypeID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGlazeTypeID.Location = new System.Drawing.Point(16, 51);
            this.lblGlazeTypeID.Name = "lblGlazeTypeID";
            this.lblGlazeTypeID.Size = new System.Drawing.Size(53, 12);
            this.lblGlazeTypeID.TabIndex = 15;
            this.lblGlazeTypeID.Text = "釉料类别";
            // 
            // chkCeaseFlag
            // 
            this.chkCeaseFlag.BackColor = System.Drawing.SystemColors.Control;
            this.chkCeaseFlag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkCeaseFlag.BackgroundImage")));
            this.chkCeaseFlag.FalseText = "否";
            this.chkCeaseFlag.Location = new System.Drawing.Point(570, 51);
            this.chkCeaseFlag.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkCeaseFlag.Name = "chkCeaseFlag";
            this.chkCeaseFlag.Size = new System.Drawing.Size(136, 20);
            this.chkCeaseFlag.TabIndex = 7;
            this.chkCeaseFlag.Title = "在产";
            this.chkCeaseFlag.TitleAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCeaseFlag.TrueText = "是";
            // 
            // chkValueFlag
            // 
            this.chkValueFlag.BackColor = System.Drawing.SystemColors.Control;
            this.chkValueFlag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkValueFlag.BackgroundImage")));
            this.chkValueFlag.FalseText = "否";
            this.chkValueFlag.Location = new System.Drawing.Point(684, 51);
            this.chkValueFlag.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chkValueFlag.Name = "chkValueFlag";
            this.chkValueFlag.Size = new System.Drawing.Size(136, 20);
            this.chkValueFlag.TabIndex = 8;
            this.chkValueFlag.Title = "有效";
            this.chkValueFlag.TitleAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkValueFlag.TrueText = "是";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.BackColor = System.Drawing.SystemColors.Control;
            this.lblRemarks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemarks.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemarks.Location = new System.Drawing.Point(222, 51);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(29, 12);
            this.lblRemarks.TabIndex = 19;
            this.lblRemarks.Text = "备注";
            // 
            // txtRemarks
            // 
            this.txtRemarks.BackColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtRemarks.ErrorMessage = "";
            this.txtRemarks.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRemarks.Location = new System.Drawing.Point(256, 47);
            this.txtRemarks.MaxLength = 500;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(120, 21);
            this.txtRemarks.TabIndex = 6;
            // 
            // gbxCondition
            // 
            this.gbxCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCondition.BackColor = System.Drawing.Color.Transparent;
            this.gbxCondition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gbxCondition.BackgroundImage")));
            this.gbxCondition.Controls.Add(this.lblGoodsType);
            this.gbxCondition.Controls.Add(this.scbGoodsType);
            this.gbxCondition.Controls.Add(this.ddlGlazeTypeID);
            this.gbxCondition.Controls.Add(this.btnClearCondition);
            this.gbxCondition.Controls.Add(this.btnSearch);
            this.gbxCondition.Controls.Add(this.lblGoodsCode);
            this.gbxCondition.Controls.Add(this.txtRemarks);
            this.gbxCondition.Controls.Add(this.txtGoodsCode);
            this.gbxCondition.Controls.Add(this.lblRemarks);
            this.gbxCondition.Controls.Add(this.lblGoodsName);
            this.gbxCondition.Controls.Add(this.chkValueFlag);
            this.gbxCondition.Controls.Add(this.txtGoodsName);
            this.gbxCondition.Controls.Add(this.chkCeaseFlag);
            this.gbxCondition.Controls.Add(this.lblGoodsSpecification);
            this.gbxCondition.Controls.Add(this.lblGlazeTypeID);
            this.gbxCondition.Controls.Add(this.txtGoodsSpecification);
            this.gbxCondition.Controls.Add(this.lblGoodsModel);
            this.gbxCondition.Controls.Add(this.txtGoodsModel);
            this.gbxCondition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbxCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbxCondition.IsMustInput = false;
            this.gbxCondition.Location = new System.Drawing.Point(0, 38);
            this.gbxCondition.Name = "gbxCondition";
            this.gbxCondition.OriginalHeight = -1;
            this.gbxCondition.Size = new System.Drawing.Size(1025, 82);
            this.gbxCondition.TabIndex = 23;
            this.gbxCondition.TabStop = false;
            this.gbxCondition.Text = "查询条件 ▼";
            // 
            // lblGoodsType
            // 
            this.lblGoodsType.AutoSize = true;
            this.lblGoodsType.BackColor = System.Drawing.SystemColors.Control;
            this.lblGoodsType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGoodsType.Location = new System.Drawing.Point(384, 51);
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.Size = new System.Drawing.Size(53, 12);
            this.lblGoodsType.TabIndex = 21;
            this.lblGoodsType.Text = "产品类别";
            // 
            // scbGoodsType
            // 
            this.scbGoodsType.CheckedData = null;
            this.scbGoodsType.IsOnlyDisplayEnd = false;
            this.scbGoodsType.Location = new System.Drawing.Point(441, 47);
            this.scbGoodsType.Name = "scbGoodsType";
            this.scbGoodsType.Size = new System.Drawing.Size(120, 21);
            this.scbGoodsType.TabIndex = 20;
            // 
            // ddlGlazeTypeID
            // 
            this.ddlGlazeTypeID.BackColor = System.Drawing.SystemColors.Window;
            this.ddlGlazeTypeID.BackgroundColor = System.Drawing.SystemColors.Window;
            this.ddlGlazeTypeID.DataSource = null;
            this.ddlGlazeTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlGlazeTypeID.FormattingEnabled = true;
            // 
            // 
            // 
            this.ddlGlazeTypeID.ListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddlGlazeTypeID.ListBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlGlazeTypeID.ListBox.Location = new System.Drawing.Point(0, 0);
            this.ddlGlazeTypeID.ListBox.Name = "";
            this.ddlGlazeTypeID.ListBox.Size = new System.Drawing.Size(118, 136);
            this.ddlGlazeTypeID.ListBox.TabIndex = 0;
            this.ddlGlazeTypeID.Location = new System.Drawing.Point(75, 47);
            this.ddlGlazeTypeID.Name = "ddlGlazeTypeID";
            this.ddlGlazeTypeID.Size = new System.Drawing.Size(120, 20);
            this.ddlGlazeTypeID.TabIndex = 5;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 126);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvGoods);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvGoodsSap);
            this.splitContainer1.Size = new System.Drawing.Size(1025, 335);
            this.splitContainer1.SplitterDistance = 659;
            this.splitContainer1.TabIndex = 2;
            // 
            // dgvGoodsSap
            // 
            this.dgvGoodsSap.AllowUserToAddRows = false;
            this.dgvGoodsSap.AllowUserToDeleteRows = false;
            this.dgvGoodsSap.AllowUserToModifyRows = true;
            this.dgvGoodsSap.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvGoodsSap.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGoodsSap.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvGoodsSap.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvGoodsSap.CellHeight = 23;
            this.dgvGoodsSap.ChildNodeColumnName = null;
            this.dgvGoodsSap.ChildNodeColumnText = null;
            this.dgvGoodsSap.ColumnDeep = 1;
            this.dgvGoodsSap.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodsSap.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvGoodsSap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGoodsSap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.logoName,
            this.lmaterialcode,
            this.lmaterialremark,
            this.lWaterLabelCode});
            this.dgvGoodsSap.ColumnTreeView = null;
            this.dgvGoodsSap.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.All;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGoodsSap.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvGoodsSap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodsSap.DynamicColumnName = "";
            this.dgvGoodsSap.EnableHeadersVisualStyles = false;
            this.dgvGoodsSap.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvGoodsSap.FormatQuantityColumns = null;
            this.dgvGoodsSap.HorizontalMergeColumn = null;
            this.dgvGoodsSap.IsAutoCountSum = true;
            this.dgvGoodsSap.IsAutoResizeColumns = false;
            this.dgvGoodsSap.IsClickF12 = false;
            this.dgvGoodsSap.IsOpenMergeCellFlag = false;
            this.dgvGoodsSap.IsSubTotalFlag = false;
            this.dgvGoodsSap.IsTopDeep = false;
            this.dgvGoodsSap.Location = new System.Drawing.Point(0, 0);
            this.dgvGoodsSap.MergeColumnNames = null;
            this.dgvGoodsSap.MergeDetailColumnNames = null;
            this.dgvGoodsSap.MergeDetailOnlyColumn = null;
            this.dgvGoodsSap.MergeOnlyColumn = null;
            this.dgvGoodsSap.Name = "dgvGoodsSap";
            this.dgvGoodsSap.ReadOnly = true;
            this.dgvGoodsSap.RefreshAtHscroll = false;
            this.dgvGoodsSap.RowHeadersWidth = 50;
            this.dgvGoodsSap.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvGoodsSap.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvGoodsSap.RowTemplate.Height = 21;
            this.dgvGoodsSap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoodsSap.Size = new System.Drawing.Size(362, 335);
            this.dgvGoodsSap.SortOrderColumnName = null;
            this.dgvGoodsSap.TabIndex = 13;
            this.dgvGoodsSap.Tag = true;
            this.dgvGoodsSap.TotalSumColumns = null;
            this.dgvGoodsSap.ViewRowFilter = "";
            this.dgvGoodsSap.VirtualMode = true;
            // 
            // logoName
            // 
            this.logoName.DataPropertyName = "logoName";
            this.logoName.HeaderText = "商标";
            this.logoName.Name = "logoName";
            this.logoName.ReadOnly = true;
            // 
            // lmaterialcode
            // 
            this.lmaterialcode.DataPropertyName = "materialcode";
            this.lmaterialcode.HeaderText = "物料编码";
            this.lmaterialcode.Name = "lmaterialcode";
            this.lmaterialcode.ReadOnly = true;
            // 
            // lmaterialremark
            // 
            this.lmaterialremark.DataPropertyName = "materialremark";
            this.lmaterialremark.HeaderText = "物料描述";
            this.lmaterialremark.Name = "lmaterialremark";
            this.lmaterialremark.ReadOnly = true;
            // 
            // lWaterLabelCode
            // 
            this.lWaterLabelCode.DataPropertyName = "WaterLabelCode";
            this.lWaterLabelCode.HeaderText = "水效标识";
            this.lWaterLabelCode.Name = "lWaterLabelCode";
            this.lWaterLabelCode.ReadOnly = true;
            // 
            // GoodsID
            // 
            this.GoodsID.DataPropertyName = "GoodsID";
            this.GoodsID.HeaderText = "产品ID";
            this.GoodsID.Name = "GoodsID";
            this.GoodsID.ReadOnly = true;
            this.GoodsID.Visible = false;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "产品编码";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "产品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            // 
            // GoodsSpecification
            // 
            this.GoodsSpecification.DataPropertyName = "GoodsSpecification";
            this.GoodsSpecification.HeaderText = "产品规格";
            this.GoodsSpecification.Name = "GoodsSpecification";
            this.GoodsSpecification.ReadOnly = true;
            // 
            // GoodsModel
            // 
            this.GoodsModel.DataPropertyName = "GoodsModel";
            this.GoodsModel.HeaderText = "产品型号";
            this.GoodsModel.Name = "GoodsModel";
            this.GoodsModel.ReadOnly = true;
            // 
            // GoodsTypeName
            // 
            this.GoodsTypeName.DataPropertyName = "GoodsTypeName";
            this.GoodsTypeName.HeaderText = "产品类别";
            this.GoodsTypeName.Name = "GoodsTypeName";
            this.GoodsTypeName.ReadOnly = true;
            // 
            // glazeTypeName
            // 
            this.glazeTypeName.DataPropertyName = "glazeTypeName";
            this.glazeTypeName.HeaderText = "釉料类别";
            this.glazeTypeName.Name = "glazeTypeName";
            this.glazeTypeName.ReadOnly = true;
            // 
            // MudWeight
            // 
            this.MudWeight.DataPropertyName = "MudWeight";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.MudWeight.DefaultCellStyle = dataGridViewCellStyle9;
            this.MudWeight.HeaderText = "泥浆用量(KG)";
            this.MudWeight.Name = "MudWeight";
            this.MudWeight.ReadOnly = true;
            // 
            // GlazeWeight
            // 
            this.GlazeWeight.DataPropertyName = "GlazeWeight";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.GlazeWeight.DefaultCellStyle = dataGridViewCellStyle10;
            this.GlazeWeight.HeaderText = "釉浆用量(KG)";
            this.GlazeWeight.Name = "GlazeWeight";
            this.GlazeWeight.ReadOnly = true;
            // 
            // LusterwareWeight
            // 
            this.LusterwareWeight.DataPropertyName = "LusterwareWeight";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.LusterwareWeight.DefaultCellStyle = dataGridViewCellStyle11;
            this.LusterwareWeight.HeaderText = "光瓷重量(KG)";
            this.LusterwareWeight.Name = "LusterwareWeight";
            this.LusterwareWeight.ReadOnly = true;
            // 
            // ProductionCycle
            // 
            this.ProductionCycle.DataPropertyName = "ProductionCycle";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N0";
            this.ProductionCycle.DefaultCellStyle = dataGridViewCellStyle12;
            this.ProductionCycle.HeaderText = "生产周期(天)";
            this.ProductionCycle.Name = "ProductionCycle";
            this.ProductionCycle.ReadOnly = true;
            // 
            // UnitPrice
            // 
            this.UnitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N4";
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle13;
            this.UnitPrice.HeaderText = "单值";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ReadOnly = true;
            // 
            // ScrapSumFlag
            // 
            this.ScrapSumFlag.DataPropertyName = "ScrapSumFlag";
            this.ScrapSumFlag.FalseValue = "0";
            this.ScrapSumFlag.HeaderText = "损失统计";
            this.ScrapSumFlag.Name = "ScrapSumFlag";
            this.ScrapSumFlag.ReadOnly = true;
            this.ScrapSumFlag.TrueValue = "1";
            // 
            // goods_line_type
            // 
            this.goods_line_type.DataPropertyName = "goods_line_type";
            this.goods_line_type.FalseValue = "0";
            this.goods_line_type.HeaderText = "高压标识";
            this.goods_line_type.Name = "goods_line_type";
            this.goods_line_type.ReadOnly = true;
            this.goods_line_type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.goods_line_type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.goods_line_type.TrueValue = "1";
            // 
            // colStartingDate
            // 
            this.colStartingDate.DataPropertyName = "StartingDate";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "yyyy-MM-dd";
            this.colStartingDate.DefaultCellStyle = dataGridViewCellStyle14;
            this.colStartingDate.HeaderText = "投产日期";
            this.colStartingDate.Name = "colStartingDate";
            this.colStartingDate.ReadOnly = true;
            // 
            // PlateLimitNum
            // 
            this.PlateLimitNum.DataPropertyName = "PlateLimitNum";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            this.PlateLimitNum.DefaultCellStyle = dataGridViewCellStyle15;
            this.PlateLimitNum.HeaderText = "装板限制数量";
            this.PlateLimitNum.Name = "PlateLimitNum";
            this.PlateLimitNum.ReadOnly = true;
            // 
            // AutoLossCycle
            // 
            this.AutoLossCycle.DataPropertyName = "AutoLossCycle";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            this.AutoLossCycle.DefaultCellStyle = dataGridViewCellStyle16;
            this.AutoLossCycle.HeaderText = "自动报损天数";
            this.AutoLossCycle.Name = "AutoLossCycle";
            this.AutoLossCycle.ReadOnly = true;
            // 
            // DeliverLimitCycle
            // 
            this.DeliverLimitCycle.DataPropertyName = "DeliverLimitCycle";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N0";
            this.DeliverLimitCycle.DefaultCellStyle = dataGridViewCellStyle17;
            this.DeliverLimitCycle.HeaderText = "交坯限制天数";
            this.DeliverLimitCycle.Name = "DeliverLimitCycle";
            this.DeliverLimitCycle.ReadOnly = true;
            // 
            // ReservedDays
            // 
            this.ReservedDays.DataPropertyName = "ReservedDays";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ReservedDays.DefaultCellStyle = dataGridViewCellStyle18;
            this.ReservedDays.HeaderText = "成型存坯天数";
            this.ReservedDays.Name = "ReservedDays";
            this.ReservedDays.ReadOnly = true;
            // 
            // PackageNum
            // 
            this.PackageNum.DataPropertyName = "PackageNum";
            this.PackageNum.HeaderText = "包装数量";
            this.PackageNum.Name = "PackageNum";
            this.PackageNum.ReadOnly = true;
            // 
            // OutletDistance
            // 
            this.OutletDistance.DataPropertyName = "OutletDistance";
            this.OutletDistance.HeaderText = "出水距";
            this.OutletDistance.Name = "OutletDistance";
            this.OutletDistance.ReadOnly = true;
            // 
            // MaterialCode
            // 
            this.MaterialCode.DataPropertyName = "MaterialCode";
            this.MaterialCode.HeaderText = "物料编码";
            this.MaterialCode.Name = "MaterialCode";
            this.MaterialCode.ReadOnly = true;
            // 
            // MaterialRemark
            // 
            this.MaterialRemark.DataPropertyName = "MaterialRemark";
            this.MaterialRemark.HeaderText = "物料描述";
            this.MaterialRemark.Name = "MaterialRemark";
            this.MaterialRemark.ReadOnly = true;
            // 
            // printcopies
            // 
            this.printcopies.DataPropertyName = "printcopies";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N0";
            this.printcopies.DefaultCellStyle = dataGridViewCellStyle19;
            this.printcopies.HeaderText = "打印份数";
            this.printcopies.Name = "printcopies";
            this.printcopies.ReadOnly = true;
            this.printcopies.Visible = false;
            // 
            // MouldWeight
            // 
            this.MouldWeight.DataPropertyName = "MouldWeight";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.MouldWeight.DefaultCellStyle = dataGridViewCellStyle20;
            this.MouldWeight.HeaderText = "模具重量(KG)";
            this.MouldWeight.Name = "MouldWeight";
            this.MouldWeight.ReadOnly = true;
            // 
            // MouldCost
            // 
            this.MouldCost.DataPropertyName = "MouldCost";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.MouldCost.DefaultCellStyle = dataGridViewCellStyle21;
            this.MouldCost.HeaderText = "模具成本(元)";
            this.MouldCost.Name = "MouldCost";
            this.MouldCost.ReadOnly = true;
            // 
            // CeaseFlag
            // 
            this.CeaseFlag.DataPropertyName = "CeaseFlag";
            this.CeaseFlag.FalseValue = "0";
            this.CeaseFlag.HeaderText = "在产";
            this.CeaseFlag.IndeterminateValue = "";
            this.CeaseFlag.Name = "CeaseFlag";
            this.CeaseFlag.ReadOnly = true;
            this.CeaseFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CeaseFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CeaseFlag.TrueValue = "1";
            // 
            // WaterLabelCode
            // 
            this.WaterLabelCode.DataPropertyName = "WaterLabelCode";
            this.WaterLabelCode.HeaderText = "水效标识码";
            this.WaterLabelCode.Name = "WaterLabelCode";
            this.WaterLabelCode.ReadOnly = true;
            // 
            // SEATCOVERCODE
            // 
            this.SEATCOVERCODE.DataPropertyName = "SEATCOVERCODE";
            this.SEATCOVERCODE.HeaderText = "盖板标识码";
            this.SEATCOVERCODE.Name = "SEATCOVERCODE";
            this.SEATCOVERCODE.ReadOnly = true;
            // 
            // StandardGroutingNum
            // 
            this.StandardGroutingNum.DataPropertyName = "StandardGroutingNum";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N0";
            this.StandardGroutingNum.DefaultCellStyle = dataGridViewCellStyle22;
            this.StandardGroutingNum.HeaderText = "模具标准次数";
            this.StandardGroutingNum.Name = "StandardGroutingNum";
            this.StandardGroutingNum.ReadOnly = true;
            // 
            // StandardGroutingSum
            // 
            this.StandardGroutingSum.DataPropertyName = "StandardGroutingSum";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N0";
            this.StandardGroutingSum.DefaultCellStyle = dataGridViewCellStyle23;
            this.StandardGroutingSum.HeaderText = "模具标准总数";
            this.StandardGroutingSum.Name = "StandardGroutingSum";
            this.StandardGroutingSum.ReadOnly = true;
            // 
            // MouldMaterialCode
            // 
            this.MouldMaterialCode.DataPropertyName = "MouldMaterialCode";
            this.MouldMaterialCode.HeaderText = "模具物料编码";
            this.MouldMaterialCode.Name = "MouldMaterialCode";
            this.MouldMaterialCode.ReadOnly = true;
            // 
            // MouldOutputCount
            // 
            this.MouldOutputCount.DataPropertyName = "MouldOutputCount";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N0";
            this.MouldOutputCount.DefaultCellStyle = dataGridViewCellStyle24;
            this.MouldOutputCount.HeaderText = "模具产出数量";
            this.MouldOutputCount.Name = "MouldOutputCount";
            this.MouldOutputCount.ReadOnly = true;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            // 
            // colLogoName
            // 
            this.colLogoName.DataPropertyName = "LogoName";
            this.colLogoName.HeaderText = "注浆商标";
            this.colLogoName.Name = "colLogoName";
            this.colLogoName.ReadOnly = true;
            // 
            // AccountID
            // 
            this.AccountID.DataPropertyName = "AccountID";
            this.AccountID.HeaderText = "帐套ID";
            this.AccountID.Name = "AccountID";
            this.AccountID.ReadOnly = true;
            this.AccountID.Visible = false;
            // 
            // valueFlag
            // 
            this.valueFlag.DataPropertyName = "valueFlag";
            this.valueFlag.FalseValue = "0";
            this.valueFlag.HeaderText = "有效";
            this.valueFlag.IndeterminateValue = "";
            this.valueFlag.Name = "valueFlag";
            this.valueFlag.ReadOnly = true;
            this.valueFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valueFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.valueFlag.TrueValue = "1";
            // 
            // F_MST_0501
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 461);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.gbxCondition);
            this.Controls.Add(this.tsrOperate);
            this.Name = "F_MST_0501";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品档案";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_MST_0501_FormClosed);
            this.Load += new System.EventHandler(this.F_MST_0501_Load);
            this.tsrOperate.ResumeLayout(false);
            this.tsrOperate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.gbxCondition.ResumeLayout(false);
            this.gbxCondition.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsSap)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ToolStrip tsrOperate;
        private System.Windows.Forms.ToolStripButton tsbtnAdd;
        private System.Windows.Forms.ToolStripButton tsbtnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnAdaptive;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGoodsCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtGoodsCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGoodsName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtGoodsName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGoodsSpecification;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtGoodsSpecification;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGoodsModel;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtGoodsModel;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSearch;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnClearCondition;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvGoods;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGlazeTypeID;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_StatusCheckBox chkCeaseFlag;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_StatusCheckBox chkValueFlag;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblRemarks;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtRemarks;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_GroupBox gbxCondition;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.DKListBoxComboBox ddlGlazeTypeID;
        private System.Windows.Forms.ToolStripButton tsbtnAttachment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnSet;
        private System.Windows.Forms.ToolStripButton tsbtnUndo;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblGoodsType;
        private Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbGoodsType scbGoodsType;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvGoodsSap;
        private System.Windows.Forms.DataGridViewTextBoxColumn logoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn lmaterialcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn lmaterialremark;
        private System.Windows.Forms.DataGridViewTextBoxColumn lWaterLabelCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSpecification;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn glazeTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MudWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn GlazeWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn LusterwareWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductionCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ScrapSumFlag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn goods_line_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlateLimitNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn AutoLossCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeliverLimitCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReservedDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackageNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutletDistance;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaterialCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaterialRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn printcopies;
        private System.Windows.Forms.DataGridViewTextBoxColumn MouldWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn MouldCost;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CeaseFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn WaterLabelCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEATCOVERCODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandardGroutingNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandardGroutingSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn MouldMaterialCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MouldOutputCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLogoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn valueFlag;
    }
}
