using System;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SMS_Library
{
    /// <summary>
    /// One serial port to a GSM modem: writes AT commands and reads each reply up to its final
    /// result code.
    /// </summary>
    [Serializable]
    public class CSerialDriver
    {
        private const int RESPONSE_TIMEOUT = 5000; // in ms
        /// <summary>
        /// The wait for the network to confirm a sent message (+CMGS); modem manuals give up to 60 s.
        /// </summary>
        public const int SEND_TIMEOUT = 60000; // in ms
        private static readonly Regex rxFinal = new Regex(@"(\r\n|^)(OK|ERROR|\+CM[SE] ERROR:[^\r\n]*)\r\n$|>\s*$");

        public string portName;
        public SerialPort port;
        private int baud;
        private CLogger log;

        public CSerialDriver(string port, int baud, CLogger log)
        {
            this.portName = port;
            this.baud = baud;
            this.log = log;
        }

        public void Open()
        {
            log.Log(CLogger.LogLevel.LOG_INFO, "Opening port " + portName);
            port = new SerialPort(portName, baud, Parity.None, 8, StopBits.One);
            port.Handshake = Handshake.None;
            port.Encoding = Encoding.ASCII;
            port.Open();
        }

        public void Close()
        {
            if (port != null)
                port.Close();
        }

        /// <summary>
        /// Drops what is left unread first (answers to other writers of the port, such as
        /// clsTest's liveness probe), so that GetResponse reads the answer to this command.
        /// </summary>
        public void Send(string s)
        {
            log.Log(CLogger.LogLevel.LOG_INFO, "TX: " + s.Trim());
            port.DiscardInBuffer();
            port.Write(s);
        }

        public void EmptyBuffer()
        {
            Thread.Sleep(100);
            port.DiscardInBuffer();
        }

        /// <summary>
        /// Reads until the reply ends in OK, ERROR, +CMS/+CME ERROR or the '>' prompt; after the
        /// timeout, returns what has arrived (empty when nothing answers).
        /// </summary>
        public string GetResponse()
        {
            return GetResponse(RESPONSE_TIMEOUT);
        }

        public string GetResponse(int timeout)
        {
            StringBuilder buffer = new StringBuilder();
            DateTime deadline = DateTime.Now.AddMilliseconds(timeout);
            while (DateTime.Now < deadline)
            {
                if (port.BytesToRead > 0)
                {
                    buffer.Append(port.ReadExisting());
                    if (rxFinal.IsMatch(buffer.ToString()))
                        break;
                }
                else
                    Thread.Sleep(10);
            }
            log.Log(CLogger.LogLevel.LOG_INFO, "RX: " + buffer.ToString().Trim());
            return buffer.ToString();
        }
    }
}
