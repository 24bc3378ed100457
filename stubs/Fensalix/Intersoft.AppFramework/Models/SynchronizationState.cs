// Stand-in for the Fensalix framework's SynchronizationState: written from its callers.
namespace Intersoft.AppFramework.Models
{
    public enum SynchronizationState
    {
        None,
        Synchronizing,
        LastSyncSuccess,
        LastSyncFailed
    }
}
