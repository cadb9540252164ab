/*
 * Parses the reply to the write-header request into a single error byte from payload offset 1.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    public class TestWriteOneTimeReply : ReplyBase
    {
        public override ushort Cmd => 0X8102;
        public byte ErrorCode { get; private set; }

        public TestWriteOneTimeReply(byte[] data) : base(data)
        {
            ErrorCode = DataPayload[1];
        }
    }
}
