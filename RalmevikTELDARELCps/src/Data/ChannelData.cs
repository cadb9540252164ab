/*
 * Models one radio channel and packs several groups of its flags to and from single bytes. Each of
 * the four nested classes has Read, which splits a byte into properties by bit mask, and ToByte,
 * which builds the byte back from those properties. The constructor creates one of each, so none
 * is null on a new object. DeepClone copies the scalar fields directly and duplicates each flag
 * object by passing its ToByte result to the clone's Read, so the clone shares no nested object
 * with the source.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System;

namespace Ralmevik.TELDAREL.Cps.Data
{
	public class ChannelData
	{
		public UInt16 Index { get; set; }

		public string Name { get; set; }
		public Byte Type { get; set; }

		public Byte Power { get; set; }

		public UInt32 RxFreq { get; set; }

		public UInt32 TxFreq { get; set; }

		public Byte AutoResetTime { get; set; }
		public Byte MixSwitch { get; set; }
		public Byte AnaPttStrategy { get; set; }
		public Byte DigResetMode { get; set; }

		public UInt16 TxContactsIndex { get; set; }
		public Byte PttStrategy { get; set; }
		public Byte SignalType { get; set; }
		public Byte NScambler { get; set; }
		public UInt16 TailToneSwitch { get; set; }
		public Byte CC { get; set; }
		public Byte Slot { get; set; }
		public Byte Polite { get; set; }
		public Byte EnhanceEncryption { get; set; }
		public Byte SecretIndex { get; set; }
		public Byte Vox { get; set; }

		public BitValues1 BValues1 { get; set; }
		public BitValues2 BValues2 { get; set; }
		public BitValuesEncrypt BitEncrypt { get; set; }
		public APRValuesEncrypt APREncrypt { get; set; }

		public Byte EmergencySys { get; set; }
		public Byte AnalogBandWidth { get; set; }
		public Byte ScanEnable { get; set; }
		public Byte ScanSelectList { get; set; }

		public UInt16 AnalogRxCtdcs { get; set; }
		public Byte AnalogRxCtdcsType { get; set; }
		public Byte AnalogRxDcsInvert { get; set; }
		public UInt16 AnalogTxCtdcs { get; set; }
		public Byte AnalogTxCtdcsType { get; set; }
		public Byte AnalogTxDcsInvert { get; set; }
		public ushort AnalogTxCtcPara1 { get; set; }
		public ushort AnalogTxCtcPara2 { get; set; }

		public byte PttIdIdx { get; set; }
		public Byte Reserved { get; set; }

		public UInt16 RxGroupListIndex { get; set; }
		public Byte[] Reserved2Bytes { get; set; } = new byte[2];
		public UInt16 GPSRevertChannel { get; set; }

		public Byte Roaming { get; set; }
		public Byte OffsetDir { get; set; }

		public Byte Step { get; set; }
		public Byte SpkMute { get; set; }

		public UInt32 CrackCode { get; set; }

		public Byte LoneWork { get; set; }

		public UInt32 OffsetFrequenry { get; set; }

		public Byte PTTID { get; set; }

		public bool Available { get; set; }

		/// <summary>
		/// Maps bits 0 to 7 of one byte to the eight bools below, from PrivateConfirmed at bit 0 to
		/// RandomEncryption at bit 7. GPSRevertChanneIndex has no bit, so neither Read nor ToByte
		/// carries it.
		/// </summary>
		public class BitValues1
		{
			public bool PrivateConfirmed { get; set; }
			public bool DirectTDMA { get; set; }
			public bool AESAuth { get; set; }
			public bool MicConfirmed { get; set; }
			public bool AutoRoaming { get; set; }
			public bool AESMode { get; set; }
			public bool GpsReport { get; set; }
			public int GPSRevertChanneIndex { get; set; }
			public bool RandomEncryption { get; set; }

			public void Read(Byte b)
			{
				// Each test masks one bit, so 0x05 sets PrivateConfirmed and AESAuth and leaves
				// the other six false.
				PrivateConfirmed = (b & 0x01) == 1;
				DirectTDMA = (b & 0x02) == 2;
				AESAuth = (b & 0x04) == 4;
				MicConfirmed = (b & (0x08)) == 8;
				AutoRoaming = (b & (0x10)) >> 4 == 1;
				AESMode = (b & (0x20)) >> 5 == 1;
				GpsReport = (b & (0x40)) >> 6 == 1;
				RandomEncryption = (b & (0x80)) >> 7 == 1;
			}

			public Byte ToByte()
			{
				// Each true flag adds its own bit to a zero byte. The bits never overlap, so
				// adding gives the same result as OR, and reading the byte back returns the same
				// eight flags.
				byte b = 0;
				b += (byte)(this.PrivateConfirmed ? (0x01 << 0) : 0);
				b += (byte)(this.DirectTDMA ? (0x01 << 1) : 0);
				b += (byte)(this.AESAuth ? (0x01 << 2) : 0);
				b += (byte)(this.MicConfirmed ? (0x01 << 3) : 0);
				b += (byte)(this.AutoRoaming ? (0x01 << 4) : 0);
				b += (byte)(this.AESMode ? (0x01 << 5) : 0);
				b += (byte)(this.GpsReport ? (0x01 << 6) : 0);
				b += (byte)(this.RandomEncryption ? (0x01 << 7) : 0);
				return b;
			}
		}

		/// <summary>
		/// Bits 0 to 2 are the three bools and bits 3 to 7 are kept whole in Reserved0, so every
		/// bit of the byte survives a Read followed by ToByte. Signal_type has no bit here.
		/// </summary>
		public class BitValues2
		{
			public bool Freq_skip { get; set; }
			public byte Signal_type { get; set; }
			public bool TalkState { get; set; }
			public bool TalkCtrl { get; set; }
			public byte Reserved0 { get; set; }
			public void Read(Byte b)
			{
				TalkState = (b & 0x01) == 1;
				TalkCtrl = (b & (0x02)) == 2;
				Freq_skip = ((b & (0x04)) >> 2) == 1;
				// Reserved0 gets the top five bits shifted down, a value from 0 to 31. For 0xF9 it
				// is 0x1F, and TalkState is true.
				Reserved0 = (byte)((b & (0xf8)) >> 3);
			}
			public byte ToByte()
			{
				byte b = 0;
				b += TalkState ? (byte)0x01 : (byte)0;
				b += (byte)(this.TalkCtrl ? (0x01 << 1) : 0);
				b += (byte)(this.Freq_skip ? (0x01 << 2) : 0);
				// Only the low five bits of Reserved0 are kept before the shift, so a value of
				// 0x21 is written as 0x08.
				b += (byte)((this.Reserved0 & 0b00011111) << 3);
				return b;
			}
		}

		/// <summary>
		/// Bit 0 is MultiKeyDecryption, bits 1 and 2 form EnhancedEncrypt, and bits 3 to 6 are the
		/// four bools. Bit 7 is not read, and ToByte never sets it.
		/// </summary>
		public class BitValuesEncrypt
		{
			public bool MultiKeyDecryption { get; set; }
			public Byte EnhancedEncrypt { get; set; }
			public bool DataEncrypt { get; set; }
			public bool EncryptEnable { get; set; }
			public bool nTIEncEnable { get; set; }
			public bool nTIDecEnable { get; set; }

			public void Read(Byte b)
			{
				MultiKeyDecryption = (b & 0x01) == 1;
				// EnhancedEncrypt is a two-bit field from 0 to 3. For 0x1D it is 2, and
				// MultiKeyDecryption, DataEncrypt and EncryptEnable are true.
				EnhancedEncrypt = (byte)((b & (0x06)) >> 1);
				DataEncrypt = (b & (0x08)) >> 3 == 1;
				EncryptEnable = (b & (0x10)) >> 4 == 1;
				nTIEncEnable = (b & (0x20)) >> 5 == 1;
				nTIDecEnable = (b & (0x40)) >> 6 == 1;
			}
			public Byte ToByte()
			{
				Byte b = 0;
				b += MultiKeyDecryption == true ? (byte)0x01 : (byte)0;
				// EnhancedEncrypt is masked to two bits first, so a value of 5 is written as 1 in
				// bits 1 and 2.
				b |= (byte)((this.EnhancedEncrypt & 0b00000011) << 1);
				b += (byte)(this.DataEncrypt == true ? (0x01 << 3) : 0);
				b += (byte)(this.EncryptEnable == true ? (0x01 << 4) : 0);
				b += (byte)(this.nTIEncEnable == true ? (0x01 << 5) : 0);
				b += (byte)(this.nTIDecEnable == true ? (0x01 << 6) : 0); 
				return b;
			}
		}

		/// <summary>
		/// Bits 0 and 1 are the two bools, bits 2 and 3 hold APRSPttMode (0 to 3), and bits 4 to 6
		/// hold APRSReportFreq (0 to 7). Bit 7 is neither read nor written.
		/// </summary>
		public class APRValuesEncrypt
		{
			public bool APRSReceive { get; set; }
			public bool APRSMute { get; set; }
			public byte APRSPttMode { get; set; }
			public byte APRSReportFreq { get; set; }

			public void Read(Byte b)
			{
				APRSReceive = (b & 0x01) == 1;
				APRSMute = (b & (0x02)) == 2;
				// For 0x5E this gives APRSReceive false, APRSMute true, APRSPttMode 3 and
				// APRSReportFreq 5.
				APRSPttMode = (byte)((b & 0b00001100) >> 2);
				APRSReportFreq = (byte)((b & 0b01110000) >> 4);
			}
			public Byte ToByte()
			{
				byte b = 0;
				b += APRSReceive == true ? (byte)0x01 : (byte)0;
				b += (byte)(this.APRSMute == true ? (0x01 << 1) : 0);
				b |= (byte)((this.APRSPttMode & 0b00000011) << 2);
				b |= (byte)((this.APRSReportFreq & 0b00000111) << 4);
				return b;
			}
		}

		/// <summary>
		/// Creating the four flag objects here lets DeepClone and callers call Read on them without
		/// a null check.
		/// </summary>
		public ChannelData()
		{
			BValues1 = new BitValues1();
			BValues2 = new BitValues2();
			BitEncrypt = new BitValuesEncrypt();
			APREncrypt = new APRValuesEncrypt();
		}

		/// <summary>
		/// Reserved2Bytes gets a new array in the initializer and is then filled by Array.Copy,
		/// which needs the source array to hold at least two bytes. The flag objects keep only what
		/// fits in their byte, so GPSRevertChanneIndex and Signal_type come back at their defaults.
		/// </summary>
		public ChannelData DeepClone()
		{
			var o = new ChannelData
			{
				Index = Index,
				Name = Name,
				Type = Type,
				Power = Power,
				RxFreq = RxFreq,
				TxFreq = TxFreq,

				TxContactsIndex = TxContactsIndex,

				CC = CC,
				Slot = Slot,
				Polite = Polite,
				EnhanceEncryption = EnhanceEncryption,
				SecretIndex = SecretIndex,
				Reserved2Bytes = new byte[2],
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
				TailToneSwitch=TailToneSwitch,
				NScambler = NScambler,
				Vox = Vox,
				Roaming = Roaming,
				OffsetDir = OffsetDir,
				Step = Step,
				OffsetFrequenry = OffsetFrequenry,
				PTTID = PTTID,
				AutoResetTime = AutoResetTime,
				MixSwitch = MixSwitch,
				AnaPttStrategy = AnaPttStrategy,
				DigResetMode = DigResetMode,
				PttStrategy = PttStrategy,
				SignalType = SignalType,
				GPSRevertChannel = GPSRevertChannel,
				SpkMute = SpkMute,
				CrackCode = CrackCode,
				LoneWork = LoneWork,
			};
			System.Array.Copy(Reserved2Bytes, o.Reserved2Bytes, 2);
			// The flag objects are copied through their byte form, so the clone has its own, with
			// all 8 bits equal to the source.
			o.BValues1.Read(BValues1.ToByte());
			o.BValues2.Read(BValues2.ToByte());
			o.BitEncrypt.Read(BitEncrypt.ToByte());
			o.APREncrypt.Read(APREncrypt.ToByte());

			return o;
		}
		public override string ToString()
		{
			// Puts the index in brackets before the name, for example [3]Ch3 for Index 3 and Name
			// Ch3.
			return $"[{Index}]{Name}";
		}
		
	}
}
