/*
 * Sends and receives bytes over a SerialPort, using StreamBase's connect queue, receive buffer,
 * parser and events. Every chunk the port delivers, through the DataReceived event or through a
 * polling thread under Mono, goes to ApendToBufferAndParser. Sends write the data in chunks of
 * SendBytesPerTime bytes, with a pause between chunks that depends on the baud rate.
 * Send(IBytesData) also resets a reply check: once the last chunk of a large send is written,
 * received bytes are collected and compared with targetBytes. The outcome is left in
 * ReceivedataNoEncrpty, writeRadioError and isSetValue for callers to poll.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using Ralmevik.NetStream.Parsers;

namespace Ralmevik.NetStream
{
    public sealed class SerialPortStream : StreamBase
    {
        #region Properties

        /// <summary>
        ///     串口是否已经发送数据完毕
        /// </summary>
        public bool CompleteWritedata { get; set; }

        /// <summary>
        /// Becomes true once the bytes collected after a large send equal targetBytes;
        /// Send(IBytesData) sets it back to false.
        /// </summary>
        public bool ReceivedataNoEncrpty { get; set; }
            
        /// <summary>
        /// Set, together with isSetValue, when the collected reply can no longer match targetBytes.
        /// </summary>
        public bool writeRadioError { get; set; }

        /// <summary>
        /// Set once the reply check has an outcome, success or error, and it stops a later error
        /// from being recorded. Nothing in this class sets it, or writeRadioError, back to false.
        /// </summary>
        public bool isSetValue { get; set; }
        /// <summary>
        /// 设置是否监听串口发送的数据
        /// </summary>
        public bool ReceiveEventFlag
        {
            // True makes DataReceived return without reading, so incoming bytes stay in the port's
            // input buffer until reading resumes or a Send discards them.
            get { return _stopReceiveEventFlag; }
            set { _stopReceiveEventFlag = value; }
        }

        public SerialPort serialPort;

        /// <summary>
        /// True when the port name is among the system's port names, whether or not the port is
        /// open.
        /// </summary>
        public override bool Available => Exists(serialPort.PortName);


        /// <summary>
        ///     每次缓冲区发送的字节数
        /// </summary>
        public int SendBytesPerTime { get; set; } = 400;

        private bool _stopReceiveEventFlag;

        /// <summary>
        /// Holds the reply collected so far. Send(IBytesData) resets it to a new 9-byte array, and
        /// DataReceived replaces it with all the bytes gathered in dataList.
        /// </summary>
        private byte[] extractedData = new byte[9];
        public byte[] targetBytes = new byte[] { 0xAA, 0x09, 0x81, 0x03, 0x00, 0x00, 0x00, 0x8A, 0xBB };
        private string hexString = "";
        private List<byte> dataList = new List<byte>();
        /// <summary>
        /// 每次写入的时间间隔
        /// </summary>
        public int SendBytesInterval { get; set; } = 20;
        public bool IsOpen
        {
            get { return serialPort.IsOpen; }
        }

        public bool GetWriteRadioError()
        {
            return writeRadioError;
        }
        public bool IsSetValue()
        {
            return isSetValue;
        }

        #endregion

        #region Constructor
        public SerialPortStream(IParser parser,string portName, int baudRate, string parity, int dataBits, int stopBits)
            : base(parser)
        {

            // Parity is parsed from its name ignoring case, so "even" gives Parity.Even and an
            // unknown name throws. stopBits is cast straight to StopBits, so 1 is One and 2 is
            // Two.
            serialPort = new SerialPort
            {
                PortName = portName,
                BaudRate = baudRate,
                Parity = (Parity)Enum.Parse(typeof(Parity), parity, true),
                DataBits = dataBits,
                StopBits = (StopBits)stopBits,
                Handshake = Handshake.None,
                RtsEnable = true,
                ReadTimeout = 2000,

            };
            serialPort.DataReceived +=
                new SerialDataReceivedEventHandler(DataReceived);
            serialPort.ErrorReceived += serialPort_ErrorReceived;
        }
        /// <summary>
        /// If the object is collected without DisConnect, the finalizer closes the port and raises
        /// a disconnect event.
        /// </summary>
        ~SerialPortStream()
        {
            DisConnect();
        }
        #endregion
        #region Public Methods
        private void serialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            return;
        }


        /// <summary>
        /// 串口收到数据的事件处理
        /// </summary>
        private  void DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
          if (_stopReceiveEventFlag)
            { return; }
            try
            {
                // Reads only what the driver holds at this moment; further bytes arrive in later
                // calls.
                byte[] tmpBuffer = new byte[serialPort.BytesToRead];
                serialPort.Read(tmpBuffer, 0, tmpBuffer.Length);
                // Every chunk reaches the parser, whether or not the reply check is active.
                ApendToBufferAndParser(tmpBuffer, 0, tmpBuffer.Length);
                // Bytes are collected for the reply check only after the last chunk of a large
                // Send(IBytesData) has been written.
                if (CompleteWritedata)
                {
                  dataList.AddRange(tmpBuffer);
                  extractedData = dataList.ToArray();
                }

               hexString = BitConverter.ToString(extractedData).Replace("-", " ");
                if (extractedData.Length != 0)
                {
                    // The reply counts as correct only when everything collected so far equals
                    // targetBytes exactly, in both length and content.
                    if (extractedData.Length == targetBytes.Length && extractedData.SequenceEqual(targetBytes))
                    {
                        ReceivedataNoEncrpty = true;
                    }
                   
                }

                if (!ReceivedataNoEncrpty )
                {
                    if(CompleteWritedata)
                    {
                        var index = 0;
                        // Waits up to 30 sleeps of 1 ms while the collected bytes still differ
                        // from targetBytes, before deciding on an error.
                        while (!(extractedData).SequenceEqual(targetBytes) && index < 30)
                        {
                            index++;
                            Thread.Sleep(1);
                          
                        }
                        // An error is recorded once the reply can no longer become targetBytes: it
                        // is already as long as the target, or its bytes disagree with the start
                        // of the target. Example: 4 bytes equal to the first 4 of targetBytes
                        // record nothing and wait for more. 4 bytes with one differing byte, or 9
                        // unequal bytes, set writeRadioError.
                        if(!ReceivedataNoEncrpty && !isSetValue && (extractedData.Length >= targetBytes.Length || !extractedData.SequenceEqual(targetBytes.Take(extractedData.Length))))
                        {
                            writeRadioError = true;
                            isSetValue = true;
                        }
                       
                    }
                    
                    return;
                }

                // Success only marks the check as decided and leaves writeRadioError as it was.
                if (CompleteWritedata && ReceivedataNoEncrpty && !isSetValue) 
                {
                    isSetValue = true;
                }
            }
            catch (Exception)
            {
                    // Any failure while reading or checking drops the partial packet held in the
                    // receive buffer.
                    ResetBuffer();
            }
        }
   
        /// <summary>
        /// Runs on the ConnectManage thread when reached through Connect, and an already open port
        /// raises no event. Stale input is discarded before State becomes Connected and the connect
        /// event is raised. A failed open raises ConnectFail with code -1 and leaves State
        /// unchanged.
        /// </summary>
        internal override void DoConnect()
        {
            try
            {
                if (!serialPort.IsOpen)
                {
                    serialPort.Open();
                    serialPort.DiscardInBuffer();
                    State = StreamConnectState.Connected;
                    // Mono never raises DataReceived, so a thread reads for it there.
                    if (Type.GetType("Mono.Runtime") != null)
                        new Thread(MonoReceiveLoop) { IsBackground = true }.Start();
                    ThrowConnect();
                }
            }
            catch (Exception ex)
            {
                ThrowConnectFail(-1, ex.Message);
            }
        }

        /// <summary>
        /// Polls every 1 ms while the port is open, and ends when the port closes or a read throws.
        /// </summary>
        private void MonoReceiveLoop()
        {
            try
            {
                while (serialPort.IsOpen)
                {
                    if (serialPort.BytesToRead > 0)
                        DataReceived(serialPort, null);
                    Thread.Sleep(1);
                }
            }
            catch (Exception)
            {
                // The port was closed under the loop.
            }
        }

        /// <summary>
        /// Opens the port on the caller's thread instead of going through the connect queue.
        /// </summary>
        public void TryOpen()
        {
            DoConnect();
        }
        /// <summary>
        /// Raises the disconnect event with code 0 even when the port was not open; exceptions are
        /// swallowed.
        /// </summary>
        public override void DisConnect()
        {
            try
            {
                Close();
                ThrowDisConnect(0, "主动关闭连接.");
            }
            catch(Exception ex)
            {
              
            }
        }

        private void Close()
        {
            if (serialPort != null && serialPort.IsOpen)
            {
                serialPort.Close();
            }
            // State is set to UnConnect whether or not a port was open.
            State = StreamConnectState.UnConnect;
        }


        /// <summary>
        /// 发送字节数据
        /// </summary>
        /// <param name="bytes"></param>
        public override void Send(byte[] bytes)
        {
            if (!serialPort.IsOpen)
                return;
            try
            {
                // Pending input and the partial packet in the receive buffer are dropped first, so
                // a reply is not mixed with older bytes.
                serialPort.DiscardInBuffer();
                ResetBuffer();
             
                var delayTimes = SendDelay();
                // Decimal division keeps the fraction for Ceiling. Example: 1000 bytes at 400 per
                // time gives 3 chunks, starting at 0, 400 and 800 with lengths 400, 400 and 200,
                // and the pause follows every chunk but the last. An empty array gives 0 chunks
                // and writes nothing.
                var count = (int)Math.Ceiling(bytes.Length / (decimal)SendBytesPerTime);
                for (int i = 0; i < count; i++)
                {
                    var start = i * SendBytesPerTime;
                    var length = (start + SendBytesPerTime) <= bytes.Length ? SendBytesPerTime : (bytes.Length - start);
                    serialPort.Write(bytes, start, length);
                    if (i < count - 1)
                    {
                        Thread.Sleep(delayTimes);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed write closes the port and raises the disconnect event with code 1.
                Close();
                ThrowDisConnect(1, ex.Message);
            }
        }

        /// <summary>
        /// 发送IBtyesData
        /// </summary>
        /// <param name="data"></param>
        public override void Send(IBytesData data)
        {
            // The reply check state is reset before the open check, so it is cleared even when
            // nothing is sent.
            CompleteWritedata = false;
            ReceivedataNoEncrpty = false;
            dataList.Clear();
            extractedData = new byte[9];
            if (!serialPort.IsOpen)
                return;
            try
            {
                serialPort.DiscardInBuffer();
                ResetBuffer();
                var bytes = data.Data;
                var delayTimes = SendDelay();
                var count = (int)Math.Ceiling(bytes.Length / (decimal)SendBytesPerTime);
                for (int i = 0; i < count; i++)
                {
                    var start = i * SendBytesPerTime;
                    var length = (start + SendBytesPerTime) <= bytes.Length ? SendBytesPerTime : (bytes.Length - start);
                    serialPort.Write(bytes, start, length);
                    //handle send complete 
                    if(start== bytes.Length - length && start> 507600)
                    {
                        // Only the last chunk satisfies start == Length - length, and the flag is
                        // set only when that chunk starts past 507600. With 400-byte chunks the
                        // last start must be at least 508000, so data of 508000 bytes or less
                        // never starts the reply check.
                        CompleteWritedata = true;
                    }
                    if (data.HandleCallBack != null)
                    {
                        // Called after each chunk is written and before the pause, with that
                        // chunk's start offset and length.
                        data.HandleCallBack(start, length);
                    }
                    if (i < count - 1)
                    {
                        Thread.Sleep(delayTimes);
                    }
                }
            }
            catch (Exception ex)
            {
                Close();
                ThrowDisConnect(1, ex.Message);
            }
        }

        /// <summary>
        /// Returns the pause between chunks in milliseconds: 20 at 230400 baud, 30 at 115200, 50 at
        /// 57600, 80 at 38400, and 20 for any other rate.
        /// </summary>
        private int SendDelay()
        {
            var baudRate = serialPort.BaudRate;
            var SendTimes = 20;
            switch (baudRate)
            {

                case 230400:
                    SendTimes = 20;
                    break;
                case 115200:
                    SendTimes = 30;
                    break;
                case 57600:
                    SendTimes = 50;
                    break;
                case 38400:
                    SendTimes = 80;
                    break;
                default:
                    break;
            }

            return SendTimes;
        }


        #endregion

        #region Private Methods
         
        #endregion

        #region Construct Type
        public static string[] GetSerialPorts()
        {
            return SerialPort.GetPortNames();
        }

        /// <summary>
        /// Compares port names ordinally, ignoring case.
        /// </summary>
        public static bool Exists(string portName)
        {
            var serialPorts = SerialPort.GetPortNames();
            var exist = false;
            foreach (var serialPort in serialPorts)
            {
                if (serialPort.Equals(portName, StringComparison.OrdinalIgnoreCase))
                {
                    exist = true;
                    break;
                }
            }

            return exist;
        }

    
    

        #endregion
    }
}
