/*
 * Keeps a shared list of three byte-valued entries, each with a TextToken and a default Text. The
 * static constructor fills it once, and ChangeLanguages hands one I18n to every entry.
 */
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Core;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public class Power_Select : LangchangeAbleText<byte>
    {
        // ReSharper disable once InconsistentNaming
        public static readonly List<Power_Select> PowerSelectItem;

        static Power_Select()
        {
            PowerSelectItem = new List<Power_Select>();
            // Entries are added in Value order 0, 1, 2, so an entry's index in PowerSelectItem
            // equals its Value.
            PowerSelectItem.Add(new Power_Select { Value = 0, TextToken = "DiChannel.Power.0", Text = "低" });
            PowerSelectItem.Add(new Power_Select { Value = 1, TextToken = "DiChannel.Power.1", Text = "高" });
            PowerSelectItem.Add(new Power_Select { Value = 2, TextToken = "DiChannel.Power.2", Text = "中" });
        }

        public static void ChangeLanguages(I18n lang)
        {
            PowerSelectItem.ForEach(a => a.ChangeLanguage(lang));
        }

    }
}
