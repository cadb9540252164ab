using System;
using Ralmevik.DataStore;
using Ralmevik.NetStream;
using Ralmevik.NetStream.Parsers;
using Ralmevik.TELDAREL.Cps.Protocol.News;

namespace Ralmevik.TELDAREL.Cps.Protocol
{
    /// <summary>
    /// Cuts one frame from the front of the received bytes and makes the reply of its command.
    /// </summary>
    public class PacketParser : IParser
    {
        public IPackage Parser(byte[] data)
        {
            if (data.Length < 2)
                return null;
            if (data[0] != UePacket.Head || data[1] < 6)
                return new ErrorPackage(data);
            if (data.Length < data[1])
                return null;
            var frame = new byte[data[1]];
            Array.Copy(data, frame, frame.Length);
            if (frame[frame.Length - 1] != UePacket.Tail || frame[frame.Length - 2] != UePacket.CalCheckSum(frame))
                return new ErrorPackage(frame);
            switch ((frame[2] << 8) | frame[3])
            {
                case 0x8104: return new CpsConnectReply(frame);
                case 0x802B: return new CpsPasswordReply(frame);
                case 0x8100: return new TestReadOneTimeReply(frame);
                case 0x8101: return new ReadCpsDataReply(frame);
                case 0x8102: return new TestWriteOneTimeReply(frame);
                case 0x8103: return new TestWriteOneTimeDataReply(frame);
            }
            return new ErrorPackage(frame);
        }

        /// <summary>
        /// The parser keeps no bytes of its own (the stream's RingBuffer holds them), so there is
        /// nothing to clear.
        /// </summary>
        public static void ClearBuff()
        {
        }
    }
}
