// Stand-in for the Fensalix framework's SynchronizeAction: written from its callers.
namespace Intersoft.AppFramework
{
    public enum SynchronizeAction
    {
        SyncData,
        SyncDataUserInitiated,
        Send,
        Refresh,
        Manual,
        CatchUpToServer
    }
}
