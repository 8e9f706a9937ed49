using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using winforms;
using Xunit;

// FormsMT5 keeps static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace winforms.Tests
{
    /// <summary>
    /// Does the expert's part: each test starts both windows through FormsMT5 (CreateForms, then
    /// FormRun until true) and ends them with FormDeinit(1).
    /// </summary>
    public abstract class Host : IDisposable
    {
        // As the host stand-in does: Mono's text measuring starts up once before the two form
        // threads race for it.
        static Host() { new Form().Dispose(); }

        protected int Buttons, Checkboxes;
        protected readonly Form1 Panel;
        protected readonly Form2 Orders;
        protected int[] ButtonsOut, CheckboxesOut;
        protected double[] DoublesOut;
        protected long[] LongsOut;

        protected Host()
        {
            double[] d = { 1.10012, 1.10000, 10000, 10050.5, 120, 0.00001, 0, 0, 0, 0 };
            long[] i = { 12, 5, 0, 0, 0, 0 };
            FormsMT5.CreateForms(ref d, ref i);
            WaitFor(() => FormsMT5.FormRun(ref Buttons, ref Checkboxes));
            Panel = (Form1)Static("MainForm");
            Orders = (Form2)Static("OrderForm");
            WaitFor(() => Panel.IsHandleCreated && Orders.IsHandleCreated && Orders.TableHistory.RowsCount == 1);
        }

        public void Dispose()
        {
            if (Static("MainForm") != null) FormsMT5.FormDeinit(1);
        }

        protected static object Static(string name)
        {
            return typeof(FormsMT5).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        protected static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic).GetValue(target);
        }

        protected static void WaitFor(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs a method of a control, private or protected, on that control's thread.</summary>
        protected static void Call(Control target, string name, params object[] args)
        {
            var method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            target.Invoke(new MethodInvoker(() => method.Invoke(target, args)));
        }

        protected static void Click(Control owner, ToolStripItem item)
        {
            owner.Invoke(new MethodInvoker(item.PerformClick));
        }

        /// <summary>A mouse press in the middle of a grid row, in column 1 (columns start 100 wide).</summary>
        protected static void Press(SourceGrid.Grid grid, int row, MouseButtons button, string method = "OnMouseDown")
        {
            int height = grid.Font.Height + 4;
            Call(grid, method, new MouseEventArgs(button, 1, 150, row * height + height / 2, 0));
        }

        protected void Exchange()
        {
            ButtonsOut = new int[Buttons];
            CheckboxesOut = new int[Checkboxes];
            DoublesOut = new double[] { 1.2, 1.1, 9000, 9100, 50, 0, 0, 0, 0, 0 };
            LongsOut = new long[] { 7, 0, 0, 0, 0, 0 };
            FormsMT5.StateExchange(ref ButtonsOut, ref CheckboxesOut, ref DoublesOut, ref LongsOut);
        }

        /// <summary>Hands the market table a list of orders, as the expert does on each tick.</summary>
        protected static void SetOrders(params long[] tickets)
        {
            Func<string, string[]> column = name => tickets.Select(t => name + t).ToArray();
            string[] openTime = column("time"), type = column("type"), lots = column("lots"), symbol = column("symbol"),
                openPrice = column("open"), stopLoss = column("sl"), takeProfit = column("tp"), closePrice = column("close"),
                commission = column("commission"), swap = column("swap"), profit = column("profit"), comment = column("comment"),
                pips = column("pips"), slipPage = column("slip"), magic = column("magic"), lengthTime = column("length");
            FormsMT5.EditTOrder(tickets.Length, ref tickets, ref openTime, ref type, ref lots, ref symbol, ref openPrice, ref stopLoss,
                ref takeProfit, ref closePrice, ref commission, ref swap, ref profit, ref comment, ref pips, ref slipPage, ref magic, ref lengthTime);
        }

        protected static void AddHistory(long n, long ticket, string symbol)
        {
            FormsMT5.AddInTableHistory(n, ticket, "open", "buy", "0.10", symbol, "1.1", "0", "0", "close", "1.2", "0", "0",
                "5", "comment", "10", "0", "77", "01:00", "1000");
        }
    }
}
