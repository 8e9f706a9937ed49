/*
 * Runs the topmost "Orders" window: a market grid of open positions and a history grid of closed
 * trades, with user choices passed back through the shared CExchangeData object. Form2_Load builds
 * the header row of each grid, and callers then fill the grids through AddRowTMarket and
 * AddRowTHistory. Right-clicks and menu picks only write a ticket, a ClickButton code or a
 * trailing choice into the shared object; they do not act on orders here. Context menus control
 * column visibility, row banding, font size and history editing, and the band steps and shared
 * cell views live in static fields. Copying takes two steps: Ctrl+C or Ctrl+Insert in the history
 * grid fills a hidden RichTextBox, and the form's KeyUp then moves that text to the clipboard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevAge.Drawing;
using DevAge.Drawing.VisualElements;

using SourceGrid;
using SourceGrid.Cells.Views;

namespace winforms
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Shared exchange object. This form reads its form2load and stop flags and writes
        /// ContexMenuTicket, ContexMenuTrailing and ClickButton into it.
        /// </summary>
        private CExchangeData InOutTodll;
        /// <summary>
        /// Form2Runing stays false while InitializeComponent builds the controls and becomes true
        /// only after it returns. Code that polls the flag therefore sees true only once the
        /// controls exist.
        /// </summary>
        public Form2(CExchangeData dataptr)
        {
            InOutTodll = dataptr;
            InOutTodll.Form2Runing = false;
            InitializeComponent();
            InOutTodll.Form2Runing = true;
            TopMost = true;
        }
        /// <summary>
        /// These counts must match the header cells written in Form2_Load and the menu Tags, which
        /// run 100–117 for the market grid and 100–119 for history. Every per-cell loop in this
        /// class uses them.
        /// </summary>
        private const Int32 TMarketColumns = 18;
        private const Int32 THistoryColumns = 20;

        /// <summary>
        /// Static views shared by every banded cell in both grids. Load rebuilds them, and because
        /// they are static, all Form2 instances share them.
        /// </summary>
        private static SourceGrid.Cells.Views.Cell colorgray;
        private static SourceGrid.Cells.Views.Cell colorwhite;

        /// <summary>
        /// Band step per grid. It is -1 until a step is applied, and any value of zero or less
        /// means no banding. With step 3, data rows 3, 6 and 9 are gray and the other rows are
        /// white.
        /// </summary>
        private static int stepsthistory;
        private static int stepstmarket;

        // Скрытое поле для копирования текстовой информации в буфер обмена
        private static RichTextBox CopyToClipboard;
        /// <summary>
        /// Builds the hidden copy buffer and the header style, turns banding off, and creates
        /// header row 0 in each grid. FixedRows = 1 keeps that row in place, so data rows start at
        /// index 1 everywhere in this class.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            // Not added to the form's controls here. It only holds text between a history Ctrl+C
            // and the form's KeyUp.
            CopyToClipboard = new RichTextBox();
            CopyToClipboard.Visible = false;

            int i;

            // A single header view is built once and assigned to every header cell of both grids.
            RectangleBorder border = new RectangleBorder();

            DevAge.Drawing.VisualElements.ColumnHeader backgroundColumn = new DevAge.Drawing.VisualElements.ColumnHeader();
            backgroundColumn.Border = border;
            backgroundColumn.BackColor = SystemColors.ControlLight;
            backgroundColumn.BackgroundColorStyle = BackgroundColorStyle.Solid;

            SourceGrid.Cells.Views.ColumnHeader columnHeaderView = new SourceGrid.Cells.Views.ColumnHeader();
            columnHeaderView.Background = backgroundColumn;

            colorwhite = new SourceGrid.Cells.Views.Cell();
            colorgray = new SourceGrid.Cells.Views.Cell();
            colorgray.BackColor = SystemColors.ControlLight;

            stepsthistory = -1;
            stepstmarket = -1;

            TableMarket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TableMarket.ColumnsCount = TMarketColumns;
            TableMarket.FixedRows = 1;

            // Row 0 has to exist before its header cells can be assigned.
            TableMarket.Rows.Insert(0);
            TableMarket[0, 0] = new SourceGrid.Cells.ColumnHeader(" № ");
            TableMarket[0, 1] = new SourceGrid.Cells.ColumnHeader("Ticket");
            TableMarket[0, 2] = new SourceGrid.Cells.ColumnHeader("OpenTime");
            TableMarket[0, 3] = new SourceGrid.Cells.ColumnHeader("Type");
            TableMarket[0, 4] = new SourceGrid.Cells.ColumnHeader("Lots");
            TableMarket[0, 5] = new SourceGrid.Cells.ColumnHeader("Symbol");
            TableMarket[0, 6] = new SourceGrid.Cells.ColumnHeader("OpenPrice");
            TableMarket[0, 7] = new SourceGrid.Cells.ColumnHeader("Stoploss");
            TableMarket[0, 8] = new SourceGrid.Cells.ColumnHeader("TakeProfit");
            TableMarket[0, 9] = new SourceGrid.Cells.ColumnHeader("ClosePrice");
            TableMarket[0, 10] = new SourceGrid.Cells.ColumnHeader("Commission");
            TableMarket[0, 11] = new SourceGrid.Cells.ColumnHeader("Swap");
            TableMarket[0, 12] = new SourceGrid.Cells.ColumnHeader("Profit");
            TableMarket[0, 13] = new SourceGrid.Cells.ColumnHeader("Comment");
            TableMarket[0, 14] = new SourceGrid.Cells.ColumnHeader("Pips");
            TableMarket[0, 15] = new SourceGrid.Cells.ColumnHeader("SlipPage");
            TableMarket[0, 16] = new SourceGrid.Cells.ColumnHeader("MagicNumber");
            TableMarket[0, 17] = new SourceGrid.Cells.ColumnHeader("LengthTime");

            for (i = 0; i < TMarketColumns; i++)
            {
                TableMarket[0, i].View = columnHeaderView;
            }

            // Overrides the designer's EnableSort = true for the market grid, so sorting starts
            // off.
            TableMarket.EnableSort = false;
            
            //История

            TableHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TableHistory.ColumnsCount = THistoryColumns;
            TableHistory.FixedRows = 1;

            TableHistory.Rows.Insert(0);
            TableHistory[0, 0] = new SourceGrid.Cells.ColumnHeader(" № ");
            TableHistory[0, 1] = new SourceGrid.Cells.ColumnHeader("Ticket");
            TableHistory[0, 2] = new SourceGrid.Cells.ColumnHeader("OpenTime");
            TableHistory[0, 3] = new SourceGrid.Cells.ColumnHeader("Type");
            TableHistory[0, 4] = new SourceGrid.Cells.ColumnHeader("Lots");
            TableHistory[0, 5] = new SourceGrid.Cells.ColumnHeader("Symbol");
            TableHistory[0, 6] = new SourceGrid.Cells.ColumnHeader("OpenPrice");
            TableHistory[0, 7] = new SourceGrid.Cells.ColumnHeader("Stoploss");
            TableHistory[0, 8] = new SourceGrid.Cells.ColumnHeader("TakeProfit");
            TableHistory[0, 9] = new SourceGrid.Cells.ColumnHeader("CloseTime");
            TableHistory[0, 10] = new SourceGrid.Cells.ColumnHeader("ClosePrice");
            TableHistory[0, 11] = new SourceGrid.Cells.ColumnHeader("Commission");
            TableHistory[0, 12] = new SourceGrid.Cells.ColumnHeader("Swap");
            TableHistory[0, 13] = new SourceGrid.Cells.ColumnHeader("Profit");
            TableHistory[0, 14] = new SourceGrid.Cells.ColumnHeader("Comment");
            TableHistory[0, 15] = new SourceGrid.Cells.ColumnHeader("Pips");
            TableHistory[0, 16] = new SourceGrid.Cells.ColumnHeader("SlipPage");
            TableHistory[0, 17] = new SourceGrid.Cells.ColumnHeader("MagicNumber");
            TableHistory[0, 18] = new SourceGrid.Cells.ColumnHeader("LengthTime");
            TableHistory[0, 19] = new SourceGrid.Cells.ColumnHeader("Balance");

            for (i = 0; i < THistoryColumns; i++)
            {
                TableHistory[0, i].View = columnHeaderView;
            }

            TableHistory.EnableSort = false;
        }

        /// <summary>
        /// Sets every history data row to read-only, starting at row 1 to skip the header, and then
        /// turns on sorting. Rows added later take their edit mode from the Allow Editing check in
        /// AddRowTHistory instead.
        /// </summary>
        public void TableHistoryEnable()
        {
            int i, j;
            int jmax = TableHistory.RowsCount;
            EditableMode editable = EditableMode.None;

            for (i = 0; i < THistoryColumns; i++)
            {
                for (j = 1; j < jmax; j++)
                {
                    TableHistory[j, i].Editor.EditableMode = editable;
                }
            }
            TableHistory.EnableSort = true;
        }

        /// <summary>
        /// Always appends a row at the end. The new index j equals the old RowsCount, so the first
        /// data row is 1. N and Ticket are stored as Int64 and the other columns as strings.
        /// </summary>
        public void AddRowTHistory(Int64 N, Int64 Ticket, String OpenTime, String Type, String Lots, String Symbol, String OpenPrice, 
            String StopLoss, String TakeProfit, String CloseTime, String ClosePrice, String Commission, String Swap, String Profit, 
            String Comment, String Pips, String SlipPage, String MagicNumber, String LengthTime, String Balance)
        {
            int i;

            int j = TableHistory.RowsCount;
            TableHistory.Rows.Insert(j);

            TableHistory[j, 0] = new SourceGrid.Cells.Cell(N, typeof(Int64));
            TableHistory[j, 1] = new SourceGrid.Cells.Cell(Ticket, typeof(Int64));
            TableHistory[j, 2] = new SourceGrid.Cells.Cell(OpenTime, typeof(String));
            TableHistory[j, 3] = new SourceGrid.Cells.Cell(Type, typeof(String));
            TableHistory[j, 4] = new SourceGrid.Cells.Cell(Lots, typeof(String));
            TableHistory[j, 5] = new SourceGrid.Cells.Cell(Symbol, typeof(String));
            TableHistory[j, 6] = new SourceGrid.Cells.Cell(OpenPrice, typeof(String));
            TableHistory[j, 7] = new SourceGrid.Cells.Cell(StopLoss, typeof(String));
            TableHistory[j, 8] = new SourceGrid.Cells.Cell(TakeProfit, typeof(String));
            TableHistory[j, 9] = new SourceGrid.Cells.Cell(CloseTime, typeof(String));
            TableHistory[j, 10] = new SourceGrid.Cells.Cell(ClosePrice, typeof(String));
            TableHistory[j, 11] = new SourceGrid.Cells.Cell(Commission, typeof(String));
            TableHistory[j, 12] = new SourceGrid.Cells.Cell(Swap, typeof(String));
            TableHistory[j, 13] = new SourceGrid.Cells.Cell(Profit, typeof(String));
            TableHistory[j, 14] = new SourceGrid.Cells.Cell(Comment, typeof(String));
            TableHistory[j, 15] = new SourceGrid.Cells.Cell(Pips, typeof(String));
            TableHistory[j, 16] = new SourceGrid.Cells.Cell(SlipPage, typeof(String));
            TableHistory[j, 17] = new SourceGrid.Cells.Cell(MagicNumber, typeof(String));
            TableHistory[j, 18] = new SourceGrid.Cells.Cell(LengthTime, typeof(String));
            TableHistory[j, 19] = new SourceGrid.Cells.Cell(Balance, typeof(String));

            // Banding and edit mode are applied only when form2load is set. Otherwise the row
            // keeps the view and editor its cells were created with. Example with step 4: row 8 (8
            // % 4 = 0) is gray and row 9 is white.
            if (InOutTodll.form2load)
            {
                if (stepsthistory > 0)
                {
                    if (j % stepsthistory == 0)
                    {
                        for (i = 0; i < THistoryColumns; i++) TableHistory[j, i].View = colorgray;
                    }
                    else
                    {
                        for (i = 0; i < THistoryColumns; i++) TableHistory[j, i].View = colorwhite;
                    }
                }
                else
                {
                    for (i = 0; i < THistoryColumns; i++) TableHistory[j, i].View = colorwhite;
                }

                // New rows follow the Allow Editing check so they match rows already switched by
                // allowEditingToolStripMenuItem_Click.
                EditableMode edmode;
                if (allowEditingToolStripMenuItem.Checked) edmode = EditableMode.DoubleClick;
                else edmode = EditableMode.None;
                for (var k = 0; k < THistoryColumns; k++)
                {
                    TableHistory[j, k].Editor.EditableMode = edmode;
                }
            }
        }
        /// <summary>
        /// Works in one of two modes depending on pos. A negative pos (the default is -1) appends a
        /// fully built row. A pos of 0 or more overwrites the values of that existing row but keeps
        /// its view and edit mode, so callers are expected to pass a data row index of 1 or more.
        /// </summary>
        public void AddRowTMarket(Int32  pos =-1, Int64 Ticket = 0, String OpenTime = "", String Type = "", String Lots = "", String Symbol = "", 
            String OpenPrice = "", String StopLoss = "", String TakeProfit = "", String ClosePrice = "", String Commission = "", 
            String Swap = "", String Profit = "", String Comment = "", String Pips = "", String SlipPage = "", String MagicNumber = "", 
            String LengthTime = "")
        {

            int i;
            int j;
            if (pos < 0)
            {
                j = TableMarket.RowsCount;
                TableMarket.Rows.Insert(j);

                // Column 0 gets the row's own index. For example, the third appended row gets 3.
                TableMarket[j, 0] = new SourceGrid.Cells.Cell((Int64)j, typeof(Int64));
                TableMarket[j, 1] = new SourceGrid.Cells.Cell(Ticket, typeof(Int64));
                TableMarket[j, 2] = new SourceGrid.Cells.Cell(OpenTime, typeof(String));
                TableMarket[j, 3] = new SourceGrid.Cells.Cell(Type, typeof(String));
                TableMarket[j, 4] = new SourceGrid.Cells.Cell(Lots, typeof(String));
                TableMarket[j, 5] = new SourceGrid.Cells.Cell(Symbol, typeof(String));
                TableMarket[j, 6] = new SourceGrid.Cells.Cell(OpenPrice, typeof(String));
                TableMarket[j, 7] = new SourceGrid.Cells.Cell(StopLoss, typeof(String));
                TableMarket[j, 8] = new SourceGrid.Cells.Cell(TakeProfit, typeof(String));
                TableMarket[j, 9] = new SourceGrid.Cells.Cell(ClosePrice, typeof(String));
                TableMarket[j, 10] = new SourceGrid.Cells.Cell(Commission, typeof(String));
                TableMarket[j, 11] = new SourceGrid.Cells.Cell(Swap, typeof(String));
                TableMarket[j, 12] = new SourceGrid.Cells.Cell(Profit, typeof(String));
                TableMarket[j, 13] = new SourceGrid.Cells.Cell(Comment, typeof(String));
                TableMarket[j, 14] = new SourceGrid.Cells.Cell(Pips, typeof(String));
                TableMarket[j, 15] = new SourceGrid.Cells.Cell(SlipPage, typeof(String));
                TableMarket[j, 16] = new SourceGrid.Cells.Cell(MagicNumber, typeof(String));
                TableMarket[j, 17] = new SourceGrid.Cells.Cell(LengthTime, typeof(String));

                // Market cells are always read-only. Unlike history rows, banding here is not
                // gated by form2load.
                for (i = 0; i < TMarketColumns; i++)
                {
                    TableMarket[j, i].Editor.EditableMode = EditableMode.None;

                    if (stepstmarket > 0)
                    {
                        if (j % stepstmarket == 0)
                            TableMarket[j, i].View = colorgray;
                        else TableMarket[j, i].View = colorwhite;

                    }
                    else
                        TableMarket[j, i].View = colorwhite;
                }
            }
            else
            {
                // Update path: only the Value of each cell changes. Column 0 is rewritten with
                // pos, so it always holds the row's index.
                j = pos;
                TableMarket[j, 0].Value = (Int64)pos;
                TableMarket[j, 1].Value = Ticket;
                TableMarket[j, 2].Value = OpenTime;
                TableMarket[j, 3].Value = Type;
                TableMarket[j, 4].Value = Lots;
                TableMarket[j, 5].Value = Symbol;
                TableMarket[j, 6].Value = OpenPrice;
                TableMarket[j, 7].Value = StopLoss;
                TableMarket[j, 8].Value = TakeProfit;
                TableMarket[j, 9].Value = ClosePrice;
                TableMarket[j, 10].Value = Commission;
                TableMarket[j, 11].Value = Swap;
                TableMarket[j, 12].Value = Profit;
                TableMarket[j, 13].Value = Comment;
                TableMarket[j, 14].Value = Pips;
                TableMarket[j, 15].Value = SlipPage;
                TableMarket[j, 16].Value = MagicNumber;
                TableMarket[j, 17].Value = LengthTime;
            }

            
        }
        /// <summary>
        /// Only stores code 9 in ClickButton. The order it refers to is the ContexMenuTicket
        /// recorded when the menu was opened.
        /// </summary>
        private void closeOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InOutTodll.ClickButton = 9;
        }

        /// <summary>
        /// Shared by all six trailing items. It stores code 10 and the item's Tag number (1 to 6,
        /// where 6 is the "OFF trailing" item), parsed from the Tag string.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            InOutTodll.ClickButton = 10;
            InOutTodll.ContexMenuTrailing = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
        }

        /// <summary>
        /// On a right-click, a row above 0 is a data row: it is focused and its Ticket from column
        /// 1 is recorded. Any other position clears the selection, records ticket -1 and disables
        /// the menu, so no menu item can act on a stale ticket.
        /// </summary>
        private void Table_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                int row = TableMarket.MouseCellPosition.Row;
                if (row > 0)
                {
                    TableMarket.Selection.FocusRow(TableMarket.MouseCellPosition.Row);

                    InOutTodll.ContexMenuTicket = Convert.ToInt64(TableMarket[row, 1].Value);

                    this.contextMenuStrip1.Enabled = true;
                }
                else
                {
                    TableMarket.Selection.ResetSelection(false);

                    InOutTodll.ContexMenuTicket = -1;

                    this.contextMenuStrip1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Repeats the right-click check when the menu opens, so the ticket and enabled state are
        /// taken again from the cell under the mouse at that moment.
        /// </summary>
        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            int row = TableMarket.MouseCellPosition.Row;
            if (row > 0)
            {
                TableMarket.Selection.FocusRow(TableMarket.MouseCellPosition.Row);

                InOutTodll.ContexMenuTicket = Convert.ToInt64(TableMarket[row, 1].Value);

                this.contextMenuStrip1.Enabled = true;
            }
            else
            {
                TableMarket.Selection.ResetSelection(false);

                InOutTodll.ContexMenuTicket = -1;

                this.contextMenuStrip1.Enabled = false;
            }
        }

        /// <summary>
        /// Each time the window loses activation, it puts itself back on top and reactivates.
        /// KeyPreview is set again so the form's KeyUp keeps seeing keys.
        /// </summary>
        private void Form2_Deactivate(object sender, EventArgs e)
        {
            Form frm = ((Form)sender);
            frm.TopMost = true;
            frm.TopLevel = true;
            frm.TopMost = true;
            frm.Activate();
            frm.KeyPreview = true;

            return;
        }

        /// <summary>
        /// Autosizes only the visible history columns. Hidden ones get AutoSizeMode.None so they
        /// stay at width 0.
        /// </summary>
        private void autosizeColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < THistoryColumns; i++)
            {
                if (TableHistory.Columns[i].Visible)
                {
                    TableHistory.Columns[i].AutoSizeMode = SourceGrid.AutoSizeMode.EnableAutoSize;
                    TableHistory.Columns.AutoSizeColumn(i);
                }
                else
                {
                    TableHistory.Columns[i].AutoSizeMode = SourceGrid.AutoSizeMode.None;
                }
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked before Click fires, so this applies the new
        /// state: double-click editing or none, on every existing data row.
        /// </summary>
        private void allowEditingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i, j;
            int jmax = TableHistory.RowsCount;
            EditableMode edmode;
            if (allowEditingToolStripMenuItem.Checked) edmode = EditableMode.DoubleClick;
            else edmode = EditableMode.None;

            for (i = 0; i < THistoryColumns; i++)
            {
                for (j = 1; j < jmax; j++)
                {
                    TableHistory[j, i].Editor.EditableMode = edmode;
                }
            }
        }


        /// <summary>
        /// Tag minus 100 gives the column index; for example, Balance's Tag "119" gives column 19.
        /// Checked already holds the new state. Showing sets width 50 and then autosizes. Hiding
        /// sets width 0 and turns autosize off, so "Autosize columns" will not widen the column
        /// again.
        /// </summary>
        private void ChangeColumnsTHistory(object sender, EventArgs e)
        {
            int col = Convert.ToInt32(((ToolStripMenuItem)sender).Tag) - 100;
            bool show = ((ToolStripMenuItem)sender).Checked;

            if (show)
            {
                TableHistory.Columns[col].Visible = true;
                TableHistory.Columns[col].Width = 50;
                TableHistory.Columns[col].AutoSizeMode = SourceGrid.AutoSizeMode.EnableAutoSize;
                TableHistory.Columns.AutoSizeColumn(col);
            }
            else
            {
                TableHistory.Columns[col].Visible = false;
                TableHistory.Columns[col].Width = 0;
                TableHistory.Columns[col].AutoSizeMode = SourceGrid.AutoSizeMode.None;
            }

        }
        // закрыть окно если от кликнули на крестик
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While stop is unset, the close box never closes the window; it toggles between
            // minimized and normal. Only once stop is set does closing proceed and release the
            // hidden copy buffer.
            if (!InOutTodll.stop)
            {
                if (this.WindowState != FormWindowState.Minimized)
                {
                    e.Cancel = true;
                    this.WindowState = FormWindowState.Minimized;
                }
                else
                {
                    e.Cancel = true;
                    this.WindowState = FormWindowState.Normal;

                }
            }
            else
            {
                CopyToClipboard.Clear();
                CopyToClipboard = null;
            }

        }

        /// <summary>
        /// Same autosize rule as the history grid, over the 18 market columns.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < TMarketColumns; i++)
            {
                if (TableMarket.Columns[i].Visible)
                {
                    TableMarket.Columns[i].AutoSizeMode = SourceGrid.AutoSizeMode.EnableAutoSize;
                    TableMarket.Columns.AutoSizeColumn(i);
                }
                else
                {
                    TableMarket.Columns[i].AutoSizeMode = SourceGrid.AutoSizeMode.None;
                }
            }
        }

        /// <summary>
        /// Same show/hide rule as ChangeColumnsTHistory. Market Tags run 100–117, so LengthTime's
        /// "117" gives column 17.
        /// </summary>
        private void ChangeColumnsTMarket(object sender, EventArgs e)
        {
            int col = Convert.ToInt32(((ToolStripMenuItem)sender).Tag) - 100;
            bool show = ((ToolStripMenuItem)sender).Checked;

            if (show)
            {
                TableMarket.Columns[col].Visible = true;
                TableMarket.Columns[col].Width = 50;
                TableMarket.Columns[col].AutoSizeMode = SourceGrid.AutoSizeMode.EnableAutoSize;
                TableMarket.Columns.AutoSizeColumn(col);
            }
            else
            {
                TableMarket.Columns[col].Visible = false;
                TableMarket.Columns[col].Width = 0;
                TableMarket.Columns[col].AutoSizeMode = SourceGrid.AutoSizeMode.None;
            }

        }
        /// <summary>
        /// Convert.ToInt32 throws FormatException for text that is not an integer, before anything
        /// is recoloured. The parsed step is also kept in stepsthistory so AddRowTHistory continues
        /// the same pattern for later rows.
        /// </summary>
        private void gridStepsToolStripMenuItem_Click(object sender, EventArgs e)
        { 
            stepsthistory = Convert.ToInt32(TextBoxHistoryStep.Text);
            int i, j;
            int jmax = TableHistory.RowsCount;
            
            if (stepsthistory > 0)
            {
                // Recolours every existing data row. Header row 0 is skipped.
                for (j = 1; j < jmax; j++)
                {
                    if (j % stepsthistory == 0)
                    {
                        for (i = 0; i < THistoryColumns; i++) TableHistory[j, i].View = colorgray;
                    }
                    else
                    {
                        for (i = 0; i < THistoryColumns; i++) TableHistory[j, i].View = colorwhite;
                    }
                }
            }
            else
            {
                for (j = 1; j < jmax; j++)
                {
                    for (i = 0; i < THistoryColumns; i++) TableHistory[j, i].View = colorwhite;
                }
            }
            
            TableHistory.Refresh();
        }
        /// <summary>
        /// Clicking the box applies whatever step it currently holds.
        /// </summary>
        private void TextBoxHistoryStep_Click(object sender, EventArgs e)
        {
            gridStepsToolStripMenuItem_Click(sender, e);
        }

        private void TextBoxHistoryStep_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter, or clicking in the box, applies the step.
            if (e.KeyChar == (char)Keys.Enter) gridStepsToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Clicking the font-size box applies its current value.
        /// </summary>
        private void thistoryfontsz_Click(object sender, EventArgs e)
        {
            HistoryFontSz(sender, e);
        }

        /// <summary>
        /// Enter in the font-size box applies the size.
        /// </summary>
        private void thistoryfontsz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) HistoryFontSz(sender, e);
        }

        /// <summary>
        /// Values of zero or less are ignored. The new Font keeps the grid's family and takes the
        /// size in points, so "10" gives a 10-point font.
        /// </summary>
        private void MarketFontSz(object sender, EventArgs e)
        {
            var size = Convert.ToInt32(tMarketfontsz.Text);
            if (size <= 0) return;
            var font = TableMarket.Font;
            TableMarket.Font = new Font(font.FontFamily, size);
            TableMarket.Refresh();
        }
        private void tMarketfontsz_Click(object sender, EventArgs e)
        {
            MarketFontSz(sender, e);
        }

        private void tMarketfontsz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) MarketFontSz(sender, e);
        }

        /// <summary>
        /// Home selects and focuses the first data row; End selects and focuses the last row.
        /// </summary>
        private void TableHistory_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Home)
            {
                TableHistory.Selection.SelectRow(1, true);
                TableHistory.Selection.FocusRow(1);
            }
            if (e.KeyCode == Keys.End)
            {
                int i = TableHistory.RowsCount - 1;
                TableHistory.Selection.SelectRow(i, true);
                TableHistory.Selection.FocusRow(i);
            }
            if (e.Control)
            {
                if ((e.KeyCode == Keys.C) || (e.KeyCode == Keys.Insert))
                {
                    // Builds one line per selected row from the visible columns only, with a tab
                    // after every value, including the last. Example: with only Ticket and Symbol
                    // visible, a row becomes "12345\tEURUSD\t" plus a newline.
                    RangeRegion selection = TableHistory.Selection.GetSelectionRegion();
                    Int32[] selectedRows = selection.GetRowsIndex();
                    if (selectedRows.Length > 0)
                    {
                        String line = "";
                        // Clearing first means the buffer holds only this copy's rows.
                        CopyToClipboard.Clear();
                        for (var i = 0; i < selectedRows.Length; i++)
                        {
                            line = "";
                            for (Int32 j = 0; j < TableHistory.Columns.Count; j++)
                            {
                                if(TableHistory.Columns[j].Visible)
                                    line = line + Convert.ToString(TableHistory[selectedRows[i], j].Value) + "\t";
                            }
                            CopyToClipboard.AppendText(line + Environment.NewLine);
                        }
                    }
                }
                // Ctrl+A focuses the last row and then selects every data row across all columns,
                // but only when at least one data row exists.
                if (e.KeyCode == Keys.A)
                {
                    Int32 rows = TableHistory.RowsCount-1;
                    if (rows > 0)
                    {
                        TableHistory.Selection.SelectRow(rows, true);
                        TableHistory.Selection.FocusRow(rows);

                        // With 5 data rows, RowsCount is 6, so the range covers rows 1 to 5 and
                        // columns 0 to 19.
                        SourceGrid.Range AllTable = new Range(1, 0, rows, THistoryColumns - 1);
                        TableHistory.Selection.SelectRange(AllTable, true);
                    }
                }
            }
        }

        /// <summary>
        /// Market version of the band-step handler. The same parse rule applies, and stepstmarket
        /// is reused by AddRowTMarket for appended rows.
        /// </summary>
        private void gridStepsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            stepstmarket = Convert.ToInt32(TextBoxMarketStep.Text);
            int i, j;
            int jmax = TableMarket.RowsCount;
            if (stepstmarket > 0)
            {
                for (j = 1; j < jmax; j++)
                {
                    if (j % stepstmarket == 0)
                    {
                        for (i = 0; i < TMarketColumns; i++)
                            TableMarket[j, i].View = colorgray;
                    }
                    else
                    {
                        for (i = 0; i < TMarketColumns; i++)
                            TableMarket[j, i].View = colorwhite;
                    }
                }
            }
            else
            {
                for (j = 1; j < jmax; j++)
                {
                    for (i = 0; i < TMarketColumns; i++) TableMarket[j, i].View = colorwhite;
                }
            }
            
            TableMarket.Refresh();
        }

        /// <summary>
        /// Clicking the box applies whatever step it currently holds.
        /// </summary>
        private void TextBoxMarketStep_Click(object sender, EventArgs e)
        {
            gridStepsToolStripMenuItem1_Click(sender, e);
        }

        /// <summary>
        /// Enter in the box applies the step.
        /// </summary>
        private void TextBoxMarketStep_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) gridStepsToolStripMenuItem1_Click(sender, e);
        }

        /// <summary>
        /// Home and End behave as in the history grid. The market grid has no copy or select-all
        /// keys.
        /// </summary>
        private void TableMarket_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Home)
            {
                TableMarket.Selection.SelectRow(1, true);
                TableMarket.Selection.FocusRow(1);
            }
            if (e.KeyCode == Keys.End)
            {
                int i = TableMarket.RowsCount-1;
                TableMarket.Selection.SelectRow(i, true);
                TableMarket.Selection.FocusRow(i);
            }
        }

        /// <summary>
        /// KeyPreview routes grid key releases here. It reacts to C or Insert with or without Ctrl,
        /// but copies only when the history Ctrl+C has filled the buffer. Clearing it afterwards
        /// stops a later plain C from copying again.
        /// </summary>
        private void Form2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
            {
                if(CopyToClipboard.TextLength > 0)
                {
                    CopyToClipboard.SelectAll();
                    CopyToClipboard.Copy();
                    CopyToClipboard.Clear();
                }
            }
        }

        /// <summary>
        /// Same rule as MarketFontSz, applied to the history grid from its own text box.
        /// </summary>
        private void HistoryFontSz(object sender, EventArgs e)
        {
            var size = Convert.ToInt32(thistoryfontsz.Text);
            if (size <= 0) return;
            var font = TableHistory.Font;
            TableHistory.Font = new Font(font.FontFamily, size);
            TableHistory.Refresh();
        }
    }
}
