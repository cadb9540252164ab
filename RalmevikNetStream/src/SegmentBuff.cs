/*
 * Queues received bytes as a list of array segments, without copying them on append, and hands
 * them back in arrival order. Count tracks the unread bytes across all segments, and AppendTimes
 * and LastAppendTime record the appends since the last Reset. Take copies bytes from the front,
 * removing each segment it uses up and narrowing a partly read first segment to its unread tail.
 * The segments keep references to the callers' arrays, so changing an array after appending it
 * changes what Take later returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Ralmevik.NetStream
{
    public class SegmentBuff
    {
        private readonly List<ArraySegment<byte>> _arrList = new List<ArraySegment<byte>>();

        public int Count { get; private set; }

        public int SegementCount => _arrList.Count;

        public int AppendTimes { get; private set; }

        public DateTime? LastAppendTime { get; private set; }

        public void Append(ArraySegment<byte> arr)
        {
            _arrList.Add(arr);
            Count += arr.Count;
            AppendTimes++;
            LastAppendTime = DateTime.Now;
        }

        public void Append(byte[] arr)
        {
            Append(new ArraySegment<byte>(arr));
        }

        public void Reset()
        {
            _arrList.Clear();
            Count = 0;
            AppendTimes = 0;
            LastAppendTime = null;
        }

        public byte[] Take(int len)
        {
            // A request for more than Count gets only what is stored. With nothing stored, the
            // result is an empty array and no segment is touched.
            int needLength = Count >= len ? len : Count;
            if (needLength == 0)
            {
                return new byte[0];
            }
            byte[] result = new byte[needLength];
            Count -= needLength;

            int j = 0;
            int handled = needLength;
            while (handled > 0)
            {
                ArraySegment<byte> item = _arrList[0];
                // The test is strictly greater: a segment whose length equals the bytes still
                // wanted takes the else branch and is removed whole. Example: with segments of 3
                // and 5 bytes, Take(4) copies 3 bytes and removes the first segment, then copies 1
                // byte and leaves the second as offset+1, length 4.
                if (item.Count > handled)
                {
                    Array.Copy(item.Array, item.Offset, result, j, handled);
                    _arrList[0] = new ArraySegment<byte>(item.Array, item.Offset + handled, item.Count - handled);
                    return result;
                }
                else
                {
                    Array.Copy(item.Array, item.Offset, result, j, item.Count);
                    handled -= item.Count;
                    j += item.Count;
                    _arrList.RemoveAt(0);
                }
            }
            return result;
        }


        public byte Take()
        {
            byte[] buff = Take(1);
            if (buff.Length == 0)
            {
                // Take(1) returns an empty array only when Count is 0, so reading one byte from an
                // empty buffer throws.
                throw new IndexOutOfRangeException();
            }
            return buff[0];
        }
    }
}
