/*
 * Shows one organization record in a dialog used both to add and to edit. The constructor fixes
 * the mode and, outside add mode, the record ID. On Load, edit mode fills the controls from a
 * single row fetched by that ID. Add mode instead shows the parent name that a caller set through
 * the public properties and hides the active flag. Saving validates the inputs, builds an entity
 * from the controls with GetOrganization and sends it through the service proxy: a positive result
 * is an ID appended to OrganizationIDList, and certain negative codes map to specific warnings.
 * After a successful save, modify mode closes, while add mode clears the fields but keeps the
 * parent context, so several records can be added in one session.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;


namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 机构设置-增加编辑页面
    /// </summary>
    public partial class  F_MST_0102 : FormBase
    {
        #region 属性

        /// <summary>
        /// 编辑状态
        /// </summary>
        private FormMode _editStatus;

        /// <summary>
        /// 机构ID
        /// </summary>
        private int _organizationID;

        /// <summary>
        /// 新增的或修改后的ID列表
        /// </summary>
        private List<int> _organizationIDList = new List<int>();

        /// <summary>
        /// 机构编码
        /// </summary>
        private string _organizationCode;

        /// <summary>
        /// 上级机构ID
        /// </summary>
        private int _parentOrganizationID;

        /// <summary>
        /// 上级机构编码
        /// </summary>
        private string _parentOrganizationCode;

        /// <summary>
        /// 上级机构名称
        /// </summary>
        private string _parentOrganizationName;

        /// <summary>
        /// Backing field for ParentOrganizationCodeTemp, filled by the GetOrganizationCode call at
        /// the start of each save.
        /// </summary>
        private string _parentOrganizationCodeTemp;

        /// <summary>
        /// 机构实体
        /// </summary>
        private OrganizationEntity _organization = new OrganizationEntity();

        #endregion


        #region 接口

            /// <summary>
            /// Written in btnSave_Click with the service's answer for the current
            /// ParentOrganizationCode, before the entity is built and sent.
            /// </summary>
            public string ParentOrganizationCodeTemp
            {
                get
                {
                    return _parentOrganizationCodeTemp;
                }
                set
                {
                    _parentOrganizationCodeTemp = value;
                }
            }


            /// <summary>
            /// Each positive ID returned by a save is appended here. Because add mode resets the
            /// form and stays open, one session can leave several IDs for the caller to read.
            /// </summary>
            public List<int> OrganizationIDList
            {
                get
                {
                    return _organizationIDList;
                }
                set
                {
                    _organizationIDList = value;
                }
            }


            public string OrganizationCode
            {
                get
                {
                    return _organizationCode;
                }
                set
                {
                    _organizationCode = value;
                }
            }


            /// <summary>
            /// Caller-set parent ID, copied unchanged into every entity built by GetOrganization.
            /// ResetFormData does not clear it, so repeated adds share one parent.
            /// </summary>
            public int ParentOrganizationID
            {
                get
                {
                    return _parentOrganizationID;
                }
                set
                {
                    _parentOrganizationID = value;
                }
            }


            /// <summary>
            /// Caller-set parent code: passed to GetOrganizationCode during save and copied into
            /// the entity as ParentOrganizationCode.
            /// </summary>
            public string ParentOrganizationCode
            {
                get
                {
                    return _parentOrganizationCode;
                }
                set
                {
                    _parentOrganizationCode = value;
                }
            }


            /// <summary>
            /// Caller-set parent name, shown read-only in txtOrganization on Load, and only in add
            /// mode. It must be assigned before the form loads to appear.
            /// </summary>
            public string ParentOrganizationName
            {
                get
                {
                    return _parentOrganizationName;
                }
                set
                {
                    _parentOrganizationName = value;
                }
            }


        #endregion

        #region 构造函数

        /// <summary>
        /// 机构设置-增加编辑构造函数，默认编辑状态为新规
        /// </summary>
        public F_MST_0102()
            : this(FormMode.New)
        {
        }


        /// <summary>
        /// 机构设置-增加编辑构造函数，根据编辑状态确定是新规还是编辑
        /// </summary>
        /// <param name="editStatus"></param>
        public F_MST_0102(FormMode editStatus)
            : this(editStatus, 0)
        {

        }

        /// <summary>
        /// 机构设置-增加编辑构造函数
        /// </summary>
        /// <param name="editStatus">编辑状态</param>
        /// <param name="organizationID">机构ID</param>
        public F_MST_0102(FormMode editStatus, int organizationID)
        {
            // Runs first so the controls exist before the title and button texts below are
            // assigned.
            InitializeComponent();

            _editStatus = editStatus;

            // FormMode.New keeps _organizationID at 0 and ignores the organizationID argument. Any
            // other mode stores the ID for SetOrganizationData to fetch on Load.
            if (editStatus == FormMode.New)
            {
                this.Text = FormTitles.F_MST_0102_ADD;
            }
            else
            {
                this.Text = FormTitles.F_MST_0102_EDIT;
                _organizationID = organizationID;
            }

            // Overwrites the designer texts of both buttons with the shared constants, so the
            // constants decide what is displayed.
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

        #endregion

        #region 事件

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            //关闭窗口
            this.Close();
        }

        /// <summary>
        /// 保存按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                // Validation failure returns before any service call; IsValidData has already
                // warned and moved focus.
                if (!IsValidData())
                {
                    return;
                }

                // This call happens before the buttons are disabled, so if it throws, the catch
                // block only re-enables buttons that were never disabled.
                ParentOrganizationCodeTemp = (string)DoAsync(()=> { return SystemModuleProxy.Service.GetOrganizationCode(ParentOrganizationCode); });

                // SaveOrganization builds its own entity from the controls through
                // GetOrganization, so what is sent reflects the control contents when it runs, not
                // this field.
                _organization = GetOrganization();

                //保存按钮设置为Disable
                this.btnSave.Enabled = false;
                // Both buttons are disabled while the save runs. The cancel button is the form's
                // CancelButton, so disabling it also stops the form closing through it during the
                // save.
                this.btnCancel.Enabled = false;


                // The boxed result of SaveOrganization is unboxed as int. A positive value is the
                // saved ID; zero or a negative value is a failure code.
                int result = (int)DoAsync(SaveOrganization);

                //保存按钮设置为Enable
                this.btnSave.Enabled = true;
                // Buttons are re-enabled before the result is checked, so every failure branch
                // below can return without restoring them.
                this.btnCancel.Enabled = true;


                if (result > 0)
                {
                    MessageBox.Show(String.Format(Messages.MSG_CMN_I001, "组织机构", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // The ID is recorded before DialogResult is set, so a caller that sees OK can
                    // read it from OrganizationIDList.
                    _organizationIDList.Add(result);

                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    
                    // Known codes map to specific reasons: -3 a valid operations center already
                    // exists, -5 the organization has valid sub-organizations, -53 it has
                    // employees, -8 it has users. Each returns with the dialog still open.
                    if (result == -3)
                    {
                        MessageBox.Show(String.Format(Messages.MSG_CMN_W007, "系统中存在有效的运营中心"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return ;
                    }
                    else if (result == -5)
                    {
                        MessageBox.Show(String.Format(Messages.MSG_CMN_W007, "该组织机构存在有效的下级组织机构"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);    
                        return ;
                    }
                    else if (result == -53)
                    {
                        MessageBox.Show(String.Format(Messages.MSG_CMN_W007, "该组织机构存在员工"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return ;
                    }
                    else if (result == -8)
                    {
                        MessageBox.Show(String.Format(Messages.MSG_CMN_W007, "该组织机构存在用户"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return ;
                    }
                    else
                    {
                        // Any other non-positive result shows a generic failure message and
                        // returns, so the dialog stays open with the user's input intact.
                        MessageBox.Show(String.Format(Messages.MSG_CMN_W001, "组织机构", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return ;
                    }
                    
                }

                // Only a successful save reaches here. Modify mode closes, and any other mode
                // clears the fields for the next record.
                if (_editStatus == FormMode.Modify)
                {
                    this.Close();
                }
                else
                {
                    ResetFormData();
                }



            }
            catch (Exception ex)
            {
                //保存按钮设置为Enable
                this.btnSave.Enabled = true;
                // The buttons are re-enabled here because an exception between disabling and
                // re-enabling them would otherwise leave both disabled. The error is then passed
                // to ExceptionManager with this form, the method name and the title.
                this.btnCancel.Enabled = true;
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }

        }


        /// <summary>
        /// 取出Form上所有控件中的参数用于检索数据的函数
        /// </summary>
        private DataSet GetOrganizationDataSource()
        {
            try
            {
                // Builds a query entity from the lettering, phone, address and remark controls,
                // with ValueFlags null. It replaces the _organization field before the service
                // call.
                var organizationEntity = new OrganizationEntity();
                organizationEntity.LetterMarket = LetterMarket.Text.Trim();
                organizationEntity.Telephone = txtTelephone.Text.Trim();
                organizationEntity.Address = txtAddress.Text;
                organizationEntity.Remarks = txtRemarks.Text;
                organizationEntity.ValueFlags = null;
                organizationEntity.in_UserID = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;//用户ID
                organizationEntity.in_AccountID = LogInUserInfo.CurrentUser.CurrentUserEntity.AccountID;//账号ID
                _organization = organizationEntity;
                return SystemModuleProxy.Service.SelectOrganizationData(organizationEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 限制文本框只可输入大写英文字母
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLetterMarket_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the characters A to Z and Backspace pass; Handled=true suppresses everything
            // else. Because the comparison is literal, a typed 'a' or a digit is suppressed here.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar == (char)Keys.Back))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 机构设置-增加编辑页面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0102_Load(object sender, EventArgs e)
        {
            try
            {
                // New records start active: the flag is checked and then hidden, so
                // GetOrganization sends ValueFlag 1 unless the form is reset with a different
                // value.
                if (_editStatus == FormMode.New)
                {
                    this.chkValueFlag.Checked = true;
                    this.chkValueFlag.Visible = false;
                    this.txtOrganization.Text = ParentOrganizationName;
                }
                else
                {
                    // Any exception from loading the row is rethrown to the catch below. The form
                    // stays open with whatever controls were filled before the failure.
                    SetOrganizationData();
                }
                this.txtOrganizationName.Focus();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 设置机构数据
        /// </summary>
        private void SetOrganizationData()
        {
            try
            {
                // A fresh entity holding only the ID replaces any earlier one.
                _organization = new OrganizationEntity();
                _organization.OrganizationID = _organizationID;

                // The row is fetched by _organizationID through GetOrganizationRowData, and the
                // boxed result is cast to DataSet.
                DataSet organizationData  = (DataSet)DoAsync(GetOrganizationRowData);

                // With a null DataSet, no tables or no rows, the controls keep their designer
                // defaults and no error is shown.
                if (organizationData != null && organizationData.Tables.Count > 0 && organizationData.Tables[0].Rows.Count > 0)
                {
                    DataRow organizationRow = organizationData.Tables[0].Rows[0];

                    // Columns are read by name. A DBNull text column becomes "" through ToString.
                    this.txtOrganizationCode.Text = organizationRow["OrganizationCode"].ToString();
                    this.txtOrganizationName.Text = organizationRow["OrganizationName"].ToString();
                    this.txtOrganizationFullName.Text = organizationRow["OrganizationFullName"].ToString();
                    this.txtLeader.Text = organizationRow["Leader"].ToString();
                    this.LetterMarket.Text = organizationRow["LetterMarket"].ToString();
                    this.txtTelephone.Text = organizationRow["Telephone"].ToString();
                    this.txtAddress.Text = organizationRow["Address"].ToString();
                    this.txtRemarks.Text = organizationRow["Remarks"].ToString();
                    // ValueFlag goes through int to bool: 0 gives unchecked and any nonzero value
                    // gives checked. A DBNull here makes Convert.ToInt32 throw.
                    this.chkValueFlag.Checked = Convert.ToBoolean(Convert.ToInt32(organizationRow["ValueFlag"]));
                    // AccountID is stored on the field entity only; GetOrganization builds a new
                    // entity and does not copy it.
                    _organization.AccountID = Convert.ToInt32(organizationRow["AccountID"].ToString());
                    
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取得机构一行数据
        /// </summary>
        private DataSet GetOrganizationRowData()
        {
            try
            {
                // Queries by the stored ID, which stays 0 in add mode.
                return SystemModuleProxy.Service.GetOrganizationRowData(_organizationID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <returns></returns>
        private Boolean IsValidData()
        {
            try
            {
                // The name is checked after trimming, so input of only spaces counts as empty.
                if (String.IsNullOrEmpty(this.txtOrganizationName.Text.Trim()))
                {
                    MessageBox.Show(String.Format(Messages.MSG_CMN_W005, "名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtOrganizationName.Focus();
                    return false;
                }

                // The name is rejected if it contains the "→" character.
                if (this.txtOrganizationName.Text.Trim().Contains("→"))
                {
                    MessageBox.Show(String.Format(Messages.MSG_CMN_W007, "名称不能包含“→”"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtOrganizationName.Focus();
                    return false;
                }

                // The emptiness test is on the untrimmed text and the length test on the trimmed
                // text. For example, "" passes, "AB" passes, "A" fails with length 1, and "  "
                // fails because it is non-empty but trims to length 0.
                if (!String.IsNullOrEmpty(this.LetterMarket.Text) && this.LetterMarket.Text.Trim().Length != 2)
                {
                    MessageBox.Show(String.Format(Messages.MSG_CMN_W007, "票头字母必须是两位字母"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.LetterMarket.Focus();
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存机构设置 1：保存成功时返回最新的OrganizationID，2保存失败（新增或编辑时已存在要保存的用户编码或用户姓名返回零值）
        /// </summary>
        /// <returns></returns>
        private object SaveOrganization()
        {
            try
            {

                // This local shadows the _organization field, which stays as btnSave_Click set it.
                OrganizationEntity _organization = GetOrganization();
                return SystemModuleProxy.Service.SaveOrganization(_organization);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a new entity from the current controls on every call. Code, name, full name,
        /// leader, lettering and phone are trimmed, while address and remarks keep their
        /// whitespace.
        /// </summary>
        private OrganizationEntity GetOrganization()
        {
            OrganizationEntity _organization = new OrganizationEntity();
            _organization.OrganizationID = _organizationID;
            _organization.OrganizationCode = this.txtOrganizationCode.Text.Trim();
            _organization.OrganizationName = this.txtOrganizationName.Text.Trim();
            _organization.OrganizationFullName = this.txtOrganizationFullName.Text.Trim();
            _organization.Leader = this.txtLeader.Text.Trim();
            _organization.ParentOrganizationID = ParentOrganizationID;
            _organization.ParentOrganizationCode = ParentOrganizationCode;
            _organization.LetterMarket = this.LetterMarket.Text.Trim();
            _organization.Telephone = txtTelephone.Text.Trim();
            _organization.Address = this.txtAddress.Text;
            _organization.Remarks = this.txtRemarks.Text;
            // The checkbox becomes a byte: checked gives 1 and unchecked gives 0.
            _organization.ValueFlag = Convert.ToByte(chkValueFlag.Checked);
            // The acting user and account come from the logged-in user on every build, not from
            // the loaded row.
            _organization.in_UserID = LogInUserInfo.CurrentUser.CurrentUserEntity.UserID;//用户ID
            _organization.in_AccountID = LogInUserInfo.CurrentUser.CurrentUserEntity.AccountID;//账号ID
            return _organization;
        }

        /// <summary>
        /// 重设查询栏内数据
        /// </summary>
        private void ResetFormData()
        {
            // The ID returns to 0, so the next save carries no ID from the record just saved. The
            // parent fields and txtOrganization are left as they are.
            _organizationID = 0;
            this.txtOrganizationCode.Clear();
            this.txtOrganizationName.Clear();
            this.txtOrganizationFullName.Clear();
            this.txtLeader.Clear();
            this.LetterMarket.Clear();
            this.txtTelephone.Clear();
            this.txtAddress.Clear();
            this.txtRemarks.Clear();
            // The flag goes back to checked, matching the add-mode default set on Load.
            this.chkValueFlag.Checked = true;
        }
        #endregion
    }
}
