using System.Collections.ObjectModel;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// A InterfaceTypeListViewModel is responsible for presenting a list of interface types to user. 
    /// </summary>
    public class InterfaceTypeListViewModel : ListViewModelBase<InterfaceTypeModel>
    {
        /// <summary>
        /// Usb is defined but not offered here. CreatePeripheral still handles "usb" if the form
        /// value comes from elsewhere.
        /// </summary>
        public InterfaceTypeListViewModel()
        {
            //Initializing normal source items.

            SourceItems = new ObservableCollection<InterfaceTypeModel>
            {  
                InterfaceTypeModel.Ethernet,
                InterfaceTypeModel.Bluetooth,
            };
        }
    }
}
