/*
 * Adds BinaryReader and BinaryWriter extensions for the stream formats the data modules use:
 * one-byte booleans, optional strings behind a presence flag, and fixed-width text fields in ASCII
 * or GBK. The fixed-width writers advance the stream by the whole field width, writing the encoded
 * bytes and seeking over the rest, so records keep fixed offsets. The seeking writers need a
 * seekable stream.
 */
using System;
using System.Text;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Helpers
{
    public static class BinaryStreamEx
    {
        #region Read
        /// <summary>
        /// Any nonzero byte reads as true, and WriteBoolEx writes 1 or 0, so each value takes one
        /// byte both ways.
        /// </summary>
        public static bool ReadBool(this BinaryReader r)
        {
            return r.ReadByte() != 0;
        }

        public static void WriteBoolEx(this BinaryWriter w,bool v)
        {
            byte d = (byte)(v ? 1 : 0);
            w.Write(d);
        }

        /// <summary>
        /// Pairs with WriteStringEx: a presence flag, then a length-prefixed string. WriteStringEx
        /// writes an empty string as absent, so it reads back as null.
        /// </summary>
        public static string ReadStringEx(this BinaryReader r)
        {
            if (!r.ReadBoolean())
            {
                return null;
            }

            return r.ReadString();
        }

        public static void WriteStringEx(this BinaryWriter r,string txt)
        {
            if (string.IsNullOrEmpty(txt))
            {
                r.Write(false);
                return;
            }

            r.Write(true);
            r.Write(txt);
        }

        // read n bytes encoding to gbk string
        public static string ReadStringGBK(this BinaryReader r, int cnt, bool trim = true)
        {
            // Consumes cnt bytes, or fewer at the end of the stream. With trim on, NUL padding is
            // removed first and then whitespace, so a field of all 0x00 bytes gives an empty
            // string.
            byte[] bytes = r.ReadBytes(cnt);
            Encoding en = Encoding.GetEncoding("GBK");
            string cstr = en.GetString(bytes);
            if (!trim)
            {
                return cstr;
            }

            return cstr.Trim(new char[] {(char)0 }).Trim();
        }

        /// <summary>
        /// Works like ReadStringGBK but decodes as ASCII, so bytes above 0x7F become '?'.
        /// </summary>
        public static string ReadASCIIStringEx(this BinaryReader r, int cnt, bool trim = true)
        {
            byte[] bytes = r.ReadBytes(cnt);
            string cstr = Encoding.ASCII.GetString(bytes);
            if (!trim)
            {
                return cstr;
            }

            return cstr.Trim(new char[] { (char)0 }).Trim();
        }
        #endregion

        #region WRITE
        /// <summary>
        /// Writes at most maxLength bytes with no padding and returns that count. Null or empty
        /// text writes nothing.
        /// </summary>
        public static int WriteASCIIStringEx(this BinaryWriter w, string txt, int maxLength)
        {
            if (string.IsNullOrEmpty(txt))
            {
                return 0;
            }

            byte[] bytes = Encoding.ASCII.GetBytes(txt);
            int len = bytes.Length > maxLength ? maxLength : bytes.Length;
            w.Write(bytes, 0, len);
            return len;
        }

        // 写入指定长度，尾部0不填充
        public static int WriteASCIIStringExWithMaxLength(this BinaryWriter w, string txt, int maxLength)
        {
            // Null or empty text writes nothing and only moves the position maxLength bytes ahead.
            if (string.IsNullOrEmpty(txt))
            {
                // 跳过
                w.Seek(maxLength, SeekOrigin.Current);
                return 0;
            }

            byte[] bytes = Encoding.ASCII.GetBytes(txt);
            int len = bytes.Length > maxLength ? maxLength : bytes.Length;
            w.Write(bytes, 0, len);
            // Skipped bytes keep whatever the stream already holds there. Example: "AB" with
            // maxLength 8 writes 2 bytes, seeks 6 and returns 2.
            int lft = maxLength - len;
            if (lft > 0)
            {
                w.Seek(lft, SeekOrigin.Current);
            }

            return len;
        }

        // 获取字符串实际ASCII编码后的长度
        public static int GetASCIIBytesLength(this string txt,int maxLen)
        {
            // Returns the encoded length capped at maxLen, which is the count WriteASCIIStringEx
            // would write; "ABCDE" with maxLen 3 gives 3.
            if (string.IsNullOrEmpty(txt))
            {
                // 跳过
                return 0;
            }

            byte[] bytes = Encoding.ASCII.GetBytes(txt);
            if(bytes.Length >= maxLen)
            {
                return maxLen;
            }

            return bytes.Length;
        }

        public static int WriteStringGBKWithMaxLength(this BinaryWriter w, string txt, int maxLength)
        {
            byte[] bytes;
            int len;

            // Null text writes maxLength zero bytes, while an empty string writes nothing and
            // seeks maxLength ahead. Either way the full field is taken.
            if (txt == null)
            {
                bytes = new byte[maxLength];
                len = maxLength;
            }
            else
            {
                bytes = Encoding.GetEncoding("GBK").GetBytes(txt);
                len = bytes.Length > maxLength ? maxLength : bytes.Length;
            }

            w.Write(bytes, 0, len);
            int lft = maxLength - len;
            if (lft > 0)
            {
                w.Seek(lft, SeekOrigin.Current);
            }

            return len;
        }
        #endregion
    }
}
