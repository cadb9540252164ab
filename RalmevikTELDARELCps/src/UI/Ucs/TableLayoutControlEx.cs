using System.Reflection;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public static class TableLayoutControlEx
    {
        /// <summary>
        /// Turns on the protected DoubleBuffered of a panel or grid, so that many child controls
        /// repaint without flicker.
        /// </summary>
        public static void UseDoubleBuffer(this Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(control, true, null);
        }
    }
}
