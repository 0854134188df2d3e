/*
 * Tests the organization form, which combines a tree, a search grid and toolbar buttons, together
 * with the dialog that adds or edits one unit. Actions go through the UiDriver helpers, and stored
 * results are read back through SystemModuleProxy.Service. The shared helpers open the singleton
 * form, read the grid's DataTable and select a tree node by its code. Codes grow by three digits
 * per level (001, 001001, 001001003), and the tests rely on this when they pick nodes and expect
 * new codes.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.SystemModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Xunit;
using static SystemModule.Tests.UiDriver;

namespace SystemModule.Tests
{
    /// <summary>
    /// 组织机构（F_MST_0101、F_MST_0102）
    /// </summary>
    public class OrganizationTests
    {
        private static F_MST_0101 Open()
        {
            // Uses the singleton Instance. After a form is closed, calling this again yields
            // whatever Instance returns at that point, which the level test depends on.
            F_MST_0101 form = F_MST_0101.Instance;
            form.Show();
            Pump();
            return form;
        }

        private static DataTable Grid(F_MST_0101 form)
        {
            // The cast fails if the grid's DataSource is not a DataTable. The search tests read
            // their results through this.
            return (DataTable)Get<DataGridView>(form, "dgvOrganization").DataSource;
        }

        private static void SelectNode(F_MST_0101 form, string code)
        {
            TreeView tree = Get<TreeView>(form, "tvwOrganization");
            tree.ExpandAll();
            // Find with searchAllChildren set to true matches the node Name against the code.
            // Single fails the test unless exactly one node has that code.
            tree.SelectedNode = tree.Nodes.Find(code, true).Single();
            Pump();
        }

        [Fact]
        public void OpenShowsActiveTreeAndSearchFilters()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0101 form = Open();
                TreeView tree = Get<TreeView>(form, "tvwOrganization");
                Assert.Equal("总公司", tree.Nodes[0].Text);
                Assert.Empty(tree.Nodes.Find("001002", true)); // 停用的二分厂不在树中

                Type(form, "txtOrganizationName", "车间");
                Click(form, "btnSearch");
                // Searching by the name fragment returns the two workshop codes, in this order.
                Assert.Equal(new[] { "001001001", "001001002" }, Grid(form).AsEnumerable().Select(r => r.Field<string>("OrganizationCode")));

                Click(form, "btnClearCondition");
                Assert.Equal("", Get<Control>(form, "txtOrganizationName").Text);
                // Restricting the valid flag to "0" leaves only the deactivated unit.
                Get<C_ValidCheckedBoxList>(form, "chkValueFlag").SelectedValues = new object[] { "0" };
                Click(form, "btnSearch");
                Assert.Equal("二分厂", Grid(form).Rows.Cast<DataRow>().Single()["OrganizationName"]);

                // An empty flag selection is refused with the common information message instead
                // of running a search.
                Get<C_ValidCheckedBoxList>(form, "chkValueFlag").SelectedValues = new object[0];
                Click(form, "btnSearch");
                Assert.Equal(Brisalin.LANLEVO.PRD.Basics.BaseResources.Messages.MSG_CMN_I002, ui.Messages.Last());
            }
        }

        [Fact]
        public void AddChildUnderSelectedNode()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0101 form = Open();
                SelectNode(form, "001001");
                // The handler is registered before the click that opens the dialog, so it is in
                // place when the dialog appears.
                ui.OnDialog(dlg =>
                {
                    Assert.Equal("一分厂", Get<Control>(dlg, "txtOrganization").Text);
                    Type(dlg, "txtOrganizationName", "施釉车间");
                    Type(dlg, "LetterMarket", "SY");
                    Click(dlg, "btnSave");
                });
                Click(form, "tsbtnAdd");

                Assert.Equal("组织机构保存成功。", ui.Messages.Single());
                DataRow saved = SystemModuleProxy.Service.SelectOrganizationData(new OrganizationEntity { OrganizationName = "施釉车间" }).Tables[0].Rows[0];
                // The parent 001001 already has children 001001001 and 001001002, so the new child
                // gets 001001003. Its full name joins the names of its ancestors with arrows.
                Assert.Equal("001001003", saved["OrganizationCode"]);
                Assert.Equal("总公司→一分厂→施釉车间", saved["OrganizationFullName"]);
                Assert.Equal("001001003", Get<TreeView>(form, "tvwOrganization").SelectedNode.Name);
            }
        }

        [Fact]
        public void AddRefusedWithoutNodeOrBeyondSevenLevels()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0101 form = Open();
                Get<TreeView>(form, "tvwOrganization").SelectedNode = null;
                Click(form, "tsbtnAdd");
                Assert.Contains("选择一个根节点", ui.Messages.Last());

                // Each SaveOrganization call returns the new unit's ID, which becomes the parent
                // of the next call. Starting under unit 4 (code 001001002), the four calls add
                // levels 4 to 7.
                int parent = 4;
                for (int level = 4; level <= 7; level++)
                {
                    parent = SystemModuleProxy.Service.SaveOrganization(new OrganizationEntity { ParentOrganizationID = parent, OrganizationName = "第" + level + "级", ValueFlag = 1 });
                }
                form.Close();
                // The form is reopened so that the tree contains the new nodes.
                form = Open();
                // Seven levels of three digits each give this 21-digit code. Adding below it would
                // create an eighth level.
                SelectNode(form, "001001002001001001001");
                Click(form, "tsbtnAdd");
                Assert.Equal("组织机构的级数不能超过7。", ui.Messages.Last());
            }
        }

        [Fact]
        public void DialogRefusesMissingNameBadLetterAndDuplicate()
        {
            using (var ui = new UiDriver())
            {
                // A New-mode dialog with its parent preset, shown directly without the main form.
                var dlg = new F_MST_0102(Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant.FormMode.New) { ParentOrganizationID = 2, ParentOrganizationCode = "001001", ParentOrganizationName = "一分厂" };
                dlg.Show();
                Click(dlg, "btnSave");
                Assert.Equal("请输入名称。", ui.Messages.Last());
                Type(dlg, "txtOrganizationName", "成型车间");
                Type(dlg, "LetterMarket", "A");
                Click(dlg, "btnSave");
                Assert.Equal("票头字母必须是两位字母。", ui.Messages.Last());
                // With a valid name and no letters, the save still fails: 成型车间 already exists
                // under this parent, and the count of five units shows nothing was added.
                Type(dlg, "LetterMarket", "");
                Click(dlg, "btnSave");
                Assert.Equal("组织机构保存失败。", ui.Messages.Last());
                Assert.Equal(5, SystemModuleProxy.Service.SelectOrganizationData(new OrganizationEntity()).Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void EditFromGridSavesAndRefreshes()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0101 form = Open();
                Click(form, "btnSearch");
                DataGridView grid = Get<DataGridView>(form, "dgvOrganization");
                // Makes row 2 current so that Edit opens the dialog for that unit (ID 3).
                grid.CurrentCell = grid.Rows[2].Cells[0];
                Pump();
                ui.OnDialog(dlg =>
                {
                    Assert.Equal("成型车间", Get<Control>(dlg, "txtOrganizationName").Text);
                    Type(dlg, "txtOrganizationName", "成型一车间");
                    Click(dlg, "btnSave");
                });
                Click(form, "tsbtnEdit");
                // After the save the grid is refreshed, so the full name already shows the new
                // name.
                Assert.Equal("总公司→一分厂→成型一车间", Grid(form).Select("OrganizationID = 3")[0]["OrganizationFullName"]);
            }
        }

        [Fact]
        public void DeactivatingUnitWithActiveChildrenIsRefused()
        {
            using (var ui = new UiDriver())
            {
                var dlg = new F_MST_0102(Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant.FormMode.Modify, 2);
                dlg.Show();
                Pump();
                // Unit 2 still has active children, so unticking it is refused and the dialog
                // stays open.
                Get<CheckBox>(dlg, "chkValueFlag").Checked = false;
                Click(dlg, "btnSave");
                Assert.Equal("该组织机构存在有效的下级组织机构。", ui.Messages.Last());
                Assert.True(dlg.Visible);
            }
        }

        [Fact]
        public void CopyCellAdaptiveWidthAndClose()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0101 form = Open();
                Click(form, "btnSearch");
                DataGridView grid = Get<DataGridView>(form, "dgvOrganization");
                grid.CurrentCell = grid.Rows[0].Cells[1];
                grid.Focus();
                // OnKeyDown is protected on Control, so reflection invokes it with Ctrl+C to run
                // the grid's own key handling.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(grid, new object[] { new KeyEventArgs(Keys.Control | Keys.C) });
                Assert.Equal("总公司", Clipboard.GetText());

                int width = grid.Columns["Address"].Width;
                Click(form, "tsbtnAdaptive");
                // The adaptive button is expected to resize the Address column.
                Assert.NotEqual(width, grid.Columns["Address"].Width);

                Click(form, "tsbtnClose");
                // Closing through the toolbar releases the singleton, so Instance returns a new
                // form.
                Assert.NotSame(form, F_MST_0101.Instance);
            }
        }

        [Fact]
        public void FunctionNotHeldIsHidden()
        {
            using (var ui = new UiDriver())
            {
                Program.SignIn(Program.AdministratorCode);
                // Clears the add right in the signed-in user's function data before the form
                // opens, so the form reads it at load. The adaptive button has no such change and
                // stays visible.
                Brisalin.LANLEVO.PRD.Client.CommonModule.LogInUserInfo.CurrentUser.CurrentUserEntity.FunctionData.Select("ControlName = 'tsbtnAdd'")[0]["RightFlag"] = 0;
                F_MST_0101 form = Open();
                Assert.False(Get<ToolStripItem>(form, "tsbtnAdd").Visible);
                Assert.True(Get<ToolStripItem>(form, "tsbtnAdaptive").Visible);
            }
        }
    }
}
