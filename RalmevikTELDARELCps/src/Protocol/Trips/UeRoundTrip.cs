using System;
using Ralmevik.NetStream;

namespace Ralmevik.TELDAREL.Cps.Protocol.Trips
{
    public enum TripFinishType
    {
        TimeoutOrFailure,
        Success
    }

    /// <summary>
    /// A channel that sends trips one at a time and hands each the replies it receives.
    /// </summary>
    public interface ITripPipeLine
    {
    }

    /// <summary>
    /// A request and its reply: finished by the reply of the request's command, or by a null
    /// reply when the wait runs out.
    /// </summary>
    public class UeRoundTrip
    {
        public UePacket Request { get; }
        public UePacket Reply { get; protected set; }
        public int TimeoutDely { get; set; }
        public bool BreakIfFailure { get; set; }
        public DateTime? SendTime { get; set; }
        public bool Finished { get; protected set; }
        public TripFinishType FinishType { get; protected set; }

        public event EventHandler OnFinished;

        public UeRoundTrip(UePacket request)
        {
            Request = request;
        }

        public virtual IBytesData GetBytesData()
        {
            return new BytesDataDefault(Request.Bytes);
        }

        /// <summary>
        /// A reply of another command is ignored, and the trip keeps waiting.
        /// </summary>
        public virtual void SetReply(UePacket reply, ITripPipeLine pipeline)
        {
            if (reply == null)
            {
                FinishTimeout();
                return;
            }
            if (reply.RealCmd != Request.RealCmd)
                return;
            Reply = reply;
            Finished = true;
            FinishType = TripFinishType.Success;
            ThrowFinished();
        }

        /// <summary>
        /// Makes the trip ready to be queued again.
        /// </summary>
        public void Reset()
        {
            Reply = null;
            SendTime = null;
            Finished = false;
            FinishType = TripFinishType.TimeoutOrFailure;
        }

        protected void FinishTimeout()
        {
            Finished = true;
            FinishType = TripFinishType.TimeoutOrFailure;
            ThrowFinished();
        }

        protected void ThrowFinished()
        {
            OnFinished?.Invoke(this, EventArgs.Empty);
        }
    }
}
