/*
 * Writes one row per sent message to the report tables through shared Instnce objects, which pass
 * their arguments to clsDBUtility in declaration order. Normal sends go to Insert_Report;
 * scheduled sends go to Insert_ScheduleReport, which takes the schedule's name just before
 * flashSMS.
 */
using System;

namespace NewEngine.ReportPending
{
    public class clsSaveReport
    {
        public static readonly clsSaveReport Instnce = new clsSaveReport();
        private clsDBUtility objclsDBUtility = new clsDBUtility();

        public void InsertReport(string portName, string personName, DateTime dateTime, string message, string mobileNo, bool status, string type, string groupName, bool flashSMS)
        {
            // The argument order is the binding order, so swapping two parameters here stores each
            // in the other's column.
            objclsDBUtility.InsertData("Insert_Report", portName, personName, dateTime, message, mobileNo, status, type, groupName, flashSMS);
        }
    }

    public class clsSaveScheduleReportNew
    {
        public static readonly clsSaveScheduleReportNew Instnce = new clsSaveScheduleReportNew();
        private clsDBUtility objclsDBUtility = new clsDBUtility();

        public void InsertScheduleReport(string portName, string personName, DateTime dateTime, string message, string mobileNo, bool status, string type, string groupName, string scheduleName, bool flashSMS)
        {
            objclsDBUtility.InsertData("Insert_ScheduleReport", portName, personName, dateTime, message, mobileNo, status, type, groupName, scheduleName, flashSMS);
        }
    }
}
