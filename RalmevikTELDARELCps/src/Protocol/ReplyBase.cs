using System;

namespace Ralmevik.TELDAREL.Cps.Protocol
{
    /// <summary>
    /// A frame received from the radio. The payload's first byte is the result: 0 is success.
    /// </summary>
    public abstract class ReplyBase : UePacket
    {
        private readonly byte[] _bytes;

        public override bool IsRequest => false;

        public override byte[] Bytes => _bytes;

        public bool Success => DataPayload.Length > 0 && DataPayload[0] == 0;

        /// <summary>
        /// Takes the payload between the command and the checksum; a frame cut short gives the
        /// payload bytes it holds.
        /// </summary>
        protected ReplyBase(byte[] data)
        {
            _bytes = data;
            Length = data[1];
            DataPayload = new byte[Math.Min(Length - 2, data.Length) - 4];
            Array.Copy(data, 4, DataPayload, 0, DataPayload.Length);
        }

        /// <summary>
        /// A big-endian int, as the requests write theirs.
        /// </summary>
        protected static int ReadInt(byte[] data, int offset)
        {
            return (data[offset] << 24) | (data[offset + 1] << 16) | (data[offset + 2] << 8) | data[offset + 3];
        }
    }
}
