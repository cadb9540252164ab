/*
 * Loads and saves a fixed 16-byte settings block: thirteen single-byte values, one flag byte
 * unpacked into EncDecBitValue, and two bytes kept raw in R4. R and W use the same order. W writes
 * R4 as it stands, so R has to run first to set it. SIZE_WHOLE comes from the parameter bytes, but
 * R reads this fixed layout regardless.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.Data
{
    class ModuleDataDMRSetting : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "DR";
            }
        }
        public override byte Index
        {
            get
            {
                return 13;
            }
        }
        public ushort SIZE_WHOLE
        {
            get;
            private set;
        }
        public byte HoldTime
        {
            get;
            set;
        }
        public byte RemoteDuration
        {
            get;
            set;
        }
        public byte ActiveWait
        {
            get;
            set;
        }
        public byte ActiveResend
        {
            get;
            set;
        }
        public byte PreSendCount
        {
            get;
            set;
        }
        public byte RadioKillEnc
        {
            get;
            set;
        }
        public byte RadioActiveEnc
        {
            get;
            set;
        }
        public byte RadioCheckEnc
        {
            get;
            set;
        }
        public byte RadioKillDec
        {
            get;
            set;
        }
        public byte RadioActiveDec
        {
            get;
            set;
        }
        public byte RadioCheckDec
        {
            get;
            set;
        }
        public byte MsgTransfFormat
        {
            get;
            set;
        }
        public byte VioceHeadNum
        {
            get;
            set;
        }
        public EncDecBitValue EncDec
        {
            get;
            set;
        }

        /// <summary>
        /// Two bytes read by R and written back as is by W.
        /// </summary>
        public byte[] R4 { get; set; }
        /// <summary>
        /// EncDec is created here so that R can call Read on it directly.
        /// </summary>
        public ModuleDataDMRSetting(DataLayoutModuleInfo dmi) : base(dmi)
        {
            EncDec = new EncDecBitValue();
        }
        protected override void ParserParamBytes(System.IO.BinaryReader r)
        {
            this.SIZE_WHOLE = r.ReadUInt16();
        }
        public override void R(System.IO.BinaryReader r)
        {
            this.HoldTime = r.ReadByte();
            this.RemoteDuration = r.ReadByte();
            this.ActiveWait = r.ReadByte();
            this.ActiveResend = r.ReadByte();
            this.PreSendCount = r.ReadByte();
            this.RadioKillEnc = r.ReadByte();
            this.RadioActiveEnc = r.ReadByte();
            this.RadioCheckEnc = r.ReadByte();
            this.RadioKillDec = r.ReadByte();
            this.RadioActiveDec = r.ReadByte();
            this.RadioCheckDec = r.ReadByte();
            this.MsgTransfFormat = r.ReadByte();
            this.VioceHeadNum = r.ReadByte();
            // One byte carries eight flags; EncDec.Read splits it.
            this.EncDec.Read(r.ReadByte());
            // These two bytes complete the 16-byte block and are kept raw.
            this.R4 = r.ReadBytes(2);
        }
        public override void W(System.IO.BinaryWriter w)
        {
            w.Write(this.HoldTime);
            w.Write(this.RemoteDuration);
            w.Write(this.ActiveWait);
            w.Write(this.ActiveResend);
            w.Write(this.PreSendCount);
            w.Write(this.RadioKillEnc);
            w.Write(this.RadioActiveEnc);
            w.Write(this.RadioCheckEnc);
            w.Write(this.RadioKillDec);
            w.Write(this.RadioActiveDec);
            w.Write(this.RadioCheckDec);
            w.Write(this.MsgTransfFormat);
            w.Write(this.VioceHeadNum);
            // Repacks the flags into the same bit positions R read them from.
            w.Write(this.EncDec.ToByte());
            w.Write(this.R4);
        }
        /// <summary>
        /// Maps one bit to each property, from bit 0 (CallAlertEnc) to bit 7 (Byte8); Read and
        /// ToByte undo each other.
        /// </summary>
        public class EncDecBitValue
        {
            public bool CallAlertEnc { get; set; }
            public bool CallAlertDec { get; set; }
            public bool RemoMonitorEnc { get; set; }
            public bool RemoMonitorDec { get; set; }
            public bool Byte5 { get; set; }
            public bool Byte6 { get; set; }
            public bool Byte7 { get; set; }
            public bool Byte8 { get; set; }
            public void Read(byte b)
            {
                // Each test isolates one bit; for example, 5 sets CallAlertEnc and RemoMonitorEnc
                // and leaves the other six false.
                this.CallAlertEnc = ((b & 1) == 1);
                this.CallAlertDec = ((b & 2) == 2);
                this.RemoMonitorEnc = ((b & 4) == 4);
                this.RemoMonitorDec = ((b & 8) == 8);
                this.Byte5 = ((b & 16) == 16);
                this.Byte6 = ((b & 32) == 32);
                this.Byte7 = ((b & 64) == 64);
                this.Byte8 = ((b & 128) == 128);
            }
            public byte ToByte()
            {
                // Each term is a distinct power of two, so the sum acts as a bitwise OR;
                // CallAlertEnc and RemoMonitorEnc alone give 1 + 4 = 5.
                return (byte)(0 + ((this.CallAlertEnc ? 1 : 0) + (this.CallAlertDec ? 2 : 0) + (this.RemoMonitorEnc ? 4 : 0) + (this.RemoMonitorDec ? 8 : 0) + (this.Byte5 ? 16 : 0) + (this.Byte6 ? 32 : 0) + (this.Byte7 ? 64 : 0) + (this.Byte8 ? 128 : 0)));
            }
        }
    }
}
