// Stand-in for the SourceGrid grid library (cells, views and editors), which no registry here
// serves: only the members that winforms' Form2 calls, written from those callers.
using System;
using System.Drawing;

namespace SourceGrid.Cells
{
    /// <summary>A grid cell: a value of a given type, its view and its own editor.</summary>
    public class Cell
    {
        private object value;
        private Views.Cell view;
        internal Grid Grid;

        public Cell(object value, Type type)
        {
            this.value = value;
            ValueType = type;
            Editor = new CellEditor();
        }

        public Type ValueType { get; private set; }
        public CellEditor Editor { get; private set; }

        public object Value
        {
            get { return value; }
            set { this.value = value; if (Grid != null) Grid.UpdateLayout(); }
        }

        public Views.Cell View
        {
            get { return view; }
            set { view = value; if (Grid != null) Grid.UpdateLayout(); }
        }
    }

    public class ColumnHeader : Cell
    {
        public ColumnHeader(string caption) : base(caption, typeof(string)) { }
    }

    /// <summary>Says how the user may start editing the cell; the grid opens the text box.</summary>
    public class CellEditor
    {
        public EditableMode EditableMode { get; set; } = EditableMode.DoubleClick;
    }
}

namespace SourceGrid.Cells.Views
{
    /// <summary>How a cell is painted: shared by all the cells it is assigned to.</summary>
    public class Cell
    {
        public Color BackColor { get; set; } = Color.White;
    }

    public class ColumnHeader : Cell
    {
        public DevAge.Drawing.VisualElements.ColumnHeader Background { get; set; }
    }
}

namespace DevAge.Drawing
{
    public struct RectangleBorder { }

    public enum BackgroundColorStyle { Solid }
}

namespace DevAge.Drawing.VisualElements
{
    public class ColumnHeader
    {
        public RectangleBorder Border { get; set; }
        public Color BackColor { get; set; }
        public BackgroundColorStyle BackgroundColorStyle { get; set; }
    }
}
