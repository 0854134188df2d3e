/*
 * Drives master-data forms through the UiDriver helpers by clicking cells, pressing keys and
 * moving between rows of a DataGridView. Each test then checks row counts, the current cell, row
 * error text, the state of the save button and the captured messages. Where a test saves, it reads
 * the stored values back through SystemModuleProxy.Service. Every test creates its own UiDriver in
 * a using block, so what the driver sets up lasts only for that test. The assertions also fix the
 * data each form is expected to load when it opens, for example two active and three total mould
 * types.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.SystemModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Xunit;
using static SystemModule.Tests.UiDriver;

namespace SystemModule.Tests
{
    /// <summary>
    /// 用户用鼠标和键盘操作表格（Mono上的表格：复选框、行的验证、新行、删除、画面删除的行、下拉框、数值）
    /// </summary>
    public class GridTests
    {
        /// <summary>
        /// Leaves out the placeholder row that a grid allowing additions keeps at its end. With
        /// three data rows plus the placeholder, Rows.Count is 4 and this returns 3, so every count
        /// asserted below means data rows only.
        /// </summary>
        private static int DataRows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
        }

        /// <summary>
        /// Showing disabled data first lists all three records. Clicking the ValueFlag check box of
        /// row 0 and then moving to row 1 leaves the cell reading "0". After saving, record GM1 is
        /// expected to be stored with ValueFlag 0.
        /// </summary>
        [Fact]
        public void UntickedRecordStaysStoppedAndIsSaved()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0410 form = Open(F_MST_0410.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataGMouldType");
                ClickOn(form, "chkDisplayDisabledData");
                Assert.Equal(3, DataRows(grid));
                ClickCell(grid, 0, "ValueFlag");
                MoveTo(grid, 1);
                // The check box value is read only after the current row has moved away from row
                // 0.
                Assert.Equal("0", Convert.ToString(grid.Rows[0].Cells["ValueFlag"].Value));
                ClickOn(form, "btnSave");
                Assert.Equal("成型线类型保存成功。", ui.Messages.Last());
                // Select returns an array, and Single fails the test unless exactly one row has
                // code GM1.
                Assert.Equal(0, SystemModuleProxy.Service.GetAllGMouldTypeInfo().Tables[0].Select("GMouldTypeCode = 'GM1'").Single()["ValueFlag"]);
            }
        }

        /// <summary>
        /// Trace with two active rows. Unticking row 0 keeps it listed while it is current.
        /// Clicking row 1 leaves row 0, which then drops out of the view, so the count is 1 and the
        /// former row 1 becomes row 0. Unticking that row and saving empties the view, and no
        /// stored row keeps ValueFlag 1.
        /// </summary>
        [Fact]
        public void StoppedRowsLeaveTheFilteredViewWhenLeft()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0410 form = Open(F_MST_0410.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataGMouldType");
                Assert.Equal(2, DataRows(grid));
                ClickCell(grid, 0, "ValueFlag");
                ClickCell(grid, 1, "ValueFlag");
                Assert.Equal(1, DataRows(grid));
                // Index 0 now refers to the second record, because the first one already left the
                // view.
                ClickCell(grid, 0, "ValueFlag");
                ClickOn(form, "btnSave");
                // The last stopped row was still current, so it disappears only after the save.
                Assert.Equal(0, DataRows(grid));
                Assert.Equal("成型线类型保存成功。", ui.Messages.Last());
                Assert.Empty(SystemModuleProxy.Service.GetAllGMouldTypeInfo().Tables[0].Select("ValueFlag = 1"));
            }
        }

        [Fact]
        public void LeavingARowWithAnEmptyRequiredFieldIsRefused()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0410 form = Open(F_MST_0410.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataGMouldType");
                // The name is edited in place. The eight Backspaces, each sent with its '\b'
                // character, are expected to empty it.
                ClickCell(grid, 0, "GMouldTypeName");
                Press(form, Keys.F2);
                Assert.True(grid.IsCurrentCellInEditMode);
                for (int i = 0; i < 8; i++) Press(form, Keys.Back, '\b');
                // Leaving a row with an empty required name is refused. The current row stays 0,
                // the row shows the required-name error and the save button is disabled.
                MoveTo(grid, 1);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                Assert.Equal("请输入成型线类型名称。", grid.Rows[0].ErrorText);
                Assert.False(Get<Button>(form, "btnSave").Enabled);
                // One typed character makes the name non-empty, so the next move to row 1
                // succeeds.
                TypeKeys(form, "X");
                MoveTo(grid, 1);
                Assert.Equal(1, grid.CurrentCell.RowIndex);
            }
        }
        [Fact]
        public void UntouchedNewRowGoesAway()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0409 form = Open(F_MST_0409.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataDefectPosition");
                ClickCell(grid, 2, "DefectPositionName");
                // Return on the last data row (index 2 of three) moves into a new row that counts
                // as data. That gives four rows, with the current row at index 3.
                Press(form, Keys.Return);
                Assert.Equal(4, DataRows(grid));
                Assert.Equal(3, grid.CurrentCell.RowIndex);
                // Leaving the untouched new row removes it, bringing the count back to 3.
                MoveTo(grid, 0);
                Assert.Equal(3, DataRows(grid));
                // Clicking the placeholder turns it into a data row again (count 4). Leaving it
                // without typing drops it once more.
                ClickCell(grid, grid.NewRowIndex, "DefectPositionCode");
                Assert.Equal(4, DataRows(grid));
                MoveTo(grid, 1);
                Assert.Equal(3, DataRows(grid));
                // Nothing was changed, so saving stays disabled, and closing the form is expected
                // to produce no message.
                Assert.False(Get<Button>(form, "btnSave").Enabled);
                form.Close();
                Pump();
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void ChosenComboValueStaysAfterReturn()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0407 form = Open(F_MST_0407.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataDefect");
                // Fills a new row: code "d09", then Tab, then "pao" in the next column. Clicking
                // row 3 afterwards shows that this new row sits at index 3.
                ClickCell(grid, grid.NewRowIndex, "DefectCode");
                TypeKeys(form, "d09");
                Press(form, Keys.Tab);
                TypeKeys(form, "pao");
                ClickCell(grid, 3, "DefectTypeID");
                Press(form, Keys.F2);
                Assert.True(grid.IsCurrentCellInEditMode);
                ((ComboBox)grid.EditingControl).SelectedIndex = 1;
                Press(form, Keys.Return);
                // Return keeps the chosen type's text in the cell and moves the current cell down
                // to index 4, the next new row.
                Assert.Equal("尺寸缺陷", grid.Rows[3].Cells["DefectTypeID"].FormattedValue);
                Assert.Equal(4, grid.CurrentCell.RowIndex);
                MoveTo(grid, 0);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                // Moving back to row 0 keeps the filled row, giving four data rows.
                Assert.Equal(4, DataRows(grid));
                ClickOn(form, "btnSave");
                Assert.Equal("产品缺陷管理保存成功。", ui.Messages.Last());
                // The picked entry at index 1 is expected to be stored as type ID 2.
                Assert.Equal(2, SystemModuleProxy.Service.GetAllDefectInfo().Tables[0].Select("DefectCode = 'D09'").Single()["DefectTypeID"]);
            }
        }

        [Fact]
        public void ClearedNumberReachesTheRequiredCheck()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0901 form = Open(F_MST_0901.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDefectFineData");
                // Three Backspaces in edit mode are expected to empty the display number.
                ClickCell(grid, 0, "DisplayNo");
                Press(form, Keys.F2);
                for (int i = 0; i < 3; i++)
                {
                    Press(form, Keys.Back, '\b');
                }
                MoveTo(grid, 1);
                // The refused move still ends edit mode and commits the empty text as DBNull. The
                // empty number therefore reaches the row's required check and its message, instead
                // of failing as an unparseable number.
                Assert.False(grid.IsCurrentCellInEditMode);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                Assert.Equal(DBNull.Value, grid.Rows[0].Cells["DisplayNo"].Value);
                Assert.Equal("请输入显示顺序。", grid.Rows[0].ErrorText);
                // After typing 7 the row can be left, and saving stores 7 in the first row.
                TypeKeys(form, "7");
                MoveTo(grid, 1);
                ClickOn(form, "btnSave");
                Assert.Equal(7, SystemModuleProxy.Service.GetAllDefectFine().Tables[0].Rows[0]["DisplayNo"]);
            }
        }

        [Fact]
        public void ClickOnTheBlankRowAfterTheRowAboveWentAwaySelectsIt()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0901 form = Open(F_MST_0901.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDefectFineData");
                // Clicking the placeholder makes it data row 2, next to the two existing rows
                // (count 3), and the new placeholder moves to index 3.
                ClickCell(grid, grid.NewRowIndex, "Remarks");
                Assert.Equal(3, DataRows(grid));
                // Clicking that placeholder leaves the untouched row 2, which is then removed. The
                // clicked row shifts up into index 2 and becomes the data row, so the count stays
                // 3 and the current row is 2.
                ClickCell(grid, grid.NewRowIndex, "Remarks");
                Assert.Equal(3, DataRows(grid));
                Assert.Equal(2, grid.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void ComboOfARowShownAtOpeningListsTheTypes()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0407 form = Open(F_MST_0407.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataDefect");
                // Row 1 is a row that was already shown when the form opened. Its combo box must
                // hold both types and show the stored value 2.
                ClickCell(grid, 1, "DefectTypeID");
                Press(form, Keys.F2);
                ComboBox combo = (ComboBox)grid.EditingControl;
                Assert.Equal(2, combo.Items.Count);
                Assert.Equal(2, combo.SelectedValue);
                // Picking index 0 and saving is expected to store type ID 1 for D02.
                combo.SelectedIndex = 0;
                MoveTo(grid, 0);
                ClickOn(form, "btnSave");
                Assert.Equal("产品缺陷管理保存成功。", ui.Messages.Last());
                Assert.Equal(1, SystemModuleProxy.Service.GetAllDefectInfo().Tables[0].Select("DefectCode = 'D02'").Single()["DefectTypeID"]);
            }
        }

        [Fact]
        public void EscapeUndoesARefusedRow()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0408 grades = Open(F_MST_0408.Instance);
                DataGridView grid = Get<DataGridView>(grades, "dgvGoodsLevel");
                // Removing two characters from row 2's name makes the row invalid, so moving to
                // row 3 is refused.
                ClickCell(grid, 2, "GoodsLevelName");
                Press(grades, Keys.F2);
                Press(grades, Keys.Back, '\b');
                Press(grades, Keys.Back, '\b');
                MoveTo(grid, 3);
                Assert.Equal(2, grid.CurrentCell.RowIndex);
                // Escape brings back the stored name, and the row can then be left.
                Press(grades, Keys.Escape);
                Assert.Equal("次品", grid.Rows[2].Cells["GoodsLevelName"].Value);
                MoveTo(grid, 3);
                Assert.Equal(3, grid.CurrentCell.RowIndex);
                grades.Close();

                F_MST_0412 printers = Open(F_MST_0412.Instance);
                grid = Get<DataGridView>(printers, "dgvPrinter");
                ClickCell(grid, 0, "PrinterName");
                Press(printers, Keys.F2);
                // Ctrl+A followed by one Backspace empties the printer name whatever its length.
                Press(printers, Keys.A | Keys.Control);
                Press(printers, Keys.Back, '\b');
                MoveTo(grid, 1);
                Assert.NotEmpty(grid.Rows[0].ErrorText);
                // Escape clears the row error as well as the value, so the move succeeds.
                Press(printers, Keys.Escape);
                MoveTo(grid, 1);
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                Assert.Empty(grid.Rows[0].ErrorText);
                printers.Close();

                F_MST_0411 types = Open(F_MST_0411.Instance);
                grid = Get<DataGridView>(types, "dgvDataDefect");
                // With two data rows, the new row is index 2. Typing 5 into its display number
                // makes it a row that is refused when left.
                ClickCell(grid, grid.NewRowIndex, "displayno");
                Press(types, Keys.A | Keys.Control);
                TypeKeys(types, "5");
                MoveTo(grid, 0);
                Assert.Equal(2, grid.CurrentCell.RowIndex);
                // Escape on the refused new row removes it entirely, leaving two data rows and
                // letting the move to row 0 succeed.
                Press(types, Keys.Escape);
                Assert.Equal(2, DataRows(grid));
                MoveTo(grid, 0);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void TabAndEndMoveOnlyThroughVisibleColumns()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0901 fines = Open(F_MST_0901.Instance);
                DataGridView grid = Get<DataGridView>(fines, "dgvDefectFineData");
                ClickCell(grid, grid.NewRowIndex, "DefectFineCode");
                // Each of the twelve entries is followed by Tab. The test expects codes F40 and
                // F41 to land in rows 2 and 3, which holds only if Tab steps through visible
                // columns alone. The row started after them cannot be left, so the cursor ends on
                // its ValueFlag cell showing an error.
                foreach (string text in new[] { "F40", "5", "r40", "", "F41", "6", "", "", "", "", "x", "" })
                {
                    TypeKeys(fines, text);
                    Press(fines, Keys.Tab);
                }
                // The cell values are objects and the expected values are strings. Assert.Equal
                // compares them element by element.
                Assert.Equal(new[] { "F40", "F41" }, new[] { grid.Rows[2].Cells["DefectFineCode"].Value, grid.Rows[3].Cells["DefectFineCode"].Value });
                Assert.Equal(new System.Drawing.Point(grid.Columns["ValueFlag"].Index, 4), grid.CurrentCellAddress);
                Assert.NotEmpty(grid.Rows[4].ErrorText);
                // Escape drops the incomplete row 4, so the save stores exactly the two filled
                // rows.
                Press(fines, Keys.Escape);
                ClickOn(fines, "btnSave");
                Assert.Equal(2, SystemModuleProxy.Service.GetAllDefectFine().Tables[0].Select("DefectFineCode IN ('F40', 'F41')").Length);
                fines.Close();

                F_MST_0201 users = Open(F_MST_0201.Instance);
                // The user grid is filled only after a search.
                Click(users, "btnSearch");
                grid = Get<DataGridView>(users, "dgvUser");
                ClickCell(grid, 1, "UserName");
                // End must keep the current cell in row 1 and on a visible column. The edit button
                // stays enabled because a row is still selected.
                Press(users, Keys.End);
                Assert.Equal(1, grid.CurrentCellAddress.Y);
                Assert.True(grid.CurrentCell.Visible);
                Assert.True(Get<ToolStripItem>(users, "tsbtnEdit").Enabled);
            }
        }

        [Fact]
        public void DisplayOrderEmptiedInTheEditorBecomesZero()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0402 form = Open(F_MST_0402.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDataDictionary");
                ClickCell(grid, 1, "DisplayNo");
                Press(form, Keys.F2);
                // Emptying the display number in its editor and pressing Tab shows 0, not an
                // error. Leaving the row is allowed, and saving stores 0 for that dictionary
                // entry.
                Press(form, Keys.Back, '\b');
                Press(form, Keys.Tab);
                Assert.Equal("0", grid.Rows[1].Cells["DisplayNo"].FormattedValue);
                MoveTo(grid, 0);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                ClickOn(form, "btnSave");
                Assert.Equal("数据字典保存成功。", ui.Messages.Last());
                Assert.Equal(0, SystemModuleProxy.Service.GetAllDataDictionaryInfo().Tables[0].Select("DictionaryValue = '象牙白釉'").Single()["DisplayNo"]);
            }
        }

        [Fact]
        public void JobTypeTabbedIntoTheNewRowStaysEmptyUntilPicked()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0211 form = Open(new F_MST_0211(null, null));
                // The job grid depends on the user found by the search, and Pump runs before the
                // grid is read.
                Get<ScbUser>(form, "scbUser").Search("U001");
                Pump();
                DataGridView grid = Get<DataGridView>(form, "dgvDataJobs");
                ClickCell(grid, grid.NewRowIndex, "UserJobsCode");
                // The four Tabs return to the job-type cell of new row 1. Typing "J" alone has not
                // picked a job type, so both the editor text and the cell stay empty.
                foreach (string text in new[] { "J", "S002", "", "" })
                {
                    TypeKeys(form, text);
                    Press(form, Keys.Tab);
                }
                Assert.Equal(new System.Drawing.Point(grid.Columns["UserJobsCode"].Index, 1), grid.CurrentCellAddress);
                Assert.Equal("", grid.EditingControl.Text);
                Assert.Equal("", grid.Rows[1].Cells["UserJobsCode"].FormattedValue);
                // "C" then selects a job type, and the save stores job IDs 3 and 1 for user 2 in
                // row order.
                foreach (string text in new[] { "C", "S001" })
                {
                    TypeKeys(form, text);
                    Press(form, Keys.Tab);
                }
                LeaveGrid(grid);
                Click(form, "btnSave");
                Assert.Equal(new object[] { 3, 1 }, SystemModuleProxy.Service.GetUserStaffByUserId(2).Tables[0].Rows.Cast<DataRow>().Select(r => r["UserJobsID"]));
            }
        }

        [Fact]
        public void EditThatChangedNothingLeavesTheRowUnchanged()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0901 form = Open(F_MST_0901.Instance);
                DataGridView grid = Get<DataGridView>(form, "dgvDefectFineData");
                // The extra argument 2 is expected to put the cell into edit mode, as the next
                // assertion checks.
                ClickCell(grid, 1, "DisplayNo", 2);
                Assert.True(grid.IsCurrentCellInEditMode);
                // The row is left without any change, so Cancel is expected to close the form
                // without a confirmation message.
                MoveTo(grid, 0);
                ClickOn(form, "btnCancel");
                Assert.Empty(ui.Messages);
                Assert.False(form.Visible);
            }
        }
    }
}
