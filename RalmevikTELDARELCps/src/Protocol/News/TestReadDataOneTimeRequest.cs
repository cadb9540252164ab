/*
 * Builds the header-only request that starts reading the whole data body.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    public class TestReadDataOneTimeRequest : UePacket
    {

        public override ushort Cmd => 0x0101;


        public TestReadDataOneTimeRequest()
        {
            // 6 is the frame size with no payload.
            Length = 6;
            CalCheckSum();
        }

        public override string ToString()
        {
            return "一次性读取所有数据内容";
        }
    }
}
