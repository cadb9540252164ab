/*
 * Loads and saves the emergency-system table: a 2-byte count, two further bytes, then that many
 * records packed from the start, then space for the remaining MAX_SYS_NUM - count records of
 * SINGLE_SIZE bytes. R appends to SystemInfoList, which the constructor creates, and it does not
 * clear the list first. W writes the list in list order and zero-fills the unused record space.
 * Create adds a record at the lowest free Index from 1 to MAX_SYS_NUM.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.Data
{
    internal sealed class ModuleDataDigitEmergencySystem : ModuleData
    {
        public override string ShortName
        {
            get
            {
                return "ES";
            }
        }
        public override byte Index
        {
            get
            {
                return 12;
            }
        }
        public ushort WHOLE_SIZE
        {
            get;
            private set;
        }
        public byte SINGLE_SIZE
        {
            get;
            private set;
        }
        public byte R1
        {
            get;
            private set;
        }
        public byte MAX_SYS_NUM
        {
            get;
            private set;
        }
        public byte SYS_NAME_LEN
        {
            get;
            private set;
        }
        public byte R2
        {
            get;
            private set;
        }
        public byte R3
        {
            get;
            private set;
        }
        /// <summary>
        /// The count R read; W writes the list count instead.
        /// </summary>
        public ushort AvailableSysNumber
        {
            get;
            private set;
        }
        public List<DigitEmergencySystemInfo> SystemInfoList
        {
            get;
        }
        public ModuleDataDigitEmergencySystem(DataLayoutModuleInfo dmi) : base(dmi)
        {
            this.SystemInfoList = new List<DigitEmergencySystemInfo>();
        }
        protected override void ParserParamBytes(BinaryReader r)
        {
            this.WHOLE_SIZE = r.ReadUInt16();
            this.SINGLE_SIZE = r.ReadByte();
            this.R1 = r.ReadByte();
            this.MAX_SYS_NUM = r.ReadByte();
            this.SYS_NAME_LEN = r.ReadByte();
            this.R2 = r.ReadByte();
            this.R3 = r.ReadByte();
        }
        public override void R(BinaryReader r)
        {
            // The two bytes after the count are skipped here, and W writes zero in their place.
            this.AvailableSysNumber = r.ReadUInt16();
            r.ReadUInt16();
            // Each record is 4 single bytes, a 2-byte revert channel, 2 skipped bytes and a
            // SYS_NAME_LEN name field, in that order.
            for (int i = 0; i < (int)this.AvailableSysNumber; i++)
            {
                DigitEmergencySystemInfo digitEmergencySystemInfo = new DigitEmergencySystemInfo();
                digitEmergencySystemInfo.Index = r.ReadByte();
                digitEmergencySystemInfo.Type = r.ReadByte();
                digitEmergencySystemInfo.Mode = r.ReadByte();
                digitEmergencySystemInfo.ImpoliteRetries = r.ReadByte();
                // AnaOrDig is not in the stream. It is derived from Index: up to 4 gives 1,
                // anything higher gives 3.
                if (digitEmergencySystemInfo.Index <= 4)
                {
                    digitEmergencySystemInfo.AnaOrDig = 1;
                }
                else
                {
                    digitEmergencySystemInfo.AnaOrDig = 3;
                }
                digitEmergencySystemInfo.RevertChannel = r.ReadUInt16();
                r.ReadBytes(2);
                digitEmergencySystemInfo.Name = r.ReadStringGBK(this.SYS_NAME_LEN, true);
                this.SystemInfoList.Add(digitEmergencySystemInfo);
            }
            // Example: with MAX_SYS_NUM 8 and 3 records read, 5 * SINGLE_SIZE bytes are skipped;
            // if the count reaches MAX_SYS_NUM, nothing is skipped.
            int num = (int)(this.MAX_SYS_NUM - (byte)this.SystemInfoList.Count);
            if (num > 0)
            {
                r.BaseStream.Seek((long)(this.SINGLE_SIZE * (byte)num), SeekOrigin.Current);
            }
        }
        public override void W(BinaryWriter w)
        {
            // The count comes from the list, so records added with Create are included.
            w.Write((ushort)this.SystemInfoList.Count);
            w.Write((ushort)0);
            for (int i = 0; i < this.SystemInfoList.Count; i++)
            {
                DigitEmergencySystemInfo digitEmergencySystemInfo = this.SystemInfoList[i];
                w.Write(digitEmergencySystemInfo.Index);
                w.Write(digitEmergencySystemInfo.Type);
                w.Write(digitEmergencySystemInfo.Mode);
                w.Write(digitEmergencySystemInfo.ImpoliteRetries);
                w.Write(digitEmergencySystemInfo.RevertChannel);
                w.Write((byte)0);//reserver
                w.Write((byte)0);
                w.WriteStringGBKWithMaxLength(digitEmergencySystemInfo.Name, this.SYS_NAME_LEN);
            }
            // Same calculation as in R; the zero fill takes the place of records that are not in
            // the list.
            int num = (int)(this.MAX_SYS_NUM - (byte)this.SystemInfoList.Count);
            if (num > 0)
            {
                w.Write(new byte[(int)(this.SINGLE_SIZE * (byte)num)]);
            }
        }
        /// <summary>
        /// Scans Index 1 to MAX_SYS_NUM for the first value no record uses and returns null when
        /// all are taken. The new record is appended, so the list is not sorted by Index and W
        /// writes it in that order.
        /// </summary>
        public DigitEmergencySystemInfo Create(byte anaOrDig)
        {
            byte lostI = 0;

            bool hasLost = false;
            for (byte i = 1; i <= MAX_SYS_NUM; ++i)
            {
                if (!SystemInfoList.Exists(a => a.Index == i))
                {
                    lostI = i;
                    hasLost = true;
                    break;
                }
            }

            if (!hasLost)
            {
                return null;
            }

            DigitEmergencySystemInfo sysInfo = new DigitEmergencySystemInfo
            {
                Index = lostI,
                Name = string.Format("Sys {0}", lostI),
                ImpoliteRetries = 1,
                Mode = 0,
                RevertChannel = 0,
                Type = 0,
                AnaOrDig = anaOrDig
            };
            this.SystemInfoList.Add(sysInfo);
            return sysInfo;
        }
        public void Clear()
        {
            // MAX_SYS_NUM and the other layout values stay, so R or Create can fill the list
            // again.
            this.SystemInfoList.Clear();
        }
    }
}
