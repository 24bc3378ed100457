// Stand-in for the Fensalix framework's Intersoft.Fensalix.ModelSynchronization namespace (the app imports it beside Data.SQLite; the local synchronization it calls is ISQLiteAsyncConnection.SynchronizeChangesAsync): written from its callers.
namespace Intersoft.Fensalix.ModelSynchronization
{
    internal static class ModelSynchronizationNamespace
    {
    }
}
