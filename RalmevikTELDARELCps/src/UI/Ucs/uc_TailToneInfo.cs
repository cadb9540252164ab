/*
 * Lists tail-tone choices that pair a ushort code Lv with display text. The codes are not sorted,
 * and frequency and degree entries are mixed. When Settings.IsHL is set, the static constructor
 * renames the entry at index 1 and removes the code 620. Change550Lang later reloads the index-1
 * text from the language resources.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public class uc_TailToneInfo
    {
        public static List<uc_TailToneInfo> Values { get; } = new List<uc_TailToneInfo>()
            {
                new uc_TailToneInfo(){ Lv=0, Desc="OFF"},
                new uc_TailToneInfo(){ Lv=550, Desc="55Hz"},
                new uc_TailToneInfo(){ Lv=620, Desc="62Hz"},
                new uc_TailToneInfo(){ Lv=1344, Desc="259Hz"},
                new uc_TailToneInfo(){ Lv=120, Desc="120°"},
                new uc_TailToneInfo(){ Lv=180, Desc="180°"},
                new uc_TailToneInfo(){ Lv=240, Desc="240°"},
            };

        static uc_TailToneInfo()
        {
            if (Settings.IsHL)
            {
                // The rename comes before the removal, so index 1 still holds code 550. The
                // removal then moves code 1344 from index 3 to index 2.
                Values[1].Desc = "频率尾音";
                Values.RemoveAll(t => t.Lv == 620);
            }
        }

        public ushort Lv { get; set; }
        public string Desc { get; set; }

        public override string ToString()
        {
            return this.Desc;
        }

        /// <summary>
        /// Index 1 is code 550 either way, since code 620 sits after it.
        /// </summary>
        public static void Change550Lang(I18n lang)
        {
            Values[1].Desc = lang.GetString("BaseConfigsModule.EndEliminate.550");
        }
    }
}
