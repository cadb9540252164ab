using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// One roaming list: the channels a digital channel roams over when it picks this list by
    /// Index (ChannelData.Roaming, 0 for none).
    /// </summary>
    public class RoamingListInfo
    {
        public byte Index { get; set; }
        public List<ushort> Channels { get; set; } = new List<ushort>();
    }

    /// <summary>
    /// Roaming block: MAX_ROAM_LIST_NUM lists, each a channel count and MAX_ROAM_CHANNEL channel
    /// indices, unused ones zero. Indices count from 1 in table order.
    /// </summary>
    public sealed class ModuleDataRoaming : ModuleData
    {
        public override string ShortName => "RM";
        public override byte Index => 17;

        public byte MAX_ROAM_LIST_NUM { get; private set; }
        public byte MAX_ROAM_CHANNEL { get; private set; }

        public List<RoamingListInfo> List { get; } = new List<RoamingListInfo>();

        public ModuleDataRoaming(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_ROAM_LIST_NUM = r.ReadByte();
            MAX_ROAM_CHANNEL = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            for (int i = 0; i < MAX_ROAM_LIST_NUM; i++)
            {
                var l = new RoamingListInfo { Index = (byte)(i + 1) };
                var num = r.ReadUInt16();
                for (int j = 0; j < MAX_ROAM_CHANNEL; j++)
                {
                    var ch = r.ReadUInt16();
                    if (j < num)
                        l.Channels.Add(ch);
                }
                List.Add(l);
            }
        }

        public override void W(BinaryWriter w)
        {
            foreach (var l in List)
            {
                w.Write((ushort)l.Channels.Count);
                l.Channels.ForEach(w.Write);
                w.Write(new byte[2 * (MAX_ROAM_CHANNEL - l.Channels.Count)]);
            }
        }
    }
}
