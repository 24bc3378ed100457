/*
 * Service counterpart of IScaleAdapter, adding IPeripheralService listeners and connection retry.
 */
using Intersoft.Fensalix.Mobile;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    public interface IScaleService : IPeripheralService
    {
        Task<decimal?> GetWeightAsync(PeripheralDevice device);
    }
}
