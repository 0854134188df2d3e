/*
 * Exercises the rights screens through the same UI driver: per-user function rights, per-user
 * scope rights over the organization tree and other lists, and the users granted each scope item.
 * Tests change a screen, check with a queued Cancel that the close prompt keeps unsaved work open,
 * then save. Each test then reads the service's rights data back. One test signs in as the edited
 * user to confirm that saved function rights decide which toolbar buttons show.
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
    /// 功能权限（F_MST_0203）、范围权限（F_MST_0204）、范围的用户（F_MST_0207）
    /// </summary>
    public class RightsTests
    {
        [Fact]
        public void FunctionRightsSavedAndAppliedAtNextSignIn()
        {
            using (var ui = new UiDriver())
            {
                // The form edits user ID 2 with code U001, the same user who signs in below.
                F_MST_0203 form = Open(new F_MST_0203(2, "U001"));
                DataGridView grid = Get<DataGridView>(form, "dgvFunction");
                // The row is found by function name rather than a fixed index, and its right must
                // start unset.
                int add = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["FunctionName"].Value == "组织机构-新建").Index;
                Assert.Equal(0, grid.Rows[add].Cells["RightFlag"].Value);
                ClickCell(grid, add, "RightFlag");
                // The grid is left before closing, and Cancel on the prompt must keep the form
                // open so the change can still be saved.
                LeaveGrid(grid);
                ui.Answers.Enqueue(DialogResult.Cancel);
                form.Close();
                Pump();
                Assert.True(form.Visible);
                Click(form, "btnSave");
                Assert.Equal("功能权限保存成功。", ui.Messages.Last());

                // Signing in again as U001 applies the saved rights: the newly granted add button
                // shows, while edit stays hidden.
                Program.SignIn("U001");
                F_MST_0101 organization = Open(F_MST_0101.Instance);
                Assert.True(Get<ToolStripItem>(organization, "tsbtnAdd").Visible);
                Assert.False(Get<ToolStripItem>(organization, "tsbtnEdit").Visible);
            }
        }

        [Fact]
        public void ScopeRightsTickSaveAndUnrestricted()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0204 form = Open(new F_MST_0204(2, "U001"));
                TreeView tree = Get<TreeView>(form, "tvwOrganization");
                tree.ExpandAll();
                Click(form, "btnOrganizationCollapse");
                Assert.False(tree.Nodes[0].IsExpanded);
                // Node 001001 is searched anywhere in the tree, falling back to the first root's
                // first child.
                TreeNode node = tree.Nodes.Find("001001", true).FirstOrDefault() ?? tree.Nodes[0].Nodes[0];
                node.Checked = true;
                Pump();
                Get<CheckBox>(form, "chkViewThermometerFunctionCodeAll").Checked = true;
                DataGridView users = Get<DataGridView>(form, "dgvUser");
                ClickCell(users, 0, users.Columns[0].Name);
                LeaveGrid(users);
                ui.Answers.Enqueue(DialogResult.Cancel);
                form.Close();
                Pump();
                Assert.True(form.Visible);
                Click(form, "btnSave");
                Assert.Equal("修改用户范围权限保存成功。", ui.Messages.Last());

                DataSet saved = SystemModuleProxy.Service.GetUserRightData(2);
                // The checked node is found in table 1 by its Tag and is stored with RightFlag 1.
                Assert.Equal(1, saved.Tables[1].Select("PurviewID = " + node.Tag)[0]["RightFlag"]);
                Assert.Equal(1, saved.Tables[3].Rows[0]["RightFlag"]);
                // Table 13 must hold exactly one row, with PurviewType 11.
                Assert.Equal(11, saved.Tables[13].Rows.Cast<DataRow>().Single()["PurviewType"]);

                form = Open(new F_MST_0204(2, "U001"));
                // Reopening and ticking chkAll must add a PurviewType 1 entry.
                Get<CheckBox>(form, "chkAll").Checked = true;
                Click(form, "btnSave");
                Assert.Contains(1, SystemModuleProxy.Service.GetUserRightData(2).Tables[13].Rows.Cast<DataRow>().Select(r => r["PurviewType"]));
            }
        }

        [Fact]
        public void UsersPerScopeItemAddRemoveAndSave()
        {
            using (var ui = new UiDriver())
            {
                // Set-up through the service: user 3's rights are saved first, then one granted
                // row for U002 is added. Clone copies only the list's schema, so the new row has
                // matching columns.
                SystemModuleProxy.Service.SaveUserRight(SystemModuleProxy.Service.GetUserRightData(-2), 3);
                DataTable grant = SystemModuleProxy.Service.GetFunctionUserPurviewList().Tables[0].Clone();
                grant.Rows.Add(3, "U002", "李四", "烧成车间", 2, 2, 1);
                SystemModuleProxy.Service.SaveUserRightList(grant);

                F_MST_0207 form = Open(new F_MST_0207());
                TreeView tree = Get<TreeView>(form, "tvwOrganization");
                tree.SelectedNode = tree.Nodes.Find("001001", true).FirstOrDefault() ?? tree.Nodes[0].Nodes[0];
                Pump();
                DataGridView grid = Get<DataGridView>(form, "dgvFunctionUsers");
                Assert.Equal(new[] { "U002" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells["UserCode1"].Value));

                object purviewID = tree.SelectedNode.Tag;
                EditCell(grid, -1, "UserCode1", "U001");
                // Selecting row 0 by its header and pressing Delete removes U002, leaving only the
                // typed U001.
                ClickRowHeader(grid, 0);
                Press(form, Keys.Delete);
                Assert.Equal(new[] { "U001" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells["UserCode1"].Value));
                LeaveGrid(grid);
                ui.Answers.Enqueue(DialogResult.Cancel);
                form.Close();
                Pump();
                Assert.Equal("数据已被修改，是否保存？", ui.Messages.Last());
                Click(form, "btnSave");
                DataTable granted = SystemModuleProxy.Service.GetFunctionUserPurviewList().Tables[0];
                // After saving, user ID 2 must be the only user granted this node with PurviewType
                // 2.
                Assert.Equal(new object[] { 2 }, granted.Select("PURVIEWTYPE = 2 AND Purviewid = " + purviewID).Select(r => r["UserID"]));
            }
        }

        [Fact]
        public void ProcedureTabWithNoActiveProductionLineShowsTheError()
        {
            using (var ui = new UiDriver())
            {
                // Every production line is marked inactive before the form loads, so the procedure
                // tab has no line to show and must report a system error.
                foreach (DataRow line in ServerTable("ProductionLine").Rows)
                {
                    line["ValueFlag"] = 0;
                }
                F_MST_0207 form = Open(new F_MST_0207());
                Get<TabControl>(form, "tctlRight").SelectedTab = Get<TabPage>(form, "tpgGroutingProductionLine");
                Pump();
                Assert.StartsWith("系统错误：", ui.Messages.Last());
            }
        }

        [Fact]
        public void UsersTypedInThisVisitGoAwayWithDeleteAndAreNotSaved()
        {
            using (var ui = new UiDriver())
            {
                int granted = SystemModuleProxy.Service.GetFunctionUserPurviewList().Tables[0].Rows.Count;
                F_MST_0207 form = Open(new F_MST_0207());
                TreeView tree = Get<TreeView>(form, "tvwOrganization");
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                Pump();
                DataGridView grid = Get<DataGridView>(form, "dgvFunctionUsers");
                // Each typed user, existing or not, is deleted again, leaving only the new row at
                // index 0. Saving must therefore leave the server's granted count unchanged.
                foreach (string code in new[] { "U003", "U999" })
                {
                    EditCell(grid, -1, "UserCode1", code);
                    ClickRowHeader(grid, grid.NewRowIndex - 1);
                    Press(form, Keys.Delete);
                    Assert.Equal(0, grid.NewRowIndex);
                }
                Click(form, "btnSave");
                Assert.Equal(granted, SystemModuleProxy.Service.GetFunctionUserPurviewList().Tables[0].Rows.Count);
            }
        }
    }
}
