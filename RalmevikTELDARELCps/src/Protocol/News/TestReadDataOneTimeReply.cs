/*
 * Wraps the bytes gathered by a multi-packet read as one reply, keeping them in Data.
 */
using Ralmevik.DataStore;

namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    public class TestReadDataOneTimeReply : ReplyBase
    {
        public static byte[] HeaderBytes = new byte[] { Head, 0x08, 1, 1, 0, 0 };

        public override ushort Cmd => 0X8101;

        public byte[] Data { get; private set; }

        public bool IsDataCrcRight { get; set; }


        /// <summary>
        /// The base parses the fixed HeaderBytes rather than the received data.
        /// </summary>
        public TestReadDataOneTimeReply(byte[] data) : base(HeaderBytes)
        {
            Data = data;
        }
    }
}
