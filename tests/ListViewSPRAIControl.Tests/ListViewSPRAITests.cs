/*
 * Drives ListViewSPRAI through a Grid subclass that exposes its protected key handlers and context
 * menu, so each test takes the same paths as a user. The constructor builds the shared fixture:
 * twelve header columns, three rows added with ItemsAdd and committed by ItemAddEnd, and a counter
 * of SaveEvent raises. xUnit creates a new instance for every test, so each test starts from this
 * state, and Dispose closes the form. The tests cover editing, Enter navigation over tab stops,
 * number parsing, Filter, find and replace, context-menu flags and F3 colouring.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ListViewSPRAIControl.Tests
{
    /// <summary>
    /// The grid on a shown form with three rows of twelve cells "r{row}c{col}", driven through the
    /// same key and menu paths the user takes.
    /// </summary>
    public class ListViewSPRAITests : IDisposable
    {
        private class Grid : ListViewSPRAI
        {
            public void Key(Keys keys)
            {
                var msg = new Message();
                // Sends the key through ProcessCmdKey, the route the tests use for Enter and F3,
                // with a blank Message.
                ProcessCmdKey(ref msg, keys);
            }

            public void Arrow(Keys keys)
            {
                // Shift with an arrow goes through OnKeyDown to extend the selection.
                OnKeyDown(new KeyEventArgs(keys));
            }

            public void Menu(string text)
            {
                ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
            }

            /// <summary>
            /// X is the column and Y the row of the first selected cell, matching the order of
            /// SetCell(x, y).
            /// </summary>
            public (int X, int Y) Current => (SelectedItems[0].X, SelectedItems[0].Y);
        }

        private readonly Form form = new Form();
        private readonly Grid grid = new Grid { Dock = DockStyle.Fill };
        private int saves = 0;

        public ListViewSPRAITests()
        {
            // Builds the context menu whose items Menu clicks by their text.
            grid.SetToolContextMenu();
            for (int i = 0; i < 12; i++)
            {
                grid.Header.Items.Add(new LVSHeaderItem(i, "c" + i, 60, TextFormatFlags.Default));
            }
            for (int r = 0; r < 3; r++)
            {
                var state = new Dictionary<string, object> { { "tag", null }, { "IsOutput", true }, { "IsResistNum", false } };
                // The lambda captures r, but ToArray enumerates it within the same iteration, so
                // each row gets its own index.
                grid.ItemsAdd(state, Enumerable.Range(0, 12).Select(c => new CellData($"r{r}c{c}")).ToArray());
            }
            // Rows from ItemsAdd count only after ItemAddEnd, as the first test shows through
            // RowCount.
            grid.ItemAddEnd();
            grid.SaveEvent += (s, e) => saves++;
            form.Controls.Add(grid);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private Color Back(int x, int y) => grid.Items[y].SubItems[x].BackColor;

        [Fact]
        public void RowsAddedWithStateAndColoursAreShown()
        {
            var state = new Dictionary<string, object> { { "tag", "t" }, { "IsOutput", false }, { "IsResistNum", true } };
            // The colour text is an ARGB integer: -65536 is 0xFFFF0000, red, and -1 is white.
            grid.ItemsAdd(state, new CellData("a", "-65536"), new CellData("b", "-1"));
            Assert.Equal(3, grid.RowCount);
            grid.ItemAddEnd();

            Assert.Equal(4, grid.RowCount);
            LVSItems row = grid.Items[3];
            Assert.Equal(("t", false, true), (row.tag, row.IsOutputCSV, row.IsRegistrationNumber));
            Assert.Equal(Color.Red.ToArgb(), row.SubItems[0].BackColor.ToArgb());
            Assert.Equal(Color.White.ToArgb(), row.SubItems[1].BackColor.ToArgb());
            // The indexer takes column then row, so [0, 3] is the first cell of the new row.
            Assert.Equal("a", grid[0, 3].Value);
        }

        [Fact]
        public void CommittedEditUpdatesCellAndRaisesSaveEventOnlyWhenChanged()
        {
            grid.SetCell(3, 1);
            grid.BeginEdit(true);
            grid.EditingControl.Text = "新しい摘要";
            // Enter commits the edit into column 3, raises SaveEvent once and moves right to
            // column 4.
            grid.Key(Keys.Enter);

            Assert.Equal("新しい摘要", grid.Items[1].SubItems[3].Text);
            Assert.Equal(1, saves);
            Assert.Equal((4, 1), grid.Current);

            grid.BeginEdit(true);
            // Committing with the text unchanged keeps r1c4 and raises no further SaveEvent.
            grid.Key(Keys.Enter);
            Assert.Equal("r1c4", grid.Items[1].SubItems[4].Text);
            Assert.Equal(1, saves);
        }

        [Theory]
        [InlineData(ListViewSPRAI.EnterDirection.Horizontal, 4, 0, 8, 0)]
        [InlineData(ListViewSPRAI.EnterDirection.Horizontal, 8, 0, 0, 1)]
        [InlineData(ListViewSPRAI.EnterDirection.Horizontal, 8, 2, 8, 2)]
        [InlineData(ListViewSPRAI.EnterDirection.Vertical, 4, 0, 4, 1)]
        [InlineData(ListViewSPRAI.EnterDirection.Vertical, 4, 2, 4, 2)]
        public void EnterMovesToNextTabStop(ListViewSPRAI.EnterDirection mode, int x, int y, int toX, int toY)
        {
            grid.EnterMode = mode;
            // With columns 5-7 and 9-11 off, the tab stops are 0-4 and 8. Horizontally, 4 jumps to
            // 8, 8 wraps to column 0 of the next row, and on the last row the cell stays put.
            // Vertically, Enter moves down one row except on the last.
            foreach (int i in new[] { 5, 6, 7, 9, 10, 11 })
            {
                grid.Header.Items[i].TabStop = false;
            }
            grid.SetCell(x, y);
            grid.Key(Keys.Enter);
            Assert.Equal((toX, toY), grid.Current);
        }

        [Theory]
        [InlineData("1,234", 1234.0)]
        [InlineData("-1,234.5", -1234.5)]
        [InlineData("", null)]
        [InlineData("abc", null)]
        public void NumReadsTheCellNumber(string text, double? num)
        {
            grid.Items[0].SubItems[1].Text = text;
            // Thousands separators and a minus sign are accepted, while empty or non-numeric text
            // gives null.
            Assert.Equal(num, grid.Items[0].SubItems[1].Num);
        }

        [Theory]
        [InlineData("テスト 東京", true)]
        [InlineData("テスト\u3000大阪", false)]
        [InlineData("5000", true)]
        [InlineData("", true)]
        public void FilterNeedsEveryWordInSomeField(string text, bool match)
        {
            var filter = new Filter();
            filter.Analyzer(text);
            // Words split on an ASCII space must each match some field, so "テスト 東京" matches on
            // company and summary. The test expects the full-width space case not to match, and an
            // empty filter to match everything.
            Assert.Equal(match, filter.Match(new SearchCheckData { Company = "株式会社テスト", Suummary = "東京出張", Amount = "5000" }));
        }

        [Fact]
        public void FindSelectsNextOrPreviousMatchingCell()
        {
            grid.SetCell(0, 0);
            // Forward from (0,0), the search first finds c1 in column 1, then column 10, because
            // "c1" is a substring of "r0c10". Backward returns to column 1, and a further backward
            // search finds nothing.
            Assert.True(grid.Find("c1", true));
            Assert.Equal((1, 0), grid.Current);
            Assert.True(grid.Find("c1", true));
            Assert.Equal((10, 0), grid.Current);
            Assert.True(grid.Find("c1", false));
            Assert.Equal((1, 0), grid.Current);
            Assert.False(grid.Find("c1", false));
            Assert.False(grid.Find("nothing", true));
            // A failed search leaves the selection where it was.
            Assert.Equal((1, 0), grid.Current);
        }

        [Fact]
        public void ReplaceChangesSelectedOrAllCells()
        {
            grid.SetCell(2, 1);
            grid.Arrow(Keys.Down | Keys.Shift);
            // Shift+Down from (2,1) selects rows 1 and 2 of column 2. With false only those cells
            // change, and the whole batch raises one SaveEvent.
            grid.Replace("c2", "X", false);
            Assert.Equal(new[] { "r0c2", "r1X", "r2X" }, grid.Items.Select(i => i.SubItems[2].Text));
            Assert.Equal(1, saves);

            // With true every cell is searched. No match raises no SaveEvent, while replacing r0
            // rewrites all twelve cells of row 0 and raises one more.
            grid.Replace("nothing", "Y", true);
            Assert.Equal(1, saves);
            grid.Replace("r0", "R", true);
            Assert.All(grid.Items[0].SubItems, s => Assert.StartsWith("Rc", s.Text));
            Assert.Equal(2, saves);
        }

        [Fact]
        public void ContextMenuSetsFlagsAndColoursOfSelectedRows()
        {
            grid.SetCell(0, 1);
            grid.Arrow(Keys.Down | Keys.Shift);
            grid.Menu("CSV出力しない");
            // Only the selected rows 1 and 2 lose CSV output, and with IsCSVChangeColor on they
            // are painted DefOffColor while row 0 stays white.
            Assert.Equal(new[] { true, false, false }, grid.Items.Select(i => i.IsOutputCSV));
            Assert.Equal(grid.DefOffColor, Back(11, 2));
            Assert.Equal(Color.White.ToArgb(), Back(11, 0).ToArgb());

            grid.IsCSVChangeColor = false;
            // With IsCSVChangeColor off the flag is restored, but the off colour is left on the
            // row.
            grid.Menu("CSV出力する");
            Assert.True(grid.Items[2].IsOutputCSV);
            Assert.Equal(grid.DefOffColor, Back(11, 2));

            grid.Menu("登録番号あり");
            Assert.Equal(new[] { false, true, true }, grid.Items.Select(i => i.IsRegistrationNumber));

            bool batch = false;
            grid.BatchCreate += (s, e) => batch = true;
            // Clicking this item raises BatchCreate, as the handler's flag shows.
            grid.Menu("一括設定CSV生成");
            Assert.True(batch);
        }

        [Fact]
        public void F3PaintsSelectedCells()
        {
            grid.DefPasteColor = Color.Yellow;
            grid.SetCell(3, 0);
            grid.Arrow(Keys.Right | Keys.Shift);
            // F3 paints the selected cells (3,0) and (4,0) with DefPasteColor, leaving the
            // neighbours and the next row white.
            grid.Key(Keys.F3);
            Assert.Equal(new[] { Color.White, Color.Yellow, Color.Yellow, Color.White }.Select(c => c.ToArgb()),
                new[] { Back(2, 0), Back(3, 0), Back(4, 0), Back(5, 0) }.Select(c => c.ToArgb()));
            Assert.Equal(Color.White.ToArgb(), Back(3, 1).ToArgb());
        }
    }
}
