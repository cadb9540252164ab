/*
 * Event data with a start offset and a count, both set by the constructor; Success has no setter,
 * so it is always false.
 */
using System;

namespace Ralmevik.NetStream
{
    public class IBytesDataEventArgs : EventArgs
    {
        public int Count { get; }

        public int Start { get; }
        
        public bool Success { get; }

        public IBytesDataEventArgs(int start, int count)
        {
            this.Start = start;
            this.Count = count;
        }
    }
}
