/*
 * Printer adapter that opens the cash drawer by writing a fixed five-byte command to the device's
 * connection. It does nothing when the connection is null.
 */
namespace pelleNor.Android.Infrastructure
{
    using Intersoft.Fensalix.Services.Connectivity;
    using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;

    public class iMinPrinterAdapter : PrinterAdapter
    {
        public override void OpenCashDrawer(PeripheralDevice device)
        {
            device.Connection?.Write(new byte[] { 0x10, 0x14, 0x00, 0x00, 0x00 });
        }
    }
}
