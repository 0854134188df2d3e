/*
 * Drives the barcode printer, PLC and mould material supplier grids and the thermometer list and
 * its dialog through their real forms. Each test then checks both the messages shown and what the
 * service returns afterwards. Every test opens a UiDriver in a using block, shows the form's
 * Instance and pumps before touching any control. The grid tests add a row with a name that is
 * already taken, expect a refusal, then rename the row and save it. Saved data is read back
 * through the proxies' Service objects, either with DoRequest given a namespace and name, or with
 * a typed call such as GetThermometer.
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
    /// 条码打印机、PLC参数、模具材料供应商（DoRequest）与温湿度计（F_MST_0601、0602）
    /// </summary>
    public class DeviceAndSupplierTests
    {
        /// <summary>
        /// Runs a named request through the common service and returns the first table of its
        /// reply, so a test can check what was stored without going through the form. Data and
        /// Tables[0] are used directly, so a reply without data or tables throws here instead of
        /// giving null.
        /// </summary>
        private static DataTable Request(string nameSpace, string name)
        {
            return CommonModuleProxy.Service.DoRequest(new ClientRequestEntity { NameSpace = nameSpace, Name = name }).Data.Tables[0];
        }

        [Fact]
        public void PrintersAddAndRefuseDuplicateName()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0412 form = F_MST_0412.Instance;
                form.Show();
                Pump();
                DataGridView grid = Get<DataGridView>(form, "dgvPrinter");
                // The first name is one the starting data is expected to hold already, so the save
                // below must be refused with a message containing 已存在.
                EditCell(grid, -1, "PrinterName", "旧打印机");
                // Moving the current cell back to row 0 leaves the edited row, so the grid ends
                // the pending cell edit before btnSave is clicked.
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Contains("已存在", ui.Messages.Last());
                EditCell(grid, 2, "PrinterName", "包装线打印机");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                // The same row is renamed and now saves. The new printer is expected with
                // DisplayNo 3, one more than its grid row index 2. Single throws unless exactly
                // one row has that name. Assert.Equal compares boxed values here, so the column
                // must hold an Int32 for the expected 3 to match.
                Assert.Equal(3, Request("MST0412", "GetAllBarcodePrinter").Select("PrinterName = '包装线打印机'").Single()["DisplayNo"]);
            }
        }

        [Fact]
        public void PlcRequiresAllFieldsAndUniqueName()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0413 form = F_MST_0413.Instance;
                form.Show();
                Pump();
                // The PLC form's grid also carries the name dgvPrinter.
                DataGridView grid = Get<DataGridView>(form, "dgvPrinter");
                EditCell(grid, -1, "PLCName", "旧PLC");
                MoveTo(grid, 0);
                // The move to row 0 is refused because the new row has no IP yet. The current cell
                // stays on row 2, which shows that the added row sits at index 2, and that row
                // carries the IP error text.
                Assert.Equal(2, grid.CurrentCell.RowIndex);
                Assert.Equal("请输入IP。", grid.Rows[2].ErrorText);
                // Filling IP, port and the dec column lets the row pass its check, so the next
                // move succeeds and the save reaches the duplicate-name message.
                EditCell(grid, 2, "IP", "127.0.0.1");
                EditCell(grid, 2, "Port", "505");
                EditCell(grid, 2, "dec", "D400");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("PLC名已存在，不能重复。", ui.Messages.Last());
                EditCell(grid, 2, "PLCName", "包装线PLC");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                // Port was typed as text but is read back as a boxed value. Assert.Equal compares
                // objects here, so the test passes only if the stored column is an Int32 holding
                // 505.
                Assert.Equal(505, Request("MST0413", "GetAllPLC").Select("PLCName = '包装线PLC'").Single()["Port"]);
            }
        }

        [Fact]
        public void SuppliersAddAndRefuseDuplicateName()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0414 form = F_MST_0414.Instance;
                form.Show();
                Pump();
                DataGridView grid = Get<DataGridView>(form, "dgvPrinter");
                EditCell(grid, -1, "SupplierName", "旧供应商");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                Assert.Equal("供应商名已存在，不能重复。", ui.Messages.Last());
                EditCell(grid, 2, "SupplierName", "模具钢供应商");
                MoveTo(grid, 0);
                Click(form, "btnSave");
                // Assert.Single demands exactly one matching row, so a second stored copy of the
                // same supplier would also fail the test.
                Assert.Single(Request("MST0414", "GetAllMouldMaterialSuppliers").Select("SupplierName = '模具钢供应商'"));
            }
        }

        [Fact]
        public void ThermometersSearchByConditions()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0601 form = F_MST_0601.Instance;
                form.Show();
                Pump();
                // A search with no conditions is expected to list 3 thermometers. This count and
                // the codes asserted below depend on the data the server starts with.
                Click(form, "btnSearch");
                DataGridView grid = Get<DataGridView>(form, "dgvThermometer");
                Assert.Equal(3, grid.Rows.Count);
                // The status check box is narrowed to the value 0, and B01-02 is then expected as
                // the first row.
                Get<C_StatusCheckBox>(form, "chkValueFlag").SelectedValues = new object[] { 0 };
                Click(form, "btnSearch");
                Assert.Equal("B01-02", grid.Rows[0].Cells["ThermometerCode"].Value);
                // The conditions are cleared before the manager name is typed, so the expected
                // result comes from the name filter on 李 alone. Single throws unless exactly
                // A02-03 and no other row matches.
                Click(form, "btnClearCondition");
                Type(form, "txtManagerName", "李");
                Click(form, "btnSearch");
                Assert.Equal("A02-03", grid.Rows.Cast<DataGridViewRow>().Single().Cells["ThermometerCode"].Value);
            }
        }

        [Fact]
        public void ThermometerAddEditAndDuplicate()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0601 form = F_MST_0601.Instance;
                form.Show();
                Pump();
                // The dialog actions produce one message per save, in order. A save with empty
                // fields gives a 请输入 prompt. Building C, floor 3, location 05 then saves. A, 1, 01
                // is refused, and these are the three messages asserted below.
                ui.OnDialog(dlg =>
                {
                    Click(dlg, "btnSave");
                    Type(dlg, "txtBuildingNo", "C");
                    Type(dlg, "txtFloorNo", "3");
                    Type(dlg, "txtLocationCode", "05");
                    Type(dlg, "txtManagerName", "孙工");
                    Click(dlg, "btnSave");
                    Type(dlg, "txtBuildingNo", "A");
                    Type(dlg, "txtFloorNo", "1");
                    Type(dlg, "txtLocationCode", "01");
                    Type(dlg, "txtManagerName", "周工");
                    Click(dlg, "btnSave");
                    dlg.Close();
                });
                Click(form, "tsbtnAdd");
                Assert.StartsWith("请输入", ui.Messages[0]);
                Assert.Equal("温湿计信息保存成功。", ui.Messages[1]);
                Assert.Equal("温湿计信息保存失败。", ui.Messages[2]);
                // The new code is built from the typed parts: C, floor 3 padded to 03, a dash,
                // then 05, giving C03-05. Rows[0] throws if the service finds no such thermometer.
                DataRow added = SystemModuleProxy.Service.GetThermometer(new ThermometerEntity { ThermometerCode = "C03-05" }).Tables[0].Rows[0];
                Assert.Equal("孙工", added["ManagerName"]);

                DataGridView grid = Get<DataGridView>(form, "dgvThermometer");
                Click(form, "btnSearch");
                // Making a cell of the C03-05 row current selects the row that tsbtnEdit opens in
                // the dialog.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ThermometerCode"].Value == "C03-05").Cells["ThermometerCode"];
                ui.OnDialog(dlg =>
                {
                    // The edit dialog must open with the stored manager name before it is changed.
                    Assert.Equal("孙工", Get<Control>(dlg, "txtManagerName").Text);
                    Type(dlg, "txtManagerName", "钱工");
                    Click(dlg, "btnSave");
                });
                Click(form, "tsbtnEdit");
                // No btnSearch click follows the edit, so the list must already show the new
                // manager name for C03-05 once the dialog's save returns.
                Assert.Equal("钱工", grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ThermometerCode"].Value == "C03-05").Cells["ManagerName"].Value);
            }
        }
    }
}
