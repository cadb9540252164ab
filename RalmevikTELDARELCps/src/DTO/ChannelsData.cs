/*
 * Keeps the channel list together with a Count that only CreateNew, Remove and Clear update;
 * changes made straight to the public ChannelList leave Count unchanged.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class ChannelsData : ModuleDataObjectBase
    {
        public int Count { get; private set; }

        public List<ChannelInfo> ChannelList = new List<ChannelInfo>();

        /// <summary>
        /// The channels are renumbered 0, 1, 2 in list order; each index keeps only its low byte,
        /// so entries past 255 wrap to 0.
        /// </summary>
        public void SortIndex()
        {
            for (int i = 0; i < ChannelList.Count; i++)
                ChannelList[i].ChanIndex = (byte)i;
        }

        public ChannelInfo CreateNew(byte type = 1, string name = null)
        {
            // The new index is one past the highest existing index, not the list length: indices
            // 0, 1, 5 give 6; a maximum of 255 gives 256, which the byte cast turns into 0.
            int index = ChannelList.Count == 0 ? 0 : ChannelList.Max(c => c.ChanIndex) + 1;

            ChannelInfoStruct s = default(ChannelInfoStruct);
            s.ChanIndex = (byte)index;
            s.ChanType = type;

            ChannelInfo ci = new ChannelInfo(s);
            // The default name uses the stored byte index, e.g. "Channel 6".
            ci.Name = name ?? "Channel " + s.ChanIndex.ToString();
            ChannelList.Add(ci);
            Count += 1;
            return ci;
        }

        public void Remove(ChannelInfo ci)
        {
            if (ChannelList.Remove(ci))
                Count -= 1;
        }

        public void NameTargetChannel(int idx, string name)
        {
            // Only the first channel with that index is renamed; no match does nothing.
            ChannelInfo ci = ChannelList.FirstOrDefault(c => c.ChanIndex == idx);
            if (ci != null)
                ci.Name = name;
        }

        public void Clear()
        {
            ChannelList.Clear();
            Count = 0;
        }
    }
}
