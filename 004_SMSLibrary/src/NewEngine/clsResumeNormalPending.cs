using System;
using System.Data;

namespace NewEngine
{
    public class clsResumeNormalPending
    {
        clsDBUtilityResumeNormal  objclsDBUtilityResumeNormal = new clsDBUtilityResumeNormal();
        clsTest objclsTest=new clsTest ();
        
        #region [For ResumeNormalPending By Groupname]

        /// <summary>
        /// Loads the pending rows for the group, then deletes them from the pending store.
        /// </summary>
        public void ResumeByGroupName(string strGroupNameResume, string strType)
        {
            try
            {
                using (DataTable dt = objclsDBUtilityResumeNormal.GetData("Select_PendingGroupname", strGroupNameResume, strType))
                {

               
                objclsDBUtilityResumeNormal.InsertData("Delete_PendingByGroupName", strGroupNameResume);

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

               
                    // Deletes with the same time range and type that were used for the select
                    // above.
                    objclsDBUtilityResumeNormal.InsertData("Delete_PendingByDateTime", strFromTime, strToTime, strType);
                }
   

            }
            catch (Exception ex)
            {
               
                objclsDBUtilityResumeNormal.InsertData("Inser_Log", System.DateTime.Now, "ResumeByDateWise", ex.Message);
            }


        }



        #endregion

    }
}
