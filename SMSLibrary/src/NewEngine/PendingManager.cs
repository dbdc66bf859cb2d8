/*
 * Keeps the Pending rows for a list that stopped before all its numbers were sent, and answers
 * whether a number is blocked. A caller fills a table shaped by GetSampleMessageTable, hands it to
 * SavePendingMessage, and later removes the rows by PendingID. Each database call goes through
 * clsDBUtility.
 */
using System;
using System.Data;

namespace NewEngine
{
    /// <summary>
    /// The numbers left unsent when a list is paused or aborted, in the Pending table.
    /// </summary>
    public class PendingManager
    {
        private clsDBUtility objclsDBUtility = new clsDBUtility();

        /// <summary>
        /// An empty table with the columns that SavePendingMessage stores, in their order.
        /// </summary>
        public DataTable GetSampleMessageTable()
        {
            DataTable dt = new DataTable("Pending");
            dt.Columns.Add("PendingDetailID", typeof(int));
            dt.Columns.Add("PendingID", typeof(int));
            dt.Columns.Add("MobileNo");
            dt.Columns.Add("Message");
            dt.Columns.Add("PersonName");
            dt.Columns.Add("PortName");
            return dt;
        }

        public int GetLastPendingDetailID()
        {
            DataTable dt = objclsDBUtility.GetData("Select_LastPendingDetailID", null);
            // Returns 0 when the procedure yields no row or its first value is NULL.
            return dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0][0]);
        }

        public void SavePendingMessage(DataTable dt)
        {
            // Columns are read by position, not by name, so the order set in GetSampleMessageTable
            // must match the procedure's parameters. Each row is its own call, so a failure
            // partway leaves the earlier rows stored.
            foreach (DataRow dr in dt.Rows)
                objclsDBUtility.InsertData("Insert_Pending", dr[0], dr[1], dr[2], dr[3], dr[4], dr[5], DateTime.Now, clsTest.strGroupNamme, clsTest.strTypeOfReport);
        }

        public void DeletePendingMessage(int pendingID)
        {
            objclsDBUtility.InsertData("Delete_PendingByPendingID", pendingID);
        }
    }

    public class BlockedNumbers
    {
        private clsDBUtility objclsDBUtility = new clsDBUtility();

        public bool IsThisNumberBlocked(string mobileNo)
        {
            return objclsDBUtility.GetData("Select_BlockedNumberByMobileNo", mobileNo).Rows.Count > 0;
        }
    }
}
