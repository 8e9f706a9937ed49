/*
 * Tests the trading panel: lengths and labels after FormRun, how clicks, numeric values and check
 * boxes reach the host through Exchange, and the check box that shows and hides the Orders window.
 * Exchange fills ButtonsOut, CheckboxesOut, DoublesOut and LongsOut from the panel and writes host
 * prices and balance into its labels. Slot 0 of each int array holds the single pressed item, or
 * -1 when there was more than one, and the other slots count presses or hold box states.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace winforms.Tests
{
    public class PanelTests : Host
    {
        [Fact]
        public void FormRunReportsLengthsAndFillsLabelsInDigitFormat()
        {
            // FormRun reports 12 button slots and 6 check box slots.
            Assert.Equal(12, Buttons);
            Assert.Equal(6, Checkboxes);
            // The labels and numeric boxes use five decimal places, so the smallest stop-loss
            // price step is 0.00001.
            Assert.Equal("Ask 1.10012", Field<Label>(Panel, "labelAsk").Text);
            Assert.Equal("Bid 1.10000", Field<Label>(Panel, "labelBid").Text);
            Assert.Equal(5, Field<NumericUpDown>(Panel, "numericPrice").DecimalPlaces);
            Assert.Equal(0.00001m, Field<NumericUpDown>(Panel, "numericStopLossPrice").Increment);
        }

        [Fact]
        public void ButtonLotAndBoxReachTheHostThenCountersReset()
        {
            Panel.Invoke(new MethodInvoker(() =>
            {
                Field<Button>(Panel, "button2").PerformClick();
                Field<NumericUpDown>(Panel, "numericLot").Value = 0.5m;
                Field<NumericUpDown>(Panel, "numericPrice").Value = 1.23456m;
                Field<NumericUpDown>(Panel, "numericTakeProfit").Value = 300;
                Field<NumericUpDown>(Panel, "numericStopLoss").Value = 250;
                Field<NumericUpDown>(Panel, "numericTakeProfitPrice").Value = 1.3m;
                Field<NumericUpDown>(Panel, "numericStopLossPrice").Value = 1.0m;
                Field<CheckBox>(Panel, "checkBox3").Checked = true;
            }));
            Exchange();
            // One click on button2 gives 2 in slot 0 and 1 in slot 2, and checking box 3 gives 3
            // in slot 0, with box 1 still shown as 1.
            Assert.Equal(new[] { 2, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, ButtonsOut);
            Assert.Equal(new[] { 3, 1, 0, 1, 0, 0 }, CheckboxesOut);
            // From index 6, DoublesOut holds the stop-loss price, take-profit price, price and
            // lot, in that order.
            Assert.Equal(new[] { 1.0, 1.3, 1.23456, 0.5 }, DoublesOut.Skip(6));
            Assert.Equal(250, LongsOut[2]);
            Assert.Equal(300, LongsOut[3]);
            // No order is targeted, so LongsOut slot 5 is -1.
            Assert.Equal(-1, LongsOut[5]);
            Assert.Equal("Ask 1.20000", Field<Label>(Panel, "labelAsk").Text);
            Assert.Equal("Balance 9000.00", Field<Label>(Panel, "labelBalance").Text);
            // A second exchange with no new input clears the button counters and box slot 0, but
            // the box states remain.
            Exchange();
            Assert.Equal(new int[12], ButtonsOut);
            Assert.Equal(new[] { 0, 1, 0, 1, 0, 0 }, CheckboxesOut);
        }
    
        [Fact]
        public void SecondButtonOrBoxMarksSummaryMinusOne()
        {
            Panel.Invoke(new MethodInvoker(() =>
            {
                Field<Button>(Panel, "button1").PerformClick();
                Field<Button>(Panel, "button11").PerformClick();
                Field<CheckBox>(Panel, "checkBox4").Checked = true;
                Field<CheckBox>(Panel, "checkBox5").Checked = true;
            }));
            Exchange();
            // button1 and button11 each count 1, and the two presses make slot 0 -1, and the two
            // boxes do the same in CheckboxesOut.
            Assert.Equal(new[] { -1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1 }, ButtonsOut);
            Assert.Equal(new[] { -1, 1, 0, 0, 1, 1 }, CheckboxesOut);
        }

        [Fact]
        public void OrdersBoxHidesAndShowsTheOrdersWindow()
        {
            var box = Field<CheckBox>(Panel, "checkBox1");
            Panel.Invoke(new MethodInvoker(() => box.Checked = false));
            // Hidden, the Orders window ends its ShowDialog and drops its window.
            WaitFor(() => !Orders.Visible && !Orders.IsHandleCreated);
            Exchange();
            // Unchecking box 1 reports 1 in slot 0 and 0 as its state.
            Assert.Equal(new[] { 1, 0, 0, 0, 0, 0 }, CheckboxesOut);
            Panel.Invoke(new MethodInvoker(() => box.Checked = true));
            WaitFor(() => Orders.Visible);
        }
    }
}
