/*
 * Runs a read of the whole data body, which arrives over several ReadCpsDataReply packets.
 * SetReply adds each packet's bytes to the buffer and raises OnDataRcv with the running total and
 * the chunk size. Once at least CountToRead bytes are held, it wraps them all in a
 * TestReadDataOneTimeReply and finishes the trip.
 */
using Ralmevik.TELDAREL.Cps.Protocol.News;
using Ralmevik.DataStore;
using Ralmevik.NetStream;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.Protocol.Trips
{
    class ReadCpsDataOneTimeTrip : UeRoundTrip
    {
        public event EventHandler<ReadCpsDataRcvEventArgs> OnDataRcv;

        readonly List<byte> _rcvData;
        public IList<byte> Data => _rcvData;
        public int CountToRead { get; }

        public ReadCpsDataOneTimeTrip(TestReadDataOneTimeRequest request, int countToRead) : base(request)
        {
            CountToRead = countToRead;
            // Pre-sizes the list; a negative count throws.
            _rcvData = new List<byte>(countToRead);
        }

        public override void SetReply(UePacket reply, ITripPipeLine pipeline)
        {
            // A null or wrong-type reply ends the trip through FinishTimeout.
            if (reply== null || !(reply is ReadCpsDataReply))
            {
                FinishTimeout();
                return;
            }
            // Replies with another command are ignored, and the trip keeps waiting.
            if(reply.RealCmd != Request.RealCmd)
            {
                var passed = (DateTime.Now - SendTime.Value).TotalSeconds;
                return;
            }

            var rcvd = (reply as ReadCpsDataReply);
            _rcvData.AddRange(rcvd.DataBytes);
            var count = rcvd.DataBytes.Length;

            ThrowDataRead(count);

            // Example: CountToRead 1000 with two 512-byte packets finishes on the second packet,
            // keeping all 1024 bytes.
            if (_rcvData.Count >= CountToRead)
            {
                Reply= new TestReadDataOneTimeReply(_rcvData.ToArray());
                Finished = true;
                FinishType = TripFinishType.Success;
                ThrowFinished();
            }
        }

        private void ThrowDataRead(int count)
        {
            OnDataRcv?.Invoke(this, new ReadCpsDataRcvEventArgs
            {
                Total = _rcvData.Count,
                Count = count
            });
        }

        public class ReadCpsDataRcvEventArgs : EventArgs
        {
            public int Total { get; set; }
            public int Count { get; set; }
        }
    }
}
