using System;
using System.Collections.Generic;
using Ralmevik.NetStream;

namespace Ralmevik.TELDAREL.Cps.Protocol
{
    /// <summary>
    /// A frame of the radio protocol: AA LEN C0 C1 payload CS BB, LEN being the length of the whole
    /// frame. A request's Cmd is written low byte first; a reply's Cmd is the request's command as
    /// sent, with bit 15 set.
    /// </summary>
    public abstract class UePacket : IPackage
    {
        public const byte Head = 0xAA;
        public const byte Tail = 0xBB;

        public abstract ushort Cmd { get; }

        public virtual bool IsRequest => true;

        /// <summary>
        /// The command as it stands on the line, without the reply bit, so a request and its reply
        /// share it.
        /// </summary>
        public ushort RealCmd => (ushort)(LineCmd & 0x7FFF);

        private ushort LineCmd => IsRequest ? (ushort)((Cmd << 8) | (Cmd >> 8)) : Cmd;

        public byte Length { get; set; } = 6;

        public byte[] DataPayload { get; set; } = new byte[0];

        public byte CheckSum { get; private set; }

        public int PackageBytesLength => Length;

        public virtual byte[] Bytes
        {
            get
            {
                var bytes = new byte[Length];
                bytes[0] = Head;
                bytes[1] = Length;
                bytes[2] = (byte)(LineCmd >> 8);
                bytes[3] = (byte)LineCmd;
                Array.Copy(DataPayload, 0, bytes, 4, DataPayload.Length);
                bytes[Length - 2] = CheckSum;
                bytes[Length - 1] = Tail;
                return bytes;
            }
        }

        public bool IsError => false;

        public void CalCheckSum()
        {
            CheckSum = CalCheckSum(Bytes);
        }

        /// <summary>
        /// The checksum of a whole frame: the frame length counted without its head byte, XORed
        /// with the two command bytes and every payload byte.
        /// </summary>
        public static byte CalCheckSum(byte[] frame)
        {
            var cs = (byte)(frame[1] - 1);
            for (int i = 2; i < frame[1] - 2; i++)
            {
                cs ^= frame[i];
            }
            return cs;
        }

        /// <summary>
        /// CRC-16 (polynomial 0x1021, initial 0xFFFF) of a data block, high byte first.
        /// </summary>
        public static byte[] CrcEx(IList<byte> data)
        {
            ushort crc = 0xFFFF;
            foreach (var b in data)
            {
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return new[] { (byte)(crc >> 8), (byte)crc };
        }
    }
}
