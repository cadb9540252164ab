/*
 * Holds the radio's basic settings as plain properties and turns a fixed subset of them into
 * bytes. ToBytes runs W over an in-memory stream. W writes, in one fixed order, RadioId, the four
 * call ranges, eleven 16-bit timers and counters, five single-byte levels and two flags. Every
 * other property, Name and the string fields included, is not part of that byte form, so changing
 * them does not change what ToBytes returns.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public class BasicSettingStuct
    {
        public string Name { get; set; }

        public int RadioId { get; set; }
        public bool PasswordEnable { get; set; }
        public string Password { get; set; }
        public UInt16 TOT { get; set; }
        public UInt16 ChannelHoldTime { get; set; }
        public byte PowerSaveLevel // 0关闭 1开启
        { get; set; }

        public bool VA { get; set; }

        public Byte VoxLevel // 0关闭 1开启
        { get; set; }

        public byte VoxEnable { get; set; }

        public byte EmergenceChannel { get; set; }

        public Byte ChannelDisplayMode // 0名称 1频率
        { get; set; }

        public Byte DualStandby // 双待~ 0：A段 1 B段
        { get; set; }

        public Byte Reserve1 { get; set; }
        public Byte Reserve2 { get; set; }
        public Byte MicConfirmed { get; set; }

        public Byte CampanderEnable // 0 关闭 1 开启
        { get; set; }

        public byte LoneWork { get; set; }
        public byte AESModeEnable { get; set; }
        public byte AESAuthenticateEnable { get; set; }
        public byte DebugMode { get; set; }
        public byte VoxUndetectTime { get; set; }

        public bool VoiceEncrpySwitch { get; set; }
        public UInt16 TailToneSwitch { get; set; }
        public Byte KeyLockTime { get; set; }

        public Byte KeyLockTypes { get; set; } // 0 手动 1 手动加锁 2 定时加锁

        public Byte Language { get; set; }

        public Byte SqLevel { get; set; }

        public bool VoiceRecordSwitch { get; set; }

        public bool VibrateSwitch { get; set; }

        public Byte ChannelAccessRule { get; set; } // 0 直通 1 直通+转发

        public Byte RemoteTone { get; set; }

        public Byte Brightness { get; set; }

        public Byte BackLightTime { get; set; }

        public Byte RadioIdSelect { get; set; } // 0 单呼ID >= 4 单呼组ID

        public Byte KeyLock { get; set; }

        public int CallRangeMin { get; set; }
        public int CallRangeMax { get; set; }

        public int GCallRangeMin { get; set; }
        public UInt16 Tone { get; set; }
        public int GCallRangeMax { get; set; }
        public UInt16 Ta { get; set; }
        public UInt16 Tc { get; set; }
        public UInt16 TxTimeout { get; set; }
        public UInt16 CallTimeout { get; set; }
        public UInt16 Nd { get; set; }
        public UInt16 Ne { get; set; }
        public UInt16 Nr { get; set; }
        public UInt16 Npon { get; set; }
        public UInt16 NpOff { get; set; }
        public UInt16 Nwkp { get; set; }
        /// <summary>
        /// Sq starts at 1, so a new object writes 1 in the Sq byte of W until the property is set.
        /// </summary>
        public Byte Sq { get; set; } =1;
        public Byte Vox { get; set; }
        public Byte CallTone { get; set; }
        public byte MicAnalogGain { get; set; }
        public Byte MicDigitalGain { get; set; }
        public bool KeyTone { get; set; }

        /// <summary>
        /// IdList starts with four zero entries, and nothing in this class changes its length.
        /// </summary>
        public int[] IdList { get; set; } = new int[4];

        public byte UpChannelMode { get; set; }
        public byte DownChannelMode { get; set; }
        public UInt16 UpBootChannelNumber { get; set; }
        public UInt16 DownBootChannelNumber { get; set; }
        public byte ScanResetType { get; set; }
        public byte BootSplash { get; set; }
        public string BootSplashFirstLineDisplay { get; set; }
        public string BootSplashSecondLineDisplay { get; set; }

        public byte LedControl { get; set; }
        public byte BootPasswordLen { get; set; }
        public bool BootPasswordEnable { get; set; }
        public string BootPassword { get; set; }

        public bool LoneWorkSwitch { get; set; }

        public bool PrivateCallMatch { get; set; }
        public bool GroupCallMatch { get; set; }

        public byte LoneWorkRemindTime { get; set; }
        public byte LoneWorkResponseTime { get; set; }
        public UInt16 Fm_freq { get; set; }//FM频率

        public byte RelayActiveTone { get; set; }

        public bool VolumeLevelFollow { get; set; }

        public bool StanbyLedSwitch { get; set; }

        public bool LoneWorkSw { get; set; }

        public bool Person_id_match { get; set; } //单呼ID自动匹配
        public bool Group_id_match { get; set; }  //组呼ID自动匹配

        public bool Main_band { get; set; } //0：A段为主段 1：B段为主段

        public byte EarphoneVALevel { get; set; }
        public byte EarphoneToneLevel { get; set; }
        public byte VALevel { get; set; }
        public byte ToneLevel { get; set; }

        public bool DeNoise { get; set; }  //噪声抑制降噪
        public bool NEqSwitch { get; set; }  //0：降噪关闭 1：降噪开启
        public byte WhistleAlarm { get; set; } //哨音告警

        public byte Apo_ctrl { get; set; }     //自动关机
        public byte NFmResetTime { get; set; } //收音机复位时间

        public byte Fm_ch_index { get; set; }  //FM频道位置
        public byte Menu_reset_timer { get; set; } //菜单复位定时时间

        public byte IdListIndex { get; set; }
        public bool Howling { get; set; }  //防啸叫

        public byte TxMode { get; set; }  //收发状态信息
        public byte uc_RadioIdIndex { get; set; }  //本机ID索引

        public byte timeZoneNo { get; set; }
        public bool MandownSw { get; set; }  //自动SOS--单人值守
        public bool GpsMode { get; set; }    //gps设备模式
        public uint IdServed { get; set; } //注册ID


        /// <summary>
        /// Returns exactly what W writes, which is 49 bytes with the current W: 20 for the five
        /// 32-bit values, 22 for the eleven UInt16 values and 7 single bytes.
        /// </summary>
        public byte[] ToBytes()
        {
            using (var ms = new MemoryStream())
            {
                // The writer is disposed before ToArray, so every written byte has reached the
                // stream. Disposing it also closes the MemoryStream, but ToArray still works on a
                // closed MemoryStream.
                using (var w = new BinaryWriter(ms))
                {
                    W(w);
                }
                return ms.ToArray();
            }
        }

        public byte NMicAgcLevel { get; set; }
        public byte mandownEmerDelayTime { get; set; }
        public byte mandownEmerPreAlertTime { get; set; }
        public byte nPassWordLen { get; set; }

        public byte nRecType { get; set; }

        public bool fm_band_sel { get; set; }

        /// <summary> 0 =UV702, 1 =UV122</summary>
        public byte audio_board_type { get; set; }
        public bool INTERRUPT_auth { get; set; }
        public bool APRS_auth { get; set; }

        /// <summary>
        /// Writes little-endian binary through BinaryWriter, and the order of these lines is the
        /// layout. Any reader of these bytes depends on it, so moving, adding or removing a line
        /// shifts every later field.
        /// </summary>
        public void W(BinaryWriter w)
        {
            // RadioId is written in its 32-bit unsigned form, which has the same four bytes as the
            // int, so -1 comes out as FF FF FF FF.
            w.Write((UInt32)this.RadioId);
            // The call range bounds are signed 32-bit ints of four bytes each, so the record is 20
            // bytes long once GCallRangeMax is written.
            w.Write(this.CallRangeMin);
            w.Write(this.CallRangeMax);
            w.Write(this.GCallRangeMin);
            w.Write(this.GCallRangeMax);
            // Ta through Nwkp are eleven UInt16 values of two bytes each, at offsets 20 to 41.
            // ChannelHoldTime sits between CallTimeout and Nd here, not where it is declared.
            w.Write(this.Ta);
            w.Write(this.Tc);
            w.Write(this.TxTimeout);
            w.Write(this.CallTimeout);
            w.Write(this.ChannelHoldTime);
            w.Write(this.Nd);
            w.Write(this.Ne);
            w.Write(this.Nr);
            w.Write(this.Npon);
            w.Write(this.NpOff);
            w.Write(this.Nwkp);
            w.Write(this.Sq);
            // MicDigitalGain is written before MicAnalogGain, the reverse of their declaration
            // order. Swapping these lines would swap the bytes at offsets 43 and 44.
            w.Write(this.MicDigitalGain);
            w.Write(this.MicAnalogGain);
            w.Write(this.Vox);
            w.Write(this.CallTone);
            // The two bools become single bytes, 1 for true and 0 for false, at offsets 47 and 48,
            // the last bytes of the record.
            w.Write((byte)(VA ? 1 : 0));
            w.Write((byte)(KeyTone ? 1 : 0));
        }
    }
}
