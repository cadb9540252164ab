/*
 * Loads and saves the channel module. ParserParamBytes reads the layout sizes and fills
 * ChannelList with MAX_CHANNEL_NUM empty placeholders, and it must run before R, because R stores
 * each parsed record straight into ChannelList[Index]. R reads a used count, then parses records
 * only until it has seen that many used ones. It keeps the unparsed rest of the record area in
 * TempData and of the name area in TempData2, and notes in OriginalNum how many positions it
 * consumed. W packs the used channels first, then pads or trims the kept bytes against
 * OriginalNum. CreateNew, CreateByClone and Clear edit ChannelList in place between R and W.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public sealed class ModuleDataChannel : ModuleData
    {
        /// <summary>
        /// Number of record positions R consumed before it stopped. W compares it with the current
        /// used count to choose between adding empty records and dropping bytes from the front of
        /// TempData and TempData2.
        /// </summary>
        public int OriginalNum;
        /// <summary>
        /// Raw record bytes after the last parsed position, (MAX_CHANNEL_NUM - OriginalNum) *
        /// SIZE_OF_CHANNEL_INFORMATION long, written back by W.
        /// </summary>
        public byte[] TempData;
        /// <summary>
        /// Raw name bytes after the last parsed position, (MAX_CHANNEL_NUM - OriginalNum) *
        /// SIZE_OF_CHANNEL_NAME long, handled the same way as TempData.
        /// </summary>
        public byte[] TempData2;
        public override string ShortName
        {
            get
            {
                return "CH";
            }
        }
        public override byte Index
        {
            get
            {
                return 7;
            }
        }
        /// <summary>
        /// Set only by ParserParamBytes; it fixes the length of ChannelList and the number of
        /// record positions in the stream.
        /// </summary>
        public ushort MAX_CHANNEL_NUM
        {
            get;
            private set;
        }
        public byte CHAN_NAME_LEN
        {
            get;
            private set;
        }
        public byte R1
        {
            get;
            private set;
        }
        /// <summary>
        /// Byte length of one channel record; it sizes the raw tail and the empty records W writes
        /// (a 2-byte index plus SIZE_OF_CHANNEL_INFORMATION - 2 zero bytes).
        /// </summary>
        public ushort SIZE_OF_CHANNEL_INFORMATION
        {
            get;
            private set;
        }
        /// <summary>
        /// Byte length of one fixed name field in the name area that follows all the records.
        /// </summary>
        public ushort SIZE_OF_CHANNEL_NAME
        {
            get;
            private set;
        }

        /// <summary>
        /// The used count R read; it ends parsing early. W writes its own count instead of this
        /// value.
        /// </summary>
        public ushort AvailableChannelNum
        {
            get;
            private set;
        }
        /// <summary>
        /// Read by R and written back unchanged by W.
        /// </summary>
        public short RESERVED
        {
            get;
            private set;
        }
        /// <summary>
        /// Position k holds the channel whose Index is k, not the k-th record in the stream; free
        /// positions hold entries with Index 65535.
        /// </summary>
        public List<ChannelData> ChannelList
        {
            get;
            private set;
        } = new List<ChannelData>();
        public ModuleDataChannel(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }
        /// <summary>
        /// Reads 2+1+1+2+2 bytes in this order. The placeholders are appended rather than replaced,
        /// so ChannelList reaches exactly MAX_CHANNEL_NUM entries only when it starts empty.
        /// </summary>
        protected override void ParserParamBytes(System.IO.BinaryReader r)
        {
            MAX_CHANNEL_NUM = r.ReadUInt16();
            CHAN_NAME_LEN = r.ReadByte();
            R1 = r.ReadByte();
            SIZE_OF_CHANNEL_INFORMATION = r.ReadUInt16();
            SIZE_OF_CHANNEL_NAME = r.ReadUInt16();

            Console.WriteLine($"最大通道数:{MAX_CHANNEL_NUM}\n" +
                $"通道大小:{SIZE_OF_CHANNEL_INFORMATION}");

            // These placeholders must exist before R runs, because R assigns ChannelList[index]
            // directly, and that assignment throws on a shorter list.
            for (int i = 0; i < (int)MAX_CHANNEL_NUM; i++)
            {
                ChannelData channelData = new ChannelData();
                channelData.Index = 65535;
                channelData.Available = false;
                this.ChannelList.Add(channelData);
            }
        }
        /// <summary>
        /// Example with MAX_CHANNEL_NUM 4 and a count of 2, where the stream positions hold indexes
        /// 0, 65535 and 2: position 0 goes to slot 0, the empty record goes to slot 1, and index 2
        /// goes to slot 2. The count is reached there, so OriginalNum is 3, TempData holds 1 record
        /// and TempData2 holds 1 name.
        /// </summary>
        public override void R(System.IO.BinaryReader r)
        {
            this.AvailableChannelNum = r.ReadUInt16();
            this.RESERVED = r.ReadInt16();
            Console.WriteLine($"可用通道数:{AvailableChannelNum}");
            // Counts used records seen so far; parsing stops when it equals AvailableChannelNum.
            int num = 0;
            // Positions consumed; it is set only when the used count is reached inside the loop.
            int readtime = 0;
            // For each consumed position, the channel index or 65535, so that the name loop can
            // send each name to the right slot.
            List<int> indexs = new List<int>();
            // With a zero count no record is parsed: the whole record space and name space are
            // kept as they are, and OriginalNum stays 0.
            if (this.AvailableChannelNum <= 0)
            {
                TempData = r.ReadBytes(MAX_CHANNEL_NUM * SIZE_OF_CHANNEL_INFORMATION);
                TempData2 = r.ReadBytes(MAX_CHANNEL_NUM * SIZE_OF_CHANNEL_NAME);
                return;
            }
            for (int i = 0; i < (int)MAX_CHANNEL_NUM; i++)
            {
                ChannelData channelData = new ChannelData();
                // Any value other than 65535 must be below MAX_CHANNEL_NUM, because it is used as
                // a ChannelList position.
                channelData.Index = r.ReadUInt16();
                Console.WriteLine("Channel Index " + channelData.Index.ToString());
                if (channelData.Index == 65535)
                {
                    channelData.Available = false;
                    channelData.Index = 65535;
                }
                else
                {
                    channelData.Available = true;
                    num++;
                }
                // The fields follow in a fixed stream order that W repeats exactly, so a field
                // added or moved here must change in W too.
                channelData.Type = r.ReadByte();
                channelData.Power = r.ReadByte();
                channelData.RxFreq = r.ReadUInt32();
                channelData.TxFreq = r.ReadUInt32();
                channelData.TxContactsIndex = r.ReadUInt16();
                channelData.PttStrategy = r.ReadByte();
                channelData.NScambler = r.ReadByte();
                channelData.CC = r.ReadByte();
                channelData.Slot = r.ReadByte();
                channelData.Polite = r.ReadByte();
                channelData.EnhanceEncryption = r.ReadByte();
                channelData.SecretIndex = r.ReadByte();
                var bv1 = r.ReadByte();
                // Each packed byte is handed to its holder object, and W writes it back through
                // that object's ToByte.
                channelData.BValues1.Read(bv1);

                channelData.APREncrypt.Read(r.ReadByte());

                channelData.Roaming = r.ReadByte();
                channelData.EmergencySys = r.ReadByte();
                channelData.AnalogBandWidth = r.ReadByte();
                channelData.ScanEnable = r.ReadByte();
                channelData.ScanSelectList = r.ReadByte();
                channelData.AnalogRxCtdcs = r.ReadUInt16();
                channelData.AnalogRxCtdcsType = r.ReadByte();
                channelData.SignalType = r.ReadByte();
                channelData.AnalogTxCtdcs = r.ReadUInt16();
                channelData.AnalogTxCtdcsType = r.ReadByte();
                channelData.BitEncrypt.Read(r.ReadByte());
                channelData.GPSRevertChannel = r.ReadUInt16();
                channelData.AnalogRxDcsInvert = r.ReadByte();
                channelData.AnalogTxDcsInvert = r.ReadByte();
                channelData.PttIdIdx = r.ReadByte();
                channelData.Vox = r.ReadByte();
                channelData.RxGroupListIndex = r.ReadUInt16();
                channelData.BValues2.Read(r.ReadByte());
                byte apr =r.ReadByte();
                channelData.OffsetDir = r.ReadByte();
                channelData.Step = r.ReadByte();
                channelData.SpkMute = r.ReadByte();
                channelData.LoneWork = r.ReadByte();
                channelData.PTTID = r.ReadByte();
                byte r15 = r.ReadByte();
                channelData.OffsetFrequenry = r.ReadUInt32();
                channelData.CrackCode = r.ReadUInt32();
                channelData.MixSwitch = r.ReadByte();
                channelData.AutoResetTime = r.ReadByte();
                channelData.AnaPttStrategy = r.ReadByte();
                channelData.DigResetMode = r.ReadByte();
                Console.WriteLine("devuser type:" + channelData.Type.ToString());
                Console.WriteLine("devuser code1:" + channelData.AnalogRxCtdcs.ToString());
                Console.WriteLine("devuser code2:" + channelData.AnalogTxCtdcs.ToString());
                if (channelData.Index == 65535)
                {
                    // An empty record is stored at its read position i rather than at an index,
                    // unless a used channel read earlier already holds that slot. It still appears
                    // in indexs, so the name read for that position can be skipped later.
                    if (!this.ChannelList[i].Available)
                        this.ChannelList[i] = channelData;
                    indexs.Add(65535);
                }
                else
                {

                    // A used record takes its own Index slot and overwrites any placeholder or
                    // empty record stored there earlier.
                    this.ChannelList[channelData.Index] = channelData;
                    indexs.Add(channelData.Index);
                }
                // Positions after this one are not parsed, even if they hold used records; their
                // bytes stay raw in TempData.
                if (num == (int)this.AvailableChannelNum)
                {
                    readtime = i + 1;
                    break;
                }
            }
            // Positions left unparsed; in the example above, 4 - 3 = 1 record and 1 name are kept
            // raw.
            int readtime2 = MAX_CHANNEL_NUM - readtime;
            this.OriginalNum = readtime;
            TempData = r.ReadBytes(readtime2 * SIZE_OF_CHANNEL_INFORMATION);
            // read name
            for (int i = 0; i < readtime; i++)
            {
                // One name is read for each consumed position, in record order; names at empty
                // positions are read only to advance the stream.
                string chsName = r.ReadStringGBK(SIZE_OF_CHANNEL_NAME, true);
                if (indexs[i] != 65535)
                    this.ChannelList[indexs[i]].Name = chsName;
            }
            // With this read, the stream ends just past the whole name area, as it does in the
            // zero-count case.
            TempData2 = r.ReadBytes(readtime2 * SIZE_OF_CHANNEL_NAME);
        }

        /// <summary>
        /// Writes the used count, then the used records in ChannelList order, then
        /// filler so the total stays MAX_CHANNEL_NUM records. The names follow in the same pattern.
        /// </summary>
        public override void W(System.IO.BinaryWriter w)
        {
            List<ChannelData> usedChList = ChannelList.FindAll(a => a.Available);
            // The count comes from the Available flags at write time, so channels created or
            // cleared since R are reflected.
            w.Write((ushort)usedChList.Count);
            w.Write(RESERVED);
            // An unfilled ChannelList produces only the 4-byte header.
            if (this.ChannelList.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < usedChList.Count; i++)
            {
                ChannelData channelData = usedChList[i];
                if (channelData.Available)
                {
                    w.Write(channelData.Index);
                }
                else
                {
                    channelData.Index = 65535;
                    w.Write(channelData.Index);
                }
                // Same field order and widths as R reads them.
                w.Write(channelData.Type);
                w.Write(channelData.Power);
                w.Write(channelData.RxFreq);
                w.Write(channelData.TxFreq);
                w.Write(channelData.TxContactsIndex);
                w.Write(channelData.PttStrategy);
                w.Write(channelData.NScambler);
                w.Write(channelData.CC);
                w.Write(channelData.Slot);
                w.Write(channelData.Polite);
                w.Write(channelData.EnhanceEncryption);
                w.Write(channelData.SecretIndex);
                w.Write(channelData.BValues1.ToByte());
                w.Write(channelData.APREncrypt.ToByte());
                w.Write(channelData.Roaming);
                w.Write(channelData.EmergencySys);

                w.Write(channelData.AnalogBandWidth);
                w.Write(channelData.ScanEnable);
                w.Write(channelData.ScanSelectList);
                w.Write(channelData.AnalogRxCtdcs);
                w.Write(channelData.AnalogRxCtdcsType);
                w.Write(channelData.SignalType);
                w.Write(channelData.AnalogTxCtdcs);
                w.Write(channelData.AnalogTxCtdcsType);
                w.Write(channelData.BitEncrypt.ToByte());
                w.Write(channelData.GPSRevertChannel);

                w.Write(channelData.AnalogRxDcsInvert);
                w.Write(channelData.AnalogTxDcsInvert);
                w.Write(channelData.PttIdIdx);
                w.Write(channelData.Vox);
                w.Write(channelData.RxGroupListIndex);
                w.Write(channelData.BValues2.ToByte());
                w.Write((byte)0);
                w.Write(channelData.OffsetDir);
                w.Write(channelData.Step);
                w.Write(channelData.SpkMute);
                w.Write(channelData.LoneWork);
                w.Write(channelData.PTTID);
                w.Write((byte)0);
                w.Write(channelData.OffsetFrequenry);
                w.Write(channelData.CrackCode);
                w.Write(channelData.MixSwitch);
                w.Write(channelData.AutoResetTime);
                w.Write(channelData.AnaPttStrategy);
                w.Write(channelData.DigResetMode);
            }
            // 写没用的数据
            if (this.OriginalNum > usedChList.Count)
            {
                //清除后，检查数目是否大于实际数目20190430
                ushort indexOffset = 65535;
                // For each position R consumed beyond the current used count, writes an empty
                // record. Example: OriginalNum 3 and 1 used channel give 1 record, 2 empty
                // records, and the 1 raw record from TempData, which is 4 records in all.
                for (int i = 0; i < this.OriginalNum - usedChList.Count; i++)
                {
                    w.Write(indexOffset);
                    w.Write(new byte[this.SIZE_OF_CHANNEL_INFORMATION - 2]);
                }
                w.Write(TempData);
            }
            else if (this.OriginalNum <= usedChList.Count)
            {
                // With more used channels than R consumed, the extra records take the place of raw
                // records at the front of TempData. Example: OriginalNum 1, 3 used and MAX 4 means
                // TempData holds 3 records; 2 are skipped and 1 is written, which is 4 in total.
                byte[] array = TempData.Skip((usedChList.Count - this.OriginalNum) * this.SIZE_OF_CHANNEL_INFORMATION).ToArray<byte>();
                w.Write(array);
            }

            for (int j = 0; j < usedChList.Count; j++)
            {
                // Names follow the used list too, so they line up with the records written above.
                w.WriteStringGBKWithMaxLength(usedChList[j].Name, SIZE_OF_CHANNEL_NAME);
            }
            // The name area repeats the record branch: zeroed names for vacated positions followed
            // by TempData2, or TempData2 trimmed from its front.
            if (this.OriginalNum > usedChList.Count)
            {
                for (int j = 0; j < this.OriginalNum - usedChList.Count; j++)
                {
                    w.Write(new byte[this.SIZE_OF_CHANNEL_NAME]);
                }
                w.Write(this.TempData2);
                return;
            }
            if (this.OriginalNum <= usedChList.Count)
            {
                byte[] array2 = this.TempData2.Skip((usedChList.Count - this.OriginalNum) * this.SIZE_OF_CHANNEL_NAME).ToArray<byte>();
                w.Write(array2);
            }
        }
        /// <summary>
        /// Takes the lowest unused index from 1 to MAX_CHANNEL_NUM - 1, so slot 0 is never handed out.
        /// Returns null when every index is taken. The default name shows the index plus one.
        /// </summary>
        public ChannelData CreateNew(byte type = 1,string name = null)
        {
            // find the number that lost
            int lostI = 0;
            // The search starts at 1, so a lostI of 0 means that no free index was found.
            int i = 1;
            List<ChannelData> usedChList = ChannelList.FindAll(a => a.Available);
            while (i < MAX_CHANNEL_NUM)
            {
                if (!usedChList.Exists(a => a.Index == i))
                {
                    lostI = i;
                    break;
                }
                i++;
            }
            if (lostI == 0)
            {
                return null;
            }

            // The default name is based on the index plus one; for example, index 4 gives "Channel
            // 5".
            string chsName = ("Channel " + (lostI+1)).Trim();
            bool isExist = usedChList.Exists(a => a.Name.Trim() == chsName.Trim());
            ChannelData channelData = new ChannelData
            {
                Index = (ushort)lostI,
                Name = name == null ? ("Channel " + (lostI + 1)) : name,
                Type = type,
                Available = true
            };
            // When a used channel already has the default name, the name becomes that default
            // twice, for example "Channel 5 Channel 5".
            if (isExist)
            {
                channelData.Name = "Channel " + (lostI + 1) + " Channel " + (lostI + 1);
            }
            // A type 1 channel also gets AnalogBandWidth 2; every new channel gets Power 1.
            if (channelData.Type == 1)
            {
                channelData.AnalogBandWidth = 2;
            }
            channelData.Power = 1;
            // Putting the channel in its own Index slot gives it the same place in W's
            // ChannelList-order output as a channel read by R.
            this.ChannelList[(ushort)lostI] = channelData;
            return channelData;
        }
        public bool Exists(ushort idx)
        {
            // Matches any entry, used or not, by Index; for example, Exists(65535) is true while
            // any placeholder remains.
            return ChannelList.Exists(a => a.Index == idx);
        }
        /// <summary>
        /// Uses the highest available index plus one, or 0 when no channel is in use. Returns null
        /// when the last slot is in use.
        /// </summary>
        public ChannelData CreateByClone(ChannelData ci)
        {
            List<ChannelData> usedChList = ChannelList.FindAll(a => a.Available);

            // Gaps below the highest used index are not reused. For example, used indexes 0 and 3
            // give 4, which fits only when ChannelList has at least 5 entries.
            int idx = (usedChList.Count == 0) ? 0 : ((from a in this.ChannelList
                                                             where a.Available
                                                             select a.Index).Max<ushort>() + 1);
            if (idx >= this.ChannelList.Count)
            {
                return null;
            }
            ChannelData channelData = ci.DeepClone();
            channelData.Index = (ushort)idx;
            // The new index is appended to the name; for example, "Ch" cloned into index 4 becomes
            // "Ch_4".
            channelData.Name = channelData.Name + "_" + (channelData.Index);
            this.ChannelList[channelData.Index] = channelData;
            return channelData;
        }
        /// <summary>
        /// Rebuilds all MAX_CHANNEL_NUM placeholders, then puts back whatever entry had Index 0. If
        /// there was none, slot 0 keeps its new placeholder.
        /// </summary>
        public void Clear()
        {
            // Looked up before the list is emptied; if several entries have Index 0, only the
            // first is kept.
            ChannelData ch0 = ChannelList.FirstOrDefault(a => a.Index == 0);
            this.ChannelList.Clear();
            for (int i = 0; i < (int)this.MAX_CHANNEL_NUM; i++)
            {
                ChannelData channelData = new ChannelData();
                channelData.Index = 65535;
                this.ChannelList.Add(channelData);
            }
            this.ChannelList[0] = ch0 ?? this.ChannelList[0];
        }
    }
}
