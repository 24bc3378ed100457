using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Fensalix.Mobile;

namespace Intersoft.Fensalix.Services.Connectivity
{
    /// <summary>
    /// Defines methods and properties that a service implementation must define in order to provide a means of enabling communication between a computer and a device.
    /// </summary>
    public interface IUsbSerialService : IMobileComponentService
    {
        /// <summary>
        /// Scans for the available usb serial devices.
        /// </summary>
        /// <returns>
        /// The usb serial peripheral devices.
        /// </returns>
        IEnumerable<PeripheralDevice> GetAvailableDevices();

        /// <summary>
        /// Requests permission for a usb serial peripheral device.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <returns>True if permission was granted, false otherwise.</returns>
        Task<bool> RequestPermission(PeripheralDevice device);
    }
}
