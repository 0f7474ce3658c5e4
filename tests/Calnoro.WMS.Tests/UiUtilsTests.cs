/*
 * Tests small input dialogs and the configuration lookups. Each dialog test goes through Show,
 * which uses Ui.Run to build the form on an STA thread, show it so its Load runs, and replay
 * typing and clicks through Ui.Enter, Ui.Press or Ui.Call. Ui.Run answers every message box with
 * OK and collects its text, and the tests compare those texts with the expected prompts. Once the
 * thread has finished, the test reads back the dialog's DialogResult and output properties. The
 * Configure test round-trips tables through XML files in a temporary folder, and swaps the shared
 * Variable.LocalPrinter for the duration of the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Calnoro.WMS.CS.UI.Utils;
using Xunit;

namespace Calnoro.WMS.Tests
{
    public class UiUtilsTests
    {
        /// <summary>Makes the dialog on the UI thread, shows it (raising its Load) and lets user act on it; returns it and the boxes.</summary>
        private static (T, List<string>) Show<T>(Func<T> make, Action<T> user) where T : Form
        {
            // Set inside the closure and read only after Ui.Run has joined the thread. If make or
            // user throws, Ui.Run rethrows and nothing is returned.
            T dialog = null;
            List<string> texts = Ui.Run(() =>
            {
                dialog = make();
                dialog.Show();
                user(dialog);
            });
            return (dialog, texts);
        }

        [Fact]
        public void InputExpressRefusesAnEmptyNumberThenReturnsTheTrimmedOne()
        {
            var (f, texts) = Show(() => new frmInputExpress(), d =>
            {
                // The handler is named explicitly because its casing differs from the box name,
                // and members are matched by exact name. Text that is only spaces must be refused
                // with one box.
                Ui.Enter(d, "txtExpressNo", "  ", "txtExpressNO_KeyDown");
                // Padded text followed by the button is expected to come back trimmed.
                Ui.Press(d, "txtExpressNo", " SF123 ", "btnSure_Click");
            });
            // Only one text is expected, so the second action raised no box.
            Assert.Equal(new[] { "请输入或扫描快递单！" }, texts);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("SF123", f.ExpressNo);
        }

        [Fact]
        public void MandatorySnAndSealNoRefuseEmptyThenReturnTheTypedCodeOnEnter()
        {
            // Type "1" makes the code mandatory. The empty Enter raises the prompt, and the second
            // Enter closes the dialog with Yes.
            var (sn, snTexts) = Show(() => new frmInputSN { Type = "1" }, d => { Ui.Enter(d, "txtSN", ""); Ui.Enter(d, "txtSN", "SN01"); });
            Assert.Equal(new[] { "请输入SN码。" }, snTexts);
            Assert.Equal(DialogResult.Yes, sn.DialogResult);
            Assert.Equal("SN01", sn.SNo);

            // The seal dialog reuses the box name txtSN, so the same default handler name
            // txtSN_KeyDown applies.
            var (seal, sealTexts) = Show(() => new frmInputSealNo(), d => { Ui.Enter(d, "txtSN", ""); Ui.Enter(d, "txtSN", "LOCK9"); });
            Assert.Equal(new[] { "请输入锁扣码。" }, sealTexts);
            Assert.Equal(DialogResult.Yes, seal.DialogResult);
            Assert.Equal("LOCK9", seal.SNo);
        }

        [Fact]
        public void OptionalSnAcceptsAnEmptyCode()
        {
            // With Type "3", an empty code is accepted without any box.
            var (sn, texts) = Show(() => new frmInputSN { Type = "3" }, d => Ui.Enter(d, "txtSN", ""));
            Assert.Empty(texts);
            Assert.Equal(DialogResult.Yes, sn.DialogResult);
            Assert.Equal("", sn.SNo);
        }

        [Fact]
        public void VerifyExpressNoNeedsBothEndsOfTheRange()
        {
            var (f, texts) = Show(() => new frmVerifyExpressNo(), d =>
            {
                // The same button is pressed three times. An empty start is refused, then a filled
                // start with an empty end is refused with the second prompt, then both ends pass.
                // txtStart keeps its value between presses.
                Ui.Press(d, "txtStart", "", "btnSure_Click");
                Ui.Press(d, "txtStart", " A100 ", "btnSure_Click");
                Ui.Press(d, "txtEnd", " A199 ", "btnSure_Click");
            });
            Assert.Equal(new[] { "请输入起始快递单号。", "请输入结束快递单号。" }, texts);
            Assert.Equal(DialogResult.Yes, f.DialogResult);
            Assert.Equal("A100", f.StartExpressNo);
            Assert.Equal("A199", f.EndExpressNo);
        }

        [Fact]
        public void ParamTurnsTheTemplateParametersIntoTypedValuesWithBlankDefaults()
        {
            string label = null;
            // The expected result is a label for @whco with its caption and colon, a trimmed
            // @whco, a blank @numb, and 100 for @qty, for which no box is filled.
            var (f, _) = Show(() => new frmParam("select * from pubm where whco=@whco and numb=@numb and qty=@qty||@whco#仓库/@numb/@qty") { Otty = "1", Tplco = "T01" }, d =>
            {
                // The parameter boxes are not fields, so they are found by name, built from the
                // parameter without its @, searching nested containers.
                d.Controls.Find("txtwhco", true)[0].Text = " W01 ";
                label = d.Controls.Find("lblwhco", true)[0].Text;
                Ui.Call(d, "btnOk_Click", null, EventArgs.Empty);
            });
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("仓库：", label);
            Assert.Equal(new Dictionary<string, string> { ["@whco"] = "W01", ["@numb"] = "", ["@qty"] = "100" }, f.Params);
        }

        [Theory]
        [InlineData("4", "T01", "inve")]
        [InlineData("1", "z-tranin", "TRANIN")]
        public void ParamPresetsTheMoidListByBarcodeKindOrTemplate(string otty, string tplco, string moid)
        {
            // Otty "4" is expected to preset @moid to "inve", and the Tplco "z-tranin" to preset
            // it to "TRANIN".
            var (f, _) = Show(() => new frmParam("select * from baco where moid=@moid|@moid#来源") { Otty = otty, Tplco = tplco }, d => Ui.Call(d, "btnOk_Click", null, EventArgs.Empty));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(moid, f.Params["@moid"]);
        }

        [Fact]
        public void ParamWithoutSqlSaysSoAndReturnsNoParams()
        {
            frmParam f = null;
            DialogResult result = DialogResult.None;
            // ShowDialog runs a modal loop, and Ui.Run's timer still answers the box inside it. An
            // empty SQL gives one prompt, Cancel, and no params.
            List<string> texts = Ui.Run(() => result = (f = new frmParam("") { Otty = "1", Tplco = "T01" }).ShowDialog());
            Assert.Equal(new[] { "没有可执行的查询语句" }, texts);
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Empty(f.Params);
        }

        /// <summary>Writes table to a file of dir and reads it back into a fresh table of the same layout, as the settings screens and frmLogin do.</summary>
        private static DataTable RoundTrip(DataTable table, DataTable fresh, string dir, string file)
        {
            string path = Path.Combine(dir, file);
            table.WriteXml(path, XmlWriteMode.WriteSchema);
            fresh.ReadXml(path);
            return fresh;
        }

        [Fact]
        public void ConfigureFindsTemplateAndPrinterFromTheSavedFiles()
        {
            // A Guid in "N" form gives each run its own folder.
            string dir = Path.Combine(Path.GetTempPath(), "uiutils" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // LocalPrinter is static shared state, so it is saved here and restored in finally.
            DataTable saved = Variable.LocalPrinter;
            try
            {
                DataTable template = BuiltInDataTable.LocalTemplateStruct();
                template.Rows.Add("SF", "1", "sf.frx", "2");
                template.Rows.Add("SF", "2", "sfinv.frx", "3");
                template = RoundTrip(template, BuiltInDataTable.LocalTemplateStruct(), dir, "template.xml");
                int prlt = 0;
                // Matching the "SF" row whose second value is "2" yields sfinv.frx, and prlt takes
                // that row's 3.
                Assert.Equal("sfinv.frx", Configure.GetTemplateCode(template, "SF", "2", ref prlt));
                Assert.Equal(3, prlt);
                // When no row matches, the result is "" and prlt is reset to 1 instead of keeping
                // 3.
                Assert.Equal("", Configure.GetTemplateCode(template, "YTO", "1", ref prlt));
                Assert.Equal(1, prlt);
                template.Columns.Remove("tpltp");
                // Without the tpltp column, the "9" is ignored and the first SF row, sf.frx, is
                // returned.
                Assert.Equal("sf.frx", Configure.GetTemplateCode(template, "SF", "9", ref prlt));

                DataTable printers = BuiltInDataTable.LocalPrinterStruct();
                printers.Rows.Add("SF", "sf.frx", "1", "Label-1");
                printers.Rows.Add("SF", "sfinv.frx", "2", "A4-2");
                Variable.LocalPrinter = RoundTrip(printers, BuiltInDataTable.LocalPrinterStruct(), dir, "printset.xml");
                Assert.Equal("A4-2", Configure.GetPrintername("SF", "2"));
                // A third value of "3" matches no printer row, so the result is "".
                Assert.Equal("", Configure.GetPrintername("SF", "3"));
            }
            finally
            {
                Variable.LocalPrinter = saved;
                Directory.Delete(dir, true);
            }
        }
    }
}
