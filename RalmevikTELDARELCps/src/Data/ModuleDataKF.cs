/*
 * Reads KEY_NUM two-byte entries, with the count taken from the parameter bytes, and writes back
 * the short and long press of each list entry in order.
 */
using Ralmevik.TELDAREL.Cps.DTO;
using System.Collections.Generic;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// Programmable key block: KEY_NUM pairs of short press and long press function.
    /// </summary>
    public sealed class ModuleDataKF : ModuleData
    {
        public override string ShortName => "KF";
        public override byte Index => 8;

        public byte KEY_NUM { get; private set; }

        public List<ProgramButtonInfo> ButtonList { get; } = new List<ProgramButtonInfo>();

        public ModuleDataKF(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            KEY_NUM = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            for (int i = 0; i < KEY_NUM; i++)
            {
                // Index counts from 0 here and is never stored, so W drops it and the order of
                // ButtonList alone gives each key's position.
                ButtonList.Add(new ProgramButtonInfo { Index = (byte)i, ShortPress = r.ReadByte(), LongPress = r.ReadByte() });
            }
        }

        public override void W(BinaryWriter w)
        {
            // A list longer or shorter than KEY_NUM changes the block size.
            foreach (var b in ButtonList)
            {
                w.Write(b.ShortPress);
                w.Write(b.LongPress);
            }
        }
    }
}
