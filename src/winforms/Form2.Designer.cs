namespace winforms
{
    public partial class Form2
    {
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem trailingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem closeOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trailing4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trailing5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oFFTrailingToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage1;
        public SourceGrid.Grid TableMarket;
        private System.Windows.Forms.TabPage tabPage2;
        public SourceGrid.Grid TableHistory;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem autosizeColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editColumnsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem ticketToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem typeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lotsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem symbolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openPriceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopLossToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem takeProfitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closePriceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commissionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slipPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem magicNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lengthTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem balanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allowEditingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem ticketToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openTimeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem typeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lotsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem symbolToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openPriceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem stoplossToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem takeProfitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem closePriceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem commissionToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem swapToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem profitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem commentToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pipsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slipPageToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem magicNumberToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lengthTimeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem fontSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox thistoryfontsz;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem gridStepsToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox TextBoxHistoryStep;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem fontSizeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripTextBox tMarketfontsz;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ToolStripMenuItem gridStepsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripTextBox TextBoxMarketStep;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.fontSizeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tMarketfontsz = new System.Windows.Forms.ToolStripTextBox();
            this.gridStepsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.TextBoxMarketStep = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.ticketToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openTimeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.typeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lotsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.symbolToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openPriceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stoplossToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.takeProfitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.closePriceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.commissionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.swapToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.profitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.commentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pipsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.slipPageToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.magicNumberToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lengthTimeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.trailingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.trailing4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trailing5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oFFTrailingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.TableMarket = new SourceGrid.Grid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.TableHistory = new SourceGrid.Grid();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.autosizeColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.fontSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thistoryfontsz = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.gridStepsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TextBoxHistoryStep = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ticketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.typeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lotsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.symbolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openPriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopLossToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.takeProfitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closePriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commissionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slipPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.magicNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lengthTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.balanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allowEditingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem6,
            this.toolStripSeparator1,
            this.trailingToolStripMenuItem,
            this.closeOrderToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 98);
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem1.Text = "Autosize columns";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.toolStripMenuItem8,
            this.ticketToolStripMenuItem1,
            this.openTimeToolStripMenuItem1,
            this.typeToolStripMenuItem1,
            this.lotsToolStripMenuItem1,
            this.symbolToolStripMenuItem1,
            this.openPriceToolStripMenuItem1,
            this.stoplossToolStripMenuItem1,
            this.takeProfitToolStripMenuItem1,
            this.closePriceToolStripMenuItem1,
            this.commissionToolStripMenuItem1,
            this.swapToolStripMenuItem1,
            this.profitToolStripMenuItem1,
            this.commentToolStripMenuItem1,
            this.pipsToolStripMenuItem1,
            this.slipPageToolStripMenuItem1,
            this.magicNumberToolStripMenuItem1,
            this.lengthTimeToolStripMenuItem1});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem6.Text = "Edit columns";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontSizeToolStripMenuItem1,
            this.tMarketfontsz,
            this.gridStepsToolStripMenuItem1,
            this.TextBoxMarketStep});
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItem9.Text = "Property";
            // 
            // fontSizeToolStripMenuItem1
            // 
            this.fontSizeToolStripMenuItem1.Name = "fontSizeToolStripMenuItem1";
            this.fontSizeToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.fontSizeToolStripMenuItem1.Text = "Font Size";
            this.fontSizeToolStripMenuItem1.Click += new System.EventHandler(this.MarketFontSz);
            // 
            // tMarketfontsz
            // 
            this.tMarketfontsz.Name = "tMarketfontsz";
            this.tMarketfontsz.Size = new System.Drawing.Size(100, 23);
            this.tMarketfontsz.Text = "8";
            this.tMarketfontsz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tMarketfontsz_KeyPress);
            this.tMarketfontsz.Click += new System.EventHandler(this.tMarketfontsz_Click);
            // 
            // gridStepsToolStripMenuItem1
            // 
            this.gridStepsToolStripMenuItem1.Name = "gridStepsToolStripMenuItem1";
            this.gridStepsToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.gridStepsToolStripMenuItem1.Text = "Grid Steps";
            this.gridStepsToolStripMenuItem1.Click += new System.EventHandler(this.gridStepsToolStripMenuItem1_Click);
            // 
            // TextBoxMarketStep
            // 
            this.TextBoxMarketStep.Name = "TextBoxMarketStep";
            this.TextBoxMarketStep.Size = new System.Drawing.Size(100, 23);
            this.TextBoxMarketStep.Text = "0";
            this.TextBoxMarketStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxMarketStep_KeyPress);
            this.TextBoxMarketStep.Click += new System.EventHandler(this.TextBoxMarketStep_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Checked = true;
            this.toolStripMenuItem8.CheckOnClick = true;
            this.toolStripMenuItem8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItem8.Tag = "100";
            this.toolStripMenuItem8.Text = "№";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // ticketToolStripMenuItem1
            // 
            this.ticketToolStripMenuItem1.Checked = true;
            this.ticketToolStripMenuItem1.CheckOnClick = true;
            this.ticketToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ticketToolStripMenuItem1.Name = "ticketToolStripMenuItem1";
            this.ticketToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.ticketToolStripMenuItem1.Tag = "101";
            this.ticketToolStripMenuItem1.Text = "Ticket";
            this.ticketToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // openTimeToolStripMenuItem1
            // 
            this.openTimeToolStripMenuItem1.Checked = true;
            this.openTimeToolStripMenuItem1.CheckOnClick = true;
            this.openTimeToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.openTimeToolStripMenuItem1.Name = "openTimeToolStripMenuItem1";
            this.openTimeToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.openTimeToolStripMenuItem1.Tag = "102";
            this.openTimeToolStripMenuItem1.Text = "OpenTime";
            this.openTimeToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // typeToolStripMenuItem1
            // 
            this.typeToolStripMenuItem1.Checked = true;
            this.typeToolStripMenuItem1.CheckOnClick = true;
            this.typeToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.typeToolStripMenuItem1.Name = "typeToolStripMenuItem1";
            this.typeToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.typeToolStripMenuItem1.Tag = "103";
            this.typeToolStripMenuItem1.Text = "Type";
            this.typeToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // lotsToolStripMenuItem1
            // 
            this.lotsToolStripMenuItem1.Checked = true;
            this.lotsToolStripMenuItem1.CheckOnClick = true;
            this.lotsToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lotsToolStripMenuItem1.Name = "lotsToolStripMenuItem1";
            this.lotsToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.lotsToolStripMenuItem1.Tag = "104";
            this.lotsToolStripMenuItem1.Text = "Lots";
            this.lotsToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // symbolToolStripMenuItem1
            // 
            this.symbolToolStripMenuItem1.Checked = true;
            this.symbolToolStripMenuItem1.CheckOnClick = true;
            this.symbolToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.symbolToolStripMenuItem1.Name = "symbolToolStripMenuItem1";
            this.symbolToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.symbolToolStripMenuItem1.Tag = "105";
            this.symbolToolStripMenuItem1.Text = "Symbol";
            this.symbolToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // openPriceToolStripMenuItem1
            // 
            this.openPriceToolStripMenuItem1.Checked = true;
            this.openPriceToolStripMenuItem1.CheckOnClick = true;
            this.openPriceToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.openPriceToolStripMenuItem1.Name = "openPriceToolStripMenuItem1";
            this.openPriceToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.openPriceToolStripMenuItem1.Tag = "106";
            this.openPriceToolStripMenuItem1.Text = "OpenPrice";
            this.openPriceToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // stoplossToolStripMenuItem1
            // 
            this.stoplossToolStripMenuItem1.Checked = true;
            this.stoplossToolStripMenuItem1.CheckOnClick = true;
            this.stoplossToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.stoplossToolStripMenuItem1.Name = "stoplossToolStripMenuItem1";
            this.stoplossToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.stoplossToolStripMenuItem1.Tag = "107";
            this.stoplossToolStripMenuItem1.Text = "Stoploss";
            this.stoplossToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // takeProfitToolStripMenuItem1
            // 
            this.takeProfitToolStripMenuItem1.Checked = true;
            this.takeProfitToolStripMenuItem1.CheckOnClick = true;
            this.takeProfitToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.takeProfitToolStripMenuItem1.Name = "takeProfitToolStripMenuItem1";
            this.takeProfitToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.takeProfitToolStripMenuItem1.Tag = "108";
            this.takeProfitToolStripMenuItem1.Text = "TakeProfit";
            this.takeProfitToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // closePriceToolStripMenuItem1
            // 
            this.closePriceToolStripMenuItem1.Checked = true;
            this.closePriceToolStripMenuItem1.CheckOnClick = true;
            this.closePriceToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.closePriceToolStripMenuItem1.Name = "closePriceToolStripMenuItem1";
            this.closePriceToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.closePriceToolStripMenuItem1.Tag = "109";
            this.closePriceToolStripMenuItem1.Text = "ClosePrice";
            this.closePriceToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // commissionToolStripMenuItem1
            // 
            this.commissionToolStripMenuItem1.Checked = true;
            this.commissionToolStripMenuItem1.CheckOnClick = true;
            this.commissionToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.commissionToolStripMenuItem1.Name = "commissionToolStripMenuItem1";
            this.commissionToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.commissionToolStripMenuItem1.Tag = "110";
            this.commissionToolStripMenuItem1.Text = "Commission";
            this.commissionToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // swapToolStripMenuItem1
            // 
            this.swapToolStripMenuItem1.Checked = true;
            this.swapToolStripMenuItem1.CheckOnClick = true;
            this.swapToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.swapToolStripMenuItem1.Name = "swapToolStripMenuItem1";
            this.swapToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.swapToolStripMenuItem1.Tag = "111";
            this.swapToolStripMenuItem1.Text = "Swap";
            this.swapToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // profitToolStripMenuItem1
            // 
            this.profitToolStripMenuItem1.Checked = true;
            this.profitToolStripMenuItem1.CheckOnClick = true;
            this.profitToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.profitToolStripMenuItem1.Name = "profitToolStripMenuItem1";
            this.profitToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.profitToolStripMenuItem1.Tag = "112";
            this.profitToolStripMenuItem1.Text = "Profit";
            this.profitToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // commentToolStripMenuItem1
            // 
            this.commentToolStripMenuItem1.Checked = true;
            this.commentToolStripMenuItem1.CheckOnClick = true;
            this.commentToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.commentToolStripMenuItem1.Name = "commentToolStripMenuItem1";
            this.commentToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.commentToolStripMenuItem1.Tag = "113";
            this.commentToolStripMenuItem1.Text = "Comment";
            this.commentToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // pipsToolStripMenuItem1
            // 
            this.pipsToolStripMenuItem1.Checked = true;
            this.pipsToolStripMenuItem1.CheckOnClick = true;
            this.pipsToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pipsToolStripMenuItem1.Name = "pipsToolStripMenuItem1";
            this.pipsToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.pipsToolStripMenuItem1.Tag = "114";
            this.pipsToolStripMenuItem1.Text = "Pips";
            this.pipsToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // slipPageToolStripMenuItem1
            // 
            this.slipPageToolStripMenuItem1.Checked = true;
            this.slipPageToolStripMenuItem1.CheckOnClick = true;
            this.slipPageToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.slipPageToolStripMenuItem1.Name = "slipPageToolStripMenuItem1";
            this.slipPageToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.slipPageToolStripMenuItem1.Tag = "115";
            this.slipPageToolStripMenuItem1.Text = "SlipPage";
            this.slipPageToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // magicNumberToolStripMenuItem1
            // 
            this.magicNumberToolStripMenuItem1.Checked = true;
            this.magicNumberToolStripMenuItem1.CheckOnClick = true;
            this.magicNumberToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.magicNumberToolStripMenuItem1.Name = "magicNumberToolStripMenuItem1";
            this.magicNumberToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.magicNumberToolStripMenuItem1.Tag = "116";
            this.magicNumberToolStripMenuItem1.Text = "MagicNumber";
            this.magicNumberToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // lengthTimeToolStripMenuItem1
            // 
            this.lengthTimeToolStripMenuItem1.Checked = true;
            this.lengthTimeToolStripMenuItem1.CheckOnClick = true;
            this.lengthTimeToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lengthTimeToolStripMenuItem1.Name = "lengthTimeToolStripMenuItem1";
            this.lengthTimeToolStripMenuItem1.Size = new System.Drawing.Size(151, 22);
            this.lengthTimeToolStripMenuItem1.Tag = "117";
            this.lengthTimeToolStripMenuItem1.Text = "LengthTime";
            this.lengthTimeToolStripMenuItem1.Click += new System.EventHandler(this.ChangeColumnsTMarket);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // trailingToolStripMenuItem
            // 
            this.trailingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.trailing4ToolStripMenuItem,
            this.trailing5ToolStripMenuItem,
            this.oFFTrailingToolStripMenuItem});
            this.trailingToolStripMenuItem.Name = "trailingToolStripMenuItem";
            this.trailingToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.trailingToolStripMenuItem.Text = "Trailing";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem2.Tag = "1";
            this.toolStripMenuItem2.Text = "trailing 1";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem3.Tag = "2";
            this.toolStripMenuItem3.Text = "trailing 2";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(135, 22);
            this.toolStripMenuItem4.Tag = "3";
            this.toolStripMenuItem4.Text = "trailing 3";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // trailing4ToolStripMenuItem
            // 
            this.trailing4ToolStripMenuItem.Name = "trailing4ToolStripMenuItem";
            this.trailing4ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.trailing4ToolStripMenuItem.Tag = "4";
            this.trailing4ToolStripMenuItem.Text = "trailing 4";
            this.trailing4ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // trailing5ToolStripMenuItem
            // 
            this.trailing5ToolStripMenuItem.Name = "trailing5ToolStripMenuItem";
            this.trailing5ToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.trailing5ToolStripMenuItem.Tag = "5";
            this.trailing5ToolStripMenuItem.Text = "trailing 5";
            this.trailing5ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // oFFTrailingToolStripMenuItem
            // 
            this.oFFTrailingToolStripMenuItem.Name = "oFFTrailingToolStripMenuItem";
            this.oFFTrailingToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.oFFTrailingToolStripMenuItem.Tag = "6";
            this.oFFTrailingToolStripMenuItem.Text = "OFF trailing";
            this.oFFTrailingToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // closeOrderToolStripMenuItem
            // 
            this.closeOrderToolStripMenuItem.Name = "closeOrderToolStripMenuItem";
            this.closeOrderToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.closeOrderToolStripMenuItem.Text = "Close Order";
            this.closeOrderToolStripMenuItem.Click += new System.EventHandler(this.closeOrderToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1149, 149);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.TableMarket);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1141, 123);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Market";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // TableMarket
            // 
            this.TableMarket.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TableMarket.ContextMenuStrip = this.contextMenuStrip1;
            this.TableMarket.DefaultWidth = 100;
            this.TableMarket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableMarket.EnableSort = true;
            this.TableMarket.Location = new System.Drawing.Point(3, 3);
            this.TableMarket.Name = "TableMarket";
            this.TableMarket.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.TableMarket.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.TableMarket.Size = new System.Drawing.Size(1135, 117);
            this.TableMarket.TabIndex = 2;
            this.TableMarket.TabStop = true;
            this.TableMarket.ToolTipText = "";
            this.TableMarket.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TableMarket_PreviewKeyDown);
            this.TableMarket.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Table_MouseDown);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.TableHistory);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1141, 123);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "History";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // TableHistory
            // 
            this.TableHistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TableHistory.ContextMenuStrip = this.contextMenuStrip2;
            this.TableHistory.DefaultWidth = 100;
            this.TableHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableHistory.EnableSort = false;
            this.TableHistory.Location = new System.Drawing.Point(3, 3);
            this.TableHistory.Name = "TableHistory";
            this.TableHistory.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.TableHistory.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.TableHistory.Size = new System.Drawing.Size(1135, 117);
            this.TableHistory.TabIndex = 3;
            this.TableHistory.TabStop = true;
            this.TableHistory.ToolTipText = "";
            this.TableHistory.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TableHistory_PreviewKeyDown);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autosizeColumnToolStripMenuItem,
            this.editColumnsToolStripMenuItem,
            this.allowEditingToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(169, 70);
            // 
            // autosizeColumnToolStripMenuItem
            // 
            this.autosizeColumnToolStripMenuItem.Name = "autosizeColumnToolStripMenuItem";
            this.autosizeColumnToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.autosizeColumnToolStripMenuItem.Text = "Autosize columns";
            this.autosizeColumnToolStripMenuItem.Click += new System.EventHandler(this.autosizeColumnToolStripMenuItem_Click);
            // 
            // editColumnsToolStripMenuItem
            // 
            this.editColumnsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem5,
            this.ticketToolStripMenuItem,
            this.openTimeToolStripMenuItem,
            this.typeToolStripMenuItem,
            this.lotsToolStripMenuItem,
            this.symbolToolStripMenuItem,
            this.openPriceToolStripMenuItem,
            this.stopLossToolStripMenuItem,
            this.takeProfitToolStripMenuItem,
            this.closeTimeToolStripMenuItem,
            this.closePriceToolStripMenuItem,
            this.commissionToolStripMenuItem,
            this.swapToolStripMenuItem,
            this.profitToolStripMenuItem,
            this.commentToolStripMenuItem,
            this.pipsToolStripMenuItem,
            this.slipPageToolStripMenuItem,
            this.magicNumberToolStripMenuItem,
            this.lengthTimeToolStripMenuItem,
            this.balanceToolStripMenuItem});
            this.editColumnsToolStripMenuItem.Name = "editColumnsToolStripMenuItem";
            this.editColumnsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.editColumnsToolStripMenuItem.Text = "Edit columns";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontSizeToolStripMenuItem,
            this.thistoryfontsz,
            this.toolStripSeparator2,
            this.gridStepsToolStripMenuItem,
            this.TextBoxHistoryStep});
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItem7.Text = "Property";
            // 
            // fontSizeToolStripMenuItem
            // 
            this.fontSizeToolStripMenuItem.Name = "fontSizeToolStripMenuItem";
            this.fontSizeToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fontSizeToolStripMenuItem.Text = "Font Size";
            this.fontSizeToolStripMenuItem.Click += new System.EventHandler(this.HistoryFontSz);
            // 
            // thistoryfontsz
            // 
            this.thistoryfontsz.Name = "thistoryfontsz";
            this.thistoryfontsz.Size = new System.Drawing.Size(100, 23);
            this.thistoryfontsz.Text = "8";
            this.thistoryfontsz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.thistoryfontsz_KeyPress);
            this.thistoryfontsz.Click += new System.EventHandler(this.thistoryfontsz_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // gridStepsToolStripMenuItem
            // 
            this.gridStepsToolStripMenuItem.Name = "gridStepsToolStripMenuItem";
            this.gridStepsToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.gridStepsToolStripMenuItem.Text = "Grid Steps";
            this.gridStepsToolStripMenuItem.Click += new System.EventHandler(this.gridStepsToolStripMenuItem_Click);
            // 
            // TextBoxHistoryStep
            // 
            this.TextBoxHistoryStep.Name = "TextBoxHistoryStep";
            this.TextBoxHistoryStep.Size = new System.Drawing.Size(100, 23);
            this.TextBoxHistoryStep.Text = "0";
            this.TextBoxHistoryStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxHistoryStep_KeyPress);
            this.TextBoxHistoryStep.Click += new System.EventHandler(this.TextBoxHistoryStep_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Checked = true;
            this.toolStripMenuItem5.CheckOnClick = true;
            this.toolStripMenuItem5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItem5.Tag = "100";
            this.toolStripMenuItem5.Text = "№";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // ticketToolStripMenuItem
            // 
            this.ticketToolStripMenuItem.Checked = true;
            this.ticketToolStripMenuItem.CheckOnClick = true;
            this.ticketToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ticketToolStripMenuItem.Name = "ticketToolStripMenuItem";
            this.ticketToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.ticketToolStripMenuItem.Tag = "101";
            this.ticketToolStripMenuItem.Text = "Ticket";
            this.ticketToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // openTimeToolStripMenuItem
            // 
            this.openTimeToolStripMenuItem.Checked = true;
            this.openTimeToolStripMenuItem.CheckOnClick = true;
            this.openTimeToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.openTimeToolStripMenuItem.Name = "openTimeToolStripMenuItem";
            this.openTimeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.openTimeToolStripMenuItem.Tag = "102";
            this.openTimeToolStripMenuItem.Text = "OpenTime";
            this.openTimeToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // typeToolStripMenuItem
            // 
            this.typeToolStripMenuItem.Checked = true;
            this.typeToolStripMenuItem.CheckOnClick = true;
            this.typeToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.typeToolStripMenuItem.Name = "typeToolStripMenuItem";
            this.typeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.typeToolStripMenuItem.Tag = "103";
            this.typeToolStripMenuItem.Text = "Type";
            this.typeToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // lotsToolStripMenuItem
            // 
            this.lotsToolStripMenuItem.Checked = true;
            this.lotsToolStripMenuItem.CheckOnClick = true;
            this.lotsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lotsToolStripMenuItem.Name = "lotsToolStripMenuItem";
            this.lotsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.lotsToolStripMenuItem.Tag = "104";
            this.lotsToolStripMenuItem.Text = "Lots";
            this.lotsToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // symbolToolStripMenuItem
            // 
            this.symbolToolStripMenuItem.Checked = true;
            this.symbolToolStripMenuItem.CheckOnClick = true;
            this.symbolToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.symbolToolStripMenuItem.Name = "symbolToolStripMenuItem";
            this.symbolToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.symbolToolStripMenuItem.Tag = "105";
            this.symbolToolStripMenuItem.Text = "Symbol";
            this.symbolToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // openPriceToolStripMenuItem
            // 
            this.openPriceToolStripMenuItem.Checked = true;
            this.openPriceToolStripMenuItem.CheckOnClick = true;
            this.openPriceToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.openPriceToolStripMenuItem.Name = "openPriceToolStripMenuItem";
            this.openPriceToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.openPriceToolStripMenuItem.Tag = "106";
            this.openPriceToolStripMenuItem.Text = "OpenPrice";
            this.openPriceToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // stopLossToolStripMenuItem
            // 
            this.stopLossToolStripMenuItem.Checked = true;
            this.stopLossToolStripMenuItem.CheckOnClick = true;
            this.stopLossToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.stopLossToolStripMenuItem.Name = "stopLossToolStripMenuItem";
            this.stopLossToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.stopLossToolStripMenuItem.Tag = "107";
            this.stopLossToolStripMenuItem.Text = "StopLoss";
            this.stopLossToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // takeProfitToolStripMenuItem
            // 
            this.takeProfitToolStripMenuItem.Checked = true;
            this.takeProfitToolStripMenuItem.CheckOnClick = true;
            this.takeProfitToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.takeProfitToolStripMenuItem.Name = "takeProfitToolStripMenuItem";
            this.takeProfitToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.takeProfitToolStripMenuItem.Tag = "108";
            this.takeProfitToolStripMenuItem.Text = "TakeProfit";
            this.takeProfitToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // closeTimeToolStripMenuItem
            // 
            this.closeTimeToolStripMenuItem.Checked = true;
            this.closeTimeToolStripMenuItem.CheckOnClick = true;
            this.closeTimeToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.closeTimeToolStripMenuItem.Name = "closeTimeToolStripMenuItem";
            this.closeTimeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.closeTimeToolStripMenuItem.Tag = "109";
            this.closeTimeToolStripMenuItem.Text = "CloseTime";
            this.closeTimeToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // closePriceToolStripMenuItem
            // 
            this.closePriceToolStripMenuItem.Checked = true;
            this.closePriceToolStripMenuItem.CheckOnClick = true;
            this.closePriceToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.closePriceToolStripMenuItem.Name = "closePriceToolStripMenuItem";
            this.closePriceToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.closePriceToolStripMenuItem.Tag = "110";
            this.closePriceToolStripMenuItem.Text = "ClosePrice";
            this.closePriceToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // commissionToolStripMenuItem
            // 
            this.commissionToolStripMenuItem.Checked = true;
            this.commissionToolStripMenuItem.CheckOnClick = true;
            this.commissionToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.commissionToolStripMenuItem.Name = "commissionToolStripMenuItem";
            this.commissionToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.commissionToolStripMenuItem.Tag = "111";
            this.commissionToolStripMenuItem.Text = "Commission";
            this.commissionToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // swapToolStripMenuItem
            // 
            this.swapToolStripMenuItem.Checked = true;
            this.swapToolStripMenuItem.CheckOnClick = true;
            this.swapToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.swapToolStripMenuItem.Name = "swapToolStripMenuItem";
            this.swapToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.swapToolStripMenuItem.Tag = "112";
            this.swapToolStripMenuItem.Text = "Swap";
            this.swapToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // profitToolStripMenuItem
            // 
            this.profitToolStripMenuItem.Checked = true;
            this.profitToolStripMenuItem.CheckOnClick = true;
            this.profitToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.profitToolStripMenuItem.Name = "profitToolStripMenuItem";
            this.profitToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.profitToolStripMenuItem.Tag = "113";
            this.profitToolStripMenuItem.Text = "Profit";
            this.profitToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // commentToolStripMenuItem
            // 
            this.commentToolStripMenuItem.Checked = true;
            this.commentToolStripMenuItem.CheckOnClick = true;
            this.commentToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.commentToolStripMenuItem.Name = "commentToolStripMenuItem";
            this.commentToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.commentToolStripMenuItem.Tag = "114";
            this.commentToolStripMenuItem.Text = "Comment";
            this.commentToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // pipsToolStripMenuItem
            // 
            this.pipsToolStripMenuItem.Checked = true;
            this.pipsToolStripMenuItem.CheckOnClick = true;
            this.pipsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pipsToolStripMenuItem.Name = "pipsToolStripMenuItem";
            this.pipsToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.pipsToolStripMenuItem.Tag = "115";
            this.pipsToolStripMenuItem.Text = "Pips";
            this.pipsToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // slipPageToolStripMenuItem
            // 
            this.slipPageToolStripMenuItem.Checked = true;
            this.slipPageToolStripMenuItem.CheckOnClick = true;
            this.slipPageToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.slipPageToolStripMenuItem.Name = "slipPageToolStripMenuItem";
            this.slipPageToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.slipPageToolStripMenuItem.Tag = "116";
            this.slipPageToolStripMenuItem.Text = "SlipPage";
            this.slipPageToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // magicNumberToolStripMenuItem
            // 
            this.magicNumberToolStripMenuItem.Checked = true;
            this.magicNumberToolStripMenuItem.CheckOnClick = true;
            this.magicNumberToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.magicNumberToolStripMenuItem.Name = "magicNumberToolStripMenuItem";
            this.magicNumberToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.magicNumberToolStripMenuItem.Tag = "117";
            this.magicNumberToolStripMenuItem.Text = "MagicNumber";
            this.magicNumberToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // lengthTimeToolStripMenuItem
            // 
            this.lengthTimeToolStripMenuItem.Checked = true;
            this.lengthTimeToolStripMenuItem.CheckOnClick = true;
            this.lengthTimeToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lengthTimeToolStripMenuItem.Name = "lengthTimeToolStripMenuItem";
            this.lengthTimeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.lengthTimeToolStripMenuItem.Tag = "118";
            this.lengthTimeToolStripMenuItem.Text = "LengthTime";
            this.lengthTimeToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // balanceToolStripMenuItem
            // 
            this.balanceToolStripMenuItem.Checked = true;
            this.balanceToolStripMenuItem.CheckOnClick = true;
            this.balanceToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.balanceToolStripMenuItem.Name = "balanceToolStripMenuItem";
            this.balanceToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.balanceToolStripMenuItem.Tag = "119";
            this.balanceToolStripMenuItem.Text = "Balance";
            this.balanceToolStripMenuItem.Click += new System.EventHandler(this.ChangeColumnsTHistory);
            // 
            // allowEditingToolStripMenuItem
            // 
            this.allowEditingToolStripMenuItem.CheckOnClick = true;
            this.allowEditingToolStripMenuItem.Name = "allowEditingToolStripMenuItem";
            this.allowEditingToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.allowEditingToolStripMenuItem.Text = "Allow Editing";
            this.allowEditingToolStripMenuItem.Click += new System.EventHandler(this.allowEditingToolStripMenuItem_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 149);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(5, 485);
            this.Name = "Form2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Orders";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.Form2_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.Load += new System.EventHandler(this.Form2_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form2_KeyUp);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
