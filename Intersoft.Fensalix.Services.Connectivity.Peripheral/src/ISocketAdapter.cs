/*
 * Sends text to a device and returns its string result.
 */
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    public interface ISocketAdapter : IPeripheralAdapter
    {
        Task<string> Send(PeripheralDevice device, string text);
    }
}
