/*
 * Event data for one parsed package: the stream that received it, the package, and the local time
 * the arguments were built. StreamBase builds them before queueing, so TimeStamp is when the
 * package was parsed, not when a listener runs.
 */
using System;

namespace Ralmevik.NetStream
{
    public class StreamAcceptPacketArgs:EventArgs
    {
        #region Properties
        public IPackage Package { get; private set; }
        public DateTime TimeStamp { get; private set; }
        public IStream Client { get; private set; }
        #endregion

        #region Constructor
        public StreamAcceptPacketArgs(IStream client,IPackage package)
        {
            Client = client;
            Package = package;
            TimeStamp = DateTime.Now;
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
