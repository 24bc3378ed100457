// Stand-in for the Fensalix framework's InvalidPendingChangesStrategy (what to do with pending changes the server rejects): written from its callers.
namespace Intersoft.AppFramework
{
    public enum InvalidPendingChangesStrategy
    {
        Keep,
        SkipAll,
        Remove
    }
}
