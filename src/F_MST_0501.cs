/*
 * Shows a searchable list of product records and, beside it, the rows the service returns for
 * whichever product is current. Load applies form permissions, checks every item in both status
 * boxes and fills the glaze-type dropdown. A search copies the dropdown value into _glazeTypeID,
 * runs getGoods through DoAsync and binds the first returned table to dgvGoods. Moving the current
 * row sends that row's GoodsID in a DoRequest call and binds the reply to dgvGoodsSap. Add, edit
 * and double-click open F_MST_0502 and reload dgvGoods when it returns OK; a single cached
 * instance lives until FormClosed clears it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Brisalin.LANLEVO.PRD.Basics.DockPanel;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using System.IO;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 产品档案
    /// </summary>
    public partial class F_MST_0501 : DockPanelBase
    {
        /// <summary>
        /// Single shared form instance, created on first access to Instance and set back to null in
        /// F_MST_0501_FormClosed.
        /// </summary>
        private static F_MST_0501 _instance;
        public static F_MST_0501 Instance
        {
            get
            {
                // Builds a new form when none is cached, including after the previous one was
                // closed.
                if (_instance == null)
                {
                    _instance = new F_MST_0501();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 釉料类别
        /// </summary>
        private int? _glazeTypeID = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_MST_0501()
        {
            // Must run first, because every control that the following lines touch is created
            // inside InitializeComponent.
            InitializeComponent();

            // With auto-generation off, only the designer-defined columns show, each bound by its
            // DataPropertyName; extra columns in the returned tables stay hidden.
            this.dgvGoods.AutoGenerateColumns = false;
            this.dgvGoodsSap.AutoGenerateColumns = false;

            #region 设置文本
            // Replaces the designer captions with resource strings; tsbtnSet and tsbtnUndo keep
            // their designer text.
            this.Text = FormTitles.F_MST_0501;    // 资料档案-->产品档案
            this.btnSearch.Text = ButtonText.BTN_SEARCH;    // 查询
            this.btnClearCondition.Text = ButtonText.BTN_CLEARCONDITION;    // 清空查询条件
            this.tsbtnAdd.Text = ButtonText.TSBTN_ADD;    // 新增
            this.tsbtnEdit.Text = ButtonText.TSBTN_EDIT;    // 编辑
            this.tsbtnClose.Text = ButtonText.TSBTN_CLOSE;    // 关闭
            this.tsbtnAdaptive.Text = ButtonText.TSBTN_ADAPTIVE;
            this.tsbtnAttachment.Text = ButtonText.TSBTN_ATTACHMENT;
            #endregion
        }

        #region 事件

        /// <summary>
        /// FormLoad
        /// </summary>
        private void F_MST_0501_Load(object sender, EventArgs e)
        {
            try
            {
                // 窗体权限控制
                FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);

                // With more than one value selected in a status box, getGoods sets no filter for
                // that flag, so the first search is not limited by either flag.
                this.chkCeaseFlag.AllItemCheck();
                this.chkValueFlag.AllItemCheck();

                // 加载下拉控件的数据
                LoadDataSource();
            }
            catch (Exception ex)
            {
                // Errors, including those thrown by LoadDataSource, are reported here and the form
                // stays open, possibly with an empty dropdown.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
 
        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears both grids before the query, so no rows from an earlier search remain if
                // this one returns nothing or throws.
                dgvGoods.DataSource = null;
                dgvGoodsSap.DataSource = null;

                // This is the only place _glazeTypeID is set, so later refreshes after add or edit
                // reuse the glaze type captured at the last search, not the current dropdown
                // value.
                this._glazeTypeID = this.ddlGlazeTypeID.SelectedValue != null ? Convert.ToInt32(this.ddlGlazeTypeID.SelectedValue) : (Int32?)null;
                // getGoods returns null when either status box has nothing checked; that case
                // reaches the no-data message below.
                var dsRes = this.DoAsync(getGoods) as DataSet;
                if (dsRes != null)
                {
                    // A DataSet with no tables leaves the grid empty and shows no message.
                    if (dsRes.Tables.Count > 0)
                    {
                        dgvGoods.DataSource = dsRes.Tables[0];
                        dgvGoods.ReadOnly = true;
                        dgvGoodsSap.ReadOnly = true;
                        // AllowUserToAddRows is false, so there is no placeholder new row and a
                        // count of zero means the query found nothing.
                        if (dgvGoods.Rows.Count == 0)
                        {
                            MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Messages.MSG_CMN_I002, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 清空查询条件
        /// </summary>
        private void btnClearCondition_Click(object sender, EventArgs e)
        {
            // Only the inputs are reset; the grids and _glazeTypeID keep their values until the
            // next search.
            this.txtGoodsCode.Text = "";
            this.txtGoodsModel.Text = "";
            this.txtGoodsName.Text = "";
            this.txtGoodsSpecification.Text = "";
            this.ddlGlazeTypeID.Text = "";
            this.txtRemarks.Text = "";
            this.scbGoodsType.ClearValue();

            // Restores both status boxes to the all-checked state used at load, which again means
            // no flag filter.
            this.chkCeaseFlag.AllItemCheck();
            this.chkValueFlag.AllItemCheck();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 自适应列宽
        /// </summary>
        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            this.dgvGoods.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            this.dgvGoodsSap.AutoResizeColumns();
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        private void F_MST_0501_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the cached instance, so Instance never returns a closed form.
            _instance = null;
        }

        /// <summary>
        /// 新建
        /// </summary>
        private void tsbtnAddGoods_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the detail dialog in create mode with id 0; the grid is reloaded only when
                // the dialog returns OK.
                var form = new F_MST_0502(Constant.FormMode.Create, 0);
                if (form.ShowDialog().Equals(DialogResult.OK))
                {   //刷新数据表
                    dgvGoods.DataSource = null;

                    // Unlike btnSearch_Click, this reload shows no message on an empty result and
                    // does not clear dgvGoodsSap itself.
                    var dsRes = this.DoAsync(getGoods) as DataSet;
                    if (dsRes != null)
                    {
                        if (dsRes.Tables.Count > 0)
                        {
                            dgvGoods.DataSource = dsRes.Tables[0];
                            dgvGoods.ReadOnly = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void tsbtnEditGoods_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when no search has bound rows or the result was empty, which
                // leads to the warning.
                var currRow = dgvGoods.CurrentRow;
                if (currRow != null)
                {
                    // Reads the hidden GoodsID column by name; a DBNull value makes
                    // Convert.ToInt32 throw, and the catch below reports it.
                    var GoodsID = Convert.ToInt32(currRow.Cells["GoodsID"].Value);

                    var form = new F_MST_0502(Constant.FormMode.Edit, GoodsID);
                    if (form.ShowDialog().Equals(DialogResult.OK))
                    {   //刷新数据表
                        dgvGoods.DataSource = null;

                        var dsRes = this.DoAsync(getGoods) as DataSet;
                        if (dsRes != null)
                        {
                            if (dsRes.Tables.Count > 0)
                            {
                                dgvGoods.DataSource = dsRes.Tables[0];
                                dgvGoods.ReadOnly = true;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Messages.MSG_CMN_W020, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 双击表格打开详细
        /// </summary>
        private void dgvGoods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An index of -1 means the click hit the column header or the row header, which
                // must not open an edit.
                if (e.RowIndex == -1 || e.ColumnIndex == -1)
                {
                    return;
                }
                // Looks up the row by e.RowIndex rather than CurrentRow, so the edit always
                // targets the row that was double-clicked.
                var GoodsID = Convert.ToInt32(dgvGoods.Rows[e.RowIndex].Cells["GoodsID"].Value);

                var form = new F_MST_0502(Constant.FormMode.Edit, GoodsID);
                if (form.ShowDialog().Equals(DialogResult.OK))
                {   //刷新数据表
                    dgvGoods.DataSource = null;

                    var dsRes = this.DoAsync(getGoods) as DataSet;
                    if (dsRes != null)
                    {
                        if (dsRes.Tables.Count > 0)
                        {
                            dgvGoods.DataSource = dsRes.Tables[0];
                            dgvGoods.ReadOnly = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 附件操作
        /// </summary>
        private void tsbtnAttachment_Click(object sender, EventArgs e)
        {
            try
            {
                var currRow = this.dgvGoods.CurrentRow;
                if (currRow != null)
                {
                    int goodsId = Convert.ToInt32(currRow.Cells["GoodsID"].Value);
                    // Passes the current product's id; the dialog result is ignored and neither
                    // grid is reloaded afterwards.
                    var form = new F_CMN_0101(goodsId);
                    if (form.ShowDialog().Equals(DialogResult.OK)) { }
                }
                else
                {
                    MessageBox.Show( Brisalin.LANLEVO.PRD.Basics.BaseResources.Messages.MSG_CMN_W020, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);  return;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }

        }

        /// <summary>
        /// 配置到工序
        /// </summary>
        private void tsbtnSet_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes every listed row, not only the selected ones; the mode argument 1 here
                // versus 2 in tsbtnUndo_Click is the only difference between the two handlers.
                var dt = dgvGoods.DataSource as DataTable;
                if(dt == null || dt.Rows.Count == 0) return;
                // Copy gives the dialog its own table, so changes made there do not reach the rows
                // bound to dgvGoods.
                dt = dt.Copy();
                var form = new F_MST_0503(1, dt);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 从工序撤销
        /// </summary>
        private void tsbtnUndo_Click(object sender, EventArgs e)
        {
            try
            {
                var dt = dgvGoods.DataSource as DataTable;
                if (dt == null || dt.Rows.Count == 0) return;
                dt = dt.Copy();
                var form = new F_MST_0503(2, dt);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 获取产品
        /// </summary>
        public DataSet getGoods()
        {
            try
            {
                // Builds the filter entity from the condition controls; empty text boxes are
                // passed on as empty strings.
                var GoodsEntity = new GoodsEntity();
                GoodsEntity.GoodsCode = this.txtGoodsCode.Text;
                GoodsEntity.GoodsModel = this.txtGoodsModel.Text;
                GoodsEntity.GoodsName = this.txtGoodsName.Text;
                GoodsEntity.GoodsSpecification = this.txtGoodsSpecification.Text;
                GoodsEntity.GlazeTypeID = this._glazeTypeID;
                GoodsEntity.Remarks = this.txtRemarks.Text;
                // Concatenating with "" turns a null SearchedValue into an empty string.
                GoodsEntity.GoodsTypeCode = scbGoodsType.SearchedValue + "";

                object[] selectedValues;
                selectedValues = this.chkCeaseFlag.SelectedValues;
                // With exactly one selected value the flag is filtered by it, e.g. only "是"
                // checked sends that item's value; the unboxing cast needs the value to be a boxed
                // int.
                if (selectedValues.Length == 1)
                {
                    GoodsEntity.CeaseFlag = (int)selectedValues[0];
                }
                else if (selectedValues.Length == 0)
                {
                    // With nothing checked no query is sent and null is returned, which the
                    // callers treat as no data.
                    return null;
                }

                selectedValues = this.chkValueFlag.SelectedValues;
                if (selectedValues.Length == 1)
                {
                    GoodsEntity.ValueFlag = (int)selectedValues[0];
                }
                else if (selectedValues.Length == 0)
                {
                    return null;
                }

                // The entity's filled fields determine what the service returns; callers use only
                // the first table.
                return SystemModuleProxy.Service.SerachGoods(GoodsEntity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 加载下拉控件的数据
        /// </summary>
        private void LoadDataSource()
        {
            try
            {
                //釉料类别
                var dtGlazeTypeSource = SystemModuleProxy.Service.GetDataDictionaryByType(Constant.DictionaryType.GlazeTypeID, 1);
                // If the service returns null the dropdown stays unbound and its SelectedValue is
                // null, so searches run without a glaze-type filter.
                if (dtGlazeTypeSource != null)
                {
                    // The display and value members are set before DataSource, so SelectedValue
                    // yields DictionaryID, which btnSearch_Click converts to an int.
                    ddlGlazeTypeID.DisplayMember = "DictionaryValue";
                    ddlGlazeTypeID.ValueMember = "DictionaryID";
                    ddlGlazeTypeID.DataSource = dtGlazeTypeSource;
                    // Blanks the visible text after binding so that the box starts empty instead
                    // of showing the first dictionary entry.
                    ddlGlazeTypeID.SelectedText = "";
                    ddlGlazeTypeID.Text = "";
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        private void dgvGoods_SelectionChanged(object sender, EventArgs e)
        {
            // Covers an unbound grid or no current row, for example while a search or refresh has
            // set DataSource to null, by emptying the detail grid.
            if (dgvGoods.DataSource == null || dgvGoods.CurrentRow == null)
            {
                dgvGoodsSap.DataSource = null;
                return;
            }
            try
            {
                // Sends the current product's GoodsID as the request payload; the NameSpace and
                // Name strings select the service-side operation.
                int goodsId = Convert.ToInt32(dgvGoods.CurrentRow.Cells["GoodsID"].Value);

                ClientRequestEntity client = new ClientRequestEntity();
                client.NameSpace = "MST_Goods";
                client.Name = "GetGoodsSAP";
                client.Request = goodsId;

                var res = SystemModuleProxy.Service.DoRequest(client);
                // Only the reply's first table is bound; its columns map by name to logoName,
                // materialcode, materialremark and WaterLabelCode in dgvGoodsSap.
                if (res != null && res.Data != null && res.Data.Tables.Count > 0)
                {
                    dgvGoodsSap.DataSource = res.Data.Tables[0];
                }
            }
            catch (Exception ex)
            {
                // Failures are reported without clearing dgvGoodsSap, so it can still show the
                // previous product's rows.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
    }
}
