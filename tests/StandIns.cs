using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NewEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free loopback port, runs the shipped schema on it, and
    /// points the engine's connection-string setting at it; starts GSM modem stand-ins on ptys.
    /// </summary>
    public class StandIns : IDisposable
    {
        /// <summary>
        /// Script and schema paths are relative to this directory.
        /// </summary>
        public static readonly string Root = FindRoot();
        /// <summary>
        /// An eight-hex-character suffix keeps concurrent runs in separate directories.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "nbc-tests-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        private readonly List<Process> processes = new List<Process>();

        public StandIns()
        {
            Directory.CreateDirectory(Dir);
            // Port 0 lets the OS choose a free port; the listener is then stopped so the script
            // can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Start("stubs/sqlserver/tds_server.py", "--schema SMSLibrary/NewBroadCaster.sql --port " + port);
            clsDBUtility.ConnectionString = "Data Source=127.0.0.1," + port + ";Initial Catalog=NewBroadCaster;User ID=sa;Password=x;Encrypt=false";
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // If no NewBroadCaster.slnx exists above the base directory, GetDirectoryName
            // eventually returns null and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "NewBroadCaster.slnx")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        private Process Start(string script, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("python3", script + " " + arguments)
            {
                WorkingDirectory = Root,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            Process p = Process.Start(info);
            // This blocks until the script prints its first line, which serves as the readiness
            // signal before anyone connects.
            p.StandardOutput.ReadLine();
            processes.Add(p);
            return p;
        }

        /// <summary>
        /// A modem stand-in on a new port; its sent messages go to Port + ".log".
        /// </summary>
        public Modem StartModem(string inbox = null, string refuse = "", string delay = "0.2", string options = "")
        {
            // processes.Count makes each path unique; the first modem after the database process
            // is named gsm1.
            string port = Path.Combine(Dir, "gsm" + processes.Count);
            // The value for refuse is quoted so that an empty string still reaches the script as
            // an argument.
            string args = "--port " + port + " --log " + port + ".log --refuse \"" + refuse + "\" --delay " + delay + " " + options;
            if (inbox != null)
            {
                File.WriteAllText(port + ".inbox", inbox);
                args += " --inbox " + port + ".inbox";
            }
            return new Modem { Port = port, Process = Start("stubs/gsm_modem/gsm_modem.py", args) };
        }

        public void Dispose()
        {
            // Only processes that are still running are killed.
            foreach (Process p in processes)
                if (!p.HasExited)
                    p.Kill();
        }

        public static void WaitFor(Func<bool> condition, int seconds = 60)
        {
            // The condition is polled every 200 ms, and the assertion throws once the deadline
            // passes.
            DateTime deadline = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < deadline, "timed out");
                Thread.Sleep(200);
            }
        }
    }

    public class Modem
    {
        public string Port;
        public Process Process;

        /// <summary>
        /// The messages the modem was sent, as "number|text|flash".
        /// </summary>
        public List<string> Sent()
        {
            // A missing log means nothing has been sent, so an empty list is returned.
            if (!File.Exists(Port + ".log"))
                return new List<string>();
            return File.ReadAllLines(Port + ".log").Select(l =>
            {
                // A line that does not match produces "||", because unmatched groups are empty.
                // Regex.Unescape turns backslash escapes in the text back into characters.
                var m = System.Text.RegularExpressions.Regex.Match(l, "\"number\": \"(.*?)\", \"text\": \"(.*?)\", \"flash\": (\\w+)");
                return m.Groups[1].Value + "|" + System.Text.RegularExpressions.Regex.Unescape(m.Groups[2].Value) + "|" + m.Groups[3].Value;
            }).ToList();
        }
    }

    [CollectionDefinition("stand-ins")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
