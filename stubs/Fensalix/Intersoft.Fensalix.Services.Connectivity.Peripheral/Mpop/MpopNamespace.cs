// Stand-in for the Fensalix framework's Intersoft.Fensalix.Services.Connectivity.Peripheral.Mpop namespace (035 imports it but calls none of its classes): written from its callers.
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Mpop
{
    internal static class MpopNamespace
    {
    }
}
