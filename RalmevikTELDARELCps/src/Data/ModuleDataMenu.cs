/*
 * Reads and writes the 8-byte menu block in a fixed order, turning the options byte into two flags
 * through BitValues and each of the six switch bytes through its own bit class. R and W must keep
 * the same field order, since nothing in the bytes marks which field is which.
 */
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// The menu's own options byte: bit 0 channel edit, bit 1 frequency display.
    /// </summary>
    public class BitValues
    {
        public bool ChannelEdit { get; set; }
        public bool FreqShow { get; set; }

        /// <summary>
        /// Only bits 0 and 1 are kept; the other bits of the byte are dropped.
        /// </summary>
        public void Read(byte b)
        {
            ChannelEdit = (b & 0x01) == 0x01;
            FreqShow = (b & 0x02) == 0x02;
        }

        public byte ToByte()
        {
            // Sums the two bits, the same as OR since they differ; e.g. a read byte of 0x07 sets
            // both flags and writes back as 0x03.
            return (byte)((ChannelEdit ? 0x01 : 0) + (FreqShow ? 0x02 : 0));
        }
    }

    /// <summary>
    /// Menu block of 8 bytes: the options byte, the menu reset time step, then the six bytes of
    /// menu entry switches.
    /// </summary>
    public sealed class ModuleDataMenu : ModuleData
    {
        public override string ShortName => "MU";
        public override byte Index => 16;

        public BitValues BitValues { get; } = new BitValues();
        public byte MenuResetTime { get; set; }
        public BitValues3_1 bitValues1 { get; } = new BitValues3_1();
        public BitValues3_2 bitValues2 { get; } = new BitValues3_2();
        public BitValues3_3 bitValues3 { get; } = new BitValues3_3();
        public BitValues3_4 bitValues4 { get; } = new BitValues3_4();
        public BitValues3_5 bitValues5 { get; } = new BitValues3_5();
        public BitValues3_6 bitValues6 { get; } = new BitValues3_6();

        public ModuleDataMenu(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        public override void R(BinaryReader r)
        {
            BitValues.Read(r.ReadByte());
            // Read and written as the raw step byte, with no conversion.
            MenuResetTime = r.ReadByte();
            bitValues1.Read(r.ReadByte());
            bitValues2.Read(r.ReadByte());
            bitValues3.Read(r.ReadByte());
            bitValues4.Read(r.ReadByte());
            bitValues5.Read(r.ReadByte());
            bitValues6.Read(r.ReadByte());
        }

        public override void W(BinaryWriter w)
        {
            w.Write(BitValues.ToByte());
            w.Write(MenuResetTime);
            w.Write(bitValues1.ToByte());
            w.Write(bitValues2.ToByte());
            w.Write(bitValues3.ToByte());
            w.Write(bitValues4.ToByte());
            w.Write(bitValues5.ToByte());
            w.Write(bitValues6.ToByte());
        }
    }
}
