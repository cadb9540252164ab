// Radio stand-in: the radio's side of the main program's protocol (frames AA LEN C0 C1 payload
// CS BB; checksum and CRC by the program's own UePacket.CalCheckSum and UePacket.CrcEx). It holds a
// data image loaded from a file and a password. A write sends the image's body raw, in no frame,
// and replaces the body the radio holds, so a read gives back what was written. Because that body
// may start with any byte, the radio stands in front of the other handlers and passes them the
// frames that are theirs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Ralmevik.TELDAREL.Cps.Protocol;

namespace RadioStandIn
{
    public class CpsRadio : IFrameHandler
    {
        /// <summary>
        /// Payload bytes of one data frame of a read: the most a one-byte length allows.
        /// </summary>
        private const int ChunkSize = 255 - 6;

        private readonly IDictionary<byte, IFrameHandler> _others;
        private readonly string _password;
        private byte[] _image;
        private ushort _version;

        // The body being written, the bytes of it received so far and the CRC it must have.
        private byte[] _body;
        private int _received;
        private byte[] _bodyCrc;

        /// <summary>
        /// Takes every first byte: args are [link] [record file] [data file] [password].
        /// </summary>
        public static void Register(IDictionary<byte, IFrameHandler> handlers, string[] args)
        {
            var radio = new CpsRadio(args.Length > 2 ? args[2] : "radio.dat", args.Length > 3 ? args[3] : "",
                new Dictionary<byte, IFrameHandler>(handlers));
            for (int b = 0; b < 256; b++)
                handlers[(byte)b] = radio;
        }

        public CpsRadio(string dataFile, string password, IDictionary<byte, IFrameHandler> others)
        {
            _others = others;
            _password = password;
            _image = File.Exists(dataFile) ? File.ReadAllBytes(dataFile) : new byte[0];
            // The image's header: magic (8), header length (2), data version (2), little-endian.
            _version = _image.Length > 12 ? BitConverter.ToUInt16(_image, 10) : (ushort)0;
        }

        public int FrameLength(IList<byte> buffer)
        {
            if (_body != null)
                return Math.Min(buffer.Count, _body.Length - _received);
            if (buffer[0] != UePacket.Head)
                return _others.TryGetValue(buffer[0], out IFrameHandler other) ? other.FrameLength(buffer) : -1;
            if (buffer.Count < 2)
                return 0;
            int len = buffer[1];
            if (len < 6)
                return -1;
            if (buffer.Count < len)
                return 0;
            return buffer[len - 1] == UePacket.Tail ? len : -1;
        }

        public IEnumerable<byte[]> Reply(byte[] frame)
        {
            if (_body != null)
                return BodyPart(frame);
            if (frame[0] != UePacket.Head)
                return _others[frame[0]].Reply(frame);
            if (frame[frame.Length - 2] != UePacket.CalCheckSum(frame))
                return new byte[0][];
            var payload = frame.Skip(4).Take(frame.Length - 6).ToArray();
            // A request's command as it stands on the line; the reply's is the same with bit 15 set.
            int cmd = (frame[2] << 8) | frame[3];
            ushort reply = (ushort)(cmd | 0x8000);
            switch (cmd)
            {
                case 0x0104: // connect
                    return new[] { Frame(reply, new byte[] { 0 }) };
                case 0x002B: // password: its length, then the password; 1 right, 2 none held, 0 wrong
                    {
                        var given = Encoding.ASCII.GetString(payload, 1, payload[0]);
                        byte result = (byte)(_password == "" ? 2 : given == _password ? 1 : 0);
                        return new[] { Frame(reply, new[] { result }) };
                    }
                case 0x0100: // read header: length, data version, hardware code (none kept), CRC
                    {
                        var p = new List<byte> { 0 };
                        p.AddRange(BigEndian(_image.Length, 4));
                        p.AddRange(BigEndian(_version, 4));
                        p.AddRange(BigEndian(0, 4));
                        p.AddRange(UePacket.CrcEx(_image));
                        return new[] { Frame(reply, p.ToArray()) };
                    }
                case 0x0101: // read data: the image in frames
                    return ReadData(reply);
                case 0x0102: // write header: version (2), length (4), CRC (2), baud rate (4)
                    _version = (ushort)((payload[0] << 8) | payload[1]);
                    _body = new byte[(payload[2] << 24) | (payload[3] << 16) | (payload[4] << 8) | payload[5]];
                    _received = 0;
                    _bodyCrc = new[] { payload[6], payload[7] };
                    return new[] { Frame(reply, new byte[] { 0, 0 }) };
            }
            return new byte[0][];
        }

        private IEnumerable<byte[]> ReadData(ushort reply)
        {
            var image = _image;
            for (int i = 0; i < image.Length; i += ChunkSize)
                yield return Frame(reply, image.Skip(i).Take(ChunkSize).ToArray());
        }

        /// <summary>
        /// Once the whole body is in and its CRC is right, it replaces the body after the image's
        /// header; the acknowledgement's error code (payload bytes 1 and 2) is 0 then, else 1.
        /// </summary>
        private IEnumerable<byte[]> BodyPart(byte[] part)
        {
            Array.Copy(part, 0, _body, _received, part.Length);
            _received += part.Length;
            if (_received < _body.Length)
                yield break;
            bool right = UePacket.CrcEx(_body).SequenceEqual(_bodyCrc);
            if (right)
            {
                int headerLength = _image.Length > 10 ? BitConverter.ToUInt16(_image, 8) : 0;
                _image = _image.Take(headerLength).Concat(_body).ToArray();
            }
            _body = null;
            yield return Frame(0x8103, right ? new byte[] { 0, 0, 0 } : new byte[] { 1, 0, 1 });
        }

        private static byte[] BigEndian(int value, int count)
        {
            var bytes = new byte[count];
            for (int i = 0; i < count; i++)
                bytes[i] = (byte)(value >> (8 * (count - 1 - i)));
            return bytes;
        }

        private static byte[] Frame(ushort cmd, byte[] payload)
        {
            var f = new byte[payload.Length + 6];
            f[0] = UePacket.Head;
            f[1] = (byte)f.Length;
            f[2] = (byte)(cmd >> 8);
            f[3] = (byte)cmd;
            payload.CopyTo(f, 4);
            f[f.Length - 2] = UePacket.CalCheckSum(f);
            f[f.Length - 1] = UePacket.Tail;
            return f;
        }
    }
}
