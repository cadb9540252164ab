/*
 * Lookup tables for the APRS page's option lists. Each nested type pairs a stored code (Lv or
 * Value) with display text and keeps its entries in a static list. A static constructor builds
 * that list, so it exists the first time the type is used. ToString returns Desc, so anything that
 * shows these objects as text shows the description. In every table built here, list position
 * equals the code, so index n maps to code n.
 */
using Ralmevik.Cps.Data;
using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Ralmevik.Cps.Modules {
    public partial class frm_APRS : frm_PageBase {

        #region 的CTCSS

        private partial class CTCSSInfo {
            /// <summary>
            /// The tone lists, filled by the static constructor in frm_APRS.ToneTables.cs.
            /// </summary>
            public static List<CTCSSInfo> None, CTCSSValues, CDCSSValues, CDCSSInverse;

            /// <summary>
            /// Stored as a double, unlike the byte codes of the other tables here.
            /// </summary>
            public double Lv { get; set; }
            public string Desc { get; private set; }

            public override string ToString() {
                return Desc;
            }
        }

        #endregion 的CTCSS

        #region sourceSSIDInfo

        /// <summary>
        /// Sixteen SSID choices, 0 through 15. Code 0 shows as "0" and any other code n shows as
        /// "-n", the suffix form, so Lv 7 displays "-7".
        /// </summary>
        private class sourceSSIDInfo {
            /// <summary>
            /// The private setter means only the static constructor assigns the list, but its
            /// entries stay editable through Lv's public setter.
            /// </summary>
            static public List<sourceSSIDInfo> Values { get; private set; }
            static sourceSSIDInfo() {
                Values = new List<sourceSSIDInfo>()
                {
                    new sourceSSIDInfo{ Lv = 0,  Desc = "0" },
                    new sourceSSIDInfo{ Lv = 1,  Desc = "-1" },
                    new sourceSSIDInfo{ Lv = 2,  Desc = "-2" },
                    new sourceSSIDInfo{ Lv = 3,  Desc = "-3" },
                    new sourceSSIDInfo{ Lv = 4,  Desc = "-4" },
                    new sourceSSIDInfo{ Lv = 5,  Desc = "-5" },
                    new sourceSSIDInfo{ Lv = 6,  Desc = "-6" },
                    new sourceSSIDInfo{ Lv = 7,  Desc = "-7" },
                    new sourceSSIDInfo{ Lv = 8,  Desc = "-8" },
                    new sourceSSIDInfo{ Lv = 9,  Desc = "-9" },
                    new sourceSSIDInfo{ Lv = 10, Desc = "-10" },
                    new sourceSSIDInfo{ Lv = 11, Desc = "-11" },
                    new sourceSSIDInfo{ Lv = 12, Desc = "-12" },
                    new sourceSSIDInfo{ Lv = 13, Desc = "-13" },
                    new sourceSSIDInfo{ Lv = 14, Desc = "-14" },
                    new sourceSSIDInfo{ Lv = 15, Desc = "-15" },
                };
            }
            public byte Lv { get; set; }
            public string Desc { get; private set; }
            public override string ToString() {
                return Desc;
            }
        }

        #endregion sourceSSIDInfo

        #region txPowerInfo

        /// <summary>
        /// Two power levels: code 0 is low and code 1 is high.
        /// </summary>
        private class txPowerInfo {
            static public List<txPowerInfo> Values { get; private set; }
            static txPowerInfo() {
                Values = new List<txPowerInfo>()
                {
                    new txPowerInfo{ Lv = 0,  Desc = "low"  },
                    new txPowerInfo{ Lv = 1,  Desc = "high" }
                };
            }

            public byte Lv { get; set; }
            public string Desc { get; private set; }

            public override string ToString() {
                return Desc;
            }
        }

        #endregion txPowerInfo

        /// <summary>
        /// Public and language-aware, unlike the private tables around it. It derives from
        /// LangchangeAbleText&lt;byte&gt;, so its items carry Value, TextToken and Text instead of
        /// Lv and Desc.
        /// </summary>
        public class txFreqBandInfo : LangchangeAbleText<byte> {
            public static readonly List<txFreqBandInfo> txFreqBandInfoItem = new List<txFreqBandInfo>();
            static txFreqBandInfo() {
                // Text holds the Chinese default until ChangeLanguages runs. Code 0 is narrow band
                // and code 1 is wide band, in list order.
                txFreqBandInfoItem.Add(new txFreqBandInfo() { Value = 0, TextToken = "APRSModule. txFreqBandInfo.0", Text = "窄带" });
                txFreqBandInfoItem.Add(new txFreqBandInfo() { Value = 1, TextToken = "APRSModule. txFreqBandInfo.1", Text = "宽带" });
            }


            /// <summary>
            /// The static list is built only once, so its texts follow a language switch only when
            /// this is called. It passes lang to each item's inherited ChangeLanguage.
            /// </summary>
            public static void ChangeLanguages(I18n lang) {


                txFreqBandInfoItem.ForEach(a => a.ChangeLanguage(lang));

            }

        }

        #region NSLatitudeInfo

        /// <summary>
        /// Latitude hemisphere: 0 is north and 1 is south.
        /// </summary>
        private class NSLatitudeInfo {
            static public List<NSLatitudeInfo> Values { get; private set; }
            static NSLatitudeInfo() {
                Values = new List<NSLatitudeInfo>()
                {
                    new NSLatitudeInfo{ Lv = 0,  Desc = "N"  },
                    new NSLatitudeInfo{ Lv = 1,  Desc = "S" }
                };
            }

            public byte Lv { get; set; }
            public string Desc { get; private set; }

            public override string ToString() {
                return Desc;
            }
        }

        #endregion NSLatitudeInfo

        #region altTypeInfo

        /// <summary>
        /// Altitude unit: 0 is feet and 1 is metres, with Chinese display text. Unlike the other
        /// tables, Desc here has a public setter.
        /// </summary>
        private class altTypeInfo {
            static public List<altTypeInfo> Values { get; private set; }
            static altTypeInfo() {
                Values = new List<altTypeInfo>()
                {
                    new altTypeInfo{ Lv = 0,  Desc = "英尺" },
                    new altTypeInfo{ Lv = 1,  Desc = "米" }
                };
            }

            public byte Lv { get; set; }
            public string Desc { get; set; }

            public override string ToString() {
                return Desc;
            }
        }

        #endregion altTypeInfo

        #region EWlongitudeInfo

        /// <summary>
        /// Longitude hemisphere: 0 is east and 1 is west.
        /// </summary>
        private class EWlongitudeInfo {
            static public List<EWlongitudeInfo> Values { get; private set; }
            static EWlongitudeInfo() {
                Values = new List<EWlongitudeInfo>()
                {
                    new EWlongitudeInfo{ Lv = 0,  Desc = "E"  },
                    new EWlongitudeInfo{ Lv = 1,  Desc = "W" }
                };
            }

            public byte Lv { get; set; }
            public string Desc { get; private set; }

            public override string ToString() {
                return Desc;
            }
        }

        #endregion EWlongitudeInfo

    }
}
