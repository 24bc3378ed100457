// Stand-in for the Fensalix framework's UsbSerialConnection.ReadStringAsync: written from its caller (MettlerScaleAdapter).
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android.PeripheralConnections
{
    public static class UsbSerialConnectionExtensions
    {
        /// <summary>
        /// Sends nothing and returns the text the device sends in the next reply window (the
        /// window that WriteAsync opens).
        /// </summary>
        public static Task<string> ReadStringAsync(this UsbSerialConnection connection)
        {
            return connection.WriteAsync(new byte[0]);
        }
    }
}
