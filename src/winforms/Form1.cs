using System;
using System.Windows.Forms;

namespace winforms
{
    public partial class Form1 : Form
    {
        private CExchangeData InOutTodll;
        /// <summary>
        /// Form1Runing stays false while the controls are being built and is set to true only once
        /// InitializeComponent has finished and the entries' starting values are in InOutTodll.
        /// </summary>
        public Form1(CExchangeData dataptr)
        {
            InOutTodll = dataptr;
            InOutTodll.Form1Runing = false;
            InitializeComponent();
            EditValueChanged(this, EventArgs.Empty);
            InOutTodll.Form1Runing = true;
            TopMost = true;
        }

        /// <summary>
        /// Called by FormRun on the host's thread once Digits and Point are known: price entries
        /// step by Point and show Digits decimals.
        /// </summary>
        public void InitLabel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(InitLabel));
                return;
            }
            decimal point = (decimal)InOutTodll.Point;
            numericPrice.Increment = point;
            numericTakeProfitPrice.Increment = point;
            numericStopLossPrice.Increment = point;
            numericPrice.DecimalPlaces = InOutTodll.Digits;
            numericTakeProfitPrice.DecimalPlaces = InOutTodll.Digits;
            numericStopLossPrice.DecimalPlaces = InOutTodll.Digits;
            RefreshComponent();
        }

        /// <summary>
        /// Called by StateExchange on the host's thread. Prices show in DigitFormat, the account in
        /// two decimals.
        /// </summary>
        public void RefreshComponent()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(RefreshComponent));
                return;
            }
            labelAsk.Text = "Ask " + InOutTodll.Ask.ToString(InOutTodll.DigitFormat);
            labelBid.Text = "Bid " + InOutTodll.Bid.ToString(InOutTodll.DigitFormat);
            labelSpread.Text = "Spread " + InOutTodll.Spread;
            labelBalance.Text = "Balance " + InOutTodll.Balance.ToString("F2");
            labelEquity.Text = "Equity " + InOutTodll.Equity.ToString("F2");
            labelMargin.Text = "Margin " + InOutTodll.Margin.ToString("F2");
        }

        /// <summary>
        /// Stores the state of all five check boxes. FormRun clears the summary slot afterwards.
        /// </summary>
        public void StateCheckboxForm1()
        {
            InOutTodll.m_checkbox[1] = checkBox1.Checked ? 1 : 0;
            InOutTodll.m_checkbox[2] = checkBox2.Checked ? 1 : 0;
            InOutTodll.m_checkbox[3] = checkBox3.Checked ? 1 : 0;
            InOutTodll.m_checkbox[4] = checkBox4.Checked ? 1 : 0;
            InOutTodll.m_checkbox[5] = checkBox5.Checked ? 1 : 0;
        }

        /// <summary>
        /// The button's Tag holds its number: 1 to 8 and 11. 9 and 10 come from Form2's menu.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            InOutTodll.ClickButton = Convert.ToInt32(((Button)sender).Tag);
        }

        /// <summary>
        /// The box's Tag holds its number. Slot 0 follows ClickButton's rule: the first box changed
        /// since the last exchange, or -1 once a second one changes. Box 1 shows or hides Form2.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            int n = Convert.ToInt32(box.Tag);
            lock (InOutTodll)
            {
                InOutTodll.m_checkbox[n] = box.Checked ? 1 : 0;
                InOutTodll.m_checkbox[0] = InOutTodll.m_checkbox[0] == 0 ? n : -1;
            }
            if (n == 1)
            {
                // The Orders window is changed on the thread that owns its window. Hiding it ends
                // its ShowDialog; shown again, it gets a new window on this thread.
                if (InOutTodll.Form_2.IsHandleCreated && InOutTodll.Form_2.InvokeRequired)
                    InOutTodll.Form_2.Invoke(new MethodInvoker(() => InOutTodll.Form2Visible = box.Checked));
                else InOutTodll.Form2Visible = box.Checked;
            }
        }

        private void EditValueChanged(object sender, EventArgs e)
        {
            InOutTodll.EditLot = (double)numericLot.Value;
            InOutTodll.EditPrice = (double)numericPrice.Value;
            InOutTodll.EditIntTakeProfit = (int)numericTakeProfit.Value;
            InOutTodll.EditIntStopLoss = (int)numericStopLoss.Value;
            InOutTodll.EditDoubleTakeprofit = (double)numericTakeProfitPrice.Value;
            InOutTodll.EditDoubleStoploss = (double)numericStopLossPrice.Value;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Same rule as Form2: while stop is false the close button only toggles between
            // minimized and normal.
            if (!InOutTodll.stop)
            {
                e.Cancel = true;
                if (this.WindowState != FormWindowState.Minimized) this.WindowState = FormWindowState.Minimized;
                else this.WindowState = FormWindowState.Normal;
            }
        }
    }
}
