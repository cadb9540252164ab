/*
 * Builds fixed byte-coded option lists in the static constructor: one of four entries (0 to 3)
 * under AnChannel tokens and one of three (0 to 2) under DiChannel tokens. A nested type keeps a
 * separate two-entry list under DiChannel.ResetMode tokens. Each type's ChangeLanguages hands the
 * language to every entry in its own lists, so calling the outer one does not reach the nested
 * list.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal class PttStrategyInfo : LangchangeAbleText<byte>
    {
        /// <summary>
        /// Values run 0 to 3 in order, so each value equals its index here.
        /// </summary>
        public static readonly List<PttStrategyInfo> AnaAllItem;
        /// <summary>
        /// Shares values 0 and 2 with AnaAllItem and has no value 3.
        /// </summary>
        public static readonly List<PttStrategyInfo> DiAllItem;
        public static void ChangeLanguages(I18n lang)
        {
            AnaAllItem.ForEach(a => a.ChangeLanguage(lang));
            DiAllItem.ForEach(a => a.ChangeLanguage(lang));
        }

        static PttStrategyInfo()
        {
            AnaAllItem = new List<PttStrategyInfo>();
            DiAllItem = new List<PttStrategyInfo>();

            AnaAllItem.Add(new PttStrategyInfo() { Value = 0, TextToken = "AnChannel.PttStrategy.0", Text = "始终" });
            AnaAllItem.Add(new PttStrategyInfo() { Value = 1, TextToken = "AnChannel.PttStrategy.1", Text = "亚音匹配" });
            AnaAllItem.Add(new PttStrategyInfo() { Value = 2, TextToken = "AnChannel.PttStrategy.2", Text = "信道空闲" });
            AnaAllItem.Add(new PttStrategyInfo() { Value = 3, TextToken = "AnChannel.PttStrategy.3", Text = "亚音不匹配" });

            DiAllItem.Add(new PttStrategyInfo()
            {
                Value = 0,
                TextToken = "DiChannel.PttStrategy.0",
                Text = "始终"
            });
            DiAllItem.Add(new PttStrategyInfo()
            {
                Value = 1,
                TextToken = "DiChannel.PttStrategy.1",
                Text = "色码不匹配"
            });
            DiAllItem.Add(new PttStrategyInfo()
            {
                Value = 2,
                TextToken = "DiChannel.PttStrategy.2",
                Text = "信道空闲"
            });
        }

        /// <summary>
        /// Outside code names this type PttStrategyInfo.ResetModeInfo. Its static constructor runs
        /// on first use of this type, apart from the outer one.
        /// </summary>
        public class ResetModeInfo : LangchangeAbleText<byte>
        {
            public static readonly List<ResetModeInfo> ResetModeInfoItem;

            public static void ChangeLanguages(I18n lang)
            {
                ResetModeInfoItem.ForEach(a => a.ChangeLanguage(lang));
            }

            static ResetModeInfo()
            {
                ResetModeInfoItem = new List<ResetModeInfo>();

                ResetModeInfoItem.Add(new ResetModeInfo() { Value = 0, TextToken = "DiChannel.ResetMode.0", Text = "立即复位" });
                ResetModeInfoItem.Add(new ResetModeInfo() { Value = 1, TextToken = "DiChannel.ResetMode.1", Text = "载波延时" });
            }
        }
    }
}
