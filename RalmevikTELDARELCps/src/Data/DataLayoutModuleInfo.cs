/*
 * Describes one entry of the header's module info table: its index, enable flag, two-letter code,
 * 24-bit body offset and optional parameter bytes, read and written in that order.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data {
    public class DataLayoutModuleInfo {

        public byte Index { get; private set; }

        public bool Enable { get; set; }

        public string Code { get; private set; }

        public int DataOffset { get; set; }

        public byte ParamsLength { get; private set; }

        public byte[] ParamsBytes { get; private set; }

        public DataLayoutHeader Header { get; }


        public DataLayoutModuleInfo(DataLayoutHeader header) {
            this.Header = header;
        }
        public void R(BinaryReader r) {

            Index = r.ReadByte();
            Enable = r.ReadByte() == 1;
            Code = BinaryStreamEx.ReadASCIIStringEx(r, 2, true);

            // The offset is three bytes, most significant first. Reversing them into the low bytes
            // of a four-byte buffer rebuilds the value for BitConverter on a little-endian
            // machine: 00 01 20 gives 0x120 = 288.
            var tempBuffer = r.ReadBytes(3);
            Array.Reverse(tempBuffer);
            var fourTemp = new byte[4];
            Array.Copy(tempBuffer, fourTemp, tempBuffer.Length);
            DataOffset = BitConverter.ToInt32(fourTemp, 0);

            ParamsLength = r.ReadByte();
            if (ParamsLength > 0) {
                ParamsBytes = r.ReadBytes(ParamsLength);
            }

            // For index 4, DataOffset is held two less than the value on disk; W adds the two
            // back, so a round trip leaves the bytes unchanged.
            if(Index == 4) 
            {
                DataOffset = DataOffset - 2;
            }

            //DEBUG
            Console.WriteLine($"{Code}模块偏移量:{DataOffset}\n" +
                $"{Code}模块参数长度:{ParamsLength}");

        }

        public void W(BinaryWriter w) {
            w.Write(Index);

            w.WriteBoolEx(Enable);
            // Each ASCII character takes one byte under the writer's encoding, which keeps the
            // code at the two bytes R read.
            w.Write(Code.ToCharArray());

            // Masking to 24 bits drops anything above 0xFFFFFF, since only three bytes are
            // written.
            var dataOffsetTemp = DataOffset & 0xffffff;
            if (Index == 4)
            {
                dataOffsetTemp = (DataOffset + 2) & 0xffffff;
            }
            var fourTemp = BitConverter.GetBytes(dataOffsetTemp);
            Array.Reverse(fourTemp);
            w.Write(fourTemp, 1, 3);

            w.Write(ParamsLength);
            if (ParamsLength>0) {
                w.Write(ParamsBytes);
            }
        }
    }
}
