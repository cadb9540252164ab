using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ralmevik.Cps.Helpers
{
    public static class Ext
    {
        /// <summary>
        /// Gets the index of the single selected item
        /// </summary>
        public static int GetSelecteIndex(this ListView lv)
        {
            // With multi-select, only the first selected index is used.
            if (lv.SelectedIndices.Count == 0)
                return -1;
            return lv.SelectedIndices[0];
        }

        /// <summary>
        /// Gets the Tag object of the single selected item
        /// </summary>
        /// <typeparam name="T">Type of the tag object</typeparam>
        public static T GetSelectedTag<T>(this ListView lv) where T : class
        {
            var idx = lv.GetSelecteIndex();
            if (idx < 0) return null;
            // Returns null both when nothing is selected and when the tag is not a T.
            return lv.Items[idx].Tag as T;
        }

        /// <summary>
        /// Gets the index of the row at the specified mouse location
        /// </summary>
        /// <returns>-1 if no row found</returns>
        public static int GetRowIndexAt(
            this DataGridView View, int mouseLocation_Y)
        {
            // A negative first displayed row means no row is on screen, so every location misses.
            if (View.FirstDisplayedScrollingRowIndex < 0)
                return -1;

            // A point over the column header band matches no row, even if the header overlaps a
            // row rectangle.
            if (View.ColumnHeadersVisible &&
                mouseLocation_Y <= View.ColumnHeadersHeight)
                return -1;

            int rowIdx = View.FirstDisplayedScrollingRowIndex;
            int displayedRowCount = View.DisplayedRowCount(true);
            // Counts only visible rows against the displayed count; hidden rows advance rowIdx
            // without using up the count, so the loop spans every row shown on screen.
            for (int i = 1; i <= displayedRowCount;)
            {
                if (View.Rows[rowIdx].Visible)
                {
                    Rectangle rowDisplayRectangle =
                        View.GetRowDisplayRectangle(rowIdx, true);
                    // Top is inclusive and Bottom exclusive, so a point on the line shared by two
                    // rows belongs to the lower row.
                    if (rowDisplayRectangle.Top <= mouseLocation_Y &&
                        mouseLocation_Y < rowDisplayRectangle.Bottom)
                    {
                        return rowIdx;
                    }
                    ++i;
                }
                ++rowIdx;
            }
            return -1;
        }
    }
}
