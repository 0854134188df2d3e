/*
 * Creates, edits or copies one user record, depending on the mode passed to the constructor, which
 * also sets the title. On load, the printer and PLC drop-downs are filled first. In Edit or Copy
 * mode the user whose UserID the caller set beforehand is then read into the controls. Save checks
 * the required fields, then runs SaveUser through DoAsync. A positive result is recorded in
 * UserIDList and closes the form with OK. Any other result is reported as a duplicate user code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 用户-新建、编辑、复制
    /// </summary>
    public partial class F_MST_0202 : FormBase
    {
        #region 字段
        /// <summary>
        /// 编辑状态
        /// </summary>
        private readonly FormMode _editStatus;

        /// <summary>
        /// 保存的用户ID列表
        /// </summary>
        private readonly List<int> _userIDList = new List<int>();
        #endregion

        #region 属性
        /// <summary>
        /// 编辑或复制的用户ID
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// 编辑或复制的用户编码
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 保存的用户ID列表
        /// </summary>
        public List<int> UserIDList
        {
            // Returns the live list, so callers see any ID added by a successful save; it stays
            // empty after a cancel or a failed save.
            get { return this._userIDList; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="editStatus">编辑状态（新建、编辑、复制）</param>
        public F_MST_0202(FormMode editStatus)
        {
            this.InitializeComponent();
            this._editStatus = editStatus;
            // Add picks the add title and Copy the copy title; every other mode, including Edit,
            // gets the edit title.
            this.Text = editStatus == FormMode.Add ? FormTitles.F_MST_0202_ADD
                : editStatus == FormMode.Copy ? FormTitles.F_MST_0202_COPY : FormTitles.F_MST_0202_EDIT;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 画面加载：绑定打印机与PLC的候补，编辑、复制时读入用户
        /// </summary>
        private void F_MST_0202_Load(object sender, EventArgs e)
        {
            try
            {
                // The lists must be bound before SetUserData, because it assigns SelectedValue,
                // which only matches items that are already bound.
                this.BindList(this.cboBarcodePrinter, "MST0412", "GetAllBarcodePrinter", "PrinterID", "PrinterName");
                this.BindList(this.cboPLC, "MST0413", "GetAllPLC", "PLCID", "PLCName");
                if (this._editStatus == FormMode.Add)
                {
                    // A new user starts as normal and allowed to log in on PC; every other flag
                    // starts unchecked.
                    this.chkValueFlag.Checked = true;
                    this.chkCanPCLogin.Checked = true;
                }
                else
                {
                    this.SetUserData();
                }
                this.txtUserCode.Focus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 保存：必须输入项目与编码重复的确认
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsValidData())
                {
                    return;
                }
                // DoAsync returns object, so the value from SystemModuleProxy.Service.SaveUser is
                // cast back to int.
                int result = (int)this.DoAsync(this.SaveUser);
                if (result > 0)
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "用户", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The positive result is kept as the saved user's ID.
                    this._userIDList.Add(result);
                    // Setting DialogResult closes a form shown with ShowDialog and returns OK to
                    // the caller.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "用户编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtUserCode.Focus();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 下拉框的候补（正常的数据，可不选）
        /// </summary>
        private void BindList(ComboBox comboBox, string nameSpace, string name, string valueMember, string displayMember)
        {
            // Only the first table of the response is used.
            DataTable table = CommonModuleProxy.Service.DoRequest(new ClientRequestEntity { NameSpace = nameSpace, Name = name }).Data.Tables[0];
            // The filter keeps only rows whose ValueFlag is 1, so only active printers or PLCs are
            // offered.
            table.DefaultView.RowFilter = "ValueFlag = 1";
            // Passing false keeps duplicate rows and copies just the value and display columns.
            DataTable list = table.DefaultView.ToTable(false, valueMember, displayMember);
            // A blank row at index 0 lets the user leave the choice empty; its DBNull value
            // becomes null in SaveUser.
            list.Rows.InsertAt(list.NewRow(), 0);
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
            comboBox.DataSource = list;
        }

        /// <summary>
        /// 读入编辑、复制的用户（复制时编码清空）
        /// </summary>
        private void SetUserData()
        {
            // Reads the record for UserID; Rows[0] throws if no row comes back, and that exception
            // is handled by the catch in the Load handler.
            DataSet ds = (DataSet)this.DoAsync(() => SystemModuleProxy.Service.GetUserRowData(this.UserID));
            DataRow row = ds.Tables[0].Rows[0];
            // A copy keeps every field except the code, so a new code must be typed before saving.
            this.txtUserCode.Text = this._editStatus == FormMode.Copy ? string.Empty : Convert.ToString(row["UserCode"]);
            this.txtUserName.Text = Convert.ToString(row["UserName"]);
            // SearchedPKMember is the ID that IsValidData and SaveUser read; InitValue only sets
            // what the search box shows.
            this.scbOrganization.SearchedPKMember = Convert.ToInt32(row["OrganizationID"]);
            this.scbOrganization.InitValue(Convert.ToString(row["OrganizationID"]), Convert.ToString(row["OrganizationFullName"]));
            this.txtLimitMAC.Text = Convert.ToString(row["LimitMAC"]);
            this.txtTelephone.Text = Convert.ToString(row["Telephone"]);
            this.txtPostName.Text = Convert.ToString(row["PostName"]);
            this.txtRemarks.Text = Convert.ToString(row["Remarks"]);
            foreach (CheckBox flag in this.FlagBoxes())
            {
                // Substring(3) drops the "chk" prefix, so chkIsWorker reads column IsWorker; only
                // a value whose text is "1" checks the box, and DBNull reads as unchecked.
                flag.Checked = Convert.ToString(row[flag.Name.Substring(3)]) == "1";
            }
            this.cboBarcodePrinter.SelectedValue = row["BarcodePrinterID"];
            this.cboPLC.SelectedValue = row["PLCID"];
        }

        /// <summary>
        /// 标识的复选框（控件名为“chk”+列名）
        /// </summary>
        private CheckBox[] FlagBoxes()
        {
            // Each box's Name must be "chk" plus a column name of the user row; a new flag also
            // needs a line in SaveUser.
            return new CheckBox[] { this.chkCanSmartLogin, this.chkCanPCLogin, this.chkIsWorker, this.chkIsPublicBody, this.chkIsGroutingWorker, this.chkCanLoginPRD, this.chkCanLoginMBC, this.chkValueFlag };
        }

        /// <summary>
        /// 必须输入项目的确认
        /// </summary>
        private bool IsValidData()
        {
            // Fields are checked in order and only the first missing one is named: with code and
            // name both empty, only "用户编码" is shown.
            string missing = this.txtUserCode.Text.Trim().Length == 0 ? "用户编码"
                : this.txtUserName.Text.Trim().Length == 0 ? "用户名称"
                : this.scbOrganization.SearchedPKMember == 0 ? "组织机构" : null;
            if (missing != null)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W005, missing), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存用户（新建、复制时为新用户，初始密码取系统设定S_CMN_0001）
        /// </summary>
        private object SaveUser()
        {
            SUserEntity user = new SUserEntity();
            // Only Edit keeps the ID; Add and Copy send 0, which marks a new user below and gives
            // it the default password.
            user.UserID = this._editStatus == FormMode.Edit ? this.UserID : 0;
            // Codes are stored trimmed and in upper case, so " ab01 " is saved as "AB01".
            user.UserCode = this.txtUserCode.Text.Trim().ToUpper();
            user.UserName = this.txtUserName.Text.Trim();
            user.OrganizationID = this.scbOrganization.SearchedPKMember;
            user.LimitMAC = this.txtLimitMAC.Text.Trim();
            user.Telephone = this.txtTelephone.Text.Trim();
            user.PostName = this.txtPostName.Text.Trim();
            user.Remarks = this.txtRemarks.Text.Trim();
            // Convert.ToInt32 turns true into 1 and false into 0, matching the "1" test in
            // SetUserData.
            user.CanSmartLogin = Convert.ToInt32(this.chkCanSmartLogin.Checked);
            user.CanPCLogin = Convert.ToInt32(this.chkCanPCLogin.Checked);
            user.IsWorker = Convert.ToInt32(this.chkIsWorker.Checked);
            user.IsPublicBody = Convert.ToInt32(this.chkIsPublicBody.Checked);
            user.IsGroutingWorker = Convert.ToInt32(this.chkIsGroutingWorker.Checked);
            user.CanLoginPRD = Convert.ToInt32(this.chkCanLoginPRD.Checked);
            user.CanLoginMBC = Convert.ToInt32(this.chkCanLoginMBC.Checked);
            user.ValueFlag = Convert.ToInt32(this.chkValueFlag.Checked);
            // Any SelectedValue that is not a boxed int, such as the blank row's DBNull, is sent
            // as null.
            user.BarcodePrinterID = this.cboBarcodePrinter.SelectedValue is int ? (int?)this.cboBarcodePrinter.SelectedValue : null;
            user.PLCID = this.cboPLC.SelectedValue is int ? (int?)this.cboPLC.SelectedValue : null;
            if (user.UserID == 0)
            {
                // The password is set only for new users; if the setting has no row, an empty
                // string is used.
                DataTable setting = CommonModuleProxy.Service.GetSysSettingBySettingType("S_CMN_0001").Tables[0];
                user.Password = setting.Rows.Count > 0 ? Convert.ToString(setting.Rows[0]["SETTINGVALUE"]) : string.Empty;
            }
            // This return value becomes the result that btnSave_Click tests for being greater than
            // zero.
            return SystemModuleProxy.Service.SaveUser(user);
        }
        #endregion
    }
}
