/*
 * Lists eight fixed choices whose byte Lv runs 0 to 7. Each display text is the number one higher,
 * so a list bound to Values shows 1 to 8 while the stored level stays zero-based.
 */
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public class uc_AprsReportFreqInfo
    {
        public static List<uc_AprsReportFreqInfo> Values { get; } = new List<uc_AprsReportFreqInfo>()
            {
                new uc_AprsReportFreqInfo(){ Lv=0, Desc="1"},
                new uc_AprsReportFreqInfo(){ Lv=1, Desc="2"},
                new uc_AprsReportFreqInfo(){ Lv=2, Desc="3"},
                new uc_AprsReportFreqInfo(){ Lv=3, Desc="4"},
                new uc_AprsReportFreqInfo(){ Lv=4, Desc="5"},
                new uc_AprsReportFreqInfo(){ Lv=5, Desc="6"},
                new uc_AprsReportFreqInfo(){ Lv=6, Desc="7"},
                new uc_AprsReportFreqInfo(){ Lv=7, Desc="8"},
            };

        public byte Lv { get; set; }
        public string Desc { get; private set; }

        /// <summary>
        /// For Lv 3 this returns "4".
        /// </summary>
        public override string ToString()
        {
            return this.Desc;
        }
    }
}
