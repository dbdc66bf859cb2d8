/*
 * Saves outgoing-message rows in one of three ways. SaveSendNo hands a DataTable to a background
 * worker, which passes each row to clsSendNo1's InsertSendNo with the type "Schedule". Save and
 * SaveSchedulePending add any missing columns to the caller's table, accept its changes, and then
 * bulk-copy it into the SQL Server tables SendNo or SchedulePending. Each bulk copy opens its own
 * SqlConnection using the connection string that was captured when the instance was created. One
 * shared instance is created lazily by Instance, and assigning to Instance replaces it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

namespace NewEngine.SendNo
{
   internal  class clsSaveSendNo
    {
       /// <summary>
       /// Backing field for Instance; setting it to null makes the next read of Instance build a
       /// fresh object.
       /// </summary>
       public static clsSaveSendNo objclsSaveSendNo;
       public static clsSaveSendNo Instance
       {
           get
           {
               if (objclsSaveSendNo == null)
                   objclsSaveSendNo = new clsSaveSendNo();
               return objclsSaveSendNo;
           }
           set
           {
               objclsSaveSendNo = value;
           }
       
       }
       /// <summary>
       /// Read once, when the instance is constructed, so a later change to
       /// clsDBUtility.ConnectionString does not reach an existing instance.
       /// </summary>
       string connectionstring = clsDBUtility.ConnectionString;
       public void SaveSendNo(DataTable dtSendNo)
       {
           // Each call hands its worker an array of its own, so a second call cannot replace the
           // table a first worker has yet to read.
           object[] obj = { dtSendNo };
           // The worker comes from clsWorker, with SaveSendNo_DoWork as its work handler, and the
           // table travels as element 0 of the argument array.
           BackgroundWorker  bgwrSaveSendNo = clsWorker.Instance.GetNewWorker(false, true, SaveSendNo_DoWork, null, null);
           bgwrSaveSendNo.RunWorkerAsync(obj);
       }
       void SaveSendNo_DoWork(object sender, DoWorkEventArgs e)
       {
           object[] argument = (object[])e.Argument;
           // The table is disposed when the loop ends, including when a row throws, so the
           // caller's table cannot be used after SaveSendNo.
           using(DataTable dtNumber=(DataTable)argument[0])
            {
               foreach (DataRow dr in dtNumber.Rows)
               {
                   string GroupName = dr["GroupName"].ToString();
                   string strMessage = dr["Message"].ToString();
                   // bool.Parse accepts only "True" or "False" in any case. An empty cell (DBNull
                   // gives "") or any other text throws, which ends the loop at that row.
                   bool blnflashSMS = bool.Parse(dr["FlashSMS"].ToString());
                   string strscheduleName = dr["ScheduleName"].ToString();
                   string personname = dr["PersonName"].ToString();
                  string mobileno=dr["MobileNo"].ToString();
                   // Every row is stamped with the current time and the fixed type "Schedule",
                   // whatever the table holds.
                   clsSendNo1.Instance.InsertSendNo(DateTime.Now, GroupName, personname, strMessage, mobileno, "Schedule", blnflashSMS);
               

               }



           }


       }

       /// <summary>
       /// Adds DateTime and Type only when they are absent, filling every existing row with now and
       /// "Schedule". Columns that already exist keep their values, nulls included.
       /// </summary>
       public void Save(DataTable dtNumber)
       {
               if (!dtNumber.Columns.Contains("DateTime"))
               {
                   // A column added by name alone has type string, so the time is stored as its
                   // text form.
                   dtNumber.Columns.Add("DateTime");
                   foreach (DataRow dr in dtNumber.Rows)
                       dr["DateTime"] = System.DateTime.Now;
               }
               if (!dtNumber.Columns.Contains("Type"))
               {
                   dtNumber.Columns.Add("Type");
                   foreach (DataRow dr in dtNumber.Rows)
                       dr["Type"] = "Schedule";
               }
               // Commits pending edits before the copy, which also removes any rows marked deleted
               // from the table.
               dtNumber.AcceptChanges();
               InsertSendNo(dtNumber);
               

       }

       private void InsertSendNo(DataTable dtNumber)
       {
         // No exception is caught here: the connection is disposed by the using, and the error
         // reaches Save's caller.
         using (SqlConnection cn = new SqlConnection(connectionstring))
          {

              cn.Open();
              using (SqlBulkCopy s = new SqlBulkCopy(cn))
              {
                  s.DestinationTableName = "SendNo";
           
                  // Mappings are by source column name, so the table must already hold PersonName,
                  // MobileNo, GroupName, Message and FlashSMS, or WriteToServer fails. Save
                  // supplies only DateTime and Type.
                  s.ColumnMappings.Add("DateTime", "DateTime");
                  s.ColumnMappings.Add("PersonName", "PersonName");
                  s.ColumnMappings.Add("MobileNo", "MobileNo");
                  s.ColumnMappings.Add("GroupName", "GroupName");
                  s.ColumnMappings.Add("Message", "Message");
                  s.ColumnMappings.Add("Type", "Type");
                  s.ColumnMappings.Add("FlashSMS", "FlashSMS");
                  s.WriteToServer(dtNumber);
              }
          }
       }


       /// <summary>
       /// Adds PortName as "" and ScheduleName as strScheduleName only when they are missing. If
       /// ScheduleName already exists, its values are kept and strScheduleName is ignored. For
       /// example, calling it with "Morning" on a table that lacks ScheduleName gives every row
       /// "Morning".
       /// </summary>
       public void SaveSchedulePending(DataTable dtNumber,string strScheduleName)
       {
           if (!dtNumber.Columns.Contains("PortName"))
           {
               dtNumber.Columns.Add("PortName");
               foreach (DataRow dr in dtNumber.Rows)
                   dr["PortName"] = "";
           }
           if (!dtNumber.Columns.Contains("ScheduleName"))
           {
               dtNumber.Columns.Add("ScheduleName");
               foreach (DataRow dr in dtNumber.Rows)
                   dr["ScheduleName"] = strScheduleName;
           }
           dtNumber.AcceptChanges();
           InsertSchedulePending(dtNumber);


       }

       private void InsertSchedulePending(DataTable dtNumber)
       {
         using (SqlConnection cn = new SqlConnection(connectionstring))
          {

              cn.Open();
              using (SqlBulkCopy s = new SqlBulkCopy(cn))
              {
                  s.DestinationTableName = "SchedulePending";

                  s.ColumnMappings.Add("PortName", "PortName");
                  // The source column DateTime lands in DateAndTime, the only renamed mapping.
                  // This path does not add DateTime or Type, so the caller's table must already
                  // have both.
                  s.ColumnMappings.Add("DateTime", "DateAndTime");
                  s.ColumnMappings.Add("PersonName", "PersonName");
                  s.ColumnMappings.Add("MobileNo", "MobileNo");
                  s.ColumnMappings.Add("GroupName", "GroupName");
                  s.ColumnMappings.Add("Message", "Message");
                  s.ColumnMappings.Add("Type", "Type");
                  s.ColumnMappings.Add("FlashSMS", "FlashSMS");
                  s.ColumnMappings.Add("ScheduleName", "ScheduleName");
                  s.WriteToServer(dtNumber);
              }
          }
       }

    }
}
