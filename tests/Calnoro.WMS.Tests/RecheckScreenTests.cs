/*
 * Drives the outbound recheck screens and their dialogs through their private handlers, with every
 * server call answered by StandIn. Each test runs its steps inside Ui.Run. Answer handlers are
 * registered before the step that opens the matching dialog. After the run the test checks the
 * message texts Ui.Run collected, the StandIn tables read through Rows, the request log in Calls,
 * and the lines Printed reports for a printer. Variable holds static settings shared by every
 * screen, so the constructor puts them back to one baseline before each test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.WMS.CS.UI.Out;
using Calnoro.WMS.CS.UI.Utils;
using WmsServer;
using Xunit;
using static Calnoro.WMS.Tests.StandIn;
using static Calnoro.WMS.Tests.Ui;

namespace Calnoro.WMS.Tests
{
    /// <summary>
    /// Screens of UI.Out (outbound recheck and its dialogs) driven through their handlers against the stand-in.
    /// </summary>
    public class RecheckScreenTests : ScreenTest
    {
        /// <summary>
        /// xUnit builds a new instance for every Fact, so this runs before each test and undoes
        /// whatever static Variable value the previous test changed, such as the video switch or
        /// the blanked express address.
        /// </summary>
        public RecheckScreenTests()
        {
            // These switches are pinned to one combination so the screens take the same branches
            // in every test.
            Variable.ISBNCheck = "1";
            Variable.BarCodeManage = 0;
            Variable.NoPaperPick = "0";
            Variable.UseCaiNiao = "0";
            Variable.UseStoreInvoice = false;
            Variable.CheckAndInterceptVerificationurl = string.Empty;
            // The express service lives on the same server as WcfApiContext.URL with "Express/"
            // appended. The refusal test blanks this value to reach the message for an
            // unconfigured address.
            Variable.GetExpressInfoServiceAdress = WcfApiContext.URL + "Express/";
            Variable.ReCheckVideoEntity.IsOpenVideo = false;
            // The local printer and template tables are assigned again before Printer adds the
            // mappings below to them.
            Variable.BxflTable = BuiltInDataTable.GetBxflType();
            Variable.LocalPrinter = BuiltInDataTable.LocalPrinterStruct();
            Variable.LocalTemplate = BuiltInDataTable.LocalTemplateStruct();
            // SF and ZTO both map to template T-SF701 on printer P7-Label. The label assertions
            // later look for lines sent to P7-Label.
            foreach (string lpco in new[] { "SF", "ZTO" })
            {
                Printer(lpco, "1", "T-SF701", "P7-Label");
            }
            // The Invoice document uses template type "2" and prints to P7-Invoice, where the
            // invoice assertions look.
            Printer("Invoice", "2", "T-INV701", "P7-Invoice");
        }

        #region 出库复核

        /// <summary>
        /// Order C7001 is entered and the box then shows SO7001. Three scans follow: an ISBN-style
        /// code resolved through frmSelectISBNInfo, the barcode that needs a serial number, and
        /// G7001. The recheck ends approved, with a label, an invoice and a video file for SO7001.
        /// </summary>
        [Fact]
        public void RecheckScansAnOrderAndItsGoodsThenApprovesAndPrintsWhileRecording()
        {
            // The video folder sits under the temp path. VideoPath is a static setting shared by
            // every test.
            string videoPath = Path.Combine(Path.GetTempPath(), "recheck-video");
            Variable.ReCheckVideoEntity.IsOpenVideo = true;
            Variable.VideoPath = videoPath;
            Ui.Run(() =>
            {
                var f = Open<frmOutStockReCheck>();
                // The ISBN code 9787000000007 opens this dialog; SelectData picks its row so the
                // scan resolves to a goods code.
                Answer<frmSelectISBNInfo>(d => Ui.Call(d, "SelectData"));
                // The serial typed here is expected later in the AddReCheckOrderDetail request for
                // G7002.
                Answer<frmInputSN>(d => Enter(d, "txtSN", "SN7002-1"));
                Enter(f, "txtOrderNo", "C7001");
                // The box shows SO7001 instead of the C7001 that was typed, so the screen swaps
                // the entered number for the order it found.
                Assert.Equal("SO7001", Ui.Get<TextBox>(f, "txtOrderNo").Text);
                Enter(f, "txtProductCode", "9787000000007");
                Enter(f, "txtProductCode", "6900000070028");
                Enter(f, "txtProductCode", "G7001");
                // The form is closed inside the run; the video file is only checked after Ui.Run
                // returns.
                f.Close();
            });
            // Recording is switched off before the assertions, so a failing assertion cannot leave
            // it on for other test classes that share Variable.
            Variable.ReCheckVideoEntity.IsOpenVideo = false;
            // Rows picks the RC7001 rows and formats each as "inco qty fqty". For example, G7001
            // ends with qty 0 and fqty 2.
            Assert.Equal(new[] { "G7001 0 2", "G7002 0 1" }, Rows("Rema.GetReCheckedDataInfo", "reCheckNo", "RC7001", "inco", "qty", "fqty"));
            Assert.Contains(Calls, c => c.StartsWith("Rema.AddReCheckOrderDetail ") && c.Contains("\"baco\":\"G7002\"") && c.Contains("\"sno\":\"SN7002-1\""));
            Assert.Contains(Calls, c => c.StartsWith("Rema.ApproveReCheckOrder ") && c.Contains("\"reCheckNo\":\"RC7001\"") && c.Contains("\"numb\":\"1\""));
            Assert.True(Printed("P7-Label", "SO7001\t1\tSF\tSF0000000701\t张三"));
            Assert.True(Printed("P7-Invoice", "SO7001\t张三\tG7002\t耳机\t1"));
            // The search is recursive because the screen may place the recording in a subfolder of
            // VideoPath. Only a non-empty .avi ending in -SO7001 counts.
            Assert.Contains(Directory.GetFiles(videoPath, "*-SO7001.avi", SearchOption.AllDirectories), v => new FileInfo(v).Length > 0);
        }

        /// <summary>
        /// Scanning 123456 closes the current parcel. With rbtManual the parcel number comes from
        /// frmInputExpress; with rbtInterface it comes from the express service. Two closed parcels
        /// leave the counter at 3.
        /// </summary>
        [Fact]
        public void RecheckSplitsParcelsWithAHandTypedAndAServiceExpressNumber()
        {
            Ui.Run(() =>
            {
                var f = Open<frmOutStockReCheck>();
                // This handler only answers the manual split. The interface split asks the service
                // instead and opens no dialog.
                Answer<frmInputExpress>(d => Press(d, "txtExpressNo", "SF7000000799", "btnSure_Click"));
                Enter(f, "txtOrderNo", "SO7001");
                Enter(f, "txtProductCode", "G7001");
                Ui.Get<RadioButton>(f, "rbtManual").Checked = true;
                Enter(f, "txtProductCode", "123456");
                Enter(f, "txtProductCode", "G7001");
                Ui.Get<RadioButton>(f, "rbtInterface").Checked = true;
                Enter(f, "txtProductCode", "123456");
                // The two Pack calls are read in the order they were sent: packs[0] is the
                // hand-typed parcel (getType 0) and packs[1] is the one from the service (getType
                // 2).
                Assert.Equal("3", Ui.Get<TextBox>(f, "txtPackNum").Text);
            });
            string[] packs = Calls.Where(c => c.StartsWith("Bilp.Pack ")).ToArray();
            Assert.Contains("\"loco\":\"SF7000000799\"", packs[0]);
            Assert.Contains("\"getType\":\"0\"", packs[0]);
            // The service number must start with SF, then any zeros, then 7001 and more digits;
            // getType 2 must come later in the same request.
            Assert.Matches("\"loco\":\"SF0*7001\\d+\".*\"getType\":\"2\"", packs[1]);
            Assert.Contains(Calls, c => c.StartsWith("Express.subExpressNo ") && c.Contains("\"orderCode\":\"SO7001\"") && c.Contains("\"type\":\"WLB\""));
            Assert.True(Printed("P7-Invoice", "SO7001\t张三\tG7001\t蓝色T恤\t2"));
            Assert.True(Printed("P7-Label", "SO7001\t2\tSF\tSF7000000799\t张三"));
        }

        /// <summary>
        /// With the express address blank, six steps give five messages after the first box is
        /// skipped: empty order, unknown SO7999, an order with nothing waiting, a failed goods
        /// scan, and the missing address on the interface split.
        /// </summary>
        [Fact]
        public void RecheckRefusesAMissingOrUnknownOrderUnknownGoodsAndAnUnreachableExpressService()
        {
            Variable.GetExpressInfoServiceAdress = string.Empty;
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmOutStockReCheck>();
                Enter(f, "txtOrderNo", "");
                Enter(f, "txtOrderNo", "SO7999");
                Enter(f, "txtProductCode", "G7001");
                Enter(f, "txtOrderNo", "SO7002");
                Enter(f, "txtProductCode", "G7001");
                Ui.Get<RadioButton>(f, "rbtInterface").Checked = true;
                Enter(f, "txtProductCode", "123456");
            });
            Assert.Equal(new[] { "请输入或扫描订单号。", "没有该订单数据或该订单号【SO7999】无效。", "订单没有待复核的商品。", "复核商品失败！", "获取快递单号接口服务地址为空,请配置后再获取。" }, texts.Skip(1)); // the first box: no exe config beside the test host for the owner setting
            // The interface split failed, so no parcel may have been packed.
            Assert.DoesNotContain(Calls, c => c.StartsWith("Bilp.Pack "));
        }

        /// <summary>
        /// Ticking chkOwco and clicking the owner button opens frmOwcoInfo, and SelectData sets
        /// _OwcoCode to OW71. SO7002 is then refused for its owner, and SO7001 is loaded. The
        /// exception dialog saves only after a remark is typed.
        /// </summary>
        [Fact]
        public void RecheckDialogsPickTheOwnerShowPickingLocationsAndRecordAnException()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmOutStockReCheck>();
                Answer<frmOwcoInfo>(d => Ui.Call(d, "SelectData"));
                Ui.Get<CheckBox>(f, "chkOwco").Checked = true;
                Ui.Call(f, "btnOwco_Click", null, EventArgs.Empty);
                Assert.Equal("OW71", Ui.Get<string>(f, "_OwcoCode"));
                Enter(f, "txtOrderNo", "SO7002");
                Enter(f, "txtOrderNo", "SO7001");
                // Grid reads the picking-location column of a frmViewPickwhid built directly for
                // Moid OUTORDER and Biid SO7001.
                Assert.Equal(new[] { "A-01-01", "A-01-02" }, Grid(new frmViewPickwhid { Moid = "OUTORDER", Biid = "SO7001" }, "dgvInfo", "dgvtxtwhid"));
                Answer<frmRexmInfo>(d =>
                {
                    // Saving before any remark is typed produces the empty-remark message asserted
                    // below. The second save then stores the row.
                    Ui.Call(d, "btnSave_Click", null, EventArgs.Empty);
                    Ui.Get<TextBox>(d, "txtrema").Text = "少件待补";
                    Ui.Call(d, "btnSave_Click", null, EventArgs.Empty);
                });
                Ui.Call(f, "btnrexm_Click", null, EventArgs.Empty);
            });
            Assert.Contains("订单货主不属于此复核线。", texts);
            Assert.Contains("请输入异常说明。", texts);
            // The stored exception row carries SO7001 and the operator admin, looked up by its
            // remark.
            Assert.Equal(new[] { "SO7001 admin" }, Rows("Rexm", "rema", "少件待补", "biid", "opna"));
        }

        #endregion

        #region 一单一货、以货找单、批量复核、验证、复核异常

        /// <summary>
        /// Plan PL7001 is rechecked item by item. Unknown goods are refused, gift G7008 is refused,
        /// and G7009 is accepted. After G7002 is scanned with its serial, no order of the plan is
        /// left waiting, and each order is approved and printed.
        /// </summary>
        [Fact]
        public void RecheckOneApprovesEachOrderOfThePlanOnceItsGiftIsScanned()
        {
            // Both settings are written to the application config that the screen reads when it
            // opens, so they must be set before Open.
            AppConfig.UpdateAppSettingsConfig("isGiftOneCheck", "1");
            AppConfig.UpdateAppSettingsConfig("ReCheckOnePack", "false");
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmOutStockReCheckOne>();
                Answer<frmInputSN>(d => Enter(d, "txtSN", "SN7002-2"));
                Enter(f, "txtbiid", "PL7001");
                Enter(f, "txtinco", "G7999");
                Enter(f, "txtinco", "G7001");
                Enter(f, "txtinco", "G7001");
                Enter(f, "txtinpr", "G7008");
                Enter(f, "txtinpr", "G7009");
                Enter(f, "txtinco", "G7002");
            });
            // Only the first two messages are fixed in order: the unknown goods G7999 and the
            // wrong gift. The plan's success message may come at any later point.
            Assert.Equal(new[] { "备货任务不存在该商品。", "请扫描提示的赠品" }, texts.Take(2));
            Assert.Contains("PL7001已经复核成功", texts);
            Assert.Empty(Rows("Ltde.GetPlanWaitReCheckedData", "biid", "PL7001", "oubi"));
            Assert.Equal(new[] { "SO7003 G7001", "SO7003 G7009", "SO7004 G7002" }, Rows("Ltde.GetPlanReCheckedData", "biid", "PL7001", "oubi", "inco"));
            Assert.Contains(Calls, c => c.StartsWith("Rema.ApproveSingleOrder ") && c.Contains("\"biid\":\"SO7004\"") && c.Contains("\"sn\":\"SN7002-2\""));
            Assert.True(Printed("P7-Label", "SO7004\t1\tZTO\t7300000000704\t赵六"));
            Assert.True(Printed("P7-Invoice", "SO7003\t王五\tG7009\t赠品袜子\t1"));
        }

        /// <summary>
        /// Each goods scan finds its order without an order being typed: the ISBN code leads to
        /// SO7003 and G7002 leads to SO7004. An empty scan is refused first.
        /// </summary>
        [Fact]
        public void OutStockOrderFindsAndRechecksTheOrderOfEachScannedGoods()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmOutStockOrder>();
                Answer<frmSelectISBNInfo>(d => Ui.Call(d, "SelectData"));
                Enter(f, "txtinco", "");
                Enter(f, "txtinco", "9787000000007");
                Assert.Equal("SO7003", Ui.Get<TextBox>(f, "txtOrderNo").Text);
                Enter(f, "txtinco", "G7002");
                Assert.Equal("SO7004", Ui.Get<TextBox>(f, "txtOrderNo").Text);
            });
            Assert.Equal("请扫描商品。", texts[0]);
            Assert.Empty(StandIn.Table("Rema.AddReCheckByorder").Rows);
            Assert.True(Printed("P7-Label", "SO7004\t1\tZTO\t7300000000704\t赵六"));
            Assert.True(Printed("P7-Invoice", "SO7003\t王五\tG7001\t蓝色T恤\t1"));
        }

        /// <summary>
        /// Express number SF0000000711 loads plan PL7002 with two open orders and one cancelled
        /// order. A wrong packing material and goods outside the plan are refused. After the
        /// approval, the same express number lists no orders.
        /// </summary>
        [Fact]
        public void BatchRecheckApprovesThePlanOfAnExpressNumberWithItsPackingMaterial()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmBatchRecheck>();
                Enter(f, "txtbiid", "XX7999");
                Enter(f, "txtbiid", "SF0000000711");
                Assert.Equal(new[] { "SO7011", "SO7012" }, Column(f, "dgvOrder", "dgvtxtbiid"));
                Assert.Equal(new[] { "SO7013" }, Column(f, "dgvCancel", "dgvtxtcbiid"));
                Enter(f, "txtSupplies", "ZZ1");
                Enter(f, "txtSupplies", "B701");
                Enter(f, "txtInco", "G7009");
                Enter(f, "txtInco", "G7001");
                Ui.Call(f, "btnRecheck_Click", null, EventArgs.Empty);
                Enter(f, "txtbiid", "SF0000000711");
                // The plan was approved, so entering the same express number again shows no order
                // waiting.
                Assert.Empty(Column(f, "dgvOrder", "dgvtxtbiid"));
            });
            Assert.Equal(new[] { "无法找到对应的计划单号，请核实！", "请输入正确的包装耗材！", "商品【G7009】不在计划【PL7002】的订单中！", "验证通过！", "计划【PL7002】批量复核通过" }, texts);
            Assert.Contains(Calls, c => c.StartsWith("Rema.BatchApproveReCheck ") && c.Contains("\"biid\":\"PL7002\"") && c.Contains("\"supplies\":\"B701\""));
            Assert.Equal(new[] { "SO7011 G7001", "SO7012 G7001" }, Rows("Ltde.GetPlanReCheckedData", "biid", "PL7002", "oubi", "inco"));
        }

        /// <summary>
        /// SO7001 needs one G7002 and two G7001. The second G7002 goes over the count, G7999 is
        /// unknown, and the second G7001 completes the order.
        /// </summary>
        [Fact]
        public void ValidateRecheckedOrderCountsEachScanAgainstTheOrder()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmValidateRecheckedOrder>();
                Enter(f, "txtOrderNo", "");
                Enter(f, "txtOrderNo", "SO7001");
                // The handler name is passed explicitly because it is spelled txtinco while the
                // box is named txtInco.
                Enter(f, "txtInco", "G7002", "txtinco_KeyDown");
                // After the single G7002 is scanned, only G7001 is still waiting.
                Assert.Equal(new[] { "G7001" }, Column(f, "dgvWaitReCheck", "dgvtxtinco"));
                Enter(f, "txtInco", "G7002", "txtinco_KeyDown");
                Enter(f, "txtInco", "G7999", "txtinco_KeyDown");
                Enter(f, "txtInco", "G7001", "txtinco_KeyDown");
                Enter(f, "txtInco", "G7001", "txtinco_KeyDown");
            });
            Assert.Equal(new[] { "请输入订单(快递单)号！", "扫描的商品已超过需验证的数量！", "商品不存在此订单，或码制不正确！", "订单已验证完成。" }, texts);
        }

        /// <summary>
        /// Printing with nothing ticked is refused. Ticking row 0 and printing prints the SO7001
        /// invoice and releases that exception through Rexm.Releasewaid, so the default list then
        /// holds only SO7002. Searching with state "1" shows SO7001 again.
        /// </summary>
        [Fact]
        public void RexmMgmtPrintsTheSelectedExceptionsAndReleasesThem()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmRexmMgmt>();
                var grid = Ui.Get<DataGridView>(f, "dgvDetail");
                Ui.Call(f, "btnPrintinv_Click", null, EventArgs.Empty);
                grid.Rows[0].Cells[0].Value = true;
                Ui.Call(f, "btnPrintinv_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "SO7002" }, Column(f, "dgvDetail", "dgvtxtbiid"));
                Ui.Get<ComboBox>(f, "cboState").SelectedValue = "1";
                Ui.Call(f, "btnSearch_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "SO7001" }, Column(f, "dgvDetail", "dgvtxtbiid"));
            });
            Assert.Equal("请选择打印的单据。", texts[0]);
            Assert.Contains(Calls, c => c.StartsWith("Rexm.Releasewaid ") && c.Contains("\"epid\":\"PL7001\"") && c.Contains("\"biids\":\"SO7001\""));
            Assert.True(Printed("P7-Invoice", "SO7001\t张三\tG7001\t蓝色T恤\t2"));
        }

        #endregion

        #region 辅助

        /// <summary>The rows of a store table whose column key equals value, as "col1 col2 …".</summary>
        private static string[] Rows(string table, string key, string value, params string[] columns)
        {
            // Convert.ToString turns DBNull and non-string values into text, so every cell is
            // compared as a string. Rows keep the table's order. A column name the table lacks
            // makes the DataRow indexer throw. For example, Rows("Rema.GetReCheckedDataInfo",
            // "reCheckNo", "RC7001", "inco", "qty", "fqty") returns "G7001 0 2" and "G7002 0 1".
            return StandIn.Table(table).Rows.Cast<DataRow>().Where(r => Convert.ToString(r[key]) == value)
                .Select(r => string.Join(" ", columns.Select(c => Convert.ToString(r[c])))).ToArray();
        }

        #endregion
    }
}
