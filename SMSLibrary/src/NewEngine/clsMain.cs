/*
 * Times an SMS sending session through a bytesCalculation object, running each step on its own
 * BackgroundWorker so that the caller is not blocked. start records the time and message and
 * raises startEvent, whose built-in handler starts objByte. stop records the time and raises
 * stopEvent, whose handler reads the totals, computes the average, calls objByte.Stop and then
 * raises GetTotalSms_Bytes. A System.Timers.Timer, run by TimerStart and TimerStop, refreshes
 * Speed and raises getSpeed on each tick. Results are left in fields that listeners read through
 * the properties, and those events fire on worker or timer threads, not the caller's.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using SMS_Library;
namespace NewEngine
{
    public class clsMain
    {
        #region events
        /// <summary>
        /// The constructor subscribes clsMain's own handlers to startEvent and stopEvent before any
        /// outside code can, so those handlers run first.
        /// </summary>
        public event SpeedEventHandler startEvent;
        public event SpeedEventHandler stopEvent;
        /// <summary>
        /// Both are raised from pool threads by the workers, so a handler that touches UI controls
        /// must marshal back itself.
        /// </summary>
        public event SpeedEventHandler GetTotalSms_Bytes;
        public event SpeedEventHandler getSpeed;
        #endregion

        #region Variable Declaration
        BackgroundWorker startBack = new BackgroundWorker();
        BackgroundWorker stopback = new BackgroundWorker();
        BackgroundWorker elaspedback = new BackgroundWorker();
        bytesCalculation objByte = new bytesCalculation();
        double speed = 0;
        DateTime startTime,stopTime;
        double present_byte = 0;
        long No_of_bytes = 0;
        int No_Of_sms = 0;
        double average = 0;
        string startMessage = "";
        #endregion


        System.Timers.Timer time = new System.Timers.Timer();
        #region constructor
        public clsMain()
        {
            // 60000 ms gives one speed reading per minute until Interval sets another value.
            time.Interval = 60000;
            startEvent += new SpeedEventHandler(clsMain_startEvent);
            stopEvent += new SpeedEventHandler(clsMain_stopEvent);
            time.Elapsed+=new System.Timers.ElapsedEventHandler(time_Elapsed);
            startBack.DoWork+=new DoWorkEventHandler(startBack_DoWork);
            stopback.DoWork+=new DoWorkEventHandler(stopback_DoWork);
            elaspedback.DoWork+=new DoWorkEventHandler(elaspedback_DoWork);
        }
        #endregion

        /// <summary>
        /// Write-only. System.Timers.Timer throws ArgumentException for zero or negative values.
        /// </summary>
        public int Interval
        {
            set
            {
                time.Interval = value;
            }
        }
        public double Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        #region Property Declaration
        public DateTime StopTime
        {
            get { return stopTime; }
            set { stopTime = value; }
        }
        public double Present_bytes
        {
            get { return present_byte; }
            set { present_byte = value; }
        }
        public long NumberOfBytes
        {
            get { return No_of_bytes; }
            set { No_of_bytes = value; }
        }

        public int NumberOfSms
        {
            get { return No_Of_sms; }
            set { No_Of_sms = value; }
        }
        /// <summary>
        /// Passed straight to objByte.SetTotalsms; nothing is kept in clsMain.
        /// </summary>
        public int InitialNumberOfSms
        {
            set { objByte.SetTotalsms = value; }
        }
        /// <summary>
        /// Seconds per SMS from the last stop. For example, 120 seconds over 40 SMS gives 3. It
        /// keeps its previous value when a stop counts zero SMS.
        /// </summary>
        public double averageTime
        {
            get { return average; }
        }
        #endregion

        #region events

        protected virtual void OngetSpeed()
        {
            if (getSpeed != null)
                
                getSpeed();
        }
        
        void time_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {


            // A tick that arrives while the previous reading still runs is dropped rather than
            // queued; RunWorkerAsync on a busy worker would throw.
            if (!elaspedback.IsBusy)
                elaspedback.RunWorkerAsync();
           
        }
        protected virtual void OnGetTotalSms_Bytes()
        {
            if (GetTotalSms_Bytes != null)
                GetTotalSms_Bytes();
        }
        void elaspedback_DoWork(object sender, DoWorkEventArgs e)
        {
            speed =objByte.getNoOfsms ();
            OngetSpeed();
            
        }
        void startBack_DoWork(object sender, DoWorkEventArgs e)
        {
            objByte.Start(startTime,startMessage );
        }
        void stopback_DoWork(object sender, DoWorkEventArgs e)
        {
            // The totals are read before objByte.Stop is called, and the average is derived from
            // them.
            NumberOfBytes = objByte.totalNoBytes();
            NumberOfSms = objByte.totalNoSms();
            if(NumberOfSms!=0)
                average = objByte.TotalTime_sec/ NumberOfSms;

            // The Stop result is narrowed to float before it is stored in a double.
            present_byte =(float) (objByte.Stop(stopTime));
            // Raised only after every result field is set, so handlers read the values of this
            // stop.
            OnGetTotalSms_Bytes();
            
        }
        protected virtual void OnstopEvent()
        {
            if (stopEvent != null)
                stopEvent();
        }
        
        void clsMain_stopEvent()
        {
            // A stop raised while the last one still runs is ignored, though stopTime has already
            // been overwritten.
            if (!stopback.IsBusy)
                stopback.RunWorkerAsync();
        }
        protected virtual void OnstartEvent()
        {
            if (startEvent != null)
            {
                startEvent();
            }
    }
        
        void clsMain_startEvent()
        {
            // Same guard as stop: an overlapping start is skipped, but the startTime and
            // startMessage fields already hold the newer call's values.
            if (!startBack.IsBusy)
                startBack.RunWorkerAsync();

           
        }
        #endregion
  
        public void start(string message)
        {
            // startTime and startMessage are set before the event so the worker reads this call's
            // values.
            startTime = DateTime.Now;
            startMessage = message;
            OnstartEvent();
            
        }
        /// <summary>
        /// The stop worker passes stopTime to objByte.Stop.
        /// </summary>
        public void stop()
        {
            stopTime = DateTime.Now;
            
            OnstopEvent();
           
        }

        
        /// <summary>
        /// The timer runs independently of start and stop until TimerStop is called.
        /// </summary>
        public void TimerStart()
        {
            time.Start();
        }
        public void TimerStop()
        {
            time.Stop();
        }
    }

}
