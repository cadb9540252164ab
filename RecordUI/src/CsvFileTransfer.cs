/*
 * Moves a CSV byte buffer to and from a device over a serial link by driving a
 * SerialTransferService through a fixed sequence of frames. Both directions first send a handshake
 * frame, then a baud-rate frame, switch the local port to the new rate and only then exchange
 * data. Writing splits the buffer into numbered write frames, sends each in timed chunks and waits
 * for a 0x57 reply to each one. Reading requests numbered packets until an end reply, a timeout,
 * or an empty or all-zero packet. Every frame starts with Settings.csvhead, carries its total
 * length big-endian in bytes 1–2 and its command code in byte 4, and ends with a bufferEncode
 * checksum and Settings.csvheadEnd. The service rejects a second command while one is pending, so
 * WriteAsync and ReadAsync must not run at the same time on one service.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RecordUI
{
    public class CsvFileTransfer
    {
        private readonly SerialTransferService _service;
        private readonly int _baudRate;
        private readonly byte[] _csvData;
        /// <summary>
        /// Only the first _dataLength bytes of _csvData are sent, and _dataLength must not exceed
        /// the array length or the copy in WriteAsync throws.
        /// </summary>
        private readonly int _dataLength;

        public CsvFileTransfer(SerialTransferService service, int baudRate, byte[] csvData, int dataLength)
        {
            _service = service;
            _baudRate = baudRate;
            _csvData = csvData;
            _dataLength = dataLength;
        }

        public async Task WriteAsync(IProgress<int> progress)
        {
            // 1. Handshake
            byte[] handleCmd = BuildHandleCommand();
            // With retryCount 2, a timeout is retried twice, for up to three attempts. A reply
            // with a code other than 0x48 throws at once without a retry.
            await _service.SendCommandAsync(handleCmd, 0x48, 1000, retryCount: 2);

            // 2. Baud rate change
            byte[] baudCmd = BuildBaudRateCommand();
            // The device confirms the rate change with 0x43 while both sides still run at the old
            // rate. Only then does the local port switch, wait a second for the link to settle,
            // and drop whatever arrived during the switch.
            await _service.SendCommandAsync(baudCmd, 0x43, 8000, retryCount: 2);
            _service.ChangeBaudRate(_baudRate);
            await Task.Delay(1000);
            _service.DiscardBuffers();

            // 3. Send data packets
            int totalPackets = (_dataLength + Settings.csvPaketLen - 1) / Settings.csvPaketLen;
            // totalPackets is a ceiling division. With a packet size of 1000 and 2500 bytes, the
            // loop sends packets of 1000, 1000 and 500 bytes, numbered 1 to 3, and progress
            // reports 33, 66 and 100.
            for (int i = 0; i < totalPackets; i++)
            {
                int offset = i * Settings.csvPaketLen;
                int len = Math.Min(Settings.csvPaketLen, _dataLength - offset);
                byte[] packetData = new byte[len];
                Array.Copy(_csvData, offset, packetData, 0, len);

                // Sequence numbers start at 1 and are stored in two bytes, so only the low 16 bits
                // of the index reach the device.
                byte[] writeCmd = BuildWriteCommand(i + 1, packetData);

                // The waiter subscribes before any byte is sent because OnFrameReceived does not
                // buffer frames: a reply that arrived before the subscription would be missed, and
                // the wait would run the full 30 seconds.
                var waitForConfirmTask = _service.WaitForFrameAsync(0x57, 30000);

                // The write frame goes out as raw writes, not through SendCommandAsync, so no
                // command is pending and its reply reaches this method only through the frame
                // event.
                await SendCommandInChunksAsync(writeCmd);

                // 等待设备响应 0x57 帧
                await waitForConfirmTask;

                // Between packets, a short pause and a driver-buffer flush drop stray bytes. After
                // the last packet the same steps run below, before the end frame.
                if (i < totalPackets - 1)
                {
                    await Task.Delay(200);
                    _service.DiscardBuffers();
                }

                progress?.Report((i + 1) * 100 / totalPackets);
            }

            // 在发送结束命令前也清空
            await Task.Delay(200);
            // DiscardBuffers clears only the port's driver buffers. Bytes already handed to the
            // frame synchronizer stay there until ClearFrameBuffer removes them, so both calls are
            // needed before the end frame.
            _service.DiscardBuffers();
            _service.ClearFrameBuffer();   // 清除累积的 WRITE_ACK

            // 4. Send end frame
            byte[] endCmd = BuildEndCommand();
            await _service.SendCommandAsync(endCmd, 0x45, 10000, retryCount: 2);
        }

        // 辅助分片发送方法：根据波特率调整延时
        private async Task SendCommandInChunksAsync(byte[] command)
        {
            int chunkSize = 250;  // 默认安全值

            // A 1011-byte command goes out as four 250-byte chunks and one 11-byte chunk. A pause
            // follows each chunk except the last: 50 ms at 57600 baud or below, 30 ms above.
            int pos = 0;
            while (pos < command.Length)
            {
                int sendLen = Math.Min(chunkSize, command.Length - pos);
                byte[] chunk = new byte[sendLen];
                Array.Copy(command, pos, chunk, 0, sendLen);
                await _service.SendRawDataAsync(chunk);
                pos += sendLen;
                if (pos < command.Length)
                {
                    await Task.Delay(_baudRate <= 57600 ? 50 : 30);
                }
            }
            _service.LogMessage?.Invoke($"Command of {command.Length} bytes sent in chunks.");
        }

        /// <summary>
        /// Returns the payloads of all data packets joined in order, starting with packet 1. Each
        /// payload is the response frame minus its first seven and last two bytes.
        /// </summary>
        public async Task<byte[]> ReadAsync(IProgress<int> progress)
        {
            // 1. Handshake
            byte[] handleCmd = BuildHandleCommand();
            await _service.SendCommandAsync(handleCmd, 0x48, 1000, retryCount: 2);

            // 2. Baud rate change
            byte[] baudCmd = BuildBaudRateCommand();
            await _service.SendCommandAsync(baudCmd, 0x43, 8000, retryCount: 2);
            _service.ChangeBaudRate(_baudRate);
            // Unlike WriteAsync, this path waits half a second and does not flush the driver
            // buffers after the rate switch.
            await Task.Delay(500);

            // 3. Read first packet
            byte[] readCmd = BuildReadCommand(1);
            // Packet 1 is requested with an expected code of 0x52, and an empty payload aborts the
            // read with a localized exception.
            byte[] firstResponse = await _service.SendCommandAsync(readCmd, 0x52, 5000, retryCount: 2);

            byte[] firstData = ExtractDataFromReadResponse(firstResponse);
            if (firstData == null || firstData.Length == 0)
                throw new Exception(GetString("FirstPacketEmpty"));

            // ParseTotalLength returns 0, so totalDataLength stays 0. The completion check at the
            // top of the loop is then never taken, and progress falls back to 50 once data has
            // arrived.
            int totalDataLength = ParseTotalLength(firstData);
            _service.LogMessage?.Invoke($"Total data length (0 means unknown): {totalDataLength}");

            // 4. Collect data
            MemoryStream ms = new MemoryStream();
            ms.Write(firstData, 0, firstData.Length);
            int receivedTotal = firstData.Length;


            // 5. 循环读后续数据包
            int packetIdx = 1;
            bool endSent = false;
            while (true)
            {
                if (totalDataLength > 0 && receivedTotal >= totalDataLength)
                {
                    _service.LogMessage?.Invoke("All data received, sending end command...");
                    _service.DiscardBuffers();
                    _service.ClearFrameBuffer();
                    byte[] endCmd = BuildEndCommand();
                    await _service.SendCommandAsync(endCmd, 0x45, 5000, retryCount: 2);
                    break;
                }

                packetIdx++;
                byte[] nextReadCmd = BuildReadCommand(packetIdx);
                byte[] response;
                try
                {
                    // No expected code is passed, so any reply is accepted. This lets the device
                    // answer a read request with a 0x45 end frame instead of data.
                    response = await _service.SendCommandAsync(nextReadCmd, null, 5000, retryCount: 2);
                }
                catch (Exception)
                {
                    // SendCommandAsync wraps its final timeout in a plain Exception, so this catch
                    // takes any Exception once the retries run out.
                    _service.LogMessage?.Invoke($"Timeout on packet {packetIdx}, assuming end.");
                    if (!endSent)
                    {
                        _service.DiscardBuffers();
                        _service.ClearFrameBuffer();
                        byte[] endCmd = BuildEndCommand();
                        await _service.SendCommandAsync(endCmd, 0x45, 5000, retryCount: 2);
                        endSent = true;
                    }
                    break;
                }

                // Byte 4 of every frame is its command code.
                byte cmd = response[4];
                byte[] pkt = ExtractDataFromReadResponse(response);

                if (cmd == 0x45)
                {
                    _service.LogMessage?.Invoke("Received end confirmation.");
                    break;
                }

                // A packet of only zero bytes is treated like an empty one: it is not stored, and
                // the read ends after the end frame is sent.
                if (pkt != null && pkt.Length > 0 && !IsAllZero(pkt))
                {
                    ms.Write(pkt, 0, pkt.Length);
                    receivedTotal += pkt.Length;
                    _service.LogMessage?.Invoke($"Packet {packetIdx}, size={pkt.Length}, total={receivedTotal}");
                    int percent = totalDataLength > 0 ? (receivedTotal * 100 / totalDataLength) : (receivedTotal > 0 ? 50 : 0);
                    progress?.Report(percent);
                }
                else
                {
                    // 空包或全0包，认为数据读取完毕，发送结束帧
                    _service.LogMessage?.Invoke($"Empty or zero packet {packetIdx}, sending end...");
                    if (!endSent)
                    {
                        _service.DiscardBuffers();
                        _service.ClearFrameBuffer();
                        byte[] endCmd = BuildEndCommand();
                        await _service.SendCommandAsync(endCmd, 0x45, 5000, retryCount: 2);
                        endSent = true;
                    }
                    break;
                }
            }
            progress?.Report(100);

            return ms.ToArray();
        }

        private int ParseTotalLength(byte[] firstData)
        {
            return 0;
        }

        /// <summary>
        /// Returns true for an empty array as well, though ReadAsync checks the length first.
        /// </summary>
        private bool IsAllZero(byte[] data)
        {
            foreach (byte b in data)
                if (b != 0) return false;
            return true;
        }

        /// <summary>
        /// Picks the Chinese text when Record.CurrentLanguage is zh-CN in any letter case, and
        /// returns an unknown key unchanged.
        /// </summary>
        private static string GetString(string key)
        {
            bool isChinese = string.Equals(Record.CurrentLanguage, "zh-CN", StringComparison.OrdinalIgnoreCase);
            switch (key)
            {
                case "FirstPacketEmpty":
                    return isChinese ? "第一包数据为空" : "First packet data is empty";
                default:
                    return key;
            }
        }

        #region CSV Command Builders

        /// <summary>
        /// The checksum is seeded with the frame length and Settings.csvHandleSend, and covers 14
        /// minus Settings.csvBodyLen bytes starting at index 5.
        /// </summary>
        private byte[] BuildHandleCommand()
        {
            byte[] cmd = new byte[14];
            cmd[0] = Settings.csvhead;
            cmd[1] = 0x00;
            cmd[2] = 0x0E;
            cmd[3] = 0x00;
            cmd[4] = 0x48;
            cmd[5] = (byte)'C';
            cmd[6] = (byte)'R';
            cmd[7] = (byte)'O';
            cmd[8] = (byte)'G';
            cmd[9] = (byte)'R';
            cmd[10] = (byte)'A';
            cmd[11] = (byte)'M';
            cmd[12] = (byte)bufferEncode.Crc(cmd, 14, Settings.csvHandleSend, 5);
            cmd[13] = Settings.csvheadEnd;
            return cmd;
        }

        /// <summary>
        /// The baud rate goes into bytes 5–7 as a 24-bit big-endian value. For example, 115200 is
        /// 0x01C200 and gives 01 C2 00; a rate above 16777215 would lose its high byte.
        /// </summary>
        private byte[] BuildBaudRateCommand()
        {
            byte[] cmd = new byte[10];
            cmd[0] = Settings.csvhead;
            cmd[1] = 0x00;
            cmd[2] = 0x0A;
            cmd[3] = 0x00;
            cmd[4] = 0x43;
            cmd[5] = (byte)((_baudRate >> 16) & 0xFF);
            cmd[6] = (byte)((_baudRate >> 8) & 0xFF);
            cmd[7] = (byte)(_baudRate & 0xFF);
            cmd[8] = (byte)bufferEncode.Crc(cmd, 10, Settings.csvConfirmSend, 5);
            cmd[9] = Settings.csvheadEnd;
            return cmd;
        }

        /// <summary>
        /// The layout is: head, total length (2 bytes), 0, 0x57, payload length (2 bytes), sequence
        /// (2 bytes), payload, checksum, tail; this header and trailer are the 11 bytes added to
        /// the payload. A 500-byte payload gives a 511-byte frame with length bytes 01 FF.
        /// </summary>
        private byte[] BuildWriteCommand(int packetSeq, byte[] data)
        {
            int totalLen = data.Length + 11;
            byte[] cmd = new byte[totalLen];
            cmd[0] = Settings.csvhead;
            cmd[1] = (byte)((totalLen >> 8) & 0xFF);
            cmd[2] = (byte)(totalLen & 0xFF);
            cmd[3] = 0x00;
            cmd[4] = 0x57;
            cmd[5] = (byte)((data.Length >> 8) & 0xFF);
            cmd[6] = (byte)(data.Length & 0xFF);
            cmd[7] = (byte)((packetSeq >> 8) & 0xFF);
            cmd[8] = (byte)(packetSeq & 0xFF);
            Array.Copy(data, 0, cmd, 9, data.Length);
            int crc = bufferEncode.Crc(cmd, (ushort)(data.Length + 11), Settings.csvWriteSend, 5);
            cmd[totalLen - 2] = (byte)crc;
            cmd[totalLen - 1] = Settings.csvheadEnd;
            _service.LogMessage?.Invoke($"Write command CRC: {crc:X2}, cmd length: {totalLen}");
            return cmd;
        }

        /// <summary>
        /// Bytes 5–6 hold 2, the size of the sequence number that follows, in the same place where
        /// the write frame keeps its payload length.
        /// </summary>
        private byte[] BuildReadCommand(int packetSeq)
        {
            byte[] cmd = new byte[11];
            cmd[0] = Settings.csvhead;
            cmd[1] = 0x00;
            cmd[2] = 0x0B;
            cmd[3] = 0x00;
            cmd[4] = 0x52;
            cmd[5] = 0x00;
            cmd[6] = 0x02;
            cmd[7] = (byte)((packetSeq >> 8) & 0xFF);
            cmd[8] = (byte)(packetSeq & 0xFF);
            cmd[9] = (byte)bufferEncode.Crc(cmd, 11, Settings.csvReadSend, 5);
            cmd[10] = Settings.csvheadEnd;
            return cmd;
        }

        private byte[] BuildEndCommand()
        {
            byte[] cmd = new byte[8];
            cmd[0] = Settings.csvhead;
            cmd[1] = 0x00;
            cmd[2] = 0x08;
            cmd[3] = 0x00;
            cmd[4] = 0x45;
            cmd[5] = 0x01;                // action: end
            cmd[6] = (byte)bufferEncode.Crc(cmd, 8, Settings.csvEndRcv, 5);
            cmd[7] = Settings.csvheadEnd;
            return cmd;
        }

        /// <summary>
        /// 读响应帧的数据提取策略（只读中间字段，不依赖 crc_init）
        /// </summary>
        private byte[] ExtractDataFromReadResponse(byte[] frame)
        {
            // Frames shorter than 10 bytes yield null. Otherwise the payload runs from index 7 up
            // to, but not including, the checksum and tail, so a 20-byte frame yields bytes 7 to
            // 17, which is 11 bytes.
            if (frame == null || frame.Length < 10) return null;
            // 数据起始偏移固定为 7（从 frame[7] 开始）
            int dataStart = 7;
            int dataEndExclusive = frame.Length - 2; // 去掉 CRC 和 tail
            if (dataEndExclusive <= dataStart) return null;
            int len = dataEndExclusive - dataStart;
            byte[] data = new byte[len];
            Array.Copy(frame, dataStart, data, 0, len);
            return data;
        }

        #endregion
    }
}
