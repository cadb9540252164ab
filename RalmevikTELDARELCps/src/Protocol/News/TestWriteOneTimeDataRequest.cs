/*
 * Holds the data body to be written; the frame itself is header-only, with Length 6.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    class TestWriteOneTimeDataRequest : UePacket
    {
        public override ushort Cmd => 0X0301;

        /// <summary>
        /// WriteCpsDataOneTimeTirp streams these bytes.
        /// </summary>
        public byte[] Data { get; }

        public TestWriteOneTimeDataRequest( byte[] data)
        {
            Length = 6;
            Data = data;
        }

        public override string ToString()
        {
            return "请求一次性写入CPS数据体";
        }
    }
}
