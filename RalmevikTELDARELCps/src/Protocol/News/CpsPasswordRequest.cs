/*
 * Builds the password request, whose payload is a length byte followed by the ASCII password. A
 * null or empty password yields a one-byte payload of zero.
 */
using System;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    public class CpsPasswordRequest : UePacket
    {
        public override ushort Cmd => 0X2B00;

        public override bool IsRequest => true;

        public byte PasswordLength { get; set; }
        public byte[] Password { get; private set; }

        public CpsPasswordRequest(string passowrd)
        {
            if (!string.IsNullOrEmpty(passowrd))
            {
                var bytes = System.Text.Encoding.ASCII.GetBytes(passowrd);
                // Passwords over 8 ASCII bytes are rejected, so Length stays at most 15.
                if (bytes.Length > 8)
                {
                    throw new ArgumentOutOfRangeException();
                }
                Password = bytes;
                PasswordLength = (byte)Password.Length;
                DataPayload = new byte[1 + PasswordLength];
                Array.Copy(Password, 0, DataPayload, 1, PasswordLength);
                DataPayload[0] = PasswordLength;
                // Length counts 6 bytes beside the payload; for "abc" the payload is
                // [3,'a','b','c'] and Length is 10.
                Length = (byte)(7 + PasswordLength);
            }
            else
            {
                PasswordLength = 0;
                Length = 7;
                // A new array is zeroed, so the length byte is 0.
                DataPayload = new byte[1];
            }

            CalCheckSum();
        }
    }
}
