// Replacement for the maker's MiscLib, which cannot be had: MiscLib.DataGridView (image-and-text column and cell,
// re-sorting, a sortable binding list), only the members CommunicLib calls.
// Inside this namespace "DataGridView" names the namespace, so the WinForms grid is written fully qualified.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiscLib.DataGridView
{
    /// <summary>Text column whose cells paint an image left of the text.</summary>
    public class DataGridViewImageTextBoxColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewImageTextBoxColumn() { CellTemplate = new DataGridViewImageTextBoxCell(); }

        /// <summary>Image of the cells that have none of their own (may be null).</summary>
        public Image Image { get; set; }
    }

    /// <summary>Text cell with an image (may be null) painted at its left.</summary>
    public class DataGridViewImageTextBoxCell : DataGridViewTextBoxCell
    {
        Image _Image;

        public Image Image
        {
            get => _Image ?? (OwningColumn as DataGridViewImageTextBoxColumn)?.Image;
            set { _Image = value; DataGridView?.InvalidateCell(this); }
        }

        public override object Clone()
        {
            DataGridViewImageTextBoxCell C = (DataGridViewImageTextBoxCell)base.Clone();
            C._Image = _Image;
            return C;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            Image Img = Image;
            if (Img != null)
            {
                // The text moves right by the image's width; the image is drawn in that gap.
                Padding P = cellStyle.Padding;
                cellStyle.Padding = new Padding(P.Left + Img.Width + 2, P.Top, P.Right, P.Bottom);
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (Img != null)
            {
                System.Drawing.Drawing2D.GraphicsContainer GC = graphics.BeginContainer();
                graphics.SetClip(cellBounds);
                graphics.DrawImageUnscaled(Img, cellBounds.Left + 2, cellBounds.Top + (cellBounds.Height - Img.Height) / 2);
                graphics.EndContainer(GC);
            }
        }
    }

    public static class DataGridViewTools
    {
        /// <summary>Sorts the grid again by its current sort column and order (after values changed).</summary>
        public static void DataGridViewReSort(System.Windows.Forms.DataGridView grid)
        {
            if (grid?.SortedColumn == null || grid.SortOrder == SortOrder.None) return;
            grid.Sort(grid.SortedColumn, grid.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
        }
    }

    /// <summary>BindingList that a bound grid can sort by any property (column header click).</summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        bool _IsSorted;
        PropertyDescriptor _SortProperty;
        ListSortDirection _SortDirection;

        protected override bool SupportsSortingCore => true;
        protected override bool IsSortedCore => _IsSorted;
        protected override PropertyDescriptor SortPropertyCore => _SortProperty;
        protected override ListSortDirection SortDirectionCore => _SortDirection;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            Comparison<T> Compare = (a, b) =>
            {
                object x = prop.GetValue(a), y = prop.GetValue(b);
                // Values that cannot be compared as they are (byte[] and the like) compare as text.
                bool Comparable = x == null || y == null ? (x ?? y) is IComparable || (x ?? y) == null : x is IComparable && x.GetType() == y.GetType();
                return Comparable ? Comparer.Default.Compare(x, y) : string.Compare(x?.ToString(), y?.ToString(), StringComparison.CurrentCulture);
            };
            // A stable sort keeps the order of equal items.
            List<T> Sorted = direction == ListSortDirection.Ascending
                ? Items.OrderBy(x => x, Comparer<T>.Create(Compare)).ToList()
                : Items.OrderByDescending(x => x, Comparer<T>.Create(Compare)).ToList();
            for (int i = 0; i < Sorted.Count; i++) Items[i] = Sorted[i];
            _IsSorted = true;
            _SortProperty = prop;
            _SortDirection = direction;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            _IsSorted = false;
            _SortProperty = null;
        }
    }
}
