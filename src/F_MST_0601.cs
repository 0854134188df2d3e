/*
 * Shows a read-only grid of thermometer records filtered by the search boxes and a status
 * checkbox. GetEntity copies the search conditions into one shared entity and sends it to the
 * service. Search, and a successful new or edit dialog of F_MST_0602, each clear the grid, fetch
 * through DoAsync, cast the result to a DataSet and bind its first table read-only. One form is
 * reused through the static Instance property, and FormClosed clears it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 名    前： F_MST_0601
    ///機    能： 温湿度管理画面
    /// バー ジョン ： V1.0
    /// </summary>
    public partial class F_MST_0601 : DockPanelBase
    {
        #region 変数定義
        /// <summary>
        /// Holds the reused form; because F_MST_0601_FormClosed sets it back to null, the next
        /// Instance access builds a new form instead of returning the closed one.
        /// </summary>
        private static F_MST_0601 _instance = null;  // インスタンス
        //define ThermometerEntity
        ThermometerEntity _thermometerEntity = new ThermometerEntity();

        #endregion

        #region 構造
        /// <summary>
        /// 无参构造
        /// </summary>
        public F_MST_0601()
        {
            // Must run first, since the controls assigned below are created there; the lines after
            // it overwrite the designer's captions.
            InitializeComponent();
            #region 設定控件的画面項目名稱
            // 画面項目名を設定する
            this.Text = FormTitles.F_MST_0601;
            tsbtnAdd.Text = ButtonText.TSBTN_ADD;
            tsbtnEdit.Text = ButtonText.TSBTN_EDIT;
            tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            tsbtnClose.Text = ButtonText.TSBTN_CLOSE;
            gbxCondition.Text = "查询条件";
            btnSearch.Text = ButtonText.BTN_SEARCH;
            btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;
            #endregion
        }


        /// <summary>
        /// インスタンス
        /// </summary>
        public static F_MST_0601 Instance
        {
            get
            {
                // Created on first access only; later calls return the same form until it is
                // closed.
                if (_instance == null)
                {
                    _instance = new F_MST_0601();
                }
                return _instance;
            }
        }

        #endregion

        #region 画面ロード
        /// <summary>
        /// 画面ロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0601_Load(object sender, EventArgs e)
        {
            try
            {
                // Keeps the grid to the designer columns, which match result columns by
                // DataPropertyName, so any other column the service returns is not shown.
                dgvThermometer.AutoGenerateColumns = false;
                // Puts the status checkbox in the same state that btnClearCondition_Click
                // restores, so a fresh form and a cleared one query the same way.
                chkValueFlag.AllItemCheck();
                //设置权限控制
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region イベント定義

        /// <summary>
        /// 处理表格数据更新事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // New mode passes id 0 because no existing record is chosen.
                F_MST_0602 form = new F_MST_0602(Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant.FormMode.si_New, 0);
                // The grid is refreshed only when the dialog returns OK, and it uses the search
                // conditions currently in the boxes.
                if (form.ShowDialog().Equals(DialogResult.OK))
                {
                    // Unbinding first means that when GetEntity returns null (no status selected)
                    // the grid stays empty rather than showing old rows.
                    dgvThermometer.DataSource = null;
                    DataSet ds = (DataSet)DoAsync(new AsyncMethod(GetEntity));
                    if (ds != null && ds.Tables.Count != 0)
                    {
                        dgvThermometer.DataSource = ds.Tables[0];
                        dgvThermometer.ReadOnly = true;
                    }

                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 处理表格数据编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row;
                row = dgvThermometer.CurrentRow;
                if (row != null)
                {
                    // The id comes from the hidden ThermometerID column of the current row and is
                    // passed to the dialog in edit mode.
                    int id = Convert.ToInt32(row.Cells["ThermometerID"].Value);
                    //弹出页面确认是否更新
                    F_MST_0602 form = new F_MST_0602(Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant.FormMode.si_Edit, id);
                    if (form.ShowDialog().Equals(DialogResult.OK))
                    {
                        dgvThermometer.DataSource = null;
                        DataSet ds = (DataSet)DoAsync(new AsyncMethod(GetEntity));
                        if (ds != null && ds.Tables.Count != 0)
                        {
                            dgvThermometer.DataSource = ds.Tables[0];
                            dgvThermometer.ReadOnly = true;
                        }
                    }
                }
                else
                {
                    // Reached when the grid has no current row, for example before any search or
                    // when the result was empty.
                    MessageBox.Show(Messages.MSG_CMN_W020, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 列表宽度自适应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            // A one-time resize to fit all cell contents; the designer sets IsAutoResizeColumns to
            // false, so a later rebind does not repeat it.
            dgvThermometer.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
        /// <summary>
        /// 关闭画面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 搜索温湿度列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                dgvThermometer.DataSource = null;
                DataSet ds = (DataSet)DoAsync(new AsyncMethod(GetEntity));
                // Two cases show the same no-data message: a null DataSet or one with no tables
                // (including the null GetEntity returns when no status is ticked), and a bound
                // table with zero rows.
                if (ds != null && ds.Tables.Count != 0)
                {
                    BindGridView(ds.Tables[0]);
                    if (dgvThermometer.Rows.Count == 0)
                    {
                        MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }

        }
        /// <summary>
        /// 清除查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            txtBuildingNo.Text = string.Empty;
            txtFloorNo.Text = string.Empty;
            txtLocationCode.Text = string.Empty;
            txtManagerName.Text = string.Empty;
            txtRemarks.Text = string.Empty;
            txtThermometerCode.Text = string.Empty;
            // Only the conditions are reset; the rows already in the grid stay until the next
            // search.
            chkValueFlag.AllItemCheck();
        }
        /// <summary>
        /// 画面关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0601_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets Instance build a new form after this one closes.
            _instance = null;
        }
        #endregion
        /// <summary>
        /// 获取查询
        /// </summary>
        /// <returns></returns>
        public DataSet GetEntity()
        {
            try
            {
                // Every text condition is written on each call, so values left in the shared
                // entity by an earlier search are replaced.
                _thermometerEntity.BuildingNo = txtBuildingNo.Text;
                _thermometerEntity.FloorNo = txtFloorNo.Text;
                _thermometerEntity.LocationCode = txtLocationCode.Text;
                _thermometerEntity.ThermometerCode = txtThermometerCode.Text;
                _thermometerEntity.ManagerName = txtManagerName.Text;
                _thermometerEntity.Remarks = txtRemarks.Text;
                var obj = chkValueFlag.SelectedValues;
                // Status mapping: one selected value is unboxed to int and used directly; none
                // returns null without calling the service; two selected values become 2. For
                // example, selected values {1} give ValueFlag 1, and ticking both gives 2.
                if (obj.Length == 1)
                {
                    _thermometerEntity.ValueFlag = (int)obj[0];
                }
                else if (obj.Length == 0)
                {
                    return null;
                }
                if (obj.Length == 2)
                {
                    _thermometerEntity.ValueFlag = 2;
                }
                // The returned DataSet goes back through DoAsync to the click handler that bound
                // it.
                return SystemModuleProxy.Service.GetThermometer(_thermometerEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 绑定表格
        /// </summary>
        /// <param name="dtSourse">查询表格输入参数</param>
        private void BindGridView(DataTable dtSourse)
        {
            // Used by search; the add and edit handlers repeat these two steps inline, so keep
            // them in step if this changes.
            dgvThermometer.DataSource = dtSourse;
            dgvThermometer.ReadOnly = true;
        }
    }
}
