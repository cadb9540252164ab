/*
 * Keeps a fixed list of three byte-coded options, 0 to 2, built by a property initializer.
 * ChangeLanguages passes the chosen language to each entry.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public class uc_AprsPttModeInfo : LangchangeAbleText<byte>
    {
        /// <summary>
        /// Each entry's Value equals its position in the list.
        /// </summary>
        public static List<uc_AprsPttModeInfo> Values { get; } = new List<uc_AprsPttModeInfo>()
            {
                new uc_AprsPttModeInfo(){ Value=0, Text="off", TextToken="AprsPttModeInfo.0"},
                new uc_AprsPttModeInfo(){ Value=1, Text="发射开始", TextToken="AprsPttModeInfo.1"},
                new uc_AprsPttModeInfo(){ Value=2, Text="发射结束", TextToken="AprsPttModeInfo.2"},
            };

        public static void ChangeLanguages(I18n lang)
        {
            Values.ForEach(a => a.ChangeLanguage(lang));
        }
    }
}
