using RecordUI;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Record window's transfer against the radio stand-in (stubs/RadioStandIn) on its own
    /// pseudo-terminal; the test process needs LD_PRELOAD=libptyioctl.so (tests/run.sh sets it).
    /// </summary>
    public class RecordTests : IDisposable
    {
        private readonly StandInRadio _radio = new StandInRadio();
        private readonly SerialTransferService _service;

        public RecordTests()
        {
            _service = new SerialTransferService(_radio.Port, Settings.baudRateHigh);
            _service.Open();
        }

        public void Dispose()
        {
            _service.Dispose();
            _radio.Dispose();
        }

        [Fact]
        public async Task CsvWrittenToTheRadioReadsBackTheSame()
        {
            // Two packets: 1024 bytes and the rest.
            byte[] csv = Encoding.UTF8.GetBytes("No,Name,Id\r\n" + string.Concat(
                Enumerable.Range(1, 60).Select(i => $"{i},Contact {i},{1000 + i}\r\n")));

            await new CsvFileTransfer(_service, 921600, csv, csv.Length).WriteAsync(null);
            Assert.Equal(csv, File.ReadAllBytes(_radio.CsvFile));

            byte[] back = await new CsvFileTransfer(_service, 921600, null, 0).ReadAsync(null);
            Assert.Equal(csv, back);
        }

        [Fact]
        public void FrameSynchronizerSkipsJunkJoinsSplitFramesAndResyncsAfterABadTail()
        {
            byte[] a = { 0xAB, 0x00, 0x07, 0x00, 0x48, 0x4F, 0xBC };
            byte[] b = { 0xAB, 0x00, 0x08, 0x00, 0x45, 0x01, 0x4C, 0xBC };
            var sync = new FrameSynchronizer();

            sync.PushData(new byte[] { 0x01, 0xBC, 0x00 }.Concat(a.Take(4)).ToArray());
            Assert.Null(sync.TryGetFrame());
            sync.PushData(a.Skip(4).Concat(b).ToArray());
            Assert.Equal(a, sync.TryGetFrame());
            Assert.Equal(b, sync.TryGetFrame());
            Assert.Null(sync.TryGetFrame());

            // A zero length and a wrong tail each lose only their head byte.
            sync.PushData(new byte[] { 0xAB, 0x00, 0x00, 0xAB, 0x00, 0x07, 0x00, 0x48, 0x4F, 0x00 }.Concat(a).ToArray());
            Assert.Equal(a, sync.TryGetFrame());
            Assert.Null(sync.TryGetFrame());
        }

        [Fact]
        public async Task WrongReplyCommandAndSilenceFailTheCommand()
        {
            byte[] handshake = { 0xAB, 0x00, 0x0E, 0x00, 0x48, (byte)'C', (byte)'R', (byte)'O', (byte)'G', (byte)'R', (byte)'A', (byte)'M', 0x00, 0xBC };
            handshake[12] = (byte)bufferEncode.Crc(handshake, 14, 0x48, 5);

            var wrong = await Assert.ThrowsAsync<Exception>(() => _service.SendCommandAsync(handshake, 0x43, 2000, 0));
            Assert.Contains("0x43", wrong.Message);
            Assert.Contains("0x48", wrong.Message);

            // The radio ignores a frame with a bad checksum, so the command times out.
            byte[] bad = (byte[])handshake.Clone();
            bad[12] ^= 0xFF;
            await Assert.ThrowsAsync<Exception>(() => _service.SendCommandAsync(bad, 0x48, 300, 0));

            // Neither failure leaves a command pending.
            byte[] reply = await _service.SendCommandAsync(handshake, 0x48, 2000, 0);
            Assert.Equal(0x48, reply[4]);
        }
    }
}
