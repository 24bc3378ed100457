// Stand-in for the Fensalix framework's Intersoft.AppFramework.Models.ModelBase: written from its callers.
using System.ComponentModel;

namespace Intersoft.AppFramework.Models
{
    public class ModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
