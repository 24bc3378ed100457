using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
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

        // A separator fills the paper's width in characters: 48 on 80 mm paper, 32 on 58 mm paper.
        [Theory]
        [InlineData(PaperSize.Width80mm, 48)]
        [InlineData(PaperSize.Mm58, 32)]
        public async System.Threading.Tasks.Task PrintLine_DrawsAsManyDashesAsThePaperHasColumns(PaperSize paperSize, int dashes)
        {
            var device = new PeripheralDevice("Printer", "00:11:22:33:44:55", ConnectionType.Bluetooth) { PaperSize = paperSize };
            var adapter = new PrinterAdapter();
            Assert.True(await adapter.ConnectAsync(device));

            adapter.PrintLine(device);

            Assert.Equal(Encoding.ASCII.GetBytes(new string('-', dashes)), ((BluetoothConnection)device.Connection).SentData);
        }

        // The receipt's barcode is a Code128 one: a Star printer gets its command, the data and the terminator.
        [Fact]
        public async System.Threading.Tasks.Task PrintBarcode_StarPrinterPrintsACode128Barcode()
        {
            var device = new PeripheralDevice("Printer", "00:11:22:33:44:55", ConnectionType.Bluetooth);
            var adapter = new StarAdapter();
            Assert.True(await adapter.ConnectAsync(device));

            adapter.PrintBarcode(device, BarcodeType.Code128, "R10001");

            var expected = new byte[] { 27, 98, 55, 50, 49, 40 }.Concat(Encoding.ASCII.GetBytes("R10001")).Concat(new byte[] { 30 });
            Assert.Equal(expected, ((BluetoothConnection)device.Connection).SentData);
        }

        // A barcode scanner as the hardware settings add it (found or typed in by its Bluetooth address) gets a
        // Bluetooth link, also when its name picks the Socket CHS adapter; a USB one gets no Bluetooth link.
        [Theory]
        [InlineData(typeof(BarcodeScannerAdapter))]
        [InlineData(typeof(SocketCHSAdapter))]
        public async System.Threading.Tasks.Task ABluetoothBarcodeScannerIsConnectedOverBluetooth(Type adapterType)
        {
            var adapter = (IPeripheralAdapter)Activator.CreateInstance(adapterType);
            var scanner = new PeripheralDevice("Scanner", "00:11:22:33:44:55", "00001101-0000-1000-8000-00805f9b34fb");
            Assert.True(await adapter.ConnectAsync(scanner));
            Assert.IsAssignableFrom<BluetoothConnection>(scanner.Connection);
            await adapter.DisconnectAsync(scanner);

            var usbScanner = new PeripheralDevice("Scanner", "/dev/bus/usb/001/002", ConnectionType.Usb);
            await adapter.ConnectAsync(usbScanner);
            Assert.False(usbScanner.Connection is BluetoothConnection);
        }

        // A receipt printer on the network, as a custom printer added at 127.0.0.1 and a port: what 021's printer
        // service prints reaches it as the adapter's ESC/POS bytes.
        [Fact]
        public async System.Threading.Tasks.Task AReceiptPrintedOnAnEthernetPrinterReachesItsPortAsEscPos()
        {
            new ServiceInitializer().InitializeServices(null);
            var printer = ServiceProvider.GetService<IPrinterService>();
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var device = new PeripheralDevice("Receipt", "127.0.0.1", "00:00:00:00:00:00", ((IPEndPoint)listener.LocalEndpoint).Port);
                var accepted = listener.AcceptTcpClientAsync();
                Assert.True(await printer.ConnectAsync(device).WaitAsync(TimeSpan.FromSeconds(10)));

                printer.PrintText(device, "Iced Coffee", "25,000", 20);
                printer.OpenCashDrawer(device);
                await printer.DisconnectAsync(device);

                var received = new MemoryStream();
                using (var client = await accepted)
                    await client.GetStream().CopyToAsync(received);
                // The row padded to 20 columns, then the drawer kick (ESC p 0 '7' 'y').
                var expected = Encoding.ASCII.GetBytes("Iced Coffee   25,000").Concat(new byte[] { 27, 112, 48, 55, 121 });
                Assert.Equal(expected, received.ToArray());
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
