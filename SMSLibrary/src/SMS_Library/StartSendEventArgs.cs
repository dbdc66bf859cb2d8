/*
 * Event data for one message send: port, person, destination number, time, text and report type,
 * all set by the constructor. Status is not set there, so it stays false until assigned.
 */
using System;

namespace SMS_Library
{
    [Serializable()]
    public class StartSendEventArgs : EventArgs
    {
        public string PortName;
        public string Destination;
        public DateTime datetime=DateTime.MinValue;
        public bool Status;
        public string PersonName;
        public string Message;
        public string TypeOfReport;
       

        public StartSendEventArgs(string PortName,string PersonName, string Destination, DateTime datetime, string Message,string TypeOfReport)
        {
            this.PortName = PortName;
            this.PersonName = PersonName;
            this.Destination = Destination;
            this.datetime = datetime;
            this.Message = Message;
            this.TypeOfReport = TypeOfReport;
           
        }

    }
}
