/*
 * Adds or edits one product record in a dialog. In create mode it starts blank; in update mode it
 * loads the record by key, and in both modes it loads the product's material rows into a grid. On
 * save it checks the required fields and, for new or changed codes, that the product code is
 * unused. It then copies every control into one GoodsEntity and sends it to the service, together
 * with the list of image changes. Images live in two parallel byte lists, full-size and thumbnail,
 * whose indexes match the ListView items. The first _imgList.Count entries of those lists are
 * images already stored on the server; upload appends new ones and delete removes them by index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.CommonModule.FormCommon;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// 产品档案维护画面
    /// </summary>
    public partial class F_MST_0502 : FormBase
    {
        #region INSTANCSE VARIABLES
        /// <summary>
        /// 临时保存上传图片的二进制字节
        /// </summary>
        private List<byte[]> _picByteList = new List<byte[]>();
        /// <summary>
        /// 临时保存上传图片缩略图的二进制字节
        /// </summary>
        private List<byte[]> _smallByteList = new List<byte[]>();
        /// <summary>
        /// 初始化的图片数据集合
        /// </summary>
        private List<GoodsImageEntity> _imgList = new List<GoodsImageEntity>();
        /// <summary>
        /// 需要修改图片数据集合
        /// </summary>
        private List<GoodsImageEntity> _updateImgList = new List<GoodsImageEntity>();
        //附件
        private List<GoodsAttachmentEntity> _attList = new List<GoodsAttachmentEntity>();
        /// <summary>
        /// 产品主数据实体
        /// </summary>
        private GoodsEntity _thisGoodsEntity = new GoodsEntity();

        /// <summary>
        /// SAP物料数据
        /// </summary>
        private DataTable _sapInfo = null;

        /// <summary>
        /// 画面状态
        /// </summary>
        private FormMode _formStatus;
        /// <summary>
        /// 产品主键
        /// </summary>
        private int _formGoodsId = 0;

        #endregion
        #region CONSTRACTOR
        /// <summary>
        /// 产品档案维护画面
        /// </summary>
        /// <param name="status">画面状态</param>
        /// <param name="goodsId">产品主键</param>
        public F_MST_0502(FormMode status, int goodsId)
        {
            // The Designer columns bind through DataPropertyName. With automatic column generation
            // turned off, the grid shows only those six columns, even though the material table
            // may carry more.
            InitializeComponent();
            this.dgvGoodsSap.AutoGenerateColumns = false;
            //赋值
            _formStatus = status;
            // A key of 0 is what later sends a save to AddGoods instead of UpdateGoods. The same
            // value is also the request key for the material rows in Load.
            _formGoodsId = goodsId;
            //画面状态为“新增”时
            if (_formStatus == FormMode.CreateMode) this.Text = FormTitles.F_MST_0502_ADD;
            else this.Text = FormTitles.F_MST_0502_EDIT;
            //按钮名称
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
            // The captions set here replace the Designer's literal captions, so all button text
            // comes from the shared ButtonText resources.
            this.btnUpload.Text = ButtonText.BTN_UPLOAD;
            this.btnDelete.Text = ButtonText.BTN_DELETE;
        }
        #endregion

        #region INIT
        /// <summary>
        /// 画面Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_MST_0502_Load(object sender, EventArgs e)
        {
            // Any failure in the data loading below lands in the single catch block, so a broken
            // load leaves the form open with whatever had been filled in before the failure.
            try
            {
                //默认展示启用中的类型
                this.scbGoodsType.IsOnlyDisplayEnd = true;

                //加载数据
                LoadDataSource();
                //画面状态为“修改”
                if (_formStatus == FormMode.UpdateMode)
                {
                    //主键不允许修改
                    this.txtGoodsCode.ReadOnly = true;
                    //主键检索
                    _thisGoodsEntity.GoodsID = _formGoodsId;
                    // The key is placed on the form's own entity, so SerachGoods filters by
                    // GoodsID. The same entity then keeps the loaded values for the change check
                    // on save.
                    DataSet dsGoods = SystemModuleProxy.Service.SerachGoods(_thisGoodsEntity);
                    // When no row matches, every field stays at its Designer default, and the form
                    // behaves like a blank edit of key _formGoodsId.
                    if (dsGoods.Tables[0].Rows.Count != 0)
                    {
                        DataRow drGoods = dsGoods.Tables[0].Rows[0];
                        //刷新修改前的值
                        _thisGoodsEntity.GoodsCode = drGoods["GoodsCode"].ToString();
                        // These conversions have no DBNull check. A null in any of these columns
                        // throws, and loading stops in the catch block before the controls are
                        // filled.
                        _thisGoodsEntity.GoodsTypeID = Convert.ToInt32(drGoods["GOODSTYPEID"]);
                        _thisGoodsEntity.GlazeTypeID = Convert.ToInt32(drGoods["GLAZETYPEID"]);
                        _thisGoodsEntity.CeaseFlag = Convert.ToInt32(drGoods["CEASEFLAG"]);
                        _thisGoodsEntity.Remarks = drGoods["Remarks"].ToString();
                        _thisGoodsEntity.AccountID = Convert.ToInt32(drGoods["AccountID"]);
                        _thisGoodsEntity.ValueFlag = Convert.ToInt32(drGoods["ValueFlag"]);
                        _thisGoodsEntity.CreateTime = Convert.ToDateTime(drGoods["CreateTime"]);
                        _thisGoodsEntity.CreateUserID = Convert.ToInt32(drGoods["CreateUserID"]);
                        _thisGoodsEntity.UpdateTime = Convert.ToDateTime(drGoods["UpdateTime"]);
                        _thisGoodsEntity.UpdateUserID = Convert.ToInt32(drGoods["UpdateUserID"]);
                        _thisGoodsEntity.OPTimeStamp = Convert.ToDateTime(drGoods["OPTimeStamp"]);
                        _thisGoodsEntity.StartingDate = Convert.ToDateTime(drGoods["StartingDate"]);
                        _thisGoodsEntity.AutoLossCycle = Convert.ToInt32(drGoods["AutoLossCycle"]);
                        _thisGoodsEntity.DeliverLimitCycle = Convert.ToInt32(drGoods["DeliverLimitCycle"]);
                        _thisGoodsEntity.PlateLimitNum = Convert.ToInt32(drGoods["PlateLimitNum"]);
                        _thisGoodsEntity.UnitPrice = Convert.ToDecimal(drGoods["UnitPrice"]);
                        _thisGoodsEntity.ReservedDays = Convert.ToInt32(drGoods["ReservedDays"]);
                        _thisGoodsEntity.MouldOutputCount = Convert.ToInt32(drGoods["MouldOutputCount"]);
                        _thisGoodsEntity.StandardGroutingNum = Convert.ToInt32(drGoods["StandardGroutingNum"]);
                        _thisGoodsEntity.MouldMaterialCode = Convert.ToString(drGoods["MouldMaterialCode"]);
                        _thisGoodsEntity.WaterLabelCode = Convert.ToString(drGoods["WaterLabelCode"]);
                        //赋值到画面
                        this.txtGoodsCode.Text = drGoods["GoodsCode"].ToString();
                        this.txtGoodsName.Text = drGoods["GoodsName"].ToString();
                        this.txtGoodsSpecification.Text = drGoods["GoodsSpecification"].ToString();
                        this.txtGoodsModel.Text = drGoods["GoodsModel"].ToString();
                        // The search box is given the whole result table. Its Text is then set to
                        // the type name so the user sees the current type without searching.
                        this.scbGoodsType.CheckedData = dsGoods.Tables[0];
                        this.scbGoodsType.Text = drGoods["GoodsTypeName"].ToString();
                        // This works only because LoadDataSource has already bound the glaze
                        // dictionary, so the stored DictionaryID can be matched against
                        // ValueMember.
                        this.ddlGlazeTypeID.SelectedValue = _thisGoodsEntity.GlazeTypeID;
                        this.txtMudWeight.Text = drGoods["MudWeight"].ToString();
                        this.txtGlazeWeight.Text = drGoods["GlazeWeight"].ToString();
                        this.txtLusterwareWeight.Text = drGoods["LusterwareWeight"].ToString();
                        this.txtProductionCycle.Text = drGoods["ProductionCycle"].ToString();
                        // A checkbox is ticked only when the stored flag equals ValueFlag.Have;
                        // any other stored number shows as unticked.
                        this.cbCeaseFlag.Checked = _thisGoodsEntity.CeaseFlag == (int)ValueFlag.Have;
                        this.cbValueFlag.Checked = _thisGoodsEntity.ValueFlag == (int)ValueFlag.Have;
                        this.txtRemarks.Text = _thisGoodsEntity.Remarks;
                        this.dtpStartingDate.Value = _thisGoodsEntity.StartingDate;
                        // These numeric boxes take the typed values through DataValue, so their
                        // Min/Max settings from the Designer apply to what is shown.
                        this.txtSPM001.DataValue = _thisGoodsEntity.AutoLossCycle;
                        this.txtSPM002.DataValue = _thisGoodsEntity.DeliverLimitCycle;
                        this.txtMouldOutputCount.DataValue = _thisGoodsEntity.MouldOutputCount;
                        this.txtStandardGroutingNum.DataValue = _thisGoodsEntity.StandardGroutingNum;
                        this.txtMouldMaterialCode.Text = _thisGoodsEntity.MouldMaterialCode;
                        this.txtWaterLabelCode.Text = _thisGoodsEntity.WaterLabelCode;
                        this.txtPlateLimitNum.DataValue = _thisGoodsEntity.PlateLimitNum;
                        this.txtUnitPrice.DataValue = _thisGoodsEntity.UnitPrice;
                        this.txtReservedDays.DataValue = _thisGoodsEntity.ReservedDays;
                        //产品增加是否是高压模型标识
                        this.chkGLT.Checked = (drGoods["GOODS_LINE_TYPE"] + "" == "1");
                        //附加信息tab页
                        this.txtPackageNum.Text = drGoods["PackageNum"].ToString();
                        this.txtOutletDistance.Text = drGoods["OutletDistance"].ToString();
                        this.txtMaterialCode.Text = drGoods["MaterialCode"].ToString();
                        this.txtMaterialRemark.Text = drGoods["MaterialRemark"].ToString();
                        this.txtCopies.Text = drGoods["printcopies"].ToString();
                        //注浆商标属性
                        this.ftcLogo.InitValue(drGoods["logoname"] + "", drGoods["logoid"]);
                        #region 模具属性
                        // The mould weight, mould cost and seat cover columns may be null. When
                        // they are, the boxes keep their empty Designer state, and a save then
                        // stores them as not entered.
                        if (drGoods["MouldWeight"] != System.DBNull.Value)
                        {
                            this.txtMouldWeight.DataValue = Convert.ToDecimal(drGoods["MouldWeight"]);
                        }
                        if (drGoods["MouldCost"] != System.DBNull.Value)
                        {
                            this.txtMouldCost.DataValue = Convert.ToDecimal(drGoods["MouldCost"]);
                        }
                        //统计标识
                        this.chkScrapSumFlag.Checked = (drGoods["ScrapSumFlag"] + "" == "1");

                        if (drGoods["SeatCoverCode"] != System.DBNull.Value)
                        {
                            txtSEATCOVERCODE.DataValue = Convert.ToInt32(drGoods["SeatCoverCode"]);
                        }
                        #endregion

                        //显示已有图片
                        DataSet imageData = SystemModuleProxy.Service.getImageByGoodsId(_formGoodsId);
                        // The stored images are appended to the two byte lists and to _imgList in
                        // the same order, which sets up the prefix of existing images that the
                        // save and delete code rely on.
                        BindByteImage(imageData);


                    }
                }

                //sap物料数据
                ClientRequestEntity request = new ClientRequestEntity();
                // The material rows are requested in both modes. In create mode the key is 0, and
                // whatever table comes back becomes the editable material grid for the new
                // product.
                request.NameSpace = "MST_Goods";
                request.Name = "GetGoodsSAPByEdit";
                request.Request = _formGoodsId;
                ServiceResultEntity result = SystemModuleProxy.Service.DoRequest(request);
                // A null result, a null data set or an empty data set leaves _sapInfo null and the
                // grid unbound.
                if (result != null && result.Data != null && result.Data.Tables.Count > 0)
                {
                    this._sapInfo = result.Data.Tables[0];
                    this.dgvGoodsSap.DataSource = this._sapInfo;

                }


                //画面跳转到“商品档案编码”
                this.txtGoodsCode.Focus();
            }
            catch (Exception ex)
            {
                // Exceptions are reported with the class, the method name and the form title
                // rather than rethrown, so the dialog stays open.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        #endregion

        #region EVENT
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidationText returns one code for the highest-priority missing field. The
                // switch below turns that code into a focused control and the field name shown in
                // the warning.
                int resultCheck = ValidationText();
                if (resultCheck != 0)
                {
                    string error = "";
                    // Codes 1, 3, 6 and 7 are the only values ValidationText can return besides 0,
                    // so every case here sets a name for the message.
                    switch (resultCheck)
                    {
                        case 1:
                            this.txtGoodsCode.Focus();
                            error = "产品编码";
                            break;
                        case 3:
                            this.txtGoodsName.Focus();
                            error = "产品名称";
                            break;
                        case 6:
                            this.scbGoodsType.Focus();
                            error = "产品类别";
                            break;
                        case 7:
                            this.ddlGlazeTypeID.Focus();
                            error = "釉料类别";
                            break;
                    }
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, error), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The remaining required fields are checked one at a time after the main four, so
                // the user fixes them in this order: material code, mould material code, then
                // logo.
                if (string.IsNullOrEmpty(this.txtMaterialCode.Text))
                {
                    this.txtMaterialCode.Focus();
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "物料编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (string.IsNullOrEmpty(this.txtMouldMaterialCode.Text))
                {
                    this.txtMouldMaterialCode.Focus();
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "模具物料编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                //商标属性
                if (string.IsNullOrEmpty(this.ftcLogo.SelectedValue + ""))
                {
                    // The logo counts as missing when its SelectedValue is null or converts to an
                    // empty string; either way the save stops here.
                    this.ftcLogo.Focus();
                    MessageBox.Show(string.Format(Messages.MSG_CMN_W005, "注浆商标"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                //当画面状态是“新增”，或者“修改值与原值不一致”时
                if ((_thisGoodsEntity.GoodsCode != this.txtGoodsCode.Text && _formStatus == FormMode.UpdateMode) || _formStatus == FormMode.CreateMode)
                {
                    //存在主键性时
                    if (ValidationCode(this.txtGoodsCode.Text) == false)
                    {
                        // The duplicate check runs only when a new record is being created or the
                        // edited code differs from the loaded one, so saving an unchanged code
                        // never matches the record itself.
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "产品编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                //不存在时
                if (_thisGoodsEntity == null) _thisGoodsEntity = new GoodsEntity();
                _thisGoodsEntity.GoodsCode = this.txtGoodsCode.Text;
                _thisGoodsEntity.GoodsModel = this.txtGoodsModel.Text;
                _thisGoodsEntity.GoodsName = this.txtGoodsName.Text;
                _thisGoodsEntity.GoodsSpecification = this.txtGoodsSpecification.Text;
                // The type ID is read from the row the search box last resolved; ValidationText
                // has already made sure that this row is not null.
                _thisGoodsEntity.GoodsTypeID = Convert.ToInt32(scbGoodsType.SearchedItem["GoodsTypeID"]);
                // An empty selection is stored as a null glaze type rather than 0.
                _thisGoodsEntity.GlazeTypeID = this.ddlGlazeTypeID.SelectedValue.ToString() == "" ? null : (int?)Convert.ToInt32(this.ddlGlazeTypeID.SelectedValue);
                // An empty box is saved as 0. Any other text must parse as a decimal, or the
                // conversion throws into the catch block and nothing is saved.
                _thisGoodsEntity.MudQuantity = this.txtMudWeight.Text == "" ? 0 : Convert.ToDecimal(this.txtMudWeight.Text);
                _thisGoodsEntity.GlazeQuantity = this.txtGlazeWeight.Text == "" ? 0 : Convert.ToDecimal(this.txtGlazeWeight.Text);
                _thisGoodsEntity.LusterwareWeight = this.txtLusterwareWeight.Text == "" ? 0 : Convert.ToDecimal(this.txtLusterwareWeight.Text);
                _thisGoodsEntity.ProductionCycle = this.txtProductionCycle.Text == "" ? 0 : Convert.ToDecimal(this.txtProductionCycle.Text);
                _thisGoodsEntity.StartingDate = this.dtpStartingDate.Value.Date;
                _thisGoodsEntity.AutoLossCycle = (this.txtSPM001.DataValue.HasValue ? Convert.ToInt32(this.txtSPM001.DataValue) : 0);
                _thisGoodsEntity.DeliverLimitCycle = (this.txtSPM002.DataValue.HasValue ? Convert.ToInt32(this.txtSPM002.DataValue) : 0);
                // Output count falls back to 1 while the other counts fall back to 0. This matches
                // the Designer minimum of 1 for this box and the default used by the total
                // calculation.
                _thisGoodsEntity.MouldOutputCount = (this.txtMouldOutputCount.DataValue.HasValue ? Convert.ToInt32(this.txtMouldOutputCount.DataValue) : 1);
                _thisGoodsEntity.StandardGroutingNum = (this.txtStandardGroutingNum.DataValue.HasValue ? Convert.ToInt32(this.txtStandardGroutingNum.DataValue) : 0);
                _thisGoodsEntity.MouldMaterialCode = this.txtMouldMaterialCode.Text;
                _thisGoodsEntity.WaterLabelCode = this.txtWaterLabelCode.Text;
                _thisGoodsEntity.PlateLimitNum = (this.txtPlateLimitNum.DataValue.HasValue ? Convert.ToInt32(this.txtPlateLimitNum.DataValue) : 0);
                // Unit price keeps its decimal value; the other numeric boxes are truncated to int
                // through Convert.ToInt32.
                _thisGoodsEntity.UnitPrice = (this.txtUnitPrice.DataValue.HasValue ? this.txtUnitPrice.DataValue.Value : 0);
                _thisGoodsEntity.ReservedDays = (this.txtReservedDays.DataValue.HasValue ? Convert.ToInt32(this.txtReservedDays.DataValue) : 0);
                //附加信息tab页
                _thisGoodsEntity.PackageNum = this.txtPackageNum.Text.Trim();
                _thisGoodsEntity.OutletDistance = this.txtOutletDistance.Text.Trim();
                _thisGoodsEntity.MaterialCode = this.txtMaterialCode.Text.Trim();
                _thisGoodsEntity.MaterialRemark = this.txtMaterialRemark.Text;
                _thisGoodsEntity.PrintCopies = (this.txtCopies.DataValue.HasValue ? Convert.ToInt32(this.txtCopies.DataValue) : 0);
                // Accepting changes marks the grid edits as unchanged before the table is
                // attached, so the service receives the material rows as current values rather
                // than as pending edits.
                _sapInfo.AcceptChanges();
                _thisGoodsEntity.SAPInfo = this._sapInfo;

                //商标属性
                _thisGoodsEntity.LogoID = Convert.ToInt32(ftcLogo.SelectedValue);

                #region 模具属性
                // An emptied box is saved as not entered, also after a refused save.
                _thisGoodsEntity.MouldWeight = this.txtMouldWeight.DataValue;
                _thisGoodsEntity.MouldCost = this.txtMouldCost.DataValue;
                // Unlike the numeric boxes above, an empty seat cover box becomes null instead of
                // 0.
                _thisGoodsEntity.SeatCoverCode = this.txtSEATCOVERCODE.DataValue.HasValue ? Convert.ToInt32(this.txtSEATCOVERCODE.DataValue) : (int?)null;

                #endregion


                //在产标识
                if (this.cbCeaseFlag.Checked == true) _thisGoodsEntity.CeaseFlag = Convert.ToInt32(ValueFlag.Have);
                else _thisGoodsEntity.CeaseFlag = Convert.ToInt32(ValueFlag.NotHave);
                //有效标识
                if (this.cbValueFlag.Checked == true) _thisGoodsEntity.ValueFlag = Convert.ToInt32(ValueFlag.Have);
                else _thisGoodsEntity.ValueFlag = Convert.ToInt32(ValueFlag.NotHave);

                // These two flags are stored as the strings "1" and "0", while the cease and valid
                // flags above use the ValueFlag numbers.
                _thisGoodsEntity.ScrapSumFlag = this.chkScrapSumFlag.Checked ? "1" : "0";

                //产品增加是否是高压模型标识
                _thisGoodsEntity.GoodsLineType = this.chkGLT.Checked ? "1" : "0";

                _thisGoodsEntity.Remarks = this.txtRemarks.Text;
                //将存在主键的图片删除
                List<byte[]> picByteList = new List<byte[]>(_picByteList);
                // The existing-image prefix is removed from copies, so the form's own lists still
                // match the ListView if the save is refused and the user tries again.
                List<byte[]> smallByteList = new List<byte[]>(_smallByteList);
                for (int i = 0; i < _imgList.Count; i++)
                {
                    // Existing images loaded by BindByteImage sit at the front of both byte lists,
                    // one per _imgList entry, and are already stored on the server, so the first
                    // _imgList.Count entries are dropped from working copies and only newly
                    // uploaded images are sent.
                    picByteList.RemoveAt(0);
                    smallByteList.RemoveAt(0);
                }
                // imgList is built below to hold what goes to the server: new images first,
                // then existing images marked for removal.
                List<GoodsImageEntity> imgList = new List<GoodsImageEntity>();

                //画面保存图片文件
                for (int i = 0; i < picByteList.Count; i++)
                {
                    // Every newly uploaded image goes out with no ID and a valid flag, carrying
                    // both its full JPEG bytes and its thumbnail at the same index.
                    GoodsImageEntity goodsEntity = new GoodsImageEntity();
                    //有效标识
                    goodsEntity.ValueFlag = Convert.ToInt32(ValueFlag.Have);
                    goodsEntity.Image = picByteList[i];
                    goodsEntity.Thumbnail = smallByteList[i];
                    imgList.Add(goodsEntity);
                }
                // The entries added here are existing images that the user deleted. They already
                // have their valid flag set to NotHave, so the server receives them as removals.
                if (this._updateImgList.Count != 0)
                {
                    for (int i = 0; i < _updateImgList.Count; i++)
                    {
                        GoodsImageEntity goodsEntity = this._updateImgList[i];
                        imgList.Add(goodsEntity);
                    }
                }
                //新建时
                if (_formGoodsId == 0)
                {
                    //新增
                    int errcode = (int)this.DoAsync(new BaseAsyncMethod(() =>
                    {
                        // Creation runs through DoAsync and returns an error code; a positive code
                        // means the product was stored.
                        return SystemModuleProxy.Service.AddGoods(_thisGoodsEntity, imgList, _attList);

                    }));
                    //成功时
                    if (errcode > 0)
                    {
                        // After a successful create the dialog stays open and is cleared for the
                        // next product, rather than closing as it does after an update.
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "产品档案", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        //刷新界面
                        PageInitialization();
                    }
                    else
                    {
                        // -10 is the one code reported as a duplicate material code, and focus
                        // moves to that box; any other non-positive code gets the generic save
                        // warning.
                        if (errcode == -10)
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "物料编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.txtMaterialCode.Focus();
                        }
                        else
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "产品档案", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    // Updates call the service directly, without DoAsync, and use the same
                    // error-code convention as create.
                    int errcode = SystemModuleProxy.Service.UpdateGoods(_thisGoodsEntity, imgList, _attList);
                    //成功时
                    if (errcode > 0)
                    {
                        MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "产品档案", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        //关闭画面
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        if (errcode == -10)
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W006, "物料编码"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.txtMaterialCode.Focus();
                        }
                        else if (errcode == -500)
                        {
                            // For -500 the form shows MSG_CMN_W012 and then closes with OK, the
                            // same as a successful update.
                            MessageBox.Show(Messages.MSG_CMN_W012, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            //关闭画面
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "产品档案", "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 上传按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter offers one entry per image format. Whatever format is chosen, the
                // stored bytes are re-encoded as JPEG by ImageToByte.
                this.odlgFile.Filter = "JPEG(*jpg)|*.jpg;*.jpeg|位图(*.bmp)|*.bmp|GIF(*.gif)|*.gif|PNG(*.png)|*.png";
                this.odlgFile.FilterIndex = 0;
                this.odlgFile.RestoreDirectory = true;
                this.odlgFile.Title = "选择产品图片";
                this.odlgFile.FileName = null;
                this.odlgFile.RestoreDirectory = true;
                //显示OpenFileDialog控件
                if (this.odlgFile.ShowDialog() == DialogResult.OK)
                {
                    //获取文件信息
                    FileInfo iFileInfo = new FileInfo(this.odlgFile.FileName);
                    //文件大小不能超过1M
                    if (1024000 < iFileInfo.Length)
                    {
                        // The limit is 1,024,000 bytes of file size. Larger files are rejected
                        // before anything is decoded or added to the lists.
                        MessageBox.Show(string.Format(Messages.MSG_CMN_W013, "产品图片", "大小", "1M"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    //获取图片
                    Image img = Image.FromStream(iFileInfo.OpenRead());
                    //获取字节流
                    _picByteList.Add(ImageToByte(img));
                    //生成缩略图
                    GetThumbnail(iFileInfo);
                    //刷新图片
                    BindImg();
                }
            }
            catch (Exception err)
            {
                // A file that cannot be decoded throws here. If that happens after the full image
                // was added but before its thumbnail was, the two byte lists end up with different
                // lengths.
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, err);
            }
        }

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Each selected item's index is used against the image list, both byte lists and
                // the ListView at once; this relies on BindImg having kept them in the same order.
                foreach (ListViewItem itemOne in this.lvPic.SelectedItems)
                {
                    //取得索引
                    int index = itemOne.Index;
                    if (index < 0) index = 0;
                    //删除
                    this.ilPic.Images.RemoveAt(index);
                    this._picByteList.RemoveAt(index);
                    this._smallByteList.RemoveAt(index);
                    this.lvPic.Items.RemoveAt(index);
                    // An index inside the _imgList prefix means a stored image. It is marked
                    // NotHave, queued in _updateImgList for the next save, and taken out of
                    // _imgList so the prefix length still matches the byte lists.
                    if (index < _imgList.Count)
                    {
                        if (_imgList[index].GoodsImageID != 0)
                        {
                            GoodsImageEntity gienty = _imgList[index];
                            this._imgList[index].ValueFlag = Convert.ToInt32(ValueFlag.NotHave);
                            this._updateImgList.Add(gienty);
                            this._imgList.RemoveAt(index);
                        }
                    }

                }
                // Rebuilding from _smallByteList renumbers the ListView items, so the indexes
                // match the byte lists again after the removals.
                this.BindImg();
            }
            catch (Exception err)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, err);
            }
        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing returns OK rather than Cancel, so the caller sees the same result whether
            // the user saved or just closed.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 图片文件区双击事件对图片进行放大事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void lvPic_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem itemOne in this.lvPic.SelectedItems)
                {
                    //取得索引
                    int index = itemOne.Index;
                    if (index < 0) index = 0;
                    // The viewer gets the full-size bytes at the item's index, not the thumbnail,
                    // and one viewer opens for each selected item in turn.
                    F_CMN_0102 imgpic = new F_CMN_0102(this._picByteList[index]);
                    DialogResult drResult = imgpic.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
        /// <summary>
        /// 物料表属性
        /// 选中行更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGoodsSap_SelectionChanged(object sender, EventArgs e)
        {
            // The grid can report a selection change with no current row, for example while it is
            // being bound or emptied, so there is nothing to copy.
            if (this.dgvGoodsSap.CurrentRow == null)
            {
                return;
            }
            try
            {
                // Null cell values become empty strings through the concatenation, so the three
                // edit boxes never hold null.
                txtSAPCode.Text = this.dgvGoodsSap.CurrentRow.Cells["colmaterialcode"].Value + "".ToString();
                txtSAPRemark.Text = this.dgvGoodsSap.CurrentRow.Cells["colmaterialremark"].Value + "".ToString();
                txtSAPWaterLabelCode.Text = this.dgvGoodsSap.CurrentRow.Cells["colWaterLabelCode"].Value + "".ToString();
            }
            catch (Exception err)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, err);
            }
        }

        /// <summary>
        /// 物料表属性
        /// 物料编码失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSAPCode_Validated(object sender, EventArgs e)
        {
            if (this.dgvGoodsSap.CurrentRow == null)
            {
                return;
            }
            try
            {
                // The grid itself is read-only, so edits to material rows happen only here: the
                // box value is written into the DataRowView bound to the current row.
                DataRowView drv = this.dgvGoodsSap.CurrentRow.DataBoundItem as DataRowView;
                if (drv != null)
                {
                    drv["materialcode"] = this.txtSAPCode.Text;
                    // EndEdit commits the value into _sapInfo, which the save later sends as
                    // SAPInfo.
                    drv.EndEdit();
                }
            }
            catch (Exception err)
            {

                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, err);
            }
        }

        /// <summary>
        /// 物料表属性
        /// 物料描述失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSAPRemark_Validated(object sender, EventArgs e)
        {
            if (this.dgvGoodsSap.CurrentRow == null)
            {
                return;
            }
            try
            {
                DataRowView drv = this.dgvGoodsSap.CurrentRow.DataBoundItem as DataRowView;
                if (drv != null)
                {
                    // Same write-back as the material code, for the material description column.
                    drv["materialremark"] = this.txtSAPRemark.Text;
                    drv.EndEdit();
                }
            }
            catch (Exception err)
            {

                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, err);
            }
        }

        /// <summary>
        /// 物料表属性
        /// 水效标识失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSAPWaterLabelCode_Validated(object sender, EventArgs e)
        {
            if (this.dgvGoodsSap.CurrentRow == null)
            {
                return;
            }
            try
            {
                DataRowView drv = this.dgvGoodsSap.CurrentRow.DataBoundItem as DataRowView;
                if (drv != null)
                {
                    // Same write-back, for the water label column of the current material row.
                    drv["WaterLabelCode"] = this.txtSAPWaterLabelCode.Text;
                    drv.EndEdit();
                }
            }
            catch (Exception err)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, err);
            }
        }
        /// <summary>
        /// 总数变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMouldOutputCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This handler is wired to both the output count box and the standard count box,
                // so a change in either one updates the total. Empty values count as 1 and 0.
                int mouldOutputCount = (this.txtMouldOutputCount.DataValue.HasValue ? Convert.ToInt32(this.txtMouldOutputCount.DataValue) : 1);
                int StandardGroutingNum = (this.txtStandardGroutingNum.DataValue.HasValue ? Convert.ToInt32(this.txtStandardGroutingNum.DataValue) : 0);
                // For example, an output count of 2 and a standard count of 150 put 300 into the
                // read-only total box.
                this.txtStandardGroutingSum.DataValue = mouldOutputCount * StandardGroutingNum;
            }
            catch (Exception err)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, err);
            }
        }
        #endregion
        #region Private Mthod
        /// <summary>
        /// 加载数据源
        /// </summary>
        private void LoadDataSource()
        {
            try
            {
                //釉料类型
                DataTable dtGlazeTypeID = SystemModuleProxy.Service.GetDataDictionaryByType(DictionaryType.GlazeType, 1);
                // The glaze combo is bound only when the dictionary call returns a table; without
                // it, Load cannot select a stored glaze type.
                if (dtGlazeTypeID != null)
                {
                    this.ddlGlazeTypeID.DisplayMember = "DictionaryValue";
                    this.ddlGlazeTypeID.ValueMember = "DictionaryID";
                    this.ddlGlazeTypeID.DataSource = dtGlazeTypeID;
                }
                //注浆商标属性
                DataSet dsLogo = SystemModuleProxy.Service.GetLogoInfo();
                // The logo combo shows LogoNameCode and returns LogoID, which the save converts to
                // int for the entity.
                if (dsLogo != null && dsLogo.Tables.Count > 0)
                {
                    this.ftcLogo.DisplayMember = "LogoNameCode";
                    this.ftcLogo.ValueMember = "LogoID";
                    this.ftcLogo.DataSource = dsLogo.Tables[0];
                }
            }
            catch (Exception err)
            {
                // Helper failures are passed up to the calling event handler, whose catch reports
                // them.
                throw err;
            }
        }
        /// <summary>
        /// 刷新图片
        /// </summary>
        private void BindImg()
        {
            try
            {
                // The whole image list is rebuilt from the thumbnails each time, so image index i
                // always belongs to byte list entry i.
                ilPic.Images.Clear();
                List<Image> _lImage = new List<Image>();
                foreach (byte[] temp in _smallByteList)
                {
                    _lImage.Add(byteArrayToImage(temp));
                }
                foreach (Image img in _lImage)
                {
                    ilPic.Images.Add(img);
                }
                // Thumbnails are 100 pixels wide but vary in height; the list shows each one in a
                // 100 by 100 cell.
                ilPic.ImageSize = new Size(100, 100);
                this.lvPic.LargeImageList = ilPic;
                this.lvPic.BeginUpdate();
                lvPic.Items.Clear();
                // Each item's ImageIndex equals its own position, which is what lets delete and
                // double-click use the item index directly on the byte lists.
                for (int i = 0; i < ilPic.Images.Count; i++)
                {
                    ListViewItem item = new ListViewItem();
                    item.ImageIndex = i;
                    this.lvPic.Items.Add(item);
                }
                this.lvPic.EndUpdate();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 获取图片缩略图的方法
        /// </summary>
        /// <param name="sourceFile">大图片</param>
        private void GetThumbnail(FileInfo sourceFile)
        {
            try
            {
                // The file is decoded a second time from its own stream, separately from the
                // full-size image taken in btnUpload_Click.
                System.Drawing.Image sourceImage = Image.FromStream(sourceFile.OpenRead());
                ImageFormat sourceFormat = sourceImage.RawFormat;
                //生成的缩略图实际上是个Bitmap对象
                int Width = 0;
                int Height = 0;
                int SrcWidth = sourceImage.Width;
                int SrcHeight = sourceImage.Height;
                int ToWidth = 100;
                // The canvas height is derived from the source aspect ratio at a fixed width of
                // 100. For example, a 400 by 200 source gives a 100 by 50 canvas.
                int ToHeight = getSmallImageHeight(SrcWidth, SrcHeight, ToWidth);
                // Larger sources are scaled to fit the canvas. For 400 by 200, the products are
                // 400×50 and 200×100, which are equal, so the else branch gives height 50 and
                // width 400×50/200 = 100.
                if (SrcHeight > ToHeight || SrcWidth > ToWidth)
                {
                    if ((SrcWidth * ToHeight) > (SrcHeight * ToWidth))
                    {
                        Width = ToWidth;
                        Height = (ToWidth * SrcHeight) / SrcWidth;
                    }
                    else
                    {
                        Height = ToHeight;
                        Width = (SrcWidth * ToHeight) / SrcHeight;
                    }
                }
                else//当大图比小图还小时按大图大小生成缩略图
                {
                    Width = SrcWidth;
                    Height = SrcHeight;
                }
                // The canvas always has the derived size, so a 60 by 30 source (canvas 100 by 50)
                // is drawn unscaled at offset (20, 10), with black showing around it.
                Bitmap _Bitmap = new Bitmap(ToWidth, ToHeight);
                Graphics _Graphics = Graphics.FromImage(_Bitmap);
                // 清除画布,背景设置为黑色
                _Graphics.Clear(Color.Black);
                _Graphics.CompositingQuality = CompositingQuality.HighQuality;
                _Graphics.SmoothingMode = SmoothingMode.HighQuality;
                _Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // The destination rectangle is centred on the canvas, and the whole source image
                // is drawn into it.
                _Graphics.DrawImage(sourceImage, new System.Drawing.Rectangle((ToWidth - Width) / 2, (ToHeight - Height) / 2, Width, Height), 0, 0, sourceImage.Width, sourceImage.Height, GraphicsUnit.Pixel);
                _Graphics.Dispose();
                System.Drawing.Image img = _Bitmap;
                byte[] _byte = ImageToByte(img);
                //添加新的缩略图List
                _smallByteList.Add(_byte);
                sourceImage.Dispose();
                _Bitmap.Dispose();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 获得小图的高
        /// </summary>
        /// <param name="BigWidth">大图的宽</param>
        /// <param name="BigHeight">大图的高</param>
        /// <param name="SmallWidth">小图的宽</param>
        /// <returns>小图的高</returns>
        private int getSmallImageHeight(int BigWidth, int BigHeight, int SmallWidth)
        {
            try
            {
                // The result is 100 divided by width/height, rounded to int. A 300 by 200 source
                // gives 1.5, and 100 / 1.5 = 66.67, rounded to 67.
                decimal pd = Convert.ToDecimal(BigWidth) / Convert.ToDecimal(BigHeight);
                return Convert.ToInt32(SmallWidth / pd);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 认证必须项
        /// </summary>
        /// <returns></returns>
        private int ValidationText()
        {
            //0是OK
            int code = 0;
            // Every check runs and later ones overwrite earlier ones, so the priority is code 1,
            // then 6, then 3, then 7. With both name and code empty, for example, the result is 1.
            if (this.ddlGlazeTypeID.SelectedValue.ToString() == string.Empty) code = 7; //釉料类别
            if (this.txtGoodsName.Text == string.Empty) code = 3; //商品档案名称
            if (this.scbGoodsType.SearchedItem == null) code = 6; //产品类别
            if (this.txtGoodsCode.Text == string.Empty) code = 1;//商品档案编码
            return code;
        }
        /// <summary>
        /// 显示已有图片
        /// </summary>
        /// <param name="ImageData"></param>
        private void BindByteImage(DataSet ImageData)
        {

            try
            {
                // Columns are read by position: 2 is the thumbnail and 3 the full image. Changing
                // the column order of the service result would swap or break them.
                foreach (DataRow dr in ImageData.Tables[0].Rows)
                {
                    // The bytes are appended to the two display lists before the entity is added
                    // to _imgList, keeping the three lists aligned in the stored-image prefix.
                    _smallByteList.Add((byte[])dr[2]);
                    _picByteList.Add((byte[])dr[3]);
                    GoodsImageEntity imgEntity = new GoodsImageEntity();
                    imgEntity.GoodsImageID = Convert.ToDecimal(dr[0]);
                    imgEntity.GoodsID = Convert.ToDecimal(dr[1]);
                    imgEntity.Thumbnail = (byte[])dr[2];
                    imgEntity.Image = (byte[])dr[3];
                    imgEntity.AccountID = Convert.ToDecimal(dr[4]);
                    imgEntity.ValueFlag = Convert.ToDecimal(dr[5]);
                    imgEntity.CreateTime = Convert.ToDateTime(dr[6]);
                    imgEntity.CreateUserID = Convert.ToDecimal(dr[7]);
                    imgEntity.UpdateTime = Convert.ToDateTime(dr[8]);
                    imgEntity.UpdateUserID = Convert.ToDecimal(dr[9]);
                    imgEntity.OPTimeStamp = Convert.ToDateTime(dr[10]);
                    this._imgList.Add(imgEntity);
                }
                this.BindImg();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 二进制转换成图片
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static Image byteArrayToImage(object data)
        {
            try
            {
                // The stream is left open because Image.FromStream needs its source stream for as
                // long as the image is used.
                MemoryStream _stream = new MemoryStream((byte[])data);
                Image image = Image.FromStream(_stream);
                return image;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 转字节数组
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        private static byte[] ImageToByte(Image img)
        {
            try
            {
                byte[] bytes = null;
                using (MemoryStream stream = new MemoryStream())
                {
                    // The image is always saved as JPEG, then the stream is rewound and read
                    // completely into a new array.
                    img.Save(stream, ImageFormat.Jpeg);
                    stream.Position = 0;
                    bytes = new byte[stream.Length];
                    stream.Read(bytes, 0, Convert.ToInt32(stream.Length));
                    stream.Flush();
                }
                return bytes;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 校验产品编码是否重复
        /// </summary>
        /// <param name="goodsCode">产品编码</param>
        /// <returns></returns>
        private bool ValidationCode(string goodsCode)
        {
            try
            {
                GoodsEntity _goodsEntity = new GoodsEntity();
                _goodsEntity.GoodsCodeOnly = goodsCode;
                // GoodsCodeOnly asks for an exact code match; any returned row means the code is
                // taken and the save is stopped.
                int count = SystemModuleProxy.Service.SerachGoods(_goodsEntity).Tables[0].Rows.Count;
                if (count > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 清空画面用
        /// </summary>
        private void PageInitialization()
        {
            // The form is reset to its create-mode defaults so the next product can be entered
            // straight after a successful create.
            this.txtGoodsCode.Text = "";
            this.scbGoodsType.ClearValue();
            this.txtGoodsName.Text = "";
            this.txtGoodsModel.Text = "";
            this.txtGoodsSpecification.Text = "";
            this.txtMudWeight.Text = "";
            this.txtGlazeWeight.Text = "";
            this.txtProductionCycle.Text = "";
            this.txtLusterwareWeight.Text = "";
            this.txtRemarks.Text = "";
            this.lvPic.Items.Clear();
            this.cbCeaseFlag.Checked = true;
            this.cbValueFlag.Checked = true;
            //产品增加是否是高压模型标识
            this.chkGLT.Checked = false;
            this.txtSPM001.DataValue = 0;
            this.txtSPM002.DataValue = 0;
            this.txtMouldOutputCount.DataValue = 1;
            this.txtStandardGroutingNum.DataValue = 0;
            this.dtpStartingDate.Value = DateTime.Now.Date;
            // The lists are replaced with new instances, which empties both the stored-image
            // prefix and the queue of deleted images.
            _thisGoodsEntity = new GoodsEntity();
            _picByteList = new List<byte[]>();
            _smallByteList = new List<byte[]>();
            _imgList = new List<GoodsImageEntity>();
            _updateImgList = new List<GoodsImageEntity>();
            this.txtUnitPrice.DataValue = 0;
            this.txtPlateLimitNum.DataValue = 0;
            this.txtReservedDays.DataValue = 0;
            //附加信息tab页
            this.txtPackageNum.Text = "";
            this.txtOutletDistance.Text = "";
            this.txtMaterialCode.Text = "";
            this.txtMaterialRemark.Text = "";
            #region 模具信息
            this.txtMouldWeight.DataValue = null;
            this.txtMouldCost.DataValue = null;
            this.txtSEATCOVERCODE.DataValue = null;
            this.txtWaterLabelCode.Clear();
            this.chkScrapSumFlag.Checked = true;
            this.txtMouldMaterialCode.Clear();
            #endregion
            // The material rows are kept, but their code, description and water label are cleared
            // and accepted, so the next product starts from the same rows with blank values. The
            // logo and glaze selections are not reset here and carry over to the next entry.
            foreach (DataRow dr in this._sapInfo.Rows)
            {
                dr["materialcode"] = System.DBNull.Value;
                dr["materialremark"] = System.DBNull.Value;
                dr["WaterLabelCode"] = System.DBNull.Value;
            }
            this._sapInfo.AcceptChanges();
        }
        #endregion
    }
}
