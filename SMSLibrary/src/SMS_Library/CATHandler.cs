/*
 * Drives a modem over CSerialDriver with AT commands: each call sends one command ended by a
 * carriage return, then reads one response. Command reports success only when the response ends in
 * OK, while Query hands the raw response to the caller to parse. Every device step is virtual, so
 * a subclass can replace the ones its modem answers differently, and the caller decides the order
 * of the setup calls.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;

namespace SMS_Library
{
    /// <summary>
    /// Generic ETSI GSM 07.05/07.07 AT command handler. Device-specific handlers override the
    /// commands that their modems answer differently.
    /// </summary>
    [Serializable]
    public class CATHandler
    {
        /// <summary>
        /// Matches OK as the last word of a response, allowing trailing whitespace and line breaks;
        /// echoed command text before it does not prevent a match.
        /// </summary>
        protected internal static Regex rxOK_2 = new Regex(@"\s*OK\s*$");
        private static readonly Regex rxCmgs = new Regex(@"\+CMGS:\s*(\d+)");
        private static readonly Regex rxCpms = new Regex("\\+CPMS:\\s*\\(([^)]*)\\)");

        protected internal CSerialDriver serialDriver;
        protected internal CLogger log;
        /// <summary>
        /// Empty until GetStorageLocations runs.
        /// </summary>
        private string storageLocations = "";

        public CATHandler(CSerialDriver serialDriver, CLogger log)
        {
            this.serialDriver = serialDriver;
            this.log = log;
        }

        /// <summary>
        /// Two-character codes of the message stores, one after another (for example "SMME").
        /// </summary>
        protected internal string StorageLocations
        {
            get { return storageLocations; }
        }

        private bool Command(string command)
        {
            serialDriver.Send(command + "\r");
            // A response that does not end in OK, such as ERROR, yields false.
            return rxOK_2.Match(serialDriver.GetResponse()).Success;
        }

        private string Query(string command)
        {
            serialDriver.Send(command + "\r");
            return serialDriver.GetResponse();
        }

        protected internal virtual void Sync()
        {
            // Sends up to three AT probes and stops at the first OK; if all three fail it returns
            // quietly without reporting it.
            for (int i = 0; i < 3; i++)
                if (Command("AT"))
                    return;
        }

        protected internal virtual void Reset()
        {
            Command("ATZ");
        }

        protected internal virtual bool IsAlive()
        {
            return Command("AT");
        }

        protected internal virtual bool WaitingForPin()
        {
            // Checks only whether the reply contains SIM PIN; any other reply counts as not
            // waiting.
            return Query("AT+CPIN?").Contains("SIM PIN");
        }

        protected internal virtual bool EnterPin(string pin)
        {
            return Command("AT+CPIN=\"" + pin + "\"");
        }

        protected internal virtual void Init()
        {
        }

        protected internal virtual void EchoOff()
        {
            Command("ATE0");
        }

        protected internal virtual string GetNetworkRegistration()
        {
            return Query("AT+CREG?");
        }

        protected internal virtual void SetVerboseErrors()
        {
            Command("AT+CMEE=1");
        }

        protected internal virtual void GetStorageLocations()
        {
            Match m = rxCpms.Match(Query("AT+CPMS=?"));
            // Takes the first parenthesized list of the +CPMS=? reply and strips quotes, commas
            // and spaces, so ("SM","ME") becomes SMME. With no match it falls back to SM alone.
            storageLocations = m.Success ? m.Groups[1].Value.Replace("\"", "").Replace(",", "").Replace(" ", "") : "SM";
        }

        protected internal virtual bool SetPduMode()
        {
            return Command("AT+CMGF=0");
        }

        protected internal virtual bool DisableIndications(bool IsUsingSony)
        {
            // The base ignores IsUsingSony and always sends the five-field form.
            return Command("AT+CNMI=0,0,0,0,0");
        }

        protected internal virtual bool EnableIndications()
        {
            return Command("AT+CNMI=1,1,0,0,0");
        }

        /// <summary>
        /// Escapes from data mode with "+++" and the guard time around it.
        /// </summary>
        protected internal virtual void SwitchToCmdMode()
        {
            // Sent without a carriage return. The one-second pause lets the modem leave data mode,
            // and emptying the buffer discards whatever it answered.
            serialDriver.Send("+++");
            Thread.Sleep(1000);
            serialDriver.EmptyBuffer();
        }

        protected internal virtual bool SetMemoryLocation(string memLocation)
        {
            return Command("AT+CPMS=\"" + memLocation + "\"");
        }

        protected internal virtual string ListMessages(CIncomingMessage.MessageClass messageClass)
        {
            return Query("AT+CMGL=" + (int)messageClass);
        }

        protected internal virtual void DeleteMessage(int memIndex, string memLocation)
        {
            // The message is deleted only when the store is selected, and that store stays
            // selected afterwards.
            if (SetMemoryLocation(memLocation))
                Command("AT+CMGD=" + memIndex);
        }

        /// <summary>
        /// Returns the message reference; -1 when the network refuses the message, -5 when the
        /// device no longer answers.
        /// </summary>
        protected internal virtual int SendMessage(int size, string pdu, string portName)
        {
            try
            {
                serialDriver.Send("AT+CMGS=" + size + "\r");
                // Without the > prompt, the PDU is not sent and -1 is returned.
                if (!serialDriver.GetResponse().Contains(">"))
                    return -1;
                // Character 26 (Ctrl-Z) ends the PDU and tells the modem to send it.
                serialDriver.Send(pdu + (char)26);
                string response = serialDriver.GetResponse(CSerialDriver.SEND_TIMEOUT);
                if (response.Length == 0)
                    return -5;
                Match m = rxCmgs.Match(response);
                // A reply without a +CMGS reference, such as an error, also counts as refused.
                return m.Success ? int.Parse(m.Groups[1].Value) : -1;
            }
            catch (Exception e)
            {
                log.Log(CLogger.LogLevel.LOG_ERROR, portName + ": " + e.Message);
                // Any exception is logged with the port name and reported as -5, so it does not
                // reach the caller.
                return -5;
            }
        }

        protected internal virtual bool KeepGsmLinkOpen()
        {
            return Command("AT+CMMS=1");
        }

        protected internal virtual bool CloseGsmLinkNow()
        {
            return Command("AT+CMMS=0");
        }

        protected internal virtual string GetManufacturer()
        {
            return Query("AT+CGMI");
        }

        protected internal virtual string GetModel()
        {
            return Query("AT+CGMM");
        }

        protected internal virtual string GetSerialNo()
        {
            return Query("AT+CGSN");
        }

        protected internal virtual string GetSwVersion()
        {
            return Query("AT+CGMR");
        }

        protected internal virtual string GetBatteryLevel()
        {
            return Query("AT+CBC");
        }

        protected internal virtual string GetSignalLevel()
        {
            return Query("AT+CSQ");
        }
    }
}
