namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    partial class F_MST_0902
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MST_0902));
            this.dgvDefectFineData = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.DefectDeductionNum = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Column_Digital();
            this.DisplayNo = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Column_Digital();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DefectDeductionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.chkDisplayDisabledData = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefectFineData)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDefectFineData
            // 
            this.dgvDefectFineData.AllowUserToDeleteRows = false;
            this.dgvDefectFineData.AllowUserToModifyRows = true;
            this.dgvDefectFineData.AllowUserToOrderColumns = true;
            this.dgvDefectFineData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvDefectFineData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDefectFineData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDefectFineData.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDefectFineData.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvDefectFineData.CellHeight = 23;
            this.dgvDefectFineData.ChildNodeColumnName = null;
            this.dgvDefectFineData.ChildNodeColumnText = null;
            this.dgvDefectFineData.ColumnDeep = 1;
            this.dgvDefectFineData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDefectFineData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDefectFineData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDefectFineData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DefectDeductionNum,
            this.DisplayNo,
            this.Remarks,
            this.ValueFlag,
            this.DefectDeductionID});
            this.dgvDefectFineData.ColumnTreeView = null;
            this.dgvDefectFineData.ContextMenuVisible = ((Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags)(3));
            this.dgvDefectFineData.DynamicColumnName = "";
            this.dgvDefectFineData.EnableHeadersVisualStyles = false;
            this.dgvDefectFineData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvDefectFineData.IsAutoCountSum = true;
            this.dgvDefectFineData.IsAutoResizeColumns = false;
            this.dgvDefectFineData.IsClickF12 = false;
            this.dgvDefectFineData.IsSubTotalFlag = false;
            this.dgvDefectFineData.Location = new System.Drawing.Point(12, 12);
            this.dgvDefectFineData.MultiSelect = false;
            this.dgvDefectFineData.Name = "dgvDefectFineData";
            this.dgvDefectFineData.RefreshAtHscroll = false;
            this.dgvDefectFineData.RowHeadersWidth = 50;
            this.dgvDefectFineData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvDefectFineData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDefectFineData.RowTemplate.Height = 21;
            this.dgvDefectFineData.Size = new System.Drawing.Size(484, 500);
            this.dgvDefectFineData.SortOrderColumnName = null;
            this.dgvDefectFineData.TabIndex = 0;
            this.dgvDefectFineData.Tag = true;
            this.dgvDefectFineData.TotalSumColumns = null;
            this.dgvDefectFineData.ViewRowFilter = "";
            this.dgvDefectFineData.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDefectFineData_CellValidated);
            this.dgvDefectFineData.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDefectFineData_CellValidating);
            this.dgvDefectFineData.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvDefectFineData_DefaultValuesNeeded);
            this.dgvDefectFineData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDefectFineData_EditingControlShowing);
            this.dgvDefectFineData.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDefectFineData_RowValidated);
            this.dgvDefectFineData.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDefectFineData_RowValidating);
            this.dgvDefectFineData.Sorted += new System.EventHandler(this.dgvDefectFineData_Sorted);
            this.dgvDefectFineData.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvDefectFineData_UserAddedRow);
            // 
            // DefectDeductionNum
            // 
            this.DefectDeductionNum.DataPropertyName = "DefectDeductionNum";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DefectDeductionNum.DefaultCellStyle = dataGridViewCellStyle4;
            this.DefectDeductionNum.HeaderText = "缺陷扣除数";
            this.DefectDeductionNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DefectDeductionNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DefectDeductionNum.Name = "DefectDeductionNum";
            this.DefectDeductionNum.Number = new System.Drawing.Point(3, 2);
            this.DefectDeductionNum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DefectDeductionNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DisplayNo
            // 
            this.DisplayNo.DataPropertyName = "DisplayNo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DisplayNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.DisplayNo.HeaderText = "显示顺序";
            this.DisplayNo.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DisplayNo.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DisplayNo.Name = "DisplayNo";
            this.DisplayNo.Number = new System.Drawing.Point(0, 0);
            this.DisplayNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DisplayNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DisplayNo.Width = 120;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.MaxInputLength = 500;
            this.Remarks.Name = "Remarks";
            this.Remarks.Width = 150;
            // 
            // ValueFlag
            // 
            this.ValueFlag.DataPropertyName = "ValueFlag";
            this.ValueFlag.FalseValue = "0";
            this.ValueFlag.HeaderText = "正常";
            this.ValueFlag.Name = "ValueFlag";
            this.ValueFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ValueFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ValueFlag.TrueValue = "1";
            this.ValueFlag.Width = 50;
            // 
            // DefectDeductionID
            // 
            this.DefectDeductionID.DataPropertyName = "DefectDeductionID";
            this.DefectDeductionID.HeaderText = "DefectDeductionID";
            this.DefectDeductionID.Name = "DefectDeductionID";
            this.DefectDeductionID.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(411, 517);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(320, 517);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkDisplayDisabledData
            // 
            this.chkDisplayDisabledData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDisplayDisabledData.AutoSize = true;
            this.chkDisplayDisabledData.BackgroundImage = global::Brisalin.LANLEVO.PRD.Client.SystemModule.Resource1.functionbackground;
            this.chkDisplayDisabledData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkDisplayDisabledData.Location = new System.Drawing.Point(12, 517);
            this.chkDisplayDisabledData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkDisplayDisabledData.Name = "chkDisplayDisabledData";
            this.chkDisplayDisabledData.Size = new System.Drawing.Size(96, 16);
            this.chkDisplayDisabledData.TabIndex = 1;
            this.chkDisplayDisabledData.Text = "显示停用记录";
            this.chkDisplayDisabledData.UseVisualStyleBackColor = true;
            this.chkDisplayDisabledData.CheckedChanged += new System.EventHandler(this.chkDisplayDisabledData_CheckedChanged);
            // 
            // F_MST_0902
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(508, 571);
            this.Controls.Add(this.chkDisplayDisabledData);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvDefectFineData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_MST_0902";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBackColor = System.Drawing.SystemColors.Window;
            this.StatusSizingGrip = false;
            this.Text = "缺陷扣除数";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_MST_0902_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_MST_0902_FormClosed);
            this.Load += new System.EventHandler(this.F_MST_0902_Load);
            this.Controls.SetChildIndex(this.dgvDefectFineData, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.chkDisplayDisabledData, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDefectFineData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvDefectFineData;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnCancel;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSave;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox chkDisplayDisabledData;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Column_Digital DefectDeductionNum;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Column_Digital DisplayNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ValueFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefectDeductionID;
    }
}
