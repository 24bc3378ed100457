// Stand-in for the Fensalix framework's view-model interface: written from its callers. (namespace Intersoft.Fensalix: 035 names it Intersoft.Fensalix.IViewModel)
using System.ComponentModel;

namespace Intersoft.Fensalix
{
    public interface IViewModel : INotifyPropertyChanged
    {
        string Title { get; set; }
    }
}
