// Stand-in for the Fensalix framework's DataLoadingMode (why a list view model loads its data): written from its callers.
namespace Intersoft.AppFramework
{
    public enum DataLoadingMode
    {
        Retrieving,
        Refresh,
        Incremental,
        NoPersist
    }
}
