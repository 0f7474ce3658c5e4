/*
 * xUnit tests that build the framework's WinForms controls in-process, show them on real forms and
 * assert on the state they expose afterwards. Two helpers shared by the grid tests build the data
 * and the grid: Rows makes the bound table and Grid makes a grid with one bound column, one
 * unbound column and the tick-box column. The resource tests only load embedded images by name and
 * check sprite cutting. Tests that show forms depend on window handles being created, and some
 * pump messages with Application.DoEvents before asserting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;
using Xunit;

namespace Calnoro.WMS.Tests
{
    public class WindowsFormsTests
    {
        /// <summary>
        /// Builds a one-column table whose values are "P00" plus the row index, so Rows(3) yields
        /// P000, P001 and P002; GetRowIndexMovesToTheMatchingRow looks up P002 expecting index 2.
        /// </summary>
        private static DataTable Rows(int count)
        {
            var table = new DataTable();
            table.Columns.Add("biid");
            for (int i = 0; i < count; i++)
            {
                table.Rows.Add("P00" + i);
            }
            return table;
        }

        /// <summary>
        /// BindingContext is set because the grid is bound before it has a parent form. Without the
        /// new-row placeholder, the row count equals the table's row count. The selection flag is
        /// set after the two columns are added, and the tests then expect the tick-box column at
        /// index 0.
        /// </summary>
        private static GDataGridView Grid()
        {
            var grid = new GDataGridView { BindingContext = new BindingContext(), AllowUserToAddRows = false };
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "dgvtxtbiid", DataPropertyName = "biid" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "dgvtxtloco" });
            grid.IsShowSelectedColumn = true;
            return grid;
        }

        [Fact]
        public void FormBaseWithTheFrameworkControlsShowsAndRaisesLoad()
        {
            using (var form = new FormBase { Text = "测试", Size = new Size(600, 400) })
            {
                var menu = new GContextMenuStrip();
                menu.Items.Add("无纸确认");
                var info = new GInfoBoard { Dock = DockStyle.Top, Itemrank = Itemrank.R3_C3, KeyValueRelation = KeyValueRelation.Horizontal };
                info.InfoItem.Add("已复核数量", new InfoBoard("0", new Font("微软雅黑", 36F), Color.Green));
                form.Controls.AddRange(new Control[] {
                    new GTextBox { WaterText = "请扫描条码" }, new GLabel { Text = "单号" }, new GCheckBox(), new GRadioButton(),
                    Grid(), new GNPaging { Dock = DockStyle.Bottom }, info, new GIButton { Text = "登录" },
                    new GLButton { Text = "有纸确认", ButtonImageType = ImageType.OrderConfirm, ContextMenuStrip = menu } });
                bool loaded = false;
                form.Load += delegate { loaded = true; };

                // Showing raises Load. DoEvents drains the messages queued by showing, so the
                // controls paint before the asserts run.
                form.Show();
                Application.DoEvents();

                Assert.True(loaded);
                Assert.NotNull(form.Icon);
                form.Close();
            }
        }

        [Fact]
        public void FormBaseReportsHandlerErrorsAndSkipsUnnamedFields()
        {
            var thrown = new List<string>();
            // The handler is attached to the process-wide static event and removed in finally, so
            // it cannot collect messages from other tests.
            ThreadExceptionEventHandler seen = (s, e) => thrown.Add(e.Exception.Message);
            Application.ThreadException += seen;
            try
            {
                using (var form = new FormBase { Size = new Size(600, 400) })
                {
                    var search = new Panel { Name = "pnlSearch" };
                    search.Controls.AddRange(new Control[] { new TextBox { Name = "txtinco", Text = "G6001" }, new Label { Text = "商品" } });
                    form.Controls.Add(search);
                    form.Load += delegate { throw new InvalidOperationException("载入失败"); };
                    form.FormClosing += delegate { throw new InvalidOperationException("关闭失败"); };
                    form.Show();
                    Application.DoEvents();

                    var conditions = new Dictionary<string, string>();
                    // Only the named TextBox inside the panel contributes. Its key is its name
                    // without the txt prefix, giving inco=G6001, and the unnamed Label is skipped.
                    form.BuildCondition(form, ref conditions);
                    Assert.Equal("inco=G6001", string.Join(",", conditions.Select(c => c.Key + "=" + c.Value)));
                    form.Close();
                }
                // Both handler exceptions reach ThreadException in order rather than escaping Show
                // or Close, which is why the test gets here.
                Assert.Equal(new[] { "载入失败", "关闭失败" }, thrown);
            }
            finally
            {
                Application.ThreadException -= seen;
            }
        }

        [Fact]
        public void ButtonsDrawTheirFontColorPassTheirDialogResultAndLetTabThrough()
        {
            using (var button = new GButton { Text = "确定", Size = new Size(80, 30), Font = new Font("微软雅黑", 16F), FontColor = Color.Red })
            using (var picture = new Bitmap(80, 30))
            {
                button.DrawToBitmap(picture, new Rectangle(0, 0, 80, 30));
                // Scans all 80 by 30 pixels, with index i mapped to x = i % 80 and y = i / 80, for
                // one strongly red pixel, showing the text was drawn in FontColor.
                Assert.Contains(Enumerable.Range(0, 80 * 30).Select(i => picture.GetPixel(i % 80, i / 80)), p => p.R > 200 && p.G < 80 && p.B < 80);
            }
            using (var dialog = new Form())
            {
                var ok = new GNButton { DialogResult = DialogResult.OK };
                var box = new TextBox();
                dialog.Controls.AddRange(new Control[] { ok, box });
                dialog.Show();
                ok.Focus();
                // 0x100 is the Win32 key-down message and 9 is the Tab key code. Preprocessing it
                // must move focus on to the text box instead of being kept by the button.
                Message tab = Message.Create(ok.Handle, 0x100, (IntPtr)9, IntPtr.Zero);
                ok.PreProcessMessage(ref tab);
                Assert.True(box.Focused);
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void MessageBoxFormReturnsTheButtonPressed()
        {
            using (var box = new MessageBoxForm("是否删除？", MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel))
            {
                // Clicking No from Shown ends the modal loop, so ShowDialog returns instead of
                // blocking the test.
                box.Shown += delegate { ((Button)box.Controls["btnNo"]).PerformClick(); };
                Assert.Equal(DialogResult.No, box.ShowDialog());
            }
        }

        [Fact]
        public void SelectedColumnCountsTickedRowsIntoThePager()
        {
            GDataGridView grid = Grid();
            var pager = new GNPaging();
            grid.NPaging = pager;
            grid.DataSource = Rows(3);
            Assert.Equal("dgvchkSelected", grid.Columns[0].Name);

            // Ticking all three rows sets the pager count to 3. Clearing row 1's tick must update
            // both the grid count and the pager to 2, and rebinding to a new table resets the
            // count to 0.
            grid.OnClickCheckAll(true);
            Assert.Equal(3, pager.SelectedRows);
            grid.Rows[1].Cells[0].Value = false;
            Assert.Equal(2, grid.SelectedCount);
            Assert.Equal(2, pager.SelectedRows);

            grid.DataSource = Rows(4);
            Assert.Equal(0, grid.SelectedCount);
        }

        [Fact]
        public void SetColumnsReadOnlyKeepsTheListedAndTheSelectedColumnsEditable()
        {
            GDataGridView grid = Grid();
            // The listed column and the tick-box column stay editable while the rest become
            // read-only. Passing null makes every column except the tick-box column read-only.
            grid.SetColumnsReadOnly("dgvtxtloco");
            Assert.True(grid.Columns["dgvtxtbiid"].ReadOnly);
            Assert.False(grid.Columns["dgvtxtloco"].ReadOnly);
            Assert.False(grid.Columns["dgvchkSelected"].ReadOnly);

            grid.SetColumnsReadOnly(null);
            Assert.True(grid.Columns["dgvtxtloco"].ReadOnly);
            Assert.False(grid.Columns["dgvchkSelected"].ReadOnly);
        }

        [Fact]
        public void GetRowIndexMovesToTheMatchingRow()
        {
            GDataGridView grid = Grid();
            using (var form = new Form())
            {
                // The grid sits on a shown form so that moving the current cell to the found row
                // can take effect.
                form.Controls.Add(grid);
                form.Show();
                grid.DataSource = Rows(3);

                // The value "P002 " has a trailing space and still matches row 2, and a value with
                // no match returns -1.
                Assert.Equal(2, grid.GetRowIndex("dgvtxtbiid", "P002 "));
                Assert.Equal(2, grid.CurrentCell.RowIndex);
                Assert.Equal(-1, grid.GetRowIndex("dgvtxtbiid", "P009"));
                form.Close();
            }
        }

        [Fact]
        public void PagerMovesBetweenPagesWithinTheTotal()
        {
            using (var form = new Form())
            {
                var pager = new GNPaging();
                form.Controls.Add(pager);
                form.Show();
                var table = new DataTable();
                table.Columns.Add("__records", typeof(long));
                table.Columns.Add("__pages", typeof(int));
                // One summary row supplies 95 records over 10 pages, which is read into TotalRows
                // and the page bounds.
                table.Rows.Add(95L, 10);
                pager.ShowDataSource = table;
                int changedTo = 0;
                pager.CurrentPageChange += delegate { changedTo = pager.CurrentPage; };
                // Returns the page recorded by the last CurrentPageChange, so a click that raises
                // no event returns the previous value unchanged.
                Func<string, int> click = name => { ((GNButton)pager.Controls[name]).PerformClick(); return changedTo; };

                Assert.Equal(95L, pager.TotalRows);
                // Traced from page 1, Next goes to 2 and End goes to 10. Next at 10 stays 10, Prev
                // goes to 9, Home goes to 1 and Prev at 1 stays 1.
                Assert.Equal(2, click("btnNextpage"));
                Assert.Equal(10, click("btnEndpage"));
                Assert.Equal(10, click("btnNextpage"));
                Assert.Equal(9, click("btnPrevpage"));
                Assert.Equal(1, click("btnHomepage"));
                Assert.Equal(1, click("btnPrevpage"));
                // Entering 0 and pressing Return must leave the page at 1 with the Prev button
                // disabled.
                Ui.Get<GTextBox>(pager, "txtcurpage").Text = "0";
                Ui.Call(pager, "txtcurpage_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Equal(1, changedTo);
                Assert.False(((GNButton)pager.Controls["btnPrevpage"]).Enabled);
                form.Close();
            }
        }

        [Fact]
        public void ResourceExtServesEveryImageTheFrameworkNames()
        {
            string[] names = {
                "form.fringe.png", "form.cpbg.png", "form.bg.png", "combobox.cbonormal.png", "menu.bg.png", "menu.hide.png",
                "pagination.bg.png", "pagination.icons.png", "messagebox.icons.png", "nbutton.btnhover.png", "nbutton.btndown.png" };
            foreach (string name in names)
            {
                Assert.NotNull(ResourceExt.GetImage(name));
            }
            foreach (string part in new[] { "close", "max", "restore", "min" })
            {
                foreach (string state in new[] { "normal", "hover", "down" })
                {
                    Assert.NotNull(ResourceExt.GetImage("form." + part + state + ".png"));
                }
            }
            foreach (string name in new[] { "btnhover", "btndown", "btndisable", "btnfocus", "btnnormal" })
            {
                Assert.NotNull(ResourceExt.GetImage("gbutton." + name + ".png"));
            }
            // Each ImageType name, lowercased, needs a matching gbutton image, so a new enum
            // member needs a new embedded resource.
            foreach (string name in Enum.GetNames(typeof(ImageType)))
            {
                Assert.NotNull(ResourceExt.GetImage("gbutton." + name.ToLower() + ".png"));
            }
            foreach (string name in new[] { "track", "vthumb", "hthumb", "up", "down", "left", "right" })
            {
                Assert.NotNull(ResourceExt.GetImage("scroll." + name + ".png"));
            }
            foreach (string name in new[] { "normal", "hover", "selected", "close" })
            {
                Assert.NotNull(ResourceExt.GetImage("tabs." + name + ".png"));
            }
            foreach (string name in new[] { "logo", "messagebox.e", "messagebox.i", "messagebox.o", "messagebox.q", "messagebox.w" })
            {
                Assert.NotNull(ResourceExt.GetIcon(name + ".ico"));
            }
            Assert.NotNull(ResourceExt.GetBitmap("form.loading.gif"));
            // An unknown name throws FileNotFoundException rather than returning null.
            Assert.Throws<FileNotFoundException>(() => ResourceExt.GetImage("form.none.png"));
        }

        [Fact]
        public void GetIconPictureCutsTheNumberedTileOutOfASprite()
        {
            using (var sprite = new Bitmap(48, 16))
            {
                using (Graphics g = Graphics.FromImage(sprite))
                {
                    // Only the second 16-pixel tile, x 16 to 31, is red. Tile numbers therefore
                    // start at 1, and tile n starts at x = (n - 1) * 16.
                    g.FillRectangle(Brushes.Red, 16, 0, 16, 16);
                }
                var tile = (Bitmap)ResourceExt.GetIconPicture(2, new Size(16, 16), sprite);
                Assert.Equal(new Size(16, 16), tile.Size);
                Assert.Equal(Color.Red.ToArgb(), tile.GetPixel(8, 8).ToArgb());
            }
            Image pager = ResourceExt.GetImage("pagination.icons.png");
            // The pagination strip must hold at least as many 16-pixel tiles as the numeric value
            // of reload.
            Assert.True(pager.Width / 16 >= (int)paginationEnums.reload);
        }
    }
}
