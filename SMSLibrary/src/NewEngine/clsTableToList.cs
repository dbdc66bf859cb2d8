/*
 * Turns queued rows into outgoing messages; the table needs PersonName, MobileNo, Message and
 * FlashSMS columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SMS_Library;

namespace NewEngine
{
    public class clsTableToList
    {
        /// <summary>
        /// One message a queued row, numbered in the table's order.
        /// </summary>
        public List<COutgoingMessage> TableToList(DataTable dt)
        {
            List<COutgoingMessage> messages = new List<COutgoingMessage>();
            foreach (DataRow dr in dt.Rows)
            {
                // Convert.ToBoolean throws on a DBNull FlashSMS, so that column must be filled in
                // every row.
                COutgoingMessage message = new COutgoingMessage(dr["PersonName"].ToString(), dr["MobileNo"].ToString(), dr["Message"].ToString(), Convert.ToBoolean(dr["FlashSMS"]));
                // Counting before Add makes the first index 0.
                message.index = messages.Count;
                messages.Add(message);
            }
            return messages;
        }
    }
}
