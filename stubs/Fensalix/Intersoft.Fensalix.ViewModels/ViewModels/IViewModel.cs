// Stand-in for the Fensalix framework's view-model interface: written from its callers.
using System.ComponentModel;

namespace Intersoft.Fensalix.ViewModels
{
    public interface IViewModel : INotifyPropertyChanged
    {
        string Title { get; set; }
    }
}
