/*
 * Reads and writes the receive group block as a list of RgInfo. ParserParamBytes takes the group
 * limit, contact limit and name length from the module's parameter bytes, and R and W size every
 * slot from them, so they must be set before either runs. R builds a group only for the first
 * count slots and seeks past the rest. W writes the used groups in list order, then zero-pads each
 * contact table and the unused slots so the block keeps its fixed length.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// One receive group: the contacts (PCallInfo.Idx) whose calls a channel also receives.
    /// Channels pick it by Index (0 means none).
    /// </summary>
    public class RgInfo
    {
        public ushort Index { get; set; }
        public string Name { get; set; }
        public List<ushort> IndexOfPhoneList { get; set; } = new List<ushort>();

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Receive group block: the group count, then MAX_RG_NUM slots (index, contact count, name,
    /// MAX_RG_CONTACTS contact indices). Used groups come first; the rest of the slots are zero.
    /// </summary>
    public sealed class ModuleDataRg : ModuleData
    {
        public override string ShortName => "RG";
        public override byte Index => 9;

        public ushort MAX_RG_NUM { get; private set; }
        public ushort MAX_RG_CONTACTS { get; private set; }
        public byte RG_NAME_LEN { get; private set; }

        public List<RgInfo> List { get; } = new List<RgInfo>();

        /// <summary>
        /// Index and contact count take 2 bytes each, plus the name and 2 bytes per contact; for
        /// example a name length of 16 and 32 contacts give 4 + 16 + 64 = 84 bytes a slot.
        /// </summary>
        private int SlotSize => 4 + RG_NAME_LEN + 2 * MAX_RG_CONTACTS;

        public ModuleDataRg(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_RG_NUM = r.ReadUInt16();
            MAX_RG_CONTACTS = r.ReadUInt16();
            RG_NAME_LEN = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            var count = r.ReadUInt16();
            // Reserved word after the count; W writes it as zero.
            r.ReadUInt16();
            for (int i = 0; i < MAX_RG_NUM; i++)
            {
                if (i >= count)
                {
                    r.BaseStream.Seek(SlotSize, SeekOrigin.Current);
                    continue;
                }
                var g = new RgInfo { Index = r.ReadUInt16() };
                var num = r.ReadUInt16();
                g.Name = r.ReadStringGBK(RG_NAME_LEN, true);
                for (int j = 0; j < MAX_RG_CONTACTS; j++)
                {
                    var p = r.ReadUInt16();
                    // All MAX_RG_CONTACTS entries are read so the reader ends on the next slot's
                    // boundary, but only the first num are kept.
                    if (j < num)
                        g.IndexOfPhoneList.Add(p);
                }
                List.Add(g);
            }
        }

        public override void W(BinaryWriter w)
        {
            w.Write((ushort)List.Count);
            w.Write((ushort)0);
            foreach (var g in List)
            {
                w.Write(g.Index);
                w.Write((ushort)g.IndexOfPhoneList.Count);
                w.WriteStringGBKWithMaxLength(g.Name, RG_NAME_LEN);
                g.IndexOfPhoneList.ForEach(w.Write);
                // A group may hold at most MAX_RG_CONTACTS contacts; the zero pad is the
                // difference, at 2 bytes per missing entry.
                w.Write(new byte[2 * (MAX_RG_CONTACTS - g.IndexOfPhoneList.Count)]);
            }
            w.Write(new byte[SlotSize * (MAX_RG_NUM - List.Count)]);
        }
    }
}
