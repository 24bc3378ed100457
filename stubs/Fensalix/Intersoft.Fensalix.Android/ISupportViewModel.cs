// Stand-in for the Fensalix framework's Android view-model holder interface: written from its callers (013's NavigationService, CoreContext).
using Intersoft.Fensalix.ViewModels;

namespace Intersoft.Fensalix.Android
{
    public interface ISupportViewModel
    {
        IViewModel ViewModel { get; set; }
    }
}
