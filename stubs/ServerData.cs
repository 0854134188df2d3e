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
        /// 各表的列（“列名:int”为Int32，其余为字符串）
        /// </summary>
        private static readonly string[] Schema =
        {
            "Organization:OrganizationID:int,OrganizationCode,OrganizationName,OrganizationFullName,Leader,LetterMarket,Telephone,Address,Remarks,ValueFlag:int,ParentOrganizationID:int,AccountID:int",
            "SUser:UserID:int,UserCode,UserName,Password,OrganizationID:int,AccountID:int,ValueFlag:int,IsLocked:int",
            "Function:FunctionID:int,FormName,ControlName,FunctionName",
            "UserFunction:UserID:int,FunctionID:int",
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
                    table.Columns.Add(c[0], c.Length > 1 ? typeof(int) : typeof(string));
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
            table.AcceptChanges();
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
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
