/*
 * Writes a CPS data image to the device through the same chain of trips as the read task: connect
 * with up to 10 attempts, then a password check. Next comes a one-time write request carrying
 * CpsVer, the data length, the CrcEx checksum and Settings.baudRateHigh. Then the pipeline
 * switches to that rate and sends one bulk write. Progress counts written bytes against a total
 * padded by a fifth. DelayClose and DelayCloseTime set how long the progress window waits for the
 * device. Success and Status hold the result, and Finished reports it.
 */
using Ralmevik.TELDAREL.Cps.Protocol;
using Ralmevik.TELDAREL.Cps.Protocol.News;
using Ralmevik.TELDAREL.Cps.Protocol.Trips;
using System;
using System.Threading;
using System.Threading.Tasks;
using Ralmevik.NetStream;

namespace Ralmevik.TELDAREL.Cps.Core.PipeLine
{
    public sealed class PipeLineCpsDataWriteTask : PipeLineTask
    {
        public SerialPortStream _netStream;
        public byte[] CpsData { get; }
        public ushort CpsVer { get; }
        public bool Success { get; private set; }

        private readonly UeRoundTrip _connectTrip;
        private readonly string _password;
        private int _connectTimes;
        private PipeLineContext _context;

        public PipeLineCpsDataWriteTask(string password, ushort cpsDataVer, byte[] cpsData)
        {
            _password = password;
            CpsVer = cpsDataVer;
            CpsData = cpsData;
            //写数据 20%
            TotalProgress = CpsData.Length + (int)(CpsData.Length * 0.2);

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
                    //执行密码校验请求
                    var _passwordTrip = new UeRoundTrip(new CpsPasswordRequest(_password))
                    {
                        TimeoutDely = 2000,
                        BreakIfFailure = true
                    };
                    _passwordTrip.OnFinished += _passwordTrip_OnFinished; ;
                    _context.Enqueue(_passwordTrip);
                });
            }
            else
            {
                _connectTimes++;
                // As in the read task, failures 1 to 9 re-queue the reset trip and the 10th ends
                // the task with Cps.Task.Timeout.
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

        private void _passwordTrip_OnFinished(object sender, EventArgs e)
        {
            if (!(sender is UeRoundTrip trip)) return;
            if (trip.FinishType == Protocol.Trips.TripFinishType.Success)
            {
                // When the password equals Settings.WPassword, the reply's Result is not checked.
                if (_password == Settings.WPassword)
                {
                    //写出口令除外
                    Task.Factory.StartNew(PasswordCheckCallback);
                }
                else
                {
                    var result = ((CpsPasswordReply)trip.Reply).Result;

                    // Unlike the read task, a rejected password (0) ends the task at once with no
                    // retry; only 1 and 2 continue.
                    switch (result)
                    {
                        case 0:
                            Status = PipeLineTaskResult.Failure;
                            Success = false;
                            ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdError"));
                            break;
                        // These results, and any other unhandled result, end the task as a failure.
                        case (byte)0xfc:
                        case (byte)0xfd:
                        default:
                            Status = PipeLineTaskResult.Failure;
                            Success = false;
                            ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdError"));
                            break;
                        case 1:
                        case 2:
                            Task.Factory.StartNew(PasswordCheckCallback);
                            break;
                    }
                }
            }
            else
            {
                Status = PipeLineTaskResult.Failure;
                Success = false;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.PwdTimeout"));
            }
        }

        private void PasswordCheckCallback()
        {
            Thread.Sleep(1000);

            // The checksum covers all of CpsData and is sent before any data byte.
            var firstTripRequest = new TestWriteOneTimeRequest(CpsVer, (uint)CpsData.Length, Protocol.UePacket.CrcEx(CpsData), Settings.baudRateHigh);

            var firstTrip = new UeRoundTrip(firstTripRequest)
            {
                TimeoutDely = 2000
            };
            firstTrip.OnFinished += (s, e) =>
            {
                // Any finish other than Success on this request is reported as
                // Cps.Task.DataVersionError.
                if (firstTrip.FinishType == TripFinishType.Success)
                {
                    Task.Factory.StartNew(FirstTripCallBack);
                }
                else
                {
                    Success = false;
                    ThrowOnFinished(new PipeLineTaskFinishArgs(this, false, "Cps.Task.DataVersionError"));
                }
            };
            _context.Enqueue(firstTrip);
        }

        private void FirstTripCallBack()
        {
            // The pipeline is swapped before the bulk write, and the write waits one more second
            // after the switch.
            _context.ResetPipeLineBoadrate(Settings.baudRateHigh, false);

            Thread.Sleep(1000);
            DateTime StartTime = DateTime.Now;
            // Integer division throughout. For 10000 bytes at 115200: 120000/115200 = 1,
            // 230400/115200 = 2, 2*10000/10 = 2000, so the timeout is 1 + 2000 + 60000 = 62001 ms.
            // At any rate above 230400 the middle term is 0.
            int timeOut = (CpsData.Length * 12) / Settings.baudRateHigh + (230400 / Settings.baudRateHigh) * CpsData.Length / 10 + 60000;
            var nextTrip = new WriteCpsDataOneTimeTirp(new TestWriteOneTimeDataRequest(CpsData))
            {
                TimeoutDely = timeOut
            };
            // The progress window closes by itself once DelayCloseTime has passed, leaving the device
            // time to store the data.
            DelayClose = true;
            // Until all bytes are sent, the close delay equals the bulk trip's timeout.
            DelayCloseTime = timeOut;
            nextTrip.OnDataHandled += (s, e) =>
            {
                //已写字节数
                FinishedProgress = nextTrip.Writed;
                // Each handled chunk also copies the byte count into the shared
                // Settings.WriteDataByte.
                Settings.WriteDataByte = nextTrip.Writed;
                ThrowOnProgressed("Finished:" + nextTrip.Writed);
                //全部发送完成了，修改结束时间
                if (FinishedProgress == CpsData.Length)
                {
                    //设备需要写数据完成
                    DelayCloseTime = (int)((DateTime.Now - StartTime).TotalSeconds * 1000) + 60000;
                }
                Console.WriteLine(string.Format("DelayCloseTime:{0}", DelayCloseTime));
            };
            nextTrip.OnFinished += (s, e) =>
            {
                // Progress is forced to TotalProgress whether or not the write succeeded; Success
                // follows the trip's FinishType.
                FinishedProgress = TotalProgress;
                ThrowOnProgressed("Finished:" + FinishedProgress);
                Success = nextTrip.FinishType == TripFinishType.Success;
                ThrowOnFinished(new PipeLineTaskFinishArgs(this, Success, "Cps.Task.WriteFinished"));
            };
            _context.Enqueue(nextTrip);
        }

        public override PipeLineTaskResult Execute(PipeLineContext context)
        {
            _context = context;
            _context.Enqueue(this._connectTrip);
            return PipeLineTaskResult.Continue;
        }
    }
}
