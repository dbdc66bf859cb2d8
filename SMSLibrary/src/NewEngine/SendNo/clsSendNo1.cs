using System;
using System.Data;

namespace NewEngine.SendNo
{
    /// <summary>
    /// The SendNo queue: numbers go in one by one and come out in batches, each batch taken out
    /// of the queue as it is handed out, so no two phones get the same number.
    /// </summary>
    public class clsSendNo1
    {
        public static readonly clsSendNo1 Instance = new clsSendNo1();
        private clsDBUtility objclsDBUtility = new clsDBUtility();

        public void InsertSendNo(DateTime dateTime, string groupName, string personName, string message, string mobileNo, string type, bool flashSMS)
        {
            objclsDBUtility.InsertData("Insert_SendNo", dateTime, groupName, personName, message, mobileNo, type, flashSMS);
        }

        public DataTable SelectSendNo()
        {
            return objclsDBUtility.GetData("Select_SendNo", null);
        }
    }
}
