/*
 * Shows a caller-supplied product table in a grid with an added "Sel" checkbox column, lets the
 * user check rows, and sends the checked product IDs with the chosen production line and
 * procedures to the service in one request. The constructor rebuilds the Sel column and binds the
 * table, Load makes every other column read-only, three toolbar handlers set, invert or clear Sel,
 * and Save gathers the checked GoodsID values. _formStatus is the state they share: it picks the
 * window title, the Type sent to the service and the wording of the result messages.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.WinForm.Controls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 选产品
    /// </summary>
    public partial class F_MST_0503 : FormBase
    {
        /// <summary>
        /// 1：配置  0：撤销
        /// </summary>
        int _formStatus = 0;

        /// <summary>
        /// 选择产品窗口
        /// </summary>
        public F_MST_0503(int formStatus, DataTable goods)
        {
            // InitializeComponent must run first so that dgvGoods and its designer columns exist
            // before the table is bound.
            InitializeComponent();
            // With auto-generation off, only the designer columns appear, each bound through its
            // DataPropertyName, so extra columns in goods stay hidden.
            dgvGoods.AutoGenerateColumns = false;
            // goods must not be null; any old Sel column is dropped and a fresh int column is
            // added, so every row starts as DBNull, which shows unchecked; the caller's table
            // itself is changed.
            if (goods.Columns.Contains("Sel"))
                goods.Columns.Remove("Sel");
            goods.Columns.Add("Sel",typeof(int));
            dgvGoods.DataSource = goods;
            // A value of 1 reads as 配置 and any other value as 撤销, both here and in the messages
            // after saving.
            _formStatus = formStatus;
            this.Text = (_formStatus == 1 ? "配置" : "撤销") + "产品工序";
        }

        #region -- 工具栏事件 --

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbtnAdaptive_Click(object sender, EventArgs e)
        {
            dgvGoods.AutoResizeColumns();
        }

        #endregion

        #region -- 数据/控件事件 --

        private void F_MST_0503_Load(object sender, EventArgs e)
        {
            try
            {

                // Only the Sel checkbox stays editable; everything else is display only.
                foreach (DataGridViewColumn dgvColumn in dgvGoods.Columns)
                {
                    if ("Sel" != dgvColumn.Name)
                    {
                        dgvColumn.ReadOnly = true;
                    }
                }
                dgvGoods.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnAllCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a checkbox click still being edited, so it is not written back over the
                // values set below.
                dgvGoods.CommitEdit(DataGridViewDataErrorContexts.Commit);

                foreach (DataGridViewRow dgvRow in dgvGoods.Rows)
                {
                    DataRowView rowView = dgvRow.DataBoundItem as DataRowView;
                    if (rowView != null)
                    {
                        rowView["Sel"] = 1;
                        // Ends the edit so the new value reaches the underlying DataRow.
                        rowView.EndEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnUnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                dgvGoods.CommitEdit(DataGridViewDataErrorContexts.Commit);

                foreach (DataGridViewRow dgvRow in dgvGoods.Rows)
                {
                    DataRowView rowView = dgvRow.DataBoundItem as DataRowView;
                    if (rowView != null)
                    {
                        int curSel;
                        // A never-touched row holds DBNull, whose text is empty, so TryParse fails
                        // and leaves curSel at 0 and the row becomes 1; a row holding 1 becomes 0.
                        int.TryParse(rowView["Sel"].ToString(), out curSel);
                        rowView["Sel"] = (curSel == 1 ? 0 : 1);
                        rowView.EndEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void tsbtnNoCheck_Click(object sender, EventArgs e)
        {
            try
            {
                dgvGoods.CommitEdit(DataGridViewDataErrorContexts.Commit);

                foreach (DataGridViewRow dgvRow in dgvGoods.Rows)
                {
                    DataRowView rowView = dgvRow.DataBoundItem as DataRowView;
                    if (rowView != null)
                    {
                        rowView["Sel"] = 0;
                        rowView.EndEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }


        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                dgvGoods.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dgvGoods.EndEdit();

                // Assumes DataSource is still the DataTable bound in the constructor.
                DataTable dtGoods = dgvGoods.DataSource as DataTable;
                // 选择改变的产品明细
                System.Collections.Generic.List<string> goodsIDList = new System.Collections.Generic.List<string>();
                foreach (DataRow dre in dtGoods.Rows)
                {
                    dre.EndEdit();
                    // 过滤选择的
                    if ("1" == dre["Sel"].ToString())
                    {
                        // For example, checked rows with GoodsID 7 and 12 are later sent as
                        // "7,12".
                        goodsIDList.Add(dre["GoodsID"].ToString());
                    }
                }

                if (goodsIDList.Count == 0)
                {
                    MessageBox.Show("没有选择任何产品", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // No production line or a blank procedure list asks for confirmation first; Cancel
                // returns without sending anything, and OK sends the empty values as they are.
                if (!dkproductionLineSearchBox.ProductionLineID.HasValue ||
                    string.IsNullOrWhiteSpace(dkProcedureSearchBox.ProcedureIDS))
                {
                    DialogResult dr;
                    dr = MessageBox.Show("确定设置全部生产线或工序？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr != DialogResult.OK)
                        return;
                }

                ClientRequestEntity request = new ClientRequestEntity();
                request.NameSpace = "MST05";    // 产品
                request.Name = "SetGoodsToProcedure";
                request.Properties["Type"] = _formStatus;  // 配置类型
                request.Properties["GoodsIDs"] = string.Join(",", goodsIDList); // 选择的产品ID
                request.Properties["ProductionLineID"] = dkproductionLineSearchBox.ProductionLineID; // 生产线ID
                request.Properties["ProcedureIDs"] = dkProcedureSearchBox.ProcedureIDS; // 生产工序IDS
                ServiceResultEntity result = CommonModuleProxy.Service.DoRequest(request);

                // Only Status is checked; the form stays open either way, so the user can save
                // again.
                if (result.Status == Constant.ServiceResultStatus.Success)
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "产品工序", (_formStatus == 1 ? "配置" : "撤销")), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "产品工序", (_formStatus == 1 ? "配置" : "撤销")), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // Any failure in reading rows or calling the service is passed to ExceptionManager
                // with the form, method name and title.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

    }
}
