namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    partial class F_MST_0403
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_MST_0403));
            this.dgvDataJobs = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView();
            this.JobsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.JobsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.chkDisplayDisabledData = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataJobs)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDataJobs
            // 
            this.dgvDataJobs.AllowUserToDeleteRows = false;
            this.dgvDataJobs.AllowUserToModifyRows = true;
            this.dgvDataJobs.AllowUserToOrderColumns = true;
            this.dgvDataJobs.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.dgvDataJobs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDataJobs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvDataJobs.CellBackColorNochanged = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDataJobs.CellBackColorReadOnly = System.Drawing.SystemColors.Control;
            this.dgvDataJobs.CellHeight = 23;
            this.dgvDataJobs.ChildNodeColumnName = null;
            this.dgvDataJobs.ChildNodeColumnText = null;
            this.dgvDataJobs.ColumnDeep = 1;
            this.dgvDataJobs.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(58)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDataJobs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDataJobs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDataJobs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.JobsCode,
            this.JobsName,
            this.Remarks,
            this.ValueFlag,
            this.JobsID});
            this.dgvDataJobs.ColumnTreeView = null;
            this.dgvDataJobs.ContextMenuVisible = ((Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags)((Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.CutToNewRow | Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView.ContextMenuVisibleFlags.CopyExpansionAdjoiningCell)));
            this.dgvDataJobs.DynamicColumnName = "";
            this.dgvDataJobs.EnableHeadersVisualStyles = false;
            this.dgvDataJobs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvDataJobs.IsAutoCountSum = true;
            this.dgvDataJobs.IsAutoResizeColumns = false;
            this.dgvDataJobs.IsClickF12 = false;
            this.dgvDataJobs.IsSubTotalFlag = false;
            this.dgvDataJobs.Location = new System.Drawing.Point(12, 12);
            this.dgvDataJobs.MultiSelect = false;
            this.dgvDataJobs.Name = "dgvDataJobs";
            this.dgvDataJobs.RefreshAtHscroll = false;
            this.dgvDataJobs.RowHeadersWidth = 50;
            this.dgvDataJobs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.dgvDataJobs.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDataJobs.RowTemplate.Height = 21;
            this.dgvDataJobs.Size = new System.Drawing.Size(484, 500);
            this.dgvDataJobs.SortOrderColumnName = null;
            this.dgvDataJobs.TabIndex = 0;
            this.dgvDataJobs.Tag = true;
            this.dgvDataJobs.TotalSumColumns = null;
            this.dgvDataJobs.ViewRowFilter = "";
            this.dgvDataJobs.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDataJobs_CellValidated);
            this.dgvDataJobs.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDataJobs_CellValidating);
            this.dgvDataJobs.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvDataJobs_DefaultValuesNeeded);
            this.dgvDataJobs.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDataJobs_EditingControlShowing);
            this.dgvDataJobs.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDataJobs_RowValidated);
            this.dgvDataJobs.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDataJobs_RowValidating);
            this.dgvDataJobs.Sorted += new System.EventHandler(this.dgvDataJobs_Sorted);
            this.dgvDataJobs.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvDataJobs_UserAddedRow);
            // 
            // JobsCode
            // 
            this.JobsCode.DataPropertyName = "JobsCode";
            this.JobsCode.HeaderText = "工种编码";
            this.JobsCode.MaxInputLength = 10;
            this.JobsCode.Name = "JobsCode";
            this.JobsCode.Width = 80;
            // 
            // JobsName
            // 
            this.JobsName.DataPropertyName = "JobsName";
            this.JobsName.HeaderText = "工种名称";
            this.JobsName.MaxInputLength = 50;
            this.JobsName.Name = "JobsName";
            this.JobsName.Width = 120;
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
            // JobsID
            // 
            this.JobsID.DataPropertyName = "JobsID";
            this.JobsID.HeaderText = "工种ID";
            this.JobsID.Name = "JobsID";
            this.JobsID.Visible = false;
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
            // F_MST_0403
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(508, 571);
            this.Controls.Add(this.chkDisplayDisabledData);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvDataJobs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_MST_0403";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBackColor = System.Drawing.SystemColors.Window;
            this.StatusSizingGrip = false;
            this.Text = "工种管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_MST_0403_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_MST_0403_FormClosed);
            this.Load += new System.EventHandler(this.F_MST_0403_Load);
            this.Controls.SetChildIndex(this.dgvDataJobs, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.chkDisplayDisabledData, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataJobs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_DataGridView dgvDataJobs;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnCancel;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSave;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox chkDisplayDisabledData;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ValueFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobsID;
    }
}
