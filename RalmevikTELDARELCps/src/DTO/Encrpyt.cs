using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    /// <summary>
    /// One key of the encryption list. Content is the key as typed; for an enhanced key EnContent
    /// holds the same hex text packed into eight words.
    /// </summary>
    public class Encrpyt
    {
        public byte Index { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// False shows the key masked with '*'.
        /// </summary>
        public bool IsShow { get; set; }
        public uint[] EnContent { get; } = new uint[8];
        public bool IsEmpty => string.IsNullOrEmpty(Content);

        public override string ToString()
        {
            return Index.ToString();
        }
    }

    /// <summary>
    /// The algorithm and the basic and enhanced keys of ModuleDataEncrypt.
    /// </summary>
    public class EncryptInfo
    {
        public byte EncryptAlgID { get; set; }
        public List<Encrpyt> EncList { get; } = new List<Encrpyt>();
        public List<Encrpyt> EnhanceEncList { get; } = new List<Encrpyt>();
    }
}
