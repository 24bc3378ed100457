/*
 * Finds NFC card readers for the hardware setup screens. Navigated adds the device's built-in
 * reader when the native NFC service reports one. Bluetooth discovery, started from LoadDataAsync,
 * reports devices through OnDeviceFound, which keeps only matching names. Both paths create the
 * entry through CreatePeripheral with type nfc_card_reader and add it with AddPeripheral.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.AppFramework.Input;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Models.Linq;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Containers;
using Intersoft.AppFramework.UI;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Fensalix.Services.Connectivity;
using System.Collections.ObjectModel;
using Intersoft.Fensalix.Services.Auth;
using Intersoft.Fensalix.RestClient.Models;
using cyleTec.Models.AdminSettings;
using cyleTec.ViewModels;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// Lists NFC readers: the device's own NFC hardware, when present, plus Bluetooth devices whose
    /// names start with "OBRAZO".
    /// </summary>
    public class FindNfcCardReaderViewModel : FindBluetoothHardwareViewModel
    {
       
        public override string AddDeviceText
        {
            get
            {
                return "Add Nfc Card Reader";
            }
        }

        protected override Type EditorType
        {
            get { return typeof(AddNewBarcodeScannerViewModel); }
        }
        
        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            Title = AddDeviceText;

            if (AppViewModel.NativeNfcService.HasNfcDevice())
            {
                PeripheralDevice device = new PeripheralDevice("Nfc Card Reader", "internal", ConnectionType.Nfc);
                var peripheral = CreatePeripheral(device, "nfc_card_reader");
                // Only the built-in reader is marked with interface type built_in; discovered
                // Bluetooth readers keep whatever interface CreatePeripheral gives them.
                peripheral.InterfaceType = "built_in";
                AddPeripheral(peripheral);
            }
        }

        /// <summary>
        /// Discovery results are not returned from here: the list starts empty and fills as
        /// OnDeviceFound runs. With no Bluetooth service, no discovery starts and only a built-in
        /// reader can appear.
        /// </summary>
        protected override async Task<IEnumerable<Peripheral>> LoadDataAsync()
        {
            if (BluetoothService != null)
            {
                BluetoothService.StartDiscovery(null, this);
            }

            return new ObservableCollection<Peripheral>();
        }

        protected override void OnDeviceFound(PeripheralDevice device)
        {
            base.OnDeviceFound(device);
            // Bluetooth devices with no name, or with a name not starting with "OBRAZO", are ignored.
            if (!string.IsNullOrEmpty(device.Name) && device.Name.StartsWith("OBRAZO"))
            {
                // The prefix test is case-sensitive, so a name such as 'obrazo-1' is not kept.
                var peripheral = CreatePeripheral(device, "nfc_card_reader");
                AddPeripheral(peripheral);
            }
        }
    }
}
