/*
 * Base for screens that find peripherals over Bluetooth. LoadDataAsync starts discovery with this
 * object as the listener and returns an empty list at once. The service then calls back through
 * the explicit IBluetoothDiscoveryListener members, which forward to protected virtual hooks that
 * subclasses override. Discovery start sets IsLoading; discovery finish either restarts the search
 * when no items were found or clears IsLoading.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models.FormsModel;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using Intersoft.Fensalix.Data;
using cyleTec.ViewModels;


namespace cyleTec.Core.ViewModels
{
    public class FindBluetoothHardwareViewModel : FindHardwareViewModel, IBluetoothDiscoveryListener
    {
        #region Properties

        /// <summary>
        /// Looked up from ServiceProvider on every access. It may be null, and in that case
        /// discovery is not started.
        /// </summary>
        public IBluetoothService BluetoothService
        {
            get
            {
                return ServiceProvider.GetService<IBluetoothService>();
            }
        }

        #endregion

        #region Overrided Methods

        protected internal override cyleTec.DomainModels.Commerce.Peripheral CreatePeripheral(PeripheralDevice device, string peripheralType)
        {
            // Devices found by discovery always get the "bluetooth" interface and the same fixed
            // UUID string that LoadDataAsync passes to StartDiscovery.
            var peripheral = CreatePeripheral(peripheralType, "bluetooth");
            peripheral.Name = device.Name;
            peripheral.Address = device.Address;
            peripheral.PropertiesModel = new PeripheralProperties
            {
                Uuid = "00001101-0000-1000-8000-00805f9b34fb",
                HardwareAddress = device.HardwareAddress
            };

            return peripheral;
        }

        protected internal override cyleTec.DomainModels.Commerce.Peripheral CreatePeripheral(AddNewHardwareFormModel newHardwareModel, string peripheralType)
        {
            // Unlike the device overload, this one takes the interface type from the form model.
            // The UUID is still the fixed value, and Address and HardwareAddress both take the
            // form's HardwareAddress.
            var peripheral = CreatePeripheral(peripheralType, newHardwareModel.InterfaceType);
            peripheral.Name = newHardwareModel.Name;
            peripheral.Address = newHardwareModel.HardwareAddress;
            peripheral.PropertiesModel = new PeripheralProperties
            {
                Uuid = "00001101-0000-1000-8000-00805f9b34fb",
                HardwareAddress = newHardwareModel.HardwareAddress
            };

            return peripheral;
        }
        
		
		/// <summary>
		/// The add-custom form starts with IsCustom set and the Bluetooth interface preselected.
		/// </summary>
		protected override AddNewHardwareFormModel InitializeAddCustomHardware()
        {
            return new AddNewHardwareFormModel
            {
                IsCustom = true,
                InterfaceTypeModel = InterfaceTypeModel.Bluetooth
            };
        }
        #endregion

        protected override async Task<IEnumerable<Peripheral>> LoadDataAsync()
        {
            if (BluetoothService != null)
            {
                BluetoothService.StartDiscovery("00001101-0000-1000-8000-00805f9b34fb", this);
            }

            // The method has no await, so it finishes synchronously. The empty collection is
            // returned before any device is reported, and results arrive later through
            // OnDeviceFound.
            return new System.Collections.ObjectModel.ObservableCollection<Peripheral>();
        }

        /// <summary>
        /// Empty hook; subclasses decide which found devices become peripherals.
        /// </summary>
        protected virtual void OnDeviceFound(PeripheralDevice device)
        {
        }

        protected virtual void OnDiscoveryFinish()
        {
            // When a search ends with no items, LoadDataAsync is called again without being
            // awaited, which starts another discovery if the service exists. IsLoading then stays
            // as OnDiscoveryStart left it.
            if (Items == null || Items.Count() == 0)
            {
                LoadDataAsync();
            }
            else
            {
                this.IsLoading = false;
            }
        }

        protected virtual void OnDiscoveryStart()
        {
            this.IsLoading = true;
        }

        #region IBluetoothDiscoveryListener Members

        /// <summary>
        /// Explicit implementations keep the listener callbacks off the public surface and route
        /// them to the overridable protected methods.
        /// </summary>
        void IBluetoothDiscoveryListener.OnDeviceFound(PeripheralDevice device)
        {
            this.OnDeviceFound(device);
        }

        void IBluetoothDiscoveryListener.OnDiscoveryFinish()
        {
            this.OnDiscoveryFinish();
        }

        void IBluetoothDiscoveryListener.OnDiscoveryStart()
        {
            this.OnDiscoveryStart();
        }

        #endregion
    }
}
