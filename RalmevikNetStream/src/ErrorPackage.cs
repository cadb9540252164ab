/*
 * Marks bytes that could not be parsed as an error package whose length is the whole array. When
 * StreamBase receives one, it clears its receive buffer instead of dispatching the package.
 */
namespace Ralmevik.NetStream
{
    /// <summary>
    /// 错误数据包
    /// </summary>
    public class ErrorPackage : IPackage
    {
        public ErrorPackage(byte[] bytes)
        {
            Bytes = bytes;
            PackageBytesLength = bytes.Length;
            IsError = true;
        }

        public int PackageBytesLength { get; private set; }

        public byte[] Bytes { get; private set; }

        public bool IsError { get; private set; }
    }
}
