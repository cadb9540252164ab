/*
 * Parses the connect reply, exposing one result byte.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    public class CpsConnectReply : ReplyBase
    {
        public override ushort Cmd => 0x8104;

        public byte Result { get; set; }

        public CpsConnectReply(byte[] data) : base(data)
        {
            // Taken from byte 4 of the raw frame, not from DataPayload.
            Result = data[4];
        }
    }
}
