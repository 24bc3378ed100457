/*
 * Declares a mobile component that reports whether the device has NFC hardware.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;

namespace cyleTec.Infrastructure
{
    public interface INativeNfcService : IMobileComponentService
    {
        bool HasNfcDevice();
    }
}
