/*
 * Discovers kitchen displays over Ethernet on port 56812 and lets the user pick one or enter one
 * by hand. Loading starts Ethernet discovery with this object as the listener, then defers to the
 * base load. Each reported device becomes a kitchen_display peripheral, gets its hardware address
 * and the port, and is added to the list. The hand-entry path prefills an Ethernet form with the
 * same port, and both paths lead to the kitchen display editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.CrossConnect.Commerce.Configuration;
using Intersoft.CrossConnect.Commerce.Resources;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.Models.FormsModel;

namespace cyleTec.Core.ViewModels
{
    public class FindKitchenDisplayViewModel : FindEthernetHardwareViewModel
    {
        public FindKitchenDisplayViewModel()
        {
            Title = Resources.GetString("AddKitchenDisplay");
        }

        public override string AddDeviceText
        {
            get
            {
                return Resources.GetString("AddKitchenDisplay");
            }
        }

        protected override Type EditorType
        {
            get
            {
                return typeof(AddNewKitchenDisplayViewModel);
            }
        }

        /// <summary>
        /// The hand-entry form starts as a custom Ethernet entry on port 56812, the same port
        /// discovery listens on.
        /// </summary>
        protected override AddNewHardwareFormModel InitializeAddCustomHardware()
        {
            return new AddNewHardwareFormModel
            {
                IsCustom = true,
                InterfaceTypeModel = InterfaceTypeModel.Ethernet,
                Port = 56812
            };
        }

        protected override Task<IEnumerable<Peripheral>> LoadDataAsync()
        {
            EthernetService.StartDiscovery(56812, this);

            return base.LoadDataAsync();
        }

        protected override void OnDeviceFound(PeripheralDevice device)
        {
            base.OnDeviceFound(device);

            var peripheral = CreatePeripheral(device, "kitchen_display");

            // A device whose name is "unknown" in any casing is numbered after the existing
            // KitchenDisplay connections: with one such connection, it becomes "Kitchen Display
            // #2".
            if (peripheral.Name.ToLowerInvariant().Equals("unknown"))
            {
                var count = AppViewModel.DeviceConnections.Values.ToList().Where(o => o.ConnectionType == DeviceConnectionType.KitchenDisplay).Count();

                peripheral.Name = "Kitchen Display #" + (count + 1);
            }

            // The properties object is replaced as a whole, keeping only the hardware address and
            // the fixed port 56812.
            peripheral.PropertiesModel = new PeripheralProperties { HardwareAddress = device.HardwareAddress, Port = 56812 };

            AddPeripheral(peripheral);
        }
    }
}
