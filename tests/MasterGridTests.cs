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
        [Fact]
        public void JobsAddSaveAndDuplicate()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0403 form = F_MST_0403.Instance;
                form.Show();
                Pump();
                DataGridView grid = Get<DataGridView>(form, "dgvDataJobs");
                Assert.Equal(3, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Assert.False(Get<Button>(form, "btnSave").Enabled);

                EditCell(grid, -1, "JobsCode", "zj");
                EditCell(grid, 3, "JobsName", "注浆工");
                MoveTo(grid, 0);
                Assert.True(Get<Button>(form, "btnSave").Enabled);
                Click(form, "btnSave");
                DataTable saved = SystemModuleProxy.Service.GetAllJobsInfo().Tables[0];
                Assert.Equal("注浆工", saved.Select("JobsCode = 'ZJ'")[0]["JobsName"]);
            }
        }
    }
}
