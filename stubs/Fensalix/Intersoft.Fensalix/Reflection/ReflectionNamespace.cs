// Stand-in for the Fensalix framework's Intersoft.Fensalix.Reflection namespace (its classes are not called by 023): written from its callers.
namespace Intersoft.Fensalix.Reflection
{
    internal static class ReflectionNamespace
    {
    }
}
