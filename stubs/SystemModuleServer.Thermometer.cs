// 代替系统服务器的进程内替身：系统管理服务的温湿度计。
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.WCF.DataModels;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class SystemModuleServer
    {
        /// <summary>
        /// 查询温湿度计（ID一致；文本为包含；正常标识为2或null时不限）
        /// </summary>
        public DataSet GetThermometer(ThermometerEntity thermometer)
        {
            DataTable table = this._data["Thermometer"];
            var rows = table.AsEnumerable()
                .Where(r => thermometer.ThermometerID == null || r.Field<int>("ThermometerID") == thermometer.ThermometerID)
                .Where(r => ServerData.Contains(r["BuildingNo"], thermometer.BuildingNo)
                    && ServerData.Contains(r["FloorNo"], thermometer.FloorNo)
                    && ServerData.Contains(r["LocationCode"], thermometer.LocationCode)
                    && ServerData.Contains(r["ThermometerCode"], thermometer.ThermometerCode)
                    && ServerData.Contains(r["ManagerName"], thermometer.ManagerName)
                    && ServerData.Contains(r["Remarks"], thermometer.Remarks)
                    && (thermometer.ValueFlag == null || thermometer.ValueFlag == 2 || r.Field<int>("ValueFlag") == thermometer.ValueFlag))
                .OrderBy(r => r.Field<string>("ThermometerCode"), StringComparer.Ordinal);
            return ServerData.ToDataSet(table, rows);
        }

        /// <returns>1：成功，0：编码重复</returns>
        public int AddThermometerEntity(ThermometerEntity thermometer)
        {
            DataTable table = this._data["Thermometer"];
            if (this.IsDuplicateThermometer(thermometer.ThermometerCode, 0))
            {
                return 0;
            }
            DataRow row = table.NewRow();
            row["ThermometerID"] = this._data.NewID("Thermometer", "ThermometerID");
            SetThermometer(row, thermometer);
            table.Rows.Add(row);
            table.AcceptChanges();
            return 1;
        }

        /// <returns>1：成功，0：编码重复或数据已被他人修改</returns>
        public int UpdateThermometerEntity(ThermometerEntity thermometer)
        {
            DataRow row = this._data["Thermometer"].Select("ThermometerID = " + thermometer.ThermometerID).FirstOrDefault();
            if (row == null || row.Field<DateTime>("OPTimeStamp") != thermometer.OPTimeStamp
                || this.IsDuplicateThermometer(thermometer.ThermometerCode, thermometer.ThermometerID.Value))
            {
                return 0;
            }
            SetThermometer(row, thermometer);
            row.Table.AcceptChanges();
            return 1;
        }

        private bool IsDuplicateThermometer(string code, int thermometerID)
        {
            return this._data["Thermometer"].AsEnumerable().Any(r => string.Equals(r.Field<string>("ThermometerCode"), code, StringComparison.OrdinalIgnoreCase) && r.Field<int>("ThermometerID") != thermometerID);
        }

        private static void SetThermometer(DataRow row, ThermometerEntity thermometer)
        {
            row["BuildingNo"] = thermometer.BuildingNo;
            row["FloorNo"] = thermometer.FloorNo;
            row["LocationCode"] = thermometer.LocationCode;
            row["ThermometerCode"] = thermometer.ThermometerCode;
            row["ManagerName"] = thermometer.ManagerName;
            row["Remarks"] = thermometer.Remarks;
            row["ValueFlag"] = thermometer.ValueFlag ?? 1;
            row["OPTimeStamp"] = DateTime.Now;
        }
    }
}
