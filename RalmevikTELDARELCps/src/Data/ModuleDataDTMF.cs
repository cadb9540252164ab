/*
 * Reads and writes the DTMF block: the four counts from the module's parameter bytes set how many
 * entries R reads, and W writes back whatever the three lists hold, in the same order. Entry
 * indices are not stored; R numbers them from their position, so W drops Index and a reordered
 * list is renumbered on the next read.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// DTMF block: SYS_NUM timing sets of 12 bytes (side tone, reserved byte, four times, reserved
    /// word), ENC_CODE_NUM codes (length byte, ENC_CODE_LEN ASCII bytes), then PTTID_NUM PTT ID
    /// entries of 6 bytes (five fields and a reserved byte). Indices count from 1 in table order.
    /// </summary>
    public sealed class ModuleDataDTMF : ModuleData
    {
        public override string ShortName => "DM";
        public override byte Index => 11;

        public byte SYS_NUM { get; private set; }
        public byte ENC_CODE_NUM { get; private set; }
        public byte ENC_CODE_LEN { get; private set; }
        public byte PTTID_NUM { get; private set; }

        public List<DtmfInfo> DtmfSysList { get; } = new List<DtmfInfo>();
        public List<DtmfEncCode> EncCodeList { get; } = new List<DtmfEncCode>();
        public List<DtmfPTTID> PttIdList { get; } = new List<DtmfPTTID>();

        public ModuleDataDTMF(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        /// <summary>
        /// R depends on these four counts, in this order: each loop bound and the code width come
        /// from here, so they must be read first.
        /// </summary>
        protected override void ParserParamBytes(BinaryReader r)
        {
            SYS_NUM = r.ReadByte();
            ENC_CODE_NUM = r.ReadByte();
            ENC_CODE_LEN = r.ReadByte();
            PTTID_NUM = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            for (int i = 0; i < SYS_NUM; i++)
            {
                var d = new DtmfInfo { Index = (byte)(i + 1), SideTone = r.ReadByte() };
                r.ReadByte();
                d.PreTime = r.ReadUInt16();
                d.DuraTime = r.ReadUInt16();
                d.IntervalTime = r.ReadUInt16();
                d.RetsetTime = r.ReadUInt16();
                r.ReadUInt16();
                DtmfSysList.Add(d);
            }
            for (int i = 0; i < ENC_CODE_NUM; i++)
            {
                // Each code takes 1 + ENC_CODE_LEN bytes whatever its length; only the first len
                // bytes are kept, e.g. len 5 with a width of 16 keeps 5 and drops the 11 padding
                // bytes.
                var len = r.ReadByte();
                var bytes = r.ReadBytes(ENC_CODE_LEN);
                var c = new DtmfEncCode { Index = (byte)(i + 1), Content = bytes.Take(len).ToArray() };
                c.ContentString = Encoding.ASCII.GetString(c.Content);
                EncCodeList.Add(c);
            }
            for (int i = 0; i < PTTID_NUM; i++)
            {
                PttIdList.Add(new DtmfPTTID
                {
                    Index = (byte)(i + 1),
                    SysIdx = r.ReadByte(),
                    SendMode = r.ReadByte(),
                    Mode = r.ReadByte(),
                    UpLineIdx = r.ReadByte(),
                    DnLineIdx = r.ReadByte(),
                });
                r.ReadByte();
            }
        }

        public override void W(BinaryWriter w)
        {
            // Each list is written in full, so writing more or fewer entries than its count
            // changes the block's size.
            foreach (var d in DtmfSysList)
            {
                w.Write(d.SideTone);
                w.Write((byte)0);
                w.Write(d.PreTime);
                w.Write(d.DuraTime);
                w.Write(d.IntervalTime);
                w.Write(d.RetsetTime);
                w.Write((ushort)0);
            }
            foreach (var c in EncCodeList)
            {
                // A null code is written as length 0 followed by ENC_CODE_LEN zero bytes.
                var bytes = c.Content ?? new byte[0];
                // Longer codes are cut: with a width of 16, a 20-byte code writes length 16 and
                // its first 16 bytes; a 5-byte code writes 5, its bytes, then 11 zeros, so each
                // code fills its slot.
                var len = bytes.Length > ENC_CODE_LEN ? ENC_CODE_LEN : bytes.Length;
                w.Write((byte)len);
                w.Write(bytes, 0, len);
                w.Write(new byte[ENC_CODE_LEN - len]);
            }
            foreach (var p in PttIdList)
            {
                w.Write(p.SysIdx);
                w.Write(p.SendMode);
                w.Write(p.Mode);
                w.Write(p.UpLineIdx);
                w.Write(p.DnLineIdx);
                w.Write((byte)0);
            }
        }
    }
}
