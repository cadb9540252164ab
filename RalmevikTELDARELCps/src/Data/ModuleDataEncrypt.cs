/*
 * Reads and writes the encryption key block, sizing each entry from the three parameter bytes: a
 * basic key takes 2 + ENC_INFO_LEN bytes and an enhanced key 36 + ENHANCE_ENC_INFO_LEN, e.g. 18
 * and 100 with lengths 16 and 64. Each key's Index is read from the data and written back as read,
 * not renumbered.
 */
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// Encryption key block: the algorithm byte and 3 reserved bytes, MAX_ENC_NUM basic keys
    /// (index, shown flag, ENC_INFO_LEN ASCII bytes), then MAX_ENC_NUM enhanced keys (index, shown
    /// flag, 2 reserved bytes, eight key words, ENHANCE_ENC_INFO_LEN ASCII bytes of hex text).
    /// </summary>
    public sealed class ModuleDataEncrypt : ModuleData
    {
        public override string ShortName => "EC";
        public override byte Index => 10;

        public byte MAX_ENC_NUM { get; private set; }
        public byte ENC_INFO_LEN { get; private set; }
        public byte ENHANCE_ENC_INFO_LEN { get; private set; }

        public EncryptInfo EncryptInfo { get; } = new EncryptInfo();

        public ModuleDataEncrypt(DataLayoutModuleInfo dmi) : base(dmi)
        {
        }

        /// <summary>
        /// R depends on these: MAX_ENC_NUM bounds both key loops, and the other two set the text
        /// widths.
        /// </summary>
        protected override void ParserParamBytes(BinaryReader r)
        {
            MAX_ENC_NUM = r.ReadByte();
            ENC_INFO_LEN = r.ReadByte();
            ENHANCE_ENC_INFO_LEN = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            EncryptInfo.EncryptAlgID = r.ReadByte();
            r.ReadBytes(3);
            for (int i = 0; i < MAX_ENC_NUM; i++)
            {
                // Basic keys leave EnContent at zero; W never writes it for them.
                var e = new Encrpyt { Index = r.ReadByte(), IsShow = r.ReadBool() };
                e.Content = r.ReadASCIIStringEx(ENC_INFO_LEN, true);
                EncryptInfo.EncList.Add(e);
            }
            for (int i = 0; i < MAX_ENC_NUM; i++)
            {
                var e = new Encrpyt { Index = r.ReadByte(), IsShow = r.ReadBool() };
                r.ReadBytes(2);
                // The eight key words, 32 bytes, come before the text and are written back
                // unchanged from EnContent; nothing here derives them from Content.
                for (int j = 0; j < 8; j++)
                    e.EnContent[j] = r.ReadUInt32();
                e.Content = r.ReadASCIIStringEx(ENHANCE_ENC_INFO_LEN, true);
                EncryptInfo.EnhanceEncList.Add(e);
            }
        }

        public override void W(BinaryWriter w)
        {
            w.Write(EncryptInfo.EncryptAlgID);
            w.Write(new byte[3]);
            // Both loops write every list entry, so each list must stay at MAX_ENC_NUM entries to
            // keep the block size R expects.
            foreach (var e in EncryptInfo.EncList)
            {
                w.Write(e.Index);
                w.WriteBoolEx(e.IsShow);
                w.WriteASCIIStringExWithMaxLength(e.Content, ENC_INFO_LEN);
            }
            foreach (var e in EncryptInfo.EnhanceEncList)
            {
                w.Write(e.Index);
                w.WriteBoolEx(e.IsShow);
                w.Write(new byte[2]);
                foreach (var v in e.EnContent)
                    w.Write(v);
                w.WriteASCIIStringExWithMaxLength(e.Content, ENHANCE_ENC_INFO_LEN);
            }
        }
    }
}
