/*
 * Parses a hex status-report PDU into the reference of the reported message, its recipient, two
 * timestamps and the status byte. It then labels the inherited text from that status.
 */
using System;

namespace SMS_Library
{
    /// <summary>
    /// A received SMS-STATUS-REPORT PDU (GSM 03.40): which sent message it reports on, and its
    /// delivery status.
    /// </summary>
    [Serializable]
    public class CStatusReportMessage : CIncomingMessage
    {
        public int refNo;
        public string Recipient;
        public DateTime DischargeDate;
        public int Status;

        public CStatusReportMessage(string pdu, int memIndex, string memLocation) : base(memIndex, memLocation)
        {
            byte[] data = CGsmCodec.FromHex(pdu.Trim());
            // data[0] counts the SMSC address octets. Skipping them, that length byte and the
            // first octet lands on the message reference.
            int pos = data[0] + 2;
            refNo = data[pos++];
            Recipient = CGsmCodec.ReadAddress(data, ref pos);
            Date = CGsmCodec.ReadTime(data, ref pos);
            DischargeDate = CGsmCodec.ReadTime(data, ref pos);
            Status = data[pos];
            text = Status < 0x20 ? "Delivered" : (Status < 0x40 ? "Pending" : "Failed");
        }
    }
}
