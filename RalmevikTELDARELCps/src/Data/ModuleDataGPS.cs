using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// GPS block of 16 bytes: four option bytes, the transmit ID, the report time (s) and distance
    /// (m), the alone-mode switch, a reserved byte and the alone time (s).
    /// </summary>
    public sealed class ModuleDataGPS : ModuleData
    {
        public override string ShortName => "GP";
        public override byte Index => 15;

        public byte GPSOnOff { get; set; }
        public byte GPSTouchMode { get; set; }
        public byte GPSTimeZoneNo { get; set; }
        /// <summary>
        /// Bit 0 and bit 1 are the two voice reports.
        /// </summary>
        public byte VoiceGPS { get; set; }
        public int TxID { get; set; }
        public ushort ReportTime { get; set; }
        public ushort ReportDistance { get; set; }
        public byte AloneModeOnOff { get; set; }
        public ushort AloneTime { get; set; }

        public ModuleDataGPS(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        public override void R(BinaryReader r)
        {
            GPSOnOff = r.ReadByte();
            GPSTouchMode = r.ReadByte();
            GPSTimeZoneNo = r.ReadByte();
            VoiceGPS = r.ReadByte();
            TxID = r.ReadInt32();
            ReportTime = r.ReadUInt16();
            ReportDistance = r.ReadUInt16();
            AloneModeOnOff = r.ReadByte();
            r.ReadByte();
            AloneTime = r.ReadUInt16();
        }

        public override void W(BinaryWriter w)
        {
            w.Write(GPSOnOff);
            w.Write(GPSTouchMode);
            w.Write(GPSTimeZoneNo);
            w.Write(VoiceGPS);
            w.Write(TxID);
            w.Write(ReportTime);
            w.Write(ReportDistance);
            w.Write(AloneModeOnOff);
            w.Write((byte)0);
            w.Write(AloneTime);
        }
    }
}
