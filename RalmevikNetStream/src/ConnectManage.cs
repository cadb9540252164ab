/*
 * Runs one background thread that takes queued streams in arrival order and calls DoConnect on
 * each, so StreamBase.Connect does not block while a connection opens. EnQueue adds a stream under
 * a lock and signals an auto-reset event, and the thread also wakes every 100 ms on its own.
 * Dispose sets the exit flag, nulls the lock object, drops queued streams and wakes the thread. It
 * then gives the thread 250 ms and aborts it.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Ralmevik.NetStream
{
    internal class ConnectManage : IDisposable
    {
        private Thread _conncectThread;
        private Queue<StreamBase> _queue;
        private object _lockObject;
        private AutoResetEvent _waitEvent;
        private bool _isExited=false;
        public ConnectManage()
        {
            _lockObject =new object();
            _queue=new Queue<StreamBase>();
            _waitEvent=new AutoResetEvent(false);
            _conncectThread =new Thread(Connect);
            _conncectThread.Name = "StreamConnectThread";
            // A background thread, so it does not keep the program alive after its last window.
            _conncectThread.IsBackground = true;
            _conncectThread.Start();
        }
        private void Connect()
        {
            while (!_isExited)
            {
                // The field is read once into a local, so Dispose nulling _lockObject between the
                // check and Monitor.Exit cannot hand null to Monitor.
                object lockObject = _lockObject;
                if (lockObject == null)
                    break;
                Monitor.Enter(lockObject);
                StreamBase stream = _queue.Count > 0 ? _queue.Dequeue() : null;
                if (stream == null)
                {
                    Monitor.Exit(lockObject);
                    _waitEvent.WaitOne(100);
                }
                else
                {
                    // The lock is released before DoConnect, so a slow port open does not block
                    // EnQueue.
                    Monitor.Exit(lockObject);
                    if(stream!=null)
                        stream.DoConnect();
                }
            }
        }
        public void EnQueue(StreamBase stream)
        {
            lock (_lockObject)
            {
                _queue.Enqueue(stream);
            }
            // After Dispose has nulled _waitEvent, Set throws and the exception is swallowed.
            try
            {
                _waitEvent.Set();
            }
            catch
            {
            }
        }
        public void Clear()
        {
            if (_queue != null) _queue.Clear();
        }
        public void Dispose()
        {
            _isExited = true;
            _lockObject = null;
            Clear();
            try
            {
                _waitEvent.Set();
            }
            catch
            {
            }
            Thread.Sleep(250);
            try
            {
                _conncectThread.Abort();
            }
            catch
            {
            }
            _conncectThread = null;
            _waitEvent = null;
        }
    }
}
