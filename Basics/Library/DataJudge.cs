using System.Data;

namespace Brisalin.LANLEVO.PRD.Basics.Library
{
    /// <summary>
    /// 数据的判断
    /// </summary>
    public static class DataJudge
    {
        /// <summary>
        /// 表中是否有未保存的变更（追加、修改、删除的行）
        /// </summary>
        /// <param name="table">表（null时为false）</param>
        public static bool IsChange(DataTable table)
        {
            return table != null && table.GetChanges() != null;
        }

        /// <summary>
        /// DataSet中是否有未保存的变更
        /// </summary>
        /// <param name="data">DataSet（null时为false）</param>
        public static bool IsChange(DataSet data)
        {
            return data != null && data.HasChanges();
        }
    }
}
