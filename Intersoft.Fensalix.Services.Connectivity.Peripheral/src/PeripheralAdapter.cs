/*
 * Connects and disconnects peripheral devices through a connection object kept on each device.
 * ConnectAsync first reuses the device's own connection. Otherwise it asks the overridable
 * CreateConnection factory for one and stores the result on the device, so DisconnectAsync and
 * later connects act on that same object.
 */
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    public abstract class PeripheralAdapter : IPeripheralAdapter
    {
        /// <summary>
        /// Returns null here, so unless a subclass overrides it, ConnectAsync returns false for any
        /// device that has no connection set yet.
        /// </summary>
        protected virtual IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            return null;
        }

        public async virtual Task<bool> ConnectAsync(PeripheralDevice device)
        {
            if (device != null)
            {
                var connection = device.Connection;

                if (connection == null)
                {
                    connection = CreateConnection(device);

                    if (connection != null)
                        device.Connection = connection;
                }

                // A connection in any state other than Closed or Open falls through to false
                // without being called.
                if (connection != null)
                {
                    if (connection.State == ConnectionState.Closed)
                    {
                        return await connection.ConnectAsync();
                    }
                    else if (connection.State == ConnectionState.Open)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public async virtual Task<bool> DisconnectAsync(PeripheralDevice device)
        {
            if (device != null)
            {
                var connection = device.Connection;

                if (connection != null)
                {
                    return await connection.DisconnectAsync();
                }
            }

            return false;
        }
    }
}
