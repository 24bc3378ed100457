/*
 * Add-hardware form for a customer display. It titles itself from the AddCustomerDisplay resource
 * and supplies the customer display form metadata. When asked, it turns the edited Item into a
 * peripheral of type customer_display.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.UI;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Input;
using Intersoft.AppFramework.Containers;
using System;
using System.Text;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Services.Connectivity;

namespace cyleTec.Core.ViewModels
{
    public class AddNewCustomerDisplayViewModel : AddNewHardwareViewModel
    {
        public AddNewCustomerDisplayViewModel()
        {
            Title = Resources.GetString("AddCustomerDisplay");
        }

        public override Type FormMetadataType
        {
            get { return typeof(cyleTec.Models.AddNewCustomerDisplayFormMetadata); }
        }

        /// <summary>
        /// The sender view model builds the peripheral, and without one this returns null. The
        /// item's hardware address and port are copied into a new properties object.
        /// </summary>
        protected override Peripheral CreatePeripheral()
        {
            if (SenderViewModel != null)
            {
                var peripheral = SenderViewModel.CreatePeripheral(Item, "customer_display");
                peripheral.PropertiesModel = new DomainModels.PeripheralProperties
                {
                    HardwareAddress = Item.HardwareAddress,
                    Port = Item.Port
                };

                return peripheral;
            }
            return null;
        }
    }
}
