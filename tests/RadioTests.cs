/*
 * These tests check the serial protocol at byte level: UePacket's checksum and CRC helpers, the
 * frames built by request classes, how PacketParser cuts frames out of a buffer, and when a
 * UeRoundTrip finishes. Each frame shown starts with 0xAA and ends with 0xBB. Its second byte is
 * the frame's full length, and the byte before the tail is its checksum.
 */
using System.Linq;
using System.Text;
using Ralmevik.TELDAREL.Cps.Protocol;
using Ralmevik.TELDAREL.Cps.Protocol.News;
using Ralmevik.TELDAREL.Cps.Protocol.Trips;
using Xunit;

namespace Tests
{
    public class RadioTests
    {
        // The write acknowledgement SerialPortStream waits for, and a connect reply.
        static readonly byte[] Ack = { 0xAA, 0x09, 0x81, 0x03, 0x00, 0x00, 0x00, 0x8A, 0xBB };
        static readonly byte[] ConnectOk = { 0xAA, 0x07, 0x81, 0x04, 0x00, 0x83, 0xBB };

        [Fact]
        public void ChecksumAndCrcOfKnownFrames()
        {
            // CalCheckSum over a whole frame yields the byte stored just before its tail.
            Assert.Equal(0x8A, UePacket.CalCheckSum(Ack));
            Assert.Equal(0x83, UePacket.CalCheckSum(ConnectOk));
            Assert.Equal(new byte[] { 0xAA, 0x06, 0x01, 0x04, 0x00, 0xBB }, new CpsConnectRequest().Bytes);
            // The length byte 0x0B counts all 11 bytes, with the four ASCII password bytes
            // followed by the checksum.
            Assert.Equal(new byte[] { 0xAA, 0x0B, 0x00, 0x2B, 0x04, 0x31, 0x32, 0x33, 0x34, 0x21, 0xBB },
                new CpsPasswordRequest("1234").Bytes);
            // The CRC-16 check value of "123456789".
            Assert.Equal(new byte[] { 0x29, 0xB1 }, UePacket.CrcEx(Encoding.ASCII.GetBytes("123456789")));
        }

        [Fact]
        public void ParserCutsSplitJoinedAndBrokenFrames()
        {
            var parser = new PacketParser();
            // A frame cut after five of its nine bytes gives null rather than an error packet.
            Assert.Null(parser.Parser(Ack.Take(5).ToArray()));

            var joined = Ack.Concat(ConnectOk).ToArray();
            // From two joined frames the parser returns only the first, and PackageBytesLength
            // tells the caller how many bytes to skip.
            var first = parser.Parser(joined);
            Assert.IsType<TestWriteOneTimeDataReply>(first);
            Assert.Equal(9, first.PackageBytesLength);
            var second = (CpsConnectReply)parser.Parser(joined.Skip(9).ToArray());
            Assert.True(second.Success);

            var badSum = (byte[])Ack.Clone();
            badSum[7] ^= 1;
            var badTail = (byte[])Ack.Clone();
            badTail[8] = 0;
            var unknownCmd = new byte[] { 0xAA, 0x06, 0x81, 0x7F, 0x00, 0xBB };
            // The checksum is filled in, so only the command byte makes this frame unacceptable.
            unknownCmd[4] = UePacket.CalCheckSum(unknownCmd);
            // A wrong checksum, a wrong tail, a missing head byte and an unknown command each
            // yield a packet marked IsError, not null.
            foreach (var broken in new[] { badSum, badTail, Ack.Skip(1).ToArray(), unknownCmd })
                Assert.True(parser.Parser(broken).IsError);
        }

        [Fact]
        public void TripFinishesOnlyOnItsOwnReplyOrTimeout()
        {
            var parser = new PacketParser();
            var trip = new UeRoundTrip(new CpsConnectRequest());
            int finished = 0;
            trip.OnFinished += (s, e) => finished++;

            // The acknowledgement does not answer a connect request, so the trip stays open.
            trip.SetReply((UePacket)parser.Parser(Ack), null);
            Assert.False(trip.Finished);
            trip.SetReply((UePacket)parser.Parser(ConnectOk), null);
            Assert.Equal(TripFinishType.Success, trip.FinishType);
            Assert.IsType<CpsConnectReply>(trip.Reply);

            trip.Reset();
            // After Reset, a null reply finishes the trip as a timeout or failure.
            trip.SetReply(null, null);
            Assert.True(trip.Finished);
            Assert.Equal(TripFinishType.TimeoutOrFailure, trip.FinishType);
            // OnFinished fired once for the success and once for the timeout.
            Assert.Equal(2, finished);
        }
    }
}
