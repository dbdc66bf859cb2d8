/*
 * Exception types for the connection, PIN and PDU-support states. Only OopsException takes a
 * message.
 */
using System;

namespace SMS_Library
{
    public class AlreadyConnectedException : Exception { }

    public class NotConnectedException : Exception { }

    public class NoPinException : Exception { }

    public class InvalidPinException : Exception { }

    public class NoPduSupportException : Exception { }

    public class OopsException : Exception
    {
        public OopsException(string message) : base(message) { }
    }
}
