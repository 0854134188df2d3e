/*
 * Shows a grid of product grading rows loaded from the service, where users may edit names,
 * display orders and the ValueFlag checkbox, and saves the whole bound DataTable back in one call.
 * The form is used as a single shared instance through Instance, and that instance is released
 * when the form closes. Rows are checked for a non-empty name when the user leaves them; the Save
 * button is then enabled only while the table holds changes. After every reload or sort,
 * SetCellColor re-applies the per-row edit locks, because rebuilt grid rows do not keep per-cell
 * ReadOnly flags. A save result of 2 counts as success, both for the Save button and when the user
 * chooses to save while closing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    public partial class F_MST_0408 : FormBase
    {
        /// <summary>
        /// 类范围对象
        /// </summary>
        static F_MST_0408 _instance;

        /// <summary>
        /// 类别区分
        /// 1:部门
        /// 2:岗位
        /// 3:单据
        /// </summary>
        private Byte _distinguish=1;
       /// <summary>
       /// 获取类对象
       /// </summary>
       public static F_MST_0408 Instance
       {
           get
           {
               // Builds the form lazily on first use; FormClosed sets the field back to null, so a
               // later call creates a new form instead of returning a closed one.
               if (_instance == null)
               {
                   _instance = new F_MST_0408();
               }

               return _instance;
           }
       }

       /// <summary>
       /// 构造方法
       /// </summary>
       public F_MST_0408()
       {
            InitializeComponent();

            // Replaces the designer's captions with the shared resource strings, so the title and
            // button texts come from one place.
            this.Text = FormTitles.F_MST_0408;
            //按钮
            btnSave.Text = ButtonText.BTN_SAVE;
            btnCancel.Text = ButtonText.BTN_CLOSE;
        }

       /// <summary>
       /// 画面加载
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       private void F_MST_0408_Load(object sender, EventArgs e)
       {
           try
           {
               // Columns are already defined in the designer and bound through DataPropertyName,
               // so auto-generation would add duplicate columns.
               dgvGoodsLevel.AutoGenerateColumns = false;
               dgvGoodsLevel.AllowUserToAddRows = false;
               // The inherited DataSource property keeps the whole DataSet, while the grid binds
               // only its first table; the other methods cast the grid's DataSource back to that
               // DataTable.
               DataSource = (DataSet)DoAsync(new BaseAsyncMethod(GetGoodsLevelData));
               dgvGoodsLevel.DataSource = DataSource.Tables[0];
               // Save stays off until an edited row is committed and SetSaveBtnStatus finds
               // changes in the table.
               btnSave.Enabled = false;
               // Edit locks must be set after binding, because the rows only exist once the table
               // is bound.
               SetCellColor();
               dgvGoodsLevel.IsSetInputColumnsColor = true;
               //权限禁用控制
               FormPermissionManager.FormPermissionControl(this.Name, this, LogInUserInfo.CurrentUser.CurrentUserEntity.UserRightData, LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData);
               //禁止全选
               this.dgvGoodsLevel.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
           }
           catch (Exception ex)
           {
               // Load errors go to the shared handler, so the form still opens, possibly with an
               // empty grid.
               ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
           }
       }

       /// <summary>
       /// 窗口关闭时发生
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       private void F_MST_0408_FormClosed(object sender, FormClosedEventArgs e)
       {
            // Clears the shared instance so Instance will not hand out the closed form.
            _instance = null;
       }

       /// <summary>
       /// 【关闭】button点击事件
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       private void btnCancel_Click(object sender, EventArgs e)
       {
            //关闭画面
            this.Close();
       }

       /// <summary>
       /// list划出后发生
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       private void dgvGoodsLevel_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
       {
           try
           {
               //如果数据无被修改，不做数据检查
               if (!dgvGoodsLevel.IsCurrentRowDirty)
               {
                   // An unchanged row needs no check and is allowed to lose focus at once.
                   dgvGoodsLevel.IsSetInputColumnsColor = true;
                   return;
               }
               //判断是否关闭中
               if (this.ActiveControl != null && "btnCancel".Equals(this.ActiveControl.Name))
               {
                   // When focus moves to the close button, the row is let go without a check so
                   // that closing is not blocked; FormClosing runs its own name check if the user
                   // then chooses to save.
                   dgvGoodsLevel.CurrentRow.ErrorText = string.Empty;
                   return;
               }
               DataGridViewRow drv = dgvGoodsLevel.CurrentRow;
               if (!drv.IsNewRow)
               {
                   //判断产品等级名称是否为空
                   if (drv.Cells["GoodsLevelName"].Value == null || string.IsNullOrEmpty(drv.Cells["GoodsLevelName"].Value + string.Empty))
                   {
                       // The value plus string.Empty turns a DBNull cell into "", so an empty
                       // bound value also fails here.
                       dgvGoodsLevel.CurrentRow.ErrorText = string.Format(Messages.MSG_CMN_W005, "产品分级名称");
                       // Cancelling keeps the user on the invalid row, and disabling Save stops
                       // the table from being sent while a name is blank.
                       e.Cancel = true;
                       btnSave.Enabled = false;
                       return;
                   }
                   else
                   {
                       // Clears any error left from an earlier failed check on this row.
                       dgvGoodsLevel.CurrentRow.ErrorText = string.Empty;
                   }                  
               }
           }
           catch (Exception ex)
           {
               ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
           }
       }

       /// <summary>
       /// list划出时发生
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       private void dgvGoodsLevel_RowValidated(object sender, DataGridViewCellEventArgs e)
       {
           try
           {
               // Runs only after the row has passed RowValidating, so the button reflects the
               // committed table.
               SetSaveBtnStatus();
           }
           catch (Exception ex)
           {
               ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
           }
       }


       /// <summary>
       /// 窗口关闭之前触发
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       private void F_MST_0408_FormClosing(object sender, FormClosingEventArgs e)
       {
           try
           {
               //判断数据是否修改
               //如果没有修改不做操作
               if (DataJudge.IsChange((DataTable)this.dgvGoodsLevel.DataSource))
               {
                   //数据变更后，退出时提示保存
                   DialogResult result = MessageBox.Show(Messages.MSG_CMN_Q001, this.Text,
                                                             MessageBoxButtons.YesNoCancel,
                                                             MessageBoxIcon.Question);
                   // Yes saves before closing, Cancel keeps the form open, and No falls through
                   // and closes without saving.
                   if (result == DialogResult.Yes)
                   {
                       DataGridViewRow drv = dgvGoodsLevel.CurrentRow;
                       // Repeats the blank-name rule from RowValidating for the current row,
                       // because a row left toward the close button skipped that check.
                       if (!drv.IsNewRow)
                       {
                           //判断产品等级名称是否为空
                           if (drv.Cells["GoodsLevelName"].Value == null || string.IsNullOrEmpty(drv.Cells["GoodsLevelName"].Value + string.Empty))
                           {
                               MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "产品分级名称"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                               e.Cancel = true;
                               btnSave.Enabled = false;
                               return;
                           }
                       }
                       // The close is cancelled before the save, so any result other than 2, or an
                       // exception, leaves the form open with its edits.
                       e.Cancel = true;
                       Int32? tag = (Int32?)DoAsync(new BaseAsyncMethod(SaveGoodsLevelData));
                       // 2 is the value treated as a successful save; null or any other value is
                       // handled as a failure.
                       if (tag == 2)
                       {
                           e.Cancel = false;
                       }
                       else
                       {
                           MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "产品分级", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                       }
                   }
                   //点击取消时不关闭窗口返回
                   else if (result == DialogResult.Cancel)
                   {
                       // Cancel in the prompt returns the user to the form and leaves the edits
                       // unsaved.
                       e.Cancel = true;
                   }
               }
           }
           catch (Exception ex)
           {
               ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
           }
       }

       /// <summary>
       /// 单元格开始编辑
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       private void dgvGoodsLevel_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
       {
           //半成品显示顺序的编辑禁用控制
           if (e.ColumnIndex == 5 && e.RowIndex != -1)
           {
               // Column index 5 is SFEDisplayNo in the designer's column order. The check uses
               // Index rather than DisplayIndex, so dragging columns does not change it. A value
               // of "0" is the checkbox FalseValue.
               string status = dgvGoodsLevel.Rows[this.dgvGoodsLevel.CurrentCell.RowIndex].Cells["IsSemiFinishedEx"].Value.ToString();
               if (status == "0")
               {
                   e.Cancel = true;
               }
           }
           //成品显示顺序的编辑禁用控制
           if (e.ColumnIndex == 7 && e.RowIndex != -1)
           {
               // Index 7 is FEDisplayNo; its order can be edited only on rows marked for
               // finished-product grading.
               string status = dgvGoodsLevel.Rows[this.dgvGoodsLevel.CurrentCell.RowIndex].Cells["IsFinishedEx"].Value.ToString();
               if (status == "0")
               {
                   e.Cancel = true;
               }
           }
           //有效标识的编辑禁用控制
           if (e.ColumnIndex == 11 && e.RowIndex != -1)
           {
               // Index 11 is ValueFlag; rows whose CanDisable is "0" cannot have this flag
               // changed, even where SetCellColor leaves the cell editable.
               string status = dgvGoodsLevel.Rows[this.dgvGoodsLevel.CurrentCell.RowIndex].Cells["CanDisable"].Value.ToString();
               if (status == "0")
               {
                   e.Cancel = true;
               }
           }
       }

       /// <summary>
       /// 保存
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       private void btnSave_Click(object sender, EventArgs e)
       {
           try
           {
               // Both buttons are off during the call so that a second save or a close cannot
               // start while the table is being sent.
               btnSave.Enabled = false;
               btnCancel.Enabled = false;
               Int32? tag = (Int32)DoAsync(new BaseAsyncMethod(SaveGoodsLevelData));
               btnSave.Enabled = true;
               btnCancel.Enabled = true;
               // After a success the grid is reloaded from the server, so it shows the stored
               // state and the table no longer reports changes.
               if (tag == 2)
               {
                   MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "产品分级", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                   DataSource = (DataSet)DoAsync(new BaseAsyncMethod(GetGoodsLevelData));
                   // The grid keeps its old table if the reload returns nothing.
                   if (DataSource != null && DataSource.Tables.Count > 0)
                   {
                       dgvGoodsLevel.DataSource = DataSource.Tables[0];
                   }

                   //保存后，将“保存”按钮设置为不可用
                   btnSave.Enabled = false;
               }
               else
               {
                   // On failure the edits stay in the table, and Save remains enabled from the
                   // line above, so the user can retry.
                   MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "产品分级", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
               }
               // New or re-sorted rows need their edit locks again; this runs on both success and
               // failure.
               SetCellColor();
               dgvGoodsLevel.IsSetInputColumnsColor = true;
           }
           catch (Exception ex)
           {
               // Restores the buttons that were disabled before the call, so an error does not
               // leave the form stuck.
               btnSave.Enabled = true;
               btnCancel.Enabled = true;
               ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
           }
       }

       /// <summary>
       /// 显示停用
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       private void chkDisplayDisabledData_CheckedChanged(object sender, EventArgs e)
       {
           try
           {
               // Reloading replaces the bound table, so unsaved edits in the old table are
               // dropped.
               DataSource = (DataSet)DoAsync(new BaseAsyncMethod(GetGoodsLevelData));
               if (DataSource != null && DataSource.Tables.Count > 0)
               {
                   dgvGoodsLevel.DataSource = DataSource.Tables[0];
               }
               SetCellColor();
               dgvGoodsLevel.IsSetInputColumnsColor = true;
               btnSave.Enabled = true;
           }
           catch (Exception ex)
           {
               ExceptionManager.HandleEventException(this.ToString(), MethodInfo.GetCurrentMethod().Name, this.Text, ex);
           }
       }

       /// <summary>
       /// Sorting rebuilds the rows, so the per-cell locks and the row selection mode are set
       /// again.
       /// </summary>
       private void dgvGoodsLevel_Sorted(object sender, EventArgs e)
       {
           SetCellColor();
           dgvGoodsLevel.IsSetInputColumnsColor = true;
           //禁止全选
           this.dgvGoodsLevel.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
       }

       /// <summary>
       /// 获取产品等级信息
       /// </summary>
       /// <returns>产品等级信息</returns>
       private DataSet GetGoodsLevelData()
       {
           try
           {

               // Passes the category value held by _distinguish, which stays 1 in this form.
               return SystemModuleProxy.Service.GetGoodsLevelData(_distinguish);
           }
            catch (Exception)
           {
                // Rethrows unchanged so that the handler of the calling event reports the error.
                throw;
           }
       }

       /// <summary>
       /// 保存产品等级信息
       /// </summary>
       /// <returns></returns>
       private object SaveGoodsLevelData()
       {
           try
           {
               //保存数据
               DataTable dt = (DataTable)dgvGoodsLevel.DataSource;
               // Sends the whole bound table; the nullable result is boxed into object for
               // DoAsync, and callers compare it with 2.
               Int32? tag = SystemModuleProxy.Service.SaveGoodsLevelData(dt);
               return tag;
           }
            catch (Exception)
           {
                throw;
           }
       }

       /// <summary>
       /// 设置【保存】按钮状态
       /// </summary>
       private void SetSaveBtnStatus()
       {
           // Enables Save exactly when DataJudge reports changes in the bound table.
           if (DataJudge.IsChange((DataTable)dgvGoodsLevel.DataSource))
           {
               btnSave.Enabled = true;
           }
           else
           {
               btnSave.Enabled = false;
           }
       }

       /// <summary>
       /// 设置单元格的颜色
       /// </summary>
       private void SetCellColor()
       {
           //遍历行
           foreach (DataGridViewRow dgvRow in dgvGoodsLevel.Rows)
           {
               // Despite its name, this method sets only ReadOnly flags. The checkbox columns
               // store "1"/"0" strings, so a row with IsSemiFinishedEx "1" gets an editable
               // SFEDisplayNo, and "0" locks it.
               if (dgvRow.Cells["IsSemiFinishedEx"].Value.ToString() == "1")
               {
                   //显示顺序是否可用
                   dgvRow.Cells["SFEDisplayNo"].ReadOnly = false;
               }
               else
               {
                   //显示顺序是否可用
                   dgvRow.Cells["SFEDisplayNo"].ReadOnly = true;
               }
               if (dgvRow.Cells["IsFinishedEx"].Value.ToString() == "1")
               {
                   //显示顺序是否可用
                   dgvRow.Cells["FEDisplayNo"].ReadOnly = false;
               }
               else
               {
                   //显示顺序是否可用
                   dgvRow.Cells["FEDisplayNo"].ReadOnly = true;
               }

               // ValueFlag is editable only for rows whose GoodsLevelTypeID is 2, 5 or 6; a row of
               // type 3, for example, is locked.
               if (dgvRow.Cells["GoodsLevelTypeID"].Value.ToString() == "2" ||
                   dgvRow.Cells["GoodsLevelTypeID"].Value.ToString() == "5" ||
                   dgvRow.Cells["GoodsLevelTypeID"].Value.ToString() == "6")
               {
                   //有效的项目数据可用
                   dgvRow.Cells["ValueFlag"].ReadOnly = false;
               }
               else
               {
                   //有效的项目数据禁用
                   dgvRow.Cells["ValueFlag"].ReadOnly = true;
               }
           }
       }


    }
}
