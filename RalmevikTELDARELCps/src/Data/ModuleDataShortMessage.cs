/*
 * Reads and writes the short message block as a list of FastMsg, using the message limit and text
 * length that ParserParamBytes takes from the parameter bytes. R reads only the first count slots,
 * capped at MAX_MSG_NUM, and leaves the rest unread. W writes each message in order and then
 * zero-fills the unused slots.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// One preset short message.
    /// </summary>
    public class FastMsg
    {
        public byte Index { get; set; }
        public string Content { get; set; }

        public override string ToString()
        {
            return Content;
        }
    }

    /// <summary>
    /// Short message block: the message count, then MAX_MSG_NUM slots (index, reserved byte,
    /// MSG_LEN bytes of GBK text). Used messages come first; the rest of the slots are zero.
    /// </summary>
    public sealed class ModuleDataShortMessage : ModuleData
    {
        public override string ShortName => "SM";
        public override byte Index => 4;

        public byte MAX_MSG_NUM { get; private set; }
        public byte MSG_LEN { get; private set; }

        public List<FastMsg> MsgList { get; } = new List<FastMsg>();

        public ModuleDataShortMessage(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_MSG_NUM = r.ReadByte();
            MSG_LEN = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            var count = r.ReadUInt16();
            r.ReadUInt16();
            // Both bounds apply, so a count above MAX_MSG_NUM reads no more slots than the block
            // has.
            for (int i = 0; i < count && i < MAX_MSG_NUM; i++)
            {
                var m = new FastMsg { Index = r.ReadByte() };
                r.ReadByte();
                m.Content = r.ReadStringGBK(MSG_LEN, true);
                MsgList.Add(m);
            }
        }

        public override void W(BinaryWriter w)
        {
            w.Write((ushort)MsgList.Count);
            w.Write((ushort)0);
            foreach (var m in MsgList)
            {
                w.Write(m.Index);
                w.Write((byte)0);
                w.WriteStringGBKWithMaxLength(m.Content, MSG_LEN);
            }
            // Each slot is 2 bytes plus MSG_LEN; for example 10 slots of 2 + 32 bytes holding 3
            // messages leave 7 × 34 = 238 zero bytes. MsgList may hold at most MAX_MSG_NUM
            // entries.
            w.Write(new byte[(2 + MSG_LEN) * (MAX_MSG_NUM - MsgList.Count)]);
        }
    }
}
