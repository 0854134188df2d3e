/*
 * Carries product data in both directions. As search criteria, null or empty fields do not
 * restrict the result. As a saved record, it goes through AddGoods or UpdateGoods together with
 * its images and attachments. Material codes for several logos travel in the SAPInfo table rather
 * than in the single-value fields. OPTimeStamp keeps the update time read with the record, so an
 * edit can be checked against later changes.
 */
using System;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 产品（查询条件与保存的数据；null或空的查询条件为不限）
    /// </summary>
    public class GoodsEntity
    {
        public int GoodsID { get; set; }
        public string GoodsCode { get; set; }

        /// <summary>
        /// 查询：产品编码一致
        /// </summary>
        public string GoodsCodeOnly { get; set; }

        public string GoodsName { get; set; }
        public string GoodsModel { get; set; }
        public string GoodsSpecification { get; set; }
        /// <summary>
        /// Being a non-nullable int, this field defaults to 0 when it is not set.
        /// </summary>
        public int GoodsTypeID { get; set; }

        /// <summary>
        /// 查询：产品类别编码（前方一致）
        /// </summary>
        public string GoodsTypeCode { get; set; }

        public int? GlazeTypeID { get; set; }
        public string Remarks { get; set; }
        public int? CeaseFlag { get; set; }
        public int? ValueFlag { get; set; }
        public decimal MudQuantity { get; set; }
        public decimal GlazeQuantity { get; set; }
        public decimal LusterwareWeight { get; set; }
        public decimal ProductionCycle { get; set; }
        public DateTime StartingDate { get; set; }
        public int AutoLossCycle { get; set; }
        public int DeliverLimitCycle { get; set; }
        public int MouldOutputCount { get; set; }
        public int StandardGroutingNum { get; set; }
        public int PlateLimitNum { get; set; }
        public decimal UnitPrice { get; set; }
        public int ReservedDays { get; set; }
        public string PackageNum { get; set; }
        public string OutletDistance { get; set; }
        public string MaterialCode { get; set; }
        public string MaterialRemark { get; set; }
        public int PrintCopies { get; set; }

        /// <summary>
        /// 各商标的物料编码（LogoID、materialcode、materialremark、WaterLabelCode）
        /// </summary>
        public DataTable SAPInfo { get; set; }

        /// <summary>
        /// LogoID names a single logo, while SAPInfo carries codes for several logos at once.
        /// </summary>
        public int LogoID { get; set; }
        public decimal? MouldWeight { get; set; }
        public decimal? MouldCost { get; set; }
        public int? SeatCoverCode { get; set; }
        public string ScrapSumFlag { get; set; }
        public string GoodsLineType { get; set; }
        public string MouldMaterialCode { get; set; }
        public string WaterLabelCode { get; set; }
        public int AccountID { get; set; }
        public DateTime CreateTime { get; set; }
        public int CreateUserID { get; set; }
        public DateTime UpdateTime { get; set; }
        public int UpdateUserID { get; set; }

        /// <summary>
        /// 读入时的更新时间（编辑时用于确认数据未被他人修改）
        /// </summary>
        public DateTime OPTimeStamp { get; set; }
    }

    /// <summary>
    /// 产品的图片（ValueFlag为0时删除）
    /// </summary>
    public class GoodsImageEntity
    {
        /// <summary>
        /// Image IDs and owner fields are decimal here, while GoodsEntity uses int, so values must
        /// be converted when linking an image to a product.
        /// </summary>
        public decimal GoodsImageID { get; set; }
        public decimal GoodsID { get; set; }
        public byte[] Thumbnail { get; set; }
        public byte[] Image { get; set; }
        public decimal AccountID { get; set; }
        public decimal ValueFlag { get; set; }
        public DateTime CreateTime { get; set; }
        public decimal CreateUserID { get; set; }
        public DateTime UpdateTime { get; set; }
        public decimal UpdateUserID { get; set; }
        public DateTime OPTimeStamp { get; set; }
    }

    /// <summary>
    /// 产品的附件
    /// </summary>
    public class GoodsAttachmentEntity
    {
        /// <summary>
        /// Attachments can be sent with a product save, or added and deleted one at a time through
        /// AddGoodsAttachment and DeleteGoodsAttachment by GoodsAttachmentID.
        /// </summary>
        public int GoodsAttachmentID { get; set; }
        public int GoodsID { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// FileData holds the whole file in memory, so each request carries the full file.
        /// </summary>
        public byte[] FileData { get; set; }
    }
}
