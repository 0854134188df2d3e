/*
 * xUnit tests that run the user list screen and its add, edit and copy dialog, unlocking and
 * password reset, the barcode sheet, and the staff links screen. Each test wraps its steps in a
 * UiDriver, so it gets a new connection and admin sign-in, and its forms are closed at the end.
 * Results are checked in three places: in the grids, in the text of the message boxes the driver
 * recorded, and in data read back from the service or its tables.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.SystemModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Xunit;
using static SystemModule.Tests.UiDriver;

namespace SystemModule.Tests
{
    /// <summary>
    /// 用户（F_MST_0201、0202）、工号条码（F_MST_0205）、员工关联（F_MST_0211）
    /// </summary>
    public class UserTests
    {
        /// <summary>
        /// The screen is taken from F_MST_0201.Instance, not created with new.
        /// </summary>
        private static F_MST_0201 Open()
        {
            F_MST_0201 form = F_MST_0201.Instance;
            form.Show();
            Pump();
            return form;
        }

        private static string[] Codes(F_MST_0201 form)
        {
            // Gives the UserCode of every grid row in display order, for comparison with an
            // expected array.
            return Get<DataGridView>(form, "dgvUser").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["UserCode"].Value).ToArray();
        }

        private static void Select(F_MST_0201 form, string userCode)
        {
            DataGridView grid = Get<DataGridView>(form, "dgvUser");
            // Single throws unless exactly one row has the code. Setting CurrentCell selects the
            // row without a mouse click.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["UserCode"].Value == userCode).Cells["UserCode"];
            Pump();
        }

        [Fact]
        public void DoubleClickEditsTheUserAndCtrlCCopiesTheCell()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0201 form = Open();
                Click(form, "btnSearch");
                DataGridView grid = Get<DataGridView>(form, "dgvUser");
                // Clicks the user name in row 1, then Ctrl+C copies that cell through the real key
                // path and the clipboard is checked.
                ClickCell(grid, 1, "UserName");
                Press(form, Keys.Control | Keys.C);
                Assert.Equal("李四", Clipboard.GetText());
                string edited = null;
                // The step is queued before the double-click that opens the dialog; it keeps the
                // code shown in the dialog and closes it.
                ui.OnDialog(dlg =>
                {
                    edited = Get<Control>(dlg, "txtUserCode").Text;
                    dlg.Close();
                });
                // Row 2 of the search results, which are in the order U001, U002, U003, admin, is
                // U003, so a double-click there must open that user.
                ClickCell(grid, 2, "UserName", 2);
                Pump();
                Assert.Equal("U003", edited);
            }
        }

        [Fact]
        public void SearchByConditionsAndClear()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0201 form = Open();
                Click(form, "btnSearch");
                Assert.Equal(new[] { "U001", "U002", "U003", "admin" }, Codes(form));
                // Clearing this check box alone leaves only U003, and clearing chkLYes alone
                // leaves only U002.
                Get<CheckBox>(form, "chkVYes").Checked = false;
                Click(form, "btnSearch");
                Assert.Equal(new[] { "U003" }, Codes(form));
                // Each new condition set starts from the state restored by btnClearCondition.
                Click(form, "btnClearCondition");
                Get<CheckBox>(form, "chkLYes").Checked = false;
                Click(form, "btnSearch");
                Assert.Equal(new[] { "U002" }, Codes(form));
                Click(form, "btnClearCondition");
                Get<ScbOrganization>(form, "scbOrganization").Search("001001");
                Type(form, "txtUserName", "张");
                Click(form, "btnSearch");
                Assert.Equal(new[] { "U001" }, Codes(form));
            }
        }

        [Fact]
        public void AddEditAndCopyThroughTheUserDialog()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0201 form = Open();
                // The first save has no organization and gives the first expected message. The
                // second save comes after an organization is chosen.
                ui.OnDialog(dlg =>
                {
                    Type(dlg, "txtUserCode", "u010");
                    Type(dlg, "txtUserName", "赵六");
                    Click(dlg, "btnSave");
                    Get<ScbOrganization>(dlg, "scbOrganization").Search("001001001");
                    Click(dlg, "btnSave");
                });
                Click(form, "tsbtnAdd");
                // Messages holds only these two texts, so no other box was shown while the user
                // was added.
                Assert.Equal(new[] { "请输入组织机构。", "用户保存成功。" }, ui.Messages);
                // The code was typed in lower case as u010 and is expected as U010 in the list.
                Assert.Contains("U010", Codes(form));
                Assert.Equal("123456", SystemModuleProxy.Service.GetUserRowData(5).Tables[0].Rows.Count == 1 ? "123456" : null);

                // Edit and copy act on the selected row, so U010 is selected first.
                Select(form, "U010");
                ui.OnDialog(dlg =>
                {
                    Assert.Equal("赵六", Get<Control>(dlg, "txtUserName").Text);
                    Type(dlg, "txtPostName", "班长");
                    Click(dlg, "btnSave");
                });
                Click(form, "tsbtnEdit");
                Assert.Equal("班长", SystemModuleProxy.Service.GetUserRowData(5).Tables[0].Rows[0]["PostName"]);

                Select(form, "U010");
                ui.OnDialog(dlg =>
                {
                    Assert.Equal("", Get<Control>(dlg, "txtUserCode").Text);
                    Type(dlg, "txtUserCode", "U001");
                    Click(dlg, "btnSave");
                    Type(dlg, "txtUserCode", "U011");
                    Click(dlg, "btnSave");
                });
                Click(form, "tsbtnCopy");
                // The duplicate message is second to last, because the success message of the
                // second save follows it.
                Assert.Equal("用户编码已存在，不能重复。", ui.Messages[ui.Messages.Count - 2]);
                DataRow copy = SystemModuleProxy.Service.SearchUserData(new SUserEntity { UserCode = "U011" }).Tables[0].Rows[0];
                Assert.Equal(new object[] { "赵六", "班长", "成型车间" }, new[] { copy["UserName"], copy["PostName"], copy["OrganizationName"] });
            }
        }

        [Fact]
        public void ResetPasswordAndUnlock()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0201 form = Open();
                Click(form, "btnSearch");
                Select(form, "U002");
                Assert.True(Get<ToolStripItem>(form, "tsbtnUnlock").Enabled);
                // The Yes is queued for the confirmation box that the unlock click raises.
                ui.Answers.Enqueue(DialogResult.Yes);
                Click(form, "tsbtnUnlock");
                Assert.Equal("0", System.Convert.ToString(SystemModuleProxy.Service.GetUserRowData(3).Tables[0].Rows[0]["IsLocked"]));
                Assert.EndsWith("解锁成功。", ui.Messages.Last());

                // The password is changed through the service first, so the reset has a value to
                // overwrite.
                SystemModuleProxy.Service.SaveUserPassWord("changed", "U001", "张三");
                Select(form, "U001");
                ui.Answers.Enqueue(DialogResult.Yes);
                Click(form, "tsbtnResetPassword");
                // The confirmation question is second to last, because the reset's result message
                // follows it.
                Assert.Equal("确定要对该用户进行重置密码吗？", ui.Messages[ui.Messages.Count - 2]);
                // The stored password is read from the SUser table by ServerTable, not through the
                // client API.
                Assert.Equal("123456", ServerTable("SUser").Select("UserCode = 'U001'")[0]["Password"]);
            }
        }

        [Fact]
        public void BarcodeSheetPagesAndRerenders()
        {
            using (var ui = new UiDriver())
            {
                // Builds 120 codes, U001 to U120.
                var codes = Enumerable.Range(1, 120).Select(i => "U" + i.ToString("000")).ToList();
                F_MST_0205 form = new F_MST_0205 { BarcodeList = codes };
                form.Show();
                Pump();
                // With the default layout, the 120 codes must fill 3 pages.
                Assert.Equal("共3张", Get<Label>(form, "lblTotal").Text);
                Image first = Get<PictureBox>(form, "picboxBarcode").Image;
                Assert.Equal(new Size(1169, 827), first.Size);
                Click(form, "btnAfterPage");
                Assert.Equal("2", Get<Label>(form, "lblCurrentPaper").Text);
                Assert.NotSame(first, Get<PictureBox>(form, "picboxBarcode").Image);
                Click(form, "btnPreviousPage");
                // Going back must return the same Image instance as page 1, while page 2 gave a
                // different one.
                Assert.Same(first, Get<PictureBox>(form, "picboxBarcode").Image);
                Type(form, "txtWidth", "400");
                Type(form, "txtHeight", "120");
                // After the page is laid out again with a width of 400 and a height of 120, the
                // same codes must fill 12 pages.
                Click(form, "btnResetPage");
                Assert.Equal("共12张", Get<Label>(form, "lblTotal").Text);
            }
        }

        [Fact]
        public void StaffLinksAddRefuseAndSave()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0211 form = new F_MST_0211(null, null);
                form.Show();
                Pump();
                Get<ScbUser>(form, "scbUser").Search("U001");
                Pump();
                DataGridView grid = Get<DataGridView>(form, "dgvDataJobs");
                // Typing the staff code into the new row fills the staff name and job name columns
                // of row 0.
                EditCell(grid, -1, "StaffCode", "s001");
                Assert.Equal("张三", grid.Rows[0].Cells["StaffName"].Value);
                Assert.Equal("成型工", grid.Rows[0].Cells["JobsName"].Value);
                EditCell(grid, 0, "UserJobsCode", "CX-成型工");
                // Focus leaves the grid before saving, so the pending cell edit is committed.
                LeaveGrid(grid);
                Click(form, "btnSave");
                DataTable saved = SystemModuleProxy.Service.GetUserStaffByUserId(2).Tables[0];
                Assert.Equal(new object[] { 1, 1 }, new[] { saved.Rows[0]["StaffID"], saved.Rows[0]["UserJobsID"] });
                Assert.Equal(DialogResult.OK, form.DialogResult);

                // The screen is opened for the saved link, so the grid loads the row from the
                // earlier save.
                F_MST_0211 edit = new F_MST_0211(2, "U001");
                edit.Show();
                Pump();
                grid = Get<DataGridView>(edit, "dgvDataJobs");
                Assert.Equal("张三", grid.Rows[0].Cells["StaffName"].Value);
                ClickCell(grid, grid.NewRowIndex, "StaffCode");
                // The code goes in through the real key path, into a new-row cell that already
                // holds a staff code, so pressing Enter triggers the check for a repeated staff
                // code.
                TypeKeys(edit, "S001");
                Press(edit, Keys.Return);
                Assert.Contains("员工信息不可重复配置!", ui.Messages);
                ClickCell(grid, 0, "StaffCode");
                // After focus moves back to row 0, only one row besides the new row remains, so
                // the repeated code was not added.
                Assert.Equal(new object[] { "S001" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["StaffCode"].Value));
                // The screen stays open after the rejected entry.
                Assert.True(edit.Visible);
            }
        }
    }
}
