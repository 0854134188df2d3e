/*
 * Drives the master-data grid screens end to end through the shared UI driver. Most tests open a
 * form, type into grid cells, move the current row to commit the edit, then save or trigger a
 * change prompt. Each test then checks the last message shown and the rows the service proxy now
 * returns. The driver instance carries the shared state: its Messages list is read after each
 * action, and its Answers queue must be filled before any action that raises a prompt. Across the
 * screens, typed codes come back upper-cased, display order is proposed from the row count, and
 * duplicates are refused with a screen-specific message.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.SystemModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Xunit;
using static SystemModule.Tests.UiDriver;

namespace SystemModule.Tests
{
    /// <summary>
    /// 表格编辑的基础数据画面（F_MST_0302、0402、0403、0407、0408、0409、0410、0411）
    /// </summary>
    public class MasterGridTests
    {
        /// <summary>
        /// Reads one column from every committed row as strings, skipping the trailing new row so
        /// sequences and counts reflect only real rows; a null cell value becomes an empty string
        /// through Convert.ToString.
        /// </summary>
        private static string[] Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => System.Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        [Fact]
        public void KilnCarsFollowTheKilnAndSaveWithIt()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0302 form = Open(F_MST_0302.Instance);
                TreeView tree = Get<TreeView>(form, "tvwkiln");
                DataGridView grid = Get<DataGridView>(form, "dgvKilnCar");
                // The kilns appear in this order, so index 1 below is the second kiln.
                Assert.Equal(new[] { "1号隧道窑", "2号梭式窑" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                tree.SelectedNode = tree.Nodes[1];
                Pump();
                // The second kiln's only car is hidden until the show-disabled checkbox is ticked,
                // so the grid starts empty.
                Assert.Empty(Column(grid, "KilnCarCode"));
                Get<CheckBox>(form, "chkDisplayDisabledData").Checked = true;
                Assert.Equal(new[] { "B001" }, Column(grid, "KilnCarCode"));

                // Row -1 types into the new row, which becomes row 1 after B001. The lower-case
                // code is expected back as B002, stored under the selected kiln's ID 2 with
                // ValueFlag 1.
                EditCell(grid, -1, "KilnCarCode", "b002");
                EditCell(grid, 1, "KilnCarName", "新窑车");
                // Moving the current row away commits the pending edit; only then is the save
                // button expected to be enabled.
                MoveTo(grid, 0);
                Assert.True(Get<Button>(form, "btnSave").Enabled);
                Click(form, "btnSave");
                Assert.Equal("窑车保存成功。", ui.Messages.Last());
                DataRow saved = SystemModuleProxy.Service.GetAllKilnCarInfo().Tables[0].Select("KilnCarCode = 'B002'").Single();
                Assert.Equal(2, saved["KilnID"]);
                Assert.Equal(1, saved["ValueFlag"]);

                // A001 is not among this kiln's rows, yet save refuses it, so car codes are
                // checked across kilns and not just within the shown one.
                EditCell(grid, -1, "KilnCarCode", "A001");
                EditCell(grid, 2, "KilnCarName", "重复");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("窑车编码已存在，不能重复。", ui.Messages.Last());

                // The answer is queued before the node change that raises the save prompt. Cancel
                // must keep the second kiln selected.
                ui.Answers.Enqueue(DialogResult.Cancel);
                tree.SelectedNode = tree.Nodes[0];
                Pump();
                Assert.Equal("数据已被修改，是否保存？", ui.Messages.Last());
                Assert.Same(tree.Nodes[1], tree.SelectedNode);
                // Yes attempts the save; the duplicate makes it fail, so the selection must again
                // stay on the second kiln.
                ui.Answers.Enqueue(DialogResult.Yes);
                tree.SelectedNode = tree.Nodes[0];
                Pump();
                Assert.Equal("窑车编码已存在，不能重复。", ui.Messages.Last());
                Assert.Same(tree.Nodes[1], tree.SelectedNode);
            }
        }

        [Fact]
        public void KilnCarTypedAtOnceBelongsToTheFirstKiln()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0302 form = Open(F_MST_0302.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvKilnCar");
                // With no selection change, the form opens on the first kiln, so a row typed at
                // once is expected to be saved with KilnID 1.
                Assert.Same(Get<TreeView>(form, "tvwkiln").Nodes[0], Get<TreeView>(form, "tvwkiln").SelectedNode);
                EditCell(grid, -1, "KilnCarCode", "k11");
                EditCell(grid, 2, "KilnCarName", "KN11");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal(1, SystemModuleProxy.Service.GetAllKilnCarInfo().Tables[0].Select("KilnCarCode = 'K11'").Single()["KilnID"]);
                // The saved row stays in the grid beside the existing ones, giving three committed
                // rows.
                Assert.Equal(3, Column(grid, "KilnCarCode").Length);

                // Row 0's code is cleared here, not the new row's. Moving to row 1 is still
                // allowed, and the missing code is only reported when save runs.
                EditCell(grid, -1, "KilnCarName", "无编码");
                EditCell(grid, 0, "KilnCarCode", "");
                MoveTo(grid, 1);
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                Click(form, "btnSave");
                Assert.Equal("请输入窑车编码。", ui.Messages.Last());
            }
        }

        [Fact]
        public void KilnCarRowWithNoActiveKilnShowsTheError()
        {
            using (var ui = new UiDriver())
            {
                // Every kiln is marked inactive in the driver's server-side table before the form
                // loads, so there is no kiln to attach a new car to.
                foreach (DataRow kiln in ServerTable("Kiln").Rows)
                {
                    kiln["ValueFlag"] = 0;
                }
                F_MST_0302 form = Open(F_MST_0302.Instance);
                EditCell(Get<DataGridView>(form, "dgvKilnCar"), -1, "KilnCarName", "KN12");
                // Typing into the new row must then surface a message with the system-error prefix
                // as the first message shown.
                Assert.StartsWith("系统错误：", ui.Messages.First());
            }
        }

        [Fact]
        public void DictionaryProposesDisplayOrderAndRefusesDuplicateValue()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0402 form = Open(F_MST_0402.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataDictionary");
                Assert.Equal(new[] { "白釉", "象牙白釉" }, Column(grid, "DictionaryValue"));

                // Adding a third value is expected to propose DisplayNo 3, one past the two
                // existing rows. The saved row takes the dictionary type of the selected tree
                // node.
                EditCell(grid, -1, "DictionaryValue", "青釉");
                Assert.Equal("3", Column(grid, "DisplayNo")[2]);
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("数据字典保存成功。", ui.Messages.Last());
                Assert.Equal("TPC001", SystemModuleProxy.Service.GetAllDataDictionaryInfo().Tables[0].Select("DictionaryValue = '青釉'").Single()["DictionaryType"]);

                // 旧釉 is not in the shown list, yet save refuses it, so the duplicate check covers
                // values the grid does not display.
                EditCell(grid, -1, "DictionaryValue", "旧釉");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("数据字典名称已存在，不能重复。", ui.Messages.Last());

                TreeView tree = Get<TreeView>(form, "tvwDictionaryType");
                TreeNode glazes = tree.SelectedNode;
                // With the refused row still pending, Yes retries the save, which fails. The glaze
                // node therefore stays selected, and the unsaved value stays in the grid.
                ui.Answers.Enqueue(DialogResult.Yes);
                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                Pump();
                Assert.Same(glazes, tree.SelectedNode);
                Assert.Contains("旧釉", Column(grid, "DictionaryValue"));
                // No discards the pending row and lets the selection move, so the grid loads the
                // other type's values.
                ui.Answers.Enqueue(DialogResult.No);
                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                Pump();
                Assert.Equal(new[] { "白班", "夜班" }, Column(grid, "DictionaryValue"));
            }
        }

        [Fact]
        public void JobsAddSaveDuplicateAndClosePrompt()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0403 form = Open(F_MST_0403.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataJobs");
                Assert.Equal(new[] { "CX", "SY", "JY" }, Column(grid, "JobsCode"));
                // Save starts disabled until something is edited.
                Assert.False(Get<Button>(form, "btnSave").Enabled);

                EditCell(grid, -1, "JobsCode", "zj");
                EditCell(grid, 3, "JobsName", "注浆工");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("工种保存成功。", ui.Messages.Last());
                Assert.Equal("注浆工", SystemModuleProxy.Service.GetAllJobsInfo().Tables[0].Select("JobsCode = 'ZJ'").Single()["JobsName"]);

                // BZ is not among the shown codes but is refused, so the check reaches rows the
                // grid does not list.
                EditCell(grid, -1, "JobsCode", "BZ");
                EditCell(grid, 4, "JobsName", "包装二");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("工种编码已存在，不能重复。", ui.Messages.Last());

                // Cancel on the close prompt keeps the form open.
                ui.Answers.Enqueue(DialogResult.Cancel);
                form.Close();
                Pump();
                Assert.True(form.Visible);
                // No closes the form without saving, so the refused row never reaches the server.
                ui.Answers.Enqueue(DialogResult.No);
                form.Close();
                Pump();
                Assert.False(form.Visible);
                Assert.Empty(SystemModuleProxy.Service.GetAllJobsInfo().Tables[0].Select("JobsName = '包装二'"));
            }
        }

        [Fact]
        public void DefectsTakeTheFirstTypeAndRefuseDuplicateName()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0407 form = Open(F_MST_0407.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataDefect");
                EditCell(grid, -1, "DefectCode", "d05");
                EditCell(grid, 3, "DefectName", "釉泡");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("产品缺陷管理保存成功。", ui.Messages.Last());
                DataRow saved = SystemModuleProxy.Service.GetAllDefectInfo().Tables[0].Select("DefectCode = 'D05'").Single();
                // The new defect takes the first defect type's ID. Its DisplayNo is 4, one past
                // the three rows before it.
                Assert.Equal(1, saved["DefectTypeID"]);
                Assert.Equal(4, saved["DisplayNo"]);

                EditCell(grid, -1, "DefectCode", "D06");
                EditCell(grid, 4, "DefectName", "开裂");
                MoveTo(grid, 0);
                // Yes on the close prompt saves first; the duplicate name makes that save fail, so
                // the form must stay visible.
                ui.Answers.Enqueue(DialogResult.Yes);
                form.Close();
                Pump();
                Assert.Equal("产品缺陷名称已存在，不能重复。", ui.Messages.Last());
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void GradingEditsNamesWithoutNewRows()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0408 form = Open(F_MST_0408.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvGoodsLevel");
                Assert.Equal(6, grid.Rows.Count);
                // The first row's display-order cell is locked, while other rows' active flag
                // stays editable.
                Assert.True(grid.Rows[0].Cells["SFEDisplayNo"].ReadOnly);
                Assert.False(grid.Rows[1].Cells["ValueFlag"].ReadOnly);

                EditCell(grid, 1, "GoodsLevelName", "一等品");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("产品分级保存成功。", ui.Messages.Last());
                // Row index 1 is the level with ID 2, read back through GetGoodsLevelData(1) with
                // its new name.
                Assert.Equal("一等品", SystemModuleProxy.Service.GetGoodsLevelData(1).Tables[0].Select("GoodsLevelID = 2").Single()["GoodsLevelName"]);
                // A successful save disables the save button again until the next edit.
                Assert.False(Get<Button>(form, "btnSave").Enabled);
            }
        }

        [Fact]
        public void DefectPositionsRefuseDuplicateCodeFromServer()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0409 form = Open(F_MST_0409.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataDefectPosition");
                EditCell(grid, -1, "DefectPositionCode", "p04");
                EditCell(grid, 3, "DefectPositionName", "边缘");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                // The refusal comes from save, not from the cell edit, so the row stays in the
                // grid for correction.
                Assert.Equal("缺陷位置编码已存在，不能重复。", ui.Messages.Last());

                // Correcting the same row's code to P05 lets the save pass, and exactly one such
                // row is stored.
                EditCell(grid, 3, "DefectPositionCode", "P05");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("缺陷位置保存成功。", ui.Messages.Last());
                Assert.Single(SystemModuleProxy.Service.GetAllDefectPositionInfo().Tables[0].Select("DefectPositionCode = 'P05'"));
            }
        }

        [Fact]
        public void FormingLineTypesSaveTheManyTimesFlag()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0410 form = Open(F_MST_0410.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataGMouldType");
                EditCell(grid, -1, "GMouldTypeCode", "gm4");
                EditCell(grid, 2, "GMouldTypeName", "机器人注浆");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("成型线类型保存成功。", ui.Messages.Last());
                DataRow saved = SystemModuleProxy.Service.GetAllGMouldTypeInfo().Tables[0].Select("GMouldTypeCode = 'GM4'").Single();
                // Cells left untouched on a new row are stored as CanManyTimes 0 and ValueFlag 1.
                Assert.Equal(0, saved["CanManyTimes"]);
                Assert.Equal(1, saved["ValueFlag"]);
            }
        }

        [Fact]
        public void DefectCategoriesUseTheirOwnResultCodes()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0411 form = Open(F_MST_0411.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataDefect");
                EditCell(grid, -1, "DefectTypeName", "旧类别");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                // This screen reports a duplicate name with its own category message rather than a
                // shared one.
                Assert.Equal("类别名称已存在，不能重复。", ui.Messages.Last());

                // Row 2 is the row just refused; renaming it lets the next save pass.
                EditCell(grid, 2, "DefectTypeName", "釉面类别");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("缺陷类别管理保存成功。", ui.Messages.Last());
                Assert.Single(SystemModuleProxy.Service.GetAllDefectTypeInfo().Tables[0].Select("DefectTypeName = '釉面类别'"));
            }
        }

        [Fact]
        public void LogosAllowExactlyOneDefault()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0801 form = Open(F_MST_0801.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataLogo");
                EditCell(grid, -1, "LogoCode", "l04");
                EditCell(grid, 2, "LogoName", "新商标");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("商标保存成功。", ui.Messages.Last());
                // DisplayNo 3 is one past the two existing rows. After saving, the new row's code
                // cell becomes read-only.
                Assert.Equal(3, SystemModuleProxy.Service.GetAllLogoInfo().Tables[0].Select("LogoCode = 'L04'").Single()["DisplayNo"]);
                Assert.True(grid.Rows[2].Cells["LogoCode"].ReadOnly);

                // The new logo's active flag is cleared, and row 1 is made the default. Afterwards
                // L02 must be the only default, so setting one default clears any other.
                ClickCell(grid, 2, "ValueFlag");
                ClickCell(grid, 1, "isdefault");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                DataTable saved = SystemModuleProxy.Service.GetAllLogoInfo().Tables[0];
                Assert.Equal(new[] { "L02" }, saved.Select("IsDefault = 1").Select(r => (string)r["LogoCode"]));
                Assert.Equal(0, saved.Select("LogoCode = 'L04'").Single()["ValueFlag"]);
            }
        }

        [Fact]
        public void DefectFinesRefuseDuplicateCode()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0901 form = Open(F_MST_0901.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDefectFineData");
                EditCell(grid, -1, "DefectFineCode", "f09");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("缺陷扣罚编码已存在，不能重复。", ui.Messages.Last());
                // Row 2 is the refused new row; the corrected code saves with DisplayNo 3.
                EditCell(grid, 2, "DefectFineCode", "F03");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal(3, SystemModuleProxy.Service.GetAllDefectFine().Tables[0].Select("DefectFineCode = 'F03'").Single()["DisplayNo"]);
            }
        }

        [Fact]
        public void DefectDeductionsCompareNumbersNotText()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0902 form = Open(F_MST_0902.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDefectFineData");
                // 5.00 is refused as a duplicate, which only holds if values are compared as
                // numbers rather than as text.
                EditCell(grid, -1, "DefectDeductionNum", "5.00");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("缺陷扣除数已存在，不能重复。", ui.Messages.Last());
                EditCell(grid, 2, "DefectDeductionNum", "2.5");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("缺陷扣除数保存成功。", ui.Messages.Last());
                // The stored value is matched numerically (2.5), not by the typed text.
                Assert.Single(SystemModuleProxy.Service.GetAllDefectDeduction().Tables[0].Select("DefectDeductionNum = 2.5"));
            }
        }

        [Fact]
        public void DuplicateDeductionIsRefusedWhenTyped()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0902 form = Open(F_MST_0902.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDefectFineData");
                // Real keystrokes are used: F2 opens the cell editor, Ctrl+A selects its text, and
                // the typed digit replaces it.
                ClickCell(grid, 0, "DefectDeductionNum");
                Press(form, Keys.F2);
                Press(form, Keys.A | Keys.Control);
                TypeKeys(form, "1");
                // Clicking another cell tries to commit. The duplicate keeps focus in the
                // deduction cell and puts the message in the row's error text.
                ClickCell(grid, 0, "DisplayNo");
                Assert.Equal("DefectDeductionNum", grid.CurrentCell.OwningColumn.Name);
                Assert.Equal("缺陷扣除数已存在，不能重复。", grid.Rows[0].ErrorText);
                Press(form, Keys.A | Keys.Control);
                // A non-duplicate value lets focus move to DisplayNo.
                TypeKeys(form, "2");
                ClickCell(grid, 0, "DisplayNo");
                Assert.Equal("DisplayNo", grid.CurrentCell.OwningColumn.Name);
            }
        }

        [Fact]
        public void SemiFinishedDefectsAndPositionsSave()
        {
            using (var ui = new UiDriver())
            {
                F_MST_1001 defects = Open(F_MST_1001.Instance);
                DataGridView grid = Get<DataGridView>(defects, "dgvDataDefect");
                EditCell(grid, -1, "DefectCode", "s04");
                EditCell(grid, 2, "DefectName", "坯裂");
                MoveTo(grid, 0);
                // Yes on close tries to save; the duplicate name stops both the save and the
                // close.
                ui.Answers.Enqueue(DialogResult.Yes);
                defects.Close();
                Pump();
                Assert.Equal("半成品缺陷名称已存在，不能重复。", ui.Messages.Last());
                EditCell(grid, 2, "DefectName", "坯脏");
                MoveTo(grid, 0);
                Click(defects, "btnSave");
                // After the name is fixed, a normal save stores S04 with DisplayNo 3.
                Assert.Equal(3, SystemModuleProxy.Service.GetAllSemicheckDefect().Tables[0].Select("DefectCode = 'S04'").Single()["DisplayNo"]);

                F_MST_1002 positions = Open(F_MST_1002.Instance);
                grid = Get<DataGridView>(positions, "dgvDataDefectPosition");
                EditCell(grid, -1, "DefectPositionCode", "q04");
                EditCell(grid, 2, "DefectPositionName", "坯体底部");
                MoveTo(grid, 0);
                Click(positions, "btnSave");
                Assert.Equal(3, SystemModuleProxy.Service.GetAllScdefectPosition().Tables[0].Select("DefectPositionCode = 'Q04'").Single()["DisplayNo"]);

                // The editor text is set without committing. Clicking cancel must still detect the
                // change and prompt, and No then closes the form.
                grid.CurrentCell = grid.Rows[0].Cells["DefectPositionCode"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Q04";
                ui.Answers.Enqueue(DialogResult.No);
                ClickOn(positions, "btnCancel");
                Assert.Equal("数据已被修改，是否保存？", ui.Messages.Last());
                Assert.False(positions.Visible);
            }
        }

        [Fact]
        public void ProcessDepartmentsRefuseDuplicateName()
        {
            using (var ui = new UiDriver())
            {
                F_MST_1101 form = Open(F_MST_1101.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvTecDep");
                // TypeFlag is displayed as formatted text rather than its stored value.
                Assert.Equal("开始工艺", grid.Rows[0].Cells["TypeFlag"].FormattedValue);
                EditCell(grid, -1, "Name1", "施釉");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("工艺名称已存在，不能重复。", ui.Messages.Last());
                EditCell(grid, 4, "Name1", "检验");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("工艺保存成功。", ui.Messages.Last());
                DataRow saved = SystemModuleProxy.Service.GetAllTecDepInfo().Tables[0].Select("Name = '检验'").Single();
                // The new process row stores both flags as strings, TypeFlag "0" and
                // TechnologyFlag "1".
                Assert.Equal("0", saved["TypeFlag"]);
                Assert.Equal("1", saved["TechnologyFlag"]);
            }
        }
    }
}
