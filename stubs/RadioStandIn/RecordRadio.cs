// Radio stand-in: the radio's side of the Record window's CSV transfer (frames
// AB len16 00 cmd body cs BC, checksum by RecordUI.bufferEncode.Crc). It keeps the CSV data it is
// sent in a file and serves that file back when read.
using System;
using System.Collections.Generic;
using System.IO;
using RecordUI;

namespace RadioStandIn
{
    public class RecordRadio : IFrameHandler
    {
        private readonly string _file;
        private readonly List<byte> _held = new List<byte>();

        public RecordRadio(string file)
        {
            _file = file;
            if (File.Exists(file))
                _held.AddRange(File.ReadAllBytes(file));
        }

        public int FrameLength(IList<byte> buffer)
        {
            if (buffer.Count < 3)
                return 0;
            int len = (buffer[1] << 8) | buffer[2];
            // The shortest frame has an empty body; the longest is a full write packet.
            if (len < 7 || len > Settings.csvPaketLen + 11)
                return -1;
            if (buffer.Count < len)
                return 0;
            return buffer[len - 1] == Settings.csvheadEnd ? len : -1;
        }

        public IEnumerable<byte[]> Reply(byte[] frame)
        {
            byte cmd = frame[4];
            if (frame[frame.Length - 2] != (byte)bufferEncode.Crc(frame, (ushort)frame.Length, cmd, 5))
                yield break;
            switch (cmd)
            {
                case 0x48: // handshake
                case 0x43: // baud rate: a pseudo-terminal has none to change
                case 0x45: // end
                    yield return Frame(cmd, new byte[0]);
                    break;
                case 0x57: // write packet: data length, packet number (from 1), data
                    {
                        int dataLen = (frame[5] << 8) | frame[6];
                        int offset = (((frame[7] << 8) | frame[8]) - 1) * Settings.csvPaketLen;
                        if (offset < 0 || dataLen > frame.Length - 11)
                            yield break;
                        // Packet 1 starts a new file; a later packet replaces everything from its offset.
                        if (_held.Count > offset)
                            _held.RemoveRange(offset, _held.Count - offset);
                        for (int i = 0; i < dataLen; i++)
                            _held.Add(frame[9 + i]);
                        File.WriteAllBytes(_file, _held.ToArray());
                        yield return Frame(cmd, new byte[] { frame[7], frame[8] });
                        break;
                    }
                case 0x52: // read packet: answers data length and data; none past the end
                    {
                        int offset = (((frame[7] << 8) | frame[8]) - 1) * Settings.csvPaketLen;
                        int len = Math.Max(0, Math.Min(Settings.csvPaketLen, _held.Count - Math.Max(offset, 0)));
                        var body = new byte[2 + len];
                        body[0] = (byte)(len >> 8);
                        body[1] = (byte)len;
                        if (len > 0)
                            _held.CopyTo(offset, body, 2, len);
                        yield return Frame(cmd, body);
                        break;
                    }
            }
        }

        private static byte[] Frame(byte cmd, byte[] body)
        {
            int len = body.Length + 7;
            var f = new byte[len];
            f[0] = Settings.csvhead;
            f[1] = (byte)(len >> 8);
            f[2] = (byte)len;
            f[4] = cmd;
            body.CopyTo(f, 5);
            f[len - 2] = (byte)bufferEncode.Crc(f, (ushort)len, cmd, 5);
            f[len - 1] = Settings.csvheadEnd;
            return f;
        }
    }
}
