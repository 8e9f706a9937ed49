// Stand-in for the SourceGrid grid library, which no registry here serves: a painted,
// scrolling, row-selecting grid with the members that winforms' Form2 calls, written from
// those callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SourceGrid
{
    public enum EditableMode { None, DoubleClick }
    public enum AutoSizeMode { None, EnableAutoSize }
    public enum CellOptimizeMode { ForRows }
    public enum GridSelectionMode { Row }

    public struct Position
    {
        public Position(int row, int column) { Row = row; Column = column; }
        public int Row { get; }
        public int Column { get; }
    }

    public struct Range
    {
        internal readonly int StartRow, EndRow;
        /// <summary>
        /// The column arguments are ignored and only the rows are kept, so a range here always
        /// spans whole rows. SourceGrid's Range also holds its start and end columns.
        /// </summary>
        public Range(int startRow, int startColumn, int endRow, int endColumn)
        {
            StartRow = startRow;
            EndRow = endRow;
        }
    }

    public class RangeRegion
    {
        private readonly int[] rows;
        internal RangeRegion(int[] rows) { this.rows = rows; }
        public int[] GetRowsIndex() { return rows; }
    }

    public class ColumnInfo
    {
        private readonly Grid grid;
        private int width;
        private bool visible = true;
        internal ColumnInfo(Grid grid, int width) { this.grid = grid; this.width = width; }

        public int Width { get { return width; } set { width = value; grid.UpdateLayout(); } }
        public bool Visible { get { return visible; } set { visible = value; grid.UpdateLayout(); } }
        public AutoSizeMode AutoSizeMode { get; set; }
    }

    public class ColumnsCollection
    {
        private readonly Grid grid;
        internal readonly List<ColumnInfo> List = new List<ColumnInfo>();
        internal ColumnsCollection(Grid grid) { this.grid = grid; }

        public ColumnInfo this[int index] { get { return List[index]; } }
        public int Count { get { return List.Count; } }

        /// <summary>Fits the column to the widest text in it, header included.</summary>
        public void AutoSizeColumn(int index)
        {
            int width = 0;
            foreach (var row in grid.RowList)
                if (row[index] != null)
                    width = Math.Max(width, TextRenderer.MeasureText(Convert.ToString(row[index].Value), grid.Font).Width);
            List[index].Width = width + 2 * Grid.TextPadding;
        }
    }

    public class RowsCollection
    {
        private readonly Grid grid;
        internal RowsCollection(Grid grid) { this.grid = grid; }

        public void Insert(int index)
        {
            grid.RowList.Insert(index, new List<Cells.Cell>(new Cells.Cell[grid.ColumnsCount]));
            grid.UpdateLayout();
        }

        public void Remove(int index)
        {
            grid.Selection.Selected.Remove(grid.RowList[index]);
            grid.RowList.RemoveAt(index);
            grid.UpdateLayout();
        }
    }

    /// <summary>Selection by whole rows; it follows its rows when they are sorted or removed.</summary>
    public class SelectionModel
    {
        private readonly Grid grid;
        internal readonly HashSet<List<Cells.Cell>> Selected = new HashSet<List<Cells.Cell>>();
        internal SelectionModel(Grid grid) { this.grid = grid; }

        private bool IsRow(int row) { return row >= 0 && row < grid.RowList.Count; }

        public void SelectRow(int row, bool select)
        {
            if (!IsRow(row)) return;
            if (select) Selected.Add(grid.RowList[row]);
            else Selected.Remove(grid.RowList[row]);
            grid.UpdateLayout();
        }

        /// <summary>Makes the row the only selected one and scrolls it into view.</summary>
        public void FocusRow(int row)
        {
            if (!IsRow(row)) return;
            Selected.Clear();
            SelectRow(row, true);
            grid.ScrollIntoView(row);
        }

        /// <summary>
        /// resetFocus is ignored in this stub, and the selected rows are cleared either way. In
        /// SourceGrid the flag decides whether the focused cell is reset as well.
        /// </summary>
        public void ResetSelection(bool resetFocus)
        {
            Selected.Clear();
            grid.UpdateLayout();
        }

        public void SelectRange(Range range, bool select)
        {
            for (int row = range.StartRow; row <= range.EndRow; row++) SelectRow(row, select);
        }

        public RangeRegion GetSelectionRegion()
        {
            return new RangeRegion(Enumerable.Range(0, grid.RowList.Count).Where(r => Selected.Contains(grid.RowList[r])).ToArray());
        }
    }

    public class Grid : Panel
    {
        internal const int TextPadding = 4;
        internal readonly List<List<Cells.Cell>> RowList = new List<List<Cells.Cell>>();
        private int sortColumn = -1;
        private bool sortDescending;
        private TextBox editBox;
        private Position editPosition;

        public Grid()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Rows = new RowsCollection(this);
            Columns = new ColumnsCollection(this);
            Selection = new SelectionModel(this);
            MouseCellPosition = new Position(-1, -1);
        }

        public RowsCollection Rows { get; private set; }
        public ColumnsCollection Columns { get; private set; }
        public SelectionModel Selection { get; private set; }
        public Position MouseCellPosition { get; private set; }
        public int DefaultWidth { get; set; } = 50;
        public int FixedRows { get; set; }
        public bool EnableSort { get; set; }
        public CellOptimizeMode OptimizeMode { get; set; }
        /// <summary>
        /// This stub only selects whole rows, whatever this is set to. SourceGrid's
        /// GridSelectionMode also offers cell and column selection.
        /// </summary>
        public GridSelectionMode SelectionMode { get; set; }
        public string ToolTipText { get; set; }
        public int RowsCount { get { return RowList.Count; } }

        public int ColumnsCount
        {
            get { return Columns.List.Count; }
            set
            {
                while (Columns.List.Count < value) Columns.List.Add(new ColumnInfo(this, DefaultWidth));
                if (Columns.List.Count > value) Columns.List.RemoveRange(value, Columns.List.Count - value);
                foreach (var row in RowList)
                {
                    while (row.Count < value) row.Add(null);
                    if (row.Count > value) row.RemoveRange(value, row.Count - value);
                }
                UpdateLayout();
            }
        }

        public Cells.Cell this[int row, int column]
        {
            get { return RowList[row][column]; }
            set { RowList[row][column] = value; value.Grid = this; UpdateLayout(); }
        }

        private int RowHeight { get { return Font.Height + TextPadding; } }

        private int ColumnLeft(int column)
        {
            return Columns.List.Take(column).Where(c => c.Visible).Sum(c => c.Width);
        }

        private Rectangle CellRectangle(int row, int column)
        {
            int y = row * RowHeight + (row < FixedRows ? 0 : AutoScrollPosition.Y);
            return new Rectangle(ColumnLeft(column) + AutoScrollPosition.X, y, Columns[column].Width, RowHeight);
        }

        /// <summary>Repaints and resizes the scroll area, on the grid's own thread.</summary>
        internal void UpdateLayout()
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(UpdateLayout));
                return;
            }
            AutoScrollMinSize = new Size(ColumnLeft(Columns.Count), RowList.Count * RowHeight);
            Invalidate();
        }

        /// <summary>
        /// WinForms' Control.Refresh invalidates and then repaints at once. This override only
        /// queues an invalidation, through BeginInvoke when it is called off the grid's thread, so
        /// painting waits for the message loop.
        /// </summary>
        public override void Refresh()
        {
            UpdateLayout();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdateLayout();
        }

        internal void ScrollIntoView(int row)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new Action<int>(ScrollIntoView), row);
                return;
            }
            if (row < FixedRows) return;
            int top = (row - FixedRows) * RowHeight, bottom = (row + 1) * RowHeight - ClientSize.Height;
            int scroll = -AutoScrollPosition.Y;
            if (top < scroll) scroll = top;
            else if (bottom > scroll) scroll = bottom;
            AutoScrollPosition = new Point(-AutoScrollPosition.X, scroll);
            Invalidate();
        }

        private Position HitTest(Point point)
        {
            int fixedHeight = FixedRows * RowHeight;
            int y = point.Y < fixedHeight ? point.Y : point.Y - AutoScrollPosition.Y;
            int row = y / RowHeight, x = point.X - AutoScrollPosition.X;
            for (int column = 0; column < Columns.Count && row < RowList.Count && y >= 0; column++)
            {
                if (!Columns[column].Visible) continue;
                if (x >= 0 && x < Columns[column].Width) return new Position(row, column);
                x -= Columns[column].Width;
            }
            return new Position(-1, -1);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            MouseCellPosition = HitTest(e.Location);
            base.OnMouseMove(e);
        }

        /// <summary>Takes focus; a left click sorts on a header cell and selects a data row.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            MouseCellPosition = HitTest(e.Location);
            Focus();
            int row = MouseCellPosition.Row;
            if (e.Button == MouseButtons.Left && row >= 0)
            {
                if (row >= FixedRows)
                {
                    Selection.ResetSelection(false);
                    Selection.SelectRow(row, true);
                }
                else if (EnableSort) Sort(MouseCellPosition.Column);
            }
            base.OnMouseDown(e);
        }

        /// <summary>Ascending on the first click of a column, then descending, and so on.</summary>
        private void Sort(int column)
        {
            sortDescending = column == sortColumn && !sortDescending;
            sortColumn = column;
            var data = RowList.Skip(FixedRows).ToList();
            data.Sort((a, b) => (sortDescending ? -1 : 1) * Compare(a[column], b[column]));
            RowList.RemoveRange(FixedRows, data.Count);
            RowList.AddRange(data);
            UpdateLayout();
        }

        private static int Compare(Cells.Cell a, Cells.Cell b)
        {
            object x = a == null ? null : a.Value, y = b == null ? null : b.Value;
            if (x is IComparable && y != null && x.GetType() == y.GetType()) return ((IComparable)x).CompareTo(y);
            return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCulture);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            var position = HitTest(e.Location);
            if (position.Row >= FixedRows)
            {
                var cell = this[position.Row, position.Column];
                if (cell != null && cell.Editor.EditableMode == EditableMode.DoubleClick) StartEdit(position, cell);
            }
            base.OnMouseDoubleClick(e);
        }

        /// <summary>Opens a text box over the cell: Enter stores its text in the cell's type, Escape cancels.</summary>
        private void StartEdit(Position position, Cells.Cell cell)
        {
            editPosition = position;
            editBox = new TextBox { Bounds = CellRectangle(position.Row, position.Column), Font = Font, Text = Convert.ToString(cell.Value) };
            editBox.PreviewKeyDown += (s, e) => e.IsInputKey |= e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape;
            editBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) EndEdit(e.KeyCode == Keys.Enter);
            };
            editBox.LostFocus += (s, e) => EndEdit(false);
            Controls.Add(editBox);
            editBox.Focus();
            editBox.SelectAll();
        }

        private void EndEdit(bool store)
        {
            var box = editBox;
            if (box == null) return;
            editBox = null;
            if (store)
            {
                var cell = this[editPosition.Row, editPosition.Column];
                try { cell.Value = Convert.ChangeType(box.Text, cell.ValueType, CultureInfo.CurrentCulture); }
                catch (FormatException) { }
                catch (OverflowException) { }
            }
            Controls.Remove(box);
            BeginInvoke(new MethodInvoker(box.Dispose));
            Focus();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Data rows first, then the fixed rows over them, so scrolled rows slide under the header.
            for (int row = FixedRows; row < RowList.Count; row++) PaintRow(e.Graphics, row);
            for (int row = 0; row < FixedRows && row < RowList.Count; row++) PaintRow(e.Graphics, row);
        }

        private void PaintRow(Graphics graphics, int row)
        {
            bool selected = Selection.Selected.Contains(RowList[row]);
            for (int column = 0; column < Columns.Count; column++)
            {
                if (!Columns[column].Visible || Columns[column].Width <= 0) continue;
                var bounds = CellRectangle(row, column);
                if (!bounds.IntersectsWith(ClientRectangle)) continue;
                var cell = RowList[row][column];
                var view = cell == null ? null : cell.View;
                var header = view as Cells.Views.ColumnHeader;
                Color back = selected ? SystemColors.Highlight
                    : header != null && header.Background != null ? header.Background.BackColor
                    : view != null ? view.BackColor : Color.White;
                using (var brush = new SolidBrush(back)) graphics.FillRectangle(brush, bounds);
                graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                if (cell == null) continue;
                var text = new Rectangle(bounds.X + TextPadding, bounds.Y, bounds.Width - TextPadding, bounds.Height);
                TextRenderer.DrawText(graphics, Convert.ToString(cell.Value), Font, text,
                    selected ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
