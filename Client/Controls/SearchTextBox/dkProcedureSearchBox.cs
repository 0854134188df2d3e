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
    public class dkProcedureSearchBox : UserControl
    {
        private readonly Label _title = new Label();
        private readonly TextBox _text = new TextBox();

        public dkProcedureSearchBox()
        {
            this._title.AutoSize = true;
            this._title.Location = new Point(0, 4);
            this._text.Validated += (sender, e) => this.SearchProcedures();
            this.Controls.Add(this._text);
            this.Controls.Add(this._title);
        }

        #region 属性
        public string Title
        {
            get { return this._title.Text; }
            set { this._title.Text = value; this.OnResize(EventArgs.Empty); }
        }

        public override string Text
        {
            get { return this._text.Text; }
            set { this._text.Text = value; }
        }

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

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            int left = this._title.PreferredWidth + 4;
            this._text.SetBounds(left, 0, Math.Max(this.Width - left, 0), this.Height);
        }

        /// <summary>
        /// 按输入的编码或名称确定工序（全部生产线的正常工序）；没有一致的工序时清除
        /// </summary>
        public void SearchProcedures()
        {
            var procedures = PCModuleProxy.Service.SearchProductionLine(new ProductionLineEntity()).Tables[1].AsEnumerable();
            var found = this._text.Text.Split(',').Select(t => t.Trim()).Where(t => t.Length > 0)
                .Select(t => procedures.FirstOrDefault(r => r.Field<string>("ProcedureCode") == t || r.Field<string>("ProcedureName") == t))
                .Where(r => r != null).ToList();
            this.ProcedureIDS = found.Count == 0 ? null : string.Join(",", found.Select(r => r.Field<int>("ProcedureID")));
            this.ProcedureID = found.Count == 0 ? (int?)null : found[0].Field<int>("ProcedureID");
            this.ProcedureCode = string.Join(",", found.Select(r => r.Field<string>("ProcedureCode")));
            this.ProcedureName = string.Join(",", found.Select(r => r.Field<string>("ProcedureName")));
            this._text.Text = this.ProcedureName;
        }
    }
}
