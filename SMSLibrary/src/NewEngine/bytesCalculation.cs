using System;

namespace NewEngine
{
    public delegate void SpeedEventHandler();

    /// <summary>
    /// Counts the messages and bytes sent and the time each took, for clsMain's speed figures. A
    /// message is counted in the totals as it starts, since clsMain reads them before Stop.
    /// </summary>
    public class bytesCalculation
    {
        private readonly object sync = new object();
        private DateTime startTime;
        private long messageBytes;
        private long totalBytes;
        private int totalSms;
        private int smsSinceSample;
        private double totalSeconds;

        public int SetTotalsms
        {
            set { lock (sync) totalSms = value; }
        }

        public double TotalTime_sec
        {
            get { lock (sync) return totalSeconds; }
        }

        public void Start(DateTime startTime, string message)
        {
            lock (sync)
            {
                this.startTime = startTime;
                messageBytes = message == null ? 0 : message.Length;
                totalBytes += messageBytes;
                totalSms++;
            }
        }

        /// <summary>
        /// Ends the message begun by Start and returns its bytes per second.
        /// </summary>
        public double Stop(DateTime stopTime)
        {
            lock (sync)
            {
                double seconds = (stopTime - startTime).TotalSeconds;
                smsSinceSample++;
                totalSeconds += seconds;
                return seconds > 0 ? messageBytes / seconds : messageBytes;
            }
        }

        public long totalNoBytes()
        {
            lock (sync) return totalBytes;
        }

        public int totalNoSms()
        {
            lock (sync) return totalSms;
        }

        /// <summary>
        /// The messages counted since the last call.
        /// </summary>
        public int getNoOfsms()
        {
            lock (sync)
            {
                int count = smsSinceSample;
                smsSinceSample = 0;
                return count;
            }
        }
    }
}
