/*
 * Reads and writes the tone settings block of module index 20 into a DoubleToneData. The layout is
 * a 20-byte header, a 16-bit contact count and head index, MAX_DIG_CONTACTS_CNT fixed contact
 * slots of PHONE_NAME_LEN * 2 + 8 bytes each, then TYPE_LIST_COUNT three-byte tone-type entries; W
 * also appends four zero bytes. R and W walk the fields in the same order and take slot sizes from
 * the two settable properties. With the defaults, the slot table is 32 * 24 = 768 bytes.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public class ModuleDataDoubleTone : ModuleData
    {
        public override string ShortName { get { return "QI"; } }

        public override byte Index { get { return 20; } }

        public DoubleToneData DoubleToneInfo { get; private set; }
        /// <summary>
        /// The name width is PHONE_NAME_LEN * 2 bytes. Changing either property changes the slot
        /// size or slot count for both R and W.
        /// </summary>
        public int PHONE_NAME_LEN { get; set; } = 8;
        public int MAX_DIG_CONTACTS_CNT { get; set; } = 32;

        public const int TYPE_LIST_COUNT = 4;

        public ModuleDataDoubleTone(DataLayoutModuleInfo dmi) : base(dmi)
        {
            DoubleToneInfo = new DoubleToneData();
        }

        /// <summary>
        /// Fills the existing DoubleToneInfo in place, starting at the reader's current position,
        /// and replaces its Contact and ToneTypeList with new objects.
        /// </summary>
        public override void R(BinaryReader r)
        {
            DoubleToneInfo.ReTime = r.ReadByte();
            DoubleToneInfo.Reserved = r.ReadByte();
            DoubleToneInfo.PreTime = r.ReadUInt16();
            DoubleToneInfo.OneDuration = r.ReadUInt16();
            DoubleToneInfo.TwoDuration = r.ReadUInt16();
            DoubleToneInfo.LongDuration = r.ReadUInt16();
            DoubleToneInfo.GapDuration = r.ReadUInt16();
            DoubleToneInfo.AToneFreq = r.ReadUInt16();
            DoubleToneInfo.BToneFreq = r.ReadUInt16();
            DoubleToneInfo.CToneFreq = r.ReadUInt16();
            DoubleToneInfo.DToneFreq = r.ReadUInt16();

            ContactInfo DTMFContact = new ContactInfo();
            DTMFContact.VaildCnt = r.ReadUInt16();
            DTMFContact.HeadIndex = r.ReadUInt16();
            DTMFContact.ContactList = new List<ContactTone>();
            int lftCnt;
            ContactTone ct;
            // Only VaildCnt slots, at most MAX_DIG_CONTACTS_CNT, are parsed; each ends with two
            // pad bytes that are read and dropped.
            for (int i = 0; i < DTMFContact.VaildCnt && i < MAX_DIG_CONTACTS_CNT; i++)
            {
                ct = new ContactTone();
                ct.AToneFreq = r.ReadUInt16();
                ct.BToneFreq = r.ReadUInt16();
                ct.ToneIdex = r.ReadByte();
                ct.CallType = r.ReadByte();
                ct.AsiiName = r.ReadStringGBK(PHONE_NAME_LEN * 2);
                DTMFContact.ContactList.Add(ct);
                r.ReadUInt16();
            }
            // Skips the unused slots so the reader lands on the tone-type table: with VaildCnt 5
            // and the defaults, 27 * 24 = 648 bytes are skipped. A count above
            // MAX_DIG_CONTACTS_CNT makes this negative, and nothing is skipped.
            lftCnt = MAX_DIG_CONTACTS_CNT - DTMFContact.VaildCnt;
            if (lftCnt > 0)
            {
                r.ReadBytes(lftCnt * (PHONE_NAME_LEN * 2 + 8));
            }
            DoubleToneInfo.Contact = DTMFContact;

            List<ToneType> ToneTypelist = new List<ToneType>();
            int lftTypeCnt;
            for (int i = 0; i < TYPE_LIST_COUNT; i++)
            {
                ToneType tt = new ToneType();
                tt.DecodeqType = r.ReadByte();
                tt.CallType = r.ReadByte();
                tt.ToneReply = r.ReadByte();
                ToneTypelist.Add(tt);
            }

            // The loop always adds TYPE_LIST_COUNT entries, so this is zero and ReadBytes reads
            // nothing.
            lftTypeCnt = TYPE_LIST_COUNT - ToneTypelist.Count;
            r.ReadBytes(lftTypeCnt * 3);
            DoubleToneInfo.ToneTypeList = ToneTypelist;
        }

        /// <summary>
        /// Requires DoubleToneInfo.Contact, its ContactList and ToneTypeList to be set, as they are
        /// after R. If any is null, W throws NullReferenceException.
        /// </summary>
        public override void W(BinaryWriter w)
        {
            byte data = 0x00;
            w.Write(DoubleToneInfo.ReTime);
            w.Write(data);
            w.Write(DoubleToneInfo.PreTime);
            w.Write(DoubleToneInfo.OneDuration);
            w.Write(DoubleToneInfo.TwoDuration);
            w.Write(DoubleToneInfo.LongDuration);
            w.Write(DoubleToneInfo.GapDuration);
            w.Write(DoubleToneInfo.AToneFreq);
            w.Write(DoubleToneInfo.BToneFreq);
            w.Write(DoubleToneInfo.CToneFreq);
            w.Write(DoubleToneInfo.DToneFreq);

            // The count comes from the list rather than VaildCnt, so reading the block back gives
            // the same number of contacts that were written.
            w.Write((UInt16)DoubleToneInfo.Contact.ContactList.Count);
            w.Write(DoubleToneInfo.Contact.HeadIndex);

            int lftCnt;
            for (int i = 0; i < DoubleToneInfo.Contact.ContactList.Count; i++)
            {
                w.Write(DoubleToneInfo.Contact.ContactList[i].AToneFreq);
                w.Write(DoubleToneInfo.Contact.ContactList[i].BToneFreq);
                w.Write(DoubleToneInfo.Contact.ContactList[i].ToneIdex);
                w.Write(DoubleToneInfo.Contact.ContactList[i].CallType);
                // Each name takes exactly 2 * PHONE_NAME_LEN bytes: longer text is cut, and
                // shorter text is followed by a seek rather than a write.
                w.WriteStringGBKWithMaxLength(DoubleToneInfo.Contact.ContactList[i].AsiiName, 2 * PHONE_NAME_LEN);
                w.Write((UInt16)0);
            }
            // Unused slots are written as zeros so the block keeps its fixed size. A list longer
            // than MAX_DIG_CONTACTS_CNT writes every entry and no padding, which makes the block
            // longer.
            lftCnt = MAX_DIG_CONTACTS_CNT - DoubleToneInfo.Contact.ContactList.Count;

            if (lftCnt > 0)
            {
                byte[] dtmf = new byte[lftCnt * (PHONE_NAME_LEN * 2 + 8)];
                w.Write(dtmf);
            }

            int lftToneType;
            for (int i = 0; i < DoubleToneInfo.ToneTypeList.Count; i++)
            {
                w.Write(DoubleToneInfo.ToneTypeList[i].DecodeqType);
                w.Write(DoubleToneInfo.ToneTypeList[i].CallType);
                w.Write(DoubleToneInfo.ToneTypeList[i].ToneReply);
            }

            // Pads the tone-type table to TYPE_LIST_COUNT entries with zero bytes in the same way.
            lftToneType = TYPE_LIST_COUNT - DoubleToneInfo.ToneTypeList.Count;
            if (lftToneType > 0)
            {
                byte[] Types = new byte[lftToneType * 3];
                w.Write(Types);
            }

            w.Write((UInt32)0);
        }
    }
}
