/*
 * Declares a mobile component that pings an IP address natively and returns a bool.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;

namespace cyleTec.Infrastructure
{
    public interface INativePrinterService : IMobileComponentService
    {
        bool PingNative(string ipAddress);
    }
}
