/*
 * Holds what a modem reports about itself, plus counts of messages in and out. The fields are
 * public and writable, while the properties are read-only views of five of them.
 */
using System;

namespace SMS_Library
{
    /// <summary>
    /// What the modem reports about itself, and the messages counted in and out.
    /// </summary>
    [Serializable]
    public class CDeviceInfo
    {
        /// <summary>
        /// Also marked serializable, since serializing CDeviceInfo serializes its Statistics
        /// instance.
        /// </summary>
        [Serializable]
        public class CStatistics
        {
            public int TotalIn;
            public int TotalOut;
        }

        public string manufacturer = "";
        public string model = "";
        public string serialNo = "";
        public string imsi = "";
        public string swVersion = "";
        public int batteryLevel;
        public int signalLevel;
        public CStatistics Statistics = new CStatistics();

        public string Manufacturer { get { return manufacturer; } }
        public string Model { get { return model; } }
        public string SerialNo { get { return serialNo; } }
        public int BatteryLevel { get { return batteryLevel; } }
        public int SignalLevel { get { return signalLevel; } }
    }
}
