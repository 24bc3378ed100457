// Stand-in for the Fensalix framework's DataSynchronizationMode (when the app synchronizes its data): written from its callers.
namespace Intersoft.AppFramework
{
    public enum DataSynchronizationMode
    {
        Manual,
        OnStart,
        Automatic
    }
}
