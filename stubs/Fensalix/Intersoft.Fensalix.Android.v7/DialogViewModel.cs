// Stand-in for the Fensalix framework's v7 dialog host view model (the view model of DialogActivity, which hosts the dialog's own content): written from its callers.
using Intersoft.Fensalix.ViewModels;

namespace Intersoft.Fensalix.Android.v7
{
    public class DialogViewModel : ViewModelBase
    {
    }
}
