/*
 * Starts the Windows Forms application with a Record form and provides the checksum helpers used
 * for the serial frames. bufferEncode.Crc is the one-byte XOR checksum that CsvFileTransfer writes
 * into each frame. CRC provides a 32-bit CRC over byte-swapped pairs, plus helpers that build and
 * compare 32-bit values in either byte order.
 */
using Microsoft.Win32.SafeHandles;
using System;
using System.IO.Ports;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static System.Resources.ResXFileRef;

// The radio stand-in (stubs/RadioStandIn) and the tests frame with the program's own checksum.
[assembly: InternalsVisibleTo("RadioStandIn")]
[assembly: InternalsVisibleTo("Tests")]

namespace RecordUI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Record.OwnProgram = true;
            Application.Run(new Record());
        }
    }

    internal class bufferEncode
    {
        public static int Crc(byte[] ptr, ushort len, ushort cmd, int index)
        {
            // Covers len minus Settings.csvBodyLen bytes starting at index. A negative count
            // returns -1, which becomes 0xFF when callers cast it to byte. The seed keeps only the
            // low byte of len ^ cmd; for example, len 0x0E with cmd 0x1234 starts from 0x3A.
            int m_rd_len = len - (int)Settings.csvBodyLen;
            int j;
            if (m_rd_len < 0)
            {
                return -1;
            }
            byte crc = 0;
            crc = (byte)(crc ^ len ^ cmd);

            for (j = index; j < m_rd_len + index; j++)
            {
                crc ^= ptr[j];
            }
            return crc;
        }
        /// <summary>
        /// XORs every byte from index to index2, with both ends included.
        /// </summary>
        public static int CrcR(byte[] ptr, int index, int index2)
        {
            int j;
            byte crc = 0;

            for (j = index; j <= index2; j++)
            {
                crc ^= ptr[j];
            }
            return crc;
        }
    }

    internal class CRC
    {
        /// <summary>
        /// Computes an MSB-first CRC-32 with polynomial 0x04C11DB7, starting from crc_init with no
        /// final XOR, over the bytes after each pair has been swapped; the result's byte order is
        /// then reversed. len must not exceed the 1024-byte work array, and with an odd len the
        /// final swap pairs the last byte with a zero from that array.
        /// </summary>
        public static uint Crc(byte[] ptr, int len, uint crc_init, int index)
        {
            uint crc;
            int i, j;
            int ptr_index = 0;
            byte temp;
            byte[] tem_ptr = new byte[1024];
            crc = crc_init;


            Array.Copy(ptr, index, tem_ptr, 0, len);
            for (i = 0; i < len; i += 2)
            {
                temp = tem_ptr[i];
                tem_ptr[i] = tem_ptr[i + 1];
                tem_ptr[i + 1] = temp;
            }

            while (len-- != 0)
            {
                crc = crc ^ (uint)(tem_ptr[ptr_index++] << 24);
                for (j = 0; j < 8; j++)
                {
                    if ((crc & 0x80000000) != 0)
                    {
                        crc = crc << 1;
                        crc = crc ^ 0x04C11DB7;
                    }
                    else
                    {
                        crc = crc << 1;
                    }

                }
            }
            crc = (((crc) & 0x000000ff) << 24) |
                            (((crc) & 0x0000ff00) << 8) |
                            (((crc) & 0x00ff0000) >> 8) |
                            (((crc) & 0xff000000) >> 24);

            return crc;
        }


        /// <summary>
        /// Builds an int from the four bytes at idx: type 1 reads them little-endian, and any other
        /// type reads them big-endian. For example, bytes 01 02 03 04 give 0x04030201 or
        /// 0x01020304.
        /// </summary>
        public static int CodeChange(byte[] ptr, int idx, int type)
        {
            int ret = 0;
            for (int i = 0; i < 4; i++)
            {
                if (type == 1)
                    ret += ptr[idx + i] << i * 8;
                else
                    ret += ptr[idx + 3 - i] << i * 8;
            }

            return ret;

        }
        /// <summary>
        /// Returns 1 when the four bytes at len hold crc with its low byte first, otherwise 0.
        /// </summary>
        public static uint CrcCheck(byte[] ptr, int len, uint crc)
        {
            if ((ptr[len + 3] == ((crc & 0xff000000) >> 24)) && (ptr[len + 2] == ((crc & 0x00ff0000) >> 16)) && (ptr[len + 1] == ((crc & 0x0000ff00) >> 8)) && (ptr[len + 0] == ((crc & 0x000000ff))))
            {
                return 1;
            }

            return 0;
        }


    }

    
}
