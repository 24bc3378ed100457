using System.Linq;
using System.Text;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;
using Xunit;

namespace PointOfSale.Tests
{
    public class PrinterAdapterTests
    {
        [Fact]
        public async System.Threading.Tasks.Task PrintText_MagnifiedTextIsFramedBySizeCommands()
        {
            var device = new PeripheralDevice("Printer", "00:11:22:33:44:55", ConnectionType.Bluetooth);
            var adapter = new PrinterAdapter();
            Assert.True(await adapter.ConnectAsync(device));

            adapter.PrintText(device, "Total", 2, 3);

            // GS ! 0x12 (width 2 in the high nibble, height 3 in the low), the text, GS ! 0.
            var expected = new byte[] { 29, 0x21, 0x12 }.Concat(Encoding.ASCII.GetBytes("Total")).Concat(new byte[] { 29, 0x21, 0 });
            Assert.Equal(expected, ((BluetoothConnection)device.Connection).SentData);
        }
    }
}
