using Android.App;
using Android.Content;
using Android.Net.Wifi;
using Intersoft.Fensalix.Services.Connectivity.Android;
using Xunit;

namespace PointOfSale.Tests
{
    public class EthernetServiceTests
    {
        [Fact]
        public void GetDevice_ReadsTheWifiAddressLowByteFirst_AndNamesAnUnresolvedHardwareAddressUnknown()
        {
            var wifi = (WifiManager)Application.Context.GetSystemService(Context.WifiService);
            int before = wifi.ConnectionInfo.IpAddress;
            wifi.ConnectionInfo.IpAddress = 0x0403020A;
            try
            {
                var device = new EthernetService().GetDevice(9100);

                Assert.Equal("10.2.3.4", device.IpAddress);
                Assert.Equal("00:00:00:00:00:00", device.HardwareAddress);
                Assert.Equal("Unknown", device.Name);
                Assert.Equal(9100, device.Port);
            }
            finally
            {
                wifi.ConnectionInfo.IpAddress = before;
            }
        }
    }
}
