// Stand-in for the Fensalix framework's notice of an entity's changed value: written from its callers (035's entities
// override OnPropertyChanged(string) to drop what they cached, most of them, Order among them, without calling the base,
// and their views bind to their values through PropertyChanged). EntityBase is marked partial for this piece.
using System.ComponentModel;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public abstract partial class EntityBase
    {
        // The property whose change is being told, until PropertyChanged is raised for it.
        string notifying;

        /// <summary>
        /// SetValue's notice: runs the entity's OnPropertyChanged(string) and raises PropertyChanged once, whether or not an
        /// override of it calls the base (which raises it).
        /// </summary>
        void NotifyPropertyChanged(string propertyName)
        {
            notifying = propertyName;
            OnPropertyChanged(propertyName);
            if (notifying == propertyName)
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
    }
}
