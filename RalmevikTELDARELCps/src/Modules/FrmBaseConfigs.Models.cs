/*
 * Defines the fixed option tables for the base configuration page, each pairing a display text
 * with the numeric value stored for that setting. Two shapes are used. LangchangeAbleText<byte>
 * entries carry a TextToken, and the nested subclasses add a static Change(I18n) that calls
 * ChangeLanguage on every entry of their shared list. Plain info classes instead hold an Lv number
 * and a fixed Desc, which ToString returns as the shown text. In several tables the list index,
 * the stored Value and the TextToken suffix are three different numbers, so a value read from a
 * device has to be matched by Value, not by position.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Pages;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class FrmBaseConfigs : frm_PageBase
    {
        /// <summary>
        /// Value equals list index here (0, 1, 2), and each TextToken suffix repeats the Value. The
        /// field is readonly, but that only fixes the list reference; entries can still be added or
        /// changed at run time.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_WhistleAlarmList = new List<LangchangeAbleText<byte>> {
            new LangchangeAbleText<byte> { Text = "鸣笛声和警示灯开" , TextToken = "BaseConfigModule.WhistleAlarm.0" , Value = 0 },
            new LangchangeAbleText<byte> { Text = "只提示警笛声" , TextToken = "BaseConfigModule.WhistleAlarm.1" , Value = 1},
            new LangchangeAbleText<byte> { Text = "只提示警示灯" , TextToken = "BaseConfigModule.WhistleAlarm.2" , Value = 2},
        };

        /// <summary>
        /// Values 0 to 3 match the list index and the TextToken suffix. Unlike the alarm table
        /// above, this field is not readonly, so any code in the class can swap in a different
        /// list.
        /// </summary>
        private static List<LangchangeAbleText<byte>> uc_TxModeList = new List<LangchangeAbleText<byte>> {
            new LangchangeAbleText<byte>{ Text = "最后一次通话信道" , TextToken = "BaseConfigModule.TxMode.0" , Value = 0 },
            new LangchangeAbleText<byte>{ Text = "最后一次通话信道+信道挂起" , TextToken = "BaseConfigModule.TxMode.1" , Value = 1 },
            new LangchangeAbleText<byte>{ Text = "指定发射信道" , TextToken = "BaseConfigModule.TxMode.2" , Value = 2 },
            new LangchangeAbleText<byte>{ Text = "指定发射信道+信道挂起" , TextToken = "BaseConfigModule.TxMode.3" , Value = 3 }
        };

        /// <summary>
        /// The TextToken suffix is one less than Value, taken as a byte. Value 1 uses suffix .0 and
        /// Value 3 uses .2, while Value 0 uses .255 because 0 minus 1 wraps to 255 in a byte. A
        /// token cannot be rebuilt from Value by simply appending it.
        /// </summary>
        private static List<LangchangeAbleText<byte>> uc_RadioIdSelectLang = new List<LangchangeAbleText<byte>> {
            new LangchangeAbleText<byte>{ Text = "对讲机ID" , TextToken = "BaseConfigModule.RadioIdSelect.255" , Value = 0 },
            new LangchangeAbleText<byte>{ Text = "对讲机ID_1" , TextToken = "BaseConfigModule.RadioIdSelect.0" , Value = 1 },
            new LangchangeAbleText<byte>{ Text = "对讲机ID_2" , TextToken = "BaseConfigModule.RadioIdSelect.1" , Value = 2 },
            new LangchangeAbleText<byte>{ Text = "对讲机ID_3" , TextToken = "BaseConfigModule.RadioIdSelect.2" , Value = 3 },
        };

        /// <summary>
        /// Value is the list index, not a number of seconds. For example, Value 2 stands for the
        /// 10s entry, and Value 0 is the manual entry with no timeout.
        /// </summary>
        private static List<LangchangeAbleText<byte>> uc_KeyLockTime1Lang = new List<LangchangeAbleText<byte>> {
            new LangchangeAbleText<byte>{ Text = "手动" , TextToken = "BaseConfigModule.KeyLockTime.0" , Value = 0 },
            new LangchangeAbleText<byte>{ Text = "5s" , TextToken = "BaseConfigModule.KeyLockTime.1" , Value = 1 },
            new LangchangeAbleText<byte>{ Text = "10s" , TextToken = "BaseConfigModule.KeyLockTime.2" , Value = 2 },
            new LangchangeAbleText<byte>{ Text = "15s" , TextToken = "BaseConfigModule.KeyLockTime.3" , Value = 3 }
        };

        /// <summary>
        /// Value is the hour offset shifted up by 12, so it stays non-negative in a byte: offset =
        /// Value - 12. For example, Value 20 gives 20 - 12 = +8, shown as UTC +8:00. Value 0 gives
        /// -12 and Value 24 gives +12, so only whole-hour offsets in that range of 25 entries can
        /// be chosen.
        /// </summary>
        private static List<LangchangeAbleText<byte>> uc_GPSTimeZoneNoLang = new List<LangchangeAbleText<byte>> {
            new LangchangeAbleText<byte>{ Text = "UTC -12:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.0" , Value = 0 },
            new LangchangeAbleText<byte>{ Text = "UTC -11:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.1" , Value = 1 },
            new LangchangeAbleText<byte>{ Text = "UTC -10:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.2" , Value = 2 },
            new LangchangeAbleText<byte>{ Text = "UTC -9:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.3" , Value = 3 },
            new LangchangeAbleText<byte>{ Text = "UTC -8:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.4" , Value = 4 },
            new LangchangeAbleText<byte>{ Text = "UTC -7:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.5" , Value = 5 },
            new LangchangeAbleText<byte>{ Text = "UTC -6:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.6" , Value = 6 },
            new LangchangeAbleText<byte>{ Text = "UTC -5:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.7" , Value = 7 },
            new LangchangeAbleText<byte>{ Text = "UTC -4:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.8" , Value = 8 },
            new LangchangeAbleText<byte>{ Text = "UTC -3:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.9" , Value = 9 },
            new LangchangeAbleText<byte>{ Text = "UTC -2:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.10" , Value = 10 },
            new LangchangeAbleText<byte>{ Text = "UTC -1:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.11" , Value = 11 },
            new LangchangeAbleText<byte>{ Text = "UTC +0:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.12" , Value = 12 },
            new LangchangeAbleText<byte>{ Text = "UTC +1:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.13" , Value = 13 },
            new LangchangeAbleText<byte>{ Text = "UTC +2:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.14" , Value = 14 },
            new LangchangeAbleText<byte>{ Text = "UTC +3:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.15" , Value = 15 },
            new LangchangeAbleText<byte>{ Text = "UTC +4:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.16" , Value = 16 },
            new LangchangeAbleText<byte>{ Text = "UTC +5:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.17" , Value = 17 },
            new LangchangeAbleText<byte>{ Text = "UTC +6:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.18" , Value = 18 },
            new LangchangeAbleText<byte>{ Text = "UTC +7:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.19" , Value = 19 },
            new LangchangeAbleText<byte>{ Text = "UTC +8:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.20" , Value = 20 },
            new LangchangeAbleText<byte>{ Text = "UTC +9:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.21" , Value = 21 },
            new LangchangeAbleText<byte>{ Text = "UTC +10:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.22" , Value = 22 },
            new LangchangeAbleText<byte>{ Text = "UTC +11:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.23" , Value = 23 },
            new LangchangeAbleText<byte>{ Text = "UTC +12:00" , TextToken = "BaseConfigModule.GPSTimeZoneNo.24" , Value = 24 }
        };

        /// <summary>
        /// Language choices shown on the page. Values start at 1, so no entry has Value 0. A stored
        /// 0 finds no match in this list.
        /// </summary>
        class Lang : LangchangeAbleText<byte>
        {
            /// <summary>
            /// Static, so every FrmBaseConfigs instance shares these two entries and sees the same
            /// translated texts.
            /// </summary>
            public static readonly List<Lang> Langs = new List<Lang>()
            {
                new Lang { Value =1 , Text = "英文", TextToken = "BaseConfigModule.Langs.1" },
                new Lang { Value =2 , Text = "土耳其语", TextToken="BaseConfigModule.Langs.2" }
            };
            /// <summary>
            /// Relabels each shared entry through ChangeLanguage with the given I18n. Because the
            /// list is static, one call changes the text for all users of it.
            /// </summary>
            public static void Change(I18n lang)
            {
                Langs.ForEach(a => a.ChangeLanguage(lang));
            }
        }

        /// <summary>
        /// An option table that is not localized: Desc is a fixed string and ToString returns it,
        /// so a list control shows Desc directly. Its levels and texts are the same as SaveValue
        /// below, but without TextToken.
        /// </summary>
        class PowerSaveLevelInfo
        {
            public static List<PowerSaveLevelInfo> Values { get; }
            /// <summary>
            /// Filled once by the static constructor, before the first use of Values. The object
            /// initializers can set the private Desc setter because they run inside the class
            /// itself.
            /// </summary>
            static PowerSaveLevelInfo()
            {
                Values = new List<PowerSaveLevelInfo>()
                {
                    new PowerSaveLevelInfo { Lv =0,Desc = "关闭" },
                    new PowerSaveLevelInfo { Lv =1,Desc = "1:1" },
                    new PowerSaveLevelInfo { Lv =2,Desc = "1:2" },
                    new PowerSaveLevelInfo { Lv =3,Desc = "1:4" },
                };
            }
            /// <summary>
            /// Level stored for the setting, 0 to 3, equal to the list index.
            /// </summary>
            public byte Lv { get; set; }
            public string Desc { get; private set; }
            public override string ToString() { return Desc; }
        }

        /// <summary>
        /// Lv is a ushort because 2590 does not fit in a byte. For frequency entries Lv is ten
        /// times the Hz shown: 550 is shown as 55Hz and 2590 as 259Hz. The three degree entries
        /// store the angle itself, so 120 is shown as 120°. Lv is therefore not in ascending order
        /// and is not the list index.
        /// </summary>
        class uc_TailToneInfo
        {
            public static List<uc_TailToneInfo> Values { get; }

            static uc_TailToneInfo()
            {
                Values = new List<uc_TailToneInfo>()
                {
                    new uc_TailToneInfo {Lv=0,Desc="OFF" },
                    new uc_TailToneInfo {Lv=550,Desc="55Hz" },
                    new uc_TailToneInfo {Lv=620,Desc="62Hz" },
                    new uc_TailToneInfo {Lv=2590,Desc="259Hz" },
                    new uc_TailToneInfo {Lv=120,Desc="120°" },
                    new uc_TailToneInfo {Lv=180,Desc="180°" },
                    new uc_TailToneInfo {Lv=240,Desc="240°" }
                };
            }
            /// <summary>
            /// Either a frequency in tenths of Hz, an angle in degrees, or 0 for off, depending on
            /// the entry.
            /// </summary>
            public ushort Lv { get; set; }
            public string Desc { get; private set; }
            public override string ToString() { return Desc; }
        }
        /// <summary>
        /// Lv is an index from 0 to 4, not a number of minutes. For example, Lv 3 is shown as
        /// 120min. The ushort type is wider than this range needs.
        /// </summary>
        class uc_APOInfo
        {
            public static List<uc_APOInfo> Values { get; }

            static uc_APOInfo()
            {
                Values = new List<uc_APOInfo>()
                {
                    new uc_APOInfo {Lv=0,Desc="OFF" },
                    new uc_APOInfo {Lv=1,Desc="30min" },
                    new uc_APOInfo {Lv=2,Desc="60min" },
                    new uc_APOInfo {Lv=3,Desc="120min" },
                    new uc_APOInfo {Lv=4,Desc="180min" }
                };
            }
            public ushort Lv { get; set; }
            public string Desc { get; private set; }
            public override string ToString() { return Desc; }
        }
        /// <summary>
        /// Brightness levels begin at 1, not 0, and Lv equals the digit shown. A stored 0 finds no
        /// entry in this list.
        /// </summary>
        class uc_BrightnessInfo
        {
            public static List<uc_BrightnessInfo> Values { get; }

            static uc_BrightnessInfo()
            {
                Values = new List<uc_BrightnessInfo>()
                {
                    new uc_BrightnessInfo {Lv=1,Desc="1" },
                    new uc_BrightnessInfo {Lv=2,Desc="2" },
                    new uc_BrightnessInfo {Lv=3,Desc="3" },
                    new uc_BrightnessInfo {Lv=4,Desc="4" },
                    new uc_BrightnessInfo {Lv=5,Desc="5" },
                    new uc_BrightnessInfo {Lv=6,Desc="6" }
                };
            }
            public byte Lv { get; set; }
            public string Desc { get; private set; }
            public override string ToString() { return Desc; }
        }

        /// <summary>
        /// 21 entries in all, with Lv 0 to 20 equal to the list index. Lv 0 is off and Lv n is
        /// shown as "tone" followed by n.
        /// </summary>
        class uc_RemoteToneInfo
        {
            public static List<uc_RemoteToneInfo> Values { get; }
            static uc_RemoteToneInfo()
            {
                Values = new List<uc_RemoteToneInfo>()
                {
                    new uc_RemoteToneInfo { Lv = 0,Desc="off" },
                    new uc_RemoteToneInfo { Lv = 1,Desc="tone1" },
                    new uc_RemoteToneInfo { Lv = 2,Desc="tone2" },
                    new uc_RemoteToneInfo { Lv = 3,Desc="tone3" },
                    new uc_RemoteToneInfo { Lv = 4,Desc="tone4" },
                    new uc_RemoteToneInfo { Lv = 5,Desc="tone5" },
                    new uc_RemoteToneInfo { Lv = 6,Desc="tone6" },
                    new uc_RemoteToneInfo { Lv = 7,Desc="tone7" },
                    new uc_RemoteToneInfo { Lv = 8,Desc="tone8" },
                    new uc_RemoteToneInfo { Lv = 9,Desc="tone9" },
                    new uc_RemoteToneInfo { Lv = 10,Desc="tone10" },
                    new uc_RemoteToneInfo { Lv = 11,Desc="tone11" },
                    new uc_RemoteToneInfo { Lv = 12,Desc="tone12" },
                    new uc_RemoteToneInfo { Lv = 13,Desc="tone13" },
                    new uc_RemoteToneInfo { Lv = 14,Desc="tone14" },
                    new uc_RemoteToneInfo { Lv = 15,Desc="tone15" },
                    new uc_RemoteToneInfo { Lv = 16,Desc="tone16" },
                    new uc_RemoteToneInfo { Lv = 17,Desc="tone17" },
                    new uc_RemoteToneInfo { Lv = 18,Desc="tone18" },
                    new uc_RemoteToneInfo { Lv = 19,Desc="tone19" },
                    new uc_RemoteToneInfo { Lv = 20,Desc="tone20" }
                };
            }
            /// <summary>
            /// Level from 0 to 20, where 0 means off.
            /// </summary>
            public byte Lv { get; set; }
            public string Desc { get; private set; }
            public override string ToString() { return Desc; }
        }

        /// <summary>
        /// Here Lv is the backlight time in seconds (5, 10, 15), with 0 for the always-on entry.
        /// This differs from uc_BackLightTimeLang below, whose Value counts 5-second steps, so the
        /// two tables cannot be swapped for the same stored byte.
        /// </summary>
        class uc_BackLightTimeInfo
        {
            public static List<uc_BackLightTimeInfo> Values { get; }
            static uc_BackLightTimeInfo()
            {
                Values = new List<uc_BackLightTimeInfo>()
                {
                    new uc_BackLightTimeInfo { Lv = 0,Desc="常亮" },
                    new uc_BackLightTimeInfo { Lv = 5,Desc="5" },
                    new uc_BackLightTimeInfo { Lv = 10,Desc="10" },
                    new uc_BackLightTimeInfo { Lv = 15,Desc="15" }
                };
            }
            public byte Lv { get; set; }
            public string Desc { get; private set; }
            public override string ToString() { return Desc; }
        }

        /// <summary>
        /// Value is the time in 5-second units, with 0 for always-on. For example, 30s is 30 / 5 =
        /// 6 and 300s is 60. The TextToken suffix is the list index, so from the 30s entry on
        /// (index 4, Value 6) the index, the suffix and Value all differ.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_BackLightTimeLang = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>{ Text = "常亮" , TextToken = "BaseConfigModule.BackLightTime.0" , Value = 0 },
            new LangchangeAbleText<byte>{ Text = "5s" , TextToken = "BaseConfigModule.BackLightTime.1" , Value = 1 },
            new LangchangeAbleText<byte>{ Text = "10s" , TextToken = "BaseConfigModule.BackLightTime.2" , Value = 2 },
            new LangchangeAbleText<byte>{ Text = "15s" , TextToken = "BaseConfigModule.BackLightTime.3" , Value = 3 },
            new LangchangeAbleText<byte>{ Text = "30s" , TextToken = "BaseConfigModule.BackLightTime.4" , Value = 6 },
            new LangchangeAbleText<byte>{ Text = "45s" , TextToken = "BaseConfigModule.BackLightTime.5" , Value = 9 },
            new LangchangeAbleText<byte>{ Text = "60s" , TextToken = "BaseConfigModule.BackLightTime.6" , Value = 12 },
            new LangchangeAbleText<byte>{ Text = "120s" , TextToken = "BaseConfigModule.BackLightTime.7" , Value = 24 },
            new LangchangeAbleText<byte>{ Text = "180s" , TextToken = "BaseConfigModule.BackLightTime.8" , Value = 36 },
            new LangchangeAbleText<byte>{ Text = "240s" , TextToken = "BaseConfigModule.BackLightTime.9" , Value = 48 },
            new LangchangeAbleText<byte>{ Text = "300s" , TextToken = "BaseConfigModule.BackLightTime.10" , Value = 60 }
        };

        /// <summary>
        /// Entries set only Value and Text, with no TextToken. Text is a number that falls as Value
        /// rises: Value 0 is 2100 and Value 3 is 1000.
        /// </summary>
        class RelayActiveTone : LangchangeAbleText<byte>
        {
            public static readonly List<RelayActiveTone> RelayActiveTones = new List<RelayActiveTone>()
            {
                new RelayActiveTone { Value =0 , Text = "2100"  },
                new RelayActiveTone { Value =1 , Text = "1750"  },
                new RelayActiveTone { Value =2 , Text = "1450"  },
                new RelayActiveTone { Value =3 , Text = "1000"  }
            };
            /// <summary>
            /// Passes the language to ChangeLanguage on every shared entry. These entries have no
            /// TextToken, so what that call does with them depends on LangchangeAbleText.
            /// </summary>
            public static void Change(I18n lang)
            {
                RelayActiveTones.ForEach(a => a.ChangeLanguage(lang));
            }
        }
        /// <summary>
        /// Two modes: Value 0 for the channel mode text and Value 1 for VFO. The TextToken suffixes
        /// match the Values.
        /// </summary>
        class VFOMode : LangchangeAbleText<byte>
        {
            public static readonly List<VFOMode> VFOModes = new List<VFOMode>
            {
                new VFOMode { Value = 0 , Text = "信道" , TextToken = "BaseConfigModule.VFOModes.0" },
                new VFOMode { Value =1 , Text = "VFO" , TextToken = "BaseConfigModule.VFOModes.1" }
            };
            /// <summary>
            /// Relabels both shared mode entries for the given language.
            /// </summary>
            public static void Change(I18n lang)
            {
                VFOModes.ForEach(a => a.ChangeLanguage(lang));
            }
        }
        /// <summary>
        /// Three choices with Value 0 to 2. Value, list index and TextToken suffix are all the same
        /// here.
        /// </summary>
        class ScanTypeReset : LangchangeAbleText<byte>
        {
            public static readonly List<ScanTypeReset> ScanTypeResets = new List<ScanTypeReset> {
                new ScanTypeReset { Value = 0 , Text  = "时间" , TextToken = "BaseConfigModule.ScanTypeResets.0" },
                new ScanTypeReset { Value = 1 , Text = "载波" , TextToken = "BaseConfigModule.ScanTypeResets.1" },
                new ScanTypeReset { Value =2 , Text  = "搜索" , TextToken="BaseConfigModule.ScanTypeResets.2" }
            };
            /// <summary>
            /// Relabels the three shared scan entries for the given language.
            /// </summary>
            public static void Change(I18n lang)
            {
                ScanTypeResets.ForEach(a => a.ChangeLanguage(lang));
            }
        }

        /// <summary>
        /// Value 0 is the off entry. Values 1 and 2 are the two dual modes, and their TextToken
        /// suffixes match their Values.
        /// </summary>
        class DualStandby : LangchangeAbleText<byte>
        {
            public static readonly List<DualStandby> DualStandbys = new List<DualStandby>
            {
                new DualStandby { Value = 0 , Text = "关闭" , TextToken = "BaseConfigModule.DualStandbys.0" },
                new DualStandby { Value = 1 , Text = "双段双守" , TextToken = "BaseConfigModule.DualStandbys.1" },
                new DualStandby { Value =2 , Text = "双段单守"  , TextToken="BaseConfigModule.DualStandbys.2"}
            };
            /// <summary>
            /// Relabels the shared standby entries for the given language.
            /// </summary>
            public static void Change(I18n lang)
            {
                DualStandbys.ForEach(a => a.ChangeLanguage(lang));
            }
        }

        /// <summary>
        /// Values 0 to 2 follow the list order. The display texts stand for number, name and
        /// frequency, in that order.
        /// </summary>
        class ChannelDisplayMode : LangchangeAbleText<byte>
        {
            public static readonly List<ChannelDisplayMode> ChannelDisplayModes = new List<ChannelDisplayMode> {
                new ChannelDisplayMode { Value = 0 , Text = "号码" , TextToken = "BaseConfigModule.ChannelDisplayModes.0" },
                new ChannelDisplayMode { Value = 1 , Text = "名称" , TextToken = "BaseConfigModule.ChannelDisplayModes.1" },
                new ChannelDisplayMode { Value = 2 , Text = "频率", TextToken = "BaseConfigModule.ChannelDisplayModes.2" }
            };
            /// <summary>
            /// Relabels the shared display-mode entries for the given language.
            /// </summary>
            public static void Change(I18n lang)
            {
                ChannelDisplayModes.ForEach(a => a.ChangeLanguage(lang));
            }
        }

        /// <summary>
        /// The TextToken suffix is Value plus one: Value 0 uses .1 and Value 2 uses .3. A token
        /// cannot be rebuilt from Value alone.
        /// </summary>
        class BootSplash : LangchangeAbleText<byte>
        {
            public static readonly List<BootSplash> BootSplashes = new List<BootSplash> {
                new BootSplash { Value = 0 , Text = "图片" , TextToken = "BaseConfigModule.BootSplashes.1" },
                new BootSplash { Value = 1 , Text = "字符" , TextToken = "BaseConfigModule.BootSplashes.2" },
                new BootSplash { Value = 2 , Text = "电池电量" , TextToken = "BaseConfigModule.BootSplashes.3" }
            };
            /// <summary>
            /// Relabels the shared splash entries for the given language.
            /// </summary>
            public static void Change(I18n lang)
            {
                BootSplashes.ForEach(a => a.ChangeLanguage(lang));
            }
        }

        /// <summary>
        /// Value is the number shown, in steps of 30 from 30 to 180, with 0 for off. All of these
        /// fit in a byte because the largest is 180. The TextToken suffix is the list index, so
        /// Value 90 uses suffix .3.
        /// </summary>
        class TOTType : LangchangeAbleText<byte>
        {
            public static readonly List<TOTType> TOTTypes = new List<TOTType>
            {
                new TOTType { Value = 0 , Text = "关闭", TextToken="BaseConfigModule.TOTTypes.0" },
                new TOTType { Value = 30 , Text = "30", TextToken="BaseConfigModule.TOTTypes.1" },
                new TOTType { Value = 60 , Text = "60", TextToken="BaseConfigModule.TOTTypes.2" },
                new TOTType { Value = 90 , Text = "90", TextToken="BaseConfigModule.TOTTypes.3" },
                new TOTType { Value = 120 , Text = "120", TextToken="BaseConfigModule.TOTTypes.4" },
                new TOTType { Value = 150 , Text = "150", TextToken="BaseConfigModule.TOTTypes.5" },
                new TOTType { Value = 180 , Text = "180", TextToken="BaseConfigModule.TOTTypes.6" }
            };

            /// <summary>
            /// Relabels the shared timeout entries for the given language.
            /// </summary>
            public static void Change(I18n lang)
            {
                TOTTypes.ForEach(a => a.ChangeLanguage(lang));
            }
        }

        /// <summary>
        /// A localizable counterpart of PowerSaveLevelInfo, with the same Values 0 to 3 and the
        /// same ratio texts. Here the texts can also be replaced through TextToken.
        /// </summary>
        class SaveValue : LangchangeAbleText<byte>
        {
            public static readonly List<SaveValue> SaveValues = new List<SaveValue>
            {
                new SaveValue { Value = 0 , Text = "关闭" , TextToken="BaseConfigModule.SaveValues.0" },
                new SaveValue { Value = 1 , Text = "1:1" , TextToken="BaseConfigModule.SaveValues.1" },
                new SaveValue { Value = 2 , Text = "1:2" , TextToken="BaseConfigModule.SaveValues.2" },
                new SaveValue { Value = 3 , Text = "1:4" , TextToken="BaseConfigModule.SaveValues.3" }
            };

            /// <summary>
            /// Relabels the shared power-save entries for the given language.
            /// </summary>
            public static void Change(I18n lang)
            {
                SaveValues.ForEach(a => a.ChangeLanguage(lang));
            }
        }

        /// <summary>
        /// The first entry has Value 255, with 0 and 1 after it, so the list is not in Value order
        /// and index 0 holds 255. Each TextToken suffix equals its Value.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_SqLang = new List<LangchangeAbleText<byte>> {
            new LangchangeAbleText<byte>{ Text = "静噪常开" , TextToken = "BaseConfigModule.Sq.255" , Value = 255 },
            new LangchangeAbleText<byte>{ Text = "静噪正常" , TextToken = "BaseConfigModule.Sq.0" , Value = 0 },
            new LangchangeAbleText<byte>{ Text = "静噪加强" , TextToken = "BaseConfigModule.Sq.1" , Value = 1 },
        };

        /// <summary>
        /// Public, static and mutable, so every FrmBaseConfigs instance and any outside code share
        /// and can overwrite the same four slots. All four start at 0.
        /// </summary>
        public static int[] myIdList = new int[4] { 0, 0, 0, 0 };
    }
}
