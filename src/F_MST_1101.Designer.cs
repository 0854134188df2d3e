namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    partial class F_MST_1101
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MST_1101));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvTecDep = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.chkDisplayDisabledData = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.Name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeFlag = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TECHNOLOGYFLAG = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ValueFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DisplayNo = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Column_Digital();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTecDep)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTecDep
            // 
            this.dgvTecDep.AllowUserToDeleteRows = false;
            this.dgvTecDep.AllowUserToModifyRows = true;
            this.dgvTecDep.AllowUserToOrderColumns = true;
            this.dgvTecDep.AllowUserToResizeRows = false;
            this.dgvTecDep.AllowUserToSortRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvTecDep.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTecDep.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTecDep.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTecDep.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvTecDep.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvTecDep.CellHeight = 23;
            this.dgvTecDep.ChildNodeColumnName = null;
            this.dgvTecDep.ChildNodeColumnText = null;
            this.dgvTecDep.ColumnDeep = 1;
            this.dgvTecDep.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTecDep.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTecDep.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTecDep.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Name1,
            this.TypeFlag,
            this.TECHNOLOGYFLAG,
            this.ValueFlag,
            this.DisplayNo,
            this.Remarks,
            this.ID});
            this.dgvTecDep.ColumnTreeView = null;
            this.dgvTecDep.ContextMenuVisible = Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.All;
            this.dgvTecDep.DynamicColumnName = "";
            this.dgvTecDep.EnableHeadersVisualStyles = false;
            this.dgvTecDep.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvTecDep.HorizontalMergeColumn = null;
            this.dgvTecDep.IsAutoCountSum = true;
            this.dgvTecDep.IsAutoResizeColumns = false;
            this.dgvTecDep.IsClickF12 = false;
            this.dgvTecDep.IsOpenMergeCellFlag = false;
            this.dgvTecDep.IsSubTotalFlag = false;
            this.dgvTecDep.IsTopDeep = false;
            this.dgvTecDep.Location = new System.Drawing.Point(12, 12);
            this.dgvTecDep.MergeColumnNames = null;
            this.dgvTecDep.MergeDetailColumnNames = null;
            this.dgvTecDep.MergeDetailOnlyColumn = null;
            this.dgvTecDep.MergeOnlyColumn = null;
            this.dgvTecDep.MultiSelect = false;
            this.dgvTecDep.Name = "dgvTecDep";
            this.dgvTecDep.RefreshAtHscroll = false;
            this.dgvTecDep.RowHeadersWidth = 50;
            this.dgvTecDep.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvTecDep.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTecDep.RowTemplate.Height = 21;
            this.dgvTecDep.Size = new System.Drawing.Size(703, 287);
            this.dgvTecDep.SortOrderColumnName = null;
            this.dgvTecDep.TabIndex = 0;
            this.dgvTecDep.Tag = true;
            this.dgvTecDep.TotalSumColumns = null;
            this.dgvTecDep.ViewRowFilter = "";
            this.dgvTecDep.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTecDep_CellValidated);
            this.dgvTecDep.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvTecDep_CellValidating);
            this.dgvTecDep.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvTecDep_DefaultValuesNeeded);
            this.dgvTecDep.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTecDep_RowValidated);
            this.dgvTecDep.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvTecDep_RowValidating);
            this.dgvTecDep.Sorted += new System.EventHandler(this.dgvTecDep_Sorted);
            this.dgvTecDep.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvTecDep_UserAddedRow);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(630, 304);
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
            this.btnSave.Location = new System.Drawing.Point(539, 304);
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
            this.chkDisplayDisabledData.BackgroundImage = Resource1.functionbackground;
            this.chkDisplayDisabledData.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkDisplayDisabledData.Location = new System.Drawing.Point(12, 304);
            this.chkDisplayDisabledData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkDisplayDisabledData.Name = "chkDisplayDisabledData";
            this.chkDisplayDisabledData.Size = new System.Drawing.Size(96, 16);
            this.chkDisplayDisabledData.TabIndex = 1;
            this.chkDisplayDisabledData.Text = "显示停用记录";
            this.chkDisplayDisabledData.UseVisualStyleBackColor = true;
            this.chkDisplayDisabledData.CheckedChanged += new System.EventHandler(this.chkDisplayDisabledData_CheckedChanged);
            // 
            // Name1
            // 
            this.Name1.DataPropertyName = "Name";
            this.Name1.HeaderText = "部门名称";
            this.Name1.MaxInputLength = 50;
            this.Name1.Name = "Name1";
            this.Name1.Width = 170;
            // 
            // TypeFlag
            // 
            this.TypeFlag.DataPropertyName = "TypeFlag";
            this.TypeFlag.HeaderText = "类型";
            this.TypeFlag.Name = "TypeFlag";
            this.TypeFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TypeFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // TECHNOLOGYFLAG
            // 
            this.TECHNOLOGYFLAG.DataPropertyName = "TechnologyFlag";
            this.TECHNOLOGYFLAG.FalseValue = "1";
            this.TECHNOLOGYFLAG.HeaderText = "成品工艺";
            this.TECHNOLOGYFLAG.Name = "TECHNOLOGYFLAG";
            this.TECHNOLOGYFLAG.TrueValue = "2";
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
            this.ValueFlag.Width = 60;
            // 
            // DisplayNo
            // 
            this.DisplayNo.DataPropertyName = "DisplayNo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DisplayNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.DisplayNo.HeaderText = "显示顺序";
            this.DisplayNo.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.DisplayNo.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DisplayNo.Name = "DisplayNo";
            this.DisplayNo.Number = new System.Drawing.Point(5, 0);
            this.DisplayNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DisplayNo.Width = 120;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "Remarks";
            this.Remarks.HeaderText = "备注";
            this.Remarks.MaxInputLength = 500;
            this.Remarks.Name = "Remarks";
            this.Remarks.Width = 170;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "工艺ID";
            this.ID.Name = "ID";
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Visible = false;
            // 
            // F_MST_1101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(727, 358);
            this.Controls.Add(this.chkDisplayDisabledData);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvTecDep);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_MST_1101";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBackColor = System.Drawing.SystemColors.Window;
            this.StatusSizingGrip = false;
            this.Text = "工艺部门";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_MST_1101_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_MST_1101_FormClosed);
            this.Load += new System.EventHandler(this.F_MST_1101_Load);
            this.Controls.SetChildIndex(this.dgvTecDep, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.chkDisplayDisabledData, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTecDep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvTecDep;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnCancel;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSave;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox chkDisplayDisabledData;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name1;
        private System.Windows.Forms.DataGridViewComboBoxColumn TypeFlag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn TECHNOLOGYFLAG;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ValueFlag;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DGV_Column_Digital DisplayNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
    }
}
