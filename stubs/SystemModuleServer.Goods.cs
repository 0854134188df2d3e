// 代替系统服务器的进程内替身：系统管理服务的产品档案（产品、图片、附件、各商标的物料编码）。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class SystemModuleServer
    {
        #region 产品
        /// <summary>
        /// 正常的产品类别
        /// </summary>
        public DataSet GetGoodsTypeData()
        {
            return this._data.Rows("GoodsType", 0);
        }

        /// <summary>
        /// 数据字典的一个类型的值（valueFlag为1时只有正常的值）
        /// </summary>
        public DataTable GetDataDictionaryByType(string dictionaryType, int valueFlag)
        {
            DataTable table = this._data["Dictionary"];
            return ServerData.ToDataSet(table, table.Select("DictionaryType = '" + dictionaryType.Replace("'", "''") + "'" + (valueFlag == 1 ? " AND ValueFlag = 1" : ""), "DisplayNo")).Tables[0];
        }

        /// <summary>
        /// 正常的商标（LogoNameCode：编码-名称）
        /// </summary>
        public DataSet GetLogoInfo()
        {
            DataSet ds = this._data.Rows("Logo", 0);
            ds.Tables[0].Columns.Add("LogoNameCode", typeof(string), "LogoCode + '-' + LogoName");
            return ds;
        }

        /// <summary>
        /// 查询产品（编码、名称、型号、规格、备注为包含；编码一致、类别编码为前方一致；其余为一致；null或空为不限）
        /// </summary>
        public DataSet SerachGoods(GoodsEntity goods)
        {
            var rows = this._data["Goods"].AsEnumerable()
                .Where(r => (goods.GoodsID == 0 || r.Field<int>("GoodsID") == goods.GoodsID)
                    && (string.IsNullOrEmpty(goods.GoodsCodeOnly) || string.Equals(r.Field<string>("GoodsCode"), goods.GoodsCodeOnly, StringComparison.OrdinalIgnoreCase))
                    && ServerData.Contains(r["GoodsCode"], goods.GoodsCode)
                    && ServerData.Contains(r["GoodsName"], goods.GoodsName)
                    && ServerData.Contains(r["GoodsModel"], goods.GoodsModel)
                    && ServerData.Contains(r["GoodsSpecification"], goods.GoodsSpecification)
                    && ServerData.Contains(r["Remarks"], goods.Remarks)
                    && (goods.GlazeTypeID == null || r["GlazeTypeID"].Equals(goods.GlazeTypeID))
                    && (goods.CeaseFlag == null || r.Field<int>("CeaseFlag") == goods.CeaseFlag)
                    && (goods.ValueFlag == null || r.Field<int>("ValueFlag") == goods.ValueFlag)
                    && (string.IsNullOrEmpty(goods.GoodsTypeCode) || Convert.ToString(this._data.Lookup("GoodsType", "GoodsTypeID", r["GoodsTypeID"], "GoodsTypeCode")).StartsWith(goods.GoodsTypeCode)))
                .OrderBy(r => r.Field<string>("GoodsCode"), StringComparer.Ordinal);
            DataSet ds = ServerData.ToDataSet(this._data["Goods"], rows);
            DataTable table = ds.Tables[0];
            foreach (string column in new[] { "GoodsTypeCode", "GoodsTypeName", "GlazeTypeName", "LogoName" })
            {
                table.Columns.Add(column);
            }
            table.Columns.Add("StandardGroutingSum", typeof(int), "MouldOutputCount * StandardGroutingNum");
            foreach (DataRow row in table.Rows)
            {
                row["GoodsTypeCode"] = this._data.Lookup("GoodsType", "GoodsTypeID", row["GoodsTypeID"], "GoodsTypeCode");
                row["GoodsTypeName"] = this._data.Lookup("GoodsType", "GoodsTypeID", row["GoodsTypeID"], "GoodsTypeName");
                row["GlazeTypeName"] = this._data.Lookup("Dictionary", "DictionaryID", row["GlazeTypeID"], "DictionaryValue");
                row["LogoName"] = this._data.Lookup("Logo", "LogoID", row["LogoID"], "LogoName");
            }
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// 产品的正常图片（按列的顺序读取）
        /// </summary>
        public DataSet getImageByGoodsId(int goodsId)
        {
            DataTable table = this._data["GoodsImage"];
            return ServerData.ToDataSet(table, table.Select("GoodsID = " + goodsId + " AND ValueFlag = 1", "GoodsImageID"));
        }

        /// <returns>新的产品ID；物料编码重复时为-10，产品编码重复时为0</returns>
        public int AddGoods(GoodsEntity goods, List<GoodsImageEntity> images, List<GoodsAttachmentEntity> attachments)
        {
            int check = this.CheckGoods(goods);
            if (check <= 0)
            {
                return check;
            }
            DataTable table = this._data["Goods"];
            DataRow row = table.NewRow();
            row["GoodsID"] = this._data.NewID("Goods", "GoodsID");
            row["AccountID"] = goods.AccountID;
            row["CreateTime"] = DateTime.Now;
            row["CreateUserID"] = goods.CreateUserID;
            table.Rows.Add(row);
            return this.SetGoods(row, goods, images);
        }

        /// <returns>产品ID；物料编码重复时为-10，产品编码重复时为0，数据已被他人修改时为-500</returns>
        public int UpdateGoods(GoodsEntity goods, List<GoodsImageEntity> images, List<GoodsAttachmentEntity> attachments)
        {
            DataRow row = this._data["Goods"].Select("GoodsID = " + goods.GoodsID).FirstOrDefault();
            if (row == null || row.Field<DateTime>("OPTimeStamp") != goods.OPTimeStamp)
            {
                return -500;
            }
            int check = this.CheckGoods(goods);
            return check <= 0 ? check : this.SetGoods(row, goods, images);
        }

        /// <summary>
        /// 产品编码与物料编码的重复确认
        /// </summary>
        private int CheckGoods(GoodsEntity goods)
        {
            var others = this._data["Goods"].AsEnumerable().Where(r => r.Field<int>("GoodsID") != goods.GoodsID).ToList();
            if (others.Any(r => string.Equals(r.Field<string>("MaterialCode"), goods.MaterialCode, StringComparison.OrdinalIgnoreCase)))
            {
                return -10;
            }
            return others.Any(r => string.Equals(r.Field<string>("GoodsCode"), goods.GoodsCode, StringComparison.OrdinalIgnoreCase)) ? 0 : 1;
        }

        /// <summary>
        /// 保存产品、图片（ValueFlag为0的删除，ID为0的追加）与各商标的物料编码（按送来的值替换）
        /// </summary>
        private int SetGoods(DataRow row, GoodsEntity goods, List<GoodsImageEntity> images)
        {
            int goodsID = row.Field<int>("GoodsID");
            row["GoodsCode"] = goods.GoodsCode;
            row["GoodsName"] = goods.GoodsName;
            row["GoodsSpecification"] = goods.GoodsSpecification;
            row["GoodsModel"] = goods.GoodsModel;
            row["GoodsTypeID"] = goods.GoodsTypeID;
            row["GlazeTypeID"] = (object)goods.GlazeTypeID ?? DBNull.Value;
            row["MudWeight"] = goods.MudQuantity;
            row["GlazeWeight"] = goods.GlazeQuantity;
            row["LusterwareWeight"] = goods.LusterwareWeight;
            row["MouldWeight"] = (object)goods.MouldWeight ?? DBNull.Value;
            row["MouldCost"] = (object)goods.MouldCost ?? DBNull.Value;
            row["ProductionCycle"] = goods.ProductionCycle;
            row["UnitPrice"] = goods.UnitPrice;
            row["ScrapSumFlag"] = goods.ScrapSumFlag;
            row["Goods_Line_Type"] = goods.GoodsLineType;
            row["CeaseFlag"] = goods.CeaseFlag ?? 0;
            row["ValueFlag"] = goods.ValueFlag ?? 1;
            row["StartingDate"] = goods.StartingDate;
            row["PlateLimitNum"] = goods.PlateLimitNum;
            row["AutoLossCycle"] = goods.AutoLossCycle;
            row["DeliverLimitCycle"] = goods.DeliverLimitCycle;
            row["StandardGroutingNum"] = goods.StandardGroutingNum;
            row["MouldOutputCount"] = goods.MouldOutputCount;
            row["ReservedDays"] = goods.ReservedDays;
            row["PackageNum"] = goods.PackageNum;
            row["OutletDistance"] = goods.OutletDistance;
            row["MaterialCode"] = goods.MaterialCode;
            row["MaterialRemark"] = goods.MaterialRemark;
            row["PrintCopies"] = goods.PrintCopies;
            row["WaterLabelCode"] = goods.WaterLabelCode;
            row["SeatCoverCode"] = (object)goods.SeatCoverCode ?? DBNull.Value;
            row["MouldMaterialCode"] = goods.MouldMaterialCode;
            row["Remarks"] = goods.Remarks;
            row["LogoID"] = goods.LogoID;
            row["UpdateTime"] = DateTime.Now;
            row["UpdateUserID"] = goods.UpdateUserID;
            row["OPTimeStamp"] = DateTime.Now;
            row.Table.AcceptChanges();

            DataTable imageTable = this._data["GoodsImage"];
            foreach (GoodsImageEntity image in images ?? new List<GoodsImageEntity>())
            {
                if (image.GoodsImageID != 0 && image.ValueFlag == 0)
                {
                    foreach (DataRow deleted in imageTable.Select("GoodsImageID = " + image.GoodsImageID))
                    {
                        deleted.Delete();
                    }
                }
                else if (image.GoodsImageID == 0)
                {
                    imageTable.Rows.Add(this._data.NewID("GoodsImage", "GoodsImageID"), goodsID, (byte[])image.Thumbnail.Clone(), (byte[])image.Image.Clone(),
                        row["AccountID"], 1, DateTime.Now, goods.UpdateUserID, DateTime.Now, goods.UpdateUserID, DateTime.Now);
                }
            }
            imageTable.AcceptChanges();

            if (goods.SAPInfo != null)
            {
                var sap = goods.SAPInfo.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted && r["LogoID"] != DBNull.Value)
                    .Select(r => new object[] { goodsID, r["LogoID"], r["materialcode"], r["materialremark"], r["WaterLabelCode"] }).ToList();
                this._data.ReplaceRows("GoodsSAP", "GoodsID = " + goodsID, sap);
            }
            return goodsID;
        }

        /// <summary>
        /// 按请求的NameSpace与Name执行处理：MST_Goods的GetGoodsSAP（产品的各商标物料编码）与GetGoodsSAPByEdit（编辑用，每个商标一行）
        /// </summary>
        public ServiceResultEntity DoRequest(ClientRequestEntity request)
        {
            if (request.NameSpace != "MST_Goods" || (request.Name != "GetGoodsSAP" && request.Name != "GetGoodsSAPByEdit"))
            {
                return new ServiceResultEntity { Status = ServiceResultStatus.Error };
            }
            int goodsID = Convert.ToInt32(request.Request);
            DataTable result = new DataTable("GoodsSAP");
            result.Columns.Add("LogoID", typeof(int));
            result.Columns.Add("logoName");
            result.Columns.Add("materialcode");
            result.Columns.Add("materialremark");
            result.Columns.Add("WaterLabelCode");
            result.Columns.Add("Valueflag", typeof(int));
            foreach (DataRow logo in this._data["Logo"].Select("ValueFlag = 1", "DisplayNo"))
            {
                DataRow sap = this._data["GoodsSAP"].Select("GoodsID = " + goodsID + " AND LogoID = " + logo["LogoID"]).FirstOrDefault();
                if (sap != null || request.Name == "GetGoodsSAPByEdit")
                {
                    result.Rows.Add(logo["LogoID"], logo["LogoName"], sap == null ? null : sap["MaterialCode"], sap == null ? null : sap["MaterialRemark"], sap == null ? null : sap["WaterLabelCode"], 1);
                }
            }
            return new ServiceResultEntity { Status = ServiceResultStatus.Success, Data = ServerData.ToDataSet(result) };
        }
        #endregion

        #region 产品的附件
        /// <summary>
        /// 产品的附件
        /// </summary>
        public DataSet GetGoodsAttachment(int goodsId)
        {
            DataTable table = this._data["GoodsAttachment"];
            return ServerData.ToDataSet(table, table.Select("GoodsID = " + goodsId, "GoodsAttachmentID"));
        }

        /// <returns>新的附件ID</returns>
        public int AddGoodsAttachment(GoodsAttachmentEntity attachment)
        {
            int id = this._data.NewID("GoodsAttachment", "GoodsAttachmentID");
            this._data["GoodsAttachment"].Rows.Add(id, attachment.GoodsID, attachment.FileName, attachment.FileData.Length, (byte[])attachment.FileData.Clone());
            this._data["GoodsAttachment"].AcceptChanges();
            return id;
        }

        /// <returns>1：成功</returns>
        public int DeleteGoodsAttachment(int goodsAttachmentId)
        {
            this._data.ReplaceRows("GoodsAttachment", "GoodsAttachmentID = " + goodsAttachmentId, new object[0][]);
            return 1;
        }
        #endregion
    }
}
