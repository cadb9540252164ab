/*
 * Reads and writes the scan list block as a list of ScanListInfo. ParserParamBytes sets the list
 * limit, the name length and the channel limit that R and W use to size each slot, so it must run
 * first. R turns the first count slots into lists and seeks past the others. W writes the lists in
 * order, zero-pads each channel table and then the unused slots, so the block keeps its fixed
 * size.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// One scan list; channels pick it by Index (0 means no scan list).
    /// </summary>
    public class ScanListInfo
    {
        public byte Index { get; set; }
        public string Name { get; set; }
        public List<ushort> Channels { get; set; } = new List<ushort>();

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Scan list block: the list count, then MAX_SCAN_LIST_NUM slots (index, reserved byte, channel
    /// count, name, MAX_SCAN_CHANNEL channel indices). Used lists come first; the rest of the slots
    /// are zero.
    /// </summary>
    public sealed class ModuleDataScanList : ModuleData
    {
        public override string ShortName => "SL";
        public override byte Index => 6;

        public byte MAX_SCAN_LIST_NUM { get; private set; }
        public byte SCAN_NAME_LEN { get; private set; }
        public ushort MAX_SCAN_CHANNEL { get; private set; }

        public List<ScanListInfo> List { get; } = new List<ScanListInfo>();

        /// <summary>
        /// Index byte, reserved byte and the 2-byte channel count make 4 bytes, plus the name and 2
        /// bytes per channel; for example a 16-byte name and 100 channels give 4 + 16 + 200 = 220.
        /// </summary>
        private int SlotSize => 4 + SCAN_NAME_LEN + 2 * MAX_SCAN_CHANNEL;

        public ModuleDataScanList(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_SCAN_LIST_NUM = r.ReadByte();
            SCAN_NAME_LEN = r.ReadByte();
            // The channel limit is a 16-bit value, unlike the two byte-sized fields before it, so
            // the order and widths here must match the parameter bytes exactly.
            MAX_SCAN_CHANNEL = r.ReadUInt16();
        }

        public override void R(BinaryReader r)
        {
            var count = r.ReadUInt16();
            r.ReadUInt16();
            for (int i = 0; i < MAX_SCAN_LIST_NUM; i++)
            {
                if (i >= count)
                {
                    r.BaseStream.Seek(SlotSize, SeekOrigin.Current);
                    continue;
                }
                var s = new ScanListInfo { Index = r.ReadByte() };
                // Reserved byte; W writes zero in its place.
                r.ReadByte();
                var num = r.ReadUInt16();
                s.Name = r.ReadStringGBK(SCAN_NAME_LEN, true);
                for (int j = 0; j < MAX_SCAN_CHANNEL; j++)
                {
                    var ch = r.ReadUInt16();
                    // Every channel entry is read so the slot boundary is kept; entries past num
                    // are dropped.
                    if (j < num)
                        s.Channels.Add(ch);
                }
                List.Add(s);
            }
        }

        public override void W(BinaryWriter w)
        {
            w.Write((ushort)List.Count);
            w.Write((ushort)0);
            foreach (var s in List)
            {
                w.Write(s.Index);
                w.Write((byte)0);
                w.Write((ushort)s.Channels.Count);
                w.WriteStringGBKWithMaxLength(s.Name, SCAN_NAME_LEN);
                s.Channels.ForEach(w.Write);
                w.Write(new byte[2 * (MAX_SCAN_CHANNEL - s.Channels.Count)]);
            }
            w.Write(new byte[SlotSize * (MAX_SCAN_LIST_NUM - List.Count)]);
        }
    }
}
