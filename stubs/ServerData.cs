// 代替系统服务器的进程内替身：服务器的数据表。
// 表结构在此定义，启动时从嵌入的 stubs/data.xml 读入初始数据，不写入磁盘。
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Brisalin.LANLEVO.PRD.Stubs
{
    /// <summary>
    /// 服务器的数据（各服务共用一份）
    /// </summary>
    public class ServerData
    {
        /// <summary>
        /// 各表的列（“列名:int”为Int32，“列名:dec”为Decimal，“列名:date”为DateTime，“列名:bytes”为byte[]，其余为字符串）
        /// </summary>
        private static readonly string[] Schema =
        {
            "Organization:OrganizationID:int,OrganizationCode,OrganizationName,OrganizationFullName,Leader,LetterMarket,Telephone,Address,Remarks,ValueFlag:int,ParentOrganizationID:int,AccountID:int",
            "SUser:UserID:int,UserCode,UserName,Password,OrganizationID:int,AccountID:int,LimitMAC,Telephone,PostName,CanSmartLogin:int,CanPCLogin:int,IsWorker:int,IsPublicBody:int,IsGroutingWorker:int,CanLoginPRD:int,CanLoginMBC:int,ValueFlag:int,IsLocked:int,BarcodePrinterID:int,PLCID:int,Remarks",
            "SysSetting:SettingType,SettingValue",
            "Staff:StaffID:int,StaffCode,StaffName,JobsID:int,ValueFlag:int",
            "UserStaff:UserID:int,UserJobsID:int,StaffID:int",
            "GroutingLine:GroutingLineID:int,GroutingLineCode,GroutingLineName,ValueFlag:int",
            "UserPurview:UserID:int,PurviewType:int,PurviewID:int",
            "Function:FunctionID:int,FormName,ControlName,FunctionName",
            "UserFunction:UserID:int,FunctionID:int",
            "Kiln:KilnID:int,KilnCode,KilnName,ValueFlag:int",
            "KilnCar:KilnCarID:int,KilnCarCode,KilnID:int,KilnCarName,MaxGoodsNum:int,KilnCarNum:dec,Remarks,ValueFlag:int",
            "DictionaryClass:DataDictionaryClass,DataDictionaryClassName,DisplayNo:int",
            "DictionaryType:DataDictionaryType,DataDictionaryClass,DataDictionaryTypeName,DisplayNo:int",
            "Dictionary:DictionaryID:int,DictionaryType,DictionaryValue,DisplayNo:int,Remarks,ValueFlag:int",
            "Jobs:JobsID:int,JobsCode,JobsName,Remarks,ValueFlag:int",
            "Defect:DefectID:int,DefectCode,DefectName,DefectTypeID:int,DisplayNo:int,Remarks,ValueFlag:int",
            "DefectType:DefectTypeID:int,DefectTypeName,DisplayNo:int,Remarks,ValueFlag:int",
            "GoodsLevel:GoodsLevelID:int,GoodsLevelName,GoodsLevelTypeName,GoodsLevelTypeID:int,IsSemiFinishedEx:int,SFEDisplayNo:int,IsFinishedEx:int,FEDisplayNo:int,IsFinished:int,IsScrapped:int,CanDisable:int,ValueFlag:int,Remarks",
            "DefectPosition:DefectPositionID:int,DefectPositionCode,DefectPositionName,DisplayNo:int,Remarks,ValueFlag:int",
            "GMouldType:GMouldTypeID:int,GMouldTypeCode,GMouldTypeName,CanManyTimes:int,Remarks,ValueFlag:int",
            "Logo:LogoID:int,LogoCode,LogoName,DisplayNo:int,Remarks,ValueFlag:int,AddFlag:int,IsDefault:int,TagCode",
            "DefectFine:DefectFineID:int,DefectFineCode,DisplayNo:int,Remarks,ValueFlag:int",
            "DefectDeduction:DefectDeductionID:int,DefectDeductionNum:dec,DisplayNo:int,Remarks,ValueFlag:int",
            "SemicheckDefect:DefectID:int,DefectCode,DefectName,DisplayNo:int,Remarks,ValueFlag:int",
            "ScdefectPosition:DefectPositionID:int,DefectPositionCode,DefectPositionName,DisplayNo:int,Remarks,ValueFlag:int",
            "TecDep:ID:int,Name,TypeFlag,TechnologyFlag,ValueFlag:int,DisplayNo:int,Remarks",
            "BarcodePrinter:PrinterID:int,PrinterName,DisplayNo:int,Remarks,ValueFlag:int",
            "PLC:PLCID:int,PLCName,IP,Port:int,PLCDescription,DisplayNo:int,Remarks,ValueFlag:int",
            "MouldMaterialSupplier:SupplierID:int,SupplierName,DisplayNo:int,Remarks,ValueFlag:int",
            "ProductionLine:ProductionLineID:int,ProductionLineCode,ProductionLineName,ValueFlag:int",
            "Procedure:ProcedureID:int,ProcedureCode,ProcedureName,ProductionLineID:int,DisplayNo:int,ValueFlag:int",
            "RptProcedure:RptProcedureID:int,RptProcedureCode,RptProcedureName,RptProcedureType,DisplayNo:int,OPTimeStamp:date",
            "RptSProcedure:RptSProcedureID:int,RptProcedureID:int,ProcedureID:int",
            "RptTProcedure:RptTProcedureID:int,RptProcedureID:int,ProcedureID:int",
            "Transfer:PTID:int,Name,LineID:int,DisplayNo:int,ValueFlag:int,Remarks,GroutingDateBegin:date",
            "TransferSetting:ID:int,PTID:int,PROCEDUREID:int,PERPROCEDUREID:int,OUTTECDEPID:int,INTECDEPID:int,DisplayNo:int",
            "GoodsType:GoodsTypeID:int,GoodsTypeCode,GoodsTypeName,ValueFlag:int",
            "Goods:GoodsID:int,GoodsCode,GoodsName,GoodsSpecification,GoodsModel,GoodsTypeID:int,GlazeTypeID:int,MudWeight:dec,GlazeWeight:dec,LusterwareWeight:dec,MouldWeight:dec,MouldCost:dec,ProductionCycle:dec,UnitPrice:dec,ScrapSumFlag,Goods_Line_Type,CeaseFlag:int,ValueFlag:int,StartingDate:date,PlateLimitNum:int,AutoLossCycle:int,DeliverLimitCycle:int,StandardGroutingNum:int,MouldOutputCount:int,ReservedDays:int,PackageNum,OutletDistance,MaterialCode,MaterialRemark,PrintCopies:int,WaterLabelCode,SeatCoverCode:int,MouldMaterialCode,Remarks,LogoID:int,AccountID:int,CreateTime:date,CreateUserID:int,UpdateTime:date,UpdateUserID:int,OPTimeStamp:date",
            "GoodsImage:GoodsImageID:int,GoodsID:int,Thumbnail:bytes,Image:bytes,AccountID:int,ValueFlag:int,CreateTime:date,CreateUserID:int,UpdateTime:date,UpdateUserID:int,OPTimeStamp:date",
            "GoodsSAP:GoodsID:int,LogoID:int,MaterialCode,MaterialRemark,WaterLabelCode",
            "GoodsAttachment:GoodsAttachmentID:int,GoodsID:int,FileName,FileSize:int,FileData:bytes",
            "GoodsProcedure:GoodsID:int,ProductionLineID:int,ProcedureID:int",
            "Thermometer:ThermometerID:int,BuildingNo,FloorNo,LocationCode,ThermometerCode,ManagerName,Remarks,ValueFlag:int,OPTimeStamp:date",
        };

        /// <summary>
        /// 全部的表
        /// </summary>
        public DataSet Data { get; private set; }

        /// <summary>
        /// 建表并读入初始数据
        /// </summary>
        public ServerData()
        {
            this.Data = new DataSet("Server");
            foreach (string definition in Schema)
            {
                string[] parts = definition.Split(new[] { ':' }, 2);
                DataTable table = this.Data.Tables.Add(parts[0]);
                foreach (string column in parts[1].Split(','))
                {
                    string[] c = column.Split(':');
                    table.Columns.Add(c[0], c.Length == 1 ? typeof(string) : c[1] == "int" ? typeof(int) : c[1] == "date" ? typeof(DateTime) : c[1] == "bytes" ? typeof(byte[]) : typeof(decimal));
                }
            }
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("data.xml"))
            {
                this.Data.ReadXml(stream, XmlReadMode.IgnoreSchema);
            }
            this.Data.AcceptChanges();
        }

        /// <summary>
        /// 取得表
        /// </summary>
        public DataTable this[string tableName]
        {
            get { return this.Data.Tables[tableName]; }
        }

        /// <summary>
        /// 下一个ID（最大值+1）
        /// </summary>
        public int NewID(string tableName, string idColumn)
        {
            DataTable table = this[tableName];
            return table.Rows.Count == 0 ? 1 : table.AsEnumerable().Max(r => r.Field<int>(idColumn)) + 1;
        }

        /// <summary>
        /// 把行复制到与原表同结构的新表，放入新的DataSet返回
        /// </summary>
        public static DataSet ToDataSet(DataTable schema, IEnumerable<DataRow> rows)
        {
            DataTable table = schema.Clone();
            foreach (DataRow row in rows)
            {
                table.ImportRow(row);
            }
            return ToDataSet(table);
        }

        /// <summary>
        /// 把新建的表确定后放入新的DataSet返回
        /// </summary>
        public static DataSet ToDataSet(DataTable table)
        {
            table.AcceptChanges();
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>
        /// 表的全部行，或只有正常的行（includeDisabled为0时）
        /// </summary>
        public DataSet Rows(string tableName, byte includeDisabled)
        {
            DataTable table = this[tableName];
            return ToDataSet(table, table.AsEnumerable().Where(r => includeDisabled != 0 || r.Field<int>("ValueFlag") == 1));
        }

        /// <summary>
        /// 保存客户端送来的行：追加的行（及没有ID的修改行）插入，新ID写回送来的行；修改的行按ID更新。
        /// 唯一的列（在scopeColumn相同的行中，不区分大小写）重复时什么也不保存。
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="idColumn">ID列</param>
        /// <param name="changes">送来的行（不保留引用，不改变行的状态）</param>
        /// <param name="scopeColumn">唯一性的范围列（null：全表）</param>
        /// <param name="uniqueColumns">唯一的列</param>
        /// <returns>null：保存成功；否则为重复的列名</returns>
        public string Save(string tableName, string idColumn, DataTable changes, string scopeColumn, params string[] uniqueColumns)
        {
            DataTable table = this[tableName];
            DataTable merged = table.Copy();
            var inserts = new List<KeyValuePair<DataRow, DataRow>>();
            foreach (DataRow sent in changes.Rows)
            {
                if (sent.RowState != DataRowState.Added && sent.RowState != DataRowState.Modified)
                {
                    continue;
                }
                DataRow target = sent[idColumn] == DBNull.Value ? null : merged.Select(idColumn + " = " + Convert.ToInt32(sent[idColumn])).FirstOrDefault();
                if (target == null)
                {
                    target = merged.NewRow();
                    merged.Rows.Add(target);
                    inserts.Add(new KeyValuePair<DataRow, DataRow>(sent, target));
                }
                foreach (DataColumn column in merged.Columns)
                {
                    if (column.ColumnName != idColumn && changes.Columns.Contains(column.ColumnName))
                    {
                        object value = sent[column.ColumnName];
                        target[column] = value is string ? ((string)value).Trim() : value;
                    }
                }
            }
            foreach (string unique in uniqueColumns)
            {
                var rows = merged.AsEnumerable().Where(r => Convert.ToString(r[unique]).Length > 0);
                if (rows.GroupBy(r => (scopeColumn == null ? "" : Convert.ToString(r[scopeColumn])) + "\n" + UniqueKey(r[unique])).Any(g => g.Count() > 1))
                {
                    return unique;
                }
            }
            int newID = this.NewID(tableName, idColumn);
            foreach (var insert in inserts)
            {
                insert.Value[idColumn] = newID;
                insert.Key[idColumn] = newID++;
            }
            table.Clear();
            foreach (DataRow row in merged.Rows)
            {
                table.ImportRow(row);
            }
            table.AcceptChanges();
            return null;
        }

        /// <summary>
        /// 一行的某列的值（没有一致的行时为DBNull）
        /// </summary>
        public object Lookup(string tableName, string idColumn, object id, string column)
        {
            DataRow row = id == null || id == DBNull.Value ? null : this[tableName].Select(idColumn + " = " + Convert.ToInt32(id)).FirstOrDefault();
            return row == null ? DBNull.Value : row[column];
        }

        /// <summary>
        /// 删除满足条件的行，再追加新的行
        /// </summary>
        public void ReplaceRows(string tableName, string filter, IEnumerable<object[]> rows)
        {
            DataTable table = this[tableName];
            foreach (DataRow row in table.Select(filter))
            {
                row.Delete();
            }
            foreach (object[] values in rows)
            {
                table.Rows.Add(values);
            }
            table.AcceptChanges();
        }

        /// <summary>
        /// 比较唯一性的值（文本不区分大小写，数值不计末尾的0）
        /// </summary>
        private static string UniqueKey(object value)
        {
            return value is decimal ? ((decimal)value).ToString("0.############") : Convert.ToString(value).ToUpperInvariant();
        }

        /// <summary>
        /// 文本条件：空白为不限，否则包含
        /// </summary>
        public static bool Contains(object value, string filter)
        {
            return string.IsNullOrEmpty(filter) || Convert.ToString(value).IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// 在值的列表中（列表为null时不限；按字符串比较）
        /// </summary>
        public static bool In(object value, System.Collections.IEnumerable list)
        {
            if (list == null)
            {
                return true;
            }
            string text = Convert.ToString(value);
            return list.Cast<object>().Any(v => Convert.ToString(v) == text);
        }
    }
}
