// Stand-in for the Fensalix framework's EmptyViewModel (a view model for views that bind nothing): written from its callers.
namespace Intersoft.Fensalix.ViewModels
{
    public class EmptyViewModel : ViewModelBase
    {
    }
}
