/*
 * Parses the reply to the data-body write, keeping two error bytes from payload offsets 1 and 2.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    public class TestWriteOneTimeDataReply : ReplyBase
    {
        public override ushort Cmd => 0x8103;

        public byte[] ErrorCode { get; private set; }

        public TestWriteOneTimeDataReply(byte[] data) : base(data)
        {
            ErrorCode = new byte[2];
            ErrorCode[0] = DataPayload[1];
            ErrorCode[1] = DataPayload[2];
        }

        /// <summary>
        /// Returns a fixed label for the message.
        /// </summary>
        public override string ToString()
        {
            return "请求一次性写入CPS数据体回复";
        }
    }
}
