using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// Represents the Android implementation of barcode scanner service.
    /// </summary>
    public class BarcodeScannerService : PeripheralService, IBarcodeScannerService
    {
        /// <summary>
        /// Resolves the adapter to be used for connections to the given peripheral device.
        /// </summary>
        /// <param name="device">The device for which to resolve the peripheral adapter.</param>
        /// <returns>The resolved <see cref="IPeripheralAdapter" />. <c>null</c> if no adapter could be found.</returns>
        protected override IPeripheralAdapter ResolveAdapter(PeripheralDevice device)
        {
            // Falls back to the adapter registered as "DefaultBarcodeScanner" when no registered
            // prefix matches the product name or device name, so a scanner with an unknown name
            // still gets a driver.
            return base.ResolveAdapter(device) ??
                   Container.Resolve<IPeripheralAdapter>("DefaultBarcodeScanner");
        }
    }
}
