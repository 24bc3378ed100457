// AppViewModel connects the customer display's socket as ConnectAsync(device, retry: false),
// a parameter name that the framework's IPeripheralService spells autoRetry:
// the flag is the service's auto-retry.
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
