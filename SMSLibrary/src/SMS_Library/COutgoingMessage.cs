using System;
using System.Collections.Generic;
using System.Text;

namespace SMS_Library
{
    /// <summary>
    /// A text to send, built into SMS-SUBMIT PDUs (GSM 03.40) in the default 7-bit alphabet. A
    /// text over one message is split into parts that carry a concatenation header.
    /// </summary>
    [Serializable]
    public class COutgoingMessage
    {
        private const int SINGLE_SEPTETS = 160;
        // 160 less the 8 septets taken by the 7-octet header (16-bit reference IE).
        private const int PART_SEPTETS = 152;

        public string PersonName;
        public string recipient;
        public string text;
        public bool flashSms;
        public int index;
        public int refNo = -1;
        public DateTime dispatchDate = DateTime.MinValue;

        public COutgoingMessage(string personName, string recipient, string text, bool flashSms)
        {
            this.PersonName = personName;
            this.recipient = recipient;
            this.text = text;
            this.flashSms = flashSms;
        }

        public bool IsBig()
        {
            return CGsmCodec.ToSeptets(text).Count > SINGLE_SEPTETS;
        }

        public int GetNoOfParts()
        {
            return IsBig() ? Split().Count : 1;
        }

        /// <summary>
        /// Splits the septets into parts, never between an escape and the character it extends.
        /// </summary>
        private List<List<byte>> Split()
        {
            List<byte> septets = CGsmCodec.ToSeptets(text);
            List<List<byte>> parts = new List<List<byte>>();
            int pos = 0;
            while (pos < septets.Count)
            {
                int count = Math.Min(PART_SEPTETS, septets.Count - pos);
                if (pos + count < septets.Count && septets[pos + count - 1] == 0x1b)
                    count--;
                parts.Add(septets.GetRange(pos, count));
                pos += count;
            }
            return parts;
        }

        /// <summary>
        /// partNo 0 gives the whole message; 1 to GetNoOfParts() give the parts of a big one.
        /// </summary>
        public string GetPDU(string smscNumber, int mpRefNo, int partNo)
        {
            StringBuilder pdu = new StringBuilder();
            if (string.IsNullOrEmpty(smscNumber))
                pdu.Append("00");
            else
                pdu.Append(CGsmCodec.Address(smscNumber, true));
            byte[] header = new byte[0];
            List<byte> septets;
            if (partNo == 0)
                septets = CGsmCodec.ToSeptets(text);
            else
            {
                List<List<byte>> parts = Split();
                septets = parts[partNo - 1];
                header = new byte[] { 6, 8, 4, (byte)(mpRefNo >> 8), (byte)mpRefNo, (byte)parts.Count, (byte)partNo };
            }
            // SMS-SUBMIT, relative validity period, UDHI for parts
            pdu.Append(header.Length > 0 ? "51" : "11");
            pdu.Append("00");
            pdu.Append(CGsmCodec.Address(recipient, false));
            pdu.Append("00");
            pdu.Append(flashSms ? "10" : "00");
            pdu.Append("AA");
            int udl = (header.Length * 8 + 6) / 7 + septets.Count;
            pdu.Append(udl.ToString("X2"));
            pdu.Append(CGsmCodec.Hex(CGsmCodec.Pack(header, septets)));
            return pdu.ToString();
        }
    }
}
