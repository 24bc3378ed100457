// Stand-in for the Fensalix framework's item view model binder contract (a view context that binds its rows itself, so the adapter's per-view binding is skipped): written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public interface IItemViewModelBinder
    {
    }
}
