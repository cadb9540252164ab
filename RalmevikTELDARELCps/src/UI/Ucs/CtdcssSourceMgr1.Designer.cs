using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs;

public static class CtdcssSourceMgr1
{
    public static readonly ushort[]             CTCSSValues;
    public static readonly ushort[]             CDCSSValues;
    public static readonly ushort[]             CDCSSInverse;

    private static List<CtdcssSource>           _sources;
    static                                      CtdcssSourceMgr1()
    {
        CTCSSValues = new ushort[] { 670, 693, 719, 744, 770, 797, 825, 854, 885, 915, 948, 974, 1000, 1035, 1072, 1109, 1148, 1188, 1230, 1273, 1318, 1365, 1413, 1462, 1514, 1567, 1598, 1622, 1655, 1679, 1713, 1738, 1773, 1799, 1835, 1862, 1899, 1928, 1966, 1995, 2035, 2065, 2107, 2181, 2257, 2291, 2336, 2418, 2503, 2541 };
        CDCSSValues = new ushort[] { 0023, 0025, 0026, 0031, 0032, 0036, 0043, 0047, 0051, 0053, 0054, 0065, 0071, 0072, 0073, 0074, 0114, 0115, 0116, 0122, 0125, 0131, 0132, 0134, 0143, 0145, 0152, 0155, 0156, 0162, 0165, 0172, 0174, 0205, 0212, 0223, 0225, 0226, 0243, 0244, 0245, 0246, 0251, 0252, 0255, 0261, 0263, 0265, 0266, 0271, 0274, 0306, 0311, 0315, 0325, 0331, 0332, 0343, 0346, 0351, 0356, 0364, 0365, 0371, 0411, 0412, 0413, 0423, 0431, 0432, 0445, 0446, 0452, 0454, 0455, 0462, 0464, 0465, 0466, 0503, 0506, 0516, 0523, 0526, 0532, 0546, 0565, 0606, 0612, 0624, 0627, 0631, 0632, 0645, 0654, 0662, 0664, 0703, 0712, 0723, 0731, 0732, 0734, 0743, 0754 };
        CDCSSInverse = new ushort[] { 0023, 0025, 0026, 0031, 0032, 0036, 0043, 0047, 0051, 0053, 0054, 0065, 0071, 0072, 0073, 0074, 0114, 0115, 0116, 0122, 0125, 0131, 0132, 0134, 0143, 0145, 0152, 0155, 0156, 0162, 0165, 0172, 0174, 0205, 0212, 0223, 0225, 0226, 0243, 0244, 0245, 0246, 0251, 0252, 0255, 0261, 0263, 0265, 0266, 0271, 0274, 0306, 0311, 0315, 0325, 0331, 0332, 0343, 0346, 0351, 0356, 0364, 0365, 0371, 0411, 0412, 0413, 0423, 0431, 0432, 0445, 0446, 0452, 0454, 0455, 0462, 0464, 0465, 0466, 0503, 0506, 0516, 0523, 0526, 0532, 0546, 0565, 0606, 0612, 0624, 0627, 0631, 0632, 0645, 0654, 0662, 0664, 0703, 0712, 0723, 0731, 0732, 0734, 0743, 0754 };

        _sources=new List<CtdcssSource>();

        _sources.Add(new CtdcssSource(0x01, "CTCSS",        CTCSSValues, "0.0", 0.1f));
        _sources.Add(new CtdcssSource(0x02, "CDCSS",        CDCSSValues, "000"));
        _sources.Add(new CtdcssSource(0x03, "CDCSS Inverse",CDCSSInverse, "000"));
    }
    public static List<CtdcssSource>            GetSources()
    {
        return _sources;
    }
    public static void                          ChangeLange(I18NLang lang)
    {
    }

    public class                                CtdcssSource
    {
        //from 0x01 to 0x03
        public byte                             Value { get; }
        public string                           Name { get; private set; }
        public string                           Format { get; private set; }
        public int                              Count => Items.Count;
        public List<CtdcssItem>                 Items { get; }
        public float                            DisplayRate { get; set; } = 1;

        public                                  CtdcssSource(byte value, string name, ushort[] values, string format = null, float rate = 1)
        {
            Value = value;
            Name = name;
            Format = format;
            DisplayRate=rate;
            Items = new List<CtdcssItem>();
            if (values != null && values.Length != 0)
            {
                for (ushort i=0;i<values.Length; i++)
                {
                    CtdcssItem item = new(((ushort)(i + 1)), values[i], format, rate);
                    Items.Add(item);
                }
            }
        }
        public CtdcssItem                       GetDefaultValueOrBuildFb(float displayValue)
        {
            ushort n1 = (ushort)Math.Round(displayValue/DisplayRate);
            var item = Items.FirstOrDefault(a => a.Value==n1);
            
            item=item??new CtdcssItem_Fb(displayValue, n1, Format, DisplayRate);
            return item;
        }
        public override string ToString() => Name;
    }

    public class                                CtdcssItem
    {
        public ushort                           Index { get; private set; }
        public ushort                           Value { get; set; }
        public float                            DisplayValue { get => Value*DisplayRate; }
        public string                           Format { get; set; }
        public float                            DisplayRate { get; set; } = 1;
        public virtual bool                     IsBuildInValue => true;
        public ushort                           P1 { get; set; }
        public ushort                           P2 { get; set; }


        public                                  CtdcssItem(ushort index, ushort value, string format, float displayRate = 1)
        {
            Index = index;
            Value = value;
            Format = format;
            DisplayRate = displayRate;
            
        }
        public virtual ushort                   GetFinalValueToWrite(CtdcssSourceMgr1.ValueType type)
        {
            if (type == ValueType.OValue)
                return Value;
            return Index;
        }
        public override string                  ToString()
        {
            return Format != null ? DisplayValue.ToString(Format) : DisplayValue.ToString(); 
        }

        
    }
    public class                                CtdcssItem_Fb
        : CtdcssItem
    {
        public override bool                    IsBuildInValue => false;
        public float                            InputValue { get; private set; }

        public                                  CtdcssItem_Fb(float inputValue, ushort value,
            string format,float displayRate=1)
            : base(0, value, format,displayRate)
        {
            InputValue=inputValue;
        }
        public override ushort                  GetFinalValueToWrite(CtdcssSourceMgr1.ValueType type)
        {
            double a = (Math.PI * 2 * (double)(Value * DisplayRate)) / 8000f;
            double y = 2 * (Math.Cos(a)) * (1 << 14);
            double x = (Math.Sin(a)) * (1 << 14);
            double i = Math.Round(y, MidpointRounding.AwayFromZero);
            x = Math.Round(x, MidpointRounding.AwayFromZero);
            uint y_uInt = Convert.ToUInt32(i);
            byte yL = (byte)(y_uInt & 0xFF);
            byte yH = (byte)((y_uInt >> 8) & 0xFF);
            P1 = (ushort)(yL + (yH << 8));

            uint x_uInt = Convert.ToUInt32(x);
            byte xL = (byte)(x_uInt & 0xFF);
            byte xH = (byte)((x_uInt >> 8) & 0xFF);
            P2 = (ushort)(xL + (xH << 8));
            return Value;
        }
        public override string                  ToString()
        {
            return Format != null ? DisplayValue.ToString(Format) : DisplayValue.ToString();
        }
    }

    public enum                                 ValueType : byte
    {
        Index = 0, 
        OValue = 1,
    }
}
