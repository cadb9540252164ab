namespace Ralmevik.TELDAREL.Cps.DTO
{
    /// <summary>
    /// The call type stored in the top byte of a contact's code word.
    /// </summary>
    public enum PCallInfoType : byte
    {
        IndividualCall = 0,
        GroupCall = 1,
        AllCall = 2,
    }

    /// <summary>
    /// One contact of ModuleDataContact. Idx is its 1-based slot number and NextNode the slot of
    /// the next contact in the chain (0 ends it).
    /// </summary>
    public class PCallInfo
    {
        public ushort Idx { get; }
        public ushort NextNode { get; set; }
        public string Name { get; set; }
        public uint Code { get; set; }
        public PCallInfoType Type { get; set; }

        /// <summary>
        /// Bit 0 of the flags byte: a channel or a receive group uses this contact.
        /// </summary>
        public bool Protected { get; set; }

        public PCallInfo(ushort idx)
        {
            Idx = idx;
        }

        public void SetFlags(byte b)
        {
            Protected = (b & 0x01) == 0x01;
        }

        public byte GetFlagsByte()
        {
            return (byte)(Protected ? 0x01 : 0);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
