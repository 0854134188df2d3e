// 代替系统服务器的进程内替身：系统管理服务的基础数据（窑车、数据字典、工种、缺陷、产品分级、成型线类型）。
using System;
using System.Data;
using System.Linq;
using Brisalin.LANLEVO.PRD.Basics.BaseModel;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    public partial class SystemModuleServer
    {
        #region 窑车
        /// <summary>
        /// 窑炉
        /// </summary>
        public DataSet GetKilnData(byte includeDisabled)
        {
            return this._data.Rows("Kiln", includeDisabled);
        }

        /// <summary>
        /// 全部窑炉的全部窑车
        /// </summary>
        public DataSet GetAllKilnCarInfo()
        {
            return this._data.Rows("KilnCar", 1);
        }

        /// <summary>
        /// 一个窑炉的窑车
        /// </summary>
        public DataSet GetKilnCarData(byte includeDisabled, string kilnID)
        {
            DataTable table = this._data["KilnCar"];
            return ServerData.ToDataSet(table, table.AsEnumerable().Where(r => Convert.ToString(r["KilnID"]) == kilnID && (includeDisabled != 0 || r.Field<int>("ValueFlag") == 1)));
        }

        /// <returns>2：成功，1：窑车编码重复</returns>
        public int SaveKilnCarData(DataTable kilnCars)
        {
            return this._data.Save("KilnCar", "KilnCarID", kilnCars, null, "KilnCarCode") == null ? (int)SaveResultStatus.Success : (int)SaveResultStatus.Duplicate;
        }
        #endregion

        #region 数据字典
        /// <summary>
        /// 字典的分类（Tables[0]）与类型（Tables[1]）
        /// </summary>
        public DataSet GetDataDictionaryTreeData()
        {
            DataSet ds = ServerData.ToDataSet(this._data["DictionaryClass"], this._data["DictionaryClass"].Select("", "DisplayNo"));
            ds.Tables.Add(this._data["DictionaryType"].Copy());
            return ds;
        }

        /// <summary>
        /// 全部类型的全部字典值
        /// </summary>
        public DataSet GetAllDataDictionaryInfo()
        {
            return this._data.Rows("Dictionary", 1);
        }

        /// <summary>
        /// 一个类型的字典值
        /// </summary>
        public DataSet GetDictionaryData(byte includeDisabled, string dictionaryType)
        {
            DataTable table = this._data["Dictionary"];
            return ServerData.ToDataSet(table, table.AsEnumerable().Where(r => r.Field<string>("DictionaryType") == dictionaryType && (includeDisabled != 0 || r.Field<int>("ValueFlag") == 1)));
        }

        /// <returns>1：成功，-3：同一类型中字典值重复</returns>
        public int SaveDictionaryData(DataTable dictionary)
        {
            return this._data.Save("Dictionary", "DictionaryID", dictionary, "DictionaryType", "DictionaryValue") == null ? 1 : -3;
        }
        #endregion

        #region 工种
        public DataSet GetAllJobsInfo()
        {
            return this._data.Rows("Jobs", 1);
        }

        public DataSet GetJobsData(byte includeDisabled)
        {
            return this._data.Rows("Jobs", includeDisabled);
        }

        /// <returns>2：成功，1：工种编码重复，-3：工种名称重复</returns>
        public int SavetJobsData(DataTable jobs)
        {
            return SaveResult(this._data.Save("Jobs", "JobsID", jobs, null, "JobsCode", "JobsName"), "JobsCode");
        }
        #endregion

        #region 产品缺陷、缺陷类别
        public DataSet GetAllDefectInfo()
        {
            return this._data.Rows("Defect", 1);
        }

        public DataSet GetDefectData(byte includeDisabled)
        {
            return this._data.Rows("Defect", includeDisabled);
        }

        /// <returns>2：成功，1：缺陷编码重复，-3：缺陷名称重复</returns>
        public int SaveDefectData(DataTable defects)
        {
            return SaveResult(this._data.Save("Defect", "DefectID", defects, null, "DefectCode", "DefectName"), "DefectCode");
        }

        public DataSet GetAllDefectTypeInfo()
        {
            return this._data.Rows("DefectType", 1);
        }

        /// <returns>1：成功，-1：类别名称重复</returns>
        public int SaveDefectTypeData(DataTable defectTypes)
        {
            return this._data.Save("DefectType", "DefectTypeID", defectTypes, null, "DefectTypeName") == null ? 1 : -1;
        }
        #endregion

        #region 产品分级
        /// <summary>
        /// 产品分级（按分级类别、ID排序）
        /// </summary>
        public DataSet GetGoodsLevelData(byte distinguish)
        {
            return ServerData.ToDataSet(this._data["GoodsLevel"], this._data["GoodsLevel"].Select("", "GoodsLevelTypeID, GoodsLevelID"));
        }

        /// <returns>2：成功，1：分级名称重复</returns>
        public int SaveGoodsLevelData(DataTable goodsLevels)
        {
            return this._data.Save("GoodsLevel", "GoodsLevelID", goodsLevels, null, "GoodsLevelName") == null ? (int)SaveResultStatus.Success : (int)SaveResultStatus.Duplicate;
        }
        #endregion

        #region 缺陷位置
        public DataSet GetAllDefectPositionInfo()
        {
            return this._data.Rows("DefectPosition", 1);
        }

        public DataSet GetDefectPositionData(byte includeDisabled)
        {
            return this._data.Rows("DefectPosition", includeDisabled);
        }

        /// <returns>2：成功，1：位置编码重复，-3：位置名称重复</returns>
        public int SaveDefectPositionData(DataTable defectPositions)
        {
            return SaveResult(this._data.Save("DefectPosition", "DefectPositionID", defectPositions, null, "DefectPositionCode", "DefectPositionName"), "DefectPositionCode");
        }
        #endregion

        #region 成型线类型
        public DataSet GetAllGMouldTypeInfo()
        {
            return this._data.Rows("GMouldType", 1);
        }

        public DataSet GetGMouldTypeData(byte includeDisabled)
        {
            return this._data.Rows("GMouldType", includeDisabled);
        }

        /// <returns>2：成功，1：类型编码重复，-3：类型名称重复</returns>
        public int SavetGMouldTypeData(DataTable gMouldTypes)
        {
            return SaveResult(this._data.Save("GMouldType", "GMouldTypeID", gMouldTypes, null, "GMouldTypeCode", "GMouldTypeName"), "GMouldTypeCode");
        }
        #endregion

        #region 商标、缺陷扣罚、缺陷扣除数
        public DataSet GetAllLogoInfo()
        {
            return this._data.Rows("Logo", 1);
        }

        /// <returns>2：成功，1：商标编码重复，-3：商标名称重复</returns>
        public int SaveLogoData(DataTable logos)
        {
            int result = SaveResult(this._data.Save("Logo", "LogoID", logos, null, "LogoCode", "LogoName"), "LogoCode");
            if (result == 2)
            {
                foreach (DataRow row in this._data["Logo"].Rows)
                {
                    row["AddFlag"] = 0;
                }
                this._data["Logo"].AcceptChanges();
            }
            return result;
        }

        public DataSet GetAllDefectFine()
        {
            return this._data.Rows("DefectFine", 1);
        }

        /// <returns>2：成功，1：扣罚编码重复</returns>
        public int SaveDefectFineData(DataTable defectFines)
        {
            return this._data.Save("DefectFine", "DefectFineID", defectFines, null, "DefectFineCode") == null ? (int)SaveResultStatus.Success : (int)SaveResultStatus.Duplicate;
        }

        public DataSet GetAllDefectDeduction()
        {
            return this._data.Rows("DefectDeduction", 1);
        }

        /// <returns>SaveResultStatus.Success（2）：成功，Duplicate（1）：扣除数重复</returns>
        public int SaveDefectDeduction(DataTable defectDeductions)
        {
            return this._data.Save("DefectDeduction", "DefectDeductionID", defectDeductions, null, "DefectDeductionNum") == null ? (int)SaveResultStatus.Success : (int)SaveResultStatus.Duplicate;
        }
        #endregion

        #region 半成品缺陷、半成品缺陷位置、工艺部门
        public DataSet GetAllSemicheckDefect()
        {
            return this._data.Rows("SemicheckDefect", 1);
        }

        /// <returns>2：成功，1：缺陷编码重复，-3：缺陷名称重复</returns>
        public int SaveSemicheckDefect(DataTable defects)
        {
            return SaveResult(this._data.Save("SemicheckDefect", "DefectID", defects, null, "DefectCode", "DefectName"), "DefectCode");
        }

        public DataSet GetAllScdefectPosition()
        {
            return this._data.Rows("ScdefectPosition", 1);
        }

        /// <returns>2：成功，1：位置编码重复，-3：位置名称重复</returns>
        public int SaveScdefectPosition(DataTable defectPositions)
        {
            return SaveResult(this._data.Save("ScdefectPosition", "DefectPositionID", defectPositions, null, "DefectPositionCode", "DefectPositionName"), "DefectPositionCode");
        }

        public DataSet GetAllTecDepInfo()
        {
            return this._data.Rows("TecDep", 1);
        }

        /// <returns>2：成功，-3：工艺名称重复</returns>
        public int SaveTecDepData(DataTable tecDeps)
        {
            return this._data.Save("TecDep", "ID", tecDeps, null, "Name") == null ? (int)SaveResultStatus.Success : -3;
        }
        #endregion

        /// <summary>
        /// 编码与名称都唯一的表的保存结果
        /// </summary>
        /// <returns>2：成功，1：编码重复，-3：名称重复</returns>
        private static int SaveResult(string duplicateColumn, string codeColumn)
        {
            return duplicateColumn == null ? (int)SaveResultStatus.Success : duplicateColumn == codeColumn ? (int)SaveResultStatus.Duplicate : -3;
        }
    }
}
