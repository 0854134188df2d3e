/*
 * Holds a thermometer's location, code and manager, and serves as both the saved record and the
 * search condition.
 */
using System;

namespace Brisalin.LANLEVO.PRD.WCF.DataModels
{
    /// <summary>
    /// 温湿度计（查询条件与保存的数据；null的条件为不限）
    /// </summary>
    public class ThermometerEntity
    {
        /// <summary>
        /// ThermometerID is nullable, so a search can leave it unset.
        /// </summary>
        public int? ThermometerID { get; set; }
        public string BuildingNo { get; set; }
        public string FloorNo { get; set; }
        public string LocationCode { get; set; }
        public string ThermometerCode { get; set; }
        public string ManagerName { get; set; }
        public string Remarks { get; set; }

        /// <summary>
        /// 正常标识（1：正常，0：停用；查询时2或null为全部）
        /// </summary>
        public int? ValueFlag { get; set; }

        /// <summary>
        /// 读入时的更新时间（编辑时用于确认数据未被他人修改）
        /// </summary>
        public DateTime OPTimeStamp { get; set; }
    }
}
