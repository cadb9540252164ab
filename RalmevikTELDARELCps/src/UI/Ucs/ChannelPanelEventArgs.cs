using System;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// Event data for channel panel notifications, carrying the selected index, the channel type
    /// byte and a Dir value.
    /// </summary>
    class ChannelPanelEventArgs : EventArgs
    {
        public int CurrentIndex { get; set; }
        public byte ChannelType { get; set; }
        public Dir Dir { get; set; }
    }

    /// <summary>
    /// The way an editor moved from one channel to the next.
    /// </summary>
    enum Dir
    {
        Prev,
        Next
    }
}
