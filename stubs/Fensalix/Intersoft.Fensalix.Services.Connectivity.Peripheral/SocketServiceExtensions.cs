// Stand-in for the Fensalix framework's shorter ISocketService.StartAsync (a server on a port with no request handler): written from its callers.
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    public static class SocketServiceExtensions
    {
        /// <summary>Starts listening on port; requests get no handler's answer.</summary>
        public static Task<SocketServerResponse> StartAsync(this ISocketService socketService, int port)
        {
            return socketService.StartAsync(port, null);
        }
    }
}
