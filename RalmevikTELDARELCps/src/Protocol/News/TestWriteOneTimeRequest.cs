/*
 * Builds the request that announces a write: a 12-byte payload of version, data length, CRC and
 * baud rate, each number in reversed BitConverter order.
 */
using System;
using System.IO;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    class TestWriteOneTimeRequest : UePacket
    {
        public override ushort Cmd => 0x0201;

        public ushort CpsDataVersion { get; private set; }

        public uint DataLength { get; private set; }

        public byte[] CpsDataCrc { get; private set; }

        public int Boudrate { get; private set; }

        public TestWriteOneTimeRequest(ushort cpsDataVersion, uint dataLenght,byte[] cpsDataCrc,int boudrate)
        {
            CpsDataVersion = cpsDataVersion;
            DataLength = dataLenght;
            this.CpsDataCrc = cpsDataCrc;
            Boudrate = boudrate;

            // The layout is 2 version bytes, 4 length bytes, the CRC bytes and 4 baud bytes, so
            // the CRC must be 2 bytes to fill all 12.
            DataPayload = new byte[12];
            using (var ms = new MemoryStream(DataPayload))
            {
                using (var bw = new BinaryWriter(ms))
                {
                    var bytes = BitConverter.GetBytes(CpsDataVersion);
                    Array.Reverse(bytes);
                    bw.Write(bytes);

                    bytes = BitConverter.GetBytes(DataLength);
                    Array.Reverse(bytes);
                    bw.Write(bytes);

                    // A longer CRC throws, because a MemoryStream over an existing array cannot
                    // grow; a null CRC throws as well.
                    bw.Write(CpsDataCrc);

                    bytes = BitConverter.GetBytes(Boudrate);
                    Array.Reverse(bytes);
                    bw.Write(bytes);
                }
            }

            // Length is 6 + 12 = 18.
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }

        public override string ToString()
        {
            return "请求写入所有数据,下发数据长度和版本，CRC";
        }
    }
}
