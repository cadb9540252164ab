using Ralmevik.TELDAREL.Cps.Helpers;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// One zone: its name and the indices of its channels, in zone order.
    /// </summary>
    public class ZoneInfo
    {
        public ushort Index { get; set; }
        public string Name { get; set; }
        public ushort ChannelNum { get; set; }
        public List<ushort> ChannelList { get; set; } = new List<ushort>();
    }

    /// <summary>
    /// Zone block: the upper and lower current zone, the zone count, then MAX_ZONE_NUM zone slots
    /// (index, channel count, name, MAX_ZONE_CHANNEL channel indices). Used zones come first; the
    /// rest of the slots are zero.
    /// </summary>
    public sealed class ModuleDataZone : ModuleData
    {
        public override string ShortName => "ZD";
        public override byte Index => 3;

        public ushort MAX_ZONE_NUM { get; private set; }
        public ushort MAX_ZONE_CHANNEL { get; private set; }
        public byte ZONE_NAME_LEN { get; private set; }

        public ushort UpCurrentZoneIndex { get; set; }
        public ushort DownCurrentZoneIndex { get; set; }
        public List<ZoneInfo> ZoneInfoList { get; } = new List<ZoneInfo>();

        private int SlotSize => 4 + ZONE_NAME_LEN + 2 * MAX_ZONE_CHANNEL;

        public ModuleDataZone(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_ZONE_NUM = r.ReadUInt16();
            MAX_ZONE_CHANNEL = r.ReadUInt16();
            ZONE_NAME_LEN = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            UpCurrentZoneIndex = r.ReadUInt16();
            DownCurrentZoneIndex = r.ReadUInt16();
            var count = r.ReadUInt16();
            r.ReadUInt16();
            for (int i = 0; i < MAX_ZONE_NUM; i++)
            {
                if (i >= count)
                {
                    r.BaseStream.Seek(SlotSize, SeekOrigin.Current);
                    continue;
                }
                var z = new ZoneInfo { Index = r.ReadUInt16(), ChannelNum = r.ReadUInt16() };
                z.Name = r.ReadStringGBK(ZONE_NAME_LEN, true);
                for (int j = 0; j < MAX_ZONE_CHANNEL; j++)
                {
                    var ch = r.ReadUInt16();
                    if (j < z.ChannelNum)
                        z.ChannelList.Add(ch);
                }
                ZoneInfoList.Add(z);
            }
        }

        public override void W(BinaryWriter w)
        {
            w.Write(UpCurrentZoneIndex);
            w.Write(DownCurrentZoneIndex);
            w.Write((ushort)ZoneInfoList.Count);
            w.Write((ushort)0);
            foreach (var z in ZoneInfoList)
            {
                w.Write(z.Index);
                w.Write((ushort)z.ChannelList.Count);
                w.WriteStringGBKWithMaxLength(z.Name, ZONE_NAME_LEN);
                z.ChannelList.ForEach(w.Write);
                w.Write(new byte[2 * (MAX_ZONE_CHANNEL - z.ChannelList.Count)]);
            }
            w.Write(new byte[SlotSize * (MAX_ZONE_NUM - ZoneInfoList.Count)]);
        }

        /// <summary>
        /// Adds a zone with no channels under the lowest free index; null when MAX_ZONE_NUM zones
        /// exist.
        /// </summary>
        public ZoneInfo Create()
        {
            if (ZoneInfoList.Count >= MAX_ZONE_NUM)
                return null;
            ushort idx = 0;
            while (ZoneInfoList.Exists(a => a.Index == idx))
                idx++;
            var z = new ZoneInfo { Index = idx, Name = "Zone " + (idx + 1) };
            ZoneInfoList.Add(z);
            return z;
        }

        /// <summary>
        /// Deletes every zone but the first, which both current zones then point at, so the
        /// current zones always have a target.
        /// </summary>
        public void Clear()
        {
            var first = ZoneInfoList.FirstOrDefault();
            ZoneInfoList.Clear();
            if (first == null)
                return;
            ZoneInfoList.Add(first);
            UpCurrentZoneIndex = first.Index;
            DownCurrentZoneIndex = first.Index;
        }
    }
}
