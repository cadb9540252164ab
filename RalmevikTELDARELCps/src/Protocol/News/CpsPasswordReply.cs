/*
 * Parses the reply to a password request into one result byte.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    public class CpsPasswordReply : ReplyBase
    {
        public override ushort Cmd => 0X802B;

        public byte Result { get; set; }

        public CpsPasswordReply(byte[] data) : base(data)
        {
            // Taken from raw byte 4, not from DataPayload.
            Result = data[4];
        }
    }
}
