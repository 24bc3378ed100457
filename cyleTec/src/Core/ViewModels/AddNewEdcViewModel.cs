/*
 * Editor view model for adding an EDC peripheral, with AddEdcFormMetadata as its form. It takes
 * the hardware address from navigation data and prefixes the device name when the EDC product is
 * picked. It builds the Peripheral by delegating to SenderViewModel with type "edc", then attaches
 * the product name.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Intersoft.Fensalix;
using cyleTec.Models.FormsModel;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.ViewModels;


namespace cyleTec.Core.ViewModels
{
    public class AddNewEdcViewModel : AddNewHardwareViewModel
    {
        #region Properties

        public override Type FormMetadataType
        {
            get
            {
                return typeof(AddEdcFormMetadata);
            }
        }

        #endregion

        #region Ctor

        public AddNewEdcViewModel()
        {
            Title = "Add New Integrated Edc";
        }

        #endregion

        #region Overriden Methods

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Only HardwareAddress is copied from an AddNewHardwareFormModel, such as the one
            // FindEdcHardwareViewModel.ExecuteSelect builds. Navigation data of any other type
            // leaves Item untouched.
            var item = parameter.Data as AddNewHardwareFormModel;
            if (item != null)
            {
                this.Item.HardwareAddress = item.HardwareAddress;
            }
        }


        protected override void OnItemPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnItemPropertyChanged(e);
            // Assigning Name below does not pass this ProductName check, so the assignment does
            // not re-enter this branch.
            if (e.PropertyName == "ProductName")
            {
                if (Item.ProductName == "Edc Mandiri")
                {
                    // Example: an empty Name becomes "Mandiri", "Counter 1" becomes "Mandiri
                    // Counter 1", and "Mandiri 2" is left as is. StartsWith is case-sensitive, so
                    // "mandiri x" still gets the prefix.
                    if (string.IsNullOrEmpty(Item.Name) || !Item.Name.StartsWith("Mandiri"))
                    {
                        if (string.IsNullOrEmpty(Item.Name))
                            Item.Name = "Mandiri";
                        else
                            Item.Name = "Mandiri " + Item.Name;
                    }
                }
            }
        }

        /// <summary>
        /// Without a SenderViewModel, no peripheral is built and null is returned.
        /// </summary>
        protected override Peripheral CreatePeripheral()
        {
            if (SenderViewModel != null)
            {
                var peripheral = SenderViewModel.CreatePeripheral(Item, "edc");

                // A new PropertiesModel replaces whatever the sender set, so it holds only
                // ProductName.
                var properties = new PeripheralProperties();
                properties.ProductName = this.Item.ProductName;
                peripheral.PropertiesModel = properties;

                return peripheral;
            }

            return null;
        }

        #endregion
    }
}
