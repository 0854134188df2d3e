/*
 * A dialog for creating or editing one report procedure record. The record holds a code, a name, a
 * type and a display order, plus two grids of linked procedures: source procedures on the left and
 * statistic procedures on the right. The constructor stores the mode and the id, and Load fills
 * the type list and caches the procedure list from the service. In Modify mode, Load then reads
 * the existing record and both grid tables; in Add mode it binds empty tables. Save validates the
 * inputs, checks the code for duplicates through the same lookup service, and sends the entity
 * with a two-table DataSet to the add or update call. _rptProcedureEntity, _dsProcedure and
 * _rptProcedureCode carry state between loading and saving.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using System.ComponentModel;
using System.Drawing;

using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using System.Collections.Generic;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// The form is opened with a FormMode and an id. Only the Add and Modify modes get their own
    /// title, load path and save path here.
    /// </summary>
    public class F_MST_0702 : FormBase
    {
        /// <summary>
        /// 报表工序实体
        /// </summary>
        private RptProcedureEntity _rptProcedureEntity = new RptProcedureEntity();
        /// <summary>
        /// 画面权限_画面模式(新建/修改/参照)
        /// </summary>
        private FormMode _formType;
        /// <summary>
        /// 主键ID
        /// </summary>
        private int? _entityId;
        /// <summary>
        /// 工序资料列表
        /// </summary>
        private DataTable _dtProcedure = new DataTable();
        /// <summary>
        /// 报表工序数据集
        /// </summary>
        private DataSet _dsProcedure = new DataSet();
        /// <summary>
        /// 报表编码
        /// </summary>
        private string _rptProcedureCode = string.Empty;

        /// <summary>
        /// Holds designer components and is disposed in the Dispose override.
        /// </summary>
        private IContainer components = null;
        private C_Button btnCancel;
        private C_Button btnSave;
        private C_ComboBox dropRptProcedureType;
        private C_Label lblRptProcedureName;
        private C_TextBox txtRptProcedureName;
        private C_Label lblRptProcedureType;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Grid of source procedures; its data becomes table 0 of the DataSet sent on save.
        /// </summary>
        private C_DataGridView dgvRptSProcedure;
        /// <summary>
        /// Grid of statistic procedures; its data becomes table 1 of the DataSet sent on save.
        /// </summary>
        private C_DataGridView dgvRptTProcedure;
        private C_Label lblRptProcedureCode;
        private C_TextBox txtRptProcedureCode;
        private DataGridViewTextBoxColumn ProcedureID;
        private DataGridViewTextBoxColumn RptSProcedureID;
        private DataGridViewTextBoxColumn ProcedureCode;
        private DataGridViewTextBoxColumn ProcedureName;
        private DataGridViewTextBoxColumn colProcedureID;
        private DataGridViewTextBoxColumn RptTProcedureID;
        private DataGridViewTextBoxColumn colProcedureCode;
        private DataGridViewTextBoxColumn colProcedureName;
        /// <summary>
        /// Numeric input limited in the designer to 0–99 and two characters; an empty value is
        /// saved as 0.
        /// </summary>
        private C_DGV_Digital txtDisplayNo;
        private C_Label lblDisplayNo;

        /// <summary>
        /// 画面构造体
        /// </summary>
        public F_MST_0702( FormMode formType, int entityId )
        {
            // Must run first, because the controls whose texts are set below are created here.
            InitializeComponent();
            this._formType = formType;
            this._entityId = entityId;
            #region 画面标题
            // Any mode other than Add or Modify keeps the designer title.
            if ( this._formType == FormMode.Add )
            {
                this.Text = FormTitles.F_MST_0702_ADD;
            }
            else if ( this._formType == FormMode.Modify )
            {
                this.Text = FormTitles.F_MST_0702_EDIT;
            }
            #endregion

            #region 按钮标题
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
            #endregion
        }
        /// <summary>
        /// Form_Load处理
        /// </summary>
        private void F_MST_0702_Load( object sender, EventArgs e )
        {
            try
            {
                // Runs before BindData so the type dropdown already has its DataSource when
                // BindData assigns SelectedValue. It also fills _dtProcedure, which the grid cell
                // handlers search, and switches off column auto-generation before either grid is
                // bound.
                this.BindSelectData();
                //编辑方式
                if ( this._formType == FormMode.Modify )
                {
                    this.BindData();
                }
                //新建方式
                else if ( this._formType == FormMode.Add )
                {
                    this.BindPage();
                }
            }
            catch ( Exception ex )
            {
                ExceptionManager.HandleEventException( this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex );
            }
        }

        /// <summary>
        /// 保存按钮点击事件
        /// </summary>      
        private void btnSave_Click( object sender, EventArgs e )
        {
            try
            {
                // When validation fails, the method returns without a message, so nothing is
                // saved.
                if ( this.BindEntity() )
                {
                    int result = this.EntityToServer();
                    // Any positive result counts as success; setting DialogResult to OK then
                    // closes the form when it is shown as a dialog.
                    if ( result > 0 )
                    {
                        MessageBox.Show( string.Format( Messages.MSG_CMN_I001, "报表数据来源", "保存" ), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                        DialogResult = DialogResult.OK;

                    }
                    else
                    {
                        MessageBox.Show( string.Format( Messages.MSG_CMN_W001, "报表数据来源", "保存" ), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                    }
                }
            }
            catch ( Exception ex )
            {
                throw ex;
            }
        }

        /// <summary>
        /// 取消按钮点击事件
        /// </summary>      
        private void btnCancel_Click( object sender, EventArgs e )
        {
            this.Close();
        }
        /// <summary>
        /// 画面关闭处理
        /// </summary>
        private void F_MST_0702_FormClosed( object sender, System.Windows.Forms.FormClosedEventArgs e )
        {
            // The form disposes itself once it is closed, so it cannot be shown again afterwards.
            this.Dispose();
        }

        private void dgvRptSProcedure_CellValueChanged( object sender, DataGridViewCellEventArgs e )
        {
            try
            {
               // Nothing is looked up while the grid holds at most one row.
               if ( dgvRptSProcedure.Rows.Count <= 1 )
                {
                    return;
                }
                // A type must be chosen, because its SelectedValue decides the procedure type
                // passed below.
                if ( string.IsNullOrEmpty( this.dropRptProcedureType.Text ) )
                {
                    return;
                }
                DataGridViewRow row = dgvRptSProcedure.Rows[e.RowIndex];
                DataGridViewColumn col = dgvRptSProcedure.Columns[e.ColumnIndex];
                //工序编码列名称
                if ( "ProcedureCode".Equals( col.Name ) )
                {
                    // The type value "A0001" maps to procedure type 0 and any other value maps to
                    // 1. For example, choosing the single entry offered by BindSelectData passes
                    // 0.
                    int procedureType = 0;
                    if ( dropRptProcedureType.SelectedValue.ToString().Equals( "A0001" ) )
                    {
                        procedureType = 0;
                    }
                    else
                    {
                        procedureType = 1;
                    }
                    //筛选工序类型
                    DataTable dtProcedureList = FormUtility.BindtProcedureRowDataSource( dgvRptSProcedure, e.RowIndex, col.Name, string.Empty, procedureType, _dtProcedure );
                    //绑定工序数据
                    if ( dtProcedureList != null )
                    {
                        dgvRptSProcedure.DataSource = dtProcedureList;
                    }
                    dgvRptSProcedure.IsSetInputColumnsColor = true;
                }
            }
            catch ( Exception ex )
            {
                ExceptionManager.HandleEventException( this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex );
            }
        }

        private void dgvRptTProcedure_CellValueChanged( object sender, DataGridViewCellEventArgs e )
        {
            try
            {
                // Same guard as the source grid. This grid does not require a type to be chosen.
                if ( dgvRptTProcedure.Rows.Count <= 1 )
                {
                    return;
                }
                DataGridViewRow row = dgvRptTProcedure.Rows[e.RowIndex];
                DataGridViewColumn col = dgvRptTProcedure.Columns[e.ColumnIndex];
                //工序编码列名称
                if ( "colProcedureCode".Equals( col.Name ) )
                {
                    // The statistic grid always passes procedure type 1, whatever the dropdown
                    // holds.
                    DataTable dtProcedureList = FormUtility.BindtProcedureRowDataSource( dgvRptTProcedure, e.RowIndex, col.Name, string.Empty, 1, _dtProcedure );
                    //绑定工序数据
                    if ( dtProcedureList != null )
                    {
                        dgvRptTProcedure.DataSource = dtProcedureList;
                    }
                    dgvRptTProcedure.IsSetInputColumnsColor = true;

                }

            }
            catch ( Exception ex )
            {
                ExceptionManager.HandleEventException( this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, this.Text, ex );
            }
        }
        #region 自定义方法
        /// <summary>
        /// 重载Dispose方法
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// 绑定输入项
        /// </summary>
        /// <returns></returns>
        private bool BindEntity()
        {
            // Returns false when the type, the trimmed name or the trimmed code is empty; no
            // message is shown here. Saving goes ahead only when this returns true.
            if ( ( string.IsNullOrEmpty( this.dropRptProcedureType.Text ) ) || ( string.IsNullOrEmpty( this.txtRptProcedureName.Text.Trim() ) ) || string.IsNullOrEmpty( this.txtRptProcedureCode.Text.Trim() ) )
            {
                return false;
            }
            else
            {
                if ( this._formType == FormMode.Modify )
                {
                    // The code must be in the entity before the duplicate check, because
                    // isCodeBool queries with this entity.
                    _rptProcedureEntity.RptProcedureCode = txtRptProcedureCode.Text.Trim();
                    //报表工序编码有修改才去重复检验
                    if ( !_rptProcedureCode.Equals( txtRptProcedureCode.Text.Trim() ) )
                    {
                        if ( !this.isCodeBool( _rptProcedureEntity ) )
                        {
                            return false;
                        }
                    }
                }
                else if ( this._formType == FormMode.Add )
                {
                    // In Add mode the entity is still new, so the query sends only the code, and
                    // the check always runs.
                    _rptProcedureEntity.RptProcedureCode = txtRptProcedureCode.Text.Trim();
                  
                    if ( !isCodeBool( _rptProcedureEntity ) ) 
                    {
                        return false;
                    }
                }
                // An empty box gives 0 and "7" gives 7. Other text goes through Convert.ToInt32.
                _rptProcedureEntity.DisplayNo = txtDisplayNo.Text.Trim() == "" ? 0: Convert.ToInt32(txtDisplayNo.Text.Trim());//显示顺序
                _rptProcedureEntity.RptProcedureName = txtRptProcedureName.Text.Trim(); //数据来源名称
                // Stores the dropdown's value member, for example "A0001", not the shown text.
                _rptProcedureEntity.RptProcedureTpye = dropRptProcedureType.SelectedValue.ToString();

                return true;
            }
        }

        /// <summary>
        /// 绑定画面
        /// </summary>
        /// <remarks></remarks>
        private void BindPage()
        {
            try
            {
                //工序列
                DataTable dtProcedure = new DataTable();
                // These column names match the DataPropertyName of the designer columns. The
                // hidden RptSProcedureID and RptTProcedureID columns have no matching column in
                // this table.
                dtProcedure.Columns.Add( "ProcedureID", typeof( int ) );         //工序ID
                dtProcedure.Columns.Add( "ProcedureCode", typeof( string ) );    //工序编码
                dtProcedure.Columns.Add( "ProcedureName", typeof( string ) );    //工序名称
                dgvRptSProcedure.DataSource = dtProcedure;
                // A copy, so the two grids do not share one table and rows added in one do not
                // appear in the other.
                dgvRptTProcedure.DataSource = dtProcedure.Copy();

            }
            catch ( Exception ex )
            {
                throw ex;
            }
        }

        /// <summary>
        /// 绑定下拉列表
        /// </summary>
        private void BindSelectData()
        {
            //数据来源类型
            DataTable dtProcedureTypeList = new DataTable();
            // The dropdown offers a single type: value "A0001" with the display text "出窑统计".
            dtProcedureTypeList.Columns.Add( "RptProcedureTypeId", typeof( string ) );
            dtProcedureTypeList.Columns.Add( "RptProcedureType", typeof( string ) );
            DataRow drType = dtProcedureTypeList.NewRow();
            drType["RptProcedureTypeId"] = "A0001";
            drType["RptProcedureType"] = "出窑统计";
            dtProcedureTypeList.Rows.Add( drType );
            dropRptProcedureType.DisplayMember = "RptProcedureType";
            dropRptProcedureType.ValueMember = "RptProcedureTypeId";
            dropRptProcedureType.DataSource = dtProcedureTypeList;

            //工序信息
            var entity = new SearchProductionLineEntity();
            // The procedure list is read once, with an empty search entity. Its first table is
            // kept as the lookup source for both grids' cell edits.
            this._dtProcedure = SystemModuleProxy.Service.GetProdureList( entity ).Tables[0];

            // Without this, binding would add columns from the table next to the designer columns.
            dgvRptSProcedure.AutoGenerateColumns = false;
            dgvRptTProcedure.AutoGenerateColumns = false;

        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            try
            {
                // With an id of 0 or null nothing is loaded, so the fields stay empty and the
                // grids stay unbound.
                if ( _entityId != 0 && _entityId != null )
                {
                    // A fresh entity carrying only the id serves as the query. The same object is
                    // later filled by BindEntity and sent on update.
                    this._rptProcedureEntity = new RptProcedureEntity();
                    this._rptProcedureEntity.RptProcedureID = this._entityId;
                    DataSet ds = ( DataSet )this.DoAsync( () =>
                    {
                        return SystemModuleProxy.Service.GetRptProcedureModule( this._rptProcedureEntity );
                    } );
                    if ( ds != null )
                    {
                        if ( ds.Tables[0].Rows.Count > 0 )
                        {                            
                            txtRptProcedureCode.Text = ds.Tables[0].Rows[0]["Rptprocedurecode"].ToString();  //报表工序编码
                            // Kept so BindEntity can tell whether the user changed the code.
                            _rptProcedureCode = txtRptProcedureCode.Text.Trim();                      //报表工序编码
                            txtRptProcedureName.Text = ds.Tables[0].Rows[0]["RptprocedureName"].ToString();   //数据来源名称
                            dropRptProcedureType.SelectedValue = ds.Tables[0].Rows[0]["RptprocedureType"].ToString(); //数据来源类型
                            // The stored timestamp is sent back with the update.
                            this._rptProcedureEntity.OPTimeStamp = Convert.ToDateTime( ds.Tables[0].Rows[0]["OPTimeStamp"] );
                            txtDisplayNo.Text = ds.Tables[0].Rows[0]["displayno"].ToString();//显示顺序
                        }
                        // Table 0 holds the source procedures and table 1 the statistic
                        // procedures. Each grid is bound to its table even when it is empty.
                        this._dsProcedure = ( DataSet )this.DoAsync( () =>
                        {
                            return SystemModuleProxy.Service.GetRptProcedureIdByProcedureInfo( Convert.ToInt32( _entityId ) );
                        } );
                        if ( this._dsProcedure != null )
                        {
                            dgvRptSProcedure.DataSource = this._dsProcedure.Tables[0];
                            dgvRptTProcedure.DataSource = this._dsProcedure.Tables[1];

                        }
                    }


                }
            }
            catch ( Exception ex )
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按更新方式执行后台处理
        /// </summary>
        private int EntityToServer()
        {
            // Stays 0 for any mode other than Add or Modify, which btnSave_Click reports as a
            // failed save.
            int returnFlag = 0;
            //新建方式
            if ( this._formType == FormMode.Add )
            {
                // Cleared first so repeated save attempts do not keep adding tables. Table 0 is
                // the source grid and table 1 the statistic grid, the same order BindData reads.
                _dsProcedure.Tables.Clear();
                _dsProcedure.Tables.Add( dgvRptSProcedure.GetDataTable() );
                _dsProcedure.Tables.Add( dgvRptTProcedure.GetDataTable() );
                returnFlag = ( int )this.DoAsync( () =>
                {
                    return SystemModuleProxy.Service.AddRptProcedure( _rptProcedureEntity, _dsProcedure );
                } );
            }
            //编辑方式
            else if ( this._formType == FormMode.Modify )
            {
                // Modify does not rebuild _dsProcedure from the grids; it sends the set filled in
                // BindData.
                returnFlag = ( int )this.DoAsync( () =>
                {
                    return SystemModuleProxy.Service.UpdateRptProcedure( _rptProcedureEntity, _dsProcedure );
                } );
            }
            return returnFlag;
        }
        /// <summary>
        /// 验证报表工序编码是否重复
        /// </summary>
        /// <param name="rptProcedureEntity"></param>
        /// <returns></returns>
        private bool isCodeBool( RptProcedureEntity rptProcedureEntity )
        {
            // Runs the same lookup that BindData uses to load a record, here with the entity's
            // code set.
            DataSet ds = ( DataSet )this.DoAsync( () =>
            {
                return SystemModuleProxy.Service.GetRptProcedureModule( rptProcedureEntity );
            } );
            // Any returned row is treated as a duplicate code. The method then returns false and
            // the save stops without a message.
            if ( ds.Tables[0].Rows.Count > 0 )  //报表工序有重复
            {
                return false;
            }
            else return true;
        }
        #endregion

        #region 画面布局
        /// <summary>
        /// Designer layout. The grid column names ProcedureCode and colProcedureCode are the names
        /// the cell handlers test. The code box is upper-cased with a 20-character limit, and the
        /// name box has a 30-character limit.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager( typeof( F_MST_0702 ) );
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.btnCancel = new C_Button();
            this.btnSave = new C_Button();
            this.dropRptProcedureType = new C_ComboBox();
            this.lblRptProcedureName = new C_Label();
            this.txtRptProcedureName = new C_TextBox();
            this.lblRptProcedureType = new C_Label();
            this.splitContainer1 = new SplitContainer();
            this.dgvRptSProcedure = new C_DataGridView();
            this.ProcedureID = new DataGridViewTextBoxColumn();
            this.RptSProcedureID = new DataGridViewTextBoxColumn();
            this.ProcedureCode = new DataGridViewTextBoxColumn();
            this.ProcedureName = new DataGridViewTextBoxColumn();
            this.dgvRptTProcedure = new C_DataGridView();
            this.colProcedureID = new DataGridViewTextBoxColumn();
            this.RptTProcedureID = new DataGridViewTextBoxColumn();
            this.colProcedureCode = new DataGridViewTextBoxColumn();
            this.colProcedureName = new DataGridViewTextBoxColumn();
            this.lblRptProcedureCode = new C_Label();
            this.txtRptProcedureCode = new C_TextBox();
            this.txtDisplayNo = new C_DGV_Digital();
            this.lblDisplayNo = new C_Label();
            ( ( ISupportInitialize )( this.splitContainer1 ) ).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ( ( ISupportInitialize )( this.dgvRptSProcedure ) ).BeginInit();
            ( ( ISupportInitialize )( this.dgvRptTProcedure ) ).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ( ( AnchorStyles )( ( AnchorStyles.Bottom | AnchorStyles.Right ) ) );
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BackgroundImage = ( ( Image )( resources.GetObject( "btnCancel.BackgroundImage" ) ) );
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point( 730, 373 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size( 86, 30 );
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler( this.btnCancel_Click );
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ( ( AnchorStyles )( ( AnchorStyles.Bottom | AnchorStyles.Right ) ) );
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = ( ( Image )( resources.GetObject( "btnSave.BackgroundImage" ) ) );
            this.btnSave.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point( 638, 373 );
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size( 86, 30 );
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler( this.btnSave_Click );
            // 
            // dropRptProcedureType
            // 
            this.dropRptProcedureType.BackColor = Color.Yellow;
            this.dropRptProcedureType.BackgroundColor = SystemColors.Window;
            this.dropRptProcedureType.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            this.dropRptProcedureType.FormattingEnabled = true;
            this.dropRptProcedureType.IsMustInput = true;
            this.dropRptProcedureType.Location = new Point( 511, 12 );
            this.dropRptProcedureType.Name = "dropRptProcedureType";
            this.dropRptProcedureType.Size = new Size( 134, 20 );
            this.dropRptProcedureType.TabIndex = 5;
            // 
            // lblRptProcedureName
            // 
            this.lblRptProcedureName.AutoSize = true;
            this.lblRptProcedureName.BackColor = SystemColors.Control;
            this.lblRptProcedureName.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            this.lblRptProcedureName.ForeColor = SystemColors.ControlText;
            this.lblRptProcedureName.Location = new Point( 219, 15 );
            this.lblRptProcedureName.Name = "lblRptProcedureName";
            this.lblRptProcedureName.Size = new Size( 77, 12 );
            this.lblRptProcedureName.TabIndex = 2;
            this.lblRptProcedureName.Text = "数据来源名称";
            // 
            // txtRptProcedureName
            // 
            this.txtRptProcedureName.BackColor = Color.Yellow;
            this.txtRptProcedureName.BackgroundColor = SystemColors.Window;
            this.txtRptProcedureName.ErrorMessage = "";
            this.txtRptProcedureName.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            this.txtRptProcedureName.IsMustInput = true;
            this.txtRptProcedureName.Location = new Point( 302, 12 );
            this.txtRptProcedureName.MaxLength = 30;
            this.txtRptProcedureName.Name = "txtRptProcedureName";
            this.txtRptProcedureName.Size = new Size( 120, 21 );
            this.txtRptProcedureName.TabIndex = 3;
            // 
            // lblRptProcedureType
            // 
            this.lblRptProcedureType.AutoSize = true;
            this.lblRptProcedureType.BackColor = SystemColors.Control;
            this.lblRptProcedureType.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            this.lblRptProcedureType.ForeColor = SystemColors.ControlText;
            this.lblRptProcedureType.Location = new Point( 428, 15 );
            this.lblRptProcedureType.Name = "lblRptProcedureType";
            this.lblRptProcedureType.Size = new Size( 77, 12 );
            this.lblRptProcedureType.TabIndex = 4;
            this.lblRptProcedureType.Text = "数据来源类型";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ( ( AnchorStyles )( ( ( ( AnchorStyles.Top | AnchorStyles.Bottom ) | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
            this.splitContainer1.Location = new Point( 12, 38 );
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add( this.dgvRptSProcedure );
            this.splitContainer1.Panel2.Controls.Add( this.dgvRptTProcedure );
            this.splitContainer1.Size = new Size( 804, 329 );
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 48;
            // 
            // dgvRptSProcedure
            // 
            this.dgvRptSProcedure.AllowUserToModifyRows = true;
            dataGridViewCellStyle1.BackColor = Color.FromArgb( ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 235 ) ) ) ) );
            this.dgvRptSProcedure.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRptSProcedure.Anchor = ( ( AnchorStyles )( ( ( ( AnchorStyles.Top | AnchorStyles.Bottom ) | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
            this.dgvRptSProcedure.CellBackColorNochanged = Color.FromArgb( ( ( int )( ( ( byte )( 255 ) ) ) ), ( ( int )( ( ( byte )( 255 ) ) ) ), ( ( int )( ( ( byte )( 255 ) ) ) ) );
            this.dgvRptSProcedure.CellBackColorReadOnly = SystemColors.Control;
            this.dgvRptSProcedure.CellHeight = 23;
            this.dgvRptSProcedure.ChildNodeColumnName = null;
            this.dgvRptSProcedure.ChildNodeColumnText = null;
            this.dgvRptSProcedure.ColumnDeep = 1;
            this.dgvRptSProcedure.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb( ( ( int )( ( ( byte )( 48 ) ) ) ), ( ( int )( ( ( byte )( 58 ) ) ) ), ( ( int )( ( ( byte )( 70 ) ) ) ) );
            dataGridViewCellStyle2.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvRptSProcedure.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRptSProcedure.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRptSProcedure.Columns.AddRange( new DataGridViewColumn[] {
            this.ProcedureID,
            this.RptSProcedureID,
            this.ProcedureCode,
            this.ProcedureName} );
            this.dgvRptSProcedure.ColumnTreeView = null;
            this.dgvRptSProcedure.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvRptSProcedure.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRptSProcedure.DynamicColumnName = "";
            this.dgvRptSProcedure.EnableHeadersVisualStyles = false;
            this.dgvRptSProcedure.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            this.dgvRptSProcedure.IsAutoCountSum = true;
            this.dgvRptSProcedure.IsAutoResizeColumns = false;
            this.dgvRptSProcedure.IsClickF12 = false;
            this.dgvRptSProcedure.IsSubTotalFlag = false;
            this.dgvRptSProcedure.Location = new Point( 3, 3 );
            this.dgvRptSProcedure.MultiSelect = false;
            this.dgvRptSProcedure.Name = "dgvRptSProcedure";
            this.dgvRptSProcedure.RefreshAtHscroll = false;
            this.dgvRptSProcedure.RowHeadersWidth = 50;
            this.dgvRptSProcedure.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb( ( ( int )( ( ( byte )( 159 ) ) ) ), ( ( int )( ( ( byte )( 39 ) ) ) ), ( ( int )( ( ( byte )( 39 ) ) ) ) );
            this.dgvRptSProcedure.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRptSProcedure.RowTemplate.Height = 21;
            this.dgvRptSProcedure.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRptSProcedure.Size = new Size( 394, 323 );
            this.dgvRptSProcedure.SortOrderColumnName = null;
            this.dgvRptSProcedure.TabIndex = 0;
            this.dgvRptSProcedure.Tag = true;
            this.dgvRptSProcedure.TotalSumColumns = ( ( List<string> )( null ) );
            this.dgvRptSProcedure.ViewRowFilter = "";
            this.dgvRptSProcedure.VirtualMode = true;
            this.dgvRptSProcedure.CellValueChanged += new DataGridViewCellEventHandler( this.dgvRptSProcedure_CellValueChanged );
            // 
            // ProcedureID
            // 
            this.ProcedureID.DataPropertyName = "ProcedureID";
            this.ProcedureID.HeaderText = "工序ID";
            this.ProcedureID.Name = "ProcedureID";
            this.ProcedureID.ReadOnly = true;
            this.ProcedureID.Visible = false;
            // 
            // RptSProcedureID
            // 
            this.RptSProcedureID.DataPropertyName = "RptSProcedureID";
            this.RptSProcedureID.HeaderText = "来源工序ID";
            this.RptSProcedureID.Name = "RptSProcedureID";
            this.RptSProcedureID.Visible = false;
            // 
            // ProcedureCode
            // 
            this.ProcedureCode.DataPropertyName = "ProcedureCode";
            this.ProcedureCode.HeaderText = "来源工序编码";
            this.ProcedureCode.Name = "ProcedureCode";
            this.ProcedureCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ProcedureName
            // 
            this.ProcedureName.DataPropertyName = "ProcedureName";
            this.ProcedureName.HeaderText = "来源工序名称";
            this.ProcedureName.Name = "ProcedureName";
            this.ProcedureName.ReadOnly = true;
            this.ProcedureName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvRptTProcedure
            // 
            this.dgvRptTProcedure.AllowUserToModifyRows = true;
            dataGridViewCellStyle5.BackColor = Color.FromArgb( ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 235 ) ) ) ) );
            this.dgvRptTProcedure.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRptTProcedure.Anchor = ( ( AnchorStyles )( ( ( ( AnchorStyles.Top | AnchorStyles.Bottom ) | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
            this.dgvRptTProcedure.CellBackColorNochanged = Color.FromArgb( ( ( int )( ( ( byte )( 255 ) ) ) ), ( ( int )( ( ( byte )( 255 ) ) ) ), ( ( int )( ( ( byte )( 255 ) ) ) ) );
            this.dgvRptTProcedure.CellBackColorReadOnly = SystemColors.Control;
            this.dgvRptTProcedure.CellHeight = 23;
            this.dgvRptTProcedure.ChildNodeColumnName = null;
            this.dgvRptTProcedure.ChildNodeColumnText = null;
            this.dgvRptTProcedure.ColumnDeep = 1;
            this.dgvRptTProcedure.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.FromArgb( ( ( int )( ( ( byte )( 48 ) ) ) ), ( ( int )( ( ( byte )( 58 ) ) ) ), ( ( int )( ( ( byte )( 70 ) ) ) ) );
            dataGridViewCellStyle6.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            dataGridViewCellStyle6.ForeColor = Color.White;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvRptTProcedure.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRptTProcedure.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRptTProcedure.Columns.AddRange( new DataGridViewColumn[] {
            this.colProcedureID,
            this.RptTProcedureID,
            this.colProcedureCode,
            this.colProcedureName} );
            this.dgvRptTProcedure.ColumnTreeView = null;
            this.dgvRptTProcedure.ContextMenuVisible = C_DataGridView.ContextMenuVisibleFlags.All;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgvRptTProcedure.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvRptTProcedure.DynamicColumnName = "";
            this.dgvRptTProcedure.EnableHeadersVisualStyles = false;
            this.dgvRptTProcedure.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            this.dgvRptTProcedure.IsAutoCountSum = true;
            this.dgvRptTProcedure.IsAutoResizeColumns = false;
            this.dgvRptTProcedure.IsClickF12 = false;
            this.dgvRptTProcedure.IsSubTotalFlag = false;
            this.dgvRptTProcedure.Location = new Point( 3, 3 );
            this.dgvRptTProcedure.MultiSelect = false;
            this.dgvRptTProcedure.Name = "dgvRptTProcedure";
            this.dgvRptTProcedure.RefreshAtHscroll = false;
            this.dgvRptTProcedure.RowHeadersWidth = 50;
            this.dgvRptTProcedure.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.SelectionBackColor = Color.FromArgb( ( ( int )( ( ( byte )( 159 ) ) ) ), ( ( int )( ( ( byte )( 39 ) ) ) ), ( ( int )( ( ( byte )( 39 ) ) ) ) );
            this.dgvRptTProcedure.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvRptTProcedure.RowTemplate.Height = 21;
            this.dgvRptTProcedure.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRptTProcedure.Size = new Size( 394, 323 );
            this.dgvRptTProcedure.SortOrderColumnName = null;
            this.dgvRptTProcedure.TabIndex = 41;
            this.dgvRptTProcedure.Tag = true;
            this.dgvRptTProcedure.TotalSumColumns = ( ( List<string> )( null ) );
            this.dgvRptTProcedure.ViewRowFilter = "";
            this.dgvRptTProcedure.VirtualMode = true;
            this.dgvRptTProcedure.CellValueChanged += new DataGridViewCellEventHandler( this.dgvRptTProcedure_CellValueChanged );
            // 
            // colProcedureID
            // 
            this.colProcedureID.DataPropertyName = "ProcedureID";
            this.colProcedureID.HeaderText = "工序ID";
            this.colProcedureID.Name = "colProcedureID";
            this.colProcedureID.ReadOnly = true;
            this.colProcedureID.Visible = false;
            // 
            // RptTProcedureID
            // 
            this.RptTProcedureID.DataPropertyName = "RptTProcedureID";
            this.RptTProcedureID.HeaderText = "统计工序ID";
            this.RptTProcedureID.Name = "RptTProcedureID";
            this.RptTProcedureID.Visible = false;
            // 
            // colProcedureCode
            // 
            this.colProcedureCode.DataPropertyName = "ProcedureCode";
            this.colProcedureCode.HeaderText = "统计工序编码";
            this.colProcedureCode.Name = "colProcedureCode";
            this.colProcedureCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colProcedureName
            // 
            this.colProcedureName.DataPropertyName = "ProcedureName";
            this.colProcedureName.HeaderText = "统计工序名称";
            this.colProcedureName.Name = "colProcedureName";
            this.colProcedureName.ReadOnly = true;
            this.colProcedureName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // lblRptProcedureCode
            // 
            this.lblRptProcedureCode.AutoSize = true;
            this.lblRptProcedureCode.BackColor = SystemColors.Control;
            this.lblRptProcedureCode.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            this.lblRptProcedureCode.ForeColor = SystemColors.ControlText;
            this.lblRptProcedureCode.Location = new Point( 10, 15 );
            this.lblRptProcedureCode.Name = "lblRptProcedureCode";
            this.lblRptProcedureCode.Size = new Size( 77, 12 );
            this.lblRptProcedureCode.TabIndex = 0;
            this.lblRptProcedureCode.Text = "数据来源编号";
            // 
            // txtRptProcedureCode
            // 
            this.txtRptProcedureCode.BackColor = Color.Yellow;
            this.txtRptProcedureCode.BackgroundColor = SystemColors.Window;
            this.txtRptProcedureCode.CharacterCasing = CharacterCasing.Upper;
            this.txtRptProcedureCode.ErrorMessage = "";
            this.txtRptProcedureCode.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            this.txtRptProcedureCode.IsMustInput = true;
            this.txtRptProcedureCode.Location = new Point( 93, 12 );
            this.txtRptProcedureCode.MaxLength = 20;
            this.txtRptProcedureCode.Name = "txtRptProcedureCode";
            this.txtRptProcedureCode.Size = new Size( 120, 21 );
            this.txtRptProcedureCode.TabIndex = 1;
            // 
            // txtDisplayNo
            // 
            this.txtDisplayNo.AllowNegative = false;
            this.txtDisplayNo.BackColor = SystemColors.Window;
            this.txtDisplayNo.BackgroundColor = SystemColors.Window;
            this.txtDisplayNo.EditingControlFormattedValue = "";
            this.txtDisplayNo.ErrorMessage = "";
            this.txtDisplayNo.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            this.txtDisplayNo.ImeMode = ImeMode.Off;
            this.txtDisplayNo.Location = new Point( 716, 11 );
            this.txtDisplayNo.MaxLength = 2;
            this.txtDisplayNo.MaxValue = new decimal( new int[] {
            99,
            0,
            0,
            0} );
            this.txtDisplayNo.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.txtDisplayNo.Name = "txtDisplayNo";
            this.txtDisplayNo.Number = new Point( 0, 0 );
            this.txtDisplayNo.Size = new Size( 100, 21 );
            this.txtDisplayNo.TabIndex = 50;
            this.txtDisplayNo.TextValue = "";
            // 
            // lblDisplayNo
            // 
            this.lblDisplayNo.AutoSize = true;
            this.lblDisplayNo.BackColor = Color.Transparent;
            this.lblDisplayNo.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            this.lblDisplayNo.Location = new Point( 655, 14 );
            this.lblDisplayNo.Name = "lblDisplayNo";
            this.lblDisplayNo.Size = new Size( 53, 12 );
            this.lblDisplayNo.TabIndex = 49;
            this.lblDisplayNo.Text = "显示顺序";
            // 
            // F_MST_0702
            // 
            this.AutoScaleDimensions = new SizeF( 6F, 12F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size( 828, 428 );
            this.Controls.Add( this.txtDisplayNo );
            this.Controls.Add( this.lblDisplayNo );
            this.Controls.Add( this.lblRptProcedureCode );
            this.Controls.Add( this.txtRptProcedureCode );
            this.Controls.Add( this.splitContainer1 );
            this.Controls.Add( this.dropRptProcedureType );
            this.Controls.Add( this.lblRptProcedureName );
            this.Controls.Add( this.txtRptProcedureName );
            this.Controls.Add( this.lblRptProcedureType );
            this.Controls.Add( this.btnCancel );
            this.Controls.Add( this.btnSave );
            this.Name = "F_MST_0702";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "新建、编辑报表工序";
            this.Load += new EventHandler( this.F_MST_0702_Load );
            this.Controls.SetChildIndex( this.btnSave, 0 );
            this.Controls.SetChildIndex( this.btnCancel, 0 );
            this.Controls.SetChildIndex( this.lblRptProcedureType, 0 );
            this.Controls.SetChildIndex( this.txtRptProcedureName, 0 );
            this.Controls.SetChildIndex( this.lblRptProcedureName, 0 );
            this.Controls.SetChildIndex( this.dropRptProcedureType, 0 );
            this.Controls.SetChildIndex( this.splitContainer1, 0 );
            this.Controls.SetChildIndex( this.txtRptProcedureCode, 0 );
            this.Controls.SetChildIndex( this.lblRptProcedureCode, 0 );
            this.Controls.SetChildIndex( this.lblDisplayNo, 0 );
            this.Controls.SetChildIndex( this.txtDisplayNo, 0 );
            this.splitContainer1.Panel1.ResumeLayout( false );
            this.splitContainer1.Panel2.ResumeLayout( false );
            ( ( ISupportInitialize )( this.splitContainer1 ) ).EndInit();
            this.splitContainer1.ResumeLayout( false );
            ( ( ISupportInitialize )( this.dgvRptSProcedure ) ).EndInit();
            ( ( ISupportInitialize )( this.dgvRptTProcedure ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
        #endregion
    }
}
