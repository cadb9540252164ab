/*
 * Lays out one channel record as packed fields whose bytes follow field order: four bytes, three
 * 4-byte words at offsets 4, 8 and 12, then fourteen bytes, 30 in all, where default packing would
 * pad it to 32.
 */
using System.Runtime.InteropServices;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    /// <summary>
    /// Packed channel record behind ChannelInfo; MyConverter turns it into bytes in field order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ChannelInfoStruct
    {
        public byte ChanIndex;
        public byte ChanType;
        public byte Vox;
        public byte Power;
        public uint RxFreq;
        public uint TxFreq;
        public uint DefaultCall;
        public byte ColorCode;
        public byte TimeSlot;
        public byte IsPoliteCall;
        public byte EmrSys;
        public byte Encry;
        public byte TypeWideNarrow;
        /// <summary>
        /// The receive tone comes before its invert flag but the transmit tone after its own, so
        /// keep this order when editing or the bytes shift.
        /// </summary>
        public byte RxCtdcs;
        public byte RxCtdcsInvert;
        public byte TxCtdcsInvert;
        public byte TxCtdcs;
        public byte ScanEnable;
        public byte ScanSelectList;
        public byte TxContactsIdx;
        public byte RxGrpListIdx;
    }
}
