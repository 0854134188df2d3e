/*
 * Exercises the goods forms end to end. F_MST_0501 is searched by status, glaze type and goods
 * type, and goods are created and edited through the dialog it opens. F_MST_0502 edits pictures,
 * process assignment is saved, and the attachment and image viewer forms are checked. Controls are
 * driven by name through the UiDriver helpers. Prompts are answered by queueing DialogResult
 * values in ui.Answers, and the texts shown are read from ui.Messages. Results are checked through
 * SystemModuleProxy.Service, or through ServerTable for rows seeded or counted directly.
 */
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.CommonModule.FormCommon;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.SystemModule;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.WinForm.Controls;
using Xunit;
using static SystemModule.Tests.UiDriver;

namespace SystemModule.Tests
{
    /// <summary>
    /// 产品档案（F_MST_0501、0502、0503）、附件（F_CMN_0101）、图片（F_CMN_0102）
    /// </summary>
    public class GoodsTests
    {
        /// <summary>
        /// Shows the list form and pumps once, so pending window messages are handled before the
        /// first click.
        /// </summary>
        private static F_MST_0501 Open()
        {
            F_MST_0501 form = F_MST_0501.Instance;
            form.Show();
            Pump();
            return form;
        }

        /// <summary>
        /// Reads the GoodsCode of every grid row in display order, so the asserts compare the whole
        /// result, order included.
        /// </summary>
        private static string[] Codes(F_MST_0501 form)
        {
            return Get<DataGridView>(form, "dgvGoods").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["GoodsCode"].Value).ToArray();
        }

        /// <summary>
        /// Sets the fields that each create attempt in the dialog fills. Only the goods code and
        /// material code vary. The goods type comes from a search for 01, the first glaze and logo
        /// entries are picked, and the mould material is GS.
        /// </summary>
        private static void FillNewGoods(Form dlg, string code, string materialCode)
        {
            Type(dlg, "txtGoodsCode", code);
            Type(dlg, "txtGoodsName", "新产品");
            Get<ScbGoodsType>(dlg, "scbGoodsType").Search("01");
            Get<ComboBox>(dlg, "ddlGlazeTypeID").SelectedIndex = 0;
            Get<ComboBox>(dlg, "ftcLogo").SelectedIndex = 0;
            Type(dlg, "txtMaterialCode", materialCode);
            Type(dlg, "txtMouldMaterialCode", "GS");
        }

        [Fact]
        public void SearchByConditionsAndBrandMaterialFollowsSelection()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0501 form = Open();
                Click(form, "btnSearch");
                // Both goods are expected in the order CT001, PN001. Once the cease status is
                // narrowed to 0, only CT001 remains.
                Assert.Equal(new[] { "CT001", "PN001" }, Codes(form));
                Get<C_StatusCheckBox>(form, "chkCeaseFlag").SelectedValues = new object[] { 0 };
                Click(form, "btnSearch");
                Assert.Equal(new[] { "CT001" }, Codes(form));
                DataGridView grid = Get<DataGridView>(form, "dgvGoods");
                // Selecting the first row and pumping lets the form fill dgvGoodsSap for it.
                // SAP001 is the material code expected for CT001.
                grid.CurrentCell = grid.Rows[0].Cells["GoodsCode"];
                Pump();
                Assert.Equal("SAP001", Get<DataGridView>(form, "dgvGoodsSap").Rows[0].Cells["lmaterialcode"].Value);
                // Glaze type index 1 matches no goods under the current conditions, so the list
                // comes back empty. Clearing the conditions must then blank the combo text.
                Get<ComboBox>(form, "ddlGlazeTypeID").SelectedIndex = 1;
                Click(form, "btnSearch");
                Assert.Empty(Codes(form));
                Click(form, "btnClearCondition");
                Assert.Equal("", Get<ComboBox>(form, "ddlGlazeTypeID").Text);
                // After the clear, goods type 02 alone returns PN001. PN001 was hidden by the
                // cease filter before, so this also shows that filter was reset.
                Get<ScbGoodsType>(form, "scbGoodsType").Search("02");
                Click(form, "btnSearch");
                Assert.Equal(new[] { "PN001" }, Codes(form));
            }
        }

        [Fact]
        public void CreateRefusesDuplicatesThenSavesAndEditUpdates()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0501 form = Open();
                Click(form, "btnSearch");
                // Each save gives one message, matched against the four asserted after the click.
                // The first is for the missing glaze type. The second is the duplicate goods code
                // CT001. The third is the duplicate material MA001 under the new code CT002. The
                // last is success with MA003.
                ui.OnDialog(dlg =>
                {
                    FillNewGoods(dlg, "CT001", "MA009");
                    Get<ComboBox>(dlg, "ddlGlazeTypeID").SelectedIndex = -1;
                    Click(dlg, "btnSave");
                    Get<ComboBox>(dlg, "ddlGlazeTypeID").SelectedIndex = 0;
                    Click(dlg, "btnSave");
                    Type(dlg, "txtGoodsCode", "CT002");
                    Type(dlg, "txtMaterialCode", "MA001");
                    // Seat cover 9 is typed only for the refused save. It is cleared before the
                    // successful save, which is why the stored SeatCoverCode is DBNull.
                    Type(dlg, "txtSEATCOVERCODE", "9");
                    Click(dlg, "btnSave");
                    Type(dlg, "txtMaterialCode", "MA003");
                    Type(dlg, "txtSEATCOVERCODE", "");
                    Get<TxtNumerical>(dlg, "txtMouldOutputCount").DataValue = 3;
                    Get<TxtNumerical>(dlg, "txtStandardGroutingNum").DataValue = 4;
                    // The sum follows from the two counts, 3 moulds times 4 groutings giving 12.
                    // It is read back from the dialog before anything is saved.
                    Assert.Equal(12m, Get<TxtNumerical>(dlg, "txtStandardGroutingSum").DataValue);
                    Click(dlg, "btnSave");
                    // A successful save empties the code box, leaving the dialog open for another
                    // entry until it is closed.
                    Assert.Equal("", Get<Control>(dlg, "txtGoodsCode").Text);
                    dlg.Close();
                });
                Click(form, "tsbtnAdd");
                Assert.Equal(new[] { "请输入釉料类别。", "产品编码已存在，不能重复。", "物料编码已存在，不能重复。", "产品档案保存成功。" }, ui.Messages.Take(4));
                DataRow saved = SystemModuleProxy.Service.SerachGoods(new GoodsEntity { GoodsCodeOnly = "CT002" }).Tables[0].Rows[0];
                // Assert.Equal compares boxed values, so the stored sum must be an Int32 12 to
                // match.
                Assert.Equal(12, saved["StandardGroutingSum"]);
                Assert.Equal(System.DBNull.Value, saved["SeatCoverCode"]);

                DataGridView grid = Get<DataGridView>(form, "dgvGoods");
                Click(form, "btnSearch");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["GoodsCode"].Value == "CT002").Cells["GoodsCode"];
                ui.OnDialog(dlg =>
                {
                    Assert.Equal("新产品", Get<Control>(dlg, "txtGoodsName").Text);
                    Type(dlg, "txtGoodsName", "改名产品");
                    ClickOn(dlg, "txtSEATCOVERCODE");
                    TypeKeys(dlg, "1500");
                    ClickOn(dlg, "btnSave");
                });
                Click(form, "tsbtnEdit");
                Assert.Contains("改名产品", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["GoodsName"].Value));
                // 1500 was typed key by key in the edit dialog, yet 999 is expected, so the entry
                // is limited somewhere on its way to the service.
                Assert.Equal(999, SystemModuleProxy.Service.SerachGoods(new GoodsEntity { GoodsCodeOnly = "CT002" }).Tables[0].Rows[0]["SeatCoverCode"]);
            }
        }

        [Fact]
        public void EditorShowsDeletesAndViewsImages()
        {
            using (var ui = new UiDriver())
            using (var bitmap = new Bitmap(40, 30))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Jpeg);
                System.DateTime now = System.DateTime.Now;
                // Seeds one picture for goods 1 straight into the server table. Rows.Add maps the
                // values by column position, so they must follow the GoodsImage column order; the
                // JPEG bytes fill two of them.
                ServerTable("GoodsImage").Rows.Add(1, 1, stream.ToArray(), stream.ToArray(), 1, 1, now, 1, now, 1, now);
                // The editor opens in update mode for goods 1, so the seeded picture loads into
                // lvPic.
                F_MST_0502 form = new F_MST_0502(FormMode.UpdateMode, 1);
                form.Show();
                Pump();
                ListView pictures = Get<ListView>(form, "lvPic");
                Assert.Equal(1, pictures.Items.Count);
                pictures.Items[0].Selected = true;
                ui.OnDialog(viewer =>
                {
                    Assert.Equal(new Size(40, 30), Get<PictureBox>(viewer, "picImage").Image.Size);
                    viewer.Close();
                });
                // OnDoubleClick is protected on Control, so it is invoked through reflection to
                // raise the double-click that opens the viewer, which must show the 40 by 30
                // image.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(pictures, new object[] { System.EventArgs.Empty });
                // MA002 belongs to other goods, so this save is refused. MA001 is typed back
                // before the picture is deleted.
                Type(form, "txtMaterialCode", "MA002");
                Click(form, "btnSave");
                Assert.Equal("物料编码已存在，不能重复。", ui.Messages.Last());
                Type(form, "txtMaterialCode", "MA001");
                // The list empties at once. After btnSave, the service returns no images for goods
                // 1.
                Click(form, "btnDelete");
                Assert.Equal(0, pictures.Items.Count);
                Click(form, "btnSave");
                Assert.Equal(0, SystemModuleProxy.Service.getImageByGoodsId(1).Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void EditWithoutSelectionWarns()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0501 form = Open();
                Click(form, "tsbtnEdit");
                // No search has run, so there is no current row and tsbtnEdit gives the selection
                // warning.
                Assert.Equal("请选择一条数据。", ui.Messages.Last());
            }
        }

        [Fact]
        public void ProcessAssignmentTicksAndSaves()
        {
            using (var ui = new UiDriver())
            {
                F_MST_0501 form = Open();
                Click(form, "btnSearch");
                // Saving before anything is ticked gives 没有选择任何产品. The check buttons are then
                // pressed in turn, and the OK queued in ui.Answers answers the confirmation for
                // all lines or processes, after which the save succeeds.
                ui.OnDialog(dlg =>
                {
                    Click(dlg, "tsbtnSave");
                    Click(dlg, "tsbtnAllCheck");
                    Click(dlg, "tsbtnNoCheck");
                    Click(dlg, "tsbtnUnCheck");
                    ui.Answers.Enqueue(DialogResult.OK);
                    Click(dlg, "tsbtnSave");
                    dlg.Close();
                });
                Click(form, "tsbtnSet");
                Assert.Equal("没有选择任何产品", ui.Messages[0]);
                Assert.Equal("确定设置全部生产线或工序？", ui.Messages[1]);
                Assert.Equal("产品工序配置成功。", ui.Messages[2]);
                // The expected 16 GoodsProcedure rows depend on the goods and processes the server
                // starts with.
                Assert.Equal(16, ServerTable("GoodsProcedure").Rows.Count);
            }
        }

        [Fact]
        public void AttachmentsListSaveAndRemove()
        {
            using (var ui = new UiDriver())
            {
                // The attachment is added through the service first, so F_CMN_0101 lists it for
                // goods 1 when it opens.
                SystemModuleProxy.Service.AddGoodsAttachment(new GoodsAttachmentEntity { GoodsID = 1, FileName = "图纸.txt", FileData = new byte[] { 1, 2, 3 } });
                F_CMN_0101 form = new F_CMN_0101(1);
                form.Show();
                Pump();
                DataGridView grid = Get<DataGridView>(form, "dgvAttachment");
                Assert.Equal("图纸.txt", grid.Rows[0].Cells["FileName"].Value);
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // Yes is queued before the click to answer the delete confirmation. Afterwards the
                // service lists no attachments for goods 1.
                ui.Answers.Enqueue(DialogResult.Yes);
                Click(form, "btnDelete");
                Assert.Equal(0, SystemModuleProxy.Service.GetGoodsAttachment(1).Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void ImageViewerShowsTheImage()
        {
            using (var bitmap = new Bitmap(40, 30))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                // The viewer takes raw image bytes in its constructor. picImage is checked without
                // Show or a UiDriver, so the image must already be set when construction ends.
                F_CMN_0102 viewer = new F_CMN_0102(stream.ToArray());
                Assert.Equal(new Size(40, 30), Get<PictureBox>(viewer, "picImage").Image.Size);
            }
        }
    }
}
