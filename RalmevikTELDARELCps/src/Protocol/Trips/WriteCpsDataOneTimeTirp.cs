/*
 * Streams the bytes of a data-body write request and counts progress as chunks are handled,
 * raising OnDataHandled after each chunk.
 */
using Ralmevik.TELDAREL.Cps.Protocol.News;
using Ralmevik.NetStream;
using System;

namespace Ralmevik.TELDAREL.Cps.Protocol.Trips
{
    class WriteCpsDataOneTimeTirp: UeRoundTrip
    {
        public int Total { get; }

        public int Writed { get; private set; }

        public int SN { get; private set; }
        public WriteCpsDataOneTimeTirp(TestWriteOneTimeDataRequest request):base(request)
        {
            // Total is fixed at the length of the request's data.
            Total = request.Data.Length;
            SN = 0;
            Writed = 0;
        }

        public override IBytesData GetBytesData()
        {
            // Each callback adds its second argument to Writed and bumps SN; the counters are not
            // reset if this method is called again.
            return new BytesDataDefault((Request as TestWriteOneTimeDataRequest).Data,(a,b)=> {
                Writed += b;
                SN++;
                ThrowOnDataHandled();
            });
        }

        public event EventHandler OnDataHandled;

        private void ThrowOnDataHandled()
        {
            OnDataHandled?.Invoke(this, EventArgs.Empty);
        }
    }
}
