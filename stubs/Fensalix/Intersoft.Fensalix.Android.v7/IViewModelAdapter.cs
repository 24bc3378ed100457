// Stand-in for the Fensalix framework's view model adapter contract (an adapter that shows a view model's data): written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public interface IViewModelAdapter
    {
        IViewModel ViewModel { get; }
    }
}
