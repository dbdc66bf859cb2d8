/*
 * Drives one or more phones on serial ports as SMS senders, each kept as a CService in the static
 * service list that every send, status and disconnect method reads and several of them shrink.
 * Phones join that list through ConnectThread, which also wires the per-message and start/end
 * events. Bulk sends (SendNew, SendNewDynamic, and SendNewSchedule, where every schedule resume
 * ends) start one BackgroundWorker per phone, and the last worker to return writes the finished
 * marker. Each processed message reaches ser_MessageProcessed, which stores a report row and
 * deletes the matching pending row according to the message's report type. Pause, resume and stop
 * work only through flags set on every listed service, and speed figures come from a clsMain
 * instance whose events are written back to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using SMS_Library;
using System.Threading;
using System.Timers;
using System.IO.Ports;
using System.Reflection;
using System.IO;
using System.ServiceProcess;
using System.ComponentModel;
using System.Configuration.Install;

using NewEngine;
using NewEngine.DataBase;
using NewEngine.SendingSMSList;
using NewEngine.SendNo;
using NewEngine.ReportPending;
using NewEngine.PausingSMS;

namespace NewEngine
{
    /// <summary>
    /// Derives from MarshalByRefObject, so a caller in another application domain gets a proxy and
    /// every call runs on this instance; the many static fields below are still shared by every
    /// instance within the same domain.
    /// </summary>
    public class clsTest : MarshalByRefObject
    {
        #region Variable

        List<List<COutgoingMessage>> SpilitedList = new List<List<COutgoingMessage>>();

        /// <summary>
        /// Shared by all instances and threads. ConnectThread and ConnectSingleMobile add to it,
        /// while DisConnectSinglePort_DoWork, the Dynamic and Schedule workers, ConnectedPorts,
        /// ConStatusAllMobile and PortStatus remove from it. Single sends and CurrentStatus always
        /// use index 0, so they need at least one entry.
        /// </summary>
        public static List<CService> service = new List<CService>();

        /// <summary>
        /// Not used by the single sends: each builds its own list for service[0], so a second send
        /// cannot clear or replace the message of one still being sent.
        /// </summary>
        public static List<COutgoingMessage> outmsg = new List<COutgoingMessage>();

        /// <summary>
        /// Overwritten from the GroupName column each time a bulk send finds a send_no row, and
        /// stamped on every report ser_MessageProcessed writes, so all phones in one run carry the
        /// last value read.
        /// </summary>
        public static string strGroupNamme = string.Empty;

        /// <summary>
        /// Passed as the type of the "Sendig Finished" tooltip that ser_MessageProcessed writes.
        /// </summary>
        public static string strTypeOfReport = string.Empty;

        public static bool PauseSendSMS = false;

        private List<string> ConnectedPort = new List<string>();

        public static int FailedSMSCount = 0;

        public static bool DisConnectSingleMobile = false;

        public static int SentSMSCount = 0;

        public static bool StopEndScheduleTimer = false;

        static int i = 0;

        public static bool StopDyanmicSMS = false;

        /// <summary>
        /// ser_MessageProcessed compares its running sent count with this value and writes the
        /// finished tooltip on the message where the two are equal.
        /// </summary>
        public static int SendListCount = 0;

        /// <summary>
        /// Holds the message text of the latest start event; strEnd does the same for end events,
        /// and Message returns this one.
        /// </summary>
        public static string strStart = string.Empty;

        public static string strEnd = string.Empty;

        /// <summary>
        /// CountStart and CountEnd tally start and end events from all phones together; no send
        /// method resets them.
        /// </summary>
        public static int CountStart = 0;

        public static int CountEnd = 0;

        /// <summary>
        /// Result slot for ConStatusByATCommand. StatusByATCommand reads it back after the call, so
        /// a concurrent probe on the same instance can replace it in between.
        /// </summary>
        public bool ConStatusATCommand = false;

        string strPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        System.Timers.Timer tmrConnection = new System.Timers.Timer();

        System.Timers.Timer tmrDisConnection = new System.Timers.Timer();

        private System.Timers.Timer tmrConnectionStatus = new System.Timers.Timer();

        private clsSpilitList objClsSpilitList = new clsSpilitList();

        private clsTableToList objclsTableToList = new clsTableToList();

        private clsSaveReport objclsSaveReport = new clsSaveReport();

        private clsSavePending objclsSavePending = new clsSavePending();

        private clsSavePause objclsSavePause = new clsSavePause();

        private clsSaveScheduleReport objclsSaveScheduleReport = new clsSaveScheduleReport();

        private clsDBUtility objclsDBUtility = new clsDBUtility();

        private clsDBUtilityLog objclsDbUtilityLog = new clsDBUtilityLog();

        private clsSaveSchedulePending objclsSaveScheulePending = new clsSaveSchedulePending();

        private clsSavePauseDynamic objclsSavePauseDynamic = new clsSavePauseDynamic();

        private BackgroundWorker bgwrConStatus = new BackgroundWorker();

        private Class1 objcls1 = new Class1();

        /// <summary>
        /// Counts ser_MessageProcessed calls across every phone and every send since the class was
        /// loaded; none of the send methods resets it.
        /// </summary>
        private static int sent = 0;

        /// <summary>
        /// Source of the speed figures: the device start and end events drive its start and stop,
        /// and its getSpeed and GetTotalSms_Bytes events go to the handlers the constructor
        /// attaches.
        /// </summary>
        clsMain mainObj = new clsMain();

        /// <summary>
        /// The log file sits in the application base directory, which can differ from the assembly
        /// folder that strPath and strPathLog point to.
        /// </summary>
        clsLog objclsLog = new clsLog(AppDomain.CurrentDomain.BaseDirectory + "log.txt", 10000);

        static string strPathLog = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        object[] obj = new object[1];

        /// <summary>
        /// Number of workers the current bulk send started. The worker whose Interlocked.Increment
        /// of FinishedCount reaches it ends the run. This field is static, while FinishedCount
        /// belongs to the instance, and every bulk send resets both.
        /// </summary>
        private static int RunningListCount = 0;

        private int FinishedCount = 0;

        /// <summary>
        /// Set true by a successful ConnectThread and overwritten by CurrentStatus;
        /// ResumeScheduleByDateWise will not start while it is false.
        /// </summary>
        private static bool MobileConnected = false;

        /// <summary>
        /// Read from the send_no row just as strGroupNamme is, and stamped on each report; inside
        /// SendSingleSMS a parameter of the same name hides this field.
        /// </summary>
        public static bool FlashSMS = false;

        public static string strScheduleName;

        /// <summary>
        /// hourSpeed and minSpeed keep the last mainObj speed for each period; mainObj_getSpeed
        /// updates only the one that matches interval.
        /// </summary>
        public static double hourSpeed = 0;

        public static double minSpeed = 0;

        /// <summary>
        /// Copy of the value last given to mainObj.Interval. It starts at 0, which matches neither
        /// period in mainObj_getSpeed.
        /// </summary>
        private int interval = 0;

        public string strPresentBytes = "";

        public string strTotalSMSCount = "";

        /// <summary>
        /// Last Present_bytes figure seen by mainObj_GetTotalSms_Bytes; Speed returns it.
        /// </summary>
        private static double speed = 0;

        /// <summary>
        /// True from the start of a bulk send until its last worker returns or StopListSMS runs.
        /// </summary>
        public static bool SendingSMS = false;
        #endregion

        public clsTest()
        {
            // Each clsTest gets its own clsMain, so these handlers read this instance's mainObj,
            // but the speed values they store are static and shared.
            mainObj.getSpeed += new SpeedEventHandler(mainObj_getSpeed);
            mainObj.GetTotalSms_Bytes += new SpeedEventHandler(mainObj_GetTotalSms_Bytes);
        }

        #region Connect Port At Start/stop

        public bool Connect(string strPortNo)
        {
            try
            {
                // Returns true as soon as the thread starts. Whether the phone actually connected
                // shows only later, in the service list, because ConnectThread reports failures
                // only to the logs. The catch covers creating and starting the thread and nothing
                // more.
                ThreadStart start = delegate
                {
                    ConnectThread(strPortNo);
                };
                Thread t = new Thread(start);
                t.Start();

                return true;
            }
            catch (Exception ex)
            {
                objclsDbUtilityLog.InsertData("Inser_Log", new object[]{DateTime.Now,
                "ConnectEngine",
                (ex.InnerException ?? ex).ToString()});

                objclsLog.Write(ex);
                return false;
            }
        }

        #endregion

        #region Connect

        public bool ConnectSingleMobile(string strPortNo)
        {
            // Connects on the calling thread. Unlike ConnectThread, it attaches no event handlers,
            // leaves MobileConnected unchanged and writes no connection status row.
            CService ser = new CService(strPortNo, 1, "", "");

            ser.Connect();

            if (ser.Connected)
            {
                service.Add(ser);
            } 
            return ser.Connected;
        }

        private void ConnectThread(string strPortName)
        {
            try
            {
                CService ser = new CService(strPortName, 1, "", "");

                ser.Connect();

                // The connection gets five seconds before Connected is read. A phone that still
                // reads as disconnected is not added, and nothing is logged for it.
                Thread.Sleep(5000);

                if (ser.Connected)
                {
                    // The handlers are attached before the service joins the list, so any bulk
                    // send that picks it up already reports through ser_MessageProcessed and the
                    // start/end handlers.
                    ser.MessageProcessed += new MessageProcessedEventHandler(ser_MessageProcessed);

                    ser.DeviceDisconnected += new DisConnectedEventHandler(Device_DeviceDisconnected);

                    ser.StartSendSMS += new StartSendEventHandler(Device_StartSendSMS);

                    ser.EndSendSMS += new EndSendEventHandler(Device_EndSendSMS);

                    service.Add(ser);

                    MobileConnected = true;

                    objclsDBUtility.InsertData("Insert_ConnectionStatus", new object[] { "Connected"});
                }
            }
            catch (Exception ex)
            {
                objclsDbUtilityLog.InsertData("Inser_Log",new object[]{DateTime.Now,
                                                                    "ConnectThread Engine",
                                                                    (ex.InnerException ?? ex).ToString()});
                
                objclsLog.Write(ex);
            }
        }

        #endregion

        #region Device Attached -Sending Finished

        private void Device_SendingFinished(object sender, EventArgs e)
        {
            objclsDbUtilityLog.InsertData("Insert_SentFinished", new object[] { "Finished"});
        }

        public void Device_EndSendSMS(CService sender, EndSendEventArgs e)
        {
            mainObj.stop();
            strEnd = e.Message;
            CountEnd++;
        }

        public void Device_StartSendSMS(CService sender, StartSendEventArgs e)
        {
            // Pairs with Device_EndSendSMS: each event goes to mainObj and is tallied, so
            // CountStart minus CountEnd gives the starts not yet followed by an end.
            mainObj.start(e.Message);
            strStart = e.Message;
            CountStart++;
        }

        private void Device_DeviceDisconnected(CService sender)
        {
            // Only records a tooltip. The service stays in the list until a status check, a port
            // probe or a failed Dynamic or Schedule send removes it.
            objclsDBUtility.InsertData("Insert_ToolTip", new object[] { "Mobile Not Available!!", DateTime.Now, "Dynamic"});
        }

        /// <summary>
        /// StartCount, EndCount and Message expose static values, so they report events from every
        /// phone and from every clsTest instance.
        /// </summary>
        public int StartCount()
        {
            return CountStart;
        }

        public int EndCount()
        {
            return CountEnd;
        }

        public string Message()
        {
            return strStart;
        }

        #endregion

        #region Processed Message

        private void ser_MessageProcessed(CService sender, MessageProcessedEventArgs e)
        {
            try
            {
                // Stores the static totals shared by all services, so each message rewrites the
                // overall counts, not per-phone ones. A failure here is logged, and the report
                // below is still written.
                NewEngine.DataBase.clsDBSendCount.Instnce.InsertSendCount(CService.TotalSentMessages);

                NewEngine.DataBase.clsDBFailedCount.Instnce.InsertFailedCount(CService.TotalFailedMessages);
            }
            catch (Exception ex)
            {
                objclsDbUtilityLog.InsertData("Inser_Log",new object[]{DateTime.Now,
                                                                        "ser_MessageProcessed Insertcount Engine",
                                                                        ex.Message});
                
                objclsLog.Write(ex);
            }

            try
            {
                // sent goes up before any database work, so a message whose pending delete or
                // report fails still counts toward SendListCount.
                sent = sent + 1;

                try
                {
                    // Runs for every processed message whatever its report type; a failure is
                    // logged and does not stop the report.
                    NewEngine.DataBase.clsDBDeletePendings.Instnce.DeleteSendingNumber();
                }
                catch (Exception ex)
                {
                    objclsDbUtilityLog.InsertData("Inser_Log", new object[]{DateTime.Now,
                                                                        "Delete_SendingNumbersSingleRow Engine",
                                                                        ex.Message});
                }

                // Example: with SendListCount at 3, the finished and tooltip rows are written on
                // the third processed message only; the fourth and later messages do not write
                // them again.
                if (SendListCount == sent)
                {
                    objclsDbUtilityLog.InsertData("Insert_SentFinished", new object[] { "Finished"});

                    objclsDbUtilityLog.InsertData("Insert_ToolTip", new object[] { "Sendig Finished", DateTime.Now,strTypeOfReport});
                    
                }

                    // The report type picks the report table and the pending table that loses the
                    // destination. "Dynamic" and every type other than "Schedule" go to the normal
                    // report, labelled "Dynamic" or "Normal". "Schedule" goes to the schedule
                    // report. A null type falls into the Normal branch.
                    if (e.TypeOfReport == "Dynamic")
                    {
                        clsSaveReport.Instnce.InsertReport(e.PortName
                                                          , e.PersonName
                                                          , DateTime.Now
                                                          , e.Message
                                                          , e.Destination
                                                          , e.Status
                                                          , "Dynamic"
                                                          , strGroupNamme
                                                          , FlashSMS);
                        
                        NewEngine.DataBase.clsDBDeletePendings.Instnce.DeleteNormalPending(e.Destination,"Dynamic");
                    }
                    else if (e.TypeOfReport == "Schedule")
                    {
                        // Schedule reports also carry the static strScheduleName, which
                        // ResumeAllSchedulePending takes from the first pending row and
                        // ResumeScheduleByScheduleName from its argument.
                        NewEngine.ReportPending.clsSaveScheduleReportNew.Instnce.InsertScheduleReport(e.PortName
                                                                                                     , e.PersonName
                                                                                                     , DateTime.Now
                                                                                                     , e.Message
                                                                                                     , e.Destination
                                                                                                     , e.Status
                                                                                                     , e.TypeOfReport
                                                                                                     , strGroupNamme
                                                                                                     , strScheduleName
                                                                                                     , FlashSMS);

                        NewEngine.DataBase.clsDBDeletePendings.Instnce.DeleteSchedulePending(e.Destination, "Schedule");

                    }
                    else
                    {
                        clsSaveReport.Instnce.InsertReport(e.PortName
                                                          , e.PersonName
                                                          , DateTime.Now
                                                          , e.Message
                                                          , e.Destination
                                                          , e.Status
                                                          , "Normal"
                                                          , strGroupNamme
                                                          , FlashSMS);

                        NewEngine.DataBase.clsDBDeletePendings.Instnce.DeleteNormalPending(e.Destination, "Normal");
                    }

            }
            catch (Exception ex)
            {
                objclsDbUtilityLog.InsertData("Inser_Log",new object[]{DateTime.Now,
                                                                    "ser_MessageProcessed Engine",
                                                                    ex.Message});
                
                objclsLog.Write(ex);
            }
        }

        #endregion

        #region DisConect
        
        public void DisConnectSinglePort(string strPortName)
        {                       
            // Returns at once. The outcome is left in DisConnectSingleMobile: the worker resets it
            // to false on a match and sets it true if the phone reads as disconnected five seconds
            // later. An unknown port leaves the flag as it was.
            object[] objParam = new object[1];
            objParam[0] = strPortName;

            // The worker comes from clsWorker with DisConnectSinglePort_DoWork as its DoWork, and
            // the port name travels as the only element of an object array.
            BackgroundWorker bgwrDisConnectSingleMobile = clsWorker.Instance.GetNewWorker(false, true, new DoWorkEventHandler(DisConnectSinglePort_DoWork), null, null);            
            bgwrDisConnectSingleMobile.RunWorkerAsync(objParam);

        }

        private void DisConnectSinglePort_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] objPara = (object[])e.Argument;

                string strPortName = objPara[0].ToString();
 
                foreach (CService ser in service)
                {
                    // Both names are trimmed and lowercased, so " com3" matches "COM3".
                    if (ser.serialDriver.portName.ToLower().Trim() == strPortName.ToLower().Trim())
                    {
                        DisConnectSingleMobile = false;                        

                        ser.Disconnect();

                        // Removing inside the foreach works here only because the loop is left
                        // right after, by return or break, before the enumerator moves on.
                        service.Remove(ser);

                        Thread.Sleep(5000);

                        // If the phone still reads as connected after the wait, it is already out
                        // of the list and the flag stays false.
                        if (!ser.Connected)
                        {
                            DisConnectSingleMobile = true;

                            return;
                        }

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                objclsDbUtilityLog.InsertData("Inser_Log",new object[]{DateTime.Now,
                                                                     "DisConnectSinglePortEngine",
                                                                     ex.Message});
                
                objclsLog.Write(ex);
            }
        }

        public void DisConnectAllMobile()
        {
            try
            {
                // The services stay in the list after Disconnect. The try surrounds the whole
                // loop, so one Disconnect that throws leaves every later phone untouched.
                foreach (CService ser in service)
                {
                    ser.Disconnect();                    
                }
            }
            catch (Exception ex)
            {
                objclsDbUtilityLog.InsertData("Inser_Log",new object[]{DateTime.Now,
                                                                     "DisConnectAllMobileEngine",
                                                                     ex.Message});
                
                objclsLog.Write(ex);
            }
        }
        #endregion

        #region Send Single SMS

        public void SendSingleSMS(string strPersonName, string strMobileNo, string strMessage, bool FlashSMS)
        {
            try
            {
                // Always uses the first listed phone. With an empty list, the index throws
                // ArgumentOutOfRangeException, which is logged here. The try covers only choosing
                // and starting the thread, not the work done inside it.
                if (service[0].IsAtService)
                {
                    ThreadStart start = delegate
                    {
                        SendSingleATSendingTime(strPersonName, strMobileNo, strMessage, FlashSMS);
                    };

                    Thread t1 = new Thread(start);

                    t1.Start();
                }
                else
                {
                    ThreadStart start1 = delegate
                    {
                        SendSingleAtNormalTime(strPersonName, strMobileNo, strMessage, FlashSMS, true);
                    };
                    Thread t = new Thread(start1);

                    t.Start();
                }
            }
            catch (Exception ex)
            {
                objclsDbUtilityLog.InsertData("Inser_Log", new object[]{DateTime.Now,
                                                                        "SendSingleSMS",
                                                                        ex.Message});
                
                objclsLog.Write(ex);
            }
        }

        private void SendSingleATSendingTime(string strPersonName, string strMobileNo, string strMessage, bool FlashSMS)
        {
                
                // Does not send itself. It hands a one-message list to the phone's
                // IsSendSingleoutmsg and only then raises IsSingleSMS, so the new list is in place
                // by the time the flag is seen.
                List<COutgoingMessage> outmsg = new List<COutgoingMessage>();

                outmsg.Add(new COutgoingMessage(strPersonName, strMobileNo, strMessage,FlashSMS));

                service[0].IsSendSingleoutmsg = outmsg;

                service[0].IsSingleSMS = true;
        }

        private void SendSingleAtNormalTime(string strPersonName, string strMobileNo, string strMessage, bool FlashSMS, bool Seprate)
        {            
            List<COutgoingMessage> outmsg = new List<COutgoingMessage>();

            outmsg.Add(new COutgoingMessage(strPersonName, strMobileNo, strMessage,FlashSMS));

            // Sends at once through SendMessage1 with sleep time 1, count 1 and type "Normal".
            service[0].SendMessage1(outmsg, 1, 1, "Normal", true);
        }
        #endregion

        #region Send All SMS

        public void SendNew()
        {
            // Clears the stored and in-memory totals and the run counters before any worker
            // starts, so SentCount and FailedCount reflect only this run.
            NewEngine.DataBase.clsDBSendCount.Instnce.DeleteSendCount();

            NewEngine.DataBase.clsDBFailedCount.Instnce.DeleteFailedCount();

            SendingSMS = true;

            RunningListCount = 0;

            FinishedCount = 0;

            CService.TotalSentMessages = 0;

            CService.TotalFailedMessages = 0;

            // After the first pause, each phone queries the single-row send_no selection. When
            // that query returns no rows, the phone gets no worker and is not counted in
            // RunningListCount.
            Thread.Sleep(1000);
            foreach (CService ser in service)
            {
                // get the sending information from send_no table.
                // information will get from send_no tabel in single row
                DataTable dtSendNo = objclsDbUtilityLog.GetData("Select_SendNoSingleRow", null);

                if (dtSendNo.Rows.Count > 0)
                {
                    object[] objParam = new object[1];
                    objParam[0] = ser;

                    strGroupNamme = dtSendNo.Rows[0]["GroupName"].ToString();

                    FlashSMS = bool.Parse(dtSendNo.Rows[0]["FlashSMS"].ToString());

                    BackgroundWorker bgwrSendListSMS = clsWorker.Instance.GetNewWorker(false, true, new DoWorkEventHandler(SendListSMS_DoWork), null, null);

                    bgwrSendListSMS.RunWorkerAsync(objParam);
                    
                    RunningListCount++;
                }

                // The one-second pause also spaces out the phones' send_no reads and worker
                // starts. Example: three phones keep the caller here about four seconds, one
                // before the loop and one per phone.
                Thread.Sleep(1000);
            }
        }

        private void SendListSMS_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] Param = ((object[])e.Argument);

            CService ser = (CService)Param[0];

            int sleeptime = 1;

            int sendcount = 1;

            try
            {
                // Flags left by an earlier Pause, Resume or Stop are cleared so that this run
                // starts active. The counting below happens only after SendMessage returns.
                ser.IsPaused = false;

                ser.IsResumed = false;

                ser.IsAborted = false;

                ser.SendMessage(sleeptime, sendcount, "Normal");

                // Interlocked keeps concurrent workers from losing an increment, so exactly one
                // worker sees the value reach RunningListCount. Example: three workers get 1, 2
                // and 3, and only the third writes the finished marker. A worker that throws skips
                // this count.
                int finished = Interlocked.Increment(ref FinishedCount);

                GC.Collect();

                if (finished == RunningListCount)
                {
                    SendingSMS = false;
                    objclsDbUtilityLog.InsertData("Insert_SentFinished", new object[] { "Finished" });

                }

            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);

                objclsDBUtility.InsertData("Insert_ToolTip", new object[] {"Error In "+ser.serialDriver.portName+" => "+ ex.Message,
                                                                    DateTime.Now,
                                                                    "Normal"});
                
                objclsDbUtilityLog.InsertData("Inser_Log", new object[] { DateTime.Now,
                                                                    "SendingListSMS Engine",
                                                                    ser.serialDriver.portName+" => "+ ex.Message});
                
                // After a Normal-send failure the phone stays listed but loses IsAtService.
                // SendSingleSMS then takes the direct SendMessage1 path for it, and PortStatus
                // starts probing it again.
                try
                {
                    foreach (CService ser1 in service)
                    {
                        if (ser1.serialDriver.portName == ser.serialDriver.portName)
                        {
                            ser1.IsAtService = false;

                            GC.Collect();

                            break;
                        }
                    }
                }
                catch (Exception exp)
                {
                    objclsLog.Write(exp);
                }
            }
            
        }
        #endregion

        #region Send Dynamic All SMS

        /// <summary>
        /// Same setup as SendNew, but without the pause before the loop, and its workers send with
        /// type "Dynamic".
        /// </summary>
        public void SendNewDynamic()
        {
            NewEngine.DataBase.clsDBSendCount.Instnce.DeleteSendCount();

            NewEngine.DataBase.clsDBFailedCount.Instnce.DeleteFailedCount();

            SendingSMS = true;

            RunningListCount = 0;

            FinishedCount = 0;

            CService.TotalSentMessages = 0;

            CService.TotalFailedMessages = 0;

            foreach (CService ser in service)
            {
                // get the sending information from send_no table.
                // information will get from send_no tabel in single row
                DataTable dtSendNo = objclsDbUtilityLog.GetData("Select_SendNoSingleRow", null);

                if (dtSendNo.Rows.Count > 0)
                {
                    object[] objParam = new object[1];
                    objParam[0] = ser;

                    strGroupNamme = dtSendNo.Rows[0]["GroupName"].ToString();

                    FlashSMS = bool.Parse(dtSendNo.Rows[0]["FlashSMS"].ToString());

                    BackgroundWorker bgwrSendListSMS = clsWorker.Instance.GetNewWorker(false, true, new DoWorkEventHandler(SendDynamicListSMS_DoWork), null, null);
                    bgwrSendListSMS.RunWorkerAsync(objParam);
                    
                    RunningListCount++;
                }

                Thread.Sleep(1000);
            }
        }

        private void SendDynamicListSMS_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] Param = ((object[])e.Argument);

            CService ser = (CService)Param[0];

            int sleeptime = 1;

            int sendcount = 1;

            try
            {
                ser.IsPaused = false;

                ser.IsResumed = false;

                ser.IsAborted = false;

                ser.SendMessage(sleeptime, sendcount, "Dynamic");
               
                int finished = Interlocked.Increment(ref FinishedCount);

                if (finished == RunningListCount)
                {
                    objclsDbUtilityLog.InsertData("Insert_SentFinished", new object[] { "Finished" });

                    SendingSMS = false;
                }


            }
            catch (Exception ex)
            {
                objclsDBUtility.InsertData("Insert_ToolTip",new object[]{"Error In "+ser.serialDriver.portName+" => "+ ex.Message,
                                                                     DateTime.Now,
                                                                    "Normal"});
                
                objclsDbUtilityLog.InsertData("Inser_Log",new object[]{DateTime.Now,
                                                                     "SendingListSMS Engine",
                                                                     ex.Message});
                
                objclsLog.Write(ex);

                // Only this device error, matched by its message text, disconnects the phone and
                // removes it from the list. Any other failure leaves it listed and unchanged,
                // unlike the Normal worker, which clears IsAtService.
                if (ex.Message.Contains("A device attached to the system is not functioning."))
                {
                    try
                    {
                        foreach (CService ser1 in service)
                        {
                            if (ser1.serialDriver.portName == ser.serialDriver.portName)
                            {
                                ser1.Disconnect();

                                service.Remove(ser1);

                                break;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        objclsLog.Write(exc);
                    }
                }
            }
            
        }

        #endregion

        #region Send Schedule All SMS

        /// <summary>
        /// Every schedule resume ends here. Like SendNewDynamic it starts without a first pause,
        /// and its workers send with type "Schedule", so reports go to the schedule report together
        /// with strScheduleName.
        /// </summary>
        public void SendNewSchedule()
        {
            NewEngine.DataBase.clsDBSendCount.Instnce.DeleteSendCount();

            NewEngine.DataBase.clsDBFailedCount.Instnce.DeleteFailedCount();

            SendingSMS = true;

            RunningListCount = 0;

            FinishedCount = 0;

            CService.TotalSentMessages = 0;

            CService.TotalFailedMessages = 0;

            foreach (CService ser in service)
            {
                // get the sending information from send_no table.
                // information will get from send_no tabel in single row
                DataTable dtSendNo = objclsDbUtilityLog.GetData("Select_SendNoSingleRow", null);

                if (dtSendNo.Rows.Count > 0)
                {
                    object[] objParam = new object[1];
                    objParam[0] = ser;

                    strGroupNamme = dtSendNo.Rows[0]["GroupName"].ToString();

                    FlashSMS = bool.Parse(dtSendNo.Rows[0]["FlashSMS"].ToString());

                    BackgroundWorker bgwrSendListSMS = clsWorker.Instance.GetNewWorker(false, true, new DoWorkEventHandler(SendScheduleListSMS_DoWork), null, null);
                    bgwrSendListSMS.RunWorkerAsync(objParam);

                    RunningListCount++;
                }

                Thread.Sleep(1000);
            }
        }

        private void SendScheduleListSMS_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] Param = ((object[])e.Argument);

            CService ser = (CService)Param[0];

            int sleeptime = 1;

            int sendcount = 1;

            try
            {
                ser.IsPaused = false;

                ser.IsResumed = false;

                ser.IsAborted = false;

                ser.SendMessage(sleeptime, sendcount, "Schedule");

                int finished = Interlocked.Increment(ref FinishedCount);

                if (finished == RunningListCount)
                {
                    objclsDbUtilityLog.InsertData("Insert_SentFinished", new object[] { "Finished" });

                    SendingSMS = false;
                }


            }
            catch (Exception ex)
            {
                objclsDBUtility.InsertData("Insert_ToolTip",new object[]{"Error In "+ser.serialDriver.portName+" => "+ ex.Message,
                                                                     DateTime.Now,
                                                                    "Normal"});
                
                objclsDbUtilityLog.InsertData("Inser_Log",new object[]{DateTime.Now,
                                                                     "SendingListSMS Engine",
                                                                     ex.Message});
                
                objclsLog.Write(ex);

                // Same device-error handling as the Dynamic worker: the matching phone is
                // disconnected and removed, and the break ends the loop right after the removal.
                if (ex.Message.Contains("A device attached to the system is not functioning."))
                {
                    try
                    {
                        foreach (CService ser1 in service)
                        {
                            if (ser1.serialDriver.portName == ser.serialDriver.portName)
                            {
                                ser1.Disconnect();

                                service.Remove(ser1);

                                break;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        objclsLog.Write(exc);
                    }
                }
            }

        }

        #endregion

        #region Pause/Resume/Stop

        public void PauseListSMS()
        {
            // Flags only: each service reads them during its own send. A bulk send clears all
            // three in its worker before sending, so a pause set between runs does not carry into
            // the next one.
            foreach (CService ser in service)
            {
                ser.IsPaused = true;
            }
        }

        public void ResumeListSMS()
        {
            foreach (CService ser in service)
            {
                ser.IsResumed = true;
            }
        }

        public void StopListSMS()
        {
            // SendingSMS drops at once, before the workers return. When the aborted workers do
            // return, the last of them still writes the finished marker.
            SendingSMS = false;

            foreach (CService ser in service)
            {
                ser.IsAborted = true;
            }
        }
        #endregion

        #region Resume Schedule


        public void ResumeScheduleByScheduleName(string strParamScheduelName)
        {
            try
            {
                // The name is set before sending, so every schedule report of this run carries it.
                // SaveSendNo receives the rows, and after a two-second pause SendNewSchedule
                // starts the workers. The call blocks through both pauses and the per-phone waits.
                strScheduleName = strParamScheduelName;
                using (DataTable dt = objclsDBUtility.GetData("Select_SchedulePendingByScheduleName", new object[] { strParamScheduelName }))
                {
                    NewEngine.SendNo.clsSaveSendNo.Instance.SaveSendNo(dt);
                    Thread.Sleep(2000);
                    SendNewSchedule();
                    GC.Collect();
                }
            }
            catch (Exception ex)
            {
                objclsDbUtilityLog.InsertData("Inser_Log", new object[]{DateTime.Now,
                                                                        "ResumeScheduleByScheduleName",
                                                                        ex.Message});
                
                objclsLog.Write(ex);
            }
        }

        public bool ResumeScheduleByDateWise(string strFromDate, string strToDate)
        {
            try
            {
                // Unlike the other resume methods, this one checks MobileConnected rather than the
                // service list, and returns whether it went ahead. Both dates go through
                // DateTime.Parse with the current culture; an unparsable date throws, is logged,
                // and the result is false.
                if (MobileConnected)
                {
                    using (DataTable dt = objclsDBUtility.GetData("Select_SchedulePendingByDateAndTime", new object[] { DateTime.Parse(strFromDate), DateTime.Parse(strToDate) }))
                    {
                        NewEngine.SendNo.clsSaveSendNo.Instance.SaveSendNo(dt);
                        Thread.Sleep(2000);
                        SendNewSchedule();
                        GC.Collect();
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
                return false;
            }
        }

        public void ResumeAllSchedulePending()
        {
            // Needs at least one listed phone and at least one pending row; otherwise it does
            // nothing and logs nothing.
            if (service.Count > 0)
            {
                using (DataTable dt = objclsDBUtility.GetData("Select_SchedulePending", null))
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Example: if pending rows from schedules A and B are resumed together and
                        // A's row comes first, every report of the run carries A.
                        strScheduleName = dt.Rows[0]["ScheduleName"].ToString();

                        NewEngine.SendNo.clsSaveSendNo.Instance.SaveSendNo(dt);


                        Thread.Sleep(2000);


                        SendNewSchedule();

                        GC.Collect();
                    }
                }
            }


        }

        public void ResumeFailedScheduleSMS()
        {
            // The failed rows are read into dt before the Delete runs, so they survive it and are
            // queued again through Save and SaveSchedulePending with an empty schedule name.
            // strScheduleName is not set here, so the reports carry whatever name the previous
            // schedule run left, and no phone count is checked first.
            using (DataTable dt = objclsDBUtility.GetData("Select_ScheduleReportbyStatus", new object[] { "Failed" }))
            {
                objclsDbUtilityLog.InsertData("Delete_ScheduleReportByStatus", new object[] { "Failed" });

                NewEngine.SendNo.clsSaveSendNo.Instance.Save(dt);

                NewEngine.SendNo.clsSaveSendNo.Instance.SaveSchedulePending(dt, string.Empty);

                // wait for two seconds
                Thread.Sleep(2000);


                SendNewSchedule();
            }
        }

        #endregion


        #region Other functions

        public void CurrentStatus(bool Connected)
        {
            // The flag is stored before the try, so it changes even when the disconnect fails.
            // With an empty list, service[0] throws, and that exception is logged because its
            // message is not the device error.
            MobileConnected = Connected;
            try
            {
                if (!MobileConnected)
                {
                    objclsDBUtility.InsertData("Insert_ToolTip", new object[] { "Mobile Not Available!!", DateTime.Now, "Dynamic" });

                    objclsDBUtility.InsertData("Insert_Connection", new object[] { "Mobile DisConnected!! from Current Status" });

                    service[0].Disconnect();
                }


            }
            catch (Exception ex)
            {
                // This device error is not logged; it only sets MobileConnected to false.
                if (ex.Message.Contains("A device attached to the system is not functioning."))
                {
                    MobileConnected = false;
                }
                else
                {
                    objclsDbUtilityLog.InsertData("Inser_Log",new object[]{DateTime.Now,
                                                                     "CurrentStatus",
                                                                     ex.Message});
                }
            }
        }

        public int SentCount()
        {
            try
            {
                // Totals for all phones together since the last bulk send reset them; FailedCount
                // reads its counterpart the same way.
                return CService.TotalSentMessages;

            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);

                return 0;
            }
        }

        public int FailedCount()
        {
            try
            {
                return CService.TotalFailedMessages;
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
                return 0;
            }
        }

        public List<string> ConnectedPorts()
        {
            while (true)
            {
                try
                {
                    // The same list instance is cleared, refilled and returned on each call, so a
                    // caller that kept an earlier result sees it change.
                    ConnectedPort.Clear();

                    foreach (CService ser in service)
                    {
                        string conMobile;

                        string ssPort = ser.serialDriver.portName;

                        try
                        {
                            if (ser.Connected)
                            {
                                try
                                {
                                    conMobile = ser.DeviceInfo.Model;
                                }
                                catch
                                {
                                    conMobile = string.Empty;
                                }

                                // A port counts only when its service reads as connected and
                                // reports a non-empty Model; a Model read that throws counts as
                                // empty.
                                if (conMobile != string.Empty)
                                {
                                    ConnectedPort.Add(ssPort);
                                }
                            }
                            else
                            {
                                // Removing the service makes the foreach throw on its next step,
                                // outside the inner try. The outer catch recognises that message
                                // and restarts from a cleared list that now lacks the removed
                                // entry. Example: with port A gone and port B live, the first pass
                                // removes A and throws, and the second returns just B.
                                service.Remove(ser);
                            }
                        }
                        catch (Exception ex)
                        {
                            objclsDbUtilityLog.InsertData("Inser_Log", new object[] { DateTime.Now,
                                                                    "ConnectedPorts",
                                                                    ex.Message});
                    
                            objclsLog.Write(ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Collection was modified; enumeration operation may not execute."))
                    {
                        continue;
                    }
                    else
                    {
                        // Any other error ends the scan and returns whatever was gathered up to
                        // that point.
                        objclsLog.Write(ex);
                    }
                }

                break;
            }

            return ConnectedPort;
        }

        public bool ConStatusParticuarPort(string strPort)
        {
            try
            {
                foreach (CService ser in service)
                {
                    // Only the argument is trimmed; the stored port name is compared as it is,
                    // apart from case. The first connected match gives true, and a listed but
                    // disconnected port gives false.
                    if (ser.serialDriver.portName.ToLower() == strPort.ToLower().Trim())
                    {
                        if (ser.Connected)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
            catch ( Exception ex)
            {
                objclsLog.Write(ex);

                return false;
            }
        }

        /// <summary>
        /// To get status by AT command
        /// </summary>
        private bool ConStatusByATCommand(string strPortName)
        {
            // ConStatusATCommand starts as true. An empty or non-OK reply to "AT", or an exception
            // whose message contains "does not exist", sets it to false.
            try
            {
                ConStatusATCommand = true;

                // Opens its own SerialPort on the name, apart from the service's driver port, and
                // the using block closes it on every path.
                using (SerialPort port = new SerialPort(strPortName))
                {
                    port.Open();

                    port.DiscardInBuffer();

                    port.DiscardOutBuffer();

                    port.Write("AT" + "\r");

                    // ReadExisting returns only what has already arrived, so the phone gets a second
                    // to answer first; with nothing arrived it is not called, as Mono's would block.
                    Thread.Sleep(1000);

                    string ssResponse = port.BytesToRead > 0 ? port.ReadExisting() : "";

                    if (ssResponse.Contains("OK"))
                    {
                        ConStatusATCommand = true;
                        
                    }
                    else
                    {
                        ConStatusATCommand = false;
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("does not exist"))
                {
                    ConStatusATCommand = false;

                    objclsDBUtility.InsertData("Insert_ToolTip", new object[]{strPortName+ " Mobile Not Available!!",
                                                DateTime.Now,
                                                "Dynamic"});

                    try
                    {

                        // Find returns null when no service has that port, and the
                        // NullReferenceException from Disconnect is caught and logged by the inner
                        // catch. The phone is disconnected but stays in the list, and any
                        // exception without "does not exist" keeps the true set at the start.
                        service.Find(s => s.serialDriver.portName.ToLower().Trim() == strPortName.ToLower().Trim()).Disconnect();
                    }
                    catch (Exception exc)
                    {
                        objclsLog.Write(exc);
                    }
                }

                objclsLog.Write(ex);
            }

            return ConStatusATCommand;
        }

        public bool StatusByATCommand(string strPortName)
        {
            try
            {
                // The return value is ignored; the field read next holds the same value unless a
                // concurrent probe on this instance has changed it.
                ConStatusByATCommand(strPortName);

                return ConStatusATCommand;
            }
            catch (Exception ex)
            {
                objclsDbUtilityLog.InsertData("Inser_Log",new object[]{DateTime.Now,
                                                                    "StatusByATCommand",
                                                                    ex.Message});

                objclsLog.Write(ex);

                return ConStatusATCommand;
            }
        }

        public bool ConStatusByLib(string strPortName)
        {
            try
            {
                string conMobile;

                // A port counts as connected only after three checks in turn: the service reads
                // Connected, DeviceInfo gives a non-empty Model, and a fresh AT probe answers OK.
                // A failed probe on one match does not end the search.
                foreach (CService ser in service)
                {
                    if (ser.serialDriver.portName.ToLower().Trim() == strPortName.ToLower().Trim())
                    {
                        if (ser.Connected)
                        {
                             try
                            {
                                conMobile = ser.DeviceInfo.Model;
                            }
                            catch
                            {
                                conMobile = string.Empty;
                            }

                                 if (conMobile != string.Empty)
                                 {
                                     if (ConStatusByATCommand(strPortName))
                                     {
                                         return true;
                                     }
                                 }
                        }
                    }
                }

                return false;
            }
            catch ( Exception ex)
            {
                objclsLog.Write(ex);

                return false;
            }
        }

        public DataTable DeviceInfoByPortName(string strPort)
        {
            try
            {
                using (DataTable dt = new DataTable())
                {

                    // Each matching service adds its own row, so a port listed twice gives two
                    // rows.
                    foreach (CService ser in service)
                    {

                        if (ser.serialDriver.portName.ToLower().Trim() == strPort.Trim().ToLower())
                        {

                            // Columns are added on the first match only, so an unknown port
                            // returns a table with no columns and no rows. A failure reading any
                            // DeviceInfo value returns null instead.
                            if (dt.Columns.Count == 0)
                            {
                                dt.Columns.Add("PortName");

                                dt.Columns.Add("Manufacture");

                                dt.Columns.Add("Model");

                                dt.Columns.Add("SerialNo");

                                dt.Columns.Add("BatteryLevel");

                                dt.Columns.Add("SignalLevel");
                            }

                            DataRow dr = dt.NewRow();

                            dr["PortName"] = ser.serialDriver.portName;

                            dr["Manufacture"] = ser.DeviceInfo.Manufacturer.ToString();

                            dr["Model"] = ser.DeviceInfo.Model.ToString();

                            dr["SerialNo"] = ser.DeviceInfo.SerialNo.ToString();

                            dr["BatteryLevel"] = ser.DeviceInfo.BatteryLevel.ToString();

                            dr["SignalLevel"] = ser.DeviceInfo.SignalLevel.ToString();

                            dt.Rows.Add(dr);
                        }
                    }

                    return dt;

                }

            }
            catch ( Exception ex)
            {
                objclsLog.Write(ex);

                return null;
            }
        }


        #region Checking Device Status
        private void Status()
        {
            try
            {
                // Attaches the handler on every call, then loops without a pause, restarting the
                // worker whenever it is idle. ConStatusAllMobile thus runs back to back on a pool
                // thread, and this thread stays in the loop until an exception leaves it.
                bgwrConStatus.DoWork += new DoWorkEventHandler(bgwrConStatus_DoWork);
                

                while (true)
                {
                    if (!bgwrConStatus.IsBusy)
                    {
                        bgwrConStatus.RunWorkerAsync();
                    }

                }
            }
            catch (Exception ex)
            {
                objclsDbUtilityLog.InsertData("Inser_Log", new object[]{DateTime.Now,
                                                                     "Status Engine",
                                                                     ex.Message});
                
                objclsLog.Write(ex);
            }
        }

        private void bgwrConStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            ConStatusAllMobile();
        }

        /// <summary>
        /// To check status all mobile .
        /// </summary>
        private void ConStatusAllMobile()
        {
            try
            {
                // A phone whose AT probe fails is aborted, flagged in a tooltip, removed and
                // disconnected. The break after that leaves the foreach before the changed list is
                // enumerated again, so each pass drops at most one phone; the rest wait for the
                // next run.
                foreach (CService ser in service)
                {
                    string strPort = ser.serialDriver.portName;

                    if (!ConStatusByATCommand(strPort))
                    {
                        try
                        {
                            // Stop pending message

                            ser.IsAborted = true;

                            // Insert tool tip table

                            objclsDBUtility.InsertData("Insert_ToolTip", new object[]{strPort+" Mobile Not Available!!",
                                                DateTime.Now,
                                                "Status"});

                            // Remove Particular mobile from "CService" List

                            service.Remove(ser);

                            // Removal comes before Disconnect, so a throwing Disconnect still
                            // leaves the phone out of the list. The catch logs it, and since the
                            // list has changed, the next foreach step throws into the outer catch.
                            ser.Disconnect();

                            break;
                        }
                        catch (Exception ex)
                        {

                            objclsLog.Write(ex);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                objclsDbUtilityLog.InsertData("Inser_Log", new object[]{DateTime.Now,
                                                                     "ConStatusAllMobile Engine",
                                                                     ex.Message});
                
                objclsLog.Write(ex);
            }
        }

        #endregion

        public int ConnectedMobileCount()
        {
            try
            {
                // Counts every listed service, connected or not; ConnectedPorts applies the
                // stricter test.
                return service.Count;

            }
            catch ( Exception ex)
            {

                objclsLog.Write(ex);

                return 0;

            }
        }

        /// <summary>
        /// To stop timer for schedule
        /// </summary>
        public void StopSchedule()
        {
            try
            {
                // Works on a new clsStartSchedule each call. clsTest keeps no instance of it, so
                // StopSchedule and StartScheduleTimer are tied together only by state inside
                // clsStartSchedule.
                clsStartSchedule objclsStartSchedule1 = new clsStartSchedule();

                objclsStartSchedule1.StopTimer();
                
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
            }
        }

        /// <summary>
        /// To start schedule timer
        /// </summary>
        public void StartScheduleTimer()
        {
            try
            {
                clsStartSchedule objclsStartSchedule = new clsStartSchedule();

                objclsStartSchedule.StartTimer();
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);               
            }
        }


        #region Speed Method
        public void SpeedTimerStart()
        {
            try
            {
                mainObj.TimerStart();
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
            }
        }

        public double SpeedPresentBytes()
        {
            try
            {
                return mainObj.Present_bytes;
            }
            catch (Exception ex)
            {

                objclsLog.Write(ex);
                return 0;
            }

        }

        public int SpeedNumberofSMS()
        {
            return mainObj.NumberOfSms;
        }

        private void mainObj_GetTotalSms_Bytes()
        {
            try
            {
                // Caches the figure for Speed and builds the two texts that PresentBytesText and
                // TotasSMSCountText return.
                speed = mainObj.Present_bytes;
                strPresentBytes = "Present Bytes/Sec = " + mainObj.Present_bytes;

                strTotalSMSCount = " Total sms sent = " + mainObj.NumberOfSms +
                                          " \n Total number of bytes = " + mainObj.NumberOfBytes +
                                          " \n  Average Time Taken per SMS = " + mainObj.averageTime;

                // Each of the three values is replaced by a delete followed by an insert, so only
                // the latest one is stored. The deletes go through objclsDBUtility and the inserts
                // through objclsDbUtilityLog. If one step fails, the steps after it are skipped
                // and the error is logged.
                objclsDBUtility.InsertData("Delete_Speed", null);

                objclsDbUtilityLog.InsertData("Insert_Speed", new object[]{speed.ToString()});

                objclsDBUtility.InsertData("Delete_SpeedPresentBytes", null);

                objclsDbUtilityLog.InsertData("Insert_SpeedPresentBytes", new object[]{strPresentBytes});

                objclsDBUtility.InsertData("Delete_SpeedTotalSend", null);

                objclsDbUtilityLog.InsertData("Insert_SpeedTotalSend", new object[] { strTotalSMSCount });

            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);

                objclsDbUtilityLog.InsertData("Inser_Log",new object[]{DateTime.Now,
                                                                      "mainObj_GetTotalSms_Bytes_Engine",
                                                                      (ex.InnerException ?? ex).ToString()});
            }
        }

        public double Speed()
        {
            return speed;
        }

        private void mainObj_getSpeed()
        {
            try
            {
                // Only the period that matches interval takes the new figure. Both rows are still
                // rewritten, so the other period keeps its last value. Example: after
                // SpeedComboBoxPerMin, interval is 60000, so minSpeed updates and hourSpeed stays;
                // while interval is still 0, both keep their previous values.
                if (interval == 1000 * 60)
                    minSpeed = mainObj.Speed;

                if (interval == 1000 * 60 * 60)
                    hourSpeed = mainObj.Speed;

                objclsDBUtility.InsertData("Delete_SpeedMinute", null);

                objclsDbUtilityLog.InsertData("Insert_SpeedMinute", new object[]{minSpeed.ToString()});

                objclsDBUtility.InsertData("Delete_SpeedHour", null);

                objclsDbUtilityLog.InsertData("Insert_SpeedHour", new object[]{hourSpeed.ToString()});
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
            }
        }

        public void SpeedComboBoxPerMin()
        {
            try
            {
                // mainObj.Interval and the local copy are set together, because mainObj_getSpeed
                // compares the copy to decide which period to fill.
                mainObj.Interval = 1000 * 60;

                interval = 1000 * 60;
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
                objclsDbUtilityLog.InsertData("Inser_Log",new object[]{DateTime.Now,
                                                                    "SpeedComboBoxPerMin_Engine",
                                                                    (ex.InnerException ?? ex).ToString()});
            }
        }

        public void SpeedComboBoxPerHour()
        {
            try
            {
                // 1000 × 60 × 60 gives 3,600,000 ms, the value mainObj_getSpeed treats as the
                // hourly period.
                mainObj.Interval = 1000 * 60 * 60;

                interval = 1000 * 60 * 60;
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
            }
        }

        public string PresentBytesText()
        {
            try
            {
                // Empty until the first GetTotalSms_Bytes event arrives; TotasSMSCountText behaves
                // the same way.
                return strPresentBytes;
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
                return null;
            }
        }

        public string TotasSMSCountText()
        {
            try
            {
                return strTotalSMSCount;
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
                return null;
            }

        }

        public void SpeedStart(string strMessage)
        {
            try
            {
                // Drives mainObj as Device_StartSendSMS does, but leaves CountStart and strStart
                // untouched; SpeedStop does the same for the end side.
                mainObj.start(strMessage);
            }
            catch (Exception ex)
            {

                objclsLog.Write(ex);
            }
        }

        public void SpeedStop()
        {
            try
            {
                mainObj.stop();
            }
            catch (Exception ex)
            {

                objclsLog.Write(ex);
            }
        }

        public void SpeedTimerStop()
        {
            try
            {
                mainObj.TimerStop();
            }
            catch (Exception ex)
            {

                objclsLog.Write(ex);
            }
        }

        public double SpeedMinSpeed()
        {
            try
            {
                return minSpeed;
            }
            catch (Exception ex)
            {

                objclsLog.Write(ex);
                return 0;
            }
        }

        public double SpeedHourSpeed()
        {
            try
            {
                return hourSpeed;
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
                return 0;
            }
        }

        #endregion

        #region Port Status
        public void CheckPortStaus()
        {
            // Starts a foreground thread running PortStatus, which never returns. Each call adds
            // another such loop, and foreground threads keep the process alive.
            ThreadStart start = delegate
            {
                PortStatus();
            };
            Thread t = new Thread(start);
            t.Start();
            
        }

        private void PortStatus()
        {
            while (true)
            {
                try
                {
                                    foreach (CService ser in service)
                                    {
                                        try
                                        {
                                            // Phones with IsAtService set are skipped. Every other
                                            // phone gets a bare "AT" written to its service's open
                                            // port each second, and only a failed write counts; no
                                            // reply is read.
                                            if (!ser.IsAtService)
                                            {
                                                ser.serialDriver.port.Write("AT" + "\r");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            try
                                            {
                                                    // Dispose comes before Close. If either throws, the
                                                    // inner catch still removes the service and records
                                                    // the same tooltip.
                                                    ser.serialDriver.port.Dispose();
                                                    ser.serialDriver.port.Close();
                                                    
                                                    service.Remove(ser);
                                              
                                                    NewEngine.DataBase.clsDBToolTip.Instnce.InsertToolTip(" DisConnected ", DateTime.Now, "CheckPortStaus");

                                                    objclsLog.Write(ex);

                                                    GC.Collect();
                                                    // break leaves the foreach right after the removal,
                                                    // so the changed list is not enumerated again; the
                                                    // remaining phones are probed on the next pass a
                                                    // second later.
                                                    break;
                                            }
                                            catch (Exception exc)
                                            {
                                                service.Remove(ser);

                                                NewEngine.DataBase.clsDBToolTip.Instnce.InsertToolTip(" DisConnected ", DateTime.Now, "CheckPortStaus");

                                                objclsLog.Write(exc);

                                                GC.Collect();
                                                break;
                                            }

                                        }
                                    }

                                    // check idle for every 1sec
                                    Thread.Sleep(1000);
                }
                catch ( Exception ex)
                {
                    // An error outside the per-phone catch is logged, and the loop goes straight
                    // into the next pass without the one-second pause.
                    objclsLog.Write(ex);
                }

            }
        }

        #endregion

        #endregion
    }
}
