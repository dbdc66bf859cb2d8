using System.Collections.Generic;
using System.Linq;
using SMS_Library;
using Xunit;

namespace Tests
{
    [Collection("stand-ins")]
    public class CServiceTests
    {
        readonly StandIns standIns;

        public CServiceTests(StandIns standIns)
        {
            this.standIns = standIns;
        }

        [Fact]
        public void ConnectReadsDeviceInfoAndDisconnectClosesThePort()
        {
            Modem modem = standIns.StartModem();
            CService service = new CService(modem.Port, 1, "", "");
            service.Connect();
            Assert.True(service.Connected);
            Assert.Equal("StandInModems", service.DeviceInfo.Manufacturer);
            Assert.Equal("SIM900", service.DeviceInfo.Model);
            Assert.Equal("356938035643809", service.DeviceInfo.SerialNo);
            Assert.Equal(80, service.DeviceInfo.BatteryLevel);
            Assert.Equal(20 * 100 / 31, service.DeviceInfo.SignalLevel);
            service.Disconnect();
            Assert.False(service.Connected);
            Assert.False(service.serialDriver.port.IsOpen);
        }
    }
}
