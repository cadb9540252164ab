/*
 * Carries the bytes to send and an optional callback, which SerialPortStream.Send(IBytesData)
 * calls with each chunk's start and length as it writes.
 */
using System;
using Ralmevik.NetStream.Parsers;

namespace Ralmevik.NetStream
{
    public class BytesDataDefault : IBytesData
    {
        public byte[] Data { get; }

        public int CountHandled { get; set; }

        public Action<int, int> HandleCallBack { get; set; }

        public BytesDataDefault(byte[] data, Action<int, int> handleCallBack = null)
        {
            this.Data = data;
            this.HandleCallBack = handleCallBack;
        }
    }
}
