/*
 * Passes weight requests on to the scale adapter resolved for the device.
 */
using System.Threading.Tasks;


namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// Allows the control of scale peripheral device
    /// </summary>
    public class ScaleService : PeripheralService, IScaleService
    {
        public Task<decimal?> GetWeightAsync(PeripheralDevice device)
        {
            var adapter = ResolveAdapter(device) as IScaleAdapter;
            if (adapter != null)
            {
                return adapter.GetWeightAsync(device);
            }
            // This returns a null task rather than a task that yields null, so awaiting it
            // directly throws.
            return null;
        }
    }
}
