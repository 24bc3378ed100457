// Stand-in for the Fensalix framework's Intersoft.Fensalix.Data.SQLite.Adapters namespace (the app imports it; none of its classes are called): written from its callers.
namespace Intersoft.Fensalix.Data.SQLite.Adapters
{
    internal static class AdaptersNamespace
    {
    }
}
