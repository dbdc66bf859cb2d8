using System;
using System.IO;
using System.Diagnostics;

namespace SMS_Library
{
    [Serializable()]
    public class CLogger 
	{
		public enum LogLevel
		{
			/**
		 * Debug information.
		 */
            LOG_INFO = 1,
			/**
			 * warning level messages.
			 */
            LOG_WARNING = 5,
			/**
						 * error level messages.
						 */
            LOG_ERROR = 10,
			/**
						 * SPL info.
						 */
            LOG_SPLINFO = 15,
			/*
			 * all log levels.
			 */
            LOG_ALL = 0,
			/**
			 * none of the above.
			 */
            LOG_NONE = 99
		};

		private LogLevel level;
        private TextWriter stream;


        public LogLevel Level
        {
            get { return level; }
            set { level = value; }
        }

        public CLogger()
        {
            stream = Console.Error;
        }


        public void SetStream(String filename)
		{
			try
			{
                 // Opens the file in append mode, closing a file opened before; if opening fails,
                 // logging falls back to standard error.
                 if (stream != Console.Error)
                     stream.Close();
                 stream = new StreamWriter(filename, true) ;
			}
			catch(Exception e)
			{
                Console.WriteLine(e.StackTrace);
				stream = Console.Error;
			}
		}
        
        
        public void Log(LogLevel level, String s)
		{
			// Messages ranked below the current level are dropped. The default 0 (LOG_ALL) passes
			// everything, and LOG_NONE (99) is above every real level, so it passes nothing.
			if (level < this.level)
			{
				return;
			}

			// LOG_ALL and LOG_NONE have no prefix, so such messages get only the timestamp.
			switch (level)
			{
				case LogLevel.LOG_INFO:
					stream.Write(">> INFO: ");
					break;
				case LogLevel.LOG_WARNING:
					stream.Write(">> WARNING: ");
					break;
				case LogLevel.LOG_ERROR:
					stream.Write(">> ERROR: ");
					break;
				case LogLevel.LOG_SPLINFO:
					stream.Write(">> SPL_INFO: ");
					break;
			}
            stream.WriteLine(DateTime.Now.ToString("MMM/dd/yyyy HH:mm:ss") + " " + s);
            stream.Flush();

        }
    }
}
