/*
 * Builds the read-length request, carrying a baud rate as four bytes in reversed BitConverter
 * order.
 */
using System;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    public class TestReadOneTimeRequest : UePacket
    {
        public override ushort Cmd => 0x0001;

        public int Boudrate { get; private set; }

        public TestReadOneTimeRequest(int boudrate)
        {
            Boudrate = boudrate;

            var bytes = BitConverter.GetBytes(Boudrate);
            // Reversing gives big-endian bytes on little-endian hosts; Length is then 6 + 4 = 10.
            Array.Reverse(bytes);

            DataPayload = bytes;
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }

        public override string ToString()
        {
            return "一次性读取所有数据长度请求";
        }
    }
}
