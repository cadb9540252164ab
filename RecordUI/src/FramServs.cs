/*
 * Receives bytes from a serial port, cuts them into frames and hands each frame to whatever is
 * waiting for it. Incoming bytes, from the SerialPort DataReceived event or from a polling thread
 * under Mono, go into a FrameSynchronizer, which finds frames that start with 0xAB, carry their
 * total length in bytes 1–2 and end with 0xBC. Each complete frame is logged, raised through
 * OnFrameReceived, and then used to complete the single pending command, if there is one.
 * SendCommandAsync writes a command, waits for the next frame within a timeout and retries on
 * timeout. WaitForFrameAsync waits on the event for a frame whose byte 4 matches a given code.
 */
using System;
using System.IO.Ports;
using System.Reflection.Emit;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using static System.Resources.ResXFileRef;

namespace RecordUI
{
    public class FrameSynchronizer
    {
        private const byte HEAD = 0xAB;
        private const byte TAIL = 0xBC;

        /// <summary>
        /// Holds bytes not yet consumed as a frame. The receive thread pushes into it while other
        /// threads may take frames, so every access holds _lock.
        /// </summary>
        private readonly List<byte> _buffer = new List<byte>();
        private readonly object _lock = new object();

        public void PushData(byte[] data)
        {
            if (data == null || data.Length == 0) return;
            lock (_lock)
            {
                _buffer.AddRange(data);
            }
        }

        /// <summary>
        /// Returns the next complete frame, or null. It drops bytes before the first 0xAB and reads
        /// the big-endian length. If the byte at length−1 is not 0xBC, that 0xAB is treated as a
        /// false start, removed, and the search begins again. Example: the buffer 11 AB 00 05 4E BC
        /// drops 11, reads length 5, finds BC at index 4 and returns AB 00 05 4E BC.
        /// </summary>
        public byte[] TryGetFrame()
        {
            lock (_lock)
            {
                while (_buffer.Count > 0)
                {
                    int headIndex = _buffer.IndexOf(HEAD);
                    // If there is no head byte anywhere, no frame can start in these bytes, so all
                    // of them are dropped.
                    if (headIndex == -1)
                    {
                        _buffer.Clear();
                        return null;
                    }
                    if (headIndex > 0)
                        _buffer.RemoveRange(0, headIndex);

                    // Fewer than four bytes are kept until more data arrives; an incomplete frame
                    // is kept the same way below.
                    if (_buffer.Count < 4)
                        return null;

                    int frameLen = (_buffer[1] << 8) | _buffer[2];
                    if (frameLen <= 0)
                    {
                        _buffer.RemoveAt(0);
                        continue;
                    }
                    if (_buffer.Count < frameLen)
                        return null;

                    if (_buffer[frameLen - 1] != TAIL)
                    {
                        _buffer.RemoveAt(0);
                    }
                    else
                    {
                        byte[] frame = _buffer.GetRange(0, frameLen).ToArray();
                        _buffer.RemoveRange(0, frameLen);
                        return frame;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Also drops a partially received frame, so leftover bytes cannot be joined to the next
        /// reply.
        /// </summary>
        public void Clear()
        {
            lock (_lock)
            {
                _buffer.Clear();
            }
        }
    }
    public class SerialTransferService : IDisposable
    {
        private readonly SerialPort _serialPort;
        private readonly FrameSynchronizer _frameSync = new FrameSynchronizer();

        // 当前等待的响应信号
        private TaskCompletionSource<byte[]> _pendingTcs;
        private readonly object _lock = new object();
        private bool _disposed;
        /// <summary>
        /// Raised on the receiving thread for every frame, before the pending command is completed,
        /// so handlers run on that thread and delay further frame processing.
        /// </summary>
        public event EventHandler<byte[]> OnFrameReceived;
        public Action<string> LogMessage { get; set; }

        private CancellationTokenSource _timeoutCts;

        /// <summary>
        /// Formats the localized message with args; an unknown key is used as the format string
        /// itself.
        /// </summary>
        private static string GetString(string key, params object[] args)
        {
            bool isChinese = string.Equals(Record.CurrentLanguage, "zh-CN", StringComparison.OrdinalIgnoreCase);
            string format;
            switch (key)
            {
                case "SerialPortNotOpen":
                    format = isChinese ? "串口未打开" : "Serial port is not open";
                    break;
                case "CommandPending":
                    format = isChinese ? "已有等待中的命令，请勿并发发送" : "A command is already pending, do not send concurrently";
                    break;
                case "ResponseCmdMismatch":
                    format = isChinese ? "响应命令码错误: 期望0x{0:X2}, 实际0x{1:X2}" : "Response command code error: expected 0x{0:X2}, got 0x{1:X2}";
                    break;
                case "Timeout":
                    format = isChinese ? "等待响应超时 ({0}ms)" : "Response timeout ({0}ms)";
                    break;
                case "RetryFailed":
                    format = isChinese ? "命令执行失败，已重试 {0} 次" : "Command execution failed, retried {0} times";
                    break;
                default:
                    format = key;
                    break;
            }
            return string.Format(format, args);
        }

        /// <summary>
        /// The port is created closed, with 8 data bits, no parity and one stop bit at the starting
        /// rate. Open must be called before any command can be sent.
        /// </summary>
        public SerialTransferService(string portName, int baudRate)
        {
            _serialPort = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One);
            _serialPort.DataReceived += OnDataReceived;
        }

        public void Open()
        {
            if (!_serialPort.IsOpen)
            {
                _serialPort.Open();
                // Mono never raises DataReceived, so there a background loop feeds the same handler.
                if (Type.GetType("Mono.Runtime") != null)
                    new Thread(PollReceived) { IsBackground = true }.Start();
            }
        }

        private void PollReceived()
        {
            try
            {
                while (_serialPort.IsOpen)
                {
                    if (_serialPort.BytesToRead > 0)
                        OnDataReceived(_serialPort, null);
                    Thread.Sleep(10);
                }
            }
            catch (Exception)
            {
                // The port was closed between the check and the read.
            }
        }

        public void Close()
        {
            if (_serialPort.IsOpen)
                _serialPort.Close();
        }

        public bool IsOpen => _serialPort.IsOpen;

        /// <summary>
        /// When the port is closed, this does nothing and throws no exception, as does
        /// SendRawDataAsync.
        /// </summary>
        public void SendRawData(byte[] data)
        {
            if (_serialPort.IsOpen)
            {
                _serialPort.Write(data, 0, data.Length);
                LogMessage?.Invoke("TX (sync): " + BitConverter.ToString(data));
            }
        }
        public async Task SendRawDataAsync(byte[] data)
        {
            if (_serialPort.IsOpen)
            {
                // 在 Task.Run 中同步写入，避免阻塞 UI
                await Task.Run(() => _serialPort.Write(data, 0, data.Length));
                LogMessage?.Invoke("TX (async): " + BitConverter.ToString(data));
            }
        }

        public void DiscardBuffers()
        {
            if (_serialPort.IsOpen)
            {
                _serialPort.DiscardInBuffer();
                _serialPort.DiscardOutBuffer();
                LogMessage?.Invoke("Buffers discarded");
            }
        }



        // 其他需要的服务方法
        public void ChangeBaudRate(int newBaudRate)
        {
            // When the port is closed, the rate is left unchanged without an error. A failure on
            // an open port is logged and rethrown.
            if (_serialPort.IsOpen)
            {
                try
                {
                    _serialPort.BaudRate = newBaudRate;
                    LogMessage?.Invoke($"Baud rate changed to {newBaudRate}");
                }
                catch (Exception ex)
                {
                    LogMessage?.Invoke($"Failed to change baud rate: " + ex.Message);
                    throw;
                }
            }
        }


        /// <summary>
        /// Reads everything available, logs it, appends it to the synchronizer and drains every
        /// complete frame. Exceptions are logged and swallowed so that one bad read does not stop
        /// later receives.
        /// </summary>
        private void OnDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                int bytes = _serialPort.BytesToRead;
                byte[] buffer = new byte[bytes];
                int read = _serialPort.Read(buffer, 0, bytes);
                if (read > 0)
                {
                    byte[] data = new byte[read];
                    Array.Copy(buffer, data, read);
                    LogMessage?.Invoke("RX: " + BitConverter.ToString(data));

                    _frameSync.PushData(data);
                    TryProcessFrames();
                }
            }
            catch (Exception ex)
            {
                LogMessage?.Invoke("Receive error: " + ex.Message);
            }
        }

        private void TryProcessFrames()
        {
            while (true)
            {
                byte[] frame = _frameSync.TryGetFrame();
                if (frame == null) break;

                // 【关键】无论是否有等待响应，都日志所有帧
                LogMessage?.Invoke("Frame: " + BitConverter.ToString(frame));

                // 即使当前没有Pending，也触发事件（例如WriteCmd等响应被丢弃时，需要让等待的任务知道）
                OnFrameReceived?.Invoke(this, frame);

                // Any frame completes the pending command, whatever its code. The code check
                // happens afterwards in SendCommandInternalAsync.
                TaskCompletionSource<byte[]> tcsToComplete = null;
                lock (_lock)
                {
                    tcsToComplete = _pendingTcs;
                    _pendingTcs = null; // 取出等待中的任务，由调用方决定是否重试
                }
                if (tcsToComplete != null)
                {
                    // 取消超时Task（如果还没触发）
                    if (!tcsToComplete.Task.IsCompleted)
                    {
                        _timeoutCts?.Cancel();
                        tcsToComplete.TrySetResult(frame);
                    }
                }
            }
        }

        /// <summary>
        /// Only TimeoutException is retried, and each retry writes the command again after 500 ms.
        /// With retryCount 2, attempts 0, 1 and 2 time out, attempt then reaches 3, and a general
        /// Exception is thrown. A code mismatch or a closed port ends the call at the first
        /// attempt.
        /// </summary>
        public async Task<byte[]> SendCommandAsync(
            byte[] command,
            byte? expectedCmdCode = null,
            int timeoutMs = 5000,
            int retryCount = 2)
        {
            int attempt = 0;
            while (attempt <= retryCount)
            {
                try
                {
                    return await SendCommandInternalAsync(command, expectedCmdCode, timeoutMs);
                }
                catch (TimeoutException)
                {
                    attempt++;
                    if (attempt > retryCount)
                        throw new Exception(GetString("RetryFailed", retryCount), null);
                    LogMessage?.Invoke($"Timeout, retry {attempt}/{retryCount}");
                    await Task.Delay(500);
                }
            }
            throw new Exception("Should not reach here");
        }

        private async Task<byte[]> SendCommandInternalAsync(byte[] command, byte? expectedCmdCode, int timeoutMs)
        {
            if (!_serialPort.IsOpen)
                throw new InvalidOperationException(GetString("SerialPortNotOpen"));

            var tcs = new TaskCompletionSource<byte[]>();
            using (var cts = new CancellationTokenSource())
            {
                // The pending source is registered before the write, so a fast reply cannot arrive
                // with nothing waiting. A second concurrent call throws InvalidOperationException,
                // which SendCommandAsync does not retry.
                lock (_lock)
                {
                    if (_pendingTcs != null)
                        throw new InvalidOperationException(GetString("CommandPending"));
                    _pendingTcs = tcs;
                    _timeoutCts = cts;
                }

                // A null or empty command sends nothing and only waits for the next frame.
                try
                {
                    // 发送命令（如果需要）
                    if (command != null && command.Length > 0)
                        _serialPort.Write(command, 0, command.Length);

                    // 等待响应或超时
                    var timeoutTask = Task.Delay(timeoutMs);
                    var completedTask = await Task.WhenAny(tcs.Task, timeoutTask).ConfigureAwait(false);
                    if (completedTask == tcs.Task)
                    {
                        byte[] frame = await tcs.Task; // 已经包含帧
                        if (expectedCmdCode.HasValue && !IsCommandMatch(frame, expectedCmdCode.Value))
                            throw new Exception(GetString("ResponseCmdMismatch", expectedCmdCode.Value, frame[4]));
                        return frame;
                    }
                    else
                    {
                        throw new TimeoutException(GetString("Timeout", timeoutMs));
                    }
                }
                finally
                {
                    // The pending slot is cleared only if it still holds this call's source, since
                    // TryProcessFrames may already have taken it.
                    lock (_lock)
                    {
                        if (_pendingTcs == tcs)
                            _pendingTcs = null;
                        _timeoutCts = null;
                    }
                }
            }
        }

        /// <summary>
        /// Polls the synchronizer every 50 ms instead of using the event, timing the wait by wall
        /// clock. Each frame it takes is removed from the buffer, so frames with another code are
        /// dropped and never reach TryProcessFrames or OnFrameReceived.
        /// </summary>
        public async Task<byte[]> WaitForConfirmationAsync(byte expectedCmd, int timeoutMs)
        {
            DateTime startTime = DateTime.Now;
            int loopCount = 0;
            while ((DateTime.Now - startTime).TotalMilliseconds < timeoutMs)
            {
                loopCount++;
                byte[] frame = _frameSync.TryGetFrame();
                if (frame != null && frame.Length > 4 && frame[4] == expectedCmd)
                {
                    LogMessage?.Invoke($"WaitForConfirmationAsync: Received expected frame 0x{expectedCmd:X2} after {loopCount} loops");
                    return frame;
                }
                await Task.Delay(50);
            }
            LogMessage?.Invoke($"WaitForConfirmationAsync: Timeout after {loopCount} loops, expecting 0x{expectedCmd:X2}");
            throw new TimeoutException($"Wait for confirmation frame 0x{expectedCmd:X2} timeout ({timeoutMs}ms)");
        }



        /// <summary>
        /// The handler removes itself on the first frame whose byte 4 matches and ignores all
        /// others. The finally block removes it again after a timeout or error, which has no effect
        /// if it is already gone. A frame that arrives before this call subscribes is not seen.
        /// </summary>
        public async Task<byte[]> WaitForFrameAsync(byte expectedCmd, int timeoutMs)
        {
            var tcs = new TaskCompletionSource<byte[]>();
            EventHandler<byte[]> handler = null;
            handler = (s, frame) =>
            {
                if (frame != null && frame.Length > 4 && frame[4] == expectedCmd)
                {
                    LogMessage?.Invoke($"WaitForFrameAsync: Received expected frame 0x{expectedCmd:X2}");
                    OnFrameReceived -= handler;
                    tcs.TrySetResult(frame);
                }
            };
            OnFrameReceived += handler;
            try
            {
                var timeoutTask = Task.Delay(timeoutMs);
                var completedTask = await Task.WhenAny(tcs.Task, timeoutTask);
                if (completedTask == timeoutTask)
                {
                    LogMessage?.Invoke($"WaitForFrameAsync: Timeout waiting for frame 0x{expectedCmd:X2}");
                    throw new TimeoutException($"Wait for frame 0x{expectedCmd:X2} timeout ({timeoutMs}ms)");
                }
                return await tcs.Task;
            }
            finally
            {
                OnFrameReceived -= handler;
            }
        }

        // 辅助：简单的命令码匹配（可自定义更复杂的判断）
        private bool IsCommandMatch(byte[] frame, byte expectedCmd)
        {
            return frame != null && frame.Length > 4 && frame[4] == expectedCmd;
        }
        public void Dispose()
        {
            // Closes and disposes the port once; later calls return at once.
            if (_disposed) return;
            Close();
            _serialPort.Dispose();
            _disposed = true;
        }

        public void ClearFrameBuffer()
        {
            _frameSync.Clear();
        }
    }
}
