using System;
using System.Data;
using System.Threading;
using NewEngine;
using NewEngine.SendNo;

namespace EngineExample
{
    /// <summary>
    /// Does a host's part: connects the phone on PORT, queues the numbers with the text, sends
    /// them with SendNew, waits for "Finished" and prints the counts and the report rows.
    /// EngineExample.exe PORT "TEXT" NUMBER [NUMBER ...]
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: EngineExample.exe PORT TEXT NUMBER [NUMBER ...]");
                return 2;
            }
            clsTest engine = new clsTest();
            clsDBUtility db = new clsDBUtility();
            engine.Connect(args[0]);
            for (int i = 0; i < 30 && engine.ConnectedMobileCount() == 0; i++)
                Thread.Sleep(500);
            if (engine.ConnectedMobileCount() == 0)
            {
                Console.Error.WriteLine("No phone on " + args[0]);
                return 1;
            }
            for (int i = 2; i < args.Length; i++)
                clsSendNo1.Instance.InsertSendNo(DateTime.Now, "Example", "", args[1], args[i], "Normal", false);
            int finished = db.GetData("Select_SentFinished", null).Rows.Count;
            engine.SendNew();
            while (db.GetData("Select_SentFinished", null).Rows.Count == finished)
                Thread.Sleep(500);
            Console.WriteLine("Sent: " + engine.SentCount() + ", failed: " + engine.FailedCount());
            foreach (DataRow row in db.GetData("Select_Report", null).Rows)
                Console.WriteLine(row["PortName"] + "  " + row["MobileNo"] + "  " + row["Status"] + "  " + row["Message"]);
            engine.DisConnectAllMobile();
            return 0;
        }
    }
}
