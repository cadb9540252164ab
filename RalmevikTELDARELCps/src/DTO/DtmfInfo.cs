/*
 * Plain settable holder for a side-tone byte, four DTMF timing values and two reserve fields, with
 * no logic or validation.
 */
using Ralmevik.TELDAREL.Cps.Core;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class DtmfInfo
    {
        public byte SideTone { get; set; }
        public byte Reserve1 { get; set; }
        public ushort PreTime { get; set; }
        public ushort DuraTime { get; set; }
        public ushort IntervalTime { get; set; }
        public ushort RetsetTime { get; set; }
        public ushort Reserve2 { get; set; }
    }
}
