/*
 * Hands out the menu, toolbar and page images as blank square bitmaps whose side is set per
 * property: 16 pixels for most, 24 for closeEx24 and 32 for Plus32.
 */
using System.Drawing;

namespace Ralmevik.TELDAREL.Cps.Properties
{
    /// <summary>
    /// The images of the menus, toolbars and pages: blank placeholders of each image's size.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each read of a property builds a new Bitmap and nothing is cached, so every caller gets
        /// its own object of size by size pixels.
        /// </summary>
        private static Bitmap Blank(int size) => new Bitmap(size, size);

        internal static Bitmap ANA => Blank(16);
        internal static Bitmap Download16 => Blank(16);
        internal static Bitmap Ok => Blank(16);
        internal static Bitmap PDT => Blank(16);
        internal static Bitmap Plus32 => Blank(32);
        internal static Bitmap Upload162 => Blank(16);
        internal static Bitmap closeEx24 => Blank(24);
        internal static Bitmap del16 => Blank(16);
        internal static Bitmap dmr => Blank(16);
        internal static Bitmap dmr_reserve_ => Blank(16);
        internal static Bitmap document_sans_add16 => Blank(16);
        internal static Bitmap flag16_2 => Blank(16);
        internal static Bitmap folder_open_162 => Blank(16);
        internal static Bitmap help_question16 => Blank(16);
        internal static Bitmap international16 => Blank(16);
        internal static Bitmap opened_folder16 => Blank(16);
        internal static Bitmap save => Blank(16);
    }
}
