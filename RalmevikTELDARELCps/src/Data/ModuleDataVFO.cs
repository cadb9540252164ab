/*
 * Reads and writes the VFO block of a radio data layout: two fixed-size VFO records followed by
 * their names. ParserParamBytes reads a 12-byte parameter header, and only that method sets
 * SIZE_OF_VFO_NAME, which R needs, so the header must be parsed before R runs. R reads two 64-byte
 * records into VFOInfo objects and then one GBK name per record. W writes the list back in the
 * same order, with zeros in the skipped bytes. VFOInfo holds one record; it uses its own
 * BitValues1 for the first flag byte and ChannelData's flag classes for the other three.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.IO;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.Data
{
	public class ModuleDataVFO : ModuleData
	{
        public override string ShortName { get { return "VF"; } }

        public override byte Index { get { return (byte)18; } }

        public byte VFO_LEN_NAME { get; private set; }

        public ushort SIZE_OF_VFO_NAME { get; private set; }
        public ushort SIZE_OF_VFO_INFORMATION { get; private set; }

        public List<VFOInfo> VFOInfoList { get; private set; } = new List<VFOInfo> { };

        public ModuleDataVFO(DataLayoutModuleInfo dmi) : base(dmi) { }

        /// <summary>
        /// The header is 12 bytes: two skipped bytes, VFO_LEN_NAME, one skipped byte, the two
        /// 16-bit sizes, and four more skipped bytes. The skipped bytes are read only to advance
        /// the stream.
        /// </summary>
        protected override void ParserParamBytes(BinaryReader r)
        {
            var reserve = r.ReadByte();
            var reserve2 = r.ReadByte();
            this.VFO_LEN_NAME = r.ReadByte();
            var reserve1 = r.ReadByte();
            // In the stream, SIZE_OF_VFO_INFORMATION comes before SIZE_OF_VFO_NAME, the reverse of
            // their declaration order.
            this.SIZE_OF_VFO_INFORMATION = r.ReadUInt16();
            this.SIZE_OF_VFO_NAME = r.ReadUInt16();
            var reserv3e = r.ReadByte();
            var reserve4 = r.ReadByte();
            var reserve5 = r.ReadByte();
            var reserve6 = r.ReadByte();
        }

        /// <summary>
        /// Reads exactly two records and appends them to VFOInfoList without clearing it. A second
        /// call leaves four entries, and W would then write all four.
        /// </summary>
        public override void R(BinaryReader r)
        {
            for (var i = 0; i < 2; i++)
            {
                // A new VFOInfo already has its four flag objects, so the Read calls below can
                // fill them directly.
                var item = new VFOInfo();

                item.Index = r.ReadUInt16();
                item.Type = r.ReadByte();
                item.Power = r.ReadByte();
                item.RxFreq = r.ReadUInt32();
                item.TxFreq = r.ReadUInt32();
                item.TxContactsIndex = r.ReadUInt16();
                item.PttStrategy = r.ReadByte();
                item.NSCambler = r.ReadByte();
                item.CC = r.ReadByte();
                item.Slot = r.ReadByte();
                item.Polite = r.ReadByte();
                item.EnhanceEncryption = r.ReadByte();

               item.SecretIndex = r.ReadByte();
               // BValues1 is at offset 21 and APREncrypt at 22. BitEncrypt is at 35 and BValues2
               // at 44, so the four flag bytes are spread through the record.
               var bits1=r.ReadByte(); item.BValues1.Read(bits1);
               item.APREncrypt.Read(r.ReadByte());

               item.Roaming = r.ReadByte();
                item.EmergencySys = r.ReadByte();
                item.AnalogBandWidth = r.ReadByte();
                item.ScanEnable = r.ReadByte();
                item.ScanSelectList = r.ReadByte();
                item.AnalogRxCtdcs = r.ReadUInt16();
                item.AnalogRxCtdcsType = r.ReadByte();
                
                // SignalType sits at offset 31, between AnalogRxCtdcsType and AnalogTxCtdcs, not
                // next to the other channel fields.
                item.SignalType = r.ReadByte();
                item.AnalogTxCtdcs = r.ReadUInt16();
                item.AnalogTxCtdcsType = r.ReadByte();

                item.BitEncrypt.Read(r.ReadByte());
               
                item.GPSRevertChannel = r.ReadUInt16();
                item.AnalogRxDcsInvert = r.ReadByte();
                item.AnalogTxDcsInvert = r.ReadByte();
                item.PttIdIdx = r.ReadByte();
                // Offset 41 is read and discarded. W writes 0 there, so the value this byte held
                // is not kept, and the same goes for offsets 45, 50 and 51.
                r.ReadByte();
                item.RxGroupListIndex = r.ReadUInt16();
                var bits2 = r.ReadByte();   item.BValues2.Read(bits2);
               
                r.ReadByte();
                item.OffsetDir = r.ReadByte();
                item.Step = r.ReadByte();
                item.SpkMute = r.ReadByte();
                item.LoneWork = r.ReadByte();
                r.ReadByte();
                r.ReadByte();
                // OffsetFrequenry and CrackCode are 32-bit values at offsets 52 and 56.
                item.OffsetFrequenry = r.ReadUInt32();
                item.CrackCode = r.ReadUInt32();

                // The last four bytes, offsets 60 to 63, are skipped, which brings each record to
                // 64 bytes. Reading fewer or more would misalign the second record and the names.
                r.ReadBytes(4);

                this.VFOInfoList.Add(item);
            }
            // Names are read only after both records, one per record in list order, with
            // SIZE_OF_VFO_NAME passed to ReadStringGBK as the length.
            foreach (var ci in this.VFOInfoList)
            {
                ci.VFOName = BinaryStreamEx.ReadStringGBK(r, this.SIZE_OF_VFO_NAME, true);
            }
        }

        /// <summary>
        /// Mirrors R field by field, writing one 64-byte record per list entry and then the names.
        /// It writes as many entries as the list holds, so its byte count matches what R reads only
        /// when the list has two.
        /// </summary>
        public override void W(BinaryWriter w)
        {
            var els = this.VFOInfoList;
            foreach (var ci in els)
            {
                // The casts to ushort match the UInt16 properties and change no value. Each write
                // has the same width as the matching read in R.
                w.Write((ushort)ci.Index);
                w.Write(ci.Type);
                w.Write(ci.Power);
                w.Write(ci.RxFreq);
                w.Write(ci.TxFreq);
                w.Write((ushort)ci.TxContactsIndex);
                w.Write(ci.PttStrategy);
                w.Write(ci.NSCambler);
                w.Write(ci.CC);
                w.Write(ci.Slot);
                w.Write(ci.Polite);
                w.Write(ci.EnhanceEncryption);
                w.Write(ci.SecretIndex);
                w.Write(ci.BValues1.ToByte());
                w.Write(ci.APREncrypt.ToByte());
                w.Write(ci.Roaming);
                w.Write(ci.EmergencySys);
                w.Write(ci.AnalogBandWidth);
                w.Write(ci.ScanEnable);
                w.Write(ci.ScanSelectList);
                w.Write((ushort)ci.AnalogRxCtdcs);
                w.Write(ci.AnalogRxCtdcsType);
                w.Write(ci.SignalType);
                w.Write((ushort)ci.AnalogTxCtdcs);
                w.Write(ci.AnalogTxCtdcsType);
                w.Write(ci.BitEncrypt.ToByte());
                w.Write(ci.GPSRevertChannel);
                w.Write(ci.AnalogRxDcsInvert);
                w.Write(ci.AnalogTxDcsInvert);
                w.Write(ci.PttIdIdx);
                // Zeros fill the bytes R skips, at offsets 41, 45, 50, 51 and 60 to 63.
                w.Write((byte)0);
                w.Write(ci.RxGroupListIndex);
                w.Write(ci.BValues2.ToByte());
                w.Write((byte)0);
                w.Write(ci.OffsetDir);
                w.Write(ci.Step);
                w.Write(ci.SpkMute);
                w.Write(ci.LoneWork);
                w.Write((byte)0);
                w.Write((byte)0);
                w.Write(ci.OffsetFrequenry);
                w.Write(ci.CrackCode);

                var reserve = (byte)0x00;
                w.Write(reserve);
                w.Write(reserve);
                w.Write(reserve);
                w.Write(reserve);
            }
            foreach (var ci in VFOInfoList)
            {
                // Names are written as GBK with a length cap, as R reads them.
                BinaryStreamEx.WriteStringGBKWithMaxLength(w, ci.VFOName, SIZE_OF_VFO_NAME);
            }
        }
    }

    public class PTTIdData
    {
        public UInt16 PrivateIdTwo { get; set; }
        public UInt16 PrivateId { get; set; }
        public Byte PTTType { get; set; }
        public Byte MdcTone { get; set; }
        public UInt16 PreTime { get; set; }
        public UInt16 SyncLen { get; set; }
        public UInt16 DisPlayTime { get; set; }
        public Byte[] ToBytes()
        {
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    W(w);
                }
                return ms.ToArray();
            }
        }
        public void W(BinaryWriter w)
        {

        }
    }

    /// <summary>
    /// Holds one VFO record in the form R reads it. Its scalar fields mirror ChannelData, and
    /// VFOName carries the name read after the records.
    /// </summary>
    public class VFOInfo
    {
        public UInt16 Index { set; get; }
        public string Name { set; get; }
        public byte Type { set; get; }
        public byte Power { set; get; }
        public UInt32 RxFreq { set; get; }
        public UInt32 TxFreq { set; get; }
        public UInt16 TxContactsIndex { set; get; }
        public byte PttStrategy { set; get; }
        public byte SignalType { set; get; } // 0模拟，1数字
        public byte NSCambler { set; get; }
        public byte CC { set; get; }
        public byte Slot { set; get; }
        public byte Polite { set; get; }
        public byte EnhanceEncryption { set; get; }
        public byte SecretIndex { set; get; }
        public BitValues1 BValues1 { set; get; }
        public ChannelData.BitValues2 BValues2 { set; get; }
        public ChannelData.BitValuesEncrypt BitEncrypt { set; get; }
        public ChannelData.APRValuesEncrypt APREncrypt { set; get; }
        public byte EmergencySys { set; get; }
        public byte AnalogBandWidth { set; get; }
        public byte ScanEnable { set; get; }
        public byte ScanSelectList { set; get; }
        public UInt16 AnalogRxCtdcs { set; get; }
        public byte AnalogRxCtdcsType { set; get; }
        public byte AnalogRxDcsInvert { set; get; }
        public UInt16 AnalogTxCtdcs { set; get; }
        public byte AnalogTxCtdcsType { set; get; }
        public byte AnalogTxDcsInvert { set; get; }
        public ushort AnalogTxCtcPara1 { set; get; }
        public ushort AnalogTxCtcPara2 { set; get; }
        public byte PttIdIdx { set; get; }
        public byte Reserved { set; get; }
        public UInt16 RxGroupListIndex { set; get; }
        public ushort GPSRevertChannel { set; get; }
        public byte[] Reserved2Bytes { set; get; } = new byte[2];
        public byte Roaming { set; get; }
        public byte OffsetDir { set; get; }
        public byte Step { set; get; }
        public byte SpkMute { set; get; }
        public UInt32 CrackCode { set; get; }
        public byte LoneWork { set; get; }
        public UInt32 OffsetFrequenry { set; get; }
        public bool Available { set; get; }

        public byte Talk { set; get; }
        public string VFOName { set; get; }

        /// <summary>
        /// The four flag objects are created here so R can call Read on a new instance.
        /// </summary>
        public VFOInfo()
        {
            BValues1 = new BitValues1();
            BValues2 = new ChannelData.BitValues2();
            BitEncrypt = new ChannelData.BitValuesEncrypt();
            APREncrypt = new ChannelData.APRValuesEncrypt();
        }

        /// <summary>
        /// Same bit layout as ChannelData.BitValues1 for bits 0 to 5, with bits 6 and 7 kept as
        /// Flag7 and Flag8, so all eight bits survive a Read followed by ToByte. For 0x81, only
        /// PrivateConfirmed and Flag8 are true.
        /// </summary>
        public class BitValues1
        {
            public bool PrivateConfirmed { get; set; }
            public bool DirectTDMA { get; set; }
            public bool AESAuth { get; set; }
            public bool MicConfirmed { get; set; }
            public bool AutoRoaming { get; set; }
            public bool AESMode { get; set; }
            public bool Flag7 { get; set; }

            public bool Flag8 { get; set; }

            public void Read(byte b)
            {
                PrivateConfirmed = (b & 0x01) == 1;
                DirectTDMA = (b & 0x02) == 2;
                AESAuth = (b & 0x04) == 4;
                MicConfirmed = (b & (0x08)) == 8;
                AutoRoaming = (b & (0x10)) >> 4 == 1;
                AESMode = (b & (0x20)) >> 5 == 1;
                Flag7 = (b & (0x40)) >> 6 == 1;
                Flag8 = (b & (0x80)) >> 7 == 1;
            }
            public byte ToByte()
            {
                // Each set flag adds its own distinct bit, so the sum equals a bitwise OR of the
                // flags.
                byte b = 0;
                b += (byte)(this.PrivateConfirmed ? 1 << 0 : 0);
                b += (byte)(this.DirectTDMA ? 1 << 1 : 0);
                b += (byte)(this.AESAuth ? 1 << 2 : 0);
                b += (byte)(this.MicConfirmed ? 1 << 3 : 0);
                b += (byte)(this.AutoRoaming ? 1 << 4 : 0);
                b += (byte)(this.AESMode ? 1 << 5 : 0);
                b += (byte)(this.Flag7 ? 1 << 6 : 0);
                b += (byte)(this.Flag8 ? 1 << 7 : 0);
                return b;
            }
        }

        /// <summary>
        /// The clone carries only the fields set in this initializer. SignalType is fixed at 0, and
        /// BValues2, BitEncrypt and APREncrypt are the fresh objects from the constructor, so their
        /// bits start clear. Array.Copy needs the source Reserved2Bytes to hold at least two bytes.
        /// </summary>
        public VFOInfo DeepClone()
        {
            var o = new VFOInfo
            {
                OffsetDir = OffsetDir,
                Step = Step,

                Type = Type,
                Power = Power,

                RxFreq = RxFreq,
                TxFreq = TxFreq,
                TxContactsIndex = TxContactsIndex,

                NSCambler = NSCambler,
                CC = CC,
                Slot = Slot,
                Polite = Polite,

                EnhanceEncryption = EnhanceEncryption,
                SecretIndex = SecretIndex,

                BValues1 = new BitValues1(),
                SignalType = 0,

                EmergencySys = EmergencySys,
                AnalogBandWidth = AnalogBandWidth,
                ScanEnable = ScanEnable,
                ScanSelectList = ScanSelectList,

                AnalogRxCtdcs = AnalogRxCtdcs,
                AnalogRxCtdcsType = AnalogRxCtdcsType,
                AnalogRxDcsInvert=AnalogRxDcsInvert,

                AnalogTxCtdcs = AnalogTxCtdcs,
                AnalogTxCtdcsType = AnalogTxCtdcsType,

                AnalogTxDcsInvert=AnalogTxDcsInvert,
                AnalogTxCtcPara1 = AnalogTxCtcPara1,
                AnalogTxCtcPara2 = AnalogTxCtcPara2,

                PttIdIdx = PttIdIdx,
                Reserved = Reserved,

                RxGroupListIndex = RxGroupListIndex,

                Available = Available,
                OffsetFrequenry=OffsetFrequenry,
            };
            System.Array.Copy(Reserved2Bytes, o.Reserved2Bytes, 2);
            // The clone gets its own flag object, read from the source's byte form.
            o.BValues1.Read(BValues1.ToByte());
            return o;
        }
        public override string ToString()
        {
            // Returns the same text, VFO, for every instance, so it does not tell two records
            // apart.
            return "VFO";
        }
    }
}
