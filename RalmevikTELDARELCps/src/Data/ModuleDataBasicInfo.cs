/*
 * Holds the device identity block: six GBK text fields whose widths come from the module's
 * parameter bytes, followed by a 24-byte last-write timestamp. ParserParamBytes has to fill the
 * six widths before R or W runs, since both use them as field lengths. R also parses the
 * frequency-range text into MHz bounds, adds each range to the shared Settings.FreqRange list and,
 * when there are exactly two ranges, fills FreqValueRange. W writes the six strings back and puts
 * the current local time in place of the stored timestamp.
 */
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public sealed class ModuleDataBasicInfo : ModuleData
    {
        public override string ShortName => "BI";
        public override Byte Index => 1;
        /// <summary>
        /// Byte widths of the six text fields, in read order; each stays 0 until ParserParamBytes
        /// runs.
        /// </summary>
        public Byte MAX_SERIAL_NUM_LEN { get; private set; }
        public Byte MAX_DEV_NAME_LEN { get; private set; }
        public Byte MAX_DEV_CODE_LEN { get; private set; }
        public Byte MAX_DEV_TYPE_LEN { get; private set; }
        public Byte MAX_FREQ_RANGE_LEN { get; private set; }
        public Byte MAX_SOFT_VER_LEN { get; private set; }
        /// <summary>
        /// Stays null unless R finds exactly two ranges; each array holds a lower and an upper MHz
        /// value.
        /// </summary>
        public List<UInt32[]> FreqValueRange { get; private set; }
        public UInt32 MaxFreq { get; private set; }
        public UInt32 MinFreq { get; private set; }
        public UInt32 DefaultFreqValue { get; private set; } = 136000000;
        /// <summary>
        /// Scales the MHz bound by 1,000,000, so a MaxFreq of 480 gives 480000000; a bound above
        /// 4294 does not fit in a UInt32.
        /// </summary>
        public UInt32 MaxFreqValue => MaxFreq * 1000000u;
        public UInt32 MinFreqValue => MinFreq * 1000000u;
        /// <summary>
        /// 基本信息
        /// </summary>
        public UeDeviceBasicInfo BasicInfo { get; }
        /// <summary>
        /// 最后一次写入时间 长度24字节
        /// </summary>
        public String LastWriteTimeStampString { get; private set; }
        /// <summary>
        /// 最后一次写入时间
        /// </summary>
        public DateTime LastWriteTime { get; private set; }
        public const int LengthOfLastWriteTimeStampBytes = 24;

        public ModuleDataBasicInfo(DataLayoutModuleInfo dmi)
            : base(dmi)
        {
            BasicInfo = new UeDeviceBasicInfo();
        }

        /// <summary>
        /// The six width bytes come in the same order that R and W use for the strings, so
        /// reordering here means reordering there too.
        /// </summary>
        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_SERIAL_NUM_LEN = r.ReadByte();
            MAX_DEV_NAME_LEN = r.ReadByte();
            MAX_DEV_CODE_LEN = r.ReadByte();
            MAX_DEV_TYPE_LEN = r.ReadByte();
            MAX_FREQ_RANGE_LEN = r.ReadByte();
            MAX_SOFT_VER_LEN = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            this.BasicInfo.Sn = r.ReadStringGBK(MAX_SERIAL_NUM_LEN, true);
            this.BasicInfo.DeviceName = r.ReadStringGBK(MAX_DEV_NAME_LEN, true);
            this.BasicInfo.KindCode = r.ReadStringGBK(MAX_DEV_CODE_LEN, true);
            this.BasicInfo.MechineType = r.ReadStringGBK(MAX_DEV_TYPE_LEN, true);
            this.BasicInfo.HzRange = r.ReadStringGBK(MAX_FREQ_RANGE_LEN, true);
            this.BasicInfo.Ver = r.ReadStringGBK(MAX_SOFT_VER_LEN, true);

            // The bounds start at the widest values so the first range always replaces them.
            UInt32 minFreq = UInt32.MaxValue;
            UInt32 maxFreq = 0;
            // "136M-174M,400M-480M" gives ranges 136–174 and 400–480, MinFreq 136 and MaxFreq 480.
            // Each entry needs a '-' and an 'M' on both sides or the index or Substring throws; an
            // empty HzRange throws too, since splitting it yields one empty entry.
            foreach (string each in BasicInfo.HzRange.Split(','))
            {
                FreqRange fr = new FreqRange();
                String[] strsOfFreq = each.Split('-');
                fr.Min = int.Parse(strsOfFreq[0].Substring(0, strsOfFreq[0].IndexOf('M')));
                fr.Max = int.Parse(strsOfFreq[1].Substring(0, strsOfFreq[1].IndexOf('M')));
                // Appends to the shared list, so each call of R adds its ranges again.
                Settings.FreqRange.Add(fr);
                minFreq = Math.Min(minFreq, (UInt32)fr.Min);
                maxFreq = Math.Max(maxFreq, (UInt32)fr.Max);
            }
            MinFreq = minFreq;
            MaxFreq = maxFreq;
            // The timestamp follows the six strings in the stream; the parsing above does not
            // consume reader bytes.
            this.LastWriteTimeStampString = r.ReadStringGBK(LengthOfLastWriteTimeStampBytes, true);
            this.LastWriteTime = ParserTimeStringToDateTime(this.LastWriteTimeStampString);

            Console.WriteLine("频率范围 "+BasicInfo.HzRange);
            String[] freqs = BasicInfo.HzRange.ToUpper().Split(',');
            // Only a string with exactly two ranges fills FreqValueRange; a number that fails
            // TryParse leaves 0 in its slot.
            if (freqs.Length == 2)
            {
                FreqValueRange = new List<uint[]>();
                foreach (String each in freqs)
                {
                    String[] strsOfFreq = each.Split('-');
                    if (strsOfFreq.Length == 2)
                    {
                        UInt32[] arr = new UInt32[2];
                        Int32 mByteIndex = strsOfFreq[0].IndexOf("M");
                        String strLower = strsOfFreq[0].Substring(0, mByteIndex);
                        UInt32 tmp = 0;
                        if (UInt32.TryParse(strsOfFreq[0].Contains("M") ? strLower : strsOfFreq[0], out tmp))
                        {
                            arr[0] = tmp;
                        }
                        tmp = 0;
                        Int32 mByteIndex1 = strsOfFreq[1].IndexOf("M");
                        String strMax = strsOfFreq[1].Substring(0, mByteIndex1);
                        if (UInt32.TryParse(strsOfFreq[1].Contains("M") ? strMax : strsOfFreq[1], out tmp))
                        {
                            arr[1] = tmp;
                        }

                        FreqValueRange.Add(arr);
                    }
                }
            }
            Console.WriteLine("频率范围解析成功");
        }

        private static readonly DateTime _zTime = new DateTime(2018, 1, 1);

        /// <summary>
        /// 设置参数或读取状态时，时间格式设置为：yyyy.MM.dd HH:mm:ss 1
        /// </summary>
        /// <param name="strTime"></param>
        /// <returns></returns>
        static DateTime ParserTimeStringToDateTime(String strTime)
        {
            // Expects "yyyy.MM.dd HH:mm:ss d" as three space-separated parts and never checks the
            // third. An empty string or a malformed date part gives DateTime.MinValue.
            DateTime _dtmin = DateTime.MinValue;
            if (String.IsNullOrEmpty(strTime)) return _dtmin;
            try
            {
                String[] DateTimeWeek = strTime.Split(' ');
                if (DateTimeWeek.Length != 3) return _dtmin;
                String[] YMD = DateTimeWeek[0].Split('.');
                if (YMD.Length != 3) return _dtmin;
                int year = 0;
                int month = 0;
                int day = 0;
                if (!int.TryParse(YMD[0], out year)) return _dtmin;
                if (!int.TryParse(YMD[1], out month)) return _dtmin;
                if (!int.TryParse(YMD[2], out day)) return _dtmin;
                // Out-of-range parts such as month 13 or hour 25 make the constructor throw, which
                // the catch turns into DateTime.MinValue.
                _dtmin = new DateTime(year, month, day);

                String[] HMS = DateTimeWeek[1].Split(':');
                // From here a malformed time part returns the date already built, at midnight.
                if (HMS.Length != 3) return _dtmin;
                int hour = 0;
                int minus = 0;
                int second = 0;
                if (!int.TryParse(HMS[0], out hour)) return _dtmin;
                if (!int.TryParse(HMS[1], out minus)) return _dtmin;
                if (!int.TryParse(HMS[2], out second)) return _dtmin;
                _dtmin = new DateTime(year, month, day, hour, minus, second);
                return _dtmin;
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Writes the six strings at their parameter widths, then a fresh timestamp; the
        /// LastWriteTimeStampString read by R is not written back.
        /// </summary>
        public override void W(BinaryWriter w)
        {
            w.WriteStringGBKWithMaxLength(this.BasicInfo.Sn, MAX_SERIAL_NUM_LEN);
            w.WriteStringGBKWithMaxLength(this.BasicInfo.DeviceName, MAX_DEV_NAME_LEN);
            w.WriteStringGBKWithMaxLength(this.BasicInfo.KindCode, MAX_DEV_CODE_LEN);
            w.WriteStringGBKWithMaxLength(this.BasicInfo.MechineType, MAX_DEV_TYPE_LEN);
            w.WriteStringGBKWithMaxLength(this.BasicInfo.HzRange, MAX_FREQ_RANGE_LEN);
            w.WriteStringGBKWithMaxLength(this.BasicInfo.Ver, MAX_SOFT_VER_LEN);
            DateTime now = DateTime.Now;
            // DayOfWeek runs from Sunday = 0 to Saturday = 6; moving Sunday to 7 gives Monday 1
            // through Sunday 7 as the trailing digit.
            byte dayOfWeek = (byte)now.DayOfWeek;
            if( dayOfWeek == 0)
            {
                dayOfWeek = 7;
            }
            // The text is 19 characters of date and time, a space and one digit, 21 in all, within
            // the 24-byte field.
            String strTimeWeek = String.Format("{0} {1}", now.ToString("yyyy.MM.dd HH:mm:ss"), dayOfWeek);

            w.WriteStringGBKWithMaxLength(strTimeWeek, LengthOfLastWriteTimeStampBytes);
        }
    }
}
