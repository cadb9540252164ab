/*
 * Plain holders for DTMF data: system timing entries, encode codes and PTT ID settings.
 * DtmfInfo.ToString labels an entry by index, so Index 2 shows as "DTMF 2". DtmfEncCode keeps
 * Content and ContentString as separate properties, and nothing here converts between them.
 */
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Data {
    public class DtmfInfo {
        public byte Index { get; set; }
        public byte SideTone { get; set; }

        public ushort PreTime { get; set; }
        public ushort DuraTime { get; set; }
        public ushort IntervalTime { get; set; }
        public ushort RetsetTime { get; set; }

        public override string ToString() {
            return $"DTMF {Index}";
        }
    }

    public class DtmfEncCode {
        public byte Index { get; set; }
        public byte[] Content { get; set; }
        public string ContentString { get; set; }

     }

 

    public class DtmfPTTID { 
        public byte Index { get; set; }
        public byte SysIdx { get; set; }                //数字系统
        public byte SendMode { get; set; }              //发送方式
        public byte Mode { get; set; }                  //ANI编码 (启用,关闭,TX)
        public byte UpLineIdx { get; set; }             //发射起始符 (ABCD);
        public byte DnLineIdx { get; set;}              //发射结束符 (ABCD);
    }
}
