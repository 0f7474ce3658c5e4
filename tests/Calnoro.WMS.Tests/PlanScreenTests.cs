using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Plan;
using Calnoro.WMS.CS.UI.Stock;
using Calnoro.WMS.CS.UI.Utils;
using WmsServer;
using Xunit;
using static Calnoro.WMS.Tests.StandIn;
using static Calnoro.WMS.Tests.Ui;

namespace Calnoro.WMS.Tests
{
    /// <summary>
    /// Screens (UI.Plan receiving, returns, transfers; UI.Stock weighing) driven through their handlers against the stand-in.
    /// </summary>
    public class PlanScreenTests : ScreenTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test and
        /// undoes any setting a previous test changed.
        /// </summary>
        public PlanScreenTests()
        {
            // These four settings are put back to "0" so that no test starts from a switch another
            // test left on.
            foreach (string key in new[] { "Mixinbox", "Inputbox", "PoinNoSourceMixinbox", "salesreturnLockwhid" })
            {
                AppConfig.UpdateAppSettingsConfig(key, "0");
            }
            Variable.PortName = "NOCOM";
            Variable.BxflTable = BuiltInDataTable.GetBxflType();
            Variable.LocalTemplate = BuiltInDataTable.LocalTemplateStruct();
            // The template sync writes to a file in the temp folder, so the tests never touch a
            // template file shared with other runs.
            new LpinBLL().SyncTemplate(true, Path.Combine(Path.GetTempPath(), "template-plan.xml"));
            Variable.LocalPrinter = BuiltInDataTable.LocalPrinterStruct();
            // Registers one printer per template row and names it "P10-" plus the row's lpco,
            // which is the name the Printed checks use, e.g. "P10-Poin".
            foreach (DataRow t in Variable.LocalTemplate.Rows)
            {
                Printer(t["lpco"].ToString(), "2", t["addr"].ToString(), "P10-" + t["lpco"], false);
            }
        }

        #region 作业

        [Fact]
        public void PoinReceivesAPickedPlanIntoBoxesApprovesAndPrints()
        {
            // The rows of the plan list are picked by double-click, so the Answer for frmPoinView
            // is queued before the button that opens it.
            Ui.Run(() =>
            {
                var f = Open<frmPoin>();
                Answer<frmPoinView>(d => DoubleClick(d, "dgvdetail", 0));
                Ui.Call(f, "btnSoco_Click", null, EventArgs.Empty);
                Enter(f, "txtWhid", "A10-01");
                // G10001 is scanned twice before mixed boxing is ticked, and G10002 only after, so
                // the expected box holds "G10001 2" and "G10002 1".
                Scan(f, "G10001", "G10001");
                Ui.Get<CheckBox>(f, "chkMixedBox").Checked = true;
                Scan(f, "G10002");
                Ui.Call(f, "btnBoco_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnApprove_Click", null, EventArgs.Empty);
            });
            // Box returns the first box whose biid is the operation number, so this is the box the
            // scans above filled.
            string box = Box("OP0001");
            Assert.Equal(new[] { "G10001 2", "G10002 1" }, Items(box));
            Assert.Equal(new[] { "PO1001 11" }, Rows("Psma", "soco", "flag"));
            Assert.Equal("11", BoxRow(box)["flag"]);
            // The expected line joins operation, box, goods code, name and quantity with tabs; 2
            // matches the two G10001 scans.
            Assert.True(Printed("P10-Poin", "OP0001\t" + box + "\tG10001\t圆领T恤\t2"));
        }

        [Fact]
        public void PoinTakesABoxCodeByHandAndShowsBoxContentsAndPlanQuantities()
        {
            // These locals are filled inside dialog answers and checked only after the run has
            // returned.
            string[] contents = null, plan = null;
            Ui.Run(() =>
            {
                var f = Open<frmPoin>();
                Enter(f, "txtPlanNo", "PO1001");
                Enter(f, "txtWhid", "A10-01");
                Ui.Get<CheckBox>(f, "chkBoco").Checked = true;
                // With chkBoco ticked, the box code comes from frmInputBoco, so MB1001 is what the
                // later Items check reads back.
                Answer<frmInputBoco>(d => Enter(d, "txtBoco", "MB1001"));
                Scan(f, "G10003", "G10003");
                Ui.Call(f, "btnBoco_Click", null, EventArgs.Empty);
                Answer<frmBocoDetailView>(d => { contents = Lines(d, "dgvdetail"); d.Close(); });
                Ui.Call(f, "dgvBoco_CellContentClick", null, new DataGridViewCellEventArgs(1, 0));
                Answer<frmOrderInfor>(d => { plan = Lines(d, "dgvSupplierList"); d.Close(); });
                Ui.Call(f, "btncheckDetail_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "G10003 TS10 圆领T恤 蓝 M 2" }, contents);
            // In each plan line the last number equals the one two places before it minus the one
            // before it: 5 − 0 = 5 for G10001, and 2 − 2 = 0 for G10003 after its two scans.
            Assert.Equal(new[] { "G10001 圆领T恤 红 TS10 M 5 0 5", "G10002 圆领T恤 红 TS10 L 3 0 3", "G10003 圆领T恤 蓝 TS10 M 2 2 0" }, plan);
            Assert.Equal(new[] { "G10003 2" }, Items("MB1001"));
        }

        [Fact]
        public void PoinWithoutSourceTakesSupplierOwnerAndBrandFromThePickers()
        {
            Ui.Run(() =>
            {
                var f = Open<frmPoin>();
                // Rows 1, 0 and 0 of the three pickers give SU11, OW71 and BR10, which the asserts
                // below expect.
                Answer<frmSupplierSuin>(d => DoubleClick(d, "dgvdetail", 1));
                Answer<frSuppliermowco>(d => DoubleClick(d, "dgvdetail", 0));
                Answer<frSupplierBread>(d => DoubleClick(d, "dgvdetail", 0));
                // The supplier dialog's buttons are called in a fixed order, and close comes last,
                // so each picker has filled its field before the dialog closes.
                Answer<frmSupplier>(d => Array.ForEach(new[] { "btnSelectSuin_Click", "btnSelect_Click", "btnBrand_Click", "btnclose_Click" }, b => Ui.Call(d, b, null, EventArgs.Empty)));
                Ui.Call(f, "btnNoSoure_Click", null, EventArgs.Empty);
                Assert.Equal("华南针织供应商", Ui.Get<TextBox>(f, "txtsupplier").Text);
                Assert.False(Ui.Get<TextBox>(f, "txtPlanNo").Enabled);
            });
            // The choices are checked in two places: in the saved settings, and in the JSON of the
            // AddPlanBill call.
            Assert.Equal("SU11 OW71 BR10", string.Join(" ", new[] { "PoinSupplierId", "PoinOwco", "PoinBrand" }.Select(k => AppConfig.GetAppSettingsConfig(k))));
            Assert.Contains(Calls, c => c.StartsWith("Procedure.AddPlanBill ") && c.Contains("\"suinNa\":\"SU11\",\"owco\":\"OW71\"") && c.Contains("\"brand\":\"BR10\""));
        }

        [Fact]
        public void PoinNoSourceBoxesABlindReceiptShowsThePivotAndPrintsTheReceipt()
        {
            // Preloads the six supplier defaults, so the no-source screen starts with SU10 and
            // OW71 already chosen.
            Suppliers("华东服饰供应商 SU10 OW71 甲服饰 BR10 自有品牌");
            string[] pivot = null, preview = null;
            Ui.Run(() =>
            {
                var f = Open<frmPoinNoSource>();
                Ui.Call(f, "btnCreatBiid_Click", null, EventArgs.Empty);
                Enter(f, "txtWhid", "A10-02");
                Ui.Get<CheckBox>(f, "chkMixedBox").Checked = true;
                Scan(f, "G10004", "G10001", "G10002");
                Ui.Call(f, "btnBoco_Click", null, EventArgs.Empty);
                Answer<frmPivotInfo>(d => { pivot = Lines(d, "dgvdetails"); d.Close(); });
                Ui.Call(f, "btnpivot_Click", null, EventArgs.Empty);
                // Answer<Form> can also match a derived dialog, so the exact-type check makes sure
                // only the plain preview form has its single text box read.
                Answer<Form>(d => { if (d.GetType() == typeof(Form)) { preview = d.Controls.OfType<TextBox>().Single().Lines; d.Close(); } });
                Ui.Call(f, "btnPreview_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnApprove_Click", null, EventArgs.Empty);
            });
            // G10004 is JN10 in blue, and G10001 and G10002 are both TS10 in red, so the pivot has
            // one JN10 line and one TS10 line holding two counts of 1.
            Assert.Equal(new[] { "JN10 蓝 1", "TS10 红 1 1" }, pivot);
            // The first two preview lines are skipped; every later line is one scanned item in
            // scan order, each with quantity 1.
            Assert.Equal(new[] { "G10004\t直筒牛仔裤", "G10001\t圆领T恤", "G10002\t圆领T恤" }.Select(g => "POIN0001\t" + Box("POIN0001") + "\t" + g + "\t1"), preview.Skip(2));
            Assert.Equal(new[] { "POIN0001 SU10 OW71 11" }, Rows("Psma", "biid", "suin", "owco", "flag"));
            Assert.True(Printed("P10-PoinNoSourceBox", "POIN0001\t" + Box("POIN0001") + "\tG10004\t直筒牛仔裤\t1"));
            // Two print targets are checked, one for the box label and one for the receipt, each
            // with a different item of the same box.
            Assert.True(Printed("P10-PoinNoSource", "POIN0001\t" + Box("POIN0001") + "\tG10002\t圆领T恤\t1"));
        }

        [Fact]
        public void CompositeInPrintsTheCompositeCodePickedFromTheList()
        {
            Ui.Run(() =>
            {
                var f = Open<frmCompositeIn>();
                Answer<frmNwcoView>(d => DoubleClick(d, "dgvdetail", 1));
                Ui.Call(f, "btnSelectNwco_Click", null, EventArgs.Empty);
                Enter(f, "txtPrintNum", "2");
            });
            // The typed print count of 2 shows up as the last field, after the component quantity
            // of 1.
            Assert.True(Printed("P10-PoinCompositeln", "NW11\t牛仔套装\tG10004\t直筒牛仔裤\t1\t2"));
        }

        [Fact]
        public void CompositeInDeletesAScannedLineAtOnceWithTheQuantityUnlocked()
        {
            string[] left = null;
            Ui.Run(() =>
            {
                var f = Open<frmCompositeIn>();
                Enter(f, "txtPlanNo", "PO1001");
                Enter(f, "txtWhid", "A10-01");
                // Unlocking the quantity lets txtQty be set to 1 before the delete-mode scan, so
                // that scan removes the one unit just added.
                Ui.Get<CheckBox>(f, "chkLockQty").Checked = false;
                Scan(f, "G10001");
                Enter(f, "txtQty", "1");
                Ui.Get<CheckBox>(f, "chkDel").Checked = true;
                Scan(f, "G10001");
                left = Lines(f, "dgvScanDetail");
            });
            Assert.Contains(Calls, c => c.StartsWith("Procedure.DelPlanBoxDetail ") && c.Contains("\"inco\":\"G10001\""));
            // The grid is empty after the delete, so the scan line was dropped at once rather than
            // waiting for a box action.
            Assert.Empty(left);
        }

        [Fact]
        public void SaleReturnBoxesAPlanPickedFromThePlanListAndPrintsTheBox()
        {
            Ui.Run(() =>
            {
                var f = Open<frmSaleReturn>();
                Answer<frmPlanView>(d => DoubleClick(d, "dgvdetail", 0));
                Ui.Call(f, "btnSoco_Click", null, EventArgs.Empty);
                Enter(f, "txtWhid", "A10-01");
                Ui.Get<CheckBox>(f, "chkMixedBox").Checked = true;
                Scan(f, "G10001", "G10004", "G10001");
                Ui.Call(f, "btnBoco_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnApprove_Click", null, EventArgs.Empty);
            });
            // The plan list for a sales return is requested with moid SALERETURN and dety
            // RETURNPLAN, as this call check shows.
            Assert.Contains(Calls, c => c.StartsWith("Procedure.GetPlanListByMoid ") && c.Contains("\"moid\":\"SALERETURN\",\"dety\":\"RETURNPLAN\""));
            string box = Box("OP0001");
            Assert.Equal(new[] { "G10001 2", "G10004 1" }, Items(box));
            Assert.Equal("11", BoxRow(box)["flag"]);
            Assert.True(Printed("P10-SaleReturn", "OP0001\t" + box + "\tG10004\t直筒牛仔裤\t1"));
        }

        [Fact]
        public void TranInBoxesTheScannedGoodsOfAPickedPlanAndPrintsTheBox()
        {
            Ui.Run(() =>
            {
                var f = Open<frmTranIn>();
                Answer<frmPlanView>(d => DoubleClick(d, "dgvdetail", 0));
                Ui.Call(f, "btnSoco_Click", null, EventArgs.Empty);
                Enter(f, "txtWhid", "B11-01");
                Ui.Get<CheckBox>(f, "chkMixedBox").Checked = true;
                // Two G10002 scans and one G10003 scan give the expected contents "G10002 2" and
                // "G10003 1".
                Scan(f, "G10002", "G10002", "G10003");
                Ui.Call(f, "btnBoco_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnApprove_Click", null, EventArgs.Empty);
            });
            string box = Box("OP0001");
            Assert.Equal(new[] { "G10002 2", "G10003 1" }, Items(box));
            Assert.Equal(new[] { "TI1001 11" }, Rows("Psma", "soco", "flag"));
            Assert.True(Printed("P10-TranIn", "OP0001\t" + box + "\tG10003\t圆领T恤\t1"));
        }

        [Fact]
        public void TranOutBoxesAPickedPlanAndCountsWhatIsApproved()
        {
            string approved = null;
            Ui.Run(() =>
            {
                var f = Open<frmTranOut>();
                Answer<frmPlanView>(d => DoubleClick(d, "dgvdetail", 0));
                Ui.Call(f, "btnSoco_Click", null, EventArgs.Empty);
                Enter(f, "txtWhid", "A10-01");
                Ui.Get<CheckBox>(f, "chkMixedBox").Checked = true;
                Scan(f, "G10001", "G10001", "G10004");
                Ui.Call(f, "btnBoco_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnApprove_Click", null, EventArgs.Empty);
                // Reads the 已审核数 item of the screen's info board right after approval; three scans
                // (G10001 twice, G10004 once) give "3".
                approved = Ui.Get<GInfoBoard>(f, "proInfo").InfoItem["已审核数"].Value;
            });
            Assert.Equal("3", approved);
            Assert.True(Printed("P10-TranOut", "OP0001\t" + Box("OP0001") + "\tG10004\t直筒牛仔裤\t1"));
        }

        [Fact]
        public void ReturnSocoWeightSavesAKeyedInWeightPerBox()
        {
            string[] grid = null;
            Ui.Run(() =>
            {
                var f = Open<frmReturnSocoWeight>();
                Enter(f, "txtsoco", "SR1001");
                // BX1001 is weighed twice, and the grid expects only 2.4 for it, so a second
                // weight for the same box replaces the first.
                foreach (string[] w in new[] { new[] { "BX1001", "2.35" }, new[] { "BX1002", "1.8" }, new[] { "BX1001", "2.4" } })
                {
                    Enter(f, "txtboco", w[0]);
                    Enter(f, "txtWeight", w[1]);
                }
                // Only the first three non-empty cells of each row are kept, so the expected lines
                // ignore any later columns.
                grid = Lines(f, "dgvDetail").Select(l => string.Join(" ", l.Split(' ').Take(3))).ToArray();
            });
            Assert.Equal(new[] { "SR1001 BX0901 1.25", "SR1001 BX1001 2.4", "SR1001 BX1002 1.8" }, grid);
        }

        #endregion

        #region 规则与错误

        [Fact]
        public void PoinRefusesAnUnknownPlanGoodsOutsideThePlanMixingAndApprovingAnOpenBox()
        {
            // Ui.Run returns the list of texts the assert below compares, in the order the
            // refusals happened.
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmPoin>();
                Enter(f, "txtPlanNo", "PO9999");
                // An unknown plan leaves the operation number empty.
                Assert.Equal("", Ui.Get<TextBox>(f, "txtOperationNo").Text);
                Enter(f, "txtPlanNo", "PO1001");
                Enter(f, "txtWhid", "A10-01");
                // G10004 is not in PO1001 and is refused. G10001 opens a box. G10002 is then
                // refused because mixed boxing is off.
                Scan(f, "G10004", "G10001", "G10002");
                Ui.Call(f, "btnApprove_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "计划单【PO9999】不存在！", "商品【G10004】不在计划单【PO1001】中！", "不允许混箱，请重新扫描！", "存在未装箱的箱码，不能审核！" }, texts);
            // Only G10001 reached the box; neither refused scan added a line.
            Assert.Equal(new[] { "G10001 1" }, Items(Box("OP0001")));
        }

        [Fact]
        public void PoinStartsAPlanWithoutAnOpenBoxWithAnEmptyScanGrid()
        {
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmPoin>();
                Enter(f, "txtPlanNo", "PO1001");
                Enter(f, "txtWhid", "A10-01");
                Scan(f, "G10001");
                // Switching plan and warehouse with a box still open shows no message, and the
                // next scan goes to a second operation, OP0002.
                Enter(f, "txtPlanNo", "PO1002");
                Enter(f, "txtWhid", "B11-01");
                Scan(f, "G10004");
            });
            Assert.Empty(texts);
            Assert.Equal(new[] { "G10004 1" }, Items(Box("OP0002")));
        }

        [Fact]
        public void ManualBoxCodeMustBeGivenAndUnusedAndCancellingItDropsTheScan()
        {
            // Adding MB2001 to the box table makes it a code already in use, so the dialog refuses
            // it.
            StandIn.Table("Pvma.GetPvmaInfo").Rows.Add("MB2001");
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmPoin>();
                Enter(f, "txtPlanNo", "PO1001");
                Enter(f, "txtWhid", "A10-01");
                Ui.Get<CheckBox>(f, "chkBoco").Checked = true;
                // An empty entry, then the used code, then cancel; the two refusals are the
                // expected texts, and cancelling ends the scan.
                Answer<frmInputBoco>(d => { Enter(d, "txtBoco", ""); Enter(d, "txtBoco", "MB2001"); Ui.Call(d, "btnCencel_Click", null, EventArgs.Empty); });
                Scan(f, "G10001");
            });
            Assert.Equal(new[] { "请输入箱码！", "箱码【MB2001】不可用，请重新输入！" }, texts);
            // Neither a box nor a box line was created, so the cancelled scan left nothing behind.
            Assert.DoesNotContain(Calls, c => c.StartsWith("Procedure.CreateBox ") || c.StartsWith("Procedure.AddPlanBoxDetail "));
        }

        [Fact]
        public void ReprintNeedsAnExistingApprovedBox()
        {
            string box = null;
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmPoin>();
                Enter(f, "txtPlanNo", "PO1002");
                Enter(f, "txtWhid", "B11-01");
                Scan(f, "G10004");
                Ui.Call(f, "btnBoco_Click", null, EventArgs.Empty);
                box = Box("OP0001");
                // Reprint is tried three times: a code that does not exist, the real box before
                // approval, and the same box after approval; each gives its own message in the
                // expected list.
                Reprint(f, "BX9999");
                Reprint(f, box);
                Ui.Call(f, "btnApprove_Click", null, EventArgs.Empty);
                Reprint(f, box);
            });
            Assert.Equal(new[] { "箱码 【" + box + "】装箱成功。", "箱码不存在。", "箱码所在的装箱单未审核。", "审核成功！", "补打完成。" }, texts);
            // The box line is printed exactly twice: once in normal use and once for the
            // successful reprint; the two refused reprints printed nothing.
            Assert.Equal(2, PrintedLines("P10-Poin").Count(l => l == "OP0001\t" + box + "\tG10004\t直筒牛仔裤\t1"));
        }

        [Fact]
        public void SaleReturnRefusesGoodsThePlanNoLongerWaitsForAndShowsThePlanTotals()
        {
            string[] plan = null;
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmSaleReturn>();
                Enter(f, "txtPlanNo", "SR1001");
                Enter(f, "txtWhid", "A10-01");
                Ui.Get<CheckBox>(f, "chkMixedBox").Checked = true;
                // SR1001 waits for one G10004, so the second G10004 scan is refused with the only
                // message; the box keeps "G10004 1".
                Scan(f, "G10001", "G10004", "G10004");
                Answer<frmOrderInfor>(d => { plan = Lines(d, "dgvSupplierList"); d.Close(); });
                Ui.Call(f, "btnCheckDetail_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "待扫商品数为0！请检查" }, texts);
            // The plan lines read planned, scanned, left: G10001 2 1 1 and G10004 1 1 0.
            Assert.Equal(new[] { "G10001 圆领T恤 红 TS10 M 2 1 1", "G10004 直筒牛仔裤 蓝 JN10 30 1 1 0" }, plan);
            Assert.Equal(new[] { "G10001 1", "G10004 1" }, Items(Box("OP0001")));
        }

        [Fact]
        public void SupplierDialogNeedsSupplierAndOwnerAndKnownCodes()
        {
            // Five spaces split into six parts, one per key, so all six supplier settings are
            // overwritten before the dialog opens.
            Suppliers("     ");
            string name = null;
            List<string> texts = Ui.Run(() =>
            {
                var d = Open<frmSupplier>();
                // Closing with nothing entered gives the first message; SU99 gives the second;
                // SU10 is accepted and its code is replaced by the supplier name.
                Ui.Call(d, "btnclose_Click", null, EventArgs.Empty);
                Enter(d, "txtSuinNa", "SU99");
                Enter(d, "txtSuinNa", "SU10");
                name = Ui.Get<TextBox>(d, "txtSuinNa").Text;
            });
            Assert.Equal(new[] { "请输入供应商编码或者货主编码！", "输入的供应商不存在或已注销！" }, texts);
            Assert.Equal("华东服饰供应商", name);
        }

        [Fact]
        public void PoinNoSourceNeedsASourceBeforeAnOperationNumber()
        {
            // With no source saved, making an operation number and entering a warehouse are both
            // refused with the same message.
            Suppliers("     ");
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmPoinNoSource>();
                Ui.Call(f, "btnCreatBiid_Click", null, EventArgs.Empty);
                Enter(f, "txtWhid", "A10-02");
            });
            Assert.Equal(new[] { "请选择入库来源！", "请选择入库来源！" }, texts);
            // The refusal happens before any no-source bill is added.
            Assert.DoesNotContain(Calls, c => c.StartsWith("Psma.AddPoinBillNoSou "));
        }

        [Fact]
        public void WeighingRefusesANonNumberAndAScaleReadingBeforeEnterOnlyFillsTheWeight()
        {
            string shown = null;
            List<string> texts = Ui.Run(() =>
            {
                var f = Open<frmReturnSocoWeight>();
                Enter(f, "txtsoco", "SR1001");
                Enter(f, "txtboco", "BX1001");
                // A reading passed through SetText2 before Enter only fills txtWeight and saves
                // nothing; "abc" is then refused, so WeightBoco is never called.
                Ui.Call(f, "SetText2", "1.5");
                shown = Ui.Get<TextBox>(f, "txtWeight").Text;
                Enter(f, "txtWeight", "abc");
            });
            Assert.Equal("1.5", shown);
            Assert.Equal(new[] { "请输入或者扫描正确的称重数据。" }, texts);
            Assert.DoesNotContain(Calls, c => c.StartsWith("Wema.WeightBoco "));
        }

        #endregion

        #region 工具

        /// <summary>Scans goods one after another into the product box.</summary>
        private static void Scan(Form f, params string[] codes)
        {
            // Each code goes through Enter on txtProductCode, so every scan runs the same path as
            // a single typed scan, in the given order.
            foreach (string code in codes) Enter(f, "txtProductCode", code);
        }

        /// <summary>Types a box code into the reprint box and presses 补打.</summary>
        private static void Reprint(Form f, string boco)
        {
            // The box code is set directly on the text box, with no Enter, so only the reprint
            // handler acts on it.
            Ui.Get<TextBox>(f, "txtReBoco").Text = boco;
            Ui.Call(f, "btnRePrint_Click", null, EventArgs.Empty);
        }

        /// <summary>Double-clicks a row of a dialog's grid (made current first, as a click does).</summary>
        private static void DoubleClick(Form d, string grid, int row)
        {
            DataGridView g = Ui.Get<DataGridView>(d, grid);
            // Setting CurrentCell to a hidden cell throws in WinForms, so the row's first visible
            // cell is used.
            g.CurrentCell = g.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // The event arguments carry the current cell's column and the given row, as a real
            // double-click on that row would.
            Ui.Call(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, row));
        }

        /// <summary>A grid's rows as their non-empty cells in display order.</summary>
        private static string[] Lines(Form f, string grid)
        {
            // Empty and null values both become "" through Convert.ToString and are dropped, so a
            // row with blank cells gives a shorter line, e.g. "G10001 1" instead of three fields.
            return Ui.Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>()
                .OrderBy(c => c.OwningColumn.DisplayIndex).Select(c => Convert.ToString(c.Value)).Where(v => v != ""))).ToArray();
        }

        /// <summary>Saves the supplier defaults frmSupplier would save: name, id, owner, owner name, brand, brand name.</summary>
        private static void Suppliers(string values)
        {
            // Needs at least six space-separated parts; fewer would throw when the loop reaches a
            // missing part.
            string[] v = values.Split(' ');
            string[] keys = { "PoinSupplierNa", "PoinSupplierId", "PoinOwco", "PoinOwcoNa", "PoinBrand", "PoinBrandNa" };
            for (int i = 0; i < keys.Length; i++) AppConfig.UpdateAppSettingsConfig(keys[i], v[i]);
        }

        /// <summary>The first box of an operation.</summary>
        private static string Box(string operation)
        {
            // First throws if the operation has no box yet, so a test fails here if no boxing
            // happened.
            return StandIn.Table("Pvma.GetPvmaInfo").Rows.Cast<DataRow>().First(r => Convert.ToString(r["biid"]) == operation)["boco"].ToString();
        }

        /// <summary>A box's row in the store.</summary>
        private static DataRow BoxRow(string boco)
        {
            // Single throws if the code is missing or appears twice in the box table.
            return StandIn.Table("Pvma.GetPvmaInfo").Rows.Cast<DataRow>().Single(r => Convert.ToString(r["boco"]) == boco);
        }

        /// <summary>A box's goods as "inco qty".</summary>
        private static string[] Items(string boco)
        {
            return StandIn.Table("Pvma.GetBocoDetail").Rows.Cast<DataRow>().Where(r => Convert.ToString(r["boco"]) == boco).Select(r => r["inco"] + " " + r["qty"]).ToArray();
        }

        #endregion
    }
}
