/*
 * Tests the market grid, column widths, window life cycle, close button, context menu and
 * activation of the Orders window through FormsMT5 calls and the shared Host helpers. SetOrders
 * sets the host's list of order tickets, Exchange passes the form state back into the ButtonsOut
 * and LongsOut arrays, and Static reads static fields such as the form and thread references. Rows
 * are checked by index, with header row 0 always present.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace winforms.Tests
{
    public class OrdersTests : Host
    {
        [Fact]
        public void MarketRowsFollowTheHostListAndClear()
        {
            SetOrders(11, 12, 13);
            // Three orders plus the header row give 4 rows, and a shorter list of two leaves 3
            // rows.
            Assert.Equal(4, Orders.TableMarket.RowsCount);
            SetOrders(21, 22);
            Assert.Equal(3, Orders.TableMarket.RowsCount);
            // Column 0 holds the row's position (2), column 1 the ticket (22), and column 5
            // "symbol" followed by the ticket.
            Assert.Equal(2L, Orders.TableMarket[2, 0].Value);
            Assert.Equal(22L, Orders.TableMarket[2, 1].Value);
            Assert.Equal("symbol22", Orders.TableMarket[2, 5].Value);
            // A different ticket in the same position rewrites that row in place.
            SetOrders(21, 23);
            Assert.Equal(23L, Orders.TableMarket[2, 1].Value);
            FormsMT5.ClearTOrder();
            Assert.Equal(1, Orders.TableMarket.RowsCount);
        }

        [Fact]
        public void WidthsOutsideTheColumnsAreIgnored()
        {
            // The market grid has columns 0 to 17 and the history grid 0 to 19, so indexes 18, -1
            // and 20 change nothing and every width stays at 100.
            FormsMT5.SetWidthTMarket(18, 90);
            FormsMT5.SetWidthTMarket(-1, 90);
            FormsMT5.SetWidthTHistory(20, 90);
            for (int i = 0; i < 18; i++) Assert.Equal(100, Orders.TableMarket.Columns[i].Width);
            FormsMT5.SetWidthTMarket(17, 90);
            FormsMT5.SetWidthTHistory(19, 80);
            Assert.Equal(90, Orders.TableMarket.Columns[17].Width);
            Assert.Equal(80, Orders.TableHistory.Columns[19].Width);
        }

        [Fact]
        public void ReasonsThreeAndFiveKeepTheWindowsOthersEndThem()
        {
            // The threads are read before FormDeinit, because reason 1 sets their static fields to
            // null.
            var threads = new[] { (Thread)Static("ThreadMainform"), (Thread)Static("ThreadOrderForm") };
            // Reasons 3 and 5 leave both forms and both threads alive, while reason 1 clears both
            // form fields and ends both threads.
            FormsMT5.FormDeinit(3);
            FormsMT5.FormDeinit(5);
            Assert.Same(Orders, Static("OrderForm"));
            Assert.True(threads[0].IsAlive && threads[1].IsAlive);
            FormsMT5.FormDeinit(1);
            Assert.Null(Static("MainForm"));
            Assert.Null(Static("OrderForm"));
            Assert.False(threads[0].IsAlive || threads[1].IsAlive);
        }

        [Fact]
        public void CloseButtonOnlyMinimizesAndRestoresWhileRunning()
        {
            // The first Close minimizes the form instead of closing it, a second Close restores
            // it, and the form is never disposed.
            Orders.Invoke(new MethodInvoker(Orders.Close));
            Assert.Equal(FormWindowState.Minimized, Orders.WindowState);
            Orders.Invoke(new MethodInvoker(Orders.Close));
            Assert.Equal(FormWindowState.Normal, Orders.WindowState);
            Assert.False(Orders.IsDisposed);
        }

        [Fact]
        public void ContextMenuReportsCloseAndTrailingForTheOrderUnderTheMouse()
        {
            SetOrders(501, 502);
            var menu = Field<ContextMenuStrip>(Orders, "contextMenuStrip1");
            // A right press on row 2 points the menu at ticket 502 and enables it.
            Press(Orders.TableMarket, 2, MouseButtons.Right);
            Assert.True(menu.Enabled);
            Click(Orders, Field<ToolStripMenuItem>(Orders, "closeOrderToolStripMenuItem"));
            Exchange();
            // Close order counts once in ButtonsOut slot 9 and sends the ticket under the mouse in
            // LongsOut slot 5.
            Assert.Equal(1, ButtonsOut[9]);
            Assert.Equal(502, LongsOut[5]);
            Click(Orders, Field<ToolStripMenuItem>(Orders, "toolStripMenuItem3"));
            Click(Orders, Field<ToolStripMenuItem>(Orders, "oFFTrailingToolStripMenuItem"));
            Exchange();
            // Both menu clicks count in slot 10, which gives 2 there and -1 in slot 0 because
            // there was more than one press, and slot 9 is back at 0 after the previous exchange.
            Assert.Equal(new[] { -1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 2, 0 }, ButtonsOut);
            Assert.Equal(6, LongsOut[4]);
        }

        [Fact]
        public void HeaderUnderTheMouseGivesNoTicketAndDisablesTheMenu()
        {
            SetOrders(501);
            var menu = Field<ContextMenuStrip>(Orders, "contextMenuStrip1");
            // A right press on row 1 followed by one on header row 0 leaves no ticket (-1) and
            // disables the menu.
            Press(Orders.TableMarket, 1, MouseButtons.Right);
            Press(Orders.TableMarket, 0, MouseButtons.Right);
            Assert.False(menu.Enabled);
            Exchange();
            Assert.Equal(-1, LongsOut[5]);
            // Moving over row 1 and then opening the menu enables it again and sets the ticket to
            // 501.
            Press(Orders.TableMarket, 1, MouseButtons.None, "OnMouseMove");
            Call(menu, "OnOpened", System.EventArgs.Empty);
            Assert.True(menu.Enabled);
            Exchange();
            Assert.Equal(501, LongsOut[5]);
        }

        [Fact]
        public void MarketMenuAutosizesHidesShowsAndStripes()
        {
            SetOrders(1, 2, 3);
            var grid = Orders.TableMarket;
            // Autosize fits the symbol column to fewer than 100 pixels, and a hidden column stays
            // at width 0 even after autosize.
            Click(Orders, Field<ToolStripMenuItem>(Orders, "toolStripMenuItem1"));
            Assert.InRange(grid.Columns[5].Width, 1, 99);
            var symbol = Field<ToolStripMenuItem>(Orders, "symbolToolStripMenuItem1");
            Click(Orders, symbol);
            Assert.False(grid.Columns[5].Visible);
            Assert.Equal(0, grid.Columns[5].Width);
            Click(Orders, Field<ToolStripMenuItem>(Orders, "toolStripMenuItem1"));
            Assert.Equal(0, grid.Columns[5].Width);
            Click(Orders, symbol);
            Assert.True(grid.Columns[5].Visible);
            Assert.NotEqual(0, grid.Columns[5].Width);

            Orders.Invoke(new MethodInvoker(() =>
            {
                Field<ToolStripTextBox>(Orders, "tMarketfontsz").Text = "12";
                Field<ToolStripTextBox>(Orders, "TextBoxMarketStep").Text = "2";
            }));
            Click(Orders, Field<ToolStripMenuItem>(Orders, "fontSizeToolStripMenuItem1"));
            Click(Orders, Field<ToolStripMenuItem>(Orders, "gridStepsToolStripMenuItem1"));
            Assert.Equal(12, grid.Font.Size);
            // A step of 2 stripes row 2 and leaves row 3 white, and row 4, added afterwards, is
            // striped as well.
            Assert.Equal(SystemColors.ControlLight, grid[2, 4].View.BackColor);
            Assert.Equal(Color.White, grid[3, 4].View.BackColor);
            SetOrders(1, 2, 3, 4);
            Assert.Equal(SystemColors.ControlLight, grid[4, 0].View.BackColor);
        }

        [Fact]
        public void OrdersWindowTakesActivationBack()
        {
            Orders.Invoke(new MethodInvoker(() => Orders.TopMost = false));
            // Deactivation sets TopMost back to true after it has been cleared.
            Call(Orders, "OnDeactivate", System.EventArgs.Empty);
            Assert.True(Orders.TopMost);
        }
    }
}
