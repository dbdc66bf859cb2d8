/*
 * Converts text to and from GSM septets and packs them seven bits at a time after a user-data
 * header. It also reads and writes the semi-octet number and timestamp fields of PDUs. ToSeptets
 * and Pack build outgoing user data, and Unpack and FromSeptets undo them. ReadAddress and
 * ReadTime advance a shared position through an incoming PDU.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace SMS_Library
{
    /// <summary>
    /// GSM 03.38 default alphabet and its extension table, 7-bit packing, and the semi-octet
    /// address and time fields of GSM 03.40 PDUs.
    /// </summary>
    internal static class CGsmCodec
    {
        /// <summary>
        /// A character's index in Basic is its septet value; the escape character sits at 0x1b and
        /// introduces Extended entries.
        /// </summary>
        private const string Basic = "@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞ\x1bÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà";
        private const string Extended = "\f^{}\\[~]|€";
        /// <summary>
        /// ExtendedCodes[x] is the septet sent after the escape for Extended[x], so the two strings
        /// must stay aligned.
        /// </summary>
        private const string ExtendedCodes = "\x0a\x14\x28\x29\x2f\x3c\x3d\x3e\x40\x65";

        public static List<byte> ToSeptets(string text)
        {
            List<byte> septets = new List<byte>();
            foreach (char c in text)
            {
                int i = Basic.IndexOf(c);
                int x = Extended.IndexOf(c);
                // The escape itself is excluded, so a literal escape in the text falls through to
                // ?, as does any character found in neither table.
                if (c != '\x1b' && i >= 0)
                    septets.Add((byte)i);
                else if (x >= 0)
                {
                    septets.Add(0x1b);
                    septets.Add((byte)ExtendedCodes[x]);
                }
                else
                    septets.Add((byte)Basic.IndexOf('?'));
            }
            return septets;
        }

        public static string FromSeptets(IList<byte> septets)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < septets.Count; i++)
            {
                // An escape followed by a code not in the table becomes a space; an escape as the
                // final septet is read from Basic instead.
                if (septets[i] == 0x1b && i + 1 < septets.Count)
                {
                    int x = ExtendedCodes.IndexOf((char)septets[++i]);
                    sb.Append(x >= 0 ? Extended[x] : ' ');
                }
                else
                    sb.Append(Basic[septets[i] & 0x7f]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Packs the header octets, fill bits up to a septet boundary, then the septets.
        /// </summary>
        public static byte[] Pack(byte[] header, IList<byte> septets)
        {
            int headerBits = header.Length * 8;
            // Rounds the header's bits up to a multiple of seven. A 6-octet header is 48 bits, so
            // the septets start at bit 49 after one fill bit; ten septets then end at bit 119,
            // which needs 15 octets.
            int start = (headerBits + 6) / 7 * 7;
            int bits = start + septets.Count * 7;
            byte[] octets = new byte[(bits + 7) / 8];
            Array.Copy(header, octets, header.Length);
            for (int s = 0; s < septets.Count; s++)
                for (int b = 0; b < 7; b++)
                    if ((septets[s] & (1 << b)) != 0)
                    {
                        int bit = start + s * 7 + b;
                        // Bits are placed least significant first within each octet, as GSM 7-bit
                        // packing requires.
                        octets[bit / 8] |= (byte)(1 << (bit % 8));
                    }
            return octets;
        }

        /// <summary>
        /// Unpacks count septets that follow headerLength octets (and their fill bits).
        /// </summary>
        public static List<byte> Unpack(byte[] octets, int headerLength, int count)
        {
            int start = (headerLength * 8 + 6) / 7 * 7;
            List<byte> septets = new List<byte>();
            for (int s = 0; s < count; s++)
            {
                int value = 0;
                for (int b = 0; b < 7; b++)
                {
                    int bit = start + s * 7 + b;
                    // Bits past the end of the array read as zero instead of throwing.
                    if (bit / 8 < octets.Length && (octets[bit / 8] & (1 << (bit % 8))) != 0)
                        value |= 1 << b;
                }
                septets.Add((byte)value);
            }
            return septets;
        }

        public static string Hex(byte[] octets)
        {
            return BitConverter.ToString(octets).Replace("-", "");
        }

        public static byte[] FromHex(string hex)
        {
            byte[] octets = new byte[hex.Length / 2];
            for (int i = 0; i < octets.Length; i++)
                octets[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return octets;
        }

        /// <summary>
        /// Digits swapped in pairs, padded with F.
        /// </summary>
        public static string SemiOctets(string digits)
        {
            // Example: 12345 becomes 12345F, then 2143F5.
            if (digits.Length % 2 != 0)
                digits += "F";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < digits.Length; i += 2)
                sb.Append(digits[i + 1]).Append(digits[i]);
            return sb.ToString();
        }

        /// <summary>
        /// Address field: digit count (or octet count for the SMSC), type of address, digits.
        /// </summary>
        public static string Address(string number, bool countOctets)
        {
            bool international = number.StartsWith("+");
            string digits = number.TrimStart('+');
            string semi = SemiOctets(digits);
            // With countOctets, the length counts the type octet plus the digit octets, so +441234
            // gives 3 + 1 = 4; otherwise it counts digits, giving 6.
            int length = countOctets ? semi.Length / 2 + 1 : digits.Length;
            return length.ToString("X2") + (international ? "91" : "81") + semi;
        }

        /// <summary>
        /// Reads an address whose first octet counts digits; pos moves past it.
        /// </summary>
        public static string ReadAddress(byte[] pdu, ref int pos)
        {
            int digits = pdu[pos++];
            int type = pdu[pos++];
            int octets = (digits + 1) / 2;
            StringBuilder sb = new StringBuilder();
            // Type-of-number bits 101 mean an alphanumeric sender packed as septets. The length
            // then counts semi-octets, so 11 gives 6 octets and 44 / 7 = 6 septets.
            if ((type & 0x70) == 0x50)
                sb.Append(FromSeptets(Unpack(Sub(pdu, pos, octets), 0, digits * 4 / 7)));
            else
            {
                for (int i = 0; i < octets; i++)
                    sb.Append((char)('0' + (pdu[pos + i] & 0x0f))).Append((char)('0' + (pdu[pos + i] >> 4)));
                // Cutting to the digit count drops the F filler nibble of an odd-length number.
                sb.Length = digits;
                if ((type & 0x70) == 0x10)
                    sb.Insert(0, '+');
            }
            pos += octets;
            return sb.ToString();
        }

        public static DateTime ReadTime(byte[] pdu, ref int pos)
        {
            int[] f = new int[6];
            for (int i = 0; i < 6; i++)
                f[i] = (pdu[pos + i] & 0x0f) * 10 + (pdu[pos + i] >> 4);
            // Seven octets are skipped although only six are read, which passes over the time-zone
            // octet.
            pos += 7;
            try
            {
                return new DateTime(2000 + f[0], f[1], f[2], f[3], f[4], f[5]);
            }
            catch (ArgumentException)
            {
                // A field out of range, such as month 0, gives DateTime.MinValue instead of
                // throwing.
                return DateTime.MinValue;
            }
        }

        public static byte[] Sub(byte[] data, int start, int count)
        {
            byte[] part = new byte[Math.Max(0, Math.Min(count, data.Length - start))];
            Array.Copy(data, start, part, 0, part.Length);
            return part;
        }
    }
}
