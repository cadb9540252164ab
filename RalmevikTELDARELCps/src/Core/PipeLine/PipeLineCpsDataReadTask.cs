/*
 * Reads the device's data block as a chain of round trips, each queued from the OnFinished handler
 * of the one before it. The steps are connect, password check, a one-time read request and a
 * single bulk read. The read request reports the block length, the CRC and the data-structure
 * version. Before the bulk read the pipeline is switched to Settings.baudRateHigh. Each failing
 * step sets Status to Failure and raises Finished with a message key. Success is also reported
 * only through Finished, after a CRC comparison. Every trip goes out through the _context that
 * Execute stores.
 */
using Ralmevik.TELDAREL.Cps.Protocol;
using Ralmevik.TELDAREL.Cps.Protocol.News;
using Ralmevik.TELDAREL.Cps.Protocol.Trips;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Ralmevik.TELDAREL.Cps.Core.PipeLine
{
    sealed class PipeLineCpsDataReadTask : PipeLineTask
    {
        /// <summary>
        /// Built once and reused for every connect attempt; it is Reset before each re-queue.
        /// </summary>
        private readonly UeRoundTrip _connectTrip;
        private readonly string _password;
        //CPS读取数据的长度
        public int TotalBytesToRead { get; private set; }
        //已经读取的字节数
        public int TotalReaded { get; private set; }
        //数据校验数字
        public byte[] DataCrc { get; private set; }

        public IList<byte> DataReaded { get; private set; }

        /// <summary>
        /// Password attempt counter starting at 1; it decides when a rejected password stops being
        /// retried.
        /// </summary>
        public int PwdReadCount = 1;

        /// <summary>
        /// Counts failed connect attempts, including replies whose CpsConnectReply reports no
        /// Success.
        /// </summary>
        private int _connectTimes;
        PipeLineContext _context;

        /// <summary>
        /// The handlers below all queue through _context, so Execute must run before the connect
        /// trip can finish.
        /// </summary>
        public PipeLineCpsDataReadTask(string password)
        {
            _password = password;
            _connectTrip = new UeRoundTrip(new CpsConnectRequest())
            {
                TimeoutDely = 300,
                BreakIfFailure = true
            };
            _connectTrip.OnFinished += ConnectTrip_OnFinished;
        }

        private void ConnectTrip_OnFinished(object sender, EventArgs e)
        {

            if (!(sender is UeRoundTrip trip)) return;
            if (trip.FinishType == Protocol.Trips.TripFinishType.Success && ((CpsConnectReply)trip.Reply).Success)
            {
                Task.Factory.StartNew(() =>
                {
                    //执行密码校验
                    var _passwordTrip = new UeRoundTrip(new CpsPasswordRequest(_password))
                    {
                        TimeoutDely = 1000,
                        BreakIfFailure = true
                    };
                    _passwordTrip.OnFinished += _passwordTrip_OnFinished; ;
                    _context.Enqueue(_passwordTrip);
                });
            }
            else
            {
                _connectTimes++;
                // Failures 1 to 9 queue the same trip again; the 10th ends the task, so the
                // connect request goes out at most 10 times.
                if (_connectTimes >= 10)
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.Timeout"));
                }
                else
                {
                    _connectTrip.Reset();
                    _context.Enqueue(_connectTrip);
                }
            }
        }

        /// <summary>
        /// 密码校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _passwordTrip_OnFinished(object sender, EventArgs e)
        {
            if (!(sender is UeRoundTrip trip)) return;
            switch (trip.FinishType)
            {
                case TripFinishType.Success:
                    // When the password equals Settings.WPassword, the reply's Result is not read
                    // and the task goes straight to the read request.
                    if (_password == Settings.WPassword)
                    {
                        Task.Factory.StartNew(() =>
                        {
                            // An empty progress message is raised first, then a one-second pause
                            // comes before the read request.
                            ThrowOnProgressed("");
                            Thread.Sleep(1000);
                            var trip0 = new UeRoundTrip(new TestReadOneTimeRequest(Settings.baudRateHigh))
                            {
                                TimeoutDely = 3000,
                            };
                            trip0.OnFinished += Trip_OnFinished;
                            _context.Enqueue(trip0);
                        });

                    }
                    else
                    {
                        // Result is a byte: 1 and 2 continue, 0 may be retried, and any other
                        // value ends the task.
                        var result = ((CpsPasswordReply)trip.Reply).Result;

                        switch (result)
                        {
                            case 1:
                            case 2:
                                Task.Factory.StartNew(() =>
                                {
                                    ThrowOnProgressed("");
                                    Thread.Sleep(1000);
                                    var trip0 = new UeRoundTrip(new TestReadOneTimeRequest(Settings.baudRateHigh))
                                    {
                                        TimeoutDely = 3000,
                                    };
                                    trip0.OnFinished += Trip_OnFinished;
                                    _context.Enqueue(trip0);
                                });
                                break;
                            case 0:
                                // A rejected password is sent again until the attempt count
                                // passes 3.
                                if (PwdReadCount > 3)
                                {
                                    Status = PipeLineTaskResult.Failure;
                                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdError"));
                                }
                                else
                                {
                                    // Trace: the first rejection finds 1 and retries, raising it
                                    // to 2. Rejections at 2 and 3 retry too. A fourth rejection
                                    // finds 4 and ends the task, so the password is sent at most
                                    // four times.
                                    PwdReadCount += 1;
                                    // A new trip: the finished one, reset here, would look unfinished
                                    // to the pipeline, which would then time it out.
                                    var retry = new UeRoundTrip(trip.Request) { TimeoutDely = 1000, BreakIfFailure = true };
                                    retry.OnFinished += _passwordTrip_OnFinished;
                                    _context.Enqueue(retry);
                                }
                                break;
                            // These and any other results end the task as a password failure.
                            case(byte)0xfc:
                            case (byte)0xfd:
                            default:
                                Status = PipeLineTaskResult.Failure;
                                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdError"));
                                break;
                        }
                    }
                    break;
                // A timed-out or failed password trip ends the task at once, unlike a rejected
                // password, which is retried.
                case TripFinishType.TimeoutOrFailure:
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdTimeout"));
                    break;
            }
        }

        private void Trip_OnFinished(object sender, EventArgs e)
        {

            if (!(sender is UeRoundTrip trip)) return;
            if (trip.FinishType == TripFinishType.Success)
            {
                if (trip.Reply is TestReadOneTimeReply reply)
                {
                    // The length becomes both the byte count that the bulk read expects and the
                    // progress total. The CRC is kept for the check after the bulk read.
                    TotalBytesToRead = reply.DataBlockLength;
                    DataCrc = reply.DataBlockCrc;

                    // A version mismatch ends the task before any bulk data is requested.
                    if (Settings.CpsDataStructVersion != reply.CpsDataStuctVer)
                    {
                        Status = PipeLineTaskResult.Failure;
                        ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.DataVersionError"));
                    }
                    else
                    {
                        Task.Factory.StartNew(FirstTripCallback);
                    }
                }
            }
            else
            {
                Status = PipeLineTaskResult.Failure;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.ReadTimeout"));
            }
        }

        private void _nextTrip_OnDataRcv(object sender, ReadCpsDataOneTimeTrip.ReadCpsDataRcvEventArgs e)
        {
            // Each chunk adds its Count. With 4096 bytes expected, messages run 512 / 4096, 1024 /
            // 4096 and so on up to the total.
            TotalReaded += e.Count;
            FinishedProgress = TotalReaded;
            ThrowOnProgressed(string.Format("{0} / {1}", FinishedProgress, TotalBytesToRead));
        }

        private void FirstTripCallback()
        {
            // From here on, _context.Enqueue goes to the replacement pipeline; the one-second
            // pause follows the switch.
            _context.ResetPipeLineBoadrate(Settings.baudRateHigh, false);
            Thread.Sleep(1000);
            TotalProgress = TotalBytesToRead;
            int num = Settings.baudRateHigh;
            // TimeoutDely scales inversely with the rate: 230400 gives 100000 ms, 115200 gives
            // 200000 ms.
            var nextTrip = new ReadCpsDataOneTimeTrip(new TestReadDataOneTimeRequest(), TotalBytesToRead)
            {
                TimeoutDely = (int)(100000 * (230400.0 / num))
            };
            nextTrip.OnDataRcv += _nextTrip_OnDataRcv;
            nextTrip.OnFinished += (s, e) =>
            {
                //判断是否读取成功
                if (nextTrip.FinishType == TripFinishType.TimeoutOrFailure)
                {
                    Status = PipeLineTaskResult.Failure;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "读取数据超时."));
                    // Returning here keeps Finished from being raised a second time below.
                    return;
                }

                if (nextTrip.FinishType == TripFinishType.Success)
                {
                    DataReaded = nextTrip.Data;
                    byte[] _bufCrc = Protocol.UePacket.CrcEx(nextTrip.Data);
                    // Only the first two bytes of the CrcEx result are compared with DataCrc.
                    // DataReaded is stored even when they differ.
                    Status = (_bufCrc[0] != DataCrc[0] || _bufCrc[1] != DataCrc[1]) ? PipeLineTaskResult.Failure : PipeLineTaskResult.Success;
                }

                ThrowOnFinished(new PipeLineTaskFinishArgs(this, Status == PipeLineTaskResult.Success, "读取数据结束"));
            };
            _context.Enqueue(nextTrip);
        }

        public override PipeLineTaskResult Execute(PipeLineContext context)
        {
            _context = context;
            _context.Enqueue(this._connectTrip);
            // Returns Continue at once; the real outcome comes only through Finished.
            return PipeLineTaskResult.Continue;
        }
    }
}
