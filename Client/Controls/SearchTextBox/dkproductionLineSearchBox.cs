/*
 * Lets the user type a production line code or name, offers line names as auto-complete
 * candidates, and on Search resolves the text to one line's ID, code and name. Candidates are
 * fetched again from PCModuleProxy.Service each time the input box gains focus. Search fetches the
 * whole line table again rather than reusing the candidates, so both steps need the service to be
 * connected first. After Search the box shows the resolved name, or is empty when nothing matched.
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
    /// 生产线的检索框：输入生产线的编码或名称（可从候补中选择），离开时确定生产线
    /// </summary>
    public class dkproductionLineSearchBox : TitledSearchBox
    {
        public dkproductionLineSearchBox()
        {
            this.InputBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.InputBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            // Reloading on every entry costs one service call per focus, and the list follows the
            // server's current table.
            this.InputBox.Enter += (sender, e) => this.LoadCandidates();
        }

        #region 属性
        /// <summary>
        /// 确定的生产线ID（未确定时为null）
        /// </summary>
        public int? ProductionLineID { get; set; }

        public string ProductionLineCode { get; set; }
        public string ProductionLineName { get; set; }

        /// <summary>
        /// 是否为必须输入项目
        /// </summary>
        public bool IsMustInput
        {
            // The required state is stored only as the background colour, so setting BackColor
            // elsewhere changes what this getter reports.
            get { return this.InputBox.BackColor == Basics.BaseControls.C_TextBox.MustInputColor; }
            set { this.InputBox.BackColor = value ? Basics.BaseControls.C_TextBox.MustInputColor : SystemColors.Window; }
        }

        public object DataSource { get; set; }
        public bool IsEnablePurview { get; set; }
        public bool Ispurview { get; set; }
        public object ProductionLineIDS { get; set; }
        public object Purview { get; set; }
        public byte PurviewType { get; set; }
        public Color TxtGoodsTypeBackColor { get; set; }
        #endregion

        /// <summary>
        /// 全部生产线（服务器的生产线表）
        /// </summary>
        private DataTable GetLines()
        {
            // An empty ProductionLineEntity has ProductionLineID 0, which asks for every line;
            // only Tables[0], the line table, is used.
            return PCModuleProxy.Service.SearchProductionLine(new ProductionLineEntity()).Tables[0];
        }

        /// <summary>
        /// 输入候补：生产线的名称
        /// </summary>
        private void LoadCandidates()
        {
            this.InputBox.AutoCompleteCustomSource.Clear();
            // Only names are offered as candidates, though Search also accepts codes.
            this.InputBox.AutoCompleteCustomSource.AddRange(this.GetLines().AsEnumerable().Select(r => r.Field<string>("ProductionLineName")).ToArray());
        }

        /// <summary>
        /// 按输入的编码或名称确定生产线；没有一致的生产线时清除
        /// </summary>
        public override void Search()
        {
            string text = this.InputBox.Text.Trim();
            // Blank or whitespace-only input skips the service call and clears the selection.
            // Otherwise the first row whose code or name equals the trimmed text exactly
            // (case-sensitive) wins, so a code equal to another line's name resolves to whichever
            // row comes first.
            DataRow line = text.Length == 0 ? null : this.GetLines().AsEnumerable()
                .FirstOrDefault(r => r.Field<string>("ProductionLineCode") == text || r.Field<string>("ProductionLineName") == text);
            this.ProductionLineID = line == null ? (int?)null : line.Field<int>("ProductionLineID");
            this.ProductionLineCode = line == null ? string.Empty : line.Field<string>("ProductionLineCode");
            this.ProductionLineName = line == null ? string.Empty : line.Field<string>("ProductionLineName");
            // Replacing the text with the name means that typing a line's code shows its name
            // afterwards; with no match the box is cleared.
            this.InputBox.Text = this.ProductionLineName;
        }
    }
}
