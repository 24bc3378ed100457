/*
 * Base for observable models: subclasses call OnPropertyChanged with a property name, which is
 * wrapped in event arguments and passed to any subscribers with this object as the sender.
 */
using System.ComponentModel;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class ModelBase : INotifyPropertyChanged
    {
        // Events.
        public event PropertyChangedEventHandler PropertyChanged;

        // Methods.
        protected virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
        private void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged((object)this, e);
            }
        }
    }
}
