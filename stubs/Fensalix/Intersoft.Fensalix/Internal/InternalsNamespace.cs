// Stand-in for the Fensalix framework's Intersoft.Fensalix.Internal namespace (its classes are not called by any part): written from its callers.
namespace Intersoft.Fensalix.Internal
{
    internal static class InternalsNamespace
    {
    }
}
