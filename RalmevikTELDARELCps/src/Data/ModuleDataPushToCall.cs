using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// One one-touch access entry: a call (FuncIndex 0) or a short message (FuncIndex 1) to a
    /// contact (PCallInfo.Idx, 0 for none); ShortMsgId is the FastMsg.Index sent.
    /// </summary>
    public class OneTouchAccesInfo
    {
        public byte Index { get; set; }
        public byte FuncIndex { get; set; }
        public ushort ContactId { get; set; }
        public byte ShortMsgId { get; set; }
    }

    /// <summary>
    /// One-touch access block: OTA_NUM entries of 8 bytes (function, reserved byte, contact,
    /// message, 3 reserved bytes). Indices count from 1 in table order.
    /// </summary>
    public sealed class ModuleDataPushToCall : ModuleData
    {
        public override string ShortName => "PT";
        public override byte Index => 14;

        public byte OTA_NUM { get; private set; }

        public List<OneTouchAccesInfo> List { get; } = new List<OneTouchAccesInfo>();

        public ModuleDataPushToCall(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            OTA_NUM = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            for (int i = 0; i < OTA_NUM; i++)
            {
                var o = new OneTouchAccesInfo { Index = (byte)(i + 1), FuncIndex = r.ReadByte() };
                r.ReadByte();
                o.ContactId = r.ReadUInt16();
                o.ShortMsgId = r.ReadByte();
                r.ReadBytes(3);
                List.Add(o);
            }
        }

        public override void W(BinaryWriter w)
        {
            foreach (var o in List)
            {
                w.Write(o.FuncIndex);
                w.Write((byte)0);
                w.Write(o.ContactId);
                w.Write(o.ShortMsgId);
                w.Write(new byte[3]);
            }
        }
    }
}
