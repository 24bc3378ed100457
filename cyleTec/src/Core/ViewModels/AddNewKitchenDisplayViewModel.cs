/*
 * Add-hardware form for a kitchen display. It takes its title from the AddKitchenDisplay resource
 * and its form metadata from AddNewKitchenDisplayFormMetadata. It builds a kitchen_display
 * peripheral from the edited Item.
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
    public class AddNewKitchenDisplayViewModel : AddNewHardwareViewModel
    {
        public AddNewKitchenDisplayViewModel()
        {
            Title = Resources.GetString("AddKitchenDisplay");
        }

        public override Type FormMetadataType
        {
            get { return typeof(cyleTec.Models.AddNewKitchenDisplayFormMetadata); }
        }

        /// <summary>
        /// Returns null when no sender view model is set. Otherwise the sender creates the
        /// peripheral, and only the hardware address and port are placed in its properties.
        /// </summary>
        protected override Peripheral CreatePeripheral()
        {
            if (SenderViewModel != null)
            {
                var peripheral = SenderViewModel.CreatePeripheral(Item, "kitchen_display");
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
