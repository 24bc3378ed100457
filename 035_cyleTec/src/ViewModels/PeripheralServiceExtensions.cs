// Written for the build: the AppViewModel pieces connect sockets as ConnectAsync(device, retry: false)
// (AppViewModel.6.cs), a parameter name that the framework's IPeripheralService spells autoRetry.
// Written from those callers: the flag is the service's auto-retry.
using System.Threading.Tasks;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;

namespace cyleTec.ViewModels
{
    public static class PeripheralServiceExtensions
    {
        public static Task<bool> ConnectAsync(this IPeripheralService peripheralService, PeripheralDevice device, bool retry)
        {
            return peripheralService.ConnectAsync(device, retry, 0);
        }
    }
}
