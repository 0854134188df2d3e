/*
 * Tests two editing forms and their save rules, reading every stored result back through
 * SystemModuleProxy.Service. The report data source form takes a mode and an ID and keeps two
 * procedure grids, source and statistic, whose names are filled in from typed codes. The process
 * configuration form takes 0 for new, 1 for the existing record and -1 for a copy; the test
 * expects the copy to be stored as record 2. Each grid is left before saving, after its cells are
 * edited.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using Brisalin.LANLEVO.PRD.Client.SystemModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Xunit;
using static SystemModule.Tests.UiDriver;

namespace SystemModule.Tests
{
    /// <summary>
    /// 报表数据来源（F_MST_0702）与工艺配置（F_MST_1103）
    /// </summary>
    public class ProcedureConfigTests
    {
        [Fact]
        public void ReportSourceAddFillsProceduresAndEditLoadsThem()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0702 add = Open(new F_MST_0702(FormMode.Add, 0));
                Type(add, "txtRptProcedureCode", "R01");
                Type(add, "txtRptProcedureName", "出窑合格率");
                DataGridView source = Get<DataGridView>(add, "dgvRptSProcedure");
                // Row -1 is used for the first entry in the empty grid, after which row 0 holds
                // it. Typing a procedure code fills in the procedure name.
                EditCell(source, -1, "ProcedureCode", "SC1");
                Assert.Equal("1线烧成", source.Rows[0].Cells["ProcedureName"].Value);
                DataGridView statistic = Get<DataGridView>(add, "dgvRptTProcedure");
                EditCell(statistic, -1, "colProcedureCode", "jy1");
                Assert.Equal("1线检验", statistic.Rows[0].Cells["colProcedureName"].Value);
                LeaveGrid(source);
                LeaveGrid(statistic);
                Click(add, "btnSave");
                Assert.Equal("报表数据来源保存成功。", ui.Messages.Last());
                Assert.Equal(DialogResult.OK, add.DialogResult);

                // The record was saved as "R01", and the test expects the lower-case code to find
                // it.
                DataRow saved = SystemModuleProxy.Service.GetRptProcedureModule(new RptProcedureEntity { RptProcedureCode = "r01" }).Tables[0].Rows[0];
                int id = (int)saved["RptProcedureID"];
                F_MST_0702 edit = Open(new F_MST_0702(FormMode.Modify, id));
                Assert.Equal("出窑合格率", Get<Control>(edit, "txtRptProcedureName").Text);
                Assert.Equal("SC1", Get<DataGridView>(edit, "dgvRptSProcedure").Rows[0].Cells["ProcedureCode"].Value);
                Type(edit, "txtRptProcedureName", "出窑一级品率");
                Click(edit, "btnSave");
                Assert.Equal("出窑一级品率", SystemModuleProxy.Service.GetRptProcedureModule(new RptProcedureEntity { RptProcedureID = id }).Tables[0].Rows[0]["RptProcedureName"]);
                DataSet procedures = SystemModuleProxy.Service.GetRptProcedureIdByProcedureInfo(id);
                // Table 0 holds the source procedures and table 1 the statistic procedures. The
                // codes typed earlier resolve to IDs 3 and 4.
                Assert.Equal(new object[] { 3, 4 }, new[] { procedures.Tables[0].Rows[0]["ProcedureID"], procedures.Tables[1].Rows[0]["ProcedureID"] });

                F_MST_0702 duplicate = Open(new F_MST_0702(FormMode.Add, 0));
                Type(duplicate, "txtRptProcedureCode", "r01");
                Type(duplicate, "txtRptProcedureName", "重复");
                // The duplicate code is refused without adding a message, and the dialog result
                // stays None.
                int count = ui.Messages.Count;
                Click(duplicate, "btnSave");
                Assert.Equal(count, ui.Messages.Count);
                Assert.Equal(DialogResult.None, duplicate.DialogResult);

                // Changing the code to R02 lets the same dialog save, with no procedures attached.
                Type(duplicate, "txtRptProcedureCode", "R02");
                Click(duplicate, "btnSave");
                id = (int)SystemModuleProxy.Service.GetRptProcedureModule(new RptProcedureEntity { RptProcedureCode = "r02" }).Tables[0].Rows[0]["RptProcedureID"];
                F_MST_0702 fill = Open(new F_MST_0702(FormMode.Modify, id));
                source = Get<DataGridView>(fill, "dgvRptSProcedure");
                // Procedures added later in Modify mode are stored as well, so SC1 resolves to ID
                // 3.
                EditCell(source, -1, "ProcedureCode", "SC1");
                LeaveGrid(source);
                Click(fill, "btnSave");
                Assert.Equal(3, SystemModuleProxy.Service.GetRptProcedureIdByProcedureInfo(id).Tables[0].Rows[0]["ProcedureID"]);
            }
        }

        [Fact]
        public void ProcessConfigurationSaveRulesNewEditAndCopy()
        {
            using (var ui = new UiDriver())
            {
                F_MST_1103 form = Open(new F_MST_1103(0));
                Type(form, "txtName", "一号线标准工艺");
                Type(form, "txtDisplayNo", "1");
                // The checks run in a fixed order: production line, then at least one detail row,
                // then the department (in). Each save below fixes only the problem that was
                // reported.
                Click(form, "btnSave");
                Assert.Equal("请输入生产线。", ui.Messages.Last());

                var line = Get<dkproductionLineSearchBox>(form, "dkproductionLineSearchBox1");
                line.Text = "一号线";
                line.Search();
                Click(form, "btnSave");
                Assert.Equal("请输入配置明细。", ui.Messages.Last());

                DataGridView grid = Get<DataGridView>(form, "dgvTransferSetting");
                EditCell(grid, -1, "ProcedureName", "1线施釉");
                EditCell(grid, 0, "outName", "成型");
                EditCell(grid, 0, "InName", "施釉");
                // Typing the procedure name resolves its ID, 2.
                Assert.Equal(2, grid.Rows[0].Cells["PROCEDUREID"].Value);
                // An unknown department name clears the stored department ID to DBNull, which
                // causes the department (in) error at the next save.
                EditCell(grid, 0, "InName", "不存在的部门");
                Assert.Equal(System.DBNull.Value, grid.Rows[0].Cells["INTECDEPID"].Value);
                LeaveGrid(grid);
                Click(form, "btnSave");
                Assert.Equal("请输入工艺部门（入）。", ui.Messages.Last());
                EditCell(grid, 0, "InName", "施釉");
                LeaveGrid(grid);
                Click(form, "btnSave");
                Assert.Equal("工艺配置保存成功。", ui.Messages.Last());

                DataSet saved = SystemModuleProxy.Service.GetTransferEditInfo(1);
                Assert.Equal("一号线", saved.Tables[0].Rows[0]["ProductionLineName"]);
                Assert.Equal("施釉", saved.Tables[1].Rows[0]["InName"]);

                // The first saved configuration gets ID 1, and it is reopened here for editing.
                F_MST_1103 edit = Open(new F_MST_1103(1));
                Assert.Equal("一号线标准工艺", Get<Control>(edit, "txtName").Text);
                Type(edit, "txtName", "一号线工艺");
                Click(edit, "btnSave");
                Assert.Equal("一号线工艺", SystemModuleProxy.Service.GetTransferEditInfo(1).Tables[0].Rows[0]["Name"]);

                // The copy keeps the detail rows of record 1 under the new ID 2.
                F_MST_1103 copy = Open(new F_MST_1103(-1));
                Type(copy, "txtName", "一号线工艺副本");
                Click(copy, "btnSave");
                Assert.Equal("1线施釉", SystemModuleProxy.Service.GetTransferEditInfo(2).Tables[1].Rows[0]["ProcedureName"]);
            }
        }
    }
}
