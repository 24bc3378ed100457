/*
 * Weight is nullable, so callers must handle a missing reading.
 */
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    public interface IScaleAdapter : IPeripheralAdapter
    {
        Task<decimal?> GetWeightAsync(PeripheralDevice device);
    }
}
