/*
 * Delivers EventHandler<T> calls either on one background thread (async) or directly on the
 * calling thread (sync). Start creates an EventThread, whose loop pops queued items and runs each
 * listener through SyncDispatchEventItem. DispatchToAsyncListeners pushes one item per listener
 * onto that queue. Both dispatch paths drop events silently before Start and after Stop. Several
 * users share one dispatcher by reference count: each AddRef must be matched by a Release, and the
 * Release that brings the count to zero stops the thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Ralmevik.NetStream
{
    internal class EventDispatcher<T> :IDisposable where T:EventArgs
    {

        #region Properties
        #endregion

        #region Private Fields
        private EventThread _dispatcherEventThread;
        private bool _started;
        /// <summary>
        /// Counts AddRef calls not yet matched by Release; StreamBase adds one per instance.
        /// </summary>
        private int _refCount;
        #endregion

        #region Constructor
        public EventDispatcher()
        {
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Thread Start
        /// </summary>
        public void Start()
        {
            // Repeated Start calls keep the existing thread.
            if(_started)
            {
                return;
            }
            _dispatcherEventThread=new EventThread();
            
            _started = true;
        }

        public void Stop()
        {
            if (!_started)
            {
                return;
            }
            // Disposing the thread drops any queued items not yet delivered.
            _dispatcherEventThread.Dispose();
            _dispatcherEventThread = null;
            _started = false;
        }

        /// <summary>
        /// Dispatch to all Listeners
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="listeners"></param>
        private void DispatchToListeners(object sender,T e,IEnumerable<EventHandler<T>> listeners, DispatchEventItemDelegate dispatchEventItemDelegate)
        {
            #region Precondition Check
            if (! _started)
            {
                return;
            }

            if (listeners==null)
            {
                return;
            }
            #endregion

            #region Dispatch Event For All Listener
            // Builds one item per listener, so each listener gets its own queue entry and its own
            // try/catch. The StreamBase caller holds its handler-list lock across this whole loop.
            foreach(var listener in listeners)
            {
                EventThreadItem item=new EventThreadItem();
                item.Sender = sender;
                item.EventArgs = e;
                item.Listener = listener;
                // An exception while pushing or running one item is swallowed, so the remaining
                // listeners still get the event.
                try
                {
                    dispatchEventItemDelegate(item);
                }
                catch(Exception ex)
                {
                    var s=ex.Message;
                }
              
            }
            #endregion
        }
        /// <summary>
        /// Async Dispatch to all Listeners
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="listeners"></param>
        public void DispatchToAsyncListeners(object sender, T e, IEnumerable<EventHandler<T>> listeners)
        {
            if (!_started)
            {
                return;
            }
            // Listeners run later on EventDispatcherThread, in the order their items were pushed,
            // and they all share the same e.
            DispatchToListeners(sender, e, listeners, delegate(EventThreadItem item)
            {
                item.DispatcherType = "Async";
                _dispatcherEventThread.Push(item);
            });
            
        }
        /// <summary>
        /// Sync Dispatch to all Listeners
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="listeners"></param>
        public void SyncDispatchToListeners(object sender, T e, IEnumerable<EventHandler<T>> listeners)
        {
            if (!_started)
            {
                return;
            }
            // Listeners run on the caller's thread, one after another, before this method returns.
            DispatchToListeners(sender, e, listeners, delegate(EventThreadItem item)
            {
                item.DispatcherType = "Sync";
                SyncDispatchEventItem(item);
            });

        }
        
        private static void SyncDispatchEventItem(EventThreadItem item)
        {
            if (item.Listener != null)
            {
                // Saves the current slot value before storing this item in the named slot
                // "EventDispatcher", where a listener can read it during its call. Restoring the
                // saved value afterwards puts an outer item back after a nested dispatch.
                object oldData=Thread.GetData(Thread.GetNamedDataSlot("EventDispatcher"));
                Thread.SetData(Thread.GetNamedDataSlot("EventDispatcher"), item);
                try
                {
                    // Exceptions are caught below and written to the console, so the slot is
                    // restored even when a listener throws.
                    item.Listener(item.Sender, item.EventArgs);
                }
                catch(Exception ex)
                {
                    String msg=ex.Message;
                    Console.WriteLine(ex.ToString());
                }
                Thread.SetData(Thread.GetNamedDataSlot("EventDispatcher"), oldData);
                
            }
        }
        public void Dispose()
        {
            Stop();
            GC.SuppressFinalize(this);
        }
        public bool Release()
        {
            // Example: two streams give a count of 2. The first Release leaves 1 and returns
            // false; the second reaches 0, stops the thread and returns true.
            if(Interlocked.Decrement(ref _refCount)==0)
            {
                Dispose();
                return true;
            }
            return false;
        }
        public void AddRef()
        {
            Interlocked.Increment(ref _refCount);
        }

        #endregion

        #region Protected Methods
        #endregion

        #region Private Methods
        #endregion

        #region Construct Type
        private delegate void DispatchEventItemDelegate(EventThreadItem eventItem);
        /// <summary>
        /// Describes one listener call: who raised it, its data, the handler, and whether it went
        /// through the async queue or the sync path (used only by ToString).
        /// </summary>
        private class EventThreadItem
        {
            public object Sender;
            public T EventArgs;
            public EventHandler<T> Listener;
            public string DispatcherType = "Sync";
            public override string ToString()
            {
                return "EventThreadItem["+DispatcherType+","+Sender.ToString()+", "+EventArgs.ToString()+"]";
            }
        }
        private class EventThread
        {
            private Thread _dispatcherThread;
            private Queue<EventThreadItem> _queue;
            private object _lockObject;
            private AutoResetEvent _waitEvent;
            private  bool _isExited;
            public EventThread()
            {
                _lockObject = new object();
                _queue = new Queue<EventThreadItem>();
                _waitEvent=new AutoResetEvent(false);
                _isExited = false;
                _dispatcherThread=new Thread(Dispatch);
                _dispatcherThread.Name = "EventDispatcherThread";
                _dispatcherThread.IsBackground = true;
                _dispatcherThread.Start();
            }

            public void Dispatch()
            {
                while (!_isExited)
                {
               
                    // Pop takes the same lock again; Monitor is re-entrant, so the nested lock on
                    // this thread succeeds.
                    Monitor.Enter(_lockObject);
                    EventThreadItem item;
                    if ((item=Pop()) == null)
                    {
                       
                        Monitor.Exit(_lockObject);
                        /*等待新的消息存入队列唤醒线程*/
                        _waitEvent.WaitOne(100);
                        continue;
                    }
                   
                    Monitor.Exit(_lockObject);
                    if(item!=null)
                    SyncDispatchEventItem(item);
                }
            }
            /// <summary>
            /// Enqueues under the lock, then sets the event so a waiting Dispatch loop wakes at
            /// once instead of after up to 100 ms.
            /// </summary>
            public void Push(EventThreadItem item)
            {
                lock (_lockObject)
                {
                  
                    _queue.Enqueue(item);
                  
                }
                try
                {
                    _waitEvent.Set();
                }
                catch { }
            }
            public EventThreadItem Pop()
            {
                lock (_lockObject)
                { 
                    
                    return _queue.Count > 0 ? _queue.Dequeue() : null; 
                }
            }
            /// <summary>
            /// Sets the exit flag first so the loop stops after its current item, then drops
            /// pending items and wakes the thread. It waits 200 ms and then aborts the thread, and
            /// exceptions from Set and Abort are swallowed.
            /// </summary>
            public void Dispose()
            {
                _isExited = true;
                lock (_lockObject)
                {
                    _queue.Clear();
                }
                try
                {
                    _waitEvent.Set();
                }
                catch (Exception)
                {
                }
               
                Thread.Sleep(200);
                try
                {
                    _dispatcherThread.Abort();
                }
                catch (Exception)
                {
                }
             
                
                _dispatcherThread = null;
                _waitEvent = null;
            }
        }
        #endregion
    }
}
