using Ralmevik.TELDAREL.Cps.Protocol;

namespace Ralmevik.DataStore
{
    /// <summary>
    /// One chunk of the data block the radio sends after TestReadDataOneTimeRequest.
    /// </summary>
    public class ReadCpsDataReply : ReplyBase
    {
        public override ushort Cmd => 0x8101;

        public byte[] DataBytes => DataPayload;

        public ReadCpsDataReply(byte[] data) : base(data)
        {
        }
    }
}
