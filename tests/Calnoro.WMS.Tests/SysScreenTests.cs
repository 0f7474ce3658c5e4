/*
 * Drives the system screens for users, printers, templates, barcodes and parameters, and the
 * template designer, by calling their event handlers directly rather than through real clicks.
 * Each test first registers answers for the dialogs it expects with Answer, then triggers the
 * action inside Ui.Run. The default DialogResult passed to Ui.Run answers the confirmation
 * prompts, and the texts it returns are compared with the expected prompts in order. Results are
 * checked through the grids, the shared Variable state, the backend's recorded Calls and tables
 * (Rows, Table), and files under the report directory. Tests that change shared files or
 * configuration put them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Calnoro.Framework.Utils;
using Calnoro.Framework.Windows.Forms;
using Calnoro.WMS.CS.BLL.Sys;
using Calnoro.WMS.CS.UI.Main;
using Calnoro.WMS.CS.UI.Report;
using Calnoro.WMS.CS.UI.Sys;
using Calnoro.WMS.CS.UI.Utils;
using WmsServer;
using Xunit;
using static Calnoro.WMS.Tests.StandIn;
using static Calnoro.WMS.Tests.Ui;

namespace Calnoro.WMS.Tests
{
    /// <summary>
    /// Screens (UI.Sys settings, users, templates and barcodes; UI.Report template design) driven through their handlers against the stand-in.
    /// </summary>
    public class SysScreenTests : ScreenTest
    {
        /// <summary>
        /// Report root holding the Default, Redefine and Backup/History folders that the template
        /// tests read, write and clean up.
        /// </summary>
        private static readonly string Files = Path.Combine(Store.FilesDir, "Report");

        /// <summary>
        /// xUnit creates a new instance for every test, so this constructor resets the local
        /// printer and template tables before each one, and changes made by one test do not leak
        /// into the next.
        /// </summary>
        public SysScreenTests()
        {
            Variable.LocalPrinter = BuiltInDataTable.LocalPrinterStruct();
            Variable.LocalTemplate = BuiltInDataTable.LocalTemplateStruct();
            // Seeds a local StockOpt entry of type 2 on template T-OPT01. The report-set tests
            // read this entry, change it and assert on its addr and prlt columns.
            Variable.LocalTemplate.Rows.Add("StockOpt", "2", "T-OPT01", "1");
        }

        /// <summary>Clicks a cell of a grid through the form's CellClick handler, with that row current.</summary>
        private static void Click(Form f, string column, int row, string grid = "dgvMaster")
        {
            DataGridView g = Get<DataGridView>(f, grid);
            // Makes the first visible cell of the row current, because WinForms refuses to make a
            // hidden cell current. The handler then sees this row as the current row.
            g.CurrentCell = g.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // The event args carry the index of the named column, so a handler that switches on
            // the column reacts as if that button cell was clicked. The sender is null.
            Call(f, grid + "_CellClick", null, new DataGridViewCellEventArgs(g.Columns[column].Index, row));
        }

        /// <summary>
        /// Invokes a parameterless click-style handler by name with empty event args.
        /// </summary>
        private static void Button(Form f, string handler) => Call(f, handler, null, EventArgs.Empty);

        /// <summary>
        /// Returns the DataRow behind a grid row. Writing to it changes the bound table directly,
        /// which sets values like 份数 or stat without going through cell editing.
        /// </summary>
        private static DataRow Bound(Form f, string grid, int row) => ((DataRowView)Get<DataGridView>(f, grid).Rows[row].DataBoundItem).Row;

        /// <summary>Opens 模板管理 on a template type; returns the grid row of a document.</summary>
        private static int ReportSet(out frmReportSet f, string type, string lpco)
        {
            f = Open<frmReportSet>();
            // Setting the type reloads the document list for that template type. The row index
            // must therefore be read after this line.
            Get<ComboBox>(f, "cboType").SelectedValue = type;
            // Returns -1 when the document code is not in the list for this type.
            return Array.IndexOf(Column(f, "dgvMaster", "dgvtxtlpco"), lpco);
        }

        /// <summary>
        /// Registers the answer for the supervisor password prompt. It must run before the action
        /// that raises the prompt.
        /// </summary>
        private static void Auth(string pwd) => Answer<frmUserAuth>(d => Press(d, "txtpwd", pwd, "btnOk_Click"));

        /// <summary>Fills frmParam's generated boxes and confirms; saves and closes the designer. Returns the designer's sample rows once it opened.</summary>
        private static List<string> DesignAndSave(string box, string value)
        {
            // The list is filled only when the designer opens during a later action in the same
            // Ui.Run. Callers must therefore read it after that action has run, not straight after
            // this method returns.
            var rows = new List<string>();
            Answer<frmParam>(d =>
            {
                // The parameter dialog generates its input boxes at run time, so the box is looked
                // up by name across all nested controls.
                d.Controls.Find(box, true)[0].Text = value;
                Button(d, "btnOk_Click");
            });
            Answer<frmFrxDesigner>(d =>
            {
                // Captures the preview rows before saving, as space-joined cell values such as
                // "OPT6001 G6001 纯棉T恤 3". The tests compare these strings with the sample data.
                rows.AddRange(Get<DataTable>(d, "_dtPreviewData").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
                // Saving must come before Close so that the upload and log calls are made while
                // the designer still holds the template.
                Button(d, "cmdSave_CustomAction");
                d.Close();
            });
            return rows;
        }

        #region 用户、打印机、模板管理

        [Fact]
        public void UserListOpensAUsersPostsAddsPostsThroughRightAddAndRemovesOne()
        {
            // Filled inside the frmRight answer, which runs only when the modify click on user row
            // 1 opens that dialog.
            string[] posts = null, left = null;
            var texts = Ui.Run(() =>
            {
                var f = Open<frmUserInfo>();
                Assert.Equal(new[] { "admin", "u601", "u602" }, Column(f, "dgvMaster", "dgvtxtusid"));
                Answer<frmRightAdd>(d =>
                {
                    // Ticks every post the user lacks, so the add dialog saves all of them at
                    // once.
                    foreach (DataGridViewRow r in Get<DataGridView>(d, "dgvUserNoRight").Rows) r.Cells[0].Value = true;
                    Button(d, "btnSave_Click");
                });
                Answer<frmRight>(d =>
                {
                    // Delete with nothing ticked yields the first expected text, 请选择删除的岗位。
                    Button(d, "btnDelete_Click");
                    // Opens frmRightAdd, whose registered answer runs nested inside this dialog's
                    // handler.
                    Button(d, "btnAddNew_Click");
                    posts = Column(d, "dgvUserRight", "dgvtxtgrid");
                    // Ticks the first post, P601, so the delete that follows leaves the other two
                    // posts.
                    Get<DataGridView>(d, "dgvUserRight").Rows[0].Cells[0].Value = true;
                    Button(d, "btnDelete_Click");
                    left = Column(d, "dgvUserRight", "dgvtxtgrna");
                    d.Close();
                });
                // Row 1 is u601. All the dialog answers registered above run inside this single
                // click, in the order the screens open them.
                Click(f, "dgvbtnModify", 1);
            }, DialogResult.Yes);
            Assert.Equal(new[] { "请选择删除的岗位。", "确定添加选择的岗位？", "岗位添加成功，请刷新权限或重新登录。", "确实删除选择的岗位？", "岗位删除成功，请刷新权限或重新登录。" }, texts);
            Assert.Equal(new[] { "P601", "P602", "P603" }, posts);
            Assert.Equal(new[] { "复核员", "仓库主管" }, left);
            // u601 ends with P602 and P603: the add gave it P601 to P603, then P601 was deleted.
            Assert.Equal(new[] { "admin P603", "u601 P602", "u601 P603" }, Rows("Right", "usid", "grid"));
        }

        [Fact]
        public void PrintSetKeepsThePrinterPerTemplateInPrintsetXmlAndReadsItBack()
        {
            // frmPrintSet keeps its per-template printers in this file next to the executable. The
            // assertions read the file back with the same table structure.
            string file = Path.Combine(Application.StartupPath, "printset.xml");
            // A type 4 printer is set before the screen opens, so the read-back shows that the
            // screen loads existing settings.
            Variable.LocalPrinter.Rows.Add("GoodsBarcode", "T-GB01", "4", "P6-Goods");
            string[] readBack = null;
            Ui.Run(() =>
            {
                var f = Open<frmPrintSet>();
                Get<ComboBox>(f, "cboType").SelectedValue = "4";
                readBack = Column(f, "dgvMaster", "dgvtxtprinter");
                Get<ComboBox>(f, "cboType").SelectedValue = "1";
                // Mono's print dialog lists the CUPS printers, none here: OK returns an empty name
                Answer<Form>(d => { if (d.Text == "Print") d.DialogResult = DialogResult.OK; });
                // Both rows of type 1 get the empty printer name from the print dialog.
                Click(f, "dgvbtnSelect", 0);
                Click(f, "dgvbtnSelect", 1);
                // Resetting row 0 removes its setting. Worked through: two type 1 rows were set,
                // one was reset, so the file keeps the goods row plus a single type 1 row with an
                // empty printer.
                Click(f, "dgvbtnReset", 0);
            }, DialogResult.Yes);
            Assert.Equal(new[] { "P6-Goods" }, readBack);
            DataTable saved = BuiltInDataTable.LocalPrinterStruct();
            saved.ReadXml(file);
            Assert.Equal(new[] { "GoodsBarcode T-GB01 4 P6-Goods", "ZTO CN-ZTO701 1 " }, saved.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void ReportSetChangesThePrintCopiesOfAPackingDocumentOnTheServerAndLocally()
        {
            string copies = null;
            var texts = Ui.Run(() =>
            {
                int row = ReportSet(out frmReportSet f, "2", "StockOpt");
                // The Invoice row is not a packing document, so its copies cannot be changed and
                // the first message appears. This comes before the copies dialog is answered.
                Click(f, "dgvbtnPrintcopy", Array.IndexOf(Column(f, "dgvMaster", "dgvtxtlpco"), "Invoice"));
                Answer<frmReportCopies>(d =>
                {
                    // Zero copies are rejected with 请输入大于0的打印份数！. Three is then accepted in the
                    // same dialog.
                    Press(d, "txtPrintCopies", "0", "btnSure_Click");
                    Press(d, "txtPrintCopies", "3", "btnSure_Click");
                });
                Click(f, "dgvbtnPrintcopy", row);
                // The grid shows the new copy count immediately, and the same value goes to the
                // server row and the local template.
                copies = Column(f, "dgvMaster", "dgvtxtprlt")[row];
            });
            Assert.Equal(new[] { "非特定装箱模板，不能修改份数。", "请输入大于0的打印份数！" }, texts);
            Assert.Equal("3", copies);
            Assert.Contains("StockOpt 2 3", Rows("Lpin.GetTemplateSetting", "lpco", "rpty", "prlt"));
            Assert.Equal("3", Variable.LocalTemplate.Select("lpco='StockOpt'")[0]["prlt"]);
        }

        [Fact]
        public void ReportSetRestoresAnFrxFromItsBackupAfterTheSupervisorPassword()
        {
            // The template file is read first so that the finally block can restore it whatever
            // the restore step writes.
            string template = Path.Combine(Files, "Default", "T-OPT01.frx"), original = File.ReadAllText(template);
            string[] backups = null;
            try
            {
                var texts = Ui.Run(() =>
                {
                    int row = ReportSet(out frmReportSet f, "2", "StockOpt");
                    Answer<frmUserAuth>(d =>
                    {
                        // A wrong password gives 密码错误，验证不通过！. The second attempt with the
                        // supervisor password opens the backup list.
                        Press(d, "txtpwd", "123", "btnOk_Click");
                        Press(d, "txtpwd", "666666", "btnOk_Click");
                    });
                    Answer<frmReportBackup>(d =>
                    {
                        DataGridView g = Get<DataGridView>(d, "dgvBackup");
                        backups = Column(d, "dgvBackup", "dgvtxtName");
                        // Selects the named backup by its position in the list rather than by a
                        // fixed row, so the order in which the files are listed does not matter.
                        g.CurrentCell = g.Rows[Array.IndexOf(backups, "20240315030000T-OPT01.frx")].Cells[0];
                        Button(d, "btnReduction_Click");
                    });
                    Click(f, "dgvbtnModFile", row);
                }, DialogResult.Yes);
                Assert.Equal(new[] { "密码错误，验证不通过！", "确定用【20240315030000T-OPT01.frx】还原模板【T-OPT01.frx】？", "模板还原成功" }, texts);
                // The backups are sorted before comparing because the dialog's own order is not
                // asserted.
                Assert.Equal(new[] { "20240301093000T-OPT01.frx", "20240315030000T-OPT01.frx" }, backups.OrderBy(b => b));
                // The restored template carries a marker from the chosen backup, which shows its
                // content replaced the default file.
                Assert.Contains("(2024-03-15)", File.ReadAllText(template));
            }
            finally
            {
                File.WriteAllText(template, original);
            }
        }

        [Fact]
        public void ReportSetTemplateChangeGoesToTheServerOrOnlyThisPcOrIsCancelled()
        {
            object afterCancel = null;
            Ui.Run(() =>
            {
                int row = ReportSet(out frmReportSet f, "2", "StockOpt");
                DataGridView g = Get<DataGridView>(f, "dgvMaster");
                // The handler works on the current row of the grid, so the StockOpt row is made
                // current before any selection is committed.
                g.CurrentCell = g.Rows[row].Cells["dgvtxtlpco"];
                // A separate combo with its own BindingContext lets SelectedValue work without the
                // combo being placed on a form. It is passed as the sender that the commit handler
                // receives.
                var combo = new ComboBox { BindingContext = new BindingContext(), ValueMember = "tplco", DataSource = new DataTable { Columns = { "tplco" }, Rows = { { "T-OPT01" }, { "T-OPT02" } } } };
                // One answer per commit, in order: cancel on the first T-OPT02, server on the
                // second T-OPT02, and this PC only on T-OPT01.
                var answers = new Queue<string>(new[] { "btnCencel_Click", "btnServer_Click", "btnLocal_Click" });
                Answer<frmReportSetEdit>(d => Button(d, answers.Dequeue()));
                foreach (string tplco in new[] { "T-OPT02", "T-OPT02", "T-OPT01" })
                {
                    combo.SelectedValue = tplco;
                    Call(f, "dgvcbotplco_SelectionChangeCommitted", combo, EventArgs.Empty);
                    // Keeps only the value seen after the first pass. The cancelled change must
                    // have put the selection back to T-OPT01.
                    afterCancel = afterCancel ?? combo.SelectedValue;
                }
            });
            Assert.Equal("T-OPT01", afterCancel);
            // Exactly one update reaches the server, the T-OPT02 one. Cancel and the local-only
            // choice send none.
            Assert.Single(Calls, c => c.StartsWith("Lpin.OnUpdateTemplate") && c.Contains("\"lpco\":\"StockOpt\",\"tplco\":\"T-OPT02\",\"type\":\"2\""));
            Assert.Contains("StockOpt T-OPT02", Rows("Lpin.GetTemplateSetting", "lpco", "addr"));
            // The local-only pass chose T-OPT01, so the local entry stays T-OPT01 while the server
            // now holds T-OPT02.
            Assert.Equal("T-OPT01", Variable.LocalTemplate.Select("lpco='StockOpt'")[0]["addr"]);
        }

        [Fact]
        public void ReportSetDesignsATemplateOnSampleDataAndUploadsItWithABackup()
        {
            string redefine = Path.Combine(Files, "Redefine", "T-OPT01.frx");
            List<string> sample = null;
            try
            {
                var texts = Ui.Run(() =>
                {
                    int row = ReportSet(out frmReportSet f, "2", "StockOpt");
                    Auth("666666");
                    // The answers are queued before the click. The parameter box txtbiid receives
                    // the document number used to load the sample rows.
                    sample = DesignAndSave("txtbiid", "OPT6001");
                    Click(f, "dgvbtnModify", row);
                });
                Assert.Equal(new[] { "模板成功。" }, texts);
                // The sample holds one line per detail row of the document, including a negative
                // quantity.
                Assert.Equal(new[] { "OPT6001 G6001 纯棉T恤 3", "OPT6001 G6002 牛仔裤 -2" }, sample);
                // Before the new template is written, the old one is uploaded as a backup into the
                // history folder.
                Assert.Contains(Calls, c => c.StartsWith("FileExt.UploadFile") && c.Contains("T-OPT01.frx\",\"directory\":\"\\\\Report\\\\Backup\\\\History\""));
                Assert.Contains(Calls, c => c.StartsWith("FileExt.WriteLog") && c.Contains("\"moid\":\"CSReport\",\"flna\":\"库存调整单\",\"tplco\":\"T-OPT01\""));
                Assert.Contains("库存调整单 T-OPT01", File.ReadAllText(redefine));
            }
            finally
            {
                File.Delete(redefine);
                // Deletes the backups created by this run and keeps the two pre-existing ones that
                // the restore test expects to list.
                foreach (string b in Directory.GetFiles(Path.Combine(Files, "Backup", "History"), "2*T-OPT01.frx").Where(b => !b.Contains("202403"))) File.Delete(b);
            }
        }

        #endregion

        #region 条码打印

        [Fact]
        public void GoodsBarcodesPrintOneLabelPerCopyOnTheConfiguredPrinter()
        {
            // Configures a type 4 goods label printer, so the output lands in that printer's file
            // instead of a preview.
            Printer("GoodsBarcode", "4", "T-GB01", "P6-Goods", false);
            var texts = Ui.Run(() =>
            {
                var f = Open<frmGoodsBarCode>();
                // Printing with an empty grid gives 没有商品明细，不能打印.
                Button(f, "btnPrint_Click");
                // The outorder source needs a document number. Querying without one gives 请输入单号！
                // and loads nothing.
                Get<ComboBox>(f, "cbobuty").SelectedValue = "outorder";
                Button(f, "btnQuery_Click");
                Get<ComboBox>(f, "cbobuty").SelectedValue = "inve";
                Button(f, "btnQuery_Click");
                // Sets two copies on row 1 through the bound row.
                Bound(f, "dgvinve", 1)["份数"] = "2";
                Button(f, "btnPrint_Click");
            });
            Assert.Equal(new[] { "没有商品明细，不能打印", "请输入单号！" }, texts);
            // The first two printed lines are skipped as headers. Worked through: row 0 with one
            // copy and row 1 with two copies give three labels, and the last field counts 1, 2, 3
            // across them.
            Assert.Equal(new[] { "G6001 1 admin 1", "G6002 1 admin 2", "G6002 1 admin 3" },
                PrintedLines("P6-Goods").Skip(2).Select(l => l.Split('\t')).Select(c => string.Join(" ", c[2], c[9], c[10], c[11])));
        }

        [Fact]
        public void LocationBarcodesOfAWarehouseShowInThePreviewWhenNoPrinterIsSet()
        {
            string[] preview = null;
            var texts = Ui.Run(() =>
            {
                var f = Open<frmWHBarcode>();
                // Printing before any query yields 没有库位明细，不能打印.
                Button(f, "btnPrint_Click");
                Press(f, "txtwhco", "WH01", "btnQuery_Click");
                Answer<Form>(d =>
                {
                    // Only a plain Form is the preview. Subclassed screens opened along the way
                    // are ignored.
                    if (d.GetType() != typeof(Form)) return;
                    preview = d.Controls.OfType<TextBox>().Single().Lines;
                    d.Close();
                });
                Button(f, "btnPrint_Click");
            });
            Assert.Equal(new[] { "没有库位明细，不能打印" }, texts);
            // With no printer configured, the labels appear as tab-separated lines in the
            // preview's text box. The first two lines are skipped.
            Assert.Equal(new[] { "WH01 A-01-01 1", "WH01 A-01-02 2" }, preview.Skip(2).Select(l => l.Split('\t')).Select(c => string.Join(" ", c[0], c[1], c[5])));
        }

        #endregion

        #region 参数设置

        [Fact]
        public void GoodsDetailSettingsSaveTheTickedItemsAndReorderThem()
        {
            string[] order = null;
            var texts = Ui.Run(() =>
            {
                var f = Open<frmGoodsDetailedSet>();
                // Row 1 is switched off and row 2 switched on before saving. The saved server rows
                // show stat and its label swapped.
                Bound(f, "dgvGoodsdetail", 1)["stat"] = "0";
                Bound(f, "dgvGoodsdetail", 2)["stat"] = "1";
                Button(f, "btnSave_Click");
                DataGridView g = Get<DataGridView>(f, "dgvGoodsdetail");
                // Selection is cleared before each move so that only the intended row moves up.
                g.ClearSelection();
                g.Rows[0].Selected = true;
                // Moving the first row up is refused with 已经是第一排！
                Button(f, "btnUpper_Click");
                g.ClearSelection();
                g.Rows[2].Selected = true;
                // Moving row 2 up swaps it with row 1, giving 颜色, 产地, 尺码.
                Button(f, "btnUpper_Click");
                order = Column(f, "dgvGoodsdetail", "dgvcona");
            });
            Assert.Equal(new[] { "保存成功！", "已经是第一排！" }, texts);
            Assert.Equal(new[] { "颜色", "产地", "尺码" }, order);
            Assert.Equal(new[] { "颜色 1 启用 1", "尺码 0 停用 3", "产地 1 启用 2" }, Rows("Dtso.GetGoodsDetailed", "cona", "stat", "state", "orde"));
        }

        [Fact]
        public void InterfaceSettingsAreReadFromTheServerAndSavedBack()
        {
            // Gives the screen a current express address before it opens. The save is expected to
            // replace it.
            Variable.GetExpressInfoServiceAdress = "http://127.0.0.1:8733/Express/";
            bool enabled = false;
            var texts = Ui.Run(() =>
            {
                var f = Open<frmIFParm>();
                enabled = Get<CheckBox>(f, "chkInterface").Checked;
                // A single space counts as no path, so the save is rejected with 请输入接口服务器路径。
                Press(f, "txtIServiceurl", " ", "btnSave_Click");
                Get<CheckBox>(f, "chkInterface").Checked = false;
                Get<TextBox>(f, "txtcbcv").Text = "http://127.0.0.1:8741/Customs/";
                Press(f, "txtIServiceurl", "http://127.0.0.1:8741/Express/", "btnSave_Click");
            });
            Assert.True(enabled);
            Assert.Equal(new[] { "请输入接口服务器路径。", "保存成功" }, texts);
            Assert.Equal("http://127.0.0.1:8741/Express/", Variable.GetExpressInfoServiceAdress);
            Assert.Contains("unpackingip http://127.0.0.1:8741/Express/", Rows("Syco.GetSysSetInfo", "syit", "syva"));
            Assert.Contains("cscustomsbindingcardverificationurl http://127.0.0.1:8741/Customs/", Rows("Syco.GetSysSetInfo", "syit", "syva"));
            // Unticking the interface box saves ExpressNoInterface as 0 on the server.
            Assert.Equal("0", new SycoBLL().GetSysSetValue("ExpressNoInterface"));
            // Clears the customs URL set by the save, so that later tests start without it.
            Variable.CustomsBindingCardVerificationurl = string.Empty;
        }

        [Fact]
        public void VideoSettingsListTheCameraAndItsResolutionsAndSaveTheChoice()
        {
            // Starts with video switched off, so that ticking the box is a real change.
            AppConfig.UpdateAppSettingsConfig("IsOpenVideo", "0");
            object[] resolutions = null;
            try
            {
                Ui.Run(() =>
                {
                    var f = Open<frmVideoCfg>();
                    Get<CheckBox>(f, "chkisrecord").Checked = true;
                    // The handler is called by hand because setting Checked does not invoke a
                    // method named for the Click event.
                    Button(f, "chkisrecord_Click");
                    ComboBox device = Get<ComboBox>(f, "cboDeviceInfo"), resolution = Get<ComboBox>(f, "cboDeviceCapabilityInfo");
                    // Loading the device fills the resolution list. The list must be read after
                    // this call.
                    Call(f, "cboDeviceInfo_SelectedValueChanged", device, EventArgs.Empty);
                    resolutions = resolution.Items.Cast<object>().Select(resolution.GetItemText).ToArray();
                    // Selects the resolution whose value is 1. It appears as ResolutionIndex 1 in
                    // both the config and Variable.
                    resolution.SelectedValue = 1;
                    Get<TextBox>(f, "txtvbakday").Text = "30";
                    // A non-numeric stop timer is saved as 60, which is the last field of the
                    // asserted "1 0 1 30 60".
                    Get<TextBox>(f, "txtvideostoptimer").Text = "abc";
                    Button(f, "btnSave_Click");
                });
                Assert.Equal(new object[] { "640 x 480", "1280 x 720", "1920 x 1080" }, resolutions);
                Assert.Equal("1 0 1 30 60", string.Join(" ", new[] { "IsOpenVideo", "DeviceIndex", "ResolutionIndex", "videokeepbackday", "videostoptimer" }.Select(k => AppConfig.GetAppSettingsConfig(k))));
                Assert.Equal(1, Variable.ReCheckVideoEntity.ResolutionIndex);
            }
            finally
            {
                AppConfig.UpdateAppSettingsConfig("IsOpenVideo", "0");
                Variable.ReCheckVideoEntity.IsOpenVideo = false;
            }
        }

        [Fact]
        public void ScaleSettingsNeedAListedPortAreSavedToTheConfigAndServerAndReadAtTheNextLogin()
        {
            // A port that is not in the screen's list, so the first save is rejected with 请选择串口！
            AppConfig.UpdateAppSettingsConfig("COM", "/dev/ttyUSB0");
            Variable.WeightPromptSkipStickerLabel = Variable.weightNeedUsid = Variable.CSWeigthCheckPack = "0";
            Variable.CanNotRepeatedWeighing = 1;
            // Empty server settings, so the assertion sees exactly the five rows this save writes.
            Table("Syco.GetSysSetInfo").Clear();
            // The login initialisation below may replace UserTemplate, so it is kept here and
            // restored in finally.
            DataTable userTemplate = Variable.UserTemplate;
            object repeated = null;
            try
            {
                var texts = Ui.Run(() =>
                {
                    var f = Open<frmWeightParm>();
                    // Reads back the value 1 set in Variable just above, which shows the screen
                    // loads the current setting.
                    repeated = Get<ComboBox>(f, "cboRepeatedWeighing").SelectedValue;
                    Button(f, "btnSave_Click");
                    Get<ComboBox>(f, "cbocomport").SelectedValue = "COM2";
                    Get<ComboBox>(f, "cboBaudRate").SelectedValue = "9600";
                    Get<ComboBox>(f, "cboCheckPack").SelectedValue = "1";
                    Button(f, "btnSave_Click");
                    // Clears the in-memory values so that the login initialisation must reload 1
                    // and "1" from the saved server rows.
                    Variable.CanNotRepeatedWeighing = 0;
                    Variable.CSWeigthCheckPack = "0";
                    // Runs the login's settings load on a fresh login form, standing for the next
                    // sign-in.
                    Call(new frmLogin(), "SycoInitializationData");
                });
                Assert.Equal("1", repeated);
                Assert.Equal(new[] { "请选择串口！", "保存成功" }, texts);
                Assert.Equal("COM2", AppConfig.GetAppSettingsConfig("COM"));
                Assert.Equal("COM2", Variable.PortName);
                Assert.Equal(new[] { "RecheckManualWeght 0", "weightNeedUsid 0", "CSCanNotRepeatedWeighing 1", "CSWeigthCheckPack 1", "CSPromptSkipStickerLabel 0" }, Rows("Syco.GetSysSetInfo", "syit", "syva"));
                Assert.Equal(1, Variable.CanNotRepeatedWeighing);
                Assert.Equal("1", Variable.CSWeigthCheckPack);
            }
            finally
            {
                AppConfig.UpdateAppSettingsConfig("COM", "NOCOM");
                Variable.PortName = "NOCOM";
                Variable.UserTemplate = userTemplate;
            }
        }

        #endregion

        #region 模板设计

        [Fact]
        public void TemplateListAddsEditsCopiesAndDesignsTemplates()
        {
            string[] shown = null, hidden = null, pinned = null;
            string copy = Path.Combine(Files, "Default", "T-GB04.frx"), design = Path.Combine(Files, "Default", "T-GB01.frx"), original = File.ReadAllText(design);
            string[] names = null;
            List<string> sample = null;
            try
            {
                var texts = Ui.Run(() =>
                {
                    var f = Open<frmTmplInfo>();
                    Get<ComboBox>(f, "cboType").SelectedValue = "4";
                    // One action per frmTmplEdit opening, in order: add, modify, then copy.
                    var edits = new Queue<Action<Form>>(new Action<Form>[]
                    {
                        d =>
                        {
                            Get<TextBox>(d, "txttplna").Text = "商品条码 50x30";
                            Get<TextBox>(d, "txttplfna").Text = "T-GB03.frx";
                            // Codes starting with CN- are rejected as reserved. The second attempt
                            // with T-GB03 is added.
                            Press(d, "txttplco", "CN-GB03", "btnSave_Click");
                            Press(d, "txttplco", "T-GB03", "btnSave_Click");
                        },
                        d => Press(d, "txttplna", "商品条码 50x25", "btnSave_Click"),
                        d =>
                        {
                            // Saving the copy with the original's code is refused.
                            Button(d, "btnSave_Click");
                            Get<TextBox>(d, "txttplco").Text = "T-GB04";
                            // T-GB02.frx and plain T-GB02 both name an existing file and are
                            // refused twice. T-GB04 then succeeds.
                            Press(d, "txttplfna", "T-GB02.frx", "btnSave_Click");
                            Press(d, "txttplfna", "T-GB02", "btnSave_Click");
                            Press(d, "txttplfna", "T-GB04", "btnSave_Click");
                            // Cancel after the successful copy closes the dialog without adding
                            // another message.
                            Button(d, "btnCencel_Click");
                        },
                    });
                    Answer<frmTmplEdit>(d => edits.Dequeue()(d));
                    Button(f, "btnAddNew_Click");
                    DataGridView g = Get<DataGridView>(f, "dgvMaster");
                    // Row 2 is modified, so its name becomes 商品条码 50x25 in the names read after
                    // the search.
                    g.CurrentCell = g.Rows[2].Cells["dgvtxttplco"];
                    Button(f, "btnModify_Click");
                    g.CurrentCell = g.Rows[0].Cells["dgvtxttplco"];
                    Button(f, "btnCopy_Click");
                    Button(f, "btnSearch_Click");
                    names = Column(f, "dgvMaster", "dgvtxttplna");
                    // The parameter box here is txtinco, which holds the goods code used for the
                    // designer's sample row.
                    sample = DesignAndSave("txtinco", "G6001");
                    Click(f, "dgvbtnDesign", 0);
                    // Hides row 1, T-GB02. The default view then lists three templates and the
                    // status filter 0 lists only the hidden one.
                    g.Rows[1].Cells[0].Value = true;
                    Button(f, "btnDisable_Click");
                    shown = Column(f, "dgvMaster", "dgvtxttplco");
                    Get<ComboBox>(f, "cboStat").SelectedValue = "0";
                    hidden = Column(f, "dgvMaster", "dgvtxttplco");
                    // The empty status shows every template, so row 3 in that view is the copy
                    // T-GB04, which is then pinned to the top.
                    Get<ComboBox>(f, "cboStat").SelectedValue = "";
                    g.Rows[3].Cells[0].Value = true;
                    Button(f, "btnSetTop_Click");
                    pinned = Column(f, "dgvMaster", "dgvtxttplco");
                });
                Assert.Equal(new[] { "编码不允许以CN-或UCN-开头，是菜鸟模板使用的！", "模板添加成功。", "模板修改成功。", "模板编码不能与原编码一样，且不能命名已存在的编码。", "模板文件已存在，请使用其它名称。", "模板文件已存在，请使用其它名称。", "模板复制成功。", "模板成功。",
                    "确定隐藏所选的模板项？", "设置启用模板成功。", "确定将所选的模板项置顶显示？", "设置启用模板成功。" }, texts);
                Assert.Equal(new[] { "T-GB01", "T-GB03", "T-GB04" }, shown);
                Assert.Equal(new[] { "T-GB02" }, hidden);
                Assert.Equal(new[] { "T-GB04", "T-GB01", "T-GB02", "T-GB03" }, pinned);
                // The copy keeps the name of its source row 0, so 商品条码 40x30 appears twice.
                Assert.Equal(new[] { "商品条码 40x30", "商品条码 60x40", "商品条码 50x25", "商品条码 40x30" }, names);
                Assert.Equal(new[] { "G6001 纯棉T恤 白色 M 6901234560011" }, sample);
                Assert.Contains("T-GB04 T-GB04.frx", Rows("Tplin.GetTemplateData", "tplco", "tplfna"));
                Assert.True(File.Exists(copy));
                // Designing T-GB01 uploads the saved file into the Default report folder on the
                // server.
                Assert.Contains(Calls, c => c.StartsWith("FileExt.UploadFile") && c.Contains("\"filename\":\"T-GB01.frx\",\"directory\":\"\\\\Report\\\\Default\""));
            }
            finally
            {
                File.Delete(copy);
                File.WriteAllText(design, original);
                // Removes the history backups created when T-GB01 was saved.
                foreach (string b in Directory.GetFiles(Path.Combine(Files, "Backup", "History"), "*T-GB01.frx")) File.Delete(b);
            }
        }

        [Fact]
        public void ColumnSettingsShowTheDesignColumnAfterSaveUntilReset()
        {
            // Column settings for the template grid are stored in this file. After the reset it
            // must be gone.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cfg", "frmTmplInfodgvMaster.xml");
            var shown = new List<bool>();
            bool designed = false;
            try
            {
                Ui.Run(() =>
                {
                    // The first settings dialog saves, the second resets. The loop stops once both
                    // have been used.
                    var buttons = new Queue<string>(new[] { "btnSave_Click", "btnReset_Click" });
                    Answer<FormGridColumns>(d =>
                    {
                        DataGridView g = Get<DataGridView>(d, "dgvconfig");
                        // Finds the settings row for the design column by name and ticks its
                        // visibility.
                        g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => "dgvbtnDesign".Equals(r.Cells["dgvtxtname"].Value)).Cells["dgvchkVisible"];
                        g.CurrentCell.Value = true;
                        Button(d, buttons.Dequeue());
                    });
                    // Closes any dialog whose type comes from the Windows Forms assembly itself,
                    // leaving the screen forms to their own answers.
                    Answer<Form>(d => { if (d.GetType().Assembly == typeof(Form).Assembly) d.Close(); });
                    Answer<frmParam>(d =>
                    {
                        d.Controls.Find("txtinco", true)[0].Text = "G6001";
                        Button(d, "btnOk_Click");
                    });
                    Answer<frmFrxDesigner>(d => { designed = true; d.Close(); });
                    // Worked through: the first open shows the column hidden, then true after
                    // save. The second open shows true, and true again right after the reset. The
                    // third open shows it hidden, which gives false, true, true, true, false.
                    while (true)
                    {
                        var f = Open<frmTmplInfo>();
                        GDataGridView g = Get<GDataGridView>(f, "dgvMaster");
                        shown.Add(g.Columns["dgvbtnDesign"].Visible);
                        if (buttons.Count == 0) break;
                        // A right click on a header opens the grid's column menu. Its first item
                        // opens the settings dialog.
                        Call(g, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                        Get<ContextMenuStrip>(g, "columnsMenu").Items[0].PerformClick();
                        shown.Add(g.Columns["dgvbtnDesign"].Visible);
                        // Only after the save pass is the column clicked, to show that the
                        // now-visible design button opens the designer.
                        if (buttons.Count == 1)
                        {
                            Get<ComboBox>(f, "cboType").SelectedValue = "4";
                            Click(f, "dgvbtnDesign", 0);
                        }
                        f.Close();
                    }
                });
                Assert.Equal(new[] { false, true, true, true, false }, shown);
                Assert.True(designed);
                Assert.False(File.Exists(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void CloudTemplatesPrintThroughThePrintComponent()
        {
            // Binds port 0 to get a free loopback port, then stops, so the print component can
            // listen on it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "ws://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var component = new WebSocketSharp.Server.WebSocketServer(url);
            // Hosts the print service at the root path, where the print call connects.
            component.AddWebSocketService<CaiNiaoPrint.Server.PrintService>("/");
            component.Start();
            try
            {
                var report = new TemplateReport();
                var param = new Dictionary<string, string> { { "@param", "PL6001" } };
                // The call returns 2. The parameter string names a procedure and the value for
                // @param.
                Assert.Equal(2, report.CNWebPrint("P6-CN", "9", 1, "CN-ZTO701", url, "sp_GetExpressBillData|@param#备货计划单号", param));
                // A cloud template without a URL fails before anything is sent.
                Assert.Equal("菜鸟模板URL地址为空，无法打印。", Assert.Throws<Exception>(() => report.CNWebPrint("P6-CN", "9", 1, "CN-NONE", url, "", param)).Message);
                string task = null;
                // Polls up to 50 times, 100 ms apart, for about five seconds. It takes the newest
                // matching task file because the print component writes it asynchronously.
                for (int i = 0; i < 50 && task == null; i++, Thread.Sleep(100))
                    task = Directory.Exists(PrintDir) ? Directory.GetFiles(PrintDir, "cainiao-SO6002*.json").OrderBy(File.GetLastWriteTime).LastOrDefault() : null;
                string json = File.ReadAllText(task);
                Assert.Contains("\"printer\": \"P6-CN\"", json);
                Assert.Contains("http://cloudprint.example.com/template/zto701", json);
                Assert.Contains("ZT6000000002", json);
            }
            finally
            {
                component.Stop();
            }
        }

        #endregion

        #region 规则

        [Fact]
        public void ThermalLabelsAlsoOfferCloudTemplatesWhileOtherTypesOfferOnlyTheirOwn()
        {
            string[] thermal = null, goods = null;
            Ui.Run(() =>
            {
                ReportSet(out frmReportSet f, "1", "SF");
                // Reads the codes offered by the template column's data view for the current type.
                Func<string[]> choices = () => ((DataView)Get<DataGridViewComboBoxColumn>(f, "dgvcbotplco").DataSource).Cast<DataRowView>().Select(r => r["tplco"].ToString()).ToArray();
                thermal = choices();
                Get<ComboBox>(f, "cboType").SelectedValue = "4";
                goods = choices();
            });
            Assert.Contains("CN-ZTO701", thermal);
            Assert.Contains("T-SF701", thermal);
            // Goods labels offer only their own two templates plus an empty choice.
            Assert.Equal(new[] { "T-GB01", "T-GB02", "" }, goods);
        }

        [Fact]
        public void ReportSetEditsOnlyConfiguredFrxTemplatesForTheSupervisor()
        {
            var texts = Ui.Run(() =>
            {
                int zto = ReportSet(out frmReportSet f, "1", "ZTO");
                int sf = Array.IndexOf(Column(f, "dgvMaster", "dgvtxtlpco"), "SF");
                // The two queued answers are used in order by the password prompts the clicks
                // raise: the supervisor password first, then cancel.
                var auth = new Queue<Action<frmUserAuth>>(new Action<frmUserAuth>[] { d => Press(d, "txtpwd", "666666", "btnOk_Click"), d => Button(d, "btnCencel_Click") });
                Answer<frmUserAuth>(d => auth.Dequeue()(d));
                Click(f, "dgvbtnModify", zto);
                Click(f, "dgvbtnModify", sf);
                // Clears the row's template so that the last click finds no template configured.
                Get<DataGridView>(f, "dgvMaster").Rows[sf].Cells["dgvcbotplco"].Value = "";
                Click(f, "dgvbtnModify", sf);
            });
            Assert.Equal(new[] { "非.frx模板格式不允许编辑。", "验证不通过，不允许操作！", "物流商没有配置模板。" }, texts);
        }

        [Fact]
        public void SynchronisingTemplatesKeepsOrReplacesTheLocalChoice()
        {
            string[] kept = null, replaced = null;
            // Row 0 is the StockOpt entry added in the constructor, now pointing at T-OPT02
            // locally.
            Variable.LocalTemplate.Rows[0]["addr"] = "T-OPT02";
            bool sync = Variable.SyncTemplate;
            try
            {
                Ui.Run(() =>
                {
                    int row = ReportSet(out frmReportSet f, "2", "StockOpt");
                    Variable.SyncTemplate = false;
                    Button(f, "btnSynch_Click");
                    // With SyncTemplate off, the local choices survive the sync, both the changed
                    // StockOpt one and the Invoice one.
                    kept = new[] { Column(f, "dgvMaster", "dgvcbotplco")[row], Variable.LocalTemplate.Select("lpco='Invoice'")[0]["addr"].ToString() };
                    Variable.SyncTemplate = true;
                    Button(f, "btnSynch_Click");
                    // With SyncTemplate on, the server's T-OPT01 replaces the local T-OPT02.
                    replaced = new[] { Column(f, "dgvMaster", "dgvcbotplco")[row] };
                });
            }
            finally
            {
                Variable.SyncTemplate = sync;
            }
            Assert.Equal(new[] { "T-OPT02", "T-INV701" }, kept);
            Assert.Equal(new[] { "T-OPT01" }, replaced);
        }

        [Fact]
        public void TemplateSqlNamesAProcedureOrPlainSqlWithPlaceholderParameters()
        {
            var report = new TemplateReport();
            // Text before a single bar names a stored procedure, and store is set to true.
            Assert.Equal("sp_GetStockOptData", report.SQLCommandText("sp_GetStockOptData|@biid#调整单号", out bool store));
            Assert.True(store);
            // A double bar marks plain SQL: the text before it is returned unchanged and store is
            // false.
            Assert.Equal("select * from inve where inco=@inco", report.SQLCommandText("select * from inve where inco=@inco||@inco#商品编码", out store));
            Assert.False(store);
            // Parameters after the separator are split on '/', and each @name#label gets the value
            // 0, so two entries give "@biid=0 @usid=0".
            Assert.Equal("@biid=0 @usid=0", string.Join(" ", report.GetNullParam("sp_X|@biid#单号/@usid#用户").Select(p => p.Key + "=" + p.Value)));
            Assert.Equal("@inco=0", string.Join(" ", report.GetNullParam("select 1||@inco#商品编码").Select(p => p.Key + "=" + p.Value)));
        }

        [Fact]
        public void PrintedTemplatesGrowWithTheirRowsPrintEachCopyAndNeedAServerFile()
        {
            Printer("GoodsBarcode", "4", "T-GB02", "P6-Sheet", false);
            DataTable rows = new InveBLL().GetGoodsInfoDataForPrint("inve", "", "", "", "", "", "", "", "");
            var report = new TemplateReport();
            // Two copies are printed, and the rows grow the sheet to 100 mm, which shows up once
            // per printed copy.
            Assert.Equal(2, report.PrintTable("T-GB02.frx", 2, "P6-Sheet", rows, true));
            Assert.Equal(2, PrintedLines("P6-Sheet").Count(l => l.Contains("sheet height 100 mm, page heights 100 mm")));
            // A file missing on the server raises an exception that names the template.
            Assert.Equal("模板文件【T-XX01.frx】未能找到，请检查服务端报表目录是否存在！", Assert.Throws<Exception>(() => report.PrintTable("T-XX01.frx", 1, "P6-Sheet", rows, false)).Message);
            // An empty template name raises its own message.
            Assert.Equal("模板未设置，请检查模板管理！", Assert.Throws<Exception>(() => report.PrintTable("", 1, "P6-Sheet", rows, false)).Message);
        }

        #endregion
    }
}
