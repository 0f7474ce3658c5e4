using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Out;
using Calnoro.WMS.CS.UI.Utils;
using WmsServer;
using Xunit;
using static Calnoro.WMS.Tests.StandIn;
using static Calnoro.WMS.Tests.Ui;

namespace Calnoro.WMS.Tests
{
    /// <summary>
    /// Screens of UI.Out (packing, split parcels, reprint, loading) driven through their handlers against the stand-in.
    /// </summary>
    public class PackScreenTests : ScreenTest
    {
        public PackScreenTests()
        {
            // Each pair is a setting key and value, written before every test. They turn the
            // turnover box and JIT auto-pack off, set JIT express type 0 and set an empty source
            // type.
            foreach (string[] kv in new[] { new[] { "Sourcetype", "" }, new[] { "TurnoverBox", "false" }, new[] { "GetJitExpressType", "0" }, new[] { "JITAutoPack", "false" } })
            {
                AppConfig.UpdateAppSettingsConfig(kv[0], kv[1]);
            }
            Variable.PortName = "NOCOM";
            Variable.ISBNCheck = "0";
            Variable.SealNo = false;
            Variable.IsOpenVoice = false;
            Variable.GetExpressInfoServiceAdress = WcfApiContext.URL + "Express/";
            Variable.BxflTable = BuiltInDataTable.GetBxflType();
            Variable.ExpressInfoNameTable = new LpinBLL().GetExpressInfoNameData();
            Variable.LocalPrinter = BuiltInDataTable.LocalPrinterStruct();
            Variable.LocalTemplate = BuiltInDataTable.LocalTemplateStruct();
            // Each entry is a kind, a template and a printer name, and all of them are registered
            // with "2". SF labels are registered separately with "1" on P8-Label.
            foreach (string s in new[] { "JITTip T-JIT801 P8-Box", "JITOutOrderTip T-JIT801 P8-Box", "JITDetail T-JIT802 P8-Box", "JITOutOrderDetail T-JIT802 P8-Box", "StockOutInvoice T-INV801 P8-Invoice", "StockOutOrderInvoice T-INV801 P8-Invoice" })
            {
                string[] a = s.Split(' ');
                Printer(a[0], "2", a[1], a[2]);
            }
            Printer("SF", "1", "T-SF701", "P8-Label");
        }

        #region 装箱复核

        [Fact]
        public void JitBoxPacksAnOrderIntoTwoSealedBoxesAndPrintsTheirLists()
        {
            // With SealNo on, every box that is packed asks for a seal number through
            // frmInputSealNo.
            Variable.SealNo = true;
            Ui.Run(() =>
            {
                var f = Open<frmJITBox>();
                // The seal is "S-" plus the number of packed-box rows stored so far. The first box
                // therefore gets S-0 and the second gets S-1, and the second box's save call must
                // carry S-1.
                Answer<frmInputSealNo>(d => Enter(d, "txtSN", "S-" + StandIn.Table("Pvma.GetBocoPackDetail").Rows.Count));
                Enter(f, "txtOrderNo", "JO8001");
                Enter(f, "txtProductCode", "6908001");
                Pack(f, "0.8");
                // 69080011 counts as 6908001. The second box's list prints it under that code, and
                // the invoice totals 2 for 6908001.
                Enter(f, "txtProductCode", "69080011");
                Enter(f, "txtProductCode", "6908002");
                Pack(f, "1.1");
            });
            Assert.Equal(new[] { "BX8001 1", "BX8002 2" }, Rows("Pvma.GetBocoPackDetail", "boco", "qty"));
            Assert.Contains(Calls, c => c.StartsWith("Pvma.AddReCheckBillJIT ") && c.Contains("\"pvmabiid\":\"PV8002\"") && c.Contains("\"weigth\":\"1.1\"") && c.Contains("\"seal\":\"S-1\""));
            Assert.True(Printed("P8-Box", "JO8001\tBX8002\t6908001\t蓝色T恤\t1"));
            Assert.True(Printed("P8-Box", "JO8001\tBX8002\t6908002\t白色衬衫\t1"));
            Assert.True(Printed("P8-Invoice", "JO8001\t华东客户\t6908001\t蓝色T恤\t2"));
        }

        [Fact]
        public void JitBoxFetchesAParentChildWaybillAndPrintsItsLabel()
        {
            Ui.Run(() =>
            {
                var f = Open<frmJITBox>();
                // Index 2 of cboType together with the zmd radio makes packing ask for a
                // parent-child waybill count, answered here with 3. That gives a ZMD-type
                // subExpressNo call with qty 3.
                Ui.Get<ComboBox>(f, "cboType").SelectedIndex = 2;
                Ui.Get<RadioButton>(f, "rbtzmd").Checked = true;
                Answer<frmZMDCount>(d => Enter(d, "txtCount", "3"));
                Enter(f, "txtOrderNo", "JT8002");
                Enter(f, "txtProductCode", "6908001");
                Enter(f, "txtProductCode", "6908001");
                Ui.Call(f, "btnPacket_Click", null, EventArgs.Empty);
            });
            Assert.Contains(Calls, c => c.StartsWith("Express.subExpressNo ") && c.Contains("\"type\":\"ZMD\"") && c.Contains("\"qty\":\"3\""));
            // The number is cut out of the last save call's JSON text. The text is split on
            // "loco":" and the value is read up to the next quote, so ..."loco":"SF123",... gives
            // SF123.
            string loco = Calls.Last(c => c.StartsWith("Pvma.AddReCheckBillJIT ")).Split(new[] { "\"loco\":\"" }, StringSplitOptions.None)[1].Split('"')[0];
            Assert.StartsWith("SF", loco);
            Assert.True(Printed("P8-Label", "JT8002\t0\tSF\t" + loco + "\t华南分仓"));
        }

        [Fact]
        public void JitBoxDialogsShowRecheckBoxesAndPickingLocationsAndFinishTheOrder()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmJITBox>();
                Enter(f, "txtOrderNo", "JO8001");
                Enter(f, "txtProductCode", "6908001");
                Pack(f, "0.5");
                Ui.Call(f, "btnviewpack_Click", null, EventArgs.Empty);
                // Single requires exactly one detail window to be open. Its row-0 check button
                // then opens frmJITBoxOthorSelect, which lists the box contents.
                var boxes = Application.OpenForms.OfType<frmJITBoxDetail>().Single();
                Assert.Equal(1, Ui.Get<DataGridView>(boxes, "dgvBoco").Rows.Count);
                Ui.Call(boxes, "dgvBoco_CellClick", null, new DataGridViewCellEventArgs(Ui.Get<DataGridView>(boxes, "dgvBoco").Columns["dgvbtncheck"].Index, 0));
                Assert.Equal("6908001", Ui.Get<DataGridView>(Application.OpenForms.OfType<frmJITBoxOthorSelect>().Single(), "dgvbxin").Rows[0].Cells[0].Value);
                // These two dialogs are built directly with their properties set and read through
                // Grid, without going through the main screen.
                Assert.Equal(new[] { "1", "0" }, Grid(new frmJITSelectDetail { OrderNo = "JO8001", Moid = "OUTORDER" }, "dgvInfo", "dgvtxtfqty"));
                Assert.Equal(new[] { "A-01-01", "A-02-03" }, Grid(new frmViewPickwhid { Biid = "JO8001", Moid = "JITORDER" }, "dgvInfo", "dgvtxtwhid"));
                // The select dialog's finish, answered Yes, completes the recheck of JO8001. The
                // invoice then has a single line for it, with quantity 1.
                Answer<frmJITSelect>(d => Ui.Call(d, "btnFinish_Click", null, EventArgs.Empty));
                Ui.Call(f, "btnSelect_Click", null, EventArgs.Empty);
            }, DialogResult.Yes);
            Assert.Contains("订单 【JO8001】复核完成。", texts);
            Assert.Contains(Calls, c => c.StartsWith("Pvma.FinishRechek ") && c.Contains("\"biid\":\"JO8001\""));
            Assert.Equal(new[] { "JO8001\t华东客户\t6908001\t蓝色T恤\t1" }, PrintedLines("P8-Invoice").Where(l => l.StartsWith("JO8001")));
        }

        [Fact]
        public void JitBoxRefusesGoodsNotOnTheOrderAMissingWeightACancelledSealAndAUniqueCodeTwice()
        {
            Variable.SealNo = true;
            // BarCodeManage is switched on halfway through the run. The finally block sets it back
            // to 0 because the constructor does not reset it.
            Variable.ProductIsOnlycode = new DataTable();
            List<string> texts;
            try
            {
                texts = Ui.Run(() =>
                {
                    var f = Open<frmJITBox>();
                    // Cancelling the seal dialog means the box is never saved, so no
                    // AddReCheckBillJIT call may appear.
                    Answer<frmInputSealNo>(d => d.DialogResult = DialogResult.Cancel);
                    Enter(f, "txtOrderNo", "JO8001");
                    Enter(f, "txtProductCode", "6908009");
                    Enter(f, "txtProductCode", "6908001");
                    // An empty weight is refused. The following 0.8 reaches the seal dialog, which
                    // is cancelled.
                    Pack(f, "");
                    Pack(f, "0.8");
                    Variable.BarCodeManage = 1;
                    // The first unique code is accepted and counts as 6908001, which raises its
                    // quantity in BX8001 to 2. The repeat is refused.
                    Enter(f, "txtProductCode", "U80010001");
                    Enter(f, "txtProductCode", "U80010001");
                });
            }
            finally
            {
                Variable.BarCodeManage = 0;
            }
            Assert.Contains("商品【6908009】不在订单【JO8001】中或已复核完。", texts);
            Assert.Contains("请输入有效的重量", texts);
            Assert.Contains("唯一码【U80010001】已扫描，不能重复扫描！", texts);
            Assert.Equal(new[] { "BX8001 6908001 2" }, Rows("Pvma.GetBocoDetail", "boco", "inco", "qty"));
            Assert.DoesNotContain(Calls, c => c.StartsWith("Pvma.AddReCheckBillJIT "));
        }

        [Fact]
        public void JitBoxOtherPacksATransferPlanIntoATurnoverBoxAndShowsTheBoxContents()
        {
            Ui.Run(() =>
            {
                var f = Open<frmJITBoxOther>();
                Ui.Get<ComboBox>(f, "cboType").SelectedValue = "TRANPLAN";
                // With chktnco on, the packed box is bound to the turnover code ZZ8001. Three
                // scans packed at 2.5 make box BX8101 with quantity 3.
                Ui.Get<CheckBox>(f, "chktnco").Checked = true;
                Enter(f, "txtOrderNo", "JT8003");
                Enter(f, "txttnco", "ZZ8001");
                Enter(f, "txtProductCode", "6908001");
                Enter(f, "txtProductCode", "6908002");
                Enter(f, "txtProductCode", "6908002");
                Pack(f, "2.5");
                var packed = Ui.Get<DataGridView>(f, "dgvBoco");
                Assert.Equal("BX8101", packed.Rows[0].Cells["dgvtxtboco"].Value);
                Ui.Call(f, "dgvBoco_CellClick", null, new DataGridViewCellEventArgs(packed.Columns["dgvbtncheck"].Index, 0));
                Assert.Equal(2, Ui.Get<DataGridView>(Application.OpenForms.OfType<frmJITBoxOthorSelect>().Single(), "dgvbxin").Rows.Count);
            });
            Assert.Contains(Calls, c => c.StartsWith("Pvma.BocoBindingTnco ") && c.Contains("\"tnco\":\"ZZ8001\"") && c.Contains("\"boco\":\"BX8101\""));
            Assert.Equal(new[] { "BX8101 3" }, Rows("Pvma.GetBocoPackDetail", "boco", "qty"));
            // The box's printed output has one line with the total quantity 3, and one line per
            // product with its own quantity.
            Assert.True(Printed("P8-Box", "JT8003\tBX8101\t1\t华北分仓\tSF\t3"));
            Assert.True(Printed("P8-Box", "JT8003\tBX8101\t6908001\t蓝色T恤\t1"));
            Assert.True(Printed("P8-Box", "JT8003\tBX8101\t6908002\t白色衬衫\t2"));
        }

        [Fact]
        public void JitBoxOtherStartsTheNextBoxWithoutTheLastWeightOrAnUncheckedTurnoverCode()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmJITBoxOther>();
                Ui.Get<ComboBox>(f, "cboType").SelectedValue = "TRANPLAN";
                Ui.Get<CheckBox>(f, "chktnco").Checked = true;
                Enter(f, "txtOrderNo", "JT8003");
                Enter(f, "txttnco", "ZZ8001");
                // chktnco is unticked after the turnover code was entered, so the box is never
                // bound to it.
                Ui.Get<CheckBox>(f, "chktnco").Checked = false;
                Enter(f, "txtProductCode", "6908001");
                Pack(f, "2.5");
                Enter(f, "txtProductCode", "6908002");
                // Pressing pack for the next box without a new weight is refused. The earlier
                // weight is not reused, so only one box is saved.
                Ui.Call(f, "btnPacket_Click", null, EventArgs.Empty);
            });
            Assert.Contains("请输入有效的重量", texts);
            Assert.Single(Calls, c => c.StartsWith("Pvma.AddReCheckBillJIT "));
            Assert.DoesNotContain(Calls, c => c.StartsWith("Pvma.BocoBindingTnco "));
        }

        [Fact]
        public void JitBoxOtherRefusesGoodsUnderNegativeStockControl()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmJITBoxOther>();
                Ui.Get<ComboBox>(f, "cboType").SelectedValue = "TRANPLAN";
                Enter(f, "txtOrderNo", "JT8003");
                // 6908004 is under negative stock control, so the scan is refused and no detail
                // row is saved.
                Enter(f, "txtProductCode", "6908004");
            });
            Assert.Contains("条码【6908004】对应的产品负库存控制，不能复核。", texts);
            Assert.DoesNotContain(Calls, c => c.StartsWith("Pvma.AddReCheckBillDetailJIT "));
        }

        [Fact]
        public void WeighingTakesTheWeightOnlyForAParcelOfTheOrder()
        {
            frmWeight f = null;
            List<string> texts = Ui.Run(() =>
            {
                // The weight form is built and shown directly, not modally, so its DialogResult
                // can be read between entries. f is kept outside the run so Weight can be checked
                // afterwards.
                f = new frmWeight { OrderNo = "SO8401", ExpressNo = "SF8400099" };
                f.Show();
                // SF8400099 is not a parcel of SO8401, so the weight is refused and DialogResult
                // stays None.
                Enter(f, "txtWeight", "1.2");
                Assert.Equal(DialogResult.None, f.DialogResult);
                f.ExpressNo = "SF8400001";
                Enter(f, "txtWeight", "1.2");
                Assert.Equal(DialogResult.Yes, f.DialogResult);
            });
            Assert.Equal(new[] { "订单【SO8401】没有快递单【SF8400099】的包裹！" }, texts);
            Assert.Equal("1.2", f.Weight);
        }

        #endregion

        #region 折包、快捷折包、拆包补打

        [Fact]
        public void PackMovesGoodsIntoANewParcelWithANewExpressNumberAndPrintsItsLabel()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmPack>();
                Enter(f, "txtExpressNo", "SF8300001");
                Enter(f, "txtProductCode", "6908001");
                // 69080021 counts as 6908002, so the new parcel SF8390001 ends up with one of each
                // product.
                Enter(f, "txtProductCode", "69080021");
                Enter(f, "txtProductCode", "6908001");
                // One of the moves is refused, because a parcel must keep at least one item.
                Ui.Call(f, "btnFinish_Click", null, EventArgs.Empty);
            });
            Assert.Contains("包裹必须保留最少一个商品!", texts);
            Assert.Equal(new[] { "SF8390001 6908001 1", "SF8390001 6908002 1" }, Rows("Oltm.GetPackData", "loco", "inco", "qty"));
            Assert.Contains(Calls, c => c.StartsWith("Oltm.PackAction ") && c.Contains("\"loco\":\"SF8390001\""));
            Assert.True(Printed("P8-Label", "SO8301\t0\tSF\tSF8390001\t钱七"));
        }

        [Fact]
        public void PackSavesASplitWithItsOwnNumbersSourceNotThatOfTheNextFetchedNumber()
        {
            Ui.Run(() =>
            {
                var f = Open<frmPack>();
                // The JD_WLB radio makes the new number come from a JD_WLB-type request. The split
                // must still be saved with key "" and getType "1".
                Ui.Get<RadioButton>(f, "rbtJdWlb").Checked = true;
                Enter(f, "txtExpressNo", "SF8300002");
                Enter(f, "txtProductCode", "6908003");
                Enter(f, "txtProductCode", "123456");
            });
            Assert.Contains(Calls, c => c.StartsWith("Express.subExpressNo ") && c.Contains("\"type\":\"JD_WLB\""));
            Assert.Contains(Calls, c => c.StartsWith("Oltm.PackAction ") && c.Contains("\"loco\":\"SF8390002\"") && c.Contains("\"key\":\"\"") && c.Contains("\"getType\":\"1\""));
        }

        [Fact]
        public void QuickUnpackAddsParcelsWithInterfaceAndSystemNumbersAndRefusesASplitOrder()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmQuickUnpack>();
                // In interface mode, 2 new parcels for SO8401 give a grid of 3 rows: the original
                // parcel plus two.
                Ui.Get<RadioButton>(f, "rbtInterface").Checked = true;
                Enter(f, "txtbiid", "SO8401");
                Enter(f, "txtQty", "2");
                Assert.Equal(3, Ui.Get<DataGridView>(f, "dgvexpinfo").Rows.Count);
                // SO8402 was already split, so it is refused.
                Enter(f, "txtbiid", "SO8402");
                Enter(f, "txtQty", "1");
                // In system mode SO8403 gets SF8390001 and SF8390003 after its original SF8400031.
                Ui.Get<RadioButton>(f, "rbtSystem").Checked = true;
                Enter(f, "txtbiid", "SO8403");
                Enter(f, "txtQty", "2");
            });
            Assert.Contains("订单已经拆包，不允许重复拆包！", texts);
            Assert.Equal(new[] { "SO8403 SF8400031", "SO8403 SF8390001", "SO8403 SF8390003" }, Rows("Bilp.GetPackNumbInfo", "biid", "lpid").Where(r => r.StartsWith("SO8403")).ToArray());
            Assert.Equal(new[] { "SO8401 1", "SO8401 2", "SO8401 3" }, Rows("Bilp.GetPackNumbInfo", "biid", "numb").Where(r => r.StartsWith("SO8401")).ToArray());
            Assert.Equal(2, Calls.Count(c => c.StartsWith("Express.subExpressNo ") && c.Contains("\"orderCode\":\"SO8401\"")));
            // Each label for SO8401's new parcels 2 and 3 must match the stored parcel row. The
            // first four tab fields of the label are joined by spaces, so "SO8401\t2\tSF\tSF…"
            // becomes "SO8401 2 SF SF…".
            Assert.Equal(Rows("Bilp.GetPackNumbInfo", "biid", "numb", "lpco", "lpid").Where(r => r.StartsWith("SO8401 ") && !r.StartsWith("SO8401 1 ")),
                PrintedLines("P8-Label").Where(l => l.StartsWith("SO8401")).Select(l => string.Join(" ", l.Split('\t').Take(4))));
        }

        [Fact]
        public void UnPackRePrintPicksOneOfSeveralParcelsAndReprintsItsLabel()
        {
            Ui.Run(() =>
            {
                var f = Open<frmUnPackRePrint>();
                Answer<frmSelectExInfo>(d =>
                {
                    DataGridView g = Ui.Get<DataGridView>(d, "dgvInfo");
                    g.CurrentCell = g.Rows[1].Cells[0];
                    Ui.Call(d, "SelectData");
                });
                Enter(f, "txtExpressNo", "SO8701");
                Assert.Equal("SF8700002", Ui.Get<TextBox>(f, "txtExpressNo").Text);
                Ui.Call(f, "btnReport_Click", null, EventArgs.Empty);
            });
            Assert.Contains(Calls, c => c.StartsWith("Obma.PrintRecord ") && c.Contains("\"biids\":\"SO8701\""));
            Assert.True(Printed("P8-Label", "SO8701\t2\tSF\tSF8700002\t王五"));
        }

        [Fact]
        public void UnPackRePrintStopsWhenNoParcelIsChosen()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmUnPackRePrint>();
                // Cancelling the choice leaves txtPackNum empty and shows the none-chosen message.
                Answer<frmSelectExInfo>(d => d.DialogResult = DialogResult.Cancel);
                Enter(f, "txtExpressNo", "SO8701");
                Assert.Equal("", Ui.Get<TextBox>(f, "txtPackNum").Text);
            });
            Assert.Contains("未选择快递单号。", texts);
        }

        #endregion

        #region 打包装、装车交接

        [Fact]
        public void PackageRegistersPackingMaterialAndRequiresPackaging()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmPackage>();
                // SO8602 has several express records, so the screen asks for a scan of the number
                // instead. SF8600001 then identifies order SO8601.
                Enter(f, "txtbiid", "SO8602");
                Enter(f, "txtbiid", "SF8600001");
                // C701 is stored as consumable material and B701 as packaging. One of these scans
                // first gives the packaging-required message.
                Enter(f, "txtinco", "C701");
                Enter(f, "txtinco", "B701");
            });
            Assert.Contains("[SO8602]存在多条快递信息，请扫描快递单号！", texts);
            Assert.Contains("包装不能为空，请输入后再打包装！", texts);
            Assert.Equal(new[] { "SO8601 C701 耗材", "SO8601 B701 包装" }, Rows("Cons.GetPackCons", "biid", "inco", "inpr"));
            Assert.Equal(new[] { "SF8600001" }, Rows("Pcde", "loco"));
        }

        [Fact]
        public void LoadingTransferPutsScannedOrdersOnATruckSpeaksTheCourierAndApproves()
        {
            // Voice output is written to the console, so Console.Out is redirected to count speech
            // lines. It is restored in finally even if the run fails.
            Variable.IsOpenVoice = true;
            var console = new StringWriter();
            TextWriter stdout = Console.Out;
            Console.SetOut(console);
            try
            {
                Ui.Run(() =>
                {
                    var f = Open<frmLoadingTransfer>();
                    Enter(f, "txtloco", "SF8500001");
                    Enter(f, "txtloco", "SF8500002");
                    // Both scanned orders show as loaded and none as waiting.
                    Assert.Equal("2", Ui.Get<GInfoBoard>(f, "proInfo").InfoItem["已装车订单数"].Value);
                    Assert.Equal("0", Ui.Get<GInfoBoard>(f, "proInfo").InfoItem["待装车订单数"].Value);
                    Ui.Call(f, "btnApprove_Click", null, EventArgs.Empty);
                });
            }
            finally
            {
                Console.SetOut(stdout);
            }
            Assert.Equal(new[] { "TRUCKORDER0001 SO8501", "TRUCKORDER0001 SO8502" }, Rows("Loma", "biid", "srcbiids", "srcbiid"));
            // Each of the two loaded orders speaks the courier name once.
            Assert.Equal(2, console.ToString().Split('\n').Count(l => l.Contains("[speech") && l.Contains("顺丰速运")));
            Assert.Contains(Calls, c => c.StartsWith("Loma.TruckOrderOptApprove ") && c.Contains("\"biid\":\"TRUCKORDER0001\""));
        }

        [Fact]
        public void LoadingTransferIsSilentWithVoiceOffAndRefusesAnUnknownNumber()
        {
            var console = new StringWriter();
            TextWriter stdout = Console.Out;
            Console.SetOut(console);
            List<string> texts;
            try
            {
                texts = Ui.Run(() =>
                {
                    var f = Open<frmLoadingTransfer>();
                    // XX9999 matches no order and is refused. 7385000003 loads SO8503 without any
                    // speech, because the constructor turned voice off.
                    Enter(f, "txtloco", "XX9999");
                    Enter(f, "txtloco", "7385000003");
                });
            }
            finally
            {
                Console.SetOut(stdout);
            }
            Assert.Contains(texts, t => t.EndsWith("对应的订单不存在！"));
            Assert.Equal(new[] { "SO8503" }, Rows("Loma", "srcbiids"));
            Assert.DoesNotContain("[speech", console.ToString());
        }

        [Fact]
        public void LoadingTransferRefusesAnOrderOfAnotherCourierThanTheChosenOne()
        {
            // LoadingCheckLpco turns on the courier check. The constructor does not reset it, so
            // the finally block sets it back to false.
            AppConfig.UpdateAppSettingsConfig("LoadingCheckLpco", "true");
            List<string> texts;
            try
            {
                texts = Ui.Run(() =>
                {
                    var f = Open<frmLoadingTransfer>();
                    // Choosing ZTO makes the SF order's scan fail, so nothing is loaded.
                    Ui.Get<ComboBox>(f, "cbolpco").SelectedValue = "ZTO";
                    Enter(f, "txtloco", "SF8500001");
                });
            }
            finally
            {
                AppConfig.UpdateAppSettingsConfig("LoadingCheckLpco", "false");
            }
            Assert.Contains("订单的快递公司与所选快递公司不一致！", texts);
            Assert.Empty(Rows("Loma", "srcbiids", "srcbiid"));
        }

        #endregion

        #region 工具

        /// <summary>Keys in a weight and presses the pack button.</summary>
        private static void Pack(Form f, string weight)
        {
            // The weight is typed as given, so an empty string exercises the empty-weight refusal
            // when the pack button handler runs.
            Ui.Get<TextBox>(f, "txtWeight").Text = weight;
            Ui.Call(f, "btnPacket_Click", null, EventArgs.Empty);
        }

        #endregion
    }
}
