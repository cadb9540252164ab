using System;
using Ralmevik.NetStream.Parsers;

namespace Ralmevik.NetStream
{
    /// <summary>
    /// A byte stream that parses what it receives into packages and reports its connection state.
    /// </summary>
    public interface IStream : IDisposable
    {
        bool Available { get; }
        IParser Parser { get; }
        StreamConnectState State { get; }
        long SendBytesCount { get; }
        long ReceivedBytesCount { get; }
        DateTime TimeStampOfLastRevPackage { get; }
        DateTime TimeStampOfConnected { get; }
        ITrace Tracer { get; set; }
        void Connect();
        void DisConnect();
        void Send(byte[] bytes);
        void Send(IBytesData data);
        event EventHandler<StreamStatusEventArgs> OnStreamStateChanged;
        event EventHandler<StreamAcceptPacketArgs> OnStreamAcceptPacket;
    }

    /// <summary>
    /// A package cut from the received bytes; PackageBytesLength bytes are taken off the buffer.
    /// </summary>
    public interface IPackage
    {
        int PackageBytesLength { get; }
        byte[] Bytes { get; }
        bool IsError { get; }
    }

    /// <summary>
    /// Data to send, with a callback after each chunk written (start offset, length).
    /// </summary>
    public interface IBytesData
    {
        byte[] Data { get; }
        int CountHandled { get; set; }
        Action<int, int> HandleCallBack { get; set; }
    }

    public interface ITrace
    {
        bool Enable { get; }
        void Trace(string type, string msg);
    }

    public enum StreamConnectState
    {
        UnConnect,
        Connected
    }

    public enum StreamEventType
    {
        ConnectSuccessEvent,
        DisConnectEvent,
        ConnectFailEvent
    }
}

namespace Ralmevik.NetStream.Parsers
{
    /// <summary>
    /// Cuts one package from the front of the buffered bytes: null while the data is incomplete,
    /// an error package when it cannot be parsed.
    /// </summary>
    public interface IParser
    {
        IPackage Parser(byte[] data);
    }
}
