/*
 * Keeps a shared two-entry list, Values 0 and 1, each with a TextToken and default Text;
 * ChangeLanguages hands one I18n to both entries.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public class ResetModeInfo : LangchangeAbleText<byte>
    {
        // ReSharper disable once InconsistentNaming
        public static readonly List<ResetModeInfo> ResetModeInfoItem;

        static ResetModeInfo()
        {
            // List order matches Value order, so ResetModeInfoItem[v] is the entry for v when v is
            // 0 or 1.
            ResetModeInfoItem = new List<ResetModeInfo>();
            ResetModeInfoItem.Add(new ResetModeInfo { Value = 0, TextToken = "DiChannel.ResetMode.0", Text = "立即复位" });
            ResetModeInfoItem.Add(new ResetModeInfo { Value = 1, TextToken = "DiChannel.ResetMode.1", Text = "载波延时" });
        }

        public static void ChangeLanguages(I18n lang)
        {
            ResetModeInfoItem.ForEach(a => a.ChangeLanguage(lang));
        }

    }
}
