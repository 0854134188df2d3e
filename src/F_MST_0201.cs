/*
 * Shows a searchable grid of users and runs per-user actions from a toolbar: add, edit, copy,
 * reset password, unlock, function rights, scope rights and code printing. A search reads the
 * condition panel into _userInfo, passes SearchUserData to DoAsync and binds the first returned
 * table to dgvUser. _selecedRow is kept up to date by CellEnter so a later search can select the
 * same row index again. Toolbar enabling is recomputed from the current cell after each bind and
 * each cell change. Edit and unlock refresh by calling btnSearch_Click; add and copy reload with
 * an empty entity instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public partial class F_MST_0201 : DockPanelBase
    {
        /// <summary>
        /// Holds the single form instance handed out by Instance; it is cleared in
        /// F_MST_0201_FormClosed so that a closed form is never returned.
        /// </summary>
        private static F_MST_0201 _instance;

        /// <summary>
        /// Starts at 0, so the first successful search selects the first row.
        /// </summary>
        private int _selecedRow; //记录刷新前选中行，用于刷新之后还选中操作前的行
        /// <summary>
        /// Filled by GetUserEntityFromLayout and read by SearchUserData, so the fill has to happen
        /// before each query.
        /// </summary>
        private SUserEntity _userInfo;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_MST_0201()
        {
            // The designer texts are set first and are then replaced below by the shared resource
            // strings.
            InitializeComponent();

            #region 窗体
            this.Text = FormTitles.F_MST_0201;
            //查询条件打开
            gbxCondition.Text = "查询条件";
            #endregion

            #region 按钮
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            tsbtnResetPassword.Text = ButtonText.TSBTN_RESETPASSWORD;
            tsbtnUnlock.Text = ButtonText.TSBTN_UNLOCK;
            tsbtnFunctionRight.Text = ButtonText.TSBTN_FUNCTIONRIGHT;
            tsbtnPurviewRight.Text = ButtonText.TSBTN_PURVIEWRIGHT;
            tsbPrintUserCode.Text = ButtonText.TSBTN_PRINTUSERCODE;
            #endregion
        }

        #endregion

        //窗体实例
        public static F_MST_0201 Instance
        {
            // Creates the form lazily on first access. After the form closes, the next access
            // builds a new one.
            get
            {
                if (_instance == null)
                {
                    _instance = new F_MST_0201();
                }
                return _instance;
            }

        }

        #region 事件

        /// <summary>
        /// Load
        /// </summary>
        private void FrmUser_Load(object sender, EventArgs e)
        {
            // Only the designer columns are bound, each through its DataPropertyName. Because
            // AutoGenerateColumns is off, extra DataSet columns are never shown.
            try
            {
                //设置数据表格为非自动生成列
                dgvUser.AutoGenerateColumns = false;

                //设置按钮控制
                SetToolStripButtonEnable();

                //组织机构只读
                scbOrganization.EditReadOnly = true;
            }
            catch (Exception ex)
            {
                //异常处理
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 工具条-范围权限
        /// </summary>
        private void tsbtnRight_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row there is no user to act on, so the click does nothing.
                if (dgvUser.CurrentRow != null)
                {
                    string userCode = dgvUser.CurrentRow.Cells["UserCode"].Value.ToString();
                    // The UserID column is hidden in the grid but still bound, so its value can be
                    // read here and passed with the code to the scope-rights dialog.
                    F_MST_0204 frmUserRight = new F_MST_0204(Convert.ToInt32(dgvUser.CurrentRow.Cells["UserID"].Value), userCode);
                    DialogResult df = frmUserRight.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                //异常处理
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 点击查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds _userInfo from the condition controls before the query, because
                // SearchUserData reads that field and not the controls.
                GetUserEntityFromLayout();
                // Captured before rebinding. Setting DataSource can raise CellEnter, which would
                // overwrite _selecedRow with the new current row.
                var selectRow = _selecedRow;
                //查询按钮失效
                btnSearch.Enabled = false;
                //清空条件按钮失效
                btnClearCondition.Enabled = false;
                // While this call runs, the search and clear buttons stay disabled. The catch
                // block re-enables them if the call throws.
                DataSet ds = (DataSet)DoAsync(new AsyncMethod(SearchUserData));
                //查询按钮可用
                btnSearch.Enabled = true;
                //清空条件按钮可用
                btnClearCondition.Enabled = true;
                // The search box is set read-only again after each search.
                scbOrganization.EditReadOnly = true;
                if (ds != null)
                {
                    this.DataSource = ds;
                    if (DataSource != null && DataSource.Tables.Count > 0)
                    {
                        dgvUser.DataSource = DataSource.Tables[0];
                        // With zero rows only the information message is shown, and no row
                        // selection is attempted.
                        if (!(DataSource.Tables[0].Rows.Count > 0))
                        {
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if(selectRow>=0)
                        {
                            // If the earlier index is past the end of the new result, the last row
                            // is selected instead. For example, if row 5 was selected and 3 rows
                            // come back, row 2 is selected.
                            if (selectRow >= ds.Tables[0].Rows.Count)
                            {
                                dgvUser.Rows[dgvUser.Rows.Count - 1].Selected = true;
                                dgvUser.CurrentCell = dgvUser.Rows[dgvUser.Rows.Count - 1].Cells["UserCode"];
                            }
                            else
                            {
                                dgvUser.Rows[selectRow].Selected = true;
                                dgvUser.CurrentCell = dgvUser.Rows[selectRow].Cells["UserCode"];
                            }
                        }
                    }
                }
                // Recomputes the toolbar against whichever cell is current after binding.
                SetToolStripButtonEnable();
            }
            catch (Exception ex)
            {
                //查询按钮可用
                btnSearch.Enabled = true;
                //清空条件按钮可用
                btnClearCondition.Enabled = true;
                //异常处理
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 点击清空条件按钮
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            //重置查询条件
            txtUserCode.Clear();
            // Each text condition is emptied.
            txtUserName.Clear();
            scbOrganization.ClearValue();
            txtMAC.Clear();
            txtRemarks.Clear();

            // Checking both boxes of each pair means "no filter" on that flag.
            // GetUserEntityFromLayout sets a flag only when exactly one box of the pair is
            // checked.
            chkVYes.Checked = true;
            chkVNo.Checked = true;
            chkLYes.Checked = true;
            chkLNo.Checked = true;
        }

        #endregion

        /// <summary>
        /// 选择数据时
        /// </summary>
        private void dgvUser_SelectionChanged(object sender, EventArgs e)
        {
            // Without a current cell, every per-user action is disabled. tsbtnCopy is not changed
            // here.
            if (dgvUser.CurrentCell == null)
            {
                tsbtnEdit.Enabled = false;
                tsbtnResetPassword.Enabled = false;
                tsbtnUnlock.Enabled = false;
                tsbtnPurviewRight.Enabled = false;
                tsbtnFunctionRight.Enabled = false;
            }
            else
            {
                // The unlock button is enabled when the IsLocked cell reads either the display
                // text "锁死" or the stored value "1".
                string value = dgvUser.Rows[dgvUser.CurrentCell.RowIndex].Cells["IsLocked"].Value.ToString();
                if (value == "锁死" || value == "1")
                {
                    tsbtnUnlock.Enabled = true;
                }
                else
                {
                    tsbtnUnlock.Enabled = false;
                }
                tsbtnEdit.Enabled = true;
                tsbtnResetPassword.Enabled = true;
                tsbtnPurviewRight.Enabled = true;
                tsbtnFunctionRight.Enabled = true;
            }
        }

        /// <summary>
        /// 单元格进入事件：用于设置工具栏的控制
        /// </summary>
        private void dgvUser_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps the toolbar in step with the cell just entered.
            SetToolStripButtonEnable();

            //记录选中行
            if (dgvUser.Rows.Count > 0)
            {
                // The row count check guards the CurrentCell access. This index is what
                // btnSearch_Click later tries to select again.
                _selecedRow = dgvUser.CurrentCell.RowIndex;
            }
        }

        /// <summary>
        /// 数据表格按键事件
        /// </summary>
        private void dgvUser_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //ctrl+c 复制当前单元格值
                if (e.KeyData == (Keys.Control | Keys.C))
                {
                    // Copies the value as it is displayed and edited, not the raw bound value.
                    // Empty cells are skipped.
                    if (dgvUser.CurrentRow != null && !String.IsNullOrEmpty(dgvUser.CurrentRow.Cells[dgvUser.CurrentCell.ColumnIndex].EditedFormattedValue + ""))
                    {
                        try
                        {
                            // Any exception from Clipboard.SetText is dropped by the inner catch,
                            // so it never reaches the outer handler.
                            Clipboard.SetText(dgvUser.CurrentRow.Cells[dgvUser.CurrentCell.ColumnIndex].EditedFormattedValue + "");
                        }
                        catch
                        { }
                    }
                }
            }
            catch (Exception ex)
            {
                //异常处理
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 双击编辑
        /// </summary>
        private void dgvUser_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row or column index of -1 means a header was clicked. Double-click edits only data
            // cells, and only when the edit button is both enabled and visible, so the button's
            // state also controls this shortcut.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
                if (tsbtnEdit.Enabled && tsbtnEdit.Visible)
                    tsbtnEditUser_Click(sender, e);
        }

        #region 工具条

        /// <summary>
        /// 工具条-新建
        /// </summary>
        private void tsbtnAddUser_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the shared user dialog in add mode.
                F_MST_0202 frm = new F_MST_0202(Constant.FormMode.Add);

                DialogResult frmResult = frm.ShowDialog();

                if (frmResult == DialogResult.OK)
                {

                    //新增用户过后，将新用户加载在用户列表里
                    var selectUserIDList = frm.UserIDList;
                    int[] userIDs = new int[selectUserIDList.Count];
                    for (int i = 0; i < selectUserIDList.Count; i++)
                    {
                        userIDs[i] = selectUserIDList[i];
                    }
                    // An empty entity carries no conditions, so this reload does not use the
                    // search panel fields.
                    SUserEntity userInfo = new SUserEntity();
                    DataSet dataSet = SystemModuleProxy.Service.SearchUserData(userInfo);
                    if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                    {
                        // The grid is unbound before the new table is bound. If the reload returns
                        // nothing, the old table stays in the grid.
                        dgvUser.DataSource = null;
                        dgvUser.DataSource = dataSet.Tables[0];
                        SetToolStripButtonEnable();
                        dgvUser.ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        /// <summary>
        /// 工具条-功能
        /// </summary>
        private void tsbtnFunctionRight_Click(object sender, EventArgs e)
        {
            try
            {
                // The user ID and code from the current row are passed to the function-rights
                // dialog.
                if (dgvUser.CurrentRow != null)
                {
                    int userId = Convert.ToInt32(dgvUser.CurrentRow.Cells["UserID"].Value);
                    string userCode = dgvUser.CurrentRow.Cells["UserCode"].Value.ToString();
                    F_MST_0203 frmUserFunctionRight = new F_MST_0203(userId, userCode);
                    frmUserFunctionRight.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void F_MST_0201_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the singleton, so Instance creates a fresh form next time.
            _instance = null;
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void tsbtnEditUser_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns early when no row is current, because the ID and code below come from
                // that row.
                if (dgvUser.CurrentRow == null)
                {
                    return;
                }
                F_MST_0202 frm = new F_MST_0202(Constant.FormMode.Edit);
                frm.UserID = Convert.ToInt32(dgvUser.CurrentRow.Cells["UserID"].Value);
                frm.UserCode = dgvUser.CurrentRow.Cells["UserCode"].Value.ToString();

                DialogResult frmResult = frm.ShowDialog();

                if (frmResult == DialogResult.OK)
                {
                    // Reruns the search with the same conditions. The row captured in _selecedRow
                    // is selected again if it still exists.
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void tsbtnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvUser.CurrentRow == null)
                {
                    return;
                }
                // Uses the same dialog as add, in copy mode, seeded with the selected user's ID
                // and code.
                F_MST_0202 frm = new F_MST_0202(Constant.FormMode.Copy);

                frm.UserID = Convert.ToInt32(dgvUser.CurrentRow.Cells["UserID"].Value);
                frm.UserCode = dgvUser.CurrentRow.Cells["UserCode"].Value.ToString();

                DialogResult frmResult = frm.ShowDialog();

                if (frmResult == DialogResult.OK)
                {
                    //新增用户过后，将新用户加载在用户列表里
                    var selectUserIDList = frm.UserIDList;
                    int[] userIDs = new int[selectUserIDList.Count];
                    for (int i = 0; i < selectUserIDList.Count; i++)
                    {
                        userIDs[i] = selectUserIDList[i];
                    }
                    // As after an add, the list is reloaded without conditions and replaced only
                    // when rows come back.
                    SUserEntity userInfo = new SUserEntity();
                    DataSet dataSet = SystemModuleProxy.Service.SearchUserData(userInfo);
                    if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                    {
                        dgvUser.DataSource = null;
                        dgvUser.DataSource = dataSet.Tables[0];
                        SetToolStripButtonEnable();
                        dgvUser.ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 工具条-重置密码
        /// </summary>
        private void tsbtnResetPassword_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvUser.CurrentRow != null)
                {
                    // The reset goes ahead only after the user answers Yes.
                    DialogResult dr = MessageBox.Show(string.Format(Messages.MSG_CMN_Q002, "该用户", "重置密码"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dr == DialogResult.Yes)
                    {
                        // The new password comes from system setting S_CMN_0001. The literal below
                        // is used only when the setting's first table has no rows. When it has
                        // rows, the SETTINGVALUE of the first row wins.
                        DataSet dataSet = CommonModuleProxy.Service.GetSysSettingBySettingType("S_CMN_0001");
                        string password = "brisalin";
                        if (dataSet.Tables[0].Rows.Count > 0)
                        {
                            password = dataSet.Tables[0].Rows[0]["SETTINGVALUE"].ToString();
                        }
                        string userCode = dgvUser.CurrentRow.Cells["UserCode"].Value.ToString();
                        string userName = dgvUser.CurrentRow.Cells["UserName"].Value.ToString();
                        // The password is sent to SaveUserPassWord in its first argument, followed
                        // by the user code and name.
                        string remarks = password;
                        string result = SystemModuleProxy.Service.SaveUserPassWord(remarks, userCode, userName);    //返回空字符则修改密码失败
                        dgvUser.ReadOnly = true;
                        scbOrganization.EditReadOnly = true;

                        // A non-empty result is treated as success.
                        if (!string.IsNullOrEmpty(result))
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "用户管理", "重置密码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "用户管理", "重置密码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }

        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // Columns are sized to fit the content of all cells, including the header.
            dgvUser.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            //关闭窗体
            this.Close();
        }

        /// <summary>
        /// 工具条-解锁
        /// </summary>
        private void tsbtnUnlock_Click(object sender, EventArgs e)
        {
            try
            {
                // The unlock runs only after the user answers Yes.
                DialogResult dr = MessageBox.Show(string.Format(Messages.MSG_CMN_Q002, "该用户", "解锁"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // DoAsync returns an object, which is cast to int. Any positive count counts
                    // as success.
                    int result = (int)DoAsync(new AsyncMethod(UnlockUserStatus));
                    if (result > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "用户管理", "解锁"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        //点击查询按钮
                        btnSearch_Click(sender, e);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "用户管理", "解锁"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #endregion

        #region 右键菜单

        /// <summary>
        /// 单元格点击
        /// </summary>
        private void dgvUser_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// 打印工号条码
        /// </summary>
        private void tsbPrintCode_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid, only a warning is shown.
                if (dgvUser.Rows.Count == 0)
                {
                    MessageBox.Show(Messages.MSG_CMN_W023, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                List<string> barcodeList = new List<string>();
                // The UserCode of every grid row is collected in display order, not just the
                // selected row, and handed to F_MST_0205 as its barcode list.
                foreach (DataGridViewRow dgvRow in dgvUser.Rows)
                {
                    barcodeList.Add(dgvRow.Cells["UserCode"].Value.ToString());
                }

                F_MST_0205 frm = new F_MST_0205();
                frm.BarcodeList = barcodeList;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        #region 异步方法

        /// <summary>
        /// 查询用户数据
        /// </summary>
        /// <returns></returns>
        private System.Data.DataSet SearchUserData()
        {
            try
            {
                //查询用户数据
                DataSet dataSet = SystemModuleProxy.Service.SearchUserData(_userInfo);
                // Returns whatever the service gives, including null. btnSearch_Click checks for
                // null before binding.
                return dataSet;
            }
            catch (Exception ex)
            {
                //异常抛出
                throw ex;
            }
        }

        #endregion

        #region 方法

        /// <summary>
        ///  根据控件的值得到实体
        /// </summary>
        private SUserEntity GetUserEntityFromLayout()
        {
            // A new entity is created on each call, so conditions from an earlier search never
            // carry over.
            _userInfo = new SUserEntity();
            _userInfo.UserCode = this.txtUserCode.Text.Trim();
            _userInfo.UserName = this.txtUserName.Text.Trim();

            // Appending an empty string turns a null SearchedValue into an empty code.
            _userInfo.OrganizationCode = scbOrganization.SearchedValue + "";
            _userInfo.OrganizationID = scbOrganization.SearchedPKMember;

            _userInfo.LimitMAC = this.txtMAC.Text.Trim();
            _userInfo.Remarks = this.txtRemarks.Text.Trim();
            // The valid flag is set only when exactly one of the pair is checked. Only "停用"
            // checked gives "0", and only "正常" checked gives "1". Both checked or both unchecked
            // leave the flag unset.
            if (chkVYes.Checked != chkVNo.Checked)
            {
                if (chkVNo.Checked)
                {
                    _userInfo.IsValueFlag = "0";
                }
                else if (chkVYes.Checked)
                {
                    _userInfo.IsValueFlag = "1";
                }
            }
            // The lock flag works the same way, but with reversed meaning. Only "锁死" (chkLNo)
            // checked gives IsLocked "1", and only "正常" (chkLYes) checked gives "0".
            if (chkLYes.Checked != chkLNo.Checked)
            {
                if (chkLNo.Checked)
                {
                    _userInfo.IsLocked = "1";
                }
                else if (chkLYes.Checked)
                {
                    _userInfo.IsLocked = "0";
                }
            }
            return _userInfo;
        }

        /// <summary>
        /// 设置工具条控制
        /// </summary>
        private void SetToolStripButtonEnable()
        {
            // With a current cell, all per-user buttons, including copy, are enabled first. Unlock
            // is then narrowed by the row's lock state.
            if (dgvUser.CurrentCell != null)
            {
                tsbtnUnlock.Enabled = true;
                tsbtnResetPassword.Enabled = true;
                tsbtnEdit.Enabled = true;
                tsbtnCopy.Enabled = true;
                tsbtnPurviewRight.Enabled = true;
                tsbtnFunctionRight.Enabled = true;
                // Only the exact text "1" enables unlock here. For example, a row whose IsLocked
                // is "0" leaves the button disabled.
                string value = dgvUser.Rows[dgvUser.CurrentCell.RowIndex].Cells["IsLocked"].Value.ToString();
                if (value == "1")
                {
                    tsbtnUnlock.Enabled = true;
                }
                else
                {
                    tsbtnUnlock.Enabled = false;
                }
            }
            else
            {
                // With no current cell, every per-user button, including copy, is disabled.
                tsbtnUnlock.Enabled = false;
                tsbtnResetPassword.Enabled = false;
                tsbtnEdit.Enabled = false;
                tsbtnCopy.Enabled = false;
                tsbtnPurviewRight.Enabled = false;
                tsbtnFunctionRight.Enabled = false;
            }
        }


        /// <summary>
        /// 解锁用户状态
        /// </summary>
        /// <returns></returns>
        private object UnlockUserStatus()
        {
            try
            {
                //解锁用户状态
                int result = SystemModuleProxy.Service.UnlockUserStatus(Convert.ToInt32(dgvUser.CurrentRow.Cells["UserID"].Value));
                return result;
            }
            catch (Exception ex)
            {
                //异常抛出
                throw ex;
            }
        }
        #endregion
    }
}
