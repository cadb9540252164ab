/*
 * Loads and saves the contact table: MAX_CONTACTS_CN slots of SIZE_OF_PHONECODE bytes each,
 * chained by one-based slot numbers in NextNode, with 0 ending the chain. R creates _array and L,
 * then walks the chain from HeadIndex and fills _array by slot and L in chain order. The other
 * members need both, so R runs first. W takes the count and head from L and then writes each slot
 * of _array in slot order. CreateNew, Delete and Clear keep _array, L and the NextNode links in
 * step.
 */
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public sealed class ModuleDataContact : ModuleData
    {
        /// <summary>
        /// Equal to 2^24 - 1, it also serves as the mask for the low 24 bits of the code word.
        /// </summary>
        public const uint AllCallCode = 16777215u;
        /// <summary>
        /// Slot i holds the contact whose Idx is i + 1, or null when the slot is free.
        /// </summary>
        private PCallInfo[] _array;
        public override string ShortName
        {
            get
            {
                return "CT";
            }
        }
        public bool Available
        {
            get;set;
        }
        public override byte Index
        {
            get
            {
                return 5;
            }
        }
        public ushort SIZE_OF_PHONELIST
        {
            get;
            private set;
        }
        public ushort MAX_CONTACTS_CN
        {
            get;
            private set;
        }
        /// <summary>
        /// Stride of one slot: R seeks by it and W skips free slots by it.
        /// </summary>
        public ushort SIZE_OF_PHONECODE
        {
            get;
            private set;
        }
        public byte PHONE_NAME_LEN
        {
            get;
            private set;
        }
        public ushort ValidCnt
        {
            get;
            private set;
        }
        public ushort HeadIndex
        {
            get;
            private set;
        }
        public List<ModuleDataContact> PCallList
        {
            get;
            private set;
        } = new List<ModuleDataContact>();
        /// <summary>
        /// Contacts in chain order; L[0] supplies the head that W writes.
        /// </summary>
        public IList<PCallInfo> L
        {
            get;
            private set;
        }

        public ModuleDataContact(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }
        protected override void ParserParamBytes(System.IO.BinaryReader r)
        {
            this.SIZE_OF_PHONELIST = r.ReadUInt16();
            this.MAX_CONTACTS_CN = r.ReadUInt16();
            this.SIZE_OF_PHONECODE = r.ReadUInt16();
            this.PHONE_NAME_LEN = r.ReadByte();
        }
        public override void R(System.IO.BinaryReader r)
        {
            this._array = new PCallInfo[this.MAX_CONTACTS_CN];
            this.L = new List<PCallInfo>();
            this.ValidCnt = r.ReadUInt16();
            this.HeadIndex = r.ReadUInt16();
            // A head of 0 means an empty chain, and a head beyond the table leaves L empty as
            // well.
            if (this.HeadIndex == 0 || this.HeadIndex > this.MAX_CONTACTS_CN)
            {
                return;
            }

            ushort idx = HeadIndex;
            // Start of the slot table; slot i lies at pos + i * SIZE_OF_PHONECODE, so with 24-byte
            // slots Idx 3 starts 48 bytes in.
            long pos = r.BaseStream.Position;
            while (idx != 0)
            {
                int i = (int)(idx - 1);
                if (i >= this.MAX_CONTACTS_CN)
                {
                    break;
                }

                // Seeking lets the chain visit slots in any order instead of reading them one
                // after another.
                r.BaseStream.Seek(pos + i * this.SIZE_OF_PHONECODE,SeekOrigin.Begin);
                PCallInfo p = new PCallInfo((ushort)(i + 1));
                p.NextNode = r.ReadUInt16();
                var nLen = r.ReadByte();
                p.SetFlags(r.ReadByte());
                // One 32-bit word carries the code in its low 24 bits and the type in its top
                // byte; for example, a top byte of 2 and low bits of 100 give Type 2 and Code 100.
                uint ru32 = r.ReadUInt32();
                p.Code = ru32 & ModuleDataContact.AllCallCode;
                byte b = (byte)(ru32 >> 24);
                p.Type = (PCallInfoType)b;
                p.Name = r.ReadStringGBK(this.PHONE_NAME_LEN, true);
                this._array[i] = p;
                this.L.Add(p);
                idx = p.NextNode;
            }
        }
        public override void W(System.IO.BinaryWriter w)
        {
            int _count = this.L.Count;
            w.Write((ushort)_count);
            // The head is recomputed from L, so removing the first contact moves the head to the
            // next one.
            HeadIndex = (ushort)((this.L.Count == 0) ? 0 : this.L[0].Idx);
            w.Write(HeadIndex);
            if (_count == 0)
                return;
            // Walks _array by slot, not L by chain, so each record lands at its own slot offset;
            // free slots are passed with Seek and not overwritten.
            for (int j = 0; j < this._array.Length; j++)
            {
                PCallInfo p = this._array[j];
                if (p == null)
                {
                    w.Seek((int)this.SIZE_OF_PHONECODE, SeekOrigin.Current);
                }
                else
                {
                    w.Write(p.NextNode);
                    // 处理名字为null情况
                    if (string.IsNullOrEmpty(p.Name))
                        p.Name = string.Format("Contact {0}", p.Idx);
                    // 计算字符串的实际字节数
                    byte[] temp = Encoding.GetEncoding("GBK").GetBytes(p.Name);
                    // The length byte is computed from the whole name, separately from the
                    // fixed-width field written below.
                    w.Write((byte)temp.Length);
                    byte flags = p.GetFlagsByte();
                    w.Write(flags);
                    byte[] b = BitConverter.GetBytes(p.Code);
                    // Only the first three of the four bytes that BitConverter gives for Code are
                    // written, then Type as the fourth, which is the reverse of R's split.
                    w.Write(b, 0, 3);
                    w.Write((byte)p.Type);
                    w.WriteStringGBKWithMaxLength(p.Name, PHONE_NAME_LEN);
                }
            }
        }
        /// <summary>
        /// Takes the lowest free slot. The default Code is the slot number (AllCall gets
        /// AllCallCode), and the contact is linked after the current last one in L.
        /// </summary>
        public PCallInfo CreateNew(PCallInfoType type)
        {
            // 检查通讯录信息是否达到上限值
            if (this.L.Count >= this.MAX_CONTACTS_CN)
            {
                return null;
            }
            int i = -1;
            for (int j = 0; j < this._array.Length; j++)
            {
                if (this._array[j] == null)
                {
                    i = j;
                    break;
                }
            }
            if (i < 0)
                return null;
            var idx = (ushort)(i + 1);
            // 创建新通讯录时，新对象默认值确保为0
            PCallInfo p = new PCallInfo(idx)
            {
                Type = type,
                Code = (type == PCallInfoType.AllCall) ? ModuleDataContact.AllCallCode : idx
            };

            PCallInfo prv = null;
            if (L.Count > 0)
            {
                prv = L.Last();
            }
            if (prv != null)
            {
                prv.NextNode = idx;
            }
            this._array[i] = p;
            this.L.Add(p);
            return p;
        }

        /// <summary>
        /// idx is one-based. The predecessor is found through its NextNode and made to skip the
        /// removed contact; a removed head has no predecessor.
        /// </summary>
        public void Delete(int idx)
        {
            PCallInfo p = this.L.FirstOrDefault((PCallInfo a) => a.Idx == idx);
            if (p == null)
                return;
            this._array[idx - 1] = null;
            this.L.Remove(p);
            PCallInfo pp = this.L.FirstOrDefault((PCallInfo a) => a.NextNode == idx);
            if (pp != null)
            {
                pp.NextNode = p.NextNode;
            }
        }
        public PCallInfo Get(ushort idx)
        {
            // A linear search over L by Idx, returning null when nothing matches.
            return this.L.FirstOrDefault((PCallInfo a) => a != null && a.Idx == idx);
        }
        public void Clear()
        {
            // _array keeps its length, so CreateNew can fill it again from slot 0.
            this.HeadIndex = 0;
            for (int j = 0; j < this._array.Length; j++)
            {
                this._array[j] = null;
            }
            this.L.Clear();
        }
    }
}
