using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ralmevik.Cps.Modules
{
    public partial class frm_APRS : frm_PageBase
    {
        #region model 定义

        /// <summary>
        /// Lv counts 30-second steps. 1 is 30s, 2 is 1min, 10 is 5min and 120 is 60min, so Lv
        /// equals the minutes times 2. Lv 0, shown as "0", is the only entry outside that rule. As
        /// a byte, Lv cannot go above 255, which is 127.5 minutes.
        /// </summary>
        private class TimedTxInfo
        {
            /// <summary>
            /// Filled once by the static constructor and shared by every use of the form. Adding to
            /// or removing from this list changes the choices everywhere.
            /// </summary>
            public static List<TimedTxInfo> Values { get; }

            static TimedTxInfo()
            {
                // The list order is the order the user sees. Lv values are spaced unevenly, so the
                // index in the list is not the Lv. Map between them by searching for Lv, not by
                // position.
                Values = new List<TimedTxInfo>()
                {
                    new TimedTxInfo() {Lv = 0,Desc = "0"},
                    new TimedTxInfo() {Lv = 1,Desc = "30s"},
                    new TimedTxInfo() {Lv = 2,Desc = "1min"},
                    new TimedTxInfo() {Lv = 4,Desc = "2min"},
                    new TimedTxInfo() {Lv = 6,Desc = "3min"},
                    new TimedTxInfo() {Lv = 10,Desc = "5min"},
                    new TimedTxInfo() {Lv = 20,Desc = "10min"},
                    new TimedTxInfo() {Lv = 30,Desc = "15min"},
                    new TimedTxInfo() {Lv = 40,Desc = "20min"},
                    new TimedTxInfo() {Lv = 60,Desc = "30min"},
                    new TimedTxInfo() {Lv = 120,Desc = "60min"}
                };
            }

            /// <summary>
            /// Lv is public and settable on shared instances. Writing to it changes the entry for
            /// every reader of Values.
            /// </summary>
            public byte Lv { get; set; }
            /// <summary>
            /// The private setter still lets the object initializers inside this class set Desc.
            /// Code outside the class can only read it.
            /// </summary>
            public string Desc { get; private set; }

            /// <summary>
            /// List controls with no display member show ToString(), so Desc is the text the user
            /// sees for each choice.
            /// </summary>
            public override string ToString()
            {
                return Desc;
            }
        }

        /// <summary>
        /// Lv 0 is off and 1 is on. The list index equals Lv, but lookups should still match on Lv,
        /// as the other lists require.
        /// </summary>
        private class roamingSWInfo
        {
            public static List<roamingSWInfo> Values { get; }

            static roamingSWInfo()
            {
                Values = new List<roamingSWInfo>()
                {
                    new roamingSWInfo() {Lv = 0,Desc = "off"},
                    new roamingSWInfo() {Lv = 1,Desc = "on"},
                };
            }

            public byte Lv { get; set; }
            public string Desc { get; private set; }

            public override string ToString()
            {
                return Desc;
            }
        }

        /// <summary>
        /// Same off/on layout as roamingSWInfo: Lv 0 is off and 1 is on.
        /// </summary>
        private class fixedBeaconInfo
        {
            public static List<fixedBeaconInfo> Values { get; }

            static fixedBeaconInfo()
            {
                Values = new List<fixedBeaconInfo>()
                {
                    new fixedBeaconInfo() {Lv = 0,Desc = "off"},
                    new fixedBeaconInfo() {Lv = 1,Desc = "on"},
                };
            }

            public byte Lv { get; set; }
            public string Desc { get; private set; }

            public override string ToString()
            {
                return Desc;
            }
        }

        /// <summary>
        /// For entries 3 to 15, Lv equals the number of seconds shown. Lv 0 stands for "Infinite "
        /// and is placed last, so it shows below 15S.
        /// </summary>
        private class dispTimeInfo
        {
            public static List<dispTimeInfo> Values { get; }

            static dispTimeInfo()
            {
                // The list index never equals Lv. For example, index 0 holds Lv 3 and the last
                // index holds Lv 0. Any lookup from a stored value has to match on Lv. "Infinite "
                // keeps its trailing space, so a match on Desc text must include it.
                Values = new List<dispTimeInfo>()
                {
                    new dispTimeInfo() {Lv = 3,Desc = "3S"},
                    new dispTimeInfo() {Lv = 4,Desc = "4S"},
                    new dispTimeInfo() {Lv = 5,Desc = "5S"},
                    new dispTimeInfo() {Lv = 6,Desc = "6S"},
                    new dispTimeInfo() {Lv = 7,Desc = "7S"},
                    new dispTimeInfo() {Lv = 8,Desc = "8S"},
                    new dispTimeInfo() {Lv = 9,Desc = "9S"},
                    new dispTimeInfo() {Lv = 10,Desc = "10S"},
                    new dispTimeInfo() {Lv = 11,Desc = "11S"},
                    new dispTimeInfo() {Lv = 12,Desc = "12S"},
                    new dispTimeInfo() {Lv = 13,Desc = "13S"},
                    new dispTimeInfo() {Lv = 14,Desc = "14S"},
                    new dispTimeInfo() {Lv = 15,Desc = "15S"},
                    new dispTimeInfo() {Lv = 0,Desc = "Infinite "}
                };
            }

            public byte Lv { get; set; }
            public string Desc { get; private set; }

            public override string ToString()
            {
                return Desc;
            }
        }

        /// <summary>
        /// Unlike most of the lists here, Lv is a bool, so a matching lookup compares true or false
        /// instead of a byte.
        /// </summary>
        private class passAllInfo
        {
            public static List<passAllInfo> Values { get; }

            static passAllInfo()
            {
                Values = new List<passAllInfo>()
                {
                    new passAllInfo() {Lv = false,Desc = "off"},
                    new passAllInfo() {Lv = true,Desc = "on"},
                };
            }

            public bool Lv { get; set; }
            public string Desc { get; private set; }

            public override string ToString()
            {
                return Desc;
            }
        }

        /// <summary>
        /// As with passAllInfo, Lv is a bool. Index 0 is false and index 1 is true, so the list
        /// index and Lv agree.
        /// </summary>
        private class beepToneInfo
        {
            public static List<beepToneInfo> Values { get; }

            static beepToneInfo()
            {
                Values = new List<beepToneInfo>()
                {
                    new beepToneInfo() {Lv = false,Desc = "off"},
                    new beepToneInfo() {Lv = true,Desc = "on"},
                };
            }

            public bool Lv { get; set; }
            public string Desc { get; private set; }

            public override string ToString()
            {
                return Desc;
            }
        }

        /// <summary>
        /// Lv is the suffix number itself, from 0 to 15, and here the list index equals Lv. Lv 0 is
        /// shown as "0", while every other entry shows its value with a leading minus sign.
        /// </summary>
        private class targetCallIDInfo
        {
            public static List<targetCallIDInfo> Values { get; }

            static targetCallIDInfo()
            {
                Values = new List<targetCallIDInfo>()
                {
                    new targetCallIDInfo() {Lv = 0,Desc = "0"},
                    new targetCallIDInfo() {Lv = 1,Desc = "-1"},
                    new targetCallIDInfo() {Lv = 2,Desc = "-2"},
                    new targetCallIDInfo() {Lv = 3,Desc = "-3"},
                    new targetCallIDInfo() {Lv = 4,Desc = "-4"},
                    new targetCallIDInfo() {Lv = 5,Desc = "-5"},
                    new targetCallIDInfo() {Lv = 6,Desc = "-6"},
                    new targetCallIDInfo() {Lv = 7,Desc = "-7"},
                    new targetCallIDInfo() {Lv = 8,Desc = "-8"},
                    new targetCallIDInfo() {Lv = 9,Desc = "-9"},
                    new targetCallIDInfo() {Lv = 10,Desc = "-10"},
                    new targetCallIDInfo() {Lv = 11,Desc = "-11"},
                    new targetCallIDInfo() {Lv = 12,Desc = "-12"},
                    new targetCallIDInfo() {Lv = 13,Desc = "-13"},
                    new targetCallIDInfo() {Lv = 14,Desc = "-14"},
                    new targetCallIDInfo() {Lv = 15,Desc = "-15"}
                };
            }

            public byte Lv { get; set; }
            public string Desc { get; private set; }

            public override string ToString()
            {
                return Desc;
            }
        }

        /// <summary>
        /// Lv 0 is off, 1 is CTC and 2 is DCS. This value decides which CTCSSInfo list a tone Lv is
        /// read against.
        /// </summary>
        private class txSubToneInfo
        {
            public static List<txSubToneInfo> Values { get; }

            static txSubToneInfo()
            {
                Values = new List<txSubToneInfo>()
                {
                    new txSubToneInfo() {Lv = 0,Desc = "off"},
                    new txSubToneInfo() {Lv = 1,Desc = "CTC"},
                    new txSubToneInfo() {Lv = 2,Desc = "DCS"}
                };
            }

            public byte Lv { get; set; }
            public string Desc { get; private set; }

            public override string ToString()
            {
                return Desc;
            }
        }

        /* An earlier CTCSSInfo, left out of the build: frm_APRS.ToneTables.cs and
           frm_APRS.ToneAndStationModels.cs hold the fuller one.
        /// <summary>
        /// One item type backs several lists: None, CTCSSValues, CDCSSValues and CDCSSInverse. Lv
        /// is numbered per list, so Lv 1 means a different code in each one. The selected transmit
        /// sub-tone type has to say which list a stored Lv refers to.
        /// </summary>
        private class CTCSSInfo
        {
            /// <summary>
            /// Holds only the off entry, with Lv 0. None of the tone lists uses 0, so 0 means no
            /// tone.
            /// </summary>
            public static List<CTCSSInfo> None = new List<CTCSSInfo>()
            {
                new CTCSSInfo() {Lv = 0,Desc = "off"}
            };
            /// <summary>
            /// Lv 1 to 3 also occur in the two CDCSS lists. Compare an Lv only against the list it
            /// was chosen from.
            /// </summary>
            public static List<CTCSSInfo> CTCSSValues = new List<CTCSSInfo>()
            {
                new CTCSSInfo() {Lv = 1,Desc = "xx.x"},
                new CTCSSInfo() {Lv = 2,Desc = "yy.y"},
                new CTCSSInfo() {Lv = 3,Desc = "QT/DQT"}
            };

            /// <summary>
            /// Lv runs from 1 to 102 without gaps, in list order. An entry's Lv equals its index
            /// plus one, for example index 0 is Lv 1 (023N). Inserting a code in the middle shifts
            /// every later Lv.
            /// </summary>
            public static List<CTCSSInfo> CDCSSValues = new List<CTCSSInfo>()
            {
                new CTCSSInfo() {Lv = 1,Desc = "023N"},
                new CTCSSInfo() {Lv = 2,Desc = "025N"},
                new CTCSSInfo() {Lv = 3,Desc = "026N"},
                new CTCSSInfo() {Lv = 4,Desc = "031N"},
                new CTCSSInfo() {Lv = 5,Desc = "032N"},
                new CTCSSInfo() {Lv = 6,Desc = "036N"},
                new CTCSSInfo() {Lv = 7,Desc = "042N"},
                new CTCSSInfo() {Lv = 8,Desc = "043N"},
                new CTCSSInfo() {Lv = 9,Desc = "047N"},
                new CTCSSInfo() {Lv = 10,Desc = "050N"},
                new CTCSSInfo() {Lv = 11,Desc = "051N"},
                new CTCSSInfo() {Lv = 12,Desc = "053N"},
                new CTCSSInfo() {Lv = 13,Desc = "054N"},
                new CTCSSInfo() {Lv = 14,Desc = "065N"},
                new CTCSSInfo() {Lv = 15,Desc = "071N"},
                new CTCSSInfo() {Lv = 16,Desc = "072N"},
                new CTCSSInfo() {Lv = 17,Desc = "073N"},
                new CTCSSInfo() {Lv = 18,Desc = "074N"},
                new CTCSSInfo() {Lv = 19,Desc = "114N"},
                new CTCSSInfo() {Lv = 20,Desc = "115N"},
                new CTCSSInfo() {Lv = 21,Desc = "116N"},
                new CTCSSInfo() {Lv = 22,Desc = "122N"},
                new CTCSSInfo() {Lv = 23,Desc = "125N"},
                new CTCSSInfo() {Lv = 24,Desc = "131N"},
                new CTCSSInfo() {Lv = 25,Desc = "132N"},
                new CTCSSInfo() {Lv = 26,Desc = "134N"},
                new CTCSSInfo() {Lv = 27,Desc = "143N"},
                new CTCSSInfo() {Lv = 28,Desc = "145N"},
                new CTCSSInfo() {Lv = 29,Desc = "152N"},
                new CTCSSInfo() {Lv = 30,Desc = "155N"},
                new CTCSSInfo() {Lv = 31,Desc = "156N"},
                new CTCSSInfo() {Lv = 32,Desc = "162N"},
                new CTCSSInfo() {Lv = 33,Desc = "165N"},
                new CTCSSInfo() {Lv = 34,Desc = "172N"},
                new CTCSSInfo() {Lv = 35,Desc = "174N"},
                new CTCSSInfo() {Lv = 36,Desc = "205N"},
                new CTCSSInfo() {Lv = 37,Desc = "212N"},
                new CTCSSInfo() {Lv = 38,Desc = "223N"},
                new CTCSSInfo() {Lv = 39,Desc = "225N"},
                new CTCSSInfo() {Lv = 40,Desc = "226N"},
                new CTCSSInfo() {Lv = 41,Desc = "243N"},
                new CTCSSInfo() {Lv = 42,Desc = "244N"},
                new CTCSSInfo() {Lv = 43,Desc = "245N"},
                new CTCSSInfo() {Lv = 44,Desc = "251N"},
                new CTCSSInfo() {Lv = 45,Desc = "252N"},
                new CTCSSInfo() {Lv = 46,Desc = "255N"},
                new CTCSSInfo() {Lv = 47,Desc = "261N"},
                new CTCSSInfo() {Lv = 48,Desc = "263N"},
                new CTCSSInfo() {Lv = 49,Desc = "265N"},
                new CTCSSInfo() {Lv = 50,Desc = "271N"},
                new CTCSSInfo() {Lv = 51,Desc = "274N"},
                new CTCSSInfo() {Lv = 52,Desc = "306N"},
                new CTCSSInfo() {Lv = 53,Desc = "311N"},
                new CTCSSInfo() {Lv = 54,Desc = "315N"},
                new CTCSSInfo() {Lv = 55,Desc = "325N"},
                new CTCSSInfo() {Lv = 56,Desc = "331N"},
                new CTCSSInfo() {Lv = 57,Desc = "343N"},
                new CTCSSInfo() {Lv = 58,Desc = "346N"},
                new CTCSSInfo() {Lv = 59,Desc = "351N"},
                new CTCSSInfo() {Lv = 60,Desc = "364N"},
                new CTCSSInfo() {Lv = 61,Desc = "365N"},
                new CTCSSInfo() {Lv = 62,Desc = "371N"},
                new CTCSSInfo() {Lv = 63,Desc = "411N"},
                new CTCSSInfo() {Lv = 64,Desc = "412N"},
                new CTCSSInfo() {Lv = 65,Desc = "413N"},
                new CTCSSInfo() {Lv = 66,Desc = "423N"},
                new CTCSSInfo() {Lv = 67,Desc = "431N"},
                new CTCSSInfo() {Lv = 68,Desc = "432N"},
                new CTCSSInfo() {Lv = 69,Desc = "445N"},
                new CTCSSInfo() {Lv = 70,Desc = "446N"},
                new CTCSSInfo() {Lv = 71,Desc = "452N"},
                new CTCSSInfo() {Lv = 72,Desc = "454N"},
                new CTCSSInfo() {Lv = 73,Desc = "455N"},
                new CTCSSInfo() {Lv = 74,Desc = "462N"},
                new CTCSSInfo() {Lv = 75,Desc = "464N"},
                new CTCSSInfo() {Lv = 76,Desc = "465N"},
                new CTCSSInfo() {Lv = 77,Desc = "466N"},
                new CTCSSInfo() {Lv = 78,Desc = "503N"},
                new CTCSSInfo() {Lv = 79,Desc = "506N"},
                new CTCSSInfo() {Lv = 80,Desc = "516N"},
                new CTCSSInfo() {Lv = 81,Desc = "523N"},
                new CTCSSInfo() {Lv = 82,Desc = "526N"},
                new CTCSSInfo() {Lv = 83,Desc = "532N"},
                new CTCSSInfo() {Lv = 84,Desc = "546N"},
                new CTCSSInfo() {Lv = 85,Desc = "565N"},
                new CTCSSInfo() {Lv = 86,Desc = "606N"},
                new CTCSSInfo() {Lv = 87,Desc = "612N"},
                new CTCSSInfo() {Lv = 88,Desc = "624N"},
                new CTCSSInfo() {Lv = 89,Desc = "627N"},
                new CTCSSInfo() {Lv = 90,Desc = "631N"},
                new CTCSSInfo() {Lv = 91,Desc = "632N"},
                new CTCSSInfo() {Lv = 92,Desc = "654N"},
                new CTCSSInfo() {Lv = 93,Desc = "662N"},
                new CTCSSInfo() {Lv = 94,Desc = "664N"},
                new CTCSSInfo() {Lv = 95,Desc = "703N"},
                new CTCSSInfo() {Lv = 96,Desc = "712N"},
                new CTCSSInfo() {Lv = 97,Desc = "723N"},
                new CTCSSInfo() {Lv = 98,Desc = "731N"},
                new CTCSSInfo() {Lv = 99,Desc = "732N"},
                new CTCSSInfo() {Lv = 100,Desc = "734N"},
                new CTCSSInfo() {Lv = 101,Desc = "743N"},
                new CTCSSInfo() {Lv = 102,Desc = "754N"}
            };

            public static List<CTCSSInfo> CDCSSInverse = new List<CTCSSInfo>()
            {
                new CTCSSInfo() {Lv = 1,Desc = "023I"},
                new CTCSSInfo() {Lv = 2,Desc = "025I"},
                new CTCSSInfo() {Lv = 3,Desc = "026I"},
                new CTCSSInfo() {Lv = 4,Desc = "031I"},
                new CTCSSInfo() {Lv = 5,Desc = "032I"},
                new CTCSSInfo() {Lv = 6,Desc = "036I"},
                new CTCSSInfo() {Lv = 7,Desc = "042I"},
                new CTCSSInfo() {Lv = 8,Desc = "043I"},
                new CTCSSInfo() {Lv = 9,Desc = "047I"},
                new CTCSSInfo() {Lv = 10,Desc = "050I"},
                new CTCSSInfo() {Lv = 11,Desc = "051I"},
                new CTCSSInfo() {Lv = 12,Desc = "053I"},
                new CTCSSInfo() {Lv = 13,Desc = "054I"},
                new CTCSSInfo() {Lv = 14,Desc = "065I"},
                new CTCSSInfo() {Lv = 15,Desc = "071I"},
                new CTCSSInfo() {Lv = 16,Desc = "072I"},
                new CTCSSInfo() {Lv = 17,Desc = "073I"},
                new CTCSSInfo() {Lv = 18,Desc = "074I"},
                new CTCSSInfo() {Lv = 19,Desc = "114I"},
                new CTCSSInfo() {Lv = 20,Desc = "115I"},
                new CTCSSInfo() {Lv = 21,Desc = "116I"},
                new CTCSSInfo() {Lv = 22,Desc = "122I"},
                new CTCSSInfo() {Lv = 23,Desc = "125I"},
                new CTCSSInfo() {Lv = 24,Desc = "131I"},
                new CTCSSInfo() {Lv = 25,Desc = "132I"},
                new CTCSSInfo() {Lv = 26,Desc = "134I"},
                new CTCSSInfo() {Lv = 27,Desc = "143I"},
                new CTCSSInfo() {Lv = 28,Desc = "145I"},
                new CTCSSInfo() {Lv = 29,Desc = "152I"},
                new CTCSSInfo() {Lv = 30,Desc = "155I"},
                new CTCSSInfo() {Lv = 31,Desc = "156I"},
                new CTCSSInfo() {Lv = 32,Desc = "162I"},
                new CTCSSInfo() {Lv = 33,Desc = "165I"},
                new CTCSSInfo() {Lv = 34,Desc = "172I"},
                new CTCSSInfo() {Lv = 35,Desc = "174I"},
                new CTCSSInfo() {Lv = 36,Desc = "205I"},
                new CTCSSInfo() {Lv = 37,Desc = "212I"},
                new CTCSSInfo() {Lv = 38,Desc = "223I"},
                new CTCSSInfo() {Lv = 39,Desc = "225I"},
                new CTCSSInfo() {Lv = 40,Desc = "226I"},
                new CTCSSInfo() {Lv = 41,Desc = "243I"},
                new CTCSSInfo() {Lv = 42,Desc = "244I"},
                new CTCSSInfo() {Lv = 43,Desc = "245I"},
                new CTCSSInfo() {Lv = 44,Desc = "251I"},
                new CTCSSInfo() {Lv = 45,Desc = "252I"},
                new CTCSSInfo() {Lv = 46,Desc = "255I"},
                new CTCSSInfo() {Lv = 47,Desc = "261I"},
                new CTCSSInfo() {Lv = 48,Desc = "263I"},
                new CTCSSInfo() {Lv = 49,Desc = "265I"},
                new CTCSSInfo() {Lv = 50,Desc = "271I"},
                new CTCSSInfo() {Lv = 51,Desc = "274I"},
                new CTCSSInfo() {Lv = 52,Desc = "306I"},
                new CTCSSInfo() {Lv = 53,Desc = "311I"},
                new CTCSSInfo() {Lv = 54,Desc = "315I"},
                new CTCSSInfo() {Lv = 55,Desc = "325I"},
                new CTCSSInfo() {Lv = 56,Desc = "331I"},
                new CTCSSInfo() {Lv = 57,Desc = "343I"},
                new CTCSSInfo() {Lv = 58,Desc = "346I"},
                new CTCSSInfo() {Lv = 59,Desc = "351I"},
                new CTCSSInfo() {Lv = 60,Desc = "364I"},
                new CTCSSInfo() {Lv = 61,Desc = "365I"},
                new CTCSSInfo() {Lv = 62,Desc = "371I"},
                new CTCSSInfo() {Lv = 63,Desc = "411I"},
                new CTCSSInfo() {Lv = 64,Desc = "412I"},
                new CTCSSInfo() {Lv = 65,Desc = "413I"},
                new CTCSSInfo() {Lv = 66,Desc = "423I"},
                new CTCSSInfo() {Lv = 67,Desc = "431I"},
                new CTCSSInfo() {Lv = 68,Desc = "432I"},
                new CTCSSInfo() {Lv = 69,Desc = "445I"},
                new CTCSSInfo() {Lv = 70,Desc = "446I"},
                new CTCSSInfo() {Lv = 71,Desc = "452I"},
                new CTCSSInfo() {Lv = 72,Desc = "454I"},
                new CTCSSInfo() {Lv = 73,Desc = "455I"},
                new CTCSSInfo() {Lv = 74,Desc = "462I"},
                new CTCSSInfo() {Lv = 75,Desc = "464I"},
                new CTCSSInfo() {Lv = 76,Desc = "465I"},
                new CTCSSInfo() {Lv = 77,Desc = "466I"},
                new CTCSSInfo() {Lv = 78,Desc = "503I"},
                new CTCSSInfo() {Lv = 79,Desc = "506I"},
                new CTCSSInfo() {Lv = 80,Desc = "516I"},
                new CTCSSInfo() {Lv = 81,Desc = "523I"},
                new CTCSSInfo() {Lv = 82,Desc = "526I"},
                new CTCSSInfo() {Lv = 83,Desc = "532I"},
                new CTCSSInfo() {Lv = 84,Desc = "546I"},
                new CTCSSInfo() {Lv = 85,Desc = "565I"},
                new CTCSSInfo() {Lv = 86,Desc = "606I"},
                new CTCSSInfo() {Lv = 87,Desc = "612I"},
                new CTCSSInfo() {Lv = 88,Desc = "624I"},
                new CTCSSInfo() {Lv = 89,Desc = "627I"},
                new CTCSSInfo() {Lv = 90,Desc = "631I"},
                new CTCSSInfo() {Lv = 91,Desc = "632I"},
                new CTCSSInfo() {Lv = 92,Desc = "654I"},
                new CTCSSInfo() {Lv = 93,Desc = "662I"},
                new CTCSSInfo() {Lv = 94,Desc = "664I"},
                new CTCSSInfo() {Lv = 95,Desc = "703I"},
                new CTCSSInfo() {Lv = 96,Desc = "712I"},
                new CTCSSInfo() {Lv = 97,Desc = "723I"},
                new CTCSSInfo() {Lv = 98,Desc = "731I"},
                new CTCSSInfo() {Lv = 99,Desc = "732I"},
                new CTCSSInfo() {Lv = 100,Desc = "734I"},
                new CTCSSInfo() {Lv = 101,Desc = "743I"},
                new CTCSSInfo() {Lv = 102,Desc = "754I"}
            };

            /// <summary>
            /// Static initializers run in textual order, so this property must stay declared after
            /// None. Moved above it, transform_CTCSS would return a field that is still null.
            /// </summary>
            public static List<CTCSSInfo> Values { get; } = transform_CTCSS();

            /// <summary>
            /// Runs once, during type initialization of CTCSSInfo, so it reads the session language
            /// only once. Changing APP_LANGUAGE later does not rebuild Values.
            /// </summary>
            private static List<CTCSSInfo> transform_CTCSS()
            {
                // Comparing with == is ordinal and case-sensitive. Any value other than exactly
                // "zh", null included, takes the second return.
                string language = Session.Get<string>("APP_LANGUAGE");
                if (language == "zh")
                    return None;
                return None;
            }

            public byte Lv { get; set; }
            public string Desc { get; private set; }
        }
        */

        #endregion
    }
}
