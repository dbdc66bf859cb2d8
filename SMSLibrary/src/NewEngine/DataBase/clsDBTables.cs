/*
 * Wraps named database operations in small classes, each with a static Instnce and its own
 * clsDBUtility. Every method forwards a fixed operation name and its arguments to
 * clsDBUtility.InsertData. Delete operations go through that same InsertData call, and those that
 * need no value pass a single null. The classes share no state with one another.
 */
using System;

namespace NewEngine.DataBase
{
    public class clsDBToolTip
    {
        /// <summary>
        /// Instnce is created when the class is first used. The constructor is still public, so
        /// other instances can be made, each with its own clsDBUtility.
        /// </summary>
        public static readonly clsDBToolTip Instnce = new clsDBToolTip();
        private clsDBUtility objclsDBUtility = new clsDBUtility();

        /// <summary>
        /// The tip text, timestamp and type are passed in that order, after the operation name.
        /// </summary>
        public void InsertToolTip(string toolTip, DateTime dateTime, string type)
        {
            objclsDBUtility.InsertData("Insert_ToolTip", toolTip, dateTime, type);
        }
    }

    public class clsDBStatusSend
    {
        public static readonly clsDBStatusSend Instnce = new clsDBStatusSend();
        private clsDBUtility objclsDBUtility = new clsDBUtility();

        public void InsertStatusSend(string statusSend)
        {
            objclsDBUtility.InsertData("Insert_StatusSend", statusSend);
        }
    }

    public class clsDBSendCount
    {
        public static readonly clsDBSendCount Instnce = new clsDBSendCount();
        private clsDBUtility objclsDBUtility = new clsDBUtility();

        /// <summary>
        /// The count is passed as an int, unconverted.
        /// </summary>
        public void InsertSendCount(int sentCount)
        {
            objclsDBUtility.InsertData("Insert_SentCount", sentCount);
        }

        public void DeleteSendCount()
        {
            // Only the operation name selects this delete; the single null carries no value.
            objclsDBUtility.InsertData("Delete_SentCount", null);
        }
    }

    public class clsDBFailedCount
    {
        public static readonly clsDBFailedCount Instnce = new clsDBFailedCount();
        private clsDBUtility objclsDBUtility = new clsDBUtility();

        public void InsertFailedCount(int failedCount)
        {
            objclsDBUtility.InsertData("Insert_FailedCount", failedCount);
        }

        public void DeleteFailedCount()
        {
            objclsDBUtility.InsertData("Delete_FailedCount", null);
        }
    }

    /// <summary>
    /// Removes the rows of numbers that have been handled.
    /// </summary>
    public class clsDBDeletePendings
    {
        public static readonly clsDBDeletePendings Instnce = new clsDBDeletePendings();
        private clsDBUtility objclsDBUtility = new clsDBUtility();

        public void DeleteSendingNumber()
        {
            objclsDBUtility.InsertData("Delete_SendingNumbersSingleRow", null);
        }

        /// <summary>
        /// Normal and scheduled pendings are removed with the same two values, mobile number then
        /// type, under different operation names.
        /// </summary>
        public void DeleteNormalPending(string mobileNo, string type)
        {
            objclsDBUtility.InsertData("Delete_PendingByMobileNo", mobileNo, type);
        }

        public void DeleteSchedulePending(string mobileNo, string type)
        {
            objclsDBUtility.InsertData("Delete_SchedulePendingByMobileNo", mobileNo, type);
        }
    }
}
