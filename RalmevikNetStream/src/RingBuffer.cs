using System;

namespace Ralmevik.NetStream
{
    /// <summary>
    /// The receive buffer of a stream: the held segments of SegmentBuff, offered whole to a parser
    /// and popped from the front by the length of each parsed package.
    /// </summary>
    public class RingBuffer : SegmentBuff
    {
        public int Capacity { get; }

        public int AllocatedSize => Count;

        public RingBuffer(int capacity)
        {
            Capacity = capacity;
        }

        /// <summary>
        /// Copies the bytes in; returns how many were taken, 0 when they do not fit.
        /// </summary>
        public int AppendBytes(byte[] data, int offset, int length)
        {
            if (length <= 0 || Count + length > Capacity)
                return 0;
            var copy = new byte[length];
            Array.Copy(data, offset, copy, 0, length);
            Append(copy);
            return length;
        }

        /// <summary>
        /// Hands all held bytes to the parser without removing them and returns its answer.
        /// </summary>
        public int TryParser(Func<byte[], int> parser)
        {
            var all = Take(Count);
            Reset();
            Append(all);
            return parser(all);
        }

        public void PopHeaderOffset(int length)
        {
            Take(length);
        }

        public void Clear()
        {
            Reset();
        }
    }
}
