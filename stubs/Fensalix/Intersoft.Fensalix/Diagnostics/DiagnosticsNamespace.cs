// Stand-in for the Fensalix framework's Intersoft.Fensalix.Diagnostics namespace (its classes are not called by 023): written from its callers.
namespace Intersoft.Fensalix.Diagnostics
{
    internal static class DiagnosticsNamespace
    {
    }
}
