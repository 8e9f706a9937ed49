// Stand-in for MetaTrader 5, the Windows-only host of winforms.dll: it does the MQL5 expert's part
// of the calls to winforms.FormsMT5 and no more. It reads one command a line from standard input,
// fields separated by '|', numbers in invariant culture, and prints what came back. It does not
// trade: what to do with a click is the expert's business.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using winforms;

static class Program
{
    static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
    static readonly List<string[]> Orders = new List<string[]>();
    static int buttons, checkboxes;
    // True from a create until a deinit of another reason than 3 or 5: the windows are open.
    static bool open;

    static double D(string s) { return double.Parse(s, Invariant); }
    static long L(string s) { return long.Parse(s, Invariant); }
    static int I(string s) { return int.Parse(s, Invariant); }

    static void Main()
    {
        // Mono's text measuring starts up lazily and not thread-safely: start it here, once,
        // before CreateForms builds the two windows on two threads at the same moment.
        new Form().Dispose();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Trim().Length == 0) continue;
            try
            {
                Run(line.Trim().Split('|'));
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
            {
                Console.WriteLine("cannot read: " + line);
            }
        }
        if (open) FormsMT5.FormDeinit(1);
    }

    static void Run(string[] f)
    {
        switch (f[0])
        {
            case "create":
                var d = new double[10];
                var i = new long[6];
                for (int k = 0; k < 6; k++) d[k] = D(f[k + 1]);
                i[0] = L(f[7]);
                i[1] = L(f[8]);
                FormsMT5.CreateForms(ref d, ref i);
                open = true;
                Console.WriteLine("created");
                break;
            case "run":
                bool running = false;
                for (int k = 0; k < 300 && !(running = FormsMT5.FormRun(ref buttons, ref checkboxes)); k++) Thread.Sleep(100);
                if (running) EnableWindows();
                Console.WriteLine(running ? "running: buttons " + buttons + ", checkboxes " + checkboxes : "not running");
                break;
            case "tick":
                var button = new int[buttons];
                var checkbox = new int[checkboxes];
                var din = new double[10];
                var iin = new long[6];
                din[0] = D(f[1]); din[1] = D(f[2]); iin[0] = L(f[3]);
                din[2] = D(f[4]); din[3] = D(f[5]); din[4] = D(f[6]);
                FormsMT5.StateExchange(ref button, ref checkbox, ref din, ref iin);
                Console.WriteLine("buttons " + string.Join(",", button) + " checkboxes " + string.Join(",", checkbox));
                Console.WriteLine(string.Format(Invariant, "lot {0} price {1} takeprofit {2} stoploss {3} takeprofit points {4} stoploss points {5} trailing {6} ticket {7}",
                    din[9], din[8], din[7], din[6], iin[3], iin[2], iin[4], iin[5]));
                break;
            case "order":
                if (f.Length < 18) throw new FormatException();
                L(f[1]);
                Orders.Add(f.Skip(1).Take(17).ToArray());
                EditTOrder();
                break;
            case "close":
                Orders.RemoveAll(o => o[0] == f[1]);
                EditTOrder();
                break;
            case "clear":
                Orders.Clear();
                FormsMT5.ClearTOrder();
                Console.WriteLine("orders cleared");
                break;
            case "history":
                FormsMT5.AddInTableHistory(L(f[1]), L(f[2]), f[3], f[4], f[5], f[6], f[7], f[8], f[9], f[10], f[11], f[12], f[13], f[14], f[15], f[16], f[17], f[18], f[19], f[20]);
                Console.WriteLine("history row " + f[1]);
                break;
            case "historyrun":
                Console.WriteLine(FormsMT5.THistoryRun() ? "true" : "false");
                break;
            case "historyrefresh":
                FormsMT5.THistoryRefresh();
                Console.WriteLine("history refreshed");
                break;
            case "historyclear":
                FormsMT5.THistoryClear();
                Console.WriteLine("history cleared");
                break;
            case "width":
                if (f[1] == "market") FormsMT5.SetWidthTMarket(I(f[2]), I(f[3]));
                else if (f[1] == "history") FormsMT5.SetWidthTHistory(I(f[2]), I(f[3]));
                else throw new FormatException();
                Console.WriteLine("width set");
                break;
            case "deinit":
                int reason = I(f[1]);
                FormsMT5.FormDeinit(reason);
                if (reason != 3 && reason != 5) open = false;
                Console.WriteLine("deinit " + f[1]);
                break;
            default:
                throw new FormatException();
        }
    }

    /// <summary>
    /// Mono's ShowDialog disables every other window of the process, where Windows disables only
    /// those of the dialog's own thread: with the two form threads one window would take no input.
    /// Once both windows are up, both are enabled again.
    /// </summary>
    static void EnableWindows()
    {
        Type xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
        if (xplat == null) return;
        MethodInfo enable = xplat.GetMethod("EnableWindow", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        for (int k = 0; k < 50 && Application.OpenForms.Cast<Form>().Count(f => f.Visible) < 2; k++) Thread.Sleep(100);
        Thread.Sleep(500);
        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            form.Invoke(new MethodInvoker(() => enable.Invoke(null, new object[] { form.Handle, true })));
    }

    /// <summary>Hands the whole list of open orders over, one array a column.</summary>
    static void EditTOrder()
    {
        Func<int, string[]> column = c => Orders.Select(o => o[c]).ToArray();
        long[] ticket = Orders.Select(o => L(o[0])).ToArray();
        string[] openTime = column(1), type = column(2), lots = column(3), symbol = column(4), openPrice = column(5),
            stopLoss = column(6), takeProfit = column(7), closePrice = column(8), commission = column(9), swap = column(10),
            profit = column(11), comment = column(12), pips = column(13), slipPage = column(14), magic = column(15), lengthTime = column(16);
        FormsMT5.EditTOrder(Orders.Count, ref ticket, ref openTime, ref type, ref lots, ref symbol, ref openPrice, ref stopLoss, ref takeProfit,
            ref closePrice, ref commission, ref swap, ref profit, ref comment, ref pips, ref slipPage, ref magic, ref lengthTime);
        Console.WriteLine("orders " + Orders.Count);
    }
}
