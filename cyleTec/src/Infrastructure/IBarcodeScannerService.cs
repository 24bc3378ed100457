/*
 * Declares a mobile component whose Scan runs asynchronously and returns the scanned text.
 */
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;

namespace cyleTec.Infrastructure
{
    public interface IBarcodeScannerService : IMobileComponentService
    {
        Task<string> Scan();
    }
}
