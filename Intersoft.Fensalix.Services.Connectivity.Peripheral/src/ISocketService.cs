/*
 * Client sends take any object with an optional tag and return an untyped result; a server runs
 * per port, turning each SocketRequest into a reply through the given handler.
 */
using Intersoft.Fensalix.Mobile;
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    public interface ISocketService : IPeripheralService
    {
        Task<object> SendAsync(PeripheralDevice device, object data, object tag = null);
        /// <summary>
        /// Mulai Server
        /// </summary>
        Task<SocketServerResponse> StartAsync(int port, Func<SocketRequest, object> handler);
        /// <summary>
        /// Stop Server
        /// </summary>
        Task<SocketServerResponse> StopAsync(int port);
        /// <summary>
        /// Unlike the other members, this takes no device or port.
        /// </summary>
        void CloseSocket();
    }
}
