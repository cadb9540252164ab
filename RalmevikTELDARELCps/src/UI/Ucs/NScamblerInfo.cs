/*
 * Builds a fixed list of five byte-coded options, values 0 to 4 in order, each with a translation
 * token and default text, once in the static constructor. ChangeLanguages passes the chosen
 * language to every entry's ChangeLanguage, so controls bound to the shared list keep the same
 * objects.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public class NScamblerInfo : LangchangeAbleText<byte>
    {
        public static readonly List<NScamblerInfo> NScamblerInfoItem;
        public static void ChangeLanguages(I18n lang)
        {
            NScamblerInfoItem.ForEach(a => a.ChangeLanguage(lang));
        }

        static NScamblerInfo()
        {
            NScamblerInfoItem = new List<NScamblerInfo>();

            // Each entry's Value equals its position in the list.
            NScamblerInfoItem.Add(new NScamblerInfo() { Value = 0, TextToken = "AnChannel.NScambler.0", Text = "关" });
            NScamblerInfoItem.Add(new NScamblerInfo() { Value = 1, TextToken = "AnChannel.NScambler.1", Text = "3300Hz" });
            NScamblerInfoItem.Add(new NScamblerInfo() { Value = 2, TextToken = "AnChannel.NScambler.2", Text = "2952Hz" });
            NScamblerInfoItem.Add(new NScamblerInfo() { Value = 3, TextToken = "AnChannel.NScambler.3", Text = "3039Hz" });
            NScamblerInfoItem.Add(new NScamblerInfo() { Value = 4, TextToken = "AnChannel.NScambler.4", Text = "3200Hz" });

        }
    }
}
