using System;
using System.Data;
using NewEngine.SendNo;

namespace NewEngine
{
    public class clsResumeNormalPending
    {
        clsDBUtilityResumeNormal  objclsDBUtilityResumeNormal = new clsDBUtilityResumeNormal();
        clsTest objclsTest=new clsTest ();
        
        #region [For ResumeNormalPending By Groupname]

        /// <summary>
        /// Queues the group's pending rows of the type again, deletes them from the pending store,
        /// then sends the queue.
        /// </summary>
        public void ResumeByGroupName(string strGroupNameResume, string strType)
        {
            try
            {
                using (DataTable dt = objclsDBUtilityResumeNormal.GetData("Select_PendingGroupname", strGroupNameResume, strType))
                {

                Queue(dt, strType);
               
                objclsDBUtilityResumeNormal.InsertData("Delete_PendingByGroupName", strGroupNameResume, strType);

                Send(strType);
                }
            }


            catch (Exception ex)
            {
               
                // Failures are written to the log table under this method's name and are not
                // rethrown, so callers see no error.
                objclsDBUtilityResumeNormal.InsertData("Inser_Log", System.DateTime.Now,"ResumeByGroupNameNormal", ex.Message );
            }


        }

        #endregion

        #region [For ResumeNormalPending By Date time]
        public void ResumeByDateWise(string strFromTime, string strToTime, string strType)
        {
            try
            {
                using (DataTable dt = objclsDBUtilityResumeNormal.GetData("Select_PendingByTime", strFromTime, strToTime, strType))
                {

                    Queue(dt, strType);
               
                    // Deletes with the same time range and type that were used for the select
                    // above.
                    objclsDBUtilityResumeNormal.InsertData("Delete_PendingByDateTime", strFromTime, strToTime, strType);

                    Send(strType);
                }
   

            }
            catch (Exception ex)
            {
               
                objclsDBUtilityResumeNormal.InsertData("Inser_Log", System.DateTime.Now, "ResumeByDateWise", ex.Message);
            }


        }



        #endregion

        /// <summary>
        /// Puts pending rows back in the SendNo queue under the type they were saved with.
        /// </summary>
        private void Queue(DataTable dt, string strType)
        {
            foreach (DataRow dr in dt.Rows)
                clsSendNo1.Instance.InsertSendNo(DateTime.Now, dr["GroupName"].ToString(), dr["PersonName"].ToString(), dr["Message"].ToString(), dr["MobileNo"].ToString(), strType, false);
        }

        /// <summary>
        /// Sends the queue over every connected phone, reported as Dynamic or else as Normal.
        /// </summary>
        private void Send(string strType)
        {
            if (strType == "Dynamic")
                objclsTest.SendNewDynamic();
            else
                objclsTest.SendNew();
        }

    }
}
