/*
 * Exercises the screens of UI.In by opening each form with Open, calling its private event
 * handlers by name through Ui.Call, and answering the dialogs they raise with Answer, all inside
 * Ui.Run. Ui.Run returns the message texts the run showed. Tests assert on those texts, on StandIn
 * tables read back through Rows, on the logged service Calls, and on Printed output per printer
 * name. xUnit builds a new instance for every test, so the constructor's Variable settings and
 * printer registrations are applied before each one. Tests that need different data change
 * Variable or StandIn tables first and then start Ui.Run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.In;
using Calnoro.WMS.CS.UI.Utils;
using WmsServer;
using Xunit;
using static Calnoro.WMS.Tests.StandIn;
using static Calnoro.WMS.Tests.Ui;

namespace Calnoro.WMS.Tests
{
    /// <summary>
    /// Screens of UI.In (stock-up and outbound plans, batch printing, express numbers, shelving, sorting, scan printing)
    /// driven through their handlers against the stand-in.
    /// </summary>
    public class InScreenTests : ScreenTest
    {
        /// <summary>
        /// Sets the Variable values the screens read: a cross-user mode of "0", two threads for
        /// fetching express numbers, an express service address under WcfApiContext.URL, and the
        /// express names from LpinBLL. It also loads fresh LocalPrinter and LocalTemplate tables.
        /// Tests that need other values overwrite them after this runs, for example
        /// StockplanOptCrossUser "2" in the cross-user test.
        /// </summary>
        public InScreenTests()
        {
            Variable.StockplanOptCrossUser = "0";
            Variable.GetExpressNumberThreadCount = 2;
            Variable.SacnPortName = "NOCOM";
            Variable.UseStoreInvoice = false;
            Variable.GetExpressInfoServiceAdress = WcfApiContext.URL + "Express/";
            Variable.ExpressInfoNameTable = new LpinBLL().GetExpressInfoNameData();
            Variable.LocalPrinter = BuiltInDataTable.LocalPrinterStruct();
            Variable.LocalTemplate = BuiltInDataTable.LocalTemplateStruct();
            // Each entry holds four space-free fields passed to Printer in order, so "SF 0 T-SF701
            // P9-Label" becomes Printer("SF", "0", "T-SF701", "P9-Label"). Label output is then
            // checked under "P9-Label" and the invoice and summary output under "P9-A4".
            foreach (string s in new[] { "SF 0 T-SF701 P9-Label", "SF 1 T-SF701 P9-Label", "Invoice 2 T-INV701 P9-A4", "Summary 2 T-SUM901 P9-A4", "OrderSummary 2 T-OSM901 P9-A4", "ReturnSorting 2 T-RTS901 P9-A4" })
            {
                string[] a = s.Split(' ');
                Printer(a[0], a[1], a[2], a[3]);
            }
        }

        #region 作业

        [Fact]
        public void StockPlanListsAndPagesPlansAndTakesATaskSlot()
        {
            // Ui.Run collects every message shown during the run, and the refusal asserted at the
            // end comes from this list.
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmStockPlan>();
                Assert.Equal(new[] { "PL9001", "PL9002" }, Column(f, "dgvMaster", "dgvtxtbiid"));
                Assert.Equal(new[] { "SO9001", "SO9002" }, Column(f, "dgvDetail", "dgvtxtoubi"));
                // Filtering by state "A" fills page one with 10 rows and reports 2 pages, and page
                // two holds only PL9011. That makes 11 matching plans at 10 per page.
                Ui.Get<ComboBox>(f, "cboState").SelectedValue = "A";
                Ui.Call(f, "btnSearch_Click", null, EventArgs.Empty);
                Assert.Equal(10, Ui.Get<DataGridView>(f, "dgvMaster").Rows.Count);
                Assert.Equal(2, Ui.Get<GPaging>(f, "pagMaster").TotalPages);
                Ui.Get<GPaging>(f, "pagMaster").CurrentPage = 2;
                Ui.Call(f, "pagMaster_CurrentPageChange", null, EventArgs.Empty);
                Assert.Equal(new[] { "PL9011" }, Column(f, "dgvMaster", "dgvtxtbiid"));
                // Going back to page one restores the row order, so row 0 and row 2 in the clicks
                // below are the plans seen on that page.
                Ui.Get<GPaging>(f, "pagMaster").CurrentPage = 1;
                Ui.Call(f, "pagMaster_CurrentPageChange", null, EventArgs.Empty);
                // Answer must be registered before the click that opens frmChoiceWaidData.
                // Double-clicking row 0 of its grid picks the first listed task slot.
                Answer<frmChoiceWaidData>(d => Ui.Call(d, "dgvWaid_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0)));
                ClickCell(f, "dgvMaster", "dgvbtntaskcode", 0);
                Assert.Equal("1号任务栏", Ui.Get<DataGridView>(f, "dgvMaster").Rows[0].Cells["dgvtxtFieldName"].Value);
                // The click on row 2 has to produce the message asserted after the run, which
                // turns down filling a task slot after printing.
                ClickCell(f, "dgvMaster", "dgvbtntaskcode", 2);
            });
            // Rows joins the named columns with spaces. The Where keeps only joined rows
            // containing "W", which here are the rows that carry a slot value.
            Assert.Equal(new[] { "PL9001 W01 1号任务栏", "PL9003 W01 1号任务栏" }, Rows("Ltde.GetStockPlanDt", "biid", "FieldValue", "FieldName").Where(r => r.Contains("W")));
            Assert.Contains("已完成打印，不允许填写任务栏", texts);
        }

        [Fact]
        public void StockPlanOfAnotherUserWithItsFunctionNeedsThatUsersAuthorization()
        {
            // Mode "2" makes choosing another user's plans ask for that user's authorization.
            Variable.StockplanOptCrossUser = "2";
            string asked = null;
            Ui.Run(() =>
            {
                var f = Open<frmStockPlan>();
                var users = Ui.Get<ComboBox>(f, "cbousin");
                Assert.Equal(new[] { "admin", "u601" }, ((DataTable)users.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["usid"]));
                // The dialog records the user it was opened for and closes without granting. The
                // confirm button therefore stays disabled.
                Answer<Calnoro.WMS.CS.UI.Sys.frmUserAuth>(d => { asked = d.Usid; d.Close(); });
                users.SelectedValue = "u601";
                Ui.Call(f, "cbousin_SelectionChangeCommitted", null, EventArgs.Empty);
                Assert.False(Ui.Get<Control>(f, "btnConfirm").Enabled);
            });
            Assert.Equal("u601", asked);
        }

        [Fact]
        public void StockPlanFillsExpressNumbersByHandFromTheServiceAndChecksThem()
        {
            // The Yes passed to Ui.Run is the answer given to the run's prompts.
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmStockPlan>();
                // One number typed for row 0 fills both detail rows in sequence, SF1000000001 and
                // then SF1000000002.
                Answer<frmInputExpress>(d => Press(d, "txtExpressNo", "SF1000000001", "btnSure_Click"));
                ClickCell(f, "dgvDetail", "dgvbtnInputButton", 0);
                Assert.Equal(new[] { "SF1000000001", "SF1000000002" }, Column(f, "dgvDetail", "dgvtxtloco"));
                // The check range SF1000000001 to SF1000000003 does not match the two filled
                // numbers, so it produces the mismatch message asserted below.
                Answer<frmVerifyExpressNo>(d => { Ui.Get<TextBox>(d, "txtStart").Text = "SF1000000001"; Press(d, "txtEnd", "SF1000000003", "btnSure_Click"); });
                Ui.Call(f, "btnCheck_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnClearExpress_Click", null, EventArgs.Empty);
                // After the numbers are cleared, fetching from the service refills both rows.
                Ui.Call(f, "btnZyGet_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "SF0000009001", "SF0000009002" }, Column(f, "dgvDetail", "dgvtxtloco"));
            }, DialogResult.Yes);
            Assert.Contains("验证失败，快递单号不匹配。", texts);
            // Exactly two subExpressNo calls of type ZY are expected, matching the two detail rows
            // filled from the service.
            Assert.Equal(2, Calls.Count(c => c.StartsWith("Express.subExpressNo ") && c.Contains("\"type\":\"ZY\"")));
            Assert.Equal(new[] { "SO9001 SF0000009001", "SO9002 SF0000009002" }, Rows("Ltde.GetPlanDetailDt", "oubi", "loco").Take(2));
        }

        [Fact]
        public void StockPlanPrintsLabelsPickListsAndSummariesThenConfirms()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmStockPlan>();
                // Order matters. Numbers are fetched first so the labels have numbers, the prints
                // follow, and confirm comes last so it sees the printed state.
                foreach (string b in new[] { "btnZyGet_Click", "btnPrintExpress_Click", "btnPrintRM_Click", "btnPrintSingle_Click", "btnPrintSummy_Click", "btnPrintOrderSummy_Click", "btnConfirm_OnButtonClick" })
                {
                    Ui.Call(f, b, null, EventArgs.Empty);
                }
            }, DialogResult.Yes);
            // The summary message counts one batch and two labels, one label for each detail row
            // of PL9001.
            Assert.Contains("共打印【1】个批次，共【2】张快递单。", texts);
            Assert.Contains(texts, t => t.StartsWith("该备货计划单【PL9001】热敏单由【管理员】在"));
            Assert.True(Printed("P9-Label", "SO9002\t1\tSF\tSF0000009002\t周二"));
            Assert.True(Printed("P9-A4", "SO9001\t陈一\tG9001\t纯棉T恤\t1\tA-01-01"));
            Assert.True(Printed("P9-A4", "PL9001\tG9002\t纯棉T恤\t2\tA-01-02"));
            Assert.True(Printed("P9-A4", "PL9001\tSO9002\tSF\tSF0000009002\t周二\t2"));
            // After confirm, the plan's sType is expected to be "51", and the first detail row's
            // prex and priv are expected to be "2" and "1".
            Assert.Equal("PL9001 51", Rows("Ltde.GetStockPlanDt", "biid", "sType")[0]);
            Assert.Equal("SO9001 2 1", Rows("Ltde.GetPlanDetailDt", "oubi", "prex", "priv")[0]);
        }

        [Fact]
        public void OutboundPlanFillsAndPrintsItsOrdersAndConfirms()
        {
            Ui.Run(() =>
            {
                var f = Open<frmStockPlanOther>();
                // The typed number is taken as is for row 0 of the outbound plan, which is SO9011
                // in the label check below.
                Answer<frmInputExpress>(d => Press(d, "txtExpressNo", "SF2000000011", "btnSure_Click"));
                ClickCell(f, "dgvDetail", "dgvbtnInputButton", 0);
                foreach (string b in new[] { "btnPrintRM_Click", "btnPrintSingle_Click", "btnPrintSummy_Click", "btnSure_Click" })
                {
                    Ui.Call(f, b, null, EventArgs.Empty);
                }
            }, DialogResult.Yes);
            Assert.True(Printed("P9-Label", "SO9011\t1\tSF\tSF2000000011\t冯六"));
            Assert.True(Printed("P9-A4", "SO9012\t卫七\tG9003\t纯棉T恤\t1\tA-02-01"));
            Assert.True(Printed("P9-A4", "OP9001\tG9001\t纯棉T恤\t1\tA-01-01"));
            // Only the first outbound plan is confirmed, so OP9002 keeps sType "0".
            Assert.Equal(new[] { "OP9001 51", "OP9002 0" }, Rows("Fsma.GetOutStockPlanData", "biid", "sType"));
        }

        [Fact]
        public void BatchPrintPrintsTheCheckedPlansTakesSlotsAndConfirmsThem()
        {
            // The delegate records whether the print button was enabled at each grid reload. The
            // assertion below then proves there was at least one reload and that the button was
            // disabled at every one.
            var printOnAtReload = new List<bool>();
            Ui.Run(() =>
            {
                var f = Open<frmBatchStockPlan>();
                Control print = Ui.Get<Control>(f, "btnPrint");
                Ui.Get<DataGridView>(f, "dgvMaster").DataSourceChanged += delegate { printOnAtReload.Add(print.Enabled); };
                // Restricting the printer list to P9-Label decides which printer the batch uses.
                Ui.Get<ComboBox>(f, "cboPrinter").DataSource = new List<string> { "P9-Label" };
                // RM printing is turned off, and single and summary printing are turned on.
                foreach (string c in new[] { "chkPrintRM", "chkPrintSingle", "chkSummy" }) Ui.Get<CheckBox>(f, c).Checked = c != "chkPrintRM";
                foreach (DataGridViewRow r in Ui.Get<DataGridView>(f, "dgvMaster").Rows) r.Cells[0].Value = true;
                Ui.Call(f, "btnPrint_Click", null, EventArgs.Empty);
                // Printing runs in the background, so this loop waits up to 300 × 20 ms, about 6
                // s. It stops once eleven plan rows have sType "51" and the print button is
                // enabled again. DoEvents lets queued UI callbacks run.
                for (int i = 0; i < 300 && (Rows("Ltde.GetStockPlanDt", "sType").Count(s => s == "51") < 11 || !print.Enabled); i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                Assert.True(print.Enabled);
            });
            Assert.Equal(new[] { false }, printOnAtReload.Distinct());
            // The checked plans take the free slots in order, W01 and then W02.
            Assert.Equal(new[] { "PL9001 W01", "PL9002 W02" }, Rows("Ltde.GetStockPlanDt", "biid", "FieldValue").Take(2));
            Assert.True(Printed("P9-A4", "SO9003\t吴三\tG9003\t纯棉T恤\t1\tA-02-01"));
            Assert.True(Printed("P9-A4", "PL9002\tG9003\t纯棉T恤\t1\tA-02-01"));
            Assert.DoesNotContain(Rows("Ltde.GetStockPlanDt", "sType"), s => s != "51");
        }

        [Fact]
        public void BatchPrintSendsTheInvoicesOfSeveralStoresToTheStorePrinter()
        {
            // Rows of PL9001 go to store ST1 and every other plan's rows to ST2. Printers of type
            // "3" are registered for both stores on P9-Store.
            foreach (DataRow r in StandIn.Table("Ltde.GetPlanDetailDt").Rows) r["fsid"] = r["biid"].ToString() == "PL9001" ? "ST1" : "ST2";
            foreach (string s in new[] { "ST1", "ST2" }) Printer(s, "3", "T-INV701", "P9-Store");
            DataTable templates = StandIn.Table("Tplin.GetTemplateData");
            // A copy of the T-INV701 template row is added with tpltp "3", so a store-type
            // template exists.
            templates.Rows.Add(templates.Select("tplco='T-INV701'")[0].ItemArray)["tpltp"] = "3";
            Variable.UseStoreInvoice = true;
            Ui.Run(() =>
            {
                var f = Open<frmBatchStockPlan>();
                // Only single printing is checked, so the store invoices are the output checked.
                foreach (string c in new[] { "chkPrintRM", "chkPrintSingle", "chkSummy" }) Ui.Get<CheckBox>(f, c).Checked = c == "chkPrintSingle";
                foreach (DataGridViewRow r in Ui.Get<DataGridView>(f, "dgvMaster").Rows) r.Cells[0].Value = true;
                Ui.Call(f, "btnPrint_Click", null, EventArgs.Empty);
                // This waits, as in the first batch test, for eleven rows to reach sType "51".
                for (int i = 0; i < 300 && Rows("Ltde.GetStockPlanDt", "sType").Count(s => s == "51") < 11; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            });
            Assert.True(Printed("P9-Store", "SO9001\t陈一"));
            Assert.True(Printed("P9-Store", "SO9003\t吴三"));
        }

        [Fact]
        public void BatchUpdateExpressChangesTheCarrierAndNumberOfFoundOrdersAndPrintsTheirLabels()
        {
            // Registers a label printer for the ZTO carrier so the relabelled order can print.
            Printer("ZTO", "0", "T-SF701", "P9-Label");
            Ui.Run(() =>
            {
                var f = Open<frmBatchUpdateExpress>();
                Enter(f, "txtbiid", "PL9001");
                Ui.Get<ComboBox>(f, "cboExpress").SelectedValue = "ZTO";
                Ui.Call(f, "btnUpdate_Click", null, EventArgs.Empty);
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvDetail");
                grid.CurrentCell = grid.Rows[0].Cells["dgvtxtloco"];
                grid.CurrentCell.Value = "7300000019001";
                // The number is written into the current cell, and CellEndEdit is raised with that
                // cell's column index, as an edit in the grid would.
                Ui.Call(f, "dgvDetail_CellEndEdit", null, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
                Ui.Call(f, "btnUpdateStatus_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnReset_Click", null, EventArgs.Empty);
                // After reset, searching by the new number finds only SO9001.
                Enter(f, "txtExpressNo", "7300000019001");
                Assert.Equal(new[] { "SO9001" }, Column(f, "dgvDetail", "dgvtxtoubi"));
                Ui.Get<CheckBox>(f, "chkDefPrinter").Checked = false;
                Ui.Call(f, "btnPrint_Click", null, EventArgs.Empty);
            }, DialogResult.Yes);
            Assert.True(Printed("P9-Label", "SO9001\t1\tZTO\t7300000019001\t陈一"));
            // The carrier change applies to every order of PL9001, while the number applies only
            // to the edited row. SO9002 therefore shows ZTO with no number.
            Assert.Equal(new[] { "SO9001 ZTO 7300000019001", "SO9002 ZTO" }, Rows("Ltde.GetPlanDetailDt", "oubi", "lpco", "loco").Take(2));
            Assert.Contains(Calls, c => c.StartsWith("Erbi.UpdStatus "));
        }

        [Fact]
        public void CancelledOrderGoesBackOnTheShelfAndIsApproved()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmCancelOrderUpToRack>();
                Enter(f, "txtRackCar", "SJC01");
                Enter(f, "txtOrderNo", "SO9004");
                // Of these five scans, three are accepted, giving quantities 2 and 1. The other
                // two produce the add-detail failure counted below.
                foreach (string g in new[] { "G9001", "G9001", "G9003", "G9001", "G9002" }) Enter(f, "txtProductCode", g);
                Assert.Equal(new[] { "2", "1" }, Column(f, "dgvDetail", "dgvtxtQtyAmount"));
                Ui.Call(f, "btnFinish_Click", null, EventArgs.Empty);
                // Once the bill is finished, scanning the same order again ends with the missing
                // cancel-back-number message, which is the last text.
                Enter(f, "txtOrderNo", "SO9004");
                Enter(f, "txtProductCode", "G9001");
            });
            // Only one shelving bill exists, for rack car SJC01, with stat "1" after approval.
            Assert.Equal(new[] { "CANCELBACK0001 SJC01 1" }, Rows("Cbma", "cancelBackNo", "rackCar", "stat"));
            Assert.Equal("未获得【取消上架单号】。", texts.Last());
            Assert.Equal(2, texts.Count(t => t == "添加明细失败。"));
        }

        [Fact]
        public void GoodsClassificationSortsScannedGoodsIntoSlotsOfAPickedBill()
        {
            List<string> slots = new List<string>();
            Ui.Run(() =>
            {
                var f = Open<frmGoodsClassification>();
                Enter(f, "txtInco", "G9003");
                Ui.Call(f, "btnaddnew_Click", null, EventArgs.Empty);
                // Double-clicking row 1 of the source dialog picks the second source listed, and
                // the type combo then locks.
                Answer<frmGoodsSource>(d => Ui.Call(d, "dgvSource_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 1)));
                Ui.Call(f, "btnSoco_Click", null, EventArgs.Empty);
                Assert.False(Ui.Get<ComboBox>(f, "cboType").Enabled);
                foreach (string g in new[] { "G9001", "G9002", "6909000090011" })
                {
                    Enter(f, "txtInco", g);
                    // Each scan records the slot number the title shows, giving 1, 2 and 1. This
                    // shows that the barcode 6909000090011 lands in slot 1.
                    slots.Add(Ui.Get<Label>(f, "lblTitle").Text);
                }
                Ui.Call(f, "btnapprove_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "1", "2", "1" }, slots);
            // After approval, TH9002 has stat "1" and a new bill THZY0001 exists.
            Assert.Equal(new[] { "TH9001", "TH9002 1", "THZY0001" }, Rows("Thma", "biid", "stat"));
        }

        [Fact]
        public void ExceptionOrdersOfASourceOrderGetAReplenishmentTask()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmOtherOrderHandle>();
                Enter(f, "txtOrderNo", "TB9020");
                Assert.Equal(new[] { "SO9021", "SO9022" }, Column(f, "dgvDetail", "dgvtxtbiid"));
                // Creating the task sends both exception orders as one comma-joined
                // orderNoStrArry.
                Ui.Call(f, "btnCreateTask_Click", null, EventArgs.Empty);
                // A second lookup of the same source order is refused with the message asserted
                // below.
                Enter(f, "txtOrderNo", "TB9020");
            });
            Assert.Contains(Calls, c => c.StartsWith("OtherOrderHandle.CreateOtherOrderTask ") && c.Contains("\"orderNoStrArry\":\"SO9021,SO9022\""));
            Assert.Contains("订单【TB9020】未跳过或已补货或已取消！", texts);
        }

        [Fact]
        public void ReturnSortingShowsAndPrintsTheDefaultSlot()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmReturnSorting>();
                // With printing on, the G9001 scan both shows and prints slot TH-A-01.
                Ui.Get<CheckBox>(f, "cbisprint").Checked = true;
                Enter(f, "txtInco", "G9001");
                Assert.Equal("TH-A-01", Ui.Get<Label>(f, "lblTitle").Text);
                Ui.Get<CheckBox>(f, "cbisprint").Checked = false;
                // With printing off, G9003 yields only the missing-default-slot message, which is
                // the run's only text.
                Enter(f, "txtInco", "G9003");
            });
            Assert.True(Printed("P9-A4", "TH01\tG9001\t纯棉T恤\tTH-A-01"));
            Assert.Equal(new[] { "未找到商品的默认库位！" }, texts);
        }

        [Fact]
        public void ScanPrintingPrintsTheLabelOfAScannedExpressNumberOnce()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmScanPrinting>();
                // Only the first scan prints. SO9005 is the same order, so it is refused as a
                // duplicate number. SO9004 is cancelled, SO9001 has no number, and SO9999 is
                // unknown, each giving the message at the same position in the list below.
                foreach (string no in new[] { "SF9000009005", "SO9005", "SO9004", "SO9001", "SO9999" }) Enter(f, "txtbiid", no);
                Assert.Equal(new[] { "SF9000009005" }, Column(f, "dgvprint", "dgvtxtlpid"));
            });
            Assert.True(Printed("P9-Label", "SO9005\t1\tSF\tSF9000009005\t王五"));
            Assert.Equal(new[] { "快递单号【SF9000009005】重复！", "单据SO9004已取消！", "单据SO9001快递单号为空！", "找不到单号相关信息，请核实！" }, texts);
        }

        [Fact]
        public void ScanPrintingLetsANumberWhosePrintFailedBeScannedAgain()
        {
            // A new LocalPrinterStruct() is loaded in place of the constructor's table, so the
            // first SF scan reports that no printer is configured, per the asserted message.
            Variable.LocalPrinter = BuiltInDataTable.LocalPrinterStruct();
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmScanPrinting>();
                Enter(f, "txtbiid", "SF9000009005");
                // A failed print adds nothing to the grid, so the same number can be scanned
                // again.
                Assert.Empty(Column(f, "dgvprint", "dgvtxtlpid"));
                // The SF printer is registered only now, so the second scan prints.
                Printer("SF", "1", "T-SF701", "P9-Label", false);
                Enter(f, "txtbiid", "SF9000009005");
            });
            Assert.Equal(new[] { "【SF】打印失败：【SF】没有配置对应的打印机。" }, texts);
            Assert.True(Printed("P9-Label", "SO9005\t1\tSF\tSF9000009005\t王五"));
        }

        #endregion

        #region 规则

        [Fact]
        public void StockPlanRefusesAUsedExpressNumberAndConfirmingWithUnprintedLabels()
        {
            // The No passed to Ui.Run answers the confirm question, so nothing is confirmed or
            // saved.
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmStockPlan>();
                Answer<frmInputExpress>(d => Press(d, "txtExpressNo", "SF9000009005", "btnSure_Click"));
                ClickCell(f, "dgvDetail", "dgvbtnInputButton", 0);
                Ui.Call(f, "btnConfirm_OnButtonClick", null, EventArgs.Empty);
            }, DialogResult.No);
            Assert.Contains("订单号【SO9005】，快递单号【SF9000009005】已存在，不允许填充！", texts);
            Assert.Contains("订单【SO9001、SO9002】未打印快递单。是否继续确认？", texts);
            // Neither confirmation nor filling of express numbers may reach the service.
            Assert.DoesNotContain(Calls, c => c.StartsWith("Ltde.SureStat ") || c.StartsWith("Obma.FillUpExpressNo "));
        }

        [Fact]
        public void BatchPrintWantsAPrintOptionAndAFreeTaskSlot()
        {
            // PL9002 is given slot W02, and other plans keep their FieldValue.
            foreach (DataRow r in StandIn.Table("Ltde.GetStockPlanDt").Rows) r["FieldValue"] = r["biid"].ToString() == "PL9002" ? "W02" : r["FieldValue"];
            // Row 2 is removed before row 0, so index 2 still refers to the original third row.
            // Removing row 0 first would shift it.
            StandIn.Table("Waho.GetTaskWaid").Rows.RemoveAt(2);
            StandIn.Table("Waho.GetTaskWaid").Rows.RemoveAt(0);
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmBatchStockPlan>();
                // With every print option off, the first click must stop at the missing-option
                // message.
                foreach (string c in new[] { "chkPrintRM", "chkPrintSingle", "chkSummy" }) Ui.Get<CheckBox>(f, c).Checked = false;
                Ui.Call(f, "btnPrint_Click", null, EventArgs.Empty);
                Ui.Get<CheckBox>(f, "chkSummy").Checked = true;
                Ui.Get<DataGridView>(f, "dgvMaster").Rows[0].Cells[0].Value = true;
                // Only summary printing and the first row are checked, and no free slot is left,
                // so the batch detail is never requested.
                Ui.Call(f, "btnPrint_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "请选择打印选项！", "没有获取到可用任务栏！" }, texts);
            Assert.DoesNotContain(Calls, c => c.StartsWith("Ltde.GetBatchPalnDatile "));
        }

        [Fact]
        public void BatchPrintOpensWithASavedPrinterBeyondTheListAndRestoresTheOtherOptions()
        {
            // Writes the three app settings this screen reads at startup.
            Action<string, string, string> saved = (printer, confirm, summary) =>
            {
                AppConfig.UpdateAppSettingsConfig("PrinterName", printer);
                AppConfig.UpdateAppSettingsConfig("BatchConfiretype", confirm);
                AppConfig.UpdateAppSettingsConfig("GetSetPrintSummy", summary);
            };
            // Printer "9" matches no entry in the printer list, while confirm mode "1" and summary
            // "true" must still be restored.
            saved("9", "1", "true");
            try
            {
                List<string> texts = Ui.Run(() =>
                {
                    var f = Open<frmBatchStockPlan>();
                    // Confirm mode "1" selects index 1.
                    Assert.Equal(1, Ui.Get<ComboBox>(f, "cboconfirm").SelectedIndex);
                    Assert.True(Ui.Get<CheckBox>(f, "chkSummy").Checked);
                    Assert.Equal(new[] { "PL9001", "PL9002" }, Column(f, "dgvMaster", "dgvtxtbiid"));
                });
                // An unmatched saved printer must open the screen without any message.
                Assert.Empty(texts);
            }
            finally
            {
                // Restores "0", "0" and "false" even when an assertion fails, so later tests open
                // the screen with those settings.
                saved("0", "0", "false");
            }
        }

        [Fact]
        public void ShelvingNeedsAKnownRackCarAndApprovesOnlyABillWithGoods()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmCancelOrderUpToRack>();
                // The unknown rack car is refused, and the known one creates bill CANCELBACK0001.
                Enter(f, "txtRackCar", "SJC99");
                Enter(f, "txtRackCar", "SJC02");
                // Finishing a bill with no goods fails approval, and the bill keeps an empty stat.
                Ui.Call(f, "btnFinish_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "上架车【SJC99】不存在！", "添加单据成功", "单据【CANCELBACK0001】审核失败：" }, texts);
            Assert.Equal(new[] { "CANCELBACK0001 SJC02" }, Rows("Cbma", "cancelBackNo", "rackCar", "stat"));
        }

        #endregion

        #region 工具

        /// <summary>Clicks the content of a grid cell.</summary>
        private static void ClickCell(Form f, string grid, string column, int row)
        {
            // Looks up the grid by field name, makes the target cell current as a real click
            // would, and then raises CellContentClick with that column's index and the row.
            DataGridView g = Ui.Get<DataGridView>(f, grid);
            g.CurrentCell = g.Rows[row].Cells[column];
            Ui.Call(f, grid + "_CellContentClick", null, new DataGridViewCellEventArgs(g.Columns[column].Index, row));
        }

        #endregion
    }
}
