// Stand-in for the Fensalix framework's NanoHttpd socket adapter (022): written from its callers (037 registers it as the "DefaultSocket" peripheral adapter).
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.NanoHttpd.Android
{
    /// <summary>Connects a network device through a NanoHttpdSocketConnection (JSON requests posted to the device's HTTP server).</summary>
    public class NanoHttpdSocketAdapter : PeripheralAdapter
    {
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            if (device.ConnectionType == ConnectionType.Network)
            {
                return new NanoHttpdSocketConnection(device);
            }

            return null;
        }
    }
}
