using System;
using System.Data;
using System.Data.SqlTypes;
using System.Timers;
using NewEngine.SendNo;

namespace NewEngine
{
    /// <summary>
    /// One timer for the whole process: at each tick the SchedulePending rows whose time came
    /// since the last tick are queued and sent through clsTest's schedule path.
    /// </summary>
    public class clsStartSchedule
    {
        private static readonly Timer timer = CreateTimer();
        private static DateTime lastTick;
        private static bool busy;
        private clsDBUtility objclsDBUtility = new clsDBUtility();

        private static Timer CreateTimer()
        {
            Timer t = new Timer(1000);
            t.Elapsed += delegate { new clsStartSchedule().SendDue(); };
            return t;
        }

        public void StartTimer()
        {
            lastTick = SqlDateTime.MinValue.Value;
            timer.Start();
        }

        public void StopTimer()
        {
            timer.Stop();
        }

        private void SendDue()
        {
            lock (timer)
            {
                if (busy)
                    return;
                busy = true;
            }
            try
            {
                // Windows meet at datetime's resolution (1/300 s), as the rows are stored: the
                // next one starts one step after this one ends.
                SqlDateTime now = new SqlDateTime(DateTime.Now);
                DataTable dt = objclsDBUtility.GetData("Select_SchedulePendingByDateAndTime", lastTick, now.Value);
                lastTick = (now + TimeSpan.FromMilliseconds(2)).Value;
                if (dt.Rows.Count > 0)
                {
                    clsTest.strScheduleName = dt.Rows[0]["ScheduleName"].ToString();
                    clsSaveSendNo.Instance.SaveSendNo(dt);
                    System.Threading.Thread.Sleep(2000);
                    new clsTest().SendNewSchedule();
                }
            }
            finally
            {
                busy = false;
            }
        }
    }
}
