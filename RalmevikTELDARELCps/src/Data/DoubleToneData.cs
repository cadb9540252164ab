/*
 * Holds the data model for the tone settings block and bitmask helpers for menu option bytes.
 * DoubleToneData, ToneType, ContactInfo and ContactTone are plain containers that
 * ModuleDataDoubleTone fills and writes field by field, in the order their properties are
 * declared. Each BitValues3_ class maps one byte to named properties: Read splits a byte and
 * ToByte packs it back. BitValues3_1 to BitValues3_5 cover all eight bits and round-trip a byte
 * exactly, while BitValues3_6 keeps only the low six bits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// The header properties are declared in stream order: two single bytes, then nine 16-bit
    /// values, 20 bytes in all, as ModuleDataDoubleTone.R reads them.
    /// </summary>
    public class DoubleToneData
    {
        public byte ReTime { get; set; }
        /// <summary>
        /// ModuleDataDoubleTone.R fills this from the stream, but its W writes a zero byte in this
        /// position instead of this value.
        /// </summary>
        public byte Reserved { get; set; }
        public UInt16 PreTime { get; set; }
        public UInt16 OneDuration { get; set; }
        public UInt16 TwoDuration { get; set; }
        public UInt16 LongDuration { get; set; }
        public UInt16 GapDuration { get; set; }
        public UInt16 AToneFreq { get; set; }
        public UInt16 BToneFreq { get; set; }
        public UInt16 CToneFreq { get; set; }
        public UInt16 DToneFreq { get; set; }
        /// <summary>
        /// ModuleDataDoubleTone.R fills this with exactly four entries. On write, the block is
        /// padded with zero entries up to four when fewer are present.
        /// </summary>
        public List<ToneType> ToneTypeList { get; set; }
        public ContactInfo Contact { get; set; }

        /// <summary>
        /// Collects whatever W writes into a fresh MemoryStream. Disposing the writer also closes
        /// the stream, and MemoryStream.ToArray still returns the contents after close, so this
        /// order is valid.
        /// </summary>
        public byte[] ToBytes()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter w = new BinaryWriter(ms))
                {
                    this.W(w);
                }

                return ms.ToArray();
            }
        }

        public void W(BinaryWriter w)
        {
        }
    }

    /// <summary>
    /// One 3-byte entry of the tone-type table, stored as DecodeqType, CallType and ToneReply in
    /// that order.
    /// </summary>
    public class ToneType
    {
        public byte DecodeqType { get; set; }
        public byte CallType { get; set; }
        public byte ToneReply { get; set; }
    }

    /// <summary>
    /// VaildCnt is the count read from the stream and limits how many slots are parsed. On write,
    /// the count is taken from ContactList.Count, so only the list's contents are saved.
    /// </summary>
    public class ContactInfo
    {
        public UInt16 VaildCnt { get; set; }
        public UInt16 HeadIndex { get; set; }
        public List<ContactTone> ContactList { get; set; }
    }

    /// <summary>
    /// One contact slot. With a name field of PHONE_NAME_LEN * 2 bytes, a slot takes that plus 8
    /// bytes: two 16-bit frequencies, two single bytes and two trailing pad bytes.
    /// </summary>
    public class ContactTone
    {
        public UInt16 AToneFreq { get; set; }
        public UInt16 BToneFreq { get; set; }
        public byte ToneIdex { get; set; }
        public byte CallType { get; set; }
        /// <summary>
        /// Holds text decoded as GBK from a fixed-width field, with trailing NUL characters and
        /// whitespace removed. On write it is cut or padded back to the same width.
        /// </summary>
        public string AsiiName { get; set; }
    }

    class MenuData
    {
        public MenuData()
        {
            BitValues3_1 value1 = new BitValues3_1();
            BitValues3_2 value2 = new BitValues3_2();
            BitValues3_3 value3 = new BitValues3_3();
            BitValues3_4 value4 = new BitValues3_4();
            BitValues3_5 value5 = new BitValues3_5();
            BitValues3_6 value6 = new BitValues3_6();
        }
    }
    /// <summary>
    /// Bit 0 (0x01) is message and bit 7 (0x80) is remoteMonitor. Example: Read(0x05) sets message
    /// and edit and clears the rest, and ToByte then gives 0x05 again.
    /// </summary>
    public class BitValues3_1
    {
        public bool message { get; set; }
        public bool digitalDial { get; set; }
        public bool edit { get; set; }
        public bool callAlert { get; set; }
        public bool radioCheck { get; set; }
        public bool radioEnable { get; set; }
        public bool radioDisable { get; set; }
        public bool remoteMonitor { get; set; }

        /// <summary>
        /// read bit
        /// </summary>
        /// <param name="b">byte</param>
        public void Read(byte b)
        {
            // Each property tests a single mask, so Read overwrites all eight properties and keeps
            // no earlier state.
            message = (b & 0x01) == 0x01;
            digitalDial = (b & 0x02) == 0x02;
            edit = (b & 0x04) == 0x04;
            callAlert = (b & 0x08) == 0x08;
            radioCheck = (b & 0x10) == 0x10;
            radioEnable = (b & 0x20) == 0x20;
            radioDisable = (b & 0x40) == 0x40;
            remoteMonitor = (b & 0x80) == 0x80;
        }

        /// <summary>
        /// wirite bit
        /// </summary>
        /// <returns>byte</returns>
        public byte ToByte()
        {
            // The masks are distinct powers of two, so adding them equals a bitwise OR. The sum
            // stays at most 0xFF, so the byte cast loses nothing.
            return (byte)(
                0
                + ((message) ? 0x01 : 0x00)
                + ((digitalDial) ? 0x02 : 0x00)
                + ((edit) ? 0x04 : 0x00)
                + ((callAlert) ? 0x08 : 0x00)
                + ((radioCheck) ? 0x10 : 0x00)
                + ((radioEnable) ? 0x20 : 0x00)
                + ((radioDisable) ? 0x40 : 0x00)
                + ((remoteMonitor) ? 0x80 : 0x00)
                );
        }
    }

    /// <summary>
    /// Uses the same one-bit-per-property layout. reserved2 sits in bit 4 and is carried through,
    /// so a byte that is read and written back keeps that bit.
    /// </summary>
    public class BitValues3_2
    {
        public bool dialedCall { get; set; }
        public bool missedCall { get; set; }
        public bool answeredCall { get; set; }
        public bool recentlyCall { get; set; }
        public bool reserved2 { get; set; }
        public bool SqlLevel { get; set; }
        public bool Tot { get; set; }
        public bool Vox { get; set; }

        /// <summary>
        /// read bit
        /// </summary>
        /// <param name="b">byte</param>
        public void Read(byte b)
        {
            dialedCall = (b & 0x01) == 0x01;
            missedCall = (b & 0x02) == 0x02;
            answeredCall = (b & 0x04) == 0x04;
            recentlyCall = (b & 0x08) == 0x08;
            reserved2 = (b & 0x10) == 0x10;
            SqlLevel = (b & 0x20) == 0x20;
            Tot = (b & 0x40) == 0x40;
            Vox = (b & 0x80) == 0x80;
        }

        /// <summary>
        /// wirite bit
        /// </summary>
        /// <returns>byte</returns>
        public byte ToByte()
        {
            return (byte)(
                0
                + ((dialedCall) ? 0x01 : 0x00)
                + ((missedCall) ? 0x02 : 0x00)
                + ((answeredCall) ? 0x04 : 0x00)
                + ((recentlyCall) ? 0x08 : 0x00)
                + ((reserved2) ? 0x10 : 0x00)
                + ((SqlLevel) ? 0x20 : 0x00)
                + ((Tot) ? 0x40 : 0x00)
                + ((Vox) ? 0x80 : 0x00)
                );
        }
    }

    /// <summary>
    /// Uses the same layout as BitValues3_1: VoxDelay is bit 0 and powerOnScreen is bit 7.
    /// </summary>
    public class BitValues3_3
    {
        public bool VoxDelay { get; set; }
        public bool PowerSave { get; set; }
        public bool PromtTone { get; set; }
        public bool keyLock { get; set; }
        public bool ChDisp { get; set; }
        public bool dualStandby { get; set; }
        public bool powerOnPwd { get; set; }
        public bool powerOnScreen { get; set; }

        /// <summary>
        /// read bit
        /// </summary>
        /// <param name="b">byte</param>
        public void Read(byte b)
        {
            VoxDelay = (b & 0x01) == 0x01;
            PowerSave = (b & 0x02) == 0x02;
            PromtTone = (b & 0x04) == 0x04;
            keyLock = (b & 0x08) == 0x08;
            ChDisp = (b & 0x10) == 0x10;
            dualStandby = (b & 0x20) == 0x20;
            powerOnPwd = (b & 0x40) == 0x40;
            powerOnScreen = (b & 0x80) == 0x80;
        }

        /// <summary>
        /// wirite bit
        /// </summary>
        /// <returns>byte</returns>
        public byte ToByte()
        {
            return (byte)(
                0
                + ((VoxDelay) ? 0x01 : 0x00)
                + ((PowerSave) ? 0x02 : 0x00)
                + ((PromtTone) ? 0x04 : 0x00)
                + ((keyLock) ? 0x08 : 0x00)
                + ((ChDisp) ? 0x10 : 0x00)
                + ((dualStandby) ? 0x20 : 0x00)
                + ((powerOnPwd) ? 0x40 : 0x00)
                + ((powerOnScreen) ? 0x80 : 0x00)
                );
        }
    }

    /// <summary>
    /// Uses the same layout: powerOnStr is bit 0 and loneWork is bit 7, so Read(0x80) sets only
    /// loneWork.
    /// </summary>
    public class BitValues3_4
    {
        public bool powerOnStr { get; set; }
        public bool language { get; set; }
        public bool backlight { get; set; }
        public bool ledIndicate { get; set; }
        public bool menuResetTime { get; set; }
        public bool audioBoard { get; set; }
        public bool tailEliminate { get; set; }
        public bool loneWork { get; set; }

        /// <summary>
        /// read bit
        /// </summary>
        /// <param name="b">byte</param>
        public void Read(byte b)
        {
            powerOnStr = (b & 0x01) == 0x01;
            language = (b & 0x02) == 0x02;
            backlight = (b & 0x04) == 0x04;
            ledIndicate = (b & 0x08) == 0x08;
            menuResetTime = (b & 0x10) == 0x10;
            audioBoard = (b & 0x20) == 0x20;
            tailEliminate = (b & 0x40) == 0x40;
            loneWork = (b & 0x80) == 0x80;
        }

        /// <summary>
        /// wirite bit
        /// </summary>
        /// <returns>byte</returns>
        public byte ToByte()
        {
            return (byte)(
                0 + ((powerOnStr) ? 0x01 : 0x00)
                + ((language) ? 0x02 : 0x00)
                + ((backlight) ? 0x04 : 0x00)
                + ((ledIndicate) ? 0x08 : 0x00)
                + ((menuResetTime) ? 0x10 : 0x00)
                + ((audioBoard) ? 0x20 : 0x00)
                + ((tailEliminate) ? 0x40 : 0x00)
                + ((loneWork) ? 0x80 : 0x00)
                );
        }
    }

    /// <summary>
    /// Uses the same layout: msgFormat is bit 0 and scanList is bit 7.
    /// </summary>
    public class BitValues3_5
    {
        public bool msgFormat { get; set; }
        public bool personMatch { get; set; }
        public bool groupMatch { get; set; }
        public bool Fm { get; set; }
        public bool ProgramKey { get; set; }
        public bool radioConfig { get; set; }
        public bool scanSw { get; set; }
        public bool scanList { get; set; }

        /// <summary>
        /// read bit
        /// </summary>
        /// <param name="b">byte</param>
        public void Read(byte b)
        {
            msgFormat = (b & 0x01) == 0x01;
            personMatch = (b & 0x02) == 0x02;
            groupMatch = (b & 0x04) == 0x04;
            Fm = (b & 0x08) == 0x08;
            ProgramKey = (b & 0x10) == 0x10;
            radioConfig = (b & 0x20) == 0x20;
            scanSw = (b & 0x40) == 0x40;
            scanList = (b & 0x80) == 0x80;
        }

        /// <summary>
        /// wirite bit
        /// </summary>
        /// <returns>byte</returns>
        public byte ToByte()
        {
            return (byte)(
                0
                + ((msgFormat) ? 0x01 : 0x00)
                + ((personMatch) ? 0x02 : 0x00)
                + ((groupMatch) ? 0x04 : 0x00)
                + ((Fm) ? 0x08 : 0x00)
                + ((ProgramKey) ? 0x10 : 0x00)
                + ((radioConfig) ? 0x20 : 0x00)
                + ((scanSw) ? 0x40 : 0x00)
                + ((scanList) ? 0x80 : 0x00)
                );
        }
    }

    /// <summary>
    /// Mixes flags with a two-bit field. Bits 0 to 2 and bit 5 are flags and bits 3 and 4 hold
    /// homeLastLineDisp. Read ignores bits 6 and 7, and ToByte writes them as zero.
    /// </summary>
    public class BitValues3_6
    {

        public bool record { get; set; }
        public bool radioId { get; set; }
        public bool txMode { get; set; }
        public byte homeLastLineDisp { get; set; }
        public bool recordDelAll  { get; set; } 

        public void Read(byte b)
        {
            record = (b & 0x01) == 0x01;
            radioId  = (b & 0x02) == 0x02;
            txMode = (b & 0x04) == 0x04;
            // Masks bits 3 and 4 and shifts them down, giving a value from 0 to 3. For example,
            // 0x18 gives 3 and 0x08 gives 1.
            homeLastLineDisp = (byte)((b & 0x18) >> 3);
            recordDelAll = (b & 0x20) == 0x20;
        }

        public byte ToByte()
        {
            // homeLastLineDisp is shifted up and masked to bits 3 and 4, so only its low two bits
            // survive: 5 becomes 0x28, is masked to 0x08 and reads back as 1. The parts use
            // separate bits, so adding them equals OR.
            return (byte)(
                (0 + ((record) ? 0x01 : 0x00) + ((radioId) ? 0x02 : 0x00) + ((txMode) ? 0x04 : 0x00) +
                ((homeLastLineDisp << 3) & 0x18)) + ((recordDelAll) ? 0x20 : 0x00)
                );
        }

    }
}
