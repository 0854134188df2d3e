namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    partial class F_MST_0202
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
            this.lblUserCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblUserName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblOrganization = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblLimitMAC = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblTelephone = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblPostName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblBarcodePrinter = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblPLC = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtUserCode = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Code();
            this.txtUserName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.txtLimitMAC = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.txtTelephone = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Tel();
            this.txtPostName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.chkCanSmartLogin = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.chkCanPCLogin = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.chkIsWorker = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.chkIsPublicBody = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.chkIsGroutingWorker = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.chkCanLoginPRD = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.chkCanLoginMBC = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.chkValueFlag = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox();
            this.cboBarcodePrinter = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ComboBox();
            this.cboPLC = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ComboBox();
            this.scbOrganization = new Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbOrganization();
            this.txtRemarks = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.SuspendLayout();
            // 
            // lblUserCode
            // 
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.IsMustInput = true;
            this.lblUserCode.Location = new System.Drawing.Point(15, 18);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Text = "用户编码";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.IsMustInput = true;
            this.lblUserName.Location = new System.Drawing.Point(300, 18);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "用户名称";
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.IsMustInput = true;
            this.lblOrganization.Location = new System.Drawing.Point(15, 48);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Text = "组织机构";
            // 
            // lblLimitMAC
            // 
            this.lblLimitMAC.AutoSize = true;
            this.lblLimitMAC.IsMustInput = false;
            this.lblLimitMAC.Location = new System.Drawing.Point(15, 78);
            this.lblLimitMAC.Name = "lblLimitMAC";
            this.lblLimitMAC.Text = "MAC地址";
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.IsMustInput = false;
            this.lblTelephone.Location = new System.Drawing.Point(300, 78);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Text = "联系电话";
            // 
            // lblPostName
            // 
            this.lblPostName.AutoSize = true;
            this.lblPostName.IsMustInput = false;
            this.lblPostName.Location = new System.Drawing.Point(15, 108);
            this.lblPostName.Name = "lblPostName";
            this.lblPostName.Text = "职务";
            // 
            // lblBarcodePrinter
            // 
            this.lblBarcodePrinter.AutoSize = true;
            this.lblBarcodePrinter.IsMustInput = false;
            this.lblBarcodePrinter.Location = new System.Drawing.Point(15, 138);
            this.lblBarcodePrinter.Name = "lblBarcodePrinter";
            this.lblBarcodePrinter.Text = "条码打印机";
            // 
            // lblPLC
            // 
            this.lblPLC.AutoSize = true;
            this.lblPLC.IsMustInput = false;
            this.lblPLC.Location = new System.Drawing.Point(300, 138);
            this.lblPLC.Name = "lblPLC";
            this.lblPLC.Text = "PLC参数";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.IsMustInput = false;
            this.lblRemarks.Location = new System.Drawing.Point(15, 228);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "备注";
            // 
            // txtUserCode
            // 
            this.txtUserCode.IsMustInput = true;
            this.txtUserCode.Location = new System.Drawing.Point(95, 15);
            this.txtUserCode.MaxLength = 20;
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(180, 21);
            // 
            // txtUserName
            // 
            this.txtUserName.IsMustInput = true;
            this.txtUserName.Location = new System.Drawing.Point(380, 15);
            this.txtUserName.MaxLength = 50;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(200, 21);
            // 
            // txtLimitMAC
            // 
            this.txtLimitMAC.IsMustInput = false;
            this.txtLimitMAC.Location = new System.Drawing.Point(95, 75);
            this.txtLimitMAC.MaxLength = 100;
            this.txtLimitMAC.Name = "txtLimitMAC";
            this.txtLimitMAC.Size = new System.Drawing.Size(180, 21);
            // 
            // txtTelephone
            // 
            this.txtTelephone.IsMustInput = false;
            this.txtTelephone.Location = new System.Drawing.Point(380, 75);
            this.txtTelephone.MaxLength = 50;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(200, 21);
            // 
            // txtPostName
            // 
            this.txtPostName.IsMustInput = false;
            this.txtPostName.Location = new System.Drawing.Point(95, 105);
            this.txtPostName.MaxLength = 50;
            this.txtPostName.Name = "txtPostName";
            this.txtPostName.Size = new System.Drawing.Size(180, 21);
            // 
            // chkCanSmartLogin
            // 
            this.chkCanSmartLogin.AutoSize = true;
            this.chkCanSmartLogin.Location = new System.Drawing.Point(95, 168);
            this.chkCanSmartLogin.Name = "chkCanSmartLogin";
            this.chkCanSmartLogin.Text = "移动端登录标识";
            // 
            // chkCanPCLogin
            // 
            this.chkCanPCLogin.AutoSize = true;
            this.chkCanPCLogin.Location = new System.Drawing.Point(220, 168);
            this.chkCanPCLogin.Name = "chkCanPCLogin";
            this.chkCanPCLogin.Text = "PC端登录标识";
            // 
            // chkIsWorker
            // 
            this.chkIsWorker.AutoSize = true;
            this.chkIsWorker.Location = new System.Drawing.Point(345, 168);
            this.chkIsWorker.Name = "chkIsWorker";
            this.chkIsWorker.Text = "生产工号";
            // 
            // chkIsPublicBody
            // 
            this.chkIsPublicBody.AutoSize = true;
            this.chkIsPublicBody.Location = new System.Drawing.Point(470, 168);
            this.chkIsPublicBody.Name = "chkIsPublicBody";
            this.chkIsPublicBody.Text = "公坯标识";
            // 
            // chkIsGroutingWorker
            // 
            this.chkIsGroutingWorker.AutoSize = true;
            this.chkIsGroutingWorker.Location = new System.Drawing.Point(95, 193);
            this.chkIsGroutingWorker.Name = "chkIsGroutingWorker";
            this.chkIsGroutingWorker.Text = "成型工号";
            // 
            // chkCanLoginPRD
            // 
            this.chkCanLoginPRD.AutoSize = true;
            this.chkCanLoginPRD.Location = new System.Drawing.Point(220, 193);
            this.chkCanLoginPRD.Name = "chkCanLoginPRD";
            this.chkCanLoginPRD.Text = "生产系统登录标识";
            // 
            // chkCanLoginMBC
            // 
            this.chkCanLoginMBC.AutoSize = true;
            this.chkCanLoginMBC.Location = new System.Drawing.Point(345, 193);
            this.chkCanLoginMBC.Name = "chkCanLoginMBC";
            this.chkCanLoginMBC.Text = "业务系统登录标识";
            // 
            // chkValueFlag
            // 
            this.chkValueFlag.AutoSize = true;
            this.chkValueFlag.Location = new System.Drawing.Point(470, 193);
            this.chkValueFlag.Name = "chkValueFlag";
            this.chkValueFlag.Text = "正常";
            // 
            // cboBarcodePrinter
            // 
            this.cboBarcodePrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBarcodePrinter.Location = new System.Drawing.Point(95, 135);
            this.cboBarcodePrinter.Name = "cboBarcodePrinter";
            this.cboBarcodePrinter.Size = new System.Drawing.Size(180, 20);
            // 
            // cboPLC
            // 
            this.cboPLC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPLC.Location = new System.Drawing.Point(380, 135);
            this.cboPLC.Name = "cboPLC";
            this.cboPLC.Size = new System.Drawing.Size(200, 20);
            // 
            // scbOrganization
            // 
            this.scbOrganization.Location = new System.Drawing.Point(95, 45);
            this.scbOrganization.Name = "scbOrganization";
            this.scbOrganization.Size = new System.Drawing.Size(485, 21);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(95, 225);
            this.txtRemarks.MaxLength = 500;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarks.Size = new System.Drawing.Size(485, 50);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::Brisalin.LANLEVO.PRD.Client.SystemModule.Resource1.bg;
            this.btnSave.Location = new System.Drawing.Point(380, 290);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 30);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = global::Brisalin.LANLEVO.PRD.Client.SystemModule.Resource1.bg;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(485, 290);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 30);
            // 
            // F_MST_0202
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(600, 335);
            this.Controls.Add(this.lblUserCode);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblOrganization);
            this.Controls.Add(this.lblLimitMAC);
            this.Controls.Add(this.lblTelephone);
            this.Controls.Add(this.lblPostName);
            this.Controls.Add(this.lblBarcodePrinter);
            this.Controls.Add(this.lblPLC);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtUserCode);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.txtLimitMAC);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.txtPostName);
            this.Controls.Add(this.chkCanSmartLogin);
            this.Controls.Add(this.chkCanPCLogin);
            this.Controls.Add(this.chkIsWorker);
            this.Controls.Add(this.chkIsPublicBody);
            this.Controls.Add(this.chkIsGroutingWorker);
            this.Controls.Add(this.chkCanLoginPRD);
            this.Controls.Add(this.chkCanLoginMBC);
            this.Controls.Add(this.chkValueFlag);
            this.Controls.Add(this.cboBarcodePrinter);
            this.Controls.Add(this.cboPLC);
            this.Controls.Add(this.scbOrganization);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_MST_0202";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_MST_0202_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblUserCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblUserName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblOrganization;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblLimitMAC;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblTelephone;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblPostName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblBarcodePrinter;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblPLC;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label lblRemarks;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Code txtUserCode;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtUserName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtLimitMAC;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TXT_Tel txtTelephone;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtPostName;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox chkCanSmartLogin;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox chkCanPCLogin;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox chkIsWorker;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox chkIsPublicBody;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox chkIsGroutingWorker;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox chkCanLoginPRD;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox chkCanLoginMBC;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_CheckBox chkValueFlag;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ComboBox cboBarcodePrinter;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_ComboBox cboPLC;
        private Brisalin.LANLEVO.PRD.Client.Controls.SearchBox.ScbOrganization scbOrganization;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox txtRemarks;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnSave;
        private Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button btnCancel;
    }
}
