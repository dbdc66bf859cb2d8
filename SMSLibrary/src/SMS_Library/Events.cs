/*
 * Declares the handler delegates, each taking the CService that raised it as sender, and the
 * argument classes for a processed message and for the end of a send.
 */
using System;

namespace SMS_Library
{
    public delegate void MessageProcessedEventHandler(CService sender, MessageProcessedEventArgs e);
    public delegate void MessageBlockedHandler(CService sender, MessageBlockedEventArgs e);
    public delegate void ConnectedEventHandler(CService sender);
    public delegate void DisConnectedEventHandler(CService sender);
    public delegate void StartSendEventHandler(CService sender, StartSendEventArgs e);
    public delegate void EndSendEventHandler(CService sender, EndSendEventArgs e);

    /// <summary>
    /// One message handed to the modem, and whether it was sent.
    /// </summary>
    [Serializable]
    public class MessageProcessedEventArgs : EventArgs
    {
        public int index;
        public string PortName;
        public string PersonName;
        public string Destination;
        public DateTime datetime;
        /// <summary>
        /// True when the message went out, false when it failed or could not be sent.
        /// </summary>
        public bool Status;
        public bool FlashSMS;
        public string Message;
        public string TypeOfReport;

        /// <summary>
        /// Lets callers fill the public fields one by one.
        /// </summary>
        public MessageProcessedEventArgs()
        {
        }

        /// <summary>
        /// Sets every field but FlashSMS, which keeps false unless a caller sets it afterwards.
        /// </summary>
        public MessageProcessedEventArgs(int index, string PortName, string PersonName, string Destination, DateTime datetime, bool Status, string Message, string TypeOfReport)
        {
            this.index = index;
            this.PortName = PortName;
            this.PersonName = PersonName;
            this.Destination = Destination;
            this.datetime = datetime;
            this.Status = Status;
            this.Message = Message;
            this.TypeOfReport = TypeOfReport;
        }
    }

    [Serializable]
    public class EndSendEventArgs : EventArgs
    {
        public string Message;

        /// <summary>
        /// The end of a send carries only this one text.
        /// </summary>
        public EndSendEventArgs(string Message)
        {
            this.Message = Message;
        }
    }
}
