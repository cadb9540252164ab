/*
 * Event data for one connection change of a stream. The constructor copies the stream's State at
 * that moment, so listeners on the dispatcher thread see the state as it was when the event was
 * raised. DoConnect sets Connected, and Close sets UnConnect, before raising their events. A null
 * stream throws at Stream.State.
 */
using System;

namespace Ralmevik.NetStream
{
    public class StreamStatusEventArgs:EventArgs
    {
        #region Properties
        public DateTime TimeStamp { get; private set; }
        public IStream Stream { get; private set; }
        public StreamConnectState ConnectState { get; private set; }
        public StreamEventType EventType { get; private set; }
        public string Message { get; set; }

        #endregion

        #region Constructor
        public StreamStatusEventArgs(IStream client,StreamEventType type)
        {
            Stream = client;
            EventType = type;
            TimeStamp = DateTime.Now;
            ConnectState = Stream.State;

        }


        #endregion

        #region Public Methods
        #endregion

        #region Private Methods
        #endregion

        #region Construct Type
        #endregion
    }
}
