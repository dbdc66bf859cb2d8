using System;
using System.Text;

namespace SMS_Library
{
    /// <summary>
    /// A received SMS-DELIVER PDU (GSM 03.40), decoded, with its place in the modem's memory and
    /// its concatenation header when it is one part of a longer message.
    /// </summary>
    [Serializable]
    public class CIncomingMessage
    {
        /// <summary>
        /// The +CMGL status filter in PDU mode.
        /// </summary>
        public enum MessageClass
        {
            Unread = 0,
            Read = 1,
            All = 4
        }

        public int memIndex;
        public string memLocation;
        public int mpRefNo;
        public int mpSeqNo;
        public int mpMaxNo;
        public string mpMemIndex = "";
        public string Originator = "";
        public DateTime Date;
        protected string text = "";

        public string Text
        {
            get { return text; }
        }

        protected CIncomingMessage(int memIndex, string memLocation)
        {
            this.memIndex = memIndex;
            this.memLocation = memLocation;
        }

        public CIncomingMessage(string pdu, int memIndex, string memLocation) : this(memIndex, memLocation)
        {
            byte[] data = CGsmCodec.FromHex(pdu.Trim());
            int pos = data[0] + 1;
            bool hasHeader = (data[pos++] & 0x40) != 0;
            Originator = CGsmCodec.ReadAddress(data, ref pos);
            pos++; // PID
            int dcs = data[pos++];
            Date = CGsmCodec.ReadTime(data, ref pos);
            int udl = data[pos++];
            byte[] ud = CGsmCodec.Sub(data, pos, data.Length - pos);
            int headerLength = 0;
            if (hasHeader)
            {
                headerLength = ud[0] + 1;
                ReadConcatenation(ud, headerLength);
            }
            // GSM 03.38: the general coding groups (00xx, 01xx) give the alphabet in bits 3-2,
            // group 1111 in bit 2, group 1110 is UCS-2; the others use the default alphabet.
            int alphabet = (dcs & 0x80) == 0 ? dcs & 0x0c : ((dcs & 0xf0) == 0xf0 ? dcs & 0x04 : ((dcs & 0xf0) == 0xe0 ? 0x08 : 0));
            if (alphabet == 0x08)
                text = Encoding.BigEndianUnicode.GetString(ud, headerLength, udl - headerLength);
            else if (alphabet == 0x04)
                text = Encoding.GetEncoding("ISO-8859-1").GetString(ud, headerLength, udl - headerLength);
            else
                text = CGsmCodec.FromSeptets(CGsmCodec.Unpack(ud, headerLength, udl - (headerLength * 8 + 6) / 7));
        }

        private void ReadConcatenation(byte[] ud, int headerLength)
        {
            for (int i = 1; i + 1 < headerLength; i += ud[i + 1] + 2)
            {
                if (ud[i] == 0)
                {
                    mpRefNo = ud[i + 2];
                    mpMaxNo = ud[i + 3];
                    mpSeqNo = ud[i + 4];
                }
                else if (ud[i] == 8)
                {
                    mpRefNo = ud[i + 2] << 8 | ud[i + 3];
                    mpMaxNo = ud[i + 4];
                    mpSeqNo = ud[i + 5];
                }
            }
        }

        public void AddText(string text)
        {
            this.text += text;
        }
    }
}
