// Stand-in for the Fensalix framework's Intersoft.Fensalix.ComponentModel namespace (015 and the app import it; DateTimeSerializationAttribute is in Intersoft.Fensalix, as the app names it): written from its callers.
namespace Intersoft.Fensalix.ComponentModel
{
    internal static class ComponentModelNamespace
    {
    }
}
