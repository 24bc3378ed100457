/*
 * Bluetooth search screen limited to devices whose name starts with "APOS". Devices reach the list
 * from two sources: discovery callbacks through OnDeviceFound, and the already paired devices
 * listed when data loads. Both sources turn a device into a Peripheral of type "apos_edc" through
 * the Bluetooth CreatePeripheral overload.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models.FormsModel;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Intersoft.Fensalix.Data;
using cyleTec.ViewModels;


namespace cyleTec.Core.ViewModels
{
    public class FindAPOSEdcViewModel : FindBluetoothHardwareViewModel
    {
        #region Properties

        public override string AddDeviceText
        {
            get
            {
                return "Add APOS Edc";
            }
        }

        protected override Type EditorType
        {
            get
            {
                return typeof(AddNewBarcodeScannerViewModel);
            }
        }
        #endregion

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // The title is set after base navigation runs, so it replaces any title the base sets.
            this.Title = "Add APOS Edc";
        }

        #region Overriden Methods
        protected override void OnDeviceFound(PeripheralDevice device)
        {
            base.OnDeviceFound(device);

            // Devices with a null or empty name, or without the case-sensitive "APOS" prefix, are
            // ignored. The base call still runs first for every device.
            if (!string.IsNullOrEmpty(device.Name) && device.Name.StartsWith("APOS"))
            {
                var peripheral = CreatePeripheral(device, "apos_edc");
                this.AddPeripheral(peripheral);
            }
        }

        protected override void OnDataLoaded(IEnumerable<Peripheral> items)
        {
            

            // BluetoothService may be absent, as LoadDataAsync allows; nothing is added then.
            if (this.BluetoothService == null)
                return;

            // The base OnDataLoaded is not called and the items argument is unused. The list gets
            // only the paired devices that pass the same name filter.
            foreach(var pairedDevice in this.BluetoothService.GetPairedDevices(""))
            {
                if (!string.IsNullOrEmpty(pairedDevice.Name) && pairedDevice.Name.StartsWith("APOS"))
                {
                    var peripheral = CreatePeripheral(pairedDevice, "apos_edc");
                    this.AddPeripheral(peripheral);
                }
            }
        }
        #endregion
    }
}
