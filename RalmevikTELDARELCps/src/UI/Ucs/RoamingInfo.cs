/*
 * Keeps a shared list of nine byte-valued entries, Values 0 through 8, each with its own TextToken
 * and default Text. The class has no access modifier, so it is internal to its assembly.
 * ChangeLanguages forwards one I18n to every entry.
 */
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Core;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    class RoamingInfo : LangchangeAbleText<byte>
    {
        public static readonly List<RoamingInfo> DiAllItem;

        static RoamingInfo()
        {
            // Entries go in Value order, so DiAllItem[v] is the entry for v for any v from 0 to 8;
            // a larger byte has no entry.
            DiAllItem = new List<RoamingInfo>();
            DiAllItem.Add(new RoamingInfo { Value = 0, TextToken = "DiChannel.Roaming.0", Text = "无" });
            DiAllItem.Add(new RoamingInfo { Value = 1, TextToken = "DiChannel.Roaming.1", Text = "列表1" });
            DiAllItem.Add(new RoamingInfo { Value = 2, TextToken = "DiChannel.Roaming.2", Text = "列表2" });
            DiAllItem.Add(new RoamingInfo { Value = 3, TextToken = "DiChannel.Roaming.3", Text = "列表3" });
            DiAllItem.Add(new RoamingInfo { Value = 4, TextToken = "DiChannel.Roaming.4", Text = "列表4" });
            DiAllItem.Add(new RoamingInfo { Value = 5, TextToken = "DiChannel.Roaming.5", Text = "列表5" });
            DiAllItem.Add(new RoamingInfo { Value = 6, TextToken = "DiChannel.Roaming.6", Text = "列表6" });
            DiAllItem.Add(new RoamingInfo { Value = 7, TextToken = "DiChannel.Roaming.7", Text = "列表7" });
            DiAllItem.Add(new RoamingInfo { Value = 8, TextToken = "DiChannel.Roaming.8", Text = "列表8" });
        }

        public static void ChangeLanguages(I18n lang)
        {
            DiAllItem.ForEach(a => a.ChangeLanguage(lang));
        }

    }
}
