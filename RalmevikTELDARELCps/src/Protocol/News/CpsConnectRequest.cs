/*
 * Builds the connect request, which sets no payload of its own; the constructor only computes the
 * checksum.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    public class CpsConnectRequest:UePacket
    {
        public override ushort Cmd => 0x0401;

        public override bool IsRequest => true;

        public CpsConnectRequest()
        {
            CalCheckSum();
        }
    }
}
