using cyleTec.Models;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// A InterfaceTypeModel is responsible for presenting a InterfaceType to user. 
    /// </summary>
    public class InterfaceTypeModel : ModelBase
    {
        /// <summary>
        /// Shared static instances. Value must match the strings "bluetooth", "ethernet" and "usb"
        /// that AddNewPrinterViewModel checks when setting addresses.
        /// </summary>
        public static InterfaceTypeModel Bluetooth = new InterfaceTypeModel { Name = "Bluetooth", Value = "bluetooth" };
        public static InterfaceTypeModel Ethernet = new InterfaceTypeModel { Name = "Ethernet", Value = "ethernet" };
        public static InterfaceTypeModel Usb = new InterfaceTypeModel { Name = "Usb", Value = "usb" };


        private string _name;
        private string _value;

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [Required]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;

                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets the interface type value.
        /// </summary>
        [Required]
        public string Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    _value = value;

                    OnPropertyChanged("Value");
                }
            }
        }
    }
}
