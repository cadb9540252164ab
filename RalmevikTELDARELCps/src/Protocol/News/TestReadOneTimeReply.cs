/*
 * Parses the reply to the read-length request: data block length, two structure version codes and
 * a two-byte CRC of the block.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    public class TestReadOneTimeReply : ReplyBase
    {
        public override ushort Cmd => 0x0100;

        public int DataBlockLength { get; private set; }
        public byte[] DataBlockCrc { get;private set; }       
        public int Boadrate { get; private set; }
        public int CpsDataStuctVer { get; private set; }
        public int HardwareDataStuctVerCode { get; private set; }

        public TestReadOneTimeReply(byte[] buffBytes):base(buffBytes)
        {
            DataBlockCrc = new byte[2];
            // On failure the numbers stay 0 and DataBlockCrc holds two zero bytes.
            if (Success)
            {
                // Values start at payload offsets 1, 5 and 9, and the CRC sits at 13 and 14.
                DataBlockLength = ReadInt(DataPayload, 1);
                CpsDataStuctVer = ReadInt(DataPayload, 5);
                HardwareDataStuctVerCode = ReadInt(DataPayload, 9);
                DataBlockCrc[0] = DataPayload[13];
                DataBlockCrc[1] = DataPayload[14];
            }
        }
    }
}
