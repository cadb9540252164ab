/*
 * Drives the serial link with a single send loop. Trips queued through Enqueue or AppendTrip are
 * taken one at a time and their bytes are sent. The loop then waits until the reply handler marks
 * the trip finished or the timeout runs out. A ManualResetEvent links that handler, which runs on
 * the stream's event, to the waiting loop. Start opens the port and runs Process on the thread
 * pool. Stop and Close end the loop, and Stop also drops every queued trip.
 */
using Ralmevik.TELDAREL.Cps.Protocol;
using Ralmevik.TELDAREL.Cps.Protocol.Trips;
using System;
using System.Collections.Generic;
using System.Threading;
using Ralmevik.TELDAREL.Cps.Protocol.News;
using Ralmevik.TELDAREL.Cps.Tasks;
using Ralmevik.NetStream;

namespace Ralmevik.TELDAREL.Cps.Core.PipeLine
{
    /// <summary>
    /// 管线通道
    /// </summary>
    public class SerialportPipeLine : ITripPipeLine
    {
        private SerialPortStream _netStream;
        

        public event EventHandler OnConnectStateChanged;

        public bool Connected => _netStream.IsOpen;
        /// <summary>
        /// 串口名
        /// </summary>
        public string PortName { get; private set; }
        /// <summary>
        /// 波特率
        /// </summary>
        public int BoadRate { get; private set; }

        private readonly Queue<UeRoundTrip> _tripQueue = new Queue<UeRoundTrip>();
        /// <summary>
        /// Priority queue, always drained before _tripQueue.
        /// </summary>
        private readonly Queue<UeRoundTrip> _tripQueue0 = new Queue<UeRoundTrip>();
        ReplyBase _lastReply;
        /// <summary>
        /// Shared by the send loop and the reply handler; a reply that arrives while it is null is
        /// kept only in _lastReply.
        /// </summary>
        UeRoundTrip _currentTrip;

        public SerialportPipeLine(string portName, int boadRate)
        {
            PortName = portName;
            BoadRate = boadRate;
            BuildNetStream();
        }
        /// <summary>
        /// 获取写校验标志
        /// </summary>
        /// <returns></returns>
        public bool GetWriteRadioError()
        {
           return _netStream.GetWriteRadioError();
        }
        /// <summary>
        /// 获取写校验标志
        /// </summary>
        /// <returns></returns>
        public bool GetIsSetValue()
        {
            return _netStream.IsSetValue();
        }
        private void _netStream_OnStreamAcceptPacket(object sender, StreamAcceptPacketArgs e)
        {
            if (e.Package is ReplyBase packet)
            {
                _lastReply = packet;
                if (_currentTrip == null) return;
                _currentTrip.SetReply(_lastReply, this);
                // Only a reply that finishes the trip wakes the loop; other replies are passed on
                // while the loop keeps waiting.
                if (_currentTrip.Finished)
                {
                    _mre.Set();
                }
            }
            // Written for every accepted packet, whether or not it is a ReplyBase.
            Console.WriteLine("_lastReply");
        }

        private void _netStream_OnStreamStateChanged(object sender, StreamStatusEventArgs e)
        {
            ThrowOnStateChanged();
        }

        private void ThrowOnStateChanged()
        {
            OnConnectStateChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 清理已经使用完毕的资源
        /// </summary>
        public static void ClearPipeLine()
        {
            Protocol.PacketParser.ClearBuff();
        }

        /// <summary>
        /// 构建协议栈
        /// </summary>
        public void BuildNetStream()
        {
            // Any StopBits other than One, including OnePointFive, is passed as 2.
            var stopbit = Settings.stopBits == System.IO.Ports.StopBits.One ? 1 : 2;

            // Parity is passed by its enum name.
            _netStream = new SerialPortStream
                (
                new Protocol.PacketParser(),
                PortName,
                BoadRate,
                Settings.parity.ToString(),
                Settings.dataBits,
                stopbit
                );

            _netStream.OnStreamStateChanged += _netStream_OnStreamStateChanged;
            _netStream.OnStreamAcceptPacket += _netStream_OnStreamAcceptPacket;
        }

        public void Close()
        {
            // _stoped is set first so the loop leaves on its next check. The stream is detached
            // and set to null, so Start needs BuildNetStream to run again.
            _stoped = true;
            if (_netStream != null)
            {
                _netStream.OnStreamStateChanged -= _netStream_OnStreamStateChanged;
                _netStream.OnStreamAcceptPacket -= _netStream_OnStreamAcceptPacket;
                _netStream.DisConnect();

                _netStream = null;
            }
        }

        /// <summary>
        /// 下装请求序列
        /// </summary>
        /// <param name="task"></param>
        public void Enqueue(UeRoundTrip task)
        {
            lock (_tripQueue)
            {
                // Enqueue always uses the normal queue; only AppendTrip with firstPrority set goes
                // ahead of it.
                _tripQueue.Enqueue(task);
            }
        }

        /// <summary>
        /// Trips are queued from the reply thread as well as the send loop, so every use of the
        /// two queues holds the lock on _tripQueue.
        /// </summary>
        public void AppendTrip(UeRoundTrip trip, bool firstPrority)
        {
            lock (_tripQueue)
            {
                if (firstPrority)
                {
                    _tripQueue0.Enqueue(trip);
                }
                else
                {
                    _tripQueue.Enqueue(trip);
                }
            }
        }
        

        private UeRoundTrip Dequeue()
        {
            lock (_tripQueue)
            {
                if (_tripQueue0.Count > 0)
                {
                    return _tripQueue0.Dequeue();
                }
                else if (_tripQueue.Count > 0)
                {
                    return _tripQueue.Dequeue();
                }
                else
                {
                    // Null when both queues are empty; the loop then just sleeps and checks again.
                    return null;
                }
            }
        }

        public bool IsBusy { get; private set; }
        public bool IsWorking => !_stoped;
        public void Stop()
        {
            // The port stays open, and a trip already sent still finishes its wait before the loop
            // sees the flag.
            _stoped = true;
            lock (_tripQueue)
            {
                _tripQueue.Clear();
                _tripQueue0.Clear();
            }
        }

        //是否完成
        private  ManualResetEvent _mre = new ManualResetEvent(false);
        /// <summary>
        /// Starts true, so Process does nothing until Start clears it.
        /// </summary>
        private bool _stoped = true;

        public void Process()
        {
            while (!_stoped)
            {
                try
                {
                    // Because _currentTrip is cleared after every wait, each dequeued trip is sent
                    // once. A retry happens only when a handler queues the trip again.
                    if (_currentTrip == null || _currentTrip.Finished)
                    {
                        _currentTrip = Dequeue();
                    }
                    if (_currentTrip != null)
                    {
                        var bytes = _currentTrip.GetBytesData();
                        // Resetting before the send means a signal left from the previous trip
                        // cannot end this wait early.
                        _mre.Reset();
                        _netStream.Send(bytes);
                        _currentTrip.SendTime = DateTime.Now;
                        //发送超时时间
                        int timeout = _currentTrip.TimeoutDely != 0 ? _currentTrip.TimeoutDely : Settings.NetwaitInterval;
                        if(timeout< Settings.NetwaitInterval)
                        {
                            timeout = Settings.NetwaitInterval;
                        }
                        if (!_mre.WaitOne(timeout, true))
                        {
                            // On timeout the trip is given a null reply through SetReply so that
                            // it can reach its finished state.
                            _currentTrip.SetReply(null, this);
                        }
                        _currentTrip = null;
                        _lastReply = null;
                    }
                    Thread.Sleep(10);
                }
                catch (Exception)
                {
                    // Any exception stops the loop until Start runs again; the exception itself is
                    // not reported.
                    _stoped = true;
                    break;
                }
            }
        }

        public void HandleTask(DeviceTask task)
        {
            if (IsBusy) return;
            IsBusy = false;
        }

        public void Start()
        {
            if (!_netStream.IsOpen)
            {

                _netStream.TryOpen();
            }
            _stoped = false;
            // Process runs on a thread-pool thread, so this call returns at once.
            ThreadPool.QueueUserWorkItem(o => { Process(); });
        }
    }
}
