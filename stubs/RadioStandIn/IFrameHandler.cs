// Radio stand-in: one protocol the stand-in answers, chosen by the first byte of a frame.
using System.Collections.Generic;

namespace RadioStandIn
{
    public interface IFrameHandler
    {
        /// <summary>
        /// Length of the frame at the start of buffer (buffer[0] is this handler's first byte):
        /// 0 while it is incomplete, -1 when it is broken (the stand-in then drops that byte).
        /// </summary>
        int FrameLength(IList<byte> buffer);

        /// <summary>
        /// The frames sent back for one whole frame; none when the radio would stay silent.
        /// </summary>
        IEnumerable<byte[]> Reply(byte[] frame);
    }
}
