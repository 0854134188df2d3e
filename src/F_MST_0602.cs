/*
 * Dialog that creates or edits one temperature-humidity meter record. The constructor fixes the
 * mode and record ID. On load, Modify mode fills the fields from the service through BindPage.
 * Save runs ValidationText, copies the fields into the shared _thermometerEntity through
 * BindEntity, then calls the add or update service. The read-only meter code is rebuilt from
 * building, floor and location whenever one of them changes. After a successful add the fields are
 * cleared and the dialog stays open for the next entry, while a successful edit closes it.
 */
using System;
using System.Data;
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
    ///  新建、编辑温湿度(F_MST_0602)   
    /// </summary>
    public partial class F_MST_0602 : FormBase
    {
        /// <summary>
        /// 新建、编辑温湿度 参数定义
        /// </summary>
        #region Filed Values

        /// <summary>
        /// 新建编辑类型
        /// </summary>
        private FormMode _formStatus;

        /// <summary>
        /// 温湿度信息实体
        /// </summary>
        private ThermometerEntity _thermometerEntity = new ThermometerEntity();

        /// <summary>
        /// 温湿度信息编号
        /// </summary>
        private int? _formThermometerID;

        #endregion // end of private fileds

        /// <summary>
        /// 新建、编辑温湿度 Construction
        /// </summary>
        #region Constructed Function

        /// <summary>
        /// 新建、编辑温湿度 实例化
        /// </summary>
        /// <param name="status">新建或编辑</param>
        /// <param name="ThermometerID">温湿度信息编号</param> 
        public F_MST_0602(FormMode status, int ThermometerID)
        {
            // InitializeComponent must run first, because the title and button captions set below
            // overwrite the text the designer assigns.
            InitializeComponent();

            // 新建编辑类型
            _formStatus = status;

            // 定义温湿度信息编号
            _formThermometerID = ThermometerID;

            // 判断窗口为新建还是编辑状态
            if (_formStatus == FormMode.Add)
            {
                this.Text = FormTitles.F_MST_0602_ADD;
            }
            else
            {
                this.Text = FormTitles.F_MST_0602_EDIT;
            }

            // 按钮名称定义
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;

        }

        #endregion // End of Constructed Function

        /// <summary>
        /// 新建、编辑温湿度 Protected Events
        /// </summary>
        #region Event


        /// <summary>
        /// 新建、编辑温湿度 FormLoad事件
        /// </summary>
        private void F_MST_0602_Load(object sender, EventArgs e)
        {
            try
            {
                #region 编辑状态下，绑定页面

                // 编辑状态下，绑定页面
                if (_formStatus == FormMode.Modify)
                {
                    // Only Modify loads stored data, so Add starts from the designer's empty
                    // fields and the default checked box.
                    BindPage();
                }

                // 新建状态下，正常使用默认选中
                if (_formStatus == FormMode.Add)
                {
                    cbValueFlag.Checked = true;
                }

                #endregion

                // 焦点定位 
                txtBuildingNo.Focus();

            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        /// <summary>
        /// 新建、编辑温湿度 “保存”按钮事件 
        /// </summary> 
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both service calls return a value that is cast to int and compared to 1. Any other
            // value is reported with the warning message, and the form keeps the user's input.
            try
            {
                #region Validation

                // 检查文本值
                int ErrorValue = ValidationText();

                // 根据返回值显示错误信息，并返回
                if (ErrorValue != 0)
                {
                    // ValidationText reports a single code, and each case below must match one of
                    // its return values 1, 3, 6 or 7. Any other nonzero code would show the
                    // warning with an empty field name and move no focus.
                    string strError = "";
                    switch (ErrorValue)
                    {
                        case 1:
                            txtBuildingNo.Focus();
                            strError = "楼号";
                            break;

                        case 3:
                            txtFloorNo.Focus();
                            strError = "楼层";
                            break;

                        case 6:
                            txtLocationCode.Focus();
                            strError = "位置编码";
                            break;

                        case 7:
                            txtManagerName.Focus();
                            strError = "责任人";
                            break;
                    };

                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, strError), this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    // Returning before BindEntity means nothing is written to the entity or sent
                    // to the service while a required field is empty.
                    return;
                }

                #endregion // End of Validation

                // 绑定实体
                BindEntity();

                #region 新建保存

                // 新建
                if (_formStatus == FormMode.Add)
                {
                    // 温湿度信息的新建登录
                    int intResult = (int)(this.DoAsync(() => SystemModuleProxy.Service.AddThermometerEntity(_thermometerEntity)));

                    // 温湿度信息的新建登录成功
                    if (intResult == 1)
                    {
                        // “登录成功”消息
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "温湿计信息", "保存"), this.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // 页面初始化
                        this.PageInitialization();
                    }
                    else
                    {
                        // 提示消息
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "温湿计信息", "保存"), this.Text,
                             MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                #endregion

                #region 编辑保存

                else if (_formStatus == FormMode.Modify)
                {
                    // 更新温湿度信息
                    int intResult = (int)(this.DoAsync(() => SystemModuleProxy.Service.UpdateThermometerEntity(_thermometerEntity)));

                    // 更新成功
                    if (intResult == 1)
                    {
                        // “更新成功”消息
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "温湿计信息", "编辑"), this.Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Only a successful edit closes the dialog, with OK so that the list is
                        // searched again. A failed one leaves it open with the user's input.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // 提示消息
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "温湿计信息", "编辑"), this.Text,
                             MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                #endregion //End of 编辑保存
            }
            catch (Exception exp)
            {
                // Errors from validation, binding or either service call end up here. The dialog
                // is left open because DialogResult is not set.
                ExceptionManager.HandleEventException(this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        /// <summary>
        /// 新建、编辑温湿度 “关闭”按钮事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // This overrides the Cancel result the designer sets on this button, so the caller
            // receives OK when the dialog is closed with it.
            DialogResult = DialogResult.OK;
        }

        #endregion // end of Event

        /// <summary>
        /// 新建、编辑温湿度 Private Functions
        /// </summary>
        #region Private Functions

        private void txtBuildingNo_TextChanged(object sender, EventArgs e)
        {
            // Builds the meter code as building, then floor left-padded with '0' to two
            // characters, a dash, and the trimmed location. For example, building "A", floor "3"
            // and location "B1" give "A03-B1", and floor "12" gives "A12-B1". Building and
            // location are upper-cased by their boxes.
            txtThermometerCode.Text = txtBuildingNo.Text + txtFloorNo.Text.PadLeft(2, '0') + "-" + txtLocationCode.Text.Trim();
        }

        /// <summary>
        /// Uses the same formula as the building handler, so the code stays current whichever of
        /// the three parts is edited.
        /// </summary>
        private void txtFloorNo_TextChanged(object sender, EventArgs e)
        {
            txtThermometerCode.Text = txtBuildingNo.Text + txtFloorNo.Text.PadLeft(2, '0') + "-" + txtLocationCode.Text.Trim();
        }

        /// <summary>
        /// Uses the same formula again. This handler also fires when BindPage or PageInitialization
        /// sets the location text.
        /// </summary>
        private void txtLocationCode_TextChanged(object sender, EventArgs e)
        {
            txtThermometerCode.Text = txtBuildingNo.Text + txtFloorNo.Text.PadLeft(2, '0') + "-" + txtLocationCode.Text.Trim();
        }

        /// <summary>
        /// 绑定页面
        /// </summary>
        private void BindPage()
        {

            try
            {

                // An ID of 0 is treated like no ID, so no service call is made and the fields stay
                // empty. If the query returns no rows, the fields also stay empty.
                if (_formThermometerID != null && _formThermometerID != 0)
                {
                    // 绑定实体
                    _thermometerEntity.ThermometerID = _formThermometerID;

                    // 温湿度信息数据获取
                    DataSet dsThermometerBind = SystemModuleProxy.Service.GetThermometer(_thermometerEntity);

                    // 判断是否已取得温湿度信息数据
                    if (dsThermometerBind != null && dsThermometerBind.Tables.Count != 0 && dsThermometerBind.Tables[0].Rows.Count != 0)
                    {
                        // 获得数据的结果集
                        DataSet dtThermometerBind = dsThermometerBind;

                        // 获得数据行
                        DataRow drRow = dtThermometerBind.Tables[0].Rows[0];

                        // 绑定控件值
                        txtBuildingNo.Text = drRow["BuildingNo"].ToString();
                        txtFloorNo.Text = drRow["FloorNo"].ToString();
                        txtLocationCode.Text = drRow["LocationCode"].ToString();
                        // The stored code is written after the three parts, whose TextChanged
                        // handlers rebuild the code, so the stored value replaces the rebuilt one.
                        txtThermometerCode.Text = drRow["ThermometerCode"].ToString();
                        txtManagerName.Text = drRow["ManagerName"].ToString();
                        txtRemarks.Text = drRow["Remarks"].ToString();

                        // Only a stored 1 checks the box, and any other number unchecks it.
                        // Convert.ToInt32 throws on a non-numeric value, and the catch below then
                        // handles that error.
                        if (Convert.ToInt32(drRow["ValueFlag"]) == 1)
                        {
                            cbValueFlag.Checked = true;
                        }
                        else
                        {
                            cbValueFlag.Checked = false;
                        }

                        // BindEntity does not touch the timestamp, so the value loaded here stays
                        // on the entity and is sent with the later UpdateThermometerEntity call.
                        _thermometerEntity.OPTimeStamp = Convert.ToDateTime(drRow["OPTimeStamp"]);
                    }

                }
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }

        }

        /// <summary>
        /// 绑定温湿度信息实体
        /// </summary>   
        private void BindEntity()
        {
            try
            {
                // 绑定实体
                _thermometerEntity.BuildingNo = txtBuildingNo.Text.Trim();
                _thermometerEntity.FloorNo = txtFloorNo.Text.Trim();
                _thermometerEntity.LocationCode = txtLocationCode.Text.Trim();
                _thermometerEntity.ManagerName = txtManagerName.Text.Trim();
                _thermometerEntity.Remarks = txtRemarks.Text.Trim();
                // The code is read back from the read-only box rather than rebuilt here. It
                // therefore holds either the last TextChanged result or, in Modify mode with no
                // part edited, the stored code.
                _thermometerEntity.ThermometerCode = txtThermometerCode.Text.Trim();
              
                // Maps the checkbox to the 1/0 flag that BindPage reads back when a record is
                // loaded.
                if (cbValueFlag.Checked)
                {
                    _thermometerEntity.ValueFlag = 1;
                }
                else
                {
                    _thermometerEntity.ValueFlag = 0;
                }
            }
            catch (Exception exp)
            {
                ExceptionManager.HandleEventException(this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, exp);
            }
        }

        /// <summary>
        /// 页面初始化
        /// </summary>
        private void PageInitialization()
        {
            // 清空控件值
            txtBuildingNo.Text = string.Empty;
            txtFloorNo.Text = string.Empty;
            txtLocationCode.Text = string.Empty;
            txtManagerName.Text = string.Empty;
            txtRemarks.Text = string.Empty;
            // The code box is cleared last because clearing the location above reruns the formula.
            // With all parts empty, that formula yields "00-". The checkbox is not reset, so the
            // next new record keeps the last choice.
            txtThermometerCode.Text = string.Empty;
           
        }

        /// <summary>
        /// 检查文本值（非空检查）
        /// </summary>
        private int ValidationText()
        {
            #region 必须输入项目

            // The checks run in a fixed order and each one overwrites the previous code, so only
            // the last empty field is reported. With building and manager both empty, for example,
            // the result is 7. A field holding only spaces passes this check but is saved as an
            // empty string after BindEntity trims it.
            int iResult = 0;

            if (txtBuildingNo.Text == string.Empty)
            {
                iResult = 1;
            }

            if (txtFloorNo.Text == string.Empty)
            {
                iResult = 3;
            }

            if (txtLocationCode.Text == string.Empty)
            {
                iResult = 6;
            }

            if (txtManagerName.Text == string.Empty)
            {
                iResult = 7;
            }

            return iResult;

            #endregion

        }

        #endregion //end of Private Functions

        #region Dispose & Components

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-created non-control components, while the child
            // controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion // end of Dispose & Components
    }
}
