/*
 * Event data holding a blocked message's mobile number and text as public fields.
 */
using System;

namespace SMS_Library
{
   public class MessageBlockedEventArgs : EventArgs
    {

       public MessageBlockedEventArgs(string mobileNo,string message)
       {
           MobileNo = mobileNo;
           Message = message;
       }
       public string MobileNo;
       public string Message;


    }
}
