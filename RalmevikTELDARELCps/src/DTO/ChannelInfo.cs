/*
 * Wraps one channel record struct and exposes its fields as properties that read and write the
 * private value in _si, so edits made through the wrapper are what ToBytes serializes. Byte flags
 * such as Vox or ScanEnable appear as bools: only the value 1 reads as true, and setting one
 * writes 1 or 0. Name lives outside the struct, so it is never serialized and is not carried over
 * by DeepClone.
 */
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class ChannelInfo
    {
        /// <summary>
        /// Backing record for every property except Name; the constructor, DeepClone and ToBytes
        /// all work from this value.
        /// </summary>
        private ChannelInfoStruct _si;

        public byte ChanIndex
        {
            get => _si.ChanIndex;
            set => _si.ChanIndex = value;
        }

        public byte ChanType
        {
            get => _si.ChanType;
            set => _si.ChanType = value;
        }

        /// <summary>
        /// A stored byte of 2 reads as false here, and writing false then stores 0 rather than the
        /// original byte.
        /// </summary>
        public bool Vox
        {
            get => _si.Vox == 1;
            set => _si.Vox = (byte)(value ? 1 : 0);
        }

        public byte Power
        {
            get => _si.Power;
            set => _si.Power = value;
        }

        public uint RxFreq
        {
            get => _si.RxFreq;
            set => _si.RxFreq = value;
        }

        public uint TxFreq
        {
            get => _si.TxFreq;
            set => _si.TxFreq = value;
        }

        public uint DefaultCall
        {
            get => _si.DefaultCall;
            set => _si.DefaultCall = value;
        }

        public byte ColorCode
        {
            get => _si.ColorCode;
            set => _si.ColorCode = value;
        }

        public byte TimeSlot
        {
            get => _si.TimeSlot;
            set => _si.TimeSlot = value;
        }

        public bool IsPoliteCall
        {
            get => _si.IsPoliteCall == 1;
            set => _si.IsPoliteCall = (byte)(value ? 1 : 0);
        }

        public byte EmrSys
        {
            get => _si.EmrSys;
            set => _si.EmrSys = value;
        }

        public byte Encry
        {
            get => _si.Encry;
            set => _si.Encry = value;
        }

        public byte TypeWideNarrow
        {
            get => _si.TypeWideNarrow;
            set => _si.TypeWideNarrow = value;
        }

        public byte RxCtdcs
        {
            get => _si.RxCtdcs;
            set => _si.RxCtdcs = value;
        }

        public bool RxCtdcsInvert
        {
            get => _si.RxCtdcsInvert == 1;
            set => _si.RxCtdcsInvert = (byte)(value ? 1 : 0);
        }

        public bool TxCtdcsInvert
        {
            get => _si.TxCtdcsInvert == 1;
            set => _si.TxCtdcsInvert = (byte)(value ? 1 : 0);
        }

        public byte TxCtdcs
        {
            get => _si.TxCtdcs;
            set => _si.TxCtdcs = value;
        }

        public bool ScanEnable
        {
            get => _si.ScanEnable == 1;
            set => _si.ScanEnable = (byte)(value ? 1 : 0);
        }

        public byte ScanSelectList
        {
            get => _si.ScanSelectList;
            set => _si.ScanSelectList = value;
        }

        public byte TxContactsIdx
        {
            get => _si.TxContactsIdx;
            set => _si.TxContactsIdx = value;
        }

        public byte RxGrpListIdx
        {
            get => _si.RxGrpListIdx;
            set => _si.RxGrpListIdx = value;
        }

        public string Name { get; set; }

        /// <summary>
        /// Stores r, then assigns each property from r again; numeric fields write back the same
        /// values, while the flag fields are normalized, e.g. r.Vox = 2 reads as false and is
        /// written back as 0. Name stays null until set.
        /// </summary>
        public ChannelInfo(ChannelInfoStruct r)
        {
            _si = r;
            ChanIndex = r.ChanIndex;
            ChanType = r.ChanType;
            Vox = r.Vox == 1;
            Power = r.Power;
            RxFreq = r.RxFreq;
            TxFreq = r.TxFreq;
            DefaultCall = r.DefaultCall;
            ColorCode = r.ColorCode;
            TimeSlot = r.TimeSlot;
            IsPoliteCall = r.IsPoliteCall == 1;
            EmrSys = r.EmrSys;
            Encry = r.Encry;
            TypeWideNarrow = r.TypeWideNarrow;
            RxCtdcs = r.RxCtdcs;
            RxCtdcsInvert = r.RxCtdcsInvert == 1;
            TxCtdcsInvert = r.TxCtdcsInvert == 1;
            TxCtdcs = r.TxCtdcs;
            ScanEnable = r.ScanEnable == 1;
            ScanSelectList = r.ScanSelectList;
            TxContactsIdx = r.TxContactsIdx;
            RxGrpListIdx = r.RxGrpListIdx;
        }

        /// <summary>
        /// Serializes only the struct, so Name is absent from the output.
        /// </summary>
        public byte[] ToBytes()
        {
            return MyConverter.StructureToByte<ChannelInfoStruct>(_si);
        }

        /// <summary>
        /// Builds a new wrapper from the current struct value; the clone's Name is null because
        /// Name is not part of the struct.
        /// </summary>
        public ChannelInfo DeepClone()
        {
            return new ChannelInfo(_si);
        }

        /// <summary>
        /// Falls back to the index when no name is set, e.g. an unnamed channel 7 shows as "7".
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Name))
                return Name;
            return ChanIndex.ToString();
        }
    }
}
