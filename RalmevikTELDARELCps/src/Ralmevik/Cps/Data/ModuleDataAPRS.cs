/*
 * Converts the APRS settings block between its binary form and an APRSData object plus two flag
 * bytes. R fills the object field by field from a BinaryReader, and W writes the same fields back
 * in the same order, so a field added to one must be added at the same place in the other. Some
 * values change shape on the way: the timer is scaled by 30, SSID bytes become strings such as
 * "0", "-7" or "Off", and the filter byte becomes "On" or "Off". The constructor leaves both lists
 * null, so R must fill them before W runs.
 */
using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.IO;
using System.Collections.Generic;

namespace Ralmevik.Cps.Data {
    public sealed class ModuleDataAPRS : ModuleData {
        #region Overridden properties

        public override string ShortName {
            get {
                return "AS";
            }
        }
        public override Byte Index { get { return 0x15; } }

        #endregion Overridden properties

        #region Properties

        public APRSData APRSData { get; private set; }

        public APRSBitValueOne BitOne { get; set; }

        public APRSBitValueTwo BitTwo { get; set; }

        #endregion Properties

        /// <summary>
        /// Starts with empty flag sets and an APRSData whose lists stay null until R runs.
        /// </summary>
        public ModuleDataAPRS(DataLayoutModuleInfo dmi) : base(dmi) {
                BitOne = new APRSBitValueOne();
                BitTwo = new APRSBitValueTwo();
                APRSData = new APRSData();
        }


        #region Overridden methods

        /// <summary>
        /// Reads the fields in their stored order; the multi-byte numbers are little-endian, as
        /// BinaryReader reads them.
        /// </summary>
        public override void R(System.IO.BinaryReader r) {
            APRSData.txInterval = r.ReadByte();
            APRSData.roamingSW = r.ReadByte();
            // The stored value is divided by 30 with integer division: 90 gives 3, and 95 also
            // gives 3, which W writes back as 90.
            APRSData.timedTx = (UInt16)(r.ReadUInt16() / 30);
            APRSData.fixedBeacon = r.ReadByte();
            APRSData.dispTime = r.ReadByte();
            APRSData.NSLatitude = r.ReadByte();
            APRSData.EWlongitude = r.ReadByte();
            APRSData.latitude = r.ReadUInt32();
            APRSData.longitude = r.ReadUInt32();
            APRSData.altData = r.ReadUInt32();
            APRSData.altType = r.ReadByte();
            // Three bytes after the altitude type are skipped; W writes zeros there.
            r.ReadBytes(3);

            APRSData.txFreq1 = r.ReadUInt32();
            APRSData.txFreq2 = r.ReadUInt32();
            APRSData.txFreq3 = r.ReadUInt32();
            APRSData.txFreq4 = r.ReadUInt32();
            APRSData.txFreq5 = r.ReadUInt32();
            APRSData.txFreq6 = r.ReadUInt32();
            APRSData.txFreq7 = r.ReadUInt32();
            APRSData.txFreq8 = r.ReadUInt32();

            APRSData.targetCallID = r.ReadStringGBK(6, true);
            APRSData.sourceCallID = r.ReadStringGBK(6, true);

            APRSData.targetSSID = r.ReadByte();
            APRSData.sourceSSID = r.ReadByte();
            APRSData.postTable = r.ReadStringGBK(1, true);
            APRSData.postIcon = r.ReadStringGBK(1, true);
            // New lists replace any earlier ones, so reading twice doesn't add entries.
            APRSData.AnaAddress = new List<APRSAnaAddress>();
            APRSData.CallSignList = new List<CallSignList>();
            for (int i = 0; i < 8; i++) {
                APRSAnaAddress line = new APRSAnaAddress();
                // Slots are numbered 1 to 8 here; W doesn't write idx.
                line.idx = (byte)(i + 1);
                int num = r.ReadByte();
                // A stored 0 becomes "0" and any other number n becomes "-n", so 7 reads as "-7".
                if (num == 0) {
                    line.ssid= num.ToString();
                } else {
                    line.ssid = "-" + num.ToString();
                }
                line.callSign = r.ReadStringGBK(6, true);
                APRSData.AnaAddress.Add(line);
            }
            APRSData.txText = r.ReadStringGBK(60, true);
            APRSData.txDelay = r.ReadUInt16();
            APRSData.CTCSS = r.ReadUInt16();
            APRSData.DCS = r.ReadUInt16();
            APRSData.PreTime = r.ReadUInt16();
            // 32 entries, each a filter flag byte, a call sign and an SSID byte.
            for (int i = 0; i < 32; i++)
            {
                CallSignList line = new CallSignList();
                // Any nonzero flag byte reads as "On", so 1 and 255 both give "On".
                byte isB = r.ReadByte();
                if (isB == 0) {
                    line.rcvFilter = "Off";
                }else {
                    line.rcvFilter = "On";
                }
                line.callSign = r.ReadStringGBK(6, true);
                int num = r.ReadByte();
                // SSID 0 becomes "0", 16 becomes "Off" and any other n becomes "-n".
                if (num == 0) {
                    line.SSID = num.ToString();
                }else if (num == 16) {
                    line.SSID = "Off";
                }else {
                    line.SSID = "-" + num.ToString();
                }
                APRSData.CallSignList.Add(line);
            }
            // validNum is read here, but W writes the count of filled address slots in its place.
            APRSData.validNum = r.ReadByte();
            APRSData.txSubTone = r.ReadByte();
            APRSData.txPower = r.ReadByte();
            // Each flag byte is split into eight booleans, bit 0 first.
            BitOne.Read(r.ReadByte());
            BitTwo.Read(r.ReadByte());
            // Three trailing bytes are skipped; W writes txText's length into the first of them
            // and zeros into the other two.
            r.ReadBytes(3);


        }

        /// <summary>
        /// Writes the block in the order R reads it. AnaAddress must hold at least 8 entries and
        /// CallSignList at least 32.
        /// </summary>
        public override void W(BinaryWriter w)
        {
            w.Write(APRSData.txInterval);
            w.Write(APRSData.roamingSW);
            // Reverses R's scaling: 3 is written as 90.
            w.Write((UInt16)(APRSData.timedTx * 30));
            w.Write(APRSData.fixedBeacon);
            w.Write(APRSData.dispTime);
            w.Write(APRSData.NSLatitude);
            w.Write(APRSData.EWlongitude);
            w.Write(APRSData.latitude);
            w.Write(APRSData.longitude);
            w.Write(APRSData.altData);
            w.Write(APRSData.altType);
            w.Write((byte)0);
            w.Write((byte)0);
            w.Write((byte)0);
            w.Write(APRSData.txFreq1);
            w.Write(APRSData.txFreq2);
            w.Write(APRSData.txFreq3);
            w.Write(APRSData.txFreq4);
            w.Write(APRSData.txFreq5);
            w.Write(APRSData.txFreq6);
            w.Write(APRSData.txFreq7);
            w.Write(APRSData.txFreq8);
            w.WriteStringGBKWithMaxLength(APRSData.targetCallID, 6);
            w.WriteStringGBKWithMaxLength(APRSData.sourceCallID, 6);
            w.Write(APRSData.targetSSID);
            w.Write(APRSData.sourceSSID);
            w.WriteStringGBKWithMaxLength(APRSData.postTable, 1);
            w.WriteStringGBKWithMaxLength(APRSData.postIcon, 1);
            // Counts the address slots written, for the fillers below and for the byte written
            // where R reads validNum.
            Byte count = 0;
            for (int i = 0; i < 8; i++)
            {
                Byte num = 0;
                // A slot is written only when its call sign is non-empty. Written slots are packed
                // to the front, so their positions can shift from the ones R produced.
                if (APRSData.AnaAddress[i].callSign != null && APRSData.AnaAddress[i].callSign.Length > 0) {
                    // SSID "0" stays 0; Substring(1) drops the leading "-" from strings such as
                    // "-7" to get the number, so any other SSID must have that form or the parse
                    // throws.
                    if (APRSData.AnaAddress[i].ssid != "0")
                        num = (byte)int.Parse(APRSData.AnaAddress[i].ssid.Substring(1));
                    w.Write(num);
                    w.WriteStringGBKWithMaxLength(APRSData.AnaAddress[i].callSign, 6);
                    count++;
                }
                
            }
            // Pads the unused slots so the block keeps room for 8 slots. Each filler gets a width
            // of 7, the width of one SSID byte plus a 6-wide call sign. Example: if slots 1 and 4
            // are filled, they are written first and second, then 6 fillers follow.
            for (int i = 0; i < 8 - count; i++) {
                w.WriteStringGBKWithMaxLength("", 7);
            }
            w.WriteStringGBKWithMaxLength(APRSData.txText, 60);
            w.Write(APRSData.txDelay);
            w.Write(APRSData.CTCSS);
            w.Write(APRSData.DCS);
            w.Write(APRSData.PreTime);
            for (int i = 0; i < 32; i++)
            {
                Byte num = 0;
                string strNum = "0";
                // The filter is written as 1 only when it is "On" and there is a call sign;
                // otherwise it is written as 0.
                if (APRSData.CallSignList[i].rcvFilter == "On" && APRSData.CallSignList[i].callSign.Length > 0)
                {
                    w.Write((byte)1);
                }else {
                    w.Write((byte)0);
                }
                w.WriteStringGBKWithMaxLength(APRSData.CallSignList[i].callSign, 6);
                strNum = "0";
                // "-3" gives 3 through Substring(1), "Off" gives 16 and "0" gives 0, the reverse
                // of R's mapping.
                if (APRSData.CallSignList[i].SSID != "0" && APRSData.CallSignList[i].SSID != "Off") {
                    strNum = APRSData.CallSignList[i].SSID.Substring(1);
                }else if (APRSData.CallSignList[i].SSID == "Off") {
                    strNum = "16";
                }else {
                    strNum = "0";
                }
                // A null or empty call sign overrides the SSID with 16, so "-3" with no call sign
                // is written as 16 and reads back as "Off".
                if (APRSData.CallSignList[i].callSign == null) {
                    strNum = "16";
                } else if (APRSData.CallSignList[i].callSign.Length <= 0) {
                    strNum = "16";
                }
                num = (byte)int.Parse(strNum);
                w.Write(num);
            }
            // The count of filled address slots, not APRSData.validNum.
            w.Write(count);
            w.Write(APRSData.txSubTone);
            w.Write(APRSData.txPower);
            w.Write(BitOne.ToByte());
            w.Write(BitTwo.ToByte());
            // txText's length as a byte, in the first of the three bytes R skips; the cast keeps
            // only the low 8 bits.
            w.Write((byte)APRSData.txText.Length);
            w.Write((byte)0);
            w.Write((byte)0);
        }

        #endregion Overridden methods

        #region APRSBitValue

        /// <summary>
        /// Eight flags packed into one byte, from passAll in bit 0 up to message in bit 7. ToByte
        /// is the inverse of Read, so 0x05 reads as passAll and txFreqBand and packs back to 0x05.
        /// </summary>
        public class APRSBitValueOne {
            public Boolean passAll { get; set; }
            public Boolean beepTone { get; set; }
            public Boolean txFreqBand { get; set; }
            public Boolean position { get; set; }
            public Boolean micE { get; set; }
            public Boolean object_A { get; set; }
            public Boolean item { get; set; }
            public Boolean message { get; set; }
            public void Read(byte b) {
                passAll = ((b & 0x01) == 0x01);
                beepTone = ((b & 0x02) == 0x02);
                txFreqBand = ((b & 0x04) == 0x04);
                position = ((b & 0x08) == 0x08);
                micE = ((b & 0x10) == 0x10);
                object_A = ((b & 0x20) == 0x20);
                item = ((b & 0x40) == 0x40);
                message = ((b & 0x80) == 0x80);
            }
            public byte ToByte() {
                return (byte)
                    (0x00 |
                    (passAll ? 0x01 : 0x00) |
                    (beepTone ? 0x02 : 0x00) |
                    (txFreqBand ? 0x04 : 0x00) |
                    (position ? 0x08 : 0x00) |
                    (micE ? 0x10 : 0x00) |
                    (object_A ? 0x20 : 0x00) |
                    (item ? 0x40 : 0x00) |
                    (message ? 0x80 : 0x00));
            }
        }
        /// <summary>
        /// Second flag byte, laid out the same way: WXReport in bit 0 up to Byte8 in bit 7.
        /// </summary>
        public class APRSBitValueTwo {
            public Boolean WXReport { get; set; }
            public Boolean NMEAReport { get; set; }
            public Boolean statusReport { get; set; }
            public Boolean other { get; set; }
            public Boolean Byte5 { get; set; }
            public Boolean Byte6 { get; set; }
            public Boolean Byte7 { get; set; }
            public Boolean Byte8 { get; set; }

            public void Read(byte b) {
                WXReport = ((b & 0x01) == 0x01);
                NMEAReport = ((b & 0x02) == 0x02);
                statusReport = ((b & 0x04) == 0x04);
                other = ((b & 0x08) == 0x08);
                Byte5 = ((b & 0x10) == 0x10);
                Byte6 = ((b & 0x20) == 0x20);
                Byte7 = ((b & 0x40) == 0x40);
                Byte8 = ((b & 0x80) == 0x80);
            }
            public byte ToByte() {
                return (byte)
                    (0x00 |
                    (WXReport ? 0x01 : 0x00) |
                    (NMEAReport ? 0x02 : 0x00) |
                    (statusReport ? 0x04 : 0x00) |
                    (other ? 0x08 : 0x00) |
                    (Byte5 ? 0x10 : 0x00) |
                    (Byte6 ? 0x20 : 0x00) |
                    (Byte7 ? 0x40 : 0x00) |
                    (Byte8 ? 0x80 : 0x00));
            }
        }

        #endregion APRSBitValue
    }

    /// <summary>
    /// The decoded settings. timedTx holds the stored value divided by 30, and the order of these
    /// properties is not the order R and W use.
    /// </summary>
    public class APRSData {
        public Byte txInterval { get; set; }
        public Byte roamingSW { get; set; }
        public UInt16 timedTx { get; set; }
        public Byte fixedBeacon { get; set; }
        public Byte dispTime { get; set; }
        public UInt32 altData { get; set; }
        public Byte altType { get; set; }
        public UInt32 latitude { get; set; }
        public UInt32 longitude { get; set; }
        public Byte NSLatitude { get; set; }
        public Byte EWlongitude { get; set; }
        public UInt32 txFreq1 { get; set; }
        public UInt32 txFreq2 { get; set; }
        public UInt32 txFreq3 { get; set; }
        public UInt32 txFreq4 { get; set; }
        public UInt32 txFreq5 { get; set; }
        public UInt32 txFreq6 { get; set; }
        public UInt32 txFreq7 { get; set; }
        public UInt32 txFreq8 { get; set; }
        public string targetCallID { get; set; }
        public string sourceCallID { get; set; }
        public Byte targetSSID { get; set; }
        public Byte sourceSSID { get; set; }
        public string postTable { get; set; }
        public string postIcon { get; set; }
        public List<APRSAnaAddress> AnaAddress { get; set; }
        public string txText { get; set; }
        public UInt16 txDelay { get; set; }
        public UInt16 CTCSS { get; set; }
        public UInt16 DCS { get; set; }
        public UInt16 PreTime { get; set; }
        public List<CallSignList> CallSignList { get; set; }
        public Byte validNum { get; set; }
        public Byte txSubTone { get; set; }
        public Byte txPower { get; set; }
    }

    /// <summary>
    /// One address slot; ssid holds "0" or "-n", the form W parses.
    /// </summary>
    public class APRSAnaAddress {
        public Byte idx { get; set; }
        public string callSign { get; set; }
        public string ssid { get; set; }
    }

    /// <summary>
    /// One receive filter entry: rcvFilter is "On" or "Off", and SSID is "0", "Off" or "-n".
    /// </summary>
    public class CallSignList {
        public string rcvFilter { get; set; }
        public string callSign { get; set; }
        public string SSID { get; set; }
    }
}
