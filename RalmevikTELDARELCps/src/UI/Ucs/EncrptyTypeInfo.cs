/*
 * Builds one shared list of three byte-valued entries, each pairing a Value with a TextToken and a
 * default Text. The static constructor fills the list before any static member is first used, and
 * ChangeLanguages passes one I18n to every entry's ChangeLanguage.
 */
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Core;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    class EncrptyTypeInfo : LangchangeAbleText<byte>
    {
        // ReSharper disable once InconsistentNaming
        public static readonly List<EncrptyTypeInfo> EncrptyTypeList;

        static EncrptyTypeInfo()
        {
            EncrptyTypeList = new List<EncrptyTypeInfo>();
            EncrptyTypeList.Add(new EncrptyTypeInfo { Value = 0, TextToken = "DiChannel.EncrptyType.0", Text = "基本" });
            EncrptyTypeList.Add(new EncrptyTypeInfo { Value = 1, TextToken = "DiChannel.EncrptyType.1", Text = "ARC4" });
            EncrptyTypeList.Add(new EncrptyTypeInfo { Value = 2, TextToken = "DiChannel.EncrptyType.2", Text = "AES256" });
        }

        public static void ChangeLanguages(I18n lang)
        {
            EncrptyTypeList.ForEach(a => a.ChangeLanguage(lang));
        }

    }
}
