/*
 * Drives one GSM modem on one serial port. The constructor picks an AT handler by manufacturer,
 * and Connect brings the device up. ReadMessages pulls stored SMS and rebuilds multipart ones,
 * while three send methods push outgoing messages to the handler as hex PDUs. Every device
 * exchange runs under the _SYNC_ lock, which is reentrant, so SendMessage can call SendMessage1
 * and Connect can call RefreshDeviceInfo and Disconnect while holding it. Connect must succeed
 * first: reads, deletes and RefreshDeviceInfo throw NotConnectedException otherwise, and the send
 * methods skip their loops. Progress goes out through events, static counters shared by all
 * instances, database log rows and, for paused or aborted runs, pending records written by
 * SavePending.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading;
using System.Collections.Generic;
using System.IO;
using NewEngine;
using SmsBusinessLayer;

namespace SMS_Library {
    /// <summary>
    /// One instance owns one port and its handler. The pause, resume and abort flags are read by
    /// the send loops while those loops run, so they are changed from another thread or from an
    /// event handler raised inside the loop.
    /// </summary>
    [Serializable]
    public class CService {


        /// <summary>
        /// Set true only in the constructor branch that picks its matching handler; Connect passes
        /// it to DisableIndications.
        /// </summary>
        public bool IsUsingSony = false;

        /// <summary>
        /// Lock object around every exchange with the modem; it is public, so callers can lock on
        /// it as well. Monitor locks are reentrant, which lets the methods here call each other
        /// while holding it.
        /// </summary>
        public object _SYNC_;

        public const string _name = "SMSLib API for .NET";
        public const string _version = "v1.0.3";

        private const string VALUE_NOT_REPORTED = "N/A";
        private const int KEEP_ALIVE_INTERVAL = 15000; // in ms

        private CDeviceInfo deviceInfo;
        private string smscNumber;
        private string simPin;
        private CATHandler atHandler;
        public CSerialDriver serialDriver;
        private bool connected;
        public CLogger log;
        /// <summary>
        /// List that SendLoadedMessages sends; that method reads the reference once at entry, so
        /// the list has to be filled before the call.
        /// </summary>
        public List<COutgoingMessage> MessageListToSend = new List<COutgoingMessage>();
        /// <summary>
        /// Cached result of KeepGsmLinkOpen. The send methods reopen the link through the handler
        /// directly and don't change this flag.
        /// </summary>
        private bool isTheLinkKeepOnOpen = false;
        /// <summary>
        /// True while SendMessage or SendLoadedMessages runs; SendMessage1 leaves it as it is.
        /// </summary>
        public bool IsAtService = false;
        public string IPAddress = "";
        /// <summary>
        /// Reference number shared by all parts of one outgoing multipart message; it steps by one
        /// per multipart message and wraps below 65536.
        /// </summary>
        private int outMpRefNo;
        /// <summary>
        /// The abort, resume and pause flags are read by the send loops between messages.
        /// WaitUntilResume clears pause and resume, and the loops clear abort when they act on it.
        /// </summary>
        private bool isAborted = false;
        private bool isResumed = false;
        private bool isPaused = false;
        /// <summary>
        /// Static counters are shared by every instance; sent and failed use Interlocked.Increment,
        /// BlockedNumbersCount a plain increment.
        /// </summary>
        public static int TotalSentMessages;
        public static int TotalFailedMessages;
        public static int TotalMessages;
        public static int BlockedNumbersCount;
        /// <summary>
        /// Holds one List&lt;CIncomingMessage&gt; per multipart reference number. Groups persist
        /// across ReadMessages calls until CheckMpMsgList finds them complete.
        /// </summary>
        private List<object> mpMsgList;
        /// <summary>
        /// Loop index of SendMessage1, kept as a field.
        /// </summary>
        private int sendIndex;
        /// <summary>
        /// List that SendMessage sends through SendMessage1 when IsSingleSMS is set.
        /// </summary>
        private List<COutgoingMessage> outmsg = null;
        public List<COutgoingMessage> IsSendSingleoutmsg
        {
            get { return outmsg; }
            set { outmsg = value; }
        }
        /// <summary>
        /// When true, SendMessage sends IsSendSingleoutmsg before its next queued message and then
        /// clears this flag.
        /// </summary>
        private bool _IsSingleSMS = false;
        public bool IsSingleSMS
        {
            get { return _IsSingleSMS; }
            set { _IsSingleSMS = value; }
        }
        /// <summary>
        /// Only needed for a device that asks for a PIN during Connect; a null value then makes
        /// Connect fail.
        /// </summary>
        public string SimPin {
            get {
                return simPin;
            }
            set {
                simPin = value;
            }
        }

        /// <summary>
        /// '' and null are handled differently when sending. '' takes one octet off the length
        /// given to the handler, null leaves the length whole, and any other value takes off its
        /// computed SMSC field.
        /// </summary>
        public string SmscNumber {
            get {
                return smscNumber;
            }
            set {
                smscNumber = value;
            }
        }

        /// <summary>
        /// Set true near the end of a successful Connect. Set false by Disconnect, and by
        /// SendMessage1 when the handler returns -5.
        /// </summary>
        public bool Connected {
            get {
                return connected;
            }
        }

        /// <summary>
        /// Helpers for the send paths: blocked-number lookup and report rows for
        /// SendLoadedMessages, pending records for pause and abort, and table conversion for
        /// SendMessage.
        /// </summary>
        private BlockedNumbers objBlockedNumbers = new BlockedNumbers();
        private ReportManager objReportManager = new ReportManager();
        private PendingManager objPendingManager = new PendingManager();
        private clsTableToList objclsTableToList = new clsTableToList();
        /// <summary>
        /// Reset at the start of SendMessage and SendMessage1 and incremented once per message
        /// taken from their lists.
        /// </summary>
        private int countSent = 0;

        /// <summary>
        /// Filled by RefreshDeviceInfo; its Statistics counters are updated by ReadMessages and the
        /// send methods.
        /// </summary>
        public CDeviceInfo DeviceInfo {
            get {
                return deviceInfo;
            }
        }

        /// <summary>
        /// Builds the service without touching the port. Manufacturer names are compared in upper
        /// case, but the model name is compared exactly, so a lowercase model string gets the
        /// generic handler. Unknown manufacturers also get the generic handler.
        /// </summary>
        public CService(string port, int baud, string gsmDeviceManufacturer, string gsmDeviceModel) {
            _SYNC_ = new object();
            // create logger and initialize it with default settings.
            log = new CLogger();
            // Only errors are logged until Connect switches the level to LOG_ALL.
            log.Level = CLogger.LogLevel.LOG_ERROR;
            log.Log(CLogger.LogLevel.LOG_INFO, _name + " " + _version);
            log.Log(CLogger.LogLevel.LOG_INFO, "Using port: " + port + " @ " + baud + " baud.");
            // set defaults
            smscNumber = "";
            simPin = null;
            connected = false;
            // create driver and info
            serialDriver = new CSerialDriver(port, baud, log);
            deviceInfo = new CDeviceInfo();
            // create proper at handler
            if (gsmDeviceManufacturer.ToUpper().Equals("SIEMENS")) {
                // Siemens device
                if (gsmDeviceModel.Equals("TC35")) {
                    // use Siemens TC35 modem
                    atHandler = new CATHandler_Siemens_TC35(serialDriver, log);
                    log.Log(CLogger.LogLevel.LOG_INFO, "Using Siemens TC35 AT Handler.");
                } else {
                    // use generic ETSI GSM07.05 modem
                    atHandler = new CATHandler(serialDriver, log);
                    log.Log(CLogger.LogLevel.LOG_INFO, "Using Generic AT Handler.");
                }
            } else if (gsmDeviceManufacturer.ToUpper().Equals("WAVECOM")) {
                // use Wavecom modem
                atHandler = new CATHandler_Wavecom(serialDriver, log);
                log.Log(CLogger.LogLevel.LOG_INFO, "Using Wavecom Generic AT Handler.");
            }
            else if (gsmDeviceManufacturer.ToUpper().Equals("SONYERICSSON"))
            {
                IsUsingSony = true;
                atHandler = new CATHandler_SonyEricsson(serialDriver, log);
                log.Log(CLogger.LogLevel.LOG_INFO, "Using Sony-Ericsson Generic AT Handler.");
            } else {
                // use generic ETSI GSM07.05 modem
                atHandler = new CATHandler(serialDriver, log);
                log.Log(CLogger.LogLevel.LOG_INFO, "Using Generic AT Handler.");
            }
            // Random.Next never returns a negative value, so after the modulo the starting
            // reference is 0 to 65535.
            outMpRefNo = new Random().Next();
            outMpRefNo %= 65536;
            mpMsgList = new List<object>();
        }
        /// <summary>
        /// These setters take no lock, so another thread can change the flags while a send loop
        /// holds _SYNC_.
        /// </summary>
        public bool IsAborted
        {
            get { return isAborted; }
            set { isAborted = value; }
        }

        public bool IsPaused
        {
            get { return isPaused; }
            set { isPaused = value;}
        }

        public bool IsResumed
        {
            get { return isResumed; }
            set { isResumed = value; }
        }

        /// <summary>
        /// The order matters: the port is opened, the AT channel synced, leftover input discarded
        /// and the device reset before any query, and PIN entry comes before Init. Every failure
        /// inside the try is logged and swallowed, including NoPinException, InvalidPinException,
        /// NoPduSupportException and registration errors, so callers see a failed Connect only as
        /// Connected staying false. Only AlreadyConnectedException, thrown before the try, reaches
        /// the caller.
        /// </summary>
        public void Connect() {
            lock (_SYNC_) {
            log.Log(CLogger.LogLevel.LOG_SPLINFO, "_SYNC_ in connect() Acquired");
                if (connected)
                    throw new AlreadyConnectedException();
                try {
                    log.Level = CLogger.LogLevel.LOG_ALL;
                    // open driver
                    serialDriver.Open();
                    // sync AT
                    atHandler.Sync();
                    // empty buffer
                    serialDriver.EmptyBuffer();
                    // reset device
                    atHandler.Reset();


                    // A device that doesn't answer leaves connected false, and Connect returns
                    // without an exception.
                    if (atHandler.IsAlive()) {
                        // device existence CONFIRMED, so go on...
                        // enter pin if needed
                        if (atHandler.WaitingForPin()) {
                            // The PIN is sent only when the device reports it is waiting for one;
                            // a rejected PIN also fails the connect.
                            if (simPin == null)
                                throw new NoPinException();
                            if (!atHandler.EnterPin(simPin))
                                throw new InvalidPinException();
                        }
                        // init device parameters
                        atHandler.Init();
                        // turn off command echoing in device
                        atHandler.EchoOff();
                        // wait for network registration
                        WaitForNetworkRegistration();
                        // set error codes mode
                        atHandler.SetVerboseErrors();
                        // store supported storage locations
                        atHandler.GetStorageLocations();
                        log.Log(CLogger.LogLevel.LOG_INFO, "MEM: Storage Locations Found: " + atHandler.StorageLocations);
                        // set PDU mode - no other mode important here
                        if (!atHandler.SetPduMode())
                            throw new NoPduSupportException();
                        // disable indications to prevent unexpected results
                        if (!atHandler.DisableIndications(IsUsingSony))
                        {}

                        // set device connection status and notify observers
                        connected = true;
                        // refresh device info
                        RefreshDeviceInfo();
                        // Once connected is true, an exception from RefreshDeviceInfo or from
                        // these log writes lands in the catch, whose Disconnect then closes the
                        // port and raises DeviceDisconnected.
                        objclsDbUtilityLog.InsertData("Insert_ToolTip", serialDriver.portName + " Connected", DateTime.Now, clsTest.strTypeOfReport);
                        // DeviceConnected runs on the calling thread while _SYNC_ is still held.
                        if (DeviceConnected != null)
                        {
                            DeviceConnected(this);
                            objclsDbUtilityLog.InsertData("Insert_ToolTip", serialDriver.portName + " Connected", DateTime.Now, clsTest.strTypeOfReport);
                        }
                            
                    } else {
                        log.Log(CLogger.LogLevel.LOG_ERROR, "Not Connected Exception in dll (IsAlive)");
                        Disconnect();
                    }
                } catch (Exception ex) {
                    // The exception message goes to the tooltip log, and the exception is not
                    // rethrown.
                    objclsDbUtilityLog.InsertData("Insert_ToolTip", ex.Message, DateTime.Now, clsTest.strTypeOfReport);
                    Disconnect();
                }
                // Disconnect closes only a connected port, and a failed Connect opened the port
                // before connected was set.
                if (!connected)
                    serialDriver.Close();
            }
        }

        /// <summary>
        /// Checks connected before taking the lock, so it returns at once when already
        /// disconnected; inside Connect it reenters the same lock.
        /// </summary>
        public void Disconnect() {
            if (connected) {
                lock (_SYNC_) {
                    log.Log(CLogger.LogLevel.LOG_SPLINFO, "_SYNC_ in Disconnect() Acquired");
                    // close driver
                    serialDriver.Close();
                    // set state and notify observers
                    connected = false;
                    // DeviceDisconnected fires after the port is closed and connected is false.
                    if (DeviceDisconnected != null)
                    {
                        DeviceDisconnected(this);
                        objclsDbUtilityLog.InsertData("Insert_ToolTip", " DisConnected", DateTime.Now, clsTest.strTypeOfReport);
                    }
                        
                }
            }
        }

        /// <summary>
        /// Manufacturer, model, serial number, IMSI and software version are queried only while
        /// their field is empty, so each is read once per CDeviceInfo. Battery and signal are
        /// queried on every call.
        /// </summary>
        public void RefreshDeviceInfo() {
            lock (_SYNC_) {
                log.Log(CLogger.LogLevel.LOG_SPLINFO, "_SYNC_ in RefreshDeviceInfo() Acquired");
                if (connected) {
                    if (deviceInfo.manufacturer.Length == 0)
                        deviceInfo.manufacturer = GetManufacturer();
                    if (deviceInfo.model.Length == 0)
                        deviceInfo.model = GetModel();
                    if (deviceInfo.serialNo.Length == 0)
                        deviceInfo.serialNo = GetSerialNo();
                    if (deviceInfo.imsi.Length == 0)
                        deviceInfo.imsi = GetImsi();
                    if (deviceInfo.swVersion.Length == 0)
                        deviceInfo.swVersion = GetSwVersion();
                    deviceInfo.batteryLevel = GetBatteryLevel();
                    deviceInfo.signalLevel = GetSignalLevel();
                } else
                    throw new NotConnectedException();
            }
       // Logged after the lock is left; not reached when NotConnectedException is thrown.
       log.Log(CLogger.LogLevel.LOG_SPLINFO, "_SYNC_ in RefreshDeviceInfo() Released");
        }

        public void DeleteMessage(int memIndex, string memLocation) {
            lock (_SYNC_) {
                if (connected)
                    atHandler.DeleteMessage(memIndex, memLocation);
                else
                    throw new NotConnectedException();
            }
        }

        /// <summary>
        /// Deletes by the message's stored location. A memIndex of 0 or above deletes one slot, and
        /// -1 with mpMemIndex '4,9,2' deletes slots 4, 9 and 2 in turn. Any other combination
        /// deletes nothing, and each index must parse as Int16.
        /// </summary>
        public void DeleteMessage(CIncomingMessage message) {
            lock (_SYNC_) {
                if (message.memIndex >= 0)
                    DeleteMessage(message.memIndex, message.memLocation);
                else if (message.memIndex == -1 && message.mpMemIndex.Length != 0) {
                    // -1 marks a combined multipart message, so delete each of its parts
                    String[] memIndexes = message.mpMemIndex.Split(new char[] { ',' });
                    foreach (String memIndex in memIndexes)
                        DeleteMessage(Int16.Parse(memIndex), message.memLocation);
                }
            }
        }

        /// <summary>
        /// For each storage location, selects it, lists messages of the given class and parses the
        /// reply as pairs of lines: a header carrying the memory index, then the hex PDU.
        /// Single-part deliveries and status reports are appended to messageList. Parts of
        /// multipart messages are collected in mpMsgList and appended by CheckMpMsgList only once
        /// all parts are in. messageList is appended to, never cleared.
        /// </summary>
        public void ReadMessages(LinkedList<CIncomingMessage> messageList, CIncomingMessage.MessageClass messageClass) {
            // Puts the final OK on its own line so the parser below can stop on it.
            Regex regex = new Regex(@"\s+OK\s+", RegexOptions.IgnoreCase);
            lock (_SYNC_) {
                if (connected) {
                    atHandler.SwitchToCmdMode();
                    string memLocations = atHandler.StorageLocations;
                    // StorageLocations is read as two-character codes laid end to end: 'SMME'
                    // gives 'SM' and 'ME', and an odd trailing character is ignored. Locations the
                    // handler fails to select are skipped.
                    for (int k = 0; k < memLocations.Length / 2; k++) {
                        if (atHandler.SetMemoryLocation(memLocations.Substring(k * 2, 2))) {
                            string list = atHandler.ListMessages(messageClass);
                            list = regex.Replace(list, "\nOK");
                            // parse received list
                            StringReader reader = new StringReader(list);
                            string line;
                            // first skip all empty lines
                            do {
                                // An empty reply leaves line null here, so nothing is parsed for
                                // that location.
                                line = reader.ReadLine();
                            } while (line != null && line.Trim().Length == 0);
                            CIncomingMessage imsg;
                            while (line != null) {
                                // stop at a blank line or at the final OK
                                line = line.Trim();
                                if (line.Length == 0 || line.Equals("OK"))
                                    break;

                                // skip header, use it to get message index in memory
                                int pos1 = line.IndexOf(':');
                                int pos2 = line.IndexOf(',');
                                // The index sits between the first ':' and the first ','. For
                                // '+CMGL: 3,1,,24', pos1 is 5 and pos2 is 8, so Substring(6, 2) is
                                // ' 3' and memIndex is 3. This parse is outside the try below, so
                                // a malformed header throws out of ReadMessages.
                                int memIndex = Int16.Parse(line.Substring(pos1 + 1, pos2 - pos1 - 1).Trim());

                                // read pdu
                                string pdu = reader.ReadLine();
                                // is this an inbound message?
                                try {
                                    // Decoding errors, including a null PDU at the end of the
                                    // reply, are caught below and that entry is skipped.
                                    if (IsIncomingMessage(pdu)) {
                                        // ok, construct message with raw data
                                        imsg = new CIncomingMessage(pdu, memIndex, memLocations.Substring(k * 2, 2));
                                        // add it to list now if it's not multipart message
                                        if (imsg.mpRefNo == 0) {
                                            // Only single-part messages and status reports add to
                                            // TotalIn; rebuilt multipart messages don't.
                                            messageList.AddLast(imsg);
                                            deviceInfo.Statistics.TotalIn++;
                                        } else {
                                            // it is multipart message
                                            // so try to find it's siblings (they have the same reference number)
                                            bool found = false;
                                            // Groups are matched by the reference number of their
                                            // first part. Within a group, a sequence number
                                            // already present is dropped, so a stored part read
                                            // again on a later call isn't added twice; the count
                                            // test in CheckMpMsgList depends on that.
                                            for (int i = 0; i < mpMsgList.Count; i++) {
                                                List<CIncomingMessage> mpMsgs = (List<CIncomingMessage>)mpMsgList[i];
                                                CIncomingMessage part = mpMsgs[0];
                                                // if found add to collection
                                                if (part.mpRefNo == imsg.mpRefNo) {
                                                    bool found_inner = false;
                                                    for (int j = 0; j < mpMsgs.Count; j++) {
                                                        part = mpMsgs[j];
                                                        if (part.mpSeqNo == imsg.mpSeqNo) {
                                                            found_inner = true;
                                                            break;
                                                        }
                                                    }
                                                    if (!found_inner) {
                                                        mpMsgs.Add(imsg);
                                                    }
                                                    found = true;
                                                    break;
                                                }
                                            }
                                            // new start of multipart message
                                            if (!found) {
                                                // The first part seen for a reference number,
                                                // whatever its sequence number, starts a new group.
                                                List<CIncomingMessage> mpMsgs = new List<CIncomingMessage>();
                                                mpMsgs.Add(imsg);
                                                mpMsgList.Add(mpMsgs);
                                            }
                                        }
                                    } else if (IsStatusReportMessage(pdu)) {
                                        // ok, we got StatusReport, construct message with raw data
                                        messageList.AddLast(new CStatusReportMessage(pdu, memIndex, memLocations.Substring(k * 2, 2)));
                                        // Status reports go into the same list, so
                                        // CStatusReportMessage is usable as a CIncomingMessage.
                                        deviceInfo.Statistics.TotalIn++;
                                    }
                                } catch (Exception) {
                                    // Skipped entries stay in device memory; nothing is deleted
                                    // here.
                                    log.Log(CLogger.LogLevel.LOG_ERROR, "Unhandled SMS in inbox, skipping...");
                                }
                                // read nex header (don't forget to trim it, as always)
                                line = reader.ReadLine();
                                int len;
                                if (line != null) {
                                    line = line.Trim();
                                    len = line.Length;
                                } else
                                    len = 0;
                                // also skip any empty lines
                                while (line != null && len == 0) {
                                    line = reader.ReadLine();
                                    if (line != null) {
                                        line = line.Trim();
                                        len = line.Length;
                                    } else
                                        len = 0;
                                }
                            }
                            reader.Close();
                        }
                    }
                } else
                    throw new NotConnectedException();
            }
            // go through multipart msgs to see if we have all parts
            CheckMpMsgList(messageList);
        }

        /// <summary>
        /// A group is complete when its size equals mpMaxNo of its first part. Parts are then taken
        /// in sequence order: part 1 becomes the combined message, and each later part adds its
        /// text and memory index. At the last part, memIndex is set to -1 and the message is
        /// appended. For example, seq 1, 2, 3 stored at slots 4, 9, 2 give one message with
        /// mpMemIndex '4,9,2'. ReadMessages calls this after releasing _SYNC_.
        /// </summary>
        private void CheckMpMsgList(LinkedList<CIncomingMessage> messageList) {
            for (int i = 0; i < mpMsgList.Count; i++) {
                List<CIncomingMessage> mpMsgs = (List<CIncomingMessage>)mpMsgList[i];
                CIncomingMessage imsg = mpMsgs[0];
                bool isComplete = false;
                CIncomingMessage foundMsg = null;
                // Groups with missing parts are left for a later ReadMessages call.
                if (imsg.mpMaxNo == mpMsgs.Count) {
                    isComplete = true;
                    for (int j = 0; j < mpMsgs.Count; j++) {
                        for (int k = 0; k < mpMsgs.Count; k++) {
                            imsg = mpMsgs[k];
                            if (imsg.mpSeqNo == (j + 1)) {
                                if (imsg.mpSeqNo == 1) {
                                    foundMsg = imsg;
                                    foundMsg.mpMemIndex = "" + foundMsg.memIndex;
                                } else {
                                    foundMsg.AddText(imsg.Text);
                                    foundMsg.mpSeqNo = imsg.mpSeqNo;
                                    foundMsg.mpMemIndex += ((foundMsg.mpMemIndex.Length == 0) ? "" : ",") + imsg.memIndex;
                                    if (imsg.mpSeqNo == imsg.mpMaxNo) {
                                        // if last one add to list          
                                        foundMsg.memIndex = -1;
                                        // A memIndex of -1 is what DeleteMessage(CIncomingMessage)
                                        // reads as deleting every slot listed in mpMemIndex.
                                        messageList.AddLast(foundMsg);
                                        foundMsg = null;
                                    }
                                }
                                break;
                            }
                        }
                    }
                    // erase collection
                    mpMsgs.Clear();
                    mpMsgs = null;
                }
                // remove from list
                if (isComplete) {
                    // Decrementing i keeps the loop on the element that moved into the removed
                    // slot.
                    mpMsgList.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// Resets only the sent and failed counters, for all instances; TotalMessages and
        /// BlockedNumbersCount keep their values.
        /// </summary>
        public void ClearAllReports() {
            TotalSentMessages = 0;
            TotalFailedMessages = 0;
        }

        /// <summary>
        /// Asks the handler only while the flag is false; once the link is reported open, later
        /// calls return true without contacting the device.
        /// </summary>
        public bool KeepOnOpenGsmLink() {
            // keep the link with the GSM modem open
            if (!isTheLinkKeepOnOpen)
            {
                isTheLinkKeepOnOpen = atHandler.KeepGsmLinkOpen();
            }
            return isTheLinkKeepOnOpen;
        }
        /// <summary>
        /// The flag becomes false when CloseGsmLinkNow reports success, and that success is
        /// returned.
        /// </summary>
        public bool CloseGsmLink()
        {
            // closing the communication link with the GSM modem
            isTheLinkKeepOnOpen = !atHandler.CloseGsmLinkNow();
            return !isTheLinkKeepOnOpen;
        }
        #region send messages with charging
        /// <summary>
        /// Sends the numbers queued in the database, batch by batch, until none are left
        /// </summary>
        /// <param name="reportID">Report ID</param>
        /// <param name="PendingID">Pending ID used when the sending is paused</param>
        /// <param name="strTypeOfReport">Type of report passed to the processed event</param>
        public void SendMessage(int reportID, int PendingID, string strTypeOfReport)
        {
            // Runs until the database queue comes back empty: each pass loads the rows
            // SelectSendNo returns, converts them to messages and sends them one by one, then
            // queries again. An abort returns at once and skips SendingFinished. Otherwise that
            // event fires after the lock is released, also when the service was not connected.
            IsAtService = true;
            int len;
            int refNo = -1;
            countSent = 0;
            string pdu = "";
            log.Log(CLogger.LogLevel.LOG_SPLINFO, "Requesting Lock _SYNC_ in SendMessage()");
            COutgoingMessage outmsg = null;
            // _SYNC_ is held for the whole run, pauses included, so Connect, ReadMessages and
            // other sends on this instance wait until it ends.
            lock (_SYNC_)
            {
                log.Log(CLogger.LogLevel.LOG_SPLINFO, "_SYNC_ in SendMessage() Acquired");
                if (connected)
                {
                    // reopen the link to the GSM modem
                    atHandler.CloseGsmLinkNow();
                    // Closing first and then reopening gives each run a newly opened link; the
                    // results of both calls are ignored.
                    atHandler.KeepGsmLinkOpen();
                    // Ends only when the query returns no rows, or on abort.
                    while (true)
                    {
                        using (DataTable dt = NewEngine.SendNo.clsSendNo1.Instance.SelectSendNo())
                        {
                            if (dt.Rows.Count > 0)
                            {
                                List<COutgoingMessage> messageList = objclsTableToList.TableToList(dt);
                                GC.Collect();
                                foreach (COutgoingMessage message in messageList)
                                {
                                    // A waiting single-message request goes out through
                                    // SendMessage1 before the current queued message. SendMessage1
                                    // takes the same reentrant lock and resets countSent.
                                    if (IsSingleSMS)
                                    {
                                        this.SendMessage1(IsSendSingleoutmsg, 1, 1, "Normal",true);
                                        IsSingleSMS = false;
                                    }
                                    countSent++;
                                    outmsg = message; refNo = -1;
                                    // On pause, the current and all later messages of this batch
                                    // are saved as pending under PendingID. After resume the
                                    // pending record is deleted and the current message is sent;
                                    // an abort during the pause is caught by the check below.
                                    if (IsPaused)
                                    {
                                        SavePending(messageList.IndexOf(message), messageList, PendingID);
                                        WaitUntilResume();
                                        if (LatestPendingIDToDeleteWhenResume > 0)
                                            objPendingManager.DeletePendingMessage(LatestPendingIDToDeleteWhenResume);
                                    }
                                    // Returns inside the lock, so the finishing log and
                                    // SendingFinished below are skipped.
                                    if (IsAborted)
                                    {
                                        IsAborted = false;
                                        IsAtService = false;
                                        return;
                                    }

                                    if (StartSendSMS != null)
                                        StartSendSMS(this, new StartSendEventArgs(serialDriver.portName, outmsg.PersonName, outmsg.recipient, DateTime.Now, outmsg.text, strTypeOfReport));
                                    // if it's not multipart message
                                    if (!(outmsg.IsBig()))
                                    {
                                        // send single part of multipart (or standalone) message
                                        pdu = outmsg.GetPDU(smscNumber, 0, 0);
                                        // pdu holds two hex characters per octet, so len starts as
                                        // the whole PDU in octets; the lines below take off the
                                        // SMSC part before the count goes to the handler.
                                        len = pdu.Length;
                                        len /= 2;
                                        // remove SMSC field from TPDU length, if needed
                                        if (smscNumber == null)
                                        {
                                            // do nothing, use default
                                        }
                                        else if (smscNumber.Length == 0)
                                            len--;
                                        else {
                                            // remove user specified SMSC length
                                            int smscLen = smscNumber.Length;
                                            if (smscNumber[0] == '+')
                                                smscLen--;
                                            if (smscLen % 2 != 0)
                                                smscLen++;
                                            // For a given SMSC, the digits are counted without a
                                            // leading '+' and rounded up to even. fld_len is one
                                            // type octet plus one octet per two digits, and the
                                            // extra 1 is the length octet. Example: '+1234567' has
                                            // 7 digits, rounded to 8, so fld_len is (2 + 8) / 2 =
                                            // 5 and 6 octets come off; a 50-character PDU gives 25
                                            // - 6 = 19.
                                            int fld_len = (2 + smscLen) / 2;
                                            len -= (fld_len + 1);
                                        }
                                        // A negative refNo means the send failed; the handler's
                                        // value is used as-is.
                                        refNo = atHandler.SendMessage(len, pdu, serialDriver.portName);
                                        if (refNo >= 0)
                                        {
                                            outmsg.refNo = refNo;
                                            outmsg.dispatchDate = DateTime.Now;
                                        }
                                        else
                                            outmsg.dispatchDate = DateTime.MinValue; // init date
                                    }
                                    else
                                    {
                                        // send every part of the multipart message
                                        int part = 1;
                                        // Each part is built with the same outMpRefNo and its
                                        // 1-based part number. refNo keeps only the last part's
                                        // result, so the success test below is decided by the
                                        // final part.
                                        while (part <= outmsg.GetNoOfParts())
                                        {
                                            try
                                            {
                                                pdu = outmsg.GetPDU(smscNumber, outMpRefNo, part);
                                            }
                                            catch (System.Exception ex)
                                            {
                                                // Messages containing 'SerialDriver' are kept out of
                                                // the tooltip log; both kinds go to the database log
                                                // and the file log.
                                                if (!ex.Message.Contains("SerialDriver"))
                                                {
                                                    objclsDbUtilityLog.InsertData("Insert_ToolTip", "refno => " + serialDriver.portName + " " + ex.Message, DateTime.Now, clsTest.strTypeOfReport);
                                                    objclsDbUtilityLog.InsertData("Inser_Log", DateTime.Now, "SendMessage_CService", ex.Message);
                                                    objclsLog.Write(ex);
                                                }
                                                else
                                                {
                                                    objclsDbUtilityLog.InsertData("Inser_Log", DateTime.Now, "SendMessage_CService", ex.Message);
                                                    objclsLog.Write(ex);
                                                }
                                                // no stale PDU of the part before: this part is not sent
                                                pdu = "";
                                            }
                                            len = pdu.Length;
                                            len /= 2;
                                            // remove SMSC field from TPDU length, if needed
                                            if (smscNumber == null)
                                            {
                                                // do nothing, use default
                                            }
                                            else if (smscNumber.Length == 0)
                                                len--;
                                            else
                                            {
                                                // remove user specified SMSC length
                                                int smscLen = smscNumber.Length;
                                                if (smscNumber[0] == '+')
                                                    smscLen--;
                                                if (smscLen % 2 != 0)
                                                    smscLen++;
                                                int fld_len = (2 + smscLen) / 2;
                                                len -= (fld_len + 1);
                                            }
                                            // An empty pdu skips the send, and the part counts as
                                            // failed.
                                            refNo = pdu.Length > 0 ? atHandler.SendMessage(len, pdu, serialDriver.portName) : -1;
                                            part++;
                                        }
                                        // Advanced after every multipart message, sent or not, so
                                        // the next one gets a different reference.
                                        outMpRefNo++;
                                        outMpRefNo %= 65536;
                                    }
                                    // EndSendSMS fires before the result is recorded.
                                    if (EndSendSMS != null)
                                        EndSendSMS(this, new EndSendEventArgs(outmsg.text));
                                    bool isSend = false;
                                    // For single-part messages this repeats the refNo and
                                    // dispatchDate set above, and it also updates TotalOut and the
                                    // static counters.
                                    if (refNo >= 0)
                                    {
                                        outmsg.refNo = refNo;
                                        outmsg.dispatchDate = DateTime.Now;
                                        deviceInfo.Statistics.TotalOut++;
                                        isSend = true;
                                        Interlocked.Increment(ref TotalSentMessages);
                                    }
                                    else
                                    {
                                        outmsg.dispatchDate = DateTime.MinValue; // init date
                                        isSend = false;
                                        Interlocked.Increment(ref TotalFailedMessages);
                                    }

                                    // save the status into the database
                                    try
                                    {
                                        // Failures writing these rows are logged, and the loop
                                        // goes on.
                                        if (isSend)
                                        {
                                            NewEngine.DataBase.clsDBToolTip.Instnce.InsertToolTip("Sent To:  " + outmsg.recipient + " " + DateTime.Now.ToLongTimeString() + " -> " + serialDriver.portName, DateTime.Now, clsTest.strTypeOfReport);
                                            NewEngine.DataBase.clsDBStatusSend.Instnce.InsertStatusSend("Sent To:  " + outmsg.recipient + " " + DateTime.Now.ToLongTimeString() + " -> " + serialDriver.portName);
                                        }
                                        else
                                        {
                                            NewEngine.DataBase.clsDBToolTip.Instnce.InsertToolTip("Failed To:  " + outmsg.recipient + " " + DateTime.Now.ToLongTimeString() + " -> " + serialDriver.portName, DateTime.Now, clsTest.strTypeOfReport);
                                            NewEngine.DataBase.clsDBStatusSend.Instnce.InsertStatusSend("Failed To:  " + outmsg.recipient + " " + DateTime.Now.ToLongTimeString() + " -> " + serialDriver.portName);
                                        }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        objclsLog.Write(ex);
                                        objclsDbUtilityLog.InsertData("Inser_Log", DateTime.Now, "InsertToolTip from CService Engine", ex.Message);
                                    }

                                    try
                                    {
                                        if (MessageProcessed != null)
                                        {
                                            // msgProcessEventArgs is one instance reused for every
                                            // message, so a handler that keeps it sees the fields
                                            // of later messages.
                                            msgProcessEventArgs.index = outmsg.index;
                                            msgProcessEventArgs.datetime = DateTime.Now;
                                            msgProcessEventArgs.Destination = outmsg.recipient;
                                            msgProcessEventArgs.FlashSMS = outmsg.flashSms;
                                            msgProcessEventArgs.Message = outmsg.text;
                                            msgProcessEventArgs.PersonName = outmsg.PersonName;
                                            msgProcessEventArgs.PortName = serialDriver.portName;
                                            msgProcessEventArgs.Status = isSend;
                                            msgProcessEventArgs.TypeOfReport = strTypeOfReport;
                                            MessageProcessed(this, msgProcessEventArgs);
                                        }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        objclsLog.Write(ex);
                                        objclsDbUtilityLog.InsertData("Inser_Log", DateTime.Now, "InsertToolTip from CService Engine", ex.Message);
                                    }
                                }
                            }
                            else
                            {
                                // Queue empty: the while loop ends normally, so SendingFinished is
                                // raised.
                                IsAtService = false;
                                break;
                            }
                        }
                    }
                }
            }
            try
            {
                objclsDbUtilityLog.InsertData("Insert_ToolTip", serialDriver.portName + " Sending Finished", DateTime.Now, clsTest.strTypeOfReport);
                // Raised outside _SYNC_, unlike the per-message events.
                if (SendingFinished != null)
                {
                    SendingFinished(this, new EventArgs());
                    objclsDbUtilityLog.InsertData("Insert_ToolTip", "Sendig Finished", DateTime.Now, clsTest.strTypeOfReport);
                }
            }
            catch (System.Exception ex)
            {
                objclsLog.Write(ex);
                log.Log(CLogger.LogLevel.LOG_ERROR, ex.Message + "\r\n" + ex.StackTrace);
            }
            IsAtService = false;
        }
        #endregion
        #region send meesages without charging
        /// <summary>
        /// Sends the given messages
        /// </summary>
        /// <param name="messageList">messages to send </param>
        /// <param name="reportID">Report ID</param>
        public void SendMessage1(List<COutgoingMessage> messageList, int reportID, int PendingID, string strTypeOfReport, bool SingleSMS)
        {
            // Sends the given list once, in order. There are no pause, abort or blocked-number
            // checks and no pending records, and nothing is sent when not connected. Any exception
            // that escapes the per-message handlers goes to the file log and ends the run without
            // reaching the caller.
            try
            {
                int len;
                int refNo = -1;
                countSent = 0;
                string pdu = "";
                COutgoingMessage outmsg = null;
                lock (_SYNC_)
                {
                    if (connected)
                    {
                        // reopen the link to the GSM modem
                        atHandler.CloseGsmLinkNow();
                        atHandler.KeepGsmLinkOpen();
                        outmsg = null;
                        for (sendIndex = 0; sendIndex < messageList.Count; sendIndex++)
                        {
                            countSent++;
                            outmsg = messageList[sendIndex]; refNo = -1;
                            if (StartSendSMS != null)
                                StartSendSMS(this, new StartSendEventArgs(serialDriver.portName, outmsg.PersonName, outmsg.recipient, DateTime.Now, outmsg.text, strTypeOfReport));
                            // if it's not multipart message
                            if (!(outmsg.IsBig()))
                            {
                                // send single part of multipart (or standalone) message
                                try
                                {
                                    pdu = outmsg.GetPDU(smscNumber, 0, 0);
                                }
                                catch (Exception e)
                                {
                                    objclsLog.Write(e);
                                    // no stale PDU of the message before: this one is not sent and counts as failed
                                    pdu = "";
                                }
                                len = pdu.Length;
                                len /= 2;
                                // remove SMSC field from TPDU length, if needed
                                if (smscNumber == null)
                                {
                                    // do nothing, use default
                                }
                                else if (smscNumber.Length == 0)
                                    len--;
                                else
                                {
                                    // remove user specified SMSC length
                                    int smscLen = smscNumber.Length;
                                    if (smscNumber[0] == '+')
                                        smscLen--;
                                    if (smscLen % 2 != 0)
                                        smscLen++;
                                    int fld_len = (2 + smscLen) / 2;
                                    len -= (fld_len + 1);
                                }
                                log.Log(CLogger.LogLevel.LOG_SPLINFO, "Before sending SendMessage");
                                try
                                {
                                    refNo = pdu.Length > 0 ? atHandler.SendMessage(len, pdu, serialDriver.portName) : -1;
                                }
                                catch (Exception e)
                                {
                                    objclsLog.Write(e);
                                }
                                log.Log(CLogger.LogLevel.LOG_INFO, "After sending SendMessage");
                                if (refNo >= 0)
                                {
                                    outmsg.refNo = refNo;
                                    outmsg.dispatchDate = DateTime.Now;
                                }
                                else if (refNo == -5)
                                {
                                    // A result of -5 marks the service disconnected and raises
                                    // DeviceDisconnected without closing the port; later messages
                                    // in the list are still attempted.
                                    connected = false;
                                    if (DeviceDisconnected != null)
                                        DeviceDisconnected(this);
                                }
                                else
                                    outmsg.dispatchDate = DateTime.MinValue; // init date
                            }
                            else
                            {
                                // send all parts of multipart message
                                int j = 1;
                                // use a new reference on each send (do the same if you want do resend
                                // some message, it is upto user)
                                while (j <= outmsg.GetNoOfParts())
                                {
                                    try
                                    {
                                        pdu = outmsg.GetPDU(smscNumber, outMpRefNo, j);
                                    }
                                    catch (Exception e)
                                    {
                                        objclsLog.Write(e);
                                        pdu = "";
                                    }
                                    // Same length correction as for single-part messages.
                                    len = pdu.Length;
                                    len /= 2;
                                    // remove SMSC field from TPDU length, if needed
                                    if (smscNumber == null)
                                    {
                                        // do nothing, use default
                                    }
                                    else if (smscNumber.Length == 0)
                                        len--;
                                    else
                                    {
                                        // remove user specified SMSC length
                                        int smscLen = smscNumber.Length;
                                        if (smscNumber[0] == '+')
                                            smscLen--;
                                        if (smscLen % 2 != 0)
                                            smscLen++;
                                        int fld_len = (2 + smscLen) / 2;
                                        len -= (fld_len + 1);
                                    }
                                    try
                                    {
                                        refNo = pdu.Length > 0 ? atHandler.SendMessage(len, pdu, serialDriver.portName) : -1;
                                    }
                                    catch (Exception e)
                                    {
                                        objclsLog.Write(e);
                                    }
                                    j++;
                                }
                                outMpRefNo++;
                                outMpRefNo %= 65536;
                            }
                            if (EndSendSMS != null)
                                EndSendSMS(this, new EndSendEventArgs(outmsg.text));
                            bool isSend = false;
                            if (refNo >= 0)
                            {
                                outmsg.refNo = refNo;
                                outmsg.dispatchDate = DateTime.Now;
                                deviceInfo.Statistics.TotalOut++;
                                isSend = true;
                                Interlocked.Increment(ref TotalSentMessages);
                            }
                            else
                            {
                                outmsg.dispatchDate = DateTime.MinValue; // init date
                                isSend = false;
                                Interlocked.Increment(ref TotalFailedMessages);
                            }

                            // save the status into the database
                            try
                            {
                                if (isSend)
                                {
                                    objclsDbUtilityLog.InsertData("Insert_ToolTip", "Sent To:  " + outmsg.recipient + " " + DateTime.Now.ToLongTimeString(), DateTime.Now, clsTest.strTypeOfReport);
                                    objclsDbUtilityLog.InsertData("Insert_StatusSend", "Sent To:  " + outmsg.recipient + " " + DateTime.Now.ToLongTimeString());
                                }
                                else
                                {
                                    objclsDbUtilityLog.InsertData("Insert_ToolTip", "Failed To:  " + outmsg.recipient + " " + DateTime.Now.ToLongTimeString(), DateTime.Now, clsTest.strTypeOfReport);
                                    objclsDbUtilityLog.InsertData("Insert_StatusSend", "Failed To:  " + outmsg.recipient + " " + DateTime.Now.ToLongTimeString());
                                }
                            }
                            catch (Exception ex)
                            {
                                objclsDbUtilityLog.InsertData("Inser_Log", DateTime.Now, "InsertToolTip from CService Engine", ex.Message);
                                objclsLog.Write(ex);
                            }

                            try
                            {
                                // Unlike SendMessage, a new MessageProcessedEventArgs is built for
                                // each message.
                                if (MessageProcessed != null)
                                {
                                    MessageProcessed(this,
                                                     new MessageProcessedEventArgs(outmsg.index, serialDriver.portName, outmsg.PersonName, outmsg.recipient, DateTime.Now, isSend, outmsg.text, strTypeOfReport));
                                }
                            }
                            catch (Exception ex)
                            {
                                log.Log(CLogger.LogLevel.LOG_ERROR, ex.Message + "\r\n" + ex.StackTrace);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
            }
        }
        #endregion
        #region send loaded messages
        /// <summary>
        /// Sends MessageListToSend once, skipping blocked recipients, with pause, resume and abort
        /// checked between messages. All three flags are cleared on entry, so a pause or abort set
        /// before the call is ignored. A normal finish deletes the pending record pendingId and
        /// raises SendingFinished, also when not connected; an abort returns before that.
        /// </summary>
        public void SendLoadedMessages(int reportID,int pendingId,string strTypeOfReport) {
            IsAborted = false;
            IsResumed = false;
            IsPaused = false;
            IsAtService = true;
            List<COutgoingMessage> ml = MessageListToSend;
            int refNo = -1;
            string pdu="";
            log.Log(CLogger.LogLevel.LOG_SPLINFO, "Requesting Lock _SYNC_ in at SendLoadedMessage()");
            COutgoingMessage o = null;
            lock (_SYNC_) {
                log.Log(CLogger.LogLevel.LOG_SPLINFO, "Lock _SYNC_ acquired in at SendLoadedMessage()");
                // make sure we are connected
                if (connected) {
                    // reopen the link to the GSM modem
                    atHandler.CloseGsmLinkNow();
                    atHandler.KeepGsmLinkOpen();
                    o = null;
                    // Blocked recipients are checked before the pause and abort flags, so a pause
                    // or abort is noticed only at the next recipient that isn't blocked.
                    for (int i = 0;i<ml.Count;i++) {
                        o = ml[i];
                        log.Log(CLogger.LogLevel.LOG_SPLINFO, "Going to CheckIsItThere at SendLoadedMessage");

                        // Blocked recipients are counted and reported through MessageBlocked. They
                        // get no report row, no send events and no sent or failed count.
                        if (objBlockedNumbers.IsThisNumberBlocked(o.recipient))
                        {
                            BlockedNumbersCount++;
                            if (MessageBlocked != null)
                            {
                                MessageBlocked(this, new MessageBlockedEventArgs(o.recipient, o.text));
                            }
                        }
                        else
                        {
                            log.Log(CLogger.LogLevel.LOG_SPLINFO, "Finished CheckIsItThere at SendLoadedMessage");
                            refNo = -1;
                            // Abort saves the current and all later messages as pending under
                            // pendingId. It then returns inside the lock without deleting that
                            // record or raising SendingFinished.
                            if (IsAborted)
                            {
                                log.Log(CLogger.LogLevel.LOG_SPLINFO, "Inside of Pause SendLoadedMessage");
                                IsAborted = false;
                                SavePending(i, ml, pendingId);
                                IsAtService = false;
                                return;
                            }
                            else if (IsPaused)
                            {
                                // Pause saves the same pending list, then blocks in
                                // WaitUntilResume while still holding _SYNC_.
                                log.Log(CLogger.LogLevel.LOG_SPLINFO, "Inside of Aborted SendLoadedMessage");
                                SavePending(i, ml, pendingId);
                                WaitUntilResume();
                                // An abort during the pause keeps the pending list just saved.
                                if (IsAborted)
                                {
                                    IsAborted = false;
                                    IsAtService = false;
                                    return;
                                }
                                // On resume the saved record is deleted and the current message is
                                // sent; the ID was stored by SavePending.
                                if (LatestPendingIDToDeleteWhenResume > 0)
                                    objPendingManager.DeletePendingMessage(LatestPendingIDToDeleteWhenResume);
                            }

                            if (StartSendSMS != null)
                                StartSendSMS(this, new StartSendEventArgs(serialDriver.portName, o.PersonName, o.recipient, DateTime.Now, o.text, strTypeOfReport));
                            // if it's not multipart message
                            if (!(o.IsBig()))
                            {
                                // send single part of multipart (or standalone) message
                                log.Log(CLogger.LogLevel.LOG_SPLINFO, "Going to GetPDU SendLoadedMessage");
                                try
                                {
                                    pdu = o.GetPDU(smscNumber, 0, 0);
                                }
                                catch (Exception e)
                                {
                                    log.Log(CLogger.LogLevel.LOG_ERROR, e.Message + "\r\n" + e.StackTrace);
                                    // no stale PDU of the message before: this one is not sent and counts as failed
                                    pdu = "";
                                }
                                log.Log(CLogger.LogLevel.LOG_SPLINFO, "Finished to GetPDU SendLoadedMessage");
                                int len = pdu.Length;
                                len /= 2;
                                // remove SMSC field from TPDU length, if needed
                                if (smscNumber == null)
                                {
                                    // do nothing, use default
                                }
                                else if (smscNumber.Length == 0)
                                    len--;
                                else
                                {
                                    // remove user specified SMSC length
                                    int smscLen = smscNumber.Length;
                                    if (smscNumber[0] == '+')
                                        smscLen--;
                                    if (smscLen % 2 != 0)
                                        smscLen++;
                                    int fld_len = (2 + smscLen) / 2;
                                    len -= (fld_len + 1);
                                }
                                log.Log(CLogger.LogLevel.LOG_INFO, "Before sending SendLoadedMessage");
                                try
                                {
                                    // refNo was reset to -1 for this message, so an empty PDU or a
                                    // thrown send leaves it negative and the message counts as
                                    // failed.
                                    refNo = pdu.Length > 0 ? atHandler.SendMessage(len, pdu, serialDriver.portName) : -1;
                                }
                                catch (Exception e)
                                {
                                    log.Log(CLogger.LogLevel.LOG_ERROR, e.Message + "\r\n" + e.StackTrace);
                                }
                                
                                log.Log(CLogger.LogLevel.LOG_INFO, "After sending SendLoadedMessage");
                                if (refNo >= 0)
                                {
                                    o.refNo = refNo;
                                    o.dispatchDate = DateTime.Now;

                                }
                                else
                                    o.dispatchDate = DateTime.MinValue; // init date
                            }
                            else {
                                // send all parts of multipart message
                                int j = 1;
                                // use a new reference on each send (do the same if you want do resend
                                // some message, it is upto user)
                                while (j <= o.GetNoOfParts()) {
                                    try
                                    {
                                        pdu = o.GetPDU(smscNumber, outMpRefNo, j);
                                    }
                                    catch (Exception e)
                                    {
                                        log.Log(CLogger.LogLevel.LOG_ERROR, e.Message + "\r\n" + e.StackTrace);
                                        pdu = "";
                                    }
                                    int len = pdu.Length;
                                    len /= 2;
                                    // remove SMSC field from TPDU length, if needed
                                    if (smscNumber == null) {
                                        // do nothing, use default
                                    } else if (smscNumber.Length == 0)
                                        len--;
                                    else {
                                        // remove user specified SMSC length
                                        int smscLen = smscNumber.Length;
                                        if (smscNumber[0] == '+')
                                            smscLen--;
                                        if (smscLen % 2 != 0)
                                            smscLen++;
                                        int fld_len = (2 + smscLen) / 2;
                                        len -= (fld_len + 1);
                                    }
                                    try
                                    {
                                        refNo = pdu.Length > 0 ? atHandler.SendMessage(len, pdu, serialDriver.portName) : -1;
                                    }
                                    catch (Exception e)
                                    {
                                        objclsLog.Write(e);
                                    }
                                   
                                    j++;
                                }
                                outMpRefNo++;
                                outMpRefNo %= 65536;
                            }
                            if (EndSendSMS != null)
                                EndSendSMS(this, new EndSendEventArgs(o.text));
                            bool isSend = false;
                            if (refNo >= 0) {
                                o.refNo = refNo;
                                o.dispatchDate = DateTime.Now;
                                deviceInfo.Statistics.TotalOut++;
                                isSend = true;
                                Interlocked.Increment(ref TotalSentMessages);
                            } else {
                                o.dispatchDate = DateTime.MinValue; // init date
                                isSend = false;
                                Interlocked.Increment(ref TotalFailedMessages);
                            }
                            // Each attempted message gets a report row under reportID with its
                            // result and this service's IPAddress.
                            objReportManager.AddToReport(reportID, serialDriver.portName, o.PersonName, o.recipient, o.text, DateTime.Now, isSend, IPAddress);

                            try {
                                if (MessageProcessed != null) {
                                    MessageProcessed(this,
                                        new MessageProcessedEventArgs(o.index, serialDriver.portName, o.PersonName, o.recipient, DateTime.Now, isSend, o.text, strTypeOfReport));
                                }
                            } catch (Exception e) {
                                log.Log(CLogger.LogLevel.LOG_ERROR, e.Message + "\r\n" + e.StackTrace);
                            }
                        }

                    }
                }
            }
            try {
                // Removes whatever pending record has this ID, including one saved earlier in this
                // run before a resume.
                objPendingManager.DeletePendingMessage(pendingId);
                if (SendingFinished != null) {
                    SendingFinished(this, new EventArgs());
                }
            } catch (Exception e) {
                log.Log(CLogger.LogLevel.LOG_ERROR, e.Message + "\r\n" + e.StackTrace);
            }
            IsAtService = false;


        }
        #endregion
        /// <summary>
        /// Writes messageList[i] and every later entry as pending rows under pendingID, numbered on
        /// from the highest detail ID in storage. With a last ID of 40 and three messages left, the
        /// rows get 41, 42 and 43. It also records pendingID for deletion after resume. A failed
        /// save is logged and not rethrown. Callers hold _SYNC_, so the lock order is _SYNC_ then
        /// WritterLock.
        /// </summary>
        private void SavePending(int i, List<COutgoingMessage> messageList, int pendingID)
        {
            using (DataTable SendingDataTable = objPendingManager.GetSampleMessageTable())
            {
                log.Log(CLogger.LogLevel.LOG_SPLINFO, "Wating for WritterLock");
                // WritterLock is static, so saves from every CService instance, and the last ID
                // they start from, are serialized against each other.
                lock (WritterLock)
                {
                    int lastDetailID = objPendingManager.GetLastPendingDetailID();
                    log.Log(CLogger.LogLevel.LOG_SPLINFO, "WritterLock Acquired");
                    LatestPendingIDToDeleteWhenResume = pendingID;
                    string PersonName = "";
                    for (; i < messageList.Count; i++)
                    {
                        // An empty person name is stored as null. The values must follow the
                        // column order of the table GetSampleMessageTable returns.
                        PersonName = (messageList[i].PersonName == "") ? null : messageList[i].PersonName;
                        SendingDataTable.Rows.Add(lastDetailID += 1, pendingID, messageList[i].recipient, messageList[i].text,
                            PersonName,this.serialDriver.portName);
                    }
                    try
                    {
                        objPendingManager.SavePendingMessage(SendingDataTable);
                    }
                    catch (Exception e)
                    {
                        log.Log(CLogger.LogLevel.LOG_ERROR, "Error when save pending list.\r\n" + e.Message + e.StackTrace);
                    }
                    // The count logged is the number of rows built, whether or not the save
                    // succeeded.
                    log.Log(CLogger.LogLevel.LOG_SPLINFO, "Pending messages saved " + SendingDataTable.Rows.Count + " messages unable to send.");
                }
                log.Log(CLogger.LogLevel.LOG_SPLINFO, "WritterLock Released");
            }
        }

        /// <summary>
        /// Polls once a second with no timeout. It returns on resume or abort and clears IsPaused
        /// and IsResumed. IsAborted stays set so the caller can act on it.
        /// </summary>
        private void WaitUntilResume() {
            while (true) {
                if (IsResumed || IsAborted) {
                    IsPaused = false;
                    IsResumed = false;
                    break;
                } else
                    Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Example: a reply of '\r\n+CREG: 0,1\r\n\r\nOK\r\n' loses its OK block, all whitespace
        /// and '+CREG:', leaving '0,1'. list[1] is then '1', which means the home network. Only the
        /// second field is read. With no timeout, a device that keeps answering state 2 holds
        /// Connect, and _SYNC_, in this loop.
        /// </summary>
        private bool WaitForNetworkRegistration() {
            Regex r1 = new Regex(@"\s+OK\s+", RegexOptions.IgnoreCase);
            Regex r2 = new Regex(@"\s+", RegexOptions.IgnoreCase);
            Regex r3 = new Regex(@"\+CREG:", RegexOptions.IgnoreCase);
            bool isRegistered = false;
            // Polls every 5 seconds. The loop ends on state 1 or 5, when the reply contains ERROR
            // after its first character, or by throwing on states 0, 3 and 4. Parse failures and
            // unlisted states are retried.
            while (true) {
                string resp = atHandler.GetNetworkRegistration();
                // something is terribly wrong, AT+CREG? returned ERROR
                if (resp.IndexOf("ERROR") > 0) {
                    isRegistered = false;
                    break;
                }
                // remove whitespace for parsing
                resp = r3.Replace(r2.Replace(r1.Replace(resp, ""), ""), "");
                try {
                    string[] list = resp.Split(new char[] { ',' });
                    switch (Int16.Parse(list[1])) {
                        case 0:
                            // oops, can't register to network automatically
                            log.Log(CLogger.LogLevel.LOG_ERROR, "GSM: Auto-registration disabled!");
                            throw new OopsException("GSM Network Auto-Registration disabled!");
                        case 1:
                            // home network
                            log.Log(CLogger.LogLevel.LOG_INFO, "GSM: Registered to home network.");
                            isRegistered = true;
                            break;
                        case 2:
                            // not really, it's still searching... wait and repeat query
                            log.Log(CLogger.LogLevel.LOG_WARNING, "GSM: Not registered, searching for network...");
                            break;
                        case 3:
                            // registration denied
                            log.Log(CLogger.LogLevel.LOG_ERROR, "GSM: Network registration denied!");
                            throw new OopsException("GSM Network Registration denied!");
                        case 4:
                            // unknown registration state
                            log.Log(CLogger.LogLevel.LOG_ERROR, "GSM: Unknown registration error!");
                            throw new OopsException("GSM Network Registration error!");
                        case 5:
                            // foreign network / roaming
                            log.Log(CLogger.LogLevel.LOG_INFO, "GSM: Registered to foreign network (roaming).");
                            isRegistered = true;
                            break;
                    }
                    // The breaks inside the switch only leave the switch; this one ends the
                    // polling loop.
                    if (isRegistered)
                        break;
                } catch (OopsException) {
                    // a denied or disabled registration ends Connect, which reports it
                    throw;
                } catch {
                    // don't do anything, just wait a while and retry
                    log.Log(CLogger.LogLevel.LOG_WARNING, "waitForNetworkRegistration(): Invalid response, keep searching for network...");
                }
                Thread.Sleep(5000);
            }
            return isRegistered;
        }

        /// <summary>
        /// A stored PDU starts with the SMSC length in octets, and (n + 1) * 2 skips that length
        /// octet and the SMSC, so '07' moves pos to 16. The two low bits of the next octet are the
        /// message type indicator, where 00 is SMS-DELIVER.
        /// </summary>
        private bool IsIncomingMessage(string pdu) {
            // skip smsc info
            int pos = Int16.Parse(pdu.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
            pos = (pos + 1) * 2;
            // first byte is SMS-DELIVER first octet
            int msgType = Int16.Parse(pdu.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber);
            if ((msgType & 0x03) == 0x00) // if 00, then true
                return true;
            else
                return false;
        }

        /// <summary>
        /// Uses the same SMSC skip as IsIncomingMessage. Only bit 1 is tested, so type indicators
        /// 10 (SMS-STATUS-REPORT) and 11 both pass. ReadMessages tests IsIncomingMessage first.
        /// </summary>
        private bool IsStatusReportMessage(string pdu) {
            // skip smsc info
            int pos = Int16.Parse(pdu.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
            pos = (pos + 1) * 2;
            // first byte is the message type octet
            int msgType = Int16.Parse(pdu.Substring(pos, 2), System.Globalization.NumberStyles.HexNumber);
            if ((msgType & 0x02) == 0x02) // if bit 1 is set, then true
                return true;
            else
                return false;
        }

        #region private device info getters

        /// <summary>
        /// Returns 'N/A' for an ERROR reply, with or without a numeric code. Otherwise it strips
        /// the OK block and then every whitespace character, so a reply of 'AB 12' comes back as
        /// 'AB12'.
        /// </summary>
        private string GetManufacturer() {
            Regex r1 = new Regex(@"\s*[\x00-\x7F]*\s+ERROR(?:: \d+)?\s+", RegexOptions.IgnoreCase);
            Regex r2 = new Regex(@"\s+OK\s+", RegexOptions.IgnoreCase);
            Regex r3 = new Regex(@"\s+", RegexOptions.IgnoreCase);
            string resp = atHandler.GetManufacturer();
            if (r1.Match(resp).Success)
                return VALUE_NOT_REPORTED;
            else
                resp = r3.Replace(r2.Replace(resp, ""), "");
            return resp;
        }

        /// <summary>
        /// Same reply handling as GetManufacturer.
        /// </summary>
        private string GetModel() {
            Regex r1 = new Regex(@"\s*[\x00-\x7F]*\s+ERROR(?:: \d+)?\s+", RegexOptions.IgnoreCase);
            Regex r2 = new Regex(@"\s+OK\s+", RegexOptions.IgnoreCase);
            Regex r3 = new Regex(@"\s+", RegexOptions.IgnoreCase);
            string resp = atHandler.GetModel();
            if (r1.Match(resp).Success)
                return VALUE_NOT_REPORTED;
            else
                resp = r3.Replace(r2.Replace(resp, ""), "");
            return resp;
        }

        /// <summary>
        /// Same reply handling as GetManufacturer.
        /// </summary>
        private string GetSerialNo() {
            Regex r1 = new Regex(@"\s*[\x00-\x7F]*\s+ERROR(?:: \d+)?\s+", RegexOptions.IgnoreCase);
            Regex r2 = new Regex(@"\s+OK\s+", RegexOptions.IgnoreCase);
            Regex r3 = new Regex(@"\s+", RegexOptions.IgnoreCase);
            string resp = atHandler.GetSerialNo();
            if (r1.Match(resp).Success)
                return VALUE_NOT_REPORTED;
            else
                resp = r3.Replace(r2.Replace(resp, ""), "");
            return resp;
        }

        /// <summary>
        /// Returns a fixed text and sends no command to the device.
        /// </summary>
        private string GetImsi() {
            return "** MASKED **";
        }

        /// <summary>
        /// Same reply handling as GetManufacturer.
        /// </summary>
        private string GetSwVersion() {
            Regex r1 = new Regex(@"\s*[\x00-\x7F]*\s+ERROR(?:: \d+)?\s+", RegexOptions.IgnoreCase);
            Regex r2 = new Regex(@"\s+OK\s+", RegexOptions.IgnoreCase);
            Regex r3 = new Regex(@"\s+", RegexOptions.IgnoreCase);
            string resp = atHandler.GetSwVersion();
            if (r1.Match(resp).Success)
                return VALUE_NOT_REPORTED;
            else
                resp = r3.Replace(r2.Replace(resp, ""), "");
            return resp;
        }

        /// <summary>
        /// An ERROR reply gives 0. Otherwise the cleaned reply is split on ':' and ',' and the
        /// third field is used: '+CBC: 0,80' becomes '+CBC:0,80', then '+CBC', '0', '80', giving
        /// 80. A missing or non-numeric field leaves 0.
        /// </summary>
        private int GetBatteryLevel() {
            Regex r1 = new Regex(@"\s*[\x00-\x7F]*\s+ERROR(?:: \d+)?\s+", RegexOptions.IgnoreCase);
            Regex r2 = new Regex(@"\s+OK\s+", RegexOptions.IgnoreCase);
            Regex r3 = new Regex(@"\s+", RegexOptions.IgnoreCase);
            string resp = atHandler.GetBatteryLevel();
            if (r1.Match(resp).Success)
                return 0;
            else
                resp = r3.Replace(r2.Replace(resp, ""), "");
            string[] list = resp.Split(new char[] { ':', ',' });
            int ret = 0;
            if (list.GetUpperBound(0) >= 2)
                Int32.TryParse(list[2], out ret);
            return ret;
        }

        /// <summary>
        /// Takes the second field as the raw signal value and scales 0 to 31 to a percentage with
        /// integer arithmetic. '+CSQ: 20,99' gives 20, and 20 * 100 / 31 = 64. ERROR or a missing
        /// field gives 0.
        /// </summary>
        private int GetSignalLevel() {
            Regex r1 = new Regex(@"\s*[\x00-\x7F]*\s+ERROR(?:: \d+)?\s+", RegexOptions.IgnoreCase);
            Regex r2 = new Regex(@"\s+OK\s+", RegexOptions.IgnoreCase);
            Regex r3 = new Regex(@"\s+", RegexOptions.IgnoreCase);
            string resp = atHandler.GetSignalLevel();
            if (r1.Match(resp).Success)
                return 0;
            else
                resp = r3.Replace(r2.Replace(resp, ""), "");
            string[] list = resp.Split(new char[] { ':', ',' });
            int ret = 0;
            if (list.GetUpperBound(0) >= 1)
                Int32.TryParse(list[1], out ret);
            ret = ret * 100 / 31;
            return ret;
        }

        #endregion

        /// <summary>
        /// MessageProcessed, StartSendSMS and EndSendSMS fire per message on the sending thread
        /// while _SYNC_ is held; SendingFinished fires after it is released.
        /// </summary>
        public event MessageProcessedEventHandler MessageProcessed;
        public event EventHandler SendingFinished;
        /// <summary>
        /// Raised only by SendLoadedMessages.
        /// </summary>
        public event MessageBlockedHandler MessageBlocked;
        public event ConnectedEventHandler DeviceConnected;
        /// <summary>
        /// Raised by Disconnect, and by SendMessage1 when the handler returns -5.
        /// </summary>
        public event DisConnectedEventHandler DeviceDisconnected;
        public event StartSendEventHandler StartSendSMS;
        public event EndSendEventHandler EndSendSMS;

        MessageProcessedEventArgs msgProcessEventArgs = new MessageProcessedEventArgs();

        /// <summary>
        /// Set by SavePending to the pending ID it wrote; after a resume, the send loops delete
        /// that record when the value is above 0.
        /// </summary>
        private int LatestPendingIDToDeleteWhenResume = 0;

        clsDBUtilityLog objclsDbUtilityLog = new clsDBUtilityLog();
        public static System.Object WritterLock = new object();
        /// <summary>
        /// File log in the application's base directory, written by the send paths when they catch
        /// exceptions.
        /// </summary>
        clsLog objclsLog = new clsLog(AppDomain.CurrentDomain.BaseDirectory + "\\log.txt", 10000);
    }
}
