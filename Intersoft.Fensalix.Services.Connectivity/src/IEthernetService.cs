using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Fensalix.Mobile;

namespace Intersoft.Fensalix.Services.Connectivity
{
    /// <summary>
    /// PeripheralDevice uses this service for Ethernet and BuiltIn devices. The instance must
    /// derive from ConnectivityService, or each device keeps its own connection.
    /// </summary>
    public interface IEthernetService : IMobileComponentService
    {
        /// <summary>
        /// Gets the available devices based on the given service type.
        /// </summary>
        /// <param name="serviceType">Service type</param>
        Task<IEnumerable<PeripheralDevice>> GetAvailableDevices(string serviceType, int timeout = 0);
        /// <summary>
        /// Gets the available devices using UDP search.
        /// </summary>
        /// <param name="port">The port that we want to use.</param>
        Task<IEnumerable<PeripheralDevice>> GetAvailableDevices(int port, int timeout = 0);
        /// <summary>
        /// These overloads match the two GetAvailableDevices forms, by service type or by port, and
        /// report through the listener.
        /// </summary>
        void StartDiscovery(string serviceType, IEthernetDiscoveryListener listener);
        void StartDiscovery(int port, IEthernetDiscoveryListener listener);
        void StopDiscovery();
        string GetIpAddress();
        PeripheralDevice GetDevice(int port);
        /// <summary>
        /// Pings the IP address.
        /// </summary>
        /// <returns><c>true</c> if the specified IP address is on local network; otherwise, <c>false</c>.</returns>
        /// <param name="ipAddress">IP address.</param>
        Task<bool> Ping(string ipAddress, int port);
        bool Ping(string ipAddress);
        bool PingNative(string ipAddress);
    }
}
