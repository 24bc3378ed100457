/*
 * Editor view model for adding a scale peripheral, with AddNewScaleFormMetadata as its form. It
 * copies the hardware address from navigation data and builds the Peripheral through
 * SenderViewModel with type "scale". Unlike the EDC editor, it does not alter the name when
 * ProductName changes.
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
    public class AddNewScaleViewModel : AddNewHardwareViewModel
    {
        #region Properties

        public override Type FormMetadataType
        {
            get
            {
                return typeof(AddNewScaleFormMetadata);
            }
        }

        #endregion

        #region Ctor

        public AddNewScaleViewModel()
        {
            Title = "Add New Scale";
        }

        #endregion

        #region Overriden Methods

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Only an AddNewHardwareFormModel payload is used, and only its HardwareAddress is
            // taken.
            var item = parameter.Data as AddNewHardwareFormModel;
            if (item != null)
            {
                this.Item.HardwareAddress = item.HardwareAddress;
            }
        }

        protected override Peripheral CreatePeripheral()
        {
            if (SenderViewModel != null)
            {
                var peripheral = SenderViewModel.CreatePeripheral(Item, "scale");

                // The sender's PropertiesModel is replaced by one that holds just ProductName.
                // Null is returned when there is no SenderViewModel.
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
