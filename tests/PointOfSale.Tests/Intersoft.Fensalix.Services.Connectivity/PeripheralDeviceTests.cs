using Intersoft.Fensalix.Services.Connectivity;
using Xunit;

namespace PointOfSale.Tests
{
    public class PeripheralDeviceTests
    {
        private class TestConnectivityService : ConnectivityService
        {
        }

        [Fact]
        public void Devices_AreEqualByKey()
        {
            var printer = new PeripheralDevice("Printer", "USB-1");
            var renamed = new PeripheralDevice("Kitchen printer", "USB-1");
            var builtIn = new PeripheralDevice("Internal", "", ConnectionType.BuiltIn);

            Assert.True(printer == renamed);
            Assert.False(printer == new PeripheralDevice("Printer", "USB-2"));
            Assert.Equal("Internal", builtIn.Key);
        }

        [Fact]
        public void BatchData_IsKeptOnlyBetweenStartAndClear()
        {
            var device = new PeripheralDevice("Printer", "USB-1");
            device.AddBatchData(new byte[] { 1 });
            Assert.Null(device.GetBatchData());

            device.StartBatchData();
            device.AddBatchData(new byte[] { 1, 2 });
            device.AddBatchData(new byte[] { 3 });
            Assert.Equal(new byte[] { 1, 2, 3 }, device.GetBatchData());

            device.ClearBatchData();
            Assert.Null(device.GetBatchData());
        }

        [Fact]
        public void ConnectivityService_RegisteringNullRemovesTheConnection()
        {
            var service = new TestConnectivityService();
            var connection = new FakePeripheralConnection();

            service.RegisterConnection("00:11", connection);
            Assert.Same(connection, service.ResolveConnection("00:11"));

            service.RegisterConnection("00:11", null);
            Assert.Null(service.ResolveConnection("00:11"));
        }
    }
}
