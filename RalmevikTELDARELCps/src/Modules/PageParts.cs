using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ralmevik.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Pages;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// The parts the code-built pages share: the tool bar, the main list and its count label, and
    /// the page's own look.
    /// </summary>
    static class PageParts
    {
        /// <summary>
        /// What a count label shows while there is nothing to count.
        /// </summary>
        public const string NoneText = "- / -";

        public static string CountText(int count, int max)
        {
            return string.Format("{0} / {1}", count, max);
        }

        public static ToolStrip NewToolBar(params ToolStripItem[] items)
        {
            var bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Name = "toolStrip1" };
            bar.Items.AddRange(items);
            return bar;
        }

        /// <summary>
        /// The page's main list: whole rows selected, grid lines, the selection kept in sight while
        /// the list has no focus.
        /// </summary>
        public static ListView NewGrid(params ColumnHeader[] cols)
        {
            var lv = new ListView { FullRowSelect = true, GridLines = true, HideSelection = false, Name = "lv_main", View = View.Details };
            lv.Columns.AddRange(cols);
            return lv;
        }

        /// <summary>
        /// The count label at the foot of a list, left at x.
        /// </summary>
        public static Label NewCountLabel(string name, int x)
        {
            return new Label { Anchor = AnchorStyles.Bottom | AnchorStyles.Left, AutoSize = true, Location = new Point(x, 422), Name = name, Text = NoneText };
        }

        /// <summary>
        /// Fills the list with a row for each item (none when items is null), keeping the item
        /// that was selected selected.
        /// </summary>
        public static void Fill<T>(ListView lv, IEnumerable<T> items, Func<T, string[]> texts) where T : class
        {
            var selected = lv.GetSelectedTag<T>();
            lv.BeginUpdate();
            lv.Items.Clear();
            if (items != null)
            {
                foreach (var a in items)
                    lv.Items.Add(new ListViewItem(texts(a)) { Tag = a }).Selected = a == selected;
            }
            lv.EndUpdate();
        }

        /// <summary>
        /// The look every page shares. The controls are added once the page has its size, so that
        /// anchored controls keep their places.
        /// </summary>
        public static void Finish(frm_PageBase page, Size clientSize, params Control[] controls)
        {
            page.AutoScaleDimensions = new SizeF(7F, 17F);
            page.AutoScaleMode = AutoScaleMode.Font;
            page.ClientSize = clientSize;
            page.Controls.AddRange(controls);
            page.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            page.Name = page.GetType().Name;
            page.Padding = new Padding(5, 0, 5, 5);
        }
    }
}
