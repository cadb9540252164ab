/*
 * Serves as the base for streams that turn received bytes into packages and report packages and
 * connection changes as events. Subclasses implement DoConnect, DisConnect and Send. They pass
 * received bytes to ApendToBufferAndParser and call ThrowConnect, ThrowDisConnect or
 * ThrowConnectFail when the state changes. Received bytes go into a ring buffer, the IParser is
 * asked for one package at a time, and each good package is removed and queued to listeners. Each
 * event kind goes through its own static async dispatcher, shared by every instance and counted by
 * reference. Connect hands the instance to one static ConnectManage thread, which calls DoConnect.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Ralmevik.NetStream.Parsers;
using Ralmevik.NetStream.Buffer;

namespace Ralmevik.NetStream
{
    public abstract class StreamBase: IStream
    {
      #region Properties
       public abstract bool Available { get; }

        public IParser Parser { get; private set; }
        public StreamConnectState State { get; protected set; }

        public long SendBytesCount { get; protected set; }

        public long ReceivedBytesCount { get; protected set; }

        public DateTime TimeStampOfLastRevPackage { get; protected set; }

        public DateTime TimeStampOfConnected { get; protected set; }

        public ITrace Tracer { get; set; }

        protected bool IsStoped { get; set; }

        #endregion
        
        #region Private Fields
        /// <summary>
        /// Receive buffer of 1024*20 = 20480 bytes.
        /// </summary>
        protected RingBuffer _buffer;
        private int _bufferSize=1024*20;
        /// <summary>
        /// Each handler list is guarded by its own lock, which is also held while a dispatch walks
        /// the list.
        /// </summary>
        private List<EventHandler<StreamStatusEventArgs>> _stateHandlers=new List<EventHandler<StreamStatusEventArgs>>();
        private List<EventHandler<StreamAcceptPacketArgs>> _acceptPackageHandlers = new List<EventHandler<StreamAcceptPacketArgs>>();
        /// <summary>
        /// Shared by every instance and created on first use through the getters below.
        /// </summary>
        private static EventDispatcher<StreamAcceptPacketArgs> _acceptPackageEventDispatcher;
        private static EventDispatcher<StreamStatusEventArgs> _statusChangeEventDispatcher;
        /// <summary>
        /// Created with the type, so its connect thread starts the first time StreamBase is used.
        /// </summary>
        private static ConnectManage _connectManage=new ConnectManage();
        private static bool _disposed=false;
        private object _stateLock=new object();
        private object _packageLock=new object();
        /// <summary>
        /// Set to 1 by the first Dispose, so the dispatcher references are released once per
        /// instance.
        /// </summary>
        private int _released=0;


        #endregion
        
        #region Constructor

        public StreamBase(IParser parser)
        {
            Parser = parser;
            _buffer = new RingBuffer(_bufferSize);
          
            // Each instance holds one reference on each shared dispatcher; first access through
            // the getter also creates and starts it.
            ComunicationEventDispatcher.AddRef();
            StatusChangedEventDispatcher.AddRef();
        }

        #endregion
        #region Public Methods


        public void Connect()
        {
            // Queues the stream only when State is UnConnect. The call returns at once, and the
            // outcome arrives later as a state-change event.
            if (State == StreamConnectState.UnConnect)
            {
                _connectManage.EnQueue(this);
            }
        }

        internal abstract void DoConnect();

        public abstract void DisConnect();

        public abstract void Send(byte[] bytes);

        public abstract void Send(IBytesData data);

        #endregion
        #region Protected Methods
        protected void ThrowOnAcceptPacket(IPackage p)
        {
            // Passes the package bytes to Trace as hex text; empty or null packages are not
            // traced.
            if (p.Bytes != null && p.Bytes.Length > 0)
            {
                Trace("AcceptPacket", p.Bytes);
            }
            if (ComunicationEventDispatcher == null)
            {
                return;
            }
            lock (_packageLock)
            {
                // The async path only copies each handler into a queue item, so the lock is held
                // briefly and the handlers run later on the dispatcher thread.
                ComunicationEventDispatcher.DispatchToAsyncListeners(this, new StreamAcceptPacketArgs(this, p), _acceptPackageHandlers);
            }
        }

        private void ThrowOnStateChange(StreamStatusEventArgs e)
        {
            if (StatusChangedEventDispatcher == null)
            {
                return;
            }
            lock (_stateLock)
            {
                StatusChangedEventDispatcher.DispatchToAsyncListeners(this, e, _stateHandlers);
            }
        }
         
        protected void ThrowConnect()
        {
            Trace("Connected", "Net Stream Connected Success!");
            ThrowOnStateChange(new StreamStatusEventArgs(this, StreamEventType.ConnectSuccessEvent));
        }

        protected void ThrowDisConnect(int errorCode, string msg)
        {
           

            // The code and message are traced as "[code]:message", for example "[0]:" followed by
            // the text for a requested close.
            Trace("Disconnect", string.Format("[{0}]:{1}", errorCode, msg));
            ThrowOnStateChange(new StreamStatusEventArgs(this, StreamEventType.DisConnectEvent) { Message = msg });
        }

        protected void ThrowConnectFail(int errorCode, string msg)
        {
            Trace("ConnectFail", string.Format("[{0}]:{1}", errorCode, msg));
            ThrowOnStateChange(new StreamStatusEventArgs(this, StreamEventType.ConnectFailEvent) { Message = msg });
        }

        protected void ApendToBufferAndParser(byte[] data, int offset, int length)
        {
            if (data.Length == 0) { return; }
            ReceivedBytesCount += data.Length;
            // When the new data would not fit, the buffer is cleared before appending. This
            // drops any partial packet already held.
            if (_buffer.AllocatedSize + length > _bufferSize)
            {
                // Example: with 20000 bytes held and 600 arriving, 20600 exceeds 20480, so the
                // held bytes are cleared and only the new 600 remain.
                ResetBuffer();
            }
            // Parsing runs only when AppendBytes returns a positive value.
            if (_buffer.AppendBytes(data, offset, length) > 0)
            {
                bool isLoop=false;
                do
                {
                    IPackage acceptPackage = null;
                    // The callback returns the package length, or -1 when Parser finds no package.
                    // It leaves the package in acceptPackage for the checks below.
                    _buffer.TryParser(delegate(byte[] inputData)
                    {
                        acceptPackage = Parser.Parser(inputData);
                        if (acceptPackage != null)
                        {
                            return acceptPackage.PackageBytesLength;
                        }
                        return -1;
                    });
                    if (acceptPackage != null)
                    {
                        // An error package empties the whole buffer, including any bytes after it,
                        // and ends the loop.
                        if (acceptPackage.IsError)
                        {
                            isLoop = false;
                            _buffer.Clear();
                        }
                        else
                        {
                            // A good package is removed from the front before its event is queued,
                            // and the loop runs again for any further package in the remaining
                            // bytes. Two packages in one read take three passes, the last finding
                            // none.
                            _buffer.PopHeaderOffset(acceptPackage.PackageBytesLength);
                            ThrowOnAcceptPacket(acceptPackage);
                            isLoop = true;
                        }
               
                    }
                    else
                    {
                        isLoop = false;
                    }
                }
                while (isLoop);
             
            }
        }
        protected void ResetBuffer()
        {
            _buffer.Clear();
        }
        #endregion
        #region Private Methods


        #endregion
        #region Events
        /// <summary>
        /// The custom accessors keep handlers in plain lists, so a dispatch can read them under the
        /// same locks.
        /// </summary>
        public event EventHandler<StreamStatusEventArgs> OnStreamStateChanged
        {
            add { lock (_stateLock) { _stateHandlers.Add(value); } }
            remove { lock (_stateLock) { _stateHandlers.Remove(value); } }
        }
        public event EventHandler<StreamAcceptPacketArgs> OnStreamAcceptPacket
        {
            add { lock (_packageLock) { _acceptPackageHandlers.Add(value); } }
            remove { lock (_packageLock) { _acceptPackageHandlers.Remove(value); } }
        }
        #endregion

        #region Construct Type

        private EventDispatcher<StreamAcceptPacketArgs> ComunicationEventDispatcher
        {
            get
            {
                if(_disposed){return null;}
                if (!_disposed && _acceptPackageEventDispatcher == null)
                {
                    // CompareExchange installs the new dispatcher only if the field is still null,
                    // so racing threads end up sharing one; Start ignores repeated calls.
                    Interlocked.CompareExchange(ref _acceptPackageEventDispatcher, new EventDispatcher<StreamAcceptPacketArgs>(), null);

                    if (_acceptPackageEventDispatcher == null)
                    {
                            _acceptPackageEventDispatcher = new EventDispatcher<StreamAcceptPacketArgs>();
                    }
                    _acceptPackageEventDispatcher.Start();
                }
                return _acceptPackageEventDispatcher;
            }
        }
        private EventDispatcher<StreamStatusEventArgs> StatusChangedEventDispatcher
        {
            get
            {
                if (_disposed)
                {
                    return null;
                }
                if (!_disposed && _statusChangeEventDispatcher == null)
                {
                    Interlocked.CompareExchange(ref _statusChangeEventDispatcher, new EventDispatcher<StreamStatusEventArgs>(), null);

                    if (_statusChangeEventDispatcher == null)
                    {
                            _statusChangeEventDispatcher = new EventDispatcher<StreamStatusEventArgs>();
                    }
                    _statusChangeEventDispatcher.Start();
                }

                return _statusChangeEventDispatcher;
            }
        }
        #endregion
        #region Dispose

        public void Dispose()
        {
            // DisConnect runs before the handler lists are cleared, so its disconnect event is
            // still queued to the current listeners.
            if (State == StreamConnectState.Connected)
            {
                DisConnect();
            }

            if (_stateHandlers != null)
            {
                _stateHandlers.Clear();

            }
            if (_acceptPackageHandlers != null)
            {
                _acceptPackageHandlers.Clear();
            }
            // With the lists null, later dispatches from this instance find no listeners and
            // return without delivering anything.
            _stateHandlers = null;
            _acceptPackageHandlers = null;

            // Only the first Dispose gets 0 here and goes on to release the dispatcher references.
            if (Interlocked.Exchange(ref _released, 1) == 1)
            {
                return;
            }
         
            if (ComunicationEventDispatcher != null)
            {
                ComunicationEventDispatcher.Release();
            }

            if (StatusChangedEventDispatcher != null)
            {
                StatusChangedEventDispatcher.Release();
            }
        }
        #endregion

        #region  Tracing

        protected void Trace(string type, string msg)
        {
            if (Tracer != null && Tracer.Enable)
            {
                Tracer.Trace(type, msg);
            }
        }

        protected void Trace(string type, byte[] bytes)
        {
            // Each byte becomes two uppercase hex digits and a space, so bytes 1 and 255 give "01
            // FF ".
            var bytesString = "";
            if(bytes!=null)
            {
                for(int i=0;i<bytes.Length;i++)
                {
                    bytesString += bytes[i].ToString("X2")+ " ";
                }
            }
            if (Tracer != null && Tracer.Enable)
            {
                Tracer.Trace(type, bytesString);
            }
        }
        #endregion
    }
}
