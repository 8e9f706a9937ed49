/*
 * Drives the history grid of the Orders window through the FormsMT5 entry points, its menu items,
 * header presses and preview key events, then reads back cell values, colours, editor modes,
 * widths and selections. FillHistory is the shared setup: it checks that the first THistoryRun
 * call reports false, then adds three rows whose column 1 values are out of order, so a sort can
 * be seen in the result. Menu items and text boxes are found by field name on the Orders form, and
 * text is set through Invoke so that it runs on the form's own thread.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SourceGrid;
using Xunit;

namespace winforms.Tests
{
    public class HistoryTests : Host
    {
        private void FillHistory()
        {
            // The first THistoryRun call must return false, so a later call is the second step,
            // which returns true and enables sorting.
            Assert.False(FormsMT5.THistoryRun());
            // Column 1 gets 30, 4 and 200 in that order, so an ascending sort reads 4, 30, 200 and
            // a descending one reads 200, 30, 4.
            AddHistory(1, 30, "EURUSD");
            AddHistory(2, 4, "GBPUSD");
            AddHistory(3, 200, "USDJPY");
        }

        [Fact]
        public void HistoryStartsInTwoStepsThenIsReadOnlyAndSortsByHeader()
        {
            FillHistory();
            var grid = Orders.TableHistory;
            // Before the second THistoryRun call the cells cannot be edited and header sorting is
            // off.
            Assert.Equal(EditableMode.None, grid[2, 5].Editor.EditableMode);
            Assert.False(grid.EnableSort);
            Assert.True(FormsMT5.THistoryRun());
            Assert.True(grid.EnableSort);
            Assert.Equal(EditableMode.None, grid[1, 1].Editor.EditableMode);
            // Pressing header row 0 once sorts ascending, and a second press reverses the order.
            Press(grid, 0, MouseButtons.Left);
            Assert.Equal(new object[] { 4L, 30L, 200L }, new[] { 1, 2, 3 }.Select(r => grid[r, 1].Value));
            Press(grid, 0, MouseButtons.Left);
            Assert.Equal(new object[] { 200L, 30L, 4L }, new[] { 1, 2, 3 }.Select(r => grid[r, 1].Value));
            FormsMT5.THistoryRefresh();
            FormsMT5.THistoryClear();
            // After refresh and clear only the header row is left, so RowsCount is 1.
            Assert.Equal(1, grid.RowsCount);
        }

        [Fact]
        public void HistoryRowsFollowStepsAndAllowEditing()
        {
            var grid = Orders.TableHistory;
            // With a step of 3 the stripe falls on row 3 and row 2 stays white, and column 19
            // shows that the stripe reaches the last column.
            Orders.Invoke(new MethodInvoker(() => Field<ToolStripTextBox>(Orders, "TextBoxHistoryStep").Text = "3"));
            Click(Orders, Field<ToolStripMenuItem>(Orders, "gridStepsToolStripMenuItem"));
            FillHistory();
            Assert.Equal(SystemColors.ControlLight, grid[3, 19].View.BackColor);
            Assert.Equal(Color.White, grid[2, 0].View.BackColor);
            var allow = Field<ToolStripMenuItem>(Orders, "allowEditingToolStripMenuItem");
            Click(Orders, allow);
            // Allow editing sets double-click editing on existing rows and also on rows added
            // later, such as row 4, and a second click turns it off for all of them.
            Assert.Equal(EditableMode.DoubleClick, grid[1, 3].Editor.EditableMode);
            AddHistory(4, 5, "AUDUSD");
            Assert.Equal(EditableMode.DoubleClick, grid[4, 3].Editor.EditableMode);
            Click(Orders, allow);
            Assert.Equal(EditableMode.None, grid[4, 3].Editor.EditableMode);

            Orders.Invoke(new MethodInvoker(() => Field<ToolStripTextBox>(Orders, "thistoryfontsz").Text = "10"));
            Click(Orders, Field<ToolStripMenuItem>(Orders, "fontSizeToolStripMenuItem"));
            Assert.Equal(10, grid.Font.Size);
            // After the balance item has been clicked, autosizing leaves column 19 at width 0 and
            // fits column 5 to fewer than 100 pixels.
            Click(Orders, Field<ToolStripMenuItem>(Orders, "balanceToolStripMenuItem"));
            Click(Orders, Field<ToolStripMenuItem>(Orders, "autosizeColumnToolStripMenuItem"));
            Assert.Equal(0, grid.Columns[19].Width);
            Assert.InRange(grid.Columns[5].Width, 1, 99);
        }

        [Fact]
        public void KeysSelectAllAndCopyTheVisibleColumns()
        {
            FillHistory();
            var grid = Orders.TableHistory;
            // End selects only the last data row (3), Home only the first (1), and Ctrl+A rows 1
            // to 3, never header row 0.
            Call(grid, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.End));
            Assert.Equal(new[] { 3 }, grid.Selection.GetSelectionRegion().GetRowsIndex());
            Call(grid, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Home));
            Assert.Equal(new[] { 1 }, grid.Selection.GetSelectionRegion().GetRowsIndex());
            Call(grid, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Control | Keys.A));
            Assert.Equal(new[] { 1, 2, 3 }, grid.Selection.GetSelectionRegion().GetRowsIndex());

            // Clicking each of these items leaves only the column 1 value and the symbol visible,
            // so each copied line is those two cells, each followed by a tab.
            foreach (var hide in new[] { "toolStripMenuItem5", "openTimeToolStripMenuItem", "typeToolStripMenuItem", "lotsToolStripMenuItem",
                "openPriceToolStripMenuItem", "stopLossToolStripMenuItem", "takeProfitToolStripMenuItem", "closeTimeToolStripMenuItem",
                "closePriceToolStripMenuItem", "commissionToolStripMenuItem", "swapToolStripMenuItem", "profitToolStripMenuItem",
                "commentToolStripMenuItem", "pipsToolStripMenuItem", "slipPageToolStripMenuItem", "magicNumberToolStripMenuItem",
                "lengthTimeToolStripMenuItem", "balanceToolStripMenuItem" })
                Click(Orders, Field<ToolStripMenuItem>(Orders, hide));
            Call(grid, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Control | Keys.C));
            string expected = "30\tEURUSD\t" + Environment.NewLine + "4\tGBPUSD\t" + Environment.NewLine + "200\tUSDJPY\t" + Environment.NewLine;
            // Ctrl+C writes the copy into the CopyToClipboard rich text box, and the test maps its
            // line feeds to Environment.NewLine before comparing.
            Assert.Equal(expected, Field<RichTextBox>(Orders, "CopyToClipboard").Text.Replace("\n", Environment.NewLine));
            // Key-up of Ctrl+C empties that box again.
            Call(Orders, "OnKeyUp", new KeyEventArgs(Keys.Control | Keys.C));
            Assert.Equal(0, Field<RichTextBox>(Orders, "CopyToClipboard").TextLength);
        }

        [Fact]
        public void MarketKeysSelectFirstAndLastRows()
        {
            // The market grid handles Home and End in the same way as the history grid.
            SetOrders(1, 2, 3);
            Call(Orders.TableMarket, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.End));
            Assert.Equal(new[] { 3 }, Orders.TableMarket.Selection.GetSelectionRegion().GetRowsIndex());
            Call(Orders.TableMarket, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Home));
            Assert.Equal(new[] { 1 }, Orders.TableMarket.Selection.GetSelectionRegion().GetRowsIndex());
        }
    }
}
