/*
 * Resolves comma-separated procedure codes or names to procedures when the input is validated.
 * Each part is trimmed and looked up in the second table of the production line search. The
 * matches set ProcedureIDS, ProcedureID, ProcedureCode and ProcedureName, and the input is
 * rewritten as the matched names.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox
{
    /// <summary>
    /// 工序的检索框：输入工序的编码或名称（可输入多个，以“,”分隔），离开时确定工序
    /// </summary>
    public class dkProcedureSearchBox : TitledSearchBox
    {
        #region 属性
        /// <summary>
        /// 确定的工序ID（以“,”分隔；未确定时为null）
        /// </summary>
        public string ProcedureIDS { get; set; }

        public int? ProcedureID { get; set; }
        public string ProcedureCode { get; set; }
        public string ProcedureName { get; set; }
        public bool SelectMore { get; set; }
        public bool IsMustInput { get; set; }
        public object DataSource { get; set; }
        public bool IsEnablePurview { get; set; }
        public object ModelType { get; set; }
        public object Purview { get; set; }
        public byte PurviewType { get; set; }
        public Color TxtGoodsTypeBackColor { get; set; }
        #endregion

        /// <summary>
        /// 按输入的编码或名称确定工序（全部生产线的正常工序）；没有一致的工序时清除
        /// </summary>
        public override void Search()
        {
            // One service call is made on every Search, that is, each time the input is validated.
            var procedures = PCModuleProxy.Service.SearchProductionLine(new ProductionLineEntity()).Tables[1].AsEnumerable();
            // Matching is exact and case-sensitive on code or name. Parts with no match are
            // dropped silently, and a part typed twice yields the same procedure twice.
            var found = this.InputBox.Text.Split(',').Select(t => t.Trim()).Where(t => t.Length > 0)
                .Select(t => procedures.FirstOrDefault(r => r.Field<string>("ProcedureCode") == t || r.Field<string>("ProcedureName") == t))
                .Where(r => r != null).ToList();
            // For example, two parts matching IDs 3 and 7 give ProcedureIDS "3,7" and ProcedureID
            // 3; with no match both are null.
            this.ProcedureIDS = found.Count == 0 ? null : string.Join(",", found.Select(r => r.Field<int>("ProcedureID")));
            this.ProcedureID = found.Count == 0 ? (int?)null : found[0].Field<int>("ProcedureID");
            // With no match the code and name become empty strings, not null.
            this.ProcedureCode = string.Join(",", found.Select(r => r.Field<string>("ProcedureCode")));
            this.ProcedureName = string.Join(",", found.Select(r => r.Field<string>("ProcedureName")));
            // The input now holds names, so a typed code is replaced by its name and a later
            // Search matches by name.
            this.InputBox.Text = this.ProcedureName;
        }
    }
}
