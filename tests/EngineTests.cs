/*
 * Tests the clsTest engine end to end against modems started by StandIns. The tests cover
 * connecting and dropping phones; sending with SendNew, SendNewDynamic and SendNewSchedule;
 * resuming pending and scheduled rows; the schedule timer; pausing, resuming and stopping a list;
 * single sends; port checking; speed figures; and clsLog. Most tests queue rows through clsSendNo1
 * or clsSaveSendNo, then wait until Select_SentFinished gains a row, which marks the end of a
 * send. clsTest.service is a static list, so the constructor and Dispose both empty it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using NewEngine;
using NewEngine.SendNo;
using SMS_Library;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace Tests
{
    /// <summary>
    /// Runs the tests in name order: the last one starts clsTest's port probe, which never stops
    /// and writes to every idle phone of the tests after it.
    /// </summary>
    public class ByNameOrderer : ITestCaseOrderer
    {
        /// <summary>
        /// Ordinal comparison gives the same order under every culture; xunit runs the cases of
        /// this class in the order returned.
        /// </summary>
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
        {
            return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
        }
    }

    /// <summary>
    /// The orderer is found by type name and assembly name, both of which must match ByNameOrderer
    /// as it stands.
    /// </summary>
    [Collection("stand-ins")]
    [TestCaseOrderer("Tests.ByNameOrderer", "Tests")]
    public class EngineTests : IDisposable
    {
        readonly StandIns standIns;
        /// <summary>
        /// A fresh clsTest per test, but its service list and several flags are static and outlive
        /// the instance.
        /// </summary>
        readonly clsTest engine = new clsTest();
        readonly clsDBUtility db = new clsDBUtility();

        public EngineTests(StandIns standIns)
        {
            this.standIns = standIns;
            // Starts each test with no phones listed, so service[0] and service[1] always refer to
            // phones this test connected.
            clsTest.service.Clear();
        }

        public void Dispose()
        {
            // Stops the schedule timer before the phones are disconnected and the list emptied, so
            // nothing carries into the next test.
            engine.StopSchedule();
            engine.DisConnectAllMobile();
            clsTest.service.Clear();
        }

        List<DataRow> Rows(string procedure)
        {
            return db.GetData(procedure, null).Rows.Cast<DataRow>().ToList();
        }

        /// <summary>
        /// Connect returning true is not enough: the test waits until the connected count reaches
        /// the count before the call plus one. The refuse argument makes the modem fail sends to
        /// that number.
        /// </summary>
        Modem Connect(string refuse = "")
        {
            Modem modem = standIns.StartModem(refuse: refuse);
            int count = clsTest.service.Count;
            Assert.True(engine.Connect(modem.Port));
            StandIns.WaitFor(() => engine.ConnectedMobileCount() == count + 1);
            return modem;
        }

        /// <summary>
        /// Queues count rows whose numbers end in the index padded to six digits, so i = 3 ends in
        /// 000003. All rows carry the text "tag message". A row for the refused number is added
        /// last when one is given.
        /// </summary>
        void Queue(string tag, int count, string type = "Normal", string refused = null)
        {
            for (int i = 0; i < count; i++)
                clsSendNo1.Instance.InsertSendNo(DateTime.Now, "Group " + tag, "Person " + i, tag + " message", "+4917" + i.ToString("D6"), type, false);
            if (refused != null)
                clsSendNo1.Instance.InsertSendNo(DateTime.Now, "Group " + tag, "Refused", tag + " message", refused, type, false);
        }

        /// <summary>
        /// Callers read the Select_SentFinished count before starting a send, so any extra row
        /// afterwards means this send has finished.
        /// </summary>
        void WaitForFinished(int before)
        {
            StandIns.WaitFor(() => Rows("Select_SentFinished").Count > before);
        }

        /// <summary>
        /// Builds the table shape that clsSaveSendNo takes: DateTime, PersonName, MobileNo,
        /// GroupName, Message, Type and FlashSMS, with Type always "Schedule". When refused is
        /// given, row 0 takes that number instead of its own.
        /// </summary>
        DataTable ScheduleRows(string tag, int count, DateTime at, string refused = null)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("DateTime", typeof(DateTime));
            foreach (string column in new[] { "PersonName", "MobileNo", "GroupName", "Message", "Type" })
                dt.Columns.Add(column);
            dt.Columns.Add("FlashSMS", typeof(bool));
            for (int i = 0; i < count; i++)
                dt.Rows.Add(at, "Person " + i, refused != null && i == 0 ? refused : "+4916" + i.ToString("D6"), "Group " + tag, tag + " message", "Schedule", false);
            return dt;
        }

        [Fact]
        public void ConnectReportsThePhoneAndDisconnectSinglePortDropsIt()
        {
            Modem modem = Connect();
            // All four status calls must agree the port is connected. DeviceInfoByPortName returns
            // text, hence "80" rather than 80.
            Assert.Equal(new[] { modem.Port }, engine.ConnectedPorts());
            Assert.True(engine.ConStatusParticuarPort(modem.Port));
            Assert.True(engine.StatusByATCommand(modem.Port));
            Assert.True(engine.ConStatusByLib(modem.Port));
            DataRow info = engine.DeviceInfoByPortName(modem.Port).Rows[0];
            Assert.Equal("StandInModems", info["Manufacture"]);
            Assert.Equal("SIM900", info["Model"]);
            Assert.Equal("80", info["BatteryLevel"]);
            // The Connected status row appears later than Connect returns, so the test polls for
            // it with a longer limit.
            StandIns.WaitFor(() => Rows("Select_ConnectionStatus").Any(r => (string)r[0] == "Connected"), 10);

            // DisConnectSingleMobile is a static flag, so it is reset first; otherwise the wait
            // could see one left true by an earlier disconnect.
            clsTest.DisConnectSingleMobile = false;
            engine.DisConnectSinglePort(modem.Port);
            StandIns.WaitFor(() => clsTest.DisConnectSingleMobile);
            Assert.Equal(0, engine.ConnectedMobileCount());
            Assert.False(engine.ConStatusParticuarPort(modem.Port));
        }

        [Fact]
        public void ConnectSingleMobileThenCurrentStatusFalseAndDisconnectAll()
        {
            Modem first = standIns.StartModem();
            // No wait follows, so ConnectSingleMobile must have counted the phone by the time it
            // returns true.
            Assert.True(engine.ConnectSingleMobile(first.Port));
            Modem second = standIns.StartModem();
            Assert.True(engine.ConnectSingleMobile(second.Port));
            Assert.Equal(2, engine.ConnectedMobileCount());

            // CurrentStatus(false) disconnects only service[0] and writes the "Mobile Not
            // Available!!" tooltip row; service[1] stays connected until DisConnectAllMobile.
            engine.CurrentStatus(false);
            Assert.False(clsTest.service[0].Connected);
            Assert.True(clsTest.service[1].Connected);
            Assert.Contains(Rows("Select_ToolTip"), r => (string)r[0] == "Mobile Not Available!!");
            engine.DisConnectAllMobile();
            Assert.False(clsTest.service[1].Connected);
        }

        [Fact]
        public void SendNewSendsTheQueueOverEveryPhoneAndReportsEachNumber()
        {
            // Both phones refuse the same number, so whichever of them takes it reports the single
            // failure.
            Modem one = Connect("+15550001");
            Modem two = Connect("+15550001");
            clsTest.strGroupNamme = "Group SendNew";
            clsTest.strTypeOfReport = "Normal";
            PendingManager pending = new PendingManager();
            DataTable pendingRows = pending.GetSampleMessageTable();
            // This pending row has the same number and text as queued row 3. After the send there
            // are still exactly 8 distinct messages and 9 report rows, and the pending row is
            // gone.
            pendingRows.Rows.Add(pending.GetLastPendingDetailID() + 1, 77, "+4917000003", "SendNew message", "Person 3", "");
            pending.SavePendingMessage(pendingRows);
            Queue("SendNew", 8, refused: "+15550001");
            int finished = Rows("Select_SentFinished").Count;

            engine.SendNew();
            WaitForFinished(finished);

            List<DataRow> report = Rows("Select_Report").Where(r => (string)r["Message"] == "SendNew message").ToList();
            Assert.Equal(9, report.Count);
            Assert.All(report, r => Assert.Equal("Normal", r["Type"]));
            Assert.Equal("Failed", report.Single(r => (string)r["MobileNo"] == "+15550001")["Status"]);
            Assert.Equal(8, report.Count(r => (string)r["Status"] == "Sent"));
            // Between the two phones, each of the 8 accepted numbers goes out exactly once; none
            // is sent by both.
            List<string> sent = one.Sent().Concat(two.Sent()).ToList();
            Assert.Equal(8, sent.Count);
            Assert.Equal(8, sent.Distinct().Count());
            // The engine's counters and the maxima of Select_SentCount and Select_FailedCount must
            // give the same 8 and 1.
            Assert.Equal(8, engine.SentCount());
            Assert.Equal(1, engine.FailedCount());
            Assert.Equal(8, Rows("Select_SentCount").Max(r => (int)r[0]));
            Assert.Equal(1, Rows("Select_FailedCount").Max(r => (int)r[0]));
            Assert.DoesNotContain(Rows("Select_Pending"), r => (string)r["MobileNo"] == "+4917000003");
            // The queue is emptied by the send.
            Assert.Empty(Rows("Select_SendNoSingleRow"));
        }

        [Fact]
        public void SendNewDynamicWritesDynamicReports()
        {
            Modem modem = Connect();
            Queue("Dynamic", 2, "Dynamic");
            // Six repeats of a 39-character sentence make 234 septets, over the 160 of one
            // message; at 152 per part that is two parts, yet the modem records one message.
            string longText = string.Concat(Enumerable.Repeat("A queued message too long for one SMS. ", 6));
            clsSendNo1.Instance.InsertSendNo(DateTime.Now, "Group Dynamic", "Long", longText, "+4918000001", "Dynamic", false);
            int finished = Rows("Select_SentFinished").Count;
            engine.SendNewDynamic();
            WaitForFinished(finished);
            List<DataRow> report = Rows("Select_Report").Where(r => (string)r["GroupName"] == "Group Dynamic").ToList();
            Assert.Equal(new[] { "Sent", "Sent", "Sent" }, report.Select(r => r["Status"]));
            Assert.All(report, r => Assert.Equal("Dynamic", r["Type"]));
            // Three entries: the two queued rows and the long message counted once.
            Assert.Equal(3, modem.Sent().Count);
            Assert.Contains("+4918000001|" + longText + "|false", modem.Sent());
        }

        [Fact]
        public void SendNewScheduleWritesScheduleReportsAndRemovesSchedulePendingRows()
        {
            // A normal send over two phones first; the schedule send then has one.
            Connect("+15550002");
            Connect("+15550002");
            Queue("Two phones", 12);
            int finished = Rows("Select_SentFinished").Count;
            engine.SendNew();
            WaitForFinished(finished);
            // The second phone is disconnected and removed from the static list directly, not
            // through the engine, leaving only service[0].
            clsTest.service[1].Disconnect();
            clsTest.service.RemoveAt(1);

            DataTable rows = ScheduleRows("Schedule", 3, DateTime.Now.AddDays(1), "+15550002");
            // The rows go both into the send queue and into schedule pending under "Morning";
            // after the send no pending row of that name may remain.
            clsSaveSendNo.Instance.Save(rows);
            clsSaveSendNo.Instance.SaveSchedulePending(rows, "Morning");
            // The static strScheduleName supplies the ScheduleName written to each ScheduleReport
            // row, checked below.
            clsTest.strScheduleName = "Morning";
            finished = Rows("Select_SentFinished").Count;

            engine.SendNewSchedule();
            WaitForFinished(finished);

            List<DataRow> report = Rows("Select_ScheduleReport").Where(r => (string)r["Message"] == "Schedule message").ToList();
            // Sorted, so the check ignores order: one Failed for the refused number in row 0, and
            // two Sent.
            Assert.Equal(new[] { "Failed", "Sent", "Sent" }, report.Select(r => (string)r["Status"]).OrderBy(s => s));
            Assert.All(report, r => Assert.Equal("Morning", r["ScheduleName"]));
            Assert.Empty(db.GetData("Select_SchedulePendingByScheduleName", "Morning").Rows);
        }

        [Fact]
        public void ResumeScheduleByScheduleNameAndAllSchedulePendingSendThePendingRows()
        {
            Modem modem = Connect();
            // These rows are dated a day ahead, yet ResumeScheduleByScheduleName sends them, so it
            // selects by name and not by due time.
            clsSaveSendNo.Instance.SaveSchedulePending(ScheduleRows("ByName", 2, DateTime.Now.AddDays(1)), "Evening");
            // Two tables queued at once by SaveSendNo are both sent with the schedule.
            DataTable first = ScheduleRows("First", 1, DateTime.Now, "+4916111111");
            DataTable second = ScheduleRows("Second", 1, DateTime.Now, "+4916222222");
            // Both tables passed to SaveSendNo get a ScheduleName column, left without values.
            first.Columns.Add("ScheduleName");
            second.Columns.Add("ScheduleName");
            clsSaveSendNo.Instance.SaveSendNo(first);
            clsSaveSendNo.Instance.SaveSendNo(second);
            int finished = Rows("Select_SentFinished").Count;
            engine.ResumeScheduleByScheduleName("Evening");
            WaitForFinished(finished);
            Assert.Equal(2, modem.Sent().Count(s => s.Contains("ByName message")));
            // Each table saved by SaveSendNo reaches the modem exactly once.
            Assert.Single(modem.Sent(), "+4916111111|First message|false");
            Assert.Single(modem.Sent(), "+4916222222|Second message|false");
            Assert.All(Rows("Select_ScheduleReport").Where(r => (string)r["Message"] == "ByName message"), r => Assert.Equal("Evening", r["ScheduleName"]));
            Assert.Empty(db.GetData("Select_SchedulePendingByScheduleName", "Evening").Rows);

            clsSaveSendNo.Instance.SaveSchedulePending(ScheduleRows("All", 2, DateTime.Now.AddDays(1)), "Night");
            finished = Rows("Select_SentFinished").Count;
            // ResumeAllSchedulePending takes every schedule pending row whatever its name, leaving
            // Select_SchedulePending empty.
            engine.ResumeAllSchedulePending();
            WaitForFinished(finished);
            Assert.Equal(2, modem.Sent().Count(s => s.Contains("All message")));
            Assert.Empty(Rows("Select_SchedulePending"));
        }

        [Fact]
        public void ResumeScheduleByDateWiseSendsOnlyTheRowsInTheRange()
        {
            Modem modem = Connect();
            // A fixed future time: the two-hour window given below holds this row but not the one
            // three days later.
            DateTime at = new DateTime(2030, 5, 1, 10, 0, 0);
            clsSaveSendNo.Instance.SaveSchedulePending(ScheduleRows("InRange", 1, at), "Range");
            clsSaveSendNo.Instance.SaveSchedulePending(ScheduleRows("OutOfRange", 1, at.AddDays(3), "+4916999999"), "Range");
            int finished = Rows("Select_SentFinished").Count;
            Assert.True(engine.ResumeScheduleByDateWise("2030-05-01 09:00:00", "2030-05-01 11:00:00"));
            WaitForFinished(finished);
            Assert.Equal(new[] { "+4916000000|InRange message|false" }, modem.Sent());
            // The out-of-range row stays pending under "Range".
            Assert.Single(db.GetData("Select_SchedulePendingByScheduleName", "Range").Rows);
        }

        [Fact]
        public void ResumeFailedScheduleSMSSendsTheFailedNumbersAgain()
        {
            Connect("+15550003");
            // A Schedule-type row for the refused number, so SendNewSchedule records it as failed
            // for ResumeFailedScheduleSMS to pick up.
            clsSendNo1.Instance.InsertSendNo(DateTime.Now, "Group Failed", "Once", "Failed message", "+15550003", "Schedule", false);
            int finished = Rows("Select_SentFinished").Count;
            engine.SendNewSchedule();
            WaitForFinished(finished);
            // The new modem has no refused number, so the resend can succeed.
            engine.DisConnectAllMobile();
            clsTest.service.Clear();

            Modem modem = Connect();
            finished = Rows("Select_SentFinished").Count;
            engine.ResumeFailedScheduleSMS();
            WaitForFinished(finished);
            Assert.Contains("+15550003|Failed message|false", modem.Sent());
            // Only one report row is left for that message, and it is Sent; the failed row is no
            // longer there.
            Assert.Equal(new[] { "Sent" }, Rows("Select_ScheduleReport").Where(r => (string)r["Message"] == "Failed message").Select(r => r["Status"]));
        }

        [Fact]
        public void StartScheduleTimerSendsEachRowOnceWhenItsTimeComes()
        {
            Modem modem = Connect();
            DateTime start = DateTime.Now;
            // The timer runs before any row is saved; the first row is due only 1.85 s after
            // start.
            engine.StartScheduleTimer();
            // A row at each step of datetime (1/300 s) around the timer's second tick, so that a
            // window ends on a row and the next one starts right after it.
            DataTable rows = ScheduleRows("Timer", 90, start);
            for (int i = 0; i < rows.Rows.Count; i++)
                rows.Rows[i]["DateTime"] = start.AddMilliseconds(1850 + i * 10 / 3.0);
            List<string> expected = rows.Rows.Cast<DataRow>().Select(r => r["MobileNo"] + "|Timer message|false").ToList();
            clsSaveSendNo.Instance.SaveSchedulePending(rows, "Timed");
            // At 1.5 s no row is due yet, so none may have gone out.
            System.Threading.Thread.Sleep(1500);
            Assert.DoesNotContain(modem.Sent(), s => s.Contains("Timer message"));
            StandIns.WaitFor(() => modem.Sent().Count(s => s.Contains("Timer message")) >= expected.Count);
            // Four more seconds let later ticks run, so a row sent twice would show up in the
            // exact comparison below.
            System.Threading.Thread.Sleep(4000);
            engine.StopSchedule();
            // The numbers are padded to equal width, so expected is already in sorted order.
            Assert.Equal(expected, modem.Sent().Where(s => s.Contains("Timer message")).OrderBy(s => s));
            Assert.Empty(db.GetData("Select_SchedulePendingByScheduleName", "Timed").Rows);
        }

        [Fact]
        public void PauseSavesTheRestAsPendingResumeSendsItAndStopEndsTheList()
        {
            Modem modem = Connect();
            clsTest.strTypeOfReport = "Normal";
            Queue("Pause", 5);
            int finished = Rows("Select_SentFinished").Count;
            // SendNew runs on a task so the test can pause it once the first message is out.
            Task.Run(() => engine.SendNew());
            StandIns.WaitFor(() => modem.Sent().Count >= 1);
            engine.PauseListSMS();
            // Pausing writes the unsent rest to Select_Pending; messages sent by then plus the
            // pending rows make up the 5 queued.
            StandIns.WaitFor(() => Rows("Select_Pending").Any(r => (string)r["Message"] == "Pause message"));
            int sentAtPause = modem.Sent().Count;
            // Two seconds with no new send shows the pause holds.
            System.Threading.Thread.Sleep(2000);
            Assert.Equal(sentAtPause, modem.Sent().Count);
            Assert.Equal(5 - sentAtPause, Rows("Select_Pending").Count(r => (string)r["Message"] == "Pause message"));

            // Resuming sends the pending rest, bringing the total to 5 and emptying the pending
            // rows of this list.
            engine.ResumeListSMS();
            WaitForFinished(finished);
            Assert.Equal(5, modem.Sent().Count);
            Assert.DoesNotContain(Rows("Select_Pending"), r => (string)r["Message"] == "Pause message");

            Queue("Stop", 5);
            Task.Run(() => engine.SendNew());
            // At least one message of the second list is out (6 in total) before StopListSMS is
            // called.
            StandIns.WaitFor(() => modem.Sent().Count >= 6);
            engine.StopListSMS();
            // IsAtService turns false once the list ends; fewer than 10 messages in all shows the
            // stop cut the second list short.
            StandIns.WaitFor(() => !clsTest.service[0].IsAtService);
            int sent = modem.Sent().Count;
            System.Threading.Thread.Sleep(2000);
            Assert.Equal(sent, modem.Sent().Count);
            Assert.True(sent < 10);
        }

        [Fact]
        public void SendSingleSMSSendsWhenIdleAndWhileAListIsSending()
        {
            Modem modem = Connect();
            // Three at once: each is sent once, whichever goes first.
            engine.SendSingleSMS("Solo", "+4915111111", "Single idle", false);
            engine.SendSingleSMS("Duo", "+4915333333", "Second idle", false);
            engine.SendSingleSMS("Trio", "+4915444444", "Third idle", false);
            // The extra second would expose a duplicate send; sorting keeps the check independent
            // of which call went first.
            StandIns.WaitFor(() => modem.Sent().Count >= 3);
            System.Threading.Thread.Sleep(1000);
            Assert.Equal(new[] { "+4915111111|Single idle|false", "+4915333333|Second idle|false", "+4915444444|Third idle|false" }, modem.Sent().OrderBy(s => s));
            // The status row for a single send is written later than the send itself, so the test
            // polls for it.
            StandIns.WaitFor(() => Rows("Select_StatusSend").Any(r => ((string)r[0]).StartsWith("Sent To:  +4915111111")), 10);

            Queue("Busy", 5);
            Task.Run(() => engine.SendNew());
            // Waiting for IsAtService makes the flash single send land while the list is running;
            // it must still go out, and so must all five list messages.
            StandIns.WaitFor(() => clsTest.service[0].IsAtService);
            engine.SendSingleSMS("Solo", "+4915222222", "Single busy", true);
            StandIns.WaitFor(() => modem.Sent().Contains("+4915222222|Single busy|true"));
            StandIns.WaitFor(() => !clsTest.service[0].IsAtService);
            Assert.Equal(5, modem.Sent().Count(s => s.Contains("Busy message")));
        }

        [Fact]
        public void WhenAPortStopsAnsweringCheckPortStausDropsItsPhone()
        {
            Modem modem = Connect();
            // CheckPortStaus starts the periodic port probe; killing the modem's process leaves
            // the port unanswered, and the probe must drop the phone.
            engine.CheckPortStaus();
            modem.Process.Kill();
            StandIns.WaitFor(() => engine.ConnectedMobileCount() == 0);
            // The tooltip row for this drop carries Type "CheckPortStaus".
            StandIns.WaitFor(() => Rows("Select_ToolTip").Any(r => (string)r[0] == " DisConnected " && (string)r["Type"] == "CheckPortStaus"), 10);
        }

        [Fact]
        public void SpeedFiguresFollowTheMessagesSent()
        {
            Modem modem = Connect();
            engine.SpeedComboBoxPerMin();
            engine.SpeedTimerStart();
            Queue("Speed", 3);
            int finished = Rows("Select_SentFinished").Count;
            engine.SendNew();
            WaitForFinished(finished);
            // Each "Speed message" has 13 characters, so three make the 39 bytes checked next. The
            // trailing space keeps a count of 30 or more from matching.
            StandIns.WaitFor(() => engine.TotasSMSCountText().Contains("Total sms sent = 3 "), 10);
            Assert.Contains("Total number of bytes = 39", engine.TotasSMSCountText());
            Assert.StartsWith("Present Bytes/Sec = ", engine.PresentBytesText());
            Assert.True(engine.Speed() > 0);
            // Once the send has finished, every start has a matching end.
            Assert.Equal(engine.StartCount(), engine.EndCount());
            // minSpeed turns positive only after the speed timer has run long enough, hence the
            // long limit.
            StandIns.WaitFor(() => clsTest.minSpeed > 0, 70);
            engine.SpeedTimerStop();
            Assert.Equal(3, engine.SpeedMinSpeed());
            // Select_Speed keeps the same minute speed and the same PresentBytes text the engine
            // reports.
            StandIns.WaitFor(() => "3".Equals(Rows("Select_Speed")[0]["SpeedMinute"]), 10);
            Assert.Equal(engine.PresentBytesText(), Rows("Select_Speed")[0]["PresentBytes"]);
        }
        [Fact]
        public void ResumeNormalPendingSendsRowsByGroupNameAndTypeAndByTime()
        {
            Modem modem = Connect();
            PendingManager pending = new PendingManager();
            // SavePendingMessage takes group and type from the static strGroupNamme and
            // strTypeOfReport, so both are set before each row is saved.
            foreach (string[] row in new[] { new[] { "Resume A", "Normal", "+4913000001" }, new[] { "Resume A", "Dynamic", "+4913000002" }, new[] { "Resume B", "Normal", "+4913000003" } })
            {
                clsTest.strGroupNamme = row[0];
                clsTest.strTypeOfReport = row[1];
                DataTable rows = pending.GetSampleMessageTable();
                rows.Rows.Add(pending.GetLastPendingDetailID() + 1, 90, row[2], row[0] + " message", "P", "");
                pending.SavePendingMessage(rows);
            }
            Func<List<string>> left = () => Rows("Select_Pending").Select(r => r["GroupName"] + " " + r["Type"]).ToList();

            int finished = Rows("Select_SentFinished").Count;
            // Resuming by group and type sends only the row that matches both.
            new clsResumeNormalPending().ResumeByGroupName("Resume A", "Normal");
            WaitForFinished(finished);
            Assert.Equal(new[] { "+4913000001|Resume A message|false" }, modem.Sent());
            Assert.DoesNotContain("Resume A Normal", left());
            Assert.Contains("Resume A Dynamic", left());
            Assert.Contains("Resume B Normal", left());

            // A window a year ahead matches no row, so nothing is sent and no wait follows.
            new clsResumeNormalPending().ResumeByDateWise(DateTime.Now.AddYears(1).ToString(), DateTime.Now.AddYears(2).ToString(), "Normal");
            Assert.Contains("Resume B Normal", left());
            finished = Rows("Select_SentFinished").Count;
            // A two-hour window around now covers the Resume B Normal row. The Resume A Dynamic
            // row is left because its type differs.
            new clsResumeNormalPending().ResumeByDateWise(DateTime.Now.AddHours(-1).ToString(), DateTime.Now.AddHours(1).ToString(), "Normal");
            WaitForFinished(finished);
            Assert.Contains("+4913000003|Resume B message|false", modem.Sent());
            Assert.DoesNotContain("Resume B Normal", left());

            finished = Rows("Select_SentFinished").Count;
            new clsResumeNormalPending().ResumeByGroupName("Resume A", "Dynamic");
            WaitForFinished(finished);
            Assert.Contains("+4913000002|Resume A message|false", modem.Sent());
            // A Dynamic pending row is reported with Type "Dynamic".
            Assert.Contains(Rows("Select_Report"), r => (string)r["MobileNo"] == "+4913000002" && (string)r["Type"] == "Dynamic");
            Assert.DoesNotContain("Resume A Dynamic", left());
        }

        [Fact]
        public void ClsLogAppendsAndKeepsTheFileWithinItsSize()
        {
            string file = System.IO.Path.Combine(standIns.Dir, "log.txt");
            // With a 300-character limit, six writes must leave at most 300 characters: the newest
            // entry is kept and the first is dropped.
            clsLog log = new clsLog(file, 300);
            log.Write(new InvalidOperationException("first failure"));
            Assert.Contains("first failure", System.IO.File.ReadAllText(file));
            for (int i = 0; i < 5; i++)
                log.Write(new InvalidOperationException("later failure " + i));
            string text = System.IO.File.ReadAllText(file);
            Assert.True(text.Length <= 300);
            Assert.Contains("later failure 4", text);
            Assert.DoesNotContain("first failure", text);
        }
    }
}
