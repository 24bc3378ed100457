/*
 * Lists card readers found by Bluetooth discovery so the user can pick one and open it in the card
 * reader editor. Loading starts discovery with this object as the listener and returns an empty
 * list right away. Readers then arrive one at a time through OnDeviceFound, which keeps only
 * devices whose names start with one of three model prefixes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.CrossConnect.Commerce.Configuration;
using Intersoft.CrossConnect.Commerce.Resources;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.Models.FormsModel;

namespace cyleTec.Core.ViewModels
{
    public class FindCardReaderViewModel : FindBluetoothHardwareViewModel
    {
        public FindCardReaderViewModel()
        {
            Title = Resources.GetString("AddCardReader");
        }

        public override string AddDeviceText
        {
            get
            {
                return Resources.GetString("AddCardReader");
            }
        }

        protected override Type EditorType
        {
            get
            {
                return typeof(AddNewCardReaderViewModel);
            }
        }

        /// <summary>
        /// The list starts empty and fills later, as discovery reports devices. If no Bluetooth
        /// service is available, nothing is discovered and the list stays empty.
        /// </summary>
        protected override async Task<IEnumerable<Peripheral>> LoadDataAsync()
        {
            if (BluetoothService != null)
                BluetoothService.StartDiscovery(String.Empty, this);

            var items = new List<Peripheral>();

            return items;
        }


        protected override void OnDeviceFound(PeripheralDevice device)
        {
            base.OnDeviceFound(device);

            // Unnamed devices are skipped, so StartsWith never runs on a null name.
            if (!String.IsNullOrEmpty(device.Name))
            {
                // Prefix matching is case-sensitive: a device named "ST100-A1" is added, but one
                // named "st100" is not.
                if (device.Name.StartsWith("ST100") || device.Name.StartsWith("MP200") || device.Name.StartsWith("CP100"))
                {
                    var peripheral = CreatePeripheral(device, "card_reader");

                    AddPeripheral(peripheral);
                }
            }

        }
    }
}
