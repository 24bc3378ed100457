/*
 * Wraps network peripherals in socket connections and passes text through them, handing back the
 * connection's asynchronous reply.
 */
using System.Threading.Tasks;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public class SocketAdapter : PeripheralAdapter, ISocketAdapter
    {
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            if (device.ConnectionType == ConnectionType.Network)
            {
                return new SocketConnection(device);
            }

            // Devices that are not on the network get null rather than the base adapter's
            // connection.
            return null;
        }

        public virtual Task<string> Send(PeripheralDevice device, string text)
        {
            var conn = device.Connection as SocketConnection;
            if (conn != null)
            {
                return conn.Send(text);
            }

            // Returns a null task, not a task holding null, so callers must check before awaiting.
            return null;
        }
    }
}
