using System;
using System.Data;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 报表数据来源（查询条件与保存的数据）
    /// </summary>
    public class RptProcedureEntity
    {
        public int? RptProcedureID { get; set; }
        public string RptProcedureCode { get; set; }
        public string RptProcedureName { get; set; }

        /// <summary>
        /// 数据来源类型
        /// </summary>
        public string RptProcedureTpye { get; set; }

        public int DisplayNo { get; set; }

        /// <summary>
        /// 读入时的更新时间（编辑时用于确认数据未被他人修改）
        /// </summary>
        public DateTime OPTimeStamp { get; set; }
    }

    /// <summary>
    /// 工序的查询条件（未设定时为全部工序）
    /// </summary>
    public class SearchProductionLineEntity
    {
    }

    /// <summary>
    /// 生产线的查询条件
    /// </summary>
    public class ProductionLineEntity
    {
        /// <summary>
        /// 生产线ID（0：全部生产线）
        /// </summary>
        public int ProductionLineID { get; set; }
    }

    /// <summary>
    /// 工艺配置（保存的数据）
    /// </summary>
    public class TecDepEntity
    {
        /// <summary>
        /// 工艺配置ID（0：新建）
        /// </summary>
        public int PTID { get; set; }

        public string Name { get; set; }
        public int LineID { get; set; }
        public int DisplayNo { get; set; }
        public int ValueFlag { get; set; }
        public string Remarks { get; set; }

        /// <summary>
        /// 统计起始注浆日期（null：不设定）
        /// </summary>
        public DateTime? GroutingDateBegin { get; set; }

        /// <summary>
        /// 配置明细（表dtTransferSetting）
        /// </summary>
        public DataSet TransferSetting { get; set; }
    }

    /// <summary>
    /// 注浆线明细
    /// </summary>
    public class GroutingLineDetailEntity
    {
    }

    /// <summary>
    /// 注浆线用户
    /// </summary>
    public class GroutingLineUserEntity
    {
    }
}
