/*
 * Reads and writes the 32-byte PTT ID block of module index 19 into a PTTIdData. R keeps seven
 * fields and discards the 16-bit words between and after them. W writes the same fields in the
 * same order and fills each skipped region with zero bytes.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public class ModuleDataPTTId : ModuleData
    {
        public override string ShortName { get { return "PD"; } }

        public override byte Index { get { return 19; } }

        public PTTIdData PTT { get; private set; }

        public ModuleDataPTTId(DataLayoutModuleInfo dmi) : base(dmi)
        {
            PTT = new PTTIdData();
        }

        public override void R(BinaryReader r)
        {
            PTT.PrivateId = r.ReadUInt16();
            PTT.PrivateIdTwo = r.ReadUInt16();
            // Two 16-bit words are read and dropped here, one more after MdcTone, and seven after
            // DisPlayTime.
            r.ReadUInt16();
            r.ReadUInt16();
            PTT.PTTType = r.ReadByte();
            PTT.MdcTone = r.ReadByte();
            r.ReadUInt16();
            PTT.PreTime = r.ReadUInt16();
            PTT.SyncLen = r.ReadUInt16();
            PTT.DisPlayTime = r.ReadUInt16();
            r.ReadUInt16();
            r.ReadUInt16();
            r.ReadUInt16();
            r.ReadUInt16();
            r.ReadUInt16();
            r.ReadUInt16();
            r.ReadUInt16();
        }

        public override void W(BinaryWriter w)
        {
            // Each skipped region is filled with single zero bytes: four here, two after MdcTone
            // and fourteen at the end, matching the 4, 2 and 14 bytes that R skips.
            byte reversed = 0x00;
            w.Write(PTT.PrivateId);
            w.Write(PTT.PrivateIdTwo);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(PTT.PTTType);
            w.Write(PTT.MdcTone);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(PTT.PreTime);
            w.Write(PTT.SyncLen);
            w.Write(PTT.DisPlayTime);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
            w.Write(reversed);
        }
    }
}
