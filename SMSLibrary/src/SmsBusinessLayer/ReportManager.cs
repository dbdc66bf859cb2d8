/*
 * Keeps send reports in an OleDb database written in Access SQL syntax, through
 * BusinessLayerBase's helpers. CreateNewReportBase adds a ReportMaster row and returns its id,
 * AddToReport adds ReportDetails rows under that id, and the Get methods read them back as
 * DataTables. Statements are built as text: strings are quoted through EscapeText, dates are
 * wrapped in # by AccessDate, and booleans are written as yes or no. Most methods log failures to
 * log.txt through clsLog and swallow them, and the readers then return null. CreateNewReportBase
 * is the exception: it logs and rethrows.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Reflection;
using System.IO;
using NewEngine;

namespace SmsBusinessLayer
{
    public  class ReportManager:BusinessLayerBase
    {

        static string strPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";
        /// <summary>
        /// Public fields that the no-argument AddToReport inserts; the eight-argument constructor
        /// fills them.
        /// </summary>
        public string PortName;
        public string Destination;
        public DateTime datetime;
        public bool Status;
        public string PersonName;
        public string Message;
        public string IPAddress;
        public string ReportID;
        Options objOptions = new Options();
        /// <summary>
        /// Each instance opens its own clsLog on log.txt in the application's base directory.
        /// </summary>
        clsLog objclsLog = new clsLog(AppDomain.CurrentDomain.BaseDirectory + "log.txt", 10000);

        public ReportManager(string ReportID,string portName, string personName, string destination, DateTime datetime, bool status, string message, string IPAddress)
        {
            this.ReportID = ReportID;
            PortName = portName;
            PersonName = personName;
            Destination = destination;
            this.datetime = datetime;
            Status = status;
            Message = message;
            this.IPAddress = IPAddress;


        }
        public ReportManager()
        { }



        /// <summary>
        /// A negative TaskId stores a null TaskID, while zero or positive ids are stored as given.
        /// For example, -1 gives null and 5 gives 5.
        /// </summary>
        public int CreateNewReportBase(int TaskId)
        {
            if (TaskId  <  0)
            {
                try
                {
                    ExecuteQuery("Insert Into ReportMaster(TaskID,ReportDateTime) Values(null,#" + AccessDate(DateTime.Now) + "#)");
                }
                catch (Exception ex)
                {
                    objclsLog.Write(ex);
                    throw;
                }
            }

            else
            {
                try
                {
                    ExecuteQuery("Insert Into ReportMaster(TaskID,ReportDateTime) Values(" + TaskId.ToString() + ",#" + AccessDate(DateTime.Now) + "#)");
                }
                catch (Exception ex)
                {
                    objclsLog.Write(ex);
                    throw;
                }

            }

            // Returns the highest ReportId, or 0 when ReportMaster is empty. Insert errors are
            // logged and rethrown, so this is never an earlier report's id.
            object objnew = GetScalarData("Select Max(ReportId) From ReportMaster");
            if (!Convert.IsDBNull(objnew))
                return (int)objnew;
            else
                return 0;
        }
          /// <summary>
          /// Trims old rows first, then inserts. Insert errors are only logged, so the caller
          /// cannot tell that the row was lost.
          /// </summary>
          public void AddToReport(int reportID,string portName, string personName, string destination,string message, DateTime datetime, bool status, string IPAddress)
        {
            // Called outside the try, so query errors inside VerifyReportSize reach the caller
            // instead of the log.
            VerifyReportSize();
            try
            {
                // EscapeText doubles apostrophes, so O'Neil is written as 'O''Neil'. reportID goes
                // in unquoted as a number.
                ExecuteQuery("Insert into ReportDetails(ReportId,COMPort,PersonName,Destination,Message,ReportDateTime,Status,IPAddress) Values(" + reportID + ",'" + EscapeText(portName) + "','" + EscapeText(personName) + "','" + EscapeText(destination) + "','" + EscapeText(message) + "',#" + AccessDate(datetime) + "#," + (status ? "yes" : "no") + ",'" + EscapeText(IPAddress) + "')");


             }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
            }
        }



          /// <summary>
          /// Measures the span of ReportIds, max minus min, not the row count, and deletes the
          /// oldest ids when the span plus 2 exceeds ReportSize. For example, with min 10, max 60
          /// and ReportSize 40, the span is 50 and 52 &gt; 40, so MaxNumber = 50 + 2 - 40 + 10 =
          /// 22. Ids below 22 are deleted, leaving a span of 38, and 38 + 2 fits. An empty table
          /// gives 0 and 0.
          /// </summary>
          private void VerifyReportSize()
          {
              object obj = GetScalarData("Select Min(ReportId) from ReportDetails");
              int min = Convert.IsDBNull(obj)?0: (int)obj;
              object obj1 = GetScalarData("Select Max(ReportId) from ReportDetails");
              int max = Convert.IsDBNull(obj1) ? 0 : (int)obj1;
              int NoOfRows = max - min;
              if (NoOfRows + 2 > objOptions.ReportSize)
              {
                  int MaxNumber = NoOfRows + 2 - objOptions.ReportSize + min;
                  try
                  {
                      ExecuteQuery("Delete from ReportDetails where ReportId<" + MaxNumber);
                    
                  }
                  catch (Exception ex)
                  {
                      objclsLog.Write(ex);
                  }
              }
          
          }















        /// <summary>
        /// Inserts from the public fields and skips VerifyReportSize. ReportID is a string placed
        /// unquoted, so it must hold numeric text.
        /// </summary>
        public void AddToReport()
        {
            try
            {

             

                ExecuteQuery("Insert into ReportDetails(ReportId,COMPort,PersonName,Destination,Message,ReportDateTime,Status,IPAddress) Values(" + ReportID + ",'" + EscapeText(PortName) + "','" + EscapeText(PersonName) + "','" + EscapeText(Destination) + "','" + EscapeText(Message) + "',#" + AccessDate(datetime) + "#," + (Status ? "yes" : "no") + ",'" + EscapeText(IPAddress) + "')");

            }
            catch (Exception ex)
            {

                objclsLog.Write(ex);
            }
        }
        /// <summary>
        /// Clears ReportDetails only; ReportMaster rows remain.
        /// </summary>
        public void DeleteAllReport()
        {
            try
            {
                ExecuteQuery("Delete from ReportDetails");
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);

            }
        }

        /// <summary>
        /// Detail rows go before the master row. If the first delete throws, the master row is left
        /// in place.
        /// </summary>
        public void DeleteReport(int reportId)
        {
            try
            {

                ExecuteQuery("Delete from ReportDetails Where ReportId=" + reportId);
                ExecuteQuery("Delete from ReportMaster Where ReportId=" + reportId);

            }
            catch (Exception ex)
            {

                objclsLog.Write(ex);
            }



        }

        public DataTable GetReport(int reportId)
        {
           
            try
            {
               // The left outer join keeps detail rows whose Destination matches no
               // GroupDetails.PhoneNumbers, with Name null. A number listed in several
               // GroupDetails rows appears once per match.
               return GetNewData("Select PersonName,Name,Destination,Message,ReportDateTime,iif(Status=true,'Sent','Failed') as MessageStatus from ReportDetails left outer join GroupDetails On ReportDetails.Destination=GroupDetails.PhoneNumbers Where ReportId="+reportId+" Order by ReportDetailsID");

  
            }
            catch (Exception ex)
            {

              
                objclsLog.Write(ex);
                return null;
            }



        }



        public DataTable GetAllReport()
        {
            try
            {
                // Same as GetReport, over every report.
                return GetNewData("Select PersonName,Name,Destination,Message,ReportDateTime,iif(Status=true,'Sent','Failed') as MessageStatus from ReportDetails left outer join GroupDetails On ReportDetails.Destination=GroupDetails.PhoneNumbers Order by ReportDetailsID");
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
                return null;
            }

        }
        public DataTable GetMasterReport()
        {
            
            try
            {
                return GetNewData("Select ReportDateTime,ReportID from ReportMaster Order by ReportID");
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
                return null;
            }
        }

        public DataTable GetMessageList()
        {
            try
            {
                // Each distinct message text once; null on failure.
                return GetNewData("Select Distinct(Message) from ReportDetails");
            }
            catch (Exception ex)
            {
                objclsLog.Write(ex);
                return null;
            }
        }
        public DataTable GetMobileNoList()
        {
            try
            {
                // Each distinct destination number once; null on failure.
                return GetNewData("Select Distinct(Destination) from ReportDetails");
            }
            catch (Exception ex)
            {

                objclsLog.Write(ex);
                return null;
            }
        }

        /// <summary>
        /// A null value passes through, and string concatenation then writes it as empty text
        /// between the quotes.
        /// </summary>
        private static string EscapeText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }


}
