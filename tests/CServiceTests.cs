/*
 * Drives CService against modems started by StandIns. The tests cover connecting and reading
 * device information, failing to connect, a mixed batch through SendMessage1, reading and deleting
 * an inbox with a joined two-part message and a status report, a slow confirmed send, and
 * CLogger's level filter. Each test starts its own modem, so what tests share is the fixture, the
 * database read through clsDBUtility and CService's static counters.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using NewEngine;
using SMS_Library;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Membership in this xunit collection hands in the StandIns fixture and keeps these tests from
    /// running in parallel with the other classes in the same collection.
    /// </summary>
    [Collection("stand-ins")]
    public class CServiceTests
    {
        // A single message, the two parts of one message (stored part 2 first), a status report and
        // a UCS-2 message whose DCS (0x48) is in the general coding group with auto-deletion.
        const string Inbox =
            "07911326040000F0040C9194711111111100006210312100000014C8329BFD0699E5EF36888E2E83D26EF11B0F\n" +
            "07911326040000F0440C91947122222222000062103121000000240500032A0202406137194447A7E7A0F41C44479741F3F2F8ED2683E06139DD05\n" +
            "07911326040000F0440C91947122222222000062103121000000120500032A02018C69F99C0E8287E57416\n" +
            "00062A0C91947133333333621031210000006210312101000000\n" +
            "07911326040000F0040C91947144444444004862103121000000120047007200FC00DF0065002C00204F60597D\n";

        readonly StandIns standIns;

        public CServiceTests(StandIns standIns)
        {
            this.standIns = standIns;
        }

        /// <summary>
        /// Fails the test at once if Connected stays false, so every caller starts from a live
        /// link; the two string arguments are left empty.
        /// </summary>
        CService Connect(Modem modem)
        {
            CService service = new CService(modem.Port, 1, "", "");
            service.Connect();
            Assert.True(service.Connected);
            return service;
        }

        [Fact]
        public void ConnectReadsDeviceInfoAndDisconnectClosesThePort()
        {
            Modem modem = standIns.StartModem();
            CService service = Connect(modem);
            Assert.Equal("StandInModems", service.DeviceInfo.Manufacturer);
            Assert.Equal("SIM900", service.DeviceInfo.Model);
            Assert.Equal("356938035643809", service.DeviceInfo.SerialNo);
            Assert.Equal(80, service.DeviceInfo.BatteryLevel);
            // Integer division turns the reported signal of 20 into 20*100/31 = 64.
            Assert.Equal(20 * 100 / 31, service.DeviceInfo.SignalLevel);
            service.Disconnect();
            Assert.False(service.Connected);
            // Disconnect must close the serial port as well, not only clear Connected.
            Assert.False(service.serialDriver.port.IsOpen);
        }

        [Fact]
        public void ConnectToAPortWithNoModemLeavesConnectedFalse()
        {
            // A path with nothing behind it, so opening the port fails; Connect must return
            // without throwing and leave Connected false.
            CService service = new CService(Path.Combine(standIns.Dir, "nothing-here"), 1, "", "");
            service.Connect();
            Assert.False(service.Connected);

            // A modem whose network registration is denied: Connect gives up and closes the port.
            CService denied = new CService(standIns.StartModem(options: "--creg 3").Port, 1, "", "");
            // Run on a task capped at 30 s so a Connect that keeps waiting for registration fails
            // the test instead of hanging it.
            Assert.True(Task.Run(() => denied.Connect()).Wait(30000));
            Assert.False(denied.Connected);
            Assert.False(denied.serialDriver.port.IsOpen);
        }

        [Fact]
        public void SendMessage1SendsShortLongAndFlashMessagesAndCountsARefusedNumberAsFailed()
        {
            // The modem refuses sends to this one number, which yields the single modem-side
            // failure below.
            Modem modem = standIns.StartModem(refuse: "+15550000");
            CService service = Connect(modem);
            // Each sentence has 47 characters plus one escape septet for each square bracket, 49
            // septets; eight repeats make 392, which Split cuts into 152-septet parts, three in
            // all.
            string longText = string.Concat(Enumerable.Repeat("Long message text [with] extension characters. ", 8));
            List<COutgoingMessage> messages = new List<COutgoingMessage>
            {
                new COutgoingMessage("Ann", "+491711234567", "Hello Ann", false),
                new COutgoingMessage("Nobody", null, "No number, no PDU", false),
                new COutgoingMessage("Bob", "01712345678", longText, false),
                new COutgoingMessage("Cy", "+491719999999", "Flash!", true),
                new COutgoingMessage("Dee", "+15550000", "Refused", false)
            };
            List<MessageProcessedEventArgs> processed = new List<MessageProcessedEventArgs>();
            service.MessageProcessed += (s, e) => processed.Add(e);
            service.SendMessage1(messages, 1, 1, "Normal", false);

            // The message with no recipient still raises MessageProcessed, with Status false and a
            // null Destination, yet nothing of it reaches the modem.
            Assert.Equal(new[] { true, false, true, true, false }, processed.Select(e => e.Status));
            Assert.Equal(new[] { "+491711234567", null, "01712345678", "+491719999999", "+15550000" }, processed.Select(e => e.Destination));
            // Sent() lists each delivered message as number|text|flash, the long text whole; only
            // three remain after the null and refused ones.
            Assert.Equal(new[] { "+491711234567|Hello Ann|false", "01712345678|" + longText + "|false", "+491719999999|Flash!|true" }, modem.Sent());
            // Select_StatusSend rows start with "Sent To:" or "Failed To:", two spaces, then the
            // number.
            List<string> status = new clsDBUtility().GetData("Select_StatusSend", null).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
            Assert.Contains(status, s => s.StartsWith("Sent To:  01712345678"));
            Assert.Contains(status, s => s.StartsWith("Failed To:  +15550000"));
            service.Disconnect();
        }

        [Fact]
        public void ReadMessagesJoinsMultipartMessagesAndDeleteMessageRemovesEveryPart()
        {
            // The modem starts with the five PDUs of Inbox in its storage.
            Modem modem = standIns.StartModem(Inbox);
            CService service = Connect(modem);
            LinkedList<CIncomingMessage> messages = new LinkedList<CIncomingMessage>();
            service.ReadMessages(messages, CIncomingMessage.MessageClass.All);

            // Five stored PDUs give four messages because the two parts sharing a reference become
            // one.
            Assert.Equal(4, messages.Count);
            CIncomingMessage single = messages.Single(m => m.Originator == "+491711111111");
            Assert.Equal("Hello from the inbox", single.Text);
            CIncomingMessage joined = messages.Single(m => m.Originator == "+491722222222");
            Assert.Equal("First part, and this is the second part.", joined.Text);
            Assert.Equal("Grüße, 你好", messages.Single(m => m.Originator == "+491744444444").Text);
            // A joined message has no single storage slot, which shows as memIndex -1.
            Assert.Equal(-1, joined.memIndex);
            CStatusReportMessage report = messages.OfType<CStatusReportMessage>().Single();
            Assert.Equal(0x2A, report.refNo);
            Assert.Equal("+491733333333", report.Recipient);
            Assert.Equal("Delivered", report.Text);

            // Deleting the joined message must remove both stored parts, or the second read would
            // still find one.
            foreach (CIncomingMessage message in messages)
                service.DeleteMessage(message);
            LinkedList<CIncomingMessage> left = new LinkedList<CIncomingMessage>();
            service.ReadMessages(left, CIncomingMessage.MessageClass.All);
            Assert.Empty(left);
            service.Disconnect();
        }

        [Fact]
        public void GsmLinkIsKeptOpenForASendTheNetworkConfirmsSlowlyAndClosed()
        {
            // This modem confirms sends slowly; the send must still be reported as sent, and the
            // link must stay connected afterwards.
            CService service = Connect(standIns.StartModem(delay: "6"));
            Assert.True(service.KeepOnOpenGsmLink());
            List<bool> processed = new List<bool>();
            service.MessageProcessed += (s, e) => processed.Add(e.Status);
            service.SendMessage1(new List<COutgoingMessage> { new COutgoingMessage("Ann", "+491711234567", "Slow", false) }, 1, 1, "Normal", false);
            Assert.Equal(new[] { true }, processed);
            Assert.True(service.Connected);
            Assert.True(service.CloseGsmLink());
            // TotalSentMessages is static, so it is set to a known 3 first and ClearAllReports
            // must bring it back to 0.
            CService.TotalSentMessages = 3;
            service.ClearAllReports();
            Assert.Equal(0, CService.TotalSentMessages);
            service.Disconnect();
        }

        [Fact]
        public void CLoggerWritesOnlyFromItsLevelUp()
        {
            string file = Path.Combine(standIns.Dir, "clogger.txt");
            // At LOG_WARNING an INFO line is dropped, while an ERROR line is written with the ">>
            // ERROR: " prefix.
            CLogger log = new CLogger { Level = CLogger.LogLevel.LOG_WARNING };
            log.SetStream(file);
            log.Log(CLogger.LogLevel.LOG_INFO, "quiet");
            log.Log(CLogger.LogLevel.LOG_ERROR, "loud");
            string text = File.ReadAllText(file);
            Assert.DoesNotContain("quiet", text);
            Assert.Contains(">> ERROR: ", text);
            Assert.Contains("loud", text);
        }
    }
}
