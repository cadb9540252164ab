/*
 * Copies one fixed-layout binary block of radio basic settings into and out of the
 * BasicSettingStuct held in BC. R and W walk the fields in the same order and with the same
 * widths, so a field added, removed or resized must change both methods at the same place, or
 * every later field shifts. Many single bytes carry several settings: booleans sit in separate
 * bits and small numbers in two- to five-bit groups, which R unpacks and W packs back. R also caps
 * a few values, prints some of them to the console and copies the GPS mode into the shared
 * Settings object.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.IO;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public sealed class ModuleDataBasicConfig : ModuleData
    {
        public override String ShortName => "BC";
        public override Byte Index => 2;
        public BasicSettingStuct BC
        {
            get;
            private set;
        }
        /// <summary>
        /// The constructor creates the settings object, so BC is never null and R fills it field by
        /// field instead of replacing it.
        /// </summary>
        public ModuleDataBasicConfig(DataLayoutModuleInfo dmi)
            : base(dmi)
        {
            BC = new BasicSettingStuct();
        }

        /// <summary>
        /// Reads from the reader's current position in wire order; the password gaps are skipped
        /// with Seek on the base stream, so that stream must support seeking.
        /// </summary>
        public override void R(BinaryReader r)
        {
            this.BC.RadioId = r.ReadInt32();

            // Four Int32 ids are read into IdList, which must already have at least four slots or
            // the indexing throws.
            for (int i = 0; i < 4; i++)
            {
                this.BC.IdList[i] = r.ReadInt32();
            }

            this.BC.IdListIndex = r.ReadByte();

            // Three bytes after the one-byte IdListIndex are skipped; W writes three zero bytes in
            // the same place.
            r.ReadBytes(3);

            this.BC.TOT = r.ReadUInt16();

            this.BC.ChannelHoldTime = r.ReadUInt16();

            this.BC.PowerSaveLevel = r.ReadByte();

            // VA is true only for the byte value 1; any other value, 2 included, reads as false.
            this.BC.VA = r.ReadByte() == 1;

            Byte vl = r.ReadByte();
            // A VoxLevel above 3 is cut to 3, so a stored 7 comes back as 3 and is written back as
            // 3 by W.
            this.BC.VoxLevel = vl > 3 ? (Byte)3 : vl;

            this.BC.EmergenceChannel = r.ReadByte();

            this.BC.VoxUndetectTime = r.ReadByte();
            // VoxUndetectTime is capped at 10 the same way, so 15 reads as 10.
            if (this.BC.VoxUndetectTime > 10)
            {
                this.BC.VoxUndetectTime = 10;
            }

            Console.WriteLine(($"VoxLevel(2):{this.BC.VoxLevel}\n") +
                $"VoxUndetectTime(8):{this.BC.VoxUndetectTime}");

            // Bit 0 gives VoiceEncrpySwitch, bit 1 INTERRUPT_auth and bit 2 APRS_auth; the upper
            // five bits are ignored and W writes them as zero.
            Byte b0 = r.ReadByte();
            this.BC.VoiceEncrpySwitch = (b0 & 0x1) == 0x1;
            this.BC.INTERRUPT_auth = (b0 & 0x2) == 0x2;
            this.BC.APRS_auth = (b0 & 0x4) == 0x4;

            this.BC.KeyLockTime = r.ReadByte();

            this.BC.KeyLockTypes = r.ReadByte();

            this.BC.Language = r.ReadByte();

            this.BC.SqLevel = r.ReadByte();

            this.BC.VoiceRecordSwitch = r.ReadByte() == 1;

            this.BC.KeyTone = r.ReadByte() == 1;

            this.BC.VibrateSwitch = r.ReadByte() == 1;

            this.BC.ChannelAccessRule = r.ReadByte();

            this.BC.RemoteTone = r.ReadByte();

            this.BC.KeyLock = r.ReadByte();

            // Name occupies a fixed 16-byte GBK field; W writes it back through
            // WriteStringGBKWithMaxLength with the same width.
            this.BC.Name = r.ReadStringGBK(16, true);

            this.BC.Tone = r.ReadUInt16();

            // Two bytes after Tone are skipped; W writes two zero bytes there.
            r.ReadUInt16();

            Byte bTmp = r.ReadByte();
            this.BC.MandownSw = (bTmp & 0x1) == 0x1;
            this.BC.GpsMode = (bTmp & 0x2) == 0x2;

            // Each read copies the GPS flag into the shared Settings.GPSMode, so other code sees
            // the value from the last block read.
            Settings.GPSMode = BC.GpsMode;

            this.BC.NMicAgcLevel = r.ReadByte();

            this.BC.Brightness = r.ReadByte();

            this.BC.BackLightTime = r.ReadByte();

            this.BC.VoxEnable = r.ReadByte();

            Byte bTmp2 = r.ReadByte();
            this.BC.VolumeLevelFollow = (bTmp2 & 0x1) == 0x1;
            this.BC.StanbyLedSwitch = (bTmp2 & 0x2) == 0x2;
            this.BC.LoneWorkSwitch = (bTmp2 & 0x4) == 0x4;
            this.BC.Howling = (bTmp2 & 0x8) == 0x8;

            this.BC.CampanderEnable = r.ReadByte();

            this.BC.AESModeEnable = r.ReadByte();

            this.BC.AESAuthenticateEnable = r.ReadByte();

            this.BC.DebugMode = r.ReadByte();

            Byte bTmp3 = r.ReadByte();
            // Each of these two bytes holds two 4-bit levels, low nibble first: 0x5A gives
            // EarphoneVALevel 10 and EarphoneToneLevel 5, and W rebuilds 0x5A as 10 | 5 << 4.
            this.BC.EarphoneVALevel = (Byte)(bTmp3 & 0x0F);
            this.BC.EarphoneToneLevel = (Byte)((bTmp3 & 0xF0) >> 4);
            Byte bTmp4 = r.ReadByte();
            this.BC.VALevel = (Byte)(bTmp4 & 0x0F);
            this.BC.ToneLevel = (Byte)((bTmp4 & 0xF0) >> 4);

            Console.WriteLine(($"EarphoneVALevel(4):{this.BC.EarphoneVALevel}\n") +
                $"BC.EarphoneToneLevel(4):{this.BC.EarphoneToneLevel}\n" +
                $"BC.VALevel(4):{this.BC.VALevel}\n" +
                $"BC.ToneLevel(4):{this.BC.ToneLevel}");

            this.BC.LoneWorkResponseTime = r.ReadByte();

            this.BC.LoneWorkRemindTime = r.ReadByte();

            this.BC.mandownEmerDelayTime = r.ReadByte();

            this.BC.mandownEmerPreAlertTime = r.ReadByte();

            this.BC.MicDigitalGain = r.ReadByte();

            this.BC.MicAnalogGain = r.ReadByte();

            Byte bTmp5 = r.ReadByte();
            this.BC.PasswordEnable = (bTmp5 & 0x1) == 0x1;
            this.BC.DeNoise = (bTmp5 & 0x2) == 0x2;
            this.BC.NEqSwitch = (bTmp5 & 0x4) == 0x4;
            // Bits 3 and 4 are added to WhistleAlarm as 1 and 2, so starting from zero the result
            // is 0 to 3.
            this.BC.WhistleAlarm += (bTmp5 & 0x8) == 0x8 ? (Byte)1 : (Byte)0;
            this.BC.WhistleAlarm += (bTmp5 & 0x10) == 0x10 ? (Byte)2 : (Byte)0;
            // Bits 5 and 6 shifted down give TxMode 0 to 3, for example 0x40 gives 2 and 0x60
            // gives 3; bit 7 is dropped.
            this.BC.TxMode =(Byte)((bTmp5 & (0x20 | 0x40))>>5);

            this.BC.nPassWordLen = r.ReadByte();
            // A length over 8 is treated as 8, which keeps the skip below between 0 and 8 bytes.
            if (this.BC.nPassWordLen>8)
            {
                this.BC.nPassWordLen = 8;
            }
            // The password field is always 8 bytes after the length byte: the length's worth are
            // read and the rest skipped.
            if (BC.nPassWordLen > 0)
            {
                this.BC.Password = r.ReadASCIIStringEx(BC.nPassWordLen, false);
            }
            r.BaseStream.Seek(8 - BC.nPassWordLen,SeekOrigin.Current);

            this.BC.Fm_freq = r.ReadUInt16();

            this.BC.TailToneSwitch = r.ReadUInt16();

            this.BC.RelayActiveTone = r.ReadByte();

            Byte bTmp6 = r.ReadByte();
            this.BC.Person_id_match = (bTmp6 & 0x1) == 0x1;
            this.BC.Group_id_match = (bTmp6 & 0x2) == 0x2;
            this.BC.Main_band = (bTmp6 & 0x4) == 0x4;
            this.BC.LedControl = (bTmp6 & 0x8) == 0x8 ? (Byte)1 : (Byte)0;
            // Bits 4 and 5 add 1 and 2 to nRecType, giving 0 to 3 from zero; W stores nRecType & 3
            // back at bit 4.
            this.BC.nRecType += (bTmp6 & 0x10) == 0x10 ? (Byte)1:(Byte)0;
            this.BC.nRecType += (bTmp6 & 0x20) == 0x20 ? (Byte)2 : (Byte)0;

            this.BC.UpChannelMode = r.ReadByte();

            this.BC.DownChannelMode = r.ReadByte();

            this.BC.UpBootChannelNumber = r.ReadUInt16();

            this.BC.DownBootChannelNumber = r.ReadUInt16();

            this.BC.ChannelDisplayMode = r.ReadByte();

            this.BC.DualStandby = r.ReadByte();

            this.BC.ScanResetType = r.ReadByte();

            this.BC.BootSplash = r.ReadByte();

            this.BC.BootSplashFirstLineDisplay = r.ReadStringGBK(16, false);

            Byte bTmp7 = r.ReadByte();
            // Bit 0 is fm_band_sel, bits 1 and 2 form audio_board_type and bits 3 to 7 form
            // timeZoneNo; 0x29 gives fm_band_sel true, audio_board_type 0 and timeZoneNo 1 + 4 =
            // 5, and W turns these back into 1 + (5 << 3) = 0x29.
            this.BC.fm_band_sel = (bTmp7 & 0x1) == 0x1;
            this.BC.audio_board_type += (bTmp7 & 0x2) == 0x2 ? (byte)1 : (byte)0;
            this.BC.audio_board_type += (bTmp7 & 0x4) == 0x4 ? (byte)2 : (byte)0;
            this.BC.timeZoneNo +=     (bTmp7 & 0x8)==0x8 ?(byte)1:(byte)0;
            this.BC.timeZoneNo +=     (bTmp7 & 0x10) == 0x10 ? (byte)2 : (byte)0;
            this.BC.timeZoneNo +=     (bTmp7 & 0x20) == 0x20 ? (byte)4 : (byte)0;
            this.BC.timeZoneNo +=     (bTmp7 & 0x40) == 0x40 ? (byte)8 : (byte)0;
            this.BC.timeZoneNo +=     (bTmp7 & 0x80) == 0x80 ? (byte)16 : (byte)0;

            Byte bTmp8 = r.ReadByte();
            // PasswordEnable was already set from bit 0 of bTmp5; this bit overwrites it, so the
            // later byte decides the value, and W writes that one value into both bytes.
            this.BC.PasswordEnable = (bTmp8 & 0x1) == 0x1;
            this.BC.BootPasswordEnable = (bTmp8 & 0x2) == 0x2;
            this.BC.Fm_ch_index = r.ReadByte();
            this.BC.Menu_reset_timer = r.ReadByte();
            this.BC.NFmResetTime = r.ReadByte();

            Byte bootPwLen = r.ReadByte();
            // The boot password uses the same scheme as the main one with a 6-byte field: one
            // length byte capped at 6, that many characters, then a seek over the rest.
            if (bootPwLen > 6)
            {
                bootPwLen = 6;
            }
            if (bootPwLen > 0)
            {
                this.BC.BootPassword = r.ReadASCIIStringEx(bootPwLen, false);
            }

            r.BaseStream.Seek(6 - bootPwLen, SeekOrigin.Current);
            this.BC.Apo_ctrl = r.ReadByte();

            // The block ends with 3 + 32 + 16 = 51 bytes that are skipped; W writes the same count
            // of zeros so the block length matches.
            r.ReadBytes(3);
            r.ReadBytes(32);
            r.ReadBytes(16);
        }

        /// <summary>
        /// Writes the fields from the writer's current position in the same order and widths as R;
        /// the password fields are held to their fixed sizes here.
        /// </summary>
        public override void W(BinaryWriter w)
        {
            w.Write(this.BC.RadioId);

            for (int i = 0; i < 4; i++)
            {
                w.Write(this.BC.IdList[i]);
            }

            w.Write(this.BC.IdListIndex);

            w.Write(new Byte[3]);

            w.Write(this.BC.TOT);

            w.Write(this.BC.ChannelHoldTime);

            w.Write(this.BC.PowerSaveLevel);

            w.WriteBoolEx(this.BC.VA);

            w.Write(this.BC.VoxLevel);

            w.Write(this.BC.EmergenceChannel);

            w.Write(this.BC.VoxUndetectTime);

            // Each flag adds its own distinct bit, so the additions give the same result as OR.
            Byte bTmp0 = 0;
            bTmp0 += this.BC.VoiceEncrpySwitch ? (Byte)(0x1) : (Byte)0;
            bTmp0 += this.BC.INTERRUPT_auth ? (Byte)(0x2) : (Byte)0;
            bTmp0 += this.BC.APRS_auth ? (Byte)(0x4) : (Byte)0;
            w.Write(bTmp0);

            w.Write(this.BC.KeyLockTime);

            w.Write(this.BC.KeyLockTypes);

            w.Write(this.BC.Language);

            w.Write(this.BC.SqLevel);

            w.WriteBoolEx(this.BC.VoiceRecordSwitch);

            w.Write(this.BC.KeyTone);

            w.WriteBoolEx(this.BC.VibrateSwitch);

            w.Write(this.BC.ChannelAccessRule);

            w.Write(this.BC.RemoteTone);

            w.Write(this.BC.KeyLock);

            w.WriteStringGBKWithMaxLength(this.BC.Name, 16);

            w.Write(this.BC.Tone);

            w.Write(new Byte[2]);

            Byte bTmp = 0;
            bTmp += this.BC.MandownSw ? (Byte)0x1 : (Byte)0;
            bTmp += this.BC.GpsMode ? (Byte)0x2 : (Byte)0;
            w.Write(bTmp);

            w.Write(this.BC.NMicAgcLevel);

            w.Write(this.BC.Brightness);

            w.Write(this.BC.BackLightTime);

            w.Write(this.BC.VoxEnable);

            Byte bTmp2 = 0;
            bTmp2 += this.BC.VolumeLevelFollow ? (Byte)0x1 : (Byte)0;
            bTmp2 += this.BC.StanbyLedSwitch ? (Byte)0x2 : (Byte)0;
            bTmp2 += this.BC.LoneWorkSwitch ? (Byte)0x4 : (Byte)0;
            bTmp2 += this.BC.Howling ? (Byte)0x8 : (Byte)0;
            w.Write(bTmp2);

            w.Write(this.BC.CampanderEnable);

            w.Write(this.BC.AESModeEnable);

            w.Write(this.BC.AESAuthenticateEnable);

            w.Write(this.BC.DebugMode);

            Int32 bTmp3 = this.BC.EarphoneVALevel | (this.BC.EarphoneToneLevel << 4);
            w.Write((Byte)bTmp3);

            Int32 bTmp4 = this.BC.VALevel | (this.BC.ToneLevel << 4);
            w.Write((Byte)bTmp4);

            w.Write(this.BC.LoneWorkResponseTime);

            w.Write(this.BC.LoneWorkRemindTime);

            w.Write(this.BC.mandownEmerDelayTime);

            w.Write(this.BC.mandownEmerPreAlertTime);

            w.Write(this.BC.MicDigitalGain);

            w.Write(this.BC.MicAnalogGain);

            Byte bTmp5 = 0;
            bTmp5 += this.BC.PasswordEnable ? (Byte)0x1 : (Byte)0;
            bTmp5 += this.BC.DeNoise ? (Byte)0x2 : (Byte)0;
            bTmp5 += this.BC.NEqSwitch ? (Byte)0x4 : (Byte)0;
            // WhistleAlarm 1 sets bit 3 and 2 sets bit 4; any other value leaves both bits clear.
            switch (this.BC.WhistleAlarm)
            {
                case 1:
                    bTmp5 += 8;
                    break;
                case 2:
                    bTmp5 += 16;
                    break;
            }
            // TxMode 1, 2 and 3 become 32, 64 and 96, the same as TxMode << 5 in bits 5 and 6;
            // other values leave those bits clear.
            switch (this.BC.TxMode)
            {
                case 1:
                    bTmp5 += 32;
                    break;
                case 2:
                    bTmp5 += 64;
                    break;
                case 3:
                    bTmp5 += 96;
                    break;

            }
            w.Write(bTmp5);
            // The length byte is the ASCII byte count capped at 8, so "123456789" writes length 8
            // and its first eight bytes; characters outside ASCII are encoded by Encoding.ASCII as
            // '?'.
            if (!string.IsNullOrEmpty(this.BC.Password))
            {
                Byte[] pwb = Encoding.ASCII.GetBytes(this.BC.Password);
                Int32 pwl = (pwb.Length > 8 ? 8 : pwb.Length);
                w.Write((Byte)(pwl));
                w.Write(pwb, 0, pwl);
                // The rest of the 8-byte field is skipped by seeking rather than written, so this
                // call writes no bytes there; the base stream must be seekable.
                w.BaseStream.Seek(8 - pwl, SeekOrigin.Current);
            }
            else
            {
                // A null or empty password writes length 0 followed by eight zero bytes, the same
                // 9 bytes as the other branch.
                w.Write((Byte)0);
                w.Write(new Byte[8]);
            }

            w.Write(this.BC.Fm_freq);

            w.Write(this.BC.TailToneSwitch);

            w.Write(this.BC.RelayActiveTone);

            Byte bTmp6 = 0;
            bTmp6 += this.BC.Person_id_match ? (Byte)(0x1) : (Byte)0;
            bTmp6 += this.BC.Group_id_match ? (Byte)(0x2) : (Byte)0;
            bTmp6 += this.BC.Main_band ? (Byte)(0x4) : (Byte)0;
            bTmp6 += this.BC.LedControl == 1 ? (Byte)(0x8) : (Byte)0;
            // Only the low two bits of nRecType are kept, so 6 is stored as 2.
            bTmp6 |= (Byte)((this.BC.nRecType & 3 ) << 4);
            w.Write(bTmp6);

            w.Write(this.BC.UpChannelMode);

            w.Write(this.BC.DownChannelMode);

            w.Write(this.BC.UpBootChannelNumber);

            w.Write(this.BC.DownBootChannelNumber);

            w.Write(this.BC.ChannelDisplayMode);

            w.Write(this.BC.DualStandby);

            w.Write(this.BC.ScanResetType);

            w.Write(this.BC.BootSplash);

            w.WriteStringGBKWithMaxLength(this.BC.BootSplashFirstLineDisplay,16);

            // flags
            Byte bTmp7 = 0;
            bTmp7 += this.BC.fm_band_sel ? (byte)(0x1) : (byte)0x0;
            // audio_board_type is masked to two bits and timeZoneNo to five before shifting, so a
            // timeZoneNo of 33 is stored as 1.
            bTmp7 += (byte)((this.BC.audio_board_type & 3) << 1);
            bTmp7 += (byte)((this.BC.timeZoneNo & 31) << 3);
            w.Write(bTmp7);

            Byte bTmp8 = 0; // flags2
            bTmp8 += this.BC.PasswordEnable ? (byte)0x1 : (byte)0x0;
            bTmp8 += this.BC.BootPasswordEnable ? (byte)0x2 : (byte)0x0;
            
            w.Write(bTmp8);
            w.Write(this.BC.Fm_ch_index);
            w.Write(this.BC.Menu_reset_timer);
            w.Write(this.BC.NFmResetTime);
            // Same scheme as the main password with a 6-byte field: length capped at 6, the bytes,
            // then a seek over the unused rest.
            if (!string.IsNullOrEmpty(this.BC.BootPassword))
            {
                Byte[] pwb = Encoding.ASCII.GetBytes(this.BC.BootPassword);
                Int32 pwl = (pwb.Length > 6 ? 6 : pwb.Length);
                w.Write((Byte)(pwl));
                w.Write(pwb, 0, pwl);
                w.BaseStream.Seek(6 - pwl, SeekOrigin.Current);
            }
            else
            {
                w.Write((Byte)0);
                w.Write(new Byte[6]);
            }
            w.Write(this.BC.Apo_ctrl);

            // These 51 zero bytes fill the reserved span that R skips at the end.
            w.Write(new Byte[3]);
            w.Write(new Byte[32]);
            w.Write(new Byte[16]);
        }
    }
}
